/*
 * Describes the objects exchanged with the SMS web service and how each asynchronous call reports
 * its outcome. Message, BulkMessage, the inbound, outbound and receipt classes, and MessageStatus
 * are plain public fields and enum names that XmlSerializer maps to XML elements in one service
 * namespace. The abstract bases carry ID and use XmlInclude to name their concrete subclass. Each
 * asynchronous operation pairs a handler delegate with an AsyncCompletedEventArgs subclass that
 * keeps the raw results array. Its Result property first rethrows a failure or cancellation, then
 * casts element 0 to that operation's return type.
 */
namespace VELVATO.Dynmark {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    // Data classes and completed-event types of the SMS web service client (MessagingServicesWS), as the
    // service describes them in its namespace.

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    public enum MessageStatus {
        /// <summary>
        /// XmlSerializer writes an enum member as its name, so renaming any of these five members
        /// changes the XML text. Status text that matches no member name fails to deserialize. The
        /// underlying numbers, Pending 0 through Recalled 4, matter only to code that casts the
        /// enum to int.
        /// </summary>
        Pending,
        Sent,
        Delivered,
        Failed,
        Recalled,
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    public class Message {
        /// <summary>
        /// XmlSerializer writes public fields as child elements in the order they are declared, so
        /// reordering these fields changes the element order of the request.
        /// </summary>
        public string Originator;
        public string Recipient;
        /// <summary>
        /// A null string field is left out of the XML rather than written as an empty element, so
        /// null and "" reach the service differently.
        /// </summary>
        public string Text;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    public class MessageResult {
        /// <summary>
        /// The receipt arrays of SendMessageCollectionCompletedEventArgs are built from this type.
        /// </summary>
        public string Recipient;
        /// <summary>
        /// The field is a 32-bit int, so a transaction number in the response that does not fit
        /// that range makes deserialization fail.
        /// </summary>
        public int TransactionID;
        /// <summary>
        /// Success and Error are filled independently from the response, and nothing in this class
        /// keeps the two consistent.
        /// </summary>
        public bool Success;
        public string Error;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    public class BulkMessage {
        /// <summary>
        /// Unlike Message, the originator and text appear once for any number of recipients. For
        /// example, three numbers in Recipients still carry Text only once.
        /// </summary>
        public string Originator;
        public string Text;
        /// <summary>
        /// A string array is written as a Recipients element holding one string child per entry. An
        /// empty array gives an empty wrapper element.
        /// </summary>
        public string[] Recipients;
        /// <summary>
        /// DateTime is a value type, so XmlSerializer always writes it. Left unset, it goes out as
        /// DateTime.MinValue (0001-01-01T00:00:00) rather than being omitted, and its Kind decides
        /// whether an offset or Z follows the time.
        /// </summary>
        public DateTime DeliverAfter;
        /// <summary>
        /// The same always-written rule applies here: an unset ValidUntil is sent as
        /// DateTime.MinValue, not left out.
        /// </summary>
        public DateTime ValidUntil;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    [XmlInclude(typeof(SmsMessageClass))]
    public abstract class BaseClassOfSmsMessageClass {
        /// <summary>
        /// ID sits on the abstract base, and XmlSerializer writes inherited fields before a
        /// subclass's own, so ID is the first element of an SmsMessageClass.
        /// </summary>
        public int ID;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    public class SmsMessageClass : BaseClassOfSmsMessageClass {
        /// <summary>
        /// The base's XmlInclude names this class. A field typed as the base can therefore hold an
        /// instance of it, and the instance is written with an xsi:type attribute naming
        /// SmsMessageClass.
        /// </summary>
        public int TransactionID;
        public string Originator;
        public string Text;
        /// <summary>
        /// GetMessageCompletedEventArgs returns this type, so a fetched message carries its
        /// recipient list as a string array, in the same shape as BulkMessage.Recipients.
        /// </summary>
        public string[] Recipients;
        /// <summary>
        /// Created and TransactionID are the fields this shape adds over BulkMessage. Like the
        /// other DateTime fields, Created is always present in the XML.
        /// </summary>
        public DateTime Created;
        public DateTime DeliverAfter;
        public DateTime ValidUntil;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    [XmlInclude(typeof(SmsInboundMessageClass))]
    public abstract class BaseClassOfSmsInboundMessageClass {
        /// <summary>
        /// Same layout as the outbound base: ID is inherited and is written ahead of the inbound
        /// fields.
        /// </summary>
        public int ID;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    public class SmsInboundMessageClass : BaseClassOfSmsInboundMessageClass {
        /// <summary>
        /// GetInboundMessages and GetInboundMessagesSinceMessage both return arrays of this type.
        /// </summary>
        public int TransactionID;
        public string Originator;
        public string InboundNumber;
        public string Text;
        /// <summary>
        /// Received is a non-nullable DateTime, so a message read without this element keeps
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Received;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    [XmlInclude(typeof(MessageReceiptClass))]
    public abstract class BaseClassOfMessageReceiptClass {
        /// <summary>
        /// ID is written first for a MessageReceiptClass because it is inherited from this base.
        /// </summary>
        public int ID;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    public class MessageReceiptClass : BaseClassOfMessageReceiptClass {
        /// <summary>
        /// GetMessageReceipts and GetMessageReceiptsForRecipients return arrays of this type.
        /// </summary>
        public int TransactionID;
        public string Recipient;
        /// <summary>
        /// Status is read from the element text by enum member name, as the rule on MessageStatus
        /// describes.
        /// </summary>
        public MessageStatus Status;
        /// <summary>
        /// StatusDate is always serialized, as with the other DateTime fields, and defaults to
        /// DateTime.MinValue when absent from a response.
        /// </summary>
        public DateTime StatusDate;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    public abstract class BaseClassOfInboundNumberClass {
        public int ID;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    public abstract class BaseClassOfOriginatorClass {
        public int ID;
    }

    /// <remarks/>
    [Serializable]
    [XmlType(Namespace="http://www.services.dynmark.com/")]
    public abstract class BaseClassOfRecipientClass {
        public int ID;
    }

    /// <remarks/>
    public delegate void SendMessageCompletedEventHandler(object sender, SendMessageCompletedEventArgs e);

    /// <remarks/>
    public class SendMessageCompletedEventArgs : AsyncCompletedEventArgs {
        /// <summary>
        /// The array handed to the internal constructor is stored by reference, not copied. Result
        /// reads only element 0, which holds the web method's return value.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only code in this assembly creates these arguments. The
        /// exception, cancelled and userState values go to AsyncCompletedEventArgs, which exposes
        /// them as Error, Cancelled and UserState.
        /// </summary>
        internal SendMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                // RaiseExceptionIfNecessary throws a TargetInvocationException wrapping Error when
                // the call failed, and otherwise an InvalidOperationException when it was
                // cancelled. Handlers should test e.Error and e.Cancelled before reading Result.
                this.RaiseExceptionIfNecessary();
                // This is an unboxing cast, so element 0 must be a boxed int. A boxed 42 yields
                // 42, a null element throws NullReferenceException, and a value of another type
                // throws InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void SendMessagesCompletedEventHandler(object sender, SendMessagesCompletedEventArgs e);

    /// <remarks/>
    public class SendMessagesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessagesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This follows the same guard-then-unbox sequence as
                // SendMessageCompletedEventArgs.Result, so the same exceptions arise on error,
                // cancellation or a null element.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void SendMessageCollectionCompletedEventHandler(object sender, SendMessageCollectionCompletedEventArgs e);

    /// <remarks/>
    public class SendMessageCollectionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessageCollectionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public MessageResult[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A reference-type cast lets a null element through as null instead of throwing,
                // so a handler must cope with a null array as well as an empty one.
                return ((MessageResult[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void SendBulkMessageCompletedEventHandler(object sender, SendBulkMessageCompletedEventArgs e);

    /// <remarks/>
    public class SendBulkMessageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendBulkMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // This is an int unbox after the failure check; reading Result from a failed bulk
                // send throws rather than returning 0.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void SendMessagesAfterCompletedEventHandler(object sender, SendMessagesAfterCompletedEventArgs e);

    /// <remarks/>
    public class SendMessagesAfterCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessagesAfterCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // As with the other int results, a cancelled call makes this getter throw
                // InvalidOperationException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void SendMessagesAfterUntilCompletedEventHandler(object sender, SendMessagesAfterUntilCompletedEventArgs e);

    /// <remarks/>
    public class SendMessagesAfterUntilCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessagesAfterUntilCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The value comes straight from element 0, and no range or sign check is made on
                // the returned int.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void SendMessagesAfterUntilNotifyCompletedEventHandler(object sender, SendMessagesAfterUntilNotifyCompletedEventArgs e);

    /// <remarks/>
    public class SendMessagesAfterUntilNotifyCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessagesAfterUntilNotifyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same pattern applies here: the check runs first, then a boxed int is
                // unboxed.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void GetWebServiceVersionCompletedEventHandler(object sender, GetWebServiceVersionCompletedEventArgs e);

    /// <remarks/>
    public class GetWebServiceVersionCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetWebServiceVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unlike the int results, a null element here returns null rather than throwing.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void SendMessageUnicodeCompletedEventHandler(object sender, SendMessageUnicodeCompletedEventArgs e);

    /// <remarks/>
    public class SendMessageUnicodeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessageUnicodeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // An int is unboxed after the failure check; the Unicode variants read their
                // results exactly as the plain sends do.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void SendMessagesUnicodeCompletedEventHandler(object sender, SendMessagesUnicodeCompletedEventArgs e);

    /// <remarks/>
    public class SendMessagesUnicodeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessagesUnicodeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A failure in the asynchronous call surfaces only when this getter runs, wrapped
                // in TargetInvocationException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void SendMessagesAfterUntilNotifyWapUnicodeCompletedEventHandler(object sender, SendMessagesAfterUntilNotifyWapUnicodeCompletedEventArgs e);

    /// <remarks/>
    public class SendMessagesAfterUntilNotifyWapUnicodeCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessagesAfterUntilNotifyWapUnicodeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 must be a boxed int; any other type throws InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void SendMessagesWapCompletedEventHandler(object sender, SendMessagesWapCompletedEventArgs e);

    /// <remarks/>
    public class SendMessagesWapCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessagesWapCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same guard-then-unbox sequence applies as in the other int-returning send
                // results.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void SendMessagesAfterUntilWapCompletedEventHandler(object sender, SendMessagesAfterUntilWapCompletedEventArgs e);

    /// <remarks/>
    public class SendMessagesAfterUntilWapCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessagesAfterUntilWapCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same guard-then-unbox sequence applies here.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void SendMessagesAfterUntilNotifyWapCompletedEventHandler(object sender, SendMessagesAfterUntilNotifyWapCompletedEventArgs e);

    /// <remarks/>
    public class SendMessagesAfterUntilNotifyWapCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal SendMessagesAfterUntilNotifyWapCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reading Result more than once repeats the check and the cast; nothing is cached.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void AreMessagesDeliveredSuccessfullyCompletedEventHandler(object sender, AreMessagesDeliveredSuccessfullyCompletedEventArgs e);

    /// <remarks/>
    public class AreMessagesDeliveredSuccessfullyCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal AreMessagesDeliveredSuccessfullyCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing to bool means a null element throws NullReferenceException rather than
                // reading as false.
                return ((bool)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void GetMessageReceiptCountForStatusCompletedEventHandler(object sender, GetMessageReceiptCountForStatusCompletedEventArgs e);

    /// <remarks/>
    public class GetMessageReceiptCountForStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMessageReceiptCountForStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The count comes back as a boxed int in element 0 and is returned without
                // adjustment.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void GetMessageReceiptRecipientsForStatusCompletedEventHandler(object sender, GetMessageReceiptRecipientsForStatusCompletedEventArgs e);

    /// <remarks/>
    public class GetMessageReceiptRecipientsForStatusCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMessageReceiptRecipientsForStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element yields a null array, which a caller should handle separately from
                // an empty list of recipients.
                return ((string[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void GetMessageCompletedEventHandler(object sender, GetMessageCompletedEventArgs e);

    /// <remarks/>
    public class GetMessageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public SmsMessageClass Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The reference cast passes null through, so a message absent from the response
                // reads as null rather than throwing.
                return ((SmsMessageClass)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void GetInboundMessagesCompletedEventHandler(object sender, GetInboundMessagesCompletedEventArgs e);

    /// <remarks/>
    public class GetInboundMessagesCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetInboundMessagesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public SmsInboundMessageClass[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The array is returned as it was stored; callers receive the same instance on
                // every read.
                return ((SmsInboundMessageClass[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void GetInboundMessagesSinceMessageCompletedEventHandler(object sender, GetInboundMessagesSinceMessageCompletedEventArgs e);

    /// <remarks/>
    public class GetInboundMessagesSinceMessageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetInboundMessagesSinceMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public SmsInboundMessageClass[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element passes through as null, as in
                // GetInboundMessagesCompletedEventArgs.
                return ((SmsInboundMessageClass[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void GetMessageReceiptsCompletedEventHandler(object sender, GetMessageReceiptsCompletedEventArgs e);

    /// <remarks/>
    public class GetMessageReceiptsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMessageReceiptsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public MessageReceiptClass[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The receipt array is cast without copying, so changes made to it are seen by
                // later readers of Result.
                return ((MessageReceiptClass[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void GetMessageReceiptsForRecipientsCompletedEventHandler(object sender, GetMessageReceiptsForRecipientsCompletedEventArgs e);

    /// <remarks/>
    public class GetMessageReceiptsForRecipientsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetMessageReceiptsForRecipientsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public MessageReceiptClass[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element yields null here as well, after the same failure and cancellation
                // check.
                return ((MessageReceiptClass[])(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void GetAvailableCreditsCompletedEventHandler(object sender, GetAvailableCreditsCompletedEventArgs e);

    /// <remarks/>
    public class GetAvailableCreditsCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal GetAvailableCreditsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The credit count is unboxed from element 0 and is read only after the failure
                // check passes.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    public delegate void RecallMessageCompletedEventHandler(object sender, RecallMessageCompletedEventArgs e);

    /// <remarks/>
    public class RecallMessageCompletedEventArgs : AsyncCompletedEventArgs {
        private object[] results;
        internal RecallMessageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null or non-int element in the results array makes this unbox throw rather
                // than returning a default.
                return ((int)(this.results[0]));
            }
        }
    }
}

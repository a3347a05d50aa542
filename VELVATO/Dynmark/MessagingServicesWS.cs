namespace VELVATO.Dynmark {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MessagingServicesWSSoap", Namespace="http://www.services.dynmark.com/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfSmsInboundMessageClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfMessageReceiptClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfInboundNumberClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfOriginatorClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfRecipientClass))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseClassOfSmsMessageClass))]
    public class MessagingServicesWS : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageCollectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendBulkMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilNotifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebServiceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessageUnicodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesUnicodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilNotifyWapUnicodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesWapOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilWapOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMessagesAfterUntilNotifyWapOperationCompleted;
        
        private System.Threading.SendOrPostCallback AreMessagesDeliveredSuccessfullyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageReceiptCountForStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageReceiptRecipientsForStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInboundMessagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInboundMessagesSinceMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageReceiptsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageReceiptsForRecipientsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableCreditsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecallMessageOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public MessagingServicesWS() {
            this.Url = global::VELVATO.Properties.Settings.Default.VELVATO_Dynmark_MessagingServicesWS;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event SendMessageCompletedEventHandler SendMessageCompleted;
        
        /// <remarks/>
        public event SendMessagesCompletedEventHandler SendMessagesCompleted;
        
        /// <remarks/>
        public event SendMessageCollectionCompletedEventHandler SendMessageCollectionCompleted;
        
        /// <remarks/>
        public event SendBulkMessageCompletedEventHandler SendBulkMessageCompleted;
        
        /// <remarks/>
        public event SendMessagesAfterCompletedEventHandler SendMessagesAfterCompleted;
        
        /// <remarks/>
        public event SendMessagesAfterUntilCompletedEventHandler SendMessagesAfterUntilCompleted;
        
        /// <remarks/>
        public event SendMessagesAfterUntilNotifyCompletedEventHandler SendMessagesAfterUntilNotifyCompleted;
        
        /// <remarks/>
        public event GetWebServiceVersionCompletedEventHandler GetWebServiceVersionCompleted;
        
        /// <remarks/>
        public event SendMessageUnicodeCompletedEventHandler SendMessageUnicodeCompleted;
        
        /// <remarks/>
        public event SendMessagesUnicodeCompletedEventHandler SendMessagesUnicodeCompleted;
        
        /// <remarks/>
        public event SendMessagesAfterUntilNotifyWapUnicodeCompletedEventHandler SendMessagesAfterUntilNotifyWapUnicodeCompleted;
        
        /// <remarks/>
        public event SendMessagesWapCompletedEventHandler SendMessagesWapCompleted;
        
        /// <remarks/>
        public event SendMessagesAfterUntilWapCompletedEventHandler SendMessagesAfterUntilWapCompleted;
        
        /// <remarks/>
        public event SendMessagesAfterUntilNotifyWapCompletedEventHandler SendMessagesAfterUntilNotifyWapCompleted;
        
        /// <remarks/>
        public event AreMessagesDeliveredSuccessfullyCompletedEventHandler AreMessagesDeliveredSuccessfullyCompleted;
        
        /// <remarks/>
        public event GetMessageReceiptCountForStatusCompletedEventHandler GetMessageReceiptCountForStatusCompleted;
        
        /// <remarks/>
        public event GetMessageReceiptRecipientsForStatusCompletedEventHandler GetMessageReceiptRecipientsForStatusCompleted;
        
        /// <remarks/>
        public event GetMessageCompletedEventHandler GetMessageCompleted;
        
        /// <remarks/>
        public event GetInboundMessagesCompletedEventHandler GetInboundMessagesCompleted;
        
        /// <remarks/>
        public event GetInboundMessagesSinceMessageCompletedEventHandler GetInboundMessagesSinceMessageCompleted;
        
        /// <remarks/>
        public event GetMessageReceiptsCompletedEventHandler GetMessageReceiptsCompleted;
        
        /// <remarks/>
        public event GetMessageReceiptsForRecipientsCompletedEventHandler GetMessageReceiptsForRecipientsCompleted;
        
        /// <remarks/>
        public event GetAvailableCreditsCompletedEventHandler GetAvailableCreditsCompleted;
        
        /// <remarks/>
        public event RecallMessageCompletedEventHandler RecallMessageCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessage", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessage(string name, string password, string originator, string text, string recipient) {
            object[] results = this.Invoke("SendMessage", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipient});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessageAsync(string name, string password, string originator, string text, string recipient) {
            this.SendMessageAsync(name, password, originator, text, recipient, null);
        }
        
        /// <remarks/>
        public void SendMessageAsync(string name, string password, string originator, string text, string recipient, object userState) {
            if ((this.SendMessageOperationCompleted == null)) {
                this.SendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageOperationCompleted);
            }
            this.InvokeAsync("SendMessage", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipient}, this.SendMessageOperationCompleted, userState);
        }
        
        private void OnSendMessageOperationCompleted(object arg) {
            if ((this.SendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageCompleted(this, new SendMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessages", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessages(string name, string password, string originator, string text, string[] recipients) {
            object[] results = this.Invoke("SendMessages", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessagesAsync(string name, string password, string originator, string text, string[] recipients) {
            this.SendMessagesAsync(name, password, originator, text, recipients, null);
        }
        
        /// <remarks/>
        public void SendMessagesAsync(string name, string password, string originator, string text, string[] recipients, object userState) {
            if ((this.SendMessagesOperationCompleted == null)) {
                this.SendMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesOperationCompleted);
            }
            this.InvokeAsync("SendMessages", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients}, this.SendMessagesOperationCompleted, userState);
        }
        
        private void OnSendMessagesOperationCompleted(object arg) {
            if ((this.SendMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesCompleted(this, new SendMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessageCollection", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageResult[] SendMessageCollection(string name, string password, Message[] message) {
            object[] results = this.Invoke("SendMessageCollection", new object[] {
                        name,
                        password,
                        message});
            return ((MessageResult[])(results[0]));
        }
        
        /// <remarks/>
        public void SendMessageCollectionAsync(string name, string password, Message[] message) {
            this.SendMessageCollectionAsync(name, password, message, null);
        }
        
        /// <remarks/>
        public void SendMessageCollectionAsync(string name, string password, Message[] message, object userState) {
            if ((this.SendMessageCollectionOperationCompleted == null)) {
                this.SendMessageCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageCollectionOperationCompleted);
            }
            this.InvokeAsync("SendMessageCollection", new object[] {
                        name,
                        password,
                        message}, this.SendMessageCollectionOperationCompleted, userState);
        }
        
        private void OnSendMessageCollectionOperationCompleted(object arg) {
            if ((this.SendMessageCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageCollectionCompleted(this, new SendMessageCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendBulkMessage", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendBulkMessage(string name, string password, BulkMessage bulkMessage) {
            object[] results = this.Invoke("SendBulkMessage", new object[] {
                        name,
                        password,
                        bulkMessage});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SendBulkMessageAsync(string name, string password, BulkMessage bulkMessage) {
            this.SendBulkMessageAsync(name, password, bulkMessage, null);
        }
        
        /// <remarks/>
        public void SendBulkMessageAsync(string name, string password, BulkMessage bulkMessage, object userState) {
            if ((this.SendBulkMessageOperationCompleted == null)) {
                this.SendBulkMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendBulkMessageOperationCompleted);
            }
            this.InvokeAsync("SendBulkMessage", new object[] {
                        name,
                        password,
                        bulkMessage}, this.SendBulkMessageOperationCompleted, userState);
        }
        
        private void OnSendBulkMessageOperationCompleted(object arg) {
            if ((this.SendBulkMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendBulkMessageCompleted(this, new SendBulkMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfter", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfter(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter) {
            object[] results = this.Invoke("SendMessagesAfter", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliverAfter});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessagesAfterAsync(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter) {
            this.SendMessagesAfterAsync(name, password, originator, text, recipients, deliverAfter, null);
        }
        
        /// <remarks/>
        public void SendMessagesAfterAsync(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, object userState) {
            if ((this.SendMessagesAfterOperationCompleted == null)) {
                this.SendMessagesAfterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfter", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliverAfter}, this.SendMessagesAfterOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterOperationCompleted(object arg) {
            if ((this.SendMessagesAfterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterCompleted(this, new SendMessagesAfterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntil", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntil(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, System.DateTime validUntil) {
            object[] results = this.Invoke("SendMessagesAfterUntil", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliverAfter,
                        validUntil});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessagesAfterUntilAsync(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, System.DateTime validUntil) {
            this.SendMessagesAfterUntilAsync(name, password, originator, text, recipients, deliverAfter, validUntil, null);
        }
        
        /// <remarks/>
        public void SendMessagesAfterUntilAsync(string name, string password, string originator, string text, string[] recipients, System.DateTime deliverAfter, System.DateTime validUntil, object userState) {
            if ((this.SendMessagesAfterUntilOperationCompleted == null)) {
                this.SendMessagesAfterUntilOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntil", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliverAfter,
                        validUntil}, this.SendMessagesAfterUntilOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilCompleted(this, new SendMessagesAfterUntilCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilNotify", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilNotify(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, System.DateTime deliverAfter, System.DateTime validUntil, string clientRef) {
            object[] results = this.Invoke("SendMessagesAfterUntilNotify", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        deliverAfter,
                        validUntil,
                        clientRef});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessagesAfterUntilNotifyAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, System.DateTime deliverAfter, System.DateTime validUntil, string clientRef) {
            this.SendMessagesAfterUntilNotifyAsync(name, password, originator, text, recipients, deliveryStatusUrl, deliverAfter, validUntil, clientRef, null);
        }
        
        /// <remarks/>
        public void SendMessagesAfterUntilNotifyAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, System.DateTime deliverAfter, System.DateTime validUntil, string clientRef, object userState) {
            if ((this.SendMessagesAfterUntilNotifyOperationCompleted == null)) {
                this.SendMessagesAfterUntilNotifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilNotifyOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilNotify", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        deliverAfter,
                        validUntil,
                        clientRef}, this.SendMessagesAfterUntilNotifyOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilNotifyOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilNotifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilNotifyCompleted(this, new SendMessagesAfterUntilNotifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetWebServiceVersion", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetWebServiceVersion() {
            object[] results = this.Invoke("GetWebServiceVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetWebServiceVersionAsync() {
            this.GetWebServiceVersionAsync(null);
        }
        
        /// <remarks/>
        public void GetWebServiceVersionAsync(object userState) {
            if ((this.GetWebServiceVersionOperationCompleted == null)) {
                this.GetWebServiceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebServiceVersionOperationCompleted);
            }
            this.InvokeAsync("GetWebServiceVersion", new object[0], this.GetWebServiceVersionOperationCompleted, userState);
        }
        
        private void OnGetWebServiceVersionOperationCompleted(object arg) {
            if ((this.GetWebServiceVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWebServiceVersionCompleted(this, new GetWebServiceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessageUnicode", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessageUnicode(string name, string password, string originator, string text, string recipient) {
            object[] results = this.Invoke("SendMessageUnicode", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipient});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessageUnicodeAsync(string name, string password, string originator, string text, string recipient) {
            this.SendMessageUnicodeAsync(name, password, originator, text, recipient, null);
        }
        
        /// <remarks/>
        public void SendMessageUnicodeAsync(string name, string password, string originator, string text, string recipient, object userState) {
            if ((this.SendMessageUnicodeOperationCompleted == null)) {
                this.SendMessageUnicodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessageUnicodeOperationCompleted);
            }
            this.InvokeAsync("SendMessageUnicode", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipient}, this.SendMessageUnicodeOperationCompleted, userState);
        }
        
        private void OnSendMessageUnicodeOperationCompleted(object arg) {
            if ((this.SendMessageUnicodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessageUnicodeCompleted(this, new SendMessageUnicodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesUnicode", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesUnicode(string name, string password, string originator, string text, string[] recipients) {
            object[] results = this.Invoke("SendMessagesUnicode", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessagesUnicodeAsync(string name, string password, string originator, string text, string[] recipients) {
            this.SendMessagesUnicodeAsync(name, password, originator, text, recipients, null);
        }
        
        /// <remarks/>
        public void SendMessagesUnicodeAsync(string name, string password, string originator, string text, string[] recipients, object userState) {
            if ((this.SendMessagesUnicodeOperationCompleted == null)) {
                this.SendMessagesUnicodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesUnicodeOperationCompleted);
            }
            this.InvokeAsync("SendMessagesUnicode", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients}, this.SendMessagesUnicodeOperationCompleted, userState);
        }
        
        private void OnSendMessagesUnicodeOperationCompleted(object arg) {
            if ((this.SendMessagesUnicodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesUnicodeCompleted(this, new SendMessagesUnicodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilNotifyWapUnicode", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilNotifyWapUnicode(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil) {
            object[] results = this.Invoke("SendMessagesAfterUntilNotifyWapUnicode", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        wapUrl,
                        deliverAfter,
                        validUntil});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessagesAfterUntilNotifyWapUnicodeAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil) {
            this.SendMessagesAfterUntilNotifyWapUnicodeAsync(name, password, originator, text, recipients, deliveryStatusUrl, wapUrl, deliverAfter, validUntil, null);
        }
        
        /// <remarks/>
        public void SendMessagesAfterUntilNotifyWapUnicodeAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, object userState) {
            if ((this.SendMessagesAfterUntilNotifyWapUnicodeOperationCompleted == null)) {
                this.SendMessagesAfterUntilNotifyWapUnicodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilNotifyWapUnicodeOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilNotifyWapUnicode", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        wapUrl,
                        deliverAfter,
                        validUntil}, this.SendMessagesAfterUntilNotifyWapUnicodeOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilNotifyWapUnicodeOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilNotifyWapUnicodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilNotifyWapUnicodeCompleted(this, new SendMessagesAfterUntilNotifyWapUnicodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesWap", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesWap(string name, string password, string originator, string text, string[] recipients, string wapUrl) {
            object[] results = this.Invoke("SendMessagesWap", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        wapUrl});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessagesWapAsync(string name, string password, string originator, string text, string[] recipients, string wapUrl) {
            this.SendMessagesWapAsync(name, password, originator, text, recipients, wapUrl, null);
        }
        
        /// <remarks/>
        public void SendMessagesWapAsync(string name, string password, string originator, string text, string[] recipients, string wapUrl, object userState) {
            if ((this.SendMessagesWapOperationCompleted == null)) {
                this.SendMessagesWapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesWapOperationCompleted);
            }
            this.InvokeAsync("SendMessagesWap", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        wapUrl}, this.SendMessagesWapOperationCompleted, userState);
        }
        
        private void OnSendMessagesWapOperationCompleted(object arg) {
            if ((this.SendMessagesWapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesWapCompleted(this, new SendMessagesWapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilWap", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilWap(string name, string password, string originator, string text, string[] recipients, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil) {
            object[] results = this.Invoke("SendMessagesAfterUntilWap", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        wapUrl,
                        deliverAfter,
                        validUntil});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessagesAfterUntilWapAsync(string name, string password, string originator, string text, string[] recipients, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil) {
            this.SendMessagesAfterUntilWapAsync(name, password, originator, text, recipients, wapUrl, deliverAfter, validUntil, null);
        }
        
        /// <remarks/>
        public void SendMessagesAfterUntilWapAsync(string name, string password, string originator, string text, string[] recipients, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, object userState) {
            if ((this.SendMessagesAfterUntilWapOperationCompleted == null)) {
                this.SendMessagesAfterUntilWapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilWapOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilWap", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        wapUrl,
                        deliverAfter,
                        validUntil}, this.SendMessagesAfterUntilWapOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilWapOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilWapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilWapCompleted(this, new SendMessagesAfterUntilWapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/SendMessagesAfterUntilNotifyWap", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SendMessagesAfterUntilNotifyWap(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil) {
            object[] results = this.Invoke("SendMessagesAfterUntilNotifyWap", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        wapUrl,
                        deliverAfter,
                        validUntil});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SendMessagesAfterUntilNotifyWapAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil) {
            this.SendMessagesAfterUntilNotifyWapAsync(name, password, originator, text, recipients, deliveryStatusUrl, wapUrl, deliverAfter, validUntil, null);
        }
        
        /// <remarks/>
        public void SendMessagesAfterUntilNotifyWapAsync(string name, string password, string originator, string text, string[] recipients, string deliveryStatusUrl, string wapUrl, System.DateTime deliverAfter, System.DateTime validUntil, object userState) {
            if ((this.SendMessagesAfterUntilNotifyWapOperationCompleted == null)) {
                this.SendMessagesAfterUntilNotifyWapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMessagesAfterUntilNotifyWapOperationCompleted);
            }
            this.InvokeAsync("SendMessagesAfterUntilNotifyWap", new object[] {
                        name,
                        password,
                        originator,
                        text,
                        recipients,
                        deliveryStatusUrl,
                        wapUrl,
                        deliverAfter,
                        validUntil}, this.SendMessagesAfterUntilNotifyWapOperationCompleted, userState);
        }
        
        private void OnSendMessagesAfterUntilNotifyWapOperationCompleted(object arg) {
            if ((this.SendMessagesAfterUntilNotifyWapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendMessagesAfterUntilNotifyWapCompleted(this, new SendMessagesAfterUntilNotifyWapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/AreMessagesDeliveredSuccessfully", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AreMessagesDeliveredSuccessfully(string name, string password, int transactionID) {
            object[] results = this.Invoke("AreMessagesDeliveredSuccessfully", new object[] {
                        name,
                        password,
                        transactionID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AreMessagesDeliveredSuccessfullyAsync(string name, string password, int transactionID) {
            this.AreMessagesDeliveredSuccessfullyAsync(name, password, transactionID, null);
        }
        
        /// <remarks/>
        public void AreMessagesDeliveredSuccessfullyAsync(string name, string password, int transactionID, object userState) {
            if ((this.AreMessagesDeliveredSuccessfullyOperationCompleted == null)) {
                this.AreMessagesDeliveredSuccessfullyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAreMessagesDeliveredSuccessfullyOperationCompleted);
            }
            this.InvokeAsync("AreMessagesDeliveredSuccessfully", new object[] {
                        name,
                        password,
                        transactionID}, this.AreMessagesDeliveredSuccessfullyOperationCompleted, userState);
        }
        
        private void OnAreMessagesDeliveredSuccessfullyOperationCompleted(object arg) {
            if ((this.AreMessagesDeliveredSuccessfullyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AreMessagesDeliveredSuccessfullyCompleted(this, new AreMessagesDeliveredSuccessfullyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetMessageReceiptCountForStatus", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMessageReceiptCountForStatus(string name, string password, int transactionID, MessageStatus status) {
            object[] results = this.Invoke("GetMessageReceiptCountForStatus", new object[] {
                        name,
                        password,
                        transactionID,
                        status});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageReceiptCountForStatusAsync(string name, string password, int transactionID, MessageStatus status) {
            this.GetMessageReceiptCountForStatusAsync(name, password, transactionID, status, null);
        }
        
        /// <remarks/>
        public void GetMessageReceiptCountForStatusAsync(string name, string password, int transactionID, MessageStatus status, object userState) {
            if ((this.GetMessageReceiptCountForStatusOperationCompleted == null)) {
                this.GetMessageReceiptCountForStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageReceiptCountForStatusOperationCompleted);
            }
            this.InvokeAsync("GetMessageReceiptCountForStatus", new object[] {
                        name,
                        password,
                        transactionID,
                        status}, this.GetMessageReceiptCountForStatusOperationCompleted, userState);
        }
        
        private void OnGetMessageReceiptCountForStatusOperationCompleted(object arg) {
            if ((this.GetMessageReceiptCountForStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageReceiptCountForStatusCompleted(this, new GetMessageReceiptCountForStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetMessageReceiptRecipientsForStatus", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetMessageReceiptRecipientsForStatus(string name, string password, int transactionID, MessageStatus status) {
            object[] results = this.Invoke("GetMessageReceiptRecipientsForStatus", new object[] {
                        name,
                        password,
                        transactionID,
                        status});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageReceiptRecipientsForStatusAsync(string name, string password, int transactionID, MessageStatus status) {
            this.GetMessageReceiptRecipientsForStatusAsync(name, password, transactionID, status, null);
        }
        
        /// <remarks/>
        public void GetMessageReceiptRecipientsForStatusAsync(string name, string password, int transactionID, MessageStatus status, object userState) {
            if ((this.GetMessageReceiptRecipientsForStatusOperationCompleted == null)) {
                this.GetMessageReceiptRecipientsForStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageReceiptRecipientsForStatusOperationCompleted);
            }
            this.InvokeAsync("GetMessageReceiptRecipientsForStatus", new object[] {
                        name,
                        password,
                        transactionID,
                        status}, this.GetMessageReceiptRecipientsForStatusOperationCompleted, userState);
        }
        
        private void OnGetMessageReceiptRecipientsForStatusOperationCompleted(object arg) {
            if ((this.GetMessageReceiptRecipientsForStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageReceiptRecipientsForStatusCompleted(this, new GetMessageReceiptRecipientsForStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetMessage", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SmsMessageClass GetMessage(string name, string password, int transactionID) {
            object[] results = this.Invoke("GetMessage", new object[] {
                        name,
                        password,
                        transactionID});
            return ((SmsMessageClass)(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageAsync(string name, string password, int transactionID) {
            this.GetMessageAsync(name, password, transactionID, null);
        }
        
        /// <remarks/>
        public void GetMessageAsync(string name, string password, int transactionID, object userState) {
            if ((this.GetMessageOperationCompleted == null)) {
                this.GetMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageOperationCompleted);
            }
            this.InvokeAsync("GetMessage", new object[] {
                        name,
                        password,
                        transactionID}, this.GetMessageOperationCompleted, userState);
        }
        
        private void OnGetMessageOperationCompleted(object arg) {
            if ((this.GetMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageCompleted(this, new GetMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetInboundMessages", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SmsInboundMessageClass[] GetInboundMessages(string name, string password) {
            object[] results = this.Invoke("GetInboundMessages", new object[] {
                        name,
                        password});
            return ((SmsInboundMessageClass[])(results[0]));
        }
        
        /// <remarks/>
        public void GetInboundMessagesAsync(string name, string password) {
            this.GetInboundMessagesAsync(name, password, null);
        }
        
        /// <remarks/>
        public void GetInboundMessagesAsync(string name, string password, object userState) {
            if ((this.GetInboundMessagesOperationCompleted == null)) {
                this.GetInboundMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInboundMessagesOperationCompleted);
            }
            this.InvokeAsync("GetInboundMessages", new object[] {
                        name,
                        password}, this.GetInboundMessagesOperationCompleted, userState);
        }
        
        private void OnGetInboundMessagesOperationCompleted(object arg) {
            if ((this.GetInboundMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInboundMessagesCompleted(this, new GetInboundMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetInboundMessagesSinceMessage", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SmsInboundMessageClass[] GetInboundMessagesSinceMessage(string name, string password, int transactionID) {
            object[] results = this.Invoke("GetInboundMessagesSinceMessage", new object[] {
                        name,
                        password,
                        transactionID});
            return ((SmsInboundMessageClass[])(results[0]));
        }
        
        /// <remarks/>
        public void GetInboundMessagesSinceMessageAsync(string name, string password, int transactionID) {
            this.GetInboundMessagesSinceMessageAsync(name, password, transactionID, null);
        }
        
        /// <remarks/>
        public void GetInboundMessagesSinceMessageAsync(string name, string password, int transactionID, object userState) {
            if ((this.GetInboundMessagesSinceMessageOperationCompleted == null)) {
                this.GetInboundMessagesSinceMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInboundMessagesSinceMessageOperationCompleted);
            }
            this.InvokeAsync("GetInboundMessagesSinceMessage", new object[] {
                        name,
                        password,
                        transactionID}, this.GetInboundMessagesSinceMessageOperationCompleted, userState);
        }
        
        private void OnGetInboundMessagesSinceMessageOperationCompleted(object arg) {
            if ((this.GetInboundMessagesSinceMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInboundMessagesSinceMessageCompleted(this, new GetInboundMessagesSinceMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetMessageReceipts", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageReceiptClass[] GetMessageReceipts(string name, string password, int transactionID) {
            object[] results = this.Invoke("GetMessageReceipts", new object[] {
                        name,
                        password,
                        transactionID});
            return ((MessageReceiptClass[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageReceiptsAsync(string name, string password, int transactionID) {
            this.GetMessageReceiptsAsync(name, password, transactionID, null);
        }
        
        /// <remarks/>
        public void GetMessageReceiptsAsync(string name, string password, int transactionID, object userState) {
            if ((this.GetMessageReceiptsOperationCompleted == null)) {
                this.GetMessageReceiptsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageReceiptsOperationCompleted);
            }
            this.InvokeAsync("GetMessageReceipts", new object[] {
                        name,
                        password,
                        transactionID}, this.GetMessageReceiptsOperationCompleted, userState);
        }
        
        private void OnGetMessageReceiptsOperationCompleted(object arg) {
            if ((this.GetMessageReceiptsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageReceiptsCompleted(this, new GetMessageReceiptsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetMessageReceiptsForRecipients", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageReceiptClass[] GetMessageReceiptsForRecipients(string name, string password, int transactionID, string[] mobileNumbers) {
            object[] results = this.Invoke("GetMessageReceiptsForRecipients", new object[] {
                        name,
                        password,
                        transactionID,
                        mobileNumbers});
            return ((MessageReceiptClass[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMessageReceiptsForRecipientsAsync(string name, string password, int transactionID, string[] mobileNumbers) {
            this.GetMessageReceiptsForRecipientsAsync(name, password, transactionID, mobileNumbers, null);
        }
        
        /// <remarks/>
        public void GetMessageReceiptsForRecipientsAsync(string name, string password, int transactionID, string[] mobileNumbers, object userState) {
            if ((this.GetMessageReceiptsForRecipientsOperationCompleted == null)) {
                this.GetMessageReceiptsForRecipientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMessageReceiptsForRecipientsOperationCompleted);
            }
            this.InvokeAsync("GetMessageReceiptsForRecipients", new object[] {
                        name,
                        password,
                        transactionID,
                        mobileNumbers}, this.GetMessageReceiptsForRecipientsOperationCompleted, userState);
        }
        
        private void OnGetMessageReceiptsForRecipientsOperationCompleted(object arg) {
            if ((this.GetMessageReceiptsForRecipientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMessageReceiptsForRecipientsCompleted(this, new GetMessageReceiptsForRecipientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/GetAvailableCredits", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAvailableCredits(string name, string password) {
            object[] results = this.Invoke("GetAvailableCredits", new object[] {
                        name,
                        password});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAvailableCreditsAsync(string name, string password) {
            this.GetAvailableCreditsAsync(name, password, null);
        }
        
        /// <remarks/>
        public void GetAvailableCreditsAsync(string name, string password, object userState) {
            if ((this.GetAvailableCreditsOperationCompleted == null)) {
                this.GetAvailableCreditsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableCreditsOperationCompleted);
            }
            this.InvokeAsync("GetAvailableCredits", new object[] {
                        name,
                        password}, this.GetAvailableCreditsOperationCompleted, userState);
        }
        
        private void OnGetAvailableCreditsOperationCompleted(object arg) {
            if ((this.GetAvailableCreditsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableCreditsCompleted(this, new GetAvailableCreditsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.services.dynmark.com/RecallMessage", RequestNamespace="http://www.services.dynmark.com/", ResponseNamespace="http://www.services.dynmark.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RecallMessage(string name, string password, int transactionID) {
            object[] results = this.Invoke("RecallMessage", new object[] {
                        name,
                        password,
                        transactionID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void RecallMessageAsync(string name, string password, int transactionID) {
            this.RecallMessageAsync(name, password, transactionID, null);
        }
        
        /// <remarks/>
        public void RecallMessageAsync(string name, string password, int transactionID, object userState) {
            if ((this.RecallMessageOperationCompleted == null)) {
                this.RecallMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRecallMessageOperationCompleted);
            }
            this.InvokeAsync("RecallMessage", new object[] {
                        name,
                        password,
                        transactionID}, this.RecallMessageOperationCompleted, userState);
        }
        
        private void OnRecallMessageOperationCompleted(object arg) {
            if ((this.RecallMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RecallMessageCompleted(this, new RecallMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

/*
 * Writes one new booking row to the database through the adapter's InsertCommand. Insert copies
 * each argument into the command parameter at the same position, turning null strings and empty
 * Nullable values into DBNull. It rejects a missing RefNo, PropertyRefNo or HolidayMakerRefNo with
 * ArgumentNullException before the connection is touched. It then opens the command's connection
 * only if it is not already open, runs the statement, and closes the connection again only if it
 * found it closed. The InsertCommand's parameter values are the shared state here: each call
 * overwrites them, and they keep the last call's values until the next one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace VELVATO.DBTableAdapters {

    public partial class tblBookingsTableAdapter : System.ComponentModel.Component {

        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat the method as non-user code, so it is
        /// stepped over by default. DataObjectMethod(Insert, true) marks it as the default insert
        /// method for data-binding tools such as ObjectDataSource, so renaming it or changing its
        /// signature changes what bound controls call. HelpKeyword only affects design-time help
        /// lookup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string RefNo, string PropertyRefNo, string HolidayMakerRefNo, System.Nullable<System.DateTime> InvDate, System.Nullable<System.DateTime> BookingFrom, System.Nullable<System.DateTime> BookingTo, string DiscountCode, string Description, string BookingStatus, string CancelledBy, System.Nullable<System.DateTime> CancelledDate, string CancellationReason, System.Nullable<decimal> TotalAmount, System.Nullable<decimal> AmountPaid, System.Nullable<decimal> TotalReceivable, System.Nullable<decimal> VATPayable, System.Nullable<decimal> OwnerPayable, string CreatedBy, System.Nullable<System.DateTime> CreatedDate, string ModifiedBy, System.Nullable<System.DateTime> ModifiedDate, string PaymentMethod, System.Nullable<decimal> Depositof, System.Nullable<decimal> Balanceof, System.Nullable<System.DateTime> DepositofDueDate, System.Nullable<System.DateTime> BalanceofDueDate, string BookingNote, string IsOverride, string IsOverrideDiscount, string DepositInvRefNo, string BalanceInvRefNo, System.Nullable<int> TotalNights, string CardNo, System.Nullable<decimal> VatRate, string ApplyVat, string TotalInParty, string Adults, string Childrens, string Infants, string BookingSource, string ExtraInvoice, string GuestNotes, string OwnerNotes, string MaintenanceNotes, string RefundedNotes, System.Nullable<System.DateTime> RefundedDate, string Pets, string PropClean, string PropMain, string PropCaretaker, string PropCleanName, string PropMainName, string PropCaretakerName, string PropCleanNotes, string PropMainNotes, string PropCaretakerNotes) {
            // RefNo is one of only three arguments with no NULL fallback. A null value stops the
            // method before any parameter is set or any connection is opened.
            if ((RefNo == null)) {
                throw new global::System.ArgumentNullException("RefNo");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(RefNo));
            }
            // If PropertyRefNo is null, Parameters[0] already holds the new RefNo, but no command
            // runs. That value simply stays in the parameter until the next call overwrites it.
            if ((PropertyRefNo == null)) {
                throw new global::System.ArgumentNullException("PropertyRefNo");
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(PropertyRefNo));
            }
            // The third and last required key. After this check, no argument can make the method
            // throw before the connection step.
            if ((HolidayMakerRefNo == null)) {
                throw new global::System.ArgumentNullException("HolidayMakerRefNo");
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(HolidayMakerRefNo));
            }
            // A Nullable DateTime without a value is sent as DBNull.Value, which is how ADO.NET
            // represents SQL NULL in a parameter. DateTime.MinValue is not treated as empty and is
            // passed through like any other date.
            if ((InvDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((System.DateTime)(InvDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = System.DBNull.Value;
            }
            // BookingFrom and BookingTo are stored independently. Nothing here checks their order,
            // so a To date before the From date is written as given.
            if ((BookingFrom.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((System.DateTime)(BookingFrom.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = System.DBNull.Value;
            }
            if ((BookingTo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((System.DateTime)(BookingTo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = System.DBNull.Value;
            }
            // For optional strings, only null becomes DBNull. An empty string "" is sent as an
            // empty string, so a caller who wants NULL in the column must pass null.
            if ((DiscountCode == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(DiscountCode));
            }
            if ((Description == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(Description));
            }
            if ((BookingStatus == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(BookingStatus));
            }
            if ((CancelledBy == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(CancelledBy));
            }
            // The cancellation fields are written whatever BookingStatus holds. A CancelledDate
            // can be stored on a booking that is not marked cancelled.
            if ((CancelledDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((System.DateTime)(CancelledDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = System.DBNull.Value;
            }
            if ((CancellationReason == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(CancellationReason));
            }
            // Money values keep zero and NULL distinct. For example, TotalAmount = 0m stores 0,
            // while TotalAmount = null stores NULL.
            if ((TotalAmount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(TotalAmount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = System.DBNull.Value;
            }
            if ((AmountPaid.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((decimal)(AmountPaid.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = System.DBNull.Value;
            }
            // TotalReceivable, VATPayable and OwnerPayable are taken as the caller computed them.
            // With TotalAmount 500 and AmountPaid 200, a TotalReceivable of 400 would still be
            // stored as 400, because no sum is recalculated here.
            if ((TotalReceivable.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(TotalReceivable.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = System.DBNull.Value;
            }
            if ((VATPayable.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(VATPayable.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = System.DBNull.Value;
            }
            if ((OwnerPayable.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(OwnerPayable.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = System.DBNull.Value;
            }
            if ((CreatedBy == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(CreatedBy));
            }
            // Created and modified stamps come entirely from the caller. Passing null for
            // CreatedDate stores NULL rather than the current time.
            if ((CreatedDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((System.DateTime)(CreatedDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = System.DBNull.Value;
            }
            if ((ModifiedBy == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(ModifiedBy));
            }
            if ((ModifiedDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((System.DateTime)(ModifiedDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = System.DBNull.Value;
            }
            if ((PaymentMethod == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(PaymentMethod));
            }
            // Depositof and Balanceof are not checked against TotalAmount. For example, a deposit
            // of 100 and a balance of 300 on a 500 total are stored unchanged.
            if ((Depositof.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(Depositof.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = System.DBNull.Value;
            }
            if ((Balanceof.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(Balanceof.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = System.DBNull.Value;
            }
            // Due dates follow the same DBNull rule as the other dates. A deposit amount can be
            // stored without a due date and the reverse.
            if ((DepositofDueDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((System.DateTime)(DepositofDueDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = System.DBNull.Value;
            }
            if ((BalanceofDueDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((System.DateTime)(BalanceofDueDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = System.DBNull.Value;
            }
            if ((BookingNote == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(BookingNote));
            }
            // IsOverride and IsOverrideDiscount are strings, not bools, so whatever text the
            // caller uses as a flag value is written verbatim.
            if ((IsOverride == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(IsOverride));
            }
            if ((IsOverrideDiscount == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(IsOverrideDiscount));
            }
            if ((DepositInvRefNo == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(DepositInvRefNo));
            }
            if ((BalanceInvRefNo == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(BalanceInvRefNo));
            }
            // TotalNights is an int? that is stored as given and not derived from the booking
            // dates. For example, BookingFrom on the 1st, BookingTo on the 8th and TotalNights = 5
            // would all be written without complaint.
            if ((TotalNights.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((int)(TotalNights.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = System.DBNull.Value;
            }
            if ((CardNo == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(CardNo));
            }
            // VatRate and ApplyVat are independent inputs. A rate is stored even when ApplyVat
            // says VAT is not applied, and no VAT amount is computed from it.
            if ((VatRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(VatRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = System.DBNull.Value;
            }
            if ((ApplyVat == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(ApplyVat));
            }
            // Party counts travel as strings. "2" is stored as text, and nothing checks that
            // Adults, Childrens and Infants add up to TotalInParty.
            if ((TotalInParty == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(TotalInParty));
            }
            if ((Adults == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(Adults));
            }
            if ((Childrens == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(Childrens));
            }
            if ((Infants == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(Infants));
            }
            if ((BookingSource == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(BookingSource));
            }
            if ((ExtraInvoice == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(ExtraInvoice));
            }
            if ((GuestNotes == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(GuestNotes));
            }
            if ((OwnerNotes == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(OwnerNotes));
            }
            if ((MaintenanceNotes == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(MaintenanceNotes));
            }
            if ((RefundedNotes == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(RefundedNotes));
            }
            // RefundedDate is the last date argument. Like the others, it becomes DBNull when it
            // has no value.
            if ((RefundedDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((System.DateTime)(RefundedDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = System.DBNull.Value;
            }
            if ((Pets == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(Pets));
            }
            // The property staff fields come in three groups: a flag, a name and notes for each of
            // clean, main and caretaker. Each group is written to three separate parameters
            // (47–49, 50–52, 53–55), not side by side.
            if ((PropClean == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(PropClean));
            }
            if ((PropMain == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(PropMain));
            }
            if ((PropCaretaker == null)) {
                this.Adapter.InsertCommand.Parameters[49].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = ((string)(PropCaretaker));
            }
            if ((PropCleanName == null)) {
                this.Adapter.InsertCommand.Parameters[50].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = ((string)(PropCleanName));
            }
            if ((PropMainName == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(PropMainName));
            }
            if ((PropCaretakerName == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(PropCaretakerName));
            }
            if ((PropCleanNotes == null)) {
                this.Adapter.InsertCommand.Parameters[53].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = ((string)(PropCleanNotes));
            }
            if ((PropMainNotes == null)) {
                this.Adapter.InsertCommand.Parameters[54].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = ((string)(PropMainNotes));
            }
            // Index 55 is the final parameter. Any parameter beyond it in the command keeps
            // whatever value it already held.
            if ((PropCaretakerNotes == null)) {
                this.Adapter.InsertCommand.Parameters[55].Value = System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = ((string)(PropCaretakerNotes));
            }
            // The state is captured before any Open call, so the finally block can tell whether
            // this method opened the connection or the caller already had it open.
            ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks the Open bit rather than
            // comparing for equality. When the bit is already set, Open is skipped, because
            // opening an already-open connection throws InvalidOperationException.
            if (((this.Adapter.InsertCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            // Declared outside the try block so the value can still be returned after the finally
            // block has run.
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of rows the database reports as affected,
                // which for a single-row insert is normally 1.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was Closed on entry. A caller that opened
                // it, for example to run several commands together, gets it back still open.
                // Because this runs in finally, a connection this method opened is closed even
                // when ExecuteNonQuery throws.
                if ((previousConnectionState == ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // Any exception from ExecuteNonQuery, such as a duplicate key or a constraint
            // violation, propagates to the caller after the connection cleanup above, so reaching
            // this line means the command completed.
            return returnValue;
        }
    }
}

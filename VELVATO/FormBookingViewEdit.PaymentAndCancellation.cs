/*
 * Handles two actions on the booking edit form: taking a payment against one of the booking's
 * invoices, and cancelling the booking. The payment path reloads invoices and bookings and picks
 * an invoice from the status combo's index. It opens FormReceivePayment modally when that invoice
 * is not fully paid, then rereads the booking to see whether the payment changed its status. The
 * cancellation path checks the register, confirms with the user and optionally takes a fee, which
 * CancelBooking turns into a new invoice. It then rewrites register rows, saves the booking, runs
 * the cancellation queries, writes history entries and syncs to the web. Both paths share the
 * fields BookingRefNo, BookingStatus, CInvoiceNo, IsEdit and IsDirty, and the dB dataset.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DB = VELVATO.DB;
using log4net;
using log4net.Config;
using _file = System.IO.File;
using VELVATO.DBTableAdapters;
using VELVATO.DBProcTableAdapters;


namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {
        #region Event Handlers

        /// <summary>
        /// Which invoice gets paid depends on cmbStatus.SelectedIndex. At 3 the deposit invoice
        /// goes straight to the dialog with no paid check. At 2 the extra invoice is used, or the
        /// balance invoice if there is no extra one. At any other index the deposit and then the
        /// balance invoice are tried, or only the balance when there is no deposit number. Every
        /// branch except index 3 opens the dialog only when Received is below NetAmount.
        /// </summary>
        private void btnReceive_Click(object sender, EventArgs e)
        {
            // Stays empty when the booking row is not found after payment. Outside the index-3
            // branch the status comparison still runs in that case.
            string SelectedStatus = "";
            //Search for invoice and check that if its not fully paid then open a payment receive page.
            tblInvoicesTableAdapter.Fill(this.dB.tblInvoices);

            // Both tables are refilled first so that the Received and BookingStatus values read
            // below match the database and not an earlier load.
            tblBookingsTableAdapter.Fill(this.dB.tblBookings);
            // CInvoiceNo is a form field that CancelBooking also overwrites with the new fee
            // invoice number.
            CInvoiceNo = txtDepositInvRefNo.Text;
            BInvoiceNo = txtBalanceInvRefNo.Text;

            // Index 3 is the position that btnCancelBooking_Click forces before saving a
            // cancellation.
            if (this.cmbStatus.SelectedIndex == 3)
            {
                FormReceivePayment fReceivePayment = new FormReceivePayment(CInvoiceNo, BookingRefNo, this.lnkHolidayMakerRefNo.Text
                , this.txtHolidaymakerName.Text, this.txtHAddress.Text, "Holiday Maker", true, "");
                // ShowDialog blocks until the payment form closes, so the reload below sees
                // whatever that form saved.
                fReceivePayment.ShowDialog();

                // The booking is reread because recording a payment may change its stored
                // BookingStatus.
                this.tblBookingsTableAdapter.Fill(this.dB.tblBookings);
                DataRow[] foundBookings = this.dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");

                if (foundBookings.Length != 0)
                {
                    SelectedStatus = foundBookings[0]["BookingStatus"].ToString();

                    // BookingStatus caches the last known status. A history entry is written only
                    // when the stored value differs, and the cache is then updated so a second
                    // payment with no further change logs nothing.
                    if (BookingStatus != SelectedStatus)
                    {
                        QueriesTableAdapter qry = new QueriesTableAdapter();
                        qry.EmailHistoryR2(
                            this.lnkHolidayMakerRefNo.Text, null, null, this.propertyRefNoTextBox.Text, this.bookingRefNoTextBox.Text, null,
                            "Change of booking status", "Change to " + SelectedStatus, null, Program.UserID, DateTime.Now, null);

                        BookingStatus = SelectedStatus;
                        // IsEdit marks that the booking changed while this form was open.
                        IsEdit = true;
                    }
                }


            }
            else if (this.cmbStatus.SelectedIndex == 2)
            {
                // An extra invoice number takes precedence over the balance invoice; the balance
                // is checked only when the extra box is empty.
                if (txtExtraInvNo.Text != "")
                {
                    // When no invoice matches, the array is empty, foundInvRow[0] throws and the
                    // catch below skips the payment silently.
                    DataRow[] foundInvRow = this.dB.tblInvoices.Select("InvoiceNo='" + txtExtraInvNo.Text + "'");
                    decimal NetAmount = default(decimal);
                    try
                    {
                        NetAmount = Convert.ToDecimal(foundInvRow[0]["NetAmount"]);
                        // Example: NetAmount 500 and Received 200 gives 200 < 500, so the dialog
                        // opens. With Received 500 nothing happens. A DBNull in either column
                        // makes Convert.ToDecimal throw, which is also caught.
                        if (Convert.ToDecimal(foundInvRow[0]["Received"]) < NetAmount)
                        {
                            FormReceivePayment fReceivePayment = new FormReceivePayment(txtExtraInvNo.Text, BookingRefNo, this.lnkHolidayMakerRefNo.Text
                            , this.txtHolidaymakerName.Text, this.txtHAddress.Text, "Holiday Maker", true, "");
                            fReceivePayment.ShowDialog();

                            this.tblBookingsTableAdapter.Fill(this.dB.tblBookings);
                            DataRow[] foundBookings = this.dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");

                            if (foundBookings.Length != 0)
                            {
                                SelectedStatus = foundBookings[0]["BookingStatus"].ToString();
                            }

                            if (BookingStatus != SelectedStatus)
                            {
                                QueriesTableAdapter qry = new QueriesTableAdapter();
                                qry.EmailHistoryR2(
                                    this.lnkHolidayMakerRefNo.Text, null, null, this.propertyRefNoTextBox.Text, this.bookingRefNoTextBox.Text, null,
                                    "Change of booking status", "Change to " + SelectedStatus, null, Program.UserID, DateTime.Now, null);

                                BookingStatus = SelectedStatus;
                                IsEdit = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception is discarded, so a missing or unreadable invoice just
                        // leaves the form unchanged with no message.
                        ex.ToString();
                        NetAmount = default(decimal);
                    }
                }
                else if (!String.IsNullOrEmpty(BInvoiceNo))
                {
                    DataRow[] foundInvRow = this.dB.tblInvoices.Select("InvoiceNo='" + BInvoiceNo + "'");
                    decimal NetAmount = default(decimal);
                    try
                    {
                        NetAmount = Convert.ToDecimal(foundInvRow[0]["NetAmount"]);
                        if (Convert.ToDecimal(foundInvRow[0]["Received"]) < NetAmount)
                        {
                            FormReceivePayment fReceivePayment = new FormReceivePayment(BInvoiceNo, BookingRefNo, this.lnkHolidayMakerRefNo.Text
                            , this.txtHolidaymakerName.Text, this.txtHAddress.Text, "Holiday Maker", true, "");
                            fReceivePayment.ShowDialog();

                            this.tblBookingsTableAdapter.Fill(this.dB.tblBookings);
                            DataRow[] foundBookings = this.dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");

                            if (foundBookings.Length != 0)
                            {
                                SelectedStatus = foundBookings[0]["BookingStatus"].ToString();
                            }

                            if (BookingStatus != SelectedStatus)
                            {
                                QueriesTableAdapter qry = new QueriesTableAdapter();
                                qry.EmailHistoryR2(
                                    this.lnkHolidayMakerRefNo.Text, null, null, this.propertyRefNoTextBox.Text, this.bookingRefNoTextBox.Text, null,
                                    "Change of booking status", "Change to " + SelectedStatus, null, Program.UserID, DateTime.Now, null);

                                BookingStatus = SelectedStatus;
                                IsEdit = true;
                            }
                        }
                    }
                    catch (Exception exx)
                    {
                        exx.ToString();
                        NetAmount = default(decimal);
                    }
                }

            }
            else
            {
                // With a deposit invoice present, deposit and balance are each checked in their
                // own try. A failed deposit lookup therefore does not stop the balance check.
                if (txtDepositInvRefNo.Text != "")
                {
                    DataRow[] foundRows = this.dB.tblInvoices.Select("InvoiceNo='" + txtDepositInvRefNo.Text + "'");
                    decimal NetAmount = default(decimal);

                    try
                    {
                        NetAmount = Convert.ToDecimal(foundRows[0]["NetAmount"]);
                        if (Convert.ToDecimal(foundRows[0]["Received"]) < NetAmount)
                        {
                            FormReceivePayment fReceivePayment = new FormReceivePayment(txtDepositInvRefNo.Text, BookingRefNo, this.lnkHolidayMakerRefNo.Text
                              , this.txtHolidaymakerName.Text, this.txtHAddress.Text, "Holiday Maker", true, "");
                            fReceivePayment.ShowDialog();

                            this.tblBookingsTableAdapter.Fill(this.dB.tblBookings);
                            DataRow[] foundBookings = this.dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");

                            if (foundBookings.Length != 0)
                            {
                                SelectedStatus = foundBookings[0]["BookingStatus"].ToString();
                            }

                            if (BookingStatus != SelectedStatus)
                            {
                                QueriesTableAdapter qry = new QueriesTableAdapter();
                                qry.EmailHistoryR2(
                                    this.lnkHolidayMakerRefNo.Text, null, null, this.propertyRefNoTextBox.Text, this.bookingRefNoTextBox.Text, null,
                                    "Change of booking status", "Change to " + SelectedStatus, null, Program.UserID, DateTime.Now, null);

                                BookingStatus = SelectedStatus;
                                IsEdit = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        NetAmount = default(decimal);
                    }

                    // The balance lookup uses tblInvoices as filled at the start of the method,
                    // not refilled after the deposit dialog. When both invoices are unpaid, the
                    // user sees two payment dialogs in a row.
                    foundRows = this.dB.tblInvoices.Select("InvoiceNo='" + txtBalanceInvRefNo.Text + "'");

                    try
                    {
                        NetAmount = Convert.ToDecimal(foundRows[0]["NetAmount"]);

                        if (Convert.ToDecimal(foundRows[0]["Received"]) < NetAmount)
                        {
                            FormReceivePayment fReceivePayment = new FormReceivePayment(txtBalanceInvRefNo.Text, BookingRefNo, this.lnkHolidayMakerRefNo.Text
                              , this.txtHolidaymakerName.Text, this.txtHAddress.Text, "Holiday Maker", true, "");
                            fReceivePayment.ShowDialog();

                            this.tblBookingsTableAdapter.Fill(this.dB.tblBookings);
                            DataRow[] foundBookings = this.dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");

                            if (foundBookings.Length != 0)
                            {
                                SelectedStatus = foundBookings[0]["BookingStatus"].ToString();
                            }

                            if (BookingStatus != SelectedStatus)
                            {
                                QueriesTableAdapter qry = new QueriesTableAdapter();
                                qry.EmailHistoryR2(
                                    this.lnkHolidayMakerRefNo.Text, null, null, this.propertyRefNoTextBox.Text, this.bookingRefNoTextBox.Text, null,
                                    "Change of booking status", "Change to " + SelectedStatus, null, Program.UserID, DateTime.Now, null);

                                BookingStatus = SelectedStatus;
                                IsEdit = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        NetAmount = default(decimal);
                    }
                }
                else
                {
                    // No deposit number, so only the balance invoice is considered; a failed
                    // lookup is swallowed as above.
                    DataRow[] foundRows = this.dB.tblInvoices.Select("InvoiceNo='" + txtBalanceInvRefNo.Text + "'");
                    decimal NetAmount;
                    try
                    {
                        NetAmount = Convert.ToDecimal(foundRows[0]["NetAmount"]);
                        if (Convert.ToDecimal(foundRows[0]["Received"]) < NetAmount)
                        {
                            FormReceivePayment fReceivePayment = new FormReceivePayment(txtBalanceInvRefNo.Text, BookingRefNo, this.lnkHolidayMakerRefNo.Text
                              , this.txtHolidaymakerName.Text, this.txtHAddress.Text, "Holiday Maker", true, "");
                            fReceivePayment.ShowDialog();

                            this.tblBookingsTableAdapter.Fill(this.dB.tblBookings);
                            DataRow[] foundBookings = this.dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");

                            if (foundBookings.Length != 0)
                            {
                                SelectedStatus = foundBookings[0]["BookingStatus"].ToString();
                            }

                            if (BookingStatus != SelectedStatus)
                            {
                                QueriesTableAdapter qry = new QueriesTableAdapter();
                                qry.EmailHistoryR2(
                                    this.lnkHolidayMakerRefNo.Text, null, null, this.propertyRefNoTextBox.Text, this.bookingRefNoTextBox.Text, null,
                                    "Change of booking status", "Change to " + SelectedStatus, null, Program.UserID, DateTime.Now, null);

                                BookingStatus = SelectedStatus;
                                IsEdit = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        NetAmount = default(decimal);
                    }
                }



            }

            // Cleared on every path, including when no dialog was opened.
            IsDirty = false;
        }

        /// <summary>
        /// Cancels the booking once the register, the user and the fee prompt allow it. Every early
        /// return before the saves leaves the database untouched. If a positive fee is entered but
        /// raising the fee invoice fails, no further saves follow, although the description text
        /// has already been edited.
        /// </summary>
        private void btnCancelBooking_Click(object sender, EventArgs e)
        {
            // An already cancelled booking only gets the button disabled.
            if (cmbStatus.Text == "Cancelled")
            {
                btnCancelBooking.Enabled = false;
                return;
            }
            // The whole register table is loaded. It is used for the dispersal check and, later,
            // for the IsPaid updates written back through the same adapter.
            tblRegisterTableAdapter d = new tblRegisterTableAdapter();
            VELVATO.DB.tblRegisterDataTable registertable = new DB.tblRegisterDataTable();
            d.Fill(registertable);
            string dispersedInvoiceNo = "";
            // Register rows of this booking whose InvoiceNo contains an S block cancellation. The
            // loop keeps only the last match; all that matters is whether one was found.
            DataRow[] registerrows = registertable.Select("BookingRefNo='" + BookingRefNo + "' and InvoiceNo like '%S%'");
            foreach (DataRow rrow in registerrows)
            {
                dispersedInvoiceNo = rrow["InvoiceNo"].ToString();

            }
            if (dispersedInvoiceNo != "")
            {
                MessageBox.Show("Money already dispersed.", "Holiday Manager");
                btnCancelBooking.Enabled = false;
                return;
            }
            DialogResult dlgRes = MessageBox.Show("Do you want to cancel the booking?", "Holiday Manager",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgRes == DialogResult.Yes)
            {
                this.tblBookingsTableAdapter.Fill(this.dB.tblBookings);
                DataRow[] foundRows = this.dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");
                // The booking must exist in tblBookings; this row supplies the status tested below
                // and the typed row used for the web sync.
                DataRow bookingrow = (foundRows[0]);
                dlgRes = MessageBox.Show("Do you want to raise a cancellation fee?", "Holiday Manager",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Stays 0 when the user declines a fee, and the rest of the cancellation still
                // runs with a zero fee.
                decimal cFee = 0;
                int webStatus = 0;
                if (dlgRes == DialogResult.Yes)
                {
                    // Repeats until a positive number is entered or the user gives up. For
                    // example, "25.50" is accepted and breaks out. An empty or cancelled input
                    // returns, abandoning the whole cancellation. "0" or "-5" shows the
                    // negative-value message, where OK prompts again and Cancel returns. "abc"
                    // makes Convert.ToDecimal throw, and the catch offers the same choice.
                    while (true)
                    {
                        string strFee = "";

                        string text = "Please enter cancellation fee.";
                        string result = "";
                        // If the input box is not confirmed with OK, strFee stays empty and the
                        // empty-fee check returns.
                        if (Program.InputBox(text, ref result) == DialogResult.OK)
                        {
                            strFee = result;
                        }

                        try
                        {
                            if (!String.IsNullOrEmpty(strFee) && Convert.ToDecimal(strFee) > 0)
                            {
                                cFee = Convert.ToDecimal(strFee);
                            }
                            else
                            {
                                if (String.IsNullOrEmpty(strFee))
                                {
                                    cFee = default(decimal);
                                    return;
                                }
                                dlgRes = MessageBox.Show("You can not insert negative value as fee.", "Holiday Manager", MessageBoxButtons.OKCancel);
                                if (dlgRes == DialogResult.OK)
                                {
                                    continue;
                                }
                                else
                                {
                                    cFee = default(decimal);
                                    return;
                                }
                            }
                        }
                        catch
                        {
                            if (MessageBox.Show("Please put valid numeric value as fee.", "Holiday Manager", MessageBoxButtons.OKCancel) == DialogResult.OK)
                            {
                                continue;
                            }
                            cFee = default(decimal);
                            return;
                        }
                        // Only reached after a positive fee has been stored in cFee.
                        break;

                    }
                }
                else
                {
                    cFee = default(decimal);
                }
                // Setting index 3 here makes cmbStatus.Text the status that the first history
                // entry below records.
                if (cmbStatus.SelectedIndex != 3)
                {
                    cmbStatus.SelectedIndex = 3;
                }


                // Hidden again either on the fee-invoice error path or after the web sync.
                Program.ShowProgress("Saving booking cancellation information..");

                // The fee is always appended, formatted to two decimals, so 25.5 becomes
                // "Cancellation fee is: 25.50" and no fee gives "0.00".
                if (descriptionTextBox.Text == "")
                {
                    descriptionTextBox.Text = "Cancellation fee is: " + cFee.ToString("0.00");
                }
                else
                {
                    descriptionTextBox.Text = descriptionTextBox.Text + "\r\nCancellation fee is: " + cFee.ToString("0.00");
                }
                // A fee invoice is raised only for a positive fee. On failure, progress is hidden,
                // the message is shown and the method stops before any register or booking changes
                // are saved.
                if (cFee > 0)
                {
                    try
                    {
                        CancelBooking(cFee);
                    }
                    catch (Exception ex)
                    {
                        Program.HideProgress();
                        MessageBox.Show(ex.Message, "Holiday Manager");
                        return;
                    }
                }

                // For a provisional booking, the register rows of both the balance and the deposit
                // invoice are deleted instead of being reset.
                if (bookingrow["BookingStatus"].ToString() == "Provisional Booking")
                {
                    QueriesTableAdapter Qadp2 = new QueriesTableAdapter();
                    Qadp2.DeleteRegister(BookingRefNo, txtBalanceInvRefNo.Text);
                    Qadp2.DeleteRegister(BookingRefNo, txtDepositInvRefNo.Text);
                }

                if (bookingrow["BookingStatus"].ToString() != "Provisional Booking")
                {
                    // For other bookings, IsPaid is set to "No" on rows not for the holiday maker
                    // or with a debit amount. The second select adds holiday-maker credit rows
                    // whose History is null. d.Update then writes these changes back.
                    DataRow[] hregisterrow = registertable.Select("BookingRefNo='" + BookingRefNo + "' AND (AcFor<>'Holiday Maker' Or DrAccount > 0)");
                    foreach (DataRow rrow in hregisterrow)
                    {
                        rrow["IsPaid"] = "No";
                    }
                    DataRow[] hregisterrow1 = registertable.Select("BookingRefNo='" + BookingRefNo + "' AND AcFor='Holiday Maker' and CrAccount>0 AND History is null");
                    foreach (DataRow rrow in hregisterrow1)
                    {
                        rrow["IsPaid"] = "No";
                    }
                    d.Update(registertable);
                }
                // EndEdit commits pending bound edits, such as the description and status, into
                // dB.tblBookings before Update writes the table.
                this.tblBookingsBindingSource.EndEdit();
                this.tblBookingsTableAdapter.Update(this.dB.tblBookings);

                // These queries run only after the booking row is saved. They go in order:
                // invoices, cancellation record, fee, fee total, then tasks and appointment.
                QueriesTableAdapter Qadp = new QueriesTableAdapter();
                Qadp.Cancel_Invoices(BookingRefNo);
                QueriesTableAdapter Qadp1 = new QueriesTableAdapter();
                Qadp1.SaveBookingCancellation(BookingRefNo);
                Qadp1.SaveBookingCancellationFee(BookingRefNo, cFee);
                Qadp1.SaveBookingFeeTotal(BookingRefNo);
                Qadp1.DeleteTasks(BookingRefNo);
                Qadp1.DeleteAppointment(BookingRefNo);
                // Records a "Cancellation - Booking" system event with the property, holiday maker
                // and email from the form.
                SystemEvents.NewEvents("Cancellation - Booking", this.propertyRefNoTextBox.Text, this.txtHolidaymakerName.Text,
                    this.lnkHolidayMakerRefNo.Text, null, null, null, null, BookingRefNo, this.txtHEmail.Text);

                // Two history entries are written: the status change, using the combo text forced
                // above, and the cancellation itself.
                Qadp.EmailHistoryR2(
                        this.lnkHolidayMakerRefNo.Text, null, null, this.propertyRefNoTextBox.Text, this.BookingRefNo, null,
                        "Change of booking status", "Change to " + cmbStatus.Text, null, Program.UserID, DateTime.Now, null);

                Qadp.EmailHistoryR2(
                        this.lnkHolidayMakerRefNo.Text, null, null, this.propertyRefNoTextBox.Text, this.BookingRefNo, null,
                        "Cancelled booking", "Booking Cancellation", null, Program.UserID, DateTime.Now, null);
                //sync web                 
                {
                    webStatus = 0;

                    // Convert.ToBoolean parses the stored setting text, so "True" or "False" work
                    // and any other text throws here. With web saving off, webStatus is set to 1
                    // so the success message still shows.
                    if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]))
                    {
                        webStatus = Program.SaveToWeb_tblBookings(BookingRefNo);
                    }
                    else
                    {
                        webStatus = 1;
                    }

                    // The row cast to a typed tblBookingsRow was read before the saves, so the
                    // pushed dates and property come from that reload.
                    if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_SYNC_ENABLED")["SystemKeyValue"]))
                    {
                        DB.tblBookingsRow cancelledRow = (DB.tblBookingsRow)foundRows[0];
                        WebBookingSync.Push(
                            cancelledRow.RefNo, cancelledRow.PropertyRefNo,
                            cancelledRow.BookingFrom, cancelledRow.BookingTo, true, false, false);
                    }

                    Program.HideProgress();

                    // Any positive result counts as success; 0 or less means only the local save
                    // went through.
                    if (webStatus > 0)
                    {
                        MessageBox.Show("Your Booking Cancelled.", "Holiday Manager");
                    }
                    else
                    {
                        MessageBox.Show("Booking status saved locally, but web update failed.", "Holiday Manager");
                    }
                    IsDirty = false;
                    // The booking, cancel and receive buttons are disabled so the cancellation and
                    // payments cannot be run again from this form.
                    btnBook.Enabled = false;
                    btnCancelBooking.Enabled = false;
                    btnReceive.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Raises the fee invoice and writes three things in order: a tblInvoices header, one
        /// tblInvoiceDetails line and the register entry from Register_CancelledInvoice. The number
        /// is "INV" plus the next number padded to five digits, so 42 becomes "INV00042". Longer
        /// numbers are not cut, so 123456 becomes "INV123456". The number is also stored in the
        /// CInvoiceNo field.
        /// </summary>
        private void CancelBooking(decimal cFee)
        {

            QueriesTableAdapter idadp = new QueriesTableAdapter();
            string InvPrefix = "INV";
            string invID = idadp.GetNextInvoiceNo(InvPrefix).ToString();
            CInvoiceNo = InvPrefix + invID.PadLeft(5, '0');


            tblInvoiceDetailsTableAdapter Iadp = new tblInvoiceDetailsTableAdapter();
            VELVATO.DB.tblInvoiceDetailsDataTable Idtable = new DB.tblInvoiceDetailsDataTable();
            // The whole details table is loaded before one row is added. Update writes only rows
            // that have changed, so here only the new line is inserted.
            Iadp.Fill(Idtable);


            DataRow irow = null;
            DataRow rowIn = null;
            string invFor = "";

            try
            {
                // The "Cancellation_Fee" setting decides PaymentTo. "Owner" is used only if a
                // GetOwnerProperty row matches the property, and invFor stays empty when none
                // does. Any other setting value gives "Agent".
                if (Program.SystemSetups.FindBySystemKeyName("Cancellation_Fee")["SystemKeyValue"].ToString() == "Owner")
                {
                    foreach (DataRow rrow in this.dbProc.GetOwnerProperty.Select("RefNo='" + this.propertyRefNoTextBox.Text + "'"))
                    {
                        invFor = "Owner";
                        string ownerRef = rrow["OwnerRefNo"].ToString();
                        string ownerName = rrow["OwnerName"].ToString();
                    }
                }
                else
                {
                    invFor = "Agent";
                    string agentName = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                }

                // The header is billed to the holiday maker, dated and due today, with NetAmount
                // equal to the fee and Received 0. btnReceive_Click therefore treats it as unpaid.
                rowIn = this.dB.tblInvoices.NewRow();
                rowIn["InvoiceNo"] = this.CInvoiceNo;
                rowIn["InvFor"] = "Holiday Maker";
                rowIn["RefNo"] = this.lnkHolidayMakerRefNo.Text;
                rowIn["BookingRefNo"] = this.BookingRefNo;
                rowIn["InvDate"] = DateTime.Now.Date;
                rowIn["DueDate"] = DateTime.Now.Date;
                rowIn["IsUpdate"] = "Yes";
                //Apply cancellation fee
                rowIn["NetAmount"] = cFee;
                rowIn["Received"] = 0;
                rowIn["CreatedBy"] = Program.UserID;
                rowIn["CreatedDate"] = DateTime.Now;
                rowIn["LineItem"] = "Cancel";
                rowIn["PropertyRefNo"] = this.propertyRefNoTextBox.Text;
                // Any text in the payment method combo records "Credit Card" with that text as the
                // type. An empty combo records "Cash" with an empty type.
                if (paymentMethodComboBox.Text != "")
                {
                    rowIn["PaymentMethod"] = "Credit Card";
                    rowIn["PaymentType"] = paymentMethodComboBox.Text;
                }
                else
                {
                    rowIn["PaymentMethod"] = "Cash";
                    rowIn["PaymentType"] = "";

                }
                this.dB.tblInvoices.Rows.Add(rowIn);
                // The header is saved before the detail line that carries the same InvoiceNo.
                tblInvoicesTableAdapter.Update(this.dB.tblInvoices);
                // Insert Cancelation fee

                irow = Idtable.NewRow();
                irow["InvoiceNo"] = CInvoiceNo;
                irow["InvDescription"] = "Cancellation Fee";
                irow["Qty"] = 1;
                irow["Price"] = cFee;
                irow["Discount"] = 0;
                irow["Total"] = cFee;
                // The detail line has quantity 1, no discount and no VAT, so Price, Total and
                // NetAmount all equal the fee.
                irow["Vat"] = "0.00";
                irow["NetAmount"] = cFee;
                irow["PaymentTo"] = invFor;
                irow["LineType"] = "Cancel";
                Idtable.Rows.Add(irow);
                Iadp.Update(Idtable);
                QueriesTableAdapter Qadp = new QueriesTableAdapter();
                Qadp.Register_CancelledInvoice(CInvoiceNo);

            }
            catch
            {
                // The exception is rethrown unchanged to btnCancelBooking_Click, which shows its
                // message. Rows already written by an earlier Update in this method stay in the
                // database.
                throw;
            }
        }
        #endregion
    }
}

/*
 * Runs the system-settings editors for system-event rules, for the invoice, receipt and statement
 * layout previews, and for booking extras. The add-event handler checks the event inputs and
 * writes them into either a new grid row or the row at RowNo. It saves through the table adapter,
 * reloads the table, then clears the inputs and sets RowNo back to -1 for the next add. Each
 * layout combo switches between a single-logo checkbox and a pair of header and footer checkboxes.
 * Their CheckedChanged handlers enable or clear the matching logo combos, and the preview buttons
 * read those selections to open report forms. Several handlers set IsDirty to flag that a setting
 * changed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using System.Drawing.Imaging;

using System.Data.SqlClient;


using Microsoft.Reporting.WinForms;


namespace VELVATO
{
    public partial class FormSystemSettings : Form
    {
        /// <summary>
        /// Adds a system-event rule when RowNo is -1, otherwise overwrites the grid row at index
        /// RowNo. The checks below each focus the bad control and return, so nothing is written
        /// until every check passes. On success the table is saved with Update and reloaded with
        /// Fill, and the editor is reset. Any exception, including one from Update, goes to the
        /// catch block at the end.
        /// </summary>
        private void btnAddSystemEvents_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex -1 means no event has been picked in the combo.
                if (cmbSystemEvent.SelectedIndex == -1)
                {
                    MessageBox.Show("Please select an event.", "Holiday Manager");
                    cmbSystemEvent.Focus();
                    return;
                }

                // Only the text box is checked here; the values written to the row come from the
                // LetterIDs, AllLetters and SmsIDs fields.
                if (chkGenerateLetter.Checked && String.IsNullOrEmpty(txtGenerateLetter.Text))
                {
                    MessageBox.Show("Please select a letter.", "Holiday Manager");
                    txtGenerateLetter.Focus();
                    return;
                }

                if (chkGenerateSMS.Checked && String.IsNullOrEmpty(txtGenerateSMS.Text))
                {
                    MessageBox.Show("Please select sms", "Holiday Manager");
                    txtGenerateSMS.Focus();
                    return;
                }

                // The reminder fields are required only when the reminder box is ticked; otherwise
                // their columns are written as "" below.
                if (chkAddReminder.Checked == true)
                {
                    if (txtTaskTittle.Text == "")
                    {
                        MessageBox.Show("Please Enter Task Tittle.", "Holiday Manager");
                        txtTaskTittle.Focus();
                        // The title box is enabled as well as focused, so the user can type into
                        // it even if it was disabled.
                        txtTaskTittle.Enabled = true;
                        return;
                    }
                    if (cmbAddReminder.SelectedIndex == -1)
                    {
                        MessageBox.Show("Please select number of days.", "Holiday Manager");
                        cmbAddReminder.Focus();
                        return;
                    }
                    if (cmbAssignTo.SelectedIndex == -1)
                    {
                        MessageBox.Show("Please select agent.", "Holiday Manager");
                        cmbAssignTo.Focus();
                        return;
                    }
                    if (cmbPriority.SelectedIndex == -1)
                    {
                        MessageBox.Show("Please select priority.", "Holiday Manager");
                        cmbPriority.Focus();
                        return;
                    }
                }
                // RowNo -1 selects the add path; any other value is the grid index of the row
                // being edited.
                if (RowNo == -1)
                {
                    // AddNew makes a new row and appends it to the list; IndexOf gives its
                    // position, which is used to find the matching grid row.
                    DataRowView added = (DataRowView)tblSystemEventsBindingSource.AddNew();

                    tblSystemEventsDataGridView.Enabled = true;
                    DataGridViewRow r = tblSystemEventsDataGridView.Rows[tblSystemEventsBindingSource.IndexOf(added)];
                    // Maps the display text to a stored EventTag. Each test is separate and the
                    // texts differ, so at most one matches. The entries from "New Booking -
                    // Provisional" on also set EventCategory to "Booking". The earlier ones leave
                    // it empty for the defaulting step below. Example: "New Owner" gives EventTag
                    // NEW_OWNER, and the category then defaults to "Booking".
                    if (cmbSystemEvent.Text == "New Owner")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "NEW_OWNER";
                    }
                    if (cmbSystemEvent.Text == "New Property")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "NEW_PROPERTY";
                    }
                    if (cmbSystemEvent.Text == "New Holidaymaker")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "NEW_HOLIDAYMAKER";
                    }
                    if (cmbSystemEvent.Text == "New Maintenance Company")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "NEW_MAINTENANCE_COMPANY";

                    }
                    if (cmbSystemEvent.Text == "New Appointment")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "NEW_APPOINTMENT";
                    }
                    if (cmbSystemEvent.Text == "Property Maintenance Task")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "PROPERTY_MAINTENANCE_TASK";
                    }
                    if (cmbSystemEvent.Text == "Property - Management Dates")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "PROPERTY_MANAGEMENT_DATES";
                    }

                    if (cmbSystemEvent.Text == "Change of Record Status")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "CHANGE_OF_RECORD_STATUS";
                    }
                    if (cmbSystemEvent.Text == "Change of Key Status")
                    {

                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "CHANGE_OF_KEY_STATUS";

                    }


                    if (cmbSystemEvent.Text == "Payment to Owner")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "PAYMENT_TO_OWNER";

                    }

                    if (cmbSystemEvent.Text == "Payment to Maintenance Company")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "PAYMENT_TO_MAINTENANCE_COMPANY";
                    }
                    if (cmbSystemEvent.Text == "Refund to Holidaymaker")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "REFUND_TO_HOLIDAYMAKER";
                    }

                    if (cmbSystemEvent.Text == "New Booking - Unavailable")
                    {

                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "NEW_BOOKING_UNAVAILABLE";

                    }
                    if (cmbSystemEvent.Text == "Cancellation - Booking")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventTag"].Value = "BOOKING_CANCELLATION_BOOKING";
                    }
                    if (cmbSystemEvent.Text == "New Booking - Provisional")
                    {

                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventCategory"].Value = "Booking";
                        r.Cells["EventTag"].Value = "NEW_BOOKING_PROVISIONAL_BOOKING";
                    }

                    if (cmbSystemEvent.Text == "New Booking - Deposit Received")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventCategory"].Value = "Booking";
                        r.Cells["EventTag"].Value = "NEW_BOOKING_DEPOSIT_RECEIVED_BOOKING";
                    }
                    if (cmbSystemEvent.Text == "New Booking - Full Paid")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventCategory"].Value = "Booking";
                        r.Cells["EventTag"].Value = "NEW_BOOKING_FULL_PAID_BOOKING";
                    }

                    if (cmbSystemEvent.Text == "New Booking Status - Deposit Paid")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventCategory"].Value = "Booking";
                        r.Cells["EventTag"].Value = "NEW_BOOKING_STATUS__DEPOSIT_PAID_BOOKING";
                    }
                    if (cmbSystemEvent.Text == "New Booking Status - Full Paid")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventCategory"].Value = "Booking";
                        r.Cells["EventTag"].Value = "NEW_BOOKING_STATUS_FULL_PAID_BOOKING";
                    }
                    if (cmbSystemEvent.Text == "Booking Amendment")
                    {
                        r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                        r.Cells["EventCategory"].Value = "Booking";
                        r.Cells["EventTag"].Value = "BOOKING_AMENDMENT_BOOKING";
                    }


                    // SystemEvent is written again for every text, including texts that matched
                    // none of the mappings above.
                    r.Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                    // Convert.ToString turns DBNull or null into "", so an empty category becomes
                    // "Booking" and an unmapped text gets the tag "OTHER_EVENT". Example: a text
                    // that matches no mapping is stored with EventTag OTHER_EVENT and
                    // EventCategory Booking.
                    if (Convert.ToString(r.Cells["EventCategory"].Value) == "")
                        r.Cells["EventCategory"].Value = ("Booking");
                    if (Convert.ToString(r.Cells["EventTag"].Value) == "")
                        r.Cells["EventTag"].Value = ("OTHER_EVENT");
                    // The letter and SMS columns take the field values only when their box is
                    // ticked, and "" otherwise; SmsID and SendSms both receive SmsIDs.
                    r.Cells["LetterID"].Value = chkGenerateLetter.Checked ? LetterIDs : "";
                    r.Cells["SendLetter"].Value = chkGenerateLetter.Checked ? AllLetters : "";
                    r.Cells["SmsID"].Value = chkGenerateSMS.Checked ? SmsIDs : "";
                    r.Cells["Reminder"].Value = chkAddReminder.Checked ? cmbAddReminder.Text.ToString() : "";
                    r.Cells["Priority"].Value = chkAddReminder.Checked ? cmbPriority.Text.ToString() : "";
                    // SelectedValue is read only when the reminder box is ticked, and in that case
                    // the check above has already made sure an agent is selected.
                    r.Cells["Assignedto"].Value = chkAddReminder.Checked ? cmbAssignTo.SelectedValue.ToString() : "";
                    // TaskTittle is written whether or not the reminder box is ticked.
                    r.Cells["TaskTittle"].Value = txtTaskTittle.Text;
                    r.Cells["SendSms"].Value = chkGenerateSMS.Checked ? SmsIDs : "";
                    // Both new and edited rules are stored switched on.
                    r.Cells["TurnOnOff"].Value = "True";
                    // Validate pushes any edit still pending in the focused control before the row
                    // is ended.
                    this.Validate();
                    added.EndEdit(); // the new row into the table, whichever row the list has current
                    // Update sends the insert to the database, and Fill reloads the table so the
                    // grid shows what was stored. If Update throws, the catch reports the rule as
                    // a duplicate.
                    this.tblSystemEventsTableAdapter.Update(dB.tblSystemEvents);
                    this.tblSystemEventsTableAdapter.Fill(dB.tblSystemEvents);
                }
                else
                {

                    // The edit path writes straight into grid row RowNo. EventTag and
                    // EventCategory are kept unless they are empty, so changing the event text
                    // here does not re-map the tag.
                    tblSystemEventsDataGridView.Rows[RowNo].Cells["SystemEvent"].Value = cmbSystemEvent.Text;
                    if (Convert.ToString(tblSystemEventsDataGridView.Rows[RowNo].Cells["EventCategory"].Value) == "")
                        tblSystemEventsDataGridView.Rows[RowNo].Cells["EventCategory"].Value = "Booking";
                    if (Convert.ToString(tblSystemEventsDataGridView.Rows[RowNo].Cells["EventTag"].Value) == "")
                        tblSystemEventsDataGridView.Rows[RowNo].Cells["EventTag"].Value = "OTHER_EVENT";
                    tblSystemEventsDataGridView.Rows[RowNo].Cells["TaskTittle"].Value = txtTaskTittle.Text;

                    tblSystemEventsDataGridView.Rows[RowNo].Cells["LetterID"].Value = chkGenerateLetter.Checked ? LetterIDs : "";
                    tblSystemEventsDataGridView.Rows[RowNo].Cells["SendLetter"].Value = chkGenerateLetter.Checked ? AllLetters : "";
                    tblSystemEventsDataGridView.Rows[RowNo].Cells["SmsID"].Value = chkGenerateSMS.Checked ? SmsIDs : "";
                    tblSystemEventsDataGridView.Rows[RowNo].Cells["Reminder"].Value = chkAddReminder.Checked ? cmbAddReminder.Text.ToString() : "";
                    tblSystemEventsDataGridView.Rows[RowNo].Cells["Priority"].Value = chkAddReminder.Checked ? cmbPriority.Text.ToString() : "";
                    tblSystemEventsDataGridView.Rows[RowNo].Cells["Assignedto"].Value = chkAddReminder.Checked ? cmbAssignTo.SelectedValue.ToString() : "";
                    tblSystemEventsDataGridView.Rows[RowNo].Cells["SendSms"].Value = chkGenerateSMS.Checked ? SmsIDs : "";
                    tblSystemEventsDataGridView.Rows[RowNo].Cells["TurnOnOff"].Value = "True";
                    // Commits the binding source's current item; the grid cells set above reach
                    // the underlying row through the binding.
                    tblSystemEventsBindingSource.EndEdit();
                    this.tblSystemEventsTableAdapter.Update(dB.tblSystemEvents);
                    this.tblSystemEventsTableAdapter.Fill(dB.tblSystemEvents);
                }
                // This reset runs only after a successful save; on an exception the inputs stay as
                // the user entered them.
                cmbAssignTo.SelectedIndex = -1;
                cmbPriority.SelectedIndex = -1;
                txtGenerateLetter.Text = "";
                txtGenerateSMS.Text = "";
                txtTaskTittle.Text = "";
                cmbAddReminder.SelectedIndex = -1;
                // The event combo is re-enabled and RowNo goes back to -1, so the next click adds
                // rather than edits.
                cmbSystemEvent.Enabled = true;
                cmbSystemEvent.SelectedIndex = -1;
                chkAddReminder.Checked = false;
                chkGenerateLetter.Checked = false;
                chkGenerateSMS.Checked = false;
                AllSms = "";
                AllLetters = "";
                LetterIDs = "";
                SmsIDs = "";
                RowNo = -1;
                IsDirty = true;
            }
            catch (Exception ex)
            {
                // In add mode, any exception is reported as a duplicate event and the grid's last
                // row is removed, so the unsaved row does not stay on screen. In edit mode a
                // generic message is shown. RowNo is not reset here, so the form stays in the same
                // mode.
                Log.Error(ex.ToString());
                if (RowNo == -1)
                {
                    MessageBox.Show("This system event already exists.", "Holiday Manager");
                    int i = tblSystemEventsDataGridView.Rows.Count - 1;

                    tblSystemEventsDataGridView.Rows.RemoveAt(i);
                }
                else
                {
                    Program.MBox("Error occurred.");
                }

            }

        }

        /// <summary>
        /// Opens FormEmail addressed to the text in txtEmailAddress with fixed test strings;
        /// ShowDialog blocks until that form closes.
        /// </summary>
        private void btnTestEmail_Click(object sender, EventArgs e)
        {

            FormEmail frm = new FormEmail(txtEmailAddress.Text, "", "Test Email", "DEMO TEST", "");
            frm.ShowDialog();

        }
        /// <summary>
        /// Ticking enables the invoice logo combo. Unticking first clears its selection and then
        /// disables it, so a disabled combo carries no logo for btnInvoice_Click to read. The
        /// layout handlers also trigger this handler when they change Checked.
        /// </summary>
        private void chkInvoice_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInvoice.Checked)
            {
                cmbInvLogo.Enabled = true;
            }
            else
            {
                cmbInvLogo.SelectedIndex = -1;
                cmbInvLogo.Enabled = false;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Same enable-or-clear rule for the invoice header logo, which the header/footer invoice
        /// preview reads.
        /// </summary>
        private void chkInvoiceHeader_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInvoiceHeader.Checked)
            {
                cmbInvHLogo.Enabled = true;
            }
            else
            {
                cmbInvHLogo.SelectedIndex = -1;
                cmbInvHLogo.Enabled = false;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Same rule for the invoice footer logo.
        /// </summary>
        private void chkInvoiceFooter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkInvoiceFooter.Checked)
            {
                cmbInvFLogo.Enabled = true;
            }
            else
            {
                cmbInvFLogo.SelectedIndex = -1;
                cmbInvFLogo.Enabled = false;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Same rule for the single statement logo used by the "Default" statement layout.
        /// </summary>
        private void chkStatement_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStatement.Checked)
            {
                cmbStateLogo.Enabled = true;
            }
            else
            {
                cmbStateLogo.SelectedIndex = -1;
                cmbStateLogo.Enabled = false;
            }
            IsDirty = true;
           
        }

        /// <summary>
        /// Previews the invoice. If the layout text is "Default", chkInvoice must be ticked and a
        /// logo chosen, and FormRptInvoice opens. Any other layout text takes the header/footer
        /// path and opens FormRptInvoiceHF. Every failed check shows the same message and returns.
        /// The report forms open non-modally.
        /// </summary>
        private void btnInvoice_Click(object sender, EventArgs e)
        {
            string strLogo = "";

            if (cmbInvLayout.Text == "Default")
            {
                if (chkInvoice.Checked==true)
                {
                    if (cmbInvLogo.Text != "")
                    {
                        // The logo's SelectedValue, not its display text, is passed on to the
                        // report form.
                        strLogo = cmbInvLogo.SelectedValue.ToString();
                        FormRptInvoice frm = new FormRptInvoice("", "", strLogo);
                        frm.Show();
                        return;
                    }
                    MessageBox.Show("Please select Logo .", "Holiday Manager.");
                    return;
                }
                MessageBox.Show("Please select Logo .", "Holiday Manager.");
                return;
            }
            else
            {
                if (chkInvoiceHeader.Checked || chkInvoiceFooter.Checked)
                {

                    // At least one of the two logo texts must be set; either one alone is
                    // accepted.
                    if (cmbInvHLogo.Text == "" && cmbInvFLogo.Text == "")
                    {
                        MessageBox.Show("Please select Logo .", "Holiday Manager.");
                        return;
                    }

                    string strHLogo = "";
                    string strFLogo = "";
                    // With no selection, SelectedValue is null and ToString throws. That exception
                    // is logged and the logo stays "". Example: header logo chosen and footer
                    // blank gives strHLogo set and strFLogo "".
                    try
                    {
                        strHLogo = cmbInvHLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex)
                    {
                        strHLogo = "";
                        Log.Error(ex.ToString());
                    }
                    // The footer logo is read the same way, independently of the header result.
                    try
                    {
                        strFLogo = cmbInvFLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex)
                    {
                        strFLogo = "";
                        Log.Error(ex.ToString());
                    }

                    FormRptInvoiceHF frm = new FormRptInvoiceHF("", "", strHLogo, strFLogo, "");
                    frm.Show();
                    return;

                }
                MessageBox.Show("Please select Logo .", "Holiday Manager.");
                return;

            }
        }

        /// <summary>
        /// Previews the receipt using the same rules as the invoice preview, with cmbRecLayout and
        /// chkReceive choosing between FormRptReceipt and FormRptReceiveHF.
        /// </summary>
        private void btnReceipt_Click(object sender, EventArgs e)
        {            
            string strLogo = "";

            if (cmbRecLayout.Text == "Default")
            {
                if (chkReceive.Checked==true)
                {
                    if (cmbRecLogo.Text != "")
                    {                        
                        strLogo = cmbRecLogo.SelectedValue.ToString();
                        FormRptReceipt frm = new FormRptReceipt("", "", strLogo);
                        frm.Show();
                        return;
                    }
                    MessageBox.Show("Please select Logo .", "Holiday Manager.");
                    return;
                }
                MessageBox.Show("Please select Logo .", "Holiday Manager.");
                return;
            }
            else
            {
                // Header/footer path: needs at least one of the two boxes ticked and at least one
                // logo text set.
                if (chkReceiveHeader.Checked || chkReceiveFooter.Checked)
                {

                    if (cmbRecHLogo.Text == "" && cmbRecFLogo.Text == "")
                    {
                        MessageBox.Show("Please select Logo .", "Holiday Manager.");
                        return;
                    }

                    string strHLogo = "";
                    string strFLogo = "";
                    // A null SelectedValue throws here; it is logged and the logo is left as "".
                    try
                    {
                        strHLogo = cmbRecHLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex)
                    {
                        strHLogo = "";
                        Log.Error(ex.ToString());
                    }
                    try
                    {
                        strFLogo = cmbRecFLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex)
                    {
                        strFLogo = "";
                        Log.Error(ex.ToString());
                    }

                    FormRptReceiveHF frm = new FormRptReceiveHF("", "", strHLogo, strFLogo, "");
                    frm.Show();
                    return;

                }
                MessageBox.Show("Please select Logo .", "Holiday Manager.");
                return;

            }


        }

        /// <summary>
        /// Previews the statement using the same rules as the invoice preview, choosing between
        /// FormReportPayment and FormRptPaymentHF.
        /// </summary>
        private void btnStatement_Click(object sender, EventArgs e)
        {
            string strLogo = "";
           
            if (cmbStateLayout.Text == "Default")
            {
                if (chkStatement.Checked==true)
                {
                    if (cmbStateLogo.Text != "")
                    {                        
                        strLogo = cmbStateLogo.SelectedValue.ToString();
                        FormReportPayment frm = new FormReportPayment("", "", strLogo);
                        frm.Show();
                        return;
                    }
                    MessageBox.Show("Please select Logo .", "Holiday Manager.");
                    return;
                }
                MessageBox.Show("Please select Logo .", "Holiday Manager.");
                return;
            }
            else
            {
                // Header/footer path for statements: either box ticked, with at least one logo
                // text set.
                if (chkStatementHeader.Checked || chkStatementFooter.Checked)
                {

                    if (cmbStateHLogo.Text == "" && cmbStateFLogo.Text == "")
                    {
                        MessageBox.Show("Please select Logo .", "Holiday Manager.");
                        return;
                    }

                    string strHLogo = "";
                    string strFLogo = "";
                    // A missing selection is logged and passed on as an empty logo.
                    try
                    {
                        strHLogo = cmbStateHLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex)
                    {
                        strHLogo = "";
                        Log.Error(ex.ToString());
                    }
                    try
                    {
                        strFLogo = cmbStateFLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex)
                    {
                        strFLogo = "";
                        Log.Error(ex.ToString());
                    }

                    FormRptPaymentHF frm = new FormRptPaymentHF("", "", strHLogo, strFLogo, "");
                    frm.Show();
                    return;

                }
                MessageBox.Show("Please select Logo .", "Holiday Manager.");
                return;

            }

        }

        /// <summary>
        /// Index 0 enables the single-logo checkbox and unticks and disables header and footer.
        /// Unticking fires their CheckedChanged, which clears their combos and sets IsDirty. Any
        /// other index, including -1, disables and clears the single-logo path instead.
        /// btnInvoice_Click checks the text "Default" rather than index 0, so both pick the same
        /// mode only while "Default" is the first item.
        /// </summary>
        private void cmbInvLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbInvLayout.SelectedIndex == 0)
            {
                chkInvoice.Enabled = true;
                chkInvoiceHeader.Checked = false;
                chkInvoiceHeader.Enabled = false;
                // The header and footer logo selections are also cleared directly, which covers a
                // combo whose checkbox was already unticked.
                cmbInvHLogo.SelectedIndex = -1;
                chkInvoiceFooter.Enabled = false;
                cmbInvFLogo.SelectedIndex = -1;
                chkInvoiceFooter.Checked = false;


            }
            else
            {
                // Clearing the single logo and unticking chkInvoice leaves the "Default" preview
                // path unable to pass its checks until the layout is switched back.
                chkInvoice.Enabled = false;
                cmbInvLogo.SelectedIndex = -1;
                chkInvoice.Checked = false;
                chkInvoiceHeader.Enabled = true;
                chkInvoiceFooter.Enabled = true;

            }
        }

        /// <summary>
        /// Ticking enables the receipt logo combo; unticking clears its selection and then disables
        /// it.
        /// </summary>
        private void chkReceive_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReceive.Checked)
            {
                cmbRecLogo.Enabled = true;
            }
            else
            {
                cmbRecLogo.SelectedIndex = -1;
                cmbRecLogo.Enabled = false;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Same rule for the receipt header logo.
        /// </summary>
        private void chkReceiveHeader_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReceiveHeader.Checked)
            {
                cmbRecHLogo.Enabled = true;
            }
            else
            {
                cmbRecHLogo.SelectedIndex = -1;
                cmbRecHLogo.Enabled = false;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Same rule for the receipt footer logo.
        /// </summary>
        private void chkReceiveFooter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReceiveFooter.Checked)
            {
                cmbRecFLogo.Enabled = true;
            }
            else
            {
                cmbRecFLogo.SelectedIndex = -1;
                cmbRecFLogo.Enabled = false;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Same rule for the statement header logo.
        /// </summary>
        private void chkStatementHeader_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStatementHeader.Checked)
            {
                cmbStateHLogo.Enabled = true;
            }
            else
            {
                cmbStateHLogo.SelectedIndex = -1;
                cmbStateHLogo.Enabled = false;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Same rule for the statement footer logo.
        /// </summary>
        private void chkStatementFooter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkStatementFooter.Checked)
            {
                cmbStateFLogo.Enabled = true;
            }
            else
            {
                cmbStateFLogo.SelectedIndex = -1;
                cmbStateFLogo.Enabled = false;
            }
            IsDirty = true;
            
        }

        /// <summary>
        /// Receipt counterpart of the invoice layout switch. It reads cmbRecLayout's index and
        /// toggles chkReceive against the receipt header and footer checkboxes.
        /// </summary>
        private void cmbReceiLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRecLayout.SelectedIndex == 0)
            {
                chkReceive.Enabled = true;
                chkReceiveHeader.Checked = false;
                chkReceiveHeader.Enabled = false;
                cmbRecHLogo.SelectedIndex = -1;
                chkReceiveFooter.Enabled = false;
                cmbRecFLogo.SelectedIndex = -1;
                chkReceiveFooter.Checked = false;

            }
            else
            {
                chkReceive.Enabled = false;
                cmbRecLogo.SelectedIndex = -1;
                chkReceive.Checked = false;
                chkReceiveHeader.Enabled = true;
                chkReceiveFooter.Enabled = true;

            }
        }

        /// <summary>
        /// Statement counterpart of the invoice layout switch. Index 0 keeps only chkStatement
        /// usable; any other index keeps only the header and footer boxes usable.
        /// </summary>
        private void cmbStateLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbStateLayout.SelectedIndex == 0)
            {
                chkStatement.Enabled = true;
                chkStatementHeader.Checked = false;
                chkStatementHeader.Enabled = false;
                cmbStateHLogo.SelectedIndex = -1;
                chkStatementFooter.Enabled = false;
                cmbStateFLogo.SelectedIndex = -1;
                chkStatementFooter.Checked = false;


            }
            else
            {
                chkStatement.Enabled = false;
                cmbStateLogo.SelectedIndex = -1;
                chkStatement.Checked = false;
                chkStatementHeader.Enabled = true;
                chkStatementFooter.Enabled = true;

            }
        }

        /// <summary>
        /// Adds a booking extra to tblExtraSystemSettings after checking the name, description,
        /// provider option and amount fields. The new row gets a fresh Guid and audit values, and
        /// the inputs are then reset. Only the in-memory table receives the row here, since no
        /// table adapter is called, and IsDirty is set.
        /// </summary>
        private void btnAddExtra_Click(object sender, EventArgs e)
        {
            try
            {

                // The duplicate lookup runs before the empty-name check, so an empty name matching
                // an existing empty ExtraName gets the duplicate message.
                if (tblExtraSystemSettingsBindingSource.Find("ExtraName", txtExtraName.Text) > -1)
                {
                    MessageBox.Show("You have entered same extra name,please enter different extra name.", "Holiday Manager");
                    txtExtraName.Focus();
                    return;
                }
                else if (txtExtraName.Text == "")
                {
                    MessageBox.Show("Please Select Extra Name", "Holiday Manager");
                    txtExtraName.Focus();
                    return;
                }
                else if (txtDescription.Text == "")
                {
                    MessageBox.Show("Please Enter Description", "Holiday Manager");
                    txtDescription.Focus();
                    return;
                }
                else if (txtSetAmount.Text == "")
                {
                    MessageBox.Show("Please Enter Amount", "Holiday Manager");
                    txtSetAmount.Focus();
                    return;
                }
                else
                {
                    // One of the five provider options must be chosen; each one is stored in its
                    // own Y/N column below.
                    if (rdbOwnerCommission.Checked == false &&
                        rdbOwnerNoCommission.Checked == false &&
                        rdbHMakerDeposite.Checked == false &&
                        rdbAgent.Checked == false &&
                        rdbMaintenanceProvider.Checked == false)
                    {
                        MessageBox.Show("Please select an provider option");
                        return;
                    }


                    // Counts the nonzero amount fields, and exactly one must remain. Blank text
                    // counts as zero, and non-numeric text makes Convert.ToDecimal throw, which
                    // the outer catch reports. Example: set amount 25.00 with the others at 0.00
                    // gives a count of 1 and is accepted. Set amount 25 with per-night 10 gives 2,
                    // and all zeros gives 0; both are rejected.
                    int count = 0;
                    if (txtSetAmount.Text.Trim() != "" && Convert.ToDecimal(txtSetAmount.Text) != 0)
                    {
                        count = count + 1;
                    }
                    if (txtPerNight.Text.Trim() != "" && Convert.ToDecimal(txtPerNight.Text) != 0)
                    {
                        count = count + 1;
                    }
                    if (txtPerWeek.Text.Trim() != "" && Convert.ToDecimal(txtPerWeek.Text) != 0)
                    {
                        count = count + 1;
                    }
                    if (txtPerHolyCost.Text.Trim() != "" && Convert.ToDecimal(txtPerHolyCost.Text) != 0)
                    {
                        count = count + 1;
                    }
                    if (count != 1)
                    {
                        MessageBox.Show("Please enter amount in a single type of amount.", "Holiday Manager");
                        return;
                    }
                    // The new row is located in the grid by its index in the binding source, and
                    // its first column gets a fresh Guid.
                    DataRowView added = (DataRowView)tblExtraSystemSettingsBindingSource.AddNew();
                    DataGridViewRow r = tblExtraSystemSettingsDataGridView.Rows[tblExtraSystemSettingsBindingSource.IndexOf(added)];
                    r.Cells[0].Value = Guid.NewGuid();
                    r.Cells["ExtraName"].Value = txtExtraName.Text;
                    r.Cells["ExtraDesc"].Value = txtDescription.Text;
                    // Blank fee fields are stored as "0", so every fee column gets a value.
                    if (txtSetAmount.Text == "")
                        r.Cells["SetAmountFee"].Value = "0";
                    else
                        r.Cells["SetAmountFee"].Value = txtSetAmount.Text;
                    if (txtPerNight.Text == "")
                        r.Cells["PerNightFee"].Value = "0";
                    else
                        r.Cells["PerNightFee"].Value = txtPerNight.Text;
                    if (txtPerWeek.Text == "")
                        r.Cells["PerWeekFee"].Value = "0";
                    else
                        r.Cells["PerWeekFee"].Value = txtPerWeek.Text;
                    if (txtPerHolyCost.Text == "")
                        r.Cells["PercentOfHolidayFee"].Value = "0";
                    else
                        r.Cells["PercentOfHolidayFee"].Value = txtPerHolyCost.Text;


                    // Checkboxes and provider options are stored as "Y"/"N" strings, one column
                    // each.
                    if (chkVAT.Checked == true)
                        r.Cells["VAT"].Value = "Y";
                    else
                        r.Cells["VAT"].Value = "N";
                    if (chkDefault.Checked == true)
                        r.Cells["IsDefault"].Value = "Y";
                    else
                        r.Cells["IsDefault"].Value = "N";

                    if (chkExcludeSurcharge.Checked == true)
                        r.Cells["IsSurcharge"].Value = "Y";
                    else
                        r.Cells["IsSurcharge"].Value = "N";

                    if (chkHolidayCost.Checked == true)
                        r.Cells["IsHolidayCost"].Value = "Y";
                    else
                        r.Cells["IsHolidayCost"].Value = "N";

                    if (rdbOwnerCommission.Checked == true)
                        r.Cells["IsMoneyToOwnerComm"].Value = "Y";
                    else
                        r.Cells["IsMoneyToOwnerComm"].Value = "N";

                    if (rdbOwnerNoCommission.Checked == true)
                        r.Cells["IsMoneyToOwnerNoComm"].Value = "Y";
                    else
                        r.Cells["IsMoneyToOwnerNoComm"].Value = "N";

                    if (rdbAgent.Checked == true)
                        r.Cells["IsMoneyToAgent"].Value = "Y";
                    else
                        r.Cells["IsMoneyToAgent"].Value = "N";

                    if (rdbHMakerDeposite.Checked == true)
                        r.Cells["IsMoneyToHMakerDep"].Value = "Y";
                    else
                        r.Cells["IsMoneyToHMakerDep"].Value = "N";

                    r.Cells["MoneyNotes"].Value = txtNotes.Text;

                    if (rdbMaintenanceProvider.Checked == true)
                        r.Cells["IsMoneyToMainProv"].Value = "Y";
                    else
                        r.Cells["IsMoneyToMainProv"].Value = "N";

                   r.Cells["MainProviderRefNo"].Value = txtMainProvRefNo.Text;


                    // Audit columns take the current Program.UserID and the local time.
                    r.Cells["CreatedBydataGridView"].Value = Program.UserID;
                    r.Cells["CreatedDatedataGridView"].Value = System.DateTime.Now;


                    // The inputs are reset after their values have been copied into the cells. The
                    // amount boxes go back to "0.00", which the count check treats as zero.
                    txtExtraName.Text = "";
                    txtDescription.Text = "";
                    txtSetAmount.Text = "0.00";
                    txtPerNight.Text = "0.00";
                    txtPerWeek.Text = "0.00";
                    txtPerHolyCost.Text = "0.00";
                    chkVAT.Checked = false;
                    chkDefault.Checked = false;
                    chkExcludeSurcharge.Checked = false;
                    chkHolidayCost.Checked = false;
                    rdbOwnerCommission.Checked = false;
                    rdbOwnerNoCommission.Checked = false;
                    rdbAgent.Checked = false;
                    rdbHMakerDeposite.Checked = false;
                    rdbMaintenanceProvider.Checked = false;
                    txtNotes.Text = "";
                    txtCompanyName.Text = "";
                    added.EndEdit(); // the new extra into the table, whichever row the list has current
                    tblExtraSystemSettingsBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                    IsDirty = true;

                }
            }
            catch (Exception ex)
            {
                // Any failure, including amount text that cannot be converted, is logged and shown
                // as a generic error.
                Log.Error(ex.ToString());
                Program.MBox("Error occurred.");
            }

        }

        /// <summary>
        /// Adds a new event name to tblEventTypes with category "Booking" and saves it to the
        /// database at once through Update. It then clears the letter, SMS and reminder inputs
        /// shared with btnAddSystemEvents_Click. RowNo and the event combo are left as they were.
        /// </summary>
        private void btnNameSystemEvent_Click(object sender, EventArgs e)
        {
            try
            {
                // A name already present in the list is rejected, and the text box is cleared.
                if (tblEventTypesBindingSource.Find("EventName", txtSystemEvent.Text) > -1)
                {
                    MessageBox.Show("This event name already exists.", "Holiday Manager");
                    txtSystemEvent.Text = "";
                    return;
                }
                if (txtSystemEvent.Text == "")
                {
                    MessageBox.Show("Please enter system event.", "Holiday Manager");
                    txtSystemEvent.Focus();
                    return;
                }
                if (txtSystemEvent.Text != String.Empty)
                {
                    // Values go directly into the DataRow rather than through grid cells.
                    System.Data.DataRowView drNewRow = (System.Data.DataRowView)tblEventTypesBindingSource.AddNew();
                    drNewRow.Row["EventName"] = txtSystemEvent.Text;
                    drNewRow.Row["EventCategory"] = "Booking";
                    drNewRow.Row["Createdby"] = Program.UserID;
                    drNewRow.Row["CreatedDate"] = System.DateTime.Now;
                    drNewRow.EndEdit(); // the new row into the table, whichever row the list has current
                }
                this.tblEventTypesBindingSource.EndEdit();
                // Update inserts the new row into the database; the table is not reloaded
                // afterwards.
                this.tblEventTypesTableAdapter.Update(dB.tblEventTypes);
                txtSystemEvent.Text = "";
                cmbAssignTo.SelectedIndex = -1;
                cmbPriority.SelectedIndex = -1;
                txtGenerateLetter.Text = "";
                txtGenerateSMS.Text = "";
                txtTaskTittle.Text = "";
                cmbAddReminder.SelectedIndex = -1;
                chkAddReminder.Checked = false;
                chkGenerateLetter.Checked = false;
                chkGenerateSMS.Checked = false;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                Program.MBox("Error occurred.");
            }
        }

        /// <summary>
        /// Handling DataError replaces the grid's default error dialog. The same "blank" message is
        /// shown whatever data error the titles grid reports.
        /// </summary>
        private void tblEnumTitlesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Titles can not be blank.", "Holiday Manager");
        }

        /// <summary>
        /// Handles data errors in the property types grid with a fixed message.
        /// </summary>
        private void tblEnumPropertyTypesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Property Types can not be blank.", "Holiday Manager");
        }

        /// <summary>
        /// Handles data errors in the heating types grid with a fixed message.
        /// </summary>
        private void tblEnumHeatingTypesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Heating Types can not be blank.", "Holiday Manager");
        }

        /// <summary>
        /// Handles data errors in the enquiry sources grid with a fixed message.
        /// </summary>
        private void tblEnumEnquirySourcesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Enquiry Sources can not be blank.", "Holiday Manager");
        }

        /// <summary>
        /// Handles data errors in the card types grid with a fixed message.
        /// </summary>
        private void tblEnumCardTypesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Card Types can not be blank.", "Holiday Manager");
        }

        /// <summary>
        /// Handles data errors in the discount codes grid with a fixed message.
        /// </summary>
        private void tblDiscountCodesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Discount Codes can not be blank.", "Holiday Manager");
        }




    }
}

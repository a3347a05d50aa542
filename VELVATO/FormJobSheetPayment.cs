/*
 * Records one payment against a job sheet through a single new transaction row whose columns are
 * bound to the form's controls. The user picks a job in a search dialog, which fills the
 * receivable, already-paid and due figures, then enters an amount and, depending on the payment
 * method, card or cheque details. Save runs its checks in a fixed order, copies the control values
 * into the row, stamps a yearly reference number and audit fields, and writes the row through the
 * table adapter; on success it empties the table and starts a fresh row. Flags shared by the
 * handlers track unsaved edits and whether each card-date prompt has already been shown, and
 * closing the form reads the dirty flag and may call Save.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using log4net;
namespace VELVATO
{
    public partial class FormJobSheetPayment : Form
    {
        /// <summary>
        /// Shared by all instances; exceptions caught in load, save and numeric parsing are logged
        /// here as their full text.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// IsDirty is set by the bound controls' change events and read on closing. The DateChanged
        /// flags record a card-date edit that passed its range check. The Asked flags make each
        /// "date not changed" prompt appear at most once until a successful save resets them.
        /// </summary>
        private bool IsDirty,IsDateFromChanged, IsDateToChanged, IsAskedFrom, IsAskedTo;
        public FormJobSheetPayment()
        {
            InitializeComponent();
            // The row exists before Load runs, so the bound controls already have a row to write
            // to when Load sets their text.
            tblTransactionsBindingSource.AddNew();            
        }
        private void FormJobSheetPayment_Load(object sender, EventArgs e)
        {
            try
            {
                // The card-type table must be filled before the combo can show Description and map
                // the choice to ID.
                tblEnumCardTypesTableAdapter.Fill(dB.tblEnumCardTypes);
                // Only a placeholder; Save overwrites RefNo with the generated number.
                refNoTextBox.Text = "Auto";
                amountTextBox.Text = "0.00";
                // Index 0 is Cash; the selection change fires
                // cmbPaymentMethod_SelectedIndexChanged, which hides both detail groups.
                cmbPaymentMethod.SelectedIndex = 0;

                // The assignments above raise TextChanged and therefore ValueChanged, so the flag
                // is cleared last to leave a freshly opened form clean.
                IsDirty = false;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }
        private void btnSelectJobSheetRefNo_Click(object sender, EventArgs e)
        {
            // An empty result leaves every field as it was.
            var job = FormSearchJobSheet.SelectOne();
            if (job.Count > 0)
            {
                jobRefNoTextBox.Text = job["JobTaskID"];
                mainProviderRefNoTextBox.Text = job["MainRefNo"];
                txtMaintenanceProviderName.Text = job["CompanyName"];
                txtPropertyRefNo.Text = job["PropertyRefNo"];
                // Looks the name up by the property reference written on the line above, so the
                // order of these two lines matters.
                txtPropertyName.Text = new DBProcTableAdapters.QueriesTableAdapter().GetPropertyNameJobSheet(txtPropertyRefNo.Text).ToString();
                decimal TotalReceivable = Convert.ToDecimal(job["NetAmount"]);
                // Loads every transaction and sums Amount over job-sheet payments for the job
                // reference just set. Example: NetAmount 500 and earlier payments of 120 and 80
                // give paid 200.00 and due 300.00.
                decimal PaidAmount = new DBTableAdapters.tblTransactionsTableAdapter().GetData().Select("PaymentType='JOBSHEET_PAYMENT' AND JobRefNo='" + jobRefNoTextBox.Text + "'").Sum(r => Convert.ToDecimal(r["Amount"]));
                txtTotalReceivable.Text = TotalReceivable.ToString("0.00");
                txtPaidAmount.Text = PaidAmount.ToString("0.00");
                txtDue.Text = (TotalReceivable - PaidAmount).ToString("0.00");
            }
        }
        /// <summary>
        /// Each check shows a message, focuses the control concerned and returns without saving, so
        /// only the first failing check is reported per click. IsDirty stays set on any early
        /// return, which FormJobSheetPayment_FormClosing relies on.
        /// </summary>
        private void Save()
        {
            try
            {
                if (jobRefNoTextBox.Text == "")
                {
                    MessageBox.Show("Please Select Job.", "Holiday Manager");
                    btnSelectJobSheetRefNo.Focus();
                    return;
                }
                // Only the receivable passes through Program.IsNumeric; the paid and current
                // amounts are converted directly, and text that does not convert throws and lands
                // in the catch below.
                if (!Program.IsNumeric(txtTotalReceivable.Text))
                {
                    MessageBox.Show("please enter numeric value.", "Holiday Manager");
                    txtTotalReceivable.Focus();
                    return;
                }
                double TotalReceivable = Convert.ToDouble(txtTotalReceivable.Text);
                double TotalPaid = Convert.ToDouble(txtPaidAmount.Text);
                double CurrentPayment = Convert.ToDouble(amountTextBox.Text);

                if (CurrentPayment == 0)
                {
                    MessageBox.Show("You have entered zero amount.Please put valid amount.", "Holiday Manager");
                    amountTextBox.Focus();
                    return;
                }
                if (CurrentPayment < 0)
                {
                    MessageBox.Show("You have entered negative amount.Please put valid amount.", "Holiday Manager");
                    amountTextBox.Focus();
                    return;
                }
                // A payment may equal the due but not exceed it: with receivable 500 and paid 200,
                // 300 passes and 300.01 is refused.
                if (TotalReceivable - TotalPaid < CurrentPayment)
                {
                    MessageBox.Show("You are trying to put more than due.Please put valid amount.", "Holiday Manager");
                    amountTextBox.Focus();
                    return;
                }
                // The indexes follow the Items order Cash, Card, Cheque, so 1 is Card and 2 is
                // Cheque.
                if (cmbPaymentMethod.SelectedIndex == 1)
                {
                    if (nameOnCardTextBox.Text == string.Empty)
                    {
                        MessageBox.Show("Please enter name on card.", "Holiday Manager");
                        nameOnCardTextBox.Focus();
                        return;
                    }
                    if (cardAuthorizationNoTextBox.Text == string.Empty)
                    {
                        MessageBox.Show("Please enter name card authorization no.", "Holiday Manager");
                        cardAuthorizationNoTextBox.Focus();
                        return;
                    }
                    if (cardNoTextBox.Text == string.Empty)
                    {
                        MessageBox.Show("Please enter card no.", "Holiday Manager");
                        cardNoTextBox.Focus();
                        return;
                    }
                    if (cardTypeComboBox.Text == string.Empty)
                    {
                        MessageBox.Show("Please enter card type.", "Holiday Manager");
                        cardTypeComboBox.Focus();
                        return;
                    }
                    // Answering No stops this save, but the flag is already set, so the next click
                    // skips the question and continues.
                    if (!IsAskedFrom && !IsDateFromChanged)
                    {
                        IsAskedFrom = true;
                        if (MessageBox.Show("You have not changed the date of card valid from. Do you want to proceed?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    if (!IsAskedTo && !IsDateToChanged)
                    {
                        IsAskedTo = true;
                        if (MessageBox.Show("You have not changed the date of card valid to. Do you want to proceed?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // Valid-to must be checked; an unchecked valid-from skips the ordering test
                    // below.
                    if (!cardValidToDateTimePicker.Checked)
                    {
                        MessageBox.Show("Date to is not checked.Please check it.", "Holiday Manager");
                        cardValidToDateTimePicker.Focus();
                        return;
                    }
                    // Valid-from must fall strictly before valid-to; equal dates are refused.
                    if (cardValidFromDateTimePicker.Checked && cardValidToDateTimePicker.Checked)
                    {
                        if (cardValidFromDateTimePicker.Value >= cardValidToDateTimePicker.Value)
                        {
                            MessageBox.Show("Date of card valid from must be less than date of card valid to.", "Holiday Manager");
                            cardValidFromDateTimePicker.Focus();
                            return;
                        }
                        if (cardValidToDateTimePicker.Value <= cardValidFromDateTimePicker.Value)
                        {
                            MessageBox.Show("Date of card valid to must be more than date of card valid from.", "Holiday Manager");
                            cardValidToDateTimePicker.Focus();
                            return;
                        }
                    }
                    if (cardIssueNoTextBox.Text == string.Empty)
                    {
                        MessageBox.Show("Please enter card issue no.", "Holiday Manager");
                        cardIssueNoTextBox.Focus();
                        return;
                    }
                    if (issuingBankTextBox.Text == string.Empty)
                    {
                        MessageBox.Show("Please enter the name of issueing Bank.", "Holiday Manager");
                        issuingBankTextBox.Focus();
                        return;
                    }
                }
                if (cmbPaymentMethod.SelectedIndex == 2)
                {
                    if (chequeNumberTextBox.Text == string.Empty)
                    {
                        MessageBox.Show("Please enter cheque no.", "Holiday Manager");
                        chequeNumberTextBox.Focus();
                        return;
                    }
                    if (chequeAccountCodeTextBox.Text == string.Empty)
                    {
                        MessageBox.Show("Please enter account code.", "Holiday Manager");
                        chequeAccountCodeTextBox.Focus();
                        return;
                    }
                    if (chequeBankTextBox.Text == string.Empty)
                    {
                        MessageBox.Show("Please enter bank name.", "Holiday Manager");
                        chequeBankTextBox.Focus();
                        return;
                    }
                }

                // Commits the focused control's pending edit, which matters for the amount, bound
                // with OnValidation.
                this.Validate();
                foreach (Binding b in BindingContext[tblTransactionsBindingSource].Bindings) try { b.WriteValue(); } catch (ArgumentException) { } // as .NET's EndEdit does (Mono's takes no values from the controls); one that does not parse stays, as with .NET's formatting
                // A row created by AddNew joins dB.tblTransactions only once the edit is ended,
                // which is what makes Rows[0] below refer to it.
                tblTransactionsBindingSource.EndEdit();
                string prefix = "P" + DateTime.Now.ToString("yyyy") + "/";
                string nextNo = new DBProcTableAdapters.QueriesTableAdapter().GetNextTransactionID(prefix).ToString();
                // With a four-digit year YYYY and a next number of 7, refno is PYYYY/0007; PadLeft
                // never truncates, so numbers past 9999 keep all their digits.
                string refno = prefix + nextNo.PadLeft(4, '0');

                // A checked picker's value is written straight into the row; an unchecked one
                // leaves whatever the binding wrote.
                if (cmbPaymentMethod.Text == "Card")
                {
                    if (cardValidFromDateTimePicker.Checked)
                    {
                        dB.tblTransactions.Rows[0]["CardValidFrom"] = cardValidFromDateTimePicker.Value;
                    }
                    if (cardValidToDateTimePicker.Checked)
                    {
                        dB.tblTransactions.Rows[0]["CardValidTo"] = cardValidToDateTimePicker.Value;
                    }
                }
                dB.tblTransactions.Rows[0]["RefNo"] = refno;
                dB.tblTransactions.Rows[0]["CreatedDate"] = DateTime.Now;
                dB.tblTransactions.Rows[0]["CreatedBy"] = Program.UserID;
                dB.tblTransactions.Rows[0]["PaymentType"] = "JOBSHEET_PAYMENT";

                // Update returns the number of rows written; zero skips the reset, keeps the
                // entered values and shows no message.
                if (tblTransactionsTableAdapter.Update(dB.tblTransactions) > 0)
                {
                    decimal PaidAmount = Convert.ToDecimal(txtPaidAmount.Text);
                    decimal CurPayment = Convert.ToDecimal(amountTextBox.Text);
                    decimal TotPayment = PaidAmount + CurPayment;

                    txtPaidAmount.Text = TotPayment.ToString("0.00");
                    Program.MBox("Saved Successfully.");
                    // Clear previous items
                    amountTextBox.Text = "";
                    txtTotalReceivable.Text = "";
                    txtPaidAmount.Text = "";
                    txtPropertyRefNo.Text = "";
                    txtPropertyName.Text = "";
                    txtMaintenanceProviderName.Text = "";
                    txtDue.Text = "";
                    // Emptying the table lets the next AddNew row become Rows[0] again.
                    dB.tblTransactions.Rows.Clear();
                    // add new
                    tblTransactionsBindingSource.AddNew();
                    // These assignments can fire the date handlers while Card is still selected
                    // and set the date flags, which is why the flags are reset afterwards.
                    cardValidFromDateTimePicker.Checked = true;
                    cardValidToDateTimePicker.Checked = true;
                    cardValidToDateTimePicker.Value = DateTime.Now;
                    cardValidFromDateTimePicker.Value = DateTime.Now;

                    refNoTextBox.Text = "Auto";
                    amountTextBox.Text = "0.00";
                    cmbPaymentMethod.SelectedIndex = 0;

                    // Cleared only after every programmatic change above, so the new blank row
                    // starts clean.
                    IsDirty = false;
                    IsDateFromChanged = false;
                    IsDateToChanged = false;
                    IsAskedFrom = false;
                    IsAskedTo = false;

                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred while saving.", "Holiday Manager");
            }
        }
        private void btnCancle_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Shared by the bound text boxes and the card-type combo to mark the form as edited.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }
        /// <summary>
        /// Acts only while Card is selected. A future date shows a warning and returns without
        /// setting the flag, so the picker keeps that value and Save still asks about an unchanged
        /// date.
        /// </summary>
        private void DateValueFromChanged(object sender, EventArgs e)
        {
            if (cmbPaymentMethod.Text == "Card")
            {
                if (cardValidFromDateTimePicker.Value > DateTime.Now)
                {
                    MessageBox.Show("You have entered the date (card valid from) more than today.", "Holiday Manager");
                    return;
                }
                IsDateFromChanged = true;
                IsDirty = true;
            }
        }
        private void DateValueToChanged(object sender, EventArgs e)
        {
            if (cmbPaymentMethod.Text == "Card")
            {
                // The one-day allowance lets a date of today pass even when its time part is
                // earlier than the current time.
                if (cardValidToDateTimePicker.Value.AddDays(1) < DateTime.Now)
                {
                    MessageBox.Show("You have entered the date (card valid to) less than today.", "Holiday Manager");
                    return;
                }
                IsDateToChanged = true;
                IsDirty = true;
            }
        }
        /// <summary>
        /// Three separate tests; an index of -1 matches none and leaves both groups as they were.
        /// </summary>
        private void cmbPaymentMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbPaymentMethod.SelectedIndex == 0)
            {
                gbChequeDetails.Visible = false;
                gbCardDetails.Visible = false;
            }
            if (cmbPaymentMethod.SelectedIndex == 1)
            {
                gbCardDetails.Visible = true;
                gbChequeDetails.Visible = false;
            }
            if (cmbPaymentMethod.SelectedIndex == 2)
            {
                gbChequeDetails.Visible = true;
                gbCardDetails.Visible = false;
            }
        }
        /// <summary>
        /// Yes runs Save and keeps the form open if IsDirty is still set, because a check failed,
        /// an error was caught or no row was written. No closes without saving; Cancel keeps the
        /// form open.
        /// </summary>
        private void FormJobSheetPayment_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                DialogResult dialogResult = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    Save();
                    e.Cancel = IsDirty;
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Parses with Convert.ToSingle under the current culture; a null string converts to 0 and
        /// counts as numeric, while a parse failure is logged and returns false.
        /// </summary>
        private bool isNumeric(string str)
        {
            try
            {
                float d = Convert.ToSingle(str);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// Non-numeric text is replaced by 0.00 and focus returns to the field.
        /// </summary>
        private void amountTextBox_Leave(object sender, EventArgs e)
        {
            if (!isNumeric(amountTextBox.Text))
            {
                MessageBox.Show("Please put numeric value in the amount field.", "Holiday Manager");
                amountTextBox.Text = "0.00";
                amountTextBox.Focus();
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The same path as answering Yes on closing.
            Save();
        }
    }
}

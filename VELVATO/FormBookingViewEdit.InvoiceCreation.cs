/*
 * Builds or refreshes the invoices for the booking shown on the form, working on in-memory copies
 * of the invoice, invoice-detail and booking-detail tables that are saved back through their table
 * adapters. It first reads any 'Rent Adjustment' line into the shared field selPrice and a local
 * VAT figure. It then compares the two due dates and the balance amount to pick a path: some cases
 * hand off to CreateDepositInvoice or CreateOneInvoice and return at once. On the two-invoice path
 * it writes the deposit header and its lines (rent, ticked extras from the summary grid, card
 * surcharge), saves them and calls Register_Invoice, then does the same for the balance invoice
 * with the unticked extras. Finally it stores both invoice numbers on the booking row and sets
 * IsEdit. Form fields such as PerHoliCost, PerFixAmount, VATRate, IsApplyVat, DInvoiceNo and
 * BInvoiceNo are shared with the rest of the form and must be set before this runs.
 */
#region

using System;
using System.Data;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;
using VELVATO.DBTableAdapters;
using Microsoft.Reporting.WinForms;
using System.Web.UI.WebControls;
using log4net;

using System.Data.OleDb;
using System.Data.SqlClient;

using TECHBD.UI.Forms;

#endregion

namespace VELVATO
{
    public partial class FormBookingViewEdit
    {
        /// <summary>
        /// Produces its result only as side effects: rows added or changed in the invoice and
        /// invoice-detail tables, the invoice number text boxes filled in, stored procedures
        /// called, and the booking row updated; nothing is returned.
        /// </summary>
        private void CreateInvoices()
        {
            #region Variable
            // Holds the VAT of the booking's 'Rent Adjustment' line; it stays 0 when there is none
            // and is only ever added to the VAT and net amount of the balance invoice's rent line.
            decimal rentAdjustmentVat;
            rentAdjustmentVat = 0;

            // Per-row copies of the summary grid's recipient flag cells; a value of "Y" selects
            // who the extra line is paid to, and the strings are overwritten for every ticked or
            // unticked grid row that is written.
            string extraMTE = "";
            string extraMTC = "";
            string extraMTD = "";
            string extraMTHD = "";
            string extraMTA = "";

            // Reset to empty before each grid row is handled, so a row with no "Y" flag stores
            // empty recipient values rather than those of the previous row.
            string recipient = "";
            string recipientID = "";

            string newInvoiceId = "INV";
            // The next number comes back from GetNextInvoiceNo and is turned into text;
            // Convert.ToInt32 below throws if that text is not a whole number.
            string invoiceNo = (new DBProcTableAdapters.QueriesTableAdapter()).GetNextInvoiceNo(newInvoiceId).ToString();
            // The balance invoice takes the number after the deposit one: if the query yields 41,
            // the deposit becomes "INV00041" and the balance "INV00042". PadLeft only adds zeros,
            // so a six-digit number such as 123456 gives "INV123456".
            string newInvoiceNo = (Convert.ToInt32(invoiceNo) + 1).ToString();

            // Reused by the deposit rent-line lookup and again by the balance rent-line lookup
            // further down.
            DataRow[] foundRow;

            #endregion


            #region Create Invoice
            // The whole invoice table is loaded so that existing headers can be found with Select
            // and new ones added; the adapter's Update later sends both inserts and changes.
            DBTableAdapters.tblInvoicesTableAdapter tblInvoicesTableAdapter = new DBTableAdapters.tblInvoicesTableAdapter();
            DB.tblInvoicesDataTable tblInvoicesDataTable = new DB.tblInvoicesDataTable();
            tblInvoicesTableAdapter.Fill(tblInvoicesDataTable);

            // One row variable is reused for every header and detail line this method writes; each
            // section assigns it before use.
            DataRow row = null;

            // The whole invoice-detail table is loaded for the same reason: every detail line is
            // looked up by invoice number and description before deciding to add or update it.
            DBTableAdapters.tblInvoiceDetailsTableAdapter tblInvoiceDetailsAdapter = new DBTableAdapters.tblInvoiceDetailsTableAdapter();
            DB.tblInvoiceDetailsDataTable tblInvoiceDetailsTable = new DB.tblInvoiceDetailsDataTable();
            tblInvoiceDetailsAdapter.Fill(tblInvoiceDetailsTable);

            // The booking details are re-read from the database so the rent adjustment lookup sees
            // what is stored now rather than what the form last loaded.
            this.tblBookingDetailsTableAdapter.Fill(this.dB.tblBookingDetails);
            // Only rows of this booking whose description is exactly 'Rent Adjustment' match; if
            // several match, the first one is used.
            DataRow[] rentAdjustmentRows = dB.tblBookingDetails.Select("BookingRefNo='" + bookingRefNoTextBox.Text + "' AND ItemDescription = 'Rent Adjustment'");

            // With no matching row, selPrice is not touched here and keeps whatever value the form
            // field already had.
            if (rentAdjustmentRows.Length > 0)
            {
                // selPrice is later added to the price, total and net amount of the balance
                // invoice's rent line.
                selPrice = Convert.ToDecimal(rentAdjustmentRows[0]["SellPricePrice"].ToString());
                rentAdjustmentVat = Convert.ToDecimal(rentAdjustmentRows[0]["VAT"].ToString());
            }
            #endregion

            #region Create Deposit Invoice
            // Two separate invoices are built only when the balance falls due strictly after the
            // deposit; equal or earlier balance dates go to the else branch further down.
            if (balanceofDueDateDateTimePicker.Value > depositofDueDateDateTimePicker.Value)
            {
                // A zero balance means only a deposit invoice is needed; it is delegated and
                // nothing below runs. Text that is not a number makes Convert.ToDecimal throw.
                if (Convert.ToDecimal(balanceofTextBox.Text) == 0)
                {
                    CreateDepositInvoice();
                    return;
                }
                else
                {
                    #region Create Deposit Invoice Header
                    // A new deposit header is made only when no deposit invoice number is shown
                    // yet and the deposit text is not exactly "0.00"; the test is on the text, so
                    // a value typed as "0" counts as non-zero here.
                    if (txtDepositInvRefNo.Text == "" && depositofTextBox.Text != "0.00")
                    {
                        // Both numbers are fixed at this point; BInvoiceNo is the one the balance
                        // header takes later when no balance invoice exists yet.
                        DInvoiceNo = newInvoiceId + invoiceNo.PadLeft(5, '0'); //Get deposit invoice no
                        BInvoiceNo = newInvoiceId + newInvoiceNo.PadLeft(5, '0'); //Get balance invoice no

                        // Filling the text box matters: every later deposit lookup, the detail
                        // lines and the booking update read the invoice number from it.
                        txtDepositInvRefNo.Text = DInvoiceNo;

                        row = tblInvoicesDataTable.NewRow();
                        row["InvoiceNo"] = DInvoiceNo;
                        row["InvFor"] = "Holiday Maker";
                        row["RefNo"] = lnkHolidayMakerRefNo.Text;
                        row["BookingRefNo"] = bookingRefNoTextBox.Text;
                        row["InvDate"] = DateTime.Now.Date;
                        row["DueDate"] = depositofDueDateDateTimePicker.Value.Date;
                        row["IsUpdate"] = "Yes";
                        // Every branch of this choice stores the deposit amount, so the header's
                        // NetAmount equals depositofTextBox whatever the pricing mode.
                        if (selPrice != 0)
                        {
                            if (PerHoliCost != 0)
                            {
                                row["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
                            }
                            else if (PerFixAmount != 0)
                            {
                                row["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
                            }
                            else
                            {
                                row["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
                            }
                        }
                        else
                        {
                            row["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
                        }
                        // A new header starts with nothing received.
                        row["Received"] = 0;
                        row["CreatedBy"] = Program.UserID;
                        row["CreatedDate"] = DateTime.Now;
                        row["LineItem"] = "Deposit";
                        row["PropertyRefNo"] = propertyRefNoTextBox.Text;
                        // A chosen payment type marks the invoice as card paid and keeps the type;
                        // an empty choice marks it as cash with an empty type.
                        if (paymentMethodComboBox.Text != "")
                        {
                            row["PaymentMethod"] = "Credit Card";
                            row["PaymentType"] = paymentMethodComboBox.Text;
                        }
                        else
                        {
                            row["PaymentMethod"] = "Cash";
                            row["PaymentType"] = "";
                        }
                        tblInvoicesDataTable.Rows.Add(row);
                    }
                    else if (txtDepositInvRefNo.Text == "" && depositofTextBox.Text == "0.00")
                    {
                        // No deposit invoice and a deposit of exactly "0.00": the whole amount
                        // goes onto one invoice, using the balance invoice number shown (possibly
                        // empty), and the method ends here.
                        CreateOneInvoice(txtBalanceInvRefNo.Text);

                        return;
                    }
                    else
                    {
                        // An existing deposit header is found by the BookingRefNo field and the
                        // shown deposit number; if nothing matches, no header is changed.
                        foreach (DataRow row1 in tblInvoicesDataTable.Select("BookingRefNo='" + BookingRefNo + "' and InvoiceNo='" + txtDepositInvRefNo.Text + "'"))
                        {
                            // As for a new header, every branch sets NetAmount to the deposit
                            // amount.
                            if (selPrice != 0)
                            {
                                if (PerHoliCost != 0)
                                {
                                    row1["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
                                }
                                else if (PerFixAmount != 0)
                                {
                                    row1["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
                                }
                                else
                                {
                                    row1["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
                                }
                            }
                            else
                            {
                                row1["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
                            }
                            // On an update the payment method follows the card surcharge amount
                            // rather than the payment type box: a surcharge above zero means card,
                            // otherwise cash.
                            if (Convert.ToDecimal(txtCardSurCharge.Text) > 0)
                            {
                                row1["PaymentMethod"] = "Credit Card";
                                row1["PaymentType"] = paymentMethodComboBox.Text;
                            }
                            else
                            {
                                row1["PaymentMethod"] = "Cash";
                                row1["PaymentType"] = "";
                            }
                            row1["ModifiedBy"] = Program.UserID;
                            row1["ModifiedDate"] = DateTime.Now;
                            row1["LineItem"] = "Deposit";

                        }
                    }

                    // The header insert or update is sent before any detail line of this invoice
                    // is written.
                    tblInvoicesTableAdapter.Update(tblInvoicesDataTable);
                    #endregion

                    #region Create Deposit Invoice Details
                    // The deposit rent line is identified by invoice number plus the text of
                    // lblPerDeposit as its description, so a change in that label's text between
                    // runs adds a second rent line instead of updating the first.
                    foundRow = tblInvoiceDetailsTable.Select("InvoiceNo='" + txtDepositInvRefNo.Text + "' and InvDescription='" + lblPerDeposit.Text + "'");
                    if (foundRow.Length == 0)
                    {
                        row = tblInvoiceDetailsTable.NewRow();
                        row["InvoiceNo"] = txtDepositInvRefNo.Text;
                        // The recipient of rent lines is the company name taken from the system
                        // setups.
                        row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                        row["InvDescription"] = lblPerDeposit.Text;
                        row["Qty"] = 1;
                        // The pricing mode is chosen in order: PerHoliCost above zero first, then
                        // PerFixAmount above zero, else the plain case; only the first mode
                        // carries a discount on this line.
                        if (PerHoliCost > 0)
                        {
                            if (chkPerCost.Checked)
                            {
                                decimal cal;
                                // With the box ticked the discount share is added back onto the
                                // price: a cost of 300, PerHoliCost 30 and a discount of 50 give a
                                // share of 30 × 50 / 100 = 15, so Price is 315 while Total stays
                                // 300.
                                cal = Convert.ToDecimal(txtPerHolidayCost.Text) + (PerHoliCost * Convert.ToDecimal(txtDiscount.Text) / 100);
                                row["Price"] = cal;
                                row["Discount"] = PerHoliCost * Convert.ToDecimal(txtDiscount.Text) / 100;
                            }
                            else
                            {
                                decimal cal;
                                cal = Convert.ToDecimal(txtPerHolidayCost.Text);
                                row["Price"] = cal;
                                row["Discount"] = PerHoliCost * Convert.ToDecimal(txtDiscount.Text) / 100;
                            }
                            // If a conversion inside this block throws, the line is kept with zero
                            // Total, Vat and NetAmount instead of stopping the whole method.
                            try
                            {

                                row["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                                if (IsApplyVat == "Yes")
                                {
                                    // VAT is a percentage of the cost: VATRate 20 on 300 gives Vat
                                    // 60 and NetAmount 360.
                                    row["Vat"] = VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100;
                                    row["NetAmount"] = (Convert.ToDecimal(txtPerHolidayCost.Text) + VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100);
                                }
                                else
                                {
                                    row["Vat"] = "0.00";
                                    row["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                row["Total"] = 0;
                                row["Vat"] = "0.00";
                                row["NetAmount"] = 0;
                            }
                        }
                        else if (PerFixAmount > 0)
                        {
                            // In the fixed amount mode the checkbox makes no difference: both
                            // branches store the cost as price and no discount.
                            if (chkPerCost.Checked)
                            {
                                decimal cal;
                                cal = Convert.ToDecimal(txtPerHolidayCost.Text);
                                row["Price"] = cal;
                                row["Discount"] = "0.00";
                            }
                            else
                            {
                                decimal cal;
                                cal = Convert.ToDecimal(txtPerHolidayCost.Text);
                                row["Price"] = cal;
                                row["Discount"] = "0.00";
                            }
                            try
                            {

                                row["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                                if (IsApplyVat == "Yes")
                                {
                                    row["Vat"] = VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100;
                                    row["NetAmount"] = (Convert.ToDecimal(txtPerHolidayCost.Text) + VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100);
                                }
                                else
                                {
                                    row["Vat"] = "0.00";
                                    row["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                row["Total"] = 0;
                                row["Vat"] = "0.00";
                                row["NetAmount"] = 0;
                            }
                        }
                        else
                        {
                            // In the plain mode the line is built exactly as in the fixed amount
                            // mode.
                            if (chkPerCost.Checked)
                            {
                                decimal cal;
                                cal = Convert.ToDecimal(txtPerHolidayCost.Text);
                                row["Price"] = cal;
                                row["Discount"] = "0.00";
                            }
                            else
                            {
                                decimal cal;
                                cal = Convert.ToDecimal(txtPerHolidayCost.Text);
                                row["Price"] = cal;
                                row["Discount"] = "0.00";
                            }
                            try
                            {

                                row["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                                if (IsApplyVat == "Yes")
                                {
                                    row["Vat"] = VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100;
                                    row["NetAmount"] = (Convert.ToDecimal(txtPerHolidayCost.Text) + VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100);
                                }
                                else
                                {
                                    row["Vat"] = "0.00";
                                    row["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                row["Total"] = 0;
                                row["Vat"] = "0.00";
                                row["NetAmount"] = 0;
                            }
                        }
                        // Rent lines are never marked as hidden extras and carry the line type
                        // 'Rent'.
                        row["HiddenExtra"] = "";
                        row["LineType"] = "Rent";
                        row["CreatedBy"] = Program.UserID;
                        row["CreatedDate"] = DateTime.Now;
                        tblInvoiceDetailsTable.Rows.Add(row);
                    }
                    else
                    {
                        // An existing rent line is recalculated in place; unlike a new line, its
                        // price in the percentage mode is the cost alone, with no discount share
                        // added back.
                        row = foundRow[0];
                        row["Qty"] = 1;
                        // The same mode order applies to the update as to the new line.
                        if (PerHoliCost > 0)
                        {
                            row["Price"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                            row["Discount"] = PerHoliCost * Convert.ToDecimal(txtDiscount.Text) / 100;
                            row["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                            if (IsApplyVat == "Yes")
                            {
                                row["Vat"] = VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100;
                                row["NetAmount"] = (Convert.ToDecimal(txtPerHolidayCost.Text) + VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100);
                            }
                            else
                            {
                                row["Vat"] = "0.00";
                                row["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                            }
                        }
                        else if (PerFixAmount > 0)
                        {
                            row["Price"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                            row["Discount"] = "0.00";
                            row["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                            if (IsApplyVat == "Yes")
                            {
                                row["Vat"] = VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100;
                                row["NetAmount"] = (Convert.ToDecimal(txtPerHolidayCost.Text) + VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100);
                            }
                            else
                            {
                                row["Vat"] = "0.00";
                                row["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                            }
                        }
                        else
                        {
                            row["Price"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                            row["Discount"] = "0.00";
                            row["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                            if (IsApplyVat == "Yes")
                            {
                                row["Vat"] = VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100;
                                row["NetAmount"] = (Convert.ToDecimal(txtPerHolidayCost.Text) + VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100);
                            }
                            else
                            {
                                row["Vat"] = "0.00";
                                row["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                            }
                        }
                        // Creation fields are left as they were; only the modified fields are
                        // stamped.
                        row["HiddenExtra"] = "";
                        row["LineType"] = "Rent";
                        row["ModifiedBy"] = Program.UserID;
                        row["ModifiedDate"] = DateTime.Now;
                    }

                    // The summary grid is split between the two invoices: ticked rows become
                    // deposit lines here, unticked rows become balance lines further down.
                    foreach (DataGridViewRow dgvRow in tblBookingDetailsDataGridViewSummary.Rows)
                    {
                        // Apostrophes in the description are doubled so the Select filter literal
                        // stays valid; the lookup is done for every grid row even though only
                        // ticked rows use it.
                        DataRow[] foundRowItem = tblInvoiceDetailsTable.Select("InvoiceNo='" + txtDepositInvRefNo.Text + "' and InvDescription='" + dgvRow.Cells["ItemDescription"].Value.ToString().Replace("'", "''") + "'");
                        // Only rows whose Select cell converts to true are placed on the deposit
                        // invoice.
                        if (Convert.ToBoolean(dgvRow.Cells["Select"].Value) == true)
                        {
                            row = null;
                            recipient = "";
                            recipientID = "";
                            // A grid row with no line of the same description on this invoice gets
                            // a new line; otherwise the first match is overwritten.
                            if (foundRowItem.Length == 0)
                            {
                                row = tblInvoiceDetailsTable.NewRow();
                                row["InvoiceNo"] = txtDepositInvRefNo.Text;
                                row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                                row["InvDescription"] = dgvRow.Cells["ItemDescription"].Value.ToString();
                                row["Qty"] = dgvRow.Cells["Quantity"].Value.ToString();
                                row["Price"] = dgvRow.Cells["SellPrice"].Value.ToString();
                                row["Discount"] = dgvRow.Cells["AdditionalDiscountSummary"].Value.ToString();
                                // Total is sell price times quantity less the extra discount: 25 ×
                                // 2 − 5 = 45. NetAmount adds the VAT cell on top, so a VAT of 9
                                // gives 54.
                                row["Total"] = ((Convert.ToDecimal(dgvRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dgvRow.Cells["Quantity"].Value)) - (Convert.ToDecimal(dgvRow.Cells["AdditionalDiscountSummary"].Value))).ToString();
                                row["NetAmount"] = ((Convert.ToDecimal(dgvRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dgvRow.Cells["Quantity"].Value)) - (Convert.ToDecimal(dgvRow.Cells["AdditionalDiscountSummary"].Value)) + (Convert.ToDecimal(dgvRow.Cells["VATSummary"].Value))).ToString();
                                row["Vat"] = dgvRow.Cells["VATSummary"].Value.ToString();
                                row["HiddenExtra"] = dgvRow.Cells["HiddenExtra"].Value.ToString();
                                #region Extra Recipient
                                extraMTE = dgvRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
                                //Post Transaction for Extra Revenue of Owner (Commissionable
                                extraMTC = dgvRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                                //Post Transaction for Extra Revenue of Owner (Non-Commissionable)
                                extraMTD = dgvRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
                                //Post Transaction for Money received from Holiday Maker as Deposit
                                extraMTHD = dgvRow.Cells["IsMoneyToMainProv"].Value.ToString();
                                //Post Transaction for Money to Maintenance Provider
                                extraMTA = dgvRow.Cells["IsMoneyToAgent"].Value.ToString();
                                //Post Transaction for Money to Agent

                                if (extraMTE == "Y")
                                {
                                    recipient = "Owner";
                                    recipientID = OwnerRefNo;
                                }
                                // The flags are checked one after another and each "Y" overwrites
                                // the previous choice, so when several are set the last one wins:
                                // Owner, then Holiday Maker, then Maintenance Provider, then
                                // Agent.
                                if (extraMTC == "Y")
                                {
                                    recipient = "Owner";
                                    recipientID = OwnerRefNo;
                                }
                                if (extraMTD == "Y")
                                {
                                    recipient = "Holiday Maker";
                                    // The holiday maker's reference is read from the link label on
                                    // the form.
                                    recipientID = lnkHolidayMakerRefNo.Text;
                                }
                                if (extraMTHD == "Y")
                                {
                                    recipient = "Maintenance Provider";
                                    // The maintenance provider's reference comes from the grid row
                                    // itself.
                                    recipientID = dgvRow.Cells["MainProviderRefNo"].Value.ToString();
                                }
                                if (extraMTA == "Y")
                                {
                                    recipient = "Agent";
                                    // An agent recipient always gets the identifier "1".
                                    recipientID = "1";
                                }
                                #endregion
                                row["ExtraRecipient"] = recipient;
                                row["ExtraRecipientID"] = recipientID;
                                row["LineType"] = "Extra";
                                row["CreatedBy"] = Program.UserID;
                                row["CreatedDate"] = DateTime.Now;
                                // The surcharge marker is copied from the grid row so the line
                                // keeps the same flag as its source.
                                row["IsSurcharge"] = dgvRow.Cells["IsSurchargeSummary"].Value.ToString();
                                tblInvoiceDetailsTable.Rows.Add(row);
                            }
                            else
                            {
                                // Updating keeps the line's invoice number, description and
                                // recipient and rewrites the amounts, flags and recipient choice
                                // from the grid row.
                                row = foundRowItem[0];
                                row["Qty"] = dgvRow.Cells["Quantity"].Value.ToString();
                                row["Price"] = dgvRow.Cells["SellPrice"].Value.ToString();
                                row["Discount"] = dgvRow.Cells["AdditionalDiscountSummary"].Value.ToString();
                                // The same totals as for a new line: price times quantity less
                                // discount, plus VAT for the net amount.
                                row["Total"] = ((Convert.ToDecimal(dgvRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dgvRow.Cells["Quantity"].Value)) - (Convert.ToDecimal(dgvRow.Cells["AdditionalDiscountSummary"].Value))).ToString();
                                row["NetAmount"] = ((Convert.ToDecimal(dgvRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dgvRow.Cells["Quantity"].Value)) - (Convert.ToDecimal(dgvRow.Cells["AdditionalDiscountSummary"].Value)) + (Convert.ToDecimal(dgvRow.Cells["VATSummary"].Value))).ToString();
                                row["Vat"] = dgvRow.Cells["VATSummary"].Value.ToString();
                                row["HiddenExtra"] = dgvRow.Cells["HiddenExtra"].Value.ToString();

                                #region Extra Recipient
                                extraMTE = dgvRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
                                //Post Transaction for Extra Revenue of Owner (Commissionable
                                extraMTC = dgvRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                                //Post Transaction for Extra Revenue of Owner (Non-Commissionable)
                                extraMTD = dgvRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
                                //Post Transaction for Money received from Holiday Maker as Deposit
                                extraMTHD = dgvRow.Cells["IsMoneyToMainProv"].Value.ToString();
                                //Post Transaction for Money to Maintenance Provider
                                extraMTA = dgvRow.Cells["IsMoneyToAgent"].Value.ToString();
                                //Post Transaction for Money to Agent

                                if (extraMTE == "Y")
                                {
                                    recipient = "Owner";
                                    recipientID = OwnerRefNo;
                                }
                                // The same override order applies here as for new lines, with the
                                // last "Y" flag deciding the recipient.
                                if (extraMTC == "Y")
                                {
                                    recipient = "Owner";
                                    recipientID = OwnerRefNo;
                                }
                                if (extraMTD == "Y")
                                {
                                    recipient = "Holiday Maker";
                                    recipientID = lnkHolidayMakerRefNo.Text;
                                }
                                if (extraMTHD == "Y")
                                {
                                    recipient = "Maintenance Provider";
                                    recipientID = dgvRow.Cells["MainProviderRefNo"].Value.ToString();
                                }
                                if (extraMTA == "Y")
                                {
                                    recipient = "Agent";
                                    recipientID = "1";
                                }
                                #endregion

                                // Modified fields are stamped; created fields of the existing line
                                // are left untouched.
                                row["IsSurcharge"] = dgvRow.Cells["IsSurchargeSummary"].Value.ToString();
                                row["ExtraRecipient"] = recipient;
                                row["ExtraRecipientID"] = recipientID;
                                row["LineType"] = "Extra";
                                row["ModifiedBy"] = Program.UserID;
                                row["ModifiedDate"] = DateTime.Now;
                            }
                        }

                    }
                    // A deposit surcharge line is written only when the deposit surcharge text is
                    // neither empty nor exactly "0.00".
                    if (txtCardSurChargeDeposit.Text != "0.00" && !string.IsNullOrEmpty(txtCardSurChargeDeposit.Text))
                    {
                        #region For Surcharge
                        DataRow[] foundRow1;
                        decimal posSurCharge;
                        // At most one surcharge line per invoice is expected; it is found by the
                        // fixed description 'Card Surcharge'.
                        foundRow1 = tblInvoiceDetailsTable.Select("InvoiceNo='" + txtDepositInvRefNo.Text + "' and InvDescription='Card Surcharge'");
                        if (foundRow1.Length == 0)
                        {
                            row = tblInvoiceDetailsTable.NewRow();
                            row["InvoiceNo"] = txtDepositInvRefNo.Text;
                            row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                            row["InvDescription"] = "Card Surcharge";
                            row["Qty"] = 1;
                            // The surcharge text is assigned straight to the columns; if an
                            // assignment throws, the line is kept with all amounts at zero.
                            try
                            {
                                row["Price"] = txtCardSurChargeDeposit.Text;
                                row["Discount"] = 0;
                                row["Total"] = txtCardSurChargeDeposit.Text;
                                row["Vat"] = 0;
                                row["NetAmount"] = txtCardSurChargeDeposit.Text;
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                row["Price"] = 0;
                                row["Discount"] = 0;
                                row["Total"] = 0;
                                row["Vat"] = 0;
                                row["NetAmount"] = 0;
                            }
                            // Surcharge lines are marked "N" for hidden extra and carry the line
                            // type 'Surcharge', with no VAT or discount.
                            row["HiddenExtra"] = "N";
                            row["LineType"] = "Surcharge";
                            row["CreatedBy"] = Program.UserID;
                            row["CreatedDate"] = DateTime.Now;
                            tblInvoiceDetailsTable.Rows.Add(row);
                        }
                        else
                        {
                            // posSurCharge is only filled on this update path; new surcharge lines
                            // are not passed to Register_Surcharge.
                            posSurCharge = new decimal();
                            row = foundRow1[0];
                            row["Qty"] = 1;
                            row["Price"] = txtCardSurChargeDeposit.Text;
                            row["Discount"] = 0;
                            row["Total"] = txtCardSurChargeDeposit.Text;
                            row["Vat"] = 0;
                            row["NetAmount"] = txtCardSurChargeDeposit.Text;
                            posSurCharge = Convert.ToDecimal(txtCardSurChargeDeposit.Text);
                            row["HiddenExtra"] = "N";
                            row["LineType"] = "Surcharge";
                            row["ModifiedBy"] = Program.UserID;
                            row["ModifiedDate"] = DateTime.Now;
                            // The detail table is saved before Register_Surcharge runs, so the
                            // call comes after the changed amount has been written.
                            tblInvoiceDetailsAdapter.Update(tblInvoiceDetailsTable);
                            new DBProcTableAdapters.QueriesTableAdapter().Register_Surcharge(txtDepositInvRefNo.Text, "Card Surcharge", posSurCharge);
                        }
                        #endregion
                    }
                    // All deposit detail lines are saved together and then the deposit invoice is
                    // registered by number; the balance invoice is built only after this.
                    tblInvoiceDetailsAdapter.Update(tblInvoiceDetailsTable);
                    (new DBProcTableAdapters.QueriesTableAdapter()).Register_Invoice(txtDepositInvRefNo.Text);
                    #endregion
                }
            }
            else
            {
                // This branch covers a balance due on or before the deposit date; a zero balance
                // again means a deposit invoice only.
                if (Convert.ToDecimal(balanceofTextBox.Text) == 0)
                {
                    CreateDepositInvoice();
                    return;
                }
                else
                {
                    // Without a balance invoice number, the single invoice takes the next number
                    // itself ("INV" plus invoiceNo), not the number after it; the balance text box
                    // is not filled here.
                    if (txtBalanceInvRefNo.Text == "")
                    {
                        BInvoiceNo = newInvoiceId + invoiceNo.PadLeft(5, '0'); //Get invoice no

                        CreateOneInvoice(BInvoiceNo);
                    }
                    else
                    {
                        CreateOneInvoice(txtBalanceInvRefNo.Text);
                    }
                    // Every path through this branch returns, so the balance invoice code below
                    // runs only after the two-invoice deposit path above.
                    return;
                }
            }
            #endregion

            #region Create Balance Invoice
            // Create Balance Invoice Header
            if (txtBalanceInvRefNo.Text == "")
            {
                // BInvoiceNo is assigned in this method only when the deposit header was new; when
                // the deposit invoice already existed it keeps whatever value the form field held
                // before.
                txtBalanceInvRefNo.Text = BInvoiceNo;

                row = tblInvoicesDataTable.NewRow();
                row["InvoiceNo"] = BInvoiceNo;
                row["InvFor"] = "Holiday Maker";
                row["RefNo"] = lnkHolidayMakerRefNo.Text;
                row["BookingRefNo"] = bookingRefNoTextBox.Text;
                row["InvDate"] = DateTime.Now.Date;
                row["DueDate"] = balanceofDueDateDateTimePicker.Value.Date;
                // The balance header repeats the deposit header's fields, but with the balance due
                // date, the balance amount and the line item 'Balance'.
                row["IsUpdate"] = "Yes";
                // Every branch here stores the balance amount, so the header's NetAmount equals
                // balanceofTextBox.
                if (selPrice != 0)
                {
                    if (PerHoliCost != 0)
                    {
                        row["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                    }
                    else if (PerFixAmount != 0)
                    {
                        row["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                    }
                    else
                    {
                        row["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                    }
                }
                else
                {
                    row["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                }
                row["Received"] = 0;
                row["CreatedBy"] = Program.UserID;
                row["CreatedDate"] = DateTime.Now;
                row["LineItem"] = "Balance";
                row["PropertyRefNo"] = propertyRefNoTextBox.Text;
                // As for the deposit, a chosen payment type means card and an empty one means
                // cash.
                if (paymentMethodComboBox.Text != "")
                {
                    row["PaymentMethod"] = "Credit Card";
                    row["PaymentType"] = paymentMethodComboBox.Text;
                }
                else
                {
                    row["PaymentMethod"] = "Cash";
                    row["PaymentType"] = "";
                }
                tblInvoicesDataTable.Rows.Add(row);
            }
            else
            {
                // An existing balance header is found by the BookingRefNo field and the shown
                // balance number; with no match, nothing is changed.
                foreach (DataRow row1 in tblInvoicesDataTable.Select("BookingRefNo='" + BookingRefNo + "' and InvoiceNo='" + txtBalanceInvRefNo.Text + "'"))
                {
                    if (selPrice != 0)
                    {
                        if (PerHoliCost != 0)
                        {
                            row1["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                        }
                        else if (PerFixAmount != 0)
                        {
                            row1["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                        }
                        else
                        {
                            row1["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                        }
                    }
                    else
                    {
                        row1["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                    }
                    // On an update the payment method follows the card surcharge amount, as for
                    // the deposit header.
                    if (Convert.ToDecimal(txtCardSurCharge.Text) > 0)
                    {
                        row1["PaymentMethod"] = "Credit Card";
                        row1["PaymentType"] = paymentMethodComboBox.Text;
                    }
                    else
                    {
                        row1["PaymentMethod"] = "Cash";
                        row1["PaymentType"] = "";
                    }
                    row1["ModifiedBy"] = Program.UserID;
                    row1["ModifiedDate"] = DateTime.Now;
                    row1["LineItem"] = "Balance";
                }
            }
            // The balance header is saved before its detail lines are written.
            tblInvoicesTableAdapter.Update(tblInvoicesDataTable);
            #endregion

            #region Create Balance Invoice Details
            // totalAmount is only used for a new rent line in the percentage mode, where it holds
            // the same value as the price.
            decimal totalAmount;
            totalAmount = new decimal();

            foundRow = null;
            // The balance rent line follows the same mode order as the deposit: percentage first,
            // then fixed amount, then plain.
            if (PerHoliCost != 0)
            {
                // The description is the remaining percentage written without decimals:
                // PerHoliCost 30 gives '70% of Holiday Cost', and the line is looked up by that
                // text.
                foundRow = tblInvoiceDetailsTable.Select("InvoiceNo='" + txtBalanceInvRefNo.Text + "' and InvDescription='" + (new decimal(100) - PerHoliCost).ToString("0") + "% of Holiday Cost'");
                if (foundRow.Length == 0)
                {
                    row = tblInvoiceDetailsTable.NewRow();
                    row["InvoiceNo"] = txtBalanceInvRefNo.Text;
                    row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                    row["Qty"] = 1;
                    row["InvDescription"] = (new decimal(100) - PerHoliCost).ToString("0") + "% of Holiday Cost";
                    if (chkPerCost.Checked)
                    {
                        // With the box ticked the balance's share of the discount and the rent
                        // adjustment are added: a cost of 700, discount 50, PerHoliCost 30 and
                        // selPrice 20 give 700 + (50 − 15) + 20 = 755 for both price and total.
                        row["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + (Convert.ToDecimal(txtDiscount.Text) - ((PerHoliCost * Convert.ToDecimal(txtDiscount.Text)) / 100)) + selPrice;
                        totalAmount = Convert.ToDecimal(txtBalancHolidayCost.Text) + (Convert.ToDecimal(txtDiscount.Text) - ((PerHoliCost * Convert.ToDecimal(txtDiscount.Text)) / 100)) + selPrice;
                    }
                    else
                    {
                        row["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice;
                        totalAmount = Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice;
                    }
                    // The balance line's discount is the part of the discount not taken by the
                    // deposit: 50 − 30 × 50 / 100 = 35.
                    row["Discount"] = Convert.ToDecimal(txtDiscount.Text) - ((PerHoliCost * Convert.ToDecimal(txtDiscount.Text)) / 100);
                    row["Total"] = totalAmount;
                    if (IsApplyVat == "Yes")
                    {
                        // VAT is charged on the balance cost only, with the rent adjustment's own
                        // VAT added: VATRate 20 on 700 plus an adjustment VAT of 4 gives 144, and
                        // NetAmount 755 + 140 + 4 = 899.
                        row["Vat"] = VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100 + rentAdjustmentVat;
                        row["NetAmount"] = (totalAmount + VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100) + rentAdjustmentVat;
                    }
                    else
                    {
                        row["Vat"] = "0.00";
                        // Without VAT the net amount is the cost plus the rent adjustment only,
                        // with no discount share even when the box is ticked.
                        row["NetAmount"] = (Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice);
                    }
                    row["HiddenExtra"] = "";
                    row["LineType"] = "Rent";
                    row["CreatedBy"] = Program.UserID;
                    row["CreatedDate"] = DateTime.Now;

                    tblInvoiceDetailsTable.Rows.Add(row);
                }
                else
                {
                    // For an existing line the price still includes the discount share when the
                    // box is ticked, but Total and the net amount use only the cost plus selPrice.
                    row = foundRow[0];
                    row["Qty"] = 1;
                    row["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + (chkPerCost.Checked ? (Convert.ToDecimal(txtDiscount.Text) - ((PerHoliCost * Convert.ToDecimal(txtDiscount.Text)) / 100)) : 0m) + selPrice;
                    row["Discount"] = Convert.ToDecimal(txtDiscount.Text) - ((PerHoliCost * Convert.ToDecimal(txtDiscount.Text)) / 100);
                    row["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice;
                    if (IsApplyVat == "Yes")
                    {
                        row["Vat"] = VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100 + rentAdjustmentVat;
                        row["NetAmount"] = (Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice + VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100) + rentAdjustmentVat;
                    }
                    else
                    {
                        row["Vat"] = "0.00";
                        row["NetAmount"] = (Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice);
                    }
                    row["HiddenExtra"] = "";
                    row["LineType"] = "Rent";
                    row["ModifiedBy"] = Program.UserID;
                    row["ModifiedDate"] = DateTime.Now;
                }
            }
            else if (PerFixAmount != 0)
            {
                // In the fixed amount mode the rent line is found by the fixed description
                // 'Balance of Holiday Cost'.
                foundRow = tblInvoiceDetailsTable.Select("InvoiceNo='" + txtBalanceInvRefNo.Text + "' and InvDescription = 'Balance of Holiday Cost'");
                if (foundRow.Length == 0)
                {
                    row = tblInvoiceDetailsTable.NewRow();
                    row["InvoiceNo"] = txtBalanceInvRefNo.Text;
                    row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                    row["Qty"] = 1;
                    row["InvDescription"] = "Balance of Holiday Cost";
                    if (chkPerCost.Checked)
                    {
                        // With the box ticked the whole discount is added back onto the price: 700
                        // + 50 + 20 = 770, while Total stays 700 + 20 = 720.
                        row["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtDiscount.Text) + selPrice;

                        row["Discount"] = Convert.ToDecimal(txtDiscount.Text);
                    }
                    else
                    {
                        row["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice;
                        row["Discount"] = Convert.ToDecimal(txtDiscount.Text);
                    }

                    // Total, VAT and net amount are worked out from the cost and selPrice alone in
                    // both checkbox cases.
                    row["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice;
                    if (IsApplyVat == "Yes")
                    {
                        row["Vat"] = VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100 + rentAdjustmentVat;
                        row["NetAmount"] = (Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice + VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100) + rentAdjustmentVat;
                    }
                    else
                    {
                        row["Vat"] = "0.00";
                        row["NetAmount"] = (Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice);
                    }
                    row["HiddenExtra"] = "";
                    row["LineType"] = "Rent";
                    row["CreatedBy"] = Program.UserID;
                    row["CreatedDate"] = DateTime.Now;
                    tblInvoiceDetailsTable.Rows.Add(row);
                }
                else
                {
                    // An existing fixed amount line ignores the checkbox and stores cost plus
                    // selPrice as its price.
                    row = foundRow[0];
                    row["Qty"] = 1;
                    row["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice;
                    row["Discount"] = Convert.ToDecimal(txtDiscount.Text);
                    row["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice;
                    if (IsApplyVat == "Yes")
                    {
                        row["Vat"] = VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100 + rentAdjustmentVat;
                        row["NetAmount"] = (Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice + VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100) + rentAdjustmentVat;
                    }
                    else
                    {
                        row["Vat"] = "0.00";
                        row["NetAmount"] = (Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice);
                    }
                    row["HiddenExtra"] = "";
                    row["LineType"] = "Rent";
                    row["ModifiedBy"] = Program.UserID;
                    row["ModifiedDate"] = DateTime.Now;
                }

            }
            else
            {
                // In the plain mode the rent line is found by the description 'Holiday Cost' and
                // is priced as in the fixed amount mode.
                foundRow = tblInvoiceDetailsTable.Select("InvoiceNo='" + txtBalanceInvRefNo.Text + "' and InvDescription = 'Holiday Cost'");
                if (foundRow.Length == 0)
                {
                    row = tblInvoiceDetailsTable.NewRow();
                    row["InvoiceNo"] = txtBalanceInvRefNo.Text;
                    row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                    row["Qty"] = 1;
                    row["InvDescription"] = "Holiday Cost";
                    if (chkPerCost.Checked)
                    {
                        row["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtDiscount.Text) + selPrice;
                        row["Discount"] = Convert.ToDecimal(txtDiscount.Text);
                    }
                    else
                    {
                        row["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice;
                        row["Discount"] = Convert.ToDecimal(txtDiscount.Text);
                    }
                    row["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice;
                    if (IsApplyVat == "Yes")
                    {
                        row["Vat"] = VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100 + rentAdjustmentVat;
                        row["NetAmount"] = (Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice + VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100) + rentAdjustmentVat;
                    }
                    else
                    {
                        row["Vat"] = "0.00";
                        row["NetAmount"] = (Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice);
                    }
                    row["HiddenExtra"] = "";
                    row["LineType"] = "Rent";
                    row["CreatedBy"] = Program.UserID;
                    row["CreatedDate"] = DateTime.Now;
                    tblInvoiceDetailsTable.Rows.Add(row);
                }
                else
                {
                    // As in the fixed amount mode, an existing line ignores the checkbox when
                    // setting its price.
                    row = foundRow[0];
                    row["Qty"] = 1;
                    row["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice;
                    row["Discount"] = Convert.ToDecimal(txtDiscount.Text);
                    row["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice;
                    if (IsApplyVat == "Yes")
                    {
                        row["Vat"] = VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100 + rentAdjustmentVat;
                        row["NetAmount"] = (Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice + VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100) + rentAdjustmentVat;
                    }
                    else
                    {
                        row["Vat"] = "0.00";
                        row["NetAmount"] = (Convert.ToDecimal(txtBalancHolidayCost.Text) + selPrice);
                    }
                    row["HiddenExtra"] = "";
                    row["LineType"] = "Rent";
                    row["ModifiedBy"] = Program.UserID;
                    row["ModifiedDate"] = DateTime.Now;
                }
            }

            // Each grid row not ticked for the deposit is placed on the balance invoice, so every
            // row lands on exactly one of the two invoices.
            foreach (DataGridViewRow dgvRow in tblBookingDetailsDataGridViewSummary.Rows)
            {
                DataRow[] foundRowItem = tblInvoiceDetailsTable.Select("InvoiceNo='" + txtBalanceInvRefNo.Text + "' and InvDescription='" + dgvRow.Cells["ItemDescription"].Value.ToString().Replace("'", "''") + "'");
                // Convert.ToBoolean returns false for a null cell value, so rows with an empty
                // Select cell also go to the balance invoice.
                if (Convert.ToBoolean(dgvRow.Cells["Select"].Value) == false)
                {
                    row = null;
                    recipient = "";
                    recipientID = "";
                    // As on the deposit side, a new line is added only when no line of the same
                    // description exists on the balance invoice.
                    if (foundRowItem.Length == 0)
                    {
                        row = tblInvoiceDetailsTable.NewRow();
                        row["InvoiceNo"] = txtBalanceInvRefNo.Text;
                        row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                        row["InvDescription"] = dgvRow.Cells["ItemDescription"].Value.ToString();
                        row["Qty"] = dgvRow.Cells["Quantity"].Value.ToString();
                        row["Price"] = dgvRow.Cells["SellPrice"].Value.ToString();
                        row["Discount"] = dgvRow.Cells["AdditionalDiscountSummary"].Value.ToString();
                        // Totals are computed exactly as for deposit extras: price times quantity
                        // less discount, plus the VAT cell for the net amount.
                        row["Total"] = ((Convert.ToDecimal(dgvRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dgvRow.Cells["Quantity"].Value)) - (Convert.ToDecimal(dgvRow.Cells["AdditionalDiscountSummary"].Value))).ToString();
                        row["NetAmount"] = ((Convert.ToDecimal(dgvRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dgvRow.Cells["Quantity"].Value)) - (Convert.ToDecimal(dgvRow.Cells["AdditionalDiscountSummary"].Value)) + (Convert.ToDecimal(dgvRow.Cells["VATSummary"].Value))).ToString();
                        row["Vat"] = dgvRow.Cells["VATSummary"].Value.ToString();
                        row["HiddenExtra"] = dgvRow.Cells["HiddenExtra"].Value.ToString();
                        #region Extra Recipient
                        extraMTE = dgvRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
                        //Post Transaction for Extra Revenue of Owner (Commissionable
                        extraMTC = dgvRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                        //Post Transaction for Extra Revenue of Owner (Non-Commissionable)
                        extraMTD = dgvRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
                        //Post Transaction for Money received from Holiday Maker as Deposit
                        extraMTHD = dgvRow.Cells["IsMoneyToMainProv"].Value.ToString();
                        //Post Transaction for Money to Maintenance Provider
                        extraMTA = dgvRow.Cells["IsMoneyToAgent"].Value.ToString();
                        //Post Transaction for Money to Agent

                        if (extraMTE == "Y")
                        {
                            recipient = "Owner";
                            recipientID = OwnerRefNo;
                        }
                        // The recipient override order is the same as on the deposit side; the
                        // last "Y" flag decides.
                        if (extraMTC == "Y")
                        {
                            recipient = "Owner";
                            recipientID = OwnerRefNo;
                        }
                        if (extraMTD == "Y")
                        {
                            recipient = "Holiday Maker";
                            recipientID = lnkHolidayMakerRefNo.Text;
                        }
                        if (extraMTHD == "Y")
                        {
                            recipient = "Maintenance Provider";
                            recipientID = dgvRow.Cells["MainProviderRefNo"].Value.ToString();
                        }
                        if (extraMTA == "Y")
                        {
                            recipient = "Agent";
                            recipientID = "1";
                        }
                        #endregion
                        row["ExtraRecipient"] = recipient;
                        row["ExtraRecipientID"] = recipientID;
                        row["LineType"] = "Extra";
                        row["CreatedBy"] = Program.UserID;
                        row["CreatedDate"] = DateTime.Now;
                        row["IsSurcharge"] = dgvRow.Cells["IsSurchargeSummary"].Value.ToString();
                        tblInvoiceDetailsTable.Rows.Add(row);
                    }
                    else
                    {
                        // Updating an existing balance extra rewrites amounts, flags and recipient
                        // and keeps its invoice number, description and recipient.
                        row = foundRowItem[0];
                        row["Qty"] = dgvRow.Cells["Quantity"].Value.ToString();
                        row["Price"] = dgvRow.Cells["SellPrice"].Value.ToString();
                        row["Discount"] = dgvRow.Cells["AdditionalDiscountSummary"].Value.ToString();
                        row["Total"] = ((Convert.ToDecimal(dgvRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dgvRow.Cells["Quantity"].Value)) - (Convert.ToDecimal(dgvRow.Cells["AdditionalDiscountSummary"].Value))).ToString();
                        row["NetAmount"] = ((Convert.ToDecimal(dgvRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dgvRow.Cells["Quantity"].Value)) - (Convert.ToDecimal(dgvRow.Cells["AdditionalDiscountSummary"].Value)) + (Convert.ToDecimal(dgvRow.Cells["VATSummary"].Value))).ToString();
                        row["Vat"] = dgvRow.Cells["VATSummary"].Value.ToString();
                        row["HiddenExtra"] = dgvRow.Cells["HiddenExtra"].Value.ToString();
                        #region Extra Recipient
                        extraMTE = dgvRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
                        //Post Transaction for Extra Revenue of Owner (Commissionable
                        extraMTC = dgvRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                        //Post Transaction for Extra Revenue of Owner (Non-Commissionable)
                        extraMTD = dgvRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
                        //Post Transaction for Money received from Holiday Maker as Deposit
                        extraMTHD = dgvRow.Cells["IsMoneyToMainProv"].Value.ToString();
                        //Post Transaction for Money to Maintenance Provider
                        extraMTA = dgvRow.Cells["IsMoneyToAgent"].Value.ToString();
                        //Post Transaction for Money to Agent

                        if (extraMTE == "Y")
                        {
                            recipient = "Owner";
                            recipientID = OwnerRefNo;
                        }
                        if (extraMTC == "Y")
                        {
                            recipient = "Owner";
                            recipientID = OwnerRefNo;
                        }
                        if (extraMTD == "Y")
                        {
                            recipient = "Holiday Maker";
                            recipientID = lnkHolidayMakerRefNo.Text;
                        }
                        if (extraMTHD == "Y")
                        {
                            recipient = "Maintenance Provider";
                            recipientID = dgvRow.Cells["MainProviderRefNo"].Value.ToString();
                        }
                        if (extraMTA == "Y")
                        {
                            recipient = "Agent";
                            recipientID = "1";
                        }
                        #endregion
                        row["IsSurcharge"] = dgvRow.Cells["IsSurchargeSummary"].Value.ToString();
                        row["ExtraRecipient"] = recipient;
                        row["ExtraRecipientID"] = recipientID;

                        row["LineType"] = "Extra";
                        row["ModifiedBy"] = Program.UserID;
                        row["ModifiedDate"] = DateTime.Now;
                    }
                }

            }
            // The balance surcharge line is written whenever its text is not exactly "0.00";
            // unlike the deposit check, empty text is not excluded here.
            if (txtCardSurchargeBalance.Text != "0.00")
            {
                #region For Surcharge
                DataRow[] foundRow1;
                decimal posSurCharge;
                // The balance invoice's surcharge line is found by the same fixed description
                // 'Card Surcharge'.
                foundRow1 = tblInvoiceDetailsTable.Select("InvoiceNo='" + txtBalanceInvRefNo.Text + "' and InvDescription='Card Surcharge'");
                if (foundRow1.Length == 0)
                {
                    row = tblInvoiceDetailsTable.NewRow();
                    row["InvoiceNo"] = txtBalanceInvRefNo.Text;
                    row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                    row["InvDescription"] = "Card Surcharge";
                    row["Qty"] = 1;
                    row["Price"] = txtCardSurchargeBalance.Text;
                    row["Discount"] = "0.00";
                    row["Total"] = txtCardSurchargeBalance.Text;
                    row["Vat"] = "0.00";
                    row["NetAmount"] = txtCardSurchargeBalance.Text;
                    row["HiddenExtra"] = "N";
                    row["LineType"] = "Surcharge";
                    row["CreatedBy"] = Program.UserID;
                    row["CreatedDate"] = DateTime.Now;
                    tblInvoiceDetailsTable.Rows.Add(row);
                }
                else
                {
                    // As for the deposit, only an existing surcharge line is saved at once and
                    // passed with its amount to Register_Surcharge.
                    posSurCharge = new decimal();
                    row = foundRow1[0];
                    row["Qty"] = 1;
                    row["Price"] = txtCardSurchargeBalance.Text;
                    row["Discount"] = "0.00";
                    row["Total"] = txtCardSurchargeBalance.Text;
                    row["Vat"] = "0.00";
                    row["NetAmount"] = txtCardSurchargeBalance.Text;
                    posSurCharge = Convert.ToDecimal(txtCardSurchargeBalance.Text);
                    row["HiddenExtra"] = "N";
                    row["LineType"] = "Surcharge";
                    row["ModifiedBy"] = Program.UserID;
                    row["ModifiedDate"] = DateTime.Now;
                    // The detail table is saved before Register_Surcharge runs, so the call comes
                    // after the changed amount has been written.
                    tblInvoiceDetailsAdapter.Update(tblInvoiceDetailsTable);
                    new DBProcTableAdapters.QueriesTableAdapter().Register_Surcharge(txtBalanceInvRefNo.Text, "Card Surcharge", posSurCharge);
                }
                #endregion
            }
            // All balance detail lines are saved together and then the balance invoice is
            // registered by number.
            tblInvoiceDetailsAdapter.Update(tblInvoiceDetailsTable);
            (new DBProcTableAdapters.QueriesTableAdapter()).Register_Invoice(txtBalanceInvRefNo.Text);
            #endregion

            #region Save Deposit and Balance Invoice No in Booking Table
            // The booking is updated only when both invoice numbers are shown; an empty one leaves
            // the booking row as it is.
            if (!string.IsNullOrEmpty(txtDepositInvRefNo.Text) && !string.IsNullOrEmpty(txtBalanceInvRefNo.Text))
            {

                DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter = new DBTableAdapters.tblBookingsTableAdapter();
                DB.tblBookingsDataTable tblBookingsDataTable = new DB.tblBookingsDataTable();
                // The whole bookings table is re-read; the booking is then found by its reference
                // from the form.
                tblBookingsTableAdapter.Fill(tblBookingsDataTable);
                DataRow[] foundbookings = tblBookingsDataTable.Select("RefNo='" + bookingRefNoTextBox.Text + "'");
                // If no booking row matches, indexing the empty result throws and the booking
                // keeps its old invoice numbers, although both invoices are already saved.
                foundbookings[0]["DepositInvRefNo"] = txtDepositInvRefNo.Text;
                foundbookings[0]["BalanceInvRefNo"] = txtBalanceInvRefNo.Text;

                tblBookingsTableAdapter.Update(tblBookingsDataTable);
            }
            #endregion

            // Set only when the method reaches its end; every early return above leaves IsEdit
            // unchanged.
            IsEdit = true;
        }
    }
}

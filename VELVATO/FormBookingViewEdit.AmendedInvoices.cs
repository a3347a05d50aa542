/*
 * Rebuilds the line items and headers of a booking's deposit and balance invoices from the values
 * now on the booking form and in its summary grid. The work is done on a local copy of the
 * invoice-details table. Each line is found by invoice number plus description and is then either
 * edited in place or added as a new row. tblInvoiceDetailsTableAdapter.Update writes the changes,
 * and stored-procedure calls on the queries adapter register new items, surcharge changes and
 * reversed extras. The deposit invoice and the balance rent line are touched only when status is
 * 0, while inactive extras, unticked extras, both card surcharges, the holiday-cost adjustment
 * line and both headers are handled on every call. Form state changes along the way: Quantity
 * cells of inactive grid rows are negated, depositSurcharge may be reset, and IsEdit is set at the
 * end.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using log4net;
using VELVATO;

namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {

        /*=================================================================================*/
        //  This function extracted from the ReCalculateSummaryTotals to avoid recursive
        //  iteration. Special case requied to adjust the total amount because of 
        //  changes effected in the booking.
        /*=================================================================================*/
        private void AmendedInvoices()
        {
            // Holds the amount taken off the balance invoice by the most recent inactive extra, as
            // a positive figure, and is passed to UpdateInActiveExtraRegister; it is reset before
            // the balance loop and reassigned again when the adjustment line is written.
            decimal RevertAmount = 0;
            // Recipient name and id for an extra line. Both are cleared at the start of every grid
            // row, so a row with no money-to flag set gets empty strings rather than the previous
            // row's recipient.
            string extraRecipient = "";
            string extraRecipientID = "";
            // A private adapter and table, separate from the form's dB dataset. Every invoice-line
            // lookup, insert and edit below runs against this copy, and only its Update calls
            // reach the database.
            DBTableAdapters.tblInvoiceDetailsTableAdapter tblInvoiceDetailsTableAdapter = new DBTableAdapters.tblInvoiceDetailsTableAdapter();
            DB.tblInvoiceDetailsDataTable tblInvoiceDetailsDataTable = new DB.tblInvoiceDetailsDataTable();
            // The table is filled before any Select, because the create-or-edit choices below
            // depend on which description lines already exist for each invoice number.
            tblInvoiceDetailsTableAdapter.Fill(tblInvoiceDetailsDataTable);
            // Stored-procedure adapter for the Register_InvoiceItem, Register_Surcharge and
            // UpdateInActiveExtraRegister calls made after lines are saved.
            DBProcTableAdapters.QueriesTableAdapter queriesTableAdapter = new DBProcTableAdapters.QueriesTableAdapter();
            // Shared working row reused by every block; each block points it at either a freshly
            // created row or the first match of its own lookup before writing columns.
            DataRow invoiceDetailsRow = null;

            // Amounts from a 'Rent Adjustment' booking-detail line, if the booking has one. They
            // stay zero otherwise and are added onto the price and VAT of the balance rent line
            // further down.
            decimal lineDiscount = 0;
            decimal lineTax = 0;

            // Refills the form's booking-details table from the database first, so the Rent
            // Adjustment lookup reads stored values rather than whatever the in-memory table held.
            tblBookingDetailsTableAdapter.Fill(dB.tblBookingDetails);
            // Matches on the booking reference typed in bookingRefNoTextBox and the exact
            // description 'Rent Adjustment'; when several rows match, only the first is used.
            DataRow[] rows = dB.tblBookingDetails.Select("BookingRefNo='" + bookingRefNoTextBox.Text + "' AND ItemDescription = 'Rent Adjustment'");
            if (rows.Length != 0)
            {
                // Both values go through ToString before conversion, so a DBNull cell becomes an
                // empty string and Convert.ToDecimal throws a FormatException instead of yielding
                // zero.
                lineDiscount = Convert.ToDecimal(rows[0]["SellPricePrice"].ToString());
                lineTax = Convert.ToDecimal(rows[0]["VAT"].ToString());
            }

            decimal residual = 100 - this.PerHoliCost;

            string strDesc;
            DataRow[] dr;
            DataRow[] drInvoice;
            DataRow[] drRent;

            // Deposit-invoice work, including the balance rent line at the end of this block,
            // happens only when status is 0; for any other status the method goes straight to the
            // balance-invoice extras.
            if (this.status == 0)
            {
                // Edits the deposit header rows already held in dB.tblInvoices. That table is
                // refilled from the database near the end of the method, and the same columns are
                // written again there before the header save.
                foreach (DataRow drHeaderDeposit in dB.tblInvoices.Select("BookingRefNo='" + this.BookingRefNo + "' and InvoiceNo='" + this.txtDepositInvRefNo.Text + "'"))
                {
                    // NetAmount is replaced only when the booking uses a percentage or a fixed
                    // deposit; when both PerHoliCost and PerFixAmount are zero the header keeps
                    // its current amount. Both branches read the same text box.
                    if (this.PerHoliCost != 0)
                    {
                        drHeaderDeposit["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
                    }
                    else if (this.PerFixAmount != 0)
                    {
                        drHeaderDeposit["NetAmount"] = Convert.ToDecimal(this.depositofTextBox.Text);
                    }

                    // A card surcharge above zero marks the deposit as paid by Credit Card, with
                    // the combo box text as the type; zero or a negative value gives Cash with an
                    // empty type. The text must parse as a decimal or this line throws.
                    if (Convert.ToDecimal(txtCardSurCharge.Text) > 0)
                    {
                        drHeaderDeposit["PaymentMethod"] = "Credit Card";
                        drHeaderDeposit["PaymentType"] = paymentMethodComboBox.Text;
                    }
                    else
                    {
                        drHeaderDeposit["PaymentMethod"] = "Cash";
                        drHeaderDeposit["PaymentType"] = "";
                    }

                    // Modifier stamps use Program.UserID and the local clock, and LineItem is set
                    // to "Deposit" on every matching header.
                    drHeaderDeposit["ModifiedBy"] = Program.UserID;
                    drHeaderDeposit["ModifiedDate"] = DateTime.Now;
                    drHeaderDeposit["LineItem"] = "Deposit";
                }


                // The deposit rent line is identified by the deposit invoice number and the text
                // of lblPerDeposit, so a change in that label's text makes the lookup miss and a
                // new line is created.
                dr = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + this.txtDepositInvRefNo.Text + "' and InvDescription='" + lblPerDeposit.Text + "'");
                if (dr.Length == 0)
                {
                    strDesc = lblPerDeposit.Text;

                    //=====================================================================
                    // Add Rent Item for Deposit Amount
                    //=====================================================================
        
                    invoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                    // New deposit rent line. As on every line this method creates, Recipient is
                    // the COMPANY_NAME value from Program.SystemSetups.
                    invoiceDetailsRow["InvoiceNo"] = this.txtDepositInvRefNo.Text;
                    invoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                    invoiceDetailsRow["InvDescription"] = lblPerDeposit.Text;
                    invoiceDetailsRow["Qty"] = 1;
                    //=====================================================================
                    //  Additional codes to calculate invoice running total amount
                    //=====================================================================
                    if (this.PerHoliCost != 0)
                    {
                        // Percentage deposit: Price and Total are the deposit share of the holiday
                        // cost, and Discount is that percentage of txtDiscount, e.g. PerHoliCost
                        // 25 and a discount of 40 give Discount 10. Total is not reduced by that
                        // discount.
                        invoiceDetailsRow["Price"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        invoiceDetailsRow["Discount"] = (PerHoliCost * Convert.ToDecimal(txtDiscount.Text)) / 100;
                        invoiceDetailsRow["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        if (this.IsApplyVat == "Yes")
                        {
                            // VAT is VATRate percent of the deposit cost and NetAmount adds it on,
                            // e.g. a cost of 500 at VATRate 20 gives Vat 100 and NetAmount 600.
                            // IsApplyVat must be exactly "Yes" for VAT to apply; any other text
                            // gives zero VAT.
                            invoiceDetailsRow["Vat"] = (VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100;
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text) + ((VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100);
                        }
                        else
                        {
                            invoiceDetailsRow["Vat"] = "0.00";
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        }
                    }
                    else if (this.PerFixAmount != 0)
                    {
                        // Fixed deposit: Price is the fixed amount itself, while Total and the VAT
                        // base come from txtPerHolidayCost, and no discount is given.
                        invoiceDetailsRow["Price"] = this.PerFixAmount;
                        invoiceDetailsRow["Discount"] = "0.00";
                        invoiceDetailsRow["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        if (this.IsApplyVat == "Yes")
                        {
                            invoiceDetailsRow["Vat"] = (VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100;
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text) + ((VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100);
                        }
                        else
                        {
                            invoiceDetailsRow["Vat"] = "0.00";
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        }
                    }

                    // When both PerHoliCost and PerFixAmount are zero, neither branch above runs,
                    // so the new row is added with no Price, Discount, Total, Vat or NetAmount
                    // assigned.
                    invoiceDetailsRow["HiddenExtra"] = "";
                    invoiceDetailsRow["LineType"] = "Rent";
                    invoiceDetailsRow["CreatedBy"] = Program.UserID;
                    invoiceDetailsRow["CreatedDate"] = DateTime.Now;
                    tblInvoiceDetailsDataTable.Rows.Add(invoiceDetailsRow);
                    // The insert is saved at once, and Register_InvoiceItem is then called with
                    // the balance invoice number, this line's description and the flag "H".
                    tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);
                    queriesTableAdapter.Register_InvoiceItem(this.txtBalanceInvRefNo.Text, strDesc, "H");
                    //=====================================================================
                }
                else
                {
                    // Existing deposit rent line: the same amounts are recomputed in place. Unlike
                    // the insert path there is no Update here; the edit is saved by the Update
                    // after the extras and surcharge blocks.
                    invoiceDetailsRow = dr[0];
                    //=====================================================================
                    // Add Rent Item for Deposit Amount
                    //=====================================================================
                    invoiceDetailsRow["Qty"] = 1;
                    //=====================================================================
                    //  Additional codes to calculate invoice running total amount
                    //=====================================================================
                    if (this.PerHoliCost != 0)
                    {
                        invoiceDetailsRow["Price"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        invoiceDetailsRow["Discount"] = (PerHoliCost * Convert.ToDecimal(txtDiscount.Text)) / 100;
                        invoiceDetailsRow["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        if (this.IsApplyVat == "Yes")
                        {
                            invoiceDetailsRow["Vat"] = (VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100;
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text) + ((VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100);
                        }
                        else
                        {
                            invoiceDetailsRow["Vat"] = "0.00";
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        }
                    }
                    else if (this.PerFixAmount != 0)
                    {
                        invoiceDetailsRow["Price"] = this.PerFixAmount;
                        invoiceDetailsRow["Discount"] = "0.00";
                        invoiceDetailsRow["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        if (this.IsApplyVat == "Yes")
                        {
                            invoiceDetailsRow["Vat"] = (VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100;
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text) + ((VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100);
                        }
                        else
                        {
                            invoiceDetailsRow["Vat"] = "0.00";
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        }
                    }
                    else
                    {
                        // Only this edit path has a fallback for a booking with neither a
                        // percentage nor a fixed deposit: the full holiday cost is written with no
                        // discount.
                        invoiceDetailsRow["Price"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        invoiceDetailsRow["Discount"] = "0.00";
                        invoiceDetailsRow["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        if (this.IsApplyVat == "Yes")
                        {
                            invoiceDetailsRow["Vat"] = (VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100;
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text) + ((VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100);
                        }
                        else
                        {
                            invoiceDetailsRow["Vat"] = "0.00";
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
                        }
                    }
                    // HiddenExtra is cleared and LineType set to Rent on every edit, so these
                    // fields are rewritten even when the amounts do not change.
                    invoiceDetailsRow["HiddenExtra"] = "";
                    invoiceDetailsRow["LineType"] = "Rent";
                    // Edited rows get only the Modified stamps; newly created rows get only the
                    // Created stamps.
                    invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                    invoiceDetailsRow["ModifiedDate"] = DateTime.Now;
                }
                // Each ticked row of the summary grid becomes an Extra line on the deposit
                // invoice; unticked rows are skipped here and are handled on the balance invoice
                // in the later loop.
                foreach (DataGridViewRow row in this.tblBookingDetailsDataGridViewSummary.Rows)
                {
                    extraRecipient = ""; extraRecipientID = "";
                    // Single quotes in the description are doubled so the text stays a valid
                    // quoted literal in the DataTable filter, e.g. Owner's Pack is searched as
                    // 'Owner''s Pack'. The lookup runs for every row, ticked or not.
                    drInvoice = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + this.txtDepositInvRefNo.Text + "' and InvDescription='" + row.Cells["ItemDescription"].Value.ToString().Replace("'", "''") + "'");
                    // Convert.ToBoolean on a null checkbox value gives false, so a row whose box
                    // was never set counts as unticked.
                    if (Convert.ToBoolean(row.Cells["Select"].Value))
                    {
                        invoiceDetailsRow = null;
                        if (drInvoice.Length == 0)
                        {
                            //=====================================================================
                            // Add Aditional Extras for Deposit Amount
                            //=====================================================================
                            strDesc = row.Cells["ItemDescription"].Value.ToString();

                            invoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                            // New deposit extras take the deposit invoice number and store the
                            // description exactly as shown in the grid, which is the text later
                            // lookups match after quote doubling.
                            invoiceDetailsRow["InvoiceNo"] = this.txtDepositInvRefNo.Text;
                            invoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                            invoiceDetailsRow["InvDescription"] = row.Cells["ItemDescription"].Value.ToString();
                            // Quantity, price, discount and VAT are copied from the grid as cell
                            // text; a null cell throws at ToString.
                            invoiceDetailsRow["Qty"] = row.Cells["Quantity"].Value.ToString();
                            invoiceDetailsRow["Price"] = row.Cells["SellPrice"].Value.ToString();
                            invoiceDetailsRow["Discount"] = row.Cells["AdditionalDiscountSummary"].Value.ToString();
                            // Total is price times quantity less the row's discount, and NetAmount
                            // adds the row's VAT, e.g. SellPrice 30, Quantity 2, discount 5 and
                            // VAT 11 give Total 55 and NetAmount 66.
                            invoiceDetailsRow["Total"] = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value)).ToString();
                            invoiceDetailsRow["NetAmount"] = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value)).ToString();
                            invoiceDetailsRow["Vat"] = row.Cells["VATSummary"].Value.ToString();
                            invoiceDetailsRow["HiddenExtra"] = row.Cells["HiddenExtra"].Value.ToString();
                            // Money-to flags are compared with "Y" exactly; any other value,
                            // lowercase included, counts as not set.
                            string IsMoneyToOwnerComm = row.Cells["IsMoneyToOwnerComm"].Value.ToString();
                            string IsMoneyToOwnerNoComm = row.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                            string IsMoneyToHMakersDep = row.Cells["IsMoneyToHMakersDep"].Value.ToString();
                            string IsMoneyToMainProv = row.Cells["IsMoneyToMainProv"].Value.ToString();
                            string IsMoneyToAgent = row.Cells["IsMoneyToAgent"].Value.ToString();

                            // The flags are tested in sequence without else, so when several are
                            // "Y" the last one wins: Agent over Maintenance Provider over Holiday
                            // Maker over Owner. Both owner flags give the Owner recipient with
                            // OwnerRefNo.
                            if (IsMoneyToOwnerComm == "Y")
                            {
                                extraRecipient = "Owner";
                                extraRecipientID = this.OwnerRefNo;
                            }
                            if (IsMoneyToOwnerNoComm == "Y")
                            {
                                extraRecipient = "Owner";
                                extraRecipientID = this.OwnerRefNo;
                            }
                            if (IsMoneyToHMakersDep == "Y")
                            {
                                extraRecipient = "Holiday Maker";
                                extraRecipientID = lnkHolidayMakerRefNo.Text;
                            }
                            if (IsMoneyToMainProv == "Y")
                            {
                                extraRecipient = "Maintenance Provider";
                                // The maintenance provider id is read from the grid row itself,
                                // not from a form field.
                                extraRecipientID = row.Cells["MainProviderRefNo"].Value.ToString();
                            }
                            if (IsMoneyToAgent == "Y")
                            {
                                // Agent lines get the fixed id "1" rather than a reference read
                                // from the form or the row.
                                extraRecipient = "Agent";
                                extraRecipientID = "1";
                            }

                            invoiceDetailsRow["ExtraRecipient"] = extraRecipient;
                            invoiceDetailsRow["ExtraRecipientID"] = extraRecipientID;
                            // LineType marks this as an Extra, as distinct from the Rent and
                            // Surcharge lines this method also writes.
                            invoiceDetailsRow["LineType"] = "Extra";
                            invoiceDetailsRow["CreatedBy"] = Program.UserID;
                            invoiceDetailsRow["CreatedDate"] = DateTime.Now;
                            // IsSurcharge is copied from the grid's summary column for both new
                            // and edited extra lines.
                            invoiceDetailsRow["IsSurcharge"] = row.Cells["IsSurchargeSummary"].Value.ToString();
                            tblInvoiceDetailsDataTable.Rows.Add(invoiceDetailsRow);
                            // Each insert is saved and registered before the next grid row is
                            // looked up. Because the row is already in the table, a second grid
                            // row with the same description edits this line instead of adding
                            // another.
                            tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);
                            queriesTableAdapter.Register_InvoiceItem(this.txtBalanceInvRefNo.Text, strDesc, "H");
                            //=====================================================================
                        }
                        else
                        {
                            // Existing deposit extra: amounts and recipient are rewritten from the
                            // grid row, but InvoiceNo, Recipient and the description stay as
                            // stored. Nothing is saved here; the Update after the surcharge block
                            // writes it.
                            invoiceDetailsRow = drInvoice[0];
                            //=====================================================================
                            // Add Aditional Extras for Deposit Amount
                            //=====================================================================
                            invoiceDetailsRow["Qty"] = row.Cells["Quantity"].Value.ToString();
                            invoiceDetailsRow["Price"] = row.Cells["SellPrice"].Value.ToString();
                            invoiceDetailsRow["Discount"] = row.Cells["AdditionalDiscountSummary"].Value.ToString();
                            invoiceDetailsRow["Total"] = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value)).ToString();
                            invoiceDetailsRow["NetAmount"] = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value)).ToString();
                            invoiceDetailsRow["Vat"] = row.Cells["VATSummary"].Value.ToString();
                            invoiceDetailsRow["HiddenExtra"] = row.Cells["HiddenExtra"].Value.ToString();
                            string IsMoneyToOwnerComm = row.Cells["IsMoneyToOwnerComm"].Value.ToString();
                            string IsMoneyToOwnerNoComm = row.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                            string IsMoneyToHMakersDep = row.Cells["IsMoneyToHMakersDep"].Value.ToString();
                            string IsMoneyToMainProv = row.Cells["IsMoneyToMainProv"].Value.ToString();
                            string IsMoneyToAgent = row.Cells["IsMoneyToAgent"].Value.ToString();

                            if (IsMoneyToOwnerComm == "Y")
                            {
                                extraRecipient = "Owner";
                                extraRecipientID = this.OwnerRefNo;
                            }
                            if (IsMoneyToOwnerNoComm == "Y")
                            {
                                extraRecipient = "Owner";
                                extraRecipientID = this.OwnerRefNo;
                            }
                            if (IsMoneyToHMakersDep == "Y")
                            {
                                extraRecipient = "Holiday Maker";
                                extraRecipientID = lnkHolidayMakerRefNo.Text;
                            }
                            if (IsMoneyToMainProv == "Y")
                            {
                                extraRecipient = "Maintenance Provider";
                                extraRecipientID = row.Cells["MainProviderRefNo"].Value.ToString();
                            }
                            if (IsMoneyToAgent == "Y")
                            {
                                extraRecipient = "Agent";
                                extraRecipientID = "1";
                            }

                            invoiceDetailsRow["ExtraRecipient"] = extraRecipient;
                            invoiceDetailsRow["ExtraRecipientID"] = extraRecipientID;
                            invoiceDetailsRow["LineType"] = "Extra";
                            invoiceDetailsRow["IsSurcharge"] = row.Cells["IsSurchargeSummary"].Value.ToString();
                            invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                            invoiceDetailsRow["ModifiedDate"] = DateTime.Now;
                            //=====================================================================
                        }
                    }
                }

                // The deposit card surcharge line is created or refreshed only when the text box
                // reads something other than exactly "0.00"; text such as "0" or "0.0" still
                // counts as a surcharge. No line is removed when it reads "0.00".
                if (this.txtCardSurChargeDeposit.Text != "0.00")
                {
                    DataRow[] dSurcharge = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + this.txtDepositInvRefNo.Text + "' and InvDescription='Card Surcharge'");
                    invoiceDetailsRow = null;
                    if (dSurcharge.Length == 0)
                    {
                        invoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                        invoiceDetailsRow["InvoiceNo"] = this.txtDepositInvRefNo.Text;
                        invoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                        invoiceDetailsRow["InvDescription"] = "Card Surcharge";
                        invoiceDetailsRow["Qty"] = 1;
                        // Surcharge lines carry the text box value as price, total and net, with
                        // no discount or VAT and HiddenExtra "N".
                        invoiceDetailsRow["Price"] = this.txtCardSurChargeDeposit.Text;
                        invoiceDetailsRow["Discount"] = 0;
                        invoiceDetailsRow["Total"] = txtCardSurChargeDeposit.Text;
                        invoiceDetailsRow["Vat"] = 0;
                        invoiceDetailsRow["NetAmount"] = txtCardSurChargeDeposit.Text;
                        invoiceDetailsRow["HiddenExtra"] = "N";
                        invoiceDetailsRow["LineType"] = "Surcharge";
                        invoiceDetailsRow["CreatedBy"] = Program.UserID;
                        invoiceDetailsRow["CreatedDate"] = DateTime.Now;
                        tblInvoiceDetailsDataTable.Rows.Add(invoiceDetailsRow);
                        tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);
                        // A new surcharge line is registered as an ordinary invoice item against
                        // the balance invoice number, not through Register_Surcharge.
                        queriesTableAdapter.Register_InvoiceItem(this.txtBalanceInvRefNo.Text, "Card Surcharge", "H");
                    }
                    else
                    {
                        decimal tempSurcharge = 0;
                        invoiceDetailsRow = dSurcharge[0];
                        // Qty is forced back to 1 on every refresh, whatever the stored line held.
                        invoiceDetailsRow["Qty"] = 1;
                        invoiceDetailsRow["Price"] = txtCardSurChargeDeposit.Text;
                        invoiceDetailsRow["Discount"] = 0;
                        invoiceDetailsRow["Total"] = txtCardSurChargeDeposit.Text;
                        invoiceDetailsRow["Vat"] = 0;
                        invoiceDetailsRow["NetAmount"] = txtCardSurChargeDeposit.Text;
                        // Difference between the surcharge last recorded for the deposit and the
                        // new one, e.g. depositSurcharge 12 and a new value of 15 give -3.
                        tempSurcharge = this.depositSurcharge - Convert.ToDecimal(this.txtCardSurChargeDeposit.Text);
                        invoiceDetailsRow["HiddenExtra"] = "N";
                        invoiceDetailsRow["LineType"] = "Surcharge";
                        invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                        invoiceDetailsRow["ModifiedDate"] = DateTime.Now;

                        // The edited surcharge is stored before the register call, so the
                        // procedure runs after the new amount is in the database.
                        tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);
                        // Register_Surcharge runs only when the value has changed, and
                        // depositSurcharge is then set to the new value, so a later comparison
                        // against the same text finds no difference.
                        if (this.depositSurcharge != Convert.ToDecimal(this.txtCardSurChargeDeposit.Text))
                        {
                            queriesTableAdapter.Register_Surcharge(this.txtDepositInvRefNo.Text, "Card Surcharge", tempSurcharge);
                            this.depositSurcharge = Convert.ToDecimal(this.txtCardSurChargeDeposit.Text);
                        }
                    }
                }

                // Saves the in-place edits made above that had no Update of their own, namely the
                // deposit rent line and any edited deposit extras.
                tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);

                drRent = null;
                // The balance rent line's description depends on the deposit mode: a percentage
                // deposit gives the remaining share, a fixed deposit 'Balance of Holiday Cost',
                // and neither 'Holiday Cost'.
                if (this.PerHoliCost != 0)
                {
                    // The percentage in the description is formatted with no decimals, e.g.
                    // PerHoliCost 25 looks up '75% of Holiday Cost'.
                    drRent = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + this.txtBalanceInvRefNo.Text + "' and InvDescription='" + (100 - PerHoliCost).ToString("0") + "% of Holiday Cost'");
                    if (drRent.Length == 0)
                    {
                        invoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                        invoiceDetailsRow["InvoiceNo"] = this.txtBalanceInvRefNo.Text;
                        invoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                        invoiceDetailsRow["Qty"] = 1;
                        invoiceDetailsRow["InvDescription"] = (100 - PerHoliCost).ToString("0") + "% of Holiday Cost";
                        // Price and Total are the balance holiday cost plus the Rent Adjustment
                        // amount read at the start.
                        invoiceDetailsRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        // Discount here is a difference, not a total: with txtDiscount 100 and
                        // OldDiscount 60 the line records 40.
                        invoiceDetailsRow["Discount"] = Convert.ToDecimal(txtDiscount.Text) - OldDiscount;
                        invoiceDetailsRow["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        if (this.IsApplyVat == "Yes")
                        {
                            // VAT is VATRate percent of the balance cost plus the Rent Adjustment
                            // VAT, and NetAmount adds both amounts and both VAT parts. For
                            // example, balance 900, adjustment -50, VATRate 20 and adjustment VAT
                            // -10 give Price 850, Vat 170 and NetAmount 1020. The VAT base
                            // excludes the adjustment amount.
                            invoiceDetailsRow["Vat"] = ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount + ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                        }
                        else
                        {
                            // Without VAT, the adjustment VAT is dropped as well, and NetAmount is
                            // only the balance cost plus the adjustment amount.
                            invoiceDetailsRow["Vat"] = "0.00";
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        }
                        invoiceDetailsRow["HiddenExtra"] = "";
                        invoiceDetailsRow["LineType"] = "Rent";
                        invoiceDetailsRow["CreatedBy"] = Program.UserID;
                        invoiceDetailsRow["CreatedDate"] = DateTime.Now;
                        // No Update follows; the added row is written by whichever later Update on
                        // this table runs first.
                        tblInvoiceDetailsDataTable.Rows.Add(invoiceDetailsRow);
                    }
                    else
                    {
                        // Editing an existing balance rent line keeps its InvoiceNo, Recipient and
                        // description and recomputes the same amounts as the insert.
                        invoiceDetailsRow = drRent[0];
                        invoiceDetailsRow["Qty"] = 1;
                        invoiceDetailsRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        invoiceDetailsRow["Discount"] = Convert.ToDecimal(txtDiscount.Text) - OldDiscount;
                        invoiceDetailsRow["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;

                        if (this.IsApplyVat == "Yes")
                        {
                            invoiceDetailsRow["Vat"] = ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount + ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                        }
                        else
                        {
                            invoiceDetailsRow["Vat"] = "0.00";
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        }
                        invoiceDetailsRow["HiddenExtra"] = "";
                        invoiceDetailsRow["LineType"] = "Rent";
                        invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                        invoiceDetailsRow["ModifiedDate"] = DateTime.Now;
                    }
                }
                else if (this.PerFixAmount != 0)
                {
                    // Fixed-deposit booking: same amounts as the percentage case, under the fixed
                    // description.
                    drRent = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + this.txtBalanceInvRefNo.Text + "' and InvDescription = 'Balance of Holiday Cost'");
                    if (drRent.Length == 0)
                    {
                        invoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                        invoiceDetailsRow["InvoiceNo"] = this.txtBalanceInvRefNo.Text;
                        invoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                        invoiceDetailsRow["Qty"] = 1;
                        invoiceDetailsRow["InvDescription"] = "Balance of Holiday Cost";
                        invoiceDetailsRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        invoiceDetailsRow["Discount"] = Convert.ToDecimal(txtDiscount.Text) - OldDiscount;
                        invoiceDetailsRow["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        if (this.IsApplyVat == "Yes")
                        {
                            invoiceDetailsRow["Vat"] = ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount + ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                        }
                        else
                        {
                            invoiceDetailsRow["Vat"] = "0.00";
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        }
                        invoiceDetailsRow["HiddenExtra"] = "";
                        invoiceDetailsRow["LineType"] = "Rent";
                        invoiceDetailsRow["CreatedBy"] = Program.UserID;
                        invoiceDetailsRow["CreatedDate"] = DateTime.Now;
                        tblInvoiceDetailsDataTable.Rows.Add(invoiceDetailsRow);
                    }
                    else
                    {
                        invoiceDetailsRow = drRent[0];
                        invoiceDetailsRow["Qty"] = 1;
                        invoiceDetailsRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        invoiceDetailsRow["Discount"] = Convert.ToDecimal(txtDiscount.Text) - OldDiscount;
                        invoiceDetailsRow["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        if (this.IsApplyVat == "Yes")
                        {
                            invoiceDetailsRow["Vat"] = ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount + ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                        }
                        else
                        {
                            invoiceDetailsRow["Vat"] = "0.00";
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        }
                        invoiceDetailsRow["HiddenExtra"] = "";
                        invoiceDetailsRow["LineType"] = "Rent";
                        invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                        invoiceDetailsRow["ModifiedDate"] = DateTime.Now;
                    }
                }
                else
                {
                    // Neither a percentage nor a fixed deposit: the whole balance line is called
                    // 'Holiday Cost'.
                    drRent = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + this.txtBalanceInvRefNo.Text + "' and InvDescription = 'Holiday Cost'");
                    if (drRent.Length == 0)
                    {
                        invoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                        invoiceDetailsRow["InvoiceNo"] = this.txtBalanceInvRefNo.Text;
                        invoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                        invoiceDetailsRow["Qty"] = 1;
                        invoiceDetailsRow["InvDescription"] = "Holiday Cost";
                        invoiceDetailsRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        invoiceDetailsRow["Discount"] = Convert.ToDecimal(txtDiscount.Text) - OldDiscount;
                        invoiceDetailsRow["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        if (this.IsApplyVat == "Yes")
                        {
                            invoiceDetailsRow["Vat"] = ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount + ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                        }
                        else
                        {
                            invoiceDetailsRow["Vat"] = "0.00";
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        }
                        invoiceDetailsRow["HiddenExtra"] = "";
                        invoiceDetailsRow["LineType"] = "Rent";
                        invoiceDetailsRow["CreatedBy"] = Program.UserID;
                        invoiceDetailsRow["CreatedDate"] = DateTime.Now;
                        tblInvoiceDetailsDataTable.Rows.Add(invoiceDetailsRow);
                    }
                    else
                    {
                        invoiceDetailsRow = drRent[0];
                        invoiceDetailsRow["Qty"] = 1;

                        invoiceDetailsRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        invoiceDetailsRow["Discount"] = Convert.ToDecimal(txtDiscount.Text) - OldDiscount;
                        invoiceDetailsRow["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;

                        if (this.IsApplyVat == "Yes")
                        {
                            invoiceDetailsRow["Vat"] = ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount + ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                        }
                        else
                        {
                            invoiceDetailsRow["Vat"] = "0.00";
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        }
                        invoiceDetailsRow["HiddenExtra"] = "";
                        invoiceDetailsRow["LineType"] = "Rent";
                        invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                        invoiceDetailsRow["ModifiedDate"] = DateTime.Now;
                    }
                }
            }

            // RevertAmount and RevertTax start at zero before the balance loop. Each inactive row
            // overwrites them rather than adding to them, so the register call always receives
            // that row's own amounts.
            RevertAmount = 0.00M;
            decimal RevertTax = 0.00M;
            // Each grid row is looked up on the balance invoice by description. Inactive rows are
            // written as reversals whether ticked or not, and active unticked rows as normal
            // extras. Active ticked rows are left alone here; they went to the deposit invoice
            // when status was 0.
            foreach (DataGridViewRow row in this.tblBookingDetailsDataGridViewSummary.Rows)
            {

                extraRecipient = ""; extraRecipientID = "";
                // Same quote doubling as the deposit lookup, against the balance invoice number.
                drInvoice = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + this.txtBalanceInvRefNo.Text + "' and InvDescription='" + row.Cells["ItemDescription"].Value.ToString().Replace("'", "''") + "'");

                //do not invoice inactive extras
                if (row.Cells["statusdataGridView"].Value.ToString() == "Inactive")
                {
                    // New reversal line for an inactive extra. HiddenExtra is not set on reversal
                    // lines.
                    if (drInvoice.Length == 0)
                    {
                        //=====================================================================
                        // Add Aditional Extras for Holiday Cost
                        //=====================================================================
                        strDesc = row.Cells["ItemDescription"].Value.ToString();

                        invoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                        invoiceDetailsRow["InvoiceNo"] = this.txtBalanceInvRefNo.Text;
                        invoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                        invoiceDetailsRow["InvDescription"] = row.Cells["ItemDescription"].Value.ToString();
                        // A positive quantity is negated both on the invoice line and in the grid
                        // cell, so the totals below, which read the cell, come out negative. A
                        // quantity already zero or below is kept, so running this again on the
                        // same grid does not flip it back.
                        if (Convert.ToDecimal(row.Cells["Quantity"].Value.ToString()) > 0)
                        {
                            invoiceDetailsRow["Qty"] = -Convert.ToDecimal(row.Cells["Quantity"].Value.ToString());
                            row.Cells["Quantity"].Value = -Convert.ToDecimal(row.Cells["Quantity"].Value.ToString());
                        }
                        else
                            invoiceDetailsRow["Qty"] = Convert.ToDecimal(row.Cells["Quantity"].Value.ToString());
                        invoiceDetailsRow["Price"] = row.Cells["SellPrice"].Value.ToString();
                        invoiceDetailsRow["Discount"] = row.Cells["AdditionalDiscountSummary"].Value.ToString();
                        // With the negated quantity, Total is negative, RevertAmount is its
                        // positive opposite, NetAmount subtracts the VAT and Vat is stored
                        // negated. For example, SellPrice 30, Quantity 2 and VAT 12 with no
                        // discount give Total -60, RevertAmount 60, NetAmount -72 and Vat -12.
                        invoiceDetailsRow["Total"] = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value)).ToString();
                        RevertAmount = -(Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value));

                        invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) - Convert.ToDecimal(row.Cells["VATSummary"].Value);
                        // RevertTax keeps the VAT as a positive number for the register call,
                        // while the line stores it negated.
                        RevertTax = Convert.ToDecimal(row.Cells["VATSummary"].Value);
                        invoiceDetailsRow["Vat"] = -Convert.ToDecimal(row.Cells["VATSummary"].Value);

                        string IsMoneyToOwnerComm = row.Cells["IsMoneyToOwnerComm"].Value.ToString();
                        string IsMoneyToOwnerNoComm = row.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                        string IsMoneyToHMakersDep = row.Cells["IsMoneyToHMakersDep"].Value.ToString();
                        string IsMoneyToMainProv = row.Cells["IsMoneyToMainProv"].Value.ToString();
                        string IsMoneyToAgent = row.Cells["IsMoneyToAgent"].Value.ToString();

                        if (IsMoneyToOwnerComm == "Y")
                        {
                            extraRecipient = "Owner";
                            extraRecipientID = this.OwnerRefNo;
                        }
                        if (IsMoneyToOwnerNoComm == "Y")
                        {
                            extraRecipient = "Owner";
                            extraRecipientID = this.OwnerRefNo;
                        }
                        if (IsMoneyToHMakersDep == "Y")
                        {
                            extraRecipient = "Holiday Maker";
                            extraRecipientID = lnkHolidayMakerRefNo.Text;
                        }
                        if (IsMoneyToMainProv == "Y")
                        {
                            extraRecipient = "Maintenance Provider";
                            extraRecipientID = row.Cells["MainProviderRefNo"].Value.ToString();
                        }
                        if (IsMoneyToAgent == "Y")
                        {
                            extraRecipient = "Agent";
                            extraRecipientID = "1";
                        }

                        invoiceDetailsRow["ExtraRecipient"] = extraRecipient;
                        invoiceDetailsRow["ExtraRecipientID"] = extraRecipientID;
                        invoiceDetailsRow["LineType"] = "Extra";
                        invoiceDetailsRow["IsSurcharge"] = row.Cells["IsSurchargeSummary"].Value.ToString();

                        invoiceDetailsRow["CreatedBy"] = Program.UserID;
                        invoiceDetailsRow["CreatedDate"] = DateTime.Now;
                        invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                        invoiceDetailsRow["ModifiedDate"] = DateTime.Now;
                        // New reversal lines are saved immediately, with both the Created and
                        // Modified stamps set.
                        tblInvoiceDetailsDataTable.Rows.Add(invoiceDetailsRow);
                        tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);

                        //======================================================
                        // Code to Add to Extra Register
                        //======================================================

                        if (InActiveTotalExtra.Contains(row.Cells["ItemDescription"].Value.ToString()))
                        {
                            // Only extras whose description appears in InActiveTotalExtra are
                            // reported to the inactive-extra register. The call passes the holiday
                            // maker reference, booking, balance invoice, description, and the
                            // positive reverted amount and tax.
                            queriesTableAdapter.UpdateInActiveExtraRegister(lnkHolidayMakerRefNo.Text, BookingRefNo
                                , txtBalanceInvRefNo.Text, strDesc
                                , RevertAmount, RevertTax);
                        }
                        //======================================================
                    }
                    else
                    {
                        // An existing line for an inactive extra is turned into a reversal in
                        // place. If the quantity text cannot be converted, the line's Qty is set
                        // to -1 and the grid cell is left unchanged.
                        invoiceDetailsRow = drInvoice[0];
                        try
                        {
                            if (Convert.ToDecimal(row.Cells["Quantity"].Value.ToString()) > 0)
                            {
                                invoiceDetailsRow["Qty"] = -Convert.ToDecimal(row.Cells["Quantity"].Value.ToString());
                                row.Cells["Quantity"].Value = -Convert.ToDecimal(row.Cells["Quantity"].Value.ToString());
                            }
                            else
                                invoiceDetailsRow["Qty"] = Convert.ToDecimal(row.Cells["Quantity"].Value.ToString());
                        }
                        catch (Exception ex)
                        {
                            // The exception text is produced and discarded, so a bad quantity is
                            // not reported.
                            ex.ToString();
                            invoiceDetailsRow["Qty"] = "-1";
                        }
                        // The description is read here so the register call below names this row.
                        strDesc = row.Cells["ItemDescription"].Value.ToString();
                        invoiceDetailsRow["Price"] = row.Cells["SellPrice"].Value.ToString();
                        invoiceDetailsRow["Discount"] = row.Cells["AdditionalDiscountSummary"].Value.ToString();
                        invoiceDetailsRow["Total"] = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value)).ToString();
                        RevertAmount = -(Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value));

                        // Same reversal amounts as the insert path; this edit has no Update of its
                        // own and is saved by a later Update call on the table.
                        invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) - Convert.ToDecimal(row.Cells["VATSummary"].Value);
                        RevertTax = Convert.ToDecimal(row.Cells["VATSummary"].Value.ToString());
                        invoiceDetailsRow["Vat"] = -Convert.ToDecimal(row.Cells["VATSummary"].Value.ToString());
                        string IsMoneyToOwnerComm = row.Cells["IsMoneyToOwnerComm"].Value.ToString();
                        string IsMoneyToOwnerNoComm = row.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                        string IsMoneyToHMakersDep = row.Cells["IsMoneyToHMakersDep"].Value.ToString();
                        string IsMoneyToMainProv = row.Cells["IsMoneyToMainProv"].Value.ToString();
                        string IsMoneyToAgent = row.Cells["IsMoneyToAgent"].Value.ToString();

                        if (IsMoneyToOwnerComm == "Y")
                        {
                            extraRecipient = "Owner";
                            extraRecipientID = this.OwnerRefNo;
                        }
                        if (IsMoneyToOwnerNoComm == "Y")
                        {
                            extraRecipient = "Owner";
                            extraRecipientID = this.OwnerRefNo;
                        }
                        if (IsMoneyToHMakersDep == "Y")
                        {
                            extraRecipient = "Holiday Maker";
                            extraRecipientID = lnkHolidayMakerRefNo.Text;
                        }
                        if (IsMoneyToMainProv == "Y")
                        {
                            extraRecipient = "Maintenance Provider";
                            extraRecipientID = row.Cells["MainProviderRefNo"].Value.ToString();
                        }
                        if (IsMoneyToAgent == "Y")
                        {
                            extraRecipient = "Agent";
                            extraRecipientID = "1";
                        }

                        invoiceDetailsRow["ExtraRecipient"] = extraRecipient;
                        invoiceDetailsRow["ExtraRecipientID"] = extraRecipientID;
                        invoiceDetailsRow["LineType"] = "Extra";
                        invoiceDetailsRow["IsSurcharge"] = row.Cells["IsSurchargeSummary"].Value.ToString();

                        invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                        invoiceDetailsRow["ModifiedDate"] = DateTime.Now;

                        //======================================================
                        // Code to Add to Extra Register
                        //======================================================

                        if (InActiveTotalExtra.Contains(row.Cells["ItemDescription"].Value.ToString()))
                        {
                            queriesTableAdapter.UpdateInActiveExtraRegister(lnkHolidayMakerRefNo.Text, BookingRefNo
                                , txtBalanceInvRefNo.Text, strDesc
                                , RevertAmount, RevertTax);
                        }
                        //=====================================================================
                    }
                }
                else if (!Convert.ToBoolean(row.Cells["Select"].Value))
                {
                    // Active, unticked extra: written as a normal positive line on the balance
                    // invoice, with the same Total and NetAmount formulas as deposit extras.
                    invoiceDetailsRow = null;
                    if (drInvoice.Length == 0)
                    {
                        //=====================================================================
                        // Add Aditional Extras for Holiday Cost
                        //=====================================================================
                        strDesc = row.Cells["ItemDescription"].Value.ToString();

                        invoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                        invoiceDetailsRow["InvoiceNo"] = this.txtBalanceInvRefNo.Text;
                        invoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                        invoiceDetailsRow["InvDescription"] = row.Cells["ItemDescription"].Value.ToString();
                        invoiceDetailsRow["Qty"] = row.Cells["Quantity"].Value.ToString();
                        invoiceDetailsRow["Price"] = row.Cells["SellPrice"].Value.ToString();
                        invoiceDetailsRow["Discount"] = row.Cells["AdditionalDiscountSummary"].Value.ToString();
                        invoiceDetailsRow["Total"] = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value)).ToString();
                        // NetAmount here adds the VAT, the opposite of the reversal lines above.
                        invoiceDetailsRow["NetAmount"] = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value)).ToString();
                        invoiceDetailsRow["Vat"] = row.Cells["VATSummary"].Value.ToString();
                        invoiceDetailsRow["HiddenExtra"] = row.Cells["HiddenExtra"].Value.ToString();
                        string IsMoneyToOwnerComm = row.Cells["IsMoneyToOwnerComm"].Value.ToString();
                        string IsMoneyToOwnerNoComm = row.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                        string IsMoneyToHMakersDep = row.Cells["IsMoneyToHMakersDep"].Value.ToString();
                        string IsMoneyToMainProv = row.Cells["IsMoneyToMainProv"].Value.ToString();
                        string IsMoneyToAgent = row.Cells["IsMoneyToAgent"].Value.ToString();

                        if (IsMoneyToOwnerComm == "Y")
                        {
                            extraRecipient = "Owner";
                            extraRecipientID = this.OwnerRefNo;
                        }
                        if (IsMoneyToOwnerNoComm == "Y")
                        {
                            extraRecipient = "Owner";
                            extraRecipientID = this.OwnerRefNo;
                        }
                        if (IsMoneyToHMakersDep == "Y")
                        {
                            extraRecipient = "Holiday Maker";
                            extraRecipientID = lnkHolidayMakerRefNo.Text;
                        }
                        if (IsMoneyToMainProv == "Y")
                        {
                            extraRecipient = "Maintenance Provider";
                            extraRecipientID = row.Cells["MainProviderRefNo"].Value.ToString();
                        }
                        if (IsMoneyToAgent == "Y")
                        {
                            extraRecipient = "Agent";
                            extraRecipientID = "1";
                        }

                        invoiceDetailsRow["ExtraRecipient"] = extraRecipient;
                        invoiceDetailsRow["ExtraRecipientID"] = extraRecipientID;
                        invoiceDetailsRow["LineType"] = "Extra";
                        invoiceDetailsRow["CreatedBy"] = Program.UserID;
                        invoiceDetailsRow["CreatedDate"] = DateTime.Now;
                        invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                        invoiceDetailsRow["ModifiedDate"] = DateTime.Now;
                        invoiceDetailsRow["IsSurcharge"] = row.Cells["IsSurchargeSummary"].Value.ToString();
                        tblInvoiceDetailsDataTable.Rows.Add(invoiceDetailsRow);
                        tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);
                        // New balance extras are saved and registered with flag "H" right away,
                        // like deposit extras.
                        queriesTableAdapter.Register_InvoiceItem(this.txtBalanceInvRefNo.Text, strDesc, "H");

                        //=====================================================================
                    }
                    else
                    {
                        //=====================================================================
                        // Add Aditional Extras for Holiday Cost
                        //=====================================================================
                        invoiceDetailsRow = drInvoice[0];
                        // Existing balance extra: unlike the deposit edit path, the description is
                        // written back too, and the change is saved immediately.
                        invoiceDetailsRow["InvDescription"] = row.Cells["ItemDescription"].Value.ToString();
                        invoiceDetailsRow["Qty"] = row.Cells["Quantity"].Value.ToString();
                        invoiceDetailsRow["Price"] = row.Cells["SellPrice"].Value.ToString();
                        invoiceDetailsRow["Discount"] = row.Cells["AdditionalDiscountSummary"].Value.ToString();
                        invoiceDetailsRow["Total"] = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value)).ToString();
                        invoiceDetailsRow["NetAmount"] = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value)).ToString();
                        invoiceDetailsRow["Vat"] = row.Cells["VATSummary"].Value.ToString();
                        invoiceDetailsRow["HiddenExtra"] = row.Cells["HiddenExtra"].Value.ToString();
                        string IsMoneyToOwnerComm = row.Cells["IsMoneyToOwnerComm"].Value.ToString();
                        string IsMoneyToOwnerNoComm = row.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                        string IsMoneyToHMakersDep = row.Cells["IsMoneyToHMakersDep"].Value.ToString();
                        string IsMoneyToMainProv = row.Cells["IsMoneyToMainProv"].Value.ToString();
                        string IsMoneyToAgent = row.Cells["IsMoneyToAgent"].Value.ToString();

                        if (IsMoneyToOwnerComm == "Y")
                        {
                            extraRecipient = "Owner";
                            extraRecipientID = this.OwnerRefNo;
                        }
                        if (IsMoneyToOwnerNoComm == "Y")
                        {
                            extraRecipient = "Owner";
                            extraRecipientID = this.OwnerRefNo;
                        }
                        if (IsMoneyToHMakersDep == "Y")
                        {
                            extraRecipient = "Holiday Maker";
                            extraRecipientID = lnkHolidayMakerRefNo.Text;
                        }
                        if (IsMoneyToMainProv == "Y")
                        {
                            extraRecipient = "Maintenance Provider";
                            extraRecipientID = row.Cells["MainProviderRefNo"].Value.ToString();
                        }
                        if (IsMoneyToAgent == "Y")
                        {
                            extraRecipient = "Agent";
                            extraRecipientID = "1";
                        }

                        invoiceDetailsRow["IsSurcharge"] = row.Cells["IsSurchargeSummary"].Value.ToString();
                        invoiceDetailsRow["ExtraRecipient"] = extraRecipient;
                        invoiceDetailsRow["ExtraRecipientID"] = extraRecipientID;
                        invoiceDetailsRow["LineType"] = "Extra";
                        invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                        invoiceDetailsRow["ModifiedDate"] = DateTime.Now;

                        tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);
                        //=====================================================================
                    }

                    // After each unticked row, the percentage rent line on the balance invoice, if
                    // present, is recomputed with the same formula as above. The description
                    // always uses 100 minus PerHoliCost, so with PerHoliCost 0 it looks for '100%
                    // of Holiday Cost'. Fixed and plain Holiday Cost lines are not touched here.
                    dr = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + this.txtBalanceInvRefNo.Text + "' and InvDescription='" + (100 - PerHoliCost).ToString("0") + "% of Holiday Cost'");
                    if (dr.Length != 0)
                    {
                        invoiceDetailsRow = dr[0];
                        invoiceDetailsRow["Qty"] = 1;
                        invoiceDetailsRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        invoiceDetailsRow["Discount"] = Convert.ToDecimal(txtDiscount.Text) - OldDiscount;
                        invoiceDetailsRow["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        if (this.IsApplyVat == "Yes")
                        {
                            invoiceDetailsRow["Vat"] = ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount + ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100) + lineTax;
                        }
                        else
                        {
                            invoiceDetailsRow["Vat"] = "0.00";
                            invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + lineDiscount;
                        }
                        invoiceDetailsRow["HiddenExtra"] = "";
                        invoiceDetailsRow["LineType"] = "Rent";
                        invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                        invoiceDetailsRow["ModifiedDate"] = DateTime.Now;
                    }
                }
            }

            // Second pass over the deposit surcharge, run for every status. Amounts are assigned
            // inside try blocks; if an assignment throws, they fall back to zero and the exception
            // is discarded.
            if (this.txtCardSurChargeDeposit.Text != "0.00")
            {
                DataRow[] dSurcharge = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + this.txtDepositInvRefNo.Text + "' and InvDescription='Card Surcharge'");
                invoiceDetailsRow = null;
                if (dSurcharge.Length == 0)
                {
                    invoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                    invoiceDetailsRow["InvoiceNo"] = this.txtDepositInvRefNo.Text;
                    invoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                    invoiceDetailsRow["InvDescription"] = "Card Surcharge";
                    invoiceDetailsRow["Qty"] = 1;
                    try
                    {
                        invoiceDetailsRow["Price"] = this.txtCardSurChargeDeposit.Text;
                        invoiceDetailsRow["Discount"] = "0.00";
                        invoiceDetailsRow["Total"] = txtCardSurChargeDeposit.Text;
                        invoiceDetailsRow["Vat"] = "0.00";
                        invoiceDetailsRow["NetAmount"] = txtCardSurChargeDeposit.Text;
                    }
                    catch (Exception ex1)
                    {
                        ex1.ToString();
                        invoiceDetailsRow["Price"] = 0;
                        invoiceDetailsRow["Discount"] = "0.00";
                        invoiceDetailsRow["Total"] = 0;
                        invoiceDetailsRow["Vat"] = "0.00";
                        invoiceDetailsRow["NetAmount"] = 0;
                    }
                    invoiceDetailsRow["HiddenExtra"] = "N";
                    invoiceDetailsRow["LineType"] = "Surcharge";
                    invoiceDetailsRow["CreatedBy"] = Program.UserID;
                    invoiceDetailsRow["CreatedDate"] = DateTime.Now;
                    // A line created here is added but not saved directly; a later Update writes
                    // it, and no register call is made for it.
                    tblInvoiceDetailsDataTable.Rows.Add(invoiceDetailsRow);
                }
                else
                {
                    decimal tempSurcharge = 0;
                    invoiceDetailsRow = dSurcharge[0];
                    invoiceDetailsRow["Qty"] = 1;
                    try
                    {
                        invoiceDetailsRow["Price"] = this.txtCardSurChargeDeposit.Text;
                        invoiceDetailsRow["Discount"] = "0.00";
                        invoiceDetailsRow["Total"] = txtCardSurChargeDeposit.Text;
                        invoiceDetailsRow["Vat"] = "0.00";
                        invoiceDetailsRow["NetAmount"] = txtCardSurChargeDeposit.Text;
                        // If the text cannot be converted, tempSurcharge keeps its starting value
                        // of 0.
                        tempSurcharge = this.depositSurcharge - Convert.ToDecimal(this.txtCardSurChargeDeposit.Text);
                    }
                    catch (Exception ex2)
                    {
                        ex2.ToString();
                        invoiceDetailsRow["Price"] = 0;
                        invoiceDetailsRow["Discount"] = "0.00";
                        invoiceDetailsRow["Total"] = 0;
                        invoiceDetailsRow["Vat"] = "0.00";
                        invoiceDetailsRow["NetAmount"] = 0;
                    }
                    invoiceDetailsRow["HiddenExtra"] = "N";
                    invoiceDetailsRow["LineType"] = "Surcharge";
                    invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                    invoiceDetailsRow["ModifiedDate"] = DateTime.Now;

                    tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);
                    // This comparison does not reset depositSurcharge. If the status-0 block
                    // updated an existing surcharge line, depositSurcharge already equals the text
                    // and the difference is not registered twice. If that block created the line
                    // instead, the difference is registered here.
                    if (this.depositSurcharge != Convert.ToDecimal(this.txtCardSurChargeDeposit.Text))
                    {
                        queriesTableAdapter.Register_Surcharge(this.txtDepositInvRefNo.Text, "Card Surcharge", tempSurcharge);
                    }
                }
            }

            // Balance surcharge: a value other than exactly "0.00" creates or refreshes the
            // balance invoice's 'Card Surcharge' line, and exactly "0.00" removes it.
            if (this.txtCardSurchargeBalance.Text != "0.00")
            {
                DataRow[] dSurcharge = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + this.txtBalanceInvRefNo.Text + "' and InvDescription='Card Surcharge'");
                invoiceDetailsRow = null;
                if (dSurcharge.Length == 0)
                {
                    invoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                    invoiceDetailsRow["InvoiceNo"] = this.txtBalanceInvRefNo.Text;
                    invoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                    invoiceDetailsRow["InvDescription"] = "Card Surcharge";
                    invoiceDetailsRow["Qty"] = 1;
                    try
                    {
                        invoiceDetailsRow["Price"] = this.txtCardSurchargeBalance.Text;
                        invoiceDetailsRow["Discount"] = "0.00";
                        invoiceDetailsRow["Total"] = txtCardSurchargeBalance.Text;
                        invoiceDetailsRow["Vat"] = "0.00";
                        invoiceDetailsRow["NetAmount"] = txtCardSurchargeBalance.Text;
                    }
                    catch (Exception ex3)
                    {
                        ex3.ToString();
                        invoiceDetailsRow["Price"] = 0;
                        invoiceDetailsRow["Discount"] = "0.00";
                        invoiceDetailsRow["Total"] = 0;
                        invoiceDetailsRow["Vat"] = "0.00";
                        invoiceDetailsRow["NetAmount"] = 0;
                    }
                    invoiceDetailsRow["HiddenExtra"] = "N";
                    invoiceDetailsRow["LineType"] = "Surcharge";
                    invoiceDetailsRow["CreatedBy"] = Program.UserID;
                    invoiceDetailsRow["CreatedDate"] = DateTime.Now;
                    tblInvoiceDetailsDataTable.Rows.Add(invoiceDetailsRow);
                    // A new balance surcharge line is saved here but not registered.
                    tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);
                }
                else
                {
                    decimal tempSurcharge = 0;
                    invoiceDetailsRow = dSurcharge[0];
                    invoiceDetailsRow["Qty"] = 1;
                    try
                    {
                        invoiceDetailsRow["Price"] = this.txtCardSurchargeBalance.Text;
                        invoiceDetailsRow["Discount"] = "0.00";
                        invoiceDetailsRow["Total"] = txtCardSurchargeBalance.Text;
                        invoiceDetailsRow["Vat"] = "0.00";
                        invoiceDetailsRow["NetAmount"] = txtCardSurchargeBalance.Text;
                        // Change against the last recorded balance surcharge, e.g.
                        // balanceSurcharge 8 and a new value of 10 give -2. balanceSurcharge
                        // itself is not reassigned anywhere in this method.
                        tempSurcharge = this.balanceSurcharge - Convert.ToDecimal(this.txtCardSurchargeBalance.Text);
                    }
                    catch (Exception ex4)
                    {
                        ex4.ToString();
                        invoiceDetailsRow["Price"] = 0;
                        invoiceDetailsRow["Discount"] = "0.00";
                        invoiceDetailsRow["Total"] = 0;
                        invoiceDetailsRow["Vat"] = "0.00";
                        invoiceDetailsRow["NetAmount"] = 0;
                    }
                    invoiceDetailsRow["HiddenExtra"] = "N";
                    invoiceDetailsRow["LineType"] = "Surcharge";
                    invoiceDetailsRow["ModifiedBy"] = Program.UserID;
                    invoiceDetailsRow["ModifiedDate"] = DateTime.Now;

                    tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);
                    // The difference is registered against the balance invoice only when the
                    // recorded and new surcharges differ.
                    if (this.balanceSurcharge != Convert.ToDecimal(this.txtCardSurchargeBalance.Text))
                    {
                        queriesTableAdapter.Register_Surcharge(this.txtBalanceInvRefNo.Text, "Card Surcharge", tempSurcharge);
                    }
                }
            }
            else
            {
                // The text is exactly "0.00". An existing balance surcharge line is deleted, and
                // if a surcharge had been recorded, the full old amount is registered, e.g.
                // balanceSurcharge 8 gives tempSurcharge 8.
                DataRow[] dSurcharge = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + this.txtBalanceInvRefNo.Text + "' and InvDescription='Card Surcharge'");
                if (dSurcharge.Length != 0)
                {
                    // Delete marks the row for removal, and the following Update sends the
                    // deletion to the database.
                    dSurcharge[0].Delete();
                    tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);
                    if (this.balanceSurcharge != Convert.ToDecimal(this.txtCardSurchargeBalance.Text))
                    {
                        decimal tempSurcharge = this.balanceSurcharge - Convert.ToDecimal(this.txtCardSurchargeBalance.Text);
                        queriesTableAdapter.Register_Surcharge(this.txtBalanceInvRefNo.Text, "Card Surcharge", tempSurcharge);
                    }
                }
            }
            // ReCalculateRent(true) runs before the rent comparison, so txtRentSummary and the
            // header text boxes used below are read after it returns.
            ReCalculateRent(true);
            //=====================================================================
            // Write the 'Adjustment of Holiday Cost' line to the balance invoice
            //=====================================================================
            if (Convert.ToDecimal(txtRentSummary.Text) != this.Rent)
            {
                // An adjustment line is added whenever the rent summary differs from Rent. No
                // existing adjustment line is looked up, so each call that finds a difference adds
                // another row.
                invoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                invoiceDetailsRow["InvoiceNo"] = this.txtBalanceInvRefNo.Text;
                invoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                invoiceDetailsRow["InvDescription"] = "Adjustment of Holiday Cost";
                invoiceDetailsRow["Qty"] = 1;
                //=====================================================================
                //  Additional codes to calculate invoice running total amount
                //=====================================================================
                invoiceDetailsRow["Price"] = Convert.ToDecimal(txtRentSummary.Text) - OldRent;
                // Price is the change in rent since OldRent, Discount the change since
                // OldDiscount, and Total the rent change less the discount change.
                invoiceDetailsRow["Discount"] = Convert.ToDecimal(txtDiscount.Text) - OldDiscount;
                invoiceDetailsRow["Total"] = Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount);
                RevertAmount = Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount);
                if (this.IsApplyVat == "Yes")
                {
                    // VAT is VATRate percent of the current rent less discount, minus OldVat. For
                    // example, rent 1200, OldRent 1000, discount 100, OldDiscount 50, VATRate 20
                    // and OldVat 190 give Price 200, Discount 50, Total 150, Vat 30 and NetAmount
                    // 180.
                    invoiceDetailsRow["Vat"] = (VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text))) / 100 - OldVat;
                    invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount) + ((VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text))) / 100 - OldVat);
                    lineTax = (VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text))) / 100 - OldVat;
                }
                else
                {
                    // Without VAT, the adjustment's net equals its total.
                    invoiceDetailsRow["Vat"] = 0;
                    invoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount);
                }
                invoiceDetailsRow["HiddenExtra"] = "";
                invoiceDetailsRow["LineType"] = "Rent";
                invoiceDetailsRow["CreatedBy"] = Program.UserID;
                invoiceDetailsRow["CreatedDate"] = DateTime.Now;
                // The adjustment is saved and then registered with flag "H" on the balance
                // invoice.
                tblInvoiceDetailsDataTable.Rows.Add(invoiceDetailsRow);
                tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);
                queriesTableAdapter.Register_InvoiceItem(this.txtBalanceInvRefNo.Text, "Adjustment of Holiday Cost", "H");
            }

            //=====================================================================
            //=====================================================================
            //Update the header Ammount after re-calccuation
            //=====================================================================
            tblInvoicesTableAdapter.Fill(dB.tblInvoices);
            // Header rows are read from the freshly filled dB.tblInvoices. All three branches
            // write depositofTextBox, so the deposit NetAmount is always taken from that box here.
            foreach (DataRow headerDeposit in dB.tblInvoices.Select("BookingRefNo='" + this.BookingRefNo + "' and InvoiceNo='" + this.txtDepositInvRefNo.Text + "'"))
            {
                if (this.PerHoliCost != 0)
                {
                    headerDeposit["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
                }
                else if (this.PerFixAmount != 0)
                {
                    headerDeposit["NetAmount"] = Convert.ToDecimal(this.depositofTextBox.Text);
                }
                else
                {
                    headerDeposit["NetAmount"] = Convert.ToDecimal(this.depositofTextBox.Text);
                }

                // As in the first header pass, the deposit payment method depends on a card
                // surcharge greater than zero.
                if (Convert.ToDecimal(txtCardSurCharge.Text) > 0)
                {
                    headerDeposit["PaymentMethod"] = "Credit Card";
                    headerDeposit["PaymentType"] = paymentMethodComboBox.Text;
                }
                else
                {
                    headerDeposit["PaymentMethod"] = "Cash";
                    headerDeposit["PaymentType"] = "";
                }
                headerDeposit["ModifiedBy"] = Program.UserID;
                headerDeposit["ModifiedDate"] = DateTime.Now;
                headerDeposit["LineItem"] = "Deposit";
            }

            // The balance header's NetAmount comes from balanceofTextBox in every branch.
            foreach (DataRow headerBalance in dB.tblInvoices.Select("BookingRefNo='" + this.BookingRefNo + "' and InvoiceNo='" + this.txtBalanceInvRefNo.Text + "'"))
            {
                if (this.PerHoliCost != 0)
                {
                    headerBalance["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                }
                else if (this.PerFixAmount != 0)
                {
                    headerBalance["NetAmount"] = Convert.ToDecimal(this.balanceofTextBox.Text);
                }
                else
                {
                    headerBalance["NetAmount"] = Convert.ToDecimal(this.balanceofTextBox.Text);
                }
                // Unlike the deposit header, the balance header counts as Credit Card whenever the
                // payment method combo box has any text, regardless of the surcharge.
                if (paymentMethodComboBox.Text != "")
                {
                    headerBalance["PaymentMethod"] = "Credit Card";
                    headerBalance["PaymentType"] = paymentMethodComboBox.Text;
                }
                else
                {
                    headerBalance["PaymentMethod"] = "Cash";
                    headerBalance["PaymentType"] = "";
                }
                headerBalance["ModifiedBy"] = Program.UserID;
                headerBalance["ModifiedDate"] = DateTime.Now;
                // LineItem labels this header "Balance", matching "Deposit" on the other one.
                headerBalance["LineItem"] = "Balance";
            }
            // Writes both header changes in one call, after which IsEdit is set to true.
            tblInvoicesTableAdapter.Update(dB.tblInvoices);
            //=====================================================================
            IsEdit = true;
        }
    }
}

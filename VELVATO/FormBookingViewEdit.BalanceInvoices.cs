/*
 * Builds or updates the balance invoice for the booking shown on the form and records its lines.
 * CreateBalanceInvoices picks an invoice number and creates or refreshes the tblInvoices header.
 * It then adds or updates tblInvoiceDetails lines for a holiday cost adjustment, newly added
 * extras, extras made inactive, and changed card surcharges on the deposit and balance invoices.
 * Added lines are also passed to register procedures on QueriesTableAdapter.
 * ExtraInvoiceTotalAmount gathers the amounts of lines added in this call and is added to the
 * header's NetAmount at the end, after which the booking is marked Full Paid. The method reads
 * form fields such as OldRent, OldVat, VatRent, rentalVat, depositSurcharge and balanceSurcharge,
 * which must be set before it runs.
 */
using System;
using System.Data;
using System.Windows;
using System.Web;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Net.Mail;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.Timers;

//EVLELOR_DB
using VELVATO;



namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {
        /// <summary>
        /// Writes the balance invoice for the current booking. A non-empty invoiceNo is used as the
        /// invoice number. With an empty string, the method reuses txtBalanceInvRefNo when the
        /// booking is Full Paid and inactive, and otherwise draws a new number. The invoices,
        /// invoice details, register and bookings tables are loaded into new DataTables here, so
        /// the lookups below see what the database holds at that moment.
        /// </summary>
        private void CreateBalanceInvoices(string invoiceNo)
        {
            // Per-line copies of the five IsMoneyTo* grid flags; each is compared with "Y" to
            // choose who receives an extra's money.
            string IsMoneyToOwnerComm = "";
            string IsMoneyToOwnerNoComm = "";
            string IsMoneyToHMakersDep = "";
            string IsMoneyToMainProv = "";
            string IsMoneyToAgent = "";
            // Recipient label and reference chosen for each extra line. Both are reset to empty at
            // the start of every qualifying grid row, so an item with no flag set stores empty
            // strings.
            string ExtraRecipient = "";
            string ExtraRecipientID = "";
            // Running sum of the net amounts of lines added in this call. It is still 0 when the
            // header row is written below and is added to the header's NetAmount at the end.
            decimal ExtraInvoiceTotalAmount = 0;

            // Set to "Extra" only when a new invoice header is created. At the end it decides
            // whether the booking's ExtraInvoice column is pointed at this invoice.
            string strExtra = "";

            // The chosen number goes into the form field BInvoiceNo, which every later lookup and
            // procedure call in this method reads.
            if (invoiceNo != "") { BInvoiceNo = invoiceNo; }
            else
            {
                // A booking already Full Paid and inactive keeps the balance invoice number shown
                // in txtBalanceInvRefNo instead of drawing a new one.
                if ((cmbStatus.Text == "Full Paid") && (IsInactive == true)) { BInvoiceNo = txtBalanceInvRefNo.Text; }
                else
                {
                    string InccodeType = "INV";
                    // Draws the next INV counter from the database and left-pads it with zeros to
                    // five digits, e.g. 42 becomes INV00042. PadLeft never shortens, so 123456
                    // becomes INV123456.
                    string Increp = new VELVATO.DBProcTableAdapters.QueriesTableAdapter().GetNextInvoiceNo(InccodeType).ToString();
                    BInvoiceNo = InccodeType + Increp.PadLeft(5, '0');
                }
            }

            // The whole tblInvoiceDetails table is loaded once into TblInvDetails. All lookups
            // below are DataTable.Select filters on this copy, and new or changed rows reach the
            // database only on the next TblInvDetailsAdapter.Update.
            VELVATO.DBTableAdapters.tblInvoiceDetailsTableAdapter TblInvDetailsAdapter = new VELVATO.DBTableAdapters.tblInvoiceDetailsTableAdapter();
            DB.tblInvoiceDetailsDataTable TblInvDetails = new DB.tblInvoiceDetailsDataTable(); TblInvDetailsAdapter.Fill(TblInvDetails); DataRow TblInvDetailsRow = null;

            // Refreshes the form's booking details and selects this booking's Rent Adjustment
            // rows. When one exists, its SellPricePrice and VAT are converted to decimals, which
            // throws if either is not a number.
            tblBookingDetailsTableAdapter.Fill(dB.tblBookingDetails);
            DataRow[] tblBookingDetailsRows = dB.tblBookingDetails.Select("BookingRefNo='" + bookingRefNoTextBox.Text + "' AND ItemDescription = 'Rent Adjustment'");

            if (tblBookingDetailsRows.Length > 0)
            {
                decimal netSummary = Convert.ToDecimal(tblBookingDetailsRows[0]["SellPricePrice"].ToString());
                decimal vatSummary = Convert.ToDecimal(tblBookingDetailsRows[0]["VAT"].ToString());
            }

            // Loads every invoice so the balance invoice can be found by number. tblInvoicesRows
            // is captured before any row is added, and its Length is checked again at the end to
            // tell whether the header was created in this call.
            VELVATO.DBTableAdapters.tblInvoicesTableAdapter invoicesTableAdapter = new VELVATO.DBTableAdapters.tblInvoicesTableAdapter();
            DB.tblInvoicesDataTable tblInvoices = new DB.tblInvoicesDataTable(); invoicesTableAdapter.Fill(tblInvoices); invoicesTableAdapter.Fill(tblInvoices);
            DataRow[] tblInvoicesRows = tblInvoices.Select("InvoiceNo='" + BInvoiceNo + "'");
            DataRow tblInvoicesRow = tblInvoices.NewRow();

            // No header yet: create one as a Holiday Maker invoice with NetAmount 0 and nothing
            // received. The line totals are added to NetAmount at the end.
            if (tblInvoicesRows.Length == 0)
            {
                tblInvoicesRow = tblInvoices.NewRow();
                tblInvoicesRow["InvoiceNo"] = BInvoiceNo;
                tblInvoicesRow["InvFor"] = "Holiday Maker";
                tblInvoicesRow["RefNo"] = lnkHolidayMakerRefNo.Text;
                tblInvoicesRow["BookingRefNo"] = BookingRefNo;
                tblInvoicesRow["PropertyRefNo"] = propertyRefNoTextBox.Text;
                // InvDate and DueDate are both today's date with no time part, while CreatedDate
                // keeps the full time.
                tblInvoicesRow["InvDate"] = DateTime.Now.Date;
                tblInvoicesRow["DueDate"] = DateTime.Now.Date;
                tblInvoicesRow["IsUpdate"] = "Yes";
                tblInvoicesRow["NetAmount"] = ExtraInvoiceTotalAmount;
                tblInvoicesRow["Received"] = 0;
                tblInvoicesRow["CreatedBy"] = Program.UserID;
                tblInvoicesRow["CreatedDate"] = DateTime.Now;

                // Marks the header as an Extra line item and records in strExtra that a new header
                // was made.
                tblInvoicesRow["LineItem"] = "Extra";
                strExtra = "Extra";

                // Any text in the payment method combo means a Credit Card payment whose type is
                // that text. An empty combo means Cash with an empty type.
                if (paymentMethodComboBox.Text != "")
                { 
                    tblInvoicesRow["PaymentMethod"] = "Credit Card";
                    tblInvoicesRow["PaymentType"] = paymentMethodComboBox.Text;
                }
                else
                {
                    tblInvoicesRow["PaymentMethod"] = "Cash";
                    tblInvoicesRow["PaymentType"] = "";
                }

                tblInvoices.Rows.Add(tblInvoicesRow);

            }
            else
            {
                // Existing header: re-date it to today and add ExtraInvoiceTotalAmount, which is
                // still 0 here, so NetAmount does not change at this point.
                tblInvoicesRow = tblInvoicesRows[0];
                tblInvoicesRow["InvDate"] = DateTime.Now.Date;
                tblInvoicesRow["DueDate"] = DateTime.Now.Date;
                tblInvoicesRow["NetAmount"] = Convert.ToDecimal(tblInvoicesRow["NetAmount"]) + ExtraInvoiceTotalAmount;

                // When the rental VAT has changed, rentalVat is added to Received on the existing
                // header now. For a header created in this call, the same addition happens at the
                // end instead.
                if (VatRent != rentalVat)
                {
                    tblInvoicesRow["Received"] = Convert.ToDecimal(tblInvoicesRow["Received"]) + rentalVat;
                }
                else
                {
                    tblInvoicesRow["Received"] = Convert.ToDecimal(tblInvoicesRow["Received"]);
                }
                tblInvoicesRow["ModifiedBy"] = Program.UserID;
                tblInvoicesRow["ModifiedDate"] = DateTime.Now; 

                // For an existing header, the payment method follows the card surcharge box rather
                // than the combo: a surcharge above 0 means Credit Card. The box must hold a
                // number, or Convert.ToDecimal throws.
                if (Convert.ToDecimal(txtCardSurCharge.Text) > 0)
                {
                    tblInvoicesRow["PaymentMethod"] = "Credit Card";
                    tblInvoicesRow["PaymentType"] = paymentMethodComboBox.Text;
                }
                else
                {
                    tblInvoicesRow["PaymentMethod"] = "Cash";
                    tblInvoicesRow["PaymentType"] = "";
                }

            }

            // Saves the header before any detail line or register call below uses BInvoiceNo.
            invoicesTableAdapter.Update(tblInvoices);

            // Runs before the rent comparisons that follow, which read txtRentSummary.Text and
            // Rent.
            ReCalculateRent(true);


            DataRow[] tblInvDetailsRows;

            // Adds or updates an "Adjustment of Holiday Cost" line only when the rent summary
            // differs from Rent. Its amounts are differences from OldRent, OldDiscount and OldVat.
            // E.g. rent 1200 vs 1000, discount 50 vs 20, VATRate 20 and OldVat 196 give Price 200,
            // Discount 30, Total 170, Vat 20*(1200-50)/100 - 196 = 34 and NetAmount 204.
            if (Convert.ToDecimal(txtRentSummary.Text) != Rent)
            {
                tblInvDetailsRows = TblInvDetails.Select("InvoiceNo='" + BInvoiceNo + "' and InvDescription='Adjustment of Holiday Cost'");
                // New adjustment line: it is saved at once and then registered.
                if (tblInvDetailsRows.Length == 0)
                {
                    TblInvDetailsRow = TblInvDetails.NewRow();
                    TblInvDetailsRow["InvoiceNo"] = BInvoiceNo;
                    // The recipient is the company name stored under the COMPANY_NAME system setup
                    // key.
                    TblInvDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                    TblInvDetailsRow["InvDescription"] = "Adjustment of Holiday Cost";
                    TblInvDetailsRow["Qty"] = 1;
                    TblInvDetailsRow["Price"] = Convert.ToDecimal(txtRentSummary.Text) - OldRent;
                    TblInvDetailsRow["Discount"] = Convert.ToDecimal(txtDiscount.Text) - OldDiscount;
                    TblInvDetailsRow["Total"] = Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount);

                    // With IsApplyVat "Yes", VAT is computed on the new rent net of discount and
                    // reduced by OldVat. Otherwise Vat is 0 and NetAmount equals Total.
                    // ExtraInvoiceTotalAmount is assigned the same NetAmount, replacing its value
                    // of 0.
                    if (IsApplyVat == "Yes")
                    {
                        TblInvDetailsRow["Vat"] = ((VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100) - OldVat);
                        TblInvDetailsRow["NetAmount"] = (Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount)) + ((VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100) - OldVat);
                        ExtraInvoiceTotalAmount = Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount) + (VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100) - OldVat;
                    }
                    else
                    {
                        TblInvDetailsRow["Vat"] = 0;
                        TblInvDetailsRow["NetAmount"] = (Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount));
                        ExtraInvoiceTotalAmount = Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount);
                    }

                    TblInvDetailsRow["HiddenExtra"] = "";
                    TblInvDetailsRow["LineType"] = "Rent";
                    TblInvDetailsRow["CreatedBy"] = Program.UserID;
                    TblInvDetailsRow["CreatedDate"] = DateTime.Now;

                    TblInvDetails.Rows.Add(TblInvDetailsRow);
                    // Persists the new line before the register procedure is called for it.
                    TblInvDetailsAdapter.Update(TblInvDetails);

                    // Register_FullPaidInvoice runs only for a newly added adjustment line, not
                    // when an existing one is updated.
                    new VELVATO.DBProcTableAdapters.QueriesTableAdapter().Register_FullPaidInvoice(BInvoiceNo, "Adjustment of Holiday Cost");
                }
                else
                {
                    // Existing adjustment line: the same figures are recomputed and written in
                    // memory, to be saved by a later Update on TblInvDetailsAdapter.
                    TblInvDetailsRow = tblInvDetailsRows[0];
                    TblInvDetailsRow["Price"] = Convert.ToDecimal(txtRentSummary.Text) - OldRent;
                    TblInvDetailsRow["Discount"] = Convert.ToDecimal(txtDiscount.Text) - OldDiscount;
                    TblInvDetailsRow["Total"] = Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount);

                    if (IsApplyVat == "Yes")
                    {
                        TblInvDetailsRow["Vat"] = ((VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100) - OldVat);
                        TblInvDetailsRow["NetAmount"] = (Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount)) + ((VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100) - OldVat);
                        ExtraInvoiceTotalAmount = Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount) + (VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100) - OldVat;
                    }
                    else
                    {
                        TblInvDetailsRow["Vat"] = 0;
                        TblInvDetailsRow["NetAmount"] = (Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount));
                        ExtraInvoiceTotalAmount = Convert.ToDecimal(txtRentSummary.Text) - OldRent - (Convert.ToDecimal(txtDiscount.Text) - OldDiscount);
                    }

                    TblInvDetailsRow["HiddenExtra"] = "";
                    TblInvDetailsRow["LineType"] = "Rent";
                    // Only the Modified audit fields are set here; the Created fields of the
                    // existing line stay as they were.
                    TblInvDetailsRow["ModifiedBy"] = Program.UserID;
                    TblInvDetailsRow["ModifiedDate"] = DateTime.Now;
                }

            }

            // When both the rent and the rental VAT changed, the VAT difference rentalVat -
            // VatRent is added to the running total (e.g. 230 - 196 adds 34). The total is then
            // passed to the register and VAT procedures under the Holiday Cost labels.
            if ((Convert.ToDecimal(txtRentSummary.Text) != Rent) && (rentalVat != VatRent))
            {
                ExtraInvoiceTotalAmount = ExtraInvoiceTotalAmount + (rentalVat - VatRent);

                new VELVATO.DBProcTableAdapters.QueriesTableAdapter().UpdateRegisterFromInvoiceDetails(BInvoiceNo, "Adjustment of Holiday Cost Vat", 0, ExtraInvoiceTotalAmount);
                new VELVATO.DBProcTableAdapters.QueriesTableAdapter().SaveVAT(BookingRefNo, BInvoiceNo, ExtraInvoiceTotalAmount, "Holiday Cost");
            }

            // First pass over the summary grid: only rows whose status cell is "NewE" become
            // invoice lines. Every cell read here must hold a value, because Value.ToString() is
            // called on each one.
            foreach (DataGridViewRow selectedRow in tblBookingDetailsDataGridViewSummary.Rows)
            {
                if (selectedRow.Cells["statusdataGridView"].Value.ToString() == "NewE")
                {
                    ExtraRecipient = ""; ExtraRecipientID = "";
                    // Single quotes in the item text are doubled so the DataTable filter stays a
                    // valid string literal, e.g. Guest's pack becomes Guest''s pack.
                    tblInvDetailsRows = TblInvDetails.Select("InvoiceNo='" + BInvoiceNo + "' and InvDescription='" + selectedRow.Cells["ItemDescription"].Value.ToString().Replace("'", "''") + "'");
                    if (tblInvDetailsRows.Length == 0)
                    {
                        TblInvDetailsRow = TblInvDetails.NewRow();
                        TblInvDetailsRow["InvoiceNo"] = BInvoiceNo;
                        TblInvDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                        TblInvDetailsRow["InvDescription"] = selectedRow.Cells["ItemDescription"].Value.ToString();
                        TblInvDetailsRow["Qty"] = selectedRow.Cells["Quantity"].Value.ToString();
                        TblInvDetailsRow["Price"] = selectedRow.Cells["SellPrice"].Value.ToString();
                        TblInvDetailsRow["Discount"] = selectedRow.Cells["AdditionalDiscountSummary"].Value.ToString();
                        // Total is SellPrice*Quantity - discount, and NetAmount adds VATSummary.
                        // E.g. price 25, quantity 2, discount 5 and VAT 9 give Total 45 and
                        // NetAmount 54.
                        TblInvDetailsRow["Total"] = (Convert.ToDecimal(selectedRow.Cells["SellPrice"].Value) * Convert.ToDecimal(selectedRow.Cells["Quantity"].Value) - Convert.ToDecimal(selectedRow.Cells["AdditionalDiscountSummary"].Value)).ToString();
                        TblInvDetailsRow["NetAmount"] = (Convert.ToDecimal(selectedRow.Cells["SellPrice"].Value) * Convert.ToDecimal(selectedRow.Cells["Quantity"].Value) - Convert.ToDecimal(selectedRow.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(selectedRow.Cells["VATSummary"].Value)).ToString();
                        TblInvDetailsRow["Vat"] = selectedRow.Cells["VATSummary"].Value.ToString();
                        TblInvDetailsRow["HiddenExtra"] = selectedRow.Cells["HiddenExtra"].Value.ToString();
                        IsMoneyToOwnerComm = selectedRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
                        IsMoneyToOwnerNoComm = selectedRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                        IsMoneyToHMakersDep = selectedRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
                        IsMoneyToMainProv = selectedRow.Cells["IsMoneyToMainProv"].Value.ToString();
                        IsMoneyToAgent = selectedRow.Cells["IsMoneyToAgent"].Value.ToString();
                        // The recipient flags are checked in a fixed order, and each "Y"
                        // overwrites the one before. If several are set, the last wins: Agent over
                        // Maintenance Provider over Holiday Maker over Owner. With none set, both
                        // values stay empty.
                        if (IsMoneyToOwnerComm == "Y")
                        {
                            ExtraRecipient = "Owner";
                            ExtraRecipientID = OwnerRefNo;
                        }
                        if (IsMoneyToOwnerNoComm == "Y")
                        {
                            ExtraRecipient = "Owner";
                            ExtraRecipientID = OwnerRefNo;
                        }
                        if (IsMoneyToHMakersDep == "Y")
                        {
                            ExtraRecipient = "Holiday Maker";
                            ExtraRecipientID = lnkHolidayMakerRefNo.Text;
                        }
                        if (IsMoneyToMainProv == "Y")
                        {
                            ExtraRecipient = "Maintenance Provider";
                            ExtraRecipientID = selectedRow.Cells["MainProviderRefNo"].Value.ToString();
                        }
                        if (IsMoneyToAgent == "Y")
                        {
                            ExtraRecipient = "Agent";
                            ExtraRecipientID = "1";
                        }
                        TblInvDetailsRow["ExtraRecipient"] = ExtraRecipient;
                        TblInvDetailsRow["ExtraRecipientID"] = ExtraRecipientID;
                        TblInvDetailsRow["LineType"] = "Extra";
                        TblInvDetailsRow["CreatedBy"] = Program.UserID;
                        TblInvDetailsRow["CreatedDate"] = DateTime.Now;

                        // The register is reloaded for every new extra, so each check sees it as
                        // it stands after the previous iteration's procedure calls.
                        VELVATO.DBTableAdapters.tblRegisterTableAdapter tblRegisterTableAdapter1 = new VELVATO.DBTableAdapters.tblRegisterTableAdapter();
                        DB.tblRegisterDataTable tblRegister = new DB.tblRegisterDataTable(); tblRegisterTableAdapter1.Fill(tblRegister);

                        string checkDuplicate = "";
                        DataRow[] tblRegisterRows = tblRegister.Select("BookingRefNo='" + BookingRefNo + "' and ItemDescription = '" + selectedRow.Cells["ItemDescription"].Value.ToString().Replace("'", "''") + "'");

                        // A register row for this booking and item with a non-empty InvoiceNo
                        // counts as already invoiced. A matching row with an empty InvoiceNo, or
                        // no row at all, lets the line through. Only the first match is checked.
                        if (tblRegisterRows.Length > 0) 
                        { 
                            checkDuplicate = tblRegisterRows[0]["InvoiceNo"].ToString(); 
                        }

                        // Not yet invoiced: the line is added and saved, its NetAmount (same
                        // formula as above) joins the running total, and it is registered. For an
                        // invoiced item the built row is never added to the table and is
                        // discarded.
                        if (checkDuplicate == "")
                        {
                            TblInvDetails.Rows.Add(TblInvDetailsRow);
                            TblInvDetailsAdapter.Update(TblInvDetails);
                            ExtraInvoiceTotalAmount = ExtraInvoiceTotalAmount + Convert.ToDecimal(selectedRow.Cells["SellPrice"].Value) * Convert.ToDecimal(selectedRow.Cells["Quantity"].Value) - Convert.ToDecimal(selectedRow.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(selectedRow.Cells["VATSummary"].Value);

                            new VELVATO.DBProcTableAdapters.QueriesTableAdapter().Register_FullPaidInvoice(BInvoiceNo, selectedRow.Cells["ItemDescription"].Value.ToString());
                        }
                    }
                    else
                    {
                        // Line already on this invoice: its figures and recipient are refreshed
                        // from the grid, but its amount is not added to ExtraInvoiceTotalAmount.
                        // The change is saved by the next Update.
                        TblInvDetailsRow = tblInvDetailsRows[0];
                        TblInvDetailsRow["Qty"] = selectedRow.Cells["Quantity"].Value.ToString();
                        TblInvDetailsRow["Price"] = selectedRow.Cells["SellPrice"].Value.ToString();
                        TblInvDetailsRow["Discount"] = selectedRow.Cells["AdditionalDiscountSummary"].Value.ToString();
                        TblInvDetailsRow["Total"] = (Convert.ToDecimal(selectedRow.Cells["SellPrice"].Value) * Convert.ToDecimal(selectedRow.Cells["Quantity"].Value) - Convert.ToDecimal(selectedRow.Cells["AdditionalDiscountSummary"].Value)).ToString();
                        TblInvDetailsRow["NetAmount"] = (Convert.ToDecimal(selectedRow.Cells["SellPrice"].Value) * Convert.ToDecimal(selectedRow.Cells["Quantity"].Value) - Convert.ToDecimal(selectedRow.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(selectedRow.Cells["VATSummary"].Value)).ToString();
                        TblInvDetailsRow["Vat"] = selectedRow.Cells["VATSummary"].Value.ToString();
                        TblInvDetailsRow["HiddenExtra"] = selectedRow.Cells["HiddenExtra"].Value.ToString();
                        IsMoneyToOwnerComm = selectedRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
                        IsMoneyToOwnerNoComm = selectedRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                        IsMoneyToHMakersDep = selectedRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
                        IsMoneyToMainProv = selectedRow.Cells["IsMoneyToMainProv"].Value.ToString();
                        IsMoneyToAgent = selectedRow.Cells["IsMoneyToAgent"].Value.ToString();
                        if (IsMoneyToOwnerComm == "Y")
                        {
                            ExtraRecipient = "Owner";
                            ExtraRecipientID = OwnerRefNo;
                        }
                        if (IsMoneyToOwnerNoComm == "Y")
                        {
                            ExtraRecipient = "Owner";
                            ExtraRecipientID = OwnerRefNo;
                        }
                        if (IsMoneyToHMakersDep == "Y")
                        {
                            ExtraRecipient = "Holiday Maker";
                            ExtraRecipientID = lnkHolidayMakerRefNo.Text;
                        }
                        if (IsMoneyToMainProv == "Y")
                        {
                            ExtraRecipient = "Maintenance Provider";
                            ExtraRecipientID = selectedRow.Cells["MainProviderRefNo"].Value.ToString();
                        }
                        if (IsMoneyToAgent == "Y")
                        {
                            ExtraRecipient = "Agent";
                            ExtraRecipientID = "1";
                        }
                        TblInvDetailsRow["ExtraRecipient"] = ExtraRecipient;
                        TblInvDetailsRow["ExtraRecipientID"] = ExtraRecipientID;
                        TblInvDetailsRow["LineType"] = "Extra";
                        TblInvDetailsRow["IsSurcharge"] = selectedRow.Cells["IsSurchargeSummary"].Value.ToString();
                        TblInvDetailsRow["ModifiedBy"] = Program.UserID;
                        TblInvDetailsRow["ModifiedDate"] = DateTime.Now;

                        VELVATO.DBTableAdapters.tblRegisterTableAdapter tblRegisterTableAdapter1 = new VELVATO.DBTableAdapters.tblRegisterTableAdapter();
                        DB.tblRegisterDataTable tblRegister = new DB.tblRegisterDataTable(); tblRegisterTableAdapter1.Fill(tblRegister);

                        string checkDuplicate = "";
                        DataRow[] tblRegisterRows = tblRegister.Select("BookingRefNo='" + BookingRefNo + "' and ItemDescription = '" + selectedRow.Cells["ItemDescription"].Value.ToString().Replace("'", "''") + "'");

                        if (tblRegisterRows.Length > 0) 
                        { 
                            checkDuplicate = tblRegisterRows[0]["InvoiceNo"].ToString(); 
                        }

                        // Only the register call depends on the duplicate check here; the edited
                        // detail row is kept either way.
                        if (checkDuplicate == "")
                        {
                            new VELVATO.DBProcTableAdapters.QueriesTableAdapter().Register_FullPaidInvoice(BInvoiceNo, selectedRow.Cells["ItemDescription"].Value.ToString());
                        }
                    }
                }
            }

            // Second pass: rows whose item appears in InActiveTotalExtra and whose status is
            // "Inactive" become reversing lines on the invoice. Each is reported to
            // UpdateInActiveExtraRegister with the amount and VAT to return.
            string strExtraItemForCreditNote = "";
            decimal AmountForReturn = 0;
            decimal VatForReturn = 0;
            foreach (DataGridViewRow selectedRow in tblBookingDetailsDataGridViewSummary.Rows)
            {
                if (InActiveTotalExtra.Contains(selectedRow.Cells["ItemDescription"].Value.ToString()))
                {
                    ExtraRecipient = ""; ExtraRecipientID = "";
                    tblInvDetailsRows = TblInvDetails.Select("InvoiceNo='" + BInvoiceNo + "' and InvDescription='" + selectedRow.Cells["ItemDescription"].Value.ToString().Replace("'", "''") + "'");
                    // Items listed in InActiveTotalExtra but not marked Inactive are skipped.
                    if (selectedRow.Cells["statusdataGridView"].Value.ToString() == "Inactive")
                    {
                        // No line for the item yet: a new negative line is built and added to
                        // TblInvDetails but not saved here. A later Update on TblInvDetailsAdapter
                        // writes it.
                        if (tblInvDetailsRows.Length == 0)
                        {
                            strExtraItemForCreditNote = selectedRow.Cells["ItemDescription"].Value.ToString();
                            TblInvDetailsRow = TblInvDetails.NewRow();
                            TblInvDetailsRow["InvoiceNo"] = BInvoiceNo; 
                            TblInvDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                            TblInvDetailsRow["InvDescription"] = selectedRow.Cells["ItemDescription"].Value.ToString();

                            // A positive quantity is negated both on the line and in the grid
                            // cell, e.g. 2 becomes -2. Every later read of the cell in this block
                            // therefore sees the negative value, and a repeat run keeps it
                            // negative instead of flipping it back.
                            if (Convert.ToDecimal(selectedRow.Cells["Quantity"].Value.ToString()) > 0)
                            {
                                TblInvDetailsRow["Qty"] = -Convert.ToDecimal(selectedRow.Cells["Quantity"].Value.ToString()); selectedRow.Cells["Quantity"].Value = -Convert.ToDecimal(selectedRow.Cells["Quantity"].Value.ToString());
                            }
                            else
                            {
                                TblInvDetailsRow["Qty"] = Convert.ToDecimal(selectedRow.Cells["Quantity"].Value.ToString());
                            }

                            TblInvDetailsRow["Price"] = selectedRow.Cells["SellPrice"].Value.ToString();
                            TblInvDetailsRow["Discount"] = selectedRow.Cells["AdditionalDiscountSummary"].Value.ToString();
                            // With quantity -2, price 25, discount 5 and VAT 9: Total = 25*-2 - 5
                            // = -55, AmountForReturn = 55, NetAmount = -55 - 9 = -64, Vat = -9 and
                            // VatForReturn = 9.
                            TblInvDetailsRow["Total"] = (Convert.ToDecimal(selectedRow.Cells["SellPrice"].Value) * Convert.ToDecimal(selectedRow.Cells["Quantity"].Value) - Convert.ToDecimal(selectedRow.Cells["AdditionalDiscountSummary"].Value)).ToString();
                            AmountForReturn = -(Convert.ToDecimal(selectedRow.Cells["SellPrice"].Value) * Convert.ToDecimal(selectedRow.Cells["Quantity"].Value) - Convert.ToDecimal(selectedRow.Cells["AdditionalDiscountSummary"].Value));
                            TblInvDetailsRow["NetAmount"] = Convert.ToDecimal(selectedRow.Cells["SellPrice"].Value) * Convert.ToDecimal(selectedRow.Cells["Quantity"].Value) - Convert.ToDecimal(selectedRow.Cells["AdditionalDiscountSummary"].Value) - Convert.ToDecimal(selectedRow.Cells["VATSummary"].Value);
                            VatForReturn = Convert.ToDecimal(selectedRow.Cells["VATSummary"].Value);
                            TblInvDetailsRow["Vat"] = -Convert.ToDecimal(selectedRow.Cells["VATSummary"].Value);
                            IsMoneyToOwnerComm = selectedRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
                            IsMoneyToOwnerNoComm = selectedRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                            IsMoneyToHMakersDep = selectedRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
                            IsMoneyToMainProv = selectedRow.Cells["IsMoneyToMainProv"].Value.ToString();
                            IsMoneyToAgent = selectedRow.Cells["IsMoneyToAgent"].Value.ToString();
                            if (IsMoneyToOwnerComm == "Y")
                            {
                                ExtraRecipient = "Owner";
                                ExtraRecipientID = OwnerRefNo;
                            }
                            if (IsMoneyToOwnerNoComm == "Y")
                            {
                                ExtraRecipient = "Owner";
                                ExtraRecipientID = OwnerRefNo;
                            }
                            if (IsMoneyToHMakersDep == "Y")
                            {
                                ExtraRecipient = "Holiday Maker";
                                ExtraRecipientID = lnkHolidayMakerRefNo.Text;
                            }
                            if (IsMoneyToMainProv == "Y")
                            {
                                ExtraRecipient = "Maintenance Provider";
                                ExtraRecipientID = selectedRow.Cells["MainProviderRefNo"].Value.ToString();
                            }
                            if (IsMoneyToAgent == "Y")
                            {
                                ExtraRecipient = "Agent";
                                ExtraRecipientID = "1";
                            }
                            TblInvDetailsRow["ExtraRecipient"] = ExtraRecipient;
                            TblInvDetailsRow["ExtraRecipientID"] = ExtraRecipientID;
                            TblInvDetailsRow["LineType"] = "Extra";
                            TblInvDetailsRow["IsSurcharge"] = selectedRow.Cells["IsSurchargeSummary"].Value.ToString();
                            // Both the Created and Modified audit fields are filled on this new
                            // line.
                            TblInvDetailsRow["CreatedBy"] = Program.UserID;
                            TblInvDetailsRow["CreatedDate"] = DateTime.Now;
                            TblInvDetailsRow["ModifiedBy"] = Program.UserID;
                            TblInvDetailsRow["ModifiedDate"] = DateTime.Now;
                            TblInvDetails.Rows.Add(TblInvDetailsRow);

                            // Reports the returned item to the register procedure with the holiday
                            // maker, booking, the invoice number from txtBalanceInvRefNo, the
                            // positive return amount and the VAT to return.
                            if (InActiveTotalExtra.Contains(selectedRow.Cells["ItemDescription"].Value.ToString()))
                            {
                                VELVATO.DBProcTableAdapters.QueriesTableAdapter tempAdapter = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
                                tempAdapter.UpdateInActiveExtraRegister(lnkHolidayMakerRefNo.Text, BookingRefNo, txtBalanceInvRefNo.Text, strExtraItemForCreditNote, AmountForReturn, VatForReturn);
                            }
                        }

                        else
                        {
                            // Existing line for the inactive item: it is updated in place with the
                            // same figures a new line would get.
                            TblInvDetailsRow = tblInvDetailsRows[0];
                            // If converting the quantity cell throws, the line's Qty falls back to
                            // -1.
                            try
                            {
                                strExtraItemForCreditNote = selectedRow.Cells["ItemDescription"].Value.ToString();

                                if (Convert.ToDecimal(selectedRow.Cells["Quantity"].Value.ToString()) > 0)
                                {
                                    TblInvDetailsRow["Qty"] = -Convert.ToDecimal(selectedRow.Cells["Quantity"].Value.ToString()); selectedRow.Cells["Quantity"].Value = -Convert.ToDecimal(selectedRow.Cells["Quantity"].Value.ToString());
                                }
                                else
                                {
                                    TblInvDetailsRow["Qty"] = Convert.ToDecimal(selectedRow.Cells["Quantity"].Value.ToString());
                                }

                                
                            }
                            catch(Exception e1)
                            {
                                e1.ToString();
                                TblInvDetailsRow["Qty"] = "-1";
                            }

                            TblInvDetailsRow["Price"] = selectedRow.Cells["SellPrice"].Value.ToString();
                            TblInvDetailsRow["Discount"] = selectedRow.Cells["AdditionalDiscountSummary"].Value.ToString();
                            TblInvDetailsRow["Total"] = (Convert.ToDecimal(selectedRow.Cells["SellPrice"].Value) * Convert.ToDecimal(selectedRow.Cells["Quantity"].Value) - Convert.ToDecimal(selectedRow.Cells["AdditionalDiscountSummary"].Value)).ToString();
                            AmountForReturn = -(Convert.ToDecimal(selectedRow.Cells["SellPrice"].Value) * Convert.ToDecimal(selectedRow.Cells["Quantity"].Value) - Convert.ToDecimal(selectedRow.Cells["AdditionalDiscountSummary"].Value));
                            TblInvDetailsRow["NetAmount"] = Convert.ToDecimal(selectedRow.Cells["SellPrice"].Value) * Convert.ToDecimal(selectedRow.Cells["Quantity"].Value) - Convert.ToDecimal(selectedRow.Cells["AdditionalDiscountSummary"].Value) - Convert.ToDecimal(selectedRow.Cells["VATSummary"].Value);
                            VatForReturn = Convert.ToDecimal(selectedRow.Cells["VATSummary"].Value.ToString());
                            TblInvDetailsRow["Vat"] = -Convert.ToDecimal(selectedRow.Cells["VATSummary"].Value.ToString());
                            IsMoneyToOwnerComm = selectedRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
                            IsMoneyToOwnerNoComm = selectedRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                            IsMoneyToHMakersDep = selectedRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
                            IsMoneyToMainProv = selectedRow.Cells["IsMoneyToMainProv"].Value.ToString();
                            IsMoneyToAgent = selectedRow.Cells["IsMoneyToAgent"].Value.ToString();
                            if (IsMoneyToOwnerComm == "Y")
                            {
                                ExtraRecipient = "Owner";
                                ExtraRecipientID = OwnerRefNo;
                            }
                            if (IsMoneyToOwnerNoComm == "Y")
                            {
                                ExtraRecipient = "Owner";
                                ExtraRecipientID = OwnerRefNo;
                            }
                            if (IsMoneyToHMakersDep == "Y")
                            {
                                ExtraRecipient = "Holiday Maker";
                                ExtraRecipientID = lnkHolidayMakerRefNo.Text;
                            }
                            if (IsMoneyToMainProv == "Y")
                            {
                                ExtraRecipient = "Maintenance Provider";
                                ExtraRecipientID = selectedRow.Cells["MainProviderRefNo"].Value.ToString();
                            }
                            if (IsMoneyToAgent == "Y")
                            {
                                ExtraRecipient = "Agent";
                                ExtraRecipientID = "1";
                            }
                            TblInvDetailsRow["ExtraRecipient"] = ExtraRecipient;
                            TblInvDetailsRow["ExtraRecipientID"] = ExtraRecipientID;
                            TblInvDetailsRow["LineType"] = "Extra";
                            TblInvDetailsRow["IsSurcharge"] = selectedRow.Cells["IsSurchargeSummary"].Value.ToString();
                            TblInvDetailsRow["ModifiedBy"] = Program.UserID;
                            TblInvDetailsRow["ModifiedDate"] = DateTime.Now;

                            // On this path the register call passes BInvoiceNo as the invoice
                            // number.
                            if (InActiveTotalExtra.Contains(selectedRow.Cells["ItemDescription"].Value.ToString()))
                            {
                                VELVATO.DBProcTableAdapters.QueriesTableAdapter tempAdapter = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
                                tempAdapter.UpdateInActiveExtraRegister(lnkHolidayMakerRefNo.Text, BookingRefNo, BInvoiceNo, strExtraItemForCreditNote, AmountForReturn, VatForReturn);
                            }
                        }
                    }                  
                }
            }

            // Deposit surcharge: when txtCardSurChargeDeposit differs from depositSurcharge, a
            // Card Surcharge line is added to or updated on the deposit invoice named in
            // txtDepositInvRefNo, not on the balance invoice.
            if (Convert.ToDecimal(txtCardSurChargeDeposit.Text) != depositSurcharge)
            { 
                tblInvDetailsRows = TblInvDetails.Select("InvoiceNo='" + txtDepositInvRefNo.Text + "' and InvDescription='Card Surcharge'");
                if (tblInvDetailsRows.Length == 0)
                {
                    // A new line carries the difference depositSurcharge - box value, e.g. 10 - 15
                    // = -5. The deposit header's NetAmount in tblInvoices shifts by the same -5,
                    // and that header change is saved by the final invoicesTableAdapter.Update.
                    TblInvDetailsRow = TblInvDetails.NewRow();
                    TblInvDetailsRow["InvoiceNo"] = txtDepositInvRefNo.Text;
                    TblInvDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                    TblInvDetailsRow["InvDescription"] = "Card Surcharge";
                    TblInvDetailsRow["Qty"] = 1;
                    TblInvDetailsRow["Price"] = depositSurcharge - Convert.ToDecimal(txtCardSurChargeDeposit.Text);
                    TblInvDetailsRow["Discount"] = "0.00";
                    TblInvDetailsRow["Total"] = (depositSurcharge - Convert.ToDecimal(txtCardSurChargeDeposit.Text));
                    TblInvDetailsRow["Vat"] = "0.00";
                    TblInvDetailsRow["NetAmount"] = (depositSurcharge - Convert.ToDecimal(txtCardSurChargeDeposit.Text));
                    foreach (DataRow depositInvoiceRow in tblInvoices.Select("InvoiceNo='" + txtDepositInvRefNo.Text + "'")) { depositInvoiceRow["NetAmount"] = Convert.ToDecimal(depositInvoiceRow["NetAmount"]) + depositSurcharge - Convert.ToDecimal(txtCardSurChargeDeposit.Text); }
                    TblInvDetailsRow["HiddenExtra"] = "N";
                    TblInvDetailsRow["LineType"] = "Surcharge";
                    TblInvDetailsRow["CreatedBy"] = Program.UserID;
                    TblInvDetailsRow["CreatedDate"] = DateTime.Now;
                    TblInvDetails.Rows.Add(TblInvDetailsRow);
                    
                    TblInvDetailsAdapter.Update(TblInvDetails);

                    // The new line is saved and registered against the deposit invoice number.
                    new VELVATO.DBProcTableAdapters.QueriesTableAdapter().Register_FullPaidInvoice(txtDepositInvRefNo.Text, "Card Surcharge");
                }
                else
                {
                    // Existing surcharge line: Price, Total and NetAmount are set to the box value
                    // itself, and the difference depositSurcharge - box value goes to
                    // Register_Surcharge (10 and 15 give -5). The deposit header's NetAmount is
                    // not changed on this path.
                    decimal SurchargeChangedAmount = 0;
                    TblInvDetailsRow = tblInvDetailsRows[0];
                    TblInvDetailsRow["Price"] = Convert.ToDecimal(txtCardSurChargeDeposit.Text);
                    TblInvDetailsRow["Discount"] = "0.00";
                    TblInvDetailsRow["Total"] = Convert.ToDecimal(txtCardSurChargeDeposit.Text);
                    TblInvDetailsRow["Vat"] = "0.00";
                    SurchargeChangedAmount = depositSurcharge - Convert.ToDecimal(txtCardSurChargeDeposit.Text);
                    TblInvDetailsRow["NetAmount"] = Convert.ToDecimal(txtCardSurChargeDeposit.Text);
                    TblInvDetailsRow["HiddenExtra"] = "N";
                    TblInvDetailsRow["LineType"] = "Surcharge";
                    TblInvDetailsRow["ModifiedBy"] = Program.UserID;
                    TblInvDetailsRow["ModifiedDate"] = DateTime.Now;
                    TblInvDetailsAdapter.Update(TblInvDetails);

                    new VELVATO.DBProcTableAdapters.QueriesTableAdapter().Register_Surcharge(txtDepositInvRefNo.Text, "Card Surcharge", SurchargeChangedAmount);
                }
            }
            

            
            // The balance surcharge follows the same pattern on BInvoiceNo, comparing
            // txtCardSurchargeBalance with balanceSurcharge.
            if (Convert.ToDecimal(txtCardSurchargeBalance.Text) != balanceSurcharge)
            { 
                tblInvDetailsRows = TblInvDetails.Select("InvoiceNo='" + BInvoiceNo + "' and InvDescription='Card Surcharge'");
                if (tblInvDetailsRows.Length == 0)
                {
                    // For a new line, the difference balanceSurcharge - box value also joins
                    // ExtraInvoiceTotalAmount, so it reaches the balance header's NetAmount at the
                    // end.
                    TblInvDetailsRow = TblInvDetails.NewRow();
                    TblInvDetailsRow["InvoiceNo"] = BInvoiceNo;
                    TblInvDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                    TblInvDetailsRow["InvDescription"] = "Card Surcharge";
                    TblInvDetailsRow["Qty"] = 1;
                    TblInvDetailsRow["Price"] = balanceSurcharge - Convert.ToDecimal(txtCardSurchargeBalance.Text);
                    TblInvDetailsRow["Discount"] = "0.00";
                    TblInvDetailsRow["Total"] = (balanceSurcharge - Convert.ToDecimal(txtCardSurchargeBalance.Text));
                    TblInvDetailsRow["Vat"] = "0.00";
                    TblInvDetailsRow["NetAmount"] = (balanceSurcharge - Convert.ToDecimal(txtCardSurchargeBalance.Text));
                    ExtraInvoiceTotalAmount += balanceSurcharge - Convert.ToDecimal(txtCardSurchargeBalance.Text);
                    TblInvDetailsRow["HiddenExtra"] = "N";
                    TblInvDetailsRow["LineType"] = "Surcharge";
                    TblInvDetailsRow["CreatedBy"] = Program.UserID;
                    TblInvDetailsRow["CreatedDate"] = DateTime.Now;
                    TblInvDetails.Rows.Add(TblInvDetailsRow);
                    
                    TblInvDetailsAdapter.Update(TblInvDetails);

                    new VELVATO.DBProcTableAdapters.QueriesTableAdapter().Register_FullPaidInvoice(BInvoiceNo, "Card Surcharge");
                }
                else
                {
                    // Existing balance surcharge line: it is set to the box value, and the
                    // difference is passed to Register_Surcharge but not added to the running
                    // total.
                    decimal SurchargeChangedAmount = 0;
                    TblInvDetailsRow = tblInvDetailsRows[0];
                    TblInvDetailsRow["Price"] = Convert.ToDecimal(txtCardSurchargeBalance.Text);
                    TblInvDetailsRow["Discount"] = "0.00";
                    TblInvDetailsRow["Total"] = Convert.ToDecimal(txtCardSurchargeBalance.Text);
                    TblInvDetailsRow["Vat"] = "0.00";
                    SurchargeChangedAmount = balanceSurcharge - Convert.ToDecimal(txtCardSurchargeBalance.Text);
                    TblInvDetailsRow["NetAmount"] = Convert.ToDecimal(txtCardSurchargeBalance.Text);
                    TblInvDetailsRow["HiddenExtra"] = "N";
                    TblInvDetailsRow["LineType"] = "Surcharge";
                    TblInvDetailsRow["ModifiedBy"] = Program.UserID;
                    TblInvDetailsRow["ModifiedDate"] = DateTime.Now;
                    TblInvDetailsAdapter.Update(TblInvDetails);

                    new VELVATO.DBProcTableAdapters.QueriesTableAdapter().Register_Surcharge(BInvoiceNo, "Card Surcharge", SurchargeChangedAmount);
                }
            }
            

            // Update invoice NetAmount
            TblInvDetailsAdapter.Update(TblInvDetails);
            // The detail save just above writes any rows still pending, such as edited extras and
            // new inactive-item lines. The balance header is then looked up again and receives the
            // running total; e.g. an adjustment of 204 and one new extra of 54 add 258 when the
            // VAT is unchanged.
            DataRow[] tblInvoicesRows1 = tblInvoices.Select("InvoiceNo='" + BInvoiceNo + "'");
            foreach (DataRow tblInvoicesRow1 in tblInvoicesRows1)
            {
                tblInvoicesRow1["NetAmount"] = Convert.ToDecimal(tblInvoicesRow1["NetAmount"]) + ExtraInvoiceTotalAmount;

                // tblInvoicesRows still holds the lookup made before the header existed, so a
                // Length of 0 means the header was created in this call. Only then is rentalVat
                // added to Received here, because an existing header already received it earlier.
                if ((VatRent != rentalVat) && (tblInvoicesRows.Length == 0))
                {
                    tblInvoicesRow1["Received"] = Convert.ToDecimal(tblInvoicesRow1["Received"]) + rentalVat;
                }
                else
                {
                    tblInvoicesRow1["Received"] = Convert.ToDecimal(tblInvoicesRow1["Received"]);
                }
            }

            // Saves the balance header, together with any deposit header changed by a new deposit
            // surcharge line.
            invoicesTableAdapter.Update(tblInvoices);

            //Update Booking 
            VELVATO.DBTableAdapters.tblBookingsTableAdapter bookingTableAdapter = new VELVATO.DBTableAdapters.tblBookingsTableAdapter();
            // Loads all bookings and takes the one matching the booking reference box. If no
            // booking matches, bookingRows[0] throws IndexOutOfRangeException.
            DB.tblBookingsDataTable booking = new DB.tblBookingsDataTable(); bookingTableAdapter.Fill(booking);
            DataRow[] bookingRows = booking.Select("RefNo='" + bookingRefNoTextBox.Text + "'");
            // The invoice is recorded as the booking's ExtraInvoice only when this call created
            // the header; the booking is marked Full Paid in every case.
            if (strExtra == "Extra")
            {
                bookingRows[0]["ExtraInvoice"] = BInvoiceNo;
            }
            bookingRows[0]["BookingStatus"] = "Full Paid";
            bookingTableAdapter.Update(booking);

            // Reached only when every step above completed without throwing.
            IsEdit = true;
        }
    }
}

/*
 * Works out how a booking's price splits into a deposit part and a balance part, and writes the
 * results into the form's amount boxes. It also handles the buttons, links and grid clicks that
 * change the price, open related records or save the booking. A price edit calls ValueChanged,
 * which runs CalculateDetails and then CalculateInvoiceNew. CalculateInvoiceNew either reloads
 * stored data or recomputes the split from the selected rows of the summary grid. The shared flags
 * IsDirty, IsTextChange and IsPriceChange decide whether btnBook_Click writes the booking row
 * directly or asks before calling SaveBooking. InvoiceCriteria compares received and net amounts
 * on the stored deposit, balance and extra invoices to choose whether to create, amend or add
 * invoices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Web;
using System.Collections.Concurrent;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Net.Mime;
using System.Windows;
using VELVATO.DBTableAdapters;
using Microsoft.Win32;
using Microsoft.Reporting.WinForms;
using TECHBD.UI.Forms;


namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {
        /// <summary>
        /// Fills every empty amount box with "0.00" first, so the calculations and conversions that
        /// follow never see an empty string. It then picks one of three paths: recompute from
        /// existing invoices, reload stored data, or build a fresh deposit.
        /// </summary>
        private void CalculateInvoiceNew()
        {
            if(txtPerHolidayCost.Text == "")
            {
                txtPerHolidayCost.Text = "0.00";
            }
            if (txtExtraDeposit.Text == "")
            {
                txtExtraDeposit.Text = "0.00";
            }
            if (txtCardSurChargeDeposit.Text == "")
            {
                txtCardSurChargeDeposit.Text = "0.00";
            }
            if (txtVATDeposit.Text == "")
            {
                txtVATDeposit.Text = "0.00";
            }
            if (depositofTextBox.Text == "")
            {
                depositofTextBox.Text = "0.00";
            }
            if (txtBalancHolidayCost.Text == "")
            {
                txtBalancHolidayCost.Text = "0.00";
            }
            if (txtExtraBalance.Text == "")
            {
                txtExtraBalance.Text = "0.00";
            }
            if (txtCardSurchargeBalance.Text == "")
            {
                txtCardSurchargeBalance.Text = "0.00";
            }
            if (txtVATBalance.Text == "")
            {
                txtVATBalance.Text = "0.00";
            }
            if (balanceofTextBox.Text == "")
            {
                balanceofTextBox.Text = "0.00";
            }

            // CalculateInvoiceOld runs in two cases: a dirty booking with status 0, or an inactive
            // booking with a non-zero status. In both cases the booking must already have both a
            // deposit and a balance invoice number.
            if (status == 0 && IsDirty && txtDepositInvRefNo.Text != "" && txtBalanceInvRefNo.Text != "")
            {
                CalculateInvoiceOld();
            }
            else if (status != 0 && IsInactive && txtDepositInvRefNo.Text != "" && txtBalanceInvRefNo.Text != "")
            {
                CalculateInvoiceOld();
            }
            else if (!IsDirty)
            {
                LoadData();
                LoadInvoiceData();
            }
            else
            {
                // The booking has unsaved edits and lacks one of the invoice numbers. If any row
                // in tblInvoices for this booking has the line item 'Balance', the existing split
                // is recalculated; otherwise only a deposit is calculated.
                int i = 0;
                if (dB.tblInvoices.Select("BookingRefNo='" + bookingRefNoTextBox.Text + "'And LineItem='Balance'").Length != 0)
                {
                    i = 1;
                }
                if (i == 0)
                {
                    CalculateDeposit();
                }
                else
                {
                    CalculateInvoiceOld();
                }
            }
        }

        /// <summary>
        /// Recalculates the deposit and balance boxes from the summary grid. Rows ticked in
        /// "Select" count toward the deposit and unticked rows toward the balance. Inactive rows
        /// have their quantity negated, so they reduce the total. For example, SellPrice 50,
        /// Quantity 2 and discount 5 adds 95 to an active row's total, but -105 for an Inactive
        /// row.
        /// </summary>
        private void CalculateAllOldInvoice()
        {
            decimal extraBalance = 0; decimal vatBalance = 0; decimal extraDeposit = 0; decimal vatDeposit = 0; decimal extraBalance1 = 0; decimal extraBalance2 = 0; decimal holidayPeriod = 0; decimal holidayPeriodBalance = 0; decimal extraDeposit1 = 0; decimal extraDeposit2 = 0; decimal holidayCost;
            // Loads every invoice detail row into a local table. It is used only to find a Card
            // Surcharge line already recorded on the deposit or balance invoice.
            DBTableAdapters.tblInvoiceDetailsTableAdapter ida = new DBTableAdapters.tblInvoiceDetailsTableAdapter();
            DB.tblInvoiceDetailsDataTable dtDetails = new DB.tblInvoiceDetailsDataTable();
            ida.Fill(dtDetails);
            // Nights counts whole calendar days and ignores time of day, so 1 June to 8 June gives
            // 7.
            TimeSpan span = bookingToDateTimePicker.Value.Date - bookingFromDateTimePicker.Value.Date;
            txtNights.Text = span.Days.ToString();

            // Text that cannot be parsed gives a holiday cost of 0 rather than stopping the
            // calculation.
            try
            {
                holidayCost = Convert.ToDecimal(txtPerHolidayCost.Text);
            }
            catch(Exception ex)
            {
                ex.ToString();
                holidayCost = 0;
            }

            foreach (DataGridViewRow row in tblBookingDetailsDataGridViewSummary.Rows)
            {
                // Convert.ToBoolean returns false for a null cell, so rows never ticked fall into
                // the balance branch.
                if (Convert.ToBoolean(row.Cells["Select"].Value) == true)
                {
                    if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                    {
                        // Negating the quantity turns an inactive line into a credit, while its
                        // discount is still subtracted.
                        extraDeposit2 = (extraDeposit2 + (Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value));
                    }
                    else
                    {
                        extraDeposit1 = (extraDeposit1 + (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value));
                    }
                    // The combined total is refreshed on every ticked row, so after the loop it
                    // equals extraDeposit1 plus extraDeposit2.
                    extraDeposit = extraDeposit1 + extraDeposit2;
                    vatDeposit = vatDeposit + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                    // Rows flagged "Y" build up their price, less discount, plus VAT. That sum is
                    // later taken out of the base for the percentage card surcharge, so these rows
                    // carry no card surcharge.
                    if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                    {
                        holidayPeriod = (holidayPeriod + (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value))) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                    }
                }
                else
                {
                    if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                    {
                        extraBalance2 = (extraBalance2 + (Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value));
                    }
                    else
                    {
                        extraBalance1 = (extraBalance1 + (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value));
                    }
                    // Same running sum as the deposit side. After the loop it equals extraBalance1
                    // plus extraBalance2.
                    extraBalance = extraBalance2 + extraBalance1;
                    vatBalance = vatBalance + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                    if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                    {
                        holidayPeriodBalance = (holidayPeriodBalance + (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value))) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                    }
                }
            }

            try
            {
                // Takes the payment method saved on this booking, skipping rows where it is empty.
                // If no row matches, the combo box has no selection. Any error here is swallowed,
                // so the calculation still continues.
                DB.tblBookingsRow[] bkRow = (DB.tblBookingsRow[])dB.tblBookings.Select("RefNo='" + BookingRefNo + "' AND PaymentMethod <> ''");
                if (bkRow.Length > 0)
                {
                    paymentMethodComboBox.Text = bkRow[0].PaymentMethod;
                }
                else
                {
                    paymentMethodComboBox.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }

            ReCalculateRent(false);

            // Deposit figures are rebuilt only when the balance falls due after the deposit.
            // Otherwise the deposit boxes keep their current text, and holidayCost stays at the
            // value parsed from txtPerHolidayCost for the balance calculation below.
            if (balanceofDueDateDateTimePicker.Value > depositofDueDateDateTimePicker.Value)
            {
                //Per Holiday Cost calculate
                if (chkPerCost.Checked)
                {
                    txtPerHolidayCost.Text = holidayCost.ToString("0.00");
                }
                else
                {
                    try
                    {
                        holidayCost = (PerHoliCost * (OldRent - OldDiscount) / 100);
                        txtPerHolidayCost.Text = holidayCost.ToString("0.00");
                    }
                    catch(Exception ex)
                    {
                        ex.ToString();
                        txtPerHolidayCost.Text = "0.00";
                    }
                }
                //Extra Deposit
                try
                {
                    txtExtraDeposit.Text = extraDeposit.ToString("0.00");
                }
                catch(Exception ex)
                {
                    ex.ToString();
                    txtExtraDeposit.Text = "0.00";
                }
                //VAT Deposit 
                if (IsApplyVat == "Yes")
                {
                    try
                    {
                        txtVATDeposit.Text = (vatDeposit + VATRate * holidayCost / 100).ToString("0.00");
                    }
                    catch(Exception ex)
                    {
                        ex.ToString();
                        txtVATDeposit.Text = "0.00";
                    }
                }
                else
                {
                    txtVATDeposit.Text = vatDeposit.ToString();
                }
                //Card Surcharge Deposit
                try
                {
                    // A card surcharge already recorded on the deposit invoice takes priority.
                    // Next comes a fixed surcharge copied from txtCardSurCharge. Otherwise it is a
                    // percentage of holiday cost plus extras plus VAT, less the flagged rows: (225
                    // + 95 + 55 - 0) at SurchargeSettings "2" gives 7.50.
                    DataRow[] drSurcharge = dtDetails.Select("InvDescription='Card Surcharge' AND InvoiceNo='" + txtDepositInvRefNo.Text + "'");
                    if (drSurcharge.Length > 0)
                    {
                        decimal cardSurchargeVal = Convert.ToDecimal(drSurcharge[0]["NetAmount"]);
                        txtCardSurChargeDeposit.Text = cardSurchargeVal.ToString("0.00");
                    }
                    else
                    {
                        if(IsFixedSurcharge == true)
                        {
                            txtCardSurChargeDeposit.Text = txtCardSurCharge.Text;
                        }
                        else
                        {
                            txtCardSurChargeDeposit.Text = (((holidayCost + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text)) - holidayPeriod) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                        }
                        
                    }
                }
                catch(Exception ex)
                {
                    ex.ToString();
                    txtCardSurChargeDeposit.Text = "0.00";
                }
                //Deposit Of
                try
                {
                    // The deposit total reads its parts back from the text boxes, so the total is
                    // built from the values as displayed to two decimals.
                    depositofTextBox.Text = (holidayCost + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtCardSurChargeDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");
                }
                catch(Exception ex)
                {
                    ex.ToString();
                    depositofTextBox.Text = "0.00";
                }
            }
            //Balance Holiday Cost
            try
            {
                // What remains of the rent after discount and the deposit's holiday cost: 1000 -
                // 100 - 225 gives 675.00.
                txtBalancHolidayCost.Text = (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) - holidayCost).ToString("0.00");
            }
            catch(Exception ex)
            {
                ex.ToString();
                txtBalancHolidayCost.Text = "0.00";
            }
            //Extra Balance
            try
            {
                // Because extraBalance is extraBalance1 plus extraBalance2, this leaves only the
                // active unticked rows; inactive unticked rows do not reach the balance.
                txtExtraBalance.Text = (extraBalance - extraBalance2).ToString("0.00");
            }
            catch(Exception ex)
            {
                ex.ToString();
                txtExtraBalance.Text = "0.00";
            }
            //VAT Balance
            try
            {
                // The balance VAT is whatever part of the total VAT the deposit has not taken, so
                // the two parts always add up to txtVAT.
                txtVATBalance.Text = (Convert.ToDecimal(txtVAT.Text) - Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");
            }
            catch(Exception ex)
            {
                ex.ToString();
                txtVATBalance.Text = "0.00";
            }
            //Card S Balance
            try
            {
                // Same priority as on the deposit side: a surcharge already invoiced on the
                // balance invoice, then a fixed surcharge, then a percentage of the balance
                // figures less the flagged balance rows.
                DataRow[] drSurcharge1 = dtDetails.Select("InvDescription='Card Surcharge' AND InvoiceNo='" + txtBalanceInvRefNo.Text + "'");
                if (drSurcharge1.Length > 0)
                {
                    decimal cardSurcharge1 = Convert.ToDecimal(drSurcharge1[0]["NetAmount"]);
                    txtCardSurchargeBalance.Text = cardSurcharge1.ToString("0.00");
                }
                else
                {
                    if (IsFixedSurcharge == true)
                    {
                        txtCardSurchargeBalance.Text = txtCardSurCharge.Text;
                    }
                    else
                    {
                        txtCardSurchargeBalance.Text = ((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) - holidayPeriodBalance + Convert.ToDecimal(txtVATBalance.Text)) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                    }
                       
                }
            }
            catch(Exception ex)
            {
                ex.ToString();
                txtCardSurchargeBalance.Text = "0.00";
            }
            //Balance Of 
            try
            {
                // Like the deposit total, this sums the four balance boxes as displayed. Every
                // failed step above writes "0.00", so this sum still gets a number when those
                // boxes do not parse.
                balanceofTextBox.Text = (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtVATBalance.Text)).ToString("0.00");
            }
            catch(Exception ex)
            {
                ex.ToString();
                balanceofTextBox.Text = "0.00";
            }
        }
        /// <summary>
        /// Locks every booking detail row whose Include cell is ticked. Unticked rows stay
        /// editable, and nothing here unlocks a row.
        /// </summary>
        private void ReadOnlyAll()
        {
            foreach (DataGridViewRow row in tblBookingDetailsDataGridView.Rows)
            {
                if (Convert.ToBoolean(row.Cells["Include"].Value) == true)
                {
                    row.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Opens the record behind a reference in the first history column, chosen by its prefix.
        /// The order of the tests matters: "CLet" is caught before "CL", and "SMS" before "S", so
        /// those references never reach the letter preview or the payment form. Any reference
        /// starting with "T" opens a task.
        /// </summary>
        private void tblHistoriesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                string RefNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString();

                if (RefNo.StartsWith("T"))
                {
                    FormTasksViewEdit formTask = new FormTasksViewEdit(RefNo);
                    formTask.Show();
                }
                else if (RefNo.StartsWith("AE") || RefNo.StartsWith("PLet") || RefNo.StartsWith("CLet"))
                {
                    string refNoCell = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                    // A cell can hold several comma-separated references. Each part containing AE,
                    // PLet or CLet opens its email. The first other part opens every path in
                    // EventLink, and linksOpened stops later parts from opening them again.
                    if (refNoCell.Contains(","))
                    {
                        string[] arrayRefNo = refNoCell.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        bool linksOpened = false;
                        foreach (string refNoLink in arrayRefNo)
                        {
                            if (refNoLink.Contains("AE") || refNoLink.Contains("PLet") || refNoLink.Contains("CLet"))
                            {
                                FormDocumentEmail.ShowPropertyEmail(refNoLink, null, null);
                            }
                            else if (!linksOpened)
                            {
                                linksOpened = true;
                                string[] emailHistoryLinks = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string histEmailPath in emailHistoryLinks)
                                {
                                    Program.OpenFile(histEmailPath);
                                }
                            }
                        }
                    }
                    else
                    {
                        FormDocumentEmail.ShowPropertyEmail(refNoCell, null, null);
                    }

                }
                else if (RefNo.StartsWith("CL"))
                {
                    // A stored letter file is previewed directly. Otherwise the letter is rebuilt
                    // by LoadLetter, and an empty result, meaning the build failed, shows nothing.
                    string pdfFile = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["LetterFileLink"].Value.ToString();
                    if(pdfFile != "")
                    {
                        FormDocumentPreview.ShowPreview(pdfFile, true, RefNo);
                    }
                    else
                    {
                        string letterFile = LoadLetter(tblHistoriesDataGridView.Rows[e.RowIndex]);
                        if (letterFile != "")
                            FormDocumentPreview.ShowPreview(letterFile, true, RefNo);
                    }
                   
                }
                else if (RefNo.StartsWith("R"))
                {
                    FormReceiveView formReceive = new FormReceiveView(RefNo);
                    formReceive.Show();
                }
                else if (RefNo.StartsWith("INV"))
                {
                    FormInvoiceView formInvoice = new FormInvoiceView(RefNo);
                    formInvoice.Show();
                }
                else if (RefNo.StartsWith("SMS"))
                {
                    // The SMS form is opened with the value in column 14 of the row, not the
                    // reference itself.
                    FormSMSTemplateViewEdit formSMS = new FormSMSTemplateViewEdit(tblHistoriesDataGridView.Rows[e.RowIndex].Cells[14].Value.ToString());
                    formSMS.Show();
                }
                else if (RefNo.StartsWith("S"))
                {
                    FormPaymentViewEdit formPayment = new FormPaymentViewEdit("", RefNo);
                    formPayment.Show();
                }
                else
                {
                    // Any other reference treats EventLink as a comma-separated list of file paths
                    // and opens each one.
                    string[] emailHistoryLinks = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string histEmailPath in emailHistoryLinks)
                    {
                        Program.OpenFile(histEmailPath);
                    }
                }
            }
        }

        /// <summary>
        /// Turns the first letter of LetterReceipient into a recipient type and takes the matching
        /// reference column from the row. The pair is keyed by a new GUID. A first letter other
        /// than B, O, H or M leaves both entries null.
        /// </summary>
        private KeyValuePair<string, string[]> ProcessRecipient(DataGridViewRow row)
        {
            string[] recipients = new string[2];

            string LetterReceipient = row.Cells["LetterReceipient"].Value.ToString();

            if (LetterReceipient.StartsWith("B"))
            {
                recipients[0] = "Booking";
                recipients[1] = row.Cells["BookingRefNo"].Value.ToString();
            }
            else if (LetterReceipient.StartsWith("O"))
            {
                recipients[0] = "Owner";
                recipients[1] = row.Cells["OwnerRefNoData"].Value.ToString();
            }
            else if (LetterReceipient.StartsWith("H"))
            {
                recipients[0] = "Holiday";
                recipients[1] = row.Cells["HolidayMakerRefNo"].Value.ToString();
            }
            else if (LetterReceipient.StartsWith("M"))
            {
                recipients[0] = "Main";
                if (row.Cells["MaintenanceRefNo"].Value != "")
                {
                    recipients[1] = row.Cells["MaintenanceRefNo"].Value.ToString();
                }
            }
            return new KeyValuePair<string, string[]>(Guid.NewGuid().ToString(), recipients);
        }

        /// <summary>
        /// Rebuilds a letter from the history row's BodyText and the tblCreateLetter row whose
        /// CreateLetterID equals RelatedRefNo2. It saves the file in a new GUID-named folder and
        /// returns its path relative to the letter location, or "" after an error. If no template
        /// row matches, the subject, body and image values all stay empty.
        /// </summary>
        private string LoadLetter(DataGridViewRow row)
        {
            // The whole create-letter table is loaded, then filtered in memory.
            DBTableAdapters.tblCreateLetterTableAdapter claTA = new DBTableAdapters.tblCreateLetterTableAdapter();
            DB.tblCreateLetterDataTable dtClA = new DB.tblCreateLetterDataTable();
            claTA.Fill(dtClA);

            KeyValuePair<string, string[]> recipientsToBeRemoved = ProcessRecipient(row);
            string LetterReceipient = row.Cells["LetterReceipient"].Value.ToString();

            string BodyText = "";
            string letterrefNo = "";
            string subject = "";
            string pages = "";
            string HeaderImageName = "";
            string HeaderImageLink = "";
            string FooterImageName = "";
            string FooterImageLink = "";
            string BodyImageName = "";
            string BodyImageLink = "";

            DataRow[] CrLetter = dtClA.Select("CreateLetterID='" + row.Cells["RelatedRefNo2"].Value.ToString() + "'");
            if (CrLetter.Length > 0)
            {
                BodyText = row.Cells["BodyText"].Value.ToString();
                pages = CrLetter[0]["Pages"].ToString();
                subject = CrLetter[0]["Subject"].ToString();
                HeaderImageName = CrLetter[0]["HeaderImageName"].ToString();
                HeaderImageLink = CrLetter[0]["HeaderImageLink"].ToString();
                FooterImageName = CrLetter[0]["FooterImageName"].ToString();
                FooterImageLink = CrLetter[0]["FooterImageLink"].ToString();
                BodyImageName = CrLetter[0]["BodyImageName"].ToString();
                BodyImageLink = CrLetter[0]["BodyImageLink"].ToString();

            }
            try
            {
                if (letterrefNo == "")
                {
                    // Create the letter document from scratch
                    string prefix = "<?xml:namespace prefix = o ns = \"urn:schemas-microsoft-com:office:office\" />";
                    BodyText = BodyText.Replace(prefix, "");
                    prefix = "<?xml:namespace prefix = o />";
                    BodyText = BodyText.Replace(prefix, "");



                    Lorrizo.Utility.OOEditor ooDoc = new Lorrizo.Utility.OOEditor();
                    ooDoc.CreateDocumentFromHtml(BodyText, true);

                    // Each letter gets its own folder named by a fresh GUID, which is created when
                    // it does not yet exist.
                    string guid = Guid.NewGuid().ToString();
                    string subFolder = Program.GetLetterFileLocationNoCheck(guid);
                    if (!Directory.Exists(subFolder))
                    {
                        Directory.CreateDirectory(subFolder);
                    }

                    // Every character not allowed in a file name splits the subject, and the
                    // pieces are joined with underscores, so "Rent: June" becomes "Rent_ June.doc"
                    // inside the GUID folder.
                    letterrefNo = guid + "\\" + string.Join("_", subject.Split(Path.GetInvalidFileNameChars())) + ".doc";
                    // A "Page 1" template passes only the body image and a final true. Any other
                    // page setting passes the header, footer and body images with a final false.
                    if (pages == "Page 1")
                    {
                        FormLetter.PrepareFinalDocument(recipientsToBeRemoved, LetterReceipient, ooDoc, Program.GetLetterFileLocationNoCheck(letterrefNo), false, new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>(BodyImageName, BodyImageLink), new KeyValuePair<string, string>("", ""), true);
                    }
                    else
                    {
                        FormLetter.PrepareFinalDocument(recipientsToBeRemoved, LetterReceipient, ooDoc, Program.GetLetterFileLocationNoCheck(letterrefNo), false, new KeyValuePair<string, string>(HeaderImageName, HeaderImageLink), new KeyValuePair<string, string>(FooterImageName, FooterImageLink), new KeyValuePair<string, string>(BodyImageName, BodyImageLink), new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""), false);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown, and the empty return tells the history click
                // handler not to open a preview.
                Log.Error(ex.ToString());
                letterrefNo = "";
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
            return letterrefNo;
        }

        /// <summary>
        /// Column 4 of the transaction grid opens a receipt for "REC", an invoice for "INV" and a
        /// payment for anything else. Each form is modal, so the handler waits until it is closed.
        /// </summary>
        private void showBookingTransactionDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4 && e.RowIndex >= 0)
            {
                string RefNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[4].Value.ToString();

                if (RefNo.StartsWith("REC"))
                {
                    FormReceiveView formReceive = new FormReceiveView(RefNo);
                    formReceive.ShowDialog();
                }
               
                else if (RefNo.StartsWith("INV"))
                {
                    FormInvoiceView formInvoice = new FormInvoiceView(RefNo);
                    formInvoice.ShowDialog();
                }
               
                else
                {
                    FormPaymentViewEdit formPayment = new FormPaymentViewEdit("", RefNo);
                    formPayment.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Clearing the discount only works once countChangedRent is at least 1. The code, amount
        /// and override are reset, the price is recalculated, and IsPriceChange is set so saving
        /// asks about the new price.
        /// </summary>
        private void lnkDiscountClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (countChangedRent >= 1)
            {
                discount = "";
                txtDiscount.Text = "0.00";
                discountCodeComboBox.SelectedIndex = -1;
                chkDisOverride.Checked = false;
                IsDirty = true;
                ValueChanged(sender, e);
                IsPriceChange = true;
            }
        }

        /// <summary>
        /// With the fixed surcharge off and the percentage "0", the percentage formulas give no
        /// surcharge. A surcharge already recorded on an invoice is still used.
        /// </summary>
        private void linkCardClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            IsFixedSurcharge = false;
            SurchargeSettings = "0";
            paymentMethodComboBox.SelectedIndex = -1;
            IsDirty = true;
            ValueChanged(sender, e);
            IsPriceChange = true;
        }

        /// <summary>
        /// Recalculates, then relabels the buttons when there are unsaved edits. btnBook_Click only
        /// acts while its text is "Save".
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            CalculateDetails();
            CalculateInvoiceNew();
            if (IsDirty)
            {
                btnPreview.Text = "Preview";
                btnBook.Text = "Save";
                IsDirty = true;
            }
        }

        /// <summary>
        /// A text-only change also relabels the book button to "Save", which sends btnBook_Click
        /// down the path that writes notes and party sizes.
        /// </summary>
        private void TextChanged(object sender, EventArgs e)
        {
            if (IsDirty)
            {
                btnPreview.Text = "Preview";
                btnBook.Text = "Save";
                IsDirty = true;
            }
            if (IsTextChange)
            {
                btnBook.Text = "Save";
            }
        }

        /// <summary>
        /// Turning the override on unlocks the rent box and recalculates. Turning it off only locks
        /// the box and leaves the figures as they are.
        /// </summary>
        private void chkRentOverride_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRentOverride.Checked == true)
            {
                txtRentSummary.Focus();
                txtRentSummary.ReadOnly = false;
                IsDirty = true;
                ValueChanged(sender, e);
                IsPriceChange = true;
            }
            else
            {
                txtRentSummary.ReadOnly = true;
            }
        }

        /// <summary>
        /// The discount box is unlocked only once countChangedRent is at least 1, but ticking the
        /// box always marks the booking dirty and recalculates.
        /// </summary>
        private void chkDisOverride_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDisOverride.Checked == true)
            {
                if (countChangedRent >= 1)
                {
                    txtDiscount.Focus();
                    txtDiscount.ReadOnly = false;
                }
                else
                {
                    chkDisOverride.Checked = true;
                }
                IsDirty = true;
                ValueChanged(sender, e);
                IsPriceChange = true;
            }
            else
            {
                txtDiscount.ReadOnly = true;
            }
        }

        /// <summary>
        /// The handler unhooks itself so that its own changes to txtDiscount.Text do not call it
        /// again. The finally block hooks it back even if something throws. An empty box becomes
        /// "0.00" with the first four characters selected, so typing replaces them. A lone "."
        /// becomes "0." with the caret after the point.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            changDiscount = changDiscount + 1;
            txtDiscount.TextChanged -= new EventHandler(txtDiscount_TextChanged);
            try
            {
            if (txtDiscount.Text == "")
            {
                txtDiscount.Text = "0.00";
                txtDiscount.Select(0, 4);
            }
            if (txtDiscount.Text == ".")
            {
                txtDiscount.Text = "0.";
                txtDiscount.Select(2, 0);
            }
            // An empty rent summary is copied from txtRent so the comparison below has a number to
            // work with.
            if (txtRentSummary.Text == "")
            {
                txtRentSummary.Text = txtRent.Text;
            }
            // A discount equal to the rent is accepted, but a larger one is rejected and the box
            // is reset to DiscountRent without recalculating.
            if (Convert.ToDecimal(txtRentSummary.Text) < Convert.ToDecimal(txtDiscount.Text))
            {
                MessageBox.Show("Discount amount not more than Holiday Cost.", "Holiday Manager");
                txtDiscount.Focus();
                txtDiscount.Text = DiscountRent.ToString("0.00");
            }
            else
            {
                IsDirty = true;
                ValueChanged(sender, e);
                IsPriceChange = true;
            }
            }
            finally
            {
                txtDiscount.TextChanged += new EventHandler(txtDiscount_TextChanged);
            }
        }

        /// <summary>
        /// Pulls web bookings first when WEBBOOKING_SYNC_ENABLED is true. Only a "Save" caption
        /// does anything. Text edits are written straight to the booking row, while a price change
        /// asks before calling SaveBooking. When both flags are set, one click handles only the
        /// text path.
        /// </summary>
        private void btnBook_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_SYNC_ENABLED")["SystemKeyValue"]))
            {
                WebBookingSync.Pull(false);
            }

            if (btnBook.Text == "Save")
            {
                if (IsTextChange)
                {
                    Validate();
                    if (lnkHolidayMakerRefNo.Text == "")
                    {
                        MessageBox.Show("Please Select Holiday Maker.", "Holiday Manager");
                        return;
                    }
                    // The checks run in order: a holiday maker must be chosen, the stay must be at
                    // least one night, and the end cannot come before the start. Past dates are
                    // questioned only when the start date differs from oldBookingFrom.
                    DateTime datefrom = bookingFromDateTimePicker.Value;
                    DateTime dateTo = bookingToDateTimePicker.Value;
                    if (datefrom.Date == dateTo.Date)
                    {
                        MessageBox.Show("Select at least one nights.", "Holiday Manager");
                        return;
                    }
                    if (dateTo.Date < datefrom.Date)
                    {
                        MessageBox.Show("Date of booking to cannot be less than date of booking from.", "Holiday Manager");
                        return;
                    }
                    if (datefrom != oldBookingFrom)
                    {
                        if (datefrom < DateTime.Now.Date)
                        {
                            if (MessageBox.Show("The dates selected for this booking are in the past, do you wish to continue with this booking?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                    }

                    string bookingRefNo = bookingRefNoTextBox.Text;
                    string propertyrefNo = propertyRefNoTextBox.Text;

                    getAvailabilityTableAdapter.Fill(dbProc.GetAvailability, propertyrefNo, datefrom, dateTo);

                    bool IsBookedYN = false;

                    // Any other booking overlapping the dates blocks the save unless its IsBooking
                    // value, in upper case, is "CANCELLED". The booking's own row is skipped, so
                    // it never conflicts with itself.
                    foreach (DataRow bkrow in dbProc.GetAvailability.Rows)
                    {
                        if (bkrow["RefNo"].ToString() != bookingRefNo)
                        {
                            if (bkrow["IsBooking"].ToString().ToUpper() != "CANCELLED")
                            {
                                IsBookedYN = true;
                                break;
                            }
                        }
                    }
                    if (IsBookedYN == true)
                    {
                        MessageBox.Show("Already Booked.", "Holiday Manager");
                        return;
                    }

                    // Pending edits in the binding source are committed before the row is read and
                    // written.
                    tblBookingsBindingSource.EndEdit();

                    DB.tblBookingsRow bookingsRow = (DB.tblBookingsRow)dB.tblBookings.Select("RefNo='" + BookingRefNo + "'")[0];
                 
                    try
                    {
                        // If any party-size value is rejected, all five party fields are blanked
                        // together.
                        bookingsRow["TotalInParty"] = txtTotalParty.Text;
                        bookingsRow["Adults"] = txtAdults.Text;
                        bookingsRow["Childrens"] = txtChildren.Text;
                        bookingsRow["Infants"] = txtInfants.Text;
                        bookingsRow["Pets"] = txtPets.Text;
                    }
                    catch(Exception ex)
                    {
                        ex.ToString();
                        bookingsRow["TotalInParty"] = "";
                        bookingsRow["Adults"] = "";
                        bookingsRow["Childrens"] = "";
                        bookingsRow["Infants"] = "";
                        bookingsRow["Pets"] = "";
                    }
                    
                    bookingsRow["BookingSource"] = cmbSource.Text;
                    bookingsRow["RefundedNotes"] = txtRefundNotes.Text;
                    bookingsRow["BookingNote"] = descriptionTextBox.Text;
                    bookingsRow["GuestNotes"] = txtGuestNotes.Text;
                    bookingsRow["OwnerNotes"] = txtOwnerNotes.Text;
                    bookingsRow["MaintenanceNotes"] = txtMainNotes.Text;
                    bookingsRow["ModifiedDate"] = DateTime.Now;
                    bookingsRow.ModifiedBy = Program.UserID;

                    Program.ShowProgress("Saving bookings…");
                    try
                    {
                        // On a failed update the method returns before the web push and the
                        // history entry, so neither is recorded for an unsaved booking.
                        tblBookingsTableAdapter.Update(dB.tblBookings);
                        Program.HideProgress();
                        IsDirty = false;
                        btnBook.Enabled = false;
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                        Program.HideProgress();
                        MessageBox.Show("Booking information could not be saved.", "Holiday Manager");
                        return;
                    }
                    if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_SYNC_ENABLED")["SystemKeyValue"]))
                    {
                        // The saved row is pushed to web booking sync only after the database
                        // update has succeeded.
                        WebBookingSync.Push(bookingsRow.RefNo, bookingsRow.PropertyRefNo, bookingsRow.BookingFrom, bookingsRow.BookingTo, true, false, false);
                    }

                    // Records a "Booking Amendment" history entry, then clears IsTextChange so the
                    // next click takes the price-change path if needed.
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(lnkHolidayMakerRefNo.Text, null, null, propertyRefNoTextBox.Text, bookingRefNoTextBox.Text, null, null, "Booking Amendment", null, Program.UserID, DateTime.Now, null);
                    IsTextChange = false;
                }
                else if (IsPriceChange)
                {
                    if (MessageBox.Show("The price or its breakdown has been changed. Do you wish to update the booking with the new price?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        SaveBooking();
                    }
                }
            }
        }
        /// <summary>
        /// Reloads invoices and booking details, then decides how to regenerate invoices from what
        /// has been received. NewInv stays true only while the deposit invoice has nothing received
        /// against it.
        /// </summary>
        private void InvoiceCriteria()
        {
            Boolean NewInv = true;
            string LineItem = "";
            int rowCount = 0;
            tblInvoicesTableAdapter.Fill(dB.tblInvoices);
            tblBookingDetailsTableAdapter.Fill(dB.tblBookingDetails);

            try
            {            
                if (txtDepositInvRefNo.Text != "")
                {
                    DataRow[] DrDeposit = dB.tblInvoices.Select(" InvoiceNo='" + txtDepositInvRefNo.Text + "'");
                    LineItem = DrDeposit[0]["LineItem"].ToString();
                    rowCount = DrDeposit.Length;
                    if (Convert.ToDecimal(DrDeposit[0]["Received"]) == 0)
                    {
                        NewInv = true;
                    }
                    else if (Convert.ToDecimal(DrDeposit[0]["Received"]) < Convert.ToDecimal(DrDeposit[0]["NetAmount"]))
                    {
                        NewInv = false;
                    }
                    else
                    {
                        NewInv = false;
                    }
                }
               
                // Balance 

                DataRow[] dr = dB.tblInvoices.Select("InvoiceNo='" + txtBalanceInvRefNo.Text + "'");

                // With nothing received on either the balance or the deposit, both register
                // entries are deleted and the invoices are created again. If nothing was received
                // on the balance but the deposit was paid, or the balance is part paid, the
                // invoices are amended instead.
                if (Convert.ToDecimal(dr[0]["Received"]) == 0 && NewInv == true)
                {
                    DBProcTableAdapters.QueriesTableAdapter dca = new DBProcTableAdapters.QueriesTableAdapter();
                    dca.DeleteRegister(BookingRefNo, txtBalanceInvRefNo.Text);
                    dca.DeleteRegister(BookingRefNo, txtDepositInvRefNo.Text);
                    CreateInvoices();
                }
                else if (Convert.ToDecimal(dr[0]["Received"]) == 0)
                {
                    AmendedInvoices();
                }
                else if (Convert.ToDecimal(dr[0]["Received"]) < Convert.ToDecimal(dr[0]["NetAmount"]))
                {
                    AmendedInvoices();
                }
                else
                {
                    // With the balance fully paid, the extra invoice decides. Unpaid: its register
                    // entry is deleted and it is reused. Part paid: it is reused. Fully paid or
                    // missing: a new balance invoice is started.
                    DataRow[] dre = dB.tblInvoices.Select("InvoiceNo='" + txtExtraInvNo.Text + "' and LineItem='Extra'");
                    if (dre.Length > 0)
                    {
                        if (Convert.ToDecimal(dre[0]["Received"]) == 0)
                        {
                            DBProcTableAdapters.QueriesTableAdapter dca = new DBProcTableAdapters.QueriesTableAdapter();
                            dca.DeleteRegister(BookingRefNo, txtExtraInvNo.Text);
                            CreateBalanceInvoices(txtExtraInvNo.Text);
                        }
                        else if (Convert.ToDecimal(dre[0]["Received"]) < Convert.ToDecimal(dre[0]["NetAmount"]))
                        {
                            CreateBalanceInvoices(txtExtraInvNo.Text);
                        }
                        else
                        {
                            
                            CreateBalanceInvoices("");
                        }
                    }
                    else
                    {
                        
                        CreateBalanceInvoices("");
                    }
                     
                }

            }
            catch(Exception ex)
            {
                // Reached when any lookup above throws, for example when no invoice matches
                // txtBalanceInvRefNo so dr[0] fails. The choice then rests on cmbStatus,
                // IsInactive and the booking's ExtraInvoice.
                Log.Error(ex.ToString());
                string ExtaInvNo = "";
                ExtaInvNo = dB.tblBookings.Select("RefNo='" + bookingRefNoTextBox.Text + "'")[0]["ExtraInvoice"].ToString();
                DataRow[] dre = dB.tblInvoices.Select("InvoiceNo='" + txtDepositInvRefNo.Text + "' and LineItem='Deposit'");
                // A booking marked Full Paid whose single deposit row exists gets a new balance
                // invoice. An inactive Full Paid booking reuses its extra invoice when one exists,
                // and otherwise gets a fresh deposit invoice.
                if (LineItem == "Deposit" && rowCount == 1 && cmbStatus.Text == "Full Paid" && !IsInactive)
                {
                    CreateBalanceInvoices("");
                }
                else if (cmbStatus.Text == "Full Paid" && IsInactive && ExtaInvNo != "")
                {
                    CreateBalanceInvoices(ExtaInvNo);
                }
                else if (cmbStatus.Text == "Full Paid" && IsInactive && ExtaInvNo == "")
                {
                    CreateDepositInvoice();
                }
                else if(dre.Length > 0)
                {
                    if (Convert.ToDecimal(dre[0]["Received"]) == 0)
                    {
                        DBProcTableAdapters.QueriesTableAdapter dca = new DBProcTableAdapters.QueriesTableAdapter();
                        dca.DeleteRegister(BookingRefNo, txtDepositInvRefNo.Text);
                       
                        CreateDepositInvoice();
                    }
                    else
                    {
                       
                        CreateInvoices();
                    }
                }
                else
                {
                    
                    CreateInvoices();
                }
            
            }
            
        }
    }
}

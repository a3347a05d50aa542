/*
 * Builds booking documents from the booking edit form, handles its closing, and saves the deposit
 * and balance summary lines. Preview checks the form, writes a temporary booking header and its
 * line items under a new GUID reference, saves them, then opens a preview form. The layout comes
 * from the 'Booking' documentation row. When the button is not in Preview mode, the matching print
 * form opens for the saved BookingRefNo. Sending mail renders the saved booking to a PDF in a new
 * folder under the file server and passes its relative path to the email form. All paths share the
 * typed dataset dB, BookingRefNo and the form's state flags.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {
        /// <summary>
        /// Does one of two things depending on the button caption: builds and previews a temporary
        /// copy of the booking, or prints the saved one.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Validates the focused control first, so an edit still pending in it is committed
            // before any field below is read.
            Validate();
            // Loads the whole documentation table. Only the first row whose AccountsType is
            // 'Booking' decides the layout. With no such row, every string stays empty and the
            // final else branch (header/footer form with "") is used.
            var adp = new DBTableAdapters.tblDocumentationsTableAdapter();
            var tbl = new DB.tblDocumentationsDataTable();
            adp.Fill(tbl);
            var pages = "";
            var imgPath = "";
            var imgLink = "";
            var headerLink = "";
            var footerLink = "";
            var rows = tbl.Select("AccountsType='Booking'");
            if (rows.Length > 0)
            {
                pages = rows[0]["Pages"].ToString();
                imgPath = rows[0]["ImageName"].ToString();
                imgLink = rows[0]["ImageLink"].ToString();
                headerLink = rows[0]["HeaderLink"].ToString();
                footerLink = rows[0]["footerLink"].ToString();
            }
            // Only the exact caption "Preview" takes this branch. Any other caption goes straight
            // to printing, with no checks and no temporary rows.
            if (btnPreview.Text == "Preview")
            {
                // These checks compare formatted text, so only the literal "0.00" counts as
                // missing. A value such as "0" passes.
                if (chkDisOverride.Checked == true && txtDiscount.Text == "0.00")
                {
                    MessageBox.Show("Please insert discount amount", "Holiday Manager");
                    return;
                }
                if (txtRentSummary.Text == "0.00")
                {
                    MessageBox.Show("Please insert booking money.", "Holiday Manager");
                    return;
                }
                // The pickers' full DateTime values are compared, so the booking-to value must be
                // strictly later than booking-from.
                var tblFrom = bookingFromDateTimePicker.Value;
                var tblTo = bookingToDateTimePicker.Value;
                if (tblTo < tblFrom)
                {
                    MessageBox.Show("Date of booking to cannot be less than date of booking from.",
                        "Holiday Manager");
                    return;
                }
                if (tblTo == tblFrom)
                {
                    MessageBox.Show("Select at least one nights.", "Holiday Manager");
                    return;
                }
                // Each preview gets a fresh GUID reference. The header and detail rows below are
                // all keyed by it, so repeated previews add new sets of temporary rows rather than
                // replacing earlier ones.
                var refNo = Guid.NewGuid().ToString();
                // The row is created before the holiday-maker check. On that early return it is
                // never added to tblTempBookings, so nothing is saved.
                var rowNew = dB.tblTempBookings.NewRow();
                rowNew["RefNo"] = refNo;
                rowNew["PropertyRefNo"] = propertyRefNoTextBox.Text;
                if (lnkHolidayMakerRefNo.Text == "")
                {
                    MessageBox.Show("Please Select Holiday Maker.", "Holiday Manager");
                    flatTabBooking.SelectedTab = tabBookingInfo;
                    txtHolidaymakerName.Focus();
                    return;
                }
                rowNew["HolidayMakerRefNo"] = lnkHolidayMakerRefNo.Text;
                rowNew["BookingStatus"] = cmbStatus.Text;
                rowNew["BookingFrom"] = tblFrom;
                rowNew["BookingTo"] = tblTo;
                rowNew["TotalAmount"] = txtNetTotal.Text;
                rowNew["PaymentMethod"] = paymentMethodComboBox.Text;
                rowNew["CreatedDate"] = DateTime.Now;
                // If the deposit text cannot be stored in the column, the deposit falls back to 0
                // and DepositofDueDate is left unset, because the assignment that threw comes
                // first.
                try
                {
                    rowNew["Depositof"] = depositofTextBox.Text;
                    rowNew["DepositofDueDate"] = depositofDueDateDateTimePicker.Value;
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    rowNew["Depositof"] = 0;
                }
                // Fallback balance is the total minus the deposit already set on the row. For
                // example, total 500.00 and deposit 150.00 give 350.00, and a deposit that fell
                // back to 0 gives the full total.
                try
                {
                    rowNew["Balanceof"] = balanceofTextBox.Text;
                    rowNew["BalanceofDueDate"] = balanceofDueDateDateTimePicker.Value;
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    rowNew["Balanceof"] = Convert.ToDecimal(rowNew["TotalAmount"]) -
                                          Convert.ToDecimal(rowNew["Depositof"]);
                }
                // Copies the summary-tab notes into the main note fields, so both tabs show the
                // same text before it is stored on the temporary row.
                descriptionTextBox.Text = txtBookingNotesSummary.Text;
                txtGuestNotes.Text = txtGuestNotesSummary.Text;
                txtOwnerNotes.Text = txtOwnerNotesSummary.Text;
                txtMainNotes.Text = txtMainNotesSummary.Text;
                rowNew["BookingNote"] = descriptionTextBox.Text;
                rowNew["GuestNotes"] = txtGuestNotes.Text;
                rowNew["OwnerNotes"] = txtOwnerNotes.Text;
                rowNew["MaintenanceNotes"] = txtMainNotes.Text;
                // Links the temporary copy to the real booking. PreviewStatus "Edit" marks it as
                // coming from this edit form.
                rowNew["BookinRefNo"] = BookingRefNo;
                rowNew["PreviewStatus"] = "Edit";
                rowNew["ModifiedBy"] = Program.UserID;
                rowNew["ModifiedDate"] = DateTime.Now;
                dB.tblTempBookings.Rows.Add(rowNew);
                // The header row is saved here, before any detail rows for the same reference are
                // written at the end of the preview branch.
                var adp1 = new DBTableAdapters.tblTempBookingsTableAdapter();
                var adptemp = new DBTableAdapters.tblTempBookingDetailsTableAdapter();
                adp1.Update(dB.tblTempBookings);
                var adpquery = new DBProcTableAdapters.QueriesTableAdapter();
                DataRow BookingSummaryRow;
                // Rent line: with the rent override ticked, it is always built from the form
                // fields. Otherwise a date change lets the SaveTempBookingFee query produce the
                // fee lines for refNo in the database, and an unchanged booking builds the same
                // line from the form.
                if (chkRentOverride.Checked)
                {
                    BookingSummaryRow = dB.tblTempBookingDetails.NewRow();
                    BookingSummaryRow["BookingRefNo"] = refNo;
                    BookingSummaryRow["LineItem"] = "1";
                    // A nights value of exactly "14" gives the fixed wording. Any other count
                    // describes the stay as a date range formatted dd/MM/yy.
                    if (txtNights.Text == "14")
                    {
                        BookingSummaryRow["ItemDescription"] = "Rent for two weeks";
                    }
                    else
                    {
                        BookingSummaryRow["ItemDescription"] = "Rent from " +
                                                               bookingFromDateTimePicker.Value.Date.ToString("dd/MM/yy") +
                                                               " to " +
                                                               bookingToDateTimePicker.Value.Date.ToString("dd/MM/yy");
                    }
                    BookingSummaryRow["SellPricePrice"] = txtRent.Text;
                    BookingSummaryRow["Quantity"] = 1;
                    BookingSummaryRow["LineType"] = "RENT";
                    BookingSummaryRow["LineUOM"] = "All";
                    BookingSummaryRow["AdditionalDiscount"] = txtDiscount.Text;
                    // When the APPLY_VAT setting is "Yes", VAT on the rent is rate × (rent summary
                    // − discount) / 100. For example, rate 20, rent 1000.00 and discount 100.00
                    // give 180.00. Any other setting stores 0.
                    if (Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"].ToString() == "Yes")
                        BookingSummaryRow["Vat"] =
                            Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"])*
                            (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text))/100;
                    else
                        BookingSummaryRow["Vat"] = 0;
                    BookingSummaryRow["CreatedBy"] = Program.UserID;
                    BookingSummaryRow["CreatedDate"] = DateTime.Now;
                    BookingSummaryRow["HiddenExtra"] = "";
                    dB.tblTempBookingDetails.Rows.Add(BookingSummaryRow);
                }
                else
                {
                    // The rent lines are inserted by the query directly in the database. They are
                    // not added to dB.tblTempBookingDetails, so the update at the end does not
                    // write them.
                    if (IsDateChange)
                        adpquery.SaveTempBookingFee(refNo);
                    else
                    {
                        BookingSummaryRow = dB.tblTempBookingDetails.NewRow();
                        BookingSummaryRow["BookingRefNo"] = refNo;
                        BookingSummaryRow["LineItem"] = "1";
                        if (txtNights.Text == "14")
                        {
                            BookingSummaryRow["ItemDescription"] = "Rent for two weeks";
                        }
                        else
                        {
                            BookingSummaryRow["ItemDescription"] = "Rent from " +
                                                                   bookingFromDateTimePicker.Value.Date.ToString("dd/MM/" +
                                                                                                                  "yy") +
                                                                   " to " +
                                                                   bookingToDateTimePicker.Value.Date.ToString("dd/MM/" +
                                                                                                               "yy");
                        }
                        BookingSummaryRow["SellPricePrice"] = txtRent.Text;
                        BookingSummaryRow["Quantity"] = 1;
                        BookingSummaryRow["LineType"] = "RENT";
                        BookingSummaryRow["LineUOM"] = "All";
                        BookingSummaryRow["AdditionalDiscount"] = txtDiscount.Text;
                        if (Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"].ToString() == "Yes")
                            BookingSummaryRow["Vat"] =
                                Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]) *
                                (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100;
                        else
                            BookingSummaryRow["Vat"] = 0;
                        BookingSummaryRow["CreatedBy"] = Program.UserID;
                        BookingSummaryRow["CreatedDate"] = DateTime.Now;
                        BookingSummaryRow["HiddenExtra"] = "";
                        dB.tblTempBookingDetails.Rows.Add(BookingSummaryRow);
                    }
                }
                // Only grid rows with Include ticked become Extra lines. LineItem and description
                // are read from the first two columns by position. A null AdditionalDiscount cell
                // is stored as 0.
                foreach (DataGridViewRow dr in tblBookingDetailsDataGridView.Rows)
                    if (Convert.ToBoolean(dr.Cells["Include"].Value))
                    {
                        var addextra = dB.tblTempBookingDetails.NewRow();
                        addextra["BookingRefNo"] = refNo;
                        addextra["LineType"] = "Extra";
                        addextra["LineItem"] = dr.Cells[0].Value.ToString();
                        if (dr.Cells["IsMoneyToHMakerDep"].Value.ToString() == "Y")
                            addextra["ItemDescription"] = dr.Cells[1].Value.ToString();
                        else
                            addextra["ItemDescription"] = dr.Cells[1].Value.ToString();
                        addextra["Quantity"] = dr.Cells["NumReq"].Value.ToString();
                        addextra["SellPricePrice"] = dr.Cells["Price"].Value.ToString();
                        addextra["CreatedBy"] = Program.UserID;
                        addextra["CreatedDate"] = DateTime.Now;
                        if (dr.Cells["AdditionalDiscount"].Value == null)
                            addextra["AdditionalDiscount"] = 0;
                        else
                            addextra["AdditionalDiscount"] = dr.Cells["AdditionalDiscount"].Value.ToString();
                        addextra["Vat"] = dr.Cells["VatAmount"].Value.ToString();
                        addextra["IsSurcharge"] = dr.Cells["IsSurcharge"].Value.ToString();
                        addextra["HiddenExtra"] = dr.Cells["IsHolidayCost"].Value.ToString();
                        dB.tblTempBookingDetails.Rows.Add(addextra);
                    }
                //DISCOUNT ROW
                var additionDiscount = dB.tblTempBookingDetails.NewRow();
                additionDiscount["BookingRefNo"] = refNo;
                additionDiscount["LineType"] = "DISCOUNT";
                additionDiscount["LineItem"] = "DISCOUNT";
                additionDiscount["Quantity"] = 1;
                additionDiscount["SellPricePrice"] = -Convert.ToDecimal(txtDiscount.Text);
                additionDiscount["CreatedBy"] = Program.UserID;
                additionDiscount["CreatedDate"] = DateTime.Now;
                additionDiscount["ItemDescription"] = "Discount";
                dB.tblTempBookingDetails.Rows.Add(additionDiscount);
                //VAT ROW
                additionDiscount = dB.tblTempBookingDetails.NewRow();
                additionDiscount["BookingRefNo"] = refNo;
                additionDiscount["LineType"] = "VAT";
                additionDiscount["LineItem"] = "VAT";
                additionDiscount["Quantity"] = 1;
                additionDiscount["SellPricePrice"] = txtVAT.Text;
                additionDiscount["CreatedBy"] = Program.UserID;
                additionDiscount["CreatedDate"] = DateTime.Now;
                additionDiscount["ItemDescription"] = "VAT";
                dB.tblTempBookingDetails.Rows.Add(additionDiscount);
                // A surcharge line is added only when the card surcharge text is not "0.00".
                if (txtCardSurCharge.Text != "0.00")
                {
                    //SURCHARGE ROW
                    additionDiscount = dB.tblTempBookingDetails.NewRow();
                    additionDiscount["BookingRefNo"] = refNo;
                    additionDiscount["LineType"] = "SURCHARGE";
                    additionDiscount["LineItem"] = "SURCHARGE";
                    additionDiscount["Quantity"] = 1;
                    // When SurchargeSettings is not "0" and the balance falls due after the
                    // deposit, the price is the deposit and balance surcharges added together,
                    // e.g. 3.00 + 7.00 = 10.00. In every other case the total surcharge field is
                    // used.
                    if (SurchargeSettings != "0")
                    {
                        if (balanceofDueDateDateTimePicker.Value > depositofDueDateDateTimePicker.Value)
                            additionDiscount["SellPricePrice"] = Convert.ToDecimal(txtCardSurchargeBalance.Text) +
                                                                 Convert.ToDecimal(txtCardSurChargeDeposit.Text);
                        else
                            additionDiscount["SellPricePrice"] = txtCardSurCharge.Text;
                    }
                    else
                        additionDiscount["SellPricePrice"] = txtCardSurCharge.Text;
                    additionDiscount["CreatedBy"] = Program.UserID;
                    additionDiscount["CreatedDate"] = DateTime.Now;
                    additionDiscount["ItemDescription"] = "SURCHARGE";
                    dB.tblTempBookingDetails.Rows.Add(additionDiscount);
                }
                // One update writes every detail row added to the dataset during this click.
                adptemp.Update(dB.tblTempBookingDetails);
                // Layout choice: "Page 1" with an image uses the first-page image preview, and
                // "Every Page" with an image uses the full image preview. Without an image, "Page
                // 1" uses the header/footer preview with "FPage" and anything else passes "". All
                // of them are given the temporary reference.
                if ((pages == "Page 1") & (imgPath != ""))
                {
                    var frm = new FormReportBookingPreviewFPages(refNo, depositofTextBox.Text, imgLink);
                    frm.ShowDialog();
                }
                else if ((pages == "Every Page") & (imgPath != ""))
                {
                    var frm = new FormReportBookingPreview(refNo, depositofTextBox.Text, imgLink);
                    frm.ShowDialog();
                }
                else if (pages == "Page 1")
                {
                    var frm = new FormReportBookingPreviewHF(refNo, depositofTextBox.Text, headerLink, footerLink,
                        "FPage");
                    frm.ShowDialog();
                }
                else
                {
                    var frm = new FormReportBookingPreviewHF(refNo, depositofTextBox.Text, headerLink, footerLink, "");
                    frm.ShowDialog();
                }
            }
            else
            {
                // Print mode uses the same four-way layout choice, but passes the saved
                // BookingRefNo, so it shows the stored booking rather than the form's current
                // values.
                if ((pages == "Page 1") & (imgPath != ""))
                {
                    var frm = new FormReportBookingPrintFPage(BookingRefNo, depositofTextBox.Text, imgLink);
                    frm.ShowDialog();
                }
                else if ((pages == "Every Page") & (imgPath != ""))
                {
                    var frm = new FormReportBookingPrint(BookingRefNo, depositofTextBox.Text, imgLink);
                    frm.ShowDialog();
                }
                else if (pages == "Page 1")
                {
                    var frm = new FormReportBookingPrintHF(BookingRefNo, depositofTextBox.Text, headerLink,
                        footerLink, "FPage");
                    frm.ShowDialog();
                }
                else
                {
                    var frm = new FormReportBookingPrintHF(BookingRefNo, depositofTextBox.Text, headerLink,
                        footerLink, "");
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Handles unsaved changes, then runs the event checks, the refresh flag and the
        /// refund-note save, in that order.
        /// </summary>
        private void FormBookingViewEdit_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Yes saves, and the close is still cancelled if IsDirty remains set afterwards.
            // Cancel stops the close. No returns at once, which also skips the event checks and
            // the refund-note save below.
            if (IsDirty)
            {
                DialogResult dg = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dg == DialogResult.Yes)
                {
                    SaveBooking();
                    e.Cancel = IsDirty;
                }
                else if (dg == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else
                    return;
            }
            // The CheckBookingEvents query returns a count. A positive count opens the system
            // event form in its default mode. Any error is only logged and the form still closes.
            if (IsEdit)
            {
                try
                {
                    var adp = new DBProcTableAdapters.QueriesTableAdapter();
                    var res = Convert.ToInt32(adp.CheckBookingEvents());
                    if (res > 0)
                    {
                        var frm = new FormBookingSystemEvent(bookingRefNoTextBox.Text, txtHolidaymakerName.Text,
                            lnkHolidayMakerRefNo.Text, propertyRefNoTextBox.Text, "");
                        frm.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                }
            }
            // Same check for a refund, but the event form opens in "Complete" mode. With both
            // IsEdit and IsRefund set, both checks run.
            if (IsRefund)
            {
                try
                {
                    var adp = new DBProcTableAdapters.QueriesTableAdapter();
                    var res = Convert.ToInt32(adp.CheckBookingEvents());
                    if (res > 0)
                    {
                        var frm = new FormBookingSystemEvent(bookingRefNoTextBox.Text, txtHolidaymakerName.Text,
                            lnkHolidayMakerRefNo.Text, propertyRefNoTextBox.Text, "Complete");
                        frm.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                }
            }
            // Cancels this one close and clears the flag, so the next close goes through. The
            // refund-note step below still runs in the meantime.
            if (IsRefresh)
            {
                e.Cancel = true;
                IsRefresh = false;
            }
            // Writes the refund notes onto the booking row whose RefNo equals BookingRefNo and
            // saves the bookings table. The flag is cleared so the notes are written once per
            // change.
            if (IsTextChange)
            {
                dB.tblBookings.Select("RefNo='" + BookingRefNo + "'")[0]["RefundedNotes"] = txtRefundNotes.Text;
                tblBookingsTableAdapter.Update(dB.tblBookings);
                IsTextChange = false;
            }
        }

        /// <summary>
        /// Renders the saved booking to a PDF on the file server and opens the email form with that
        /// file attached.
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            // The progress indicator is hidden in the outer finally at the end, which also covers
            // the early returns inside that try.
            Program.ShowProgress("Loading");
            var adp = new DBTableAdapters.tblDocumentationsTableAdapter();
            var tbl = new DB.tblDocumentationsDataTable();
            adp.Fill(tbl);
            var pages = "";
            var imgPath = "";
            var imgLink = "";
            var headerLink = "";
            var footerLink = "";
            var rows = tbl.Select("AccountsType='Booking'");
            if (rows.Length > 0)
            {
                pages = rows[0]["Pages"].ToString();
                imgPath = rows[0]["ImageName"].ToString();
                imgLink = rows[0]["ImageLink"].ToString();
                headerLink = rows[0]["HeaderLink"].ToString();
                footerLink = rows[0]["FooterLink"].ToString();
            }
            // Empty image links are replaced with the blank image from Program.GetBlankImage, so
            // the report's image parameters always get a value.
            if (imgLink == "")
                imgLink = Program.GetBlankImage();
            if (headerLink == "")
                headerLink = Program.GetBlankImage();
            if (footerLink == "")
                footerLink = Program.GetBlankImage();
            var lr = new LocalReport();
            // Needed for the report to load the logo, header and footer images from their links.
            lr.EnableExternalImages = true;
            var fLocReport = new ReportParameter("FileLocation", Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
            // DepositOf is "Y" whenever the deposit text is anything other than "0.00", and empty
            // otherwise.
            var depReport = depositofTextBox.Text != "0.00" ? new ReportParameter("DepositOf", "Y") : new ReportParameter("DepositOf", "");
            // With an image, "Page 1" picks the first-page report and any other value picks the
            // every-page report. Without an image, the header/footer report is used, with ShowLogo
            // "FPage" or "". The parameter names passed must match those defined in the chosen
            // .rdlc file.
            if (imgPath != "")
            {
                if (pages == "Page 1")
                    lr.ReportPath = AppDomain.CurrentDomain.BaseDirectory +
                                    "\\Reports\\ReportBookingPrintFPage.rdlc";
                else
                    lr.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\ReportBookingPrint.rdlc";

                var imgLogoLink = new ReportParameter("logoLink", imgLink);
                lr.SetParameters(new[] { fLocReport, imgLogoLink, depReport });
            }
            else
            {
                lr.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\ReportBookingPrintHF.rdlc";
                ReportParameter FooterHeader = null;
                if (pages == "Page 1")
                    FooterHeader = new ReportParameter("ShowLogo", "FPage");
                else
                    FooterHeader = new ReportParameter("ShowLogo", "");
                var imgHeaderLogoLink = new ReportParameter("HeaderLogoLink", headerLink);
                var imgFooterLogoLink = new ReportParameter("FooterLogoLink", footerLink);
                lr.SetParameters(new[] { fLocReport, imgHeaderLogoLink, imgFooterLogoLink, FooterHeader, depReport });
            }

            try
            {
            // Report data comes from the RptBookingPrintR2 query for the booking number in the
            // text box. The data source name must match the dataset name used in the report
            // definition.
            var adpReport = new DBProcTableAdapters.RptBookingPrintR2TableAdapter();
            var tblReport = new DBProc.RptBookingPrintR2DataTable();
            adpReport.Fill(tblReport, bookingRefNoTextBox.Text);
            lr.DataSources.Add(new ReportDataSource("DBProc_RptBookingPrintR2TableAdapter", tblReport));

            // "AccountReports" is appended without a separator, so the FILE_SERVER value is
            // expected to end with one.
            var mfolder = Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            var newFolder = mfolder + "AccountReports";
            var txdir = new DirectoryInfo(newFolder);
            // If the folder cannot be created, the error is logged, a message is shown and the
            // method returns without rendering.
            if (!txdir.Exists)
                try
                {
                    txdir.Create();
                }
                catch (Exception ex)
                {
                    Log.Warn(ex.ToString());
                    MessageBox.Show("Unable to create folder at " + mfolder, "Holiday Manager");
                    return;
                }
            // A new GUID subfolder per send keeps every invoice under the same fixed file name
            // without overwriting earlier ones.
            var folder = Guid.NewGuid().ToString();
            var filePath = newFolder + "\\" + folder;
            Directory.CreateDirectory(filePath);
            var savePath = filePath + "\\Holiday Invoice.pdf";
            FileStream file = null;
            try
            {
                // Compares the three characters after the last dot with "PDF". With the fixed name
                // above this comparison holds, so rendering goes ahead.
                if (savePath.Substring(savePath.LastIndexOf(".") + 1, 3).ToUpper() == "PDF")
                {
                    Warning[] warnings;
                    string[] streamids;
                    string mimeType, encoding, filenameExtension;

                    byte[] pdfBtyes = null;
                    // Renders the local report to PDF bytes using null device settings, i.e. the
                    // renderer's defaults.
                    pdfBtyes = lr.Render(
                 "PDF",
                 null,
                 out mimeType,
                 out encoding,
                 out filenameExtension,
                 out streamids,
                 out warnings);
                    // The file is created and written only when bytes came back. The finally below
                    // closes the stream on success and on error.
                    if (pdfBtyes != null)
                    {
                        file = File.Create(savePath);
                        file.Write(pdfBtyes, 0, pdfBtyes.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
                return;
            }
            finally
            {
                if (file != null)
                    file.Close();
            }

            // The email form gets the path relative to the file server root, along with the
            // holiday maker's reference, email and name, the report name and the booking number.
            var databaseFileName = "Holiday Invoice.pdf";
            var path = "AccountReports\\" + folder + "\\Holiday Invoice.pdf";
            var rows1 = new System.Collections.Generic.Dictionary<string, string>
            {
                {"RefNo", lnkHolidayMakerRefNo.Text},
                {"Email", txtHEmail.Text},
                {"Name", txtHolidaymakerName.Text},
                {"ReportName", databaseFileName},
                {"BookingNo", BookingRefNo}
            };
            FormDocumentEmail.ShowEmailForAll(rows1, path);
            }
            finally
            {
                Program.HideProgress();
            }
        }
        /// <summary>
        /// Creates or updates the Deposit and Balance summary rows for BookingRefNo in
        /// tblBookingInfo, then saves the table. The Deposit row is handled only when the deposit
        /// is above 0. A deposit of 0 leaves any existing Deposit row as it is. If the deposit text
        /// does not convert to a decimal, the error is logged and the Balance row is still handled.
        /// </summary>
        private void BookingInfo()
        {
            DataRow bookingReport;
            try
            {
                if (Convert.ToDecimal(depositofTextBox.Text) > 0)
                {
                    // An existing Deposit row is updated in place, including its wording.
                    // Otherwise a new one is added. IsOverride is stored as 1 or 0 from the
                    // per-cost checkbox.
                    var bookingReport1 = dB.tblBookingInfo.Select("LineItem='Deposit' AND BookingRefNo='" + BookingRefNo + "'");
                    if (bookingReport1.Length > 0)
                    {
                        bookingReport1[0]["Wording"] = lblPerDeposit.Text;
                        bookingReport1[0]["Price"] = txtPerHolidayCost.Text;
                        bookingReport1[0]["Extra"] = txtExtraDeposit.Text;
                        bookingReport1[0]["Surcharge"] = txtCardSurChargeDeposit.Text;
                        bookingReport1[0]["VAT"] = txtVATDeposit.Text;
                        bookingReport1[0]["Total"] = depositofTextBox.Text;
                        bookingReport1[0]["InvoiceDate"] = depositofDueDateDateTimePicker.Value.Date;
                        bookingReport1[0]["IsOverride"] = chkPerCost.Checked ? 1 : 0;
                    }
                    else
                    {
                        bookingReport = dB.tblBookingInfo.NewRow();
                        bookingReport["BookingRefNo"] = BookingRefNo;
                        bookingReport["LineItem"] = "Deposit";
                        bookingReport["Wording"] = lblPerDeposit.Text;
                        bookingReport["Price"] = txtPerHolidayCost.Text;
                        bookingReport["Extra"] = txtExtraDeposit.Text;
                        bookingReport["Surcharge"] = txtCardSurChargeDeposit.Text;
                        bookingReport["VAT"] = txtVATDeposit.Text;
                        bookingReport["Total"] = depositofTextBox.Text;
                        bookingReport["InvoiceDate"] = depositofDueDateDateTimePicker.Value.Date;
                        bookingReport["IsOverride"] = chkPerCost.Checked ? 1 : 0;
                        dB.tblBookingInfo.Rows.Add(bookingReport);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
            // An existing Balance row keeps its wording and only the amounts and date change. A
            // new row gets the fixed wording "Balance of Holiday Cost".
            var bookingReport2 = dB.tblBookingInfo.Select("LineItem='Balance' AND BookingRefNo='" + BookingRefNo + "'");
            if (bookingReport2.Length > 0)
            {
                bookingReport2[0]["Price"] = txtBalancHolidayCost.Text;
                bookingReport2[0]["Extra"] = txtExtraBalance.Text;
                bookingReport2[0]["Surcharge"] = txtCardSurchargeBalance.Text;
                bookingReport2[0]["VAT"] = txtVATBalance.Text;
                bookingReport2[0]["Total"] = balanceofTextBox.Text;
                bookingReport2[0]["InvoiceDate"] = balanceofDueDateDateTimePicker.Value.Date;
            }
            else
            {
                bookingReport = dB.tblBookingInfo.NewRow();
                bookingReport["BookingRefNo"] = BookingRefNo;
                bookingReport["LineItem"] = "Balance";
                bookingReport["Wording"] = "Balance of Holiday Cost";
                bookingReport["Price"] = txtBalancHolidayCost.Text;
                bookingReport["Extra"] = txtExtraBalance.Text;
                bookingReport["Surcharge"] = txtCardSurchargeBalance.Text;
                bookingReport["VAT"] = txtVATBalance.Text;
                bookingReport["Total"] = balanceofTextBox.Text;
                bookingReport["InvoiceDate"] = balanceofDueDateDateTimePicker.Value.Date;
                dB.tblBookingInfo.Rows.Add(bookingReport);
            }
            // Saves every change made to tblBookingInfo above in one call.
            tblBookingInfoTableAdapter.Update(dB.tblBookingInfo);
        }
    }
}

/*
 * Shows one day's activity history and opens related records from its link cells. The form's Load
 * handler, a date-picker change, and the next/previous buttons each refill the typed
 * ActivityHistory table for the chosen day through the table adapter, then call showRecords to
 * rewrite the bound reference cells so each row shows only the links that suit its reference
 * prefixes. A click on a link cell is routed by column index and reference prefix to a view/edit
 * form, an email or document preview, or a set of files. For letters with no stored file,
 * LoadLetter builds a document, using ProcessRecipient to pick the recipient category and
 * reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using VELVATO;
using System.Reflection;

using VELVATO.DBTableAdapters;
using VELVATO.DBProcTableAdapters;


namespace VELVATO
{
    public partial class FormActivityHistory : Form
    {
         /// <summary>
         /// Per-row scratch values used only inside showRecords; after it runs they hold the last
         /// row's references.
         /// </summary>
         private string BookingRef = "";
         private string JobRef = "";
         private string EventOfRef = "";
         /// <summary>
         /// Logger keyed on this form's type; LoadLetter writes caught exceptions to it.
         /// </summary>
         public static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

         /// <summary>
         /// The day last loaded, always taken from the picker with its time part dropped so Fill
         /// gets a midnight value.
         /// </summary>
         DateTime date;

         public FormActivityHistory()
        {
            // Builds the grid, binding source and handlers; no data is loaded until Load fires.
            InitializeComponent();
        }

        private void FormActivityHistory_Load(object sender, EventArgs e)
        {
            // The picker starts on its default value, so the first load shows that day's history.
            date = dtpDateTime.Value.Date;

            // ClearBeforeFill is set on the adapter, so the table holds only this day's rows
            // rather than adding to earlier ones.
            this.activityHistoryTableAdapter.Fill(this.dBProc.ActivityHistory, date);
            // Must follow Fill, because it rewrites the cells the fill has just bound.
            showRecords();          
        }

        /// <summary>
        /// Routes a link click by column position in the designer order: 2 is Event Of, 6 owner, 7
        /// property, 8 holiday maker, 9 maintenance, 10 booking, 11 job and 16 unavailable. The
        /// checks are independent, but one index can match only one of them. RowIndex is -1 for a
        /// header click, and every branch skips that case.
        /// </summary>
        private void tblHistoriesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string bookingstatus = "";

            string ownerrefno = "";
            string propertyrefno = "";
            string holidayrefno = "";
            string mainrefno = "";

            // The order of the prefix tests matters. "SMS" is tested before "S", so "SMS12"
            // reaches the SMS branch and "S12" the payment form. "AE" is tested before "A", and
            // "CLet" is caught by the email branch before the plain "CL" test.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                string refNumber = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
                if (refNumber.StartsWith("T"))
                {
                    FormTasksViewEdit tasksViewEdit = new FormTasksViewEdit(refNumber);
                    tasksViewEdit.ShowDialog();
                    tasksViewEdit.Dispose();
                }
                else if (refNumber.StartsWith("R"))
                {
                    FormReceiveView receiveView = new FormReceiveView(refNumber);
                    receiveView.ShowDialog();
                    receiveView.Dispose();
                }
                else if (refNumber.StartsWith("U"))
                {
                    // Unavailability records open with the row's property reference as a second
                    // argument.
                    FormUnavailableViewEdit unavailableEdit = new FormUnavailableViewEdit(refNumber, this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["PropertyRefNo"].Value.ToString());
                    unavailableEdit.ShowDialog();
                    unavailableEdit.Dispose();
                }
 
                else if (refNumber.StartsWith("SMS"))
                {
                    // The hidden RelatedRefNo1 column holds the SMS's own reference. It is passed
                    // both to the template editor and to the send form.
                    string smsOwner = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["RelatedRefNo1"].Value.ToString();

                    ownerrefno = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["OwnerRefNo"].Value.ToString();
                    propertyrefno = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["PropertyRefNo"].Value.ToString();
                    holidayrefno = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["HolidayMakerRefNo"].Value.ToString();
                    mainrefno = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["MaintenanceRefNo"].Value.ToString();
                    // A "CS" reference opens the template editor. Otherwise the first non-empty of
                    // the owner, property, holiday maker and maintenance references is passed to
                    // the send form. If all four are empty, nothing opens.
                    if (this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["RelatedRefNo1"].Value.ToString().StartsWith("CS"))
                    {
                        FormSMSTemplateViewEdit smsEdit = new FormSMSTemplateViewEdit(smsOwner);
                        // SMS forms open modelessly and are not disposed here, unlike the dialog
                        // branches.
                        smsEdit.Show();
                    }
                    else if (ownerrefno != "")
                    {
                        FormSMSSend smsEdit = new FormSMSSend(smsOwner, ownerrefno);
                        smsEdit.Show();
                    }
                    else if (propertyrefno != "")
                    {
                        FormSMSSend smsEdit = new FormSMSSend(smsOwner, propertyrefno);
                        smsEdit.Show();
                    }

                    else if (holidayrefno != "")
                    {
                        FormSMSSend smsEdit = new FormSMSSend(smsOwner, holidayrefno);
                        smsEdit.Show();
                    }

                    else if (mainrefno != "")
                    {
                        FormSMSSend smsEdit = new FormSMSSend(smsOwner, mainrefno);
                        smsEdit.Show();
                    }

                }

                else if (refNumber.StartsWith("S"))
                {
                    FormPaymentViewEdit formPaymentViewEdit = new FormPaymentViewEdit(this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["PropertyRefNo"].Value.ToString(), refNumber);
                    formPaymentViewEdit.ShowDialog();
                    formPaymentViewEdit.Dispose();
                }
                else if (refNumber.StartsWith("INV"))
                {
                    FormInvoiceView formInvoiceView = new FormInvoiceView(refNumber);
                    formInvoiceView.ShowDialog();
                    formInvoiceView.Dispose();
                }
                else if (refNumber.StartsWith("PM"))
                {
                    // The progress indicator brackets the email load and is hidden once
                    // ShowPropertyEmail returns.
                    Program.ShowProgress("Loading...");
                    FormDocumentEmail.ShowPropertyEmail(refNumber, null, null);
                    Program.HideProgress();                    
                }
               
                else if (refNumber.StartsWith("AE") || refNumber.StartsWith("PLet") || refNumber.StartsWith("CLet"))
                {
                    // Reads the same cell again. In a comma list, each part is tested with
                    // Contains rather than StartsWith.
                    string refNumbers = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
                    if (refNumbers.Contains(","))
                    {
                        // Guards the file links so they open once per click, however many parts
                        // are not email references.
                        bool linksOpened = false;
                        // Example: "AE5,F9,F10" opens the AE5 email. At F9 it opens every file
                        // listed in EventLink, and F10 then does nothing.
                        foreach (string refnumbers in refNumbers.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            // loads attached doc
                            if (refnumbers.Contains("AE") || refnumbers.Contains("PLet") || refnumbers.Contains("CLet"))
                            {
                                Program.ShowProgress("Loading...");                                
                                FormDocumentEmail.ShowPropertyEmail(refnumbers, null, null);
                                Program.HideProgress();
                            }
                            else if (!linksOpened) // loads file link
                            {
                                linksOpened = true;
                                foreach (string ev in this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                                {
                                    Program.OpenFile(ev);
                                }
                            }
                        }
                    }
                    else if (refNumbers.Contains("AE") || refNumbers.Contains("PLet") || refNumbers.Contains("CLet"))
                    {
                        // A single reference without commas always passes this test, because the
                        // branch was entered on one of the same prefixes.
                        Program.ShowProgress("Loading...");
                        FormDocumentEmail.ShowPropertyEmail(refNumbers, null, null);
                        Program.HideProgress();
                    }
                }
                else if (refNumber.StartsWith("A"))
                {
                    // Reached only for "A" references that do not start with "AE".
                    FormAppointmentViewEdit formAppointmentViewEdit = new FormAppointmentViewEdit(refNumber);
                    formAppointmentViewEdit.ShowDialog();
                    formAppointmentViewEdit.Dispose();
                }
               
                else if (refNumber.StartsWith("CL"))
                {
                    // Reached for "CL" references that are not "CLet". A stored letter file is
                    // previewed directly.
                    string attachedFileName = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["LetterFileLink"].Value.ToString();
                    if (attachedFileName != "")
                    {
                        Program.ShowProgress("Loading...");
                        FormDocumentPreview.ShowPreview(attachedFileName, true, refNumber);
                        Program.HideProgress();
                    }
                    else
                    {
                        Program.ShowProgress("Loading...");                        
                        // Builds the letter from its template when no file was stored. An empty
                        // result means LoadLetter has already logged the error and told the user,
                        // so no preview opens.
                        string letterFile = LoadLetter(this.tblHistoriesDataGridView.Rows[e.RowIndex]);
                        if (letterFile != "")
                            FormDocumentPreview.ShowPreview(letterFile, true, refNumber);
                        Program.HideProgress();
                    }
                }

                else
                {
                    // Any other prefix is treated as a record of files. EventLink may list several
                    // paths separated by commas, and each is opened.
                    string eventLink = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString();
                    if (eventLink.Contains(","))
                    {
                        foreach (string ev in eventLink.Split(new string[]{","}, StringSplitOptions.RemoveEmptyEntries))
                        {
                            Program.OpenFile(ev);
                        }
                    }
                    else
                    {
                        Program.OpenFile(this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString());
                    }                    
                }
            }
            
            if (e.ColumnIndex == 6 && e.RowIndex >= 0)
            {
                string refNumber = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["OwnerRefNo"].Value.ToString();
                // The owner cell can hold several references. Each opens as a modal dialog in
                // turn, so the next appears only after the previous one closes.
                if(refNumber.Contains(","))
                {
                    foreach (string refnumber in refNumber.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        FormOwnerViewEdit formOwnerViewEdit = new FormOwnerViewEdit(refnumber);
                        formOwnerViewEdit.ShowDialog();
                        formOwnerViewEdit.Dispose();
                    }
                }
                else
                {
                    FormOwnerViewEdit formOwnerViewEdit = new FormOwnerViewEdit(refNumber);
                    formOwnerViewEdit.ShowDialog();
                    formOwnerViewEdit.Dispose();
                }


            }
            if (e.ColumnIndex == 7 && e.RowIndex >= 0)
            {
                // Opens the property named on the row, whatever its prefix.
                FormPropertyViewEdit formPropertyViewEdit = new FormPropertyViewEdit(this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["PropertyRefNo"].Value.ToString());
                formPropertyViewEdit.ShowDialog();
                formPropertyViewEdit.Dispose();
            }
            if (e.ColumnIndex == 8 && e.RowIndex >= 0)
            {
                FormHolidayMakerViewEdit formHolidayMakerViewEdit = new FormHolidayMakerViewEdit(this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["HolidayMakerRefNo"].Value.ToString());
                formHolidayMakerViewEdit.ShowDialog();
                formHolidayMakerViewEdit.Dispose();
            }
             if (e.ColumnIndex == 9 && e.RowIndex >= 0)
            {
                FormMaintenanceCoViewEdit formMaintenanceCoViewEdit = new FormMaintenanceCoViewEdit(this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["MaintenanceRefNo"].Value.ToString());
                formMaintenanceCoViewEdit.ShowDialog();
                formMaintenanceCoViewEdit.Dispose();
            }
             
            if (e.ColumnIndex == 10 && e.RowIndex >= 0)
            {
                 // Only "B" references are bookings. Any other value is blanked so the cell stops
                 // showing a link.
                 string refNumber = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["BookingRefNo"].Value.ToString();
                 if(refNumber.StartsWith("B"))
                 {                   
                  // Loads the whole tblHistories table on each click and filters it in memory,
                  // doubling single quotes so the reference stays a literal in the Select filter.
                  tblHistoriesTableAdapter historiesTableAdapter = new tblHistoriesTableAdapter();
                  DB.tblHistoriesDataTable tbl = new DB.tblHistoriesDataTable();

                  historiesTableAdapter.Fill(tbl);
                  foreach (DataRow row in tbl.Select("BookingRefNo='" + refNumber.Replace("'", "''") + "'"))
                  {
                     

                      // With several matching rows the last one's EventType wins, so the booking
                      // shows as cancelled only if that last row says so.
                      bookingstatus = row["EventType"].ToString();
                  }
                  if (bookingstatus == "Cancelled booking")
                  {
                      // A cancelled booking shows a message instead of opening the booking form.
                      MessageBox.Show("The booking has been deleted.", "Holiday Manager");
                  }
                  else
                  {
                      FormBookingViewEdit bookingViewEdit = new FormBookingViewEdit(refNumber);
                      bookingViewEdit.ShowDialog();
                      bookingViewEdit.Dispose();
                  }
                 }
                 else
                 {
                     this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["BookingRefNo"].Value="";
                 }
                 
            }
             if (e.ColumnIndex == 16 && e.RowIndex >= 0)
             {
                 // The unavailability form also needs the row's property reference, as it does in
                 // the Event Of branch.
                 FormUnavailableViewEdit unavailableEdit = new FormUnavailableViewEdit(this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["UnavailableRefNo"].Value.ToString(), this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["PropertyRefNo"].Value.ToString());
                 unavailableEdit.ShowDialog();
                 unavailableEdit.Dispose();
             }
             if (e.ColumnIndex == 11 && e.RowIndex >= 0)
             {
                 string refNumber = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["JobRefNo"].Value.ToString();
                 // Only "J" references open the maintenance view. Any other value is blanked, as
                 // in the booking column.
                 if (refNumber.StartsWith("J"))
                 {
                     FormPropertyMaintenanceView formPropertyMaintenanceView = new FormPropertyMaintenanceView(refNumber);
                     formPropertyMaintenanceView.ShowDialog();
                     formPropertyMaintenanceView.Dispose();
                 }
                 else
                 {
                     this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["JobRefNo"].Value = "";
                 }

             }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets this button's DialogResult to Cancel and makes it the form's
            // CancelButton, so Esc closes the form too.
            Close();
        }

        private void dtpDateTime_ValueChanged(object sender, EventArgs e)
        {
            // Fires for user edits and for the next/previous buttons, which set Value. The reload
            // and reformat follow the same order as in the Load handler.
            date = dtpDateTime.Value.Date;
            this.activityHistoryTableAdapter.Fill(this.dBProc.ActivityHistory, date);
            showRecords();          
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Opens the history viewer modelessly, so this form stays usable.
            FormActivityHistoryView activityHistoryView = new FormActivityHistoryView();
            activityHistoryView.Show();          
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Steps one day from the picker's current date. Example: 31/01 becomes 01/02, and
            // DateTime handles the month change.
            this.date = this.dtpDateTime.Value.Date.AddDays(1);
            // Setting Value raises ValueChanged, which already refills and reformats for this
            // date, so the next two lines run that work again for the same day.
            this.dtpDateTime.Value = this.date;
            this.activityHistoryTableAdapter.Fill(this.dBProc.ActivityHistory, date);
            showRecords();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Same as next, but one day back.
            this.date = this.dtpDateTime.Value.Date.AddDays(-1);
            this.dtpDateTime.Value = this.date;
            this.activityHistoryTableAdapter.Fill(this.dBProc.ActivityHistory, date);
            showRecords();
        }

        /// <summary>
        /// Spreads the mixed references in the BookingRefNo and RelatedRefNo2 columns over the
        /// booking, unavailable and job link columns, so each link column shows only its own kind.
        /// For a BookingRefNo of "U7", booking and job are blanked and unavailable becomes "U7".
        /// For "B3", unavailable and job are blanked. For "J2", booking and unavailable are
        /// blanked.
        /// </summary>
        private void showRecords()
        {
            foreach (DataGridViewRow row in tblHistoriesDataGridView.Rows)
            {
                // ToString on a database null gives an empty string, and an empty reference
                // matches no prefix, so its cells are blanked.
                BookingRef = row.Cells["BookingRefNo"].Value.ToString();
                if (!BookingRef.StartsWith("B"))
                {
                    row.Cells["BookingRefNo"].Value = "";
                }
                if (!BookingRef.StartsWith("U"))
                {
                    row.Cells["UnavailableRefNo"].Value = "";
                }
                JobRef = row.Cells["JobRefNo"].Value.ToString();
                if (!JobRef.StartsWith("J"))
                {
                    row.Cells["JobRefNo"].Value = "";
                }
                // Read before any change to RelatedRefNo2, so the tests below use the original
                // value.
                EventOfRef = row.Cells["RelatedRefNo2"].Value.ToString();
                if (BookingRef.StartsWith("U"))
                {
                    row.Cells["UnavailableRefNo"].Value = BookingRef;
                    row.Cells["BookingRefNo"].Value = "";                    
                    row.Cells["JobRefNo"].Value = "";
                }
                
                if (BookingRef.StartsWith("B"))
                {
                    row.Cells["UnavailableRefNo"].Value = "";                    
                    row.Cells["JobRefNo"].Value = "";
                }

                if (BookingRef.StartsWith("J"))
                {
                    row.Cells["UnavailableRefNo"].Value = "";
                    row.Cells["BookingRefNo"].Value = "";
                }

                // Runs after the booking checks, so an unavailable reference in Event Of
                // overwrites whatever the booking pass put in UnavailableRefNo.
                if (EventOfRef.StartsWith("U"))
                {
                    row.Cells["RelatedRefNo2"].Value = "";
                    row.Cells["UnavailableRefNo"].Value = EventOfRef;
                }

                // Bookings and jobs already appear in their own link columns, so they are removed
                // from Event Of to avoid showing them twice.
                if ((!string.IsNullOrEmpty(EventOfRef) && EventOfRef.StartsWith("B")) || EventOfRef.StartsWith("J"))
                {
                    row.Cells["RelatedRefNo2"].Value = "";
                }               
            }
        }

        /// <summary>
        /// Maps the first letter of the hidden LetterReceipient cell to a recipient category and
        /// the reference for that recipient. B gives Booking, O Owner, H Holiday and M Main. Any
        /// other letter, including an empty cell, falls to Availibility with the booking reference.
        /// The key is a fresh GUID on every call.
        /// </summary>
        private KeyValuePair<string, string[]> ProcessRecipient(DataGridViewRow row)
        {
            string[] data = new string[2];
            string recipientType = row.Cells["LetterReceipient"].Value.ToString();
            if (recipientType.StartsWith("B"))
            {
                data[0] = "Booking";
                data[1] = row.Cells["BookingRefNo"].Value.ToString();
            }
            else if (recipientType.StartsWith("O"))
            {
                data[0] = "Owner";
                data[1] = row.Cells["OwnerRefNo"].Value.ToString();
            }
            else if (recipientType.StartsWith("H"))
            {
                data[0] = "Holiday";
                data[1] = row.Cells["HolidayMakerRefNo"].Value.ToString();
            }
            else if (recipientType.StartsWith("M"))
            {
                data[0] = "Main";
                // For the M case, data[1] stays null unless this check passes.
                if (row.Cells["MaintenanceRefNo"].Value != "")
                {
                    data[1] = row.Cells["MaintenanceRefNo"].Value.ToString();
                }
                
            }
            else
            {
                data[0] = "Availibility";
                data[1] = row.Cells["BookingRefNo"].Value.ToString();
            }
            return new KeyValuePair<string, string[]>(Guid.NewGuid().ToString(), data);
        }

        private string LoadLetter(DataGridViewRow row)
        {
            // Loads the full letter table and finds the template by matching CreateLetterID to the
            // row's Event Of reference.
            DB.tblCreateLetterDataTable CreateLetterTbl = new DB.tblCreateLetterDataTable();
            tblCreateLetterTableAdapter CreateLetterTblAdapter = new tblCreateLetterTableAdapter();

            CreateLetterTblAdapter.Fill(CreateLetterTbl);

            // Computed before the cells are read, and passed unchanged to PrepareFinalDocument.
            KeyValuePair<string, string[]> key = ProcessRecipient(row);

            string recipientType = row.Cells["LetterReceipient"].Value.ToString();

            string LetterBody = "";
            string FileName = "";
            string LetterSubject = "";
            string Pages = "";
            string ImageName = "";
            string ImageLink = "";
            string FooterImageName = "";
            string FooterImageLink = "";
            string TemplateImageName = "";
            string TemplateImageLink = "";

            DataRow[] letterRows = CreateLetterTbl.Select("CreateLetterID='" + row.Cells["RelatedRefNo2"].Value.ToString().Replace("'", "''") + "'");
            // With no matching template, body, subject, pages and images all stay empty, and an
            // empty document is still built below.
            if (letterRows.Length != 0)
            {
                // The body comes from the history row's hidden BodyText, while subject, page
                // setting and images come from the template row.
                LetterBody = row.Cells["BodyText"].Value.ToString();
                Pages = letterRows[0]["Pages"].ToString();
                LetterSubject = letterRows[0]["Subject"].ToString();
                ImageName = letterRows[0]["HeaderImageName"].ToString();
                ImageLink = letterRows[0]["HeaderImageLink"].ToString();
                FooterImageName = letterRows[0]["FooterImageName"].ToString();
                FooterImageLink = letterRows[0]["FooterImageLink"].ToString();
                TemplateImageName = letterRows[0]["BodyImageName"].ToString();
                TemplateImageLink = letterRows[0]["BodyImageLink"].ToString();


            }

            try
            {
                // FileName is always empty at this point, so this block always runs.
                if (FileName == "")
                {
                    // Removes both forms of the Office namespace processing instruction that can
                    // appear in HTML bodies before the editor reads them.
                    string officeNamespaceTag = "<?xml:namespace prefix = o ns = \"urn:schemas-microsoft-com:office:office\" />";
                    LetterBody = LetterBody.Replace(officeNamespaceTag, "");



                    officeNamespaceTag = "<?xml:namespace prefix = o />";
                    LetterBody = LetterBody.Replace(officeNamespaceTag, "");

                    Lorrizo.Utility.OOEditor Editor = new Lorrizo.Utility.OOEditor();

                    Editor.CreateDocumentFromHtml(LetterBody, true);
                    string newFileGUID = Guid.NewGuid().ToString();
                    // Each letter gets its own folder named by a new GUID, created if it is
                    // missing.
                    string filePath = Program.GetLetterFileLocationNoCheck(newFileGUID);

                    if (!System.IO.Directory.Exists(filePath))
                    {
                        System.IO.Directory.CreateDirectory(filePath);
                    }

                    // Invalid file-name characters are split out and the pieces joined with
                    // underscores. Example: the subject "Re: Stay" becomes "Re_ Stay.doc" inside
                    // the GUID folder. The stored name is relative to the letter location.
                    FileName = newFileGUID + "\\" + string.Join("_", LetterSubject.Split(System.IO.Path.GetInvalidFileNameChars())) + ".doc";

                    // A "Page 1" letter gets only the body image and the final flag true. Any
                    // other value gets header, footer and body images with the flag false.
                    if (Pages == "Page 1")
                    {

                        FormLetter.PrepareFinalDocument(key, recipientType, Editor, Program.GetLetterFileLocationNoCheck(FileName), false,
                            new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""),
                            new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""),
                            new KeyValuePair<string, string>(TemplateImageName, TemplateImageLink),
                            new KeyValuePair<string, string>("", ""), true);
                    }
                    else
                    {
                        FormLetter.PrepareFinalDocument(key, recipientType, Editor, Program.GetLetterFileLocationNoCheck(FileName), false,
                            new KeyValuePair<string, string>(ImageName, ImageLink), new KeyValuePair<string, string>(FooterImageName, FooterImageLink),
                            new KeyValuePair<string, string>(TemplateImageName, TemplateImageLink), new KeyValuePair<string, string>("", ""),
                            new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""), false);
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure while building is logged with its full text. Clearing FileName makes
                // the caller skip the preview.
                Log.Error(exc.ToString());
                FileName = "";
                MessageBox.Show("Data was not loaded.", "Holiday Manager"); 
            }
            // Returns the relative path under the letter location, or an empty string after a
            // failure.
            return FileName;
        }

        private void btnNewHistory_Click(object sender, EventArgs e)
        {
            // Opens modelessly. The grid is not refreshed afterwards, so a new entry appears only
            // after the next reload.
            FormAddHistory formAddHistory = new FormAddHistory();
            formAddHistory.Show();
        }
    }
}

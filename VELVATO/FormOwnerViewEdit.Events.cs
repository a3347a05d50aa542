/*
 * Runs the owner screen's event handlers: unsaved-change prompts, document uploads,
 * maintenance-provider links, tab-driven filtering and jumps from grid rows to related records.
 * Most handlers read the clicked row's cells by index or column name and open another form for the
 * reference found there. Uploads and provider links are added to their binding sources and
 * committed with EndEdit, and IsDirty decides whether closing prompts for a save. Letters are
 * rebuilt on demand by LoadLetter, which fills letter templates, builds a document through
 * OOEditor and returns its relative file path for preview.
 */
using Lorrizo.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TECHBD.UI.Forms;
using VELVATO.DBTableAdapters;

namespace VELVATO
{
    public partial class FormOwnerViewEdit : Form
    {
        /// <summary>
        /// Static, so every instance of this form writes through the same logger.
        /// </summary>
#if DUPLICATE
        public static log4net.ILog Log;
#endif

        private void FormOwnerViewEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a dirty form prompts; a clean form closes with no question.
            e.Cancel = false; // Mono cancels the close beforehand when a bound box can't write back (an owner without a title)
            if (IsDirty)
            {
                DialogResult diagRes = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (diagRes == DialogResult.Yes)
                {
                    // Save is expected to clear IsDirty on success, so the close is cancelled only
                    // while changes remain unsaved; choosing No falls through and closes without
                    // saving.
                    Save();
                    e.Cancel = IsDirty;
                }
                else if (diagRes == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }


        private void btnAddNewProperty_Click(object sender, EventArgs e)
        {
            // Passes the owner's reference and displayed name so the new property form opens
            // already linked to this owner.
            FormPropertyNew FormPropertyNewObject = new FormPropertyNew(new Dictionary<string, string> { { "RefNo", refNoTextBox.Text }, { "OwnerName", lblName.Text } });
            FormPropertyNewObject.Show();
        }

        private void isOverseasCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideOverseasTab();
        }
        /// <summary>
        /// Adds or removes the overseas tab to match the checkbox.
        /// </summary>
        private void ShowHideOverseasTab()
        {
            if (isOverseasCheckBox.Checked)
            {
                // The Contains checks make repeated calls harmless, so the tab is never added
                // twice or removed when absent.
                if (!flatTabOwnerEdit.TabPages.Contains(tabOverseas))
                    flatTabOwnerEdit.TabPages.Add(tabOverseas);
            }
            else
            {
                if (flatTabOwnerEdit.TabPages.Contains(tabOverseas))
                    flatTabOwnerEdit.TabPages.Remove(tabOverseas);
            }
        }

        private void btnSendMail_Click(object sender, EventArgs e)
        {
            // The address comes from whichever default-email radio button is checked; with none
            // checked it stays empty and the mail form is not opened.
            string toAddress = "";
            if (rdbDefaultEmail1.Checked)
            {
                toAddress = email1TextBox.Text;
            }
            else if (rdbDefaultEmail2.Checked)
            {
                toAddress = email2TextBox.Text;
            }
            else if (rdbDefaultEmail3.Checked)
            {
                toAddress = email3TextBox.Text;
            }

            if (String.IsNullOrEmpty(toAddress))
            {
                MessageBox.Show("Owner has no email address.", "Holiday Manager");
                return;
            }

            FormEmail formEmailObject = new FormEmail(toAddress, "", "", fNameTextBox.Text + " " + surnameTextBox.Text, refNoTextBox.Text);
            formEmailObject.ShowDialog();
        }

        private void btnDocumentLocation_Click(object sender, EventArgs e)
        {
            // Notes are cleared first so notes left from a previously opened document are not
            // attached to the new one.
            txtAdditionalNotes.Text = "";
            // On Cancel the previous path in the location box is kept.
            if (openFileDialogDocumentation.ShowDialog() != DialogResult.Cancel)
            {
                txtDocumentLocation.Text = openFileDialogDocumentation.FileName;
            }
        }

        private void btnAddDocument_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in this order, so a duplicate name is reported before a missing
                // location or name.
                if (tblUploadsBindingSource.Find("UploadName", txtDocumentName.Text) > -1)
                {
                    MessageBox.Show("This file name already exists, please choose different file name.", "Holiday Manager");
                    txtDocumentName.Focus();
                }
                else if (txtDocumentLocation.Text == "")
                {
                    MessageBox.Show("Please Select Document", "Holiday Manager");
                    txtDocumentLocation.Focus();
                }
                else if (txtDocumentName.Text == "")
                {
                    MessageBox.Show("Please Enter File Name", "Holiday Manager");
                    txtDocumentName.Focus();
                }
                else
                {
                    // AddNew appends a row, and the code fills that row's grid cells by position.
                    DataRowView added = (DataRowView)tblUploadsBindingSource.AddNew();
                    DataGridViewRow _row = tblUploadsDataGridView.Rows[tblUploadsBindingSource.IndexOf(added)];
                    // Cell positions are ID, owner reference, upload name, stored location, user
                    // and time; clicking cell 2 later opens the file stored in cell 3.
                    _row.Cells[0].Value = Guid.NewGuid();
                    _row.Cells[1].Value = refNoTextBox.Text;
                    _row.Cells[2].Value = txtDocumentName.Text;
                    // The stored location is whatever Program.SetFileLocation returns for the
                    // chosen path, not the raw path itself.
                    _row.Cells[3].Value = Program.SetFileLocation(txtDocumentLocation.Text);
                    _row.Cells[4].Value = Program.UserID;
                    _row.Cells[5].Value = DateTime.Now;
                    _row.Cells["DocNotes"].Value = txtAdditionalNotes.Text;
                    txtDocumentLocation.Text = "";
                    txtDocumentName.Text = "";
                    txtAdditionalNotes.Text = "";
                    added.EndEdit(); // the new row into the table, whichever row the list has current
                    tblUploadsBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                    IsDirty = true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void tblUploadsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 shows the upload name; clicking it loads the row's notes into the notes box
            // and opens the file at the location in cell 3.
            if (e.RowIndex > -1 && e.ColumnIndex == 2)
            {
                txtAdditionalNotes.Text = tblUploadsDataGridView.Rows[e.RowIndex].Cells["DocNotes"].Value.ToString();
                Program.OpenFile(tblUploadsDataGridView.Rows[e.RowIndex].Cells[3].Value.ToString());
            }
            else if (e.ColumnIndex == 7 && e.RowIndex > -1)
            {

                tblUploadsBindingSource.RemoveAt(e.RowIndex); // the grid's row out of the bound list, and so out of the table
                tblUploadsBindingSource.EndEdit();
                // Marks the form dirty so closing prompts to save the removal.
                IsDirty = true;
            }
        }

        private void flatTabOwnerEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filters are reapplied each time a tab is selected, so they always follow the current
            // strRefno.
            if (flatTabOwnerEdit.SelectedTab == tabHistory)
            {
                // Shows only this owner's history, sorted by ID descending.
                tblHistoriesBindingSource.Filter = "OwnerRefNo='" + strRefno + "'";
                tblHistoriesBindingSource.Sort = "ID DESC";
                btnRefresh.Visible = true;
                btnAddNotes.Visible = true;
            }
            else if (flatTabOwnerEdit.SelectedTab == tabTransaction)
            {
                // The filter is set before Fill, so the reloaded transaction rows are shown
                // already limited to this owner.
                showBookingTransactionBindingSource.Filter = "RefNo='" + strRefno + "'";
                showBookingTransactionTableAdapter.Fill(dBProc.ShowBookingTransaction);
                // Refresh and Add Notes act on history, so they are visible only on the history
                // tab.
                btnRefresh.Visible = false;
                btnAddNotes.Visible = false;
            }
            else
            {
                btnRefresh.Visible = false;
                btnAddNotes.Visible = false;
            }
        }

        private void address1TextBox_Leave(object sender, EventArgs e)
        {
            // ToTitleCase capitalises each word on leaving the box, e.g. "high street" becomes
            // "High Street"; words already in capitals are left as they are.
            address1TextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(address1TextBox.Text);
        }

        private void address2TextBox_Leave(object sender, EventArgs e)
        {
            address2TextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(address2TextBox.Text);
        }

        private void postcodeTextBox_Leave(object sender, EventArgs e)
        {
            // Postcodes are title-cased too, e.g. "ab1 2cd" becomes "Ab1 2cd".
            postcodeTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(postcodeTextBox.Text);
        }

        /// <summary>
        /// Saves the bank details typed on the account tab as a new bank entry, not onto this
        /// owner.
        /// </summary>
        private void btnFutureSave_Click(object sender, EventArgs e)
        {
            // Sort code, bank name and branch are required, checked in that order; each failure
            // switches to the account tab and focuses the empty box.
            if (sortCodeTextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter sort code", "Holiday Manager");
                flatTabOwnerEdit.SelectedTab = tabAccount;
                sortCodeTextBox.Focus();
            }
            else if (bankNameTextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter bank name", "Holiday Manager");
                flatTabOwnerEdit.SelectedTab = tabAccount;
                bankNameTextBox.Focus();
            }
            else if (bankBranchTextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter bank branch", "Holiday Manager");
                flatTabOwnerEdit.SelectedTab = tabAccount;
                bankBranchTextBox.Focus();
            }
            else
            {
                VELVATO.DBTableAdapters.tblEnumBanksTableAdapter tblEnumBanksTableAdapterObject = new tblEnumBanksTableAdapter();
                try
                {
                    // Inserts nine values: sort code, bank name, branch, two address lines, town,
                    // county, postcode and country.
                    tblEnumBanksTableAdapterObject.Insert(sortCodeTextBox.Text, bankNameTextBox.Text,
                        bankBranchTextBox.Text, bankAddressTextBox.Text, bankAddressL2TextBox.Text, bankTownTextBox.Text
                        , bankCountyTextBox.Text, bankPostcodeTextBox.Text, bankCountryTextBox.Text);
                    Program.MBox("Saved");

                }
                catch (SqlException ex)
                {
                    Log.Error(ex.ToString());
                    // This error number is the one the handler reports as a duplicate; other SQL
                    // errors are only logged.
                    if (ex.Number == 2627)
                    {
                        Program.MBox("Already in database.");
                    }
                }
            }
        }

        private void showBookingTransactionDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // Column 2 is the link column; the document reference in cell 5 picks the form by its
            // prefix.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                string docRefNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[5].Value.ToString();
                // "REC" opens a receipt, "INV" an invoice, and any other reference a payment.
                if (docRefNo.StartsWith("REC"))
                {
                    FormReceiveView _obj = new FormReceiveView(docRefNo);
                    _obj.Show();

                }
                else if (docRefNo.StartsWith("INV"))
                {
                    FormInvoiceView _obj = new FormInvoiceView(docRefNo);
                    _obj.Show();
                }
                else
                {
                    FormPaymentViewEdit _obj = new FormPaymentViewEdit(string.Empty, docRefNo);
                    _obj.Show();
                }
            }
        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            // Opens the SMS form for this owner's reference.
            FormSMSSend _form = new FormSMSSend(refNoTextBox.Text);
            _form.Show();
        }

        private void btnSendLetter_Click(object sender, EventArgs e)
        {
            // Writes the chosen address number "1", "2" or "3" into defaultEmailTextBox and keeps
            // that address in DefaultEmail; with no radio checked both keep their previous values.
            if (rdbDefaultEmail1.Checked)
            {
                defaultEmailTextBox.Text = "1";
                DefaultEmail = email1TextBox.Text;
            }
            else if (rdbDefaultEmail2.Checked)
            {
                defaultEmailTextBox.Text = "2";
                DefaultEmail = email2TextBox.Text;
            }
            else if (rdbDefaultEmail3.Checked)
            {
                defaultEmailTextBox.Text = "3";
                DefaultEmail = email3TextBox.Text;
            }

            // Cleared before the address check, so leaving early with no address also leaves the
            // recipient list empty.
            SelectedValue.Clear();

            if (String.IsNullOrEmpty(DefaultEmail))
            {
                MessageBox.Show("Owner has no email address.", "Holiday Manager");
                return;
            }

            // The letter form gets one recipient, keyed by a new GUID: type "Owner", reference,
            // email, first name, surname and full name.
            SelectedValue.Add(Guid.NewGuid().ToString(), new string[] {"Owner",
                                                            refNoTextBox.Text, DefaultEmail, fNameTextBox.Text, surnameTextBox.Text ,fNameTextBox.Text + " " + surnameTextBox.Text});
            FormSearchLetter _form = new FormSearchLetter(SelectedValue);
            _form.Show();
        }

        private void tblHistoriesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 holds the history row's reference; its prefix picks which record or file to
            // open.
            if (e.RowIndex > -1 && e.ColumnIndex == 0)
            {
                string refNo = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                // Prefix tests run in order and some prefixes share leading letters: "AE12" would
                // match "A", and "CLet" would match "CL", so the "AE", "PLet" and "CLet" branch
                // must stay before those.
                if (refNo.StartsWith("T"))
                {
                    FormTasksViewEdit _frm = new FormTasksViewEdit(refNo);
                    _frm.Show();
                }
                else if (refNo.StartsWith("J"))
                {
                    FormPropertyMaintenanceView _frm = new FormPropertyMaintenanceView(refNo);
                    _frm.Show();
                }
                else if (refNo.StartsWith("U"))
                {
                    // Loads all availability rows and uses the PropertyRefNo of the first row
                    // whose OwnerRefNo matches this owner.
                    VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter tblAvailabilitiesTableAdapterObject = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
                    DB.tblAvailabilitiesDataTable tblAvailabilitiesDataTableObject = new DB.tblAvailabilitiesDataTable();
                    tblAvailabilitiesTableAdapterObject.Fill(tblAvailabilitiesDataTableObject);
                    string propertyRefNo = tblAvailabilitiesDataTableObject.Select("OwnerRefNo='" + strRefno + "'")[0]["PropertyRefNo"].ToString();

                    FormUnavailableViewEdit _frm = new FormUnavailableViewEdit(refNo, propertyRefNo);
                    _frm.Show();
                }
                else if (refNo.StartsWith("AE") || refNo.StartsWith("PLet") || refNo.StartsWith("CLet"))
                {
                    // Reads the same cell 0 as refNo, so this is the same reference text.
                    string eventLinkRef = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                    // A comma-separated reference is handled part by part, e.g. "AE12,file.pdf":
                    // "AE12" opens the email view.
                    if (eventLinkRef.Contains(","))
                    {
                        bool linksOpened = false;
                        foreach (String str in eventLinkRef.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                        {
                            if (str.Contains("AE") || str.Contains("PLet") || str.Contains("CLet"))
                            {
                                // The progress indicator is shown around the email view and hidden
                                // once it returns.
                                Program.ShowProgress("Loading...");
                                FormDocumentEmail.ShowPropertyEmail(str, null, null);
                                Program.HideProgress();
                            }
                            else if (!linksOpened)
                            {
                                // The first part without an email or letter marker opens every
                                // comma-separated entry of the EventLink cell as a file.
                                linksOpened = true;
                                foreach (String strAtt in tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString().Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                                {
                                    Program.OpenFile(strAtt);
                                }
                            }
                        }
                    }
                    else if (eventLinkRef.Contains("AE") || eventLinkRef.Contains("PLet") || eventLinkRef.Contains("CLet"))
                    {
                        Program.ShowProgress("Loading...");
                        FormDocumentEmail.ShowPropertyEmail(eventLinkRef, null, null);
                        Program.HideProgress();
                    }

                }
                else if (refNo.StartsWith("A"))
                {
                    FormAppointmentViewEdit _frm = new FormAppointmentViewEdit(refNo);
                    _frm.Show();
                }
                else if (refNo.StartsWith("CL"))
                {
                    // A letter with a stored file link is previewed from that file; otherwise the
                    // letter is rebuilt by LoadLetter and the generated path is previewed.
                    string LetterLink = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["LetterFileLink"].Value.ToString();

                    if (LetterLink != "")
                    {
                        Program.ShowProgress("Loading...");
                        FormDocumentPreview.ShowPreview(LetterLink, true, refNo);
                        Program.HideProgress();
                        return;
                    }

                    Program.ShowProgress("Loading...");
                    string letterFile = LoadLetter(tblHistoriesDataGridView.Rows[e.RowIndex]);
                    if (letterFile != "")
                        FormDocumentPreview.ShowPreview(letterFile, true, refNo);
                    Program.HideProgress();
                }
                else if (refNo.StartsWith("R"))
                {
                    FormReceiveView _frm = new FormReceiveView(refNo);
                    _frm.Show();
                }
                else if (refNo.StartsWith("INV"))
                {
                    FormInvoiceView _frm = new FormInvoiceView(refNo);
                    _frm.Show();
                }
                else if (refNo.StartsWith("SMS"))
                {
                    // Cell 13 holds the SMS reference to open and cell 8 the event type.
                    string _switchRefNo = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[13].Value.ToString();
                    // System events open the SMS template, other SMS entries reopen the send form
                    // for this owner.
                    if (tblHistoriesDataGridView.Rows[e.RowIndex].Cells[8].Value.ToString() == "System Event")
                    {
                        FormSMSTemplateViewEdit _form = new FormSMSTemplateViewEdit(_switchRefNo);
                        _form.Show();
                    }
                    else
                    {
                        FormSMSSend _frm = new FormSMSSend(_switchRefNo, refNoTextBox.Text);
                        _frm.Show();
                    }
                }
                else if (refNo.StartsWith("S"))
                {
                    FormPaymentViewEdit _frm = new FormPaymentViewEdit(string.Empty, refNo);
                    _frm.Show();
                }
                else
                {
                    // Rows whose reference matches no prefix open the file or files named in
                    // EventLink.
                    string eventLink = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString();

                    if (eventLink.Contains(","))
                    {
                        foreach (String str in eventLink.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
                        {
                            Program.OpenFile(str);
                        }
                    }
                    else
                    {
                        Program.OpenFile(tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString());
                    }
                }

            }
        }

        #region Property Maintenance

        private void btnAddMaintenance_Click(object sender, EventArgs e)
        {
            // A provider already linked to this owner is rejected, and all four input boxes are
            // cleared.
            if (tblPropertyMaintenanceBindingSource.Find("MainProvRefNo", maintenProv1TextBox.Text) > -1)
            {
                MessageBox.Show("Same maintenance provider already exist.", "Holiday Manager");
                maintenProv1TextBox.Focus();
                maintenProv1TextBox.Text = "";
                maintenProvName1TextBox.Text = "";
                txtTrade.Text = "";
                maintenProvNotes1TextBox.Text = "";
            }
            else
            {
                // The empty check runs after the duplicate check, so an empty reference can still
                // be caught as a duplicate when a row has an empty provider reference.
                if (maintenProv1TextBox.Text == "")
                {
                    MessageBox.Show("Please Select Maintenance Provider", "Holiday Manager");
                    maintenProv1TextBox.Focus();
                    return;
                }
                try
                {
                    // After AddNew the last grid row is filled by column name with a new ID, the
                    // provider reference, this owner's reference, company name, trade and notes.
                    DataRowView added = (DataRowView)tblPropertyMaintenanceBindingSource.AddNew();

                    tblPropMainDataGridView["ID", tblPropMainDataGridView.RowCount - 1].Value = Guid.NewGuid();
                    tblPropMainDataGridView["MainProvRefNo", tblPropMainDataGridView.RowCount - 1].Value = maintenProv1TextBox.Text;
                    tblPropMainDataGridView["OwnerRef", tblPropMainDataGridView.RowCount - 1].Value = refNoTextBox.Text;
                    tblPropMainDataGridView["CompanyName", tblPropMainDataGridView.RowCount - 1].Value = maintenProvName1TextBox.Text;
                    tblPropMainDataGridView["Trade", tblPropMainDataGridView.RowCount - 1].Value = txtTrade.Text;
                    tblPropMainDataGridView["Notes", tblPropMainDataGridView.RowCount - 1].Value = maintenProvNotes1TextBox.Text;
                    maintenProv1TextBox.Text = "";
                    maintenProvName1TextBox.Text = "";
                    txtTrade.Text = "";
                    maintenProvNotes1TextBox.Text = "";
                    added.EndEdit(); // the new row into the table, whichever row the list has current
                    tblPropertyMaintenanceBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                    IsDirty = true;
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                    MessageBox.Show("Error occurred.", "Holiday Manager");
                }
            }

        }

        private void tblPropMainDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 holds the provider reference and opens that maintenance company; column 9
            // removes the link row.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                string refNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value.ToString();
                FormMaintenanceCoViewEdit _obj = new FormMaintenanceCoViewEdit(refNo);
                _obj.Show();
            }
            else if (e.ColumnIndex == 9 && e.RowIndex >= 0)
            {
                tblPropertyMaintenanceBindingSource.RemoveAt(e.RowIndex); // the grid's row out of the bound list, and so out of the table
                tblPropertyMaintenanceBindingSource.EndEdit();
                IsDirty = true;
            }
        }
        private void tblPropMainDataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Hovering column 6 shows the cleaning-provider help text and column 7 the
            // maintenance-provider help text; other columns leave the current text unchanged until
            // the pointer leaves the cell.
            if (e.ColumnIndex == 6)
            {
                txtPropMain.Visible = true;
                txtPropMain.Text = "Property Cleaning \r\n\r\nPlease select one Maintenance company who will be responsible for the HouseKeeping/Cleaning of this property.\r\n\rThis maintenance company will be linked\n to this property as the main supplier for all cleaning requirements.";
            }
            else if (e.ColumnIndex == 7)
            {
                txtPropMain.Visible = true; ;
                txtPropMain.Text = "Property Maintenance \r\n\r\nPlease select one Maintenance company who will be responsible for the out of hours or general maintenance of this property.\r\n\rThis maintenance company will be linked to this property as the main supplier for all maintenance requirements. You can select the same supplier for both the property cleaning and maintenance if preferred.";
            }
        }

        private void tblPropMainDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Hides the help box whenever the pointer leaves any cell.
            txtPropMain.Visible = false;
        }

        #endregion

        private void fNameTextBox_Leave(object sender, EventArgs e)
        {
        }

        private void surnameTextBox_Leave(object sender, EventArgs e)
        {
        }

        private void houseNameTextBox_Leave(object sender, EventArgs e)
        {
            // Title-cases house name, town, county and country on leaving the box, as for the
            // address lines.
            houseNameTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(houseNameTextBox.Text);
        }

        private void townTextBox_Leave(object sender, EventArgs e)
        {
            townTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(townTextBox.Text);
        }

        private void countyTextBox_Leave(object sender, EventArgs e)
        {
            countyTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(countyTextBox.Text);
        }

        private void countryTextBox_Leave(object sender, EventArgs e)
        {
            countryTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(countryTextBox.Text);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Close runs the unsaved-changes prompt first; the new-owner dialog then opens whether
            // or not that prompt cancelled the close.
            Close();
            FormOwnerNew FormOwnerNewObject = new FormOwnerNew();
            FormOwnerNewObject.ShowDialog();
        }

        private void paymentInfoDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 opens a new payment prefilled from this row's cells 0 to 3 and 5 to 6:
            // house name, two address lines, postcode, name and branch; cell 4 is not passed.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                string strHouseName = ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString();
                string strAdd1 = ((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value.ToString();
                string strAdd2 = ((DataGridView)sender).Rows[e.RowIndex].Cells[2].Value.ToString();
                string strPostCode = ((DataGridView)sender).Rows[e.RowIndex].Cells[3].Value.ToString();
                string strName = ((DataGridView)sender).Rows[e.RowIndex].Cells[5].Value.ToString();
                string strBranch = ((DataGridView)sender).Rows[e.RowIndex].Cells[6].Value.ToString();
                FormPaymentsNew FormPaymentsNewObject = new FormPaymentsNew(strHouseName, strAdd1, strAdd2, strPostCode, strName, strBranch);
                FormPaymentsNewObject.Show();
            }
        }

        /// <summary>
        /// Builds the recipient pair for a letter: key is a new GUID, value is a two-item array.
        /// </summary>
        private KeyValuePair<string, string[]> ProcessRecipient(DataGridViewRow row)
        {
            string[] strParam = new String[2];
            // Only recipients starting with "O" are filled as "Owner" with the row's owner
            // reference; for any other recipient both entries stay null.
            if (row.Cells["LetterReceipient"].Value.ToString().StartsWith("O"))
            {
                strParam[0] = "Owner";
                strParam[1] = row.Cells["OwnerRefNodata"].Value.ToString();
            }
            return new KeyValuePair<string, string[]>(Guid.NewGuid().ToString(), strParam);
        }
        /// <summary>
        /// Rebuilds a letter from the history row and returns its path relative to the letter
        /// folder, or an empty string if it fails.
        /// </summary>
        private string LoadLetter(DataGridViewRow row)
        {
            tblCreateLetterTableAdapter tblCreateLetterTableAdapterObject = new tblCreateLetterTableAdapter();
            DB.tblCreateLetterDataTable tblCreateLetterDataTableObject = new DB.tblCreateLetterDataTable();
            // Loads every letter template, then picks the one whose CreateLetterID matches the
            // row's RelatedRefNo2.
            tblCreateLetterTableAdapterObject.Fill(tblCreateLetterDataTableObject);
            KeyValuePair<string, string[]> recipient = ProcessRecipient(row);
            string refno = row.Cells["LetterReceipient"].Value.ToString();
            string bodyText = ""; string parsedName = ""; string docName = ""; string pages = ""; string imageName = ""; string imageLink = "";
            string imageNameFooter = ""; string imageLinkFooter = ""; string imageNameBody = ""; string imageLinkBody = "";
            DataRow[] filter = tblCreateLetterDataTableObject.Select("CreateLetterID='" + row.Cells["RelatedRefNo2"].Value.ToString() + "'");
            // With no matching template, the body, page setting, subject and image names all stay
            // empty.
            if (filter.Length > 0)
            {
                // The body comes from the history row itself; the template supplies page setting,
                // subject and images.
                bodyText = row.Cells["BodyText"].Value.ToString();
                pages = filter[0]["Pages"].ToString();
                docName = filter[0]["Subject"].ToString();
                imageName = filter[0]["HeaderImageName"].ToString();
                imageLink = filter[0]["HeaderImageLink"].ToString();
                imageNameFooter = filter[0]["FooterImageName"].ToString();
                imageLinkFooter = filter[0]["FooterImageLink"].ToString();
                imageNameBody = filter[0]["BodyImageName"].ToString();
                imageLinkBody = filter[0]["BodyImageLink"].ToString();

            }
            try
            {
                if (parsedName == "")
                {
                    // Removes two XML namespace declaration fragments from the HTML before it is
                    // handed to OOEditor.
                    string tobereplaced = "<?xml:namespace prefix = o ns = \"urn:schemas-microsoft-com:office:office\" />";
                    bodyText = bodyText.Replace(tobereplaced, "");
                    tobereplaced = "<?xml:namespace prefix = o />";
                    bodyText = bodyText.Replace(tobereplaced, "");
                    OOEditor oOEditorObject = new OOEditor();
                    oOEditorObject.CreateDocumentFromHtml(bodyText, true);
                    // Each letter gets a new GUID folder, so rebuilding the same letter never
                    // overwrites an earlier file.
                    string parsedNameId = Guid.NewGuid().ToString();
                    string fileLetter = Program.GetLetterFileLocationNoCheck(parsedNameId);
                    if (!(System.IO.Directory.Exists((fileLetter))))
                        System.IO.Directory.CreateDirectory(fileLetter);
                    // The relative path is the GUID folder plus the subject, e.g.
                    // "<guid>\Welcome.doc".
                    parsedName = parsedNameId + @"\" + string.Join("_", docName.Split(System.IO.Path.GetInvalidFileNameChars())) + ".doc";
                    // Page-one letters pass no header or footer image and put the body image in a
                    // later argument with the last flag true; other letters pass header, footer
                    // and body images first with the last flag false.
                    if (pages == "Page 1")
                    {
                        FormLetter.PrepareFinalDocument(recipient, refno, oOEditorObject,
                            Program.GetLetterFileLocationNoCheck(parsedName),
                            false, new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""),
                            new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""),
                            new KeyValuePair<string, string>(imageNameBody, imageLinkBody), new KeyValuePair<string, string>("", ""), true);
                    }
                    else
                    {
                        FormLetter.PrepareFinalDocument(recipient, refno, oOEditorObject,
                                Program.GetLetterFileLocationNoCheck(parsedName),
                                false, new KeyValuePair<string, string>(imageName, imageLink), new KeyValuePair<string, string>(imageNameFooter, imageLinkFooter),
                            new KeyValuePair<string, string>(imageNameBody, imageLinkBody), new KeyValuePair<string, string>("", ""),
                            new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""), false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and reported, and an empty path is returned, so that nothing
                // is previewed.
                Log.Error(ex.ToString());
                parsedName = "";
                System.Windows.Forms.MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
            return parsedName;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads all history rows; the owner filter and sort set on tab selection stay on the
            // binding source.
            tblHistoriesTableAdapter.Fill(dB.tblHistories);
        }

        private void btnAddNotes_Click(object sender, EventArgs e)
        {
            // Opens the note form for this owner; new notes appear in the grid after Refresh.
            FormAddNotes _form = new FormAddNotes(strRefno);
            _form.Show();
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: components holds designer-created components and is
            // released only on an explicit Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

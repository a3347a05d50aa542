/*
 * Lets the user view and edit one maintenance provider record, picked by its reference number. The
 * constructor narrows the provider binding source to that number. Load fills the typed DB tables
 * through their adapters, turns the stored Status and default-email codes into combo and radio
 * choices, and builds the coverage checklist. Edits set IsDirty. Save checks the fields, maps the
 * choices back into the row, stamps audit columns and writes the provider and upload tables
 * through the adapters. Closing while dirty asks whether to save. The History and Transactions
 * tabs filter or reload their grids when selected, and clicks on grid links open other forms,
 * chosen by the prefix of the reference in the cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VELVATO.Properties;
using System.Globalization;
using Lorrizo.Utility;

namespace VELVATO
{
    public partial class FormMaintenanceCoViewEdit : Form
    {
        /// <summary>
        /// Set by every ValueChanged-style handler and by the bank and document buttons. Cleared
        /// only at the end of Load and after a successful Save. FormClosing reads it to decide
        /// whether to prompt.
        /// </summary>
        bool IsDirty = false;
        /// <summary>
        /// Reference number passed to the constructor. It is reused for the provider row lookups in
        /// Save, the history and transaction filters, the payment-info fill and the notes form.
        /// </summary>
        string StrRefno;
        /// <summary>
        /// Index of cmbStatus captured in Load. Save compares it with the current index to decide
        /// whether to record a "Change of Record Status" event.
        /// </summary>
        int status;
        /// <summary>
        /// The address behind the checked default-email radio. Save and btnLetter_Click write it.
        /// It keeps its last value between calls.
        /// </summary>
        string DefaultEmail;
        //To log all error message
        public static log4net.ILog Log
            = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Letter recipients handed to FormSearchLetter. btnLetter_Click clears it and adds one
        /// entry, keyed by a fresh GUID, on each click.
        /// </summary>
        Dictionary<string, string[]> SelectedValue = new Dictionary<string, string[]>();
        string LetterID = "";
        string LetterReceipientId = "";

        /// <summary>
        /// The filter is set before any data is filled, so once Load fills tblMaintenanceProviders
        /// the bound controls show only the row whose RefNo equals refNo. For example, "RefNo='M1'"
        /// leaves just that provider current.
        /// </summary>
        public FormMaintenanceCoViewEdit(string refNo)
        {
            InitializeComponent();
            tblMaintenanceProvidersBindingSource.Filter = "RefNo='" + refNo + "'";
            StrRefno = refNo;
        }

        /// <summary>
        /// Fills the lookup, history, provider, upload and payment tables. It then maps the stored
        /// values onto the controls and builds the coverage list, and finally clears IsDirty. Any
        /// exception inside the try is logged and reported with one generic message, leaving the
        /// form partly loaded.
        /// </summary>
        private void FormMaintenanceCoViewEdit_Load(object sender, EventArgs e)
        {
            // This fill runs outside the try, so a failure here is not caught by this handler's
            // catch.
            tblSecondaryTradesTableAdapter.Fill(dB.tblSecondaryTrades);
           
            try
            {
                // Initial history filter. Selecting the History tab replaces it with a filter on
                // MaintenanceRefNo.
                tblHistoriesBindingSource.Filter = "RelatedRefNo2 NOT LIKE 'U'";
                this.tblHistoriesTableAdapter.Fill(this.dB.tblHistories);
                this.tblTradesTableAdapter.Fill(this.dB.tblTrades);
                tblTradesBindingSource.Sort = "TradeName";
                this.tblMaintenanceProvidersTableAdapter.Fill(this.dB.tblMaintenanceProviders);
                this.tblUploadsTableAdapter.Fill(this.dB.tblUploads);
                // Payment info is fetched for this provider only, by passing the account type text
                // and StrRefno to the stored-procedure adapter.
                showPerPaymentInfoTableAdapter.Fill(dBProc.ShowPerPaymentInfo, "Maintenance Provider", StrRefno);

                // Taken before the Active/Inactive mapping below sets cmbStatus.Text, so it
                // records the combo's index as the binding left it.
                status = cmbStatus.SelectedIndex;

                // refNoTextBox is bound to RefNo of the current provider row, so after the fill
                // above it holds this provider's number and the uploads grid shows only its
                // documents.
                tblUploadsBindingSource.Filter = "MainProviderRefNo='" + refNoTextBox.Text + "'";
                tblUploadsDataGridView.Columns[0].Visible = false;

                // The database stores "Active"/"Inactive" while the combo offers "LIVE"/"ARCHIVE".
                // Save maps them back. If the filter matched no row, Current is null and this
                // cast-and-index throws into the catch.
                if (((DataRowView)tblMaintenanceProvidersBindingSource.Current)["Status"].ToString() == "Active")
                {
                    cmbStatus.Text = "LIVE";
                }
                else if (((DataRowView)tblMaintenanceProvidersBindingSource.Current)["Status"].ToString() == "Inactive")
                {
                    cmbStatus.Text = "ARCHIVE";
                }

                // defaultEmailTextBox is a zero-width box bound to the DefaultEmail column,
                // holding "1", "2" or "3". Any other value leaves rdbDefaultEmail1 checked, as the
                // designer sets it.
                if (defaultEmailTextBox.Text == "1")
                {
                    rdbDefaultEmail1.Checked = true;
                }
                else if (defaultEmailTextBox.Text == "2")
                {
                    rdbDefaultEmail2.Checked = true;
                }
                else if (defaultEmailTextBox.Text == "3")
                {
                    rdbDefaultEmail3.Checked = true;
                }

                tblCoverageAreaBindingSource.Sort = "CoverageArea";
                tblCoverageAreaTableAdapter.Fill(dB.tblCoverageArea);

                // For each coverage area in the lookup table, one checklist item is added per
                // matching provider row. It is checked when the area equals one of the provider's
                // five CoverageArea columns. Example: with areas "East" and "North" and
                // CoverageArea2 = "North", the list gets "East" unchecked and "North" checked.
                string rec = "";
                foreach (DataRow row in dB.tblCoverageArea.Rows)
                {
                    rec = row["CoverageArea"].ToString();
                    string Cov1 = "";
                    string Cov2 = "";
                    string Cov3 = "";
                    string Cov4 = "";
                    string Cov5 = "";
                    // Normally yields the single provider row. If it yields none, no items are
                    // added for this area.
                    foreach (DataRow rowj in dB.tblMaintenanceProviders.Select("RefNo='" + StrRefno + "'"))
                    {
                        Cov1 = rowj["CoverageArea1"].ToString();
                        Cov2 = rowj["CoverageArea2"].ToString();
                        Cov3 = rowj["CoverageArea3"].ToString();
                        Cov4 = rowj["CoverageArea4"].ToString();
                        Cov5 = rowj["CoverageArea5"].ToString();
                        if (rec == Cov1)
                        {
                            chkCoverArea.Items.Add(Cov1, true);
                        }
                        else if (rec == Cov2)
                        {
                            chkCoverArea.Items.Add(Cov2, true);
                        }
                        else if (rec == Cov3)
                        {
                            chkCoverArea.Items.Add(Cov3, true);
                        }
                        else if (rec == Cov4)
                        {
                            chkCoverArea.Items.Add(Cov4, true);
                        }
                        else if (rec == Cov5)
                        {
                            chkCoverArea.Items.Add(Cov5, true);
                        }
                        else
                        {
                            // Reached only when the area matches none of the five stored values,
                            // so each area is added once per provider row, either checked or
                            // unchecked.
                            chkCoverArea.Items.Add(rec, false);
                        }
                    }
                }            
                
                lblName.Text = companyNameTextBox.Text;
                // The fills above fire TextChanged and ValueChanged on the bound controls, which
                // set IsDirty. Resetting here makes an untouched form close without a prompt.
                IsDirty = false;

                // These two buttons act on the history grid.
                // flatTabMaintenanceEdit_SelectedIndexChanged shows them only while the History
                // tab is selected.
                btnRefresh.Visible = false;
                btnAddNotes.Visible = false;
            }
            catch (Exception err)
            {
                FormMaintenanceCoViewEdit.Log.Error(err.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnSelectBank_Click(object sender, EventArgs e)
        {
            // An empty dictionary from SelectOne means no bank was chosen, and the boxes are left
            // as they are. The keys read below must all be present when the dictionary is not
            // empty.
            Dictionary<string, string> bank = FormSearchBank.SelectOne();
            if (bank.Count > 0)
            {
                this.sortCodeTextBox.Text = bank["SortCode"];
                this.bankNameTextBox.Text = bank["BankName"];
                this.bankBranchTextBox.Text = bank["BankBranch"];
                this.bankAddressL1TextBox.Text = bank["AddressL1"];
                this.bankAddressL2TextBox.Text = bank["AddressL2"];
                this.bankTownTextBox.Text = bank["Town"];
                this.bankCountyTextBox.Text = bank["County"];
                this.bankPostcodeTextBox.Text = bank["PostCode"];
                this.bankCountryTextBox.Text = bank["Country"];
            }
            // Set whether or not a bank was chosen. When one is, the TextChanged handlers on these
            // boxes have set it already.
            IsDirty = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing goes through FormMaintenanceCoViewEdit_FormClosing, so unsaved edits still
            // raise the save prompt.
            Close();
        }

        /// <summary>
        /// Validates, copies control state into the provider row, stamps audit columns, and writes
        /// both tables. IsDirty is cleared only when everything succeeds. A failed check or an
        /// exception leaves it set, which FormClosing relies on.
        /// </summary>
        private void Save()
        {
            try
            {

                // Writes the radio choice into the bound code box before the bindings are pushed
                // below, so the DefaultEmail column gets "1", "2" or "3". If no radio is checked,
                // both the box and DefaultEmail keep their earlier values.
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
                #region Validation
                // Each failed check shows a message, switches to the General tab, focuses the
                // offending control and returns before any data is written.
                if (this.companyNameTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter company name", "Holiday Manager");
                    this.flatTabMaintenanceEdit.SelectedTab = tabPageGeneral;
                    this.companyNameTextBox.Focus();
                    return;
                }

                if (this.contactNameTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter contact name", "Holiday Manager");
                    this.flatTabMaintenanceEdit.SelectedTab = tabPageGeneral;
                    this.contactNameTextBox.Focus();
                    return;
                }

                if (tradeSpecialtyComboBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please select trade", "Holiday Manager");
                    flatTabMaintenanceEdit.SelectedTab = tabPageGeneral;
                    tradeSpecialtyComboBox.Focus();
                    return;
                }
                
                // The default-email, mobile-number and coverage-count checks run only when at
                // least one email box has text. With all three empty, the save goes ahead without
                // them.
                if (email1TextBox.Text.Trim() != "" || email2TextBox.Text.Trim() != "" || email3TextBox.Text.Trim() != "")
                {
                    // Rejects a default radio that points at an empty email box. Example: email1
                    // empty, email2 filled and radio 1 checked stops the save here with focus on
                    // email1.
                    if (rdbDefaultEmail1.Checked && email1TextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Please select the radio button at your email address.", "Holiday Manager");
                        flatTabMaintenanceEdit.SelectedTab = tabPageGeneral;
                        email1TextBox.Focus();
                        return;
                    }
                    else if (rdbDefaultEmail2.Checked && email2TextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Please select the radio button at your email address.", "Holiday Manager");
                        flatTabMaintenanceEdit.SelectedTab = tabPageGeneral;
                        email2TextBox.Focus();
                        return;
                    }
                    else if (rdbDefaultEmail3.Checked && email3TextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Please select the radio button at your email address.", "Holiday Manager");
                        flatTabMaintenanceEdit.SelectedTab = tabPageGeneral;
                        email3TextBox.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(this.mobileNumber1TextBox.Text))
                    {
                        MessageBox.Show("Please enter mobile number", "Holiday Manager");
                        this.flatTabMaintenanceEdit.SelectedTab = tabPageGeneral;
                        this.mobileNumber1TextBox.Focus();
                        return;
                    }

                    // The row has only five CoverageArea columns, and the loop further down writes
                    // indexes 0 to 4.
                    if (chkCoverArea.CheckedItems.Count > 5)
                    {
                        MessageBox.Show("Please select not more than 5 coverage area.", "Holiday Manager");
                        flatTabMaintenanceEdit.SelectedTab = tabPageGeneral;
                        chkCoverArea.Focus();
                        return;
                    }
                }              
                #endregion

                // Records a history event when the status index differs from the one captured in
                // Load. It passes the company name, ref no and default email, and the other
                // arguments are null.
                if (status != cmbStatus.SelectedIndex)
                {
                    SystemEvents.NewEvents("Change of Record Status", null, null, null, null, null, this.companyNameTextBox.Text,refNoTextBox.Text,null,DefaultEmail);
                }

                // Validate commits the focused control's pending value before the bindings are
                // written and the edits ended.
                this.Validate();
                foreach (Binding b in BindingContext[tblMaintenanceProvidersBindingSource].Bindings) if (b.Control is TextBox) b.WriteValue(); // the boxes' values, set by the user or by the screen, as .NET's EndEdit takes them (Mono's takes none)
                this.tblMaintenanceProvidersBindingSource.EndEdit();
                this.tblUploadsBindingSource.EndEdit();
                // Stamps and coverage are written after EndEdit, straight onto the DataRow.
                // RowState tells an inserted row apart from an edited one, so they get
                // CreatedDate/By or ModifiedDate/By respectively.
                foreach (DataRow row in this.dB.tblMaintenanceProviders.Select("RefNo='" + StrRefno + "'"))
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        row["CreatedDate"] = DateTime.Now;
                        row["CreatedBy"] = Program.UserID;
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        row["ModifiedDate"] = DateTime.Now;
                        row["ModifiedBy"] = Program.UserID;
                    }
                    // Maps the combo back to the stored words, the reverse of Load: "LIVE" becomes
                    // "Active" and "ARCHIVE" becomes "Inactive".
                    if (cmbStatus.Text == "LIVE")
                    {
                        row["Status"] = "Active";
                    }
                    else if (cmbStatus.Text == "ARCHIVE")
                    {
                        row["Status"] = "Inactive";
                    }

                    for (int i = 1; i <= 5; i++) row["CoverageArea" + i] = DBNull.Value; // the areas no longer checked cleared
                    // CheckedItems follow the checklist's sorted order, so columns fill
                    // alphabetically. Example: "North" and "East" checked gives CoverageArea1 =
                    // "East" and CoverageArea2 = "North", with 3 to 5 left null. Items past the
                    // fifth are not written.
                    for (int i = 0; i < chkCoverArea.CheckedItems.Count; i++)
                    {
                        if (i == 0)
                        {
                            row["CoverageArea1"] = chkCoverArea.CheckedItems[i].ToString();
                        }
                        if (i == 1)
                        {
                            row["CoverageArea2"] = chkCoverArea.CheckedItems[i].ToString();
                        }
                        if (i == 2)
                        {
                            row["CoverageArea3"] = chkCoverArea.CheckedItems[i].ToString();
                        }
                        if (i == 3)
                        {
                            row["CoverageArea4"] = chkCoverArea.CheckedItems[i].ToString();
                        }
                        if (i == 4)
                        {
                            row["CoverageArea5"] = chkCoverArea.CheckedItems[i].ToString();
                        }
                    }                  
                    
                }
                // Sends every pending insert, update and delete in tblMaintenanceProviders to the
                // database.
                this.tblMaintenanceProvidersTableAdapter.Update(this.dB.tblMaintenanceProviders);
                
                // Only upload rows of this provider get stamps. Rows removed through the grid are
                // in Deleted state and do not match this Select, but the Update call still sends
                // their deletes.
                foreach (DataRow row in this.dB.tblUploads.Select("MainProviderRefNo='" + StrRefno + "'"))
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        row["CreatedDate"] = DateTime.Now;
                        row["CreatedBy"] = Program.UserID;
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        row["ModifiedDate"] = DateTime.Now;
                        row["ModifiedBy"] = Program.UserID;
                    }
                }
                this.tblUploadsTableAdapter.Update(this.dB.tblUploads);

                // Reapplies the uploads filter after the update.
                tblUploadsBindingSource.Filter = "MainProviderRefNo='" + refNoTextBox.Text + "'";
                IsDirty = false;
                Program.MBox("Maintenance Provider saved successfully");                
            }
            catch (Exception err)
            {
                FormMaintenanceCoViewEdit.Log.Error(err.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Shared change handler wired to most bound controls and the document boxes. It only marks
        /// the form dirty.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Keeps the heading label in step with the company name as it is typed. It also marks the
        /// form dirty.
        /// </summary>
        private void NameChanged(object sender, EventArgs e)
        {
            lblName.Text = companyNameTextBox.Text;
            IsDirty = true;
        }

        /// <summary>
        /// Yes saves and cancels the close when Save left IsDirty set, that is, after a failed
        /// check or an error. No closes and drops the edits. Cancel keeps the form open.
        /// </summary>
        private void FormMaintenanceCoViewEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                DialogResult reply = MessageBox.Show("There are unsaved changes, do you want to save?",
                    "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (reply == DialogResult.Yes)
                {
                    Save();
                    e.Cancel = IsDirty;
                }
                else if (reply == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The notes box is cleared before the dialog opens, and IsDirty is set even when the
        /// dialog is cancelled.
        /// </summary>
        private void btnDocumentLocation_Click(object sender, EventArgs e)
        {
            txtAdditionalNotes.Text = "";
            if (openFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                txtDocumentLocation.Text = openFileDialog.FileName;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Adds an upload row from the three document boxes. The duplicate-name check runs first,
        /// then the empty-location and empty-name checks. The row is only staged in tblUploads. It
        /// reaches the database when Save runs.
        /// </summary>
        private void btnAddDocument_Click(object sender, EventArgs e)
        {
            try
            {
                // Find searches the list exposed by tblUploadsBindingSource, which Load filtered
                // to this provider. Names are therefore unique per provider, not across all
                // uploads.
                if (this.tblUploadsBindingSource.Find("UploadName", txtDocumentName.Text) > -1)
                {
                    MessageBox.Show("This file name already exists, please choose different file name.", "Holiday Manager");
                    txtDocumentName.Focus();
                    return;
                }
                if (txtDocumentLocation.Text == "")
                {
                    MessageBox.Show("Please Select Document", "Holiday Manager");
                    return;
                }

                if (txtDocumentName.Text == "")
                {
                    MessageBox.Show("Please Enter File Name", "Holiday Manager");
                    return;
                }

                DataRowView added = (DataRowView)tblUploadsBindingSource.AddNew();

                // The grid row is found by the new item's index in the binding source. This relies
                // on grid rows following the binding list order.
                DataGridViewRow row = this.tblUploadsDataGridView.Rows[tblUploadsBindingSource.IndexOf(added)];
                // Cell indexes follow the designer's column order: 0 ID, 1 MainProviderRefNo, 2
                // UploadName, 3 UploadLink, 4 ModifiedBy, 5 ModifiedDate. The link stored is
                // whatever Program.SetFileLocation returns for the chosen path.
                row.Cells[0].Value = Guid.NewGuid();
                row.Cells[1].Value = this.refNoTextBox.Text;
                row.Cells[2].Value = txtDocumentName.Text;
                row.Cells[3].Value = Program.SetFileLocation(txtDocumentLocation.Text);
                row.Cells[4].Value = Program.UserID;
                row.Cells[5].Value = DateTime.Now;
                row.Cells["DocNotes"].Value = txtAdditionalNotes.Text;

                txtDocumentLocation.Text = "";
                txtDocumentName.Text = "";
                txtAdditionalNotes.Text = "";
                added.EndEdit(); // the new row into the table, whichever row the list has current
                tblUploadsBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                IsDirty = true;
            }
            catch (Exception err)
            {
                FormMaintenanceCoViewEdit.Log.Error(err.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Sends to whichever email box the checked radio points at. It returns with a message when
        /// that box is empty, even if the other boxes hold addresses.
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            string strEmail = "";
            if (rdbDefaultEmail1.Checked)
            {
                strEmail = email1TextBox.Text;
            }
            else if (rdbDefaultEmail2.Checked)
            {
                strEmail = email2TextBox.Text;
            }
            else if (rdbDefaultEmail3.Checked)
            {
                strEmail = email3TextBox.Text;
            }

            if (string.IsNullOrEmpty(strEmail))
            {
                MessageBox.Show("Maintenance provider has no email address.", "Holiday Manager");
                return;
            }

            // Opens a modal email form addressed to the chosen email, passing the contact name and
            // ref no. The two empty strings are passed as they stand.
            FormEmail preview = new FormEmail(strEmail,"","",contactNameTextBox.Text, refNoTextBox.Text);
            preview.ShowDialog();
        }

        /// <summary>
        /// Column 2 is the "File Name" link and column 7 the "Delete" link. For column 2 the hidden
        /// UploadLink cell (index 3) is opened and the row's notes are shown in the notes box.
        /// </summary>
        private void tblUploadsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 2)
            {
                txtAdditionalNotes.Text = tblUploadsDataGridView.Rows[e.RowIndex].Cells["DocNotes"].Value.ToString();
                Program.OpenFile(tblUploadsDataGridView.Rows[e.RowIndex].Cells[3].Value.ToString());
            }
            if (e.RowIndex > -1 && e.ColumnIndex == 7)//delete
            {
                // Deleting through the bound list removes a new, unsaved row outright and marks a
                // stored row as Deleted. The Update in Save then sends that delete.
                tblUploadsBindingSource.RemoveAt(e.RowIndex); // the grid's row out of the bound list, and so out of the table
                tblUploadsBindingSource.EndEdit();
                IsDirty = true;
            }
        }

        /// <summary>
        /// Runs on every tab change. The refresh and add-notes buttons are visible only while
        /// History is shown.
        /// </summary>
        private void flatTabMaintenanceEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.flatTabMaintenanceEdit.SelectedTab == this.tabPageHistory)
            {                
                // Replaces the Load filter with this provider's histories, highest ID first.
                tblHistoriesBindingSource.Filter = "MaintenanceRefNo='" + StrRefno + "'";
                tblHistoriesBindingSource.Sort = "ID DESC";
                btnRefresh.Visible = true;
                btnAddNotes.Visible = true;
            }
            else if (this.flatTabMaintenanceEdit.SelectedTab == this.tabTransaction)
            {
                // The booking transactions are reloaded from the database each time the tab is
                // selected, since ClearBeforeFill is set. They are filtered to rows whose RefNo or
                // JobReceipientId is this provider.
                showBookingTransactionBindingSource.Filter = "RefNo='" + StrRefno + "'" + "or JobReceipientId = '" + StrRefno + "'";
                showBookingTransactionTableAdapter.Fill(this.dBProc.ShowBookingTransaction);
                btnRefresh.Visible = false;
                btnAddNotes.Visible = false;
            }
            else
            {
                btnRefresh.Visible = false;
                btnAddNotes.Visible = false;
            }

            
        }

        /// <summary>
        /// TextInfo.ToTitleCase uses the current culture. For example "high street" becomes "High
        /// Street", while a word in all capitals such as "LONDON" is left as it is.
        /// </summary>
        private void companyAddressL1TextBox_Leave(object sender, EventArgs e)
        {
            companyAddressL1TextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(
            this.companyAddressL1TextBox.Text);
        }

        private void companyAddressL2TextBox_Leave(object sender, EventArgs e)
        {
            companyAddressL2TextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(
            this.companyAddressL2TextBox.Text);
        }

        private void postcodeTextBox_Leave(object sender, EventArgs e)
        {
            // The same title-casing is applied to the postcode when the box loses focus.
            postcodeTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(
            this.postcodeTextBox.Text);

        }

        /// <summary>
        /// Stores the bank details on the Account tab in the bank lookup table, for later use
        /// through the select-bank button. Sort code, bank name and branch are required.
        /// </summary>
        private void btnFutureSave_Click(object sender, EventArgs e)
        {
            #region Validation

            if (this.sortCodeTextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter sort code", "Holiday Manager");
                this.flatTabMaintenanceEdit.SelectedTab = tabPageAccount;
                this.sortCodeTextBox.Focus();
                return;
            }

            if (this.bankNameTextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter bank name", "Holiday Manager");
                this.flatTabMaintenanceEdit.SelectedTab = tabPageAccount;
                this.bankNameTextBox.Focus();
                return;
            }

            if (this.bankBranchTextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter bank branch", "Holiday Manager");
                this.flatTabMaintenanceEdit.SelectedTab = tabPageAccount;
                this.bankBranchTextBox.Focus();
                return;
            }

            #endregion

            // A new adapter is created for this single insert. It is separate from the form's
            // dataset and is not used by Save.
            VELVATO.DBTableAdapters.tblEnumBanksTableAdapter tblEnumBanksTableAdapter = new VELVATO.DBTableAdapters.tblEnumBanksTableAdapter();
            try
            {
                tblEnumBanksTableAdapter.Insert(this.sortCodeTextBox.Text,
                     this.bankNameTextBox.Text,
                     this.bankBranchTextBox.Text,
                     this.bankAddressL1TextBox.Text,
                     this.bankAddressL2TextBox.Text,
                     this.bankTownTextBox.Text,
                     this.bankCountyTextBox.Text,
                     this.bankPostcodeTextBox.Text,
                     this.bankCountryTextBox.Text
                     );
                Program.MBox("Saved.");
            }
            catch (SqlException err)
            {
                FormMaintenanceCoViewEdit.Log.Error(err.ToString());
                // SQL Server error 2627 is a unique or primary key violation, meaning this bank is
                // already stored. Other SQL errors are only logged. Non-SQL exceptions are not
                // caught here.
                if (err.Number == 2627)
                {
                    MessageBox.Show("Already in database.", "Holiday Manager");
                }
            }
        }

        private void showBookingTransactionDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 2 is the "Transaction Ref" link. The reference used is the hidden InvoiceNo
            // cell (index 5), and its prefix picks the form: "REC" opens the receive view, "INV"
            // the invoice view, anything else the payment view.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                string refNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[5].Value.ToString();
                if (refNo.StartsWith("REC"))
                {
                    FormReceiveView receiveView = new FormReceiveView(refNo);
                    receiveView.Show();
                    return;
                }
                else if (refNo.StartsWith("INV"))
                {
                    FormInvoiceView invoiceView = new FormInvoiceView(refNo);
                    invoiceView.Show();
                    return;
                }
                else
                {
                    FormPaymentViewEdit paymentView = new FormPaymentViewEdit("", refNo);
                    paymentView.Show();
                    return;
                }
            }
        }

        /// <summary>
        /// Opens the SMS form without a modal wait, seeded with this provider's ref no.
        /// </summary>
        private void btnSms_Click(object sender, EventArgs e)
        {
            FormSMSSend frmSmsSend = new FormSMSSend(refNoTextBox.Text);
            frmSmsSend.Show();
        }

        /// <summary>
        /// Builds one recipient entry and opens the letter search form with it. The email choice is
        /// made the same way as in Save, so a letter needs a non-empty default email.
        /// </summary>
        private void btnLetter_Click(object sender, EventArgs e)
        {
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

            SelectedValue.Clear();
            if (string.IsNullOrEmpty(DefaultEmail))
            {
                MessageBox.Show("Maintenance provider has no email address.", "Holiday Manager");
                return;
            }
            else
            {
                // Array order as passed to FormSearchLetter: "Main", ref no, default email,
                // contact name twice, then company name.
                string[] selectArray = new string[]{"Main",refNoTextBox.Text,DefaultEmail,contactNameTextBox.Text
                    ,contactNameTextBox.Text,companyNameTextBox.Text};
                SelectedValue.Add(Guid.NewGuid().ToString(), selectArray);
            }

            FormSearchLetter frm = new FormSearchLetter(SelectedValue);
            frm.Show();
        }

        /// <summary>
        /// Column 0 is the "Event of" link. The value's prefix picks what opens, and the order of
        /// the tests matters. "AE", "PLet" and "CLet" are tested before "A" and "CL", and "SMS"
        /// before "S". For example "AE7" reaches the letter branch, not the appointment form.
        /// </summary>
        private void tblHistoriesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 0)
            {
                string refNo = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                if (refNo.StartsWith("T"))
                {
                    FormTasksViewEdit FrmTasksView = new FormTasksViewEdit(refNo);
                    FrmTasksView.Show();
                    return;
                }
                else if (refNo.StartsWith("J"))
                {
                    FormPropertyMaintenanceView frmPropertyMaintenanceView = new FormPropertyMaintenanceView(refNo);
                    frmPropertyMaintenanceView.Show();
                    return;
                }
                else if (refNo.StartsWith("U"))
                {
                    VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter tblAvailable = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
                    DB.tblAvailabilitiesDataTable availabilities = new DB.tblAvailabilitiesDataTable();
                    // Loads the whole availabilities table to find the property of this reference.
                    // The Select must return at least one row, because index 0 is read without a
                    // check.
                    tblAvailable.Fill(availabilities);
                    string propertyRefNo = availabilities.Select("RefNo='" + refNo + "'")[0]["PropertyRefNo"].ToString();
                    FormUnavailableViewEdit FrmUnavailableViewEdit = new FormUnavailableViewEdit(refNo, propertyRefNo);
                    FrmUnavailableViewEdit.Show();
                    return;
                }
                else if (refNo.StartsWith("AE") || refNo.StartsWith("PLet") || refNo.StartsWith("CLet"))
                {
                    string strRelatedRef = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                    // A comma list is handled part by part. Each part naming AE, PLet or CLet
                    // opens its email. The first other part opens every EventLink path once, and
                    // linksOpened stops later parts from opening them again.
                    if (strRelatedRef.Contains(","))
                    {
                        string[] actArray = strRelatedRef.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        bool linksOpened = false;
                        foreach (string actVal in actArray)
                        {
                            if (actVal.Contains("AE") || actVal.Contains("PLet") || actVal.Contains("CLet")) //letter from AE
                            {
                                Program.ShowProgress("Loading...");
                                FormDocumentEmail.ShowPropertyEmail(actVal, null, null);
                                Program.HideProgress();
                            }
                            else if (!linksOpened)
                            {
                                linksOpened = true;
                                string[] paths = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (string path in paths)
                                {
                                    Program.OpenFile(path);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (strRelatedRef.Contains("AE") || strRelatedRef.Contains("PLet") || strRelatedRef.Contains("CLet")) //letter from AE
                        {
                            Program.ShowProgress("Loading...");
                            FormDocumentEmail.ShowPropertyEmail(strRelatedRef, null, null);
                            Program.HideProgress();
                        }
                    }
                    return;
                }
                else if (refNo.StartsWith("A"))
                {
                    FormAppointmentViewEdit frmAppointmentViewEdit = new FormAppointmentViewEdit(refNo);
                    frmAppointmentViewEdit.Show();
                    return;
                }
                else if (refNo.StartsWith("CL"))
                {
                    // A stored letter file is previewed directly. With none, LoadLetter builds one
                    // from the history row, and an empty return skips the preview.
                    string file = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["LetterFileLink"].Value.ToString();
                    if (file != "")
                    {
                        Program.ShowProgress("Loading...");
                        FormDocumentPreview.ShowPreview(file, true, refNo);
                        Program.HideProgress();
                        return;
                    }
                    else
                    {
                        Program.ShowProgress("Loading...");
                        string letterFile = LoadLetter(tblHistoriesDataGridView.Rows[e.RowIndex]);
                        if (letterFile != "")
                            FormDocumentPreview.ShowPreview(letterFile, true, refNo);
                        Program.HideProgress();
                        return;
                    }
                }
                else if (refNo.StartsWith("R"))
                {
                    FormReceiveView frmReceiveView = new FormReceiveView(refNo);
                    frmReceiveView.Show();
                    return;
                }
                else if (refNo.StartsWith("INV"))
                {
                    FormInvoiceView frmInvoiceView = new FormInvoiceView(refNo);
                    frmInvoiceView.Show();
                    return;
                }
                else if (refNo.StartsWith("SMS"))
                {
                    // Index 14 is the hidden RelatedRefNo1 cell and index 9 the hidden
                    // BookingRefNo cell. When the latter reads "System Event", the template form
                    // opens instead of the send form.
                    string SMSRefno = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[14].Value.ToString();
                    if (tblHistoriesDataGridView.Rows[e.RowIndex].Cells[9].Value.ToString() == "System Event")
                    {
                        FormSMSTemplateViewEdit frmSMSTemplateViewEdit = new FormSMSTemplateViewEdit(SMSRefno);
                        frmSMSTemplateViewEdit.Show();
                        return;
                    }
                    FormSMSSend frmSmsSend = new FormSMSSend(SMSRefno, refNoTextBox.Text);
                    frmSmsSend.Show();
                    return;
                }
                else if (refNo.StartsWith("S"))
                {
                    FormPaymentViewEdit frmPaymentViewEdit = new FormPaymentViewEdit("", refNo);
                    frmPaymentViewEdit.Show();
                    return;
                }
                else
                {
                    // Fallback for any other prefix. EventLink may hold several comma-separated
                    // paths, each opened in turn. Empty pieces are dropped by RemoveEmptyEntries.
                    string eventLink = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString();
                    if (eventLink.Contains(","))
                    {
                        string[] paths = eventLink.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string path in paths)
                        {
                            Program.OpenFile(path);
                        }
                    }
                    else
                    {
                        Program.OpenFile(tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString());
                    }
                }
            }
        }

        private void townTextBox_Leave(object sender, EventArgs e)
        {
            townTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(
            this.townTextBox.Text);
        }

        private void countyTextBox_Leave(object sender, EventArgs e)
        {
            countyTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(
            this.countyTextBox.Text);
        }

        private void countryTextBox_Leave(object sender, EventArgs e)
        {
            countryTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(
            this.countryTextBox.Text);
        }

        /// <summary>
        /// The new-record form opens after Close returns. If the user cancels the save prompt, this
        /// form stays open and the new form still appears.
        /// </summary>
        private void btnAddNewRecord_Click(object sender, EventArgs e)
        {
            Close();
            FormMaintenanceCoNew frmNewRecord = new FormMaintenanceCoNew();
            frmNewRecord.ShowDialog();
        }

        private void paymentInfoDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the RefNo link. Cells are read by column name.
            // dataGridViewTextBoxColumn40 holds OwnerAddress, and AcFor is passed as the
            // sixth-to-last value strER.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                string strRefNo = ((DataGridView)sender).Rows[e.RowIndex].Cells["RefNo"].Value.ToString();
                string strACName = ((DataGridView)sender).Rows[e.RowIndex].Cells["ACName"].Value.ToString();
                string strOwnerAddress = ((DataGridView)sender).Rows[e.RowIndex].Cells["dataGridViewTextBoxColumn40"].Value.ToString();
                string strPropertyRefNo = ((DataGridView)sender).Rows[e.RowIndex].Cells["PropertyRefNo"].Value.ToString();
                string strPropertyName = ((DataGridView)sender).Rows[e.RowIndex].Cells["PropertyName"].Value.ToString();
                string strER = ((DataGridView)sender).Rows[e.RowIndex].Cells["AcFor"].Value.ToString();
                FormPaymentsNew frmPaymentsNew = new FormPaymentsNew(strRefNo, strACName, strPropertyRefNo, strPropertyName, strER, strOwnerAddress);
                frmPaymentsNew.Show();
            }
        }

        /// <summary>
        /// Returns a two-slot array under a new GUID key. The slots are filled only when
        /// LetterReceipient starts with "M", giving "Main" and the MaintenanceRefNo cell. Otherwise
        /// both slots stay null.
        /// </summary>
        private KeyValuePair<string, string[]> ProcessRecipient(DataGridViewRow row)
        {
            string[] selectArray = new string[2];
            if (row.Cells["LetterReceipient"].Value.ToString().StartsWith("M"))
            {
                selectArray[0] = "Main";
                selectArray[1] = row.Cells["MaintenanceRefNo"].Value.ToString();
            }
            return new KeyValuePair<string, string[]>(Guid.NewGuid().ToString(), selectArray);
        }

        /// <summary>
        /// Rebuilds a letter document from a history row and its tblCreateLetter template. It
        /// returns the folder-relative path of the new .doc, or "" when building fails.
        /// </summary>
        private string LoadLetter(DataGridViewRow row)
        {
            VELVATO.DBTableAdapters.tblCreateLetterTableAdapter tbl = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
            DB.tblCreateLetterDataTable tblLetter = new DB.tblCreateLetterDataTable();
            tbl.Fill(tblLetter);


            KeyValuePair<string, string[]> selectValue = ProcessRecipient(row);
            string Sendto = row.Cells["LetterReceipient"].Value.ToString();

            string body = "";
            string filenameAndPath = "";
            string DocSubject = "";
            string Pages = "";
            string Header = "";
            string HeaderLink = "";
            string Footer = "";
            string FooterLink = "";
            string Body = "";
            string BodyLink = "";

            // The template is matched on RelatedRefNo2. With no match, body, Pages and the image
            // names stay "", and the multi-page branch below runs with empty values.
            DataRow[] letterRow = tblLetter.Select("CreateLetterID='" + row.Cells["RelatedRefNo2"].Value.ToString() + "'");
            if (letterRow.Length > 0)
            {
                body = row.Cells["BodyText"].Value.ToString();
                Pages = letterRow[0]["Pages"].ToString();
                DocSubject = letterRow[0]["Subject"].ToString();
                Header = letterRow[0]["HeaderImageName"].ToString();
                HeaderLink = letterRow[0]["HeaderImageLink"].ToString();
                Footer = letterRow[0]["FooterImageName"].ToString();
                FooterLink = letterRow[0]["FooterImageLink"].ToString();
                Body = letterRow[0]["BodyImageName"].ToString();
                BodyLink = letterRow[0]["BodyImageLink"].ToString();
            }

            //only load data if file route is empty
            try
            {
                if (filenameAndPath == "")
                {
                    // These XML namespace declarations are stripped from the stored HTML before it
                    // is handed to the editor.
                    string removeWord = "<?xml:namespace prefix = o ns = \"urn:schemas-microsoft-com:office:office\" />";
                    body = body.Replace(removeWord, "");
                    removeWord = "<?xml:namespace prefix = o />";
                    body = body.Replace(removeWord, "");

                    OOEditor letter = new OOEditor();
                    letter.CreateDocumentFromHtml(body, true);
                    // Each rebuilt letter goes into its own GUID-named folder, so repeated
                    // previews never overwrite each other.
                    string folderName = Guid.NewGuid().ToString();

                    string filePath = Program.GetLetterFileLocationNoCheck(folderName);
                    if (!System.IO.Directory.Exists(filePath))
                        System.IO.Directory.CreateDirectory(filePath);

                    // Characters not allowed in file names split the subject, and the pieces are
                    // joined with "_". For example "Job/Quote" becomes "Job_Quote.doc" inside the
                    // new folder.
                    filenameAndPath = folderName + "\\" + string.Join("_", DocSubject.Split(System.IO.Path.GetInvalidFileNameChars())) + ".doc";

                    // "Page 1" letters pass only the body image, in the fifth image slot, with the
                    // final flag true. Other letters pass header, footer and body images in the
                    // first three slots, with the flag false.
                    if (Pages == "Page 1")
                    {
                        FormLetter.PrepareFinalDocument(selectValue, Sendto, letter,
                            Program.GetLetterFileLocationNoCheck(filenameAndPath), false, new KeyValuePair<string, string>("", ""),
                                    new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""),
                                        new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>(Body, BodyLink),
                                            new KeyValuePair<string, string>("", ""), true);
                    }
                    else
                    {
                        FormLetter.PrepareFinalDocument(selectValue, Sendto, letter,
                            Program.GetLetterFileLocationNoCheck(filenameAndPath), false, new KeyValuePair<string, string>(Header, HeaderLink),
                                    new KeyValuePair<string, string>(Footer, FooterLink), new KeyValuePair<string, string>(Body, BodyLink),
                                        new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""),
                                            new KeyValuePair<string, string>("", ""), false);
                    }
                }
            }
            catch (Exception err)
            {
                FormMaintenanceCoViewEdit.Log.Error(err.ToString());
                // Resetting the path makes the caller skip the preview.
                filenameAndPath = "";
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
            return filenameAndPath;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads histories from the database. The History tab's filter and sort stay on the
            // binding source and apply to the new rows.
            tblHistoriesTableAdapter.Fill(dB.tblHistories);
        }

        private void btnAddNotes_Click(object sender, EventArgs e)
        {
            // Opens the notes form for this provider without waiting. The refresh button then
            // reloads the history to show what was added.
            FormAddNotes frm = new FormAddNotes(StrRefno);
            frm.Show();
        }
    }
}

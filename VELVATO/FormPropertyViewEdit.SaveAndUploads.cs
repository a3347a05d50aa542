/*
 * Validates a property and saves it with its child rows, and handles adding and removing rows in
 * the child grids behind the save. Save checks the required fields and owner equity, then raises a
 * status-change event for each owner when the status has changed. It then pushes control values
 * into the bound rows, stamps audit columns, and writes each table through its own adapter in a
 * fixed order. Last, when the IS_SAVE_WEB setting is on, it pushes the property and its images to
 * the web. The add handlers each validate their inputs, add a row through a binding source, fill
 * its cells by position, end the edit and set IsDirty. Save clears IsDirty once the writes are
 * done, and changing tab leaves it as it was.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Web;
using VELVATO;

namespace VELVATO
{
    public partial class FormPropertyViewEdit : Form
    {
        /// <summary>
        /// Failed validation returns before the progress window opens or anything is written. Any
        /// exception in the outer try is logged, the progress window is hidden and a generic
        /// message is shown. The table updates run one after another, so a failure in a later
        /// Update comes after the earlier Update calls have already run.
        /// </summary>
        private void Save()
        {
            try
            {
                // Trim makes a name of only spaces count as empty. Switching to the General tab
                // first makes the focused box visible to the user.
                if (propNameTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter Property name", "Holiday Manager");
                    flatTabPropertyViewEdit.SelectedTab = tabPageGeneral;
                    propNameTextBox.Focus();
                    return;
                }

                if (localityTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter locality.", "Holiday Manager");
                    flatTabPropertyViewEdit.SelectedTab = tabPageGeneral;
                    localityTextBox.Focus();
                    return;
                }

                // Cells[3] of the ownership grid holds each owner's equity. Blank (DBNull) cells
                // are skipped. Every filled cell must be above zero, and the filled cells must add
                // up to exactly 100. For example, 60 and 40 pass, while three owners at 33.33 make
                // 99.99 and are refused.
                decimal equalPerc = 0;
                foreach (DataGridViewRow dr in tblPropertyOwnershipsDataGridView.Rows)
                {
                    if (dr.Cells[3].Value != DBNull.Value)
                    {
                        // A single owner at zero or below stops the whole save, even when the
                        // total would still reach 100.
                        if (Convert.ToSingle(dr.Cells[3].Value) <= 0)
                        {
                            MessageBox.Show("Owner's equity must be greter than zero.", "Holiday Manager");
                            flatTabPropertyViewEdit.SelectedTab = tabPageGeneral;
                            return;
                        }

                        equalPerc = equalPerc + Convert.ToDecimal(dr.Cells[3].Value);
                    }
                }

                // The comparison is exact. With no ownership rows, or only blank equity cells, the
                // sum stays 0 and the save is refused, so at least one owner with equity is
                // needed.
                if (equalPerc != 100)
                {
                    MessageBox.Show("Owner's equity must sum up to 100%.", "Holiday Manager");
                    flatTabPropertyViewEdit.SelectedTab = tabPageGeneral;
                    return;
                }

                // The progress window opens only after validation passes. The success messages,
                // the maintenance catch and the outer catch below all call HideProgress.
                Program.ShowProgress("Saving Property information..");

                // When the status combo's index differs from the status field, one "Change of
                // Record Status" event is raised for each ownership grid row.
                if (status != statusComboBox.SelectedIndex)
                {
                    for (int i = 0; i < tblPropertyOwnershipsDataGridView.Rows.Count; i++)
                    {
                        DataGridViewRow dr = tblPropertyOwnershipsDataGridView.Rows[i];
                        // Cells[1] holds the owner's RefNo and Cells[2] the owner name, the same
                        // positions AssignOwner writes.
                        string ownerRef = dr.Cells[1].Value.ToString();
                        string ownerName = dr.Cells[2].Value.ToString();
                        // The whole owners table is loaded, then filtered in memory to the rows
                        // whose RefNo matches this owner.
                        DBTableAdapters.tblOwnersTableAdapter _tblOwnersAdapter = new DBTableAdapters.tblOwnersTableAdapter();
                        DB.tblOwnersDataTable dt = new DB.tblOwnersDataTable();
                        _tblOwnersAdapter.Fill(dt);
                        DataRow[] dropdownproperty = dt.Select("RefNo='" + ownerRef + "'");
                        // Clearing defaultemail for each owner keeps one owner's address from
                        // carrying over to the next. A DefaultEmail of "1", "2" or "3" picks
                        // Email1, Email2 or Email3. Any other value leaves the address empty. If
                        // several rows match, the last one decides.
                        defaultemail = string.Empty;
                        foreach (DataRow row in dropdownproperty)
                        {
                            if (row["DefaultEmail"].ToString() == "1")
                            {
                                defaultemail = row["Email1"].ToString();
                            }
                            else if (row["DefaultEmail"].ToString() == "2")
                            {
                                defaultemail = row["Email2"].ToString();
                            }
                            else if (row["DefaultEmail"].ToString() == "3")
                            {
                                defaultemail = row["Email3"].ToString();
                            }
                        }
                        // The event carries the property RefNo from the form, the owner's name and
                        // RefNo, and the chosen address, which may be an empty string.
                        SystemEvents.NewEvents("Change of Record Status", refNoTextBox.Text, null, null, ownerName, ownerRef, null, null, null, defaultemail);
                    }
                }
                CheckMaintenance();

                // Validate commits the focused control's pending edit. Writing each binding then
                // copies the control values into the current property row before EndEdit.
                Validate();
                foreach (Binding b in BindingContext[tblPropertiesBindingSource].Bindings) b.WriteValue(); // as .NET's EndEdit does (Mono's takes no values from the controls)
                tblPropertiesBindingSource.EndEdit();
                lblName.Text = PropName;
                propNameTextBox.Text = PropName;
                // The child binding sources are ended so that pending grid edits reach their
                // DataTables before the loops below read RowState.
                tblImagesBindingSource.EndEdit();
                tblUploadsBindingSource.EndEdit();
                tblKeysBindingSource.EndEdit();
                tblExtrasBindingSource.EndEdit();
                tblPropertyMaintenanceBindingSource.EndEdit();

                // The audit stamps depend on each row's state at this point. Added rows get
                // CreatedDate and CreatedBy. Modified rows get ModifiedDate and ModifiedBy.
                // Unchanged rows get neither here, although the assignments further down write to
                // every matching row.
                DataRow[] dr1 = dB.tblProperties.Select("RefNo='" + RefNo + "'");
                foreach (DataRow dr in dr1)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        dr["CreatedDate"] = System.DateTime.Now;
                        dr["CreatedBy"] = Program.UserID;
                    }
                    if (dr.RowState == DataRowState.Modified)
                    {
                        dr["ModifiedDate"] = System.DateTime.Now;
                        dr["ModifiedBy"] = Program.UserID;
                        // Photo is replaced only on a row that is already Modified, and only when
                        // ImageName is set. btnAddPicture_Click sets ImageName when "default
                        // marketing" is ticked.
                        if (!string.IsNullOrEmpty(ImageName))
                        {
                            dr["Photo"] = ImageName;
                        }
                    }
                    // LIVE maps to "Active" and ARCHIVE to "Inactive". Any other combo text, empty
                    // text included, is stored as "Not available".
                    if (statusComboBox.Text == "LIVE")
                    {
                        dr["Status"] = "Active";
                    }
                    else if (statusComboBox.Text == "ARCHIVE")
                    {
                        dr["Status"] = "Inactive";
                    }
                    else
                    {
                        dr["Status"] = "Not available";
                    }
                    // Every checkbox from here on is stored as the string "Yes" or "No", not a
                    // boolean: the holiday-finder flag, seven marketing categories and nine
                    // marketing features.
                    if (chkUpHoliFinder.Checked == true)
                    {
                        dr["IsUploadFinder"] = "Yes";
                    }
                    else
                    {
                        dr["IsUploadFinder"] = "No";
                    }
                    if (chkMrkCat1.Checked == true)
                    {
                        dr["MarketingCategory1"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingCategory1"] = "No";
                    }
                    if (chkMrkCat2.Checked == true)
                    {
                        dr["MarketingCategory2"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingCategory2"] = "No";
                    }
                    if (chkMrkCat3.Checked == true)
                    {
                        dr["MarketingCategory3"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingCategory3"] = "No";
                    }
                    if (chkMrkCat4.Checked == true)
                    {
                        dr["MarketingCategory4"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingCategory4"] = "No";
                    }
                    if (chkMrkCat5.Checked == true)
                    {
                        dr["MarketingCategory5"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingCategory5"] = "No";
                    }
                    if (chkMrkCat6.Checked == true)
                    {
                        dr["MarketingCategory6"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingCategory6"] = "No";
                    }
                    if (chkMrkCat7.Checked == true)
                    {
                        dr["MarketingCategory7"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingCategory7"] = "No";
                    }
                    if (chkMrkFeat1.Checked == true)
                    {
                        dr["MarketingFeature1"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingFeature1"] = "No";
                    }
                    if (chkMrkFeat2.Checked == true)
                    {
                        dr["MarketingFeature2"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingFeature2"] = "No";
                    }
                    if (chkMrkFeat3.Checked == true)
                    {
                        dr["MarketingFeature3"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingFeature3"] = "No";
                    }
                    if (chkMrkFeat4.Checked == true)
                    {
                        dr["MarketingFeature4"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingFeature4"] = "No";
                    }
                    if (chkMrkFeat5.Checked == true)
                    {
                        dr["MarketingFeature5"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingFeature5"] = "No";
                    }
                    if (chkMrkFeat6.Checked == true)
                    {
                        dr["MarketingFeature6"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingFeature6"] = "No";
                    }
                    if (chkMrkFeat7.Checked == true)
                    {
                        dr["MarketingFeature7"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingFeature7"] = "No";
                    }
                    if (chkMrkFeat8.Checked == true)
                    {
                        dr["MarketingFeature8"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingFeature8"] = "No";
                    }
                    if (chkMrkFeat9.Checked == true)
                    {
                        dr["MarketingFeature9"] = "Yes";
                    }
                    else
                    {
                        dr["MarketingFeature9"] = "No";
                    }

                    // The same pattern repeats for Web1 to Web10. When the HTML box is ticked,
                    // StripHTML's output is split on '\r' into the matching result box's Lines.
                    // The stored value is then that box's Text, the lines as the TextBox rejoins
                    // them, not the StripHTML string itself. When the box is clear, the raw text
                    // is stored.
                    if (chkHtml1.Checked == true)
                    {
                        this.txtResult1.Lines = StripHTML(this.txtWeb1.Text).Split("\r".ToCharArray());
                        dr["Web1"] = txtResult1.Text;
                    }
                    else
                        dr["Web1"] = txtWeb1.Text;

                    if (chkHtml2.Checked == true)
                    {
                        this.txtResult2.Lines = StripHTML(this.txtWeb2.Text).Split("\r".ToCharArray());
                        dr["Web2"] = txtResult2.Text;
                    }
                    else
                        dr["Web2"] = txtWeb2.Text;

                    if (chkHtml3.Checked == true)
                    {
                        this.txtResult3.Lines = StripHTML(this.txtWeb3.Text).Split("\r".ToCharArray());
                        dr["Web3"] = txtResult3.Text;
                    }
                    else
                        dr["Web3"] = txtWeb3.Text;

                    if (chkHtml4.Checked == true)
                    {
                        this.txtResult4.Lines = StripHTML(this.txtWeb4.Text).Split("\r".ToCharArray());
                        dr["Web4"] = txtResult4.Text;
                    }
                    else
                        dr["Web4"] = txtWeb4.Text;

                    if (chkHtml5.Checked == true)
                    {
                        this.txtResult5.Lines = StripHTML(this.txtWeb5.Text).Split("\r".ToCharArray());
                        dr["Web5"] = txtResult5.Text;
                    }
                    else
                        dr["Web5"] = txtWeb5.Text;

                    if (chkHtml6.Checked == true)
                    {
                        this.txtResult6.Lines = StripHTML(this.txtWeb6.Text).Split("\r".ToCharArray());
                        dr["Web6"] = txtResult6.Text;
                    }
                    else
                        dr["Web6"] = txtWeb6.Text;

                    if (chkHtml7.Checked == true)
                    {
                        this.txtResult7.Lines = StripHTML(this.txtWeb7.Text).Split("\r".ToCharArray());
                        dr["Web7"] = txtResult7.Text;
                    }
                    else
                        dr["Web7"] = txtWeb7.Text;

                    if (chkHtml8.Checked == true)
                    {
                        this.txtResult8.Lines = StripHTML(this.txtWeb8.Text).Split("\r".ToCharArray());
                        dr["Web8"] = txtResult8.Text;
                    }
                    else
                        dr["Web8"] = txtWeb8.Text;

                    if (chkHtml9.Checked == true)
                    {
                        this.txtResult9.Lines = StripHTML(this.txtWeb9.Text).Split("\r".ToCharArray());
                        dr["Web9"] = txtResult9.Text;
                    }
                    else
                        dr["Web9"] = txtWeb9.Text;

                    if (chkHtml10.Checked == true)
                    {
                        this.txtResult10.Lines = StripHTML(this.txtWeb10.Text).Split("\r".ToCharArray());
                        dr["Web10"] = txtResult10.Text;
                    }
                    else
                        dr["Web10"] = txtWeb10.Text;
                }

                // The property row is written first, then uploads, images, keys, extras,
                // ownerships and maintenance, each stamped just before its own Update.
                tblPropertiesTableAdapter.Update(dB.tblProperties);
                // The uploads for this property get the same Added and Modified audit stamps as
                // the property row.
                DataRow[] dr2 = dB.tblUploads.Select("PropertyRefNo='" + RefNo + "'");
                foreach (DataRow dr in dr2)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        dr["CreatedDate"] = System.DateTime.Now;
                        dr["CreatedBy"] = Program.UserID;
                    }
                    if (dr.RowState == DataRowState.Modified)
                    {
                        dr["ModifiedDate"] = System.DateTime.Now;
                        dr["ModifiedBy"] = Program.UserID;
                    }
                }
                tblUploadsTableAdapter.Update(dB.tblUploads);
                DataRow[] dr3 = dB.tblImages.Select("PropertyRefNo='" + RefNo + "'");
                foreach (DataRow dr in dr3)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        dr["CreatedDate"] = System.DateTime.Now;
                        dr["CreatedBy"] = Program.UserID;
                    }
                    if (dr.RowState == DataRowState.Modified)
                    {
                        dr["ModifiedDate"] = System.DateTime.Now;
                        dr["ModifiedBy"] = Program.UserID;
                    }
                    // Every image row for this property is marked IsSynced "False", whether or not
                    // it was edited in this session.
                    dr["IsSynced"] = "False";
                }
                tblImagesTableAdapter.Update(dB.tblImages);
                DataRow[] dr4 = dB.tblKeys.Select("PropertyRefNo='" + RefNo + "'");
                foreach (DataRow dr in dr4)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        dr["CreatedDate"] = System.DateTime.Now;
                        dr["CreatedBy"] = Program.UserID;
                    }
                    if (dr.RowState == DataRowState.Modified)
                    {
                        dr["ModifiedDate"] = System.DateTime.Now;
                        dr["ModifiedBy"] = Program.UserID;
                    }
                }
                tblKeysTableAdapter.Update(dB.tblKeys);
                DataRow[] dr5 = dB.tblExtras.Select("PropertyRefNo='" + RefNo + "'");
                foreach (DataRow dr in dr5)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        dr["CreatedDate"] = System.DateTime.Now;
                        dr["CreatedBy"] = Program.UserID;
                    }
                    if (dr.RowState == DataRowState.Modified)
                    {
                        dr["ModifiedDate"] = System.DateTime.Now;
                        dr["ModifiedBy"] = Program.UserID;
                    }

                    // Blank IsHolidayCost cells in the extras grid are given "N". The loop runs
                    // over the whole grid, once for each matching extras row.
                    foreach (DataGridViewRow gr in tblExtrasDataGridView.Rows)
                    {
                        if (gr.Cells["IsHolidayCost"].Value.ToString() == "")
                        {
                            gr.Cells["IsHolidayCost"].Value = "N";
                        }
                    }
                }
                tblExtrasTableAdapter.Update(dB.tblExtras);

                DataRow[] dr6 = dB.tblPropertyOwnerships.Select("PropertyRefNo='" + RefNo + "'");
                foreach (DataRow dr in dr6)
                {
                    if (dr.RowState == DataRowState.Added)
                    {
                        dr["CreatedDate"] = System.DateTime.Now;
                        dr["CreatedBy"] = Program.UserID;
                    }
                    if (dr.RowState == DataRowState.Modified)
                    {
                        dr["ModifiedDate"] = System.DateTime.Now;
                        dr["ModifiedBy"] = Program.UserID;
                    }
                }
                tblPropertyOwnershipsTableAdapter.Update(dB.tblPropertyOwnerships);

                // Maintenance has its own try block. On an error it logs, hides the progress
                // window and shows its own message, then Save continues: IsDirty is cleared, the
                // web push runs and a second message follows.
                try
                {
                    DataRow[] dr7 = dB.tblPropertyMaintenance.Select("PropertyRefNo='" + RefNo + "'");
                    foreach (DataRow dr in dr7)
                    {
                        if (dr.RowState == DataRowState.Added)
                        {
                            dr["CreatedDate"] = System.DateTime.Now;
                            dr["CreatedBy"] = Program.UserID;
                        }
                        if (dr.RowState == DataRowState.Modified)
                        {
                            dr["ModifiedDate"] = System.DateTime.Now;
                            dr["ModifiedBy"] = Program.UserID;
                        }
                    }
                    tblPropertyMaintenanceTableAdapter.Update(dB.tblPropertyMaintenance);
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                    Program.HideProgress();
                    Program.MBox("Error occurred in Property Maintenance.");
                }

                lblName.Text = PropName;
                propNameTextBox.Text = PropName;
                new DBProcTableAdapters.QueriesTableAdapter().GetMaintenaceInfo(RefNo);
                // IsDirty is cleared only once every update above has run. An exception earlier in
                // the outer try leaves it unchanged.
                IsDirty = false;

                // Both counters start at 0, so with IS_SAVE_WEB off the plain success message is
                // shown. A negative return counts as failure. Property 0 with images -1 reports
                // "image sync failed". Property -1 reports "web update failed" whatever the image
                // result.
                int webUpdated = 0, webImgSync = 0;
                // Convert.ToBoolean needs a value such as "True" or "False". Any other value
                // throws into the outer catch, showing "Error occurred." after the local tables
                // were already written.
                if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]))
                {
                    webUpdated = Program.SaveToWeb_tblProperty(RefNo);
                    webImgSync = Program.SaveToWeb_tblImages(RefNo);
                }
                if (webUpdated >= 0 && webImgSync >= 0)
                {
                    Program.HideProgress();
                    Program.MBox("Property information saved successfully.");
                }
                else if (webUpdated >= 0)
                {
                    Program.HideProgress();
                    Program.MBox("Property information saved and web updated, but image sync failed.");
                }
                else
                {
                    Program.HideProgress();
                    Program.MBox("Property information saved locally, but web update failed.");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                Program.HideProgress();
                Program.MBox("Error occurred.");
            }
        }

        /// <summary>
        /// An empty dictionary from the picker means nothing was chosen, and the provider fields
        /// keep their values. IsDirty is set in both cases.
        /// </summary>
        private void btnSelectMaintenanceProvider1_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> dropDownItem = FormSearchMaintenanceProvider.SelectOne();
            if (dropDownItem.Count > 0)
            {
                maintenProv1TextBox.Text = dropDownItem["RefNo"];
                maintenProvName1TextBox.Text = dropDownItem["CompanyName"];
                txtTrade.Text = dropDownItem["TradeSpecialty"];
                maintenProvNotes1TextBox.Text = dropDownItem["Notes"];
            }
            IsDirty = true;
        }

        /// <summary>
        /// Keeps the header label in step with the name box while typing, and marks the form
        /// changed.
        /// </summary>
        private void NameChanged(object sender, EventArgs e)
        {
            lblName.Text = propNameTextBox.Text;
            IsDirty = true;
        }

        /// <summary>
        /// The price-band button is enabled only while a band is selected (SelectedIndex other than
        /// -1).
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            if (priceBandComboBox1.SelectedIndex == -1)
            {
                btnBandShow.Enabled = false;
            }
            else
            {
                btnBandShow.Enabled = true;
            }
            IsDirty = true;
        }

        /// <summary>
        /// RowIndex &gt;= 0 ignores header clicks. Column 1 opens the owner's form using the RefNo
        /// in that cell. Column 4 lets the user pick a different owner for the row. Column 5
        /// removes the row.
        /// </summary>
        private void tblPropertyOwnershipsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                FormOwnerViewEdit frmOwnerDetail = new FormOwnerViewEdit(((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value.ToString());
                frmOwnerDetail.Show();
            }
            else if (e.ColumnIndex == 4 && e.RowIndex >= 0)
            {
                // Ending the edit first commits any pending change to the ownership list before
                // AssignOwner reads the grid.
                this.tblPropertyOwnershipsBindingSource.EndEdit();
                DataGridViewRow dr1 = this.tblPropertyOwnershipsDataGridView.Rows[e.RowIndex];
                AssignOwner(dr1);
            }
            else if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                // IsDirty is set because the removal changes the ownership list that Save writes.
                this.tblPropertyOwnershipsDataGridView.Rows.RemoveAt(e.RowIndex);
                this.tblPropertyOwnershipsBindingSource.EndEdit();
                IsDirty = true;
            }
        }

        /// <summary>
        /// The grid's last row is taken to be the one AddNew created. AssignOwner fills it, or
        /// cancels it when no owner is picked.
        /// </summary>
        private void btnAddOwner_Click(object sender, EventArgs e)
        {
            this.tblPropertyOwnershipsBindingSource.AddNew();
            DataGridViewRow dr2 = this.tblPropertyOwnershipsDataGridView.Rows[this.tblPropertyOwnershipsDataGridView.Rows.Count - 1];
            AssignOwner(dr2);
        }

        /// <summary>
        /// The new owner's equity is whatever the other rows leave of 100, found by matching grid
        /// rows by reference to skip this one. For example, others at 30 and 45 give 25. Others
        /// summing to 120 are clamped to 100 and give 0, which Save later refuses.
        /// </summary>
        private void AssignOwner(DataGridViewRow currentRow)
        {
            Dictionary<string, string> dropDownItem = FormSearchOwner.SelectOne();
            if (dropDownItem.Count > 0)
            {
                string refNo = dropDownItem["RefNo"];
                string ownerName = dropDownItem["OwnerName"];
                // Cells[0] gets the property RefNo, Cells[1] the owner RefNo and Cells[2] the
                // owner name. These are the positions Save reads back.
                currentRow.Cells[0].Value = refNoTextBox.Text;
                currentRow.Cells[1].Value = refNo;
                currentRow.Cells[2].Value = ownerName;
                float equalPerc = 0;
                foreach (DataGridViewRow dr in tblPropertyOwnershipsDataGridView.Rows)
                {
                    if (dr != currentRow)
                    {
                        // Blank equity cells on the other rows add nothing to the total.
                        if (dr.Cells[3].Value != DBNull.Value)
                        {
                            equalPerc = equalPerc + Convert.ToSingle(dr.Cells[3].Value);
                        }
                    }
                }

                if (equalPerc > 100)
                {
                    equalPerc = 100;
                }

                currentRow.Cells[3].Value = 100 - equalPerc;
                // A ConstraintException raised while ending the row is reported as a repeated
                // owner, and the binding source's edit is cancelled.
                try
                {
                    ((DataRowView)currentRow.DataBoundItem).EndEdit(); // the owner's row into the table, whichever row the list has current
                    this.tblPropertyOwnershipsBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                    IsDirty = true;
                }
                catch (ConstraintException ex)
                {
                    Log.Error(ex.ToString());
                    MessageBox.Show("Please select different owner", "Holiday Manager");
                    this.tblPropertyOwnershipsBindingSource.CancelEdit();
                }
            }
            else
            {
                ((DataRowView)currentRow.DataBoundItem).CancelEdit(); // the owner's row, whichever row the list has current
            }
        }

        /// <summary>
        /// Cancel leaves the fields untouched. Otherwise the full path, a default image name (the
        /// file name without its extension) and the preview are all set from the chosen file.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (this.openFileDialogPhoto.ShowDialog() != DialogResult.Cancel)
            {
                this.txtImageLocation.Text = this.openFileDialogPhoto.FileName;
                this.txtImageName.Text = Path.GetFileNameWithoutExtension(this.openFileDialogPhoto.SafeFileName);
                this.photoPictureBox.ImageLocation = this.openFileDialogPhoto.FileName;
            }
        }

        /// <summary>
        /// ImageName is set from the name box before any check runs, so it changes even when a
        /// later check stops the add.
        /// </summary>
        private void btnAddPicture_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.defaultMarketingCheckBox.Checked)
                {
                    ImageName = this.txtImageName.Text;
                }

                // Find looks up the typed name in ImageName across the bound list, and any match
                // stops the add.
                if (this.tblImagesBindingSource.Find("ImageName", this.txtImageName.Text) > -1)
                {
                    MessageBox.Show("This Image Name already exists, please choose different Image Name.", "Holiday Manager");
                    this.txtDocumentName.Focus();
                    return;
                }

                if (this.txtImageLocation.Text == "")
                {
                    MessageBox.Show("Please Select Photo", "Holiday Manager");
                    this.flatTabPropertyViewEdit.SelectedTab = tabPagePhotographs;
                    this.btnBrowse.Focus();
                    return;
                }

                if (this.txtImageName.Text == "")
                {
                    MessageBox.Show("Please Enter Name", "Holiday Manager");
                    this.flatTabPropertyViewEdit.SelectedTab = tabPagePhotographs;
                    this.txtImageName.Focus();
                    return;
                }

                // Names longer than 50 characters are refused here instead of failing later in the
                // table.
                if (this.txtImageName.Text.Length > 50)
                {
                    MessageBox.Show("Image name too long, please rename and try again.", "Holiday Manager");
                    this.flatTabPropertyViewEdit.SelectedTab = tabPagePhotographs;
                    this.txtImageName.Focus();
                    return;
                }

                // The matching rows are sorted by PropertyImage, and the loop keeps the last value
                // in that order. The new image gets that number plus one, or 1 when the property
                // has no images. For example, existing 1, 2 and 3 give 4.
                int sortNo = 0;
                string propertyImageNo = "";
                DataRow[] rows = dB.tblImages.Select("PropertyRefNo='" + RefNo + "'", "PropertyImage asc");
                foreach (DataRow dr in rows)
                {
                    propertyImageNo = dr["PropertyImage"].ToString();
                }

                // The grid row is found through IndexOf of the added view, not by assuming it is
                // the last row. Cells 0 to 7 and 9 are filled by position, and cell 8 is left as
                // AddNew made it.
                DataRowView added = (DataRowView)this.tblImagesBindingSource.AddNew();
                DataGridViewRow dr1 = this.tblImagesDataGridView.Rows[this.tblImagesBindingSource.IndexOf(added)];
                if (!string.IsNullOrEmpty(propertyImageNo))
                {
                    sortNo = Convert.ToInt32(propertyImageNo);
                }
                dr1.Cells[0].Value = Guid.NewGuid();
                dr1.Cells[1].Value = this.refNoTextBox.Text;
                dr1.Cells[2].Value = this.txtImageName.Text;
                dr1.Cells[3].Value = (Program.SetFileLocation(this.txtImageLocation.Text));
                dr1.Cells[4].Value = this.isMarketingCheckBox.Checked;
                dr1.Cells[5].Value = this.defaultMarketingCheckBox.Checked;
                dr1.Cells[6].Value = Program.UserID;
                dr1.Cells[7].Value = System.DateTime.Now;
                dr1.Cells[9].Value = (sortNo + 1);
                // The inputs are cleared before EndEdit. The values already copied into the cells
                // are not affected.
                txtImageLocation.Text = "";
                txtImageName.Text = "";
                isMarketingCheckBox.Checked = false;
                defaultMarketingCheckBox.Checked = false;

                added.EndEdit(); // the new row into the table, whichever row the list has current
                this.tblImagesBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                IsDirty = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// The duplicate-name check on UploadName runs before the empty checks. The new row gets a
        /// fresh Guid, the property RefNo, the name, the location, the user, the time and the
        /// notes.
        /// </summary>
        private void btnAddDocument_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tblUploadsBindingSource.Find("UploadName", this.txtDocumentName.Text) > -1)
                {
                    MessageBox.Show("This file name already exists, please choose different file name.", "Holiday Manager");
                    this.txtDocumentName.Focus();
                    return;
                }

                if (this.txtDocumentLocation.Text == "")
                {
                    MessageBox.Show("Please Select Document", "Holiday Manager");
                    return;
                }
                if (this.txtDocumentName.Text == "")
                {
                    MessageBox.Show("Please Enter File Name", "Holiday Manager");
                    return;
                }

                DataRowView added = (DataRowView)this.tblUploadsBindingSource.AddNew();
                DataGridViewRow dr1 = this.tblUploadsDataGridView.Rows[this.tblUploadsBindingSource.IndexOf(added)];
                dr1.Cells[0].Value = Guid.NewGuid();
                dr1.Cells[1].Value = this.refNoTextBox.Text;
                dr1.Cells[2].Value = this.txtDocumentName.Text;
                dr1.Cells[3].Value = (Program.SetFileLocation(this.txtDocumentLocation.Text));
                dr1.Cells[4].Value = Program.UserID;
                dr1.Cells[5].Value = System.DateTime.Now;
                dr1.Cells["DocNotes"].Value = this.txtAdditionalNotes.Text;
                txtDocumentLocation.Text = "";
                txtDocumentName.Text = "";
                txtAdditionalNotes.Text = "";
                added.EndEdit(); // the new row into the table, whichever row the list has current
                this.tblUploadsBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                IsDirty = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// The notes box is cleared as soon as the button is pressed, even if the dialog is then
        /// cancelled.
        /// </summary>
        private void btnDocumentLocation_Click(object sender, EventArgs e)
        {
            this.txtAdditionalNotes.Text = "";
            if (this.openFileDialogPropertyDocument.ShowDialog() != DialogResult.Cancel)
            {
                this.txtDocumentLocation.Text = this.openFileDialogPropertyDocument.FileName;
            }
        }

        /// <summary>
        /// The key name must be unique in the bound list. Every field except the key number must be
        /// filled.
        /// </summary>
        private void btnkeyAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tblKeysBindingSource.Find("KeyName", this.txtKeyName.Text) > -1)
                {
                    MessageBox.Show("You have entered same key name,please enter different key name.", "Holiday Manager");
                    this.txtKeyName.Focus();
                    return;
                }
                if (this.txtKeyName.Text == "")
                {
                    MessageBox.Show("Please Enter Key Name", "Holiday Manager");
                    return;
                }

                if (this.txtKeyDescription.Text == "")
                {
                    MessageBox.Show("Please Enter Description", "Holiday Manager");
                    return;
                }

                if (this.cmbKeyStatus.Text == "")
                {
                    MessageBox.Show("Please Enter Status", "Holiday Manager");
                    return;
                }

                if (this.txtKeyLocation.Text == "")
                {
                    MessageBox.Show("Please Enter Key Location", "Holiday Manager");
                    return;
                }

                if (this.txtKeyNotes.Text == "")
                {
                    MessageBox.Show("Please Enter Notes", "Holiday Manager");
                    return;
                }

                DataRowView added = (DataRowView)this.tblKeysBindingSource.AddNew();
                DataGridViewRow dr1 = this.tblKeysDataGridView.Rows[this.tblKeysBindingSource.IndexOf(added)];
                dr1.Cells[0].Value = Guid.NewGuid();
                dr1.Cells[1].Value = this.refNoTextBox.Text;
                dr1.Cells[2].Value = this.txtKeyName.Text;
                dr1.Cells[3].Value = this.txtkeyNumber.Text;
                dr1.Cells[4].Value = this.txtKeyDescription.Text;
                dr1.Cells[5].Value = this.cmbKeyStatus.Text;
                dr1.Cells[6].Value = this.txtKeyLocation.Text;
                dr1.Cells[7].Value = this.txtKeyNotes.Text;
                dr1.Cells[8].Value = Program.UserID;
                dr1.Cells[9].Value = System.DateTime.Now;
                txtKeyName.Text = "";
                txtkeyNumber.Text = "";
                txtKeyDescription.Text = "";
                // SelectedIndex -1 clears the status combo's choice, so the next add starts with
                // no status.
                cmbKeyStatus.SelectedIndex = -1;
                txtKeyLocation.Text = "";
                txtKeyNotes.Text = "";
                added.EndEdit(); // the new row into the table, whichever row the list has current
                this.tblKeysBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                IsDirty = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Header clicks (RowIndex -1) are ignored. Column 2 shows the document's notes and opens
        /// the path stored in cell 3. Column 7 removes the row and marks the form changed.
        /// </summary>
        private void tblUploadsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
                if (e.ColumnIndex == 2)
                {
                    this.txtAdditionalNotes.Text = this.tblUploadsDataGridView.Rows[e.RowIndex].Cells["DocNotes"].Value.ToString();
                    Program.OpenFile(this.tblUploadsDataGridView.Rows[e.RowIndex].Cells[3].Value.ToString());
                }
                else
                {
                    if (e.ColumnIndex == 7)
                    {
                        this.tblUploadsDataGridView.Rows.RemoveAt(e.RowIndex);
                        this.tblUploadsBindingSource.EndEdit();
                        IsDirty = true;
                    }
                }
        }

        /// <summary>
        /// IsDirty is saved here and restored at the end, so the fills and filters run on a tab
        /// switch never mark the form as changed.
        /// </summary>
        private void flatTabPropertyViewEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool dirty = IsDirty;
            if (flatTabPropertyViewEdit.SelectedTab == tabPageHistory)
            {
                // The whole histories table is refilled. The binding source then shows only this
                // property's rows, newest ID first.
                this.tblHistoriesTableAdapter.Fill(dB.tblHistories);
                bsHistoryDocument.Filter = "PropertyRefNo='" + RefNo + "'";
                bsHistoryDocument.Sort = "ID DESC";
                // With the next-property button hidden, Refresh and Add Notes move to fixed
                // points. They are visible only on the History tab.
                if (btnNextProperty.Visible == false)
                {
                    btnRefresh.Location = new System.Drawing.Point(474, 672);
                    btnAddNotes.Location = new System.Drawing.Point(377, 672);
                }
                btnRefresh.Visible = true;
                btnAddNotes.Visible = true;
            }
            else if (flatTabPropertyViewEdit.SelectedTab == tabPageAccount)
            {
                // On the Account tab, the filter is set before Fill loads the booking
                // transactions.
                showBookingTransactionBindingSource.Filter = "PropertyRefNo='" + RefNo + "'";
                showBookingTransactionTableAdapter.Fill(dBProc.ShowBookingTransaction);

                btnRefresh.Visible = false;
                btnAddNotes.Visible = false;
            }
            else
            {
                btnRefresh.Visible = false;
                btnAddNotes.Visible = false;
            }

            IsDirty = dirty;
        }
    }
}

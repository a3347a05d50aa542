/*
 * Collects a new holiday property's details, checks them, and saves the property together with its
 * owner shares, extras, images, uploads, keys and maintenance rows. Save copies control values
 * into the one tblProperties row and gives it a reference built from the year and a number
 * returned by a database query. It then replaces the "Auto" placeholder reference in each child
 * table and writes each table through its own adapter. After that it raises events, may send an
 * SMS, may push the property and its images to the web, and reopens the record in
 * FormPropertyViewEdit. The IsDirty flag is set by the change handlers and cleared by Save and
 * btnNew_Click; FormClosing reads it to decide whether to ask about saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using log4net;
using VELVATO;
using VELVATO.DBTableAdapters;
using System.Web;

namespace VELVATO
{
    public partial class FormPropertyNew : Form
    {
        /// <summary>
        /// Runs the checks in order and stops at the first one that fails, showing a message and
        /// switching to the tab that holds the field, so nothing is written until every check
        /// passes. All the work is inside one try block. Any exception is logged, the progress
        /// display is hidden and a generic message is shown, and nothing undoes the Update calls
        /// that already ran.
        /// </summary>
        private void Save()
        {
            try
            {
                // Trim makes a name made only of spaces count as empty.
                if (propNameTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter Property name", "Holiday Manager");
                    flatTabProperty.SelectedTab = tabPageGeneral;
                    propNameTextBox.Focus();
                    return;
                }
                if (localityTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter locality.", "Holiday Manager");
                    flatTabProperty.SelectedTab = tabPageGeneral;
                    localityTextBox.Focus();
                    return;
                }
                // The two combo box checks read Text rather than SelectedIndex, so any non-blank
                // text passes.
                if (ddlPropertyType.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter Property Type", "Holiday Manager");
                    flatTabProperty.SelectedTab = tabPageMarketingInformation;
                    ddlPropertyType.Focus();
                    return;
                }
                if (ddlPriceBand.Text.Trim() == "")
                {
                    MessageBox.Show("Please Select Price Band Type", "Holiday Manager");
                    flatTabProperty.SelectedTab = tabPageMarketingInformation;
                    ddlPriceBand.Focus();
                    return;
                }
                // Column 3 of the ownership grid holds each owner's share as a percentage. DBNull
                // cells are skipped, so a row with no share adds nothing here. For example, shares
                // of 60 and 40 sum to 100 and pass, while 60 and 30 sum to 90 and stop at the 100%
                // check below.
                decimal totalOwnerEquity = 0;
                foreach (DataGridViewRow row in tblPropertyOwnershipsDataGridView.Rows)
                {
                    if (row.Cells[3].Value != DBNull.Value)
                    {
                        // Any share of zero or below, such as 0 or -5, stops the save before the
                        // sum is checked.
                        if (Convert.ToSingle(row.Cells[3].Value) <= 0)
                        {
                            MessageBox.Show("Owner's equity must be greter than zero.", "Holiday Manager");
                            flatTabProperty.SelectedTab = tabPageGeneral;
                            return;
                        }
                        totalOwnerEquity += Convert.ToDecimal(row.Cells[3].Value);
                    }
                }
                // With no rows the loop above adds nothing and the total stays 0, so this check
                // runs first and the user sees the owner message rather than the 100% one.
                if (tblPropertyOwnershipsDataGridView.RowCount == 0)
                {
                    MessageBox.Show("Please enter owner name.", "Holiday Manager");
                    flatTabProperty.SelectedTab = tabPageGeneral;
                    return;
                }
                // The comparison is exact on decimals, so three shares of 33.33 sum to 99.99 and
                // are refused.
                if (totalOwnerEquity != 100)
                {
                    MessageBox.Show("Owner's equity must sum up to 100%.", "Holiday Manager");
                    flatTabProperty.SelectedTab = tabPageGeneral;
                    return;
                }

                //binding form data to the database tables
                Validate();
                foreach (Binding b in BindingContext[tblPropertiesBindingSource].Bindings) b.WriteValue(); // as .NET's EndEdit does (Mono's takes no values from the controls)
                // Each EndEdit commits pending edits into the dB tables, so the reads of Rows[0]
                // and the child-row loops below see what the user typed.
                tblPropertiesBindingSource.EndEdit();
                tblPropertyOwnershipsBindingSource.EndEdit();
                tblImagesBindingSource.EndEdit();
                tblUploadsBindingSource.EndEdit();
                tblKeysBindingSource.EndEdit();
                tblExtrasBindingSource.EndEdit();
                tblPropertyMaintenanceBindingSource.EndEdit();
                // The progress display stays up until one of the HideProgress calls in the three
                // result branches or in the catch block.
                Program.ShowProgress("Saving Property information..");
                // The reference is "P", the four-digit year and "/", followed by the number
                // GetNextPropertyID returns for that prefix, padded to at least four digits. A
                // returned 7 gives "P" + year + "/0007". A returned 12345 keeps all five digits,
                // because PadLeft never shortens a string.
                string refNoPrefix = "P" + DateTime.Now.ToString("yyyy") + "/";
                string refNoNumPart = new DBProcTableAdapters.QueriesTableAdapter().GetNextPropertyID(refNoPrefix).ToString();
                string refNo = refNoPrefix + refNoNumPart.PadLeft(4, '0');
                // Rows[0] is taken to be the new property row. btnNew_Click clears the table
                // before adding a row, so after it runs that row is the only one.
                this.dB.tblProperties.Rows[0]["RefNo"] = refNo;
                this.dB.tblProperties.Rows[0]["CreatedDate"] = DateTime.Now;
                this.dB.tblProperties.Rows[0]["CreatedBy"] = Program.UserID;
                this.dB.tblProperties.Rows[0]["Photo"] = ImageName;
                // ShortBreaks is stored as the text "True" or "False", not as a boolean.
                if (rdbShortBreakYes.Checked)
                {
                    this.dB.tblProperties.Rows[0]["ShortBreaks"] = "True";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["ShortBreaks"] = "False";
                }
                // Each NumericUpDown value goes through ToString and back to decimal, and a zero
                // value writes a literal 0. Sleeps is stored as a decimal. Beds, Bathrooms and
                // MinimumFee are stored as the value's string form, which the column converts.
                Decimal dec = sleepsNumericUpDown.Value;
                if (Convert.ToDecimal(dec.ToString()) != 0)
                {

                    this.dB.tblProperties.Rows[0]["Sleeps"] = Convert.ToDecimal(sleepsNumericUpDown.Value.ToString());
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Sleeps"] = 0;
                }
                dec = bedsNumericUpDown.Value;
                if (Convert.ToDecimal(dec.ToString()) != 0)
                {

                    this.dB.tblProperties.Rows[0]["Beds"] = bedsNumericUpDown.Value.ToString();
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Beds"] = 0;
                }
                dec = bathsNumericUpDown.Value;
                if (Convert.ToDecimal(dec.ToString()) != 0)
                {

                    this.dB.tblProperties.Rows[0]["Bathrooms"] = bathsNumericUpDown.Value.ToString();
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Bathrooms"] = 0;
                }

                dec = MiniFeeNumericUpDown.Value;
                if (Convert.ToDecimal(dec.ToString()) != 0)
                {

                    this.dB.tblProperties.Rows[0]["MinimumFee"] = MiniFeeNumericUpDown.Value.ToString();
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MinimumFee"] = 0;
                }
                // An empty box stores an empty string rather than DBNull.
                if (brocRefTextBox.Text != "")
                {
                    this.dB.tblProperties.Rows[0]["BrocRef"] = brocRefTextBox.Text;
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["BrocRef"] = "";
                }
                // With no list item selected, ChangeOverDay defaults to "Sunday", even if text was
                // typed into the box.
                if (changeOverDayComboBox.SelectedIndex != -1)
                {
                    this.dB.tblProperties.Rows[0]["ChangeOverDay"] = changeOverDayComboBox.Text;
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["ChangeOverDay"] = "Sunday";
                }
                // The status shown on screen maps to the stored value: LIVE becomes Active,
                // ARCHIVE becomes Inactive, and any other text, including empty, becomes Not
                // available.
                if (cmbStatus.Text == "LIVE")
                {
                    dB.tblProperties.Rows[0]["Status"] = "Active";
                }
                else if (cmbStatus.Text == "ARCHIVE")
                {
                    dB.tblProperties.Rows[0]["Status"] = "Inactive";
                }
                else
                {
                    dB.tblProperties.Rows[0]["Status"] = "Not available";
                }
                // This flag and the seven category flags that follow are each stored as the text
                // "Yes" or "No".
                if (chkUpHoliFinder.Checked)
                {
                    this.dB.tblProperties.Rows[0]["IsUploadFinder"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["IsUploadFinder"] = "No";
                }

                if (chkMrkCat1.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory1"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory1"] = "No";
                }
                if (chkMrkCat2.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory2"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory2"] = "No";
                }
                if (chkMrkCat3.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory3"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory3"] = "No";
                }
                if (chkMrkCat4.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory4"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory4"] = "No";
                }
                if (chkMrkCat5.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory5"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory5"] = "No";
                }

                if (chkMrkCat6.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory6"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory6"] = "No";
                }
                if (chkMrkCat7.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory7"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingCategory7"] = "No";
                }


                // The nine marketing feature flags are stored as "Yes"/"No" text, the same way as
                // the categories.
                if (chkMrkFeat1.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature1"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature1"] = "No";
                }
                if (chkMrkFeat2.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature2"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature2"] = "No";
                }
                if (chkMrkFeat3.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature3"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature3"] = "No";
                }
                if (chkMrkFeat4.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature4"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature4"] = "No";
                }
                if (chkMrkFeat5.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature5"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature5"] = "No";
                }

                //for mark3et feature
                if (chkMrkFeat6.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature6"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature6"] = "No";
                }
                if (chkMrkFeat7.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature7"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature7"] = "No";
                }
                if (chkMrkFeat8.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature8"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature8"] = "No";
                }
                if (chkMrkFeat9.Checked)
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature9"] = "Yes";
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["MarketingFeature9"] = "No";
                }


                // When the matching HTML box is ticked, the text goes through
                // FormPropertyViewEdit.StripHTML and is split at carriage returns into the result
                // box's Lines. The column then gets that box's Text, which is those lines joined
                // again, so the user also sees the stripped text. When the box is not ticked, the
                // raw text is stored. All ten Web columns follow this pattern.
                if (chkHtml1.Checked)
                {
                    txtResult1.Lines = FormPropertyViewEdit.StripHTML(txtWeb1.Text).Split("\r".ToCharArray());
                    this.dB.tblProperties.Rows[0]["Web1"] = txtResult1.Text;
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Web1"] = txtWeb1.Text;
                }
                if (chkHtml2.Checked)
                {
                    txtResult2.Lines = FormPropertyViewEdit.StripHTML(txtWeb2.Text).Split("\r".ToCharArray());
                    this.dB.tblProperties.Rows[0]["Web2"] = txtResult2.Text;
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Web2"] = txtWeb2.Text;
                }
                if (chkHtml3.Checked)
                {
                    txtResult3.Lines = FormPropertyViewEdit.StripHTML(txtWeb3.Text).Split("\r".ToCharArray());
                    this.dB.tblProperties.Rows[0]["Web3"] = txtResult3.Text;
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Web3"] = txtWeb3.Text;
                }
                if (chkHtml4.Checked)
                {
                    txtResult4.Lines = FormPropertyViewEdit.StripHTML(txtWeb4.Text).Split("\r".ToCharArray());
                    this.dB.tblProperties.Rows[0]["Web4"] = txtResult4.Text;
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Web4"] = txtWeb4.Text;
                }
                if (chkHtml5.Checked)
                {
                    txtResult5.Lines = FormPropertyViewEdit.StripHTML(txtWeb5.Text).Split("\r".ToCharArray());
                    this.dB.tblProperties.Rows[0]["Web5"] = txtResult5.Text;
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Web5"] = txtWeb5.Text;
                }
                if (chkHtml6.Checked)
                {
                    txtResult6.Lines = FormPropertyViewEdit.StripHTML(txtWeb6.Text).Split("\r".ToCharArray());
                    this.dB.tblProperties.Rows[0]["Web6"] = txtResult6.Text;
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Web6"] = txtWeb6.Text;
                }
                if (chkHtml7.Checked)
                {
                    txtResult7.Lines = FormPropertyViewEdit.StripHTML(txtWeb7.Text).Split("\r".ToCharArray());
                    this.dB.tblProperties.Rows[0]["Web7"] = txtResult7.Text;
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Web7"] = txtWeb7.Text;
                }
                if (chkHtml8.Checked)
                {
                    txtResult8.Lines = FormPropertyViewEdit.StripHTML(txtWeb8.Text).Split("\r".ToCharArray());
                    this.dB.tblProperties.Rows[0]["Web8"] = txtResult8.Text;
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Web8"] = txtWeb8.Text;
                }
                if (chkHtml9.Checked)
                {
                    txtResult9.Lines = FormPropertyViewEdit.StripHTML(txtWeb9.Text).Split("\r".ToCharArray());
                    this.dB.tblProperties.Rows[0]["Web9"] = txtResult9.Text;
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Web9"] = txtWeb9.Text;
                }
                if (chkHtml10.Checked)
                {
                    txtResult10.Lines = FormPropertyViewEdit.StripHTML(txtWeb10.Text).Split("\r".ToCharArray());
                    this.dB.tblProperties.Rows[0]["Web10"] = txtResult10.Text;
                }
                else
                {
                    this.dB.tblProperties.Rows[0]["Web10"] = txtWeb10.Text;
                }
                // The property row is written before any child table, so the child rows below are
                // saved after it exists.
                tblPropertiesTableAdapter.Update(dB.tblProperties.Rows[0]);
                DataRow[] foundRows;
                // Only extras rows still marked "Auto" are picked, so the inner check always holds
                // and each picked row gets the new reference and creation stamps. Extras rows with
                // any other reference are left alone here.
                foundRows = dB.tblExtras.Select("PropertyRefNo='Auto'");
                foreach (DataRow row in foundRows)
                {
                    if (row["PropertyRefNo"].ToString() == "Auto")
                    {
                        row["PropertyRefNo"] = refNo;

                    }
                    row["CreatedBy"] = Program.UserID;
                    row["CreatedDate"] = DateTime.Now;
                }

                // Any blank IsHolidayCost cell is set to "N" through the grid before the extras
                // are written, so this reaches only the rows the grid currently shows.
                foreach (DataGridViewRow row in tblExtrasDataGridView.Rows)
                {
                    if (row.Cells["IsHolidayCost"].Value.ToString() == "")
                    {
                        row.Cells["IsHolidayCost"].Value = "N";
                    }
                }

                tblExtrasTableAdapter.Update(dB.tblExtras);

                // This loop and the loops below visit every row in their table. Rows with a
                // reference other than "Auto" keep it, but they still get a new CreatedBy and
                // CreatedDate.
                foreach (DataRow row in dB.tblPropertyOwnerships.Rows)
                {
                    if (row["PropertyRefNo"].ToString() == "Auto")
                    {
                        row["PropertyRefNo"] = refNo;
                    }
                    row["CreatedBy"] = Program.UserID;
                    row["CreatedDate"] = DateTime.Now;
                }
                tblPropertyOwnershipsTableAdapter.Update(dB.tblPropertyOwnerships);

                // Images are numbered in table order, so three rows get PropertyImage 1, 2 and 3.
                // Each row is also marked IsSynced "False".
                int counter = 0;
                foreach (DataRow row in dB.tblImages.Rows)
                {
                    if (row["PropertyRefNo"].ToString() == "Auto")
                    {
                        row["PropertyRefNo"] = refNo;

                    }
                    row["IsSynced"] = "False";
                    row["PropertyImage"] = counter + 1;
                    row["CreatedDate"] = DateTime.Now;
                    row["CreatedBy"] = Program.UserID;
                    counter++;
                }
                tblImagesTableAdapter.Update(dB.tblImages);

                foreach (DataRow row in dB.tblUploads.Rows)
                {
                    if (row["PropertyRefNo"].ToString() == "Auto")
                    {
                        row["PropertyRefNo"] = refNo;
                    }
                    row["CreatedDate"] = DateTime.Now;
                    row["CreatedBy"] = Program.UserID;
                }
                tblUploadsTableAdapter.Update(dB.tblUploads);

                foreach (DataRow row in dB.tblKeys.Rows)
                {
                    if (row["PropertyRefNo"].ToString() == "Auto")
                    {
                        row["PropertyRefNo"] = refNo;
                    }
                    row["CreatedDate"] = DateTime.Now;
                    row["CreatedBy"] = Program.UserID;
                }
                tblKeysTableAdapter.Update(dB.tblKeys);

                foreach (DataRow row in dB.tblPropertyMaintenance.Rows)
                {
                    if (row["PropertyRefNo"].ToString() == "Auto")
                    {
                        row["PropertyRefNo"] = refNo;
                    }
                    row["CreatedDate"] = DateTime.Now;
                    row["CreatedBy"] = Program.UserID;
                }
                tblPropertyMaintenanceTableAdapter.Update(dB.tblPropertyMaintenance);

                // GetMaintenaceInfo is called with the new reference, and its return value is not
                // used.
                new DBProcTableAdapters.QueriesTableAdapter().GetMaintenaceInfo(refNo);
                // Fill is called only when the owner-commission option is checked, because &&
                // stops early otherwise. Only the first settings row is changed, and only when
                // Fill loaded at least one row.
                tblExtraSystemSettingsTableAdapter extrata = new tblExtraSystemSettingsTableAdapter();
                if (rdbOwnerCommission.Checked && extrata.Fill(dB.tblExtraSystemSettings) > 0)
                {
                    dB.tblExtraSystemSettings.Rows[0]["IsMoneyToOwnerComm"] = "Yes";
                    extrata.Update(dB.tblExtraSystemSettings);
                }
            
                ///////////after saving the data

                //behaviors after adding properties
                cmbSource.Enabled = false;
                // Once the property is saved, the form switches to its post-save state: Save is
                // hidden, New is shown and Cancel becomes Close.
                btnSave.Visible = false;
                btnCancel.Text = "&Close";
                btnNew.Visible = true;

                // These filters use the text in refNoTextBox rather than the local refNo.
                tblPropertyOwnershipsBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";
                tblImagesBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";
                tblUploadsBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";
                tblKeysBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";
                tblExtrasBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";

                //sending SMS related to this event.
                tblSystemEventsTableAdapter eventta = new tblSystemEventsTableAdapter();
                // All system events are loaded. If several rows are "New Property", the last
                // match's SmsID wins, and an empty SmsID means no SMS is sent.
                DB.tblSystemEventsDataTable eventdt = new DB.tblSystemEventsDataTable();
                eventta.Fill(eventdt);
                String SmsID = "";
                foreach (DataRow row in eventdt.Select("SystemEvent='New Property'"))
                {
                    SmsID = row["SmsID"].ToString();
                }
                // send SMS
                if (!String.IsNullOrEmpty(SmsID))
                {
                    SendSMS(SmsID);
                }
              
                // IsDirty is cleared before the emails, the web sync and the Close call below, so
                // closing from here does not ask to save again.
                IsDirty = false;//means its hasnt modified
               
                //Send Email
                string ownerEmail = "";
                // For each owner row in the grid, column 1 is the owner reference and column 2 the
                // name. The whole owner table is loaded again on each pass. DefaultEmail "1", "2"
                // or "3" picks Email1, Email2 or Email3. ownerEmail is declared outside the loop,
                // so when nothing matches it keeps the value set for an earlier owner.
                for (int i = 0; i < tblPropertyOwnershipsDataGridView.Rows.Count; i++)
                {
                    DataGridViewRow row = tblPropertyOwnershipsDataGridView.Rows[i];
                    string OwnerRefNo = row.Cells[1].Value.ToString();
                    string OwnerName = row.Cells[2].Value.ToString();
                    tblOwnersTableAdapter ownerta = new tblOwnersTableAdapter();
                    DB.tblOwnersDataTable ownerdt = new DB.tblOwnersDataTable();
                    ownerta.Fill(ownerdt);
                    foreach (DataRow row1 in ownerdt.Select("RefNo='" + OwnerRefNo + "'"))
                    {
                        if (row1["DefaultEmail"].ToString() == "1")
                        {
                            ownerEmail = row1["Email1"].ToString();
                        }
                        if (row1["DefaultEmail"].ToString() == "2")
                        {
                            ownerEmail = row1["Email2"].ToString();
                        }
                        if (row1["DefaultEmail"].ToString() == "3")
                        {
                            ownerEmail = row1["Email3"].ToString();
                        }
                    }

                    // One "New Property" event is raised for each owner row.
                    SystemEvents.NewEvents("New Property", refNo, null, null, OwnerName, OwnerRefNo, null, null, null, ownerEmail);
                }

                // management dates event
                if (dateTimePicker1.Checked || dateTimePicker2.Checked || dateTimePicker3.Checked || dateTimePicker4.Checked || dateTimePicker5.Checked || dateTimePicker6.Checked || dateTimePicker7.Checked || dateTimePicker8.Checked)
                {
                    // Runs only when at least one of the eight date pickers is checked. It raises
                    // one management-dates event per owner, looking up the email the same way, and
                    // passes the reference as shown in refNoTextBox.
                    for (int i = 0; i < tblPropertyOwnershipsDataGridView.Rows.Count; i++)
                    {
                        DataGridViewRow row = tblPropertyOwnershipsDataGridView.Rows[i];
                        string OwnerRefNo = row.Cells[1].Value.ToString();
                        string OwnerName = row.Cells[2].Value.ToString();
                        tblOwnersTableAdapter ownerta = new tblOwnersTableAdapter();
                        DB.tblOwnersDataTable ownerdt = new DB.tblOwnersDataTable();
                        ownerta.Fill(ownerdt);
                        foreach (DataRow row1 in ownerdt.Select("RefNo='" + OwnerRefNo + "'"))
                        {
                            if (row1["DefaultEmail"].ToString() == "1")
                            {
                                ownerEmail = row1["Email1"].ToString();
                            }
                            if (row1["DefaultEmail"].ToString() == "2")
                            {
                                ownerEmail = row1["Email2"].ToString();
                            }
                            if (row1["DefaultEmail"].ToString() == "3")
                            {
                                ownerEmail = row1["Email3"].ToString();
                            }
                        }
                        IsDirty = false;
                        SystemEvents.NewEvents("Property - Management Dates", refNoTextBox.Text, null, null, OwnerName, OwnerRefNo, null, null, null, ownerEmail);
                    }
                }

                int Res = 0;
                int Res1 = 0;
                // IS_SAVE_WEB is read from the system setups and converted to a boolean, so text
                // that is not a boolean throws into the catch block. When the setting is false,
                // Res and Res1 stay 0 and the full-success message is shown.
                bool issyncWeb = System.Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]);
                if (issyncWeb)
                {
                    Res = Program.SaveToWeb_tblProperty(refNo);
                    Res1 = Program.SaveToWeb_tblImages(refNo);
                }

                // A negative result means that sync failed. Both results non-negative gives full
                // success, a failed image sync alone gives the middle message, and a failed
                // property sync gives the last message whatever the image result.
                if (Res >= 0 && Res1 >= 0)
                {
                    Program.HideProgress();
                    Program.MBox("Property information saved successfully.");
                }
                else if (Res >= 0)
                {
                    Program.HideProgress();
                    Program.MBox("Property information saved and web updated, but image sync failed.");
                }
                else
                {
                    Program.HideProgress();
                    Program.MBox("Property information saved locally, but web update failed.");
                }
                // The form closes before the view/edit form opens for the new reference, and
                // ShowDialog blocks until that form is closed.
                this.Close();
                FormPropertyViewEdit n = new FormPropertyViewEdit(refNo); 
                n.ShowDialog();
            }
            catch (Exception ex)
            {
                // Reached by any failure from the first check onward. Any tables already written
                // stay written.
                Log.Error(ex.ToString());
                Program.HideProgress();
                Program.MBox("Error occurred.");
            }

        }

        /// <summary>
        /// SelectOne returns an empty dictionary when nothing is chosen, and the fields are then
        /// left as they were. Otherwise the RefNo, CompanyName, TradeSpecialty and Notes keys fill
        /// the provider fields.
        /// </summary>
        private void btnSelectMaintenanceProvider1_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> result = FormSearchMaintenanceProvider.SelectOne();
            if (result.Count > 0)
            {
                maintenProv1TextBox.Text = result["RefNo"];
                maintenProvName1TextBox.Text = result["CompanyName"];
                txtTrade.Text = result["TradeSpecialty"];
                maintenProvNotes1TextBox.Text = result["Notes"];
            }
        }

        /// <summary>
        /// Resets the form for another property. It clears the property, image, upload, key and
        /// maintenance tables, leaving ownerships and extras, and adds one fresh property row that
        /// Save later reads as Rows[0]. It sets the reference to "Auto" and filters every child
        /// binding source to "Auto", so only unsaved child rows show.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            dB.tblProperties.Rows.Clear();
            dB.tblImages.Rows.Clear();
            dB.tblUploads.Rows.Clear();
            dB.tblKeys.Rows.Clear();
            dB.tblPropertyMaintenance.Rows.Clear();
            tblPropertiesBindingSource.AddNew();
            ddlPropertyType.SelectedIndex = -1;
            photoPictureBox.ImageLocation = null;
            ddlPriceBand.SelectedIndex = -1;
            ddlHeating.SelectedIndex = -1;
            ddlPriceBand.SelectedIndex = -1;
            cmbStatus.SelectedIndex = 0;
            refNoTextBox.Text = "Auto";
            flatTabProperty.SelectedTab = tabPageGeneral;
            propNameTextBox.Focus();
            tblPropertyOwnershipsBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";
            tblImagesBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";
            tblUploadsBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";
            tblKeysBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";
            tblExtrasBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";
            tblPropertyMaintenanceBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";

            btnNew.Visible = false;
            btnSave.Visible = true;
            btnCancel.Text = "&Cancel";
            // IsDirty is cleared after all the resets above, so the fresh form counts as
            // unmodified.
            IsDirty = false;
        }

        //Check dirty
        private void NameChanged(object sender, EventArgs e)
        {
            // The name typed is mirrored into lblName as the user types.
            lblName.Text = propNameTextBox.Text;
            IsDirty = true;
        }
        private void ValueChanged(object sender, EventArgs e)
        {
            // The band button is enabled only while a price band is selected; SelectedIndex -1
            // means none is.
            if (ddlPriceBand.SelectedIndex == -1)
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
        /// Column 0 holds the property reference ("Auto" for unsaved rows) and is hidden each time
        /// binding completes.
        /// </summary>
        private void tblPropertyOwnershipsDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ((DataGridView)sender).Columns[0].Visible = false;
        }

        private void FormPropertyNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On Yes, Save runs, and e.Cancel takes IsDirty. If Save stopped on a failed check or
            // an exception, IsDirty is still true and the form stays open. On No, the form closes
            // without saving, and on Cancel it stays open.
            if (IsDirty)
            {
                DialogResult r = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                {
                    Save();
                    e.Cancel = IsDirty;
                 }
                else if (r == DialogResult.Cancel)
                {
                   e.Cancel = true;
                }
            }
        }

        private void btnAddOwner_Click(object sender, EventArgs e)
        {
            // AddNew appends a row, and the last grid row is taken to be that new row.
            tblPropertyOwnershipsBindingSource.AddNew();
            DataGridViewRow currentRow = tblPropertyOwnershipsDataGridView.Rows[tblPropertyOwnershipsDataGridView.Rows.Count - 1];
            AssignOwner(currentRow);
        }
        /// <summary>
        /// Fills a grid row from the owner search and gives it whatever share the other rows leave.
        /// If the other rows hold 30 and 20, this row gets 50. If they sum to 120, the sum is
        /// capped at 100 and this row gets 0, which Save later refuses. The row itself is left out
        /// of the sum, so picking a new owner for an existing row also recomputes its share.
        /// </summary>
        private void AssignOwner(DataGridViewRow currentRow)
        {
            Dictionary<string, string> result = FormSearchOwner.SelectOne();
            if (result.Count > 0)
            {
                string ownerRefNo = result["RefNo"];
                string ownerName = result["OwnerName"];
                
                // "Auto" marks the ownership row as belonging to the unsaved property, so Save
                // later replaces it with the new reference.
                currentRow.Cells[0].Value = "Auto";
                currentRow.Cells[1].Value = ownerRefNo;
                currentRow.Cells["OwnerName"].Value = ownerName; 
                float currentRowOwnerShareSum = 0;
                foreach (DataGridViewRow row in tblPropertyOwnershipsDataGridView.Rows)
                {
                    if (row != currentRow && row.Cells[3].Value != DBNull.Value)
                    {
                        currentRowOwnerShareSum = currentRowOwnerShareSum + Convert.ToSingle(row.Cells[3].Value);
                    }
                }
                if (currentRowOwnerShareSum > 100)
                {
                    currentRowOwnerShareSum = 100;
                }
                currentRow.Cells[3].Value = 100 - currentRowOwnerShareSum;
                try
                {
                    ((DataRowView)currentRow.DataBoundItem).EndEdit(); // the owner's row into the table, whichever row the list has current
                    tblPropertyOwnershipsBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                    // SelectedOwner is set only when this is the only row, meaning the first owner
                    // added.
                    if (tblPropertyOwnershipsDataGridView.Rows.Count == 1)
                    {
                        SelectedOwner = result;
                    }
                    IsDirty = true;
                }
                catch (ConstraintException ex)
                {
                    Log.Error(ex.ToString());
                    MessageBox.Show("Please select different owner", "Holiday Manager");
                    tblPropertyOwnershipsBindingSource.CancelEdit();
                }

            }
            else
            {
                ((DataRowView)currentRow.DataBoundItem).CancelEdit(); // the owner's row, whichever row the list has current
            }
        }

        /// <summary>
        /// RowIndex &gt;= 0 skips header clicks. Column 1 opens the owner's form, and it does not
        /// block. Column 4 commits pending edits and then picks a new owner for that row. Column 5
        /// removes the row and marks the form dirty.
        /// </summary>
        private void tblPropertyOwnershipsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                FormOwnerViewEdit frm = new FormOwnerViewEdit(((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value.ToString());
                frm.Show();
            }
            else if (e.ColumnIndex == 4 && e.RowIndex >= 0)
            {
                tblPropertyOwnershipsBindingSource.EndEdit();
                DataGridViewRow currentRow = tblPropertyOwnershipsDataGridView.Rows[e.RowIndex];
                AssignOwner(currentRow);
            }
            else if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                tblPropertyOwnershipsDataGridView.Rows.RemoveAt(e.RowIndex);
                tblPropertyOwnershipsBindingSource.EndEdit();
                IsDirty = true;
            }
        }
    }
}

/*
 * Handles the property form's events. Each Add handler for images, uploads, keys and extras checks
 * its input boxes, adds a row through the binding source, fills that row's grid cells, clears the
 * inputs, then commits the row and refreshes the list. Clicks on set grid columns open or remove
 * rows, and IsDirty is raised after image, upload and key adds and after every removal. Search
 * dialogs return the chosen record as a string dictionary, and an empty dictionary means nothing
 * was picked. Leave handlers put address text into title case and reset non-numeric amounts to
 * 0.00, while SendSMS merges and sends stored messages and records history per owner row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;

namespace VELVATO
{
    public partial class FormPropertyNew : Form
    {
        #region Images Section

        /// <summary>
        /// Adds one image row from the input boxes. The checks run in order, and the first one that
        /// fails shows a message, focuses its box and returns with nothing added. Any exception is
        /// logged and reported as a general error.
        /// </summary>
        private void btnAddPicture_Click(object sender, EventArgs e)
        {
            try
            {
                // ImageName takes the typed name whenever the default marketing box is ticked, and
                // this happens before any of the checks below run.
                if (chkDefaultMarketing.Checked)
                {
                    ImageName = txtImageName.Text;
                }
                // Find returns the index of the first row whose ImageName equals the typed text,
                // or -1, so any match blocks the add.
                if (tblImagesBindingSource.Find("ImageName", txtImageName.Text) > -1)
                {
                    MessageBox.Show("This Image name already exists, please choose different Image name.", "Holiday Manager"); txtImageName.Focus();
                    return;
                }
                if (txtImageLocation.Text == "")
                {
                    MessageBox.Show("Please Select Photo", "Holiday Manager"); txtImageLocation.Focus();
                    return;
                }
                if (txtImageName.Text == "")

                {
                    MessageBox.Show("Please Enter Name", "Holiday Manager"); txtImageName.Focus();
                    return;
                }
                
                // Names over 50 characters are rejected: a 51-character name stops here and a
                // 50-character one passes.
                if (txtImageName.Text.Length > 50)
                {
                    MessageBox.Show("Image name too long, please rename and try again.", "Holiday Manager"); txtImageName.Focus();
                    return;
                }

                // AddNew appends a row to the binding list and returns its DataRowView, which
                // stays in edit mode until EndEdit below.
                DataRowView added = (DataRowView)tblImagesBindingSource.AddNew();

                // The grid row is found by the new row's position in the binding list, which
                // relies on the grid showing rows in that same order. Values are written through
                // the grid cells, which push them into the bound row.
                var dgvRow = tblImagesDataGridView.Rows[tblImagesBindingSource.IndexOf(added)];
                // Cells are filled by column position: a fresh Guid, the literal Auto, the name,
                // the file location as converted by SetFileLocation, and then the two marketing
                // flags.
                dgvRow.Cells[0].Value = Guid.NewGuid();
                dgvRow.Cells[1].Value = "Auto";
                dgvRow.Cells[2].Value = txtImageName.Text;
                dgvRow.Cells[3].Value = Program.SetFileLocation(txtImageLocation.Text);
                dgvRow.Cells[4].Value = isMarketingCheckBox.Checked;
                dgvRow.Cells[5].Value = chkDefaultMarketing.Checked;
                // The image number is one above the counter, and the counter is raised only after
                // the commit. With imgNo at 0 the first image gets 1 and imgNo becomes 1; the next
                // image gets 2.
                dgvRow.Cells[7].Value = imgNo + 1;

                // The input boxes are cleared before the commit. The row already holds their
                // values, so clearing them does not change it.
                txtImageLocation.Text = "";
                txtImageName.Text = "";
                isMarketingCheckBox.Checked = false;
                chkDefaultMarketing.Checked = false;
                added.EndEdit(); // the new row into the table, whichever row the list has current
                tblImagesBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                IsDirty = true;
                imgNo++;
            }
            catch (Exception exception)
            {
                Log.Error(exception.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Any dialog result other than Cancel fills the path, proposes a name and shows a preview.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialogPhoto.ShowDialog() != DialogResult.Cancel)
            {
                txtImageLocation.Text = openFileDialogPhoto.FileName;
                // SafeFileName is the chosen file's name without its folder, and dropping the
                // extension turns a pick of front.jpg into the proposed name front.
                txtImageName.Text = Path.GetFileNameWithoutExtension(openFileDialogPhoto.SafeFileName);
                photoPictureBox.ImageLocation = openFileDialogPhoto.FileName;
            }
        }

        /// <summary>
        /// Shows the image for whichever row becomes current. Cell 3 holds the location stored by
        /// SetFileLocation when the row was added, and GetFileLocation turns it back into a path
        /// the picture box can load.
        /// </summary>
        private void tblImagesDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            var dgvRow = tblImagesDataGridView.Rows[e.RowIndex];
            photoPictureBox.ImageLocation = Program.GetFileLocation(dgvRow.Cells[3].Value.ToString());
        }
        #endregion
        
        #region  UPLOAD DOCUMENT
        private void btnDocumentLocation_Click(object sender, EventArgs e)
        {
            // The notes box is cleared as soon as the button is pressed, even if the dialog is
            // then cancelled.
            txtAdditionalNotes.Text = "";
            if (openFileDialogPropertyDocument.ShowDialog() != DialogResult.Cancel)
            {
                txtDocumentLocation.Text = openFileDialogPropertyDocument.FileName;
            }
        }

        /// <summary>
        /// Adds an upload row using the same check, fill, clear and commit steps as the image
        /// handler. Only the duplicate, missing-path and missing-name checks apply here, with no
        /// length limit.
        /// </summary>
        private void btnAddDocument_Click(object sender, EventArgs e)
        {
            try
            {                
                // Any existing row with the same UploadName blocks the add.
                if (tblUploadsBindingSource.Find("UploadName", txtDocumentName.Text) > -1)
                {
                    MessageBox.Show("This file name already exists, please choose different file name.", "Holiday Manager"); txtDocumentName.Focus();
                    return;
                }
                if (txtDocumentLocation.Text == "")
                {
                    MessageBox.Show("Please Select Document", "Holiday Manager"); txtDocumentLocation.Focus();
                    return;
                }
                if (txtDocumentName.Text == "")
                {
                    MessageBox.Show("Please Enter File Name", "Holiday Manager"); txtDocumentName.Focus();
                    return;
                }

                DataRowView added = (DataRowView)tblUploadsBindingSource.AddNew();
                
                var dgvRow = tblUploadsDataGridView.Rows[tblUploadsBindingSource.IndexOf(added)];
                dgvRow.Cells[0].Value = Guid.NewGuid();
                dgvRow.Cells[1].Value = "Auto";
                dgvRow.Cells[2].Value = txtDocumentName.Text;
                // The location passes through SetFileLocation, and the upload grid's click handler
                // later reads cell 3 back to open the file.
                dgvRow.Cells[3].Value = Program.SetFileLocation(txtDocumentLocation.Text);
                // Notes go into the column named DocNotes rather than by position, and the click
                // handler reads that same column back into the notes box.
                dgvRow.Cells["DocNotes"].Value = txtAdditionalNotes.Text;

                txtDocumentLocation.Text = "";
                txtDocumentName.Text = "";
                txtAdditionalNotes.Text = "";

                added.EndEdit(); // the new row into the table, whichever row the list has current
                tblUploadsBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                IsDirty = true;
            }
            catch (Exception exception)
            {
                Log.Error(exception.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }
        #endregion

        #region Key Sections

        /// <summary>
        /// Adds a key row. Name, description, status, location and notes are required, while the
        /// key number is stored as typed, even when it is empty.
        /// </summary>
        private void btnAddKeys_Click(object sender, EventArgs e)
        {
            try
            {
                if (tblKeysBindingSource.Find("KeyName", txtKeyName.Text) > -1)
                {
                    MessageBox.Show("You have entered same key name,please enter different key name.", "Holiday Manager");
                    txtKeyName.Focus();
                    return;
                }
                if (txtKeyName.Text == "")
                {
                    MessageBox.Show("Please Enter Key Name", "Holiday Manager"); txtKeyName.Focus();
                    return;
                }
                if (txtKeyDescription.Text == "")
                {
                    MessageBox.Show("Please Enter Description", "Holiday Manager"); txtKeyDescription.Focus();
                    return;
                }
                // The combo box's Text is checked, so any typed or selected text passes.
                if (cmbKeyStatus.Text == "")
                {
                    MessageBox.Show("Please Enter Status", "Holiday Manager"); cmbKeyStatus.Focus();
                    return;
                }
                if (txtKeyLocation.Text == "")
                {
                    MessageBox.Show("Please Enter Key Location", "Holiday Manager"); txtKeyLocation.Focus();
                    return;
                }
                // The notes check shows its message without moving focus.
                if (txtKeyNotes.Text == "")
                {
                    MessageBox.Show("Please Enter Notes", "Holiday Manager");
                    return;
                }
                DataRowView added = (DataRowView)tblKeysBindingSource.AddNew();

                var dgvRow = tblKeysDataGridView.Rows[tblKeysBindingSource.IndexOf(added)];
                dgvRow.Cells[0].Value = Guid.NewGuid();
                dgvRow.Cells[1].Value = "Auto";
                dgvRow.Cells[2].Value = txtKeyName.Text;
                dgvRow.Cells[3].Value = txtKeyNumber.Text;
                dgvRow.Cells[4].Value = txtKeyDescription.Text;
                dgvRow.Cells[5].Value = cmbKeyStatus.Text;
                dgvRow.Cells[6].Value = txtKeyLocation.Text;
                dgvRow.Cells[7].Value = txtKeyNotes.Text;
                // Cells 8 and 9 record who added the key and the local time it was added.
                dgvRow.Cells[8].Value = Program.UserID;
                dgvRow.Cells[9].Value = DateTime.Now;

                txtKeyName.Text = "";
                txtKeyNumber.Text = "";
                txtKeyDescription.Text = "";
                // A SelectedIndex of -1 clears the status selection.
                cmbKeyStatus.SelectedIndex = -1;
                txtKeyLocation.Text = "";
                txtKeyNotes.Text = "";
                added.EndEdit(); // the new row into the table, whichever row the list has current
                tblKeysBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                IsDirty = true;
            }
            catch (Exception exception)
            {
                
                Log.Error(exception.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        #endregion

        /// <summary>
        /// Handles clicks on the uploads grid, ignoring header clicks, whose RowIndex is -1. Column
        /// 2 loads the row's notes into the notes box and opens the file whose stored location is
        /// in cell 3, and column 5 removes the row.
        /// </summary>
        private void tblUploadsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 2)
            {
                txtAdditionalNotes.Text = tblUploadsDataGridView.Rows[e.RowIndex].Cells["DocNotes"].Value.ToString();
                Program.OpenFile(tblUploadsDataGridView.Rows[e.RowIndex].Cells[3].Value.ToString());
            }
            if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                // Removing the grid row removes its bound row. EndEdit then commits any pending
                // edit on the binding source before IsDirty is raised.
                tblUploadsDataGridView.Rows.RemoveAt(e.RowIndex);
                tblUploadsBindingSource.EndEdit();
                IsDirty = true;
            }
        }

        private void btnProRefLink_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> newStaff;
            newStaff = FormSearchProperty.SelectOne();
            if (newStaff.Count > 0)
            {
            }
        }

        /// <summary>
        /// On switching to the maintenance tab, LoadOwnerMaintenPreference runs while SelectedOwner
        /// still holds its value, and only then is SelectedOwner cleared.
        /// </summary>
        private void flatTabProperty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flatTabProperty.SelectedTab == tabPageMaintenance)
            {
                LoadOwnerMaintenPreference();
                SelectedOwner = null;
            }
        }

        private void LoadOwnerMaintenPreference()
        {
            if (SelectedOwner != null)
            {
            }
        }

        #region Description

        /// <summary>
        /// Adds an extra row. Besides the required boxes, exactly one of the four amount boxes must
        /// hold a non-zero value and one of the five provider options must be chosen.
        /// </summary>
        private void btnAddExtra_Click(object sender, EventArgs e)
        {
            try
            {
                if (tblExtrasBindingSource.Find("ExtraName", txtExtraName.Text) > -1)
                {
                    MessageBox.Show("You have entered same extra name,please enter different extra name.", "Holiday Manager");
                    txtExtraName.Focus();
                    return;
                }
                if (txtExtraName.Text == "")
                {
                    MessageBox.Show("Please Select Extra Name", "Holiday Manager"); txtExtraName.Focus();
                    return;
                }
                if (txtDescription.Text == "")
                {
                    MessageBox.Show("Please Enter Description", "Holiday Manager"); txtDescription.Focus();
                    return;
                }
                if (txtSetAmount.Text == "")
                {
                    MessageBox.Show("Please Enter Amount", "Holiday Manager"); txtSetAmount.Focus();
                    return;
                }
                // Quantity counts as missing when it is empty or equal to 0.00, which is the text
                // the form resets it to after each add.
                if (txtQuantity.Text == "" || txtQuantity.Text == "0.00")
                {
                    MessageBox.Show("Please Enter Extra Quantity", "Holiday Manager"); txtQuantity.Focus();
                    return;
                }
                if (chkDefault.Checked)
                {
                    // A default quantity is only required when the default box is ticked.
                    if (txtDefaultQty.Text == "" || txtDefaultQty.Text == "0.00")
                    {
                        MessageBox.Show("Please Enter Default Quantity", "Holiday Manager"); txtDefaultQty.Focus();
                        return;
                    }
                }
                // At least one of the five provider radio buttons must be checked.
                if (!rdbOwnerCommission.Checked && !rdbOwnerNoCommission.Checked && !rdbHoliMakDeposit.Checked && !rdbAgent.Checked && !rdbMaintenanceProvider.Checked)
                {
                    MessageBox.Show("Please select an provider option");
                    return;
                }

                // Counts the amount boxes holding a non-zero value, skipping blank or whitespace
                // text before conversion. Text that Convert.ToDecimal cannot parse throws and ends
                // in the general error message. For example, a set amount of 10.00 with the rest
                // at 0.00 gives 1, a set amount of 10.00 with a per night of 5.00 gives 2, and all
                // at 0.00 gives 0.
                int amountCount = 0;
                if ( txtSetAmount.Text.Trim() != "" && Convert.ToDecimal (txtSetAmount.Text) != 0m)
                {
                    amountCount = amountCount + 1;
                }

                if (txtPerNight.Text.Trim() != "" && Convert.ToDecimal (txtPerNight.Text) != 0m)
                {
                    amountCount = amountCount + 1;
                }

                if (txtPerWK.Text.Trim() != "" && Convert.ToDecimal(txtPerWK.Text) != 0m)
                {
                    amountCount = amountCount + 1;
                }

                if (txtPerHolyCost.Text.Trim() != "" && Convert.ToDecimal(txtPerHolyCost.Text) != 0m)
                {
                    amountCount = amountCount + 1;
                }

                // Only a count of exactly one lets the add go on.
                if (amountCount != 1)
                {
                    MessageBox.Show("Please enter amount in a single type of amount.", "Holiday Manager");
                    return;
                }

                // The new row is found and filled the same way as in the image handler, but mostly
                // by column name rather than by position.
                DataRowView added = (DataRowView)tblExtrasBindingSource.AddNew();

                var dgvRow = tblExtrasDataGridView.Rows[tblExtrasBindingSource.IndexOf(added)];
                dgvRow.Cells[0].Value = Guid.NewGuid();
                dgvRow.Cells["extraName"].Value = txtExtraName.Text;
                dgvRow.Cells["extraDesc"].Value = txtDescription.Text;
                
                // Empty amount and quantity boxes are stored as 0, and the flags below are stored
                // as Y or N strings.
                if (txtSetAmount.Text == "") dgvRow.Cells["setAmount"].Value = "0"; else dgvRow.Cells["setAmount"].Value = txtSetAmount.Text;
                if (txtPerNight.Text == "") dgvRow.Cells["perNight"].Value = "0"; else dgvRow.Cells["perNight"].Value = txtPerNight.Text;
                if (txtPerWK.Text == "") dgvRow.Cells["perWeek"].Value = "0"; else dgvRow.Cells["perWeek"].Value = txtPerWK.Text;
                if (txtPerHolyCost.Text == "") dgvRow.Cells["percentOfHoliday"].Value = "0"; else dgvRow.Cells["percentOfHoliday"].Value = txtPerHolyCost.Text;
                if (txtQuantity.Text == "") dgvRow.Cells["Quantity"].Value = "0"; else dgvRow.Cells["Quantity"].Value = txtQuantity.Text;

                if (chkVAT.Checked) dgvRow.Cells["isVAT"].Value = "Y"; else dgvRow.Cells["isVAT"].Value = "N";
                if (chkDefault.Checked) dgvRow.Cells["isDefault"].Value = "Y"; else dgvRow.Cells["isDefault"].Value = "N";
                // An empty default quantity is stored as 1.
                if (txtDefaultQty.Text == "") dgvRow.Cells["DefaultQuantity"].Value = "1"; else dgvRow.Cells["DefaultQuantity"].Value = txtDefaultQty.Text;
                if (chkExcludeSurcharge.Checked) dgvRow.Cells["IsSurcharge"].Value = "Y"; else dgvRow.Cells["IsSurcharge"].Value = "N";
                if (chkHolidayCost.Checked) dgvRow.Cells["IsHolidayCost"].Value = "Y"; else dgvRow.Cells["IsHolidayCost"].Value = "N";

                // Each of the five provider flags gets Y only for the chosen radio button and N
                // for the others.
                if (rdbOwnerCommission.Checked) dgvRow.Cells["isMoneyToOwnerComm"].Value = "Y"; else dgvRow.Cells["isMoneyToOwnerComm"].Value = "N";
                if (rdbOwnerNoCommission.Checked) dgvRow.Cells["isMoneyToOwnerNoComm"].Value = "Y"; else dgvRow.Cells["isMoneyToOwnerNoComm"].Value = "N";
                if (rdbHoliMakDeposit.Checked) dgvRow.Cells["isMoneyToHMakerDep"].Value = "Y"; else dgvRow.Cells["isMoneyToHMakerDep"].Value = "N";
                if (rdbMaintenanceProvider.Checked) dgvRow.Cells["isMoneyToMainProv"].Value = "Y"; else dgvRow.Cells["isMoneyToMainProv"].Value = "N";
                if (rdbAgent.Checked) dgvRow.Cells["isMoneyToAgent"].Value = "Y"; else dgvRow.Cells["isMoneyToAgent"].Value = "N";

                dgvRow.Cells["moneyNotes"].Value = txtProviderNotes.Text;
                dgvRow.Cells["mainProviderRefNo"].Value = txtProviderRefno.Text;

                // The creator, the creation time and the literal Auto for PropertyRefNo are
                // recorded, as in the other lists.
                dgvRow.Cells["createdByDataGridView"].Value = Program.UserID;
                dgvRow.Cells["createdDateDataGridView"].Value = DateTime.Now;
                dgvRow.Cells["PropertyRefNo"].Value = "Auto";

                // Exactly one amount is non-zero, so exactly one of these four blocks runs and
                // records which pricing option applies and its price. For example, a per week of
                // 250.00 with the others at 0.00 gives an ExtraOption of PerWeek and a
                // PricePerItem of 250.00.
                if (txtSetAmount.Text.Trim() != string.Empty && Convert.ToDecimal(txtSetAmount.Text) != 0m)
                {
                    dgvRow.Cells["ExtraOption"].Value = "SetAmount";
                    dgvRow.Cells["PricePerItem"].Value = txtSetAmount.Text;
                }
                if (txtPerNight.Text.Trim() != string.Empty && Convert.ToDecimal(txtPerNight.Text) != 0m)
                {
                    dgvRow.Cells["ExtraOption"].Value = "PerNight";
                    dgvRow.Cells["PricePerItem"].Value = txtPerNight.Text;
                }
                if (txtPerWK.Text.Trim() != string.Empty && Convert.ToDecimal(txtPerWK.Text) != 0m)
                {
                    dgvRow.Cells["ExtraOption"].Value = "PerWeek";
                    dgvRow.Cells["PricePerItem"].Value = txtPerWK.Text;
                }
                if (txtPerHolyCost.Text.Trim() != string.Empty && Convert.ToDecimal(txtPerHolyCost.Text) != 0m)
                {
                    dgvRow.Cells["ExtraOption"].Value = "HolidayPer";
                    dgvRow.Cells["PricePerItem"].Value = txtPerHolyCost.Text;
                }
                
                // The form is reset for the next extra, and the amount and quantity boxes go back
                // to 0.00 so the checks above treat them as zero.
                txtExtraName.Text = "";
                txtDescription.Text = "";
                txtSetAmount.Text = "0.00";
                txtPerNight.Text = "0.00";
                txtPerWK.Text = "0.00";
                txtPerHolyCost.Text = "0.00";
                chkVAT.Checked = false;
                chkDefault.Checked = false;
                chkExcludeSurcharge.Checked = false;
                chkHolidayCost.Checked = false;
                rdbOwnerCommission.Checked = false;
                rdbOwnerNoCommission.Checked = false;
                rdbAgent.Checked = false;
                rdbHoliMakDeposit.Checked = false;
                rdbMaintenanceProvider.Checked = false;
                txtProviderNotes.Text = "";
                txtProviderName.Text = "";
                txtQuantity.Text = "0.00";
                txtProviderRefno.Text = "";
                added.EndEdit(); // the new row into the table, whichever row the list has current
                tblExtrasBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
            }
            catch (Exception exception)
            {
                Log.Error(exception.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }
        #endregion

        #region Personal Information
        /// <summary>
        /// Leaving the box rewrites its text in title case using the current culture's rules, and
        /// the other address boxes below do the same.
        /// </summary>
        private void postCodeTextBox_Leave(object sender, EventArgs e)
        {
            postCodeTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(postCodeTextBox.Text);
        }

        /// <summary>
        /// For example, high street becomes High Street, while a word typed wholly in capitals,
        /// such as HIGH, stays as it is because ToTitleCase treats it as an acronym.
        /// </summary>
        private void addressL1TextBox_Leave(object sender, EventArgs e)
        {
            addressL1TextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(addressL1TextBox.Text);
        }

        private void addressL2TextBox_Leave(object sender, EventArgs e)
        {
            addressL2TextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(addressL2TextBox.Text);
        }

        private void propNameTextBox_Leave(object sender, EventArgs e)
        {
        }

        private void streetNameTextBox_Leave(object sender, EventArgs e)
        {
            streetNameTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(streetNameTextBox.Text);
        }

        private void localityTextBox_Leave(object sender, EventArgs e)
        {
            localityTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(localityTextBox.Text);
        }

        private void townTextBox_Leave(object sender, EventArgs e)
        {
            townTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(townTextBox.Text);
        }

        private void countyTextBox_Leave(object sender, EventArgs e)
        {
            countyTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(countyTextBox.Text);
        }

        private void countryTextBox_Leave(object sender, EventArgs e)
        {
            countryTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(countryTextBox.Text);
        }

        /// <summary>
        /// Clicking content in column 6 of a data row removes that image row, commits pending edits
        /// and raises IsDirty. Header clicks, whose RowIndex is -1, are ignored.
        /// </summary>
        private void tblImagesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 6 && e.RowIndex >= 0)
            {
                tblImagesDataGridView.Rows.RemoveAt(e.RowIndex);
                tblImagesBindingSource.EndEdit();
                IsDirty = true;
            }
        }
        #endregion

        #region Maintenance Preferences
        /// <summary>
        /// SelectOne returns the chosen provider as a dictionary, and a count of zero is treated as
        /// nothing chosen, leaving the boxes unchanged. The result must contain CompanyName and
        /// RefNo keys, or the indexer throws. The other four buttons fill their own numbered pair
        /// the same way.
        /// </summary>
        private void btnSelectProvider1_Click(object sender, EventArgs e)
        {
            var maintenanceSelectedRow = FormSearchMaintenanceProvider.SelectOne();
            if (maintenanceSelectedRow.Count > 0)
            {
                txtProviderCompanyName1.Text = maintenanceSelectedRow["CompanyName"];
                txtProviderRefNo1.Text = maintenanceSelectedRow["RefNo"];
            }
        }

        private void btnSelectProvider2_Click(object sender, EventArgs e)
        {
            var maintenanceSelectedRow = FormSearchMaintenanceProvider.SelectOne();
            if (maintenanceSelectedRow.Count > 0)
            {
                txtProviderCompanyName2.Text = maintenanceSelectedRow["CompanyName"];
                txtProviderRefNo2.Text = maintenanceSelectedRow["RefNo"];
            }
        }

        private void btnSelectProvider3_Click(object sender, EventArgs e)
        {
            var maintenanceSelectedRow = FormSearchMaintenanceProvider.SelectOne();
            if (maintenanceSelectedRow.Count > 0)
            {
                txtProviderCompanyName3.Text = maintenanceSelectedRow["CompanyName"];
                txtProviderRefNo3.Text = maintenanceSelectedRow["RefNo"];
            }
        }

        private void btnSelectProvider4_Click(object sender, EventArgs e)
        {
            var maintenanceSelectedRow = FormSearchMaintenanceProvider.SelectOne();
            if (maintenanceSelectedRow.Count > 0)
            {
                txtProviderCompanyName4.Text = maintenanceSelectedRow["CompanyName"];
                txtProviderRefNo4.Text = maintenanceSelectedRow["RefNo"];
            }
        }

        private void btnSelectProvider5_Click(object sender, EventArgs e)
        {
            var maintenanceSelectedRow = FormSearchMaintenanceProvider.SelectOne();
            if (maintenanceSelectedRow.Count > 0)
            {
                txtProviderCompanyName5.Text = maintenanceSelectedRow["CompanyName"];
                txtProviderRefNo5.Text = maintenanceSelectedRow["RefNo"];
            }
        }
        #endregion

        #region Search Extras
        /// <summary>
        /// Fills the extra input boxes from the extra picked in the search form. The dictionary
        /// values are strings: fees go through Convert.ToDecimal and come back out with two
        /// decimals, so 12.5 shows as 12.50, and the flag values are compared with Y.
        /// </summary>
        private void btnSearchExtra_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> newStaff;
            newStaff = FormSearchExtra.SelectOne();
            if (newStaff.Count > 0)
            {
                // The default quantity is set to 1.00 on every pick.
                txtDefaultQty.Text = "1.00";
                txtExtraName.Text = newStaff["ExtraName"];
                txtDescription.Text = newStaff["ExtraDesc"];
                txtSetAmount.Text = Convert.ToDecimal(newStaff["SetAmountFee"]).ToString("0.00");
                txtPerNight.Text = Convert.ToDecimal(newStaff["PerNightFee"]).ToString("0.00");
                txtPerWK.Text = Convert.ToDecimal(newStaff["PerWeekFee"]).ToString("0.00");
                txtPerHolyCost.Text = Convert.ToDecimal(newStaff["PercentOfHolidayFee"]).ToString("0.00");
                chkVAT.Checked = newStaff["VAT"] == "Y" ? true : false;
                chkDefault.Checked = newStaff["IsDefault"] == "Y" ? true : false;
                chkExcludeSurcharge.Checked = newStaff["IsSurcharge"] == "Y" ? true : false;
                chkHolidayCost.Checked = newStaff["IsHolidayCost"] == "Y" ? true : false;
                
                // Each provider flag equal to Y checks its radio button. The owner, agent and
                // deposit options hide the provider name and clear the reference, while the
                // maintenance provider option fills both from the record and shows the name.
                if (newStaff["IsMoneyToOwnerComm"] == "Y")
                {
                    rdbOwnerCommission.Checked = true;
                    txtProviderName.Visible = false;
                    txtProviderRefno.Text = "";
                }
                else rdbOwnerCommission.Checked = false;

                if (newStaff["IsMoneyToOwnerNoComm"] == "Y")
                {
                    rdbOwnerNoCommission.Checked = true;
                    txtProviderName.Visible = false;
                    txtProviderRefno.Text = "";
                }
                else rdbOwnerNoCommission.Checked = false;

                if (newStaff["IsMoneyToAgent"] == "Y")
                {
                    rdbAgent.Checked = true;
                    txtProviderName.Visible = false;
                    txtProviderRefno.Text = "";
                }
                else rdbAgent.Checked = false;

                if (newStaff["IsMoneyToHMakerDep"] == "Y")
                {
                    rdbHoliMakDeposit.Checked = true;
                    txtProviderName.Visible = false;
                    txtProviderRefno.Text = "";
                }
                else rdbHoliMakDeposit.Checked = false;

                if (newStaff["IsMoneyToMainProv"] == "Y")
                {
                    rdbMaintenanceProvider.Checked = true;
                    txtProviderRefno.Text = newStaff["MainProviderRefNo"];
                    // Setting the name also raises txtProviderName_TextChanged, which applies the
                    // same visibility rule.
                    txtProviderName.Text = newStaff["MainProvName"];
                    txtProviderName.Visible = true;
                }
                else rdbMaintenanceProvider.Checked = false;
                txtProviderNotes.Text = newStaff["MoneyNotes"];
            }
        }

        /// <summary>
        /// The provider name box is shown only while it holds text.
        /// </summary>
        private void txtProviderName_TextChanged(object sender, EventArgs e)
        {
            if (txtProviderName.Text == string.Empty)
                txtProviderName.Visible = false;
            else
                txtProviderName.Visible = true;
        }

        private void rdbOwnerCommission_TextChanged(object sender, EventArgs e)
        {
            txtProviderName.Visible = false;
        }

        /// <summary>
        /// Click runs after the radio button has become checked, so choosing this option opens the
        /// provider search. A pick fills the reference and the name, and the name change then makes
        /// the name box visible; closing the search with no pick leaves both as they were.
        /// </summary>
        private void rdbMaintenanceProvider_Click(object sender, EventArgs e)
        {
            if (rdbMaintenanceProvider.Checked == true)
            {
                Dictionary<string, string> newStaff;
                newStaff = FormSearchMaintenanceProvider.SelectOne();
                if (newStaff.Count > 0)
                {
                    txtProviderRefno.Text = newStaff["RefNo"];
                    txtProviderName.Text = newStaff["CompanyName"];
                }
            }
        }

        /// <summary>
        /// Whenever this option's checked state changes, the name box is shown or hidden according
        /// to whether it holds text.
        /// </summary>
        private void rdbMaintenanceProvider_CheckedChanged(object sender, EventArgs e)
        {
            if (txtProviderName.Text == string.Empty)
                txtProviderName.Visible = false;
            else
                txtProviderName.Visible = true;
        }

        /// <summary>
        /// Reports whether the text converts to a float under the current culture. Text that fails,
        /// such as abc or an empty string, throws inside Convert.ToSingle, so the exception is
        /// logged and false is returned.
        /// </summary>
        private bool isNumeric(string str)
        {
            try
            {
                float k = Convert.ToSingle(str);
                return true;
            }
            catch (Exception exception)
            {
                Log.Error(exception.ToString());
                return false;
            }
        }

        /// <summary>
        /// On leaving with non-numeric text, the box is reset to 0.00 and focus goes back to it.
        /// The four handlers below apply the same rule to their own boxes.
        /// </summary>
        private void txtSetAmount_Leave(object sender, EventArgs e)
        {
            if (!isNumeric(txtSetAmount.Text))
            {
                MessageBox.Show("Please enter valid value in the set amount field.", "Holiday Manager");
                txtSetAmount.Text = "0.00";
                txtSetAmount.Focus();
                return;
            }
        }

        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            if (!isNumeric(txtQuantity.Text))
            {
                MessageBox.Show("Please enter valid value in the quantity field.", "Holiday Manager");
                txtQuantity.Text = "0.00";
                txtQuantity.Focus();
                return;
            }
        }

        private void txtPerNight_Leave(object sender, EventArgs e)
        {
            if (!isNumeric(txtPerNight.Text))
            {
                MessageBox.Show("Please enter valid value in the per night field.", "Holiday Manager");
                txtPerNight.Text = "0.00";
                txtPerNight.Focus();
                return;
            }
        }

        private void txtPerWK_Leave(object sender, EventArgs e)
        {
            if (!isNumeric(txtPerWK.Text))
            {
                MessageBox.Show("Please enter valid value in the per week field.", "Holiday Manager");
                txtPerWK.Text = "0.00";
                txtPerWK.Focus();
                return;
            }
        }

        private void txtPerHolyCost_Leave(object sender, EventArgs e)
        {
            if (!isNumeric(txtPerHolyCost.Text))
            {
                MessageBox.Show("Please enter valid value in the per holy cost field.", "Holiday Manager");
                txtPerHolyCost.Text = "0.00";
                txtPerHolyCost.Focus();
                return;
            }
        }

        /// <summary>
        /// Clicking content in column 25 of a data row removes that extra row, commits pending
        /// edits and raises IsDirty.
        /// </summary>
        private void tblExtrasDataGridView_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 25 && e.RowIndex >= 0)
            {
                tblExtrasDataGridView.Rows.RemoveAt(e.RowIndex);
                tblExtrasBindingSource.EndEdit();

                IsDirty = true;
            }
        }
        #endregion

        #region Send SMS

        /// <summary>
        /// Sends each stored SMS named in a comma-separated list of ids. For each id, the message,
        /// recipients, size and template come from the tblCreateSms table, property codes are
        /// merged in, and the text is sent through the default provider. On success the message is
        /// saved and one history entry is written per ownership grid row, and every id gets its own
        /// success or failure message box.
        /// </summary>
        private void SendSMS(string smsIds)
        {
            string smsMessage = "";
            string smsRecipient = "";
            string recipientMobile = "";
            string smsSize = "";
            string smsTemplate = "";
            VELVATO.DBTableAdapters.tblCreateSmsTableAdapter tblCreateSmsTA = new VELVATO.DBTableAdapters.tblCreateSmsTableAdapter();
            DB.tblCreateSmsDataTable tblCreateSmsDT = new DB.tblCreateSmsDataTable();
            // The whole SMS table is loaded once and then filtered in memory for each id.
            tblCreateSmsTA.Fill(tblCreateSmsDT);
            char[] delimiters = new char[] { ',' };
            // RemoveEmptyEntries drops blanks, so an id list of 1,,2, yields the two ids 1 and 2.
            foreach (var smsId in smsIds.Split(delimiters, StringSplitOptions.RemoveEmptyEntries))
            {
                // Single quotes are doubled so the id forms a valid string literal inside the
                // DataTable filter expression. If several rows match, the values of the last one
                // are kept.
                foreach (DataRow tblCreateSmsDR in tblCreateSmsDT.Select("CreateSmsID='" + smsId.Replace("'", "''") + "'"))
                {
                    smsRecipient = tblCreateSmsDR["Recipient"].ToString();
                    smsMessage = tblCreateSmsDR["Message"].ToString();
                    smsSize = tblCreateSmsDR["MsgSize"].ToString();
                    smsTemplate = tblCreateSmsDR["TemplateName"].ToString();
                }
                // Recipients are also a comma-separated list. An entry starting with P merges the
                // property's codes into the message and reads the owner's mobile from the
                // #o_mobile code, keyed by the property reference in refNoTextBox.
                foreach (var recipient in smsRecipient.Split(delimiters, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (recipient.StartsWith("P"))
                    {
                        smsMessage = MergeCodes.ReplaceAllValuesProperty(refNoTextBox.Text, smsMessage, "", "");
                        recipientMobile = MergeCodes.ReplaceAllValuesProperty(refNoTextBox.Text, "#o_mobile", "", "");
                        // An owner without a mobile ends the whole method, so no id after this one
                        // is sent either.
                        if (String.IsNullOrEmpty(recipientMobile))
                        {
                            MessageBox.Show("Owner has no mobile number.", "Holiday Manager");
                            return;
                        }
                    }
                }
                // The provider call takes the mobile and the message joined by a comma.
                var mobileAndMessage = recipientMobile + "," + smsMessage;

                //-- Get sms provider
                string smsProviderName = "";
                VELVATO.DBTableAdapters.tblSmsProviderTableAdapter TblSmsProviderTA = new VELVATO.DBTableAdapters.tblSmsProviderTableAdapter();
                DB.tblSmsProviderDataTable TblSmsProviderTD = new DB.tblSmsProviderDataTable();
                TblSmsProviderTA.Fill(TblSmsProviderTD);
                // Concatenating true gives the filter IsDefaultProvider=True, and if several
                // providers match, the name of the last one is used.
                foreach (DataRow TblSmsProviderTDR in TblSmsProviderTD.Select("IsDefaultProvider=" + true + ""))
                {
                    smsProviderName = TblSmsProviderTDR["ProviderName"].ToString();
                }
                if (!String.IsNullOrEmpty(smsProviderName))
                {
                    // A return value above zero is taken as success.
                    if (MergeCodes.SendSms(smsProviderName, mobileAndMessage) > 0)
                    {
                        MessageBox.Show("SMS sent successfully.", "Holiday Manager");
                        // SaveSMS returns the id of the saved history row, which links each owner
                        // entry below to this message.
                        string smsHistoryId = MergeCodes.SaveSMS(recipientMobile, smsMessage, smsSize);
                        // For each row of the ownership grid, cell 1 supplies the owner reference
                        // and cell 2 the name, and the recipient label is the name followed by the
                        // mobile in brackets.
                        for (int i = 0; i < tblPropertyOwnershipsDataGridView.Rows.Count; i++)
                        {
                            var dgvRow = tblPropertyOwnershipsDataGridView.Rows[i];
                            string dgvRowOwnerRefNo = dgvRow.Cells[1].Value.ToString();
                            string dgvRowOwnerName = dgvRow.Cells[2].Value.ToString();
                            var queries = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
                            queries.EmailHistoryR2(null, dgvRowOwnerRefNo, null, refNoTextBox.Text, "System Event", smsId, smsTemplate, dgvRowOwnerName + "(" + recipientMobile + ")", "SMS", Program.UserID, DateTime.Now, smsHistoryId);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Sms send failed. Please check system settings or consult with your administrator.", "Holiday Manager");
                    }
                }
                else
                {
                    MessageBox.Show("Please select sms provider from system settings.", "Holiday Manager");
                }
            }
        }
        #endregion
    }
}

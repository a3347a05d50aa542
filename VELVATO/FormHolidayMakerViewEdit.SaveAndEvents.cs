/*
 * Holds the save path and the event handlers of the holiday-maker edit form. Save checks the
 * general fields, pushes bound edits into the dataset, stamps the created and modified columns,
 * and encrypts card numbers and codes. It then writes the holiday-maker, card, upload and
 * party-member tables through their table adapters. Edit handlers set the shared IsDirty flag,
 * Save clears it only when every step succeeds, and FormClosing reads it to decide whether to
 * prompt and whether to stay open. Documents, guests and cards are added as rows in their binding
 * sources and are written by the adapters in Save. Grid click handlers route by column index or by
 * the prefix of a reference code to the form for that record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using log4net;
using System.Linq;

namespace VELVATO
{
    public partial class FormHolidayMakerViewEdit : Form
    {
        /// <summary>
        /// Validates, then writes this holiday maker and its related rows. Any failed check returns
        /// early, and any exception is caught, so IsDirty stays true in both cases and FormClosing
        /// keeps the form open after a "Yes" answer.
        /// </summary>
        private void Save()
        {
	        try
	        {
                // The checked radio button picks the default address. Its number goes into
                // defaultEmailTextBox and its text into the DefaultEmail field, which the
                // status-change event below receives. This runs before validation, so even a save
                // that fails its checks has already updated both. If no radio button is checked,
                // both keep their earlier values.
                if (rdbDefaultEmail1.Checked == true)
                {
                    defaultEmailTextBox.Text = "1";
                    DefaultEmail = email1TextBox.Text;
                }
                else if (rdbDefaultEmail2.Checked == true)
                {
                    defaultEmailTextBox.Text = "2";
                    DefaultEmail = email2TextBox.Text;
                }
                else if (rdbDefaultEmail3.Checked == true)
                {
                    defaultEmailTextBox.Text = "3";
                    DefaultEmail = email3TextBox.Text;
                }

                // Trim makes a name of only spaces count as missing. Each failed check switches to
                // the General tab and focuses the field before returning.
                if (fNameTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter first name", "Holiday Manager");
                    flatTabHolydayMakerViewEdit.SelectedTab = tabPageGeneral;
                    fNameTextBox.Focus();
                    return;
                }
                if (surnameTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter surname", "Holiday Manager");
                    flatTabHolydayMakerViewEdit.SelectedTab = tabPageGeneral;
                    surnameTextBox.Focus();
                    return;
                }
                // The email and mobile checks apply only when at least one address box has text. A
                // record with no email at all needs neither a matching radio button nor a mobile
                // number.
                if (email1TextBox.Text.Trim() != ""
                    || email2TextBox.Text.Trim() != ""
                    || email3TextBox.Text.Trim() != ""
                    )
                {
                    // Example: email2 filled, email1 empty and rdbDefaultEmail1 checked. The first
                    // check fails and focus goes to email1, so the default cannot point at an
                    // empty box.
                    if (rdbDefaultEmail1.Checked == true && email1TextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Please select the radio button according to your email address.", "Holiday Manager");
                        flatTabHolydayMakerViewEdit.SelectedTab = tabPageGeneral;
                        email1TextBox.Focus();
                        return;
                    }
                    if (rdbDefaultEmail2.Checked == true && email2TextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Please select the radio button according to your email address.", "Holiday Manager");
                        flatTabHolydayMakerViewEdit.SelectedTab = tabPageGeneral;
                        email2TextBox.Focus();
                        return;
                    }
                    if (rdbDefaultEmail3.Checked == true && email3TextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Please select the radio button according to your email address.", "Holiday Manager");
                        flatTabHolydayMakerViewEdit.SelectedTab = tabPageGeneral;
                        email3TextBox.Focus();
                        return;
                    }
                    if (string.IsNullOrEmpty(mobTelTextBox.Text))
                    {
                        MessageBox.Show("Please enter mobile number", "Holiday Manager");
                        flatTabHolydayMakerViewEdit.SelectedTab = tabPageGeneral;
                        mobTelTextBox.Focus();
                        return;
                    }
                }

				// status is compared with the combo's selected index. A different index logs a
				// "Change of Record Status" event before any table is written.
				if(status != cmbStatus.SelectedIndex)
				{
					SystemEvents.NewEvents("Change of Record Status", null, fNameTextBox.Text, refNoTextBox.Text, null, null, null, null, null, DefaultEmail);
				}

				// Validate commits the focused control's pending value before the bindings are
				// read, so the last edited box is not lost.
				this.Validate();
				foreach (Binding b in BindingContext[tblHolidayMakersBindingSource].Bindings) if (b.Control is TextBox) b.WriteValue(); // the boxes' values, set by the user or by the screen, as .NET's EndEdit takes them (Mono's takes none)
				tblHolidayMakersBindingSource.EndEdit();
				tblUploadsBindingSource.EndEdit();
                tblAdditionalPartyMemberBindingSource.EndEdit();
                // Select uses the table's current rows, so deleted rows are not stamped here. The
                // adapter's Update still sends their deletes, because it takes the whole table.
                foreach (DataRow dr in dB.tblHolidayMakers.Select("RefNo='" + HolidayMakerRefNo + "'"))
				{
					// An Added row stays Added after these assignments, so the Modified branch
					// below cannot also fire for it. Unchanged rows get neither stamp.
					if (dr.RowState == DataRowState.Added)
					{
						dr["CreatedDate"] = DateTime.Now;
						dr["CreatedBy"] = Program.UserID;
					}
					if (dr.RowState == DataRowState.Modified)
					{
						dr["ModifiedDate"] = DateTime.Now;
						dr["ModifiedBy"] = Program.UserID;
					}
                    // Maps the combo text to the stored status. LIVE becomes Active, ARCHIVE
                    // becomes Inactive, and any other text, empty included, becomes Blacklisted.
                    // The holiday-maker table is written next, before the card, upload and
                    // party-member tables that carry its reference number.
                    if(cmbStatus.Text=="LIVE")
                        dr["Status"] = "Active";
                    else if (cmbStatus.Text == "ARCHIVE")
                        dr["Status"] = "Inactive";
                    else
                        dr["Status"] = "Blacklisted";
				}
				
				tblHolidayMakersTableAdapter.Update(dB.tblHolidayMakers);

				tblCardsBindingSource.EndEdit();
				// Cards are filtered on HolidayMakersRefNo, while uploads use HolidayMakerRefNo
				// and party members use RefNo. Each filter must match its own table's column name.
				foreach (DataRow dr in dB.tblCards.Select("HolidayMakersRefNo='" + HolidayMakerRefNo + "'"))
				{
					if (dr.RowState == DataRowState.Added)
					{
						// Searches the grid for the row bound to this DataRow. Cell 0 holds the
						// card number and cell 9 the security code.
						for (int i = 0; i < tblCardsDataGridView.Rows.Count; i++)
						{
							if (((DataRowView)tblCardsDataGridView.Rows[i].DataBoundItem).Row != dr) continue; // another card's row, which may show the same number or code
							// The field is encrypted only while its value still equals the text
							// the grid shows for it.
							if (dr["CardNo"].ToString() == tblCardsDataGridView.Rows[i].Cells[0].Value.ToString())
							{
								try
								{
									dr["CardNo"] = Encryption.Encrypt(tblCardsDataGridView.Rows[i].Cells[0].Value.ToString());
								}
								catch (Exception e)
								{
									Log.Error(e.ToString());
                                    dr["CardNo"] = tblCardsDataGridView.Rows[i].Cells[0].Value.ToString();
								}
							}
							if (dr["SecurityCode"].ToString() == tblCardsDataGridView.Rows[i].Cells[9].Value.ToString())
							{
								try
								{
									dr["SecurityCode"] = Encryption.Encrypt(tblCardsDataGridView.Rows[i].Cells[9].Value.ToString());
								}
								catch (Exception e)
								{
									Log.Error(e.ToString());
                                    dr["SecurityCode"] = tblCardsDataGridView.Rows[i].Cells[9].Value.ToString();
								}
							}
						}

						dr["CreatedDate"] = DateTime.Now;
						dr["CreatedBy"] = Program.UserID;
					}
					// The same encryption pass runs for edited cards, followed by the modified
					// stamp instead of the created one.
					if (dr.RowState == DataRowState.Modified)
					{
						for (int i = 0; i < tblCardsDataGridView.Rows.Count; i++)
						{
							if (((DataRowView)tblCardsDataGridView.Rows[i].DataBoundItem).Row != dr) continue; // another card's row, which may show the same number or code
							if (dr["CardNo"].ToString() == tblCardsDataGridView.Rows[i].Cells[0].Value.ToString())
							{
								try
								{
									dr["CardNo"] = Encryption.Encrypt(tblCardsDataGridView.Rows[i].Cells[0].Value.ToString());
								}
								catch (Exception e)
								{
									Log.Error(e.ToString());
                                    dr["CardNo"] = tblCardsDataGridView.Rows[i].Cells[0].Value.ToString();
								}
							}
							if (dr["SecurityCode"].ToString() == tblCardsDataGridView.Rows[i].Cells[9].Value.ToString())
							{
								try
								{
									dr["SecurityCode"] = Encryption.Encrypt(tblCardsDataGridView.Rows[i].Cells[9].Value.ToString());
								}
								catch (Exception e)
								{
									Log.Error(e.ToString());
                                    dr["SecurityCode"] = tblCardsDataGridView.Rows[i].Cells[9].Value.ToString();
								}
							}
						}

						dr["ModifiedDate"] = DateTime.Now;
						dr["ModifiedBy"] = Program.UserID;
					}
				}

				// Update writes every pending change in the card table, including rows outside
				// this holiday maker's filter.
				tblCardsTableAdapter.Update(dB.tblCards);

				// Uploads and party members get the same created and modified stamps. Both tables
				// are written only after both loops have run.
				foreach (DataRow dr in dB.tblUploads.Select("HolidayMakerRefNo='" + HolidayMakerRefNo + "'"))
				{
					if (dr.RowState == DataRowState.Added)
					{
						dr["CreatedDate"] = DateTime.Now;
						dr["CreatedBy"] = Program.UserID;
					}
					if (dr.RowState == DataRowState.Modified)
					{
						dr["ModifiedDate"] = DateTime.Now;
						dr["ModifiedBy"] = Program.UserID;
					}
				}
				foreach (DataRow dr in dB.tblAdditionalPartyMember.Select("RefNo='" + HolidayMakerRefNo + "'"))
				{
					if (dr.RowState == DataRowState.Added)
					{
						dr["CreatedDate"] = DateTime.Now;
						dr["CreatedBy"] = Program.UserID;
					}
					if (dr.RowState == DataRowState.Modified)
					{
						dr["ModifiedDate"] = DateTime.Now;
						dr["ModifiedBy"] = Program.UserID;
					}
				}
                
				tblUploadsTableAdapter.Update(dB.tblUploads);
				tblAdditionalPartyMemberTableAdapter.Update(dB.tblAdditionalPartyMember);

				// The ampersand makes C the button's keyboard mnemonic.
				btnCancel.Text = "&Close";
				Program.MBox("Holiday maker information saved successfully.");
				// Cleared only here, after all four adapters have written without an exception.
				IsDirty = false;
			}
			catch (Exception ex)
			{
				Log.Error(ex.ToString());
				MessageBox.Show("Error occurred.", "Holiday Manager");
			}
        }

        /// <summary>
        /// Rebuilds the header label from the salutation style. "&lt;FIRST NAME&gt;" shows only the
        /// first name, and "&lt;TITLE&gt; &lt;SURNAME&gt;" shows, for example, "Mr Smith". Any
        /// other salutation leaves the label as it was. Either way the record is marked dirty.
        /// </summary>
        private void NameChanged(object sender, EventArgs e)
        {
            if (salutationComboBox.Text == "<FIRST NAME>")
            {
                lblName.Text = fNameTextBox.Text;
            }
            else if (salutationComboBox.Text == "<TITLE> <SURNAME>")
            {
                lblName.Text = titleComboBox.Text + " " + surnameTextBox.Text;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Shared handler for edits that only need to mark the record as unsaved.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Yes runs Save and cancels the close only if IsDirty is still true, which means a check
        /// or a write failed. No closes and discards the edits. Cancel keeps the form open. Nothing
        /// is asked when IsDirty is false.
        /// </summary>
        private void FormHolidayMakerViewEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                DialogResult drResult = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (drResult == DialogResult.Yes)
                {
                    Save();
                    e.Cancel = IsDirty;
                }
                else if (drResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Position is -1 when the card list is empty, which disables every card entry control.
        /// </summary>
        private void tblCardsBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            EnableCardEntry((tblCardsBindingSource.Position >= 0));
        }

        private void EnableCardEntry(bool toEnable)
        {
            cardNoTextBox.Enabled = toEnable;
            cardTypeComboBox.Enabled = toEnable;
            nameOnCardTextBox.Enabled = toEnable;
            cardValidFromDateTimePicker.Enabled = toEnable;
            cardValidToDateTimePicker.Enabled = toEnable;
            cardIssueNoTextBox.Enabled = toEnable;
            issuingBankTextBox.Enabled = toEnable;
            defaultCardCheckBox.Enabled = toEnable;
            securityCodeTextBox.Enabled = toEnable;
        }

        /// <summary>
        /// An empty DataError handler stops the grid from showing its default error dialog for bad
        /// cell values.
        /// </summary>
        private void tblCardsDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }
        #region Documentation

        private void btnDocumentLocation_Click(object sender, EventArgs e)
        {
            // The notes box is cleared even when the dialog is cancelled.
            txtAdditionalNotes.Text = "";
            if (openFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                txtDocumentLocation.Text = openFileDialog.FileName;
            }
        }

        private void btnAddDocument_Click(object sender, EventArgs e)
        {
	        try
	        {
		        // The name is looked up before the empty checks run. An empty name is still
		        // matched against existing uploads first, then rejected below if no row has that
		        // name.
		        if (tblUploadsBindingSource.Find("UploadName", txtDocumentName.Text) > -1)
		        {
			        MessageBox.Show("This file name already exists, please choose different file name.", "Holiday Manager");
			        flatTabHolydayMakerViewEdit.SelectedTab = tabPageDocumentation;
			        txtDocumentName.Focus();
			        return;
		        }
		        if (txtDocumentLocation.Text == "")
		        {
			        MessageBox.Show("Please Select Document", "Holiday Manager");
			        flatTabHolydayMakerViewEdit.SelectedTab = tabPageDocumentation;
			        btnDocumentLocation.Focus();
			        return;
		        }
		        if (txtDocumentName.Text == "")
		        {
			        MessageBox.Show("Please Enter File Name", "Holiday Manager");
			        flatTabHolydayMakerViewEdit.SelectedTab = tabPageDocumentation;
			        txtDocumentName.Focus();
			        return;
		        }
		        DataRowView added = (DataRowView)tblUploadsBindingSource.AddNew();
		        DataGridViewRow dr;
		        // Takes the grid's last row as the new one, so the cell values land on the row
		        // AddNew appended. Cells 0 to 5 receive a fresh id, the reference number, the
		        // name, the stored location, the user and the time.
		        dr = tblUploadsDataGridView.Rows[tblUploadsDataGridView.Rows.Count - 1];
		        dr.Cells[0].Value = Guid.NewGuid();
		        dr.Cells[1].Value = refNoTextBox.Text;
		        dr.Cells[2].Value = txtDocumentName.Text;
		        dr.Cells[3].Value = Program.SetFileLocation(txtDocumentLocation.Text);
		        dr.Cells[4].Value = Program.UserID;
		        dr.Cells[5].Value = DateTime.Now;
                dr.Cells["DocNotes"].Value = txtAdditionalNotes.Text;
		        txtDocumentLocation.Text = "";
		        txtDocumentName.Text = "";
                txtAdditionalNotes.Text = "";
		        added.EndEdit(); // the new row into the table, whichever row the list has current
		        tblUploadsBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
		        IsDirty = true;
	        }
	        catch (Exception ex)
	        {
		        Log.Error(ex.ToString());
		        MessageBox.Show("Error occurred.", "Holiday Manager");
	        }
        }

        /// <summary>
        /// A local DefaultEmail shadows the form field, so this handler leaves the field untouched.
        /// With no radio button checked, it stays empty and the message is shown.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            String DefaultEmail = "";
            if (rdbDefaultEmail1.Checked == true)
                DefaultEmail = email1TextBox.Text;
            else if (rdbDefaultEmail2.Checked == true)
                DefaultEmail = email2TextBox.Text;
            else if (rdbDefaultEmail3.Checked == true)
                DefaultEmail = email3TextBox.Text;

            if (String.IsNullOrEmpty(DefaultEmail))
            {
                MessageBox.Show("Holidaymaker has no email address.", "Holiday Manager");
                return;
            }
            FormEmail form = new FormEmail(DefaultEmail, "", "", fNameTextBox.Text + " " + surnameTextBox.Text, refNoTextBox.Text);
            form.ShowDialog();
        }

        /// <summary>
        /// Column 2 shows the row's notes and opens the file path held in cell 3. Column 7 removes
        /// the upload from the list. A removal reaches the database on the next Save.
        /// </summary>
        private void tblUploadsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 2)
            {
                txtAdditionalNotes.Text = tblUploadsDataGridView.Rows[e.RowIndex].Cells["DocNotes"].Value.ToString();
                Program.OpenFile(tblUploadsDataGridView.Rows[e.RowIndex].Cells[3].Value.ToString());
            }
            if (e.RowIndex > -1 && e.ColumnIndex == 7)
            {
                tblUploadsBindingSource.RemoveAt(e.RowIndex); // the grid's row out of the bound list, and so out of the table
                tblUploadsBindingSource.EndEdit();
                IsDirty = true;
            }

        }

        #endregion

        /// <summary>
        /// IsDirty is saved and restored around the sort, filter and fill, so switching tabs never
        /// marks or clears unsaved changes. The history tab sorts newest ID first and shows its two
        /// buttons. The account tab filters transactions to this reference number and refills them.
        /// Every other tab hides the buttons.
        /// </summary>
        private void flatTabHolydayMakerViewEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool dirty = IsDirty;
            if (flatTabHolydayMakerViewEdit.SelectedTab == tabPageHistory)
            {
                vHistoriesBindingSource.Sort = "ID DESC";
                btnRefresh.Visible = true;
                btnAddNotes.Visible = true;
            }
            else if (flatTabHolydayMakerViewEdit.SelectedTab == tabPageAccount)
            {
                showBookingTransactionBindingSource.Filter = "RefNo='" + HolidayMakerRefNo + "'";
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

        /// <summary>
        /// ToTitleCase capitalises each word but leaves words written entirely in capitals as they
        /// are. For example, "12 high street" becomes "12 High Street", while "HIGH STREET" stays
        /// unchanged.
        /// </summary>
        private void address1TextBox_Leave(object sender, EventArgs e)
        {
            address1TextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(address1TextBox.Text);
        }

        private void address2TextBox_Leave(object sender, EventArgs e)
        {
            address2TextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(address2TextBox.Text);
        }

        /// <summary>
        /// The same title casing applies to the postcode, so "ab1 2cd" becomes "Ab1 2cd".
        /// </summary>
        private void postcodeTextBox_Leave(object sender, EventArgs e)
        {
            postcodeTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(postcodeTextBox.Text);
        }

        /// <summary>
        /// Adds a guest to the party-member list from the entry boxes. The name is required. A
        /// checked birth date must not be after today, so today passes and tomorrow is rejected.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
	        try
	        {
		        if (nameTextBox.Text.Trim() == "")
		        {
			        MessageBox.Show("Please enter name", "Holiday Manager");
			        flatTabHolydayMakerViewEdit.SelectedTab = tabPageAdditionalPartyMembers;
			        nameTextBox.Focus();
			        return;
		        }
                if (dtpDOB.Checked == true)
                {
                    if (dtpDOB.Value.Date > DateTime.Now.Date)
                    {
                        MessageBox.Show("Invalid Birth date!!", "Holiday Manager");
                        return;
                    }
                }
		        DataRowView added = (DataRowView)tblAdditionalPartyMemberBindingSource.AddNew();
		        DataGridViewRow dr;
		        // Finds the grid row through the new item's index in the binding source, so the
		        // values land on the added row wherever it sits.
		        dr = tblAdditionalPartyMemberDataGridView.Rows[tblAdditionalPartyMemberBindingSource.IndexOf(added)];
		        dr.Cells[0].Value = Guid.NewGuid();
		        dr.Cells[1].Value = refNoTextBox.Text;
		        dr.Cells[2].Value = nameTextBox.Text;
		        dr.Cells[3].Value = addressL1TextBox.Text;
		        dr.Cells[4].Value = addressL2TextBox.Text;
		        dr.Cells[5].Value = txtTown.Text;
		        dr.Cells[6].Value = txtCounty.Text;
		        dr.Cells[7].Value = txtPostCode.Text;
		        dr.Cells[8].Value = countryTextBox1.Text;
		        dr.Cells[9].Value = emailTextBox.Text;
		        dr.Cells[10].Value = mobTelAddTextBox.Text;
		        dr.Cells[11].Value = carRegAddTextBox.Text;
		        // Cells 12 to 14 take the marketing, brochure and email-list flags, and cell 15
		        // takes the birth date only when the picker is checked. An unchecked picker leaves
		        // the date unset.
		        dr.Cells[12].Value = chkConstantMarketing.Checked;
		        dr.Cells[13].Value = chkSendBrochure.Checked;
		        dr.Cells[14].Value = chkEmailList.Checked;
                try
                {
                    if (dtpDOB.Checked == true)
                    dr.Cells[15].Value = dtpDOB.Value.Date;
                }
                catch (Exception e1)
                {
                    Log.Error(e1.ToString());
                }
		        added.EndEdit(); // the new guest into the table, whichever row the list has current
		        tblAdditionalPartyMemberBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
		        // The entry boxes are reset only after the row has been ended, ready for the next
		        // guest. The birth-date picker goes back to unchecked and today.
		        nameTextBox.Text = "";
		        addressL1TextBox.Text = "";
		        addressL2TextBox.Text = "";
		        txtTown.Text = "";
		        txtCounty.Text = "";
		        txtPostCode.Text = "";
		        countryTextBox1.Text = "";
		        emailTextBox.Text = "";
		        mobTelAddTextBox.Text = "";
		        carRegAddTextBox.Text = "";
		        chkConstantMarketing.Checked = false;
		        chkSendBrochure.Checked = false;
		        chkEmailList.Checked = false;
                dtpDOB.Checked = false;
                dtpDOB.Value = DateTime.Today;
		        IsDirty = true;
	        }
	        catch (Exception ex)
	        {
		        Log.Error(ex.ToString());
		        MessageBox.Show("Error occurred.", "Holiday Manager");
	        }
        }


        /// <summary>
        /// Copies the form's current values into selectedHolidayMaker under fixed keys for the
        /// availability search. The name is built as title, first name and surname, and the default
        /// email follows the checked radio button, empty if none is checked.
        /// </summary>
        private void BookHoliday()
        {
            String RefNo = refNoTextBox.Text;
            String HolidayMaker = titleComboBox.Text + " " + fNameTextBox.Text + " " + surnameTextBox.Text;
            String Address1 = address1TextBox.Text;
            String Town = townTextBox.Text;
            String Postcode = postcodeTextBox.Text;
            String County = txtCounty.Text;
            String Country = countryTextBox.Text;
            String Address2 = address2TextBox.Text;
            String MobTel = mobTelTextBox.Text;
            String CarReg = carRegTextBox.Text;
            String DefaultEmail = "";
            if (rdbDefaultEmail1.Checked == true)
                DefaultEmail = email1TextBox.Text;
            else if (rdbDefaultEmail2.Checked == true)
                DefaultEmail = email2TextBox.Text;
            else if (rdbDefaultEmail3.Checked == true)
                DefaultEmail = email3TextBox.Text;
            String EnquirySource = enquirySourceComboBox1.Text;

            selectedHolidayMaker.Add("RefNo", RefNo);
            selectedHolidayMaker.Add("HolidayMakerName", HolidayMaker);
            selectedHolidayMaker.Add("Address1", Address1);
            selectedHolidayMaker.Add("Town", Town);
            selectedHolidayMaker.Add("Postcode", Postcode);
            selectedHolidayMaker.Add("County", County);
            selectedHolidayMaker.Add("Country", Country);
            selectedHolidayMaker.Add("Address2", Address2);
            selectedHolidayMaker.Add("MobTel", MobTel);
            selectedHolidayMaker.Add("DefaultEmail", DefaultEmail);
            selectedHolidayMaker.Add("CarReg", CarReg);
            selectedHolidayMaker.Add("EnquirySource", EnquirySource);
        }

        /// <summary>
        /// The button is disabled before BookHoliday runs, so the keys are added once. Close runs
        /// the FormClosing prompt first. The search dialog opens afterwards whether or not the
        /// close went through.
        /// </summary>
        private void btnBookHoliday_Click(object sender, EventArgs e)
        {
            btnBookHoliday.Enabled = false;
            BookHoliday();
            this.Close();
            FormSearchPropertyBookingAvailability form = new FormSearchPropertyBookingAvailability(selectedHolidayMaker);
            form.ShowDialog();
        }

        /// <summary>
        /// The booking reference in cell 1 and the property name in cell 2 are read for a click on
        /// any column. Only column 0 opens the booking, using the id in cell 0.
        /// </summary>
        private void getBookingDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            Dictionary<String, String> ShowBooking = new Dictionary<String, String>();
            ShowBooking.Add("RefNo", ((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value.ToString());
            ShowBooking.Add("PropName", ((DataGridView)sender).Rows[e.RowIndex].Cells[2].Value.ToString());
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                FormBookingViewEdit.ShowBookingDetails(((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString(), ShowBooking);
            }
        }

        /// <summary>
        /// The button works in two steps. "New" appends a card row, points it at this holiday maker
        /// and switches the text to "Add". "Add" validates the entry boxes and commits the row.
        /// Either click hides the revealed card number and code.
        /// </summary>
        private void btnNewCard_Click(object sender, EventArgs e)
        {
            txtShowCard.Visible = false;
            txtSecurityCodeShow.Visible = false;
            if (btnNewCard.Text == "New")
            {
                DataRowView card = (DataRowView)tblCardsBindingSource.AddNew();
                holidayMakersRefNoTextBox.Text = refNoTextBox.Text;
                card["HolidayMakersRefNo"] = refNoTextBox.Text; // the new card's own row, which EndEdit leaves unwritten under Mono
                tblCardsBindingSource.Position = tblCardsBindingSource.IndexOf(card); // the boxes show the new card (Mono's AddNew stays on the current one)
                EnableCardEntry(true); // Mono raises no CurrentItemChanged for a first card
                // A new card starts with no valid-from date and with the expiry picker checked.
                cardValidFromDateTimePicker.Checked = false;
                cardValidToDateTimePicker.Checked = true;
                btnNewCard.Text = "Add";
                txtShowCard.Hide();
                return;
            }
            if (btnNewCard.Text == "Add")
            {
                if (cardNoTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter card No", "Holiday Manager");
                    flatTabHolydayMakerViewEdit.SelectedTab = tabPagePayment;
                    cardNoTextBox.Focus();
                    return;
                }
                if (cardTypeComboBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter card type", "Holiday Manager");
                    flatTabHolydayMakerViewEdit.SelectedTab = tabPagePayment;
                    cardTypeComboBox.Focus();
                    return;
                }
                if (nameOnCardTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter name on card", "Holiday Manager");
                    flatTabHolydayMakerViewEdit.SelectedTab = tabPagePayment;
                    nameOnCardTextBox.Focus();
                    return;
                }
                if (cardValidToDateTimePicker.Checked == false)
                {
                    MessageBox.Show("Please enter card expiry date", "Holiday Manager");
                    flatTabHolydayMakerViewEdit.SelectedTab = tabPagePayment;
                    cardValidToDateTimePicker.Focus();
                    return;
                }
                // The pickers' values are compared even when valid-from is unchecked. For example,
                // from 1 May with to 30 April is rejected.
                if (cardValidFromDateTimePicker.Value > cardValidToDateTimePicker.Value)
                {
                    MessageBox.Show("ValidFrom must be previous date from ValidTo", "Holiday Manager");
                    cardValidFromDateTimePicker.Focus();
                    return;
                }

                if (securityCodeTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter security code", "Holiday Manager");
                    flatTabHolydayMakerViewEdit.SelectedTab = tabPagePayment;
                    securityCodeTextBox.Focus();
                    return;
                }

                // If committing fails, CancelEdit drops the pending card. The button text stays
                // "Add".
                try
                {
                    tblCardsBindingSource.EndEdit();
                    tblCardsBindingSource.ResetBindings(false); // the grid shows the added card once (Mono's adds it twice)
                    btnNewCard.Text = "New";
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                    tblCardsBindingSource.CancelEdit();
                }
            }
        }

        /// <summary>
        /// Column 2 opens the transaction whose code is in cell 5. Codes starting with REC open as
        /// a receipt and INV as an invoice, and any other code opens in the payment form.
        /// </summary>
        private void showBookingTransactionDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                String BookingTransaction = ((DataGridView)sender).Rows[e.RowIndex].Cells[5].Value.ToString();
                
                if (BookingTransaction.StartsWith("REC"))
                {
                    FormReceiveView form = new FormReceiveView(BookingTransaction);
                    form.Show();
                }
                else if (BookingTransaction.StartsWith("INV"))
                {
                    FormInvoiceView form = new FormInvoiceView(BookingTransaction);
                    form.Show();
                }
                else
                {
                    FormPaymentViewEdit form = new FormPaymentViewEdit("", BookingTransaction);
                    form.Show();
                }
            }
        }

        /// <summary>
        /// Copies the card number and security code from the bound boxes into two visible boxes.
        /// The next click on the new-card button hides them again.
        /// </summary>
        private void lnkShowCardNo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            txtShowCard.Visible = true;
            txtSecurityCodeShow.Visible = true;
            txtShowCard.Text = cardNoTextBox.Text;
            txtSecurityCodeShow.Text = securityCodeTextBox.Text;
        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            FormSMSSend form = new FormSMSSend(refNoTextBox.Text);
            form.Show();
        }

        /// <summary>
        /// Unlike the email button, this uses the form's DefaultEmail field. With no radio button
        /// checked, the field keeps whatever value it last held.
        /// </summary>
        private void btnSendLetter_Click(object sender, EventArgs e)
        {
            if (rdbDefaultEmail1.Checked == true)
            {
                defaultEmailTextBox.Text = "1";
                DefaultEmail = email1TextBox.Text;
            }
            else if (rdbDefaultEmail2.Checked == true)
            {
                defaultEmailTextBox.Text = "2";
                DefaultEmail = email2TextBox.Text;
            }
            else if (rdbDefaultEmail3.Checked == true)
            {
                defaultEmailTextBox.Text = "3";
                DefaultEmail = email3TextBox.Text;
            }
            // Cleared before the email check, so an entry from an earlier click is never passed
            // on.
            SelectedValue.Clear();
            if (String.IsNullOrEmpty(DefaultEmail))
            {
                MessageBox.Show("Holidaymaker has no email address.", "Holiday Manager");
                return;
            }

            // Keyed by a fresh Guid, with six values: "Holiday", reference number, email, first
            // name, surname and full name.
            SelectedValue.Add(Guid.NewGuid().ToString(), new String[] { "Holiday", refNoTextBox.Text, DefaultEmail, fNameTextBox.Text, surnameTextBox.Text,fNameTextBox.Text + " "+ surnameTextBox.Text });
            FormSearchLetter form = new FormSearchLetter(SelectedValue);
            form.Show();
        }

        /// <summary>
        /// Opens the record behind a history row by the prefix of the reference in cell 0. Order
        /// matters: AE, PLet and CLet are tested before CL and A, so "CLet5" opens as a letter
        /// email and "AE3" does not open as an appointment. SMS is tested before S.
        /// </summary>
        private void tblHistoriesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 0)
            {
                string RefNo = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();

                if (RefNo.StartsWith("T"))
                {
                    FormTasksViewEdit form = new FormTasksViewEdit(RefNo);
                    form.Show();
                }
                else if (RefNo.StartsWith("J"))
                {
                    FormPropertyMaintenanceView form = new FormPropertyMaintenanceView(RefNo);
                    form.Show();
                }
                else if (RefNo.StartsWith("R"))
                {    
                    FormReceiveView from = new FormReceiveView(RefNo);
                    from.Show();
                }
                else if (RefNo.StartsWith("INV"))
                {
                    FormInvoiceView from = new FormInvoiceView(RefNo);
                    from.Show();
                }
                else if (RefNo.StartsWith("AE") || RefNo.StartsWith("PLet") || RefNo.StartsWith("CLet"))
                {
                    string RefNOs = RefNo;
                    // A comma list is handled item by item. Each AE, PLet or CLet item opens as an
                    // email. The first other item opens every link in EventLinkData, and later
                    // ones open nothing. For example, "AE1,F2,F3" opens the AE1 email and then all
                    // links once, at F2.
                    if (RefNOs.Contains(","))
                    {
                        string[] splitRefNos = RefNOs.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        bool linksOpened = false;
                        foreach (string id in splitRefNos)
                        {
							if (id.Contains("AE") || id.Contains("PLet") || id.Contains("CLet"))
							{
                                Program.ShowProgress("Loading...");
                                FormDocumentEmail.ShowPropertyEmail(id, null, null);
                                Program.HideProgress();
							}
							else if (!linksOpened)
							{
								linksOpened = true;
								string[] FileLink = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLinkData"].Value.ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
								foreach (string fl in FileLink)
									Program.OpenFile(fl);
							}
                        }
                    }
                    else
                    {
                        if (RefNo.Contains("AE") || RefNo.Contains("PLet") || RefNo.Contains("CLet"))
                        {
                            Program.ShowProgress("Loading...");
                            FormDocumentEmail.ShowPropertyEmail(RefNo, null, null);
                            Program.HideProgress();
                        }
                    }
                }
                else if (RefNo.StartsWith("CL"))
                {
                    // A stored letter link is previewed directly. Without one, LoadLetter builds a
                    // file from the row, and the preview shows only when it returns a non-empty
                    // path.
                    string link = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["LetterFileLink"].Value.ToString();
                    if (link != "")
                    {
                        Program.ShowProgress("Loading...");
                        FormDocumentPreview.ShowPreview(link, true, RefNo);
                        Program.HideProgress();
                    }
                    else
                    {
                        Program.ShowProgress("Loading...");
                        string letterFile = LoadLetter(tblHistoriesDataGridView.Rows[e.RowIndex]);
                        if (letterFile != "")
                            FormDocumentPreview.ShowPreview(letterFile, true, RefNo);
                        Program.HideProgress();
                    }
                }
                else if (RefNo.StartsWith("A"))
                {
                    FormAppointmentViewEdit form = new FormAppointmentViewEdit(RefNo);
                    form.Show();
                }
                else if (RefNo.StartsWith("SMS"))
                {
                    // Cell 13 holds the SMS template id. A row whose cell 8 reads "System Event"
                    // opens the template itself. Any other row opens a send form for this holiday
                    // maker.
                    String SMSTemplateID = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[13].Value.ToString();
                    if (tblHistoriesDataGridView.Rows[e.RowIndex].Cells[8].Value.ToString() == "System Event")
                    {
                        FormSMSTemplateViewEdit form = new FormSMSTemplateViewEdit(SMSTemplateID);
                        form.Show();
                    }
                    else
                    {
                        FormSMSSend form = new FormSMSSend(SMSTemplateID, refNoTextBox.Text);
                        form.Show();
                    }
                }
                else if (RefNo.StartsWith("S"))
                {
                    FormPaymentViewEdit form = new FormPaymentViewEdit("", RefNo);
                    form.Show();
                }
                else
                {
                    // Any other prefix opens the row's linked files. A comma list is split with
                    // empty entries dropped, so "a.pdf,,b.pdf" opens two files. Text without a
                    // comma is opened as one path.
                    string EventLinkData = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLinkData"].Value.ToString();
                    if (EventLinkData.Contains(","))
                    {
                        string[] FileLink = EventLinkData.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string fl in FileLink)
                            Program.OpenFile(fl);
                    }
                    else
                    {
                        Program.OpenFile(tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLinkData"].Value.ToString());
                    }
                }
            }
        }
    }
}

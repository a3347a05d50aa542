/*
 * Validates the system settings form, then writes it back in stages: the key/value setup rows, the
 * lookup and extra-settings tables, one layout row per document type, and finally an optional web
 * push. Save first rejects conflicting deposit entries and blank key cells in three grids, before
 * anything is written. Inside one try block it copies each control into the in-memory setup row
 * found by its key name and calls Program.SaveSystemSetups. It then has each table adapter send
 * its table's pending changes. A closing message reports the local and web outcome, and IsDirty is
 * cleared only when that point is reached.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace VELVATO
{
	public partial class FormSystemSettings : Form
	{
        /// <summary>
        /// Runs against the form's controls directly, returns nothing and reports every outcome
        /// through a message box. The validation returns before the try block leave all data
        /// untouched. Any exception inside the try block is logged, the progress display is hidden
        /// and a generic error is shown, while values already assigned to in-memory rows stay
        /// assigned.
        /// </summary>
        private void Save()
        {
            // Deposit may be given as a percentage or as a fixed amount but not both: 10% with 0
            // fixed passes, and 10% with 50 fixed stops here. Both at zero also passes. This check
            // runs before the progress display is shown, so this return needs no HideProgress
            // call.
            if ((numericUpDownBookingPerDeposit.Value != 0 && numericUpPerFixAmount.Value != 0))
            {
                MessageBox.Show("Please enter % Deposit Or Fixed Amount.", "Holiday Manager");
                return;
            }

            // Each row's ID cell is turned into text, and an empty result stops the save. As with
            // the next two loops, nothing has been written yet when it returns.
            foreach (DataGridViewRow UProvider in tblUtilityProvidersDataGridView.Rows)
            {
                if (String.IsNullOrEmpty(UProvider.Cells["iDDataGridViewTextBoxColumn"].Value.ToString()))
                {
                    MessageBox.Show("Utility Providers can not be blank.", "Holiday Manager");
                    // The tab holding the grid is selected before Focus is called, because a
                    // control on a hidden tab page cannot take focus; the user then lands on the
                    // grid with the blank entry.
                    flatTabSystemSettings.SelectedTab = tabPageGeneralSet;
                    tblUtilityProvidersDataGridView.Focus();
                    return;
                }
            }

            // Same blank check on the trades grid, which switches to the maintenance provider tab.
            foreach (DataGridViewRow tblTrad in tblTradesDataGridView.Rows)
            {
                if (String.IsNullOrEmpty(tblTrad.Cells["iddataGridViewTextBoxColumn7"].Value.ToString()))
                {
                    MessageBox.Show("Trade can not be blank.", "Holiday Manager");
                    flatTabSystemSettings.SelectedTab = tabPageMaintenanceProvider;
                    tblTradesDataGridView.Focus();
                    return;
                }
            }

            // Same check on the ExtraName column of the extra settings grid. This grid is visited
            // again after the lookup tables are saved, to fill blank IsHolidayCost cells.
            foreach (DataGridViewRow tblExtra in tblExtraSystemSettingsDataGridView.Rows)
            {
                if (String.IsNullOrEmpty(tblExtra.Cells["ExtraName"].Value.ToString()))
                {
                    MessageBox.Show("Extra Name can not be blank.", "Holiday Manager");
                    flatTabSystemSettings.SelectedTab = tabPageExtra;
                    tblExtraSystemSettingsDataGridView.Focus();
                    return;
                }
            }

            try
            {
                // From here on the progress display is showing, so every later exit calls
                // Program.HideProgress, including the layout-check returns and the catch block.
                Program.ShowProgress("Saving system settings.");
                // Each setting is a row in Program.SystemSetups, found by its literal key name,
                // and only its SystemKeyValue column is replaced. These assignments change only
                // the in-memory rows; they reach storage through Program.SaveSystemSetups further
                // down. The key strings therefore have to match the existing rows exactly.
                Program.SystemSetups.FindBySystemKeyName("OWNER_NOTES_1")["SystemKeyValue"] = txtOwnerNotes1.Text;
                Program.SystemSetups.FindBySystemKeyName("OWNER_NOTES_2")["SystemKeyValue"] = txtOwnerNotes2.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_1")["SystemKeyValue"] = txtPropertyNotes1.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_2")["SystemKeyValue"] = txtPropertyNotes2.Text;
                Program.SystemSetups.FindBySystemKeyName("DIRECTIONS_NOTES")["SystemKeyValue"] = txtPrppertyDirections.Text;
                // PROPERTY_CHARGE has its own try, so any exception from this one assignment is
                // logged and the remaining settings are still copied. An exception from any other
                // assignment in this run falls through to the outer catch and abandons the rest of
                // the save.
                try
                {
                    Program.SystemSetups.FindBySystemKeyName("PROPERTY_CHARGE")["SystemKeyValue"] = txtPropCharge.Text;
                }
                catch (Exception ex) { Log.Error(ex.ToString());}
                // The twelve date boxes, then the twelve mark labels and the ten web labels, map
                // one-to-one onto numbered keys. The number in each control name matches the
                // number in its key.
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE1")["SystemKeyValue"] = txtDate1.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE2")["SystemKeyValue"] = txtDate2.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE3")["SystemKeyValue"] = txtDate3.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE4")["SystemKeyValue"] = txtDate4.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE5")["SystemKeyValue"] = txtDate5.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE6")["SystemKeyValue"] = txtDate6.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE7")["SystemKeyValue"] = txtDate7.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE8")["SystemKeyValue"] = txtDate8.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE9")["SystemKeyValue"] = txtDate9.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE10")["SystemKeyValue"] = txtDate10.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE11")["SystemKeyValue"] = txtDate11.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE12")["SystemKeyValue"] = txtDate12.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL1")["SystemKeyValue"] = txtMarkLabel1.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL2")["SystemKeyValue"] = txtMarkLabel2.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL3")["SystemKeyValue"] = txtMarkLabel3.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL4")["SystemKeyValue"] = txtMarkLabel4.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL5")["SystemKeyValue"] = txtMarkLabel5.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL6")["SystemKeyValue"] = txtMarkLabel6.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL7")["SystemKeyValue"] = txtMarkLabel7.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL8")["SystemKeyValue"] = txtMarkLabel8.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL9")["SystemKeyValue"] = txtMarkLabel9.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL10")["SystemKeyValue"] = txtMarkLabel10.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL11")["SystemKeyValue"] = txtMarkLabel11.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL12")["SystemKeyValue"] = txtMarkLabel12.Text;
                Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_1")["SystemKeyValue"] = txtWebDesc1.Text;
                Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_2")["SystemKeyValue"] = txtWebDesc2.Text;
                Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_3")["SystemKeyValue"] = txtWebDesc3.Text;
                Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_4")["SystemKeyValue"] = txtWebDesc4.Text;
                Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_5")["SystemKeyValue"] = txtWebDesc5.Text;
                Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_6")["SystemKeyValue"] = txtWebDesc6.Text;
                Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_7")["SystemKeyValue"] = txtWebDesc7.Text;
                Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_8")["SystemKeyValue"] = txtWebDesc8.Text;
                Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_9")["SystemKeyValue"] = txtWebDesc9.Text;
                Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_10")["SystemKeyValue"] = txtWebDesc10.Text;
                // Notes keys 3 to 5 take their text from the advertising and marketing boxes, not
                // from boxes numbered like the keys.
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_3")["SystemKeyValue"] = txtAdvertising.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_4")["SystemKeyValue"] = txtMarketing.Text;
                Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_5")["SystemKeyValue"] = txtAltMarketing.Text;
                Program.SystemSetups.FindBySystemKeyName("EMAIL_SMTP_SERVER")["SystemKeyValue"] = txtSMTPServer.Text;
                // The SMTP port is stored as the raw text of its box, with no numeric check here.
                // The secured flag below is assigned the checkbox's bool Checked value rather than
                // text.
                Program.SystemSetups.FindBySystemKeyName("EMAIL_SMTP_PORT")["SystemKeyValue"] = txtSMTPPort.Text;
                Program.SystemSetups.FindBySystemKeyName("EMAIL_FROM_ADDRESS")["SystemKeyValue"] = txtEmailAddress.Text;
                Program.SystemSetups.FindBySystemKeyName("EMAIL_USERNAME")["SystemKeyValue"] = txtUserName.Text;
                Program.SystemSetups.FindBySystemKeyName("EMAIL_PASSWORD")["SystemKeyValue"] = txtPassword.Text;
                Program.SystemSetups.FindBySystemKeyName("EMAIL_SECURED")["SystemKeyValue"] = chkSecured.Checked;
                Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"] = companyNameTextBox.Text;
                Program.SystemSetups.FindBySystemKeyName("COMPANY_ADDRESS_L1")["SystemKeyValue"] = addressL1TextBox.Text;
                Program.SystemSetups.FindBySystemKeyName("COMPANY_ADDRESS_L2")["SystemKeyValue"] = addressL2TextBox.Text;
                Program.SystemSetups.FindBySystemKeyName("COMPANY_TOWN")["SystemKeyValue"] = townTextBox.Text;
                Program.SystemSetups.FindBySystemKeyName("COMPANY_COUNTRY")["SystemKeyValue"] = countryTextBox.Text;
                Program.SystemSetups.FindBySystemKeyName("COMPANY_POST_CODE")["SystemKeyValue"] = postCodeTextBox.Text;
                Program.SystemSetups.FindBySystemKeyName("COMPANY_COUNTY")["SystemKeyValue"] = countyTextBox.Text;
                Program.SystemSetups.FindBySystemKeyName("COMPANY_TELEPHONE")["SystemKeyValue"] = txtCompanyTelephoneNumber.Text;
                Program.SystemSetups.FindBySystemKeyName("COMPANY_FAX")["SystemKeyValue"] = txtCompanyFaxNumber.Text;
                Program.SystemSetups.FindBySystemKeyName("COMPANY_EMAIL")["SystemKeyValue"] = txtCompanyEmail.Text;
                Program.SystemSetups.FindBySystemKeyName("COMPANY_WEB")["SystemKeyValue"] = txtCompanyWeb.Text;
                // The six short-break settings are assigned the decimal Value of each numeric
                // up-down. The deposit fields further down differ: they store the up-down's Text.
                Program.SystemSetups.FindBySystemKeyName("SHORT_BREAK_1DAYS")["SystemKeyValue"] = numericUpDown1Days.Value;
                Program.SystemSetups.FindBySystemKeyName("SHORT_BREAK_2DAYS")["SystemKeyValue"] = numericUpDown2Days.Value;
                Program.SystemSetups.FindBySystemKeyName("SHORT_BREAK_3DAYS")["SystemKeyValue"] = numericUpDown3Days.Value;
                Program.SystemSetups.FindBySystemKeyName("SHORT_BREAK_4DAYS")["SystemKeyValue"] = numericUpDown4Days.Value;
                Program.SystemSetups.FindBySystemKeyName("SHORT_BREAK_5DAYS")["SystemKeyValue"] = numericUpDown5Days.Value;
                Program.SystemSetups.FindBySystemKeyName("SHORT_BREAK_6DAYS")["SystemKeyValue"] = numericUpDown6Days.Value;
                Program.SystemSetups.FindBySystemKeyName("BANK_ACCOUNT_NAME")["SystemKeyValue"] = txtBankAccountName.Text;
                Program.SystemSetups.FindBySystemKeyName("BANK_ACCOUNT_NO")["SystemKeyValue"] = txtBankAccountNo.Text;
                Program.SystemSetups.FindBySystemKeyName("BANK_REF_NO")["SystemKeyValue"] = txtBankRefNo.Text;
                Program.SystemSetups.FindBySystemKeyName("BANK_SORT_CODE")["SystemKeyValue"] = txtSortCode.Text;
                Program.SystemSetups.FindBySystemKeyName("BANK_NAME")["SystemKeyValue"] = txtBankName.Text;
                Program.SystemSetups.FindBySystemKeyName("BANK_BRANCH")["SystemKeyValue"] = txtBankBranch.Text;
                Program.SystemSetups.FindBySystemKeyName("BANK_ADDRESS_L1")["SystemKeyValue"] = txtBankAddressL1.Text;
                Program.SystemSetups.FindBySystemKeyName("BANK_ADDRESS_L2")["SystemKeyValue"] = txtBankAddressL2.Text;
                Program.SystemSetups.FindBySystemKeyName("BANK_TOWN")["SystemKeyValue"] = txtTown.Text;
                Program.SystemSetups.FindBySystemKeyName("BANK_COUNTY")["SystemKeyValue"] = txtCounty.Text;
                Program.SystemSetups.FindBySystemKeyName("BANK_POST_CODE")["SystemKeyValue"] = txtPostCode.Text;
                Program.SystemSetups.FindBySystemKeyName("BANK_COUNTRY")["SystemKeyValue"] = txtCountry.Text;
                // The colour combos show the British spelling "Grey", but the stored value is
                // rewritten to "Gray", the name System.Drawing uses for that known colour. Every
                // other choice is stored exactly as shown. The same mapping repeats for each
                // status colour below.
                if (cmbProvisional.Text == "Grey")
                {
                    Program.SystemSetups.FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"] = "Gray";
                }
                else
                {
                    Program.SystemSetups.FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"] = cmbProvisional.Text;
                }

                if (cmbDeposit.Text == "Grey")
                {
                    Program.SystemSetups.FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"] = "Gray";
                }
                else
                {
                    Program.SystemSetups.FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"] = cmbDeposit.Text;
                }

                if (cmbFullPaid.Text == "Grey")
                {
                    Program.SystemSetups.FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"] = "Gray";
                }
                else
                {
                    Program.SystemSetups.FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"] = cmbFullPaid.Text;
                }

                if (cmbUnavailable.Text == "Grey")
                {
                    Program.SystemSetups.FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"] = "Gray";
                }
                else
                {
                    Program.SystemSetups.FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"] = cmbUnavailable.Text;
                }

                if (cmbCancel.Text == "Grey")
                {
                    Program.SystemSetups.FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"] = "Gray";
                }
                else
                {
                    Program.SystemSetups.FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"] = cmbCancel.Text;
                }

                if (cmbComplete.Text == "Grey")
                {
                    Program.SystemSetups.FindBySystemKeyName("COMPLETE_COLOR")["SystemKeyValue"] = "Gray";
                }
                else
                {
                    Program.SystemSetups.FindBySystemKeyName("COMPLETE_COLOR")["SystemKeyValue"] = cmbComplete.Text;
                }

                if (cmbWeb.Text == "Grey")
                {
                    Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_COLOR")["SystemKeyValue"] = "Gray";
                }
                else
                {
                    Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_COLOR")["SystemKeyValue"] = cmbWeb.Text;
                }

                // The two custom booking status names are read from labels, not editable boxes, so
                // whatever text those labels currently show is saved. Their colours follow with
                // the same Grey-to-Gray mapping.
                Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"] = lblOption1.Text;
                Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"] = lblOption2.Text;
                
                if (cmbOption1.Text == "Grey")
                {
                    Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_1")["SystemKeyValue"] = "Gray";
                }
                else
                {
                    Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_1")["SystemKeyValue"] = cmbOption1.Text;
                }

                if (cmbOption2.Text == "Grey")
                {
                    Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_2")["SystemKeyValue"] = "Gray";
                }
                else
                {
                    Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_2")["SystemKeyValue"] = cmbOption2.Text;
                }

                Program.SystemSetups.FindBySystemKeyName("VAT_NO")["SystemKeyValue"] = txtVatNo.Text;
                // The VAT rate is saved as the control's Value. APPLY_VAT becomes the text "Yes"
                // or "No" rather than a Boolean.
                Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"] = txtVatRate.Value;

                if (chkApplyVat.Checked)
                {
                    Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"] = "Yes";
                }
                else
                {
                    Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"] = "No";
                }

                // A trailing backslash is appended to the text box itself as well, so the form
                // shows the stored value. For example, "D:\Files" becomes "D:\Files\", and an
                // empty box becomes a lone "\".
                if(!txtFileServer.Text.EndsWith(@"\"))
                {
                    txtFileServer.Text += @"\";
                }
                Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"] = txtFileServer.Text;

                //Image Location
                if (txtImageLocation.Text != "")
                {
                    // An empty image location leaves the stored IMAGE_LOCATION untouched rather
                    // than clearing it. A non-empty one is passed through Program.SetFileLocation,
                    // and that call's return value is what gets stored.
                    Program.SystemSetups.FindBySystemKeyName("IMAGE_LOCATION")["SystemKeyValue"] = Program.SetFileLocation(txtImageLocation.Text);
                }

                // The deposit percentage and fixed amount are stored as the up-downs' displayed
                // Text. Because of the first check, at most one of them is non-zero. The two day
                // counts that follow are stored as raw text.
                Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_DEPOSITE")["SystemKeyValue"] = numericUpDownBookingPerDeposit.Text;
                Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_FIXED_AMOUNT")["SystemKeyValue"] = numericUpPerFixAmount.Text;
                Program.SystemSetups.FindBySystemKeyName("DEPOSIT_OF_DAYS")["SystemKeyValue"] = txtDepositOf.Text;
                Program.SystemSetups.FindBySystemKeyName("FULL_PAID_DAYS")["SystemKeyValue"] = txtFullPaid.Text;

                // The cancellation fee goes to "Agent" whenever the owner option is not checked,
                // so no unset state is ever written.
                if (rdbOwner.Checked)
                {
                    Program.SystemSetups.FindBySystemKeyName("Cancellation_Fee")["SystemKeyValue"] = "Owner";
                }
                else
                {
                    Program.SystemSetups.FindBySystemKeyName("Cancellation_Fee")["SystemKeyValue"] = "Agent";
                }

                Program.SystemSetups.FindBySystemKeyName("DATE_FORMAT")["SystemKeyValue"] = cmbDateFormat.Text;

                // The rounding flags sit in their own try, so an exception here is logged and the
                // save continues. Each flag is set independently: if neither radio button is
                // checked, both become "No".
                try
                {
                    if (rdbOne.Checked)
                    {
                        Program.SystemSetups.FindBySystemKeyName("ROUNDFIGURE_ONE")["SystemKeyValue"] = "Yes";
                    }
                    else
                    {
                        Program.SystemSetups.FindBySystemKeyName("ROUNDFIGURE_ONE")["SystemKeyValue"] = "No";
                    }
                    if (rdbTen.Checked)
                    {
                        Program.SystemSetups.FindBySystemKeyName("ROUNDFIGURE_TEN")["SystemKeyValue"] = "Yes";
                    }
                    else
                    {
                        Program.SystemSetups.FindBySystemKeyName("ROUNDFIGURE_TEN")["SystemKeyValue"] = "No";
                    }
                }
                catch (Exception ex) 
                { 
                    Log.Error( ex.ToString());
                }

                // iResult keeps Program.SaveSystemSetups's return value for the final outcome
                // test. There, any value above zero counts as success without running the web
                // steps.
                int iResult = 0;
                iResult = Program.SaveSystemSetups();

                // Each adapter Update sends its own table's added, changed and deleted rows, in
                // the order listed. An exception from any of them skips the later tables, the
                // layout rows and the web push, and goes to the outer catch.
                tblUtilityProvidersTableAdapter.Update(dB.tblUtilityProviders);
                tblDiscountCodesTableAdapter.Update(dB.tblDiscountCodes);

                tblUtilityProvidersTableAdapter.Update(dB.tblUtilityProviders);
                tblTradesTableAdapter.Update(dB.tblTrades);

                tblEnumEnquirySourcesTableAdapter.Update(dB.tblEnumEnquirySources);
                tblEnumBookingSourcesTableAdapter.Update(dB.tblEnumBookingSources);
                tblEnumCardTypesTableAdapter.Update(dB.tblEnumCardTypes);
                tblPriceBandsTableAdapter.Update(dB.tblPriceBands);
                tblEnumHeatingTypesTableAdapter.Update(dB.tblEnumHeatingTypes);
                tblEnumTitlesTableAdapter.Update(dB.tblEnumTitles);
                tblEnumPropertyTypesTableAdapter.Update(dB.tblEnumPropertyTypes);
                tblEnumInvoiceTypesTableAdapter.Update(dB.tblEnumInvoiceTypes);
                tblSystemEventsTableAdapter.Update(dB.tblSystemEvents);

                // Only a checked owner-commission option writes "Yes" to the first extra settings
                // row; when unchecked, the stored value is left as it was. Rows[0] needs the table
                // to hold at least one row. With none, the index throws and the outer catch
                // reports an error.
                if (rdbOwnerCommission.Checked)
                {
                    dB.tblExtraSystemSettings.Rows[0]["IsMoneyToOwnerComm"] = "Yes";
                }

                // Blank IsHolidayCost cells are defaulted to "N" in the grid before saving.
                // EndEdit then commits any pending edit on the binding source into the DataTable,
                // so the adapter Update below sees it.
                foreach (DataGridViewRow UProvider in tblExtraSystemSettingsDataGridView.Rows)
                {
                    if (UProvider.Cells["IsHolidayCost"].Value.ToString() == "")
                    {
                        UProvider.Cells["IsHolidayCost"].Value = "N";
                    }
                }
                tblExtraSystemSettingsBindingSource.EndEdit();
                tblExtraSystemSettingsTableAdapter.Update(dB.tblExtraSystemSettings);


                //**************Layout**************//
                if (cmbInvLayout.Text != "")
                {
                    // Invoice layout rule: "Default" requires the main logo checkbox ticked and a
                    // logo chosen. Any other layout needs the header or footer box ticked and at
                    // least one of those logos chosen. These checks run after the setup rows and
                    // tables above were sent, so a return here keeps those changes but skips the
                    // documentation rows, the web push and the IsDirty reset. An empty layout
                    // combo skips this check.
                    if (cmbInvLayout.Text == "Default")
                    {
                        if (chkInvoice.Checked)
                        {
                            if (cmbInvLogo.Text == "")
                            {
                                // The return calls HideProgress itself: the progress display was
                                // shown at the top of the try block, and a plain return never
                                // reaches the catch.
                                MessageBox.Show("Please select Logo for Invoice .", "Holiday Manager.");
                                flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                                Program.HideProgress();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please select Logo for Invoice .", "Holiday Manager.");
                            flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                            Program.HideProgress();
                            return;
                        }
                    }
                    else if (chkInvoiceHeader.Checked || chkInvoiceFooter.Checked)
                    {
                        // This fails only when both logos are blank. A non-default layout with the
                        // header box ticked, no header logo but a footer logo chosen passes. The
                        // checkboxes decide whether this branch is reached, not which logo must be
                        // filled.
                        if (cmbInvHLogo.Text == "" && cmbInvFLogo.Text == "")
                        {
                            MessageBox.Show("Please select Logo for Invoice .", "Holiday Manager.");
                            flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                            Program.HideProgress();
                            return;
                        }
                    }
                    else
                    {
                        // A non-default layout with neither the header nor the footer box ticked
                        // is rejected outright.
                        MessageBox.Show("Please select Logo for Invoice .", "Holiday Manager.");
                        flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                        Program.HideProgress();
                        return;
                    }
                }
                // Receipt layouts follow the same three-way rule as invoices, using the receipt
                // checkboxes and logo combos.
                if (cmbRecLayout.Text != "")
                {
                    if (cmbRecLayout.Text == "Default")
                    {
                        if (chkReceive.Checked)
                        {
                            if (cmbRecLogo.Text == "")
                            {
                                MessageBox.Show("Please select Logo for Receipt .", "Holiday Manager.");
                                flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                                Program.HideProgress();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please select Logo for Receipt .", "Holiday Manager.");
                            flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                            Program.HideProgress();
                            return;
                        }
                    }
                    else if (chkReceiveHeader.Checked || chkReceiveFooter.Checked)
                    {
                        if (cmbRecHLogo.Text == "" && cmbRecFLogo.Text == "")
                        {
                            MessageBox.Show("Please select Logo for Receipt .", "Holiday Manager.");
                            flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                            Program.HideProgress();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please select Logo for Receipt .", "Holiday Manager.");
                        flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                        Program.HideProgress();
                        return;
                    }
                }
                // Statement layouts follow the same rule with the statement controls.
                if (cmbStateLayout.Text != "")
                {
                    if (cmbStateLayout.Text == "Default")
                    {
                        if (chkStatement.Checked)
                        {
                            if (cmbStateLogo.Text == "")
                            {
                                MessageBox.Show("Please select Logo for Statement .", "Holiday Manager.");
                                flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                                Program.HideProgress();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please select Logo for Statement .", "Holiday Manager.");
                            flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                            Program.HideProgress();
                            return;
                        }
                    }
                    else if (chkStatementHeader.Checked || chkStatementFooter.Checked)
                    {
                        if (cmbStateHLogo.Text == "" && cmbStateFLogo.Text == "")
                        {
                            MessageBox.Show("Please select Logo for Statement .", "Holiday Manager.");
                            flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                            Program.HideProgress();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please select Logo for Statement .", "Holiday Manager.");
                        flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                        Program.HideProgress();
                        return;
                    }
                }
                // Booking layouts follow the same rule with the booking controls.
                if (cmbBookLayout.Text != "")
                {
                    if (cmbBookLayout.Text == "Default")
                    {
                        if (chkBooking.Checked)
                        {
                            if (cmbBookLogo.Text == "")
                            {
                                MessageBox.Show("Please select Logo for Booking .", "Holiday Manager.");
                                flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                                Program.HideProgress();
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Please select Logo for Booking .", "Holiday Manager.");
                            flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                            Program.HideProgress();
                            return;
                        }
                    }
                    else if (chkBookingHeader.Checked || chkBookingFooter.Checked)
                    {
                        if (cmbBookHLogo.Text == "" && cmbBookFLogo.Text == "")
                        {
                            MessageBox.Show("Please select Logo for Booking .", "Holiday Manager.");
                            flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                            Program.HideProgress();
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please select Logo for Booking .", "Holiday Manager.");
                        flatTabSystemSettings.SelectedTab = tabPagePaymentType;
                        Program.HideProgress();
                        return;
                    }
                }
                DataRow[] foundRows;
                // Each document type has a row in tblDocumentations, looked up by a filter built
                // from the label's text. A new row stores the literal "Invoice" as AccountsType,
                // so a later save updates that row only while lblInvoice reads exactly "Invoice";
                // otherwise the lookup finds nothing and another row is added. When several rows
                // match, only the first is updated.
                foundRows = dB.tblDocumentations.Select("AccountsType='" + lblInvoice.Text + "'");
                DataRow newRow;
                if (foundRows.Length == 0)
                {
                    // AccountsType is set only on a new row; the existing-row branch never changes
                    // it. The row is added to the table only after all its columns are filled.
                    newRow = dB.tblDocumentations.NewRow();
                    newRow["AccountsType"] = "Invoice";
                    newRow["Layout"] = cmbInvLayout.Text;
                    // When the combo has no selected item, SelectedValue is null and ToString
                    // throws. The catch then blanks both the name and the link, so a typed logo
                    // name with no selection is stored as empty.
                    try
                    {
                        newRow["ImageName"] = cmbInvLogo.Text;
                        newRow["ImageLink"] = cmbInvLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["ImageName"] = "";
                        newRow["ImageLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    // The header and footer logos use the same try-and-blank pattern separately,
                    // so one missing selection does not clear the others.
                    try
                    {
                        newRow["HeaderLogo"] = cmbInvHLogo.Text;
                        newRow["HeaderLink"] = cmbInvHLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["HeaderLogo"] = "";
                        newRow["HeaderLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["FooterLogo"] = cmbInvFLogo.Text;
                        newRow["FooterLink"] = cmbInvFLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["FooterLogo"] = "";
                        newRow["FooterLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    newRow["Pages"] = cmbInvPages.Text;

                    // Adding the row marks it as new, so the single adapter Update at the end
                    // inserts it. Edits in the other branch mark an existing row as modified
                    // instead.
                    dB.tblDocumentations.Rows.Add(newRow);
                }
                else
                {
                    // For an existing row, every column except AccountsType is overwritten from
                    // the controls. Blanks are written too, so a logo combo with no selection
                    // clears the stored name and link.
                    newRow = foundRows[0];
                    newRow["Layout"] = cmbInvLayout.Text;
                    try
                    {
                        newRow["ImageName"] = cmbInvLogo.Text;
                        newRow["ImageLink"] = cmbInvLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["ImageName"] = "";
                        newRow["ImageLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["HeaderLogo"] = cmbInvHLogo.Text;
                        newRow["HeaderLink"] = cmbInvHLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["HeaderLogo"] = "";
                        newRow["HeaderLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["FooterLogo"] = cmbInvFLogo.Text;
                        newRow["FooterLink"] = cmbInvFLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["FooterLogo"] = "";
                        newRow["FooterLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    newRow["Pages"] = cmbInvPages.Text;
                }

                // The receipt row goes through the same find-or-create steps. It is looked up by
                // lblReceipt's text, stored as "Receipt", and takes its page setting from
                // cmbReceiPages.
                foundRows = dB.tblDocumentations.Select("AccountsType='" + lblReceipt.Text + "'");
                if (foundRows.Length == 0)
                {
                    newRow = dB.tblDocumentations.NewRow();
                    newRow["AccountsType"] = "Receipt";
                    newRow["Layout"] = cmbRecLayout.Text;
                    try
                    {
                        newRow["ImageName"] = cmbRecLogo.Text;
                        newRow["ImageLink"] = cmbRecLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["ImageName"] = "";
                        newRow["ImageLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["HeaderLogo"] = cmbRecHLogo.Text;
                        newRow["HeaderLink"] = cmbRecHLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["HeaderLogo"] = "";
                        newRow["HeaderLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["FooterLogo"] = cmbRecFLogo.Text;
                        newRow["FooterLink"] = cmbRecFLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["FooterLogo"] = "";
                        newRow["FooterLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    newRow["Pages"] = cmbReceiPages.Text;

                    dB.tblDocumentations.Rows.Add(newRow);
                }
                else
                {
                    newRow = foundRows[0];
                    newRow["Layout"] = cmbRecLayout.Text;
                    try
                    {
                        newRow["ImageName"] = cmbRecLogo.Text;
                        newRow["ImageLink"] = cmbRecLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["ImageName"] = "";
                        newRow["ImageLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["HeaderLogo"] = cmbRecHLogo.Text;
                        newRow["HeaderLink"] = cmbRecHLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["HeaderLogo"] = "";
                        newRow["HeaderLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["FooterLogo"] = cmbRecFLogo.Text;
                        newRow["FooterLink"] = cmbRecFLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["FooterLogo"] = "";
                        newRow["FooterLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    newRow["Pages"] = cmbReceiPages.Text;
                }

                // The statement row repeats the pattern, looked up by lblStatement's text and
                // stored as "Statement".
                foundRows = dB.tblDocumentations.Select("AccountsType='" + lblStatement.Text + "'");
                if (foundRows.Length == 0)
                {
                    newRow = dB.tblDocumentations.NewRow();
                    newRow["AccountsType"] = "Statement";
                    newRow["Layout"] = cmbStateLayout.Text;
                    try
                    {
                        newRow["ImageName"] = cmbStateLogo.Text;
                        newRow["ImageLink"] = cmbStateLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["ImageName"] = "";
                        newRow["ImageLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["HeaderLogo"] = cmbStateHLogo.Text;
                        newRow["HeaderLink"] = cmbStateHLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["HeaderLogo"] = "";
                        newRow["HeaderLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["FooterLogo"] = cmbStateFLogo.Text;
                        newRow["FooterLink"] = cmbStateFLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["FooterLogo"] = "";
                        newRow["FooterLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    newRow["Pages"] = cmbStatePages.Text;

                    dB.tblDocumentations.Rows.Add(newRow);
                }
                else
                {
                    newRow = foundRows[0];
                    newRow["Layout"] = cmbStateLayout.Text;
                    try
                    {
                        newRow["ImageName"] = cmbStateLogo.Text;
                        newRow["ImageLink"] = cmbStateLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["ImageName"] = "";
                        newRow["ImageLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["HeaderLogo"] = cmbStateHLogo.Text;
                        newRow["HeaderLink"] = cmbStateHLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["HeaderLogo"] = "";
                        newRow["HeaderLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["FooterLogo"] = cmbStateFLogo.Text;
                        newRow["FooterLink"] = cmbStateFLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["FooterLogo"] = "";
                        newRow["FooterLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    newRow["Pages"] = cmbStatePages.Text;
                }

                // The booking row repeats the pattern, looked up by lblBookingLayout's text and
                // stored as "Booking".
                foundRows = dB.tblDocumentations.Select("AccountsType='" + lblBookingLayout.Text + "'");
                if (foundRows.Length == 0)
                {
                    newRow = dB.tblDocumentations.NewRow();
                    newRow["AccountsType"] = "Booking";
                    newRow["Layout"] = cmbBookLayout.Text;
                    try
                    {
                        newRow["ImageName"] = cmbBookLogo.Text;
                        newRow["ImageLink"] = cmbBookLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["ImageName"] = "";
                        newRow["ImageLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["HeaderLogo"] = cmbBookHLogo.Text;
                        newRow["HeaderLink"] = cmbBookHLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["HeaderLogo"] = "";
                        newRow["HeaderLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["FooterLogo"] = cmbBookFLogo.Text;
                        newRow["FooterLink"] = cmbBookFLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["FooterLogo"] = "";
                        newRow["FooterLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    newRow["Pages"] = cmbBookPages.Text;

                    dB.tblDocumentations.Rows.Add(newRow);
                }
                else
                {
                    newRow = foundRows[0];
                    newRow["Layout"] = cmbBookLayout.Text;
                    try
                    {
                        newRow["ImageName"] = cmbBookLogo.Text;
                        newRow["ImageLink"] = cmbBookLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["ImageName"] = "";
                        newRow["ImageLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["HeaderLogo"] = cmbBookHLogo.Text;
                        newRow["HeaderLink"] = cmbBookHLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["HeaderLogo"] = "";
                        newRow["HeaderLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    try
                    {
                        newRow["FooterLogo"] = cmbBookFLogo.Text;
                        newRow["FooterLink"] = cmbBookFLogo.SelectedValue.ToString();
                    }
                    catch (Exception ex) 
                    {
                        newRow["FooterLogo"] = "";
                        newRow["FooterLink"] = "";
                        Log.Error(ex.ToString());
                    }

                    newRow["Pages"] = cmbBookPages.Text;
                }
                // One Update sends the documentation table's pending rows, inserted or modified,
                // after all four document types have been filled.
                tblDocumentationsTableAdapter.Update(dB.tblDocumentations);
                
                // The || short-circuits, so when SaveSystemSetups returned more than zero, no web
                // call is made. Otherwise the push runs only if IS_SAVE_WEB converts to true, and
                // the && chain stops at the first call returning below zero. Example: iResult 0,
                // setups push 1, heating types -1 gives the failure message, and the remaining
                // calls are skipped. An IS_SAVE_WEB value Convert.ToBoolean cannot parse throws
                // into the outer catch.
                if (iResult > 0 || (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"])
                    && Program.SaveToWeb_tblSystemSetups() >= 0 && Program.SaveToWeb_tblEnumHeatingTypes() >= 0 && Program.SaveToWeb_tblEnumPropertyTypes() >= 0
                    && Program.SaveToWeb_tblPriceBand() >= 0 && Program.SaveToWeb_tblBandPrice(null) >= 0))
                {
                    // The progress display is hidden before each message, so it is gone before the
                    // message box opens.
                    Program.HideProgress();
                    Program.MBox("Saved.");
                }
                else
                {
                    Program.HideProgress();
                    Program.MBox("Save information locally, but web update failed.");
                }

                // IsDirty is cleared on both message paths, including the web-failure one.
                // Validation returns and the catch leave it set.
                IsDirty = false;
            }
            catch (Exception ex) 
            {
                // Any exception not caught earlier ends here, from a setup lookup, an adapter
                // update or a web call. Tables already updated and values already assigned to
                // in-memory rows stay as they are.
                Log.Error(ex.ToString());
                Program.HideProgress();
                Program.MBox("Error occurred.");
            }
        }

	}
}

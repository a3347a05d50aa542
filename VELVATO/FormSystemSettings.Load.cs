/*
 * Loads the settings form. The typed dataset tables behind its grids and lists are filled through
 * their table adapters, and their binding sources are sorted. Key columns are hidden, and each
 * control is then set from a value looked up by key name in Program.SystemSetups. Most lookups sit
 * in small try blocks, so a missing or unconvertible key only skips the rest of its own block,
 * logs the exception and usually shows a message, while the later blocks still run. Stored colour
 * names set both a combo's text and a panel colour, and the documentation rows set the layout,
 * logo and page controls for invoices, receipts, statements and booking layouts. The deposit Leave
 * handler is attached only after the values are in place, and IsDirty is cleared last so the
 * loaded state counts as unmodified.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using log4net;
using System.Net.Mail;
using System.Management;

namespace VELVATO
{
	public partial class FormSystemSettings : Form
	{
        #region "******* Load Routine **************"
        /// <summary>
        /// Loads the lookup tables and populates the form controls from the system setup values.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void FormSystemSettings_Load(object sender, EventArgs e)
		{
            // Only these two fills are guarded, and a failure here is logged without a message
            // box. The fills after this block have no try, so an exception from any of them leaves
            // this method before the controls below are set.
            try
            {
                // Fill loads the coverage rows into the form's dataset. The binding source is then
                // sorted by column name, so "CoverageArea" must be a column of that table or
                // setting Sort throws.
                this.tblCoverageAreaTableAdapter.Fill(this.dB.tblCoverageArea);
                tblCoverageAreaBindingSource.Sort = "CoverageArea";
                this.tblSecondaryTradesTableAdapter.Fill(this.dB.tblSecondaryTrades);
                tblSecondaryTradesBindingSource.Sort = "SecondaryTradeName";
            }
            catch (Exception ex) { Log.Error(ex.ToString()); }
            tblPriceBandsBindingSource.Sort = "BandName";
            this.tblEventTypesTableAdapter.Fill(this.dB.tblEventTypes);
            tblEventTypesBindingSource.Sort = "EventName";
            // The header, footer and body image tables are filled here and feed the logo lists
            // used by the documentation controls further down.
            this.tblImageFooterTableAdapter.Fill(this.dB.tblImageFooter);
            this.tblImageHeaderTableAdapter.Fill(this.dB.tblImageHeader);
            this.tblImageBodyTableAdapter.Fill(this.dB.tblImageBody);
            // Each image binding source for the invoice, receipt and payment logos is sorted by
            // ImageName, so those lists show images alphabetically rather than in table order.
            tblImageBodyBindingSource.Sort = "ImageName";
            tblInvoiceImageFooterBindingSource.Sort = "ImageName";
            tblInvoiceImageHeaderBindingSource.Sort = "ImageName";
            tblReceiveImagebindingSource.Sort = "ImageName";
            tblReceiveImageHeaderBindingSource.Sort = "ImageName";
            tblReceiveImageFooterBindingSource.Sort = "ImageName";
            tblPaymentImagebindingSource.Sort = "ImageName";
            tblPaymentImageHeaderBindingSource.Sort = "ImageName";
            tblPaymentImageFooterBindingSource.Sort = "ImageName";
			// These documentation rows are read back near the end of this method to set the
			// layout, logo and page controls of each document type.
			this.tblDocumentationsTableAdapter.Fill(this.dB.tblDocumentations);
            // The SMS provider rows filled here are later searched for the default provider, whose
            // name is shown in txtCurrentProvider.
            this.tblSmsProviderTableAdapter.Fill(this.dB.tblSmsProvider);
            this.tblExtraSystemSettingsTableAdapter.Fill(this.dB.tblExtraSystemSettings);
            this.tblUtilityProvidersTableAdapter.Fill(this.dB.tblUtilityProviders);
            this.tblDiscountCodesTableAdapter.Fill(this.dB.tblDiscountCodes);
            //Fill Backoffice tables
            this.tblEnumCardTypesTableAdapter.Fill(this.dB.tblEnumCardTypes);
            this.tblEnumPropertyTypesTableAdapter.Fill(this.dB.tblEnumPropertyTypes);
            this.tblEnumTitlesTableAdapter.Fill(this.dB.tblEnumTitles);
            this.tblEnumEnquirySourcesTableAdapter.Fill(this.dB.tblEnumEnquirySources);
            this.tblEnumHeatingTypesTableAdapter.Fill(this.dB.tblEnumHeatingTypes);
            this.tblEnumInvoiceTypesTableAdapter.Fill(this.dB.tblEnumInvoiceTypes);
            //Fill HR tables
            this.tblTradesTableAdapter.Fill(this.dB.tblTrades);
            this.tblUsersTableAdapter.Fill(this.dB.tblUsers);
            // Users are listed by LoginName rather than in stored order.
            tblUsersBindingSource.Sort = "LoginName";
            // Fill Premises tables
            this.tblPriceBandsTableAdapter.Fill(this.dB.tblPriceBands);
            //Hide Keyfields for BackOffice Datagridview
            tblEnumTitlesDataGridView.Columns[0].Visible = false;
            // Each grid in this group hides its first column, so every bound table must have its
            // key as the first column. Hiding a column keeps its values in the rows and only
            // removes it from view.
            tblEnumEnquirySourcesDataGridView.Columns[0].Visible = false;
            tblEnumHeatingTypesDataGridView.Columns[0].Visible = false;
            tblTradesDataGridView.Columns[0].Visible = false;
            tblSecTradesDataGridView.Columns[0].Visible = false;
            tblCoverAreaDataGridView.Columns[0].Visible = false;
            tblEnumPropertyTypesDataGridView.Columns[0].Visible = false;
            tblEnumCardTypesDataGridView.Columns[0].Visible = false;
            //Hide KeyFields for System Setups Data Gridview
            tblUtilityProvidersDataGridView.Columns[0].Visible = false;
            tblExtraSystemSettingsDataGridView.Columns[0].Visible = false;
            tblEnumInvoiceTypesDataGridView.Columns[0].Visible = false;
            // The system events grid hides column 1 rather than column 0, so for this table the
            // key field is the second column.
            tblSystemEventsDataGridView.Columns[1].Visible = false;
            //Set Default values for Controls
            txtSetAmount.Text = "0.00";
            // These amount boxes start at "0.00" on every load. Their starting values are not read
            // from the stored setup values.
            txtPerNight.Text = "0.00";
            txtPerWeek.Text = "0.00";
            txtPerHolyCost.Text = "0.00";
            txtCardPerSurCharge.Text = "0.00";
            txtCardFixedAmount.Text = "0.00";
            //Disable Drop-downs untill associating checkbox is clicked.
            cmbInvLogo.Enabled = false;
            // Only the matching checkboxes are set from the documentation rows below, and this
            // method never re-enables these combos itself.
            cmbInvHLogo.Enabled = false;
            cmbInvFLogo.Enabled = false;
            cmbRecLogo.Enabled = false;
            cmbRecHLogo.Enabled = false;
            cmbRecFLogo.Enabled = false;
            cmbStateLogo.Enabled = false;
            cmbStateHLogo.Enabled = false;
            cmbStateFLogo.Enabled = false;
            cmbBookLogo.Enabled = false;
            cmbBookHLogo.Enabled = false;
            cmbBookFLogo.Enabled = false;
            //Unselect Drop-down fields by default as we are applying select event.
            cmbInvLogo.SelectedIndex = -1;
            // A SelectedIndex of -1 clears whatever item binding chose first, so no logo appears
            // picked until the documentation rows or the user choose one.
            cmbInvHLogo.SelectedIndex = -1;
            cmbInvFLogo.SelectedIndex = -1;
            cmbRecLogo.SelectedIndex = -1;
            cmbRecHLogo.SelectedIndex = -1;
            cmbRecFLogo.SelectedIndex = -1;
            cmbStateLogo.SelectedIndex = -1;
            cmbStateHLogo.SelectedIndex = -1;
            cmbStateFLogo.SelectedIndex = -1;
            cmbBookLogo.SelectedIndex = -1;
            cmbBookHLogo.SelectedIndex = -1;
            cmbBookFLogo.SelectedIndex = -1;
            //Fill SMS Table
            tblSystemEventsTableAdapter.Fill(dB.tblSystemEvents);
            //Fill Task tables.
            this.tblCreateLetterTableAdapter.Fill(this.dB.tblCreateLetter);
            // The letter and SMS template tables are filled here for the task controls, which are
            // reset and disabled at the end of this method.
            this.tblCreateSmsTableAdapter.Fill(this.dB.tblCreateSms);
            // Every try block from here on works the same way. The keys are read in order, and the
            // first failed lookup or conversion stops that block at that key. Controls set earlier
            // in the block keep their new values, the later ones keep their previous text, the
            // exception is logged and a generic message box appears. The next block then runs as
            // normal.
            try
            {
                // Populate Owner varibales
                txtOwnerNotes1.Text = Program.SystemSetups.FindBySystemKeyName("OWNER_NOTES_1")["SystemKeyValue"].ToString();
                // If OWNER_NOTES_1 is missing, the second notes box is never reached and keeps its
                // designer text.
                txtOwnerNotes2.Text = Program.SystemSetups.FindBySystemKeyName("OWNER_NOTES_2")["SystemKeyValue"].ToString();
            }
            catch ( Exception ex )
            {
                Log.Error( ex.ToString() );
                Program.MBox( "Error occurred." );
            }
            try
            {
                // Populate Property varibales
                txtPropertyNotes1.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_NOTES_1" )[ "SystemKeyValue" ].ToString();
                txtPropertyNotes2.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_NOTES_2" )[ "SystemKeyValue" ].ToString();
                txtPrppertyDirections.Text = Program.SystemSetups.FindBySystemKeyName("DIRECTIONS_NOTES")["SystemKeyValue"].ToString();
                // PROPERTY_CHARGE has its own inner try, so a missing charge key is only logged.
                // No message box appears for it, and the outer block carries on as if nothing
                // failed.
                try
                {
                    txtPropCharge.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_CHARGE")["SystemKeyValue"].ToString();
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                }
            }
            catch ( Exception ex )
            {
                Log.Error( ex.ToString() );
                Program.MBox( "Error occurred." );
            }
            try
            {
                // Populate Property Tise control
                txtDate1.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_DATE1" )[ "SystemKeyValue" ].ToString();
                // The twelve date boxes map one to one to PROPERTY_DATE1 through PROPERTY_DATE12.
                // For example, a missing PROPERTY_DATE5 leaves boxes 5 to 12 unchanged while boxes
                // 1 to 4 show their stored values.
                txtDate2.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_DATE2" )[ "SystemKeyValue" ].ToString();
                txtDate3.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_DATE3" )[ "SystemKeyValue" ].ToString();
                txtDate4.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_DATE4" )[ "SystemKeyValue" ].ToString();
                txtDate5.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_DATE5" )[ "SystemKeyValue" ].ToString();
                txtDate6.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_DATE6" )[ "SystemKeyValue" ].ToString();
                txtDate7.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_DATE7" )[ "SystemKeyValue" ].ToString();
                txtDate8.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_DATE8" )[ "SystemKeyValue" ].ToString();
                txtDate9.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_DATE9" )[ "SystemKeyValue" ].ToString();
                txtDate10.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_DATE10" )[ "SystemKeyValue" ].ToString();
                txtDate11.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_DATE11" )[ "SystemKeyValue" ].ToString();
                txtDate12.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_DATE12" )[ "SystemKeyValue" ].ToString();
            }
            catch ( Exception ex )
            {
                Log.Error( ex.ToString() );
                Program.MBox( "Error occurred." );
            }
            try
            {
                // Populate Property Tise type control
                txtMarkLabel1.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_MARK_LABEL1" )[ "SystemKeyValue" ].ToString();
                // The mark label boxes follow the same numbering: PROPERTY_MARK_LABEL1 goes into
                // txtMarkLabel1, and so on up to 12.
                txtMarkLabel2.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_MARK_LABEL2" )[ "SystemKeyValue" ].ToString();
                txtMarkLabel3.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_MARK_LABEL3" )[ "SystemKeyValue" ].ToString();
                txtMarkLabel4.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_MARK_LABEL4" )[ "SystemKeyValue" ].ToString();
                txtMarkLabel5.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_MARK_LABEL5" )[ "SystemKeyValue" ].ToString();
                txtMarkLabel6.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_MARK_LABEL6" )[ "SystemKeyValue" ].ToString();
                txtMarkLabel7.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_MARK_LABEL7" )[ "SystemKeyValue" ].ToString();
                txtMarkLabel8.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_MARK_LABEL8" )[ "SystemKeyValue" ].ToString();
                txtMarkLabel9.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_MARK_LABEL9" )[ "SystemKeyValue" ].ToString();
                txtMarkLabel10.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_MARK_LABEL10" )[ "SystemKeyValue" ].ToString();
                txtMarkLabel11.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_MARK_LABEL11" )[ "SystemKeyValue" ].ToString();
                txtMarkLabel12.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_MARK_LABEL12" )[ "SystemKeyValue" ].ToString();
            }
            catch ( Exception ex )
            {
                Log.Error( ex.ToString() );
                Program.MBox( "Error occurred." );
            }
            // Marketing
            try
            {
                // Populate Web Features control
                txtWebDesc1.Text = Program.SystemSetups.FindBySystemKeyName( "WEB_LABEL_1" )[ "SystemKeyValue" ].ToString();
                // The web feature boxes are filled from WEB_LABEL_1 through WEB_LABEL_10 in the
                // same one-to-one order.
                txtWebDesc2.Text = Program.SystemSetups.FindBySystemKeyName( "WEB_LABEL_2" )[ "SystemKeyValue" ].ToString();
                txtWebDesc3.Text = Program.SystemSetups.FindBySystemKeyName( "WEB_LABEL_3" )[ "SystemKeyValue" ].ToString();
                txtWebDesc4.Text = Program.SystemSetups.FindBySystemKeyName( "WEB_LABEL_4" )[ "SystemKeyValue" ].ToString();
                txtWebDesc5.Text = Program.SystemSetups.FindBySystemKeyName( "WEB_LABEL_5" )[ "SystemKeyValue" ].ToString();
                txtWebDesc6.Text = Program.SystemSetups.FindBySystemKeyName( "WEB_LABEL_6" )[ "SystemKeyValue" ].ToString();
                txtWebDesc7.Text = Program.SystemSetups.FindBySystemKeyName( "WEB_LABEL_7" )[ "SystemKeyValue" ].ToString();
                txtWebDesc8.Text = Program.SystemSetups.FindBySystemKeyName( "WEB_LABEL_8" )[ "SystemKeyValue" ].ToString();
                txtWebDesc9.Text = Program.SystemSetups.FindBySystemKeyName( "WEB_LABEL_9" )[ "SystemKeyValue" ].ToString();
                txtWebDesc10.Text = Program.SystemSetups.FindBySystemKeyName( "WEB_LABEL_10" )[ "SystemKeyValue" ].ToString();
                // Populate marketing varibales
                txtAdvertising.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_NOTES_3" )[ "SystemKeyValue" ].ToString();
                // The advertising, marketing and alternative marketing boxes come from
                // PROPERTY_NOTES_3 to PROPERTY_NOTES_5. Because they share this block with the web
                // labels, a failed web label lookup also leaves these three unset.
                txtMarketing.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_NOTES_4" )[ "SystemKeyValue" ].ToString();
                txtAltMarketing.Text = Program.SystemSetups.FindBySystemKeyName( "PROPERTY_NOTES_5" )[ "SystemKeyValue" ].ToString();
            }
            catch ( Exception ex )
            {
                Log.Error( ex.ToString() );
                Program.MBox( "Error occurred." );
            }
            try
            {
                // Populate System Setup values
                txtSMTPServer.Text = Program.SystemSetups.FindBySystemKeyName( "EMAIL_SMTP_SERVER" )[ "SystemKeyValue" ].ToString();
                // The SMTP port is copied as plain text, and no numeric check is made on it here.
                txtSMTPPort.Text = Program.SystemSetups.FindBySystemKeyName( "EMAIL_SMTP_PORT" )[ "SystemKeyValue" ].ToString();
                txtEmailAddress.Text = Program.SystemSetups.FindBySystemKeyName( "EMAIL_FROM_ADDRESS" )[ "SystemKeyValue" ].ToString();
                txtUserName.Text = Program.SystemSetups.FindBySystemKeyName( "EMAIL_USERNAME" )[ "SystemKeyValue" ].ToString();
                txtPassword.Text = Program.SystemSetups.FindBySystemKeyName( "EMAIL_PASSWORD" )[ "SystemKeyValue" ].ToString();
                // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
                // FormatException for any other text. Because the next line sits in the same try,
                // that failure also leaves the price band key column visible.
                chkSecured.Checked = Convert.ToBoolean( Program.SystemSetups.FindBySystemKeyName( "EMAIL_SECURED" )[ "SystemKeyValue" ] );
                // The price band grid's key column is hidden here rather than with the other grids
                // above, so it depends on every email key loading first.
                tblPriceBandsDataGridView.Columns[0].Visible = false;
            }
            catch ( Exception ex )
            {
                Log.Error( ex.ToString() );
                Program.MBox( "Error occurred." );
            }
            try
            {
                // General Settings
                companyNameTextBox.Text = Program.SystemSetups.FindBySystemKeyName( "COMPANY_NAME" )[ "SystemKeyValue" ].ToString();
                // The company details are copied into the text boxes verbatim, with no trimming or
                // formatting.
                addressL1TextBox.Text = Program.SystemSetups.FindBySystemKeyName( "COMPANY_ADDRESS_L1" )[ "SystemKeyValue" ].ToString();
                addressL2TextBox.Text = Program.SystemSetups.FindBySystemKeyName( "COMPANY_ADDRESS_L2" )[ "SystemKeyValue" ].ToString();
                townTextBox.Text = Program.SystemSetups.FindBySystemKeyName( "COMPANY_TOWN" )[ "SystemKeyValue" ].ToString();
                countryTextBox.Text = Program.SystemSetups.FindBySystemKeyName( "COMPANY_COUNTRY" )[ "SystemKeyValue" ].ToString();
                postCodeTextBox.Text = Program.SystemSetups.FindBySystemKeyName( "COMPANY_POST_CODE" )[ "SystemKeyValue" ].ToString();
                countyTextBox.Text = Program.SystemSetups.FindBySystemKeyName( "COMPANY_COUNTY" )[ "SystemKeyValue" ].ToString();
                txtCompanyTelephoneNumber.Text = Program.SystemSetups.FindBySystemKeyName( "COMPANY_TELEPHONE" )[ "SystemKeyValue" ].ToString();
                txtCompanyFaxNumber.Text = Program.SystemSetups.FindBySystemKeyName( "COMPANY_FAX" )[ "SystemKeyValue" ].ToString();
                txtCompanyEmail.Text = Program.SystemSetups.FindBySystemKeyName( "COMPANY_EMAIL" )[ "SystemKeyValue" ].ToString();
                txtCompanyWeb.Text = Program.SystemSetups.FindBySystemKeyName( "COMPANY_WEB" )[ "SystemKeyValue" ].ToString();
            }
            catch ( Exception ex )
            {
                Log.Error( ex.ToString() );
                Program.MBox( "Error occurred." );
            }
            try
            {
                //Short Break Settings 
                numericUpDown1Days.Value = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("SHORT_BREAK_1DAYS")["SystemKeyValue"]);
                // Each day count goes through Convert.ToDecimal, which parses text with the
                // current culture. Empty text, DBNull, or a number outside the control's Minimum
                // and Maximum throws, and that skips the remaining day counts.
                numericUpDown2Days.Value = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("SHORT_BREAK_2DAYS")["SystemKeyValue"]);
                numericUpDown3Days.Value = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("SHORT_BREAK_3DAYS")["SystemKeyValue"]);
                numericUpDown4Days.Value = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("SHORT_BREAK_4DAYS")["SystemKeyValue"]);
                numericUpDown5Days.Value = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("SHORT_BREAK_5DAYS")["SystemKeyValue"]);
                numericUpDown6Days.Value = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("SHORT_BREAK_6DAYS")["SystemKeyValue"]);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                Program.MBox("Error occurred.");
            }
            try
            {
                //Bank Details Settings 
                txtBankAccountName.Text = Program.SystemSetups.FindBySystemKeyName("BANK_ACCOUNT_NAME")["SystemKeyValue"].ToString();
                // The bank details are copied as text in the same order as the controls, so one
                // missing key leaves all the later bank fields unset.
                txtBankAccountNo.Text = Program.SystemSetups.FindBySystemKeyName("BANK_ACCOUNT_NO")["SystemKeyValue"].ToString();
                txtBankRefNo.Text = Program.SystemSetups.FindBySystemKeyName("BANK_REF_NO")["SystemKeyValue"].ToString();
                txtSortCode.Text = Program.SystemSetups.FindBySystemKeyName("BANK_SORT_CODE")["SystemKeyValue"].ToString();
                txtBankName.Text = Program.SystemSetups.FindBySystemKeyName("BANK_NAME")["SystemKeyValue"].ToString();
                txtBankBranch.Text = Program.SystemSetups.FindBySystemKeyName("BANK_BRANCH")["SystemKeyValue"].ToString();
                txtBankAddressL1.Text = Program.SystemSetups.FindBySystemKeyName("BANK_ADDRESS_L1")["SystemKeyValue"].ToString();
                txtBankAddressL2.Text = Program.SystemSetups.FindBySystemKeyName("BANK_ADDRESS_L2")["SystemKeyValue"].ToString();
                txtTown.Text = Program.SystemSetups.FindBySystemKeyName("BANK_TOWN")["SystemKeyValue"].ToString();
                txtCounty.Text = Program.SystemSetups.FindBySystemKeyName("BANK_COUNTY")["SystemKeyValue"].ToString();
                txtPostCode.Text = Program.SystemSetups.FindBySystemKeyName("BANK_POST_CODE")["SystemKeyValue"].ToString();
                txtCountry.Text = Program.SystemSetups.FindBySystemKeyName("BANK_COUNTRY")["SystemKeyValue"].ToString();
                //Disable priority controls; the toggle functionality is on events tab page 
                cmbPriority.Enabled = false;
                // These two combos are disabled inside the bank block. A failed bank lookup
                // therefore skips this step and leaves them enabled, although they are cleared
                // again at the end of this method.
                cmbAssignTo.Enabled = false;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                Program.MBox("Error occurred.");
            }
            //start read color data
            try
            {
                //Status Color Settings 
                colorProvitional = Program.SystemSetups.FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"].ToString();
                // All seven status colours are kept in form fields as the raw stored names, before
                // any "Gray"/"Grey" display change is applied.
                colorDeposit = Program.SystemSetups.FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"].ToString();
                colorFullPaid = Program.SystemSetups.FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"].ToString();
                colorUnavailable = Program.SystemSetups.FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"].ToString();
                colorCancle = Program.SystemSetups.FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"].ToString();
                colorComplete = Program.SystemSetups.FindBySystemKeyName("COMPLETE_COLOR")["SystemKeyValue"].ToString();
                colorWebBooking = Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_COLOR")["SystemKeyValue"].ToString();

                // A stored "Gray" is shown as "Grey" in the combo, while the panel still gets the
                // known colour name "Gray". Any other value is put into the combo as is and passed
                // to Color.FromName. For example, a stored "Navy" gives combo text "Navy" and a
                // navy panel.
                if (colorProvitional == "Gray")
                {
                    cmbProvisional.Text = "Grey";
                    pnlProvisional.BackColor = System.Drawing.Color.FromName("Gray");
                }
                else
                {
                    cmbProvisional.Text = Program.SystemSetups.FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"].ToString();
                    // Color.FromName does not throw on a name it does not know, so a misspelt
                    // stored colour shows only as a wrong panel colour and not as a logged error.
                    pnlProvisional.BackColor = System.Drawing.Color.FromName(cmbProvisional.Text);
                }

                if (colorDeposit == "Gray")
                {
                    cmbDeposit.Text = "Grey";
                    pnlDeposit.BackColor = System.Drawing.Color.FromName("Gray");
                }
                else
                {
                    cmbDeposit.Text =Program.SystemSetups.FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"].ToString();
                    pnlDeposit.BackColor = System.Drawing.Color.FromName(cmbDeposit.Text);
                }

                if (colorFullPaid == "Gray")
                {
                    cmbFullPaid.Text = "Grey";
                    pnlFullPaid.BackColor = System.Drawing.Color.FromName("Gray");
                }
                else
                {
                    cmbFullPaid.Text = Program.SystemSetups.FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"].ToString();
                    pnlFullPaid.BackColor = System.Drawing.Color.FromName(cmbFullPaid.Text);
                }

                if (colorUnavailable == "Gray")
                {
                    cmbUnavailable.Text = "Grey";
                    pnlUnavailable.BackColor = System.Drawing.Color.FromName("Gray");
                }
                else
                {
                    cmbUnavailable.Text = Program.SystemSetups.FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"].ToString();
                    pnlUnavailable.BackColor = System.Drawing.Color.FromName(cmbUnavailable.Text);
                }

                if (colorCancle == "Gray")
                {
                    cmbCancel.Text = "Grey";
                    pnlCancel.BackColor = System.Drawing.Color.FromName("Gray");
                }
                else
                {
                    cmbCancel.Text = Program.SystemSetups.FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"].ToString();
                    pnlCancel.BackColor = System.Drawing.Color.FromName(cmbCancel.Text);
                }
                if (colorComplete == "Gray")
                {
                    cmbComplete.Text = "Grey";
                    pnlComplete.BackColor = System.Drawing.Color.FromName("Gray");
                }
                else
                {
                    // Complete and web booking use the cached strings directly instead of a second
                    // lookup. This gives the same combo text and panel colour as the pattern
                    // above.
                    cmbComplete.Text = colorComplete;
                    pnlComplete.BackColor = System.Drawing.Color.FromName(colorComplete);
                }

                if (colorWebBooking == "Gray")
                {
                    cmbWeb.Text = "Grey";
                    pnlWeb.BackColor = System.Drawing.Color.FromName("Gray");
                }
                else
                {
                    cmbWeb.Text = colorWebBooking;
                    pnlWeb.BackColor = System.Drawing.Color.FromName(colorWebBooking);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                // A failure anywhere in this block stops the remaining colour panels and shows a
                // colour-specific message instead of the generic one.
                Program.MBox("Error occurred in status color settings.");
            }
            try
            {
                // The two extra booking status names become label text. Their colours follow the
                // same Gray/Grey rule as the status colours above.
                lblOption1.Text = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString();
                lblOption2.Text = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString();
                // The combo text set here is replaced in both branches below, and the raw values
                // are also kept in addColorOption1 and addColorOption2.
                cmbOption1.Text = Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_1")["SystemKeyValue"].ToString();
                cmbOption2.Text = Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_2")["SystemKeyValue"].ToString();
                addColorOption1 = Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_1")["SystemKeyValue"].ToString();
                addColorOption2 = Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_2")["SystemKeyValue"].ToString();
                if (addColorOption1 == "Gray")
                {
                    cmbOption1.Text = "Grey";
                    pnlOption1.BackColor = System.Drawing.Color.FromName("Gray");
                }
                else
                {
                    cmbOption1.Text = Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_1")["SystemKeyValue"].ToString();
                    pnlOption1.BackColor = System.Drawing.Color.FromName(cmbOption1.Text);
                }
                if (addColorOption2 == "Gray")
                {
                    cmbOption2.Text = "Grey";
                    pnlOption2.BackColor = System.Drawing.Color.FromName("Gray");
                }
                else
                {
                    cmbOption2.Text = Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_2")["SystemKeyValue"].ToString();
                    pnlOption2.BackColor = System.Drawing.Color.FromName(cmbOption2.Text);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                Program.MBox("Error occurred.");
            }
            //end read color data
            // Finance Settings Got from SystemSetup
            try
            {
                txtVatNo.Text = Program.SystemSetups.FindBySystemKeyName("VAT_NO")["SystemKeyValue"].ToString();
                // The VAT rate goes straight into the numeric control's Value, so a stored rate
                // outside its Minimum and Maximum throws after VAT_NO has already been shown.
                txtVatRate.Value = Convert.ToDecimal( Program.SystemSetups.FindBySystemKeyName( "VATRATE" )[ "SystemKeyValue" ] );
            }
            catch ( Exception ex )
            {
                Log.Error( ex.ToString() );
                Program.MBox( "Error occurred." );
            }
            try
            {
                // System Setup
                numericUpDownBookingPerDeposit.Text = Program.SystemSetups.FindBySystemKeyName( "BOOKING_PER_DEPOSITE" )[ "SystemKeyValue" ].ToString();
                // The deposit percentage and fixed amount are written to the Text of their numeric
                // controls rather than to Value, so a conversion error does not stop the block at
                // these lines.
                numericUpPerFixAmount.Text = Program.SystemSetups.FindBySystemKeyName( "BOOKING_PER_FIXED_AMOUNT" )[ "SystemKeyValue" ].ToString();
                txtDepositOf.Text = Program.SystemSetups.FindBySystemKeyName( "DEPOSIT_OF_DAYS" )[ "SystemKeyValue" ].ToString();
                txtFullPaid.Text = Program.SystemSetups.FindBySystemKeyName( "FULL_PAID_DAYS" )[ "SystemKeyValue" ].ToString();
                // Decimalvalue keeps the deposit text exactly as it stood in the control right
                // after loading.
                Decimalvalue = numericUpDownBookingPerDeposit.Text;
            }
            catch (Exception ex )
            {
                Log.Error( ex.ToString() );
                Program.MBox( "Error occurred deposit and payment date settings." );
            }
            try
            {
                // Cancellation Fee
                if ( Program.SystemSetups.FindBySystemKeyName( "Cancellation_Fee" )[ "SystemKeyValue" ].ToString() == "Owner" )
                {
                    rdbOwner.Checked = true;
                }
                else
                {
                    rdAgent.Checked = true;
                }
            }
            catch ( Exception ex )
            {
                Log.Error( ex.ToString() );
                Program.MBox( "Error occurred." );
            }
            try
            {
                // Apply VAT check Get from SystemSetup
                if ( Program.SystemSetups.FindBySystemKeyName( "APPLY_VAT" )[ "SystemKeyValue" ].ToString() == "Yes" )
                {
                    chkApplyVat.Checked = true;
                }
                else
                {
                    chkApplyVat.Checked = false;
                }
            }
            catch ( Exception ex )
            {
                Log.Error( ex.ToString() );
                Program.MBox( "Error occurred." );
            }
            try
            {
                //Logo Settings 
                if ( Program.SystemSetups.FindBySystemKeyName( "IMAGE_LOCATION" )[ "SystemKeyValue" ].ToString() != "" )
                {
                    //loading local path
                    photoPictureBox.ImageLocation = Program.GetFileLocation(Program.SystemSetups.FindBySystemKeyName("IMAGE_LOCATION")["SystemKeyValue"].ToString());
                }
            }
            catch ( Exception ex )
            {
                Log.Error( ex.ToString() );
                Program.MBox( "Error occurred." );
            }
            // Unlike the other blocks, this catch shows the message but does not write the
            // exception to the log.
            try
            {
                // Generatedata 
                txtFileServer.Text = Program.SystemSetups.FindBySystemKeyName( "FILE_SERVER" )[ "SystemKeyValue" ].ToString();
            }
            catch ( Exception )
            {
                Program.MBox( "Error occurred." );
            }
            //Date Format
            if (string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("DATE_FORMAT")["SystemKeyValue"].ToString()))
            {
                // The DATE_FORMAT key must exist, because this lookup has no try around it. A
                // DBNull value converts to an empty string, so both null and "" select the first
                // format in the list. Any other stored text is put into the combo as is.
                cmbDateFormat.SelectedIndex = 0;
            }
            else
            {
                cmbDateFormat.Text = Program.SystemSetups.FindBySystemKeyName("DATE_FORMAT")["SystemKeyValue"].ToString();
            }
            //SMS Provider initialization
            foreach (DataRow SMSProviderRow in dB.tblSmsProvider.Select("IsDefaultProvider=" + 1))
            {
                // The filter evaluates to "IsDefaultProvider=1". Each match overwrites the box, so
                // with several default rows the last one wins, and with none the box keeps its
                // previous text.
                txtCurrentProvider.Text=SMSProviderRow["ProviderName"].ToString();
            }
            //tblDocumentaions Initializing ...Rev 2.24 start
            #region "Rev 2.24 start tblDocumentation"
            if (dB.tblDocumentations.Rows.Count>0)
            {
                // This runs only when documentation rows exist. The invoice and receipt rows are
                // indexed without a length check, so whenever the table has rows, it must contain
                // an Invoice row and a row whose AccountsType equals lblReceipt's text. The
                // statement and booking rows are optional.
                DataRow[] InvoiceCollection = dB.tblDocumentations.Select("AccountsType='Invoice'");
                DataRow InvoiceRow = InvoiceCollection[0];
                cmbInvLayout.Text = InvoiceRow["Layout"].ToString();
                // Each checkbox is ticked when its stored image name is non-empty. For example, a
                // DBNull HeaderLogo converts to "" and leaves chkInvoiceHeader unticked.
                if (InvoiceRow["ImageName"].ToString() != "") { chkInvoice.Checked = true; }
                else { chkInvoice.Checked = false; }
                if (InvoiceRow["HeaderLogo"].ToString() != "") { chkInvoiceHeader.Checked = true; }
                else { chkInvoiceHeader.Checked = false; }
                if (InvoiceRow["FooterLogo"].ToString() != "") { chkInvoiceFooter.Checked = true; }
                else { chkInvoiceFooter.Checked = false; }
                cmbInvLogo.Text = InvoiceRow["ImageName"].ToString();
                // The stored name goes into each combo's Text and the stored link into
                // SelectedValue. The header and footer combos use the same pairing with
                // HeaderLogo/HeaderLink and FooterLogo/FooterLink.
                cmbInvLogo.SelectedValue = InvoiceRow["ImageLink"];
                cmbInvHLogo.Text = InvoiceRow["HeaderLogo"].ToString();
                cmbInvHLogo.SelectedValue = InvoiceRow["HeaderLink"];
                cmbInvFLogo.Text = InvoiceRow["FooterLogo"].ToString();
                cmbInvFLogo.SelectedValue = InvoiceRow["FooterLink"];
                cmbInvPages.Text = InvoiceRow["Pages"].ToString();
                // The receipt row is found by matching AccountsType to the receipt label's text,
                // so that label's wording decides which row is read. The same row variables are
                // reused for each document type.
                InvoiceCollection = dB.tblDocumentations.Select("AccountsType='"+lblReceipt.Text+"'");
                InvoiceRow = InvoiceCollection[0];
                cmbRecLayout.Text = InvoiceRow["Layout"].ToString();
                if (InvoiceRow["ImageName"].ToString() != "") { chkReceive.Checked = true; }
                else { chkReceive.Checked = false; }
                if (InvoiceRow["HeaderLogo"].ToString() != "") { chkReceiveHeader.Checked = true; }
                else { chkReceiveHeader.Checked = false; }
                if (InvoiceRow["FooterLogo"].ToString() != "") { chkReceiveFooter.Checked = true; }
                else { chkReceiveFooter.Checked = false; }
                cmbRecLogo.Text = InvoiceRow["ImageName"].ToString();
                cmbRecLogo.SelectedValue = InvoiceRow["ImageLink"];
                cmbRecHLogo.Text = InvoiceRow["HeaderLogo"].ToString();
                cmbRecHLogo.SelectedValue = InvoiceRow["HeaderLink"];
                cmbRecFLogo.Text = InvoiceRow["FooterLogo"].ToString();
                cmbRecFLogo.SelectedValue = InvoiceRow["FooterLink"];
                cmbReceiPages.Text = InvoiceRow["Pages"].ToString();
                InvoiceCollection = dB.tblDocumentations.Select("AccountsType='"+lblStatement.Text+"'");
                // Statement settings are applied only when a matching row exists. Otherwise the
                // statement controls keep their earlier values, and their logo combos stay
                // disabled and unselected.
                if (InvoiceCollection.Length != 0)
                {
                    InvoiceRow = InvoiceCollection[0];
                    cmbStateLayout.Text = InvoiceRow["Layout"].ToString();
                    if (InvoiceRow["ImageName"].ToString() != "") { chkStatement.Checked = true; }
                    else { chkStatement.Checked = false; }
                    if (InvoiceRow["HeaderLogo"].ToString() != "") { chkStatementHeader.Checked = true; }
                    else { chkStatementHeader.Checked = false; }
                    if (InvoiceRow["FooterLogo"].ToString() != "") { chkStatementFooter.Checked = true; }
                    else { chkStatementFooter.Checked = false; }
                    cmbStateLogo.Text = InvoiceRow["ImageName"].ToString();
                    cmbStateLogo.SelectedValue = InvoiceRow["ImageLink"];
                    cmbStateHLogo.Text = InvoiceRow["HeaderLogo"].ToString();
                    cmbStateHLogo.SelectedValue = InvoiceRow["HeaderLink"];
                    cmbStateFLogo.Text = InvoiceRow["FooterLogo"].ToString();
                    cmbStateFLogo.SelectedValue = InvoiceRow["FooterLink"];
                    cmbStatePages.Text = InvoiceRow["Pages"].ToString();
                }
                InvoiceCollection = dB.tblDocumentations.Select("AccountsType='"+lblBookingLayout.Text+"'");
                // Booking layout settings follow the same optional pattern as statements, matched
                // on lblBookingLayout's text.
                if (InvoiceCollection.Length != 0)
                {
                    InvoiceRow = InvoiceCollection[0];
                    cmbBookLayout.Text = InvoiceRow["Layout"].ToString();
                    if (InvoiceRow["ImageName"].ToString() != "") { chkBooking.Checked = true; }
                    else { chkBooking.Checked = false; }
                    if (InvoiceRow["HeaderLogo"].ToString() != "") { chkBookingHeader.Checked = true; }
                    else { chkBookingHeader.Checked = false; }
                    if (InvoiceRow["FooterLogo"].ToString() != "") { chkBookingFooter.Checked = true; }
                    else { chkBookingFooter.Checked = false; }
                    cmbBookLogo.Text = InvoiceRow["ImageName"].ToString();
                    cmbBookLogo.SelectedValue = InvoiceRow["ImageLink"];
                    cmbBookHLogo.Text = InvoiceRow["HeaderLogo"].ToString();
                    cmbBookHLogo.SelectedValue = InvoiceRow["HeaderLink"];
                    cmbBookFLogo.Text = InvoiceRow["FooterLogo"].ToString();
                    cmbBookFLogo.SelectedValue = InvoiceRow["FooterLink"];
                    cmbBookPages.Text = InvoiceRow["Pages"].ToString();
                }
            }
            #endregion
            //tblDocumentaions Initializing ...Rev 2.24 end
            #region "Rev 3.10 start"
            try
            {
                // ROUNDFIGURE_ONE and ROUNDFIGURE_TEN are read separately, and each button is
                // checked only for the exact text "Yes". If both keys are "Yes", rdbTen is set
                // last. Failures in this block are logged without a message box.
                if (Program.SystemSetups.FindBySystemKeyName("ROUNDFIGURE_ONE")["SystemKeyValue"].ToString() == "Yes")
                {
                    rdbOne.Checked = true;
                }
                else
                {
                    rdbOne.Checked = false;
                }

                if (Program.SystemSetups.FindBySystemKeyName("ROUNDFIGURE_TEN")["SystemKeyValue"].ToString() == "Yes")
                {
                    rdbTen.Checked = true;
                }
                else
                {
                    rdbTen.Checked = false;
                }
            }
            catch (Exception ex) { 
                Log.Error(ex.ToString()); 
            }
            #endregion
             //This method call represent that [Deposit/Payment Date] value is changed HOlidays Tab page should be visible
            numericUpDownBookingPerDeposit.Leave += new EventHandler(numericUpDownBookingPerDeposit_Leave);
            // The deposit Leave handler is attached only after the deposit value has been loaded.
            // Leave fires when focus moves off the control, not when Text is set in code as above,
            // and each run of this method adds one more subscription. After that, the task and
            // reminder combos are cleared, and the letter, SMS, reminder and title inputs are
            // disabled, so no task starts pre-filled.
            cmbAssignTo.SelectedIndex = -1;
            cmbPriority.SelectedIndex = -1;
            cmbAddReminder.SelectedIndex = -1;
            cmbSystemEvent.SelectedIndex = -1;
            txtGenerateLetter.Enabled = false;
            txtGenerateSMS.Enabled = false;
            cmbAddReminder.Enabled = false;
            txtTaskTittle.Enabled = false;
            // Whatever value IsDirty picked up while the controls were filled above is discarded
            // here, so the form opens as unmodified and only later user edits count.
            IsDirty = false;
            //Stop being Dirty
        }
        #endregion
	}
}

/*
 * Event handlers for the system settings form. Most of them add an entry to a lookup list in the
 * same way: ask for a name with Program.InputBox, refuse it if the binding source already holds
 * that name, add a row through the binding source, then write the table back with its table
 * adapter. Other handlers colour preview panels from colour names, switch dependent controls on
 * and off, check numeric text boxes when they lose focus, fill fields from search dialogs, and
 * load a system event grid row into the editing controls. Nearly every handler sets the shared
 * IsDirty flag, which FormClosing reads to offer a save.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using log4net;
namespace VELVATO
{
    public partial class FormSystemSettings : Form
    {
        /// <summary>
        /// Only asks the form to close; any unsaved-changes prompt comes from FormClosing.
        /// </summary>
        void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds a price band and reports the outcome, because it saves both to the local database
        /// and, when configured, to the web.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            string bandName = "";
            string inputString = "Please put Band Price Name.";
            string strBand = "";

            // A cancelled prompt leaves bandName empty, so both the duplicate check and the add
            // below see an empty name.
            if (Program.InputBox(inputString, ref strBand) == DialogResult.OK)
            {
                bandName = strBand;
            }
            // Find compares against BandName in every row of the bound list; any match returns its
            // index, and a miss returns -1.
            int index = tblPriceBandsBindingSource.Find("BandName", bandName);

            if (index > -1)
            {
                MessageBox.Show("This Band Name already exists, please choose different Band Name.", "Holiday Manager");
                return;
            }

            // An empty name adds no row, but the code still falls through to the save and the
            // message below.
            if (!string.IsNullOrEmpty(bandName))
            {
                DataRowView drvBand = (DataRowView)tblPriceBandsBindingSource.AddNew();
                // The key is stored as the Guid's string form, whereas the trade handler stores
                // the Guid itself.
                drvBand.Row["BandID"] = Guid.NewGuid().ToString();
                drvBand.Row["BandName"] = bandName;
                drvBand.Row["CreatedBy"] = Program.UserID;
                drvBand.Row["CreatedDate"] = DateTime.Now;
                drvBand.EndEdit(); // the new band into the table, whichever row the list has current
                tblPriceBandsBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
            }
            // Ends any edit still open on the current item, so the adapter sees every change, not
            // only the new band.
            tblPriceBandsBindingSource.EndEdit();
            // results is the number of rows the adapter wrote; with no pending changes, such as
            // after a cancelled prompt, it is 0, and the "Saving failed." message shows.
            int results = tblPriceBandsTableAdapter.Update(dB.tblPriceBands);
            // Starts at 1 so that, when web saving is off, local success alone counts as full
            // success.
            int result = 1;
            // IS_SAVE_WEB's value must read as a boolean for Convert.ToBoolean (for example "True"
            // or "false"), or this throws.
            if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]))
            {
                result = Program.SaveToWeb_tblPriceBand();
            }
            // Set even though the band was already written, so closing still prompts to save the
            // form's other settings.
            IsDirty = true;
            // Worked cases: local 1 with web off gives result 1 and "Price band Added."; local 1
            // with web on and SaveToWeb returning 0 gives the web-failed message; local 0 gives
            // "Saving failed." whatever the web result.
            if (results > 0 && result > 0)
            {
                MessageBox.Show("Price band Added.", "Holiday Manager");
            }
            else if (results > 0)
            {
                MessageBox.Show("Save information locally, but web update failed.", "Holiday Manager");
            }
            else
            {
                MessageBox.Show("Saving failed.", "Holiday Manager");
            }
        }

        /// <summary>
        /// A click in column 1 opens that band's prices in a modal dialog, keyed by the text of the
        /// row's first cell.
        /// </summary>
        void tblPriceBandsDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 is the header row, so header clicks are ignored.
            if (e.ColumnIndex == 1 && e.RowIndex >= 0)
            {
                FormBandPrices formBandPrices = new FormBandPrices((((DataGridView)sender).Rows[e.RowIndex].Cells[0]).Value.ToString());

                formBandPrices.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the users list without blocking this form, so both stay usable.
        /// </summary>
        void btnUserCreateSearchUser_Click(object sender, EventArgs e)
        {
            FormUsersList frmUsers = new FormUsersList(true);
            frmUsers.Show();
        }

        /// <summary>
        /// Adds a trade name using the same prompt, duplicate check, add and save sequence as the
        /// price band handler, but shows no result message.
        /// </summary>
        void btnTrade_Click(object sender, EventArgs e)
        {
            string tradeName = "";
            string inputString = "Please put Trade Name.";
            string strTarde = "";

            if (Program.InputBox(inputString, ref strTarde) == DialogResult.OK)
            {
                tradeName = strTarde;
            }
            // The duplicate check is exact, so a name that differs only in case or spacing may
            // still be accepted.
            int index = tblTradesBindingSource.Find("TradeName", tradeName);

            if (index > -1)
            {
                MessageBox.Show("You have entered same Trade Name,Please enter different Trade Name", "Holiday Manager");
                return;
            }
            if (!string.IsNullOrEmpty(tradeName))
            {
                DataRowView drvTrade = (DataRowView)tblTradesBindingSource.AddNew();
                // ID takes the Guid value itself, not its string form.
                drvTrade.Row["ID"] = Guid.NewGuid();
                drvTrade.Row["TradeName"] = tradeName;
                drvTrade.Row["CreatedBy"] = Program.UserID;
                drvTrade.Row["CreatedDate"] = DateTime.Now;
                drvTrade.EndEdit(); // the new row into the table, whichever row the list has current
                tblTradesBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
            }
            // The adapter runs even when no row was added, so any other pending trade changes are
            // written here too.
            tblTradesBindingSource.EndEdit();
            tblTradesTableAdapter.Update(dB.tblTrades);
            IsDirty = true;
        }

        /// <summary>
        /// Adds a heating type; the name goes into the Description column and is checked against
        /// existing descriptions.
        /// </summary>
        void btnHeating_Click(object sender, EventArgs e)
        {
            string heatingName = "";
            string inputString = "Please put Heating Name.";
            string strHeating = "";
            if (Program.InputBox(inputString, ref strHeating) == DialogResult.OK)
            {
                heatingName = strHeating;
            }
            int index = tblEnumHeatingTypesBindingSource.Find("Description", heatingName);

            if (index > -1)
            {
                MessageBox.Show("Please enter different Heating Name.", "Holiday Manager");
                return;
            }
            if (!string.IsNullOrEmpty(heatingName))
            {
                DataRowView drvHtg = (DataRowView)tblEnumHeatingTypesBindingSource.AddNew();
                drvHtg.Row["Description"] = heatingName;
                drvHtg.Row["CreatedBy"] = Program.UserID;
                drvHtg.Row["CreatedDate"] = DateTime.Now;
                drvHtg.EndEdit(); // the new row into the table, whichever row the list has current
                tblEnumHeatingTypesBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
            }
            tblEnumHeatingTypesBindingSource.EndEdit();
            tblEnumHeatingTypesTableAdapter.Update(dB.tblEnumHeatingTypes);
            IsDirty = true;
        }

        /// <summary>
        /// Adds an enquiry source; the name goes into the Description column and is checked against
        /// existing descriptions.
        /// </summary>
        void btnEnquirySource_Click(object sender, EventArgs e)
        {
            string enquirySourceName = "";
            string inputString = "Please put Source Name.";
            string strEnqSrc = "";
            if (Program.InputBox(inputString, ref strEnqSrc) == DialogResult.OK)
            {
                enquirySourceName = strEnqSrc;
            }
            int index = tblEnumEnquirySourcesBindingSource.Find("Description", enquirySourceName);

            if (index > -1)
            {
                MessageBox.Show("You have entered same Source Name, Please Enter different Source Name", "Holiday Manager");
                return;
            }
            if (!string.IsNullOrEmpty(enquirySourceName))
            {
                DataRowView drvEnq = (DataRowView)tblEnumEnquirySourcesBindingSource.AddNew();
                drvEnq.Row["Description"] = enquirySourceName;
                drvEnq.Row["CreatedBy"] = Program.UserID;
                drvEnq.Row["CreatedDate"] = DateTime.Now;
                drvEnq.EndEdit(); // the new row into the table, whichever row the list has current
                tblEnumEnquirySourcesBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
            }
            tblEnumEnquirySourcesBindingSource.EndEdit();
            tblEnumEnquirySourcesTableAdapter.Update(dB.tblEnumEnquirySources);
            IsDirty = true;
        }

        /// <summary>
        /// Adds a title; the name goes into the Description column and is checked against existing
        /// descriptions.
        /// </summary>
        void btnTitle_Click(object sender, EventArgs e)
        {
            string titleName = "";
            string inputString = "Please put Title.";
            string strTitle = "";
            if (Program.InputBox(inputString, ref strTitle) == DialogResult.OK)
            {
                titleName = strTitle;
            }
            int index = tblEnumTitlesBindingSource.Find("Description", titleName);

            if (index > -1)
            {
                MessageBox.Show("You have entered same title,please enter different Title.", "Holiday Manager");
                return;
            }
            if (!string.IsNullOrEmpty(titleName))
            {
                DataRowView drvTitle = (DataRowView)tblEnumTitlesBindingSource.AddNew();
                drvTitle.Row["Description"] = titleName;
                drvTitle.Row["CreatedBy"] = Program.UserID;
                drvTitle.Row["CreatedDate"] = DateTime.Now;
                drvTitle.EndEdit(); // the new row into the table, whichever row the list has current
                tblEnumTitlesBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
            }
            tblEnumTitlesBindingSource.EndEdit();
            tblEnumTitlesTableAdapter.Update(dB.tblEnumTitles);
            IsDirty = true;
        }

        /// <summary>
        /// Stops the close when there are unsaved changes and the user either cancels or saves
        /// without success.
        /// </summary>
        void FormSystemSettings_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (IsDirty)
            {
                DialogResult dialogResult = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                // Yes saves; No lets the form close and drops the changes; Cancel keeps the form
                // open.
                if (dialogResult == DialogResult.Yes)
                {
                    Save();
                    // Closing goes ahead only if IsDirty is false once Save returns.
                    e.Cancel = IsDirty;
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Shared change handler for plain control events; the overload below takes grid cell
        /// events.
        /// </summary>
        void ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Adds a property type. Unlike most of the other lists, it stores only Description, with
        /// no CreatedBy or CreatedDate.
        /// </summary>
        void btnPropertyType_Click(object sender, EventArgs e)
        {
            string title = "";
            string message = "Please enter Type.";
            string strNewType = "";
            if (Program.InputBox(message, ref strNewType) == DialogResult.OK)
            {
                title = strNewType;
            }
            int index = tblEnumPropertyTypesBindingSource.Find("Description", title);

            if (index > -1)
            {
                MessageBox.Show("Please do not enter duplicate Property Name.", "Holiday Manager");
                return;
            }

            // Any property type rows removed through the grid are still pending in the table, and
            // the Update after this block writes them as well.
            if (!string.IsNullOrEmpty(title))
            {
                DataRowView drv = (DataRowView)tblEnumPropertyTypesBindingSource.AddNew();
                drv.Row["Description"] = title;
                drv.EndEdit(); // the new row into the table, whichever row the list has current
                tblEnumPropertyTypesBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
            }
            tblEnumPropertyTypesBindingSource.EndEdit();
            tblEnumPropertyTypesTableAdapter.Update(dB.tblEnumPropertyTypes);
            IsDirty = true;
        }

        /// <summary>
        /// Adds a card type by name only, through the prompt. Afterwards it clears the card entry
        /// boxes that btnAddCardType_Click reads, so they don't keep stale values.
        /// </summary>
        void btnCardType_Click(object sender, EventArgs e)
        {
            string title = "";

            string message = "Please put Card Type.";
            string strCard = "";
            if (Program.InputBox(message, ref strCard) == DialogResult.OK)
            {
                title = strCard;
            }
            int index = tblEnumCardTypesBindingSource.Find("Description", title);

            if (index > -1)
            {
                MessageBox.Show("You have entered same card type. Please enter different Card Type.", "Holiday Manager");
                // Clears the card name box on a duplicate, even though the name here came from the
                // prompt and not from that box.
                txtCardType.Text = "";
                return;
            }

            if (!string.IsNullOrEmpty(title))
            {
                DataRowView drv = (DataRowView)tblEnumCardTypesBindingSource.AddNew();
                drv.Row["Description"] = title;
                drv.EndEdit(); // the new row into the table, whichever row the list has current
                tblEnumCardTypesBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
            }
            tblEnumCardTypesBindingSource.EndEdit();
            tblEnumCardTypesTableAdapter.Update(dB.tblEnumCardTypes);
            txtCardType.Text = "";
            txtCardPerSurCharge.Text = "";
            txtCardFixedAmount.Text = "";
            IsDirty = true;
        }

        /// <summary>
        /// Adds a discount code from the discount tab's fields. On any failed check it switches to
        /// that tab and focuses the field at fault before returning.
        /// </summary>
        void btnDiscountCodeAdd_Click(object sender, EventArgs e)
        {
            if (discountCodeTextBox.Text == "")
            {
                MessageBox.Show("Please enter Discount Code.", "Holiday Manager");
                flatTabSystemSettings.SelectedTab = tabPageDiscountCode;
                discountCodeTextBox.Focus();
                return;
            }
            // Looks the code up by key in the typed table, not through the binding source's Find.
            if (dB.tblDiscountCodes.FindByDiscountCode(discountCodeTextBox.Text) != null)
            {
                MessageBox.Show("Duplicate discount code.", "Holiday Manager");
                flatTabSystemSettings.SelectedTab = tabPageDiscountCode;
                discountCodeTextBox.Focus();
                return;
            }
            if (descriptionTextBox.Text == "")
            {
                MessageBox.Show("Please enter Name.", "Holiday Manager");
                flatTabSystemSettings.SelectedTab = tabPageDiscountCode;
                descriptionTextBox.Focus();
                return;
            }
            // Rejects the code only when both the rate and the fixed amount are zero; unlike card
            // surcharges, both may be set at once.
            if (discountRateNumericUpDown.Value == 0 && numericUpDownFixedAmount.Value == 0)
            {
                MessageBox.Show("Please enter amount.", "Holiday Manager");
                flatTabSystemSettings.SelectedTab = tabPageDiscountCode;
                discountRateNumericUpDown.Focus();
                return;
            }
            // Validate commits any edit still pending in the focused control before the values are
            // copied into the row.
            Validate();
            DataRowView drv = (DataRowView)tblDiscountCodesBindingSource.AddNew();
            drv.Row["DiscountCode"] = discountCodeTextBox.Text;
            drv.Row["Description"] = descriptionTextBox.Text;
            drv.Row["DiscountRate"] = discountRateNumericUpDown.Value;
            drv.Row["FixedAmount"] = numericUpDownFixedAmount.Value;
            drv.Row["CreatedDate"] = DateTime.Now;
            drv.Row["CreatedBy"] = Program.UserID;
            drv.EndEdit(); // the new row into the table, whichever row the list has current
            tblDiscountCodesBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh

            tblDiscountCodesBindingSource.EndEdit();
            tblDiscountCodesTableAdapter.Update(dB.tblDiscountCodes);
            Program.MBox("Saved Successfully.");
            // Resets the entry fields so the next code starts blank; the tab keeps its saved rows
            // in the grid.
            discountCodeTextBox.Text = "";
            descriptionTextBox.Text = "";
            discountRateNumericUpDown.Value = 0;
            numericUpDownFixedAmount.Value = 0;
            IsDirty = true;
        }
        /// <summary>
        /// A click in column 2 deletes that property type row.
        /// </summary>
        void tblEnumPropertyTypesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                // Nothing is written to the database here; the deletion waits in the table until
                // an Update or save writes it.
                tblEnumPropertyTypesBindingSource.RemoveAt(e.RowIndex); // the grid's row out of the bound list, and so out of the table
                tblEnumPropertyTypesBindingSource.EndEdit();
                IsDirty = true;
            }
        }

        /// <summary>
        /// Overload of the change handler for grid cell events; it also only marks the form dirty.
        /// </summary>
        void ValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Fills the bank fields from the bank search. An empty dictionary means nothing was chosen
        /// and the fields stay unchanged.
        /// </summary>
        void btnSelectBank_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> selectedBank = FormSearchBank.SelectOne();
            // Each key below must be in a non-empty result, or the indexer throws
            // KeyNotFoundException.
            if (selectedBank.Count > 0)
            {
                txtSortCode.Text = selectedBank["SortCode"];
                txtBankName.Text = selectedBank["BankName"];
                txtBankBranch.Text = selectedBank["BankBranch"];
                txtBankAddressL1.Text = selectedBank["AddressL1"];
                txtBankAddressL2.Text = selectedBank["AddressL2"];
                txtTown.Text = selectedBank["Town"];
                txtCounty.Text = selectedBank["County"];
                txtPostCode.Text = selectedBank["PostCode"];
                txtCountry.Text = selectedBank["Country"];
            }
        }

        void btnBrowse_Click(object sender, EventArgs e)
        {
            // Any result other than Cancel takes the chosen file as both the stored path and the
            // preview image source.
            if (openFileDialogCompanyImage.ShowDialog() != DialogResult.Cancel)
            {
                txtImageLocation.Text = openFileDialogCompanyImage.FileName;
                photoPictureBox.ImageLocation = openFileDialogCompanyImage.FileName;

            }
            // Marks the form dirty even when the dialog was cancelled.
            IsDirty = true;
        }

        /// <summary>
        /// Adds a utility provider; the name goes into the Description column and is checked
        /// against existing descriptions.
        /// </summary>
        void btnCreateProvider_Click(object sender, EventArgs e)
        {
            string title = "";

            string message = "Please put name.";
            string strCreate = "";
            if (Program.InputBox(message, ref strCreate) == DialogResult.OK)
            {
                title = strCreate;
            }
            int index = tblUtilityProvidersBindingSource.Find("Description", title);

            if (index > -1)
            {
                MessageBox.Show("You have entered same title,please enter different Name.", "Holiday Manager");
                return;
            }

            if (!string.IsNullOrEmpty(title))
            {
                DataRowView drv = (DataRowView)tblUtilityProvidersBindingSource.AddNew();
                drv.Row["Description"] = title;
                drv.EndEdit(); // the new row into the table, whichever row the list has current
                tblUtilityProvidersBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
            }
            tblUtilityProvidersBindingSource.EndEdit();
            tblUtilityProvidersTableAdapter.Update(dB.tblUtilityProviders);
            IsDirty = true;
        }
        /// <summary>
        /// Shows the company name box only while it holds text, so filling it from the maintenance
        /// provider search makes it appear.
        /// </summary>
        void txtCompanyName_TextChanged(object sender, EventArgs e)
        {
            if (txtCompanyName.Text == string.Empty)
            {
                txtCompanyName.Visible = false;
            }
            else
            {
                txtCompanyName.Visible = true;
            }
            IsDirty = true;
        }
        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so the search opens only when this
        /// option becomes checked, and again each time it is reselected.
        /// </summary>
        void rdbMaintenanceProvider_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbMaintenanceProvider.Checked)
            {
                Dictionary<string, string> selectedProvider = FormSearchMaintenanceProvider.SelectOne();
                if (selectedProvider.Count > 0)
                {
                    txtMainProvRefNo.Text = selectedProvider["RefNo"];
                    txtCompanyName.Text = selectedProvider["CompanyName"];
                }
                IsDirty = true;
            }
        }

        /// <summary>
        /// Colours the provisional preview panel from the chosen name.
        /// </summary>
        private void cmbProvisional_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Color.FromName knows the spelling "Gray", so the list's "Grey" is mapped to it. An
            // unknown name gives a colour whose ARGB parts are all zero, which draws as
            // transparent.
            if (cmbProvisional.Text == "Grey")
            {
                pnlProvisional.BackColor = Color.FromName("Gray");
            }
            else
            {
                pnlProvisional.BackColor = Color.FromName(cmbProvisional.Text);
            }
            IsDirty = true;
        }

        /// <summary>
        /// Colours the deposit preview panel from the chosen name, with the same "Grey" mapping.
        /// </summary>
        private void cmbDeposit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDeposit.Text == "Grey")
            {
                pnlDeposit.BackColor = Color.FromName("Gray");
            }
            else
            {
                pnlDeposit.BackColor = Color.FromName(cmbDeposit.Text);
            }
            IsDirty = true;
        }

        /// <summary>
        /// Colours the full-paid preview panel from the chosen name, with the same "Grey" mapping.
        /// </summary>
        private void cmbFullPaid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFullPaid.Text == "Grey")
            {
                pnlFullPaid.BackColor = Color.FromName("Gray");
            }
            else
            {
                pnlFullPaid.BackColor = Color.FromName(cmbFullPaid.Text);
            }
            IsDirty = true;
        }

        /// <summary>
        /// Colours the unavailable preview panel from the chosen name, with the same "Grey"
        /// mapping.
        /// </summary>
        private void cmbUnavailable_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbUnavailable.Text == "Grey")
            {
                pnlUnavailable.BackColor = Color.FromName("Gray");
            }
            else
            {
                pnlUnavailable.BackColor = Color.FromName(cmbUnavailable.Text);
            }
            IsDirty = true;
        }

        /// <summary>
        /// Adds an invoice type; the name goes into the Description column and is checked against
        /// existing descriptions.
        /// </summary>
        private void btnAddInvoiceType_Click(object sender, EventArgs e)
        {
            string title = "";
            string message = "Please put Invoice Type.";
            string strInvoice = "";
            if (Program.InputBox(message, ref strInvoice) == DialogResult.OK)
            {
                title = strInvoice;
            }
            int index = tblEnumInvoiceTypesBindingSource.Find("Description", title);

            if (index > -1)
            {
                MessageBox.Show("You have entered same invoice type,please enter different invoice type.", "Holiday Manager");
                return;
            }
            if (!string.IsNullOrEmpty(title))
            {
                DataRowView drvHtg = (DataRowView)tblEnumInvoiceTypesBindingSource.AddNew();
                drvHtg.Row["Description"] = title;
                drvHtg.Row["CreatedBy"] = Program.UserID;
                drvHtg.Row["CreatedDate"] = DateTime.Now;
                drvHtg.EndEdit(); // the new row into the table, whichever row the list has current
                tblEnumInvoiceTypesBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
            }
            tblEnumInvoiceTypesBindingSource.EndEdit();
            tblEnumInvoiceTypesTableAdapter.Update(dB.tblEnumInvoiceTypes);
            IsDirty = true;
        }

        /// <summary>
        /// This option and the three below hide the company name and clear the maintenance provider
        /// reference. They fire when checked and when unchecked, so leaving the maintenance
        /// provider option also clears its reference.
        /// </summary>
        private void rdbOwnerCommission_CheckedChanged(object sender, EventArgs e)
        {
            txtCompanyName.Visible = false;
            txtMainProvRefNo.Text = null;
            IsDirty = true;
        }

        private void rdbAgent_CheckedChanged(object sender, EventArgs e)
        {
            txtCompanyName.Visible = false;
            txtMainProvRefNo.Text = null;
            IsDirty = true;
        }

        private void rdbHMakerDeposite_CheckedChanged(object sender, EventArgs e)
        {
            txtCompanyName.Visible = false;
            txtMainProvRefNo.Text = null;
            IsDirty = true;
        }

        private void rdbOwnerNoCommission_CheckedChanged(object sender, EventArgs e)
        {
            txtCompanyName.Visible = false;
            txtMainProvRefNo.Text = null;
            IsDirty = true;
        }

        /// <summary>
        /// Colours the cancel preview panel from the chosen name, with the same "Grey" mapping.
        /// </summary>
        void cmbCancel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCancel.Text == "Grey")
            {
                pnlCancel.BackColor = Color.FromName("Gray");
            }
            else
            {
                pnlCancel.BackColor = Color.FromName(cmbCancel.Text);
            }
            IsDirty = true;

        }

        /// <summary>
        /// Adds a card type from the text boxes, with a surcharge given either as a percentage or
        /// as a fixed amount, never both.
        /// </summary>
        void btnAddCardType_Click(object sender, EventArgs e)
        {
            // The duplicate check runs before the empty check, so an empty name that matches an
            // existing empty description reports a duplicate.
            int index = tblEnumCardTypesBindingSource.Find("Description", txtCardType.Text);

            if (index > -1)
            {
                MessageBox.Show("This already exists, please choose different name.", "Holiday Manager");
                txtCardType.Focus();
                return;
            }
            if (txtCardType.Text == "")
            {
                MessageBox.Show("Please Enter Card Name", "Holiday Manager");
                txtCardType.Focus();
                return;
            }
            // The comparison is on exact text, so "0" or "0.0" in both boxes gets past this check;
            // the product check below then accepts the row with no surcharge.
            if (txtCardPerSurCharge.Text.Trim() == "0.00" && txtCardFixedAmount.Text.Trim() == "0.00")
            {
                MessageBox.Show("Please enter % of surcharge or fixed surcharge.", "Holiday Manager");
                flatTabSystemSettings.SelectedTab = tabPageHolidayMaker;
                txtCardPerSurCharge.Focus();
                return;
            }
            // Program.IsNumeric must accept the text before Convert.ToDecimal below; a failing box
            // is reset to "0.00" and focused.
            if (!Program.IsNumeric(txtCardPerSurCharge.Text))
            {
                MessageBox.Show("Enter numeric value.", "Holiday Manager");
                txtCardPerSurCharge.Text = "0.00";
                txtCardPerSurCharge.Focus();
                return;
            }
            if (!Program.IsNumeric(txtCardFixedAmount.Text))
            {
                MessageBox.Show("Enter numeric value.", "Holiday Manager");
                txtCardFixedAmount.Text = "0.00";
                txtCardFixedAmount.Focus();
                return;
            }
            // A non-zero product means both surcharges were given. For example, 2.5 × 1.00 = 2.5
            // is rejected, while 0 × 1.50 = 0 is accepted.
            if (Convert.ToDecimal(txtCardPerSurCharge.Text) * Convert.ToDecimal(txtCardFixedAmount.Text) != 0)
            {
                MessageBox.Show("Enter either % Surcharge or Fixed Surcharge ", "Holiday Manager");
                return;
            }

            // The new row's position in the binding list is used as a grid row index. This relies
            // on the grid showing that list in the same order.
            DataRowView added = (DataRowView)tblEnumCardTypesBindingSource.AddNew();
            // Values go in through the grid cells, whose column types convert the text, and not
            // through the row directly.
            DataGridViewRow row = tblEnumCardTypesDataGridView.Rows[tblEnumCardTypesBindingSource.IndexOf(added)];
            row.Cells[1].Value = txtCardType.Text;
            row.Cells[2].Value = txtCardPerSurCharge.Text;
            row.Cells[3].Value = txtCardFixedAmount.Text;

            added.EndEdit(); // the new row into the table, whichever row the list has current
            tblEnumCardTypesBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
            // The binding source itself is not ended here; the row was already ended above, so
            // Update sees it.
            tblEnumCardTypesTableAdapter.Update(dB.tblEnumCardTypes);
            Program.MBox("Saved Successfully.");
            // Resets the inputs, with the surcharge boxes going back to "0.00", the value the zero
            // check above compares against.
            txtDescription.Text = "";
            txtCardType.Text = "";
            txtCardPerSurCharge.Text = "0.00";
            txtCardFixedAmount.Text = "0.00";
            IsDirty = true;

        }

        /// <summary>
        /// Colours the first option preview panel from the chosen name, with the same "Grey"
        /// mapping.
        /// </summary>
        void cmbOption1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOption1.Text == "Grey")
            {
                pnlOption1.BackColor = Color.FromName("Gray");
            }
            else
            {
                pnlOption1.BackColor = Color.FromName(cmbOption1.Text);
            }
            IsDirty = true;
        }

        /// <summary>
        /// Colours the second option preview panel from the chosen name, with the same "Grey"
        /// mapping.
        /// </summary>
        void cmbOption2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOption2.Text == "Grey")
            {
                pnlOption2.BackColor = Color.FromName("Gray");
            }
            else
            {
                pnlOption2.BackColor = Color.FromName(cmbOption2.Text);
            }
            IsDirty = true;
        }
        /// <summary>
        /// Returns true when Convert.ToSingle can parse the text in the current culture. For
        /// example, "12.5" gives true, while "abc" and "" give false and the exception is logged.
        /// </summary>
        private bool isNumeric(string str)
        {
            try
            {
                Convert.ToSingle(str);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                return false;
            }
        }
        /// <summary>
        /// On leaving the box, an entry that doesn't parse shows a message, resets the box to
        /// "0.00" and puts focus back there.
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

        /// <summary>
        /// On leaving the box, an entry that doesn't parse shows a message, resets the box to
        /// "0.00" and puts focus back there.
        /// </summary>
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

        /// <summary>
        /// On leaving the box, an entry that doesn't parse shows a message, resets the box to
        /// "0.00" and puts focus back there.
        /// </summary>
        private void txtPerWeek_Leave(object sender, EventArgs e)
        {
            if (!isNumeric(txtPerWeek.Text))
            {
                MessageBox.Show("Please enter valid value in the per week field.", "Holiday Manager");
                txtPerWeek.Text = "0.00";
                txtPerWeek.Focus();
                return;
            }

        }

        /// <summary>
        /// On leaving the box, an entry that doesn't parse shows a message, resets the box to
        /// "0.00" and puts focus back there.
        /// </summary>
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
        /// Lets the user pick an SMS provider, then shows whichever provider the reloaded table
        /// marks as default.
        /// </summary>
        private void btnSetupProvider_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> selectedSMSProvider = FormSearchSMSProvider.SelectOne();

            if (selectedSMSProvider.Count > 0)
            {
                txtCurrentProvider.Text = selectedSMSProvider["Id"];

            }

            // Reloads the provider table so that any default set during the search is seen here.
            tblSmsProviderTableAdapter.Fill(dB.tblSmsProvider);
            // The filter expression becomes "IsDefaultProvider=1". Whatever the search returned,
            // the box ends up showing the first matching provider's name, or nothing when no row
            // matches.
            DataRow[] rowsfound = dB.tblSmsProvider.Select("IsDefaultProvider=" + 1);
            if (rowsfound.Length > 0)
            {
                DataRow row = rowsfound[0];
                txtCurrentProvider.Text = row["ProviderName"].ToString();
            }
            else
            {
                txtCurrentProvider.Text = "";
            }
            IsDirty = true;
        }

        /// <summary>
        /// The letter picker is usable only while letter generation is ticked.
        /// </summary>
        private void chkGenerateLetter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGenerateLetter.Checked)
            {
                btnSelectLetter.Enabled = true;
            }
            else
            {
                btnSelectLetter.Enabled = false;
            }
        }

        /// <summary>
        /// The SMS picker is usable only while SMS generation is ticked.
        /// </summary>
        private void chkGenerateSMS_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGenerateSMS.Checked)
            {
                btnSelectSms.Enabled = true;
            }
            else
            {
                btnSelectSms.Enabled = false;
            }
        }
        /// <summary>
        /// The reminder, priority, assignee and task title controls follow the reminder tick box
        /// together.
        /// </summary>
        private void chkAddReminder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAddReminder.Checked)
            {
                cmbAddReminder.Enabled = true;
                cmbPriority.Enabled = true;
                cmbAssignTo.Enabled = true;
                txtTaskTittle.Enabled = true;
            }
            else
            {
                cmbAddReminder.Enabled = false;
                cmbPriority.Enabled = false;
                cmbAssignTo.Enabled = false;
                txtTaskTittle.Enabled = false;
            }
        }
        /// <summary>
        /// Builds comma-joined letter names and letter IDs from the letter search result, keeping
        /// both lists in the same order.
        /// </summary>
        private void btnSelectLetter_Click(object sender, EventArgs e)
        {
            SelectedLetters = FormSearchLetterForEvents.SelectOne();
            if (SelectedLetters.Count > 0)
            {
                int count = 0;
                // Element 0 of each value is taken as the ID and element 1 as the name. For
                // example, entries ["7","Welcome"] then ["9","Invoice"] give AllLetters
                // "Welcome,Invoice" and LetterIDs "7,9".
                foreach (KeyValuePair<string, string[]> letterList in SelectedLetters)
                {
                    if (count == 0)
                    {
                        AllLetters = letterList.Value[1].ToString();
                        LetterIDs = letterList.Value[0].ToString();
                    }
                    else
                    {
                        AllLetters = AllLetters + "," + letterList.Value[1].ToString();
                        LetterIDs = LetterIDs + "," + letterList.Value[0].ToString();


                    }
                    count = 1;
                }
            }
            else
            {
                AllLetters = "";
                LetterIDs = "";
            }
            txtGenerateLetter.Text = AllLetters;
        }
        /// <summary>
        /// Builds comma-joined SMS names and IDs from the SMS search result, in the same way as the
        /// letter selection.
        /// </summary>
        private void btnSelectSms_Click(object sender, EventArgs e)
        {

            SelectedSms = FormSearchSmsForEvents.SelectOne();
            if (SelectedSms.Count > 0)
            {
                int count = 0;
                foreach (KeyValuePair<string, string[]> smsList in SelectedSms)
                {
                    if (count == 0)
                    {
                        AllSms = smsList.Value[1].ToString();
                        SmsIDs = smsList.Value[0].ToString();

                    }
                    else
                    {
                        AllSms = AllSms + "," + smsList.Value[1].ToString();
                        SmsIDs = SmsIDs + "," + smsList.Value[0].ToString();


                    }
                    count = 1;
                }
            }
            else
            {
                AllSms = "";
                SmsIDs = "";
            }
            txtGenerateSMS.Text = AllSms;
        }
        /// <summary>
        /// Column 12 deletes the event and saves at once. A click on any other column of a data row
        /// loads that event into the editors, and column 11 also toggles the on/off value.
        /// </summary>
        private void tblSystemEventsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 12 && e.RowIndex >= 0)
            {
                tblSystemEventsBindingSource.RemoveAt(e.RowIndex); // the grid's row out of the bound list, and so out of the table
                tblSystemEventsBindingSource.EndEdit();
                // Unlike the property type grid, a deletion here is written to the database
                // straight away.
                tblSystemEventsTableAdapter.Update(dB.tblSystemEvents);
                IsDirty = true;
            }
            else if (e.RowIndex >= 0)
            {
                // Keeps the edited row's index and locks the event choice, so the loaded values
                // stay tied to this row.
                RowNo = e.RowIndex;
                cmbSystemEvent.Text = tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["SystemEvent"].Value.ToString();
                cmbSystemEvent.Enabled = false;
                // Database nulls arrive as DBNull, whose ToString is "", so an empty check also
                // covers missing values.
                if (tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["LetterID"].Value.ToString() != "")
                {
                    // Setting Checked raises CheckedChanged, which enables the matching picker.
                    // Each section here only turns its box on; an empty value leaves the box as it
                    // was.
                    chkGenerateLetter.Checked = true;
                    txtTaskTittle.Enabled = true;
                    txtGenerateLetter.Text = tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["SendLetter"].Value.ToString();
                    AllLetters = txtGenerateLetter.Text;
                    txtTaskTittle.Text = tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["TaskTittle"].Value.ToString();
                    LetterIDs = tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["LetterID"].Value.ToString();
                }
                // The SMS section is gated on SendSms, whereas the letter section above is gated
                // on LetterID.
                if (tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["SendSms"].Value.ToString() != "")
                {
                    chkGenerateSMS.Checked = true;
                    txtGenerateSMS.Text = tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["SendSms"].Value.ToString();
                    AllSms = txtGenerateSMS.Text;
                    txtTaskTittle.Enabled = true;
                    txtTaskTittle.Text = tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["TaskTittle"].Value.ToString();
                    SmsIDs = tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["SmsID"].Value.ToString();
                }
                // A non-empty Reminder ticks the reminder box, which enables the reminder controls
                // before their texts are filled.
                if (tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["Reminder"].Value.ToString() != "")
                {
                    chkAddReminder.Checked = true;
                    txtTaskTittle.Enabled = true;
                    txtTaskTittle.Text = tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["TaskTittle"].Value.ToString();
                    cmbAddReminder.Text = tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["Reminder"].Value.ToString();
                    cmbPriority.Text = tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["Priority"].Value.ToString();
                    cmbAssignTo.Text = tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["Assignedto"].Value.ToString();
                }

            }
            // A column 11 click has already run the loading branch above, because 11 is not the
            // delete column.
            if (e.ColumnIndex == 11 && e.RowIndex >= 0)
            {
                // "True" becomes "False"; any other value, including "", null or "False", becomes
                // "True".
                if (Convert.ToString(tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["TurnOnOff"].Value) != "True") // turned from the value before the click (Mono's check box cell only ever turns a text value on)
                {

                    tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["TurnOnOff"].Value = "True";
                }
                else
                {
                    tblSystemEventsDataGridView.Rows[e.RowIndex].Cells["TurnOnOff"].Value = "False";
                }
                tblSystemEventsDataGridView.CancelEdit(); // the box shows the value set, not the one Mono's cell turned
                tblSystemEventsBindingSource.EndEdit();
                // The toggled value is written to the database immediately, not left for the
                // form's save.
                tblSystemEventsTableAdapter.Update(dB.tblSystemEvents);
            }
        }





    }
}

/*
 * Keeps the property form's extras, image, key, booking, availability and history grids in step
 * with the user's actions. New extras are checked field by field and written cell by cell into a
 * new row of the extras binding source, and the inputs are then reset. The same inputs can instead
 * be filled from a picked extra template. Leave handlers set any non-numeric price or quantity
 * back to "0.00". Grid edits set the shared IsDirty flag, which the closing handler reads to offer
 * a save. The booking, transaction and history grids open other forms chosen by reference prefix
 * or column index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Linq;

using System.Drawing.Imaging;
using Microsoft.Reporting.WinForms;


using VELVATO.DBTableAdapters;
namespace VELVATO
{
    public partial class FormPropertyViewEdit : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds one extra to the property. The inputs are checked first: no existing extra may have
        /// this name, and name, description and amount must be filled in. Quantity, and default
        /// quantity when Default is ticked, must be set, one provider option must be chosen, and
        /// exactly one of the four price fields must be non-zero. Only then is a row added through
        /// the binding source and filled through the grid's cells, and the inputs reset. Any
        /// exception is logged and reported as a generic error.
        /// </summary>
        private void btnAddExtra_Click(object sender, EventArgs e)
        {
            try
            {
                  // Find returns the index of the first row whose ExtraName equals the typed text,
                  // or -1 when none does. This runs before the empty-name check, so a blank name
                  // that matches a blank existing name reports a duplicate.
                  if (tblExtrasBindingSource.Find("ExtraName", txtExtraName.Text) > -1)
                  {
                      MessageBox.Show("You have entered same extra name,please enter different extra name.", "Holiday Manager");
                      this.txtExtraName.Focus();
                      return;

                  }
                if (this.txtExtraName.Text == "")
                {
                    MessageBox.Show("Please Select Extra Name", "Holiday Manager");
                    this.txtExtraName.Focus();
                    return;
                }
                if (this.txtDescription.Text == "")
                {
                    MessageBox.Show("Please Enter Description", "Holiday Manager");
                    this.txtDescription.Focus();
                    return;
                }
                if (this.txtSetAmount.Text == "")
                {
                    MessageBox.Show("Please Enter Amount", "Holiday Manager");
                    this.txtSetAmount.Focus();
                    return;
                }

 
                // Only the exact text "0.00", the value the form resets this box to, counts as
                // zero here. Text such as "0" passes this check.
                if (this.txtQuantity.Text == "" || this.txtQuantity.Text == "0.00")
                {
                    MessageBox.Show("Please Enter Extra Quantity", "Holiday Manager");
                    this.txtQuantity.Focus();
                    return;
                }

                if (this.chkDefault.Checked)
                {
                    if (this.txtDefaultQty.Text == "" || this.txtDefaultQty.Text == "0.00")
                    {
                        MessageBox.Show("Please Enter Default Quantity", "Holiday Manager");
                        this.txtDefaultQty.Focus();
                        return;
                    }
                }
                // At least one of the five provider options must be ticked. Unlike the other
                // checks, this message has no caption and focuses no control.
                if (this.rdbOwnerCommission.Checked == false && this.rdbOwnerNoCommission.Checked == false && this.rdbHoliMakDeposit.Checked == false && this.rdbAgent.Checked==false && this.rdbMaintenanceProvider.Checked==false)
                {
                    MessageBox.Show("Please select an provider option");
                    return;
                }
                // Counts how many of the four price fields hold a non-zero value. Blank or
                // whitespace-only fields are skipped; text that is not a number makes
                // Convert.ToDecimal throw, which ends in the catch below. Example: set amount
                // 25.00 with the others at 0.00 gives a count of 1 and passes. Set amount 25.00
                // with per night 10.00 gives 2 and is rejected.
                int count = 0;
                if (this.txtSetAmount.Text.Trim() != "" && Convert.ToDecimal(this.txtSetAmount.Text) != 0.00M)
                {
                    count++;
                }
                if (this.txtPerNight.Text.Trim() != "" && Convert.ToDecimal(this.txtPerNight.Text) != 0.00M)
                {
                    count++;
                }
                if (this.txtPerWK.Text.Trim() != "" && Convert.ToDecimal(this.txtPerWK.Text) != 0.00M)
                {
                    count++;
                }
                if (this.txtPerHolyCost.Text.Trim() != "" && Convert.ToDecimal(this.txtPerHolyCost.Text) != 0.00M)
                {
                    count++;
                }
                if (count != 1)
                {
                    MessageBox.Show("Please enter amount in a single type of amount.", "Holiday Manager");
                    return;
                }
                // AddNew gives back the new DataRowView, which stays open for editing until
                // EndEdit at the end of this method. The cells written below fill that pending
                // row.
                DataRowView added = (DataRowView)this.tblExtrasBindingSource.AddNew();

                // Takes the grid row at the position the binding source reports for the new item,
                // so the named cells written below belong to the added extra. Column 0 receives a
                // fresh Guid as the row's key.
                DataGridViewRow aRow = this.tblExtrasDataGridView.Rows[this.tblExtrasBindingSource.IndexOf(added)];
                aRow.Cells[0].Value = Guid.NewGuid();
                aRow.Cells["extraName"].Value = this.txtExtraName.Text;
                aRow.Cells["extraDesc"].Value = this.txtDescription.Text;
                // Empty price fields are stored as "0" rather than left blank. The same rule
                // applies to per night, per week, percent of holiday and quantity below.
                if (this.txtSetAmount.Text == "")
                {
                    aRow.Cells["setAmount"].Value = "0";
                }
                else
                {
                    aRow.Cells["setAmount"].Value = this.txtSetAmount.Text;

                }
                if (this.txtPerNight.Text == "")
                {
                    aRow.Cells["perNight"].Value = "0";
                }
                else
                {
                    aRow.Cells["perNight"].Value = this.txtPerNight.Text;

                }
                if (this.txtPerWK.Text == "")
                {
                    aRow.Cells["perWeek"].Value = "0";
                }
                else
                {
                    aRow.Cells["perWeek"].Value = this.txtPerWK.Text;

                }

                if (this.txtPerHolyCost.Text == "")
                {
                    aRow.Cells["percentOfHoliday"].Value = "0";
                }
                else
                {
                    aRow.Cells["percentOfHoliday"].Value = this.txtPerHolyCost.Text;

                }
                if (this.txtQuantity.Text == "")
                {
                    aRow.Cells["Quantity"].Value = "0";
                }
                else
                {
                    aRow.Cells["Quantity"].Value = this.txtQuantity.Text;

                }
                                
                
  
                // Every tick box and provider option is stored as the text "Y" or "N", not as a
                // boolean.
                if (this.chkVAT.Checked)
                {
                    aRow.Cells["isVAT"].Value = "Y";
                }
                else
                {
                    aRow.Cells["isVAT"].Value = "N";
                }
                if (this.chkDefault.Checked)
                {
                    aRow.Cells["isDefault"].Value = "Y";

                    
                }
                else
                {
                    aRow.Cells["isDefault"].Value = "N";
                }
              
                // DefaultQuantity falls back to "1" when the box is empty, whether or not Default
                // is ticked.
                if (this.txtDefaultQty.Text == "")
                {
                    aRow.Cells["DefaultQuantity"].Value = "1";
                }
                else
                {
                    aRow.Cells["DefaultQuantity"].Value = this.txtDefaultQty.Text;

                }
                if (this.chkExcludeSurcharge.Checked)
                {

                    aRow.Cells["IsSurcharge"].Value = "Y";
                }
                else
                {
                    aRow.Cells["IsSurcharge"].Value = "N";
                }
                  if (this.chkHolidayCost.Checked)
                {

                    aRow.Cells["IsHolidayCost"].Value = "Y";
                }
                else
                {
                    aRow.Cells["IsHolidayCost"].Value = "N";
                }
                // Each of the five provider flags is written on its own from its own radio button,
                // so the row records which option was chosen at the time of adding.
                if (this.rdbOwnerCommission.Checked)
                {
                    aRow.Cells["isMoneyToOwnerComm"].Value = "Y";
                    
                }
                else
                {
                    aRow.Cells["isMoneyToOwnerComm"].Value = "N";
                }
                if (this.rdbOwnerNoCommission.Checked)
                {
                    aRow.Cells["isMoneyToOwnerNoComm"].Value = "Y";

                }
                else
                {
                    aRow.Cells["isMoneyToOwnerNoComm"].Value = "N";
                }
                if (this.rdbHoliMakDeposit.Checked)
                {
                    aRow.Cells["isMoneyToHMakerDep"].Value = "Y";
                    
                }
                else
                {
                    aRow.Cells["isMoneyToHMakerDep"].Value = "N";
                }
                if (this.rdbMaintenanceProvider.Checked)
                {
                    aRow.Cells["isMoneyToMainProv"].Value = "Y";
                    
                }
                else
                {
                    aRow.Cells["isMoneyToMainProv"].Value = "N";
                }

                if (this.rdbAgent.Checked)
                {
                    aRow.Cells["isMoneyToAgent"].Value = "Y";
                    
                }
                else
                {
                    aRow.Cells["isMoneyToAgent"].Value = "N";
                }
                  
                    // The provider notes and reference are stored whatever provider option is
                    // chosen.
                    aRow.Cells["moneyNotes"].Value = this.txtProviderNotes.Text;
                    aRow.Cells["mainProviderRefNo"].Value = this.txtProviderRefno.Text;
               
                // Audit columns: the signed-in user from Program.UserID and the local time of
                // adding. PropertyRefNo links the extra to the property shown in this form.
                aRow.Cells["createdByDataGridView"].Value = Program.UserID;
                aRow.Cells["createdDateDataGridView"].Value = DateTime.Now;
                aRow.Cells["PropertyRefNo"].Value = this.refNoTextBox.Text;
                // ExtraOption and PricePerItem come from the one non-zero price field, which the
                // count check above makes unique. Example: per week 300.00 with the others at 0.00
                // gives ExtraOption "PerWeek" and PricePerItem "300.00". The four checks run in
                // order, so if more than one were non-zero the last would win.
                if (Convert.ToDecimal(this.txtSetAmount.Text.Trim()) != 0.00M)
                {
                    aRow.Cells["ExtraOption"].Value = "SetAmount";
                    aRow.Cells["PricePerItem"].Value = this.txtSetAmount.Text;
                }
                if (Convert.ToDecimal(this.txtPerNight.Text.Trim()) != 0.00M)
                {
                    aRow.Cells["ExtraOption"].Value = "PerNight";
                    aRow.Cells["PricePerItem"].Value = this.txtPerNight.Text;
                }
                if (Convert.ToDecimal(this.txtPerWK.Text.Trim()) != 0.00M)
                {
                    aRow.Cells["ExtraOption"].Value = "PerWeek";
                    aRow.Cells["PricePerItem"].Value = this.txtPerWK.Text;
                }
                if (Convert.ToDecimal(this.txtPerHolyCost.Text.Trim()) != 0.00M)
                {
                    aRow.Cells["ExtraOption"].Value = "HolidayPer";
                    aRow.Cells["PricePerItem"].Value = this.txtPerHolyCost.Text;
                }
                

                // Puts the inputs back to their starting values: amounts and quantity "0.00",
                // default quantity "1.00", all tick boxes and provider options cleared. This is
                // done before EndEdit commits the row.
                this.txtExtraName.Text = "";
                this.txtDescription.Text = "";
                this.txtSetAmount.Text = "0.00";
                this.txtPerNight.Text = "0.00";
                this.txtPerWK.Text = "0.00";
                this.txtPerHolyCost.Text = "0.00";
                this.chkVAT.Checked = false;
                this.chkDefault.Checked = false;
               
                this.chkExcludeSurcharge.Checked = false;
                this.chkHolidayCost.Checked = false;

                this.rdbOwnerCommission.Checked = false;
                this.rdbOwnerNoCommission.Checked = false;
                this.rdbAgent.Checked = false;
                this.rdbHoliMakDeposit.Checked = false;
                this.rdbMaintenanceProvider.Checked = false;
                this.txtProviderNotes.Text = "";
                this.txtProviderName.Text = "";
                this.txtQuantity.Text = "0.00";
                this.txtDefaultQty.Text = "1.00";
                this.txtProviderRefno.Text ="";
               
                added.EndEdit(); // the new extra into the table, whichever row the list has current
                this.tblExtrasBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
            }
            catch (Exception err)
            {
                // The full exception text goes to the log; the user only sees a generic message.
                Log.Error(err.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }
        /// <summary>
        /// Converts the postcode to title case when focus leaves it, for example "ab1 2cd" to "Ab1
        /// 2cd". .NET's ToTitleCase leaves words written wholly in capitals unchanged.
        /// </summary>
        private void postCodeTextBox_Leave(object sender, System.EventArgs e)
        {
            this.postCodeTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(this.postCodeTextBox.Text);
        }
        /// <summary>
        /// Same title-casing for the first address line on leaving the box; all-capital words stay
        /// as typed.
        /// </summary>
        private void addressL1TextBox_Leave(object sender, System.EventArgs e)
        {
            this.addressL1TextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(this.addressL1TextBox.Text);
        }
        /// <summary>
        /// Same title-casing for the second address line.
        /// </summary>
        private void addressL2TextBox_Leave(object sender, System.EventArgs e)
        {
            this.addressL2TextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(this.addressL2TextBox.Text);
        }

        /// <summary>
        /// Runs only when IsDirty is set. Yes saves and keeps the form open if the save leaves the
        /// form dirty. No closes without saving. Cancel keeps the form open and sets AddNewCancel.
        /// </summary>
        private void FormPropertyViewEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                DialogResult r = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                {
                    Save();
                    e.Cancel = IsDirty; // if not valid
                }
                else if (r == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    AddNewCancel = true;
                }               
            }
        }
        /// <summary>
        /// Shows the picture for the row just entered. The image path comes from
        /// Program.GetFileLocation applied to the text of the row's fourth cell. A failure, such as
        /// an empty cell, is only logged, and the previous picture stays.
        /// </summary>
        private void tblImagesDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow row = tblImagesDataGridView.Rows[e.RowIndex];

                this.photoPictureBox.ImageLocation = Program.GetFileLocation(row.Cells[3].Value.ToString());
            }
            catch (Exception err)
            {
                Log.Error(err.ToString());
            }
        }

        /// <summary>
        /// Handles clicks on the image grid's content cells. The edit is committed first so that a
        /// tick-box cell already holds its new value when read here. Ticking column 5 clears column
        /// 5 on every other row, so at most one row keeps it ticked. Any click in column 5, ticking
        /// or unticking, sets column 4 of that row to true. A click in column 8 removes the row.
        /// Every content click marks the form dirty, even one in a column handled by none of these
        /// checks.
        /// </summary>
        private void tblImagesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            tblImagesDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (e.RowIndex >= 0 && e.ColumnIndex == 5 && tblImagesDataGridView.Rows[e.RowIndex].Cells[5].Value.ToString() == "True")
            {
                for (int i = 0; i < tblImagesDataGridView.RowCount; i++)
                {
                    if (i != e.RowIndex)
                    {
                        tblImagesDataGridView.Rows[i].Cells[5].Value = false;
                    }
                }
            }
            if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                tblImagesDataGridView.Rows[e.RowIndex].Cells[4].Value = true;
            }

            if (e.ColumnIndex == 8 && e.RowIndex >= 0)
            {
                tblImagesDataGridView.Rows.RemoveAt(e.RowIndex);
                tblImagesBindingSource.EndEdit();
              
            }

            IsDirty = true;

        }

        /// <summary>
        /// Opens the maintenance provider search and copies the chosen company name and reference
        /// into provider slot 1. An empty dictionary means nothing was picked, and the boxes keep
        /// their text. The handlers for slots 2 to 5 below work the same way on their own boxes.
        /// </summary>
        private void btnSelectProvider1_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> settings = VELVATO.FormSearchMaintenanceProvider.SelectOne();
            if (settings.Count > 0)
            {
                this.txtProviderCompanyName1.Text = settings["CompanyName"];
                this.txtProviderRefNo1.Text = settings["RefNo"];
            }
        }

        /// <summary>
        /// Same as slot 1 but fills provider slot 2.
        /// </summary>
        private void btnSelectProvider2_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> settings = VELVATO.FormSearchMaintenanceProvider.SelectOne();
            if (settings.Count > 0)
            {
                this.txtProviderCompanyName2.Text = settings["CompanyName"];
                this.txtProviderRefNo2.Text = settings["RefNo"];
            }

        }

        /// <summary>
        /// Same as slot 1 but fills provider slot 3.
        /// </summary>
        private void btnSelectProvider3_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> settings = VELVATO.FormSearchMaintenanceProvider.SelectOne();
            if (settings.Count > 0)
            {
                this.txtProviderCompanyName3.Text = settings["CompanyName"];
                this.txtProviderRefNo3.Text = settings["RefNo"];
            }

        }

        /// <summary>
        /// Same as slot 1 but fills provider slot 4.
        /// </summary>
        private void btnSelectProvider4_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> settings = VELVATO.FormSearchMaintenanceProvider.SelectOne();
            if (settings.Count > 0)
            {
                this.txtProviderCompanyName4.Text = settings["CompanyName"];
                this.txtProviderRefNo4.Text = settings["RefNo"];
            }

        }

        /// <summary>
        /// Same as slot 1 but fills provider slot 5.
        /// </summary>
        private void btnSelectProvider5_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> settings = VELVATO.FormSearchMaintenanceProvider.SelectOne();
            if (settings.Count > 0)
            {
                this.txtProviderCompanyName5.Text = settings["CompanyName"];
                this.txtProviderRefNo5.Text = settings["RefNo"];
            }

        }
       
        /// <summary>
        /// Fills the extra inputs from a template picked in the extra search; nothing changes if no
        /// template is picked. Default quantity is reset to "1.00", and the four fees are shown
        /// with two decimals, for example "12.5" becomes "12.50". Tick boxes are ticked when the
        /// template holds "Y".
        /// </summary>
        private void btnSearchExtra_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> settings = VELVATO.FormSearchExtra.SelectOne();
            if (settings.Count > 0)
            {
                this.txtDefaultQty.Text = "1.00";
                this.txtExtraName.Text = settings["ExtraName"];
                this.txtDescription.Text = settings["ExtraDesc"];
                this.txtSetAmount.Text = Convert.ToDecimal(settings["SetAmountFee"]).ToString("0.00");
                this.txtPerNight.Text = Convert.ToDecimal(settings["PerNightFee"]).ToString("0.00");
                this.txtPerWK.Text = Convert.ToDecimal(settings["PerWeekFee"]).ToString("0.00");
                this.txtPerHolyCost.Text = Convert.ToDecimal(settings["PercentOfHolidayFee"]).ToString("0.00");
                this.chkVAT.Checked = settings["VAT"] == "Y" ? true : false;
                this.chkDefault.Checked = settings["IsDefault"] == "Y" ? true : false;

                this.chkExcludeSurcharge.Checked = settings["IsSurcharge"] == "Y" ? true : false;
                this.chkHolidayCost.Checked = settings["IsHolidayCost"] == "Y" ? true : false;
                // For each of the four options that do not pay a maintenance provider, a "Y" ticks
                // the option, hides the provider name and clears the provider reference. An "N"
                // only unticks it.
                if (settings["IsMoneyToOwnerComm"] == "Y")
                {
                    this.rdbOwnerCommission.Checked = true;
                    this.txtProviderName.Visible = false;
                    this.txtProviderRefno.Text = "";
                }
                else
                {
                    this.rdbOwnerCommission.Checked = false;

                }
                if (settings["IsMoneyToOwnerNoComm"] == "Y")
                {
                    this.rdbOwnerNoCommission.Checked = true;
                    this.txtProviderName.Visible = false;
                    this.txtProviderRefno.Text = "";
                }
                else
                {
                    this.rdbOwnerNoCommission.Checked = false;

                }
                if (settings["IsMoneyToAgent"] == "Y")
                {
                    this.rdbAgent.Checked = true;
                    this.txtProviderName.Visible = false;
                    this.txtProviderRefno.Text = "";


                }
                else
                {
                    this.rdbAgent.Checked = false;

                }
                if (settings["IsMoneyToHMakerDep"] == "Y")
                {
                    this.rdbHoliMakDeposit.Checked = true;
                    this.txtProviderName.Visible = false;
                    this.txtProviderRefno.Text = "";


                }
                else
                {
                    this.rdbHoliMakDeposit.Checked = false;

                }
                // A maintenance-provider template fills the provider reference and name from the
                // template and shows the name box.
                if (settings["IsMoneyToMainProv"] == "Y")
                {
                    this.rdbMaintenanceProvider.Checked = true;
                    this.txtProviderRefno.Text = settings["MainProviderRefNo"];
                    this.txtProviderName.Text = settings["MainProvName"];
                    this.txtProviderName.Visible = true;
                }
                else
                {
                    this.rdbMaintenanceProvider.Checked = false;
                }
                // Sets the holiday-maker deposit option a second time from the same template
                // value, giving the same result as the block above. The provider notes are then
                // copied in.
                this.rdbHoliMakDeposit.Checked = settings["IsMoneyToHMakerDep"] == "Y" ? true : false;
                this.txtProviderNotes.Text = settings["MoneyNotes"];
            }
        }

        /// <summary>
        /// Shows the provider name box only when it has text, whether the option was just ticked or
        /// unticked. An empty name stays hidden.
        /// </summary>
        private void rdbMaintenanceProvider_CheckedChanged(object sender, EventArgs e)
        {
            if (txtProviderName.Text == string.Empty)
            {
                this.txtProviderName.Visible = false;
                return;
             
            }
            this.txtProviderName.Visible = true;
        }

        private void txtProviderName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up the property's owner by ownerRef and records them in SelectedOwner under a new
        /// Guid key. The value is the owner's reference and display name. The whole owners table is
        /// loaded and then filtered in memory by RefNo; if several rows match, the last one
        /// supplies the name.
        /// </summary>
        private void BookHoliday()
        {
            try
            {


                string ownerRefNo = this.ownerRef;
                string ownerName = "";
                string title = "";
                string fName = "";
                string sName = "";
                tblOwnersTableAdapter tblOwnersAdapter = new tblOwnersTableAdapter();
                DB.tblOwnersDataTable tblOwnersData = new DB.tblOwnersDataTable();
                tblOwnersAdapter.Fill(tblOwnersData);
                foreach (DataRow row in tblOwnersData.Select("RefNo='" + ownerRefNo + "'"))
                {
                    title = row["Title"].ToString();
                    fName = row["FName"].ToString();
                    sName = row["Surname"].ToString();
                }
                // The name joins title, first name and surname with single spaces, for example
                // "Mr", "A" and "B" give "Mr A B". With no matching owner the name is just two
                // spaces.
                ownerName = title + " " + fName + " " + sName;

                string[] val = { ownerRefNo, ownerName };
                SelectedOwner.Add(Guid.NewGuid().ToString(), val);
            }
            catch (Exception err)
            {
                Log.Error(err.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }
        /// <summary>
        /// Opens the booking availability view for this property's reference alone, passing null as
        /// the second argument.
        /// </summary>
        private void btnViewBooking_Click(object sender, EventArgs e)
        {
            List<String> selRefNo = new List<String>();
            selRefNo.Add(RefNo);

            FormBookingAvailability formBookAvail = new FormBookingAvailability(selRefNo, null);
            formBookAvail.Show();
        }

        /// <summary>
        /// When the maintenance provider option is ticked by a click, opens the provider search and
        /// fills the provider reference and name. If the search is closed without a choice, the
        /// existing text stays.
        /// </summary>
        private void rdbMaintenanceProvider_Click(object sender, EventArgs e)
        {
            if(rdbMaintenanceProvider.Checked==true)
            {
            Dictionary<string, string> settings = VELVATO.FormSearchMaintenanceProvider.SelectOne();
            if (settings.Count > 0)
            {
                this.txtProviderRefno.Text = settings["RefNo"];
                this.txtProviderName.Text = settings["CompanyName"];

            }
        }
        }

        /// <summary>
        /// Choosing owner commission hides the provider name box; its text and the provider
        /// reference are kept.
        /// </summary>
        private void rdbOwnerCommission_Click(object sender, EventArgs e)
        {
            this.txtProviderName.Visible = false;
        }

        /// <summary>
        /// Colours each booking row by its status once binding completes. Four fixed status names
        /// take colours named in the system setups. Then two configurable statuses, read from
        /// BOOKING_STATUS_1 and BOOKING_STATUS_2, override that colour because they are checked
        /// after. If a configured status is blank, rows with a blank status take its colour.
        /// Color.FromName turns a name it does not know into a colour with all ARGB parts zero.
        /// </summary>
        private void tblBookingsDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            string bookingstatus1;
          
            if (!String.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString()))
            {
                bookingstatus1= Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString();
            }
            else
            {
                bookingstatus1= "";
            }
            string bookingstatus2;
            if (!String.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString()))
            {
                bookingstatus2= Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString();
            }
            else
            {
                bookingstatus2= "";
            }

            foreach (DataGridViewRow row in this.tblBookingsDataGridView.Rows)
            {
                switch (row.Cells["BookingStatus"].Value.ToString())
                {
                    case "Provisional Booking":
                        row.DefaultCellStyle.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"].ToString());
                        break;
                    case "Deposit Received":
                        row.DefaultCellStyle.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"].ToString());
                        break;
                    case "Full Paid":
                        row.DefaultCellStyle.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"].ToString());
                        break;
                    case "Cancelled":
                        row.DefaultCellStyle.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"].ToString());
                        break;
                    

                }

                if (row.Cells["BookingStatus"].Value.ToString() == bookingstatus1)
                {
                    row.DefaultCellStyle.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_1")["SystemKeyValue"].ToString());
                }
                else if (row.Cells["BookingStatus"].Value.ToString() == bookingstatus2)
                {
                    row.DefaultCellStyle.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_2")["SystemKeyValue"].ToString());
                }
            }
        }

        private void btnAddHolidayMaker_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A click on the first column opens the booking whose reference is in that cell. The
        /// property's reference and displayed name are passed as find fields.
        /// </summary>
        private void tblBookingsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            Dictionary<string, string> findFields = new Dictionary<string, string>();
            findFields.Add("RefNo", this.refNoTextBox.Text);
            findFields.Add("PropName", this.lblPropertyName.Text);
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
               VELVATO.FormBookingViewEdit.ShowBookingDetails(((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString(), findFields);
            }
        }

        /// <summary>
        /// After a key-grid edit, an edit in column 5 (key status) is saved to the database at once
        /// and clears the form-wide IsDirty flag; any other column marks the form dirty. Then for
        /// every ownership row, the owners table is reloaded and the owner's default email chosen.
        /// Only for a column-5 edit does each owner get a "Change of Key Status" system event.
        /// </summary>
        private void tblKeysDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
           
             
            if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {
                this.tblKeysBindingSource.EndEdit();
                this.tblKeysTableAdapter.Update(dB.tblKeys);
                this.IsDirty = false;
            }
            else
            {
                this.IsDirty = true;
            }
            // The owners table is filled again for each ownership row. Cells 1 and 2 of the
            // ownership row supply the owner's reference and name.
            for (int i = 0; i < tblPropertyOwnershipsDataGridView.Rows.Count; i++)
            {
                DataGridViewRow row = tblPropertyOwnershipsDataGridView.Rows[i];
                string ownerRefNo = row.Cells[1].Value.ToString();
                string ownerName = row.Cells[2].Value.ToString();
                tblOwnersTableAdapter OwnerAdaptor = new tblOwnersTableAdapter();
                DB.tblOwnersDataTable OwnerData = new DB.tblOwnersDataTable();
                OwnerAdaptor.Fill(OwnerData);
                // Reset for each owner so an earlier owner's address is never reused. DefaultEmail
                // "1", "2" or "3" selects Email1, Email2 or Email3. Any other value leaves the
                // address empty.
                defaultemail = string.Empty;
                foreach (DataRow var in OwnerData.Select("RefNo='" + ownerRefNo + "'"))
                {
                    if (var["DefaultEmail"].ToString() == "1")
                    {
                       defaultemail= var["Email1"].ToString();
                    }

                    if (var["DefaultEmail"].ToString() == "2")
                    {
                        defaultemail = var["Email2"].ToString();

                    }

                    if (var["DefaultEmail"].ToString() == "3")
                    {
                        defaultemail = var["Email3"].ToString();

                    }

                }

                 
            // Raises one event per owner with the property reference, owner name, owner reference
            // and chosen email. For other columns the form is marked dirty again.
            if (e.ColumnIndex == 5 && e.RowIndex >= 0)
            {               
                SystemEvents.NewEvents("Change of Key Status", this.refNoTextBox.Text, null, null, ownerName, ownerRefNo, null, null, null, defaultemail);
                 
            }
            else
            {
                this.IsDirty = true;
            }
                                   
            }
            
        }

        /// <summary>
        /// Returns whether Convert.ToSingle accepts the text in the current culture. A rejected
        /// value is logged and gives false. Example: "12.50" gives true; "abc" or an empty box
        /// gives false. A null string converts to 0 and so gives true.
        /// </summary>
        private bool isNumeric(string str)
        {
            try
            {
                Convert.ToSingle(str);
                return true;
 
            }
             catch (Exception err)
            {
                 Log.Error(err.ToString());
                return false;
 
            }
        }
        /// <summary>
        /// Leaving the set amount box with text that is not a number shows a message, resets it to
        /// "0.00" and puts focus back. An emptied box is reset the same way. The four handlers
        /// below do the same for their own boxes.
        /// </summary>
        private void txtSetAmount_Leave(object sender, EventArgs e)
        {
            if (isNumeric(this.txtSetAmount.Text) != true)
            {

                MessageBox.Show("Please enter valid value in the set amount field.", "Holiday Manager");
                this.txtSetAmount.Text = "0.00";
                this.txtSetAmount.Focus();
                return;
            }
        }
       
        /// <summary>
        /// Quantity box check, as for set amount; the "0.00" it resets to is then refused by the
        /// add check until a real quantity is entered.
        /// </summary>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            if (isNumeric(this.txtQuantity.Text) != true)
            {
                MessageBox.Show("Please enter valid value in the quantity field.", "Holiday Manager");
                this.txtQuantity.Text = "0.00";
                this.txtQuantity.Focus();
                return;
 
            }
        }

        /// <summary>
        /// Per night box check, as for set amount.
        /// </summary>
        private void txtPerNight_Leave(object sender, EventArgs e)
        {
            if (isNumeric(this.txtPerNight.Text) != true)
            {
                MessageBox.Show("Please enter valid value in the per night field.", "Holiday Manager");
                this.txtPerNight.Text = "0.00";
                this.txtPerNight.Focus();
                return;

            }
        }

        /// <summary>
        /// Per week box check, as for set amount.
        /// </summary>
        private void txtPerWK_Leave(object sender, EventArgs e)
        {
            if (isNumeric(this.txtPerWK.Text) != true)
            {
                MessageBox.Show("Please enter valid value in the per week field.", "Holiday Manager");
                this.txtPerWK.Text = "0.00";
                this.txtPerWK.Focus();
                return;

            }
        }

        /// <summary>
        /// Percent of holiday cost box check, as for set amount.
        /// </summary>
        private void txtPerHolyCost_Leave(object sender, EventArgs e)
        {
            if (isNumeric(this.txtPerHolyCost.Text) != true)
            {
                MessageBox.Show("Please enter valid value in the per holy cost field.", "Holiday Manager");
                this.txtPerHolyCost.Text = "0.00";
                this.txtPerHolyCost.Focus();
                return;

            }
           
        }
         /// <summary>
         /// After binding, colours each availability row whose UnavailabilityStatus is "Active"
         /// with the colour named in the UNAVAILABLE_COLOR setup. Other rows keep their default
         /// style.
         /// </summary>
         private void tblAvailabilitiesDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in this.tblAvailabilitiesDataGridView.Rows)
            {
                string unavailabilitystatus = row.Cells["UnavailabilityStatus"].Value.ToString();
                if (unavailabilitystatus == "Active")
                {
                    row.DefaultCellStyle.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"].ToString());                    
                }
            }
        }

        /// <summary>
        /// A click in column 2 of the transaction grid opens the document whose reference is in
        /// cell 5. "REC" opens a receipt view and "INV" an invoice view. Anything else opens the
        /// payment form together with this property's reference.
        /// </summary>
        private void showBookingTransactionDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                string refNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[5].Value.ToString();
                string propRef = this.refNoTextBox.Text;
                if (refNo.StartsWith("REC"))
                {
                    FormReceiveView fReceive = new FormReceiveView(refNo);
                    fReceive.Show();
                }
                else if (refNo.StartsWith("INV"))
                {
                    FormInvoiceView fInvoice = new FormInvoiceView(refNo);
                    fInvoice.Show();
                }
                else
                {
                FormPaymentViewEdit fPay = new FormPaymentViewEdit(propRef, refNo);
                fPay.Show();
                }
            }
        }

        /// <summary>
        /// Column 25 of the extras grid acts as a delete button: the row is removed, the pending
        /// edit is committed and the form is marked dirty. Nothing reaches the database here.
        /// </summary>
        private void tblExtrasDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 25 && e.RowIndex >= 0)
            {
                tblExtrasDataGridView.Rows.RemoveAt(e.RowIndex);
                tblExtrasBindingSource.EndEdit();
                IsDirty = true;
            }
        }

        /// <summary>
        /// A click on the history grid's first column opens the record named there, picking the
        /// form by prefix. The checks run in order, and that order matters where prefixes overlap.
        /// "AE", "PLet" and "CLet" come before "CL", so letters sent by email go to the email view.
        /// "SMS" comes before "S", so texts do not open as payments. References such as "REC..."
        /// fall into the "R" branch.
        /// </summary>
        private void tblHistoriesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 0)
            {
                string refNo = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                if (refNo.StartsWith("T"))
                {
                    VELVATO.FormTasksViewEdit formTask = new FormTasksViewEdit(refNo);
                    formTask.Show();
                   

                }
                else if (refNo.StartsWith("B"))
                {
                    Dictionary<string, string> findFields = new Dictionary<string, string>();
                    findFields.Add("RefNo", this.refNoTextBox.Text);
                    findFields.Add("PropName", this.propNameTextBox.Text);
                    if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                    {
                        FormBookingView formbooking = new FormBookingView(((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString(), findFields);
                        formbooking.Show();
                    }
                }
                else if (refNo.StartsWith("J"))
                {
                    FormPropertyMaintenanceView formMain = new FormPropertyMaintenanceView(refNo);
                    formMain.Show();                 


                }
                else if (refNo.StartsWith("R"))
                {
                    FormReceiveView formRecieve = new FormReceiveView(refNo);
                    formRecieve.Show();               

                }
                else if (refNo.StartsWith("U"))
                {
                    FormUnavailableViewEdit formUnavailability = new FormUnavailableViewEdit(refNo,this.refNoTextBox.Text);
                    formUnavailability.Show();                    

                    
                }
                else if (refNo.StartsWith("INV"))
                {
                    
                    FormInvoiceView formInvoice = new FormInvoiceView(refNo);
                    formInvoice.Show();
                }
                    
                else if (refNo.StartsWith("AE") || refNo.StartsWith("PLet") || refNo.StartsWith("CLet"))
                {
                    // A comma-separated reference is split into parts. Each part containing "AE",
                    // "PLet" or "CLet" opens in the email view. The first other part opens every
                    // path listed in the row's EventLink cell, and the filesOpened guard keeps
                    // later parts from opening them again. Example: "AE1,X" opens the email "AE1",
                    // then each EventLink path once.
                    string rowvalue = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                    if (rowvalue.Contains(","))
                    {
                        var emailrefNo = rowvalue.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        bool filesOpened = false;
                        foreach (string letterDocument in emailrefNo)
                        {
                            if (letterDocument.Contains("AE") || letterDocument.Contains("PLet") || letterDocument.Contains("CLet"))
                            {
                                FormDocumentEmail.ShowPropertyEmail(letterDocument, null, null);
                            }
                            else if (!filesOpened)
                            {
                                filesOpened = true;
                                var FilePathArray = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString().Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries); 
                                foreach (string path in FilePathArray)
                                {
                                    Program.OpenFile(path);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (rowvalue.Contains("AE") || rowvalue.Contains("PLet") || rowvalue.Contains("CLet"))
                        {
                        FormDocumentEmail.ShowPropertyEmail(rowvalue, null, null);
                        }
                        
                    }                    
                }
                else if (refNo.StartsWith("PM"))
                {
                    FormDocumentEmail.ShowPropertyEmail(refNo, null, null);
                }
                else if (refNo.StartsWith("CL"))
                {
                  // A letter opens from the path stored in LetterFileLink. When that path is
                  // empty, LoadLetter builds the file from the history row, and an empty result
                  // shows nothing. A progress indicator is shown while loading and hidden
                  // afterwards.
                  string linkPath= tblHistoriesDataGridView.Rows[e.RowIndex].Cells["LetterFileLink"].Value.ToString();

                  if (linkPath != "")
                  {
                      Program.ShowProgress("Loading...");
                      FormDocumentPreview.ShowPreview(linkPath, true, refNo);
                      Program.HideProgress();
                  }
                  else

                  {
                      Program.ShowProgress("Loading...");
                      string letterFile = LoadLetter(tblHistoriesDataGridView.Rows[e.RowIndex]);
                      if (letterFile != "")
                          FormDocumentPreview.ShowPreview(letterFile, true, refNo);
                      Program.HideProgress();
                  }
                  
                }

                else if (refNo.StartsWith("SMS"))
                {
                    // Cell 12 holds the SMS reference. Rows whose cell 8 reads "System Event" open
                    // the SMS template for editing; any other row opens the send form for this
                    // property.
                    string smsrefNo = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[12].Value.ToString();

                    if (tblHistoriesDataGridView.Rows[e.RowIndex].Cells[8].Value.ToString() == "System Event")
                    {
                        FormSMSTemplateViewEdit fsms = new FormSMSTemplateViewEdit(smsrefNo);
                        fsms.Show();
                    }
                    else
                    {
                        FormSMSSend formSMSSend = new FormSMSSend(smsrefNo, this.refNoTextBox.Text);
                        formSMSSend.Show();
                    }

                }
                
                
                else if (refNo.StartsWith("S"))
                {
                    // Any other "S" reference opens the payment form without a property reference.
                    FormPaymentViewEdit formPayment = new FormPaymentViewEdit("",refNo);
                    formPayment.Show();
                    
                }
                    

                else
                {
                    // Any reference not matched above opens the files listed in EventLink. A
                    // comma-separated list opens each path in turn, with empty entries skipped.
                    String rowvalue = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString();
                    if (rowvalue.Contains(","))
                    {
                        var FilePath = rowvalue.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                       
                            foreach (string path in FilePath)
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
    }
}

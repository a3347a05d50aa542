using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Timers;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    public partial class FormPropertyNew : Form
    {
        #region Properties


#if DUPLICATE
        public static ILog Log;
#endif


        #endregion
        #region Contructor
        public FormPropertyNew()
            : this(null)
        {

        }

        string ownerRef = "";
        public FormPropertyNew(Dictionary<string, string> selectedOwner)
        {
            InitializeComponent();

            this.tblPropertiesBindingSource.AddNew();

            if (selectedOwner != null)
            {
                string ownerRefNo = selectedOwner["RefNo"];
                string ownerName = selectedOwner["OwnerName"];

                tblPropertyOwnershipsBindingSource.AddNew();
                tblPropertyOwnershipsDataGridView.BindingContext = BindingContext; // the grid makes its rows only once bound

                var row = this.tblPropertyOwnershipsDataGridView.Rows[0];
                row.Cells[0].Value = "Auto";
                row.Cells[1].Value = ownerRefNo;
                row.Cells[2].Value = ownerName;
                row.Cells[3].Value = 100;
                tblPropertyOwnershipsBindingSource.EndEdit();

                SelectedOwner = selectedOwner;

            }

        }

        #endregion

        private void FormPropertyNew_Load(object sender, EventArgs e)
        {
            try
            {
                this.tblSystemEventsTableAdapter.Fill(this.dB.tblSystemEvents);
                this.tblUtilityProvidersTableAdapter.Fill(this.dB.tblUtilityProviders);
                this.tblUtilityProvidersBindingSource.Sort = "Description";
                this.tblUtilityProviders1BindingSource.Sort = "Description";
                this.tblUtilityProviders2BindingSource.Sort = "Description";
                this.tblUtilityProviders3BindingSource.Sort = "Description";
                this.tblUtilityProviders4BindingSource.Sort = "Description";
                this.tblUtilityProviders5BindingSource.Sort = "Description";
                this.tblImagesBindingSource.Sort = "PropertyImage";
                this.tblEnumHeatingTypesTableAdapter.Fill(dB.tblEnumHeatingTypes);
                this.tblEnumHeatingTypesBindingSource.Sort = "Description";

                this.tblEnumPropertyTypesTableAdapter.Fill(dB.tblEnumPropertyTypes);
                this.tblEnumPropertyTypesBindingSource.Sort = "Description";

                this.tblPriceBandsTableAdapter.Fill(dB.tblPriceBands);
                this.tblPriceBandsBindingSource.Sort = "BandName";

                this.tblExtrasTableAdapter.Fill(dB.tblExtras);

                this.tblEnumEnquirySourcesTableAdapter.Fill(dB.tblEnumEnquirySources);
                this.tblEnumEnquirySourcesBindingSource.Sort = "Description";

                refNoTextBox.Text = "Auto";
                lblName.Text = "";
                lblDateTime.Text = DateTime.Today.ToShortDateString();
                cmbStatus.Text = "LIVE";
                cmbSource.SelectedIndex = -1;
                ddlPropertyType.SelectedIndex = -1;
                ddlPriceBand.SelectedIndex = -1;
                cmbProvider1.SelectedIndex = -1;
                cmbProvider2.SelectedIndex = -1;
                cmbProvider3.SelectedIndex = -1;
                cmbProvider4.SelectedIndex = -1;
                cmbProvider5.SelectedIndex = -1;

                if (ddlPriceBand.SelectedIndex == -1)
                {
                    this.btnBandShow.Enabled = false;
                }
                else
                {
                    this.btnBandShow.Enabled = true;
                }
                tblPropertyOwnershipsDataGridView.Columns[0].Visible = false;
                tblPropMainDataGridView.Columns[0].Visible = false;
                txtQuantity.Text = "0.00";
                txtDefaultQty.Text = "1.00";
                txtSetAmount.Text = "0.00";
                txtPerNight.Text = "0.00";
                txtPerWK.Text = "0.00";
                txtPerHolyCost.Text = "0.00";
                tblPropertyOwnershipsBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";

                lblNotes1.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_1")["SystemKeyValue"].ToString();
                lblNotes2.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_2")["SystemKeyValue"].ToString();
                lblDirections.Text = Program.SystemSetups.FindBySystemKeyName("DIRECTIONS_NOTES")["SystemKeyValue"].ToString();
                lblAdvertising.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_3")["SystemKeyValue"].ToString();
                lblMarketing.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_4")["SystemKeyValue"].ToString();
                lblAltMarketing.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_5")["SystemKeyValue"].ToString();

                tabWeb1.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_1")["SystemKeyValue"].ToString();
                tabWeb2.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_2")["SystemKeyValue"].ToString();
                tabWeb3.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_3")["SystemKeyValue"].ToString();
                tabWeb4.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_4")["SystemKeyValue"].ToString();
                tabWeb5.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_5")["SystemKeyValue"].ToString();
                tabWeb6.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_6")["SystemKeyValue"].ToString();
                tabWeb7.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_7")["SystemKeyValue"].ToString();
                tabWeb8.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_8")["SystemKeyValue"].ToString();
                tabWeb9.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_9")["SystemKeyValue"].ToString();
                tabWeb10.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_10")["SystemKeyValue"].ToString();

                lblDate1.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE1")["SystemKeyValue"].ToString();
                lblDate2.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE2")["SystemKeyValue"].ToString();
                lblDate3.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE3")["SystemKeyValue"].ToString();
                lblDate4.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE4")["SystemKeyValue"].ToString();
                lblDate5.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE5")["SystemKeyValue"].ToString();
                lblDate6.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE6")["SystemKeyValue"].ToString();
                lblDate7.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE7")["SystemKeyValue"].ToString();
                lblDate8.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE8")["SystemKeyValue"].ToString();
                lblDate9.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE9")["SystemKeyValue"].ToString();
                lblDate10.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE10")["SystemKeyValue"].ToString();
                lblDate11.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE11")["SystemKeyValue"].ToString();
                lblDate12.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_DATE12")["SystemKeyValue"].ToString();

                checkBox1.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL1")["SystemKeyValue"].ToString();
                checkBox2.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL2")["SystemKeyValue"].ToString();
                checkBox3.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL3")["SystemKeyValue"].ToString();
                checkBox4.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL4")["SystemKeyValue"].ToString();
                checkBox5.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL5")["SystemKeyValue"].ToString();
                checkBox6.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL6")["SystemKeyValue"].ToString();
                checkBox7.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL7")["SystemKeyValue"].ToString();
                checkBox8.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL8")["SystemKeyValue"].ToString();
                checkBox9.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL9")["SystemKeyValue"].ToString();
                checkBox10.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL10")["SystemKeyValue"].ToString();
                checkBox11.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL11")["SystemKeyValue"].ToString();
                checkBox12.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_MARK_LABEL12")["SystemKeyValue"].ToString();

                try
                {
                    if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("PROPERTY_CHARGE")["SystemKeyValue"].ToString()))
                        lblCharge.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_CHARGE")["SystemKeyValue"].ToString();
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                }
                tblImagesBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";
                tblKeysBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";
                tblExtrasBindingSource.Filter = "PropertyRefNo='" + refNoTextBox.Text + "'";

                tblExtrasDataGridView.Columns[0].Visible = false;
                richtxtProMain.Visible = false;
                lblPriceBand.Visible = false;
                IsDirty = false;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TECHBD.UI.Forms;
using VELVATO.DBTableAdapters;
using System.Management;
using System.Drawing.Printing;
using VELVATO.DBProcTableAdapters;
using System.Drawing.Imaging;
using log4net;


namespace VELVATO
{
    public partial class FormPropertyViewEdit : Form
    {

        string RefNo = "";
        string defaultemail = "";
        string ImageName = "";

        string ownerRef = "";
        string PropName = "";
        private Dictionary<string, string[]> SelectedOwner = new Dictionary<string, string[]>();
        private string LetterID = "";
        private string LetterReceipientId = "";
        private string propTitle = "";

#if DUPLICATE
        public static ILog Log;
#endif

        #region Constructor Code

        /// <summary>
        /// Initializes a new instance of the <see cref="FormPropertyViewEdit"/> class.
        /// </summary>
        /// <param name="refNo">The ref no.</param>
        public FormPropertyViewEdit(string refNo)
        {
            InitializeComponent();

            if (refNo.Contains(","))
            {
                MultipleRefNos = refNo.Split(',');
                RefNo = MultipleRefNos[CurrentPropertyIndex];

                btnNextProperty.Visible = true;
            }
            else
            {
                btnNextProperty.Visible = false;
                RefNo = refNo;
            }
        }

        #endregion

        /// <summary>
        /// Handles the Load event of the FormPropertyViewEdit control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FormPropertyViewEdit_Load(object sender, EventArgs e)
        {
            try
            {
                tblPropertiesBindingSource.Filter = "RefNo='" + RefNo + "'";
                tblPropertyOwnershipsBindingSource.Filter = "PropertyRefNo='" + RefNo + "'";
                tblUploadsBindingSource.Filter = "PropertyRefNo='" + RefNo + "'";
                tblImagesBindingSource.Filter = "PropertyRefNo='" + RefNo + "'";
                tblKeysBindingSource.Filter = "PropertyRefNo='" + RefNo + "'";
                tblExtrasBindingSource.Filter = "PropertyRefNo='" + RefNo + "'";
                tblBookingsBindingSource.Filter = "PropertyRefNo='" + RefNo + "'";
                tblAvailabilitiesBindingSource.Filter = "PropertyRefNo='" + RefNo + "'";
                tblExtrasBindingSource.Filter = "PropertyRefNo='" + RefNo + "'";
                tblPropertyMaintenanceBindingSource.Filter = "PropertyRefNo='" + RefNo + "'";


                tblUtilityProvidersTableAdapter.Fill(dB.tblUtilityProviders);
                tblUtilityProvidersBindingSource.Sort = "Description";
                tblUtilityProviders1BindingSource.Sort = "Description";
                tblUtilityProviders2BindingSource.Sort = "Description";
                tblUtilityProviders3BindingSource.Sort = "Description";
                tblUtilityProviders4BindingSource.Sort = "Description";
                tblUtilityProviders5BindingSource.Sort = "Description";

                tblImagesBindingSource.Sort = "PropertyImage asc";

                tblEnumEnquirySourcesTableAdapter.Fill(dB.tblEnumEnquirySources);
                tblEnumEnquirySourcesBindingSource.Sort = "Description";

                showBookingTransactionTableAdapter.Fill(dBProc.ShowBookingTransaction);

                tblEnumHeatingTypesTableAdapter.Fill(dB.tblEnumHeatingTypes);
                tblEnumHeatingTypesBindingSource.Sort = "Description";

                tblEnumPropertyTypesTableAdapter.Fill(dB.tblEnumPropertyTypes);
                tblEnumPropertyTypesBindingSource.Sort = "Description";

                tblPropertiesTableAdapter.Fill(dB.tblProperties, RefNo);

                tblPropertyOwnershipsDataGridView.Columns[0].Visible = false;
                tblPropertyOwnershipsTableAdapter.Fill(dB.tblPropertyOwnerships);

                tblUploadsTableAdapter.Fill(dB.tblUploads);

                tblImagesTableAdapter.Fill(dB.tblImages);

                tblKeysTableAdapter.Fill(dB.tblKeys);

                tblExtrasTableAdapter.Fill(dB.tblExtras);

                tblPriceBandsTableAdapter.Fill(dB.tblPriceBands);
                tblPriceBandsBindingSource.Sort = "BandName";

                tblBookingsTableAdapter.Fill(dB.tblBookings);

                tblAvailabilitiesTableAdapter.Fill(dB.tblAvailabilities);

                tblPropertyMaintenanceTableAdapter.Fill(dB.tblPropertyMaintenance);


                LoadData();

                if (priceBandComboBox1.SelectedIndex == -1)
                {
                    btnBandShow.Enabled = false;
                }
                else
                {
                    btnBandShow.Enabled = true;
                }
                lblPriceBand.Visible = false;

                tblKeysDataGridView.Columns[0].Visible = false;
                tblUploadsDataGridView.Columns[0].Visible = false;
                tblImagesDataGridView.Columns[0].Visible = false;
                tblExtrasDataGridView.Columns[0].Visible = false;
                tblImagesDataGridView.Columns[0].Visible = false;
                tblPropMainDataGridView.Columns[0].Visible = false;

                txtQuantity.Text = "0.00";
                txtDefaultQty.Text = "1.00";
                txtSetAmount.Text = "0.00";
                txtPerNight.Text = "0.00";
                txtPerWK.Text = "0.00";
                txtPerHolyCost.Text = "0.00";

                lblName.Text = propNameTextBox.Text;
                PropName = propNameTextBox.Text;

                richtxtProMain.Visible = false;

                btnRefresh.Visible = false;
                btnAddNotes.Visible = false;

                IsDirty = false;

                if (TabChanged > 0)
                {
                    flatTabPropertyViewEdit.SelectedIndex = TabChanged;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        private void LoadData()
        {
            DataRow[] rows = dB.tblProperties.Select("RefNo='" + RefNo + "'");

            string source = rows[0]["Source"].ToString();
            propNameTextBox.Text = rows[0]["PropName"].ToString();

            localityTextBox.Text = rows[0]["Locality"].ToString();

            if (source == "")
                cmbSource.SelectedIndex = -1;

            if (rows[0]["IsUploadFinder"].ToString() == "Yes")
            {
                chkUpHoliFinder.Checked = true;
            }
            else
                chkUpHoliFinder.Checked = false;

            if (rows[0]["MarketingCategory1"].ToString() == "Yes")
            {
                chkMrkCat1.Checked = true;
            }
            else
                chkMrkCat1.Checked = false;

            if (rows[0]["MarketingCategory2"].ToString() == "Yes")
            {
                chkMrkCat2.Checked = true;
            }
            else
                chkMrkCat2.Checked = false;

            if (rows[0]["MarketingCategory3"].ToString() == "Yes")
            {
                chkMrkCat3.Checked = true;
            }
            else
                chkMrkCat3.Checked = false;

            if (rows[0]["MarketingCategory4"].ToString() == "Yes")
            {
                chkMrkCat4.Checked = true;
            }
            else
                chkMrkCat4.Checked = false;

            if (rows[0]["MarketingCategory5"].ToString() == "Yes")
            {
                chkMrkCat5.Checked = true;
            }
            else
                chkMrkCat5.Checked = false;

            if (rows[0]["MarketingCategory6"].ToString() == "Yes")
            {
                chkMrkCat6.Checked = true;
            }
            else
                chkMrkCat6.Checked = false;

            if (rows[0]["MarketingCategory7"].ToString() == "Yes")
            {
                chkMrkCat7.Checked = true;
            }
            else
                chkMrkCat7.Checked = false;

            if (rows[0]["MarketingFeature1"].ToString() == "Yes")
            {
                chkMrkFeat1.Checked = true;
            }
            else
                chkMrkFeat1.Checked = false;

            if (rows[0]["MarketingFeature2"].ToString() == "Yes")
            {
                chkMrkFeat2.Checked = true;
            }
            else
                chkMrkFeat2.Checked = false;

            if (rows[0]["MarketingFeature3"].ToString() == "Yes")
            {
                chkMrkFeat3.Checked = true;
            }
            else
                chkMrkFeat3.Checked = false;

            if (rows[0]["MarketingFeature4"].ToString() == "Yes")
            {
                chkMrkFeat4.Checked = true;
            }
            else
                chkMrkFeat4.Checked = false;

            if (rows[0]["MarketingFeature5"].ToString() == "Yes")
            {
                chkMrkFeat5.Checked = true;
            }
            else
                chkMrkFeat5.Checked = false;

            if (rows[0]["MarketingFeature6"].ToString() == "Yes")
            {
                chkMrkFeat6.Checked = true;
            }
            else
                chkMrkFeat6.Checked = false;

            if (rows[0]["MarketingFeature7"].ToString() == "Yes")
            {
                chkMrkFeat7.Checked = true;
            }
            else
                chkMrkFeat7.Checked = false;

            if (rows[0]["MarketingFeature8"].ToString() == "Yes")
            {
                chkMrkFeat8.Checked = true;
            }
            else
                chkMrkFeat8.Checked = false;

            if (rows[0]["MarketingFeature9"].ToString() == "Yes")
            {
                chkMrkFeat9.Checked = true;
            }
            else
                chkMrkFeat9.Checked = false;

            txtWeb1.Text = rows[0]["Web1"].ToString();
            txtWeb2.Text = rows[0]["Web2"].ToString();
            txtWeb3.Text = rows[0]["Web3"].ToString();
            txtWeb4.Text = rows[0]["Web4"].ToString();
            txtWeb5.Text = rows[0]["Web5"].ToString();
            txtWeb6.Text = rows[0]["Web6"].ToString();
            txtWeb7.Text = rows[0]["Web7"].ToString();
            txtWeb8.Text = rows[0]["Web8"].ToString();
            txtWeb9.Text = rows[0]["Web9"].ToString();
            txtWeb10.Text = rows[0]["Web10"].ToString();

            DataRow[] rowsUtil = dB.tblProperties.Select("RefNo='" + RefNo + "'");
            string util1 = rowsUtil[0]["UtilityProvider1"].ToString();

            if (util1 == "")
                cmbProvider1.SelectedIndex = -1;
            string util2 = rowsUtil[0]["UtilityProvider2"].ToString();

            if (util2 == "")
                cmbProvider2.SelectedIndex = -1;
            string util3 = rowsUtil[0]["UtilityProvider3"].ToString();

            if (util3 == "")
                cmbProvider3.SelectedIndex = -1;
            string util4 = rowsUtil[0]["UtilityProvider4"].ToString();

            if (util4 == "")
                cmbProvider4.SelectedIndex = -1;
            string util5 = rowsUtil[0]["UtilityProvider5"].ToString();

            if (util5 == "")
                cmbProvider5.SelectedIndex = -1;


            DataRow[] rowsOwner = dB.tblPropertyOwnerships.Select("PropertyRefNo='" + RefNo + "'");
            if (rowsOwner.Length != 0)
                ownerRef = rowsOwner[0]["OwnerRefNo"].ToString();

            status = statusComboBox.SelectedIndex;
            if (((DataRowView)(tblPropertiesBindingSource.Current))["Status"].ToString() == "Active")
            {
                statusComboBox.Text = "LIVE";
            }
            else if (((DataRowView)(tblPropertiesBindingSource.Current))["Status"].ToString() == "Inactive")
            {
                statusComboBox.Text = "ARCHIVE";
            }
            else
            {
                statusComboBox.Text = "NOT AVAILABLE";
            }

            lblPropNotes1.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_1")["SystemKeyValue"].ToString();
            lblPropNotes2.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_2")["SystemKeyValue"].ToString();
            lblPropDirections.Text = Program.SystemSetups.FindBySystemKeyName("DIRECTIONS_NOTES")["SystemKeyValue"].ToString();
            lblAdvertising.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_3")["SystemKeyValue"].ToString();
            lblMarketing.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_4")["SystemKeyValue"].ToString();
            lblAltMarketing.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_NOTES_5")["SystemKeyValue"].ToString();

            tabPageWeb1.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_1")["SystemKeyValue"].ToString();
            tabPageWeb2.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_2")["SystemKeyValue"].ToString();
            tabPageWeb3.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_3")["SystemKeyValue"].ToString();
            tabPageWeb4.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_4")["SystemKeyValue"].ToString();
            tabPageWeb5.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_5")["SystemKeyValue"].ToString();
            tabPageWeb6.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_6")["SystemKeyValue"].ToString();
            tabPageWeb7.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_7")["SystemKeyValue"].ToString();
            tabPageWeb8.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_8")["SystemKeyValue"].ToString();
            tabPageWeb9.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_9")["SystemKeyValue"].ToString();
            tabPageWeb10.Text = Program.SystemSetups.FindBySystemKeyName("WEB_LABEL_10")["SystemKeyValue"].ToString();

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

            try
            {
                if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("PROPERTY_CHARGE")["SystemKeyValue"].ToString()))
                {
                    lblCharge.Text = Program.SystemSetups.FindBySystemKeyName("PROPERTY_CHARGE")["SystemKeyValue"].ToString();
                }
            }
            catch(Exception ex)
            {
                Log.Error(ex.ToString());
            }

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
        }

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles the Click event of the btnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
    }
}

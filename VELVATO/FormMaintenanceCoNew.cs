using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;

namespace VELVATO
{
    public partial class FormMaintenanceCoNew : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        Dictionary<string, string[]> SelectedValue = new Dictionary<string, string[]>();

        bool IsDirty;

        string DefaultEmail;

        public FormMaintenanceCoNew()
        {
            InitializeComponent();
            tblMaintenanceProvidersBindingSource.AddNew();
        }

        #region Form Events

        private void FormMaintenanceCoNew_Load(object sender, EventArgs e)
        {
            try
            {
                this.tblTradesTableAdapter.Fill(this.dB.tblTrades);
                this.tblTradesBindingSource.Sort = "TradeName";
                this.tblSecondaryTradesTableAdapter.Fill(this.dB.tblSecondaryTrades);
                this.tblSecondaryTradesBindingSource.Sort = "SecondaryTradeName";
                this.tblCoverageAreaBindingSource.Sort = "CoverageArea";
                this.tblCoverageAreaTableAdapter.Fill(this.dB.tblCoverageArea);
                foreach (DataRow datarow in this.dB.tblCoverageArea.Rows)
                {
                    string s = datarow["CoverageArea"].ToString();
                    chkCoverArea.Items.Add(s);
                }
                refNoTextBox.Text = "Auto";
                lblName.Text = "";
                lblDateTime.Text = DateTime.Today.ToShortDateString();
                cmbStatus.Text = "LIVE";
                cmbTrade.SelectedIndex = -1;
                cmbSecTrade.SelectedIndex = -1;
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
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }


        private void btnSelectBank_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> dic = FormSearchBank.SelectOne();
            if (dic.Count > 0)
            {
                sortCodeTextBox.Text = dic["SortCode"];
                bankNameTextBox.Text = dic["BankName"];
                bankBranchTextBox.Text = dic["BankBranch"];
                bankAddressL1TextBox.Text = dic["AddressL1"];
                bankAddressL2TextBox.Text = dic["AddressL2"];
                bankTownTextBox.Text = dic["Town"];
                bankCountyTextBox.Text = dic["County"];
                bankPostcodeTextBox.Text = dic["PostCode"];
                bankCountryTextBox.Text = dic["Country"];
            }
            IsDirty = true;
        }

        #endregion

        private void Save()
        {
            try
            {
                if (companyNameTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter company name", "Holiday Manager");
                    flatTabMaintenance.SelectedTab = tabPageGeneral;
                    companyNameTextBox.Focus();
                    return;
                }

                if (contactNameTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter contact name", "Holiday Manager");
                    flatTabMaintenance.SelectedTab = tabPageGeneral;
                    contactNameTextBox.Focus();
                    return;
                }

                if (cmbTrade.Text.Trim() == "")
                {
                    MessageBox.Show("Please select trade", "Holiday Manager");
                    flatTabMaintenance.SelectedTab = tabPageGeneral;
                    cmbTrade.Focus();
                    return;
                }
                if (email1TextBox.Text.Trim() != "" || email2TextBox.Text.Trim() != "" || email3TextBox.Text.Trim() != "")
                {
                    if (rdbDefaultEmail1.Checked)
                    {
                        if (email1TextBox.Text.Trim() == "")
                        {
                            MessageBox.Show("Please select the radio button at your email address.", "Holiday Manager");
                            flatTabMaintenance.SelectedTab = tabPageGeneral;
                            email1TextBox.Focus();
                            return;
                        }
                    }
                    else if (rdbDefaultEmail2.Checked)
                    {
                        if (email2TextBox.Text.Trim() == "")
                        {
                            MessageBox.Show("Please select the radio button at your email address.", "Holiday Manager");
                            flatTabMaintenance.SelectedTab = tabPageGeneral;
                            email2TextBox.Focus();
                            return;
                        }
                    }
                    else if (rdbDefaultEmail3.Checked)
                    {
                        if (email3TextBox.Text.Trim() == "")
                        {
                            MessageBox.Show("Please select the radio button at your email address.", "Holiday Manager");
                            flatTabMaintenance.SelectedTab = tabPageGeneral;
                            email3TextBox.Focus();
                            return;
                        }
                    }
                }

                if (String.IsNullOrEmpty(mobileNumber1TextBox.Text))
                {
                    MessageBox.Show("Please enter mobile number", "Holiday Manager");
                    flatTabMaintenance.SelectedTab = tabPageGeneral;
                    mobileNumber1TextBox.Focus();
                    return;
                }

                if (chkCoverArea.CheckedItems.Count > 5)
                {
                    MessageBox.Show("Please select not more than 5 coverage area.", "Holiday Manager");
                    flatTabMaintenance.SelectedTab = tabPageGeneral;
                    chkCoverArea.Focus();
                    return;
                }

                this.Validate();
                foreach (Binding b in BindingContext[tblMaintenanceProvidersBindingSource].Bindings) if (b.Control is TextBox) b.WriteValue(); // the boxes' values, set by the user or by the screen, as .NET's EndEdit takes them (Mono's takes none)
                this.tblMaintenanceProvidersBindingSource.EndEdit();

                string prefix = "M" + DateTime.Now.ToString("yyyy") + "/";

                string lastID = new VELVATO.DBProcTableAdapters.QueriesTableAdapter().GetNextMaintenanceProviderID(prefix).ToString();
                string refNo = prefix + lastID.PadLeft(4, '0');

                dB.tblMaintenanceProviders.Rows[0]["RefNo"] = refNo;
                dB.tblMaintenanceProviders.Rows[0]["CreatedDate"] = DateTime.Now;
                dB.tblMaintenanceProviders.Rows[0]["CreatedBy"] = Program.UserID;

                if (cmbStatus.Text == "LIVE")
                {
                    dB.tblMaintenanceProviders.Rows[0]["Status"] = "Active";
                }
                else if (cmbStatus.Text == "ARCHIVE")
                {
                    dB.tblMaintenanceProviders.Rows[0]["Status"] = "Inactive";
                }

                //Email
                if (rdbDefaultEmail1.Checked)
                {
                    dB.tblMaintenanceProviders.Rows[0]["DefaultEmail"] = "1";
                    DefaultEmail = email1TextBox.Text;
                }
                else if (rdbDefaultEmail2.Checked)
                {
                    dB.tblMaintenanceProviders.Rows[0]["DefaultEmail"] = "2";
                    DefaultEmail = email2TextBox.Text;
                }
                else if (rdbDefaultEmail3.Checked)
                {
                    dB.tblMaintenanceProviders.Rows[0]["DefaultEmail"] = "3";
                    DefaultEmail = email3TextBox.Text;
                }

                //CoverageArea 
                for (var coverage = 0; coverage < chkCoverArea.CheckedItems.Count; coverage++)
                {
                    if (coverage == 0)
                    {
                        dB.tblMaintenanceProviders.Rows[0]["CoverageArea1"] = chkCoverArea.CheckedItems[coverage].ToString();
                    }
                    if (coverage == 1)
                    {
                        dB.tblMaintenanceProviders.Rows[0]["CoverageArea2"] = chkCoverArea.CheckedItems[coverage].ToString();
                    }
                    if (coverage == 2)
                    {
                        dB.tblMaintenanceProviders.Rows[0]["CoverageArea3"] = chkCoverArea.CheckedItems[coverage].ToString();
                    }
                    if (coverage == 3)
                    {
                        dB.tblMaintenanceProviders.Rows[0]["CoverageArea4"] = chkCoverArea.CheckedItems[coverage].ToString();
                    }
                    if (coverage == 4)
                    {
                        dB.tblMaintenanceProviders.Rows[0]["CoverageArea5"] = chkCoverArea.CheckedItems[coverage].ToString();
                    }
                }

                this.tblUploadsBindingSource.EndEdit();
                foreach (DataRow row in this.dB.tblUploads.Rows)
                {
                    if (row["MainProviderRefNo"].ToString() == "Auto")
                    {
                        row["MainProviderRefNo"] = refNo;
                    }
                    row["CreatedDate"] = DateTime.Now;
                    row["CreatedBy"] = Program.UserID;
                }

                this.tblMaintenanceProvidersTableAdapter.Update(this.dB.tblMaintenanceProviders);
                this.tblUploadsTableAdapter.Update(this.dB.tblUploads);

                tblUploadsBindingSource.Filter = "MainProviderRefNo='" + refNoTextBox.Text + "'";

                DBTableAdapters.tblSystemEventsTableAdapter adaptersms = new DBTableAdapters.tblSystemEventsTableAdapter();
                DB.tblSystemEventsDataTable datasms = new DB.tblSystemEventsDataTable();
                adaptersms.Fill(datasms);
                string sms = "";

                DataRow[] rowsms = datasms.Select("SystemEvent='New Maintenance Company'");
                foreach (DataRow r in rowsms)
                {
                    sms = r["SmsID"].ToString();
                }
                if (!String.IsNullOrEmpty(sms))
                {
                    SendSMS(sms);
                }
                SystemEvents.NewEvents("New Maintenance Company", null, null, null, null, null, companyNameTextBox.Text, refNoTextBox.Text, null, DefaultEmail);

                MessageBox.Show("Maintenance Provider information saved successfully", "Holiday Manager");

                btnSave.Visible = false;
                btnCancel.Text = "&Close";
                btnNew.Visible = true;
                IsDirty = false;
                Close();
                FormMaintenanceCoViewEdit frm = new FormMaintenanceCoViewEdit(refNo);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            dB.tblMaintenanceProviders.Rows.Clear();
            dB.tblUploads.Rows.Clear();
            tblMaintenanceProvidersBindingSource.AddNew();
            refNoTextBox.Text = "Auto";
            cmbStatus.SelectedIndex = 0;
            tblUploadsBindingSource.Filter = "MainProviderRefNo='" + refNoTextBox.Text + "'";
            btnNew.Visible = false;
            btnSave.Visible = true;
            btnCancel.Text = "&Cancel";
            IsDirty = false;
        }

        private void tblMaintenanceProvidersBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                this.tblMaintenanceProvidersBindingSource.EndEdit();
                this.tblMaintenanceProvidersTableAdapter.Update(this.dB.tblMaintenanceProviders);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void tblMaintenanceProvidersBindingNavigatorSaveItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                this.tblMaintenanceProvidersBindingSource.EndEdit();
                this.tblMaintenanceProvidersTableAdapter.Update(this.dB.tblMaintenanceProviders);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void NameChanged(object sender, EventArgs e)
        {
            lblName.Text = companyNameTextBox.Text;
            IsDirty = true;
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void btnFutureUse_Click(object sender, EventArgs e)
        {
            if (sortCodeTextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter sort code", "Holiday Manager");
                flatTabMaintenance.SelectedTab = tabPageAccount;
                sortCodeTextBox.Focus();
                return;
            }
            if (bankNameTextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter bank name", "Holiday Manager");
                flatTabMaintenance.SelectedTab = tabPageAccount;
                bankNameTextBox.Focus();
                return;
            }
            if (bankBranchTextBox.Text.Trim() == "")
            {
                MessageBox.Show("Please enter bank branch", "Holiday Manager");
                flatTabMaintenance.SelectedTab = tabPageAccount;
                bankBranchTextBox.Focus();
                return;
            }
            VELVATO.DBTableAdapters.tblEnumBanksTableAdapter adapter = new VELVATO.DBTableAdapters.tblEnumBanksTableAdapter();
            try
            {
                
                adapter.Insert(
                    sortCodeTextBox.Text,
                    bankNameTextBox.Text,
                    bankBranchTextBox.Text,
                    bankAddressL1TextBox.Text,
                    bankAddressL2TextBox.Text,
                    bankTownTextBox.Text,
                    bankCountyTextBox.Text,
                    bankPostcodeTextBox.Text,
                    bankCountryTextBox.Text
                    );

                Program.MBox("Saved.");
            }
            catch (SqlException ex)
            {
                Log.Error(ex.ToString());
                if (ex.Number == 2627)
                {
                    MessageBox.Show("Already in database.", "Holiday Manager"); ;
                }
            }
            
        }

        private void FormMaintenanceCoNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                DialogResult result = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    this.Save();
                    e.Cancel = IsDirty;
                }
                else if (result == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btnDocumentLocation_Click(object sender, EventArgs e)
        {
            txtAdditionalNotes.Text = "";
            if (openFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                txtDocumentLocation.Text = openFileDialog.FileName;
            }
            IsDirty = true;
        }

        private void btnAddDocument_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tblUploadsBindingSource.Find("UploadName", txtDocumentName.Text) > -1)
                {
                    MessageBox.Show("This file name already exists, please choose different file name.", "Holiday Manager");
                    txtDocumentName.Focus();

                }
                else if (this.txtDocumentLocation.Text == "")
                {
                    MessageBox.Show("Please Select Document", "Holiday Manager");
                    txtDocumentLocation.Focus();
                }
                else if (this.txtDocumentName.Text == "")
                {
                    MessageBox.Show("Please Enter File Name", "Holiday Manager");
                    txtDocumentName.Focus();
                }
                else
                {
                    DataRowView added = (DataRowView)this.tblUploadsBindingSource.AddNew();
                    DataGridViewRow newdate = this.tblUploadsDataGridView.Rows[this.tblUploadsBindingSource.IndexOf(added)];
                    newdate.Cells[0].Value = Guid.NewGuid();
                    newdate.Cells[1].Value = "Auto";
                    newdate.Cells[2].Value = this.txtDocumentName.Text;
                    newdate.Cells[3].Value = Program.SetFileLocation(this.txtDocumentLocation.Text);
                    newdate.Cells["DocNotes"].Value = this.txtAdditionalNotes.Text;
                    txtDocumentLocation.Text = "";
                    txtDocumentName.Text = "";
                    txtAdditionalNotes.Text = "";
                    added.EndEdit(); // the new row into the table, whichever row the list has current
                    this.tblUploadsBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                    IsDirty = false;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnSendMail_Click(object sender, EventArgs e)
        {
            if (refNoTextBox.Text != "Auto")
            {
                string email = "";
                if (rdbDefaultEmail1.Checked)
                {
                    email = email1TextBox.Text;
                }
                else if (rdbDefaultEmail2.Checked)
                {
                    email = email2TextBox.Text;
                }
                else if (rdbDefaultEmail3.Checked)
                {
                    email = email3TextBox.Text;
                }

                if (String.IsNullOrEmpty(email))
                {
                    MessageBox.Show("Maintenance provider has no email address.", "Holiday Manager");
                    return;
                }

                FormEmail frm = new FormEmail(email, "", "", contactNameTextBox.Text, refNoTextBox.Text);
                frm.ShowDialog();
            }
            else
            {
                Program.MBox("Save maintenance provider information.");
            }
        }

        private void tblUploadsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 2)
            {
                txtAdditionalNotes.Text = tblUploadsDataGridView.Rows[e.RowIndex].Cells["DocNotes"].Value.ToString();
                Program.OpenFile(tblUploadsDataGridView.Rows[e.RowIndex].Cells[3].Value.ToString());
            }
            if (e.ColumnIndex == 5)
            {
                tblUploadsDataGridView.Rows.RemoveAt(e.RowIndex);
                tblUploadsBindingSource.EndEdit();
                IsDirty = true;
            }
        }

        private void companyAddressTextBox_Leave(object sender, EventArgs e)
        {
            companyAddressTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(companyAddressTextBox.Text);
            IsDirty = true;
        }

        private void companyAddressL2TextBox_Leave(object sender, EventArgs e)
        {
            companyAddressL2TextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(companyAddressL2TextBox.Text);
            IsDirty = true;
        }

        private void postcodeTextBox_Leave(object sender, EventArgs e)
        {
            postcodeTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(postcodeTextBox.Text);
            IsDirty = true;
        }

        private void btnSms_Click(object sender, EventArgs e)
        {
            if (refNoTextBox.Text != "Auto")
            {
                FormSMSSend frm = new FormSMSSend(refNoTextBox.Text);
                frm.Show();
            }
            else
            {
                Program.MBox("Save maintenance provider information.");
            }
        }

        private void btnLetter_Click(object sender, EventArgs e)
        {
            SelectedValue.Clear();
            if (refNoTextBox.Text != "Auto")
            {
                if (String.IsNullOrEmpty(DefaultEmail))
                {
                    MessageBox.Show("Maintenance provider has no email address.", "Holiday Manager");
                    return;
                }
                SelectedValue.Add(Guid.NewGuid().ToString(), new string[] { "Main", refNoTextBox.Text, DefaultEmail, contactNameTextBox.Text, contactNameTextBox.Text, companyNameTextBox.Text });
                FormSearchLetter frm = new FormSearchLetter(SelectedValue);
                frm.Show();
            }
            else
            {
                Program.MBox("Save maintenance provider information.");
            }
        }

        private void SendSMS(string smsIds)
        {
            string MessageContent = "";
            string phoneNumber = "";
            string size = "";
            string templateName = "";

            DBTableAdapters.tblCreateSmsTableAdapter adapter = new VELVATO.DBTableAdapters.tblCreateSmsTableAdapter();
            DB.tblCreateSmsDataTable data = new DB.tblCreateSmsDataTable();
            adapter.Fill(data);

            string[] strArray = new string[] { "," };

            foreach (string smsid in smsIds.Split(strArray, StringSplitOptions.RemoveEmptyEntries))
            {
                DataRow[] row = data.Select("CreateSmsID='" + smsid + "'");
                foreach (DataRow r in row)
                {
                    phoneNumber = r["Recipient"].ToString();
                    MessageContent = r["Message"].ToString();
                    size = r["MsgSize"].ToString();
                    templateName = r["TemplateName"].ToString();
                }

                foreach (string recipient in phoneNumber.Split(strArray, StringSplitOptions.RemoveEmptyEntries))
                {
                    //main provider
                    if (recipient.StartsWith("M"))
                    {
                        MessageContent = MergeCodes.ReplaceAllValuesMain(refNoTextBox.Text, MessageContent, "");
                    }
                }

                var recipientnumber = mobileNumber1TextBox.Text + "," + MessageContent;

                //get default sms provider
                string SmsProviderName = "";
                VELVATO.DBTableAdapters.tblSmsProviderTableAdapter adapter1 = new VELVATO.DBTableAdapters.tblSmsProviderTableAdapter();
                DB.tblSmsProviderDataTable data1 = new DB.tblSmsProviderDataTable();
                adapter1.Fill(data1);
                foreach (DataRow row4 in data1.Select("IsDefaultProvider=" + true.ToString()))
                {
                    SmsProviderName = row4["ProviderName"].ToString();
                }
                if (!String.IsNullOrEmpty(SmsProviderName))
                {
                    int sendSms = MergeCodes.SendSms(SmsProviderName, recipientnumber);
                    if (sendSms > 0)
                    {
                        MessageBox.Show("SMS sent successfully.", "Holiday Manager");
                        string historyId = MergeCodes.SaveSMS(mobileNumber1TextBox.Text, MessageContent, size);
                        VELVATO.DBProcTableAdapters.QueriesTableAdapter adapter1R2 = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
                        adapter1R2.EmailHistoryR2(null, null, refNoTextBox.Text, null, "System Event", smsid, templateName,
                                      contactNameTextBox.Text + "(" + mobileNumber1TextBox.Text + ")", "SMS", Program.UserID, DateTime.Now, historyId);
                    }
                    else
                    {
                        Program.MBox("Sms send failed. Please check system settings or consult with your administrator.");
                    }
                }
                else
                {
                    Program.MBox("Please select sms provider from system settings.");
                }
            }
        }

        private void companyNameTextBox_Leave(object sender, EventArgs e)
        {
        }

        private void contactNameTextBox_Leave(object sender, EventArgs e)
        {
        }

        private void townTextBox_Leave(object sender, EventArgs e)
        {
            townTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(townTextBox.Text);
        }

        private void countyTextBox_Leave(object sender, EventArgs e)
        {
            countyTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(countyTextBox.Text);
        }

        private void countryTextBox_Leave(object sender, EventArgs e)
        {
            countryTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(countryTextBox.Text);
        }
    }
}

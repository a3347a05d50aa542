using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using log4net;
using TECHBD.UI.Forms;

namespace VELVATO
{
    public partial class FormOwnerViewEdit : Form
    {
        string strRefno = "";
        bool IsDirty;
        string Status;
        string DefaultEmail;
#if DUPLICATE
        public static ILog Log;       
#endif
        Dictionary<string, string[]> SelectedOwner = new Dictionary<string, string[]>();
        Dictionary<string, string[]> SelectedValue = new Dictionary<string, string[]>();
        string LetterID = "";
        string LetterReceipientId = "";

        private IContainer components;
        private Label lblDateAdded;
        private Label lblDateTime;
        private ImageButton btnSave;
        private ImageButton btnCancel;
        private DB dB;
        private BindingSource tblOwnersBindingSource;
        private DBTableAdapters.tblOwnersTableAdapter tblOwnersTableAdapter;
        private BindingSource tblEnumSalutationsBindingSource;
        private DBTableAdapters.tblEnumSalutationsTableAdapter tblEnumSalutationsTableAdapter;
        private BindingSource tblEnumTitlesBindingSource;
        private DBTableAdapters.tblEnumTitlesTableAdapter tblEnumTitlesTableAdapter;
        private BindingSource tblPropertyOwnershipsBindingSource;
        private DBTableAdapters.tblPropertyOwnershipsTableAdapter tblPropertyOwnershipsTableAdapter;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private TabPage tabMaintennce;
        private TabPage tabOverseas;
        private GroupBox groupBox6;
        private NumericUpDown overseasTaxNumericUpDown;
        private NumericUpDown overseasTaxPercentageNumericUpDown;
        private GroupBox groupBox1;
        private TextBox overseasCorrespondenceNameTextBox;
        private TextBox osCAddressL1TextBox;
        private TextBox osCAddressL2TextBox;
        private TextBox osCTownTextBox;
        private TextBox osCCountryTextBox;
        private TextBox osCPostCodeTextBox;
        private TabPage tabAccount;
        private GroupBox groupBox3;
        private BulletButton btnFutureSave;
        private ImageButton btnSelectBank;
        private TextBox bankNameTextBox;
        private TextBox bankPostcodeTextBox;
        private TextBox bankAddressTextBox;
        private TextBox bankCountryTextBox;
        private TextBox sortCodeTextBox;
        private TextBox accountNoTextBox;
        private TextBox bankTownTextBox;
        private TextBox bankAddressL2TextBox;
        private TextBox accountNameTextBox;
        private TabPage tabGeneralEdit;
        private Panel panel1;
        private RadioButton rdbDefaultEmail2;
        private RadioButton rdbDefaultEmail3;
        private TextBox defaultEmailTextBox;
        private RadioButton rdbDefaultEmail1;
        private TextBox homePhoneTextBox;
        private TextBox postcodeTextBox;
        private TextBox refNoTextBox;
        private TextBox workPhoneTextBox;
        private TextBox fNameTextBox;
        private TextBox countryTextBox;
        private TextBox email3TextBox;
        private TextBox surnameTextBox;
        private TextBox email1TextBox;
        private TextBox email2TextBox;
        private TextBox townTextBox;
        private TextBox houseNameTextBox;
        private TextBox address1TextBox;
        private TextBox address2TextBox;
        private ComboBox salutationComboBox;
        private GroupBox groupBox2;
        private TextBox notes1TextBox;
        private TextBox notes2TextBox;
        private ComboBox titleComboBox;
        private Label lblRefNo;
        private FlatTab flatTabOwnerEdit;
        private TabPage tabHistory;
        private TextBox bankBranchTextBox;
        private BindingSource tblEnumPaymentTypesBindingSource;
        private DBTableAdapters.tblEnumPaymentTypesTableAdapter tblEnumPaymentTypesTableAdapter;
        private BulletButton btnAddNewProperty;
        private TextBox mobTelTextBox;
        private TabPage tabPageProperties;
        private DataGridViewTextBoxColumn propNameDataGridViewTextBoxColumn;
        private CheckBox isOverseasCheckBox;
        private GroupBox groupBox9;
        private TextBox ficoRefTextBox;
        private Panel panel8;
        private RadioButton rdbMobile;
        private RadioButton rdbWorkPhone;
        private TextBox ContactNumbertextBox;
        private RadioButton rdbHomePhone;
        private TextBox bankReferenceNoTextBox;
        private TextBox countyTextBox;
        private TextBox bankCountyTextBox;
        private TextBox osCCountyTextBox;
        private Label lblNotes2Edit;
        private Label lblNotes1Edit;
        private TabPage tabPageDocumentation;
        private ImageButton btnDocumentLocation;
        private BulletButton btnAddDocument;
        private TextBox txtDocumentName;
        private Label lblDocumentName;
        private TextBox txtDocumentLocation;
        private Label lblDocumentLocation;
        private OpenFileDialog openFileDialogDocumentation;
        private BindingSource tblUploadsBindingSource;
        private DBTableAdapters.tblUploadsTableAdapter tblUploadsTableAdapter;
        private BindingSource tblHistoriesBindingSource;
        private DBTableAdapters.tblHistoriesTableAdapter tblHistoriesTableAdapter;
        private DataGridView tblHistoriesDataGridView;
        private DataGridView tblPropertyOwnershipsDataGridView;
        private DataGridView tblUploadsDataGridView;
        private TabPage tabTransaction;
        private DBProc dBProc;
        private BindingSource showBookingTransactionBindingSource;
        private DBProcTableAdapters.ShowBookingTransactionTableAdapter showBookingTransactionTableAdapter;
        private DataGridView showBookingTransactionDataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private TextBox txtUTR;
        private TextBox txtNiNumber;
        private BulletButton btnSendSMS;
        private BulletButton btnSendLetter;
        private BulletButton btnSendEmail;
        private TextBox txtAdditionalNotes;
        private Label label3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewLinkColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn InvoiceNo;
        private BindingSource tblPropertyMaintenanceBindingSource;
        private DBTableAdapters.tblPropertyMaintenanceTableAdapter tblPropertyMaintenanceTableAdapter;
        private DataGridView tblPropMainDataGridView;
        private BulletButton btnAddMaintenance;
        private TextBox txtPropMain;
        private Panel panel2;
        private TextBox txtTrade;
        private TextBox maintenProvName1TextBox;
        private TextBox maintenProv1TextBox;
        private TextBox maintenProvNotes1TextBox;
        private ImageButton btnSelectMaintenanceProvider1;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewLinkColumn MainProvRefNo;
        private DataGridViewTextBoxColumn OwnerRef;
        private DataGridViewTextBoxColumn CompanyName;
        private DataGridViewTextBoxColumn Trade;
        private DataGridViewTextBoxColumn Notes;
        private DataGridViewCheckBoxColumn PropClean;
        private DataGridViewCheckBoxColumn PropMain;
        private DataGridViewLinkColumn Jobsheet;
        private DataGridViewLinkColumn Delete;
        private ComboBox cmbSource;
        private BindingSource tblEnumEnquirySourcesBindingSource;
        private DBTableAdapters.tblEnumEnquirySourcesTableAdapter tblEnumEnquirySourcesTableAdapter;
        private DataGridViewLinkColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn PropName;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewLinkColumn OwnerBooking;
        private ImageButton btnAdd;
        private BindingSource showPerPaymentInfoBindingSource;
        private DBProcTableAdapters.ShowPerPaymentInfoTableAdapter showPerPaymentInfoTableAdapter;
        private Label label7;
        private DataGridView paymentInfoDataGridView;
        private Label label6;
        private DataGridViewLinkColumn RefNo;
        private DataGridViewTextBoxColumn ACName;
        private DataGridViewTextBoxColumn PropertyRefNo;
        private DataGridViewTextBoxColumn PropertyName;
        private DataGridViewTextBoxColumn Balance;
        private DataGridViewTextBoxColumn AcFor;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private ImageButton btnRefresh;
        private ImageButton btnAddNotes;
        private DataGridViewLinkColumn RelatedRefNo2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn EventLink;
        private DataGridViewTextBoxColumn OwnerRefNodata;
        private DataGridViewTextBoxColumn PropertyRefNoData;
        private DataGridViewTextBoxColumn BookingRefNo;
        private DataGridViewTextBoxColumn BodyText;
        private DataGridViewTextBoxColumn Subject;
        private DataGridViewTextBoxColumn LetterReceipient;
        private DataGridViewTextBoxColumn LetterFileLink;
        private DataGridViewTextBoxColumn RelatedRefNo1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn OwnerRefNo;
        private DataGridViewLinkColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn ModifiedBy;
        private DataGridViewTextBoxColumn ModifiedDate;
        private DataGridViewTextBoxColumn DocNotes;
        private DataGridViewLinkColumn RemoveDoc;
        private ComboBox cmbStatus;
        private Label lblStatus;
        private Label lblName;
        private Label label12;

        public FormOwnerViewEdit(string refNo)
        {
            InitializeComponent();
            try
            {
                tblOwnersBindingSource.Filter = "RefNo='" + refNo + "'";
                tblPropertyOwnershipsBindingSource.Filter = " OwnerRefNo='" + refNo + "'";
                tblUploadsBindingSource.Filter = "OwnerRefNo='" + refNo + "'";
                tblPropertyMaintenanceBindingSource.Filter = "OwnerRefNo='" + refNo + "' and PropertyRefNo Is NULL";
                strRefno = refNo;
            }
            catch (Exception exp)
            {
                Log.Error(exp.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void FormOwnerViewEdit_Load(object sender, EventArgs e)
        {
            try
            {
                tblEnumEnquirySourcesTableAdapter.Fill(this.dB.tblEnumEnquirySources);
                this.tblEnumEnquirySourcesBindingSource.Sort = "Description";
                tblPropertyMaintenanceTableAdapter.Fill(this.dB.tblPropertyMaintenance);
                this.tblHistoriesTableAdapter.Fill(this.dB.tblHistories);
                ShowHideOverseasTab();
                this.tblEnumPaymentTypesTableAdapter.Fill(this.dB.tblEnumPaymentTypes);
                this.tblEnumTitlesTableAdapter.Fill(this.dB.tblEnumTitles);
                this.tblEnumTitlesBindingSource.Sort = "Description";                
                tblEnumSalutationsTableAdapter.Fill(this.dB.tblEnumSalutations);
                tblOwnersTableAdapter.Fill(this.dB.tblOwners);
                tblUploadsTableAdapter.Fill(this.dB.tblUploads);
                tblPropertyOwnershipsTableAdapter.Fill(this.dB.tblPropertyOwnerships);                

                showPerPaymentInfoTableAdapter.Fill(dBProc.ShowPerPaymentInfo, "Owner", strRefno);

                //Hide Document Grid view ID Column
                tblUploadsDataGridView.Columns[0].Visible = false;

                lblNotes1Edit.Text = Program.SystemSetups.FindBySystemKeyName("OWNER_NOTES_1")["SystemKeyValue"].ToString();
                lblNotes2Edit.Text = Program.SystemSetups.FindBySystemKeyName("OWNER_NOTES_2")["SystemKeyValue"].ToString();
                DataRow[] rows = dB.tblOwners.Select("RefNo='" + strRefno + "'");
                if (rows[0]["Source"].ToString() == "")
                {
                    cmbSource.SelectedIndex = -1;
                }

                Status = rows[0]["Status"].ToString();
                if (Status == "Active")
                {
                    cmbStatus.Text = "LIVE";
                }
                else if (Status == "Inactive")
                {
                    cmbStatus.Text = "ARCHIVE";
                }
                else if (Status == "Prospective")
                {
                    cmbStatus.Text = "PROSPECTIVE";
                }


                //Assign Name To Label
                if (salutationComboBox.Text == "<FIRST NAME>")
                {
                    lblName.Text = fNameTextBox.Text;
                }
                else if (salutationComboBox.Text == "<TITLE> <SURNAME>")
                {
                    lblName.Text = titleComboBox.Text + " " + surnameTextBox.Text;
                }

                if (defaultEmailTextBox.Text == "1")
                {
                    rdbDefaultEmail1.Checked = true;
                }
                else if (defaultEmailTextBox.Text == "2")
                {
                    rdbDefaultEmail2.Checked = true;
                }
                else if (defaultEmailTextBox.Text == "3")
                {
                    rdbDefaultEmail3.Checked = true;
                }

                //Default Phone Number Feature
                if (ContactNumbertextBox.Text == "1")
                {
                    rdbHomePhone.Checked = true;
                }
                else if (ContactNumbertextBox.Text == "2")
                {
                    rdbWorkPhone.Checked = true;
                }
                else if (ContactNumbertextBox.Text == "3")
                {
                    rdbMobile.Checked = true;
                }
                txtPropMain.Visible = false;
                IsDirty = false;
                btnRefresh.Visible = false;
                btnAddNotes.Visible = false;
            }
            catch (Exception exp)
            {
                Log.Error(exp.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        private void Save()
        {
            try
            {
                if (rdbDefaultEmail1.Checked == true)
                {
                    defaultEmailTextBox.Text = "1";
                    DefaultEmail = email1TextBox.Text;
                }
                else if(rdbDefaultEmail2.Checked == true)
                {
                    defaultEmailTextBox.Text = "2";
                    DefaultEmail = email2TextBox.Text;
                }
                else if (rdbDefaultEmail3.Checked == true)
                {
                    defaultEmailTextBox.Text = "3";
                    DefaultEmail = email3TextBox.Text;
                }

                if (rdbHomePhone.Checked == true)
                {
                    ContactNumbertextBox.Text = "1";
                }
                else if (rdbWorkPhone.Checked == true)
                {
                    ContactNumbertextBox.Text = "2";
                }
                else if (rdbMobile.Checked == true)
                {
                    ContactNumbertextBox.Text = "3";
                }

                

                if (fNameTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter first name", "Holiday Manager");
                    flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                    fNameTextBox.Focus();
                    return;
                }

                if (surnameTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter surname", "Holiday Manager");
                    flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                    surnameTextBox.Focus();
                    return;
                }

            if (workPhoneTextBox.Text.Trim() == "" && mobTelTextBox.Text.Trim() == "" && homePhoneTextBox.Text.Trim() == "")
            {
            }
            else
            {
                if (rdbWorkPhone.Checked == true && workPhoneTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please select the radio button according to your contact number.", "Holiday Manager");
                    flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                    workPhoneTextBox.Focus();
                    return;
                }
                if (rdbMobile.Checked == true && mobTelTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please select the radio button according to your contact number.", "Holiday Manager");
                    flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                    mobTelTextBox.Focus();
                    return;
                }
                if (rdbHomePhone.Checked == true && homePhoneTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please select the radio button according to your contact number.", "Holiday Manager");
                    flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                    homePhoneTextBox.Focus();
                    return;
                }
            }
            if(email1TextBox.Text.Trim() == "" && email2TextBox.Text.Trim() == "" && email3TextBox.Text.Trim() == "")
            {
            }
            else
            {
                if (rdbDefaultEmail1.Checked == true && email1TextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please select the radio button according to your email address.", "Holiday Manager");
                    flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                    email1TextBox.Focus();
                    return;
                }
                if (rdbDefaultEmail2.Checked == true && email2TextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please select the radio button according to your email address.", "Holiday Manager");
                    flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                    email2TextBox.Focus();
                    return;
                }
                if (rdbDefaultEmail3.Checked == true && email3TextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please select the radio button according to your email address.", "Holiday Manager");
                    flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                    email3TextBox.Focus();
                    return;
                }
            }


            if (workPhoneTextBox.Text.Trim() == "" && mobTelTextBox.Text.Trim() == "" && homePhoneTextBox.Text.Trim() == "")
            {
            }
            else
            {
                if (rdbWorkPhone.Checked == true && workPhoneTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please select the radio button at your contact number.", "Holiday Manager");
                    flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                    workPhoneTextBox.Focus();
                    return;
                }
                if (rdbMobile.Checked == true && mobTelTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please select the radio button at your contact number.", "Holiday Manager");
                    flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                    mobTelTextBox.Focus();
                    return;
                }
                if (rdbHomePhone.Checked == true && homePhoneTextBox.Text.Trim() == "")
                {
                    MessageBox.Show("Please select the radio button at your contact number.", "Holiday Manager");
                    flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                    homePhoneTextBox.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(mobTelTextBox.Text))
                {
                    MessageBox.Show("Please enter mobile number", "Holiday Manager");
                    flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                    mobTelTextBox.Focus();
                    return;
                }
            }
            
                if(email1TextBox.Text.Trim() == "" && email2TextBox.Text.Trim() == "" && email3TextBox.Text.Trim() == "")
                {
                }
                else
                {
                    if (rdbDefaultEmail1.Checked == true && email1TextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Please select the radio button at your email address.", "Holiday Manager");
                        flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                        email1TextBox.Focus();
                        return;
                    }
                    if (rdbDefaultEmail2.Checked == true && email2TextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Please select the radio button at your email address.", "Holiday Manager");
                        flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                        email2TextBox.Focus();
                        return;
                    }
                    if (rdbDefaultEmail3.Checked == true && email3TextBox.Text.Trim() == "")
                    {
                        MessageBox.Show("Please select the radio button at your email address.", "Holiday Manager");
                        flatTabOwnerEdit.SelectedTab = tabGeneralEdit;
                        email3TextBox.Focus();
                        return;
                    }
                }                
                
                string newStatus = cmbStatus.Text == "LIVE" ? "Active" : cmbStatus.Text == "ARCHIVE" ? "Inactive" : cmbStatus.Text == "PROSPECTIVE" ? "Prospective" : cmbStatus.Text;
                if (Status != newStatus)
                {
                    Status = newStatus;
                    SystemEvents.NewEvents("Change of Record Status", null, null, null, fNameTextBox.Text, refNoTextBox.Text, null, null, null, DefaultEmail);
                }

                this.Validate();
                foreach (Binding b in BindingContext[tblOwnersBindingSource].Bindings) if (b.Control is TextBox) b.WriteValue(); // the boxes' values, set by the user or by the screen, as .NET's EndEdit takes them (Mono's takes none)
                this.tblOwnersBindingSource.EndEdit();
                foreach (DataRow row in dB.tblOwners.Select("RefNo='" + strRefno + "'"))
                {
                    if (cmbStatus.Text == "LIVE")
                    {
                        row["Status"] = "Active";
                    }
                    else if(cmbStatus.Text == "ARCHIVE")
                    {
                        row["Status"] = "Inactive";
                    }
                    else if(cmbStatus.Text == "PROSPECTIVE")
                    {
                        row["Status"] = "Prospective";
                    }

                    if (row.RowState == DataRowState.Added)
                    {
                        row["CreatedDate"] = DateTime.Now;
                        row["CreatedBy"] = Program.UserID;
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        row["ModifiedDate"] = DateTime.Now;
                        row["ModifiedBy"] = Program.UserID;
                    }
                }
                tblOwnersTableAdapter.Update(this.dB.tblOwners);

                this.tblUploadsBindingSource.EndEdit();
                foreach (DataRow row in dB.tblUploads.Select("OwnerRefNo='" + strRefno + "'"))
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        row["CreatedDate"] = DateTime.Now;
                        row["CreatedBy"] = Program.UserID;
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        row["ModifiedDate"] = DateTime.Now;
                        row["ModifiedBy"] = Program.UserID;
                    }
                }
                this.tblPropertyMaintenanceBindingSource.EndEdit();
                foreach (DataRow row in dB.tblPropertyMaintenance.Select("OwnerRefNo='" + strRefno + "'"))
                {
                    if (row.RowState == DataRowState.Added)
                    {
                        row["CreatedDate"] = DateTime.Now;
                        row["CreatedBy"] = Program.UserID;
                    }
                    if (row.RowState == DataRowState.Modified)
                    {
                        row["ModifiedDate"] = DateTime.Now;
                        row["ModifiedBy"] = Program.UserID;
                    }
                }
                tblPropertyMaintenanceTableAdapter.Update(dB.tblPropertyMaintenance);
                tblUploadsTableAdapter.Update(this.dB.tblUploads);
                
                IsDirty = false;
                Program.MBox("Owner information saved successfully");
            }
            catch (Exception exp)
            {
                Log.Error(exp.ToString());
                Program.MBox("Error occurred.");
            }
        }

        private void btnSelectMaintenanceProvider1_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> dic = FormSearchMaintenanceProvider.SelectOne();
            if (dic.Count > 0)
            {
                maintenProv1TextBox.Text = dic["RefNo"];
                maintenProvName1TextBox.Text = dic["CompanyName"];
                txtTrade.Text = dic["TradeSpecialty"];
                maintenProvNotes1TextBox.Text = dic["Notes"];
            }
        }
        private void btnSelectBank_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> dic = FormSearchBank.SelectOne();
            if (dic.Count > 0)
            {
                sortCodeTextBox.Text = dic["SortCode"];
                bankNameTextBox.Text = dic["BankName"];
                bankBranchTextBox.Text = dic["BankBranch"];
                bankAddressTextBox.Text = dic["AddressL1"];
                bankAddressL2TextBox.Text = dic["AddressL2"];
                bankTownTextBox.Text = dic["Town"];
                bankCountyTextBox.Text = dic["County"];
                bankPostcodeTextBox.Text = dic["PostCode"];
                bankCountryTextBox.Text = dic["Country"];
            }
        }

        private void NameChanged(object sender, EventArgs e)
        {
            //Assign Name To Label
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

        private void ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void BookHoliday()
        {
            try
            {
                string ownerRefNo = refNoTextBox.Text;
                foreach (string[] existing in SelectedOwner.Values)
                {
                    if (existing[0] == ownerRefNo)
                    {
                        return;
                    }
                }
                string nameTitle = titleComboBox.Text + " " + fNameTextBox.Text + " " + surnameTextBox.Text;
                string[] owner = new string[2];
                owner[0] = ownerRefNo;
                owner[1] = nameTitle;
                SelectedOwner.Add(Guid.NewGuid().ToString(), owner);
            }
            catch (Exception exp)
            {
                Log.Error(exp.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void tblPropertyOwnershipsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                FormPropertyViewEdit frmPVE = new FormPropertyViewEdit(((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString());
                frmPVE.Show();
            }
            if (e.ColumnIndex == 4 && e.RowIndex >= 0)
            {
                BookHoliday();
                FormSearchPropertyBookingAvailability frm = new FormSearchPropertyBookingAvailability(((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString(), SelectedOwner);
                frm.Show();
            }
        }
    }
}

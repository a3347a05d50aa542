using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormHolidayMakerViewEdit : Form
    {
        private bool IsDirty;
        private int status;
        private string DefaultEmail;
        private string NewHMaker;
        private string Property;
        private System.DateTime SDate;
        private IContainer components;
        private Label lblAdded;
        private Label lblDate;
        private TECHBD.UI.Forms.FlatTab flatTabHolydayMakerViewEdit;
        private TabPage tabPageGeneral;
        private TextBox townTextBox;
        private TextBox address2TextBox;
        private TextBox address1TextBox;
        private TextBox houseNameTextBox;
        private TextBox surnameTextBox;
        private TextBox fNameTextBox;
        private TextBox refNoTextBox;
        private TextBox notesTextBox;
        private TextBox email3TextBox;
        private TextBox email2TextBox;
        private TextBox email1TextBox;
        private TextBox mobTelTextBox;
        private TextBox eveTelTextBox;
        private TextBox postcodeTextBox;
        private TextBox countryTextBox;
        private TECHBD.UI.Forms.ImageButton btnSave;
        private TECHBD.UI.Forms.ImageButton btnCancel;
        private TextBox dayTelTextBox1;
        private DB dB;
        private BindingSource tblHolidayMakersBindingSource;
        private DBTableAdapters.tblHolidayMakersTableAdapter tblHolidayMakersTableAdapter;
        private GroupBox groupBox2;
        private TabPage tabPagePayment;
        private ComboBox salutationComboBox;
        private ComboBox titleComboBox;
        private ComboBox enquirySourceComboBox1;
        private NumericUpDown ratingNumericUpDown;
        private NumericUpDown childrenNumericUpDown1;
        private NumericUpDown petsNumericUpDown1;
        private NumericUpDown noInPartyNumericUpDown1;
        private BindingSource tblEnumTitlesBindingSource;
        private DBTableAdapters.tblEnumTitlesTableAdapter tblEnumTitlesTableAdapter;
        private BindingSource tblEnumSalutationsBindingSource;
        private DBTableAdapters.tblEnumSalutationsTableAdapter tblEnumSalutationsTableAdapter;
        private BindingSource tblPriceBandsBindingSource;
        private DBTableAdapters.tblPriceBandsTableAdapter tblPriceBandsTableAdapter;
        private BindingSource tblEnumEnquirySourcesBindingSource;
        private DBTableAdapters.tblEnumEnquirySourcesTableAdapter tblEnumEnquirySourcesTableAdapter;
        private CheckBox emailListCheckBox;
        private CheckBox consentMarketingCheckBox;
        private Label daytellabel;
        private BindingSource tblCardsBindingSource;
        private DBTableAdapters.tblCardsTableAdapter tblCardsTableAdapter;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private GroupBox gbPayment;
        private TextBox issuingBankTextBox;
        private TextBox cardIssueNoTextBox;
        private DateTimePicker cardValidFromDateTimePicker;
        private TextBox nameOnCardTextBox;
        private ComboBox cardTypeComboBox;
        private TextBox cardNoTextBox;
        private BindingSource tblEnumCardTypesBindingSource;
        private DBTableAdapters.tblEnumCardTypesTableAdapter tblEnumCardTypesTableAdapter;
        private CheckBox defaultCardCheckBox;
        private TextBox holidayMakersRefNoTextBox;
        private DateTimePicker cardValidToDateTimePicker;
        private TabPage tabPageHistory;
        private TabPage tabPageAccount;
        private TextBox countyTextBox;
        private DBProc dBProc;
        private BindingSource getBookingBindingSource;
        private DBProcTableAdapters.GetBookingTableAdapter getBookingTableAdapter;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private BindingSource getCanceledBookingBindingSource;
        private DBProcTableAdapters.GetCanceledBookingTableAdapter getCanceledBookingTableAdapter;
        private DataGridView getCanceledBookingDataGridView;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private Label label13;
        private Label label12;
        private TabPage tabPageDocumentation;
        private TECHBD.UI.Forms.BulletButton btnAddDocument;
        private TECHBD.UI.Forms.ImageButton btnDocumentLocation;
        private TextBox txtDocumentName;
        private Label label14;
        private TextBox txtDocumentLocation;
        private Label label15;
        private DataGridView tblUploadsDataGridView;
        private BindingSource tblUploadsBindingSource;
        private DBTableAdapters.tblUploadsTableAdapter tblUploadsTableAdapter;
        private OpenFileDialog openFileDialog;
        private Panel panel6;
        private RadioButton rdbDefaultEmail2;
        private TextBox defaultEmailTextBox;
        private RadioButton rdbDefaultEmail3;
        private RadioButton rdbDefaultEmail1;
        private DataGridView tblHistoriesDataGridView;
        private TabPage tabPageAdditionalPartyMembers;
        private GroupBox gbAdditionalPartyMember;
        private TECHBD.UI.Forms.BulletButton btnAdd;
        private CheckBox chkEmailList;
        private CheckBox chkSendBrochure;
        private CheckBox chkConstantMarketing;
        private TextBox emailTextBox;
        private TextBox refNoTextBox1;
        private TextBox nameTextBox;
        private TextBox countryTextBox1;
        private TextBox addressL1TextBox;
        private TextBox txtPostCode;
        private TextBox addressL2TextBox;
        private TextBox txtTown;
        private TextBox txtCounty;
        private BindingSource tblAdditionalPartyMemberBindingSource;
        private DBTableAdapters.tblAdditionalPartyMemberTableAdapter tblAdditionalPartyMemberTableAdapter;
        private DataGridView tblAdditionalPartyMemberDataGridView;
        private CheckBox sendBrochureCheckBox;
        private Label label18;
        private DataGridView getBookingDataGridView;
        private TECHBD.UI.Forms.ImageButton btnBookHoliday;
        private DateTimePicker dtpDOB;
        private BindingSource showBookingTransactionBindingSource;
        private DBProcTableAdapters.ShowBookingTransactionTableAdapter showBookingTransactionTableAdapter;
        private DataGridView showBookingTransactionDataGridView;
        private TECHBD.UI.Forms.BulletButton btnNewCard;
        private TextBox securityCodeTextBox;
        private GroupBox groupBox3;
        private DataGridViewTextBoxColumn SecurityCode;
        private TextBox txtShowCard;
        private LinkLabel lnkShowCardNo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private TextBox txtSecurityCodeShow;
        private DataGridView tblCardsDataGridView;
        private TextBox mobTel2TextBox;
        private TextBox carRegAddTextBox;
        private TextBox mobTelAddTextBox;
        private TECHBD.UI.Forms.BulletButton btnSendSMS;
        private TECHBD.UI.Forms.BulletButton btnSendLetter;
        private TECHBD.UI.Forms.BulletButton btnSendEmail;
        private TextBox txtAdditionalNotes;
        private Label label2;
        private DataGridViewLinkColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn PropertyRefNo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewLinkColumn dataGridViewTextBoxColumn36;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private DataGridViewTextBoxColumn InvoiceNo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private DataGridViewTextBoxColumn MobTel;
        private DataGridViewTextBoxColumn CarReg;
        private DataGridViewCheckBoxColumn dataGridViewTextBoxColumn29;
        private DataGridViewCheckBoxColumn dataGridViewTextBoxColumn30;
        private DataGridViewCheckBoxColumn dataGridViewTextBoxColumn31;
        private DataGridViewTextBoxColumn DOB;
        private DataGridViewLinkColumn Delete;
        private TextBox carRegTextBox;
        private TextBox txtAgeHmaker;
        private DateTimePicker dtpHMaker;
        private DataGridViewTextBoxColumn cardNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn holidayMakersRefNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cardTypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameOnCardDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cardValidFromDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cardValidToDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn cardIssueNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn issuingBankDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn defaultCardDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumn securityCodeDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn Remove;
        private BindingSource vHistoriesBindingSource;
        private DBTableAdapters.vHistoriesTableAdapter vHistoriesTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnAddNewRecord;
        private TextBox txtCompanyName;
        private DataGridView paymentInfoDataGridView;
        private Label label7;
        private Label label6;
        private BindingSource showPerPaymentInfoBindingSource;
        private DBProcTableAdapters.ShowPerPaymentInfoTableAdapter showPerPaymentInfoTableAdapter;
        private DataGridViewLinkColumn RelatedRefNo2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private DataGridViewTextBoxColumn EventLink;
        private DataGridViewLinkColumn RefNo;
        private DataGridViewTextBoxColumn ACName;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn PropertyName;
        private DataGridViewTextBoxColumn Balance;
        private DataGridViewTextBoxColumn AcFor;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private TECHBD.UI.Forms.ImageButton btnRefresh;
        private TECHBD.UI.Forms.ImageButton btnAddNotes;
        private DataGridViewLinkColumn relatedRefNo2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn EventType;
        private DataGridViewTextBoxColumn EventBy;
        private DataGridViewTextBoxColumn EventTime;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn EventLinkData;
        private DataGridViewTextBoxColumn HolidayMakerRefNoData;
        private DataGridViewTextBoxColumn PropertyRefNoData;
        private DataGridViewTextBoxColumn BookingRefNo;
        private DataGridViewTextBoxColumn BodyText;
        private DataGridViewTextBoxColumn Subject;
        private DataGridViewTextBoxColumn LetterReceipient;
        private DataGridViewTextBoxColumn LetterFileLink;
        private DataGridViewTextBoxColumn RelatedRefNo1;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn holidayMakerRefNoDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn uploadNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn uploadLinkDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn CreatedBy;
        private DataGridViewTextBoxColumn CreatedDate;
        private DataGridViewTextBoxColumn DocNotes;
        private DataGridViewLinkColumn RemoveDoc;
        private ComboBox cmbStatus;
        private Label lblName;
        private Label lblHolidayMaker;
        private Label lblStatus;

#if DUPLICATE
        public static log4net.ILog Log;
#endif


        public static Dictionary<string, string> ShowHolidayMaker(string refNo)
        {
            FormHolidayMakerViewEdit _FormHolidayMakerViewEdit = new FormHolidayMakerViewEdit(refNo);
            _FormHolidayMakerViewEdit.ShowDialog();
            Dictionary<string, string> _Dic = new Dictionary<string, string>();
            String _Title  = _FormHolidayMakerViewEdit.titleComboBox.Text;
            String _FirstName = _FormHolidayMakerViewEdit.fNameTextBox.Text;
            String _SurName = _FormHolidayMakerViewEdit.surnameTextBox.Text;
            String _HouseName = _FormHolidayMakerViewEdit.houseNameTextBox.Text;
            String _Address = _FormHolidayMakerViewEdit.address1TextBox.Text;
            String _Town = _FormHolidayMakerViewEdit.townTextBox.Text;
            String _Address2 = _FormHolidayMakerViewEdit.address2TextBox.Text;
            String _MobTel = _FormHolidayMakerViewEdit.mobTelTextBox.Text;
            String _DefaultEmail = _FormHolidayMakerViewEdit.defaultEmailTextBox.Text;
            String _CarReg = _FormHolidayMakerViewEdit.carRegTextBox.Text;
            String _EnquirySource = _FormHolidayMakerViewEdit.enquirySourceComboBox1.Text;
            String _Postcode = _FormHolidayMakerViewEdit.postcodeTextBox.Text;
          
            String _HolidayMakerName = _Title + " " + _FirstName + "  " + _SurName;
            String _Address1 = _HouseName + ", " + _Address;

            _Dic.Add("RefNo", refNo);
            _Dic.Add("HolidayMakerName", _HolidayMakerName);
            _Dic.Add("Address1", _Address1);
            _Dic.Add("Town", _Town);
            _Dic.Add("Postcode", _Postcode);
            _Dic.Add("Address2", _Address2);
            _Dic.Add("MobTel", _MobTel);
            _Dic.Add("DefaultEmail", _DefaultEmail);
            _Dic.Add("CarReg", _CarReg);
            _Dic.Add("EnquirySource", _EnquirySource);
            _Dic.Add("SurName", _SurName);
            _Dic.Add("PostCode", _Postcode);
            _FormHolidayMakerViewEdit.Dispose();
            return _Dic;
        }
        
        private string HolidayMakerRefNo = "";
        private Dictionary<string, string> selectedHolidayMaker = new Dictionary<string, string>();
        private Dictionary<string, string[]> SelectedValue = new Dictionary<string, string[]>();
        private string LetterID = "";
        private string LetterReceipientId = "";

        public FormHolidayMakerViewEdit(String refNo)
        {
            InitializeComponent();

            try
            {
                tblHolidayMakersBindingSource.Filter  = "RefNo='" + refNo + "'";
                tblCardsBindingSource.Filter = "HolidayMakersRefNo='" + refNo + "'";
                tblUploadsBindingSource.Filter = "HolidayMakerRefNo='" + refNo + "'";
                tblAdditionalPartyMemberBindingSource.Filter = "RefNo='" + refNo + "'";
                this.HolidayMakerRefNo = refNo;
            }
            catch (Exception _Exception)
            {
                Log.Error(_Exception.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void FormHolidayMakerViewEdit_Load(object sender, EventArgs e)
        {

            try
            {
                tblAdditionalPartyMemberTableAdapter.Fill(dB.tblAdditionalPartyMember);
                
                vHistoriesTableAdapter.Fill(dB.vHistories, HolidayMakerRefNo);


                tblEnumCardTypesTableAdapter.Fill(dB.tblEnumCardTypes);
                tblEnumCardTypesBindingSource.Sort = "Description";
                tblEnumEnquirySourcesTableAdapter.Fill(dB.tblEnumEnquirySources);
                tblEnumEnquirySourcesBindingSource.Sort = "Description";
                tblPriceBandsTableAdapter.Fill(dB.tblPriceBands);
                tblEnumSalutationsTableAdapter.Fill(dB.tblEnumSalutations);
                tblEnumTitlesTableAdapter.Fill(dB.tblEnumTitles);
                tblEnumTitlesBindingSource.Sort = "Description";
                tblHolidayMakersTableAdapter.Fill(dB.tblHolidayMakers);
                tblCardsTableAdapter.Fill(dB.tblCards);
                tblUploadsTableAdapter.Fill(dB.tblUploads);

                tblUploadsDataGridView.Columns[0].Visible = false;
                tblCardsDataGridView.Columns[0].Visible = false;
                tblAdditionalPartyMemberDataGridView.Columns[0].Visible = false;

                getBookingTableAdapter.Fill(dBProc.GetBooking, null, refNoTextBox.Text, null, null);

                getCanceledBookingTableAdapter.Fill(this.dBProc.GetCanceledBooking, null, refNoTextBox.Text, null, null);
                showPerPaymentInfoTableAdapter.Fill(dBProc.ShowPerPaymentInfo, "Holiday Maker", HolidayMakerRefNo);

                status = cmbStatus.SelectedIndex;

                if (((System.Data.DataRowView)tblHolidayMakersBindingSource.Current)["Status"].ToString() == "Active")
                {
                    cmbStatus.Text = "LIVE";
                }
                else if (((System.Data.DataRowView)tblHolidayMakersBindingSource.Current)["Status"].ToString() == "Inactive")
                {
                    cmbStatus.Text = "ARCHIVE";
                }
                else
                {
                    cmbStatus.Text = "BLACKLISTED";
                }

                if (salutationComboBox.Text == "<FIRST NAME>")
                {
                   lblName.Text = fNameTextBox.Text;
                }
                else if (salutationComboBox.Text == "<TITLE> <SURNAME>")
                {
                   lblName.Text = titleComboBox.Text + " " + surnameTextBox.Text;
                }

                //default Email radio button checked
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
                

                //check card number if in encrypt or decription
                foreach (DataRow _Row in dB.tblCards.Select("HolidayMakersRefNo='" + HolidayMakerRefNo + "'"))
                {
                    for (int i = 0; i < tblCardsDataGridView.Rows.Count; i++)
                    {
                        //Card No
                        if (_Row["CardNo"].ToString() == tblCardsDataGridView.Rows[i].Cells[0].Value.ToString())
                        {
                            try
                            {
                                tblCardsDataGridView.Rows[i].Cells[0].Value = Encryption.Decrypt(_Row["CardNo"].ToString());
                            }
                            catch (Exception _Exception)
                            {
                                Log.Error(_Exception.ToString());
                                tblCardsDataGridView.Rows[i].Cells[0].Value = _Row["CardNo"].ToString();
                            }
                        }
                        //Security Code
                        if (_Row["SecurityCode"].ToString() == tblCardsDataGridView.Rows[i].Cells[9].Value.ToString())
                        {
                            try
                            {
                                tblCardsDataGridView.Rows[i].Cells[9].Value = Encryption.Decrypt(_Row["SecurityCode"].ToString());
                            }
                            catch (Exception _Exception)
                            {
                                Log.Error(_Exception.ToString());
                                tblCardsDataGridView.Rows[i].Cells[9].Value = _Row["SecurityCode"].ToString();
                            }
                        }
                    }
                }

                IsDirty = false;
                btnRefresh.Visible = false;
                btnAddNotes.Visible = false;
            }
            catch (Exception _Exception)
            {
                Log.Error(_Exception.ToString());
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


            foreach (DataRow _Row in dB.tblCards.Select("HolidayMakersRefNo='" + HolidayMakerRefNo + "'"))
            {
                for (int i = 0; i < tblCardsDataGridView.Rows.Count; i++)
                {
                    //Card No
                    if (_Row["CardNo"].ToString() == tblCardsDataGridView.Rows[i].Cells[0].Value.ToString())
                    {
                        try
                        {
                            tblCardsDataGridView.Rows[i].Cells[0].Value = Encryption.Decrypt(_Row["CardNo"].ToString());
                        }
                        catch (Exception _Exception)
                        {
                            Log.Error(_Exception.ToString());
                            tblCardsDataGridView.Rows[i].Cells[0].Value = _Row["CardNo"].ToString();
                        }
                    }
                    //Security Code
                    if (_Row["SecurityCode"].ToString() == tblCardsDataGridView.Rows[i].Cells[9].Value.ToString())
                    {
                        try
                        {
                            tblCardsDataGridView.Rows[i].Cells[9].Value = Encryption.Decrypt(_Row["SecurityCode"].ToString());
                        }
                        catch (Exception _Exception)
                        {
                            Log.Error(_Exception.ToString());
                            tblCardsDataGridView.Rows[i].Cells[9].Value = _Row["SecurityCode"].ToString();
                        }
                    }
                }
            }

            IsDirty = false;
        }
    }
}

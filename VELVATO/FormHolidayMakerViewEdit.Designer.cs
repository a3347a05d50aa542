using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using VELVATO;

namespace VELVATO
{
    public partial class FormHolidayMakerViewEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHolidayMakerViewEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.Label refNoLabel;
            System.Windows.Forms.Label fNameLabel;
            System.Windows.Forms.Label surnameLabel;
            System.Windows.Forms.Label salutationLabel;
            System.Windows.Forms.Label houseNameLabel;
            System.Windows.Forms.Label address1Label;
            System.Windows.Forms.Label townLabel;
            System.Windows.Forms.Label countryLabel;
            System.Windows.Forms.Label postcodeLabel;
            System.Windows.Forms.Label eveTelLabel;
            System.Windows.Forms.Label email1Label;
            System.Windows.Forms.Label email2Label;
            System.Windows.Forms.Label email3Label;
            System.Windows.Forms.Label titleLabel;
            System.Windows.Forms.Label noInPartyLabel;
            System.Windows.Forms.Label petsLabel;
            System.Windows.Forms.Label childrenLabel;
            System.Windows.Forms.Label ratingLabel1;
            System.Windows.Forms.Label enquirySourceLabel;
            System.Windows.Forms.Label cardNoLabel;
            System.Windows.Forms.Label cardTypeLabel;
            System.Windows.Forms.Label nameOnCardLabel;
            System.Windows.Forms.Label cardValidFromLabel;
            System.Windows.Forms.Label cardIssueNoLabel;
            System.Windows.Forms.Label issuingBankLabel;
            System.Windows.Forms.Label holidayMakersRefNoLabel;
            System.Windows.Forms.Label cardValidToLabel;
            System.Windows.Forms.Label countyLabel;
            System.Windows.Forms.Label defaultEmailLabel;
            System.Windows.Forms.Label townLabel1;
            System.Windows.Forms.Label countyLabel1;
            System.Windows.Forms.Label addressL1Label;
            System.Windows.Forms.Label postCodeLabel1;
            System.Windows.Forms.Label nameLabel;
            System.Windows.Forms.Label countryLabel1;
            System.Windows.Forms.Label refNoLabel2;
            System.Windows.Forms.Label emailLabel1;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label security_CodeLabel;
            System.Windows.Forms.Label mobTel2Label;
            System.Windows.Forms.Label carRegLabel1;
            System.Windows.Forms.Label mobTelLabel1;
            System.Windows.Forms.Label mobTelLabel;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label8;
            this.tblHolidayMakersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.lblAdded = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.flatTabHolydayMakerViewEdit = new TECHBD.UI.Forms.FlatTab();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.carRegTextBox = new System.Windows.Forms.TextBox();
            this.txtAgeHmaker = new System.Windows.Forms.TextBox();
            this.dtpHMaker = new System.Windows.Forms.DateTimePicker();
            this.btnSendSMS = new TECHBD.UI.Forms.BulletButton();
            this.btnSendLetter = new TECHBD.UI.Forms.BulletButton();
            this.btnSendEmail = new TECHBD.UI.Forms.BulletButton();
            this.mobTel2TextBox = new System.Windows.Forms.TextBox();
            this.sendBrochureCheckBox = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rdbDefaultEmail2 = new System.Windows.Forms.RadioButton();
            this.defaultEmailTextBox = new System.Windows.Forms.TextBox();
            this.rdbDefaultEmail3 = new System.Windows.Forms.RadioButton();
            this.rdbDefaultEmail1 = new System.Windows.Forms.RadioButton();
            this.countyTextBox = new System.Windows.Forms.TextBox();
            this.daytellabel = new System.Windows.Forms.Label();
            this.emailListCheckBox = new System.Windows.Forms.CheckBox();
            this.consentMarketingCheckBox = new System.Windows.Forms.CheckBox();
            this.enquirySourceComboBox1 = new System.Windows.Forms.ComboBox();
            this.tblEnumEnquirySourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ratingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.childrenNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.petsNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.noInPartyNumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.salutationComboBox = new System.Windows.Forms.ComboBox();
            this.tblEnumSalutationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.notesTextBox = new System.Windows.Forms.TextBox();
            this.titleComboBox = new System.Windows.Forms.ComboBox();
            this.tblEnumTitlesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.address1TextBox = new System.Windows.Forms.TextBox();
            this.refNoTextBox = new System.Windows.Forms.TextBox();
            this.postcodeTextBox = new System.Windows.Forms.TextBox();
            this.countryTextBox = new System.Windows.Forms.TextBox();
            this.fNameTextBox = new System.Windows.Forms.TextBox();
            this.townTextBox = new System.Windows.Forms.TextBox();
            this.eveTelTextBox = new System.Windows.Forms.TextBox();
            this.dayTelTextBox1 = new System.Windows.Forms.TextBox();
            this.address2TextBox = new System.Windows.Forms.TextBox();
            this.surnameTextBox = new System.Windows.Forms.TextBox();
            this.mobTelTextBox = new System.Windows.Forms.TextBox();
            this.email1TextBox = new System.Windows.Forms.TextBox();
            this.email3TextBox = new System.Windows.Forms.TextBox();
            this.houseNameTextBox = new System.Windows.Forms.TextBox();
            this.email2TextBox = new System.Windows.Forms.TextBox();
            this.tabPagePayment = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tblCardsDataGridView = new System.Windows.Forms.DataGridView();
            this.cardNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holidayMakersRefNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameOnCardDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardValidFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardValidToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardIssueNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.issuingBankDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultCardDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.securityCodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tblCardsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gbPayment = new System.Windows.Forms.GroupBox();
            this.txtSecurityCodeShow = new System.Windows.Forms.TextBox();
            this.lnkShowCardNo = new System.Windows.Forms.LinkLabel();
            this.txtShowCard = new System.Windows.Forms.TextBox();
            this.securityCodeTextBox = new System.Windows.Forms.TextBox();
            this.cardValidToDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.holidayMakersRefNoTextBox = new System.Windows.Forms.TextBox();
            this.defaultCardCheckBox = new System.Windows.Forms.CheckBox();
            this.issuingBankTextBox = new System.Windows.Forms.TextBox();
            this.cardIssueNoTextBox = new System.Windows.Forms.TextBox();
            this.cardValidFromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nameOnCardTextBox = new System.Windows.Forms.TextBox();
            this.cardTypeComboBox = new System.Windows.Forms.ComboBox();
            this.tblEnumCardTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cardNoTextBox = new System.Windows.Forms.TextBox();
            this.btnNewCard = new TECHBD.UI.Forms.BulletButton();
            this.tabPageAdditionalPartyMembers = new System.Windows.Forms.TabPage();
            this.tblAdditionalPartyMemberDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MobTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CarReg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DOB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tblAdditionalPartyMemberBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gbAdditionalPartyMember = new System.Windows.Forms.GroupBox();
            this.carRegAddTextBox = new System.Windows.Forms.TextBox();
            this.mobTelAddTextBox = new System.Windows.Forms.TextBox();
            this.dtpDOB = new System.Windows.Forms.DateTimePicker();
            this.btnAdd = new TECHBD.UI.Forms.BulletButton();
            this.chkEmailList = new System.Windows.Forms.CheckBox();
            this.chkSendBrochure = new System.Windows.Forms.CheckBox();
            this.chkConstantMarketing = new System.Windows.Forms.CheckBox();
            this.emailTextBox = new System.Windows.Forms.TextBox();
            this.refNoTextBox1 = new System.Windows.Forms.TextBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.countryTextBox1 = new System.Windows.Forms.TextBox();
            this.addressL1TextBox = new System.Windows.Forms.TextBox();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.addressL2TextBox = new System.Windows.Forms.TextBox();
            this.txtTown = new System.Windows.Forms.TextBox();
            this.txtCounty = new System.Windows.Forms.TextBox();
            this.tabPageDocumentation = new System.Windows.Forms.TabPage();
            this.txtAdditionalNotes = new System.Windows.Forms.TextBox();
            this.btnAddDocument = new TECHBD.UI.Forms.BulletButton();
            this.btnDocumentLocation = new TECHBD.UI.Forms.ImageButton();
            this.txtDocumentName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDocumentLocation = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tblUploadsDataGridView = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.holidayMakerRefNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uploadNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.uploadLinkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveDoc = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tblUploadsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPageHistory = new System.Windows.Forms.TabPage();
            this.getBookingDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.PropertyRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.getBookingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.label18 = new System.Windows.Forms.Label();
            this.tblHistoriesDataGridView = new System.Windows.Forms.DataGridView();
            this.relatedRefNo2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.EventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventLinkData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HolidayMakerRefNoData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropertyRefNoData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BodyText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LetterReceipient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LetterFileLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedRefNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vHistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.getCanceledBookingDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.getCanceledBookingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPageAccount = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.paymentInfoDataGridView = new System.Windows.Forms.DataGridView();
            this.RefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ACName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcFor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.showPerPaymentInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.showBookingTransactionDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.showBookingTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSave = new TECHBD.UI.Forms.ImageButton();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnBookHoliday = new TECHBD.UI.Forms.ImageButton();
            this.tblPriceBandsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblHolidayMakersTableAdapter = new VELVATO.DBTableAdapters.tblHolidayMakersTableAdapter();
            this.tblEnumTitlesTableAdapter = new VELVATO.DBTableAdapters.tblEnumTitlesTableAdapter();
            this.tblEnumSalutationsTableAdapter = new VELVATO.DBTableAdapters.tblEnumSalutationsTableAdapter();
            this.tblPriceBandsTableAdapter = new VELVATO.DBTableAdapters.tblPriceBandsTableAdapter();
            this.tblEnumEnquirySourcesTableAdapter = new VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter();
            this.tblCardsTableAdapter = new VELVATO.DBTableAdapters.tblCardsTableAdapter();
            this.tblEnumCardTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter();
            this.getBookingTableAdapter = new VELVATO.DBProcTableAdapters.GetBookingTableAdapter();
            this.getCanceledBookingTableAdapter = new VELVATO.DBProcTableAdapters.GetCanceledBookingTableAdapter();
            this.tblUploadsTableAdapter = new VELVATO.DBTableAdapters.tblUploadsTableAdapter();
            this.tblAdditionalPartyMemberTableAdapter = new VELVATO.DBTableAdapters.tblAdditionalPartyMemberTableAdapter();
            this.showBookingTransactionTableAdapter = new VELVATO.DBProcTableAdapters.ShowBookingTransactionTableAdapter();
            this.vHistoriesTableAdapter = new VELVATO.DBTableAdapters.vHistoriesTableAdapter();
            this.btnAddNewRecord = new TECHBD.UI.Forms.ImageButton();
            this.showPerPaymentInfoTableAdapter = new VELVATO.DBProcTableAdapters.ShowPerPaymentInfoTableAdapter();
            this.RelatedRefNo2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRefresh = new TECHBD.UI.Forms.ImageButton();
            this.btnAddNotes = new TECHBD.UI.Forms.ImageButton();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblHolidayMaker = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            refNoLabel = new System.Windows.Forms.Label();
            fNameLabel = new System.Windows.Forms.Label();
            surnameLabel = new System.Windows.Forms.Label();
            salutationLabel = new System.Windows.Forms.Label();
            houseNameLabel = new System.Windows.Forms.Label();
            address1Label = new System.Windows.Forms.Label();
            townLabel = new System.Windows.Forms.Label();
            countryLabel = new System.Windows.Forms.Label();
            postcodeLabel = new System.Windows.Forms.Label();
            eveTelLabel = new System.Windows.Forms.Label();
            email1Label = new System.Windows.Forms.Label();
            email2Label = new System.Windows.Forms.Label();
            email3Label = new System.Windows.Forms.Label();
            titleLabel = new System.Windows.Forms.Label();
            noInPartyLabel = new System.Windows.Forms.Label();
            petsLabel = new System.Windows.Forms.Label();
            childrenLabel = new System.Windows.Forms.Label();
            ratingLabel1 = new System.Windows.Forms.Label();
            enquirySourceLabel = new System.Windows.Forms.Label();
            cardNoLabel = new System.Windows.Forms.Label();
            cardTypeLabel = new System.Windows.Forms.Label();
            nameOnCardLabel = new System.Windows.Forms.Label();
            cardValidFromLabel = new System.Windows.Forms.Label();
            cardIssueNoLabel = new System.Windows.Forms.Label();
            issuingBankLabel = new System.Windows.Forms.Label();
            holidayMakersRefNoLabel = new System.Windows.Forms.Label();
            cardValidToLabel = new System.Windows.Forms.Label();
            countyLabel = new System.Windows.Forms.Label();
            defaultEmailLabel = new System.Windows.Forms.Label();
            townLabel1 = new System.Windows.Forms.Label();
            countyLabel1 = new System.Windows.Forms.Label();
            addressL1Label = new System.Windows.Forms.Label();
            postCodeLabel1 = new System.Windows.Forms.Label();
            nameLabel = new System.Windows.Forms.Label();
            countryLabel1 = new System.Windows.Forms.Label();
            refNoLabel2 = new System.Windows.Forms.Label();
            emailLabel1 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            security_CodeLabel = new System.Windows.Forms.Label();
            mobTel2Label = new System.Windows.Forms.Label();
            carRegLabel1 = new System.Windows.Forms.Label();
            mobTelLabel1 = new System.Windows.Forms.Label();
            mobTelLabel = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tblHolidayMakersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.flatTabHolydayMakerViewEdit.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.childrenNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.petsNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noInPartyNumericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumSalutationsBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumTitlesBindingSource)).BeginInit();
            this.tabPagePayment.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblCardsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCardsBindingSource)).BeginInit();
            this.gbPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).BeginInit();
            this.tabPageAdditionalPartyMembers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblAdditionalPartyMemberDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAdditionalPartyMemberBindingSource)).BeginInit();
            this.gbAdditionalPartyMember.SuspendLayout();
            this.tabPageDocumentation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsBindingSource)).BeginInit();
            this.tabPageHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vHistoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getCanceledBookingDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getCanceledBookingBindingSource)).BeginInit();
            this.tabPageAccount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentInfoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPerPaymentInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // refNoLabel
            // 
            refNoLabel.AutoSize = true;
            refNoLabel.Location = new System.Drawing.Point(112, 24);
            refNoLabel.Name = "refNoLabel";
            refNoLabel.Size = new System.Drawing.Size(43, 14);
            refNoLabel.TabIndex = 0;
            refNoLabel.Text = "Ref No";
            // 
            // fNameLabel
            // 
            fNameLabel.AutoSize = true;
            fNameLabel.Location = new System.Drawing.Point(92, 74);
            fNameLabel.Name = "fNameLabel";
            fNameLabel.Size = new System.Drawing.Size(63, 14);
            fNameLabel.TabIndex = 4;
            fNameLabel.Text = "First Name";
            // 
            // surnameLabel
            // 
            surnameLabel.AutoSize = true;
            surnameLabel.Location = new System.Drawing.Point(101, 99);
            surnameLabel.Name = "surnameLabel";
            surnameLabel.Size = new System.Drawing.Size(54, 14);
            surnameLabel.TabIndex = 6;
            surnameLabel.Text = "Surname";
            // 
            // salutationLabel
            // 
            salutationLabel.AutoSize = true;
            salutationLabel.Location = new System.Drawing.Point(95, 124);
            salutationLabel.Name = "salutationLabel";
            salutationLabel.Size = new System.Drawing.Size(61, 14);
            salutationLabel.TabIndex = 8;
            salutationLabel.Text = "Salutation";
            // 
            // houseNameLabel
            // 
            houseNameLabel.AutoSize = true;
            houseNameLabel.Location = new System.Drawing.Point(33, 149);
            houseNameLabel.Name = "houseNameLabel";
            houseNameLabel.Size = new System.Drawing.Size(120, 14);
            houseNameLabel.TabIndex = 10;
            houseNameLabel.Text = "House Name/number";
            // 
            // address1Label
            // 
            address1Label.AutoSize = true;
            address1Label.Location = new System.Drawing.Point(106, 174);
            address1Label.Name = "address1Label";
            address1Label.Size = new System.Drawing.Size(49, 14);
            address1Label.TabIndex = 12;
            address1Label.Text = "Address";
            // 
            // townLabel
            // 
            townLabel.AutoSize = true;
            townLabel.Location = new System.Drawing.Point(117, 224);
            townLabel.Name = "townLabel";
            townLabel.Size = new System.Drawing.Size(38, 14);
            townLabel.TabIndex = 15;
            townLabel.Text = "Town";
            // 
            // countryLabel
            // 
            countryLabel.AutoSize = true;
            countryLabel.Location = new System.Drawing.Point(106, 299);
            countryLabel.Name = "countryLabel";
            countryLabel.Size = new System.Drawing.Size(49, 14);
            countryLabel.TabIndex = 21;
            countryLabel.Text = "Country";
            // 
            // postcodeLabel
            // 
            postcodeLabel.AutoSize = true;
            postcodeLabel.Location = new System.Drawing.Point(93, 274);
            postcodeLabel.Name = "postcodeLabel";
            postcodeLabel.Size = new System.Drawing.Size(61, 14);
            postcodeLabel.TabIndex = 19;
            postcodeLabel.Text = "Post Code";
            // 
            // eveTelLabel
            // 
            eveTelLabel.AutoSize = true;
            eveTelLabel.Location = new System.Drawing.Point(600, 81);
            eveTelLabel.Name = "eveTelLabel";
            eveTelLabel.Size = new System.Drawing.Size(110, 14);
            eveTelLabel.TabIndex = 35;
            eveTelLabel.Text = "Evening Telephone";
            // 
            // email1Label
            // 
            email1Label.AutoSize = true;
            email1Label.Location = new System.Drawing.Point(668, 153);
            email1Label.Name = "email1Label";
            email1Label.Size = new System.Drawing.Size(47, 14);
            email1Label.TabIndex = 41;
            email1Label.Text = "Email 1";
            // 
            // email2Label
            // 
            email2Label.AutoSize = true;
            email2Label.Location = new System.Drawing.Point(668, 178);
            email2Label.Name = "email2Label";
            email2Label.Size = new System.Drawing.Size(47, 14);
            email2Label.TabIndex = 43;
            email2Label.Text = "Email 2";
            // 
            // email3Label
            // 
            email3Label.AutoSize = true;
            email3Label.Location = new System.Drawing.Point(668, 203);
            email3Label.Name = "email3Label";
            email3Label.Size = new System.Drawing.Size(47, 14);
            email3Label.TabIndex = 45;
            email3Label.Text = "Email 3";
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.Location = new System.Drawing.Point(125, 49);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(30, 14);
            titleLabel.TabIndex = 2;
            titleLabel.Text = "Title";
            // 
            // noInPartyLabel
            // 
            noInPartyLabel.AutoSize = true;
            noInPartyLabel.Location = new System.Drawing.Point(764, 229);
            noInPartyLabel.Name = "noInPartyLabel";
            noInPartyLabel.Size = new System.Drawing.Size(68, 14);
            noInPartyLabel.TabIndex = 47;
            noInPartyLabel.Text = "No In Party";
            // 
            // petsLabel
            // 
            petsLabel.AutoSize = true;
            petsLabel.Location = new System.Drawing.Point(802, 253);
            petsLabel.Name = "petsLabel";
            petsLabel.Size = new System.Drawing.Size(29, 14);
            petsLabel.TabIndex = 49;
            petsLabel.Text = "Pets";
            // 
            // childrenLabel
            // 
            childrenLabel.AutoSize = true;
            childrenLabel.Location = new System.Drawing.Point(783, 277);
            childrenLabel.Name = "childrenLabel";
            childrenLabel.Size = new System.Drawing.Size(51, 14);
            childrenLabel.TabIndex = 51;
            childrenLabel.Text = "Children";
            // 
            // ratingLabel1
            // 
            ratingLabel1.AutoSize = true;
            ratingLabel1.Location = new System.Drawing.Point(792, 301);
            ratingLabel1.Name = "ratingLabel1";
            ratingLabel1.Size = new System.Drawing.Size(41, 14);
            ratingLabel1.TabIndex = 53;
            ratingLabel1.Text = "Rating";
            // 
            // enquirySourceLabel
            // 
            enquirySourceLabel.AutoSize = true;
            enquirySourceLabel.Location = new System.Drawing.Point(624, 32);
            enquirySourceLabel.Name = "enquirySourceLabel";
            enquirySourceLabel.Size = new System.Drawing.Size(89, 14);
            enquirySourceLabel.TabIndex = 31;
            enquirySourceLabel.Text = "Enquiry Source";
            // 
            // cardNoLabel
            // 
            cardNoLabel.AutoSize = true;
            cardNoLabel.Location = new System.Drawing.Point(172, 49);
            cardNoLabel.Name = "cardNoLabel";
            cardNoLabel.Size = new System.Drawing.Size(50, 14);
            cardNoLabel.TabIndex = 2;
            cardNoLabel.Text = "Card No";
            // 
            // cardTypeLabel
            // 
            cardTypeLabel.AutoSize = true;
            cardTypeLabel.Location = new System.Drawing.Point(159, 74);
            cardTypeLabel.Name = "cardTypeLabel";
            cardTypeLabel.Size = new System.Drawing.Size(61, 14);
            cardTypeLabel.TabIndex = 6;
            cardTypeLabel.Text = "Card Type";
            // 
            // nameOnCardLabel
            // 
            nameOnCardLabel.AutoSize = true;
            nameOnCardLabel.Location = new System.Drawing.Point(136, 99);
            nameOnCardLabel.Name = "nameOnCardLabel";
            nameOnCardLabel.Size = new System.Drawing.Size(85, 14);
            nameOnCardLabel.TabIndex = 8;
            nameOnCardLabel.Text = "Name On Card";
            // 
            // cardValidFromLabel
            // 
            cardValidFromLabel.AutoSize = true;
            cardValidFromLabel.Location = new System.Drawing.Point(131, 124);
            cardValidFromLabel.Name = "cardValidFromLabel";
            cardValidFromLabel.Size = new System.Drawing.Size(93, 14);
            cardValidFromLabel.TabIndex = 10;
            cardValidFromLabel.Text = "Card Valid From";
            // 
            // cardIssueNoLabel
            // 
            cardIssueNoLabel.AutoSize = true;
            cardIssueNoLabel.Location = new System.Drawing.Point(140, 174);
            cardIssueNoLabel.Name = "cardIssueNoLabel";
            cardIssueNoLabel.Size = new System.Drawing.Size(81, 14);
            cardIssueNoLabel.TabIndex = 14;
            cardIssueNoLabel.Text = "Card Issue No";
            // 
            // issuingBankLabel
            // 
            issuingBankLabel.AutoSize = true;
            issuingBankLabel.Location = new System.Drawing.Point(148, 224);
            issuingBankLabel.Name = "issuingBankLabel";
            issuingBankLabel.Size = new System.Drawing.Size(75, 14);
            issuingBankLabel.TabIndex = 18;
            issuingBankLabel.Text = "Issuing Bank";
            // 
            // holidayMakersRefNoLabel
            // 
            holidayMakersRefNoLabel.AutoSize = true;
            holidayMakersRefNoLabel.BackColor = System.Drawing.Color.Cyan;
            holidayMakersRefNoLabel.Location = new System.Drawing.Point(6, 18);
            holidayMakersRefNoLabel.Name = "holidayMakersRefNoLabel";
            holidayMakersRefNoLabel.Size = new System.Drawing.Size(131, 14);
            holidayMakersRefNoLabel.TabIndex = 0;
            holidayMakersRefNoLabel.Text = "Holiday Makers Ref No:";
            holidayMakersRefNoLabel.Visible = false;
            // 
            // cardValidToLabel
            // 
            cardValidToLabel.AutoSize = true;
            cardValidToLabel.Location = new System.Drawing.Point(143, 149);
            cardValidToLabel.Name = "cardValidToLabel";
            cardValidToLabel.Size = new System.Drawing.Size(80, 14);
            cardValidToLabel.TabIndex = 12;
            cardValidToLabel.Text = "Card Valid To";
            // 
            // countyLabel
            // 
            countyLabel.AutoSize = true;
            countyLabel.Location = new System.Drawing.Point(110, 249);
            countyLabel.Name = "countyLabel";
            countyLabel.Size = new System.Drawing.Size(45, 14);
            countyLabel.TabIndex = 17;
            countyLabel.Text = "County";
            // 
            // defaultEmailLabel
            // 
            defaultEmailLabel.AutoSize = true;
            defaultEmailLabel.Location = new System.Drawing.Point(20, 25);
            defaultEmailLabel.Name = "defaultEmailLabel";
            defaultEmailLabel.Size = new System.Drawing.Size(45, 14);
            defaultEmailLabel.TabIndex = 1;
            defaultEmailLabel.Text = "Default";
            // 
            // townLabel1
            // 
            townLabel1.AutoSize = true;
            townLabel1.Location = new System.Drawing.Point(123, 127);
            townLabel1.Name = "townLabel1";
            townLabel1.Size = new System.Drawing.Size(38, 14);
            townLabel1.TabIndex = 7;
            townLabel1.Text = "Town";
            // 
            // countyLabel1
            // 
            countyLabel1.AutoSize = true;
            countyLabel1.Location = new System.Drawing.Point(116, 153);
            countyLabel1.Name = "countyLabel1";
            countyLabel1.Size = new System.Drawing.Size(45, 14);
            countyLabel1.TabIndex = 9;
            countyLabel1.Text = "County";
            // 
            // addressL1Label
            // 
            addressL1Label.AutoSize = true;
            addressL1Label.Location = new System.Drawing.Point(108, 76);
            addressL1Label.Name = "addressL1Label";
            addressL1Label.Size = new System.Drawing.Size(53, 14);
            addressL1Label.TabIndex = 4;
            addressL1Label.Text = "Address ";
            // 
            // postCodeLabel1
            // 
            postCodeLabel1.AutoSize = true;
            postCodeLabel1.Location = new System.Drawing.Point(99, 180);
            postCodeLabel1.Name = "postCodeLabel1";
            postCodeLabel1.Size = new System.Drawing.Size(61, 14);
            postCodeLabel1.TabIndex = 11;
            postCodeLabel1.Text = "Post Code";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Location = new System.Drawing.Point(124, 50);
            nameLabel.Name = "nameLabel";
            nameLabel.Size = new System.Drawing.Size(37, 14);
            nameLabel.TabIndex = 2;
            nameLabel.Text = "Name";
            // 
            // countryLabel1
            // 
            countryLabel1.AutoSize = true;
            countryLabel1.Location = new System.Drawing.Point(112, 207);
            countryLabel1.Name = "countryLabel1";
            countryLabel1.Size = new System.Drawing.Size(49, 14);
            countryLabel1.TabIndex = 13;
            countryLabel1.Text = "Country";
            // 
            // refNoLabel2
            // 
            refNoLabel2.AutoSize = true;
            refNoLabel2.Location = new System.Drawing.Point(118, 25);
            refNoLabel2.Name = "refNoLabel1";
            refNoLabel2.Size = new System.Drawing.Size(43, 14);
            refNoLabel2.TabIndex = 0;
            refNoLabel2.Text = "Ref No";
            // 
            // emailLabel1
            // 
            emailLabel1.AutoSize = true;
            emailLabel1.Location = new System.Drawing.Point(547, 50);
            emailLabel1.Name = "emailLabel1";
            emailLabel1.Size = new System.Drawing.Size(36, 14);
            emailLabel1.TabIndex = 17;
            emailLabel1.Text = "Email";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(504, 29);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(75, 14);
            label1.TabIndex = 15;
            label1.Text = "Date of Birth";
            // 
            // security_CodeLabel
            // 
            security_CodeLabel.AutoSize = true;
            security_CodeLabel.Location = new System.Drawing.Point(139, 199);
            security_CodeLabel.Name = "security_CodeLabel";
            security_CodeLabel.Size = new System.Drawing.Size(81, 14);
            security_CodeLabel.TabIndex = 16;
            security_CodeLabel.Text = "Security Code";
            // 
            // mobTel2Label
            // 
            mobTel2Label.AutoSize = true;
            mobTel2Label.Location = new System.Drawing.Point(614, 128);
            mobTel2Label.Name = "mobTel2Label";
            mobTel2Label.Size = new System.Drawing.Size(99, 14);
            mobTel2Label.TabIndex = 39;
            mobTel2Label.Text = "Mobile Number 2";
            // 
            // carRegLabel1
            // 
            carRegLabel1.AutoSize = true;
            carRegLabel1.Location = new System.Drawing.Point(532, 102);
            carRegLabel1.Name = "carRegLabel1";
            carRegLabel1.Size = new System.Drawing.Size(48, 14);
            carRegLabel1.TabIndex = 21;
            carRegLabel1.Text = "Car Reg";
            // 
            // mobTelLabel1
            // 
            mobTelLabel1.AutoSize = true;
            mobTelLabel1.Location = new System.Drawing.Point(493, 76);
            mobTelLabel1.Name = "mobTelLabel1";
            mobTelLabel1.Size = new System.Drawing.Size(88, 14);
            mobTelLabel1.TabIndex = 19;
            mobTelLabel1.Text = "Mobile Number";
            // 
            // mobTelLabel
            // 
            mobTelLabel.AutoSize = true;
            mobTelLabel.Location = new System.Drawing.Point(614, 104);
            mobTelLabel.Name = "mobTelLabel";
            mobTelLabel.Size = new System.Drawing.Size(99, 14);
            mobTelLabel.TabIndex = 37;
            mobTelLabel.Text = "Mobile Number 1";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(107, 373);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(48, 14);
            label3.TabIndex = 27;
            label3.Text = "Car Reg";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(127, 349);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(28, 14);
            label4.TabIndex = 25;
            label4.Text = "Age";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(79, 326);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(75, 14);
            label5.TabIndex = 23;
            label5.Text = "Date of Birth";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(63, 398);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(91, 14);
            label8.TabIndex = 29;
            label8.Text = "Company Name";
            // 
            // tblHolidayMakersBindingSource
            // 
            this.tblHolidayMakersBindingSource.DataMember = "tblHolidayMakers";
            this.tblHolidayMakersBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblAdded
            // 
            this.lblAdded.AutoSize = true;
            this.lblAdded.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblAdded.Location = new System.Drawing.Point(15, 678);
            this.lblAdded.Name = "lblAdded";
            this.lblAdded.Size = new System.Drawing.Size(78, 14);
            this.lblAdded.TabIndex = 2;
            this.lblAdded.Text = "Date Added: ";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "CreatedDate", true));
            this.lblDate.Location = new System.Drawing.Point(91, 678);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(35, 14);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "Date ";
            // 
            // flatTabHolydayMakerViewEdit
            // 
            this.flatTabHolydayMakerViewEdit.Controls.Add(this.tabPageGeneral);
            this.flatTabHolydayMakerViewEdit.Controls.Add(this.tabPagePayment);
            this.flatTabHolydayMakerViewEdit.Controls.Add(this.tabPageAdditionalPartyMembers);
            this.flatTabHolydayMakerViewEdit.Controls.Add(this.tabPageDocumentation);
            this.flatTabHolydayMakerViewEdit.Controls.Add(this.tabPageHistory);
            this.flatTabHolydayMakerViewEdit.Controls.Add(this.tabPageAccount);
            this.flatTabHolydayMakerViewEdit.FormBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.flatTabHolydayMakerViewEdit.Location = new System.Drawing.Point(0, 44);
            this.flatTabHolydayMakerViewEdit.Name = "flatTabHolydayMakerViewEdit";
            this.flatTabHolydayMakerViewEdit.SelectedIndex = 0;
            this.flatTabHolydayMakerViewEdit.Size = new System.Drawing.Size(983, 618);
            this.flatTabHolydayMakerViewEdit.TabIndex = 1;
            this.flatTabHolydayMakerViewEdit.SelectedIndexChanged += new System.EventHandler(this.flatTabHolydayMakerViewEdit_SelectedIndexChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageGeneral.Controls.Add(this.txtCompanyName);
            this.tabPageGeneral.Controls.Add(label8);
            this.tabPageGeneral.Controls.Add(label3);
            this.tabPageGeneral.Controls.Add(this.carRegTextBox);
            this.tabPageGeneral.Controls.Add(label4);
            this.tabPageGeneral.Controls.Add(this.txtAgeHmaker);
            this.tabPageGeneral.Controls.Add(this.dtpHMaker);
            this.tabPageGeneral.Controls.Add(label5);
            this.tabPageGeneral.Controls.Add(mobTelLabel);
            this.tabPageGeneral.Controls.Add(this.btnSendSMS);
            this.tabPageGeneral.Controls.Add(this.btnSendLetter);
            this.tabPageGeneral.Controls.Add(this.btnSendEmail);
            this.tabPageGeneral.Controls.Add(mobTel2Label);
            this.tabPageGeneral.Controls.Add(this.mobTel2TextBox);
            this.tabPageGeneral.Controls.Add(this.sendBrochureCheckBox);
            this.tabPageGeneral.Controls.Add(this.panel6);
            this.tabPageGeneral.Controls.Add(countyLabel);
            this.tabPageGeneral.Controls.Add(this.countyTextBox);
            this.tabPageGeneral.Controls.Add(this.daytellabel);
            this.tabPageGeneral.Controls.Add(this.emailListCheckBox);
            this.tabPageGeneral.Controls.Add(this.consentMarketingCheckBox);
            this.tabPageGeneral.Controls.Add(enquirySourceLabel);
            this.tabPageGeneral.Controls.Add(this.enquirySourceComboBox1);
            this.tabPageGeneral.Controls.Add(ratingLabel1);
            this.tabPageGeneral.Controls.Add(this.ratingNumericUpDown);
            this.tabPageGeneral.Controls.Add(childrenLabel);
            this.tabPageGeneral.Controls.Add(this.childrenNumericUpDown1);
            this.tabPageGeneral.Controls.Add(petsLabel);
            this.tabPageGeneral.Controls.Add(this.petsNumericUpDown1);
            this.tabPageGeneral.Controls.Add(noInPartyLabel);
            this.tabPageGeneral.Controls.Add(this.noInPartyNumericUpDown1);
            this.tabPageGeneral.Controls.Add(this.salutationComboBox);
            this.tabPageGeneral.Controls.Add(this.groupBox2);
            this.tabPageGeneral.Controls.Add(this.titleComboBox);
            this.tabPageGeneral.Controls.Add(this.address1TextBox);
            this.tabPageGeneral.Controls.Add(this.refNoTextBox);
            this.tabPageGeneral.Controls.Add(postcodeLabel);
            this.tabPageGeneral.Controls.Add(this.postcodeTextBox);
            this.tabPageGeneral.Controls.Add(refNoLabel);
            this.tabPageGeneral.Controls.Add(countryLabel);
            this.tabPageGeneral.Controls.Add(this.countryTextBox);
            this.tabPageGeneral.Controls.Add(this.fNameTextBox);
            this.tabPageGeneral.Controls.Add(townLabel);
            this.tabPageGeneral.Controls.Add(this.townTextBox);
            this.tabPageGeneral.Controls.Add(fNameLabel);
            this.tabPageGeneral.Controls.Add(this.eveTelTextBox);
            this.tabPageGeneral.Controls.Add(this.dayTelTextBox1);
            this.tabPageGeneral.Controls.Add(this.address2TextBox);
            this.tabPageGeneral.Controls.Add(eveTelLabel);
            this.tabPageGeneral.Controls.Add(this.surnameTextBox);
            this.tabPageGeneral.Controls.Add(address1Label);
            this.tabPageGeneral.Controls.Add(this.mobTelTextBox);
            this.tabPageGeneral.Controls.Add(titleLabel);
            this.tabPageGeneral.Controls.Add(email3Label);
            this.tabPageGeneral.Controls.Add(houseNameLabel);
            this.tabPageGeneral.Controls.Add(surnameLabel);
            this.tabPageGeneral.Controls.Add(this.email1TextBox);
            this.tabPageGeneral.Controls.Add(this.email3TextBox);
            this.tabPageGeneral.Controls.Add(this.houseNameTextBox);
            this.tabPageGeneral.Controls.Add(email2Label);
            this.tabPageGeneral.Controls.Add(email1Label);
            this.tabPageGeneral.Controls.Add(this.email2TextBox);
            this.tabPageGeneral.Controls.Add(salutationLabel);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(975, 589);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "CompanyName", true));
            this.txtCompanyName.Location = new System.Drawing.Point(159, 394);
            this.txtCompanyName.MaxLength = 50;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(180, 22);
            this.txtCompanyName.TabIndex = 30;
            // 
            // carRegTextBox
            // 
            this.carRegTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "CarReg", true));
            this.carRegTextBox.Location = new System.Drawing.Point(159, 369);
            this.carRegTextBox.Name = "carRegTextBox";
            this.carRegTextBox.Size = new System.Drawing.Size(100, 22);
            this.carRegTextBox.TabIndex = 28;
            // 
            // txtAgeHmaker
            // 
            this.txtAgeHmaker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "Age", true));
            this.txtAgeHmaker.Location = new System.Drawing.Point(159, 345);
            this.txtAgeHmaker.Name = "txtAgeHmaker";
            this.txtAgeHmaker.Size = new System.Drawing.Size(100, 22);
            this.txtAgeHmaker.TabIndex = 26;
            this.txtAgeHmaker.TextChanged += new System.EventHandler(this.txtAgeHmaker_TextChanged);
            // 
            // dtpHMaker
            // 
            this.dtpHMaker.Checked = false;
            this.dtpHMaker.CustomFormat = "dd/MM/yyyy";
            this.dtpHMaker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblHolidayMakersBindingSource, "DOB", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dtpHMaker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHMaker.Location = new System.Drawing.Point(159, 320);
            this.dtpHMaker.Name = "dtpHMaker";
            this.dtpHMaker.ShowCheckBox = true;
            this.dtpHMaker.Size = new System.Drawing.Size(122, 22);
            this.dtpHMaker.TabIndex = 24;
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.BackColor = System.Drawing.Color.Transparent;
            this.btnSendSMS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendSMS.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSendSMS.FlatAppearance.BorderSize = 0;
            this.btnSendSMS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSendSMS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSendSMS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendSMS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnSendSMS.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnSendSMS.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSendSMS.HotImage")));
            this.btnSendSMS.Image = ((System.Drawing.Image)(resources.GetObject("btnSendSMS.Image")));
            this.btnSendSMS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendSMS.Location = new System.Drawing.Point(654, 398);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(86, 23);
            this.btnSendSMS.TabIndex = 58;
            this.btnSendSMS.Text = "Send SMS";
            this.btnSendSMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendSMS.UseVisualStyleBackColor = true;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // btnSendLetter
            // 
            this.btnSendLetter.BackColor = System.Drawing.Color.Transparent;
            this.btnSendLetter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendLetter.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSendLetter.FlatAppearance.BorderSize = 0;
            this.btnSendLetter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSendLetter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSendLetter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendLetter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnSendLetter.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnSendLetter.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSendLetter.HotImage")));
            this.btnSendLetter.Image = ((System.Drawing.Image)(resources.GetObject("btnSendLetter.Image")));
            this.btnSendLetter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendLetter.Location = new System.Drawing.Point(820, 398);
            this.btnSendLetter.Name = "btnSendLetter";
            this.btnSendLetter.Size = new System.Drawing.Size(95, 23);
            this.btnSendLetter.TabIndex = 60;
            this.btnSendLetter.Text = "Send Letter";
            this.btnSendLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendLetter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendLetter.UseVisualStyleBackColor = true;
            this.btnSendLetter.Click += new System.EventHandler(this.btnSendLetter_Click);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnSendEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendEmail.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSendEmail.FlatAppearance.BorderSize = 0;
            this.btnSendEmail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSendEmail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSendEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnSendEmail.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnSendEmail.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSendEmail.HotImage")));
            this.btnSendEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnSendEmail.Image")));
            this.btnSendEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendEmail.Location = new System.Drawing.Point(734, 398);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(86, 23);
            this.btnSendEmail.TabIndex = 59;
            this.btnSendEmail.Text = "Send Email";
            this.btnSendEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendEmail.UseVisualStyleBackColor = true;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendEmail_Click);
            // 
            // mobTel2TextBox
            // 
            this.mobTel2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "MobTel2", true));
            this.mobTel2TextBox.Location = new System.Drawing.Point(715, 124);
            this.mobTel2TextBox.MaxLength = 50;
            this.mobTel2TextBox.Name = "mobTel2TextBox";
            this.mobTel2TextBox.Size = new System.Drawing.Size(180, 22);
            this.mobTel2TextBox.TabIndex = 40;
            // 
            // sendBrochureCheckBox
            // 
            this.sendBrochureCheckBox.AutoSize = true;
            this.sendBrochureCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sendBrochureCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblHolidayMakersBindingSource, "SendBrochure", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.sendBrochureCheckBox.Location = new System.Drawing.Point(744, 345);
            this.sendBrochureCheckBox.Name = "sendBrochureCheckBox";
            this.sendBrochureCheckBox.Size = new System.Drawing.Size(105, 18);
            this.sendBrochureCheckBox.TabIndex = 56;
            this.sendBrochureCheckBox.Text = "Send Brochure";
            this.sendBrochureCheckBox.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(defaultEmailLabel);
            this.panel6.Controls.Add(this.rdbDefaultEmail2);
            this.panel6.Controls.Add(this.defaultEmailTextBox);
            this.panel6.Controls.Add(this.rdbDefaultEmail3);
            this.panel6.Controls.Add(this.rdbDefaultEmail1);
            this.panel6.Location = new System.Drawing.Point(901, 152);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(70, 72);
            this.panel6.TabIndex = 13;
            // 
            // rdbDefaultEmail2
            // 
            this.rdbDefaultEmail2.AutoSize = true;
            this.rdbDefaultEmail2.Location = new System.Drawing.Point(3, 25);
            this.rdbDefaultEmail2.Name = "rdbDefaultEmail2";
            this.rdbDefaultEmail2.Size = new System.Drawing.Size(14, 13);
            this.rdbDefaultEmail2.TabIndex = 1;
            this.rdbDefaultEmail2.UseVisualStyleBackColor = true;
            // 
            // defaultEmailTextBox
            // 
            this.defaultEmailTextBox.BackColor = System.Drawing.Color.Cyan;
            this.defaultEmailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "DefaultEmail", true));
            this.defaultEmailTextBox.Location = new System.Drawing.Point(38, 45);
            this.defaultEmailTextBox.Name = "defaultEmailTextBox";
            this.defaultEmailTextBox.Size = new System.Drawing.Size(0, 22);
            this.defaultEmailTextBox.TabIndex = 4;
            // 
            // rdbDefaultEmail3
            // 
            this.rdbDefaultEmail3.AutoSize = true;
            this.rdbDefaultEmail3.Location = new System.Drawing.Point(3, 49);
            this.rdbDefaultEmail3.Name = "rdbDefaultEmail3";
            this.rdbDefaultEmail3.Size = new System.Drawing.Size(14, 13);
            this.rdbDefaultEmail3.TabIndex = 2;
            this.rdbDefaultEmail3.TabStop = true;
            this.rdbDefaultEmail3.UseVisualStyleBackColor = true;
            // 
            // rdbDefaultEmail1
            // 
            this.rdbDefaultEmail1.AutoSize = true;
            this.rdbDefaultEmail1.Checked = true;
            this.rdbDefaultEmail1.Location = new System.Drawing.Point(3, 2);
            this.rdbDefaultEmail1.Name = "rdbDefaultEmail1";
            this.rdbDefaultEmail1.Size = new System.Drawing.Size(14, 13);
            this.rdbDefaultEmail1.TabIndex = 0;
            this.rdbDefaultEmail1.TabStop = true;
            this.rdbDefaultEmail1.UseVisualStyleBackColor = true;
            // 
            // countyTextBox
            // 
            this.countyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "County", true));
            this.countyTextBox.Location = new System.Drawing.Point(159, 245);
            this.countyTextBox.MaxLength = 50;
            this.countyTextBox.Name = "countyTextBox";
            this.countyTextBox.Size = new System.Drawing.Size(180, 22);
            this.countyTextBox.TabIndex = 18;
            this.countyTextBox.Leave += new System.EventHandler(this.countyTextBox_Leave);
            // 
            // daytellabel
            // 
            this.daytellabel.AutoSize = true;
            this.daytellabel.Location = new System.Drawing.Point(623, 56);
            this.daytellabel.Name = "daytellabel";
            this.daytellabel.Size = new System.Drawing.Size(87, 14);
            this.daytellabel.TabIndex = 33;
            this.daytellabel.Text = "Day Telephone";
            // 
            // emailListCheckBox
            // 
            this.emailListCheckBox.AutoSize = true;
            this.emailListCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.emailListCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblHolidayMakersBindingSource, "EmailList", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.emailListCheckBox.Location = new System.Drawing.Point(776, 368);
            this.emailListCheckBox.Name = "emailListCheckBox";
            this.emailListCheckBox.Size = new System.Drawing.Size(77, 18);
            this.emailListCheckBox.TabIndex = 57;
            this.emailListCheckBox.Text = "Email List";
            this.emailListCheckBox.UseVisualStyleBackColor = true;
            // 
            // consentMarketingCheckBox
            // 
            this.consentMarketingCheckBox.AutoSize = true;
            this.consentMarketingCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.consentMarketingCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblHolidayMakersBindingSource, "ConsentMarketing", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.consentMarketingCheckBox.Location = new System.Drawing.Point(723, 322);
            this.consentMarketingCheckBox.Name = "consentMarketingCheckBox";
            this.consentMarketingCheckBox.Size = new System.Drawing.Size(125, 18);
            this.consentMarketingCheckBox.TabIndex = 55;
            this.consentMarketingCheckBox.Text = "Consent Marketing";
            this.consentMarketingCheckBox.UseVisualStyleBackColor = true;
            // 
            // enquirySourceComboBox1
            // 
            this.enquirySourceComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblHolidayMakersBindingSource, "EnquirySource", true));
            this.enquirySourceComboBox1.DataSource = this.tblEnumEnquirySourcesBindingSource;
            this.enquirySourceComboBox1.DisplayMember = "Description";
            this.enquirySourceComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.enquirySourceComboBox1.FormattingEnabled = true;
            this.enquirySourceComboBox1.Location = new System.Drawing.Point(715, 28);
            this.enquirySourceComboBox1.Name = "enquirySourceComboBox1";
            this.enquirySourceComboBox1.Size = new System.Drawing.Size(180, 22);
            this.enquirySourceComboBox1.TabIndex = 32;
            this.enquirySourceComboBox1.ValueMember = "Description";
            this.enquirySourceComboBox1.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblEnumEnquirySourcesBindingSource
            // 
            this.tblEnumEnquirySourcesBindingSource.DataMember = "tblEnumEnquirySources";
            this.tblEnumEnquirySourcesBindingSource.DataSource = this.dB;
            // 
            // ratingNumericUpDown
            // 
            this.ratingNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblHolidayMakersBindingSource, "Rating", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.ratingNumericUpDown.Location = new System.Drawing.Point(835, 297);
            this.ratingNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ratingNumericUpDown.Name = "ratingNumericUpDown";
            this.ratingNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.ratingNumericUpDown.TabIndex = 54;
            this.ratingNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // childrenNumericUpDown1
            // 
            this.childrenNumericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblHolidayMakersBindingSource, "Children", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.childrenNumericUpDown1.Location = new System.Drawing.Point(835, 273);
            this.childrenNumericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.childrenNumericUpDown1.Name = "childrenNumericUpDown1";
            this.childrenNumericUpDown1.Size = new System.Drawing.Size(60, 22);
            this.childrenNumericUpDown1.TabIndex = 52;
            this.childrenNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // petsNumericUpDown1
            // 
            this.petsNumericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblHolidayMakersBindingSource, "Pets", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.petsNumericUpDown1.Location = new System.Drawing.Point(835, 249);
            this.petsNumericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.petsNumericUpDown1.Name = "petsNumericUpDown1";
            this.petsNumericUpDown1.Size = new System.Drawing.Size(60, 22);
            this.petsNumericUpDown1.TabIndex = 50;
            this.petsNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // noInPartyNumericUpDown1
            // 
            this.noInPartyNumericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblHolidayMakersBindingSource, "NoInParty", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.noInPartyNumericUpDown1.Location = new System.Drawing.Point(835, 225);
            this.noInPartyNumericUpDown1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.noInPartyNumericUpDown1.Name = "noInPartyNumericUpDown1";
            this.noInPartyNumericUpDown1.Size = new System.Drawing.Size(60, 22);
            this.noInPartyNumericUpDown1.TabIndex = 48;
            this.noInPartyNumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // salutationComboBox
            // 
            this.salutationComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblHolidayMakersBindingSource, "Salutation", true));
            this.salutationComboBox.DataSource = this.tblEnumSalutationsBindingSource;
            this.salutationComboBox.DisplayMember = "Description";
            this.salutationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.salutationComboBox.FormattingEnabled = true;
            this.salutationComboBox.Location = new System.Drawing.Point(159, 120);
            this.salutationComboBox.Name = "salutationComboBox";
            this.salutationComboBox.Size = new System.Drawing.Size(179, 22);
            this.salutationComboBox.TabIndex = 9;
            this.salutationComboBox.ValueMember = "Description";
            this.salutationComboBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblEnumSalutationsBindingSource
            // 
            this.tblEnumSalutationsBindingSource.DataMember = "tblEnumSalutations";
            this.tblEnumSalutationsBindingSource.DataSource = this.dB;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.notesTextBox);
            this.groupBox2.Location = new System.Drawing.Point(42, 430);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(908, 105);
            this.groupBox2.TabIndex = 61;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "General Information";
            // 
            // notesTextBox
            // 
            this.notesTextBox.AcceptsReturn = true;
            this.notesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "Notes", true));
            this.notesTextBox.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notesTextBox.Location = new System.Drawing.Point(14, 18);
            this.notesTextBox.Multiline = true;
            this.notesTextBox.Name = "notesTextBox";
            this.notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.notesTextBox.Size = new System.Drawing.Size(881, 78);
            this.notesTextBox.TabIndex = 0;
            // 
            // titleComboBox
            // 
            this.titleComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblHolidayMakersBindingSource, "Title", true));
            this.titleComboBox.DataSource = this.tblEnumTitlesBindingSource;
            this.titleComboBox.DisplayMember = "Description";
            this.titleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.titleComboBox.FormattingEnabled = true;
            this.titleComboBox.Location = new System.Drawing.Point(159, 45);
            this.titleComboBox.Name = "titleComboBox";
            this.titleComboBox.Size = new System.Drawing.Size(100, 22);
            this.titleComboBox.TabIndex = 3;
            this.titleComboBox.ValueMember = "Description";
            this.titleComboBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblEnumTitlesBindingSource
            // 
            this.tblEnumTitlesBindingSource.DataMember = "tblEnumTitles";
            this.tblEnumTitlesBindingSource.DataSource = this.dB;
            // 
            // address1TextBox
            // 
            this.address1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "AddressL1", true));
            this.address1TextBox.Location = new System.Drawing.Point(159, 170);
            this.address1TextBox.MaxLength = 200;
            this.address1TextBox.Name = "address1TextBox";
            this.address1TextBox.Size = new System.Drawing.Size(180, 22);
            this.address1TextBox.TabIndex = 13;
            this.address1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.address1TextBox.Leave += new System.EventHandler(this.address1TextBox_Leave);
            // 
            // refNoTextBox
            // 
            this.refNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "RefNo", true));
            this.refNoTextBox.Location = new System.Drawing.Point(159, 20);
            this.refNoTextBox.Name = "refNoTextBox";
            this.refNoTextBox.ReadOnly = true;
            this.refNoTextBox.Size = new System.Drawing.Size(100, 22);
            this.refNoTextBox.TabIndex = 1;
            // 
            // postcodeTextBox
            // 
            this.postcodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "Postcode", true));
            this.postcodeTextBox.Location = new System.Drawing.Point(159, 270);
            this.postcodeTextBox.MaxLength = 8;
            this.postcodeTextBox.Name = "postcodeTextBox";
            this.postcodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.postcodeTextBox.TabIndex = 20;
            this.postcodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.postcodeTextBox.Leave += new System.EventHandler(this.postcodeTextBox_Leave);
            // 
            // countryTextBox
            // 
            this.countryTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "Country", true));
            this.countryTextBox.Location = new System.Drawing.Point(159, 295);
            this.countryTextBox.MaxLength = 50;
            this.countryTextBox.Name = "countryTextBox";
            this.countryTextBox.Size = new System.Drawing.Size(180, 22);
            this.countryTextBox.TabIndex = 22;
            this.countryTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.countryTextBox.Leave += new System.EventHandler(this.countryTextBox_Leave);
            // 
            // fNameTextBox
            // 
            this.fNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "FName", true));
            this.fNameTextBox.Location = new System.Drawing.Point(159, 70);
            this.fNameTextBox.MaxLength = 50;
            this.fNameTextBox.Name = "fNameTextBox";
            this.fNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.fNameTextBox.TabIndex = 5;
            this.fNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.fNameTextBox.Leave += new System.EventHandler(this.fNameTextBox_Leave);
            // 
            // townTextBox
            // 
            this.townTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "Town", true));
            this.townTextBox.Location = new System.Drawing.Point(159, 220);
            this.townTextBox.MaxLength = 50;
            this.townTextBox.Name = "townTextBox";
            this.townTextBox.Size = new System.Drawing.Size(180, 22);
            this.townTextBox.TabIndex = 16;
            this.townTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.townTextBox.Leave += new System.EventHandler(this.townTextBox_Leave);
            // 
            // eveTelTextBox
            // 
            this.eveTelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "EveTel", true));
            this.eveTelTextBox.Location = new System.Drawing.Point(715, 77);
            this.eveTelTextBox.MaxLength = 50;
            this.eveTelTextBox.Name = "eveTelTextBox";
            this.eveTelTextBox.Size = new System.Drawing.Size(180, 22);
            this.eveTelTextBox.TabIndex = 36;
            // 
            // dayTelTextBox1
            // 
            this.dayTelTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "DayTel", true));
            this.dayTelTextBox1.Location = new System.Drawing.Point(715, 52);
            this.dayTelTextBox1.MaxLength = 50;
            this.dayTelTextBox1.Name = "dayTelTextBox1";
            this.dayTelTextBox1.Size = new System.Drawing.Size(180, 22);
            this.dayTelTextBox1.TabIndex = 34;
            // 
            // address2TextBox
            // 
            this.address2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "AddressL2", true));
            this.address2TextBox.Location = new System.Drawing.Point(159, 195);
            this.address2TextBox.MaxLength = 200;
            this.address2TextBox.Name = "address2TextBox";
            this.address2TextBox.Size = new System.Drawing.Size(180, 22);
            this.address2TextBox.TabIndex = 14;
            this.address2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.address2TextBox.Leave += new System.EventHandler(this.address2TextBox_Leave);
            // 
            // surnameTextBox
            // 
            this.surnameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "Surname", true));
            this.surnameTextBox.Location = new System.Drawing.Point(159, 95);
            this.surnameTextBox.MaxLength = 50;
            this.surnameTextBox.Name = "surnameTextBox";
            this.surnameTextBox.Size = new System.Drawing.Size(180, 22);
            this.surnameTextBox.TabIndex = 7;
            this.surnameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.surnameTextBox.Leave += new System.EventHandler(this.surnameTextBox_Leave);
            // 
            // mobTelTextBox
            // 
            this.mobTelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "MobTel", true));
            this.mobTelTextBox.Location = new System.Drawing.Point(715, 100);
            this.mobTelTextBox.MaxLength = 50;
            this.mobTelTextBox.Name = "mobTelTextBox";
            this.mobTelTextBox.Size = new System.Drawing.Size(180, 22);
            this.mobTelTextBox.TabIndex = 38;
            // 
            // email1TextBox
            // 
            this.email1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "Email1", true));
            this.email1TextBox.Location = new System.Drawing.Point(715, 149);
            this.email1TextBox.MaxLength = 50;
            this.email1TextBox.Name = "email1TextBox";
            this.email1TextBox.Size = new System.Drawing.Size(180, 22);
            this.email1TextBox.TabIndex = 42;
            this.email1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // email3TextBox
            // 
            this.email3TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "Email3", true));
            this.email3TextBox.Location = new System.Drawing.Point(715, 199);
            this.email3TextBox.MaxLength = 50;
            this.email3TextBox.Name = "email3TextBox";
            this.email3TextBox.Size = new System.Drawing.Size(180, 22);
            this.email3TextBox.TabIndex = 46;
            this.email3TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // houseNameTextBox
            // 
            this.houseNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "HouseName", true));
            this.houseNameTextBox.Location = new System.Drawing.Point(159, 145);
            this.houseNameTextBox.MaxLength = 50;
            this.houseNameTextBox.Name = "houseNameTextBox";
            this.houseNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.houseNameTextBox.TabIndex = 11;
            this.houseNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.houseNameTextBox.Leave += new System.EventHandler(this.houseNameTextBox_Leave);
            // 
            // email2TextBox
            // 
            this.email2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "Email2", true));
            this.email2TextBox.Location = new System.Drawing.Point(715, 174);
            this.email2TextBox.MaxLength = 50;
            this.email2TextBox.Name = "email2TextBox";
            this.email2TextBox.Size = new System.Drawing.Size(180, 22);
            this.email2TextBox.TabIndex = 44;
            this.email2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tabPagePayment
            // 
            this.tabPagePayment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPagePayment.Controls.Add(this.groupBox3);
            this.tabPagePayment.Controls.Add(this.gbPayment);
            this.tabPagePayment.Controls.Add(this.btnNewCard);
            this.tabPagePayment.Location = new System.Drawing.Point(4, 25);
            this.tabPagePayment.Name = "tabPagePayment";
            this.tabPagePayment.Size = new System.Drawing.Size(975, 589);
            this.tabPagePayment.TabIndex = 2;
            this.tabPagePayment.Text = "Payment ";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tblCardsDataGridView);
            this.groupBox3.Location = new System.Drawing.Point(232, 343);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(525, 203);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cards";
            // 
            // tblCardsDataGridView
            // 
            this.tblCardsDataGridView.AllowUserToAddRows = false;
            this.tblCardsDataGridView.AllowUserToDeleteRows = false;
            this.tblCardsDataGridView.AutoGenerateColumns = false;
            this.tblCardsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblCardsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblCardsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cardNoDataGridViewTextBoxColumn,
            this.holidayMakersRefNoDataGridViewTextBoxColumn,
            this.cardTypeDataGridViewTextBoxColumn,
            this.nameOnCardDataGridViewTextBoxColumn,
            this.cardValidFromDataGridViewTextBoxColumn,
            this.cardValidToDataGridViewTextBoxColumn,
            this.cardIssueNoDataGridViewTextBoxColumn,
            this.issuingBankDataGridViewTextBoxColumn,
            this.defaultCardDataGridViewCheckBoxColumn,
            this.securityCodeDataGridViewTextBoxColumn,
            this.Remove});
            this.tblCardsDataGridView.DataSource = this.tblCardsBindingSource;
            this.tblCardsDataGridView.Location = new System.Drawing.Point(15, 30);
            this.tblCardsDataGridView.Name = "tblCardsDataGridView";
            this.tblCardsDataGridView.RowHeadersVisible = false;
            this.tblCardsDataGridView.Size = new System.Drawing.Size(492, 150);
            this.tblCardsDataGridView.TabIndex = 0;
            this.tblCardsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblCardsDataGridView_CellContentClick);
            this.tblCardsDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.tblCardsDataGridView_DataError);
            // 
            // cardNoDataGridViewTextBoxColumn
            // 
            this.cardNoDataGridViewTextBoxColumn.DataPropertyName = "CardNo";
            dataGridViewCellStyle7.Format = "MMM/yyyy";
            this.cardNoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.cardNoDataGridViewTextBoxColumn.HeaderText = "CardNo";
            this.cardNoDataGridViewTextBoxColumn.Name = "cardNoDataGridViewTextBoxColumn";
            this.cardNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // holidayMakersRefNoDataGridViewTextBoxColumn
            // 
            this.holidayMakersRefNoDataGridViewTextBoxColumn.DataPropertyName = "HolidayMakersRefNo";
            this.holidayMakersRefNoDataGridViewTextBoxColumn.HeaderText = "HolidayMakersRefNo";
            this.holidayMakersRefNoDataGridViewTextBoxColumn.Name = "holidayMakersRefNoDataGridViewTextBoxColumn";
            this.holidayMakersRefNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // cardTypeDataGridViewTextBoxColumn
            // 
            this.cardTypeDataGridViewTextBoxColumn.DataPropertyName = "CardType";
            this.cardTypeDataGridViewTextBoxColumn.HeaderText = "Card Type";
            this.cardTypeDataGridViewTextBoxColumn.Name = "cardTypeDataGridViewTextBoxColumn";
            // 
            // nameOnCardDataGridViewTextBoxColumn
            // 
            this.nameOnCardDataGridViewTextBoxColumn.DataPropertyName = "NameOnCard";
            this.nameOnCardDataGridViewTextBoxColumn.HeaderText = "Name On Card";
            this.nameOnCardDataGridViewTextBoxColumn.Name = "nameOnCardDataGridViewTextBoxColumn";
            // 
            // cardValidFromDataGridViewTextBoxColumn
            // 
            this.cardValidFromDataGridViewTextBoxColumn.DataPropertyName = "CardValidFrom";
            dataGridViewCellStyle8.Format = "M";
            dataGridViewCellStyle8.NullValue = "MM/yy";
            this.cardValidFromDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.cardValidFromDataGridViewTextBoxColumn.HeaderText = "CardValidFrom";
            this.cardValidFromDataGridViewTextBoxColumn.Name = "cardValidFromDataGridViewTextBoxColumn";
            this.cardValidFromDataGridViewTextBoxColumn.Visible = false;
            // 
            // cardValidToDataGridViewTextBoxColumn
            // 
            this.cardValidToDataGridViewTextBoxColumn.DataPropertyName = "CardValidTo";
            dataGridViewCellStyle9.Format = "MMM/yyyy";
            dataGridViewCellStyle9.NullValue = null;
            this.cardValidToDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.cardValidToDataGridViewTextBoxColumn.HeaderText = "Card Valid To";
            this.cardValidToDataGridViewTextBoxColumn.Name = "cardValidToDataGridViewTextBoxColumn";
            // 
            // cardIssueNoDataGridViewTextBoxColumn
            // 
            this.cardIssueNoDataGridViewTextBoxColumn.DataPropertyName = "CardIssueNo";
            this.cardIssueNoDataGridViewTextBoxColumn.HeaderText = "CardIssueNo";
            this.cardIssueNoDataGridViewTextBoxColumn.Name = "cardIssueNoDataGridViewTextBoxColumn";
            this.cardIssueNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // issuingBankDataGridViewTextBoxColumn
            // 
            this.issuingBankDataGridViewTextBoxColumn.DataPropertyName = "IssuingBank";
            this.issuingBankDataGridViewTextBoxColumn.HeaderText = "IssuingBank";
            this.issuingBankDataGridViewTextBoxColumn.Name = "issuingBankDataGridViewTextBoxColumn";
            this.issuingBankDataGridViewTextBoxColumn.Visible = false;
            // 
            // defaultCardDataGridViewCheckBoxColumn
            // 
            this.defaultCardDataGridViewCheckBoxColumn.DataPropertyName = "DefaultCard";
            this.defaultCardDataGridViewCheckBoxColumn.HeaderText = "Default Card";
            this.defaultCardDataGridViewCheckBoxColumn.Name = "defaultCardDataGridViewCheckBoxColumn";
            // 
            // securityCodeDataGridViewTextBoxColumn
            // 
            this.securityCodeDataGridViewTextBoxColumn.DataPropertyName = "SecurityCode";
            this.securityCodeDataGridViewTextBoxColumn.HeaderText = "SecurityCode";
            this.securityCodeDataGridViewTextBoxColumn.Name = "securityCodeDataGridViewTextBoxColumn";
            this.securityCodeDataGridViewTextBoxColumn.Visible = false;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Delete";
            this.Remove.Name = "Remove";
            this.Remove.Text = "Delete";
            this.Remove.UseColumnTextForLinkValue = true;
            // 
            // tblCardsBindingSource
            // 
            this.tblCardsBindingSource.DataMember = "tblCards";
            this.tblCardsBindingSource.DataSource = this.dB;
            this.tblCardsBindingSource.CurrentItemChanged += new System.EventHandler(this.tblCardsBindingSource_CurrentItemChanged);
            // 
            // gbPayment
            // 
            this.gbPayment.Controls.Add(this.txtSecurityCodeShow);
            this.gbPayment.Controls.Add(this.lnkShowCardNo);
            this.gbPayment.Controls.Add(this.txtShowCard);
            this.gbPayment.Controls.Add(this.securityCodeTextBox);
            this.gbPayment.Controls.Add(security_CodeLabel);
            this.gbPayment.Controls.Add(cardValidToLabel);
            this.gbPayment.Controls.Add(this.cardValidToDateTimePicker);
            this.gbPayment.Controls.Add(holidayMakersRefNoLabel);
            this.gbPayment.Controls.Add(this.holidayMakersRefNoTextBox);
            this.gbPayment.Controls.Add(this.defaultCardCheckBox);
            this.gbPayment.Controls.Add(issuingBankLabel);
            this.gbPayment.Controls.Add(this.issuingBankTextBox);
            this.gbPayment.Controls.Add(cardIssueNoLabel);
            this.gbPayment.Controls.Add(this.cardIssueNoTextBox);
            this.gbPayment.Controls.Add(cardValidFromLabel);
            this.gbPayment.Controls.Add(this.cardValidFromDateTimePicker);
            this.gbPayment.Controls.Add(nameOnCardLabel);
            this.gbPayment.Controls.Add(this.nameOnCardTextBox);
            this.gbPayment.Controls.Add(cardTypeLabel);
            this.gbPayment.Controls.Add(this.cardTypeComboBox);
            this.gbPayment.Controls.Add(cardNoLabel);
            this.gbPayment.Controls.Add(this.cardNoTextBox);
            this.gbPayment.Location = new System.Drawing.Point(153, 18);
            this.gbPayment.Name = "gbPayment";
            this.gbPayment.Size = new System.Drawing.Size(681, 283);
            this.gbPayment.TabIndex = 0;
            this.gbPayment.TabStop = false;
            this.gbPayment.Text = "Add/ Edit Cards";
            // 
            // txtSecurityCodeShow
            // 
            this.txtSecurityCodeShow.Location = new System.Drawing.Point(475, 195);
            this.txtSecurityCodeShow.Name = "txtSecurityCodeShow";
            this.txtSecurityCodeShow.ReadOnly = true;
            this.txtSecurityCodeShow.Size = new System.Drawing.Size(200, 22);
            this.txtSecurityCodeShow.TabIndex = 20;
            this.txtSecurityCodeShow.Visible = false;
            // 
            // lnkShowCardNo
            // 
            this.lnkShowCardNo.AutoSize = true;
            this.lnkShowCardNo.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkShowCardNo.Location = new System.Drawing.Point(435, 51);
            this.lnkShowCardNo.Name = "lnkShowCardNo";
            this.lnkShowCardNo.Size = new System.Drawing.Size(29, 11);
            this.lnkShowCardNo.TabIndex = 4;
            this.lnkShowCardNo.TabStop = true;
            this.lnkShowCardNo.Text = "Show";
            this.lnkShowCardNo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowCardNo_LinkClicked);
            // 
            // txtShowCard
            // 
            this.txtShowCard.Location = new System.Drawing.Point(468, 45);
            this.txtShowCard.Name = "txtShowCard";
            this.txtShowCard.ReadOnly = true;
            this.txtShowCard.Size = new System.Drawing.Size(207, 22);
            this.txtShowCard.TabIndex = 5;
            this.txtShowCard.Visible = false;
            // 
            // securityCodeTextBox
            // 
            this.securityCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblCardsBindingSource, "SecurityCode", true));
            this.securityCodeTextBox.Location = new System.Drawing.Point(225, 195);
            this.securityCodeTextBox.Name = "securityCodeTextBox";
            this.securityCodeTextBox.PasswordChar = '*';
            this.securityCodeTextBox.Size = new System.Drawing.Size(199, 22);
            this.securityCodeTextBox.TabIndex = 17;
            this.securityCodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // cardValidToDateTimePicker
            // 
            this.cardValidToDateTimePicker.CustomFormat = "MMM/yyyy";
            this.cardValidToDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblCardsBindingSource, "CardValidTo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today, "M"));
            this.cardValidToDateTimePicker.Enabled = false;
            this.cardValidToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cardValidToDateTimePicker.Location = new System.Drawing.Point(225, 145);
            this.cardValidToDateTimePicker.Name = "cardValidToDateTimePicker";
            this.cardValidToDateTimePicker.ShowCheckBox = true;
            this.cardValidToDateTimePicker.Size = new System.Drawing.Size(156, 22);
            this.cardValidToDateTimePicker.TabIndex = 13;
            this.cardValidToDateTimePicker.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // holidayMakersRefNoTextBox
            // 
            this.holidayMakersRefNoTextBox.BackColor = System.Drawing.Color.Cyan;
            this.holidayMakersRefNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblCardsBindingSource, "HolidayMakersRefNo", true));
            this.holidayMakersRefNoTextBox.Location = new System.Drawing.Point(143, 15);
            this.holidayMakersRefNoTextBox.Name = "holidayMakersRefNoTextBox";
            this.holidayMakersRefNoTextBox.Size = new System.Drawing.Size(0, 22);
            this.holidayMakersRefNoTextBox.TabIndex = 1;
            // 
            // defaultCardCheckBox
            // 
            this.defaultCardCheckBox.AutoSize = true;
            this.defaultCardCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.defaultCardCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.tblCardsBindingSource, "DefaultCard", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.Windows.Forms.CheckState.Unchecked));
            this.defaultCardCheckBox.Location = new System.Drawing.Point(146, 248);
            this.defaultCardCheckBox.Name = "defaultCardCheckBox";
            this.defaultCardCheckBox.Size = new System.Drawing.Size(92, 18);
            this.defaultCardCheckBox.TabIndex = 21;
            this.defaultCardCheckBox.Text = "Default Card";
            this.defaultCardCheckBox.UseVisualStyleBackColor = true;
            this.defaultCardCheckBox.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // issuingBankTextBox
            // 
            this.issuingBankTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblCardsBindingSource, "IssuingBank", true));
            this.issuingBankTextBox.Location = new System.Drawing.Point(225, 220);
            this.issuingBankTextBox.MaxLength = 50;
            this.issuingBankTextBox.Name = "issuingBankTextBox";
            this.issuingBankTextBox.Size = new System.Drawing.Size(200, 22);
            this.issuingBankTextBox.TabIndex = 19;
            this.issuingBankTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // cardIssueNoTextBox
            // 
            this.cardIssueNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblCardsBindingSource, "CardIssueNo", true));
            this.cardIssueNoTextBox.Location = new System.Drawing.Point(225, 170);
            this.cardIssueNoTextBox.MaxLength = 50;
            this.cardIssueNoTextBox.Name = "cardIssueNoTextBox";
            this.cardIssueNoTextBox.Size = new System.Drawing.Size(200, 22);
            this.cardIssueNoTextBox.TabIndex = 15;
            this.cardIssueNoTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // cardValidFromDateTimePicker
            // 
            this.cardValidFromDateTimePicker.Checked = false;
            this.cardValidFromDateTimePicker.CustomFormat = "MMM/yyyy";
            this.cardValidFromDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblCardsBindingSource, "CardValidFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today, "M"));
            this.cardValidFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cardValidFromDateTimePicker.Location = new System.Drawing.Point(225, 120);
            this.cardValidFromDateTimePicker.Name = "cardValidFromDateTimePicker";
            this.cardValidFromDateTimePicker.ShowCheckBox = true;
            this.cardValidFromDateTimePicker.Size = new System.Drawing.Size(156, 22);
            this.cardValidFromDateTimePicker.TabIndex = 11;
            this.cardValidFromDateTimePicker.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // nameOnCardTextBox
            // 
            this.nameOnCardTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblCardsBindingSource, "NameOnCard", true));
            this.nameOnCardTextBox.Location = new System.Drawing.Point(225, 95);
            this.nameOnCardTextBox.MaxLength = 50;
            this.nameOnCardTextBox.Name = "nameOnCardTextBox";
            this.nameOnCardTextBox.Size = new System.Drawing.Size(200, 22);
            this.nameOnCardTextBox.TabIndex = 9;
            this.nameOnCardTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // cardTypeComboBox
            // 
            this.cardTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblCardsBindingSource, "CardType", true));
            this.cardTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblCardsBindingSource, "CardType", true));
            this.cardTypeComboBox.DataSource = this.tblEnumCardTypesBindingSource;
            this.cardTypeComboBox.DisplayMember = "Description";
            this.cardTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cardTypeComboBox.FormattingEnabled = true;
            this.cardTypeComboBox.Location = new System.Drawing.Point(225, 70);
            this.cardTypeComboBox.Name = "cardTypeComboBox";
            this.cardTypeComboBox.Size = new System.Drawing.Size(200, 22);
            this.cardTypeComboBox.TabIndex = 7;
            this.cardTypeComboBox.ValueMember = "Description";
            this.cardTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblEnumCardTypesBindingSource
            // 
            this.tblEnumCardTypesBindingSource.DataMember = "tblEnumCardTypes";
            this.tblEnumCardTypesBindingSource.DataSource = this.dB;
            // 
            // cardNoTextBox
            // 
            this.cardNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblCardsBindingSource, "CardNo", true));
            this.cardNoTextBox.Location = new System.Drawing.Point(225, 45);
            this.cardNoTextBox.MaxLength = 50;
            this.cardNoTextBox.Name = "cardNoTextBox";
            this.cardNoTextBox.PasswordChar = '*';
            this.cardNoTextBox.Size = new System.Drawing.Size(200, 22);
            this.cardNoTextBox.TabIndex = 3;
            this.cardNoTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // btnNewCard
            // 
            this.btnNewCard.BackColor = System.Drawing.Color.Transparent;
            this.btnNewCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewCard.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNewCard.FlatAppearance.BorderSize = 0;
            this.btnNewCard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnNewCard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnNewCard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewCard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnNewCard.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnNewCard.HotImage = ((System.Drawing.Image)(resources.GetObject("btnNewCard.HotImage")));
            this.btnNewCard.Image = ((System.Drawing.Image)(resources.GetObject("btnNewCard.Image")));
            this.btnNewCard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewCard.Location = new System.Drawing.Point(442, 314);
            this.btnNewCard.Name = "btnNewCard";
            this.btnNewCard.Size = new System.Drawing.Size(70, 23);
            this.btnNewCard.TabIndex = 1;
            this.btnNewCard.Text = "New";
            this.btnNewCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewCard.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNewCard.UseVisualStyleBackColor = false;
            this.btnNewCard.Click += new System.EventHandler(this.btnNewCard_Click);
            // 
            // tabPageAdditionalPartyMembers
            // 
            this.tabPageAdditionalPartyMembers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageAdditionalPartyMembers.Controls.Add(this.tblAdditionalPartyMemberDataGridView);
            this.tabPageAdditionalPartyMembers.Controls.Add(this.gbAdditionalPartyMember);
            this.tabPageAdditionalPartyMembers.Location = new System.Drawing.Point(4, 25);
            this.tabPageAdditionalPartyMembers.Name = "tabPageAdditionalPartyMembers";
            this.tabPageAdditionalPartyMembers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdditionalPartyMembers.Size = new System.Drawing.Size(975, 589);
            this.tabPageAdditionalPartyMembers.TabIndex = 5;
            this.tabPageAdditionalPartyMembers.Text = "Additional Party Members";
            // 
            // tblAdditionalPartyMemberDataGridView
            // 
            this.tblAdditionalPartyMemberDataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.White;
            this.tblAdditionalPartyMemberDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.tblAdditionalPartyMemberDataGridView.AutoGenerateColumns = false;
            this.tblAdditionalPartyMemberDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblAdditionalPartyMemberDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn32,
            this.MobTel,
            this.CarReg,
            this.dataGridViewTextBoxColumn29,
            this.dataGridViewTextBoxColumn30,
            this.dataGridViewTextBoxColumn31,
            this.DOB,
            this.Delete});
            this.tblAdditionalPartyMemberDataGridView.DataSource = this.tblAdditionalPartyMemberBindingSource;
            this.tblAdditionalPartyMemberDataGridView.Location = new System.Drawing.Point(50, 295);
            this.tblAdditionalPartyMemberDataGridView.Name = "tblAdditionalPartyMemberDataGridView";
            this.tblAdditionalPartyMemberDataGridView.RowHeadersVisible = false;
            this.tblAdditionalPartyMemberDataGridView.Size = new System.Drawing.Size(887, 220);
            this.tblAdditionalPartyMemberDataGridView.TabIndex = 0;
            this.tblAdditionalPartyMemberDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblAdditionalPartyMemberDataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn16.HeaderText = "ID";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Visible = false;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "RefNo";
            this.dataGridViewTextBoxColumn17.HeaderText = "RefNo";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Visible = false;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn18.HeaderText = "Name";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "AddressL1";
            this.dataGridViewTextBoxColumn19.HeaderText = "Address";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "AddressL2";
            this.dataGridViewTextBoxColumn20.HeaderText = "";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "Town";
            this.dataGridViewTextBoxColumn21.HeaderText = "Town";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "County";
            this.dataGridViewTextBoxColumn26.HeaderText = "County";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "PostCode";
            this.dataGridViewTextBoxColumn27.HeaderText = "Post Code";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            // 
            // dataGridViewTextBoxColumn28
            // 
            this.dataGridViewTextBoxColumn28.DataPropertyName = "Country";
            this.dataGridViewTextBoxColumn28.HeaderText = "Country";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.DataPropertyName = "Email";
            this.dataGridViewTextBoxColumn32.HeaderText = "Email";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            // 
            // MobTel
            // 
            this.MobTel.DataPropertyName = "MobTel";
            this.MobTel.HeaderText = "Mobile Number";
            this.MobTel.Name = "MobTel";
            // 
            // CarReg
            // 
            this.CarReg.DataPropertyName = "CarReg";
            this.CarReg.HeaderText = "CarReg";
            this.CarReg.Name = "CarReg";
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "ConstantMarketing";
            this.dataGridViewTextBoxColumn29.HeaderText = "Constant Marketing";
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn30
            // 
            this.dataGridViewTextBoxColumn30.DataPropertyName = "SendBrochure";
            this.dataGridViewTextBoxColumn30.HeaderText = "Send Brochure";
            this.dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            this.dataGridViewTextBoxColumn30.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn31
            // 
            this.dataGridViewTextBoxColumn31.DataPropertyName = "EmailList";
            this.dataGridViewTextBoxColumn31.HeaderText = "Email List";
            this.dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            this.dataGridViewTextBoxColumn31.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DOB
            // 
            this.DOB.DataPropertyName = "DOB";
            dataGridViewCellStyle19.Format = "dd/MM/yyyy";
            this.DOB.DefaultCellStyle = dataGridViewCellStyle19;
            this.DOB.HeaderText = "DOB";
            this.DOB.Name = "DOB";
            // 
            // Delete
            // 
            this.Delete.HeaderText = "Delete";
            this.Delete.Name = "Delete";
            this.Delete.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Delete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Delete.Text = "Delete";
            this.Delete.UseColumnTextForLinkValue = true;
            // 
            // tblAdditionalPartyMemberBindingSource
            // 
            this.tblAdditionalPartyMemberBindingSource.DataMember = "tblAdditionalPartyMember";
            this.tblAdditionalPartyMemberBindingSource.DataSource = this.dB;
            // 
            // gbAdditionalPartyMember
            // 
            this.gbAdditionalPartyMember.Controls.Add(carRegLabel1);
            this.gbAdditionalPartyMember.Controls.Add(this.carRegAddTextBox);
            this.gbAdditionalPartyMember.Controls.Add(mobTelLabel1);
            this.gbAdditionalPartyMember.Controls.Add(this.mobTelAddTextBox);
            this.gbAdditionalPartyMember.Controls.Add(this.dtpDOB);
            this.gbAdditionalPartyMember.Controls.Add(label1);
            this.gbAdditionalPartyMember.Controls.Add(this.btnAdd);
            this.gbAdditionalPartyMember.Controls.Add(this.chkEmailList);
            this.gbAdditionalPartyMember.Controls.Add(this.chkSendBrochure);
            this.gbAdditionalPartyMember.Controls.Add(this.chkConstantMarketing);
            this.gbAdditionalPartyMember.Controls.Add(emailLabel1);
            this.gbAdditionalPartyMember.Controls.Add(this.emailTextBox);
            this.gbAdditionalPartyMember.Controls.Add(refNoLabel2);
            this.gbAdditionalPartyMember.Controls.Add(this.refNoTextBox1);
            this.gbAdditionalPartyMember.Controls.Add(this.nameTextBox);
            this.gbAdditionalPartyMember.Controls.Add(countryLabel1);
            this.gbAdditionalPartyMember.Controls.Add(nameLabel);
            this.gbAdditionalPartyMember.Controls.Add(this.countryTextBox1);
            this.gbAdditionalPartyMember.Controls.Add(this.addressL1TextBox);
            this.gbAdditionalPartyMember.Controls.Add(postCodeLabel1);
            this.gbAdditionalPartyMember.Controls.Add(addressL1Label);
            this.gbAdditionalPartyMember.Controls.Add(this.txtPostCode);
            this.gbAdditionalPartyMember.Controls.Add(this.addressL2TextBox);
            this.gbAdditionalPartyMember.Controls.Add(countyLabel1);
            this.gbAdditionalPartyMember.Controls.Add(this.txtTown);
            this.gbAdditionalPartyMember.Controls.Add(this.txtCounty);
            this.gbAdditionalPartyMember.Controls.Add(townLabel1);
            this.gbAdditionalPartyMember.Location = new System.Drawing.Point(50, 26);
            this.gbAdditionalPartyMember.Name = "gbAdditionalPartyMember";
            this.gbAdditionalPartyMember.Size = new System.Drawing.Size(887, 254);
            this.gbAdditionalPartyMember.TabIndex = 0;
            this.gbAdditionalPartyMember.TabStop = false;
            this.gbAdditionalPartyMember.Text = "Member";
            // 
            // carRegAddTextBox
            // 
            this.carRegAddTextBox.Location = new System.Drawing.Point(589, 99);
            this.carRegAddTextBox.MaxLength = 50;
            this.carRegAddTextBox.Name = "carRegAddTextBox";
            this.carRegAddTextBox.Size = new System.Drawing.Size(181, 22);
            this.carRegAddTextBox.TabIndex = 11;
            // 
            // mobTelAddTextBox
            // 
            this.mobTelAddTextBox.Location = new System.Drawing.Point(589, 73);
            this.mobTelAddTextBox.MaxLength = 50;
            this.mobTelAddTextBox.Name = "mobTelAddTextBox";
            this.mobTelAddTextBox.Size = new System.Drawing.Size(181, 22);
            this.mobTelAddTextBox.TabIndex = 10;
            // 
            // dtpDOB
            // 
            this.dtpDOB.Checked = false;
            this.dtpDOB.CustomFormat = "dd/MM/yyyy";
            this.dtpDOB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDOB.Location = new System.Drawing.Point(589, 21);
            this.dtpDOB.Name = "dtpDOB";
            this.dtpDOB.ShowCheckBox = true;
            this.dtpDOB.Size = new System.Drawing.Size(129, 22);
            this.dtpDOB.TabIndex = 8;
            this.dtpDOB.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAdd.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAdd.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.HotImage")));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(417, 204);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(70, 23);
            this.btnAdd.TabIndex = 15;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkEmailList
            // 
            this.chkEmailList.AutoSize = true;
            this.chkEmailList.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEmailList.Location = new System.Drawing.Point(526, 174);
            this.chkEmailList.Name = "chkEmailList";
            this.chkEmailList.Size = new System.Drawing.Size(77, 18);
            this.chkEmailList.TabIndex = 14;
            this.chkEmailList.Text = "Email List";
            this.chkEmailList.UseVisualStyleBackColor = true;
            // 
            // chkSendBrochure
            // 
            this.chkSendBrochure.AutoSize = true;
            this.chkSendBrochure.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSendBrochure.Location = new System.Drawing.Point(494, 152);
            this.chkSendBrochure.Name = "chkSendBrochure";
            this.chkSendBrochure.Size = new System.Drawing.Size(105, 18);
            this.chkSendBrochure.TabIndex = 13;
            this.chkSendBrochure.Text = "Send Brochure";
            this.chkSendBrochure.UseVisualStyleBackColor = true;
            // 
            // chkConstantMarketing
            // 
            this.chkConstantMarketing.AutoSize = true;
            this.chkConstantMarketing.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkConstantMarketing.Location = new System.Drawing.Point(473, 126);
            this.chkConstantMarketing.Name = "chkConstantMarketing";
            this.chkConstantMarketing.Size = new System.Drawing.Size(125, 18);
            this.chkConstantMarketing.TabIndex = 12;
            this.chkConstantMarketing.Text = "Consent Marketing";
            this.chkConstantMarketing.UseVisualStyleBackColor = true;
            // 
            // emailTextBox
            // 
            this.emailTextBox.Location = new System.Drawing.Point(589, 47);
            this.emailTextBox.Name = "emailTextBox";
            this.emailTextBox.Size = new System.Drawing.Size(181, 22);
            this.emailTextBox.TabIndex = 9;
            // 
            // refNoTextBox1
            // 
            this.refNoTextBox1.Location = new System.Drawing.Point(167, 21);
            this.refNoTextBox1.Name = "refNoTextBox1";
            this.refNoTextBox1.ReadOnly = true;
            this.refNoTextBox1.Size = new System.Drawing.Size(100, 22);
            this.refNoTextBox1.TabIndex = 0;
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(167, 47);
            this.nameTextBox.MaxLength = 50;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(171, 22);
            this.nameTextBox.TabIndex = 1;
            // 
            // countryTextBox1
            // 
            this.countryTextBox1.Location = new System.Drawing.Point(167, 204);
            this.countryTextBox1.MaxLength = 50;
            this.countryTextBox1.Name = "countryTextBox1";
            this.countryTextBox1.Size = new System.Drawing.Size(100, 22);
            this.countryTextBox1.TabIndex = 7;
            // 
            // addressL1TextBox
            // 
            this.addressL1TextBox.Location = new System.Drawing.Point(167, 73);
            this.addressL1TextBox.MaxLength = 50;
            this.addressL1TextBox.Name = "addressL1TextBox";
            this.addressL1TextBox.Size = new System.Drawing.Size(171, 22);
            this.addressL1TextBox.TabIndex = 2;
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(167, 177);
            this.txtPostCode.MaxLength = 8;
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(100, 22);
            this.txtPostCode.TabIndex = 6;
            // 
            // addressL2TextBox
            // 
            this.addressL2TextBox.Location = new System.Drawing.Point(167, 99);
            this.addressL2TextBox.MaxLength = 50;
            this.addressL2TextBox.Name = "addressL2TextBox";
            this.addressL2TextBox.Size = new System.Drawing.Size(171, 22);
            this.addressL2TextBox.TabIndex = 3;
            // 
            // txtTown
            // 
            this.txtTown.Location = new System.Drawing.Point(167, 124);
            this.txtTown.MaxLength = 50;
            this.txtTown.Name = "txtTown";
            this.txtTown.Size = new System.Drawing.Size(173, 22);
            this.txtTown.TabIndex = 4;
            // 
            // txtCounty
            // 
            this.txtCounty.Location = new System.Drawing.Point(167, 150);
            this.txtCounty.MaxLength = 50;
            this.txtCounty.Name = "txtCounty";
            this.txtCounty.Size = new System.Drawing.Size(100, 22);
            this.txtCounty.TabIndex = 5;
            // 
            // tabPageDocumentation
            // 
            this.tabPageDocumentation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageDocumentation.Controls.Add(this.txtAdditionalNotes);
            this.tabPageDocumentation.Controls.Add(this.btnAddDocument);
            this.tabPageDocumentation.Controls.Add(this.btnDocumentLocation);
            this.tabPageDocumentation.Controls.Add(this.txtDocumentName);
            this.tabPageDocumentation.Controls.Add(this.label2);
            this.tabPageDocumentation.Controls.Add(this.label14);
            this.tabPageDocumentation.Controls.Add(this.txtDocumentLocation);
            this.tabPageDocumentation.Controls.Add(this.label15);
            this.tabPageDocumentation.Controls.Add(this.tblUploadsDataGridView);
            this.tabPageDocumentation.Location = new System.Drawing.Point(4, 25);
            this.tabPageDocumentation.Name = "tabPageDocumentation";
            this.tabPageDocumentation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDocumentation.Size = new System.Drawing.Size(975, 589);
            this.tabPageDocumentation.TabIndex = 6;
            this.tabPageDocumentation.Text = "Documentation";
            // 
            // txtAdditionalNotes
            // 
            this.txtAdditionalNotes.AcceptsReturn = true;
            this.txtAdditionalNotes.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalNotes.Location = new System.Drawing.Point(290, 104);
            this.txtAdditionalNotes.Multiline = true;
            this.txtAdditionalNotes.Name = "txtAdditionalNotes";
            this.txtAdditionalNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAdditionalNotes.Size = new System.Drawing.Size(444, 112);
            this.txtAdditionalNotes.TabIndex = 3;
            // 
            // btnAddDocument
            // 
            this.btnAddDocument.BackColor = System.Drawing.Color.Transparent;
            this.btnAddDocument.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDocument.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddDocument.FlatAppearance.BorderSize = 0;
            this.btnAddDocument.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddDocument.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddDocument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDocument.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddDocument.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddDocument.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddDocument.HotImage")));
            this.btnAddDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDocument.Image")));
            this.btnAddDocument.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddDocument.Location = new System.Drawing.Point(290, 242);
            this.btnAddDocument.Name = "btnAddDocument";
            this.btnAddDocument.Size = new System.Drawing.Size(128, 23);
            this.btnAddDocument.TabIndex = 4;
            this.btnAddDocument.Text = "Add Document";
            this.btnAddDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddDocument.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddDocument.UseVisualStyleBackColor = true;
            this.btnAddDocument.Click += new System.EventHandler(this.btnAddDocument_Click);
            // 
            // btnDocumentLocation
            // 
            this.btnDocumentLocation.BackColor = System.Drawing.Color.Transparent;
            this.btnDocumentLocation.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button;
            this.btnDocumentLocation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDocumentLocation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDocumentLocation.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDocumentLocation.FlatAppearance.BorderSize = 0;
            this.btnDocumentLocation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDocumentLocation.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDocumentLocation.HotColor = System.Drawing.Color.Black;
            this.btnDocumentLocation.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnDocumentLocation.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnDocumentLocation.Location = new System.Drawing.Point(477, 55);
            this.btnDocumentLocation.Name = "btnDocumentLocation";
            this.btnDocumentLocation.Size = new System.Drawing.Size(26, 20);
            this.btnDocumentLocation.TabIndex = 0;
            this.btnDocumentLocation.Text = "...";
            this.btnDocumentLocation.UseVisualStyleBackColor = true;
            this.btnDocumentLocation.Click += new System.EventHandler(this.btnDocumentLocation_Click);
            // 
            // txtDocumentName
            // 
            this.txtDocumentName.Location = new System.Drawing.Point(290, 79);
            this.txtDocumentName.MaxLength = 50;
            this.txtDocumentName.Name = "txtDocumentName";
            this.txtDocumentName.Size = new System.Drawing.Size(180, 22);
            this.txtDocumentName.TabIndex = 2;
            this.txtDocumentName.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(188, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 14);
            this.label2.TabIndex = 3;
            this.label2.Text = "Additional Notes";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(185, 81);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 14);
            this.label14.TabIndex = 3;
            this.label14.Text = "Document Name";
            // 
            // txtDocumentLocation
            // 
            this.txtDocumentLocation.Location = new System.Drawing.Point(290, 54);
            this.txtDocumentLocation.Name = "txtDocumentLocation";
            this.txtDocumentLocation.ReadOnly = true;
            this.txtDocumentLocation.Size = new System.Drawing.Size(180, 22);
            this.txtDocumentLocation.TabIndex = 1;
            this.txtDocumentLocation.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(170, 57);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(112, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "Document Location";
            // 
            // tblUploadsDataGridView
            // 
            this.tblUploadsDataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.tblUploadsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.tblUploadsDataGridView.AutoGenerateColumns = false;
            this.tblUploadsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblUploadsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblUploadsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.holidayMakerRefNoDataGridViewTextBoxColumn,
            this.uploadNameDataGridViewTextBoxColumn,
            this.uploadLinkDataGridViewTextBoxColumn,
            this.CreatedBy,
            this.CreatedDate,
            this.DocNotes,
            this.RemoveDoc});
            this.tblUploadsDataGridView.DataSource = this.tblUploadsBindingSource;
            this.tblUploadsDataGridView.Location = new System.Drawing.Point(136, 297);
            this.tblUploadsDataGridView.Name = "tblUploadsDataGridView";
            this.tblUploadsDataGridView.RowHeadersVisible = false;
            this.tblUploadsDataGridView.Size = new System.Drawing.Size(718, 207);
            this.tblUploadsDataGridView.TabIndex = 5;
            this.tblUploadsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblUploadsDataGridView_CellContentClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // holidayMakerRefNoDataGridViewTextBoxColumn
            // 
            this.holidayMakerRefNoDataGridViewTextBoxColumn.DataPropertyName = "HolidayMakerRefNo";
            this.holidayMakerRefNoDataGridViewTextBoxColumn.HeaderText = "HolidayMakerRefNo";
            this.holidayMakerRefNoDataGridViewTextBoxColumn.Name = "holidayMakerRefNoDataGridViewTextBoxColumn";
            this.holidayMakerRefNoDataGridViewTextBoxColumn.Visible = false;
            // 
            // uploadNameDataGridViewTextBoxColumn
            // 
            this.uploadNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.uploadNameDataGridViewTextBoxColumn.DataPropertyName = "UploadName";
            this.uploadNameDataGridViewTextBoxColumn.HeaderText = "File Name";
            this.uploadNameDataGridViewTextBoxColumn.Name = "uploadNameDataGridViewTextBoxColumn";
            this.uploadNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.uploadNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.uploadNameDataGridViewTextBoxColumn.Width = 200;
            // 
            // uploadLinkDataGridViewTextBoxColumn
            // 
            this.uploadLinkDataGridViewTextBoxColumn.DataPropertyName = "UploadLink";
            this.uploadLinkDataGridViewTextBoxColumn.HeaderText = "Source Location";
            this.uploadLinkDataGridViewTextBoxColumn.Name = "uploadLinkDataGridViewTextBoxColumn";
            this.uploadLinkDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.uploadLinkDataGridViewTextBoxColumn.Visible = false;
            // 
            // CreatedBy
            // 
            this.CreatedBy.DataPropertyName = "CreatedBy";
            this.CreatedBy.HeaderText = "Created By";
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.Visible = false;
            // 
            // CreatedDate
            // 
            this.CreatedDate.DataPropertyName = "CreatedDate";
            this.CreatedDate.HeaderText = "Created Date";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.Visible = false;
            // 
            // DocNotes
            // 
            this.DocNotes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DocNotes.DataPropertyName = "DocNotes";
            this.DocNotes.HeaderText = "Notes";
            this.DocNotes.Name = "DocNotes";
            // 
            // RemoveDoc
            // 
            this.RemoveDoc.HeaderText = "";
            this.RemoveDoc.Name = "RemoveDoc";
            this.RemoveDoc.Text = "Delete";
            this.RemoveDoc.UseColumnTextForLinkValue = true;
            // 
            // tblUploadsBindingSource
            // 
            this.tblUploadsBindingSource.DataMember = "tblUploads";
            this.tblUploadsBindingSource.DataSource = this.dB;
            // 
            // tabPageHistory
            // 
            this.tabPageHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageHistory.Controls.Add(this.getBookingDataGridView);
            this.tabPageHistory.Controls.Add(this.label18);
            this.tabPageHistory.Controls.Add(this.tblHistoriesDataGridView);
            this.tabPageHistory.Controls.Add(this.label13);
            this.tabPageHistory.Controls.Add(this.label12);
            this.tabPageHistory.Controls.Add(this.getCanceledBookingDataGridView);
            this.tabPageHistory.Location = new System.Drawing.Point(4, 25);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHistory.Size = new System.Drawing.Size(975, 589);
            this.tabPageHistory.TabIndex = 3;
            this.tabPageHistory.Text = "History";
            // 
            // getBookingDataGridView
            // 
            this.getBookingDataGridView.AllowUserToAddRows = false;
            this.getBookingDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.White;
            this.getBookingDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.getBookingDataGridView.AutoGenerateColumns = false;
            this.getBookingDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.getBookingDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.getBookingDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.PropertyRefNo,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn33});
            this.getBookingDataGridView.DataSource = this.getBookingBindingSource;
            this.getBookingDataGridView.Location = new System.Drawing.Point(97, 36);
            this.getBookingDataGridView.Name = "getBookingDataGridView";
            this.getBookingDataGridView.RowHeadersVisible = false;
            this.getBookingDataGridView.Size = new System.Drawing.Size(443, 220);
            this.getBookingDataGridView.TabIndex = 6;
            this.getBookingDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.getBookingDataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "RefNo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Ref No";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PropertyRefNo
            // 
            this.PropertyRefNo.DataPropertyName = "PropertyRefNo";
            this.PropertyRefNo.HeaderText = "PropertyRefNo";
            this.PropertyRefNo.Name = "PropertyRefNo";
            this.PropertyRefNo.Visible = false;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn34.DataPropertyName = "PropName";
            this.dataGridViewTextBoxColumn34.HeaderText = "Property Name";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "DateFrom";
            dataGridViewCellStyle25.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle25;
            this.dataGridViewTextBoxColumn15.HeaderText = "From";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "DateTo";
            dataGridViewCellStyle26.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn33.DefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridViewTextBoxColumn33.HeaderText = "To";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            // 
            // getBookingBindingSource
            // 
            this.getBookingBindingSource.DataMember = "GetBooking";
            this.getBookingBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(94, 270);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(120, 14);
            this.label18.TabIndex = 6;
            this.label18.Text = "Holidaymaker History";
            // 
            // tblHistoriesDataGridView
            // 
            this.tblHistoriesDataGridView.AllowUserToAddRows = false;
            this.tblHistoriesDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.White;
            this.tblHistoriesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle27;
            this.tblHistoriesDataGridView.AutoGenerateColumns = false;
            this.tblHistoriesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblHistoriesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.relatedRefNo2DataGridViewTextBoxColumn,
            this.EventType,
            this.EventBy,
            this.EventTime,
            this.Description,
            this.EventLinkData,
            this.HolidayMakerRefNoData,
            this.PropertyRefNoData,
            this.BookingRefNo,
            this.BodyText,
            this.Subject,
            this.LetterReceipient,
            this.LetterFileLink,
            this.RelatedRefNo1});
            this.tblHistoriesDataGridView.DataSource = this.vHistoriesBindingSource;
            this.tblHistoriesDataGridView.Location = new System.Drawing.Point(97, 287);
            this.tblHistoriesDataGridView.Name = "tblHistoriesDataGridView";
            this.tblHistoriesDataGridView.ReadOnly = true;
            this.tblHistoriesDataGridView.RowHeadersVisible = false;
            this.tblHistoriesDataGridView.Size = new System.Drawing.Size(792, 255);
            this.tblHistoriesDataGridView.TabIndex = 4;
            this.tblHistoriesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblHistoriesDataGridView_CellContentClick);
            // 
            // relatedRefNo2DataGridViewTextBoxColumn
            // 
            this.relatedRefNo2DataGridViewTextBoxColumn.DataPropertyName = "RelatedRefNo2";
            this.relatedRefNo2DataGridViewTextBoxColumn.HeaderText = "Event of";
            this.relatedRefNo2DataGridViewTextBoxColumn.Name = "relatedRefNo2DataGridViewTextBoxColumn";
            this.relatedRefNo2DataGridViewTextBoxColumn.ReadOnly = true;
            this.relatedRefNo2DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.relatedRefNo2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.relatedRefNo2DataGridViewTextBoxColumn.Width = 120;
            // 
            // EventType
            // 
            this.EventType.DataPropertyName = "EventType";
            this.EventType.HeaderText = "Event Type";
            this.EventType.Name = "EventType";
            this.EventType.ReadOnly = true;
            this.EventType.Width = 120;
            // 
            // EventBy
            // 
            this.EventBy.DataPropertyName = "EventBy";
            this.EventBy.HeaderText = "Event By";
            this.EventBy.Name = "EventBy";
            this.EventBy.ReadOnly = true;
            this.EventBy.Width = 120;
            // 
            // EventTime
            // 
            this.EventTime.DataPropertyName = "EventTime";
            this.EventTime.HeaderText = "Event Time";
            this.EventTime.Name = "EventTime";
            this.EventTime.ReadOnly = true;
            this.EventTime.Width = 130;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 299;
            // 
            // EventLinkData
            // 
            this.EventLinkData.DataPropertyName = "EventLink";
            this.EventLinkData.HeaderText = "EventLink";
            this.EventLinkData.Name = "EventLinkData";
            this.EventLinkData.ReadOnly = true;
            this.EventLinkData.Visible = false;
            // 
            // HolidayMakerRefNoData
            // 
            this.HolidayMakerRefNoData.DataPropertyName = "HolidayMakerRefNo";
            this.HolidayMakerRefNoData.HeaderText = "HolidayMakerRefNo";
            this.HolidayMakerRefNoData.Name = "HolidayMakerRefNoData";
            this.HolidayMakerRefNoData.ReadOnly = true;
            this.HolidayMakerRefNoData.Visible = false;
            // 
            // PropertyRefNoData
            // 
            this.PropertyRefNoData.DataPropertyName = "PropertyRefNo";
            this.PropertyRefNoData.HeaderText = "PropertyRefNo";
            this.PropertyRefNoData.Name = "PropertyRefNoData";
            this.PropertyRefNoData.ReadOnly = true;
            this.PropertyRefNoData.Visible = false;
            // 
            // BookingRefNo
            // 
            this.BookingRefNo.DataPropertyName = "BookingRefNo";
            this.BookingRefNo.HeaderText = "BookingRefNo";
            this.BookingRefNo.Name = "BookingRefNo";
            this.BookingRefNo.ReadOnly = true;
            this.BookingRefNo.Visible = false;
            // 
            // BodyText
            // 
            this.BodyText.DataPropertyName = "BodyText";
            this.BodyText.HeaderText = "BodyText";
            this.BodyText.Name = "BodyText";
            this.BodyText.ReadOnly = true;
            this.BodyText.Visible = false;
            // 
            // Subject
            // 
            this.Subject.DataPropertyName = "Subject";
            this.Subject.HeaderText = "Subject";
            this.Subject.Name = "Subject";
            this.Subject.ReadOnly = true;
            this.Subject.Visible = false;
            // 
            // LetterReceipient
            // 
            this.LetterReceipient.DataPropertyName = "LetterReceipient";
            this.LetterReceipient.HeaderText = "LetterReceipient";
            this.LetterReceipient.Name = "LetterReceipient";
            this.LetterReceipient.ReadOnly = true;
            this.LetterReceipient.Visible = false;
            // 
            // LetterFileLink
            // 
            this.LetterFileLink.DataPropertyName = "LetterFileLink";
            this.LetterFileLink.HeaderText = "LetterFileLink";
            this.LetterFileLink.Name = "LetterFileLink";
            this.LetterFileLink.ReadOnly = true;
            this.LetterFileLink.Visible = false;
            // 
            // RelatedRefNo1
            // 
            this.RelatedRefNo1.DataPropertyName = "RelatedRefNo1";
            this.RelatedRefNo1.HeaderText = "RelatedRefNo1";
            this.RelatedRefNo1.Name = "RelatedRefNo1";
            this.RelatedRefNo1.ReadOnly = true;
            this.RelatedRefNo1.Visible = false;
            // 
            // vHistoriesBindingSource
            // 
            this.vHistoriesBindingSource.DataMember = "vHistories";
            this.vHistoriesBindingSource.DataSource = this.dB;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(577, 19);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(169, 14);
            this.label13.TabIndex = 2;
            this.label13.Text = "Booking Cancelled Infomation";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(100, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "Booking Information";
            // 
            // getCanceledBookingDataGridView
            // 
            this.getCanceledBookingDataGridView.AllowUserToAddRows = false;
            this.getCanceledBookingDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.Color.White;
            this.getCanceledBookingDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle29;
            this.getCanceledBookingDataGridView.AutoGenerateColumns = false;
            this.getCanceledBookingDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.getCanceledBookingDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13});
            this.getCanceledBookingDataGridView.DataSource = this.getCanceledBookingBindingSource;
            this.getCanceledBookingDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.getCanceledBookingDataGridView.Location = new System.Drawing.Point(577, 36);
            this.getCanceledBookingDataGridView.Name = "getCanceledBookingDataGridView";
            this.getCanceledBookingDataGridView.ReadOnly = true;
            this.getCanceledBookingDataGridView.RowHeadersVisible = false;
            this.getCanceledBookingDataGridView.Size = new System.Drawing.Size(312, 220);
            this.getCanceledBookingDataGridView.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "RefNo";
            this.dataGridViewTextBoxColumn10.HeaderText = "Ref No";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "DateFrom";
            dataGridViewCellStyle30.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle30;
            this.dataGridViewTextBoxColumn12.HeaderText = "From";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "DateTo";
            dataGridViewCellStyle31.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle31;
            this.dataGridViewTextBoxColumn13.HeaderText = "To";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // getCanceledBookingBindingSource
            // 
            this.getCanceledBookingBindingSource.DataMember = "GetCanceledBooking";
            this.getCanceledBookingBindingSource.DataSource = this.dBProc;
            // 
            // tabPageAccount
            // 
            this.tabPageAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageAccount.Controls.Add(this.label7);
            this.tabPageAccount.Controls.Add(this.label6);
            this.tabPageAccount.Controls.Add(this.paymentInfoDataGridView);
            this.tabPageAccount.Controls.Add(this.showBookingTransactionDataGridView);
            this.tabPageAccount.Location = new System.Drawing.Point(4, 25);
            this.tabPageAccount.Name = "tabPageAccount";
            this.tabPageAccount.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAccount.Size = new System.Drawing.Size(975, 589);
            this.tabPageAccount.TabIndex = 4;
            this.tabPageAccount.Text = "Transactions";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(36, 313);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 14);
            this.label7.TabIndex = 17;
            this.label7.Text = "Payment Info";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 29);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 14);
            this.label6.TabIndex = 16;
            this.label6.Text = "Transaction";
            // 
            // paymentInfoDataGridView
            // 
            this.paymentInfoDataGridView.AllowUserToAddRows = false;
            this.paymentInfoDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.White;
            this.paymentInfoDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.paymentInfoDataGridView.AutoGenerateColumns = false;
            this.paymentInfoDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.paymentInfoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.paymentInfoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RefNo,
            this.ACName,
            this.dataGridViewTextBoxColumn7,
            this.PropertyName,
            this.Balance,
            this.AcFor,
            this.dataGridViewTextBoxColumn40});
            this.paymentInfoDataGridView.DataSource = this.showPerPaymentInfoBindingSource;
            this.paymentInfoDataGridView.Location = new System.Drawing.Point(36, 330);
            this.paymentInfoDataGridView.Name = "paymentInfoDataGridView";
            this.paymentInfoDataGridView.RowHeadersVisible = false;
            this.paymentInfoDataGridView.Size = new System.Drawing.Size(903, 191);
            this.paymentInfoDataGridView.TabIndex = 15;
            this.paymentInfoDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.paymentInfoDataGridView_CellContentClick);
            // 
            // RefNo
            // 
            this.RefNo.DataPropertyName = "RefNo";
            this.RefNo.HeaderText = "RefNo";
            this.RefNo.Name = "RefNo";
            this.RefNo.ReadOnly = true;
            this.RefNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ACName
            // 
            this.ACName.DataPropertyName = "ACName";
            this.ACName.HeaderText = "Name";
            this.ACName.Name = "ACName";
            this.ACName.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "PropertyRefNo";
            this.dataGridViewTextBoxColumn7.HeaderText = "Property RefNo";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // PropertyName
            // 
            this.PropertyName.DataPropertyName = "PropertyName";
            this.PropertyName.HeaderText = "Reference";
            this.PropertyName.Name = "PropertyName";
            this.PropertyName.ReadOnly = true;
            // 
            // Balance
            // 
            this.Balance.DataPropertyName = "Balance";
            this.Balance.HeaderText = "Balance";
            this.Balance.Name = "Balance";
            this.Balance.ReadOnly = true;
            // 
            // AcFor
            // 
            this.AcFor.DataPropertyName = "AcFor";
            this.AcFor.HeaderText = "AcFor";
            this.AcFor.Name = "AcFor";
            this.AcFor.ReadOnly = true;
            this.AcFor.Visible = false;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.DataPropertyName = "OwnerAddress";
            this.dataGridViewTextBoxColumn40.HeaderText = "Owner Address";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            this.dataGridViewTextBoxColumn40.Visible = false;
            // 
            // showPerPaymentInfoBindingSource
            // 
            this.showPerPaymentInfoBindingSource.DataMember = "ShowPerPaymentInfo";
            this.showPerPaymentInfoBindingSource.DataSource = this.dBProc;
            // 
            // showBookingTransactionDataGridView
            // 
            this.showBookingTransactionDataGridView.AllowUserToAddRows = false;
            this.showBookingTransactionDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.Color.White;
            this.showBookingTransactionDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle33;
            this.showBookingTransactionDataGridView.AutoGenerateColumns = false;
            this.showBookingTransactionDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.showBookingTransactionDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.showBookingTransactionDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.InvoiceNo});
            this.showBookingTransactionDataGridView.DataSource = this.showBookingTransactionBindingSource;
            this.showBookingTransactionDataGridView.Location = new System.Drawing.Point(36, 48);
            this.showBookingTransactionDataGridView.Name = "showBookingTransactionDataGridView";
            this.showBookingTransactionDataGridView.RowHeadersVisible = false;
            this.showBookingTransactionDataGridView.Size = new System.Drawing.Size(903, 238);
            this.showBookingTransactionDataGridView.TabIndex = 0;
            this.showBookingTransactionDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.showBookingTransactionDataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "TransactionDate";
            dataGridViewCellStyle12.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn5.HeaderText = "Date";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "EventBy";
            this.dataGridViewTextBoxColumn8.HeaderText = "Event By";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "TransactionReference";
            this.dataGridViewTextBoxColumn36.HeaderText = "Transaction Ref";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn36.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.DataPropertyName = "Credit";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dataGridViewTextBoxColumn37.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn37.HeaderText = "Credit";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "Debit";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.dataGridViewTextBoxColumn38.DefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridViewTextBoxColumn38.HeaderText = "Debit";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            // 
            // InvoiceNo
            // 
            this.InvoiceNo.DataPropertyName = "InvoiceNo";
            this.InvoiceNo.HeaderText = "InvoiceNo";
            this.InvoiceNo.Name = "InvoiceNo";
            this.InvoiceNo.Visible = false;
            // 
            // showBookingTransactionBindingSource
            // 
            this.showBookingTransactionBindingSource.DataMember = "ShowBookingTransaction";
            this.showBookingTransactionBindingSource.DataSource = this.dBProc;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.HotColor = System.Drawing.Color.Black;
            this.btnSave.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HotImage")));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(885, 672);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.HotColor = System.Drawing.Color.Black;
            this.btnCancel.HotImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.HotImage")));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(789, 672);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // btnBookHoliday
            // 
            this.btnBookHoliday.BackColor = System.Drawing.Color.Transparent;
            this.btnBookHoliday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBookHoliday.BackgroundImage")));
            this.btnBookHoliday.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBookHoliday.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBookHoliday.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnBookHoliday.FlatAppearance.BorderSize = 0;
            this.btnBookHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBookHoliday.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBookHoliday.HotColor = System.Drawing.Color.Black;
            this.btnBookHoliday.HotImage = ((System.Drawing.Image)(resources.GetObject("btnBookHoliday.HotImage")));
            this.btnBookHoliday.Image = ((System.Drawing.Image)(resources.GetObject("btnBookHoliday.Image")));
            this.btnBookHoliday.Location = new System.Drawing.Point(692, 672);
            this.btnBookHoliday.Name = "btnBookHoliday";
            this.btnBookHoliday.Size = new System.Drawing.Size(90, 27);
            this.btnBookHoliday.TabIndex = 5;
            this.btnBookHoliday.Text = "Book Holiday";
            this.btnBookHoliday.UseVisualStyleBackColor = false;
            this.btnBookHoliday.Click += new System.EventHandler(this.btnBookHoliday_Click);
            // 
            // tblPriceBandsBindingSource
            // 
            this.tblPriceBandsBindingSource.DataMember = "tblPriceBands";
            this.tblPriceBandsBindingSource.DataSource = this.dB;
            // 
            // tblHolidayMakersTableAdapter
            // 
            this.tblHolidayMakersTableAdapter.ClearBeforeFill = true;
            // 
            // tblEnumTitlesTableAdapter
            // 
            this.tblEnumTitlesTableAdapter.ClearBeforeFill = true;
            // 
            // tblEnumSalutationsTableAdapter
            // 
            this.tblEnumSalutationsTableAdapter.ClearBeforeFill = true;
            // 
            // tblPriceBandsTableAdapter
            // 
            this.tblPriceBandsTableAdapter.ClearBeforeFill = true;
            // 
            // tblEnumEnquirySourcesTableAdapter
            // 
            this.tblEnumEnquirySourcesTableAdapter.ClearBeforeFill = true;
            // 
            // tblCardsTableAdapter
            // 
            this.tblCardsTableAdapter.ClearBeforeFill = true;
            // 
            // tblEnumCardTypesTableAdapter
            // 
            this.tblEnumCardTypesTableAdapter.ClearBeforeFill = true;
            // 
            // getBookingTableAdapter
            // 
            this.getBookingTableAdapter.ClearBeforeFill = true;
            // 
            // getCanceledBookingTableAdapter
            // 
            this.getCanceledBookingTableAdapter.ClearBeforeFill = true;
            // 
            // tblUploadsTableAdapter
            // 
            this.tblUploadsTableAdapter.ClearBeforeFill = true;
            // 
            // tblAdditionalPartyMemberTableAdapter
            // 
            this.tblAdditionalPartyMemberTableAdapter.ClearBeforeFill = true;
            // 
            // showBookingTransactionTableAdapter
            // 
            this.showBookingTransactionTableAdapter.ClearBeforeFill = true;
            // 
            // vHistoriesTableAdapter
            // 
            this.vHistoriesTableAdapter.ClearBeforeFill = true;
            // 
            // btnAddNewRecord
            // 
            this.btnAddNewRecord.BackColor = System.Drawing.Color.Transparent;
            this.btnAddNewRecord.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddNewRecord.BackgroundImage")));
            this.btnAddNewRecord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddNewRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddNewRecord.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAddNewRecord.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddNewRecord.FlatAppearance.BorderSize = 0;
            this.btnAddNewRecord.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddNewRecord.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddNewRecord.HotColor = System.Drawing.Color.Black;
            this.btnAddNewRecord.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddNewRecord.HotImage")));
            this.btnAddNewRecord.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNewRecord.Image")));
            this.btnAddNewRecord.Location = new System.Drawing.Point(595, 672);
            this.btnAddNewRecord.Name = "btnAddNewRecord";
            this.btnAddNewRecord.Size = new System.Drawing.Size(90, 27);
            this.btnAddNewRecord.TabIndex = 4;
            this.btnAddNewRecord.Text = "&Add New";
            this.btnAddNewRecord.UseVisualStyleBackColor = true;
            this.btnAddNewRecord.Click += new System.EventHandler(this.btnAddNewRecord_Click);
            // 
            // showPerPaymentInfoTableAdapter
            // 
            this.showPerPaymentInfoTableAdapter.ClearBeforeFill = true;
            // 
            // RelatedRefNo2
            // 
            this.RelatedRefNo2.DataPropertyName = "RelatedRefNo2";
            this.RelatedRefNo2.FillWeight = 63.37136F;
            this.RelatedRefNo2.HeaderText = "Event of";
            this.RelatedRefNo2.Name = "RelatedRefNo2";
            this.RelatedRefNo2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RelatedRefNo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "EventType";
            this.dataGridViewTextBoxColumn22.FillWeight = 63.37136F;
            this.dataGridViewTextBoxColumn22.HeaderText = "Event Type";
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "EventBy";
            this.dataGridViewTextBoxColumn23.FillWeight = 63.37136F;
            this.dataGridViewTextBoxColumn23.HeaderText = "Event By";
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "EventTime";
            dataGridViewCellStyle24.Format = "dd/MM/yyyy hh:mm tt";
            this.dataGridViewTextBoxColumn24.DefaultCellStyle = dataGridViewCellStyle24;
            this.dataGridViewTextBoxColumn24.FillWeight = 63.37136F;
            this.dataGridViewTextBoxColumn24.HeaderText = "Event Time";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.Width = 150;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn25.DataPropertyName = "Description";
            this.dataGridViewTextBoxColumn25.FillWeight = 246.5146F;
            this.dataGridViewTextBoxColumn25.HeaderText = "Description";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            // 
            // EventLink
            // 
            this.EventLink.DataPropertyName = "EventLink";
            this.EventLink.HeaderText = "EventLink";
            this.EventLink.Name = "EventLink";
            this.EventLink.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.HotColor = System.Drawing.Color.Black;
            this.btnRefresh.HotImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.HotImage")));
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(498, 672);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 27);
            this.btnRefresh.TabIndex = 13;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnAddNotes
            // 
            this.btnAddNotes.BackColor = System.Drawing.Color.Transparent;
            this.btnAddNotes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddNotes.BackgroundImage")));
            this.btnAddNotes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddNotes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddNotes.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddNotes.FlatAppearance.BorderSize = 0;
            this.btnAddNotes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddNotes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddNotes.HotColor = System.Drawing.Color.Black;
            this.btnAddNotes.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddNotes.HotImage")));
            this.btnAddNotes.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNotes.Image")));
            this.btnAddNotes.Location = new System.Drawing.Point(401, 672);
            this.btnAddNotes.Name = "btnAddNotes";
            this.btnAddNotes.Size = new System.Drawing.Size(90, 27);
            this.btnAddNotes.TabIndex = 40;
            this.btnAddNotes.Text = "&Add Notes";
            this.btnAddNotes.UseVisualStyleBackColor = false;
            this.btnAddNotes.Click += new System.EventHandler(this.btnAddNotes_Click);
            // 
            // cmbStatus
            // 
            this.cmbStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblHolidayMakersBindingSource, "Status", true));
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "ARCHIVE",
            "BLACKLISTED",
            "LIVE"});
            this.cmbStatus.Location = new System.Drawing.Point(858, 6);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(121, 22);
            this.cmbStatus.TabIndex = 44;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblName.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(488, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(56, 19);
            this.lblName.TabIndex = 42;
            this.lblName.Text = "Name";
            // 
            // lblHolidayMaker
            // 
            this.lblHolidayMaker.AutoSize = true;
            this.lblHolidayMaker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblHolidayMaker.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Bold);
            this.lblHolidayMaker.ForeColor = System.Drawing.Color.Black;
            this.lblHolidayMaker.Location = new System.Drawing.Point(359, 8);
            this.lblHolidayMaker.Name = "lblHolidayMaker";
            this.lblHolidayMaker.Size = new System.Drawing.Size(132, 19);
            this.lblHolidayMaker.TabIndex = 41;
            this.lblHolidayMaker.Text = "Holiday Maker:";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(798, 10);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(52, 14);
            this.lblStatus.TabIndex = 43;
            this.lblStatus.Text = "Status:";
            // 
            // FormHolidayMakerViewEdit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblHolidayMaker);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnAddNotes);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnAddNewRecord);
            this.Controls.Add(this.btnBookHoliday);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.flatTabHolydayMakerViewEdit);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblAdded);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormHolidayMakerViewEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager :  Holiday Maker View/Edit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormHolidayMakerViewEdit_FormClosing);
            this.Load += new System.EventHandler(this.FormHolidayMakerViewEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblHolidayMakersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.flatTabHolydayMakerViewEdit.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.childrenNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.petsNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noInPartyNumericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumSalutationsBindingSource)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumTitlesBindingSource)).EndInit();
            this.tabPagePayment.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tblCardsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCardsBindingSource)).EndInit();
            this.gbPayment.ResumeLayout(false);
            this.gbPayment.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).EndInit();
            this.tabPageAdditionalPartyMembers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tblAdditionalPartyMemberDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAdditionalPartyMemberBindingSource)).EndInit();
            this.gbAdditionalPartyMember.ResumeLayout(false);
            this.gbAdditionalPartyMember.PerformLayout();
            this.tabPageDocumentation.ResumeLayout(false);
            this.tabPageDocumentation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsBindingSource)).EndInit();
            this.tabPageHistory.ResumeLayout(false);
            this.tabPageHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vHistoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getCanceledBookingDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getCanceledBookingBindingSource)).EndInit();
            this.tabPageAccount.ResumeLayout(false);
            this.tabPageAccount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentInfoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPerPaymentInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace VELVATO
{
    partial class FormOwnerViewEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label SortCodeLabel;
            System.Windows.Forms.Label AccountNameLabel;
            System.Windows.Forms.Label AccountNoLabel;
            System.Windows.Forms.Label BankNameLabel;
            System.Windows.Forms.Label BankAddressLabel;
            System.Windows.Forms.Label BankBranchLabel;
            System.Windows.Forms.Label BankTownLabel;
            System.Windows.Forms.Label BankPostcodeLabel;
            System.Windows.Forms.Label BankCountryLabel;
            System.Windows.Forms.Label AddressL1Label;
            System.Windows.Forms.Label OverseasCorrespondenceNameLabel;
            System.Windows.Forms.Label OsCAddressL1Label;
            System.Windows.Forms.Label OsCTownLabel;
            System.Windows.Forms.Label OsCPostCodeLabel;
            System.Windows.Forms.Label OsCCountryLabel;
            System.Windows.Forms.Label Email3Label;
            System.Windows.Forms.Label IsOverseasLabel;
            System.Windows.Forms.Label Email2Label;
            System.Windows.Forms.Label MobTelLabel;
            System.Windows.Forms.Label Email1Label;
            System.Windows.Forms.Label HomePhoneLabel;
            System.Windows.Forms.Label HouseNameLabel;
            System.Windows.Forms.Label SalutationLabel;
            System.Windows.Forms.Label SurnameLabel;
            System.Windows.Forms.Label FNameLabel;
            System.Windows.Forms.Label TitleLabel;
            System.Windows.Forms.Label PostcodeLabel;
            System.Windows.Forms.Label CountryLabel;
            System.Windows.Forms.Label WorkPhoneLabel;
            System.Windows.Forms.Label TownLabel;
            System.Windows.Forms.Label DefaultEmailLabel;
            System.Windows.Forms.Label CountyLabel;
            System.Windows.Forms.Label ficoRefLabel;
            System.Windows.Forms.Label Label11;
            System.Windows.Forms.Label BankReferenceNoLabel;
            System.Windows.Forms.Label BankCountyLabel;
            System.Windows.Forms.Label OverseasTaxLabel;
            System.Windows.Forms.Label OverseasTaxPercentageLabel;
            System.Windows.Forms.Label OsCCountyLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label maintenProvName1Label;
            System.Windows.Forms.Label maintenProvNotes1Label;
            System.Windows.Forms.Label maintenProv1Label;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOwnerViewEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblOwnersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.tblEnumSalutationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumTitlesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPropertyOwnershipsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDateAdded = new System.Windows.Forms.Label();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.btnSave = new TECHBD.UI.Forms.ImageButton();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            this.tblOwnersTableAdapter = new VELVATO.DBTableAdapters.tblOwnersTableAdapter();
            this.tblEnumSalutationsTableAdapter = new VELVATO.DBTableAdapters.tblEnumSalutationsTableAdapter();
            this.tblEnumTitlesTableAdapter = new VELVATO.DBTableAdapters.tblEnumTitlesTableAdapter();
            this.tblPropertyOwnershipsTableAdapter = new VELVATO.DBTableAdapters.tblPropertyOwnershipsTableAdapter();
            this.tabMaintennce = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtTrade = new System.Windows.Forms.TextBox();
            this.txtPropMain = new System.Windows.Forms.TextBox();
            this.btnAddMaintenance = new TECHBD.UI.Forms.BulletButton();
            this.maintenProvName1TextBox = new System.Windows.Forms.TextBox();
            this.maintenProv1TextBox = new System.Windows.Forms.TextBox();
            this.maintenProvNotes1TextBox = new System.Windows.Forms.TextBox();
            this.btnSelectMaintenanceProvider1 = new TECHBD.UI.Forms.ImageButton();
            this.tblPropMainDataGridView = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProvRefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.OwnerRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Trade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Notes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropClean = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PropMain = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Jobsheet = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Delete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tblPropertyMaintenanceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabOverseas = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.ficoRefTextBox = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.overseasTaxNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.overseasTaxPercentageNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.osCCountyTextBox = new System.Windows.Forms.TextBox();
            this.overseasCorrespondenceNameTextBox = new System.Windows.Forms.TextBox();
            this.osCAddressL1TextBox = new System.Windows.Forms.TextBox();
            this.osCAddressL2TextBox = new System.Windows.Forms.TextBox();
            this.osCTownTextBox = new System.Windows.Forms.TextBox();
            this.osCCountryTextBox = new System.Windows.Forms.TextBox();
            this.osCPostCodeTextBox = new System.Windows.Forms.TextBox();
            this.tabAccount = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtUTR = new System.Windows.Forms.TextBox();
            this.txtNiNumber = new System.Windows.Forms.TextBox();
            this.bankCountyTextBox = new System.Windows.Forms.TextBox();
            this.sortCodeTextBox = new System.Windows.Forms.TextBox();
            this.btnSelectBank = new TECHBD.UI.Forms.ImageButton();
            this.bankBranchTextBox = new System.Windows.Forms.TextBox();
            this.bankReferenceNoTextBox = new System.Windows.Forms.TextBox();
            this.btnFutureSave = new TECHBD.UI.Forms.BulletButton();
            this.accountNameTextBox = new System.Windows.Forms.TextBox();
            this.bankNameTextBox = new System.Windows.Forms.TextBox();
            this.bankPostcodeTextBox = new System.Windows.Forms.TextBox();
            this.bankAddressTextBox = new System.Windows.Forms.TextBox();
            this.bankCountryTextBox = new System.Windows.Forms.TextBox();
            this.accountNoTextBox = new System.Windows.Forms.TextBox();
            this.bankTownTextBox = new System.Windows.Forms.TextBox();
            this.bankAddressL2TextBox = new System.Windows.Forms.TextBox();
            this.tblEnumPaymentTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabGeneralEdit = new System.Windows.Forms.TabPage();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.tblEnumEnquirySourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSendSMS = new TECHBD.UI.Forms.BulletButton();
            this.btnSendLetter = new TECHBD.UI.Forms.BulletButton();
            this.btnSendEmail = new TECHBD.UI.Forms.BulletButton();
            this.countyTextBox = new System.Windows.Forms.TextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rdbMobile = new System.Windows.Forms.RadioButton();
            this.rdbWorkPhone = new System.Windows.Forms.RadioButton();
            this.ContactNumbertextBox = new System.Windows.Forms.TextBox();
            this.rdbHomePhone = new System.Windows.Forms.RadioButton();
            this.isOverseasCheckBox = new System.Windows.Forms.CheckBox();
            this.mobTelTextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbDefaultEmail2 = new System.Windows.Forms.RadioButton();
            this.rdbDefaultEmail3 = new System.Windows.Forms.RadioButton();
            this.defaultEmailTextBox = new System.Windows.Forms.TextBox();
            this.rdbDefaultEmail1 = new System.Windows.Forms.RadioButton();
            this.homePhoneTextBox = new System.Windows.Forms.TextBox();
            this.postcodeTextBox = new System.Windows.Forms.TextBox();
            this.refNoTextBox = new System.Windows.Forms.TextBox();
            this.workPhoneTextBox = new System.Windows.Forms.TextBox();
            this.fNameTextBox = new System.Windows.Forms.TextBox();
            this.countryTextBox = new System.Windows.Forms.TextBox();
            this.email3TextBox = new System.Windows.Forms.TextBox();
            this.surnameTextBox = new System.Windows.Forms.TextBox();
            this.email1TextBox = new System.Windows.Forms.TextBox();
            this.email2TextBox = new System.Windows.Forms.TextBox();
            this.townTextBox = new System.Windows.Forms.TextBox();
            this.houseNameTextBox = new System.Windows.Forms.TextBox();
            this.address1TextBox = new System.Windows.Forms.TextBox();
            this.address2TextBox = new System.Windows.Forms.TextBox();
            this.salutationComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNotes1Edit = new System.Windows.Forms.Label();
            this.lblNotes2Edit = new System.Windows.Forms.Label();
            this.notes1TextBox = new System.Windows.Forms.TextBox();
            this.notes2TextBox = new System.Windows.Forms.TextBox();
            this.titleComboBox = new System.Windows.Forms.ComboBox();
            this.lblRefNo = new System.Windows.Forms.Label();
            this.btnAddNewProperty = new TECHBD.UI.Forms.BulletButton();
            this.flatTabOwnerEdit = new TECHBD.UI.Forms.FlatTab();
            this.tabPageProperties = new System.Windows.Forms.TabPage();
            this.tblPropertyOwnershipsDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.PropName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerBooking = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tabHistory = new System.Windows.Forms.TabPage();
            this.tblHistoriesDataGridView = new System.Windows.Forms.DataGridView();
            this.RelatedRefNo2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerRefNodata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropertyRefNoData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BodyText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LetterReceipient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LetterFileLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedRefNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblHistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tabPageDocumentation = new System.Windows.Forms.TabPage();
            this.tblUploadsDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveDoc = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tblUploadsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnDocumentLocation = new TECHBD.UI.Forms.ImageButton();
            this.btnAddDocument = new TECHBD.UI.Forms.BulletButton();
            this.txtAdditionalNotes = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDocumentName = new System.Windows.Forms.TextBox();
            this.lblDocumentName = new System.Windows.Forms.Label();
            this.txtDocumentLocation = new System.Windows.Forms.TextBox();
            this.lblDocumentLocation = new System.Windows.Forms.Label();
            this.tabTransaction = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.paymentInfoDataGridView = new System.Windows.Forms.DataGridView();
            this.RefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ACName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropertyRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropertyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Balance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AcFor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.showPerPaymentInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.showBookingTransactionDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.showBookingTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumPaymentTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumPaymentTypesTableAdapter();
            this.openFileDialogDocumentation = new System.Windows.Forms.OpenFileDialog();
            this.tblUploadsTableAdapter = new VELVATO.DBTableAdapters.tblUploadsTableAdapter();
            this.tblHistoriesTableAdapter = new VELVATO.DBTableAdapters.tblHistoriesTableAdapter();
            this.showBookingTransactionTableAdapter = new VELVATO.DBProcTableAdapters.ShowBookingTransactionTableAdapter();
            this.tblPropertyMaintenanceTableAdapter = new VELVATO.DBTableAdapters.tblPropertyMaintenanceTableAdapter();
            this.tblEnumEnquirySourcesTableAdapter = new VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter();
            this.btnAdd = new TECHBD.UI.Forms.ImageButton();
            this.showPerPaymentInfoTableAdapter = new VELVATO.DBProcTableAdapters.ShowPerPaymentInfoTableAdapter();
            this.btnRefresh = new TECHBD.UI.Forms.ImageButton();
            this.btnAddNotes = new TECHBD.UI.Forms.ImageButton();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            SortCodeLabel = new System.Windows.Forms.Label();
            AccountNameLabel = new System.Windows.Forms.Label();
            AccountNoLabel = new System.Windows.Forms.Label();
            BankNameLabel = new System.Windows.Forms.Label();
            BankAddressLabel = new System.Windows.Forms.Label();
            BankBranchLabel = new System.Windows.Forms.Label();
            BankTownLabel = new System.Windows.Forms.Label();
            BankPostcodeLabel = new System.Windows.Forms.Label();
            BankCountryLabel = new System.Windows.Forms.Label();
            AddressL1Label = new System.Windows.Forms.Label();
            OverseasCorrespondenceNameLabel = new System.Windows.Forms.Label();
            OsCAddressL1Label = new System.Windows.Forms.Label();
            OsCTownLabel = new System.Windows.Forms.Label();
            OsCPostCodeLabel = new System.Windows.Forms.Label();
            OsCCountryLabel = new System.Windows.Forms.Label();
            Email3Label = new System.Windows.Forms.Label();
            IsOverseasLabel = new System.Windows.Forms.Label();
            Email2Label = new System.Windows.Forms.Label();
            MobTelLabel = new System.Windows.Forms.Label();
            Email1Label = new System.Windows.Forms.Label();
            HomePhoneLabel = new System.Windows.Forms.Label();
            HouseNameLabel = new System.Windows.Forms.Label();
            SalutationLabel = new System.Windows.Forms.Label();
            SurnameLabel = new System.Windows.Forms.Label();
            FNameLabel = new System.Windows.Forms.Label();
            TitleLabel = new System.Windows.Forms.Label();
            PostcodeLabel = new System.Windows.Forms.Label();
            CountryLabel = new System.Windows.Forms.Label();
            WorkPhoneLabel = new System.Windows.Forms.Label();
            TownLabel = new System.Windows.Forms.Label();
            DefaultEmailLabel = new System.Windows.Forms.Label();
            CountyLabel = new System.Windows.Forms.Label();
            ficoRefLabel = new System.Windows.Forms.Label();
            Label11 = new System.Windows.Forms.Label();
            BankReferenceNoLabel = new System.Windows.Forms.Label();
            BankCountyLabel = new System.Windows.Forms.Label();
            OverseasTaxLabel = new System.Windows.Forms.Label();
            OverseasTaxPercentageLabel = new System.Windows.Forms.Label();
            OsCCountyLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            maintenProvName1Label = new System.Windows.Forms.Label();
            maintenProvNotes1Label = new System.Windows.Forms.Label();
            maintenProv1Label = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tblOwnersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumSalutationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumTitlesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyOwnershipsBindingSource)).BeginInit();
            this.tabMaintennce.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropMainDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyMaintenanceBindingSource)).BeginInit();
            this.tabOverseas.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.overseasTaxNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.overseasTaxPercentageNumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabAccount.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumPaymentTypesBindingSource)).BeginInit();
            this.tabGeneralEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).BeginInit();
            this.panel8.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flatTabOwnerEdit.SuspendLayout();
            this.tabPageProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyOwnershipsDataGridView)).BeginInit();
            this.tabHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).BeginInit();
            this.tabPageDocumentation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsBindingSource)).BeginInit();
            this.tabTransaction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentInfoDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPerPaymentInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // SortCodeLabel
            // 
            SortCodeLabel.AutoSize = true;
            SortCodeLabel.Location = new System.Drawing.Point(70, 150);
            SortCodeLabel.Name = "sortCodeLabel";
            SortCodeLabel.Size = new System.Drawing.Size(60, 14);
            SortCodeLabel.TabIndex = 10;
            SortCodeLabel.Text = "Sort Code";
            // 
            // AccountNameLabel
            // 
            AccountNameLabel.AutoSize = true;
            AccountNameLabel.Location = new System.Drawing.Point(44, 25);
            AccountNameLabel.Name = "accountNameLabel";
            AccountNameLabel.Size = new System.Drawing.Size(86, 14);
            AccountNameLabel.TabIndex = 0;
            AccountNameLabel.Text = "Account Name";
            // 
            // AccountNoLabel
            // 
            AccountNoLabel.AutoSize = true;
            AccountNoLabel.Location = new System.Drawing.Point(60, 50);
            AccountNoLabel.Name = "accountNoLabel";
            AccountNoLabel.Size = new System.Drawing.Size(71, 14);
            AccountNoLabel.TabIndex = 2;
            AccountNoLabel.Text = "Account No";
            // 
            // BankNameLabel
            // 
            BankNameLabel.AutoSize = true;
            BankNameLabel.Location = new System.Drawing.Point(64, 175);
            BankNameLabel.Name = "bankNameLabel";
            BankNameLabel.Size = new System.Drawing.Size(67, 14);
            BankNameLabel.TabIndex = 13;
            BankNameLabel.Text = "Bank Name";
            // 
            // BankAddressLabel
            // 
            BankAddressLabel.AutoSize = true;
            BankAddressLabel.Location = new System.Drawing.Point(82, 225);
            BankAddressLabel.Name = "bankAddressLabel";
            BankAddressLabel.Size = new System.Drawing.Size(49, 14);
            BankAddressLabel.TabIndex = 17;
            BankAddressLabel.Text = "Address";
            // 
            // BankBranchLabel
            // 
            BankBranchLabel.AutoSize = true;
            BankBranchLabel.Location = new System.Drawing.Point(58, 200);
            BankBranchLabel.Name = "bankBranchLabel";
            BankBranchLabel.Size = new System.Drawing.Size(74, 14);
            BankBranchLabel.TabIndex = 15;
            BankBranchLabel.Text = "Bank Branch";
            // 
            // BankTownLabel
            // 
            BankTownLabel.AutoSize = true;
            BankTownLabel.Location = new System.Drawing.Point(93, 281);
            BankTownLabel.Name = "bankTownLabel";
            BankTownLabel.Size = new System.Drawing.Size(38, 14);
            BankTownLabel.TabIndex = 20;
            BankTownLabel.Text = "Town";
            // 
            // BankPostcodeLabel
            // 
            BankPostcodeLabel.AutoSize = true;
            BankPostcodeLabel.Location = new System.Drawing.Point(69, 331);
            BankPostcodeLabel.Name = "bankPostcodeLabel";
            BankPostcodeLabel.Size = new System.Drawing.Size(61, 14);
            BankPostcodeLabel.TabIndex = 24;
            BankPostcodeLabel.Text = "Post Code";
            // 
            // BankCountryLabel
            // 
            BankCountryLabel.AutoSize = true;
            BankCountryLabel.Location = new System.Drawing.Point(82, 356);
            BankCountryLabel.Name = "bankCountryLabel";
            BankCountryLabel.Size = new System.Drawing.Size(49, 14);
            BankCountryLabel.TabIndex = 26;
            BankCountryLabel.Text = "Country";
            // 
            // AddressL1Label
            // 
            AddressL1Label.AutoSize = true;
            AddressL1Label.Location = new System.Drawing.Point(147, 169);
            AddressL1Label.Name = "address1Label";
            AddressL1Label.Size = new System.Drawing.Size(49, 14);
            AddressL1Label.TabIndex = 12;
            AddressL1Label.Text = "Address";
            // 
            // OverseasCorrespondenceNameLabel
            // 
            OverseasCorrespondenceNameLabel.AutoSize = true;
            OverseasCorrespondenceNameLabel.Location = new System.Drawing.Point(51, 35);
            OverseasCorrespondenceNameLabel.Name = "overseasCorrespondenceNameLabel";
            OverseasCorrespondenceNameLabel.Size = new System.Drawing.Size(37, 14);
            OverseasCorrespondenceNameLabel.TabIndex = 0;
            OverseasCorrespondenceNameLabel.Text = "Name";
            // 
            // OsCAddressL1Label
            // 
            OsCAddressL1Label.AutoSize = true;
            OsCAddressL1Label.Location = new System.Drawing.Point(39, 60);
            OsCAddressL1Label.Name = "osCAddressL1Label";
            OsCAddressL1Label.Size = new System.Drawing.Size(49, 14);
            OsCAddressL1Label.TabIndex = 2;
            OsCAddressL1Label.Text = "Address";
            // 
            // OsCTownLabel
            // 
            OsCTownLabel.AutoSize = true;
            OsCTownLabel.Location = new System.Drawing.Point(50, 110);
            OsCTownLabel.Name = "osCTownLabel";
            OsCTownLabel.Size = new System.Drawing.Size(38, 14);
            OsCTownLabel.TabIndex = 5;
            OsCTownLabel.Text = "Town";
            // 
            // OsCPostCodeLabel
            // 
            OsCPostCodeLabel.AutoSize = true;
            OsCPostCodeLabel.Location = new System.Drawing.Point(26, 160);
            OsCPostCodeLabel.Name = "osCPostCodeLabel";
            OsCPostCodeLabel.Size = new System.Drawing.Size(61, 14);
            OsCPostCodeLabel.TabIndex = 9;
            OsCPostCodeLabel.Text = "Post Code";
            // 
            // OsCCountryLabel
            // 
            OsCCountryLabel.AutoSize = true;
            OsCCountryLabel.Location = new System.Drawing.Point(39, 185);
            OsCCountryLabel.Name = "osCCountryLabel";
            OsCCountryLabel.Size = new System.Drawing.Size(49, 14);
            OsCCountryLabel.TabIndex = 11;
            OsCCountryLabel.Text = "Country";
            // 
            // Email3Label
            // 
            Email3Label.AutoSize = true;
            Email3Label.Location = new System.Drawing.Point(574, 198);
            Email3Label.Name = "email3Label";
            Email3Label.Size = new System.Drawing.Size(47, 14);
            Email3Label.TabIndex = 34;
            Email3Label.Text = "Email 3";
            // 
            // IsOverseasLabel
            // 
            IsOverseasLabel.AutoSize = true;
            IsOverseasLabel.Location = new System.Drawing.Point(665, 273);
            IsOverseasLabel.Name = "isOverseasLabel";
            IsOverseasLabel.Size = new System.Drawing.Size(54, 14);
            IsOverseasLabel.TabIndex = 40;
            IsOverseasLabel.Text = "Overseas";
            // 
            // Email2Label
            // 
            Email2Label.AutoSize = true;
            Email2Label.Location = new System.Drawing.Point(574, 173);
            Email2Label.Name = "email2Label";
            Email2Label.Size = new System.Drawing.Size(47, 14);
            Email2Label.TabIndex = 32;
            Email2Label.Text = "Email 2";
            // 
            // MobTelLabel
            // 
            MobTelLabel.AutoSize = true;
            MobTelLabel.Location = new System.Drawing.Point(531, 123);
            MobTelLabel.Name = "mobTelLabel";
            MobTelLabel.Size = new System.Drawing.Size(88, 14);
            MobTelLabel.TabIndex = 27;
            MobTelLabel.Text = "Mobile Number";
            // 
            // Email1Label
            // 
            Email1Label.AutoSize = true;
            Email1Label.Location = new System.Drawing.Point(574, 148);
            Email1Label.Name = "email1Label";
            Email1Label.Size = new System.Drawing.Size(47, 14);
            Email1Label.TabIndex = 30;
            Email1Label.Text = "Email 1";
            // 
            // HomePhoneLabel
            // 
            HomePhoneLabel.AutoSize = true;
            HomePhoneLabel.Location = new System.Drawing.Point(541, 73);
            HomePhoneLabel.Name = "homePhoneLabel";
            HomePhoneLabel.Size = new System.Drawing.Size(76, 14);
            HomePhoneLabel.TabIndex = 23;
            HomePhoneLabel.Text = "Home Phone";
            // 
            // HouseNameLabel
            // 
            HouseNameLabel.AutoSize = true;
            HouseNameLabel.Location = new System.Drawing.Point(73, 144);
            HouseNameLabel.Name = "houseNameLabel";
            HouseNameLabel.Size = new System.Drawing.Size(121, 14);
            HouseNameLabel.TabIndex = 10;
            HouseNameLabel.Text = "House Name/Number";
            // 
            // SalutationLabel
            // 
            SalutationLabel.AutoSize = true;
            SalutationLabel.Location = new System.Drawing.Point(136, 119);
            SalutationLabel.Name = "salutationLabel";
            SalutationLabel.Size = new System.Drawing.Size(61, 14);
            SalutationLabel.TabIndex = 8;
            SalutationLabel.Text = "Salutation";
            // 
            // SurnameLabel
            // 
            SurnameLabel.AutoSize = true;
            SurnameLabel.Location = new System.Drawing.Point(142, 94);
            SurnameLabel.Name = "surnameLabel";
            SurnameLabel.Size = new System.Drawing.Size(54, 14);
            SurnameLabel.TabIndex = 6;
            SurnameLabel.Text = "Surname";
            // 
            // FNameLabel
            // 
            FNameLabel.AutoSize = true;
            FNameLabel.Location = new System.Drawing.Point(133, 69);
            FNameLabel.Name = "fNameLabel";
            FNameLabel.Size = new System.Drawing.Size(63, 14);
            FNameLabel.TabIndex = 4;
            FNameLabel.Text = "First Name";
            // 
            // TitleLabel
            // 
            TitleLabel.AutoSize = true;
            TitleLabel.Location = new System.Drawing.Point(166, 44);
            TitleLabel.Name = "titleLabel";
            TitleLabel.Size = new System.Drawing.Size(30, 14);
            TitleLabel.TabIndex = 2;
            TitleLabel.Text = "Title";
            // 
            // PostcodeLabel
            // 
            PostcodeLabel.AutoSize = true;
            PostcodeLabel.Location = new System.Drawing.Point(134, 269);
            PostcodeLabel.Name = "postcodeLabel";
            PostcodeLabel.Size = new System.Drawing.Size(61, 14);
            PostcodeLabel.TabIndex = 19;
            PostcodeLabel.Text = "Post Code";
            // 
            // CountryLabel
            // 
            CountryLabel.AutoSize = true;
            CountryLabel.Location = new System.Drawing.Point(147, 294);
            CountryLabel.Name = "countryLabel";
            CountryLabel.Size = new System.Drawing.Size(49, 14);
            CountryLabel.TabIndex = 21;
            CountryLabel.Text = "Country";
            // 
            // WorkPhoneLabel
            // 
            WorkPhoneLabel.AutoSize = true;
            WorkPhoneLabel.Location = new System.Drawing.Point(544, 98);
            WorkPhoneLabel.Name = "workPhoneLabel";
            WorkPhoneLabel.Size = new System.Drawing.Size(74, 14);
            WorkPhoneLabel.TabIndex = 25;
            WorkPhoneLabel.Text = "Work Phone";
            // 
            // TownLabel
            // 
            TownLabel.AutoSize = true;
            TownLabel.Location = new System.Drawing.Point(158, 219);
            TownLabel.Name = "townLabel";
            TownLabel.Size = new System.Drawing.Size(38, 14);
            TownLabel.TabIndex = 15;
            TownLabel.Text = "Town";
            // 
            // DefaultEmailLabel
            // 
            DefaultEmailLabel.AutoSize = true;
            DefaultEmailLabel.Location = new System.Drawing.Point(33, 23);
            DefaultEmailLabel.Name = "defaultEmailLabel";
            DefaultEmailLabel.Size = new System.Drawing.Size(49, 14);
            DefaultEmailLabel.TabIndex = 2;
            DefaultEmailLabel.Text = "Default ";
            // 
            // CountyLabel
            // 
            CountyLabel.AutoSize = true;
            CountyLabel.Location = new System.Drawing.Point(151, 244);
            CountyLabel.Name = "countyLabel";
            CountyLabel.Size = new System.Drawing.Size(45, 14);
            CountyLabel.TabIndex = 17;
            CountyLabel.Text = "County";
            // 
            // ficoRefLabel
            // 
            ficoRefLabel.AutoSize = true;
            ficoRefLabel.Location = new System.Drawing.Point(14, 37);
            ficoRefLabel.Name = "ficoRefLabel";
            ficoRefLabel.Size = new System.Drawing.Size(50, 14);
            ficoRefLabel.TabIndex = 0;
            ficoRefLabel.Text = "Fico Ref";
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Location = new System.Drawing.Point(33, 25);
            Label11.Name = "label11";
            Label11.Size = new System.Drawing.Size(74, 14);
            Label11.TabIndex = 1;
            Label11.Text = "Preferred No";
            // 
            // BankReferenceNoLabel
            // 
            BankReferenceNoLabel.AutoSize = true;
            BankReferenceNoLabel.Location = new System.Drawing.Point(20, 125);
            BankReferenceNoLabel.Name = "bankReferenceNoLabel";
            BankReferenceNoLabel.Size = new System.Drawing.Size(108, 14);
            BankReferenceNoLabel.TabIndex = 8;
            BankReferenceNoLabel.Text = "Bank Reference No";
            // 
            // BankCountyLabel
            // 
            BankCountyLabel.AutoSize = true;
            BankCountyLabel.Location = new System.Drawing.Point(86, 306);
            BankCountyLabel.Name = "bankCountyLabel";
            BankCountyLabel.Size = new System.Drawing.Size(45, 14);
            BankCountyLabel.TabIndex = 22;
            BankCountyLabel.Text = "County";
            // 
            // OverseasTaxLabel
            // 
            OverseasTaxLabel.AutoSize = true;
            OverseasTaxLabel.Location = new System.Drawing.Point(90, 36);
            OverseasTaxLabel.Name = "overseasTaxLabel";
            OverseasTaxLabel.Size = new System.Drawing.Size(77, 14);
            OverseasTaxLabel.TabIndex = 0;
            OverseasTaxLabel.Text = "Overseas Tax";
            // 
            // OverseasTaxPercentageLabel
            // 
            OverseasTaxPercentageLabel.AutoSize = true;
            OverseasTaxPercentageLabel.Location = new System.Drawing.Point(64, 61);
            OverseasTaxPercentageLabel.Name = "overseasTaxPercentageLabel";
            OverseasTaxPercentageLabel.Size = new System.Drawing.Size(103, 14);
            OverseasTaxPercentageLabel.TabIndex = 2;
            OverseasTaxPercentageLabel.Text = "Overseas Tax (%)";
            // 
            // OsCCountyLabel
            // 
            OsCCountyLabel.AutoSize = true;
            OsCCountyLabel.Location = new System.Drawing.Point(43, 135);
            OsCCountyLabel.Name = "osCCountyLabel";
            OsCCountyLabel.Size = new System.Drawing.Size(45, 14);
            OsCCountyLabel.TabIndex = 7;
            OsCCountyLabel.Text = "County";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(63, 100);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 14);
            label2.TabIndex = 6;
            label2.Text = "NI Number";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(99, 75);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 14);
            label1.TabIndex = 4;
            label1.Text = "UTR";
            // 
            // maintenProvName1Label
            // 
            maintenProvName1Label.AutoSize = true;
            maintenProvName1Label.Location = new System.Drawing.Point(167, 18);
            maintenProvName1Label.Name = "maintenProvName1Label";
            maintenProvName1Label.Size = new System.Drawing.Size(37, 14);
            maintenProvName1Label.TabIndex = 10;
            maintenProvName1Label.Text = "Name";
            // 
            // maintenProvNotes1Label
            // 
            maintenProvNotes1Label.AutoSize = true;
            maintenProvNotes1Label.Location = new System.Drawing.Point(18, 46);
            maintenProvNotes1Label.Name = "maintenProvNotes1Label";
            maintenProvNotes1Label.Size = new System.Drawing.Size(37, 14);
            maintenProvNotes1Label.TabIndex = 13;
            maintenProvNotes1Label.Text = "Notes";
            // 
            // maintenProv1Label
            // 
            maintenProv1Label.AutoSize = true;
            maintenProv1Label.Location = new System.Drawing.Point(13, 18);
            maintenProv1Label.Name = "maintenProv1Label";
            maintenProv1Label.Size = new System.Drawing.Size(43, 14);
            maintenProv1Label.TabIndex = 8;
            maintenProv1Label.Text = "Ref No";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(571, 48);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(44, 14);
            label4.TabIndex = 45;
            label4.Text = "Source";
            // 
            // tblOwnersBindingSource
            // 
            this.tblOwnersBindingSource.DataMember = "tblOwners";
            this.tblOwnersBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblEnumSalutationsBindingSource
            // 
            this.tblEnumSalutationsBindingSource.DataMember = "tblEnumSalutations";
            this.tblEnumSalutationsBindingSource.DataSource = this.dB;
            // 
            // tblEnumTitlesBindingSource
            // 
            this.tblEnumTitlesBindingSource.DataMember = "tblEnumTitles";
            this.tblEnumTitlesBindingSource.DataSource = this.dB;
            // 
            // tblPropertyOwnershipsBindingSource
            // 
            this.tblPropertyOwnershipsBindingSource.DataMember = "tblPropertyOwnerships";
            this.tblPropertyOwnershipsBindingSource.DataSource = this.dB;
            // 
            // lblDateAdded
            // 
            this.lblDateAdded.AutoSize = true;
            this.lblDateAdded.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDateAdded.Location = new System.Drawing.Point(15, 681);
            this.lblDateAdded.Name = "lblDateAdded";
            this.lblDateAdded.Size = new System.Drawing.Size(70, 14);
            this.lblDateAdded.TabIndex = 4;
            this.lblDateAdded.Text = "Date Added";
            // 
            // lblDateTime
            // 
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "CreatedDate", true));
            this.lblDateTime.Location = new System.Drawing.Point(94, 681);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(31, 14);
            this.lblDateTime.TabIndex = 4;
            this.lblDateTime.Text = "Date";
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
            this.btnSave.Location = new System.Drawing.Point(886, 676);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 2;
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
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.HotColor = System.Drawing.Color.Black;
            this.btnCancel.HotImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.HotImage")));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(790, 676);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tblOwnersTableAdapter
            // 
            this.tblOwnersTableAdapter.ClearBeforeFill = true;
            // 
            // tblEnumSalutationsTableAdapter
            // 
            this.tblEnumSalutationsTableAdapter.ClearBeforeFill = true;
            // 
            // tblEnumTitlesTableAdapter
            // 
            this.tblEnumTitlesTableAdapter.ClearBeforeFill = true;
            // 
            // tblPropertyOwnershipsTableAdapter
            // 
            this.tblPropertyOwnershipsTableAdapter.ClearBeforeFill = true;
            // 
            // tabMaintennce
            // 
            this.tabMaintennce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabMaintennce.Controls.Add(this.panel2);
            this.tabMaintennce.Controls.Add(this.tblPropMainDataGridView);
            this.tabMaintennce.Location = new System.Drawing.Point(4, 25);
            this.tabMaintennce.Name = "tabMaintennce";
            this.tabMaintennce.Size = new System.Drawing.Size(968, 592);
            this.tabMaintennce.TabIndex = 5;
            this.tabMaintennce.Text = "Maintenance Providers";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtTrade);
            this.panel2.Controls.Add(this.txtPropMain);
            this.panel2.Controls.Add(this.btnAddMaintenance);
            this.panel2.Controls.Add(maintenProvName1Label);
            this.panel2.Controls.Add(this.maintenProvName1TextBox);
            this.panel2.Controls.Add(this.maintenProv1TextBox);
            this.panel2.Controls.Add(this.maintenProvNotes1TextBox);
            this.panel2.Controls.Add(maintenProvNotes1Label);
            this.panel2.Controls.Add(this.btnSelectMaintenanceProvider1);
            this.panel2.Controls.Add(maintenProv1Label);
            this.panel2.Location = new System.Drawing.Point(51, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(882, 160);
            this.panel2.TabIndex = 16;
            // 
            // txtTrade
            // 
            this.txtTrade.Location = new System.Drawing.Point(425, 15);
            this.txtTrade.Name = "txtTrade";
            this.txtTrade.Size = new System.Drawing.Size(0, 22);
            this.txtTrade.TabIndex = 15;
            // 
            // txtPropMain
            // 
            this.txtPropMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.txtPropMain.Location = new System.Drawing.Point(465, 3);
            this.txtPropMain.Multiline = true;
            this.txtPropMain.Name = "txtPropMain";
            this.txtPropMain.Size = new System.Drawing.Size(332, 149);
            this.txtPropMain.TabIndex = 14;
            // 
            // btnAddMaintenance
            // 
            this.btnAddMaintenance.BackColor = System.Drawing.Color.Transparent;
            this.btnAddMaintenance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddMaintenance.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddMaintenance.FlatAppearance.BorderSize = 0;
            this.btnAddMaintenance.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddMaintenance.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddMaintenance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMaintenance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddMaintenance.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddMaintenance.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddMaintenance.HotImage")));
            this.btnAddMaintenance.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMaintenance.Image")));
            this.btnAddMaintenance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddMaintenance.Location = new System.Drawing.Point(809, 125);
            this.btnAddMaintenance.Name = "btnAddMaintenance";
            this.btnAddMaintenance.Size = new System.Drawing.Size(70, 23);
            this.btnAddMaintenance.TabIndex = 14;
            this.btnAddMaintenance.Text = "Add";
            this.btnAddMaintenance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddMaintenance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddMaintenance.UseVisualStyleBackColor = false;
            this.btnAddMaintenance.Click += new System.EventHandler(this.btnAddMaintenance_Click);
            // 
            // maintenProvName1TextBox
            // 
            this.maintenProvName1TextBox.Location = new System.Drawing.Point(207, 14);
            this.maintenProvName1TextBox.Name = "maintenProvName1TextBox";
            this.maintenProvName1TextBox.ReadOnly = true;
            this.maintenProvName1TextBox.Size = new System.Drawing.Size(180, 22);
            this.maintenProvName1TextBox.TabIndex = 11;
            // 
            // maintenProv1TextBox
            // 
            this.maintenProv1TextBox.Location = new System.Drawing.Point(59, 14);
            this.maintenProv1TextBox.Name = "maintenProv1TextBox";
            this.maintenProv1TextBox.ReadOnly = true;
            this.maintenProv1TextBox.Size = new System.Drawing.Size(100, 22);
            this.maintenProv1TextBox.TabIndex = 9;
            // 
            // maintenProvNotes1TextBox
            // 
            this.maintenProvNotes1TextBox.AcceptsReturn = true;
            this.maintenProvNotes1TextBox.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maintenProvNotes1TextBox.Location = new System.Drawing.Point(59, 40);
            this.maintenProvNotes1TextBox.Multiline = true;
            this.maintenProvNotes1TextBox.Name = "maintenProvNotes1TextBox";
            this.maintenProvNotes1TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.maintenProvNotes1TextBox.Size = new System.Drawing.Size(811, 47);
            this.maintenProvNotes1TextBox.TabIndex = 14;
            // 
            // btnSelectMaintenanceProvider1
            // 
            this.btnSelectMaintenanceProvider1.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectMaintenanceProvider1.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectMaintenanceProvider1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectMaintenanceProvider1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectMaintenanceProvider1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectMaintenanceProvider1.FlatAppearance.BorderSize = 0;
            this.btnSelectMaintenanceProvider1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectMaintenanceProvider1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectMaintenanceProvider1.HotColor = System.Drawing.Color.Black;
            this.btnSelectMaintenanceProvider1.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSelectMaintenanceProvider1.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectMaintenanceProvider1.Location = new System.Drawing.Point(393, 15);
            this.btnSelectMaintenanceProvider1.Name = "btnSelectMaintenanceProvider1";
            this.btnSelectMaintenanceProvider1.Size = new System.Drawing.Size(26, 20);
            this.btnSelectMaintenanceProvider1.TabIndex = 12;
            this.btnSelectMaintenanceProvider1.Text = "...";
            this.btnSelectMaintenanceProvider1.UseVisualStyleBackColor = true;
            this.btnSelectMaintenanceProvider1.Click += new System.EventHandler(this.btnSelectMaintenanceProvider1_Click);
            // 
            // tblPropMainDataGridView
            // 
            this.tblPropMainDataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.tblPropMainDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tblPropMainDataGridView.AutoGenerateColumns = false;
            this.tblPropMainDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblPropMainDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.MainProvRefNo,
            this.OwnerRef,
            this.CompanyName,
            this.Trade,
            this.Notes,
            this.PropClean,
            this.PropMain,
            this.Jobsheet,
            this.Delete});
            this.tblPropMainDataGridView.DataSource = this.tblPropertyMaintenanceBindingSource;
            this.tblPropMainDataGridView.Location = new System.Drawing.Point(51, 182);
            this.tblPropMainDataGridView.Name = "tblPropMainDataGridView";
            this.tblPropMainDataGridView.RowHeadersVisible = false;
            this.tblPropMainDataGridView.Size = new System.Drawing.Size(882, 305);
            this.tblPropMainDataGridView.TabIndex = 15;
            this.tblPropMainDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPropMainDataGridView_CellContentClick);
            this.tblPropMainDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPropMainDataGridView_CellMouseLeave);
            this.tblPropMainDataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tblPropMainDataGridView_CellMouseMove);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.MinimumWidth = 2;
            this.ID.Name = "ID";
            this.ID.Visible = false;
            this.ID.Width = 2;
            // 
            // MainProvRefNo
            // 
            this.MainProvRefNo.DataPropertyName = "MainProvRefNo";
            this.MainProvRefNo.FillWeight = 16.22222F;
            this.MainProvRefNo.HeaderText = "RefNo";
            this.MainProvRefNo.Name = "MainProvRefNo";
            this.MainProvRefNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MainProvRefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MainProvRefNo.Width = 120;
            // 
            // OwnerRef
            // 
            this.OwnerRef.DataPropertyName = "OwnerRefNo";
            this.OwnerRef.HeaderText = "OwnerRefNo";
            this.OwnerRef.Name = "OwnerRef";
            this.OwnerRef.Visible = false;
            this.OwnerRef.Width = 10;
            // 
            // CompanyName
            // 
            this.CompanyName.DataPropertyName = "CompanyName";
            this.CompanyName.FillWeight = 44.79624F;
            this.CompanyName.HeaderText = "Company Name";
            this.CompanyName.MinimumWidth = 80;
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Width = 150;
            // 
            // Trade
            // 
            this.Trade.DataPropertyName = "Trade";
            this.Trade.FillWeight = 41.67389F;
            this.Trade.HeaderText = "Trade";
            this.Trade.Name = "Trade";
            this.Trade.Width = 180;
            // 
            // Notes
            // 
            this.Notes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Notes.DataPropertyName = "Notes";
            this.Notes.FillWeight = 427.6232F;
            this.Notes.HeaderText = "Notes";
            this.Notes.MinimumWidth = 180;
            this.Notes.Name = "Notes";
            // 
            // PropClean
            // 
            this.PropClean.DataPropertyName = "PropClean";
            this.PropClean.FillWeight = 243.6548F;
            this.PropClean.HeaderText = "Property Cleaning";
            this.PropClean.MinimumWidth = 60;
            this.PropClean.Name = "PropClean";
            this.PropClean.Visible = false;
            this.PropClean.Width = 120;
            // 
            // PropMain
            // 
            this.PropMain.DataPropertyName = "PropMain";
            this.PropMain.FillWeight = 9.56748F;
            this.PropMain.HeaderText = "Property Maintenance";
            this.PropMain.MinimumWidth = 60;
            this.PropMain.Name = "PropMain";
            this.PropMain.Visible = false;
            this.PropMain.Width = 140;
            // 
            // Jobsheet
            // 
            this.Jobsheet.FillWeight = 7.060394F;
            this.Jobsheet.HeaderText = "Job sheet";
            this.Jobsheet.MinimumWidth = 40;
            this.Jobsheet.Name = "Jobsheet";
            this.Jobsheet.ReadOnly = true;
            this.Jobsheet.Text = "Create";
            this.Jobsheet.UseColumnTextForLinkValue = true;
            this.Jobsheet.Visible = false;
            this.Jobsheet.Width = 40;
            // 
            // Delete
            // 
            this.Delete.FillWeight = 9.401837F;
            this.Delete.HeaderText = "Action";
            this.Delete.MinimumWidth = 40;
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
            this.Delete.UseColumnTextForLinkValue = true;
            this.Delete.Width = 75;
            // 
            // tblPropertyMaintenanceBindingSource
            // 
            this.tblPropertyMaintenanceBindingSource.DataMember = "tblPropertyMaintenance";
            this.tblPropertyMaintenanceBindingSource.DataSource = this.dB;
            // 
            // tabOverseas
            // 
            this.tabOverseas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabOverseas.Controls.Add(this.groupBox9);
            this.tabOverseas.Controls.Add(this.groupBox6);
            this.tabOverseas.Controls.Add(this.groupBox1);
            this.tabOverseas.Location = new System.Drawing.Point(4, 25);
            this.tabOverseas.Name = "tabOverseas";
            this.tabOverseas.Size = new System.Drawing.Size(968, 592);
            this.tabOverseas.TabIndex = 4;
            this.tabOverseas.Text = "Overseas";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(ficoRefLabel);
            this.groupBox9.Controls.Add(this.ficoRefTextBox);
            this.groupBox9.Location = new System.Drawing.Point(536, 299);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(253, 78);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Ref";
            // 
            // ficoRefTextBox
            // 
            this.ficoRefTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "FicoRef", true));
            this.ficoRefTextBox.Location = new System.Drawing.Point(67, 34);
            this.ficoRefTextBox.Name = "ficoRefTextBox";
            this.ficoRefTextBox.Size = new System.Drawing.Size(180, 22);
            this.ficoRefTextBox.TabIndex = 1;
            this.ficoRefTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.overseasTaxNumericUpDown);
            this.groupBox6.Controls.Add(OverseasTaxLabel);
            this.groupBox6.Controls.Add(this.overseasTaxPercentageNumericUpDown);
            this.groupBox6.Controls.Add(OverseasTaxPercentageLabel);
            this.groupBox6.Location = new System.Drawing.Point(533, 176);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(257, 103);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Overseas VAT and TAX";
            // 
            // overseasTaxNumericUpDown
            // 
            this.overseasTaxNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblOwnersBindingSource, "OverseasTax", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.overseasTaxNumericUpDown.DecimalPlaces = 2;
            this.overseasTaxNumericUpDown.Location = new System.Drawing.Point(173, 32);
            this.overseasTaxNumericUpDown.Name = "overseasTaxNumericUpDown";
            this.overseasTaxNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.overseasTaxNumericUpDown.TabIndex = 1;
            this.overseasTaxNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.overseasTaxNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // overseasTaxPercentageNumericUpDown
            // 
            this.overseasTaxPercentageNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblOwnersBindingSource, "OverseasTaxPercentage", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.overseasTaxPercentageNumericUpDown.DecimalPlaces = 2;
            this.overseasTaxPercentageNumericUpDown.Location = new System.Drawing.Point(173, 57);
            this.overseasTaxPercentageNumericUpDown.Name = "overseasTaxPercentageNumericUpDown";
            this.overseasTaxPercentageNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.overseasTaxPercentageNumericUpDown.TabIndex = 3;
            this.overseasTaxPercentageNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.overseasTaxPercentageNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(OsCCountyLabel);
            this.groupBox1.Controls.Add(this.osCCountyTextBox);
            this.groupBox1.Controls.Add(OverseasCorrespondenceNameLabel);
            this.groupBox1.Controls.Add(this.overseasCorrespondenceNameTextBox);
            this.groupBox1.Controls.Add(this.osCAddressL1TextBox);
            this.groupBox1.Controls.Add(OsCAddressL1Label);
            this.groupBox1.Controls.Add(this.osCAddressL2TextBox);
            this.groupBox1.Controls.Add(this.osCTownTextBox);
            this.groupBox1.Controls.Add(OsCTownLabel);
            this.groupBox1.Controls.Add(this.osCCountryTextBox);
            this.groupBox1.Controls.Add(OsCCountryLabel);
            this.groupBox1.Controls.Add(this.osCPostCodeTextBox);
            this.groupBox1.Controls.Add(OsCPostCodeLabel);
            this.groupBox1.Location = new System.Drawing.Point(195, 162);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 224);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Overseas Correspondence";
            // 
            // osCCountyTextBox
            // 
            this.osCCountyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "OsCCounty", true));
            this.osCCountyTextBox.Location = new System.Drawing.Point(91, 131);
            this.osCCountyTextBox.MaxLength = 50;
            this.osCCountyTextBox.Name = "osCCountyTextBox";
            this.osCCountyTextBox.Size = new System.Drawing.Size(180, 22);
            this.osCCountyTextBox.TabIndex = 8;
            this.osCCountyTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // overseasCorrespondenceNameTextBox
            // 
            this.overseasCorrespondenceNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "OverseasCorrespondenceName", true));
            this.overseasCorrespondenceNameTextBox.Location = new System.Drawing.Point(91, 31);
            this.overseasCorrespondenceNameTextBox.MaxLength = 50;
            this.overseasCorrespondenceNameTextBox.Name = "overseasCorrespondenceNameTextBox";
            this.overseasCorrespondenceNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.overseasCorrespondenceNameTextBox.TabIndex = 1;
            this.overseasCorrespondenceNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // osCAddressL1TextBox
            // 
            this.osCAddressL1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "OsCAddressL1", true));
            this.osCAddressL1TextBox.Location = new System.Drawing.Point(91, 56);
            this.osCAddressL1TextBox.MaxLength = 200;
            this.osCAddressL1TextBox.Name = "osCAddressL1TextBox";
            this.osCAddressL1TextBox.Size = new System.Drawing.Size(180, 22);
            this.osCAddressL1TextBox.TabIndex = 3;
            this.osCAddressL1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // osCAddressL2TextBox
            // 
            this.osCAddressL2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "OsCAddressL2", true));
            this.osCAddressL2TextBox.Location = new System.Drawing.Point(91, 81);
            this.osCAddressL2TextBox.MaxLength = 200;
            this.osCAddressL2TextBox.Name = "osCAddressL2TextBox";
            this.osCAddressL2TextBox.Size = new System.Drawing.Size(180, 22);
            this.osCAddressL2TextBox.TabIndex = 4;
            this.osCAddressL2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // osCTownTextBox
            // 
            this.osCTownTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "OsCTown", true));
            this.osCTownTextBox.Location = new System.Drawing.Point(91, 106);
            this.osCTownTextBox.MaxLength = 50;
            this.osCTownTextBox.Name = "osCTownTextBox";
            this.osCTownTextBox.Size = new System.Drawing.Size(180, 22);
            this.osCTownTextBox.TabIndex = 6;
            this.osCTownTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // osCCountryTextBox
            // 
            this.osCCountryTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "OsCCountry", true));
            this.osCCountryTextBox.Location = new System.Drawing.Point(91, 181);
            this.osCCountryTextBox.MaxLength = 50;
            this.osCCountryTextBox.Name = "osCCountryTextBox";
            this.osCCountryTextBox.Size = new System.Drawing.Size(180, 22);
            this.osCCountryTextBox.TabIndex = 12;
            this.osCCountryTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // osCPostCodeTextBox
            // 
            this.osCPostCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "OsCPostCode", true));
            this.osCPostCodeTextBox.Location = new System.Drawing.Point(91, 156);
            this.osCPostCodeTextBox.MaxLength = 8;
            this.osCPostCodeTextBox.Name = "osCPostCodeTextBox";
            this.osCPostCodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.osCPostCodeTextBox.TabIndex = 10;
            this.osCPostCodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tabAccount
            // 
            this.tabAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabAccount.Controls.Add(this.groupBox3);
            this.tabAccount.Location = new System.Drawing.Point(4, 25);
            this.tabAccount.Name = "tabAccount";
            this.tabAccount.Size = new System.Drawing.Size(968, 592);
            this.tabAccount.TabIndex = 2;
            this.tabAccount.Text = "Account Info";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtUTR);
            this.groupBox3.Controls.Add(this.txtNiNumber);
            this.groupBox3.Controls.Add(label2);
            this.groupBox3.Controls.Add(label1);
            this.groupBox3.Controls.Add(BankCountyLabel);
            this.groupBox3.Controls.Add(this.bankCountyTextBox);
            this.groupBox3.Controls.Add(BankReferenceNoLabel);
            this.groupBox3.Controls.Add(this.sortCodeTextBox);
            this.groupBox3.Controls.Add(this.btnSelectBank);
            this.groupBox3.Controls.Add(BankBranchLabel);
            this.groupBox3.Controls.Add(SortCodeLabel);
            this.groupBox3.Controls.Add(this.bankBranchTextBox);
            this.groupBox3.Controls.Add(this.bankReferenceNoTextBox);
            this.groupBox3.Controls.Add(this.btnFutureSave);
            this.groupBox3.Controls.Add(this.accountNameTextBox);
            this.groupBox3.Controls.Add(AccountNameLabel);
            this.groupBox3.Controls.Add(this.bankNameTextBox);
            this.groupBox3.Controls.Add(BankPostcodeLabel);
            this.groupBox3.Controls.Add(BankNameLabel);
            this.groupBox3.Controls.Add(this.bankPostcodeTextBox);
            this.groupBox3.Controls.Add(this.bankAddressTextBox);
            this.groupBox3.Controls.Add(BankCountryLabel);
            this.groupBox3.Controls.Add(BankAddressLabel);
            this.groupBox3.Controls.Add(this.bankCountryTextBox);
            this.groupBox3.Controls.Add(BankTownLabel);
            this.groupBox3.Controls.Add(this.accountNoTextBox);
            this.groupBox3.Controls.Add(this.bankTownTextBox);
            this.groupBox3.Controls.Add(AccountNoLabel);
            this.groupBox3.Controls.Add(this.bankAddressL2TextBox);
            this.groupBox3.Location = new System.Drawing.Point(319, 61);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(349, 412);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Bank Information";
            // 
            // txtUTR
            // 
            this.txtUTR.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "UTR", true));
            this.txtUTR.Location = new System.Drawing.Point(134, 71);
            this.txtUTR.MaxLength = 50;
            this.txtUTR.Name = "txtUTR";
            this.txtUTR.Size = new System.Drawing.Size(180, 22);
            this.txtUTR.TabIndex = 5;
            // 
            // txtNiNumber
            // 
            this.txtNiNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "NINumber", true));
            this.txtNiNumber.Location = new System.Drawing.Point(134, 96);
            this.txtNiNumber.MaxLength = 50;
            this.txtNiNumber.Name = "txtNiNumber";
            this.txtNiNumber.Size = new System.Drawing.Size(180, 22);
            this.txtNiNumber.TabIndex = 7;
            // 
            // bankCountyTextBox
            // 
            this.bankCountyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "BankCounty", true));
            this.bankCountyTextBox.Location = new System.Drawing.Point(135, 299);
            this.bankCountyTextBox.MaxLength = 50;
            this.bankCountyTextBox.Name = "bankCountyTextBox";
            this.bankCountyTextBox.Size = new System.Drawing.Size(100, 22);
            this.bankCountyTextBox.TabIndex = 23;
            this.bankCountyTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // sortCodeTextBox
            // 
            this.sortCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "SortCode", true));
            this.sortCodeTextBox.Location = new System.Drawing.Point(135, 146);
            this.sortCodeTextBox.MaxLength = 6;
            this.sortCodeTextBox.Name = "sortCodeTextBox";
            this.sortCodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.sortCodeTextBox.TabIndex = 11;
            this.sortCodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // btnSelectBank
            // 
            this.btnSelectBank.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectBank.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectBank.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectBank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectBank.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectBank.FlatAppearance.BorderSize = 0;
            this.btnSelectBank.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectBank.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectBank.HotColor = System.Drawing.Color.Black;
            this.btnSelectBank.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSelectBank.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectBank.Location = new System.Drawing.Point(241, 146);
            this.btnSelectBank.Name = "btnSelectBank";
            this.btnSelectBank.Size = new System.Drawing.Size(26, 20);
            this.btnSelectBank.TabIndex = 12;
            this.btnSelectBank.Text = "...";
            this.btnSelectBank.UseVisualStyleBackColor = true;
            this.btnSelectBank.Click += new System.EventHandler(this.btnSelectBank_Click);
            // 
            // bankBranchTextBox
            // 
            this.bankBranchTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "BankBranch", true));
            this.bankBranchTextBox.Location = new System.Drawing.Point(135, 196);
            this.bankBranchTextBox.MaxLength = 50;
            this.bankBranchTextBox.Name = "bankBranchTextBox";
            this.bankBranchTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankBranchTextBox.TabIndex = 16;
            this.bankBranchTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankReferenceNoTextBox
            // 
            this.bankReferenceNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "BankReferenceNo", true));
            this.bankReferenceNoTextBox.Location = new System.Drawing.Point(135, 121);
            this.bankReferenceNoTextBox.Name = "bankReferenceNoTextBox";
            this.bankReferenceNoTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankReferenceNoTextBox.TabIndex = 9;
            this.bankReferenceNoTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // btnFutureSave
            // 
            this.btnFutureSave.BackColor = System.Drawing.Color.Transparent;
            this.btnFutureSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFutureSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFutureSave.FlatAppearance.BorderSize = 0;
            this.btnFutureSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnFutureSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnFutureSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFutureSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnFutureSave.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnFutureSave.HotImage = ((System.Drawing.Image)(resources.GetObject("btnFutureSave.HotImage")));
            this.btnFutureSave.Image = ((System.Drawing.Image)(resources.GetObject("btnFutureSave.Image")));
            this.btnFutureSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFutureSave.Location = new System.Drawing.Point(130, 381);
            this.btnFutureSave.Name = "btnFutureSave";
            this.btnFutureSave.Size = new System.Drawing.Size(200, 23);
            this.btnFutureSave.TabIndex = 28;
            this.btnFutureSave.Text = "Save this bank for future use";
            this.btnFutureSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFutureSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFutureSave.UseVisualStyleBackColor = true;
            this.btnFutureSave.Click += new System.EventHandler(this.btnFutureSave_Click);
            // 
            // accountNameTextBox
            // 
            this.accountNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "AccountName", true));
            this.accountNameTextBox.Location = new System.Drawing.Point(135, 21);
            this.accountNameTextBox.MaxLength = 50;
            this.accountNameTextBox.Name = "accountNameTextBox";
            this.accountNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.accountNameTextBox.TabIndex = 1;
            this.accountNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankNameTextBox
            // 
            this.bankNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "BankName", true));
            this.bankNameTextBox.Location = new System.Drawing.Point(135, 171);
            this.bankNameTextBox.MaxLength = 50;
            this.bankNameTextBox.Name = "bankNameTextBox";
            this.bankNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankNameTextBox.TabIndex = 14;
            this.bankNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankPostcodeTextBox
            // 
            this.bankPostcodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "BankPostcode", true));
            this.bankPostcodeTextBox.Location = new System.Drawing.Point(135, 325);
            this.bankPostcodeTextBox.MaxLength = 8;
            this.bankPostcodeTextBox.Name = "bankPostcodeTextBox";
            this.bankPostcodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.bankPostcodeTextBox.TabIndex = 25;
            this.bankPostcodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankAddressTextBox
            // 
            this.bankAddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "BankAddressL1", true));
            this.bankAddressTextBox.Location = new System.Drawing.Point(135, 221);
            this.bankAddressTextBox.MaxLength = 200;
            this.bankAddressTextBox.Name = "bankAddressTextBox";
            this.bankAddressTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankAddressTextBox.TabIndex = 18;
            this.bankAddressTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankCountryTextBox
            // 
            this.bankCountryTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "BankCountry", true));
            this.bankCountryTextBox.Location = new System.Drawing.Point(135, 351);
            this.bankCountryTextBox.MaxLength = 50;
            this.bankCountryTextBox.Name = "bankCountryTextBox";
            this.bankCountryTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankCountryTextBox.TabIndex = 27;
            this.bankCountryTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // accountNoTextBox
            // 
            this.accountNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "AccountNo", true));
            this.accountNoTextBox.Location = new System.Drawing.Point(135, 46);
            this.accountNoTextBox.MaxLength = 50;
            this.accountNoTextBox.Name = "accountNoTextBox";
            this.accountNoTextBox.Size = new System.Drawing.Size(180, 22);
            this.accountNoTextBox.TabIndex = 3;
            this.accountNoTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankTownTextBox
            // 
            this.bankTownTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "BankTown", true));
            this.bankTownTextBox.Location = new System.Drawing.Point(135, 273);
            this.bankTownTextBox.MaxLength = 50;
            this.bankTownTextBox.Name = "bankTownTextBox";
            this.bankTownTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankTownTextBox.TabIndex = 21;
            this.bankTownTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankAddressL2TextBox
            // 
            this.bankAddressL2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "BankAddressL2", true));
            this.bankAddressL2TextBox.Location = new System.Drawing.Point(135, 247);
            this.bankAddressL2TextBox.MaxLength = 200;
            this.bankAddressL2TextBox.Name = "bankAddressL2TextBox";
            this.bankAddressL2TextBox.Size = new System.Drawing.Size(180, 22);
            this.bankAddressL2TextBox.TabIndex = 19;
            this.bankAddressL2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblEnumPaymentTypesBindingSource
            // 
            this.tblEnumPaymentTypesBindingSource.DataMember = "tblEnumPaymentTypes";
            this.tblEnumPaymentTypesBindingSource.DataSource = this.dB;
            // 
            // tabGeneralEdit
            // 
            this.tabGeneralEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabGeneralEdit.Controls.Add(this.cmbSource);
            this.tabGeneralEdit.Controls.Add(label4);
            this.tabGeneralEdit.Controls.Add(this.btnSendSMS);
            this.tabGeneralEdit.Controls.Add(this.btnSendLetter);
            this.tabGeneralEdit.Controls.Add(this.btnSendEmail);
            this.tabGeneralEdit.Controls.Add(CountyLabel);
            this.tabGeneralEdit.Controls.Add(this.countyTextBox);
            this.tabGeneralEdit.Controls.Add(this.panel8);
            this.tabGeneralEdit.Controls.Add(IsOverseasLabel);
            this.tabGeneralEdit.Controls.Add(this.isOverseasCheckBox);
            this.tabGeneralEdit.Controls.Add(MobTelLabel);
            this.tabGeneralEdit.Controls.Add(this.mobTelTextBox);
            this.tabGeneralEdit.Controls.Add(this.panel1);
            this.tabGeneralEdit.Controls.Add(this.homePhoneTextBox);
            this.tabGeneralEdit.Controls.Add(this.postcodeTextBox);
            this.tabGeneralEdit.Controls.Add(this.refNoTextBox);
            this.tabGeneralEdit.Controls.Add(this.workPhoneTextBox);
            this.tabGeneralEdit.Controls.Add(this.fNameTextBox);
            this.tabGeneralEdit.Controls.Add(this.countryTextBox);
            this.tabGeneralEdit.Controls.Add(this.email3TextBox);
            this.tabGeneralEdit.Controls.Add(this.surnameTextBox);
            this.tabGeneralEdit.Controls.Add(this.email1TextBox);
            this.tabGeneralEdit.Controls.Add(this.email2TextBox);
            this.tabGeneralEdit.Controls.Add(this.townTextBox);
            this.tabGeneralEdit.Controls.Add(this.houseNameTextBox);
            this.tabGeneralEdit.Controls.Add(this.address1TextBox);
            this.tabGeneralEdit.Controls.Add(this.address2TextBox);
            this.tabGeneralEdit.Controls.Add(PostcodeLabel);
            this.tabGeneralEdit.Controls.Add(this.salutationComboBox);
            this.tabGeneralEdit.Controls.Add(HomePhoneLabel);
            this.tabGeneralEdit.Controls.Add(this.groupBox2);
            this.tabGeneralEdit.Controls.Add(this.titleComboBox);
            this.tabGeneralEdit.Controls.Add(this.lblRefNo);
            this.tabGeneralEdit.Controls.Add(CountryLabel);
            this.tabGeneralEdit.Controls.Add(TitleLabel);
            this.tabGeneralEdit.Controls.Add(WorkPhoneLabel);
            this.tabGeneralEdit.Controls.Add(Email3Label);
            this.tabGeneralEdit.Controls.Add(FNameLabel);
            this.tabGeneralEdit.Controls.Add(Email2Label);
            this.tabGeneralEdit.Controls.Add(SurnameLabel);
            this.tabGeneralEdit.Controls.Add(TownLabel);
            this.tabGeneralEdit.Controls.Add(SalutationLabel);
            this.tabGeneralEdit.Controls.Add(Email1Label);
            this.tabGeneralEdit.Controls.Add(HouseNameLabel);
            this.tabGeneralEdit.Controls.Add(AddressL1Label);
            this.tabGeneralEdit.Location = new System.Drawing.Point(4, 25);
            this.tabGeneralEdit.Name = "tabGeneralEdit";
            this.tabGeneralEdit.Size = new System.Drawing.Size(968, 592);
            this.tabGeneralEdit.TabIndex = 0;
            this.tabGeneralEdit.Text = "General";
            // 
            // cmbSource
            // 
            this.cmbSource.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "Source", true));
            this.cmbSource.DataSource = this.tblEnumEnquirySourcesBindingSource;
            this.cmbSource.DisplayMember = "Description";
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.FormattingEnabled = true;
            this.cmbSource.Location = new System.Drawing.Point(621, 44);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(180, 22);
            this.cmbSource.TabIndex = 46;
            this.cmbSource.ValueMember = "ID";
            // 
            // tblEnumEnquirySourcesBindingSource
            // 
            this.tblEnumEnquirySourcesBindingSource.DataMember = "tblEnumEnquirySources";
            this.tblEnumEnquirySourcesBindingSource.DataSource = this.dB;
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
            this.btnSendSMS.Location = new System.Drawing.Point(565, 235);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(86, 23);
            this.btnSendSMS.TabIndex = 37;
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
            this.btnSendLetter.Location = new System.Drawing.Point(731, 235);
            this.btnSendLetter.Name = "btnSendLetter";
            this.btnSendLetter.Size = new System.Drawing.Size(95, 23);
            this.btnSendLetter.TabIndex = 39;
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
            this.btnSendEmail.Location = new System.Drawing.Point(645, 235);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new System.Drawing.Size(86, 23);
            this.btnSendEmail.TabIndex = 38;
            this.btnSendEmail.Text = "Send Email";
            this.btnSendEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendEmail.UseVisualStyleBackColor = true;
            this.btnSendEmail.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // countyTextBox
            // 
            this.countyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "County", true));
            this.countyTextBox.Location = new System.Drawing.Point(199, 240);
            this.countyTextBox.MaxLength = 50;
            this.countyTextBox.Name = "countyTextBox";
            this.countyTextBox.Size = new System.Drawing.Size(180, 22);
            this.countyTextBox.TabIndex = 18;
            this.countyTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.countyTextBox.Leave += new System.EventHandler(this.countyTextBox_Leave);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.rdbMobile);
            this.panel8.Controls.Add(Label11);
            this.panel8.Controls.Add(this.rdbWorkPhone);
            this.panel8.Controls.Add(this.ContactNumbertextBox);
            this.panel8.Controls.Add(this.rdbHomePhone);
            this.panel8.Location = new System.Drawing.Point(804, 69);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(113, 71);
            this.panel8.TabIndex = 29;
            // 
            // rdbMobile
            // 
            this.rdbMobile.AutoSize = true;
            this.rdbMobile.Checked = true;
            this.rdbMobile.Location = new System.Drawing.Point(3, 55);
            this.rdbMobile.Name = "rdbMobile";
            this.rdbMobile.Size = new System.Drawing.Size(14, 13);
            this.rdbMobile.TabIndex = 4;
            this.rdbMobile.TabStop = true;
            this.rdbMobile.UseVisualStyleBackColor = true;
            this.rdbMobile.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // rdbWorkPhone
            // 
            this.rdbWorkPhone.AutoSize = true;
            this.rdbWorkPhone.Location = new System.Drawing.Point(3, 31);
            this.rdbWorkPhone.Name = "rdbWorkPhone";
            this.rdbWorkPhone.Size = new System.Drawing.Size(14, 13);
            this.rdbWorkPhone.TabIndex = 2;
            this.rdbWorkPhone.UseVisualStyleBackColor = true;
            this.rdbWorkPhone.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // ContactNumbertextBox
            // 
            this.ContactNumbertextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "ContactNumber", true));
            this.ContactNumbertextBox.Location = new System.Drawing.Point(42, 42);
            this.ContactNumbertextBox.Name = "ContactNumbertextBox";
            this.ContactNumbertextBox.Size = new System.Drawing.Size(0, 22);
            this.ContactNumbertextBox.TabIndex = 3;
            // 
            // rdbHomePhone
            // 
            this.rdbHomePhone.AutoSize = true;
            this.rdbHomePhone.Location = new System.Drawing.Point(3, 7);
            this.rdbHomePhone.Name = "rdbHomePhone";
            this.rdbHomePhone.Size = new System.Drawing.Size(14, 13);
            this.rdbHomePhone.TabIndex = 0;
            this.rdbHomePhone.UseVisualStyleBackColor = true;
            this.rdbHomePhone.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // isOverseasCheckBox
            // 
            this.isOverseasCheckBox.AutoSize = true;
            this.isOverseasCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblOwnersBindingSource, "IsOverseas", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.isOverseasCheckBox.Location = new System.Drawing.Point(725, 273);
            this.isOverseasCheckBox.Name = "isOverseasCheckBox";
            this.isOverseasCheckBox.Size = new System.Drawing.Size(15, 14);
            this.isOverseasCheckBox.TabIndex = 41;
            this.isOverseasCheckBox.UseVisualStyleBackColor = true;
            this.isOverseasCheckBox.CheckedChanged += new System.EventHandler(this.isOverseasCheckBox_CheckedChanged);
            // 
            // mobTelTextBox
            // 
            this.mobTelTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "MobTel", true));
            this.mobTelTextBox.Location = new System.Drawing.Point(621, 119);
            this.mobTelTextBox.MaxLength = 50;
            this.mobTelTextBox.Name = "mobTelTextBox";
            this.mobTelTextBox.Size = new System.Drawing.Size(180, 22);
            this.mobTelTextBox.TabIndex = 28;
            this.mobTelTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbDefaultEmail2);
            this.panel1.Controls.Add(DefaultEmailLabel);
            this.panel1.Controls.Add(this.rdbDefaultEmail3);
            this.panel1.Controls.Add(this.defaultEmailTextBox);
            this.panel1.Controls.Add(this.rdbDefaultEmail1);
            this.panel1.Location = new System.Drawing.Point(804, 144);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(93, 72);
            this.panel1.TabIndex = 36;
            // 
            // rdbDefaultEmail2
            // 
            this.rdbDefaultEmail2.AutoSize = true;
            this.rdbDefaultEmail2.Location = new System.Drawing.Point(3, 25);
            this.rdbDefaultEmail2.Name = "rdbDefaultEmail2";
            this.rdbDefaultEmail2.Size = new System.Drawing.Size(14, 13);
            this.rdbDefaultEmail2.TabIndex = 1;
            this.rdbDefaultEmail2.UseVisualStyleBackColor = true;
            this.rdbDefaultEmail2.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // rdbDefaultEmail3
            // 
            this.rdbDefaultEmail3.AutoSize = true;
            this.rdbDefaultEmail3.Location = new System.Drawing.Point(3, 49);
            this.rdbDefaultEmail3.Name = "rdbDefaultEmail3";
            this.rdbDefaultEmail3.Size = new System.Drawing.Size(14, 13);
            this.rdbDefaultEmail3.TabIndex = 3;
            this.rdbDefaultEmail3.TabStop = true;
            this.rdbDefaultEmail3.UseVisualStyleBackColor = true;
            this.rdbDefaultEmail3.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // defaultEmailTextBox
            // 
            this.defaultEmailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "DefaultEmail", true));
            this.defaultEmailTextBox.Location = new System.Drawing.Point(36, 45);
            this.defaultEmailTextBox.Name = "defaultEmailTextBox";
            this.defaultEmailTextBox.Size = new System.Drawing.Size(0, 22);
            this.defaultEmailTextBox.TabIndex = 4;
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
            this.rdbDefaultEmail1.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // homePhoneTextBox
            // 
            this.homePhoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "HomePhone", true));
            this.homePhoneTextBox.Location = new System.Drawing.Point(621, 69);
            this.homePhoneTextBox.MaxLength = 50;
            this.homePhoneTextBox.Name = "homePhoneTextBox";
            this.homePhoneTextBox.Size = new System.Drawing.Size(180, 22);
            this.homePhoneTextBox.TabIndex = 24;
            this.homePhoneTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // postcodeTextBox
            // 
            this.postcodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "Postcode", true));
            this.postcodeTextBox.Location = new System.Drawing.Point(199, 265);
            this.postcodeTextBox.MaxLength = 8;
            this.postcodeTextBox.Name = "postcodeTextBox";
            this.postcodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.postcodeTextBox.TabIndex = 20;
            this.postcodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.postcodeTextBox.Leave += new System.EventHandler(this.postcodeTextBox_Leave);
            // 
            // refNoTextBox
            // 
            this.refNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "RefNo", true));
            this.refNoTextBox.Location = new System.Drawing.Point(199, 15);
            this.refNoTextBox.Name = "refNoTextBox";
            this.refNoTextBox.ReadOnly = true;
            this.refNoTextBox.Size = new System.Drawing.Size(100, 22);
            this.refNoTextBox.TabIndex = 1;
            // 
            // workPhoneTextBox
            // 
            this.workPhoneTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "WorkPhone", true));
            this.workPhoneTextBox.Location = new System.Drawing.Point(621, 94);
            this.workPhoneTextBox.MaxLength = 50;
            this.workPhoneTextBox.Name = "workPhoneTextBox";
            this.workPhoneTextBox.Size = new System.Drawing.Size(180, 22);
            this.workPhoneTextBox.TabIndex = 26;
            this.workPhoneTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // fNameTextBox
            // 
            this.fNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "FName", true));
            this.fNameTextBox.Location = new System.Drawing.Point(199, 65);
            this.fNameTextBox.MaxLength = 50;
            this.fNameTextBox.Name = "fNameTextBox";
            this.fNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.fNameTextBox.TabIndex = 5;
            this.fNameTextBox.TextChanged += new System.EventHandler(this.NameChanged);
            this.fNameTextBox.Leave += new System.EventHandler(this.fNameTextBox_Leave);
            // 
            // countryTextBox
            // 
            this.countryTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "Country", true));
            this.countryTextBox.Location = new System.Drawing.Point(199, 290);
            this.countryTextBox.MaxLength = 50;
            this.countryTextBox.Name = "countryTextBox";
            this.countryTextBox.Size = new System.Drawing.Size(180, 22);
            this.countryTextBox.TabIndex = 22;
            this.countryTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.countryTextBox.Leave += new System.EventHandler(this.countryTextBox_Leave);
            // 
            // email3TextBox
            // 
            this.email3TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "Email3", true));
            this.email3TextBox.Location = new System.Drawing.Point(621, 194);
            this.email3TextBox.MaxLength = 50;
            this.email3TextBox.Name = "email3TextBox";
            this.email3TextBox.Size = new System.Drawing.Size(180, 22);
            this.email3TextBox.TabIndex = 35;
            this.email3TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // surnameTextBox
            // 
            this.surnameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "Surname", true));
            this.surnameTextBox.Location = new System.Drawing.Point(199, 90);
            this.surnameTextBox.MaxLength = 50;
            this.surnameTextBox.Name = "surnameTextBox";
            this.surnameTextBox.Size = new System.Drawing.Size(180, 22);
            this.surnameTextBox.TabIndex = 7;
            this.surnameTextBox.TextChanged += new System.EventHandler(this.NameChanged);
            this.surnameTextBox.Leave += new System.EventHandler(this.surnameTextBox_Leave);
            // 
            // email1TextBox
            // 
            this.email1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "Email1", true));
            this.email1TextBox.Location = new System.Drawing.Point(621, 144);
            this.email1TextBox.MaxLength = 50;
            this.email1TextBox.Name = "email1TextBox";
            this.email1TextBox.Size = new System.Drawing.Size(180, 22);
            this.email1TextBox.TabIndex = 31;
            this.email1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // email2TextBox
            // 
            this.email2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "Email2", true));
            this.email2TextBox.Location = new System.Drawing.Point(621, 169);
            this.email2TextBox.MaxLength = 50;
            this.email2TextBox.Name = "email2TextBox";
            this.email2TextBox.Size = new System.Drawing.Size(180, 22);
            this.email2TextBox.TabIndex = 33;
            this.email2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // townTextBox
            // 
            this.townTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "Town", true));
            this.townTextBox.Location = new System.Drawing.Point(199, 215);
            this.townTextBox.MaxLength = 50;
            this.townTextBox.Name = "townTextBox";
            this.townTextBox.Size = new System.Drawing.Size(180, 22);
            this.townTextBox.TabIndex = 16;
            this.townTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.townTextBox.Leave += new System.EventHandler(this.townTextBox_Leave);
            // 
            // houseNameTextBox
            // 
            this.houseNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "HouseName", true));
            this.houseNameTextBox.Location = new System.Drawing.Point(199, 140);
            this.houseNameTextBox.MaxLength = 50;
            this.houseNameTextBox.Name = "houseNameTextBox";
            this.houseNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.houseNameTextBox.TabIndex = 11;
            this.houseNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.houseNameTextBox.Leave += new System.EventHandler(this.houseNameTextBox_Leave);
            // 
            // address1TextBox
            // 
            this.address1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "AddressL1", true));
            this.address1TextBox.Location = new System.Drawing.Point(199, 165);
            this.address1TextBox.MaxLength = 200;
            this.address1TextBox.Name = "address1TextBox";
            this.address1TextBox.Size = new System.Drawing.Size(180, 22);
            this.address1TextBox.TabIndex = 13;
            this.address1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.address1TextBox.Leave += new System.EventHandler(this.address1TextBox_Leave);
            // 
            // address2TextBox
            // 
            this.address2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "AddressL2", true));
            this.address2TextBox.Location = new System.Drawing.Point(199, 190);
            this.address2TextBox.MaxLength = 200;
            this.address2TextBox.Name = "address2TextBox";
            this.address2TextBox.Size = new System.Drawing.Size(180, 22);
            this.address2TextBox.TabIndex = 14;
            this.address2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.address2TextBox.Leave += new System.EventHandler(this.address2TextBox_Leave);
            // 
            // salutationComboBox
            // 
            this.salutationComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "Salutation", true));
            this.salutationComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblOwnersBindingSource, "Salutation", true));
            this.salutationComboBox.DataSource = this.tblEnumSalutationsBindingSource;
            this.salutationComboBox.DisplayMember = "Description";
            this.salutationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.salutationComboBox.FormattingEnabled = true;
            this.salutationComboBox.Location = new System.Drawing.Point(199, 115);
            this.salutationComboBox.Name = "salutationComboBox";
            this.salutationComboBox.Size = new System.Drawing.Size(180, 22);
            this.salutationComboBox.TabIndex = 9;
            this.salutationComboBox.ValueMember = "Description";
            this.salutationComboBox.SelectedIndexChanged += new System.EventHandler(this.NameChanged);
            this.salutationComboBox.TextChanged += new System.EventHandler(this.NameChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblNotes1Edit);
            this.groupBox2.Controls.Add(this.lblNotes2Edit);
            this.groupBox2.Controls.Add(this.notes1TextBox);
            this.groupBox2.Controls.Add(this.notes2TextBox);
            this.groupBox2.Location = new System.Drawing.Point(33, 317);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(902, 232);
            this.groupBox2.TabIndex = 42;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Notes";
            // 
            // lblNotes1Edit
            // 
            this.lblNotes1Edit.AutoSize = true;
            this.lblNotes1Edit.Location = new System.Drawing.Point(10, 34);
            this.lblNotes1Edit.Name = "lblNotes1Edit";
            this.lblNotes1Edit.Size = new System.Drawing.Size(44, 14);
            this.lblNotes1Edit.TabIndex = 0;
            this.lblNotes1Edit.Text = "Notes1";
            // 
            // lblNotes2Edit
            // 
            this.lblNotes2Edit.AutoSize = true;
            this.lblNotes2Edit.Location = new System.Drawing.Point(10, 128);
            this.lblNotes2Edit.Name = "lblNotes2Edit";
            this.lblNotes2Edit.Size = new System.Drawing.Size(44, 14);
            this.lblNotes2Edit.TabIndex = 2;
            this.lblNotes2Edit.Text = "Notes2";
            // 
            // notes1TextBox
            // 
            this.notes1TextBox.AcceptsReturn = true;
            this.notes1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "Notes1", true));
            this.notes1TextBox.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notes1TextBox.Location = new System.Drawing.Point(93, 34);
            this.notes1TextBox.Multiline = true;
            this.notes1TextBox.Name = "notes1TextBox";
            this.notes1TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.notes1TextBox.Size = new System.Drawing.Size(793, 78);
            this.notes1TextBox.TabIndex = 1;
            this.notes1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // notes2TextBox
            // 
            this.notes2TextBox.AcceptsReturn = true;
            this.notes2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "Notes2", true));
            this.notes2TextBox.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notes2TextBox.Location = new System.Drawing.Point(92, 128);
            this.notes2TextBox.Multiline = true;
            this.notes2TextBox.Name = "notes2TextBox";
            this.notes2TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.notes2TextBox.Size = new System.Drawing.Size(793, 78);
            this.notes2TextBox.TabIndex = 3;
            this.notes2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // titleComboBox
            // 
            this.titleComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblOwnersBindingSource, "Title", true));
            this.titleComboBox.DataSource = this.tblEnumTitlesBindingSource;
            this.titleComboBox.DisplayMember = "Description";
            this.titleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.titleComboBox.FormattingEnabled = true;
            this.titleComboBox.Location = new System.Drawing.Point(199, 40);
            this.titleComboBox.Name = "titleComboBox";
            this.titleComboBox.Size = new System.Drawing.Size(100, 22);
            this.titleComboBox.TabIndex = 3;
            this.titleComboBox.ValueMember = "Description";
            this.titleComboBox.SelectedIndexChanged += new System.EventHandler(this.NameChanged);
            this.titleComboBox.TextChanged += new System.EventHandler(this.NameChanged);
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(153, 19);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(43, 14);
            this.lblRefNo.TabIndex = 0;
            this.lblRefNo.Text = "Ref No";
            // 
            // btnAddNewProperty
            // 
            this.btnAddNewProperty.BackColor = System.Drawing.Color.Transparent;
            this.btnAddNewProperty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddNewProperty.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddNewProperty.FlatAppearance.BorderSize = 0;
            this.btnAddNewProperty.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddNewProperty.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddNewProperty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddNewProperty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddNewProperty.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddNewProperty.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddNewProperty.HotImage")));
            this.btnAddNewProperty.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNewProperty.Image")));
            this.btnAddNewProperty.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddNewProperty.Location = new System.Drawing.Point(306, 337);
            this.btnAddNewProperty.Name = "btnAddNewProperty";
            this.btnAddNewProperty.Size = new System.Drawing.Size(130, 23);
            this.btnAddNewProperty.TabIndex = 1;
            this.btnAddNewProperty.Text = "Add New Property";
            this.btnAddNewProperty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddNewProperty.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddNewProperty.UseVisualStyleBackColor = true;
            this.btnAddNewProperty.Click += new System.EventHandler(this.btnAddNewProperty_Click);
            // 
            // flatTabOwnerEdit
            // 
            this.flatTabOwnerEdit.Controls.Add(this.tabGeneralEdit);
            this.flatTabOwnerEdit.Controls.Add(this.tabAccount);
            this.flatTabOwnerEdit.Controls.Add(this.tabMaintennce);
            this.flatTabOwnerEdit.Controls.Add(this.tabPageProperties);
            this.flatTabOwnerEdit.Controls.Add(this.tabHistory);
            this.flatTabOwnerEdit.Controls.Add(this.tabOverseas);
            this.flatTabOwnerEdit.Controls.Add(this.tabPageDocumentation);
            this.flatTabOwnerEdit.Controls.Add(this.tabTransaction);
            this.flatTabOwnerEdit.FormBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.flatTabOwnerEdit.Location = new System.Drawing.Point(0, 40);
            this.flatTabOwnerEdit.Name = "flatTabOwnerEdit";
            this.flatTabOwnerEdit.SelectedIndex = 0;
            this.flatTabOwnerEdit.Size = new System.Drawing.Size(976, 621);
            this.flatTabOwnerEdit.TabIndex = 1;
            this.flatTabOwnerEdit.SelectedIndexChanged += new System.EventHandler(this.flatTabOwnerEdit_SelectedIndexChanged);
            // 
            // tabPageProperties
            // 
            this.tabPageProperties.AutoScroll = true;
            this.tabPageProperties.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageProperties.Controls.Add(this.tblPropertyOwnershipsDataGridView);
            this.tabPageProperties.Controls.Add(this.btnAddNewProperty);
            this.tabPageProperties.Location = new System.Drawing.Point(4, 25);
            this.tabPageProperties.Name = "tabPageProperties";
            this.tabPageProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProperties.Size = new System.Drawing.Size(968, 592);
            this.tabPageProperties.TabIndex = 7;
            this.tabPageProperties.Text = "Properties";
            // 
            // tblPropertyOwnershipsDataGridView
            // 
            this.tblPropertyOwnershipsDataGridView.AllowUserToAddRows = false;
            this.tblPropertyOwnershipsDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.tblPropertyOwnershipsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.tblPropertyOwnershipsDataGridView.AutoGenerateColumns = false;
            this.tblPropertyOwnershipsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblPropertyOwnershipsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.PropName,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.OwnerBooking});
            this.tblPropertyOwnershipsDataGridView.DataSource = this.tblPropertyOwnershipsBindingSource;
            this.tblPropertyOwnershipsDataGridView.Location = new System.Drawing.Point(208, 120);
            this.tblPropertyOwnershipsDataGridView.Name = "tblPropertyOwnershipsDataGridView";
            this.tblPropertyOwnershipsDataGridView.ReadOnly = true;
            this.tblPropertyOwnershipsDataGridView.RowHeadersVisible = false;
            this.tblPropertyOwnershipsDataGridView.Size = new System.Drawing.Size(520, 268);
            this.tblPropertyOwnershipsDataGridView.TabIndex = 0;
            this.tblPropertyOwnershipsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPropertyOwnershipsDataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "PropertyRefNo";
            this.dataGridViewTextBoxColumn4.HeaderText = "Property RefNo";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PropName
            // 
            this.PropName.DataPropertyName = "PropName";
            this.PropName.FillWeight = 200F;
            this.PropName.HeaderText = "Property Name";
            this.PropName.Name = "PropName";
            this.PropName.ReadOnly = true;
            this.PropName.Width = 200;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "OwnerRefNo";
            this.dataGridViewTextBoxColumn5.HeaderText = "OwnerRefNo";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "PercentOwn";
            this.dataGridViewTextBoxColumn6.HeaderText = "( % )Own";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // OwnerBooking
            // 
            this.OwnerBooking.HeaderText = "";
            this.OwnerBooking.Name = "OwnerBooking";
            this.OwnerBooking.ReadOnly = true;
            this.OwnerBooking.Text = "Owner Booking";
            this.OwnerBooking.UseColumnTextForLinkValue = true;
            // 
            // tabHistory
            // 
            this.tabHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabHistory.Controls.Add(this.tblHistoriesDataGridView);
            this.tabHistory.Location = new System.Drawing.Point(4, 25);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Size = new System.Drawing.Size(968, 592);
            this.tabHistory.TabIndex = 6;
            this.tabHistory.Text = "History";
            // 
            // tblHistoriesDataGridView
            // 
            this.tblHistoriesDataGridView.AllowUserToAddRows = false;
            this.tblHistoriesDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.tblHistoriesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.tblHistoriesDataGridView.AutoGenerateColumns = false;
            this.tblHistoriesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblHistoriesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RelatedRefNo2,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.EventLink,
            this.OwnerRefNodata,
            this.PropertyRefNoData,
            this.BookingRefNo,
            this.BodyText,
            this.Subject,
            this.LetterReceipient,
            this.LetterFileLink,
            this.RelatedRefNo1});
            this.tblHistoriesDataGridView.DataSource = this.tblHistoriesBindingSource;
            this.tblHistoriesDataGridView.Location = new System.Drawing.Point(10, 23);
            this.tblHistoriesDataGridView.Name = "tblHistoriesDataGridView";
            this.tblHistoriesDataGridView.ReadOnly = true;
            this.tblHistoriesDataGridView.RowHeadersVisible = false;
            this.tblHistoriesDataGridView.Size = new System.Drawing.Size(960, 509);
            this.tblHistoriesDataGridView.TabIndex = 0;
            this.tblHistoriesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblHistoriesDataGridView_CellContentClick);
            // 
            // RelatedRefNo2
            // 
            this.RelatedRefNo2.DataPropertyName = "RelatedRefNo2";
            this.RelatedRefNo2.HeaderText = "Event of";
            this.RelatedRefNo2.Name = "RelatedRefNo2";
            this.RelatedRefNo2.ReadOnly = true;
            this.RelatedRefNo2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RelatedRefNo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.RelatedRefNo2.Width = 150;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "EventType";
            this.dataGridViewTextBoxColumn9.HeaderText = "Event Type";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 150;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "EventBy";
            this.dataGridViewTextBoxColumn10.HeaderText = "Event By";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 150;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "EventTime";
            dataGridViewCellStyle4.Format = "dd/MM/yyyy hh:mm tt";
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTextBoxColumn11.HeaderText = "Event Time";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 150;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "Description";
            this.dataGridViewTextBoxColumn12.HeaderText = "Description";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // EventLink
            // 
            this.EventLink.DataPropertyName = "EventLink";
            this.EventLink.HeaderText = "EventLink";
            this.EventLink.Name = "EventLink";
            this.EventLink.ReadOnly = true;
            this.EventLink.Visible = false;
            // 
            // OwnerRefNodata
            // 
            this.OwnerRefNodata.DataPropertyName = "OwnerRefNo";
            this.OwnerRefNodata.HeaderText = "OwnerRefNo";
            this.OwnerRefNodata.Name = "OwnerRefNodata";
            this.OwnerRefNodata.ReadOnly = true;
            this.OwnerRefNodata.Visible = false;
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
            // tblHistoriesBindingSource
            // 
            this.tblHistoriesBindingSource.DataMember = "tblHistories";
            this.tblHistoriesBindingSource.DataSource = this.dB;
            // 
            // tabPageDocumentation
            // 
            this.tabPageDocumentation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageDocumentation.Controls.Add(this.tblUploadsDataGridView);
            this.tabPageDocumentation.Controls.Add(this.btnDocumentLocation);
            this.tabPageDocumentation.Controls.Add(this.btnAddDocument);
            this.tabPageDocumentation.Controls.Add(this.txtAdditionalNotes);
            this.tabPageDocumentation.Controls.Add(this.label3);
            this.tabPageDocumentation.Controls.Add(this.txtDocumentName);
            this.tabPageDocumentation.Controls.Add(this.lblDocumentName);
            this.tabPageDocumentation.Controls.Add(this.txtDocumentLocation);
            this.tabPageDocumentation.Controls.Add(this.lblDocumentLocation);
            this.tabPageDocumentation.Location = new System.Drawing.Point(4, 25);
            this.tabPageDocumentation.Name = "tabPageDocumentation";
            this.tabPageDocumentation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDocumentation.Size = new System.Drawing.Size(968, 592);
            this.tabPageDocumentation.TabIndex = 8;
            this.tabPageDocumentation.Text = "Documentation";
            // 
            // tblUploadsDataGridView
            // 
            this.tblUploadsDataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.tblUploadsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.tblUploadsDataGridView.AutoGenerateColumns = false;
            this.tblUploadsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblUploadsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.OwnerRefNo,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.ModifiedBy,
            this.ModifiedDate,
            this.DocNotes,
            this.RemoveDoc});
            this.tblUploadsDataGridView.DataSource = this.tblUploadsBindingSource;
            this.tblUploadsDataGridView.Location = new System.Drawing.Point(136, 297);
            this.tblUploadsDataGridView.Name = "tblUploadsDataGridView";
            this.tblUploadsDataGridView.RowHeadersVisible = false;
            this.tblUploadsDataGridView.Size = new System.Drawing.Size(718, 207);
            this.tblUploadsDataGridView.TabIndex = 7;
            this.tblUploadsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblUploadsDataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn13.HeaderText = "ID";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Visible = false;
            // 
            // OwnerRefNo
            // 
            this.OwnerRefNo.DataPropertyName = "OwnerRefNo";
            this.OwnerRefNo.HeaderText = "OwnerRefNo";
            this.OwnerRefNo.Name = "OwnerRefNo";
            this.OwnerRefNo.Visible = false;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "UploadName";
            this.dataGridViewTextBoxColumn18.HeaderText = "File Name";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn18.Width = 200;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "UploadLink";
            this.dataGridViewTextBoxColumn19.HeaderText = "UploadLink";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.Visible = false;
            // 
            // ModifiedBy
            // 
            this.ModifiedBy.DataPropertyName = "ModifiedBy";
            this.ModifiedBy.HeaderText = "ModifiedBy";
            this.ModifiedBy.Name = "ModifiedBy";
            this.ModifiedBy.Visible = false;
            // 
            // ModifiedDate
            // 
            this.ModifiedDate.DataPropertyName = "ModifiedDate";
            this.ModifiedDate.HeaderText = "ModifiedDate";
            this.ModifiedDate.Name = "ModifiedDate";
            this.ModifiedDate.Visible = false;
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
            this.btnDocumentLocation.Location = new System.Drawing.Point(477, 56);
            this.btnDocumentLocation.Name = "btnDocumentLocation";
            this.btnDocumentLocation.Size = new System.Drawing.Size(26, 20);
            this.btnDocumentLocation.TabIndex = 1;
            this.btnDocumentLocation.Text = "...";
            this.btnDocumentLocation.UseVisualStyleBackColor = true;
            this.btnDocumentLocation.Click += new System.EventHandler(this.btnDocumentLocation_Click);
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
            this.btnAddDocument.Location = new System.Drawing.Point(290, 239);
            this.btnAddDocument.Name = "btnAddDocument";
            this.btnAddDocument.Size = new System.Drawing.Size(112, 23);
            this.btnAddDocument.TabIndex = 6;
            this.btnAddDocument.Text = "Add Document";
            this.btnAddDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddDocument.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddDocument.UseVisualStyleBackColor = true;
            this.btnAddDocument.Click += new System.EventHandler(this.btnAddDocument_Click);
            // 
            // txtAdditionalNotes
            // 
            this.txtAdditionalNotes.AcceptsReturn = true;
            this.txtAdditionalNotes.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalNotes.Location = new System.Drawing.Point(290, 107);
            this.txtAdditionalNotes.Multiline = true;
            this.txtAdditionalNotes.Name = "txtAdditionalNotes";
            this.txtAdditionalNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAdditionalNotes.Size = new System.Drawing.Size(444, 112);
            this.txtAdditionalNotes.TabIndex = 5;
            this.txtAdditionalNotes.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(188, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Additional Notes";
            // 
            // txtDocumentName
            // 
            this.txtDocumentName.Location = new System.Drawing.Point(290, 81);
            this.txtDocumentName.MaxLength = 50;
            this.txtDocumentName.Name = "txtDocumentName";
            this.txtDocumentName.Size = new System.Drawing.Size(180, 22);
            this.txtDocumentName.TabIndex = 3;
            this.txtDocumentName.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDocumentName
            // 
            this.lblDocumentName.AutoSize = true;
            this.lblDocumentName.Location = new System.Drawing.Point(186, 84);
            this.lblDocumentName.Name = "lblDocumentName";
            this.lblDocumentName.Size = new System.Drawing.Size(96, 14);
            this.lblDocumentName.TabIndex = 2;
            this.lblDocumentName.Text = "Document Name";
            // 
            // txtDocumentLocation
            // 
            this.txtDocumentLocation.Location = new System.Drawing.Point(290, 55);
            this.txtDocumentLocation.Name = "txtDocumentLocation";
            this.txtDocumentLocation.ReadOnly = true;
            this.txtDocumentLocation.Size = new System.Drawing.Size(180, 22);
            this.txtDocumentLocation.TabIndex = 0;
            this.txtDocumentLocation.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDocumentLocation
            // 
            this.lblDocumentLocation.AutoSize = true;
            this.lblDocumentLocation.Location = new System.Drawing.Point(171, 59);
            this.lblDocumentLocation.Name = "lblDocumentLocation";
            this.lblDocumentLocation.Size = new System.Drawing.Size(112, 14);
            this.lblDocumentLocation.TabIndex = 0;
            this.lblDocumentLocation.Text = "Document Location";
            // 
            // tabTransaction
            // 
            this.tabTransaction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabTransaction.Controls.Add(this.label6);
            this.tabTransaction.Controls.Add(this.label7);
            this.tabTransaction.Controls.Add(this.paymentInfoDataGridView);
            this.tabTransaction.Controls.Add(this.showBookingTransactionDataGridView);
            this.tabTransaction.Location = new System.Drawing.Point(4, 25);
            this.tabTransaction.Name = "tabTransaction";
            this.tabTransaction.Padding = new System.Windows.Forms.Padding(3);
            this.tabTransaction.Size = new System.Drawing.Size(968, 592);
            this.tabTransaction.TabIndex = 9;
            this.tabTransaction.Text = "Transactions";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(48, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 14);
            this.label6.TabIndex = 20;
            this.label6.Text = "Transaction";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(48, 304);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 14);
            this.label7.TabIndex = 19;
            this.label7.Text = "Payment Info";
            // 
            // paymentInfoDataGridView
            // 
            this.paymentInfoDataGridView.AllowUserToAddRows = false;
            this.paymentInfoDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.White;
            this.paymentInfoDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.paymentInfoDataGridView.AutoGenerateColumns = false;
            this.paymentInfoDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.paymentInfoDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.paymentInfoDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RefNo,
            this.ACName,
            this.PropertyRefNo,
            this.PropertyName,
            this.Balance,
            this.AcFor,
            this.dataGridViewTextBoxColumn40});
            this.paymentInfoDataGridView.DataSource = this.showPerPaymentInfoBindingSource;
            this.paymentInfoDataGridView.Location = new System.Drawing.Point(51, 321);
            this.paymentInfoDataGridView.Name = "paymentInfoDataGridView";
            this.paymentInfoDataGridView.RowHeadersVisible = false;
            this.paymentInfoDataGridView.Size = new System.Drawing.Size(864, 213);
            this.paymentInfoDataGridView.TabIndex = 18;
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
            // PropertyRefNo
            // 
            this.PropertyRefNo.DataPropertyName = "PropertyRefNo";
            this.PropertyRefNo.HeaderText = "Property RefNo";
            this.PropertyRefNo.Name = "PropertyRefNo";
            this.PropertyRefNo.ReadOnly = true;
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
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // showBookingTransactionDataGridView
            // 
            this.showBookingTransactionDataGridView.AllowUserToAddRows = false;
            this.showBookingTransactionDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            this.showBookingTransactionDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.showBookingTransactionDataGridView.AutoGenerateColumns = false;
            this.showBookingTransactionDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.showBookingTransactionDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.showBookingTransactionDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.InvoiceNo});
            this.showBookingTransactionDataGridView.DataSource = this.showBookingTransactionBindingSource;
            this.showBookingTransactionDataGridView.Location = new System.Drawing.Point(51, 51);
            this.showBookingTransactionDataGridView.Name = "showBookingTransactionDataGridView";
            this.showBookingTransactionDataGridView.RowHeadersVisible = false;
            this.showBookingTransactionDataGridView.Size = new System.Drawing.Size(864, 235);
            this.showBookingTransactionDataGridView.TabIndex = 0;
            this.showBookingTransactionDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.showBookingTransactionDataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "TransactionDate";
            dataGridViewCellStyle8.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.HeaderText = "Date";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "EventBy";
            this.dataGridViewTextBoxColumn2.HeaderText = "Event By";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "TransactionReference";
            this.dataGridViewTextBoxColumn14.HeaderText = "Transaction Ref";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "Credit";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "0.00";
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn15.HeaderText = "Credit";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "Debit";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "0.00";
            this.dataGridViewTextBoxColumn16.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn16.HeaderText = "Debit";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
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
            // tblEnumPaymentTypesTableAdapter
            // 
            this.tblEnumPaymentTypesTableAdapter.ClearBeforeFill = true;
            // 
            // openFileDialogDocumentation
            // 
            this.openFileDialogDocumentation.FileName = "openFileDialog1";
            // 
            // tblUploadsTableAdapter
            // 
            this.tblUploadsTableAdapter.ClearBeforeFill = true;
            // 
            // tblHistoriesTableAdapter
            // 
            this.tblHistoriesTableAdapter.ClearBeforeFill = true;
            // 
            // showBookingTransactionTableAdapter
            // 
            this.showBookingTransactionTableAdapter.ClearBeforeFill = true;
            // 
            // tblPropertyMaintenanceTableAdapter
            // 
            this.tblPropertyMaintenanceTableAdapter.ClearBeforeFill = true;
            // 
            // tblEnumEnquirySourcesTableAdapter
            // 
            this.tblEnumEnquirySourcesTableAdapter.ClearBeforeFill = true;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.HotColor = System.Drawing.Color.Black;
            this.btnAdd.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.HotImage")));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(694, 676);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 27);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "&Add New";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // showPerPaymentInfoTableAdapter
            // 
            this.showPerPaymentInfoTableAdapter.ClearBeforeFill = true;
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
            this.btnRefresh.Location = new System.Drawing.Point(598, 676);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 27);
            this.btnRefresh.TabIndex = 6;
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
            this.btnAddNotes.Location = new System.Drawing.Point(502, 676);
            this.btnAddNotes.Name = "btnAddNotes";
            this.btnAddNotes.Size = new System.Drawing.Size(90, 27);
            this.btnAddNotes.TabIndex = 40;
            this.btnAddNotes.Text = "&Add Notes";
            this.btnAddNotes.UseVisualStyleBackColor = false;
            this.btnAddNotes.Click += new System.EventHandler(this.btnAddNotes_Click);
            // 
            // cmbStatus
            // 
            this.cmbStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblOwnersBindingSource, "Status", true));
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "ARCHIVE",
            "LIVE",
            "PROSPECTIVE"});
            this.cmbStatus.Location = new System.Drawing.Point(858, 12);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(121, 22);
            this.cmbStatus.TabIndex = 44;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(798, 16);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(56, 14);
            this.lblStatus.TabIndex = 43;
            this.lblStatus.Text = "Status: ";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(406, 14);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(56, 19);
            this.lblName.TabIndex = 42;
            this.lblName.Text = "Name";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label12.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(342, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 19);
            this.label12.TabIndex = 41;
            this.label12.Text = "Owner:";
            // 
            // FormOwnerViewEdit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.btnAddNotes);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.lblDateAdded);
            this.Controls.Add(this.flatTabOwnerEdit);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormOwnerViewEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager :  Owner View/Edit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormOwnerViewEdit_FormClosing);
            this.Load += new System.EventHandler(this.FormOwnerViewEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblOwnersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumSalutationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumTitlesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyOwnershipsBindingSource)).EndInit();
            this.tabMaintennce.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropMainDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyMaintenanceBindingSource)).EndInit();
            this.tabOverseas.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.overseasTaxNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.overseasTaxPercentageNumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabAccount.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumPaymentTypesBindingSource)).EndInit();
            this.tabGeneralEdit.ResumeLayout(false);
            this.tabGeneralEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flatTabOwnerEdit.ResumeLayout(false);
            this.tabPageProperties.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyOwnershipsDataGridView)).EndInit();
            this.tabHistory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).EndInit();
            this.tabPageDocumentation.ResumeLayout(false);
            this.tabPageDocumentation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsBindingSource)).EndInit();
            this.tabTransaction.ResumeLayout(false);
            this.tabTransaction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentInfoDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPerPaymentInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

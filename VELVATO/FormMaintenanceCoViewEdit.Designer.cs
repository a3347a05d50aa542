namespace VELVATO
{
    partial class FormMaintenanceCoViewEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label refNoLabel;
            System.Windows.Forms.Label companyNameLabel;
            System.Windows.Forms.Label contactNameLabel;
            System.Windows.Forms.Label contactNumber1Label;
            System.Windows.Forms.Label contactNumber2Label;
            System.Windows.Forms.Label bankNameLabel;
            System.Windows.Forms.Label sortCodeLabel;
            System.Windows.Forms.Label accountNameLabel;
            System.Windows.Forms.Label bankTownLabel;
            System.Windows.Forms.Label bankCountryLabel;
            System.Windows.Forms.Label bankPostcodeLabel;
            System.Windows.Forms.Label bankAddressL1Label;
            System.Windows.Forms.Label accountNumberLabel1;
            System.Windows.Forms.Label companyAddressL1Label;
            System.Windows.Forms.Label townLabel;
            System.Windows.Forms.Label countryLabel;
            System.Windows.Forms.Label postcodeLabel;
            System.Windows.Forms.Label mobileNumber1Label;
            System.Windows.Forms.Label bankBranchLabel;
            System.Windows.Forms.Label commissionRateLabel;
            System.Windows.Forms.Label bankReferenceNoLabel;
            System.Windows.Forms.Label countyLabel;
            System.Windows.Forms.Label bankCountyLabel;
            System.Windows.Forms.Label email1Label;
            System.Windows.Forms.Label email2Label;
            System.Windows.Forms.Label email3Label;
            System.Windows.Forms.Label defaultEmailLabel;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMaintenanceCoViewEdit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.refNoTextBox = new System.Windows.Forms.TextBox();
            this.tblMaintenanceProvidersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.flatTabMaintenanceEdit = new TECHBD.UI.Forms.FlatTab();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.chkCoverArea = new System.Windows.Forms.CheckedListBox();
            this.cmbSecTrade = new System.Windows.Forms.ComboBox();
            this.tblSecondaryTradesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSms = new TECHBD.UI.Forms.BulletButton();
            this.btnLetter = new TECHBD.UI.Forms.BulletButton();
            this.tradeSpecialtyComboBox = new System.Windows.Forms.ComboBox();
            this.tblTradesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSendMail = new TECHBD.UI.Forms.BulletButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdbDefaultEmail2 = new System.Windows.Forms.RadioButton();
            this.defaultEmailTextBox = new System.Windows.Forms.TextBox();
            this.rdbDefaultEmail3 = new System.Windows.Forms.RadioButton();
            this.rdbDefaultEmail1 = new System.Windows.Forms.RadioButton();
            this.email3TextBox = new System.Windows.Forms.TextBox();
            this.email2TextBox = new System.Windows.Forms.TextBox();
            this.email1TextBox = new System.Windows.Forms.TextBox();
            this.countyTextBox = new System.Windows.Forms.TextBox();
            this.commissionRateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.notesTextBox = new System.Windows.Forms.TextBox();
            this.mobileNumber1TextBox = new System.Windows.Forms.TextBox();
            this.contactNumber2TextBox = new System.Windows.Forms.TextBox();
            this.companyAddressL2TextBox = new System.Windows.Forms.TextBox();
            this.contactNumber1TextBox = new System.Windows.Forms.TextBox();
            this.companyAddressL1TextBox = new System.Windows.Forms.TextBox();
            this.contactNameTextBox = new System.Windows.Forms.TextBox();
            this.townTextBox = new System.Windows.Forms.TextBox();
            this.postcodeTextBox = new System.Windows.Forms.TextBox();
            this.companyNameTextBox = new System.Windows.Forms.TextBox();
            this.countryTextBox = new System.Windows.Forms.TextBox();
            this.tabPageAccount = new System.Windows.Forms.TabPage();
            this.bankCountyTextBox = new System.Windows.Forms.TextBox();
            this.bankReferenceNoTextBox = new System.Windows.Forms.TextBox();
            this.btnFutureSave = new TECHBD.UI.Forms.BulletButton();
            this.bankBranchTextBox = new System.Windows.Forms.TextBox();
            this.sortCodeTextBox = new System.Windows.Forms.TextBox();
            this.btnSelectBank = new TECHBD.UI.Forms.ImageButton();
            this.bankCountryTextBox = new System.Windows.Forms.TextBox();
            this.bankTownTextBox = new System.Windows.Forms.TextBox();
            this.bankNameTextBox = new System.Windows.Forms.TextBox();
            this.accountNumberTextBox1 = new System.Windows.Forms.TextBox();
            this.bankPostcodeTextBox = new System.Windows.Forms.TextBox();
            this.bankAddressL2TextBox = new System.Windows.Forms.TextBox();
            this.accountNameTextBox = new System.Windows.Forms.TextBox();
            this.bankAddressL1TextBox = new System.Windows.Forms.TextBox();
            this.tabPageHistory = new System.Windows.Forms.TabPage();
            this.tblHistoriesDataGridView = new System.Windows.Forms.DataGridView();
            this.RelatedRefNo2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaintenanceRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HolidayMakerRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.UploadLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifiedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveDoc = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tblUploadsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAddDocument = new TECHBD.UI.Forms.BulletButton();
            this.btnDocumentLocation = new TECHBD.UI.Forms.ImageButton();
            this.txtAdditionalNotes = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDocumentName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDocumentLocation = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabTransaction = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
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
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobsheeteRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobReceipientId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.showBookingTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblCoverageAreaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDateAdded = new System.Windows.Forms.Label();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            this.btnSave = new TECHBD.UI.Forms.ImageButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tblMaintenanceProvidersTableAdapter = new VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter();
            this.tblUploadsTableAdapter = new VELVATO.DBTableAdapters.tblUploadsTableAdapter();
            this.tblHistoriesTableAdapter = new VELVATO.DBTableAdapters.tblHistoriesTableAdapter();
            this.tblTradesTableAdapter = new VELVATO.DBTableAdapters.tblTradesTableAdapter();
            this.showBookingTransactionTableAdapter = new VELVATO.DBProcTableAdapters.ShowBookingTransactionTableAdapter();
            this.btnAddNewRecord = new TECHBD.UI.Forms.ImageButton();
            this.showPerPaymentInfoTableAdapter = new VELVATO.DBProcTableAdapters.ShowPerPaymentInfoTableAdapter();
            this.btnRefresh = new TECHBD.UI.Forms.ImageButton();
            this.tblSecondaryTradesTableAdapter = new VELVATO.DBTableAdapters.tblSecondaryTradesTableAdapter();
            this.tblCoverageAreaTableAdapter = new VELVATO.DBTableAdapters.tblCoverageAreaTableAdapter();
            this.btnAddNotes = new TECHBD.UI.Forms.ImageButton();
            this.lblName = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            refNoLabel = new System.Windows.Forms.Label();
            companyNameLabel = new System.Windows.Forms.Label();
            contactNameLabel = new System.Windows.Forms.Label();
            contactNumber1Label = new System.Windows.Forms.Label();
            contactNumber2Label = new System.Windows.Forms.Label();
            bankNameLabel = new System.Windows.Forms.Label();
            sortCodeLabel = new System.Windows.Forms.Label();
            accountNameLabel = new System.Windows.Forms.Label();
            bankTownLabel = new System.Windows.Forms.Label();
            bankCountryLabel = new System.Windows.Forms.Label();
            bankPostcodeLabel = new System.Windows.Forms.Label();
            bankAddressL1Label = new System.Windows.Forms.Label();
            accountNumberLabel1 = new System.Windows.Forms.Label();
            companyAddressL1Label = new System.Windows.Forms.Label();
            townLabel = new System.Windows.Forms.Label();
            countryLabel = new System.Windows.Forms.Label();
            postcodeLabel = new System.Windows.Forms.Label();
            mobileNumber1Label = new System.Windows.Forms.Label();
            bankBranchLabel = new System.Windows.Forms.Label();
            commissionRateLabel = new System.Windows.Forms.Label();
            bankReferenceNoLabel = new System.Windows.Forms.Label();
            countyLabel = new System.Windows.Forms.Label();
            bankCountyLabel = new System.Windows.Forms.Label();
            email1Label = new System.Windows.Forms.Label();
            email2Label = new System.Windows.Forms.Label();
            email3Label = new System.Windows.Forms.Label();
            defaultEmailLabel = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tblMaintenanceProvidersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.flatTabMaintenanceEdit.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblSecondaryTradesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTradesBindingSource)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commissionRateNumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPageAccount.SuspendLayout();
            this.tabPageHistory.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.tblCoverageAreaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // refNoLabel
            // 
            refNoLabel.AutoSize = true;
            refNoLabel.Location = new System.Drawing.Point(164, 47);
            refNoLabel.Name = "refNoLabel";
            refNoLabel.Size = new System.Drawing.Size(43, 14);
            refNoLabel.TabIndex = 0;
            refNoLabel.Text = "Ref No";
            // 
            // companyNameLabel
            // 
            companyNameLabel.AutoSize = true;
            companyNameLabel.Location = new System.Drawing.Point(116, 72);
            companyNameLabel.Name = "companyNameLabel";
            companyNameLabel.Size = new System.Drawing.Size(91, 14);
            companyNameLabel.TabIndex = 2;
            companyNameLabel.Text = "Company Name";
            // 
            // contactNameLabel
            // 
            contactNameLabel.AutoSize = true;
            contactNameLabel.Location = new System.Drawing.Point(123, 97);
            contactNameLabel.Name = "contactNameLabel";
            contactNameLabel.Size = new System.Drawing.Size(82, 14);
            contactNameLabel.TabIndex = 4;
            contactNameLabel.Text = "Contact Name";
            // 
            // contactNumber1Label
            // 
            contactNumber1Label.AutoSize = true;
            contactNumber1Label.Location = new System.Drawing.Point(605, 144);
            contactNumber1Label.Name = "contactNumber1Label";
            contactNumber1Label.Size = new System.Drawing.Size(105, 14);
            contactNumber1Label.TabIndex = 29;
            contactNumber1Label.Text = "Contact Number 1";
            // 
            // contactNumber2Label
            // 
            contactNumber2Label.AutoSize = true;
            contactNumber2Label.Location = new System.Drawing.Point(605, 169);
            contactNumber2Label.Name = "contactNumber2Label";
            contactNumber2Label.Size = new System.Drawing.Size(105, 14);
            contactNumber2Label.TabIndex = 31;
            contactNumber2Label.Text = "Contact Number 2";
            // 
            // bankNameLabel
            // 
            bankNameLabel.AutoSize = true;
            bankNameLabel.Location = new System.Drawing.Point(337, 220);
            bankNameLabel.Name = "bankNameLabel";
            bankNameLabel.Size = new System.Drawing.Size(67, 14);
            bankNameLabel.TabIndex = 9;
            bankNameLabel.Text = "Bank Name";
            // 
            // sortCodeLabel
            // 
            sortCodeLabel.AutoSize = true;
            sortCodeLabel.Location = new System.Drawing.Point(343, 195);
            sortCodeLabel.Name = "sortCodeLabel";
            sortCodeLabel.Size = new System.Drawing.Size(60, 14);
            sortCodeLabel.TabIndex = 6;
            sortCodeLabel.Text = "Sort Code";
            // 
            // accountNameLabel
            // 
            accountNameLabel.AutoSize = true;
            accountNameLabel.Location = new System.Drawing.Point(317, 120);
            accountNameLabel.Name = "accountNameLabel";
            accountNameLabel.Size = new System.Drawing.Size(86, 14);
            accountNameLabel.TabIndex = 0;
            accountNameLabel.Text = "Account Name";
            // 
            // bankTownLabel
            // 
            bankTownLabel.AutoSize = true;
            bankTownLabel.Location = new System.Drawing.Point(366, 320);
            bankTownLabel.Name = "bankTownLabel";
            bankTownLabel.Size = new System.Drawing.Size(38, 14);
            bankTownLabel.TabIndex = 16;
            bankTownLabel.Text = "Town";
            // 
            // bankCountryLabel
            // 
            bankCountryLabel.AutoSize = true;
            bankCountryLabel.Location = new System.Drawing.Point(355, 395);
            bankCountryLabel.Name = "bankCountryLabel";
            bankCountryLabel.Size = new System.Drawing.Size(49, 14);
            bankCountryLabel.TabIndex = 22;
            bankCountryLabel.Text = "Country";
            // 
            // bankPostcodeLabel
            // 
            bankPostcodeLabel.AutoSize = true;
            bankPostcodeLabel.Location = new System.Drawing.Point(342, 370);
            bankPostcodeLabel.Name = "bankPostcodeLabel";
            bankPostcodeLabel.Size = new System.Drawing.Size(61, 14);
            bankPostcodeLabel.TabIndex = 20;
            bankPostcodeLabel.Text = "Post Code";
            // 
            // bankAddressL1Label
            // 
            bankAddressL1Label.AutoSize = true;
            bankAddressL1Label.Location = new System.Drawing.Point(355, 270);
            bankAddressL1Label.Name = "bankAddressL1Label";
            bankAddressL1Label.Size = new System.Drawing.Size(49, 14);
            bankAddressL1Label.TabIndex = 13;
            bankAddressL1Label.Text = "Address";
            // 
            // accountNumberLabel1
            // 
            accountNumberLabel1.AutoSize = true;
            accountNumberLabel1.Location = new System.Drawing.Point(305, 145);
            accountNumberLabel1.Name = "accountNumberLabel1";
            accountNumberLabel1.Size = new System.Drawing.Size(98, 14);
            accountNumberLabel1.TabIndex = 2;
            accountNumberLabel1.Text = "Account Number";
            // 
            // companyAddressL1Label
            // 
            companyAddressL1Label.AutoSize = true;
            companyAddressL1Label.Location = new System.Drawing.Point(158, 122);
            companyAddressL1Label.Name = "companyAddressL1Label";
            companyAddressL1Label.Size = new System.Drawing.Size(49, 14);
            companyAddressL1Label.TabIndex = 6;
            companyAddressL1Label.Text = "Address";
            // 
            // townLabel
            // 
            townLabel.AutoSize = true;
            townLabel.Location = new System.Drawing.Point(169, 172);
            townLabel.Name = "townLabel";
            townLabel.Size = new System.Drawing.Size(38, 14);
            townLabel.TabIndex = 9;
            townLabel.Text = "Town";
            // 
            // countryLabel
            // 
            countryLabel.AutoSize = true;
            countryLabel.Location = new System.Drawing.Point(158, 247);
            countryLabel.Name = "countryLabel";
            countryLabel.Size = new System.Drawing.Size(49, 14);
            countryLabel.TabIndex = 15;
            countryLabel.Text = "Country";
            // 
            // postcodeLabel
            // 
            postcodeLabel.AutoSize = true;
            postcodeLabel.Location = new System.Drawing.Point(145, 222);
            postcodeLabel.Name = "postcodeLabel";
            postcodeLabel.Size = new System.Drawing.Size(61, 14);
            postcodeLabel.TabIndex = 13;
            postcodeLabel.Text = "Post Code";
            // 
            // mobileNumber1Label
            // 
            mobileNumber1Label.AutoSize = true;
            mobileNumber1Label.Location = new System.Drawing.Point(625, 119);
            mobileNumber1Label.Name = "mobileNumber1Label";
            mobileNumber1Label.Size = new System.Drawing.Size(88, 14);
            mobileNumber1Label.TabIndex = 27;
            mobileNumber1Label.Text = "Mobile Number";
            // 
            // bankBranchLabel
            // 
            bankBranchLabel.AutoSize = true;
            bankBranchLabel.Location = new System.Drawing.Point(331, 245);
            bankBranchLabel.Name = "bankBranchLabel";
            bankBranchLabel.Size = new System.Drawing.Size(74, 14);
            bankBranchLabel.TabIndex = 11;
            bankBranchLabel.Text = "Bank Branch";
            // 
            // commissionRateLabel
            // 
            commissionRateLabel.AutoSize = true;
            commissionRateLabel.Location = new System.Drawing.Point(615, 194);
            commissionRateLabel.Name = "commissionRateLabel";
            commissionRateLabel.Size = new System.Drawing.Size(98, 14);
            commissionRateLabel.TabIndex = 33;
            commissionRateLabel.Text = "Commission Rate";
            // 
            // bankReferenceNoLabel
            // 
            bankReferenceNoLabel.AutoSize = true;
            bankReferenceNoLabel.Location = new System.Drawing.Point(293, 170);
            bankReferenceNoLabel.Name = "bankReferenceNoLabel";
            bankReferenceNoLabel.Size = new System.Drawing.Size(108, 14);
            bankReferenceNoLabel.TabIndex = 4;
            bankReferenceNoLabel.Text = "Bank Reference No";
            // 
            // countyLabel
            // 
            countyLabel.AutoSize = true;
            countyLabel.Location = new System.Drawing.Point(162, 197);
            countyLabel.Name = "countyLabel";
            countyLabel.Size = new System.Drawing.Size(45, 14);
            countyLabel.TabIndex = 11;
            countyLabel.Text = "County";
            // 
            // bankCountyLabel
            // 
            bankCountyLabel.AutoSize = true;
            bankCountyLabel.Location = new System.Drawing.Point(359, 345);
            bankCountyLabel.Name = "bankCountyLabel";
            bankCountyLabel.Size = new System.Drawing.Size(45, 14);
            bankCountyLabel.TabIndex = 18;
            bankCountyLabel.Text = "County";
            // 
            // email1Label
            // 
            email1Label.AutoSize = true;
            email1Label.Location = new System.Drawing.Point(159, 271);
            email1Label.Name = "email1Label";
            email1Label.Size = new System.Drawing.Size(47, 14);
            email1Label.TabIndex = 17;
            email1Label.Text = "Email 1";
            // 
            // email2Label
            // 
            email2Label.AutoSize = true;
            email2Label.Location = new System.Drawing.Point(159, 297);
            email2Label.Name = "email2Label";
            email2Label.Size = new System.Drawing.Size(47, 14);
            email2Label.TabIndex = 19;
            email2Label.Text = "Email 2";
            // 
            // email3Label
            // 
            email3Label.AutoSize = true;
            email3Label.Location = new System.Drawing.Point(159, 322);
            email3Label.Name = "email3Label";
            email3Label.Size = new System.Drawing.Size(47, 14);
            email3Label.TabIndex = 21;
            email3Label.Text = "Email 3";
            // 
            // defaultEmailLabel
            // 
            defaultEmailLabel.AutoSize = true;
            defaultEmailLabel.Location = new System.Drawing.Point(20, 25);
            defaultEmailLabel.Name = "defaultEmailLabel";
            defaultEmailLabel.Size = new System.Drawing.Size(45, 14);
            defaultEmailLabel.TabIndex = 2;
            defaultEmailLabel.Text = "Default";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(674, 69);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(37, 14);
            label4.TabIndex = 25;
            label4.Text = "Trade";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(613, 94);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(97, 14);
            label8.TabIndex = 40;
            label8.Text = "Secondary Trade";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(609, 219);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(101, 14);
            label9.TabIndex = 43;
            label9.Text = "Area Of Coverage";
            // 
            // refNoTextBox
            // 
            this.refNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "RefNo", true));
            this.refNoTextBox.Location = new System.Drawing.Point(210, 43);
            this.refNoTextBox.Name = "refNoTextBox";
            this.refNoTextBox.ReadOnly = true;
            this.refNoTextBox.Size = new System.Drawing.Size(100, 22);
            this.refNoTextBox.TabIndex = 1;
            // 
            // tblMaintenanceProvidersBindingSource
            // 
            this.tblMaintenanceProvidersBindingSource.DataMember = "tblMaintenanceProviders";
            this.tblMaintenanceProvidersBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // flatTabMaintenanceEdit
            // 
            this.flatTabMaintenanceEdit.Controls.Add(this.tabPageGeneral);
            this.flatTabMaintenanceEdit.Controls.Add(this.tabPageAccount);
            this.flatTabMaintenanceEdit.Controls.Add(this.tabPageHistory);
            this.flatTabMaintenanceEdit.Controls.Add(this.tabPageDocumentation);
            this.flatTabMaintenanceEdit.Controls.Add(this.tabTransaction);
            this.flatTabMaintenanceEdit.FormBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.flatTabMaintenanceEdit.Location = new System.Drawing.Point(0, 38);
            this.flatTabMaintenanceEdit.Name = "flatTabMaintenanceEdit";
            this.flatTabMaintenanceEdit.SelectedIndex = 0;
            this.flatTabMaintenanceEdit.Size = new System.Drawing.Size(984, 624);
            this.flatTabMaintenanceEdit.TabIndex = 1;
            this.flatTabMaintenanceEdit.SelectedIndexChanged += new System.EventHandler(this.flatTabMaintenanceEdit_SelectedIndexChanged);
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageGeneral.Controls.Add(this.chkCoverArea);
            this.tabPageGeneral.Controls.Add(label9);
            this.tabPageGeneral.Controls.Add(this.cmbSecTrade);
            this.tabPageGeneral.Controls.Add(label8);
            this.tabPageGeneral.Controls.Add(this.btnSms);
            this.tabPageGeneral.Controls.Add(this.btnLetter);
            this.tabPageGeneral.Controls.Add(this.tradeSpecialtyComboBox);
            this.tabPageGeneral.Controls.Add(label4);
            this.tabPageGeneral.Controls.Add(this.btnSendMail);
            this.tabPageGeneral.Controls.Add(this.panel3);
            this.tabPageGeneral.Controls.Add(email3Label);
            this.tabPageGeneral.Controls.Add(this.email3TextBox);
            this.tabPageGeneral.Controls.Add(email2Label);
            this.tabPageGeneral.Controls.Add(this.email2TextBox);
            this.tabPageGeneral.Controls.Add(email1Label);
            this.tabPageGeneral.Controls.Add(this.email1TextBox);
            this.tabPageGeneral.Controls.Add(countyLabel);
            this.tabPageGeneral.Controls.Add(this.countyTextBox);
            this.tabPageGeneral.Controls.Add(commissionRateLabel);
            this.tabPageGeneral.Controls.Add(this.commissionRateNumericUpDown);
            this.tabPageGeneral.Controls.Add(this.groupBox1);
            this.tabPageGeneral.Controls.Add(mobileNumber1Label);
            this.tabPageGeneral.Controls.Add(this.mobileNumber1TextBox);
            this.tabPageGeneral.Controls.Add(this.refNoTextBox);
            this.tabPageGeneral.Controls.Add(contactNumber2Label);
            this.tabPageGeneral.Controls.Add(companyAddressL1Label);
            this.tabPageGeneral.Controls.Add(this.contactNumber2TextBox);
            this.tabPageGeneral.Controls.Add(postcodeLabel);
            this.tabPageGeneral.Controls.Add(contactNumber1Label);
            this.tabPageGeneral.Controls.Add(this.companyAddressL2TextBox);
            this.tabPageGeneral.Controls.Add(this.contactNumber1TextBox);
            this.tabPageGeneral.Controls.Add(refNoLabel);
            this.tabPageGeneral.Controls.Add(contactNameLabel);
            this.tabPageGeneral.Controls.Add(this.companyAddressL1TextBox);
            this.tabPageGeneral.Controls.Add(this.contactNameTextBox);
            this.tabPageGeneral.Controls.Add(this.townTextBox);
            this.tabPageGeneral.Controls.Add(this.postcodeTextBox);
            this.tabPageGeneral.Controls.Add(townLabel);
            this.tabPageGeneral.Controls.Add(this.companyNameTextBox);
            this.tabPageGeneral.Controls.Add(countryLabel);
            this.tabPageGeneral.Controls.Add(this.countryTextBox);
            this.tabPageGeneral.Controls.Add(companyNameLabel);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(976, 595);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkCoverArea
            // 
            this.chkCoverArea.CheckOnClick = true;
            this.chkCoverArea.FormattingEnabled = true;
            this.chkCoverArea.Location = new System.Drawing.Point(719, 214);
            this.chkCoverArea.Name = "chkCoverArea";
            this.chkCoverArea.Size = new System.Drawing.Size(131, 123);
            this.chkCoverArea.Sorted = true;
            this.chkCoverArea.TabIndex = 44;
            // 
            // cmbSecTrade
            // 
            this.cmbSecTrade.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblMaintenanceProvidersBindingSource, "SecondaryTrade", true));
            this.cmbSecTrade.DataSource = this.tblSecondaryTradesBindingSource;
            this.cmbSecTrade.DisplayMember = "SecondaryTradeName";
            this.cmbSecTrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSecTrade.FormattingEnabled = true;
            this.cmbSecTrade.Location = new System.Drawing.Point(719, 89);
            this.cmbSecTrade.Name = "cmbSecTrade";
            this.cmbSecTrade.Size = new System.Drawing.Size(121, 22);
            this.cmbSecTrade.TabIndex = 41;
            this.cmbSecTrade.ValueMember = "SecondaryTradeName";
            // 
            // tblSecondaryTradesBindingSource
            // 
            this.tblSecondaryTradesBindingSource.DataMember = "tblSecondaryTrades";
            this.tblSecondaryTradesBindingSource.DataSource = this.dB;
            // 
            // btnSms
            // 
            this.btnSms.BackColor = System.Drawing.Color.Transparent;
            this.btnSms.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSms.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSms.FlatAppearance.BorderSize = 0;
            this.btnSms.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSms.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSms.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSms.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnSms.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnSms.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSms.HotImage")));
            this.btnSms.Image = ((System.Drawing.Image)(resources.GetObject("btnSms.Image")));
            this.btnSms.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSms.Location = new System.Drawing.Point(579, 344);
            this.btnSms.Name = "btnSms";
            this.btnSms.Size = new System.Drawing.Size(99, 23);
            this.btnSms.TabIndex = 35;
            this.btnSms.Text = "Send SMS";
            this.btnSms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSms.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSms.UseVisualStyleBackColor = true;
            this.btnSms.Click += new System.EventHandler(this.btnSms_Click);
            // 
            // btnLetter
            // 
            this.btnLetter.BackColor = System.Drawing.Color.Transparent;
            this.btnLetter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLetter.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnLetter.FlatAppearance.BorderSize = 0;
            this.btnLetter.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnLetter.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnLetter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLetter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnLetter.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnLetter.HotImage = ((System.Drawing.Image)(resources.GetObject("btnLetter.HotImage")));
            this.btnLetter.Image = ((System.Drawing.Image)(resources.GetObject("btnLetter.Image")));
            this.btnLetter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLetter.Location = new System.Drawing.Point(772, 344);
            this.btnLetter.Name = "btnLetter";
            this.btnLetter.Size = new System.Drawing.Size(93, 23);
            this.btnLetter.TabIndex = 37;
            this.btnLetter.Text = "Send Letter";
            this.btnLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLetter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLetter.UseVisualStyleBackColor = true;
            this.btnLetter.Click += new System.EventHandler(this.btnLetter_Click);
            // 
            // tradeSpecialtyComboBox
            // 
            this.tradeSpecialtyComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblMaintenanceProvidersBindingSource, "TradeSpecialty", true));
            this.tradeSpecialtyComboBox.DataSource = this.tblTradesBindingSource;
            this.tradeSpecialtyComboBox.DisplayMember = "TradeName";
            this.tradeSpecialtyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tradeSpecialtyComboBox.FormattingEnabled = true;
            this.tradeSpecialtyComboBox.Location = new System.Drawing.Point(719, 64);
            this.tradeSpecialtyComboBox.Name = "tradeSpecialtyComboBox";
            this.tradeSpecialtyComboBox.Size = new System.Drawing.Size(121, 22);
            this.tradeSpecialtyComboBox.TabIndex = 26;
            this.tradeSpecialtyComboBox.ValueMember = "TradeName";
            this.tradeSpecialtyComboBox.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblTradesBindingSource
            // 
            this.tblTradesBindingSource.DataMember = "tblTrades";
            this.tblTradesBindingSource.DataSource = this.dB;
            // 
            // btnSendMail
            // 
            this.btnSendMail.BackColor = System.Drawing.Color.Transparent;
            this.btnSendMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendMail.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSendMail.FlatAppearance.BorderSize = 0;
            this.btnSendMail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSendMail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnSendMail.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnSendMail.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSendMail.HotImage")));
            this.btnSendMail.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMail.Image")));
            this.btnSendMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendMail.Location = new System.Drawing.Point(675, 344);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(76, 23);
            this.btnSendMail.TabIndex = 36;
            this.btnSendMail.Text = "Send Mail";
            this.btnSendMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendMail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendMail.UseVisualStyleBackColor = true;
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(defaultEmailLabel);
            this.panel3.Controls.Add(this.rdbDefaultEmail2);
            this.panel3.Controls.Add(this.defaultEmailTextBox);
            this.panel3.Controls.Add(this.rdbDefaultEmail3);
            this.panel3.Controls.Add(this.rdbDefaultEmail1);
            this.panel3.Location = new System.Drawing.Point(393, 269);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(70, 72);
            this.panel3.TabIndex = 24;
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
            this.defaultEmailTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "DefaultEmail", true));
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
            this.rdbDefaultEmail3.TabIndex = 3;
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
            // email3TextBox
            // 
            this.email3TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Email3", true));
            this.email3TextBox.Location = new System.Drawing.Point(210, 319);
            this.email3TextBox.MaxLength = 50;
            this.email3TextBox.Name = "email3TextBox";
            this.email3TextBox.Size = new System.Drawing.Size(180, 22);
            this.email3TextBox.TabIndex = 23;
            this.email3TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // email2TextBox
            // 
            this.email2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Email2", true));
            this.email2TextBox.Location = new System.Drawing.Point(210, 294);
            this.email2TextBox.MaxLength = 50;
            this.email2TextBox.Name = "email2TextBox";
            this.email2TextBox.Size = new System.Drawing.Size(180, 22);
            this.email2TextBox.TabIndex = 22;
            this.email2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // email1TextBox
            // 
            this.email1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Email1", true));
            this.email1TextBox.Location = new System.Drawing.Point(210, 268);
            this.email1TextBox.MaxLength = 50;
            this.email1TextBox.Name = "email1TextBox";
            this.email1TextBox.Size = new System.Drawing.Size(180, 22);
            this.email1TextBox.TabIndex = 18;
            this.email1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // countyTextBox
            // 
            this.countyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "County", true));
            this.countyTextBox.Location = new System.Drawing.Point(210, 193);
            this.countyTextBox.MaxLength = 50;
            this.countyTextBox.Name = "countyTextBox";
            this.countyTextBox.Size = new System.Drawing.Size(180, 22);
            this.countyTextBox.TabIndex = 12;
            this.countyTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.countyTextBox.Leave += new System.EventHandler(this.countyTextBox_Leave);
            // 
            // commissionRateNumericUpDown
            // 
            this.commissionRateNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblMaintenanceProvidersBindingSource, "CommissionRate", true));
            this.commissionRateNumericUpDown.DecimalPlaces = 2;
            this.commissionRateNumericUpDown.Location = new System.Drawing.Point(719, 189);
            this.commissionRateNumericUpDown.Name = "commissionRateNumericUpDown";
            this.commissionRateNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.commissionRateNumericUpDown.TabIndex = 34;
            this.commissionRateNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.commissionRateNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.notesTextBox);
            this.groupBox1.Location = new System.Drawing.Point(48, 385);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(902, 107);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "General Information";
            // 
            // notesTextBox
            // 
            this.notesTextBox.AcceptsReturn = true;
            this.notesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Notes", true));
            this.notesTextBox.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notesTextBox.Location = new System.Drawing.Point(13, 18);
            this.notesTextBox.Multiline = true;
            this.notesTextBox.Name = "notesTextBox";
            this.notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.notesTextBox.Size = new System.Drawing.Size(874, 78);
            this.notesTextBox.TabIndex = 0;
            this.notesTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // mobileNumber1TextBox
            // 
            this.mobileNumber1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "MobileNumber1", true));
            this.mobileNumber1TextBox.Location = new System.Drawing.Point(719, 114);
            this.mobileNumber1TextBox.MaxLength = 50;
            this.mobileNumber1TextBox.Name = "mobileNumber1TextBox";
            this.mobileNumber1TextBox.Size = new System.Drawing.Size(100, 22);
            this.mobileNumber1TextBox.TabIndex = 28;
            this.mobileNumber1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // contactNumber2TextBox
            // 
            this.contactNumber2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "ContactNumber2", true));
            this.contactNumber2TextBox.Location = new System.Drawing.Point(719, 164);
            this.contactNumber2TextBox.MaxLength = 50;
            this.contactNumber2TextBox.Name = "contactNumber2TextBox";
            this.contactNumber2TextBox.Size = new System.Drawing.Size(100, 22);
            this.contactNumber2TextBox.TabIndex = 32;
            this.contactNumber2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // companyAddressL2TextBox
            // 
            this.companyAddressL2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "CompanyAddressL2", true));
            this.companyAddressL2TextBox.Location = new System.Drawing.Point(210, 143);
            this.companyAddressL2TextBox.MaxLength = 200;
            this.companyAddressL2TextBox.Name = "companyAddressL2TextBox";
            this.companyAddressL2TextBox.Size = new System.Drawing.Size(180, 22);
            this.companyAddressL2TextBox.TabIndex = 8;
            this.companyAddressL2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.companyAddressL2TextBox.Leave += new System.EventHandler(this.companyAddressL2TextBox_Leave);
            // 
            // contactNumber1TextBox
            // 
            this.contactNumber1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "ContactNumber1", true));
            this.contactNumber1TextBox.Location = new System.Drawing.Point(719, 139);
            this.contactNumber1TextBox.MaxLength = 50;
            this.contactNumber1TextBox.Name = "contactNumber1TextBox";
            this.contactNumber1TextBox.Size = new System.Drawing.Size(100, 22);
            this.contactNumber1TextBox.TabIndex = 30;
            this.contactNumber1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // companyAddressL1TextBox
            // 
            this.companyAddressL1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "CompanyAddressL1", true));
            this.companyAddressL1TextBox.Location = new System.Drawing.Point(210, 118);
            this.companyAddressL1TextBox.MaxLength = 200;
            this.companyAddressL1TextBox.Name = "companyAddressL1TextBox";
            this.companyAddressL1TextBox.Size = new System.Drawing.Size(180, 22);
            this.companyAddressL1TextBox.TabIndex = 7;
            this.companyAddressL1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.companyAddressL1TextBox.Leave += new System.EventHandler(this.companyAddressL1TextBox_Leave);
            // 
            // contactNameTextBox
            // 
            this.contactNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "ContactName", true));
            this.contactNameTextBox.Location = new System.Drawing.Point(210, 93);
            this.contactNameTextBox.MaxLength = 50;
            this.contactNameTextBox.Name = "contactNameTextBox";
            this.contactNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.contactNameTextBox.TabIndex = 5;
            this.contactNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // townTextBox
            // 
            this.townTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Town", true));
            this.townTextBox.Location = new System.Drawing.Point(210, 168);
            this.townTextBox.MaxLength = 50;
            this.townTextBox.Name = "townTextBox";
            this.townTextBox.Size = new System.Drawing.Size(180, 22);
            this.townTextBox.TabIndex = 10;
            this.townTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.townTextBox.Leave += new System.EventHandler(this.townTextBox_Leave);
            // 
            // postcodeTextBox
            // 
            this.postcodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Postcode", true));
            this.postcodeTextBox.Location = new System.Drawing.Point(210, 218);
            this.postcodeTextBox.MaxLength = 8;
            this.postcodeTextBox.Name = "postcodeTextBox";
            this.postcodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.postcodeTextBox.TabIndex = 14;
            this.postcodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.postcodeTextBox.Leave += new System.EventHandler(this.postcodeTextBox_Leave);
            // 
            // companyNameTextBox
            // 
            this.companyNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "CompanyName", true));
            this.companyNameTextBox.Location = new System.Drawing.Point(210, 68);
            this.companyNameTextBox.MaxLength = 50;
            this.companyNameTextBox.Name = "companyNameTextBox";
            this.companyNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.companyNameTextBox.TabIndex = 3;
            this.companyNameTextBox.TextChanged += new System.EventHandler(this.NameChanged);
            // 
            // countryTextBox
            // 
            this.countryTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Country", true));
            this.countryTextBox.Location = new System.Drawing.Point(210, 243);
            this.countryTextBox.MaxLength = 50;
            this.countryTextBox.Name = "countryTextBox";
            this.countryTextBox.Size = new System.Drawing.Size(180, 22);
            this.countryTextBox.TabIndex = 16;
            this.countryTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.countryTextBox.Leave += new System.EventHandler(this.countryTextBox_Leave);
            // 
            // tabPageAccount
            // 
            this.tabPageAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageAccount.Controls.Add(bankCountyLabel);
            this.tabPageAccount.Controls.Add(this.bankCountyTextBox);
            this.tabPageAccount.Controls.Add(bankReferenceNoLabel);
            this.tabPageAccount.Controls.Add(this.bankReferenceNoTextBox);
            this.tabPageAccount.Controls.Add(this.btnFutureSave);
            this.tabPageAccount.Controls.Add(bankBranchLabel);
            this.tabPageAccount.Controls.Add(this.bankBranchTextBox);
            this.tabPageAccount.Controls.Add(accountNameLabel);
            this.tabPageAccount.Controls.Add(this.sortCodeTextBox);
            this.tabPageAccount.Controls.Add(bankTownLabel);
            this.tabPageAccount.Controls.Add(this.btnSelectBank);
            this.tabPageAccount.Controls.Add(this.bankCountryTextBox);
            this.tabPageAccount.Controls.Add(accountNumberLabel1);
            this.tabPageAccount.Controls.Add(this.bankTownTextBox);
            this.tabPageAccount.Controls.Add(this.bankNameTextBox);
            this.tabPageAccount.Controls.Add(bankCountryLabel);
            this.tabPageAccount.Controls.Add(this.accountNumberTextBox1);
            this.tabPageAccount.Controls.Add(this.bankPostcodeTextBox);
            this.tabPageAccount.Controls.Add(bankNameLabel);
            this.tabPageAccount.Controls.Add(bankPostcodeLabel);
            this.tabPageAccount.Controls.Add(bankAddressL1Label);
            this.tabPageAccount.Controls.Add(this.bankAddressL2TextBox);
            this.tabPageAccount.Controls.Add(sortCodeLabel);
            this.tabPageAccount.Controls.Add(this.accountNameTextBox);
            this.tabPageAccount.Controls.Add(this.bankAddressL1TextBox);
            this.tabPageAccount.Location = new System.Drawing.Point(4, 25);
            this.tabPageAccount.Name = "tabPageAccount";
            this.tabPageAccount.Size = new System.Drawing.Size(976, 595);
            this.tabPageAccount.TabIndex = 1;
            this.tabPageAccount.Text = "Account Info";
            // 
            // bankCountyTextBox
            // 
            this.bankCountyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankCounty", true));
            this.bankCountyTextBox.Location = new System.Drawing.Point(407, 316);
            this.bankCountyTextBox.MaxLength = 50;
            this.bankCountyTextBox.Name = "bankCountyTextBox";
            this.bankCountyTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankCountyTextBox.TabIndex = 17;
            this.bankCountyTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankReferenceNoTextBox
            // 
            this.bankReferenceNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankReferenceNo", true));
            this.bankReferenceNoTextBox.Location = new System.Drawing.Point(407, 166);
            this.bankReferenceNoTextBox.MaxLength = 50;
            this.bankReferenceNoTextBox.Name = "bankReferenceNoTextBox";
            this.bankReferenceNoTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankReferenceNoTextBox.TabIndex = 5;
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
            this.btnFutureSave.Location = new System.Drawing.Point(411, 421);
            this.btnFutureSave.Name = "btnFutureSave";
            this.btnFutureSave.Size = new System.Drawing.Size(218, 23);
            this.btnFutureSave.TabIndex = 24;
            this.btnFutureSave.Text = "Save this bank for future use";
            this.btnFutureSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFutureSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFutureSave.UseVisualStyleBackColor = true;
            this.btnFutureSave.Click += new System.EventHandler(this.btnFutureSave_Click);
            // 
            // bankBranchTextBox
            // 
            this.bankBranchTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankBranch", true));
            this.bankBranchTextBox.Location = new System.Drawing.Point(407, 241);
            this.bankBranchTextBox.MaxLength = 50;
            this.bankBranchTextBox.Name = "bankBranchTextBox";
            this.bankBranchTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankBranchTextBox.TabIndex = 12;
            this.bankBranchTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // sortCodeTextBox
            // 
            this.sortCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "SortCode", true));
            this.sortCodeTextBox.Location = new System.Drawing.Point(407, 191);
            this.sortCodeTextBox.MaxLength = 6;
            this.sortCodeTextBox.Name = "sortCodeTextBox";
            this.sortCodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.sortCodeTextBox.TabIndex = 7;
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
            this.btnSelectBank.Location = new System.Drawing.Point(514, 192);
            this.btnSelectBank.Name = "btnSelectBank";
            this.btnSelectBank.Size = new System.Drawing.Size(26, 20);
            this.btnSelectBank.TabIndex = 8;
            this.btnSelectBank.Text = "...";
            this.btnSelectBank.UseVisualStyleBackColor = true;
            this.btnSelectBank.Click += new System.EventHandler(this.btnSelectBank_Click);
            // 
            // bankCountryTextBox
            // 
            this.bankCountryTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankCountry", true));
            this.bankCountryTextBox.Location = new System.Drawing.Point(407, 391);
            this.bankCountryTextBox.MaxLength = 50;
            this.bankCountryTextBox.Name = "bankCountryTextBox";
            this.bankCountryTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankCountryTextBox.TabIndex = 23;
            this.bankCountryTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankTownTextBox
            // 
            this.bankTownTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankTown", true));
            this.bankTownTextBox.Location = new System.Drawing.Point(407, 341);
            this.bankTownTextBox.MaxLength = 50;
            this.bankTownTextBox.Name = "bankTownTextBox";
            this.bankTownTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankTownTextBox.TabIndex = 19;
            this.bankTownTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankNameTextBox
            // 
            this.bankNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankName", true));
            this.bankNameTextBox.Location = new System.Drawing.Point(407, 216);
            this.bankNameTextBox.MaxLength = 50;
            this.bankNameTextBox.Name = "bankNameTextBox";
            this.bankNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankNameTextBox.TabIndex = 10;
            this.bankNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // accountNumberTextBox1
            // 
            this.accountNumberTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "AccountNumber", true));
            this.accountNumberTextBox1.Location = new System.Drawing.Point(407, 141);
            this.accountNumberTextBox1.MaxLength = 50;
            this.accountNumberTextBox1.Name = "accountNumberTextBox1";
            this.accountNumberTextBox1.Size = new System.Drawing.Size(180, 22);
            this.accountNumberTextBox1.TabIndex = 3;
            this.accountNumberTextBox1.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankPostcodeTextBox
            // 
            this.bankPostcodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankPostcode", true));
            this.bankPostcodeTextBox.Location = new System.Drawing.Point(407, 366);
            this.bankPostcodeTextBox.MaxLength = 8;
            this.bankPostcodeTextBox.Name = "bankPostcodeTextBox";
            this.bankPostcodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.bankPostcodeTextBox.TabIndex = 21;
            this.bankPostcodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankAddressL2TextBox
            // 
            this.bankAddressL2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankAddressL2", true));
            this.bankAddressL2TextBox.Location = new System.Drawing.Point(407, 291);
            this.bankAddressL2TextBox.MaxLength = 200;
            this.bankAddressL2TextBox.Name = "bankAddressL2TextBox";
            this.bankAddressL2TextBox.Size = new System.Drawing.Size(180, 22);
            this.bankAddressL2TextBox.TabIndex = 15;
            this.bankAddressL2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // accountNameTextBox
            // 
            this.accountNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "AccountName", true));
            this.accountNameTextBox.Location = new System.Drawing.Point(407, 116);
            this.accountNameTextBox.MaxLength = 50;
            this.accountNameTextBox.Name = "accountNameTextBox";
            this.accountNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.accountNameTextBox.TabIndex = 1;
            this.accountNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankAddressL1TextBox
            // 
            this.bankAddressL1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankAddressL1", true));
            this.bankAddressL1TextBox.Location = new System.Drawing.Point(407, 266);
            this.bankAddressL1TextBox.MaxLength = 200;
            this.bankAddressL1TextBox.Name = "bankAddressL1TextBox";
            this.bankAddressL1TextBox.Size = new System.Drawing.Size(180, 22);
            this.bankAddressL1TextBox.TabIndex = 14;
            this.bankAddressL1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tabPageHistory
            // 
            this.tabPageHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageHistory.Controls.Add(this.tblHistoriesDataGridView);
            this.tabPageHistory.Location = new System.Drawing.Point(4, 25);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHistory.Size = new System.Drawing.Size(976, 595);
            this.tabPageHistory.TabIndex = 2;
            this.tabPageHistory.Text = "History";
            // 
            // tblHistoriesDataGridView
            // 
            this.tblHistoriesDataGridView.AllowUserToAddRows = false;
            this.tblHistoriesDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.tblHistoriesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tblHistoriesDataGridView.AutoGenerateColumns = false;
            this.tblHistoriesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblHistoriesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RelatedRefNo2,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.EventLink,
            this.MaintenanceRefNo,
            this.HolidayMakerRefNo,
            this.PropertyRefNoData,
            this.BookingRefNo,
            this.BodyText,
            this.Subject,
            this.LetterReceipient,
            this.LetterFileLink,
            this.RelatedRefNo1});
            this.tblHistoriesDataGridView.DataSource = this.tblHistoriesBindingSource;
            this.tblHistoriesDataGridView.Location = new System.Drawing.Point(52, 30);
            this.tblHistoriesDataGridView.Name = "tblHistoriesDataGridView";
            this.tblHistoriesDataGridView.ReadOnly = true;
            this.tblHistoriesDataGridView.RowHeadersVisible = false;
            this.tblHistoriesDataGridView.Size = new System.Drawing.Size(884, 495);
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
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "EventType";
            this.dataGridViewTextBoxColumn8.HeaderText = "Event Type";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "EventBy";
            this.dataGridViewTextBoxColumn9.HeaderText = "Event By";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "EventTime";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy hh:mm tt";
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn10.HeaderText = "Event Time";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 150;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Description";
            this.dataGridViewTextBoxColumn11.HeaderText = "Description";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // EventLink
            // 
            this.EventLink.DataPropertyName = "EventLink";
            this.EventLink.HeaderText = "EventLink";
            this.EventLink.Name = "EventLink";
            this.EventLink.ReadOnly = true;
            this.EventLink.Visible = false;
            // 
            // MaintenanceRefNo
            // 
            this.MaintenanceRefNo.DataPropertyName = "MaintenanceRefNo";
            this.MaintenanceRefNo.HeaderText = "MaintenanceRefNo";
            this.MaintenanceRefNo.Name = "MaintenanceRefNo";
            this.MaintenanceRefNo.ReadOnly = true;
            this.MaintenanceRefNo.Visible = false;
            // 
            // HolidayMakerRefNo
            // 
            this.HolidayMakerRefNo.DataPropertyName = "HolidayMakerRefNo";
            this.HolidayMakerRefNo.HeaderText = "HolidayMakerRefNo";
            this.HolidayMakerRefNo.Name = "HolidayMakerRefNo";
            this.HolidayMakerRefNo.ReadOnly = true;
            this.HolidayMakerRefNo.Visible = false;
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
            this.tabPageDocumentation.Controls.Add(this.btnAddDocument);
            this.tabPageDocumentation.Controls.Add(this.btnDocumentLocation);
            this.tabPageDocumentation.Controls.Add(this.txtAdditionalNotes);
            this.tabPageDocumentation.Controls.Add(this.label1);
            this.tabPageDocumentation.Controls.Add(this.txtDocumentName);
            this.tabPageDocumentation.Controls.Add(this.label7);
            this.tabPageDocumentation.Controls.Add(this.txtDocumentLocation);
            this.tabPageDocumentation.Controls.Add(this.label6);
            this.tabPageDocumentation.Location = new System.Drawing.Point(4, 25);
            this.tabPageDocumentation.Name = "tabPageDocumentation";
            this.tabPageDocumentation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDocumentation.Size = new System.Drawing.Size(976, 595);
            this.tabPageDocumentation.TabIndex = 3;
            this.tabPageDocumentation.Text = "Documentation";
            // 
            // tblUploadsDataGridView
            // 
            this.tblUploadsDataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.tblUploadsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.tblUploadsDataGridView.AutoGenerateColumns = false;
            this.tblUploadsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblUploadsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblUploadsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn12,
            this.UploadLink,
            this.ModifiedBy,
            this.ModifiedDate,
            this.DocNotes,
            this.RemoveDoc});
            this.tblUploadsDataGridView.DataSource = this.tblUploadsBindingSource;
            this.tblUploadsDataGridView.Location = new System.Drawing.Point(136, 297);
            this.tblUploadsDataGridView.Name = "tblUploadsDataGridView";
            this.tblUploadsDataGridView.RowHeadersVisible = false;
            this.tblUploadsDataGridView.Size = new System.Drawing.Size(718, 207);
            this.tblUploadsDataGridView.TabIndex = 8;
            this.tblUploadsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblUploadsDataGridView_CellContentClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.MinimumWidth = 2;
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "MainProviderRefNo";
            this.dataGridViewTextBoxColumn5.HeaderText = "MainProviderRefNo";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn12.DataPropertyName = "UploadName";
            this.dataGridViewTextBoxColumn12.HeaderText = "File Name";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn12.Width = 200;
            // 
            // UploadLink
            // 
            this.UploadLink.DataPropertyName = "UploadLink";
            this.UploadLink.HeaderText = "UploadLink";
            this.UploadLink.Name = "UploadLink";
            this.UploadLink.Visible = false;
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
            this.RemoveDoc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RemoveDoc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.RemoveDoc.Text = "Delete";
            this.RemoveDoc.UseColumnTextForLinkValue = true;
            // 
            // tblUploadsBindingSource
            // 
            this.tblUploadsBindingSource.DataMember = "tblUploads";
            this.tblUploadsBindingSource.DataSource = this.dB;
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
            this.btnAddDocument.Location = new System.Drawing.Point(290, 236);
            this.btnAddDocument.Name = "btnAddDocument";
            this.btnAddDocument.Size = new System.Drawing.Size(128, 23);
            this.btnAddDocument.TabIndex = 7;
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
            this.btnDocumentLocation.Location = new System.Drawing.Point(477, 57);
            this.btnDocumentLocation.Name = "btnDocumentLocation";
            this.btnDocumentLocation.Size = new System.Drawing.Size(26, 20);
            this.btnDocumentLocation.TabIndex = 2;
            this.btnDocumentLocation.Text = "...";
            this.btnDocumentLocation.UseVisualStyleBackColor = true;
            this.btnDocumentLocation.Click += new System.EventHandler(this.btnDocumentLocation_Click);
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
            this.txtAdditionalNotes.TabIndex = 6;
            this.txtAdditionalNotes.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(188, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "Additional Notes";
            // 
            // txtDocumentName
            // 
            this.txtDocumentName.Location = new System.Drawing.Point(290, 81);
            this.txtDocumentName.MaxLength = 50;
            this.txtDocumentName.Name = "txtDocumentName";
            this.txtDocumentName.Size = new System.Drawing.Size(180, 22);
            this.txtDocumentName.TabIndex = 4;
            this.txtDocumentName.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(182, 84);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "Document Name";
            // 
            // txtDocumentLocation
            // 
            this.txtDocumentLocation.Location = new System.Drawing.Point(290, 56);
            this.txtDocumentLocation.Name = "txtDocumentLocation";
            this.txtDocumentLocation.ReadOnly = true;
            this.txtDocumentLocation.Size = new System.Drawing.Size(180, 22);
            this.txtDocumentLocation.TabIndex = 1;
            this.txtDocumentLocation.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(167, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "Document Location";
            // 
            // tabTransaction
            // 
            this.tabTransaction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabTransaction.Controls.Add(this.label3);
            this.tabTransaction.Controls.Add(this.label2);
            this.tabTransaction.Controls.Add(this.paymentInfoDataGridView);
            this.tabTransaction.Controls.Add(this.showBookingTransactionDataGridView);
            this.tabTransaction.Location = new System.Drawing.Point(4, 25);
            this.tabTransaction.Name = "tabTransaction";
            this.tabTransaction.Padding = new System.Windows.Forms.Padding(3);
            this.tabTransaction.Size = new System.Drawing.Size(976, 595);
            this.tabTransaction.TabIndex = 4;
            this.tabTransaction.Text = "Transactions";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 14);
            this.label3.TabIndex = 22;
            this.label3.Text = "Transaction";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(58, 308);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 14);
            this.label2.TabIndex = 21;
            this.label2.Text = "Payment Info";
            // 
            // paymentInfoDataGridView
            // 
            this.paymentInfoDataGridView.AllowUserToAddRows = false;
            this.paymentInfoDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.paymentInfoDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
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
            this.paymentInfoDataGridView.Location = new System.Drawing.Point(61, 325);
            this.paymentInfoDataGridView.Name = "paymentInfoDataGridView";
            this.paymentInfoDataGridView.RowHeadersVisible = false;
            this.paymentInfoDataGridView.Size = new System.Drawing.Size(836, 199);
            this.paymentInfoDataGridView.TabIndex = 20;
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
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.showBookingTransactionDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.showBookingTransactionDataGridView.AutoGenerateColumns = false;
            this.showBookingTransactionDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.showBookingTransactionDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.showBookingTransactionDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn13,
            this.InvoiceNo,
            this.JobsheeteRefNo,
            this.JobReceipientId});
            this.showBookingTransactionDataGridView.DataSource = this.showBookingTransactionBindingSource;
            this.showBookingTransactionDataGridView.Location = new System.Drawing.Point(61, 48);
            this.showBookingTransactionDataGridView.Name = "showBookingTransactionDataGridView";
            this.showBookingTransactionDataGridView.RowHeadersVisible = false;
            this.showBookingTransactionDataGridView.Size = new System.Drawing.Size(836, 239);
            this.showBookingTransactionDataGridView.TabIndex = 0;
            this.showBookingTransactionDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.showBookingTransactionDataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "TransactionDate";
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "Date";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "EventBy";
            this.dataGridViewTextBoxColumn2.HeaderText = "Event By";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "TransactionReference";
            this.dataGridViewTextBoxColumn4.HeaderText = "Transaction Ref";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Credit";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0.00";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn6.HeaderText = "Credit";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "Debit";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "0.00";
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn13.HeaderText = "Debit";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // InvoiceNo
            // 
            this.InvoiceNo.DataPropertyName = "InvoiceNo";
            this.InvoiceNo.HeaderText = "InvoiceNo";
            this.InvoiceNo.Name = "InvoiceNo";
            this.InvoiceNo.Visible = false;
            // 
            // JobsheeteRefNo
            // 
            this.JobsheeteRefNo.DataPropertyName = "JobsheeteRefNo";
            this.JobsheeteRefNo.HeaderText = "JobsheeteRefNo";
            this.JobsheeteRefNo.Name = "JobsheeteRefNo";
            this.JobsheeteRefNo.Visible = false;
            // 
            // JobReceipientId
            // 
            this.JobReceipientId.DataPropertyName = "JobReceipientId";
            this.JobReceipientId.HeaderText = "JobReceipientId";
            this.JobReceipientId.Name = "JobReceipientId";
            this.JobReceipientId.Visible = false;
            // 
            // showBookingTransactionBindingSource
            // 
            this.showBookingTransactionBindingSource.DataMember = "ShowBookingTransaction";
            this.showBookingTransactionBindingSource.DataSource = this.dBProc;
            // 
            // tblCoverageAreaBindingSource
            // 
            this.tblCoverageAreaBindingSource.DataMember = "tblCoverageArea";
            this.tblCoverageAreaBindingSource.DataSource = this.dB;
            // 
            // lblDateAdded
            // 
            this.lblDateAdded.AutoSize = true;
            this.lblDateAdded.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDateAdded.Location = new System.Drawing.Point(34, 679);
            this.lblDateAdded.Name = "lblDateAdded";
            this.lblDateAdded.Size = new System.Drawing.Size(70, 14);
            this.lblDateAdded.TabIndex = 5;
            this.lblDateAdded.Text = "Date Added";
            // 
            // lblDateTime
            // 
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "CreatedDate", true));
            this.lblDateTime.Location = new System.Drawing.Point(115, 679);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(31, 14);
            this.lblDateTime.TabIndex = 4;
            this.lblDateTime.Text = "Date";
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
            this.btnCancel.Location = new System.Drawing.Point(785, 672);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnSave.Location = new System.Drawing.Point(882, 672);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog1";
            // 
            // tblMaintenanceProvidersTableAdapter
            // 
            this.tblMaintenanceProvidersTableAdapter.ClearBeforeFill = true;
            // 
            // tblUploadsTableAdapter
            // 
            this.tblUploadsTableAdapter.ClearBeforeFill = true;
            // 
            // tblHistoriesTableAdapter
            // 
            this.tblHistoriesTableAdapter.ClearBeforeFill = true;
            // 
            // tblTradesTableAdapter
            // 
            this.tblTradesTableAdapter.ClearBeforeFill = true;
            // 
            // showBookingTransactionTableAdapter
            // 
            this.showBookingTransactionTableAdapter.ClearBeforeFill = true;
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
            this.btnAddNewRecord.Location = new System.Drawing.Point(687, 672);
            this.btnAddNewRecord.Name = "btnAddNewRecord";
            this.btnAddNewRecord.Size = new System.Drawing.Size(90, 27);
            this.btnAddNewRecord.TabIndex = 11;
            this.btnAddNewRecord.Text = "&Add New";
            this.btnAddNewRecord.UseVisualStyleBackColor = true;
            this.btnAddNewRecord.Click += new System.EventHandler(this.btnAddNewRecord_Click);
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
            this.btnRefresh.Location = new System.Drawing.Point(589, 672);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 27);
            this.btnRefresh.TabIndex = 12;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tblSecondaryTradesTableAdapter
            // 
            this.tblSecondaryTradesTableAdapter.ClearBeforeFill = true;
            // 
            // tblCoverageAreaTableAdapter
            // 
            this.tblCoverageAreaTableAdapter.ClearBeforeFill = true;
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
            this.btnAddNotes.Location = new System.Drawing.Point(491, 672);
            this.btnAddNotes.Name = "btnAddNotes";
            this.btnAddNotes.Size = new System.Drawing.Size(90, 27);
            this.btnAddNotes.TabIndex = 41;
            this.btnAddNotes.Text = "&Add Notes";
            this.btnAddNotes.UseVisualStyleBackColor = false;
            this.btnAddNotes.Click += new System.EventHandler(this.btnAddNotes_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(498, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(89, 19);
            this.lblName.TabIndex = 43;
            this.lblName.Text = "Company ";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Status", true));
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "ARCHIVE",
            "LIVE"});
            this.cmbStatus.Location = new System.Drawing.Point(857, 10);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(121, 22);
            this.cmbStatus.TabIndex = 45;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.ForeColor = System.Drawing.Color.Black;
            this.lblCompanyName.Location = new System.Drawing.Point(360, 12);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(142, 19);
            this.lblCompanyName.TabIndex = 42;
            this.lblCompanyName.Text = "Company Name:";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(797, 14);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(48, 14);
            this.lblStatus.TabIndex = 44;
            this.lblStatus.Text = "Status";
            // 
            // FormMaintenanceCoViewEdit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.lblCompanyName);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnAddNotes);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnAddNewRecord);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.lblDateAdded);
            this.Controls.Add(this.flatTabMaintenanceEdit);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMaintenanceCoViewEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager :  Maintenance Co. View/Edit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMaintenanceCoViewEdit_FormClosing);
            this.Load += new System.EventHandler(this.FormMaintenanceCoViewEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblMaintenanceProvidersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.flatTabMaintenanceEdit.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblSecondaryTradesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTradesBindingSource)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commissionRateNumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageAccount.ResumeLayout(false);
            this.tabPageAccount.PerformLayout();
            this.tabPageHistory.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.tblCoverageAreaBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox refNoTextBox;
        private TECHBD.UI.Forms.FlatTab flatTabMaintenanceEdit;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageAccount;
        private System.Windows.Forms.TextBox notesTextBox;
        private System.Windows.Forms.TextBox contactNumber2TextBox;
        private System.Windows.Forms.TextBox contactNumber1TextBox;
        private System.Windows.Forms.TextBox contactNameTextBox;
        private System.Windows.Forms.TextBox companyNameTextBox;
        private System.Windows.Forms.Label lblDateAdded;
        private System.Windows.Forms.Label lblDateTime;
        private System.Windows.Forms.TextBox accountNameTextBox;
        private System.Windows.Forms.TextBox sortCodeTextBox;
        private System.Windows.Forms.TextBox bankNameTextBox;
        private TECHBD.UI.Forms.ImageButton btnCancel;
        private TECHBD.UI.Forms.ImageButton btnSave;
        private TECHBD.UI.Forms.ImageButton btnSelectBank;
        private System.Windows.Forms.TextBox bankPostcodeTextBox;
        private System.Windows.Forms.TextBox bankCountryTextBox;
        private System.Windows.Forms.TextBox bankTownTextBox;
        private System.Windows.Forms.TextBox bankAddressL1TextBox;
        private System.Windows.Forms.TextBox bankAddressL2TextBox;
        private System.Windows.Forms.TextBox accountNumberTextBox1;
        private System.Windows.Forms.TextBox postcodeTextBox;
        private System.Windows.Forms.TextBox countryTextBox;
        private System.Windows.Forms.TextBox townTextBox;
        private System.Windows.Forms.TextBox companyAddressL2TextBox;
        private System.Windows.Forms.TextBox companyAddressL1TextBox;
        private DB dB;
        private System.Windows.Forms.BindingSource tblMaintenanceProvidersBindingSource;
        private VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter tblMaintenanceProvidersTableAdapter;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox mobileNumber1TextBox;
        private System.Windows.Forms.NumericUpDown commissionRateNumericUpDown;
        private System.Windows.Forms.TextBox bankBranchTextBox;
        private TECHBD.UI.Forms.BulletButton btnFutureSave;
        private System.Windows.Forms.TextBox bankReferenceNoTextBox;
        private System.Windows.Forms.TextBox countyTextBox;
        private System.Windows.Forms.TextBox bankCountyTextBox;
        private System.Windows.Forms.TabPage tabPageHistory;
        private System.Windows.Forms.TabPage tabPageDocumentation;
        private TECHBD.UI.Forms.BulletButton btnAddDocument;
        private TECHBD.UI.Forms.ImageButton btnDocumentLocation;
        private System.Windows.Forms.TextBox txtDocumentName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDocumentLocation;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.BindingSource tblUploadsBindingSource;
        private VELVATO.DBTableAdapters.tblUploadsTableAdapter tblUploadsTableAdapter;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TextBox email3TextBox;
        private System.Windows.Forms.TextBox email2TextBox;
        private System.Windows.Forms.TextBox email1TextBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbDefaultEmail2;
        private System.Windows.Forms.TextBox defaultEmailTextBox;
        private System.Windows.Forms.RadioButton rdbDefaultEmail3;
        private System.Windows.Forms.RadioButton rdbDefaultEmail1;
        private TECHBD.UI.Forms.BulletButton btnSendMail;
        private System.Windows.Forms.BindingSource tblHistoriesBindingSource;
        private VELVATO.DBTableAdapters.tblHistoriesTableAdapter tblHistoriesTableAdapter;
        private System.Windows.Forms.DataGridView tblHistoriesDataGridView;
        private System.Windows.Forms.BindingSource tblTradesBindingSource;
        private VELVATO.DBTableAdapters.tblTradesTableAdapter tblTradesTableAdapter;
        private System.Windows.Forms.ComboBox tradeSpecialtyComboBox;
        private System.Windows.Forms.DataGridView tblUploadsDataGridView;
        private System.Windows.Forms.TabPage tabTransaction;
        private DBProc dBProc;
        private System.Windows.Forms.BindingSource showBookingTransactionBindingSource;
        private VELVATO.DBProcTableAdapters.ShowBookingTransactionTableAdapter showBookingTransactionTableAdapter;
        private System.Windows.Forms.DataGridView showBookingTransactionDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private TECHBD.UI.Forms.BulletButton btnSms;
        private TECHBD.UI.Forms.BulletButton btnLetter;
        private System.Windows.Forms.TextBox txtAdditionalNotes;
        private System.Windows.Forms.Label label1;
        private TECHBD.UI.Forms.ImageButton btnAddNewRecord;
        private System.Windows.Forms.BindingSource showPerPaymentInfoBindingSource;
        private VELVATO.DBProcTableAdapters.ShowPerPaymentInfoTableAdapter showPerPaymentInfoTableAdapter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView paymentInfoDataGridView;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewLinkColumn RefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ACName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropertyRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropertyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Balance;
        private System.Windows.Forms.DataGridViewTextBoxColumn AcFor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobsheeteRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobReceipientId;
        private TECHBD.UI.Forms.ImageButton btnRefresh;
        private System.Windows.Forms.ComboBox cmbSecTrade;
        private System.Windows.Forms.BindingSource tblSecondaryTradesBindingSource;
        private VELVATO.DBTableAdapters.tblSecondaryTradesTableAdapter tblSecondaryTradesTableAdapter;
        private System.Windows.Forms.BindingSource tblCoverageAreaBindingSource;
        private VELVATO.DBTableAdapters.tblCoverageAreaTableAdapter tblCoverageAreaTableAdapter;
        private System.Windows.Forms.CheckedListBox chkCoverArea;
        private TECHBD.UI.Forms.ImageButton btnAddNotes;
        private System.Windows.Forms.DataGridViewLinkColumn RelatedRefNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaintenanceRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HolidayMakerRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropertyRefNoData;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookingRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BodyText;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn LetterReceipient;
        private System.Windows.Forms.DataGridViewTextBoxColumn LetterFileLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedRefNo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn UploadLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifiedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocNotes;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveDoc;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Label lblStatus;
    }
}

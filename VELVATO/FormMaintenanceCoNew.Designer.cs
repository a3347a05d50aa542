namespace VELVATO
{
    partial class FormMaintenanceCoNew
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label bankBranchLabel;
            System.Windows.Forms.Label bankPostcodeLabel;
            System.Windows.Forms.Label bankNameLabel;
            System.Windows.Forms.Label sortCodeLabel;
            System.Windows.Forms.Label bankCountryLabel;
            System.Windows.Forms.Label accountNumberLabel;
            System.Windows.Forms.Label bankTownLabel;
            System.Windows.Forms.Label accountNameLabel;
            System.Windows.Forms.Label bankAddressL1Label;
            System.Windows.Forms.Label bankReferenceNoLabel;
            System.Windows.Forms.Label bankCountyLabel;
            System.Windows.Forms.Label contactNumber2Label;
            System.Windows.Forms.Label contactNumber1Label;
            System.Windows.Forms.Label companyAddressLabel;
            System.Windows.Forms.Label companyNameLabel;
            System.Windows.Forms.Label countryLabel;
            System.Windows.Forms.Label mobileNumber1Label;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label contactNameLabel;
            System.Windows.Forms.Label refNoLabel;
            System.Windows.Forms.Label postcodeLabel;
            System.Windows.Forms.Label townLabel;
            System.Windows.Forms.Label commissionRateLabel;
            System.Windows.Forms.Label countyLabel;
            System.Windows.Forms.Label email1Label;
            System.Windows.Forms.Label email2Label;
            System.Windows.Forms.Label email3Label;
            System.Windows.Forms.Label defaultEmailLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label statusLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMaintenanceCoNew));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbDateAdded = new System.Windows.Forms.Label();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.tblMaintenanceProvidersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.btnNew = new TECHBD.UI.Forms.ImageButton();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            this.btnSave = new TECHBD.UI.Forms.ImageButton();
            this.flatTabMaintenance = new TECHBD.UI.Forms.FlatTab();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.chkCoverArea = new System.Windows.Forms.CheckedListBox();
            this.cmbSecTrade = new System.Windows.Forms.ComboBox();
            this.tblSecondaryTradesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSms = new TECHBD.UI.Forms.BulletButton();
            this.btnLetter = new TECHBD.UI.Forms.BulletButton();
            this.cmbTrade = new System.Windows.Forms.ComboBox();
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
            this.refNoTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.notesTextBox = new System.Windows.Forms.TextBox();
            this.townTextBox = new System.Windows.Forms.TextBox();
            this.postcodeTextBox = new System.Windows.Forms.TextBox();
            this.companyNameTextBox = new System.Windows.Forms.TextBox();
            this.mobileNumber1TextBox = new System.Windows.Forms.TextBox();
            this.countryTextBox = new System.Windows.Forms.TextBox();
            this.contactNameTextBox = new System.Windows.Forms.TextBox();
            this.companyAddressTextBox = new System.Windows.Forms.TextBox();
            this.contactNumber1TextBox = new System.Windows.Forms.TextBox();
            this.companyAddressL2TextBox = new System.Windows.Forms.TextBox();
            this.contactNumber2TextBox = new System.Windows.Forms.TextBox();
            this.tabPageAccount = new System.Windows.Forms.TabPage();
            this.bankCountyTextBox = new System.Windows.Forms.TextBox();
            this.bankReferenceNoTextBox = new System.Windows.Forms.TextBox();
            this.btnFutureSave = new TECHBD.UI.Forms.BulletButton();
            this.bankBranchTextBox = new System.Windows.Forms.TextBox();
            this.accountNameTextBox = new System.Windows.Forms.TextBox();
            this.sortCodeTextBox = new System.Windows.Forms.TextBox();
            this.bankAddressL1TextBox = new System.Windows.Forms.TextBox();
            this.btnSelectBank = new TECHBD.UI.Forms.ImageButton();
            this.bankNameTextBox = new System.Windows.Forms.TextBox();
            this.bankAddressL2TextBox = new System.Windows.Forms.TextBox();
            this.bankTownTextBox = new System.Windows.Forms.TextBox();
            this.bankPostcodeTextBox = new System.Windows.Forms.TextBox();
            this.bankCountryTextBox = new System.Windows.Forms.TextBox();
            this.accountNumberTextBox = new System.Windows.Forms.TextBox();
            this.tabPageDocumentation = new System.Windows.Forms.TabPage();
            this.btnAddDocument = new TECHBD.UI.Forms.BulletButton();
            this.btnDocumentLocation = new TECHBD.UI.Forms.ImageButton();
            this.txtAdditionalNotes = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDocumentName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDocumentLocation = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tblUploadsDataGridView = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainProviderRefNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uploadNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.uploadLinkDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveDoc = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tblUploadsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblCoverageAreaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tblMaintenanceProvidersTableAdapter = new VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter();
            this.tblUploadsTableAdapter = new VELVATO.DBTableAdapters.tblUploadsTableAdapter();
            this.tblTradesTableAdapter = new VELVATO.DBTableAdapters.tblTradesTableAdapter();
            this.tblSecondaryTradesTableAdapter = new VELVATO.DBTableAdapters.tblSecondaryTradesTableAdapter();
            this.tblCoverageAreaTableAdapter = new VELVATO.DBTableAdapters.tblCoverageAreaTableAdapter();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            bankBranchLabel = new System.Windows.Forms.Label();
            bankPostcodeLabel = new System.Windows.Forms.Label();
            bankNameLabel = new System.Windows.Forms.Label();
            sortCodeLabel = new System.Windows.Forms.Label();
            bankCountryLabel = new System.Windows.Forms.Label();
            accountNumberLabel = new System.Windows.Forms.Label();
            bankTownLabel = new System.Windows.Forms.Label();
            accountNameLabel = new System.Windows.Forms.Label();
            bankAddressL1Label = new System.Windows.Forms.Label();
            bankReferenceNoLabel = new System.Windows.Forms.Label();
            bankCountyLabel = new System.Windows.Forms.Label();
            contactNumber2Label = new System.Windows.Forms.Label();
            contactNumber1Label = new System.Windows.Forms.Label();
            companyAddressLabel = new System.Windows.Forms.Label();
            companyNameLabel = new System.Windows.Forms.Label();
            countryLabel = new System.Windows.Forms.Label();
            mobileNumber1Label = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            contactNameLabel = new System.Windows.Forms.Label();
            refNoLabel = new System.Windows.Forms.Label();
            postcodeLabel = new System.Windows.Forms.Label();
            townLabel = new System.Windows.Forms.Label();
            commissionRateLabel = new System.Windows.Forms.Label();
            countyLabel = new System.Windows.Forms.Label();
            email1Label = new System.Windows.Forms.Label();
            email2Label = new System.Windows.Forms.Label();
            email3Label = new System.Windows.Forms.Label();
            defaultEmailLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            statusLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tblMaintenanceProvidersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.flatTabMaintenance.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblSecondaryTradesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTradesBindingSource)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commissionRateNumericUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabPageAccount.SuspendLayout();
            this.tabPageDocumentation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCoverageAreaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bankBranchLabel
            // 
            bankBranchLabel.AutoSize = true;
            bankBranchLabel.Location = new System.Drawing.Point(342, 242);
            bankBranchLabel.Name = "bankBranchLabel";
            bankBranchLabel.Size = new System.Drawing.Size(74, 14);
            bankBranchLabel.TabIndex = 11;
            bankBranchLabel.Text = "Bank Branch";
            // 
            // bankPostcodeLabel
            // 
            bankPostcodeLabel.AutoSize = true;
            bankPostcodeLabel.Location = new System.Drawing.Point(353, 367);
            bankPostcodeLabel.Name = "bankPostcodeLabel";
            bankPostcodeLabel.Size = new System.Drawing.Size(61, 14);
            bankPostcodeLabel.TabIndex = 20;
            bankPostcodeLabel.Text = "Post Code";
            // 
            // bankNameLabel
            // 
            bankNameLabel.AutoSize = true;
            bankNameLabel.Location = new System.Drawing.Point(348, 217);
            bankNameLabel.Name = "bankNameLabel";
            bankNameLabel.Size = new System.Drawing.Size(67, 14);
            bankNameLabel.TabIndex = 9;
            bankNameLabel.Text = "Bank Name";
            // 
            // sortCodeLabel
            // 
            sortCodeLabel.AutoSize = true;
            sortCodeLabel.Location = new System.Drawing.Point(354, 192);
            sortCodeLabel.Name = "sortCodeLabel";
            sortCodeLabel.Size = new System.Drawing.Size(60, 14);
            sortCodeLabel.TabIndex = 6;
            sortCodeLabel.Text = "Sort Code";
            // 
            // bankCountryLabel
            // 
            bankCountryLabel.AutoSize = true;
            bankCountryLabel.Location = new System.Drawing.Point(366, 392);
            bankCountryLabel.Name = "bankCountryLabel";
            bankCountryLabel.Size = new System.Drawing.Size(49, 14);
            bankCountryLabel.TabIndex = 22;
            bankCountryLabel.Text = "Country";
            // 
            // accountNumberLabel
            // 
            accountNumberLabel.AutoSize = true;
            accountNumberLabel.Location = new System.Drawing.Point(316, 142);
            accountNumberLabel.Name = "accountNumberLabel";
            accountNumberLabel.Size = new System.Drawing.Size(98, 14);
            accountNumberLabel.TabIndex = 2;
            accountNumberLabel.Text = "Account Number";
            // 
            // bankTownLabel
            // 
            bankTownLabel.AutoSize = true;
            bankTownLabel.Location = new System.Drawing.Point(377, 317);
            bankTownLabel.Name = "bankTownLabel";
            bankTownLabel.Size = new System.Drawing.Size(38, 14);
            bankTownLabel.TabIndex = 16;
            bankTownLabel.Text = "Town";
            // 
            // accountNameLabel
            // 
            accountNameLabel.AutoSize = true;
            accountNameLabel.Location = new System.Drawing.Point(328, 117);
            accountNameLabel.Name = "accountNameLabel";
            accountNameLabel.Size = new System.Drawing.Size(86, 14);
            accountNameLabel.TabIndex = 0;
            accountNameLabel.Text = "Account Name";
            // 
            // bankAddressL1Label
            // 
            bankAddressL1Label.AutoSize = true;
            bankAddressL1Label.Location = new System.Drawing.Point(366, 267);
            bankAddressL1Label.Name = "bankAddressL1Label";
            bankAddressL1Label.Size = new System.Drawing.Size(49, 14);
            bankAddressL1Label.TabIndex = 13;
            bankAddressL1Label.Text = "Address";
            // 
            // bankReferenceNoLabel
            // 
            bankReferenceNoLabel.AutoSize = true;
            bankReferenceNoLabel.Location = new System.Drawing.Point(304, 167);
            bankReferenceNoLabel.Name = "bankReferenceNoLabel";
            bankReferenceNoLabel.Size = new System.Drawing.Size(108, 14);
            bankReferenceNoLabel.TabIndex = 4;
            bankReferenceNoLabel.Text = "Bank Reference No";
            // 
            // bankCountyLabel
            // 
            bankCountyLabel.AutoSize = true;
            bankCountyLabel.Location = new System.Drawing.Point(370, 342);
            bankCountyLabel.Name = "bankCountyLabel";
            bankCountyLabel.Size = new System.Drawing.Size(45, 14);
            bankCountyLabel.TabIndex = 18;
            bankCountyLabel.Text = "County";
            // 
            // contactNumber2Label
            // 
            contactNumber2Label.AutoSize = true;
            contactNumber2Label.Location = new System.Drawing.Point(609, 161);
            contactNumber2Label.Name = "contactNumber2Label";
            contactNumber2Label.Size = new System.Drawing.Size(105, 14);
            contactNumber2Label.TabIndex = 30;
            contactNumber2Label.Text = "Contact Number 2";
            contactNumber2Label.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // contactNumber1Label
            // 
            contactNumber1Label.AutoSize = true;
            contactNumber1Label.Location = new System.Drawing.Point(609, 137);
            contactNumber1Label.Name = "contactNumber1Label";
            contactNumber1Label.Size = new System.Drawing.Size(105, 14);
            contactNumber1Label.TabIndex = 28;
            contactNumber1Label.Text = "Contact Number 1";
            contactNumber1Label.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // companyAddressLabel
            // 
            companyAddressLabel.AutoSize = true;
            companyAddressLabel.Location = new System.Drawing.Point(164, 114);
            companyAddressLabel.Name = "companyAddressLabel";
            companyAddressLabel.Size = new System.Drawing.Size(49, 14);
            companyAddressLabel.TabIndex = 6;
            companyAddressLabel.Text = "Address";
            companyAddressLabel.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // companyNameLabel
            // 
            companyNameLabel.AutoSize = true;
            companyNameLabel.Location = new System.Drawing.Point(122, 64);
            companyNameLabel.Name = "companyNameLabel";
            companyNameLabel.Size = new System.Drawing.Size(91, 14);
            companyNameLabel.TabIndex = 2;
            companyNameLabel.Text = "Company Name";
            companyNameLabel.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // countryLabel
            // 
            countryLabel.AutoSize = true;
            countryLabel.Location = new System.Drawing.Point(164, 239);
            countryLabel.Name = "countryLabel";
            countryLabel.Size = new System.Drawing.Size(49, 14);
            countryLabel.TabIndex = 15;
            countryLabel.Text = "Country";
            countryLabel.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // mobileNumber1Label
            // 
            mobileNumber1Label.AutoSize = true;
            mobileNumber1Label.Location = new System.Drawing.Point(629, 113);
            mobileNumber1Label.Name = "mobileNumber1Label";
            mobileNumber1Label.Size = new System.Drawing.Size(88, 14);
            mobileNumber1Label.TabIndex = 26;
            mobileNumber1Label.Text = "Mobile Number";
            mobileNumber1Label.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(678, 65);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(37, 14);
            label3.TabIndex = 24;
            label3.Text = "Trade";
            label3.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // contactNameLabel
            // 
            contactNameLabel.AutoSize = true;
            contactNameLabel.Location = new System.Drawing.Point(129, 89);
            contactNameLabel.Name = "contactNameLabel";
            contactNameLabel.Size = new System.Drawing.Size(82, 14);
            contactNameLabel.TabIndex = 4;
            contactNameLabel.Text = "Contact Name";
            contactNameLabel.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // refNoLabel
            // 
            refNoLabel.AutoSize = true;
            refNoLabel.Location = new System.Drawing.Point(170, 39);
            refNoLabel.Name = "refNoLabel";
            refNoLabel.Size = new System.Drawing.Size(43, 14);
            refNoLabel.TabIndex = 0;
            refNoLabel.Text = "Ref No";
            // 
            // postcodeLabel
            // 
            postcodeLabel.AutoSize = true;
            postcodeLabel.Location = new System.Drawing.Point(151, 214);
            postcodeLabel.Name = "postcodeLabel";
            postcodeLabel.Size = new System.Drawing.Size(61, 14);
            postcodeLabel.TabIndex = 13;
            postcodeLabel.Text = "Post Code";
            postcodeLabel.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // townLabel
            // 
            townLabel.AutoSize = true;
            townLabel.Location = new System.Drawing.Point(175, 164);
            townLabel.Name = "townLabel";
            townLabel.Size = new System.Drawing.Size(38, 14);
            townLabel.TabIndex = 9;
            townLabel.Text = "Town";
            townLabel.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // commissionRateLabel
            // 
            commissionRateLabel.AutoSize = true;
            commissionRateLabel.Location = new System.Drawing.Point(619, 185);
            commissionRateLabel.Name = "commissionRateLabel";
            commissionRateLabel.Size = new System.Drawing.Size(98, 14);
            commissionRateLabel.TabIndex = 32;
            commissionRateLabel.Text = "Commission Rate";
            // 
            // countyLabel
            // 
            countyLabel.AutoSize = true;
            countyLabel.Location = new System.Drawing.Point(168, 189);
            countyLabel.Name = "countyLabel";
            countyLabel.Size = new System.Drawing.Size(45, 14);
            countyLabel.TabIndex = 11;
            countyLabel.Text = "County";
            // 
            // email1Label
            // 
            email1Label.AutoSize = true;
            email1Label.Location = new System.Drawing.Point(165, 264);
            email1Label.Name = "email1Label";
            email1Label.Size = new System.Drawing.Size(47, 14);
            email1Label.TabIndex = 17;
            email1Label.Text = "Email 1";
            // 
            // email2Label
            // 
            email2Label.AutoSize = true;
            email2Label.Location = new System.Drawing.Point(165, 290);
            email2Label.Name = "email2Label";
            email2Label.Size = new System.Drawing.Size(47, 14);
            email2Label.TabIndex = 19;
            email2Label.Text = "Email 2";
            // 
            // email3Label
            // 
            email3Label.AutoSize = true;
            email3Label.Location = new System.Drawing.Point(165, 317);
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
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(617, 89);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(97, 14);
            label2.TabIndex = 38;
            label2.Text = "Secondary Trade";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(613, 210);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(101, 14);
            label4.TabIndex = 42;
            label4.Text = "Area Of Coverage";
            // 
            // statusLabel
            // 
            statusLabel.AutoSize = true;
            statusLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            statusLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            statusLabel.ForeColor = System.Drawing.Color.Black;
            statusLabel.Location = new System.Drawing.Point(796, 27);
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new System.Drawing.Size(52, 14);
            statusLabel.TabIndex = 3;
            statusLabel.Text = "Status:";
            // 
            // lbDateAdded
            // 
            this.lbDateAdded.AutoSize = true;
            this.lbDateAdded.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lbDateAdded.Location = new System.Drawing.Point(15, 685);
            this.lbDateAdded.Name = "lbDateAdded";
            this.lbDateAdded.Size = new System.Drawing.Size(70, 14);
            this.lbDateAdded.TabIndex = 5;
            this.lbDateAdded.Text = "Date Added";
            // 
            // lblDateTime
            // 
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "CreatedDate", true));
            this.lblDateTime.Location = new System.Drawing.Point(94, 685);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(31, 14);
            this.lblDateTime.TabIndex = 4;
            this.lblDateTime.Text = "Date";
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
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNew.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.HotColor = System.Drawing.Color.Black;
            this.btnNew.HotImage = ((System.Drawing.Image)(resources.GetObject("btnNew.HotImage")));
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Location = new System.Drawing.Point(884, 675);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 27);
            this.btnNew.TabIndex = 6;
            this.btnNew.Text = "&New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Visible = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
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
            this.btnCancel.Location = new System.Drawing.Point(785, 676);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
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
            this.btnSave.Location = new System.Drawing.Point(884, 675);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // flatTabMaintenance
            // 
            this.flatTabMaintenance.Controls.Add(this.tabPageGeneral);
            this.flatTabMaintenance.Controls.Add(this.tabPageAccount);
            this.flatTabMaintenance.Controls.Add(this.tabPageDocumentation);
            this.flatTabMaintenance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flatTabMaintenance.FormBackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.flatTabMaintenance.Location = new System.Drawing.Point(0, 51);
            this.flatTabMaintenance.Name = "flatTabMaintenance";
            this.flatTabMaintenance.SelectedIndex = 0;
            this.flatTabMaintenance.Size = new System.Drawing.Size(986, 608);
            this.flatTabMaintenance.TabIndex = 1;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.tabPageGeneral.Controls.Add(this.chkCoverArea);
            this.tabPageGeneral.Controls.Add(label4);
            this.tabPageGeneral.Controls.Add(this.cmbSecTrade);
            this.tabPageGeneral.Controls.Add(label2);
            this.tabPageGeneral.Controls.Add(this.btnSms);
            this.tabPageGeneral.Controls.Add(this.btnLetter);
            this.tabPageGeneral.Controls.Add(this.cmbTrade);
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
            this.tabPageGeneral.Controls.Add(this.refNoTextBox);
            this.tabPageGeneral.Controls.Add(townLabel);
            this.tabPageGeneral.Controls.Add(postcodeLabel);
            this.tabPageGeneral.Controls.Add(this.groupBox2);
            this.tabPageGeneral.Controls.Add(this.townTextBox);
            this.tabPageGeneral.Controls.Add(refNoLabel);
            this.tabPageGeneral.Controls.Add(contactNameLabel);
            this.tabPageGeneral.Controls.Add(this.postcodeTextBox);
            this.tabPageGeneral.Controls.Add(label3);
            this.tabPageGeneral.Controls.Add(mobileNumber1Label);
            this.tabPageGeneral.Controls.Add(this.companyNameTextBox);
            this.tabPageGeneral.Controls.Add(countryLabel);
            this.tabPageGeneral.Controls.Add(this.mobileNumber1TextBox);
            this.tabPageGeneral.Controls.Add(companyNameLabel);
            this.tabPageGeneral.Controls.Add(this.countryTextBox);
            this.tabPageGeneral.Controls.Add(this.contactNameTextBox);
            this.tabPageGeneral.Controls.Add(this.companyAddressTextBox);
            this.tabPageGeneral.Controls.Add(this.contactNumber1TextBox);
            this.tabPageGeneral.Controls.Add(companyAddressLabel);
            this.tabPageGeneral.Controls.Add(contactNumber1Label);
            this.tabPageGeneral.Controls.Add(this.companyAddressL2TextBox);
            this.tabPageGeneral.Controls.Add(this.contactNumber2TextBox);
            this.tabPageGeneral.Controls.Add(contactNumber2Label);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(978, 579);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            // 
            // chkCoverArea
            // 
            this.chkCoverArea.CheckOnClick = true;
            this.chkCoverArea.FormattingEnabled = true;
            this.chkCoverArea.Location = new System.Drawing.Point(723, 211);
            this.chkCoverArea.Name = "chkCoverArea";
            this.chkCoverArea.Size = new System.Drawing.Size(131, 123);
            this.chkCoverArea.Sorted = true;
            this.chkCoverArea.TabIndex = 43;
            // 
            // cmbSecTrade
            // 
            this.cmbSecTrade.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblMaintenanceProvidersBindingSource, "SecondaryTrade", true));
            this.cmbSecTrade.DataSource = this.tblSecondaryTradesBindingSource;
            this.cmbSecTrade.DisplayMember = "SecondaryTradeName";
            this.cmbSecTrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSecTrade.FormattingEnabled = true;
            this.cmbSecTrade.Location = new System.Drawing.Point(723, 86);
            this.cmbSecTrade.Name = "cmbSecTrade";
            this.cmbSecTrade.Size = new System.Drawing.Size(121, 22);
            this.cmbSecTrade.TabIndex = 39;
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
            this.btnSms.ForeColor = System.Drawing.Color.FromArgb(113, 146, 240);
            this.btnSms.HotColor = System.Drawing.Color.FromArgb(255, 78, 85);
            this.btnSms.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSms.HotImage")));
            this.btnSms.Image = ((System.Drawing.Image)(resources.GetObject("btnSms.Image")));
            this.btnSms.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSms.Location = new System.Drawing.Point(611, 356);
            this.btnSms.Name = "btnSms";
            this.btnSms.Size = new System.Drawing.Size(99, 23);
            this.btnSms.TabIndex = 34;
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
            this.btnLetter.ForeColor = System.Drawing.Color.FromArgb(113, 146, 240);
            this.btnLetter.HotColor = System.Drawing.Color.FromArgb(255, 78, 85);
            this.btnLetter.HotImage = ((System.Drawing.Image)(resources.GetObject("btnLetter.HotImage")));
            this.btnLetter.Image = ((System.Drawing.Image)(resources.GetObject("btnLetter.Image")));
            this.btnLetter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLetter.Location = new System.Drawing.Point(798, 356);
            this.btnLetter.Name = "btnLetter";
            this.btnLetter.Size = new System.Drawing.Size(93, 23);
            this.btnLetter.TabIndex = 36;
            this.btnLetter.Text = "Send Letter";
            this.btnLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLetter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLetter.UseVisualStyleBackColor = true;
            this.btnLetter.Click += new System.EventHandler(this.btnLetter_Click);
            // 
            // cmbTrade
            // 
            this.cmbTrade.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblMaintenanceProvidersBindingSource, "TradeSpecialty", true));
            this.cmbTrade.DataSource = this.tblTradesBindingSource;
            this.cmbTrade.DisplayMember = "TradeName";
            this.cmbTrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrade.FormattingEnabled = true;
            this.cmbTrade.Location = new System.Drawing.Point(723, 61);
            this.cmbTrade.Name = "cmbTrade";
            this.cmbTrade.Size = new System.Drawing.Size(121, 22);
            this.cmbTrade.TabIndex = 25;
            this.cmbTrade.ValueMember = "TradeName";
            this.cmbTrade.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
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
            this.btnSendMail.ForeColor = System.Drawing.Color.FromArgb(113, 146, 240);
            this.btnSendMail.HotColor = System.Drawing.Color.FromArgb(255, 78, 85);
            this.btnSendMail.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSendMail.HotImage")));
            this.btnSendMail.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMail.Image")));
            this.btnSendMail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendMail.Location = new System.Drawing.Point(707, 356);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(95, 23);
            this.btnSendMail.TabIndex = 35;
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
            this.panel3.Location = new System.Drawing.Point(402, 264);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(70, 72);
            this.panel3.TabIndex = 23;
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
            this.defaultEmailTextBox.Size = new System.Drawing.Size(28, 22);
            this.defaultEmailTextBox.TabIndex = 3;
            this.defaultEmailTextBox.Visible = false;
            // 
            // rdbDefaultEmail3
            // 
            this.rdbDefaultEmail3.AutoSize = true;
            this.rdbDefaultEmail3.Location = new System.Drawing.Point(3, 49);
            this.rdbDefaultEmail3.Name = "rdbDefaultEmail3";
            this.rdbDefaultEmail3.Size = new System.Drawing.Size(14, 13);
            this.rdbDefaultEmail3.TabIndex = 4;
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
            this.email3TextBox.Location = new System.Drawing.Point(216, 314);
            this.email3TextBox.MaxLength = 50;
            this.email3TextBox.Name = "email3TextBox";
            this.email3TextBox.Size = new System.Drawing.Size(180, 22);
            this.email3TextBox.TabIndex = 22;
            this.email3TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // email2TextBox
            // 
            this.email2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Email2", true));
            this.email2TextBox.Location = new System.Drawing.Point(216, 287);
            this.email2TextBox.MaxLength = 50;
            this.email2TextBox.Name = "email2TextBox";
            this.email2TextBox.Size = new System.Drawing.Size(180, 22);
            this.email2TextBox.TabIndex = 20;
            this.email2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // email1TextBox
            // 
            this.email1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Email1", true));
            this.email1TextBox.Location = new System.Drawing.Point(216, 261);
            this.email1TextBox.MaxLength = 50;
            this.email1TextBox.Name = "email1TextBox";
            this.email1TextBox.Size = new System.Drawing.Size(180, 22);
            this.email1TextBox.TabIndex = 18;
            this.email1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // countyTextBox
            // 
            this.countyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "County", true));
            this.countyTextBox.Location = new System.Drawing.Point(216, 185);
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
            this.commissionRateNumericUpDown.Location = new System.Drawing.Point(723, 186);
            this.commissionRateNumericUpDown.Name = "commissionRateNumericUpDown";
            this.commissionRateNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.commissionRateNumericUpDown.TabIndex = 33;
            this.commissionRateNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.commissionRateNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // refNoTextBox
            // 
            this.refNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "RefNo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.refNoTextBox.Location = new System.Drawing.Point(216, 35);
            this.refNoTextBox.Name = "refNoTextBox";
            this.refNoTextBox.ReadOnly = true;
            this.refNoTextBox.Size = new System.Drawing.Size(100, 22);
            this.refNoTextBox.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.notesTextBox);
            this.groupBox2.Location = new System.Drawing.Point(48, 385);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(902, 107);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "General Information";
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
            // townTextBox
            // 
            this.townTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Town", true));
            this.townTextBox.Location = new System.Drawing.Point(216, 160);
            this.townTextBox.MaxLength = 50;
            this.townTextBox.Name = "townTextBox";
            this.townTextBox.Size = new System.Drawing.Size(180, 22);
            this.townTextBox.TabIndex = 10;
            this.townTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.townTextBox.Leave += new System.EventHandler(this.townTextBox_Leave);
            // 
            // postcodeTextBox
            // 
            this.postcodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "PostCode", true));
            this.postcodeTextBox.Location = new System.Drawing.Point(216, 210);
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
            this.companyNameTextBox.Location = new System.Drawing.Point(216, 60);
            this.companyNameTextBox.MaxLength = 50;
            this.companyNameTextBox.Name = "companyNameTextBox";
            this.companyNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.companyNameTextBox.TabIndex = 3;
            this.companyNameTextBox.TextChanged += new System.EventHandler(this.NameChanged);
            this.companyNameTextBox.Leave += new System.EventHandler(this.companyNameTextBox_Leave);
            // 
            // mobileNumber1TextBox
            // 
            this.mobileNumber1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "MobileNumber1", true));
            this.mobileNumber1TextBox.Location = new System.Drawing.Point(723, 111);
            this.mobileNumber1TextBox.MaxLength = 50;
            this.mobileNumber1TextBox.Name = "mobileNumber1TextBox";
            this.mobileNumber1TextBox.Size = new System.Drawing.Size(100, 22);
            this.mobileNumber1TextBox.TabIndex = 27;
            this.mobileNumber1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // countryTextBox
            // 
            this.countryTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Country", true));
            this.countryTextBox.Location = new System.Drawing.Point(216, 235);
            this.countryTextBox.MaxLength = 50;
            this.countryTextBox.Name = "countryTextBox";
            this.countryTextBox.Size = new System.Drawing.Size(180, 22);
            this.countryTextBox.TabIndex = 16;
            this.countryTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.countryTextBox.Leave += new System.EventHandler(this.countryTextBox_Leave);
            // 
            // contactNameTextBox
            // 
            this.contactNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "ContactName", true));
            this.contactNameTextBox.Location = new System.Drawing.Point(216, 85);
            this.contactNameTextBox.MaxLength = 50;
            this.contactNameTextBox.Name = "contactNameTextBox";
            this.contactNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.contactNameTextBox.TabIndex = 5;
            this.contactNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.contactNameTextBox.Leave += new System.EventHandler(this.contactNameTextBox_Leave);
            // 
            // companyAddressTextBox
            // 
            this.companyAddressTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "CompanyAddressL1", true));
            this.companyAddressTextBox.Location = new System.Drawing.Point(216, 110);
            this.companyAddressTextBox.MaxLength = 200;
            this.companyAddressTextBox.Name = "companyAddressTextBox";
            this.companyAddressTextBox.Size = new System.Drawing.Size(180, 22);
            this.companyAddressTextBox.TabIndex = 7;
            this.companyAddressTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.companyAddressTextBox.Leave += new System.EventHandler(this.companyAddressTextBox_Leave);
            // 
            // contactNumber1TextBox
            // 
            this.contactNumber1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "ContactNumber1", true));
            this.contactNumber1TextBox.Location = new System.Drawing.Point(723, 136);
            this.contactNumber1TextBox.MaxLength = 50;
            this.contactNumber1TextBox.Name = "contactNumber1TextBox";
            this.contactNumber1TextBox.Size = new System.Drawing.Size(100, 22);
            this.contactNumber1TextBox.TabIndex = 29;
            this.contactNumber1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // companyAddressL2TextBox
            // 
            this.companyAddressL2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "CompanyAddressL2", true));
            this.companyAddressL2TextBox.Location = new System.Drawing.Point(216, 135);
            this.companyAddressL2TextBox.MaxLength = 200;
            this.companyAddressL2TextBox.Name = "companyAddressL2TextBox";
            this.companyAddressL2TextBox.Size = new System.Drawing.Size(180, 22);
            this.companyAddressL2TextBox.TabIndex = 8;
            this.companyAddressL2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.companyAddressL2TextBox.Leave += new System.EventHandler(this.companyAddressL2TextBox_Leave);
            // 
            // contactNumber2TextBox
            // 
            this.contactNumber2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "ContactNumber2", true));
            this.contactNumber2TextBox.Location = new System.Drawing.Point(723, 161);
            this.contactNumber2TextBox.MaxLength = 50;
            this.contactNumber2TextBox.Name = "contactNumber2TextBox";
            this.contactNumber2TextBox.Size = new System.Drawing.Size(100, 22);
            this.contactNumber2TextBox.TabIndex = 31;
            this.contactNumber2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tabPageAccount
            // 
            this.tabPageAccount.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.tabPageAccount.Controls.Add(bankCountyLabel);
            this.tabPageAccount.Controls.Add(this.bankCountyTextBox);
            this.tabPageAccount.Controls.Add(bankReferenceNoLabel);
            this.tabPageAccount.Controls.Add(this.bankReferenceNoTextBox);
            this.tabPageAccount.Controls.Add(this.btnFutureSave);
            this.tabPageAccount.Controls.Add(bankBranchLabel);
            this.tabPageAccount.Controls.Add(this.bankBranchTextBox);
            this.tabPageAccount.Controls.Add(this.accountNameTextBox);
            this.tabPageAccount.Controls.Add(this.sortCodeTextBox);
            this.tabPageAccount.Controls.Add(this.bankAddressL1TextBox);
            this.tabPageAccount.Controls.Add(this.btnSelectBank);
            this.tabPageAccount.Controls.Add(bankAddressL1Label);
            this.tabPageAccount.Controls.Add(this.bankNameTextBox);
            this.tabPageAccount.Controls.Add(this.bankAddressL2TextBox);
            this.tabPageAccount.Controls.Add(bankPostcodeLabel);
            this.tabPageAccount.Controls.Add(accountNameLabel);
            this.tabPageAccount.Controls.Add(bankNameLabel);
            this.tabPageAccount.Controls.Add(this.bankTownTextBox);
            this.tabPageAccount.Controls.Add(this.bankPostcodeTextBox);
            this.tabPageAccount.Controls.Add(bankTownLabel);
            this.tabPageAccount.Controls.Add(sortCodeLabel);
            this.tabPageAccount.Controls.Add(accountNumberLabel);
            this.tabPageAccount.Controls.Add(bankCountryLabel);
            this.tabPageAccount.Controls.Add(this.bankCountryTextBox);
            this.tabPageAccount.Controls.Add(this.accountNumberTextBox);
            this.tabPageAccount.Location = new System.Drawing.Point(4, 25);
            this.tabPageAccount.Name = "tabPageAccount";
            this.tabPageAccount.Size = new System.Drawing.Size(978, 579);
            this.tabPageAccount.TabIndex = 1;
            this.tabPageAccount.Text = "Account Info";
            // 
            // bankCountyTextBox
            // 
            this.bankCountyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankCounty", true));
            this.bankCountyTextBox.Location = new System.Drawing.Point(418, 338);
            this.bankCountyTextBox.MaxLength = 50;
            this.bankCountyTextBox.Name = "bankCountyTextBox";
            this.bankCountyTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankCountyTextBox.TabIndex = 19;
            this.bankCountyTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankReferenceNoTextBox
            // 
            this.bankReferenceNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankReferenceNo", true));
            this.bankReferenceNoTextBox.Location = new System.Drawing.Point(418, 163);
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
            this.btnFutureSave.ForeColor = System.Drawing.Color.FromArgb(113, 146, 240);
            this.btnFutureSave.HotColor = System.Drawing.Color.FromArgb(255, 78, 85);
            this.btnFutureSave.HotImage = ((System.Drawing.Image)(resources.GetObject("btnFutureSave.HotImage")));
            this.btnFutureSave.Image = ((System.Drawing.Image)(resources.GetObject("btnFutureSave.Image")));
            this.btnFutureSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFutureSave.Location = new System.Drawing.Point(422, 418);
            this.btnFutureSave.Name = "btnFutureSave";
            this.btnFutureSave.Size = new System.Drawing.Size(191, 23);
            this.btnFutureSave.TabIndex = 24;
            this.btnFutureSave.Text = "Save this bank for future use";
            this.btnFutureSave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFutureSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFutureSave.UseVisualStyleBackColor = true;
            this.btnFutureSave.Click += new System.EventHandler(this.btnFutureUse_Click);
            // 
            // bankBranchTextBox
            // 
            this.bankBranchTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankBranch", true));
            this.bankBranchTextBox.Location = new System.Drawing.Point(418, 238);
            this.bankBranchTextBox.MaxLength = 50;
            this.bankBranchTextBox.Name = "bankBranchTextBox";
            this.bankBranchTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankBranchTextBox.TabIndex = 12;
            this.bankBranchTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // accountNameTextBox
            // 
            this.accountNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "AccountName", true));
            this.accountNameTextBox.Location = new System.Drawing.Point(418, 113);
            this.accountNameTextBox.MaxLength = 50;
            this.accountNameTextBox.Name = "accountNameTextBox";
            this.accountNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.accountNameTextBox.TabIndex = 1;
            this.accountNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // sortCodeTextBox
            // 
            this.sortCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "SortCode", true));
            this.sortCodeTextBox.Location = new System.Drawing.Point(418, 188);
            this.sortCodeTextBox.MaxLength = 6;
            this.sortCodeTextBox.Name = "sortCodeTextBox";
            this.sortCodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.sortCodeTextBox.TabIndex = 7;
            this.sortCodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankAddressL1TextBox
            // 
            this.bankAddressL1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankAddressL1", true));
            this.bankAddressL1TextBox.Location = new System.Drawing.Point(418, 263);
            this.bankAddressL1TextBox.MaxLength = 200;
            this.bankAddressL1TextBox.Name = "bankAddressL1TextBox";
            this.bankAddressL1TextBox.Size = new System.Drawing.Size(180, 22);
            this.bankAddressL1TextBox.TabIndex = 14;
            this.bankAddressL1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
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
            this.btnSelectBank.Location = new System.Drawing.Point(525, 189);
            this.btnSelectBank.Name = "btnSelectBank";
            this.btnSelectBank.Size = new System.Drawing.Size(26, 20);
            this.btnSelectBank.TabIndex = 8;
            this.btnSelectBank.Text = "...";
            this.btnSelectBank.UseVisualStyleBackColor = true;
            this.btnSelectBank.Click += new System.EventHandler(this.btnSelectBank_Click);
            // 
            // bankNameTextBox
            // 
            this.bankNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankName", true));
            this.bankNameTextBox.Location = new System.Drawing.Point(418, 213);
            this.bankNameTextBox.MaxLength = 50;
            this.bankNameTextBox.Name = "bankNameTextBox";
            this.bankNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankNameTextBox.TabIndex = 10;
            this.bankNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankAddressL2TextBox
            // 
            this.bankAddressL2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankAddressL2", true));
            this.bankAddressL2TextBox.Location = new System.Drawing.Point(418, 288);
            this.bankAddressL2TextBox.MaxLength = 200;
            this.bankAddressL2TextBox.Name = "bankAddressL2TextBox";
            this.bankAddressL2TextBox.Size = new System.Drawing.Size(180, 22);
            this.bankAddressL2TextBox.TabIndex = 15;
            this.bankAddressL2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankTownTextBox
            // 
            this.bankTownTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankTown", true));
            this.bankTownTextBox.Location = new System.Drawing.Point(418, 313);
            this.bankTownTextBox.MaxLength = 50;
            this.bankTownTextBox.Name = "bankTownTextBox";
            this.bankTownTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankTownTextBox.TabIndex = 17;
            this.bankTownTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankPostcodeTextBox
            // 
            this.bankPostcodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankPostCode", true));
            this.bankPostcodeTextBox.Location = new System.Drawing.Point(418, 363);
            this.bankPostcodeTextBox.MaxLength = 8;
            this.bankPostcodeTextBox.Name = "bankPostcodeTextBox";
            this.bankPostcodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.bankPostcodeTextBox.TabIndex = 21;
            this.bankPostcodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bankCountryTextBox
            // 
            this.bankCountryTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "BankCountry", true));
            this.bankCountryTextBox.Location = new System.Drawing.Point(418, 388);
            this.bankCountryTextBox.MaxLength = 50;
            this.bankCountryTextBox.Name = "bankCountryTextBox";
            this.bankCountryTextBox.Size = new System.Drawing.Size(180, 22);
            this.bankCountryTextBox.TabIndex = 23;
            this.bankCountryTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // accountNumberTextBox
            // 
            this.accountNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "AccountNumber", true));
            this.accountNumberTextBox.Location = new System.Drawing.Point(418, 138);
            this.accountNumberTextBox.MaxLength = 50;
            this.accountNumberTextBox.Name = "accountNumberTextBox";
            this.accountNumberTextBox.Size = new System.Drawing.Size(180, 22);
            this.accountNumberTextBox.TabIndex = 3;
            this.accountNumberTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tabPageDocumentation
            // 
            this.tabPageDocumentation.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.tabPageDocumentation.Controls.Add(this.btnAddDocument);
            this.tabPageDocumentation.Controls.Add(this.btnDocumentLocation);
            this.tabPageDocumentation.Controls.Add(this.txtAdditionalNotes);
            this.tabPageDocumentation.Controls.Add(this.label1);
            this.tabPageDocumentation.Controls.Add(this.txtDocumentName);
            this.tabPageDocumentation.Controls.Add(this.label7);
            this.tabPageDocumentation.Controls.Add(this.txtDocumentLocation);
            this.tabPageDocumentation.Controls.Add(this.label6);
            this.tabPageDocumentation.Controls.Add(this.tblUploadsDataGridView);
            this.tabPageDocumentation.Location = new System.Drawing.Point(4, 25);
            this.tabPageDocumentation.Name = "tabPageDocumentation";
            this.tabPageDocumentation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDocumentation.Size = new System.Drawing.Size(978, 579);
            this.tabPageDocumentation.TabIndex = 3;
            this.tabPageDocumentation.Text = "Documentation";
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
            this.btnAddDocument.ForeColor = System.Drawing.Color.FromArgb(113, 146, 240);
            this.btnAddDocument.HotColor = System.Drawing.Color.FromArgb(255, 78, 85);
            this.btnAddDocument.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddDocument.HotImage")));
            this.btnAddDocument.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDocument.Image")));
            this.btnAddDocument.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddDocument.Location = new System.Drawing.Point(290, 235);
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
            this.btnDocumentLocation.Location = new System.Drawing.Point(477, 58);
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
            this.label7.Location = new System.Drawing.Point(186, 85);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "Document Name";
            // 
            // txtDocumentLocation
            // 
            this.txtDocumentLocation.Location = new System.Drawing.Point(290, 57);
            this.txtDocumentLocation.Name = "txtDocumentLocation";
            this.txtDocumentLocation.ReadOnly = true;
            this.txtDocumentLocation.Size = new System.Drawing.Size(180, 22);
            this.txtDocumentLocation.TabIndex = 1;
            this.txtDocumentLocation.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(171, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "Document Location";
            // 
            // tblUploadsDataGridView
            // 
            this.tblUploadsDataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.tblUploadsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tblUploadsDataGridView.AutoGenerateColumns = false;
            this.tblUploadsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblUploadsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblUploadsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.mainProviderRefNoDataGridViewTextBoxColumn,
            this.uploadNameDataGridViewTextBoxColumn,
            this.uploadLinkDataGridViewTextBoxColumn,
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
            this.ID.Name = "ID";
            this.ID.Visible = false;
            // 
            // mainProviderRefNoDataGridViewTextBoxColumn
            // 
            this.mainProviderRefNoDataGridViewTextBoxColumn.DataPropertyName = "MainProviderRefNo";
            this.mainProviderRefNoDataGridViewTextBoxColumn.HeaderText = "MainProviderRefNo";
            this.mainProviderRefNoDataGridViewTextBoxColumn.Name = "mainProviderRefNoDataGridViewTextBoxColumn";
            this.mainProviderRefNoDataGridViewTextBoxColumn.Visible = false;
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
            // tblCoverageAreaBindingSource
            // 
            this.tblCoverageAreaBindingSource.DataMember = "tblCoverageArea";
            this.tblCoverageAreaBindingSource.DataSource = this.dB;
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
            // tblTradesTableAdapter
            // 
            this.tblTradesTableAdapter.ClearBeforeFill = true;
            // 
            // tblSecondaryTradesTableAdapter
            // 
            this.tblSecondaryTradesTableAdapter.ClearBeforeFill = true;
            // 
            // tblCoverageAreaTableAdapter
            // 
            this.tblCoverageAreaTableAdapter.ClearBeforeFill = true;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.AutoSize = true;
            this.lblCompanyName.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.ForeColor = System.Drawing.Color.Black;
            this.lblCompanyName.Location = new System.Drawing.Point(352, 23);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(142, 19);
            this.lblCompanyName.TabIndex = 1;
            this.lblCompanyName.Text = "Company Name:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.ForeColor = System.Drawing.Color.Black;
            this.lblName.Location = new System.Drawing.Point(490, 23);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(56, 19);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name";
            this.lblName.TextChanged += new System.EventHandler(this.NameChanged);
            // 
            // cmbStatus
            // 
            this.cmbStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceProvidersBindingSource, "Status", true));
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "ARCHIVE",
            "LIVE"});
            this.cmbStatus.Location = new System.Drawing.Point(856, 23);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(121, 22);
            this.cmbStatus.TabIndex = 4;
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // FormMaintenanceCoNew
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(statusLabel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.flatTabMaintenance);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.lbDateAdded);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lblCompanyName);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMaintenanceCoNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Maintenance Co. New";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMaintenanceCoNew_FormClosing);
            this.Load += new System.EventHandler(this.FormMaintenanceCoNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblMaintenanceProvidersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.flatTabMaintenance.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblSecondaryTradesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTradesBindingSource)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commissionRateNumericUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPageAccount.ResumeLayout(false);
            this.tabPageAccount.PerformLayout();
            this.tabPageDocumentation.ResumeLayout(false);
            this.tabPageDocumentation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCoverageAreaBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbDateAdded;
        private System.Windows.Forms.Label lblDateTime;
        private TECHBD.UI.Forms.FlatTab flatTabMaintenance;
        private System.Windows.Forms.TabPage tabPageAccount;
        private TECHBD.UI.Forms.ImageButton btnSave;
        private System.Windows.Forms.TextBox accountNameTextBox;
        private System.Windows.Forms.TextBox accountNumberTextBox;
        private System.Windows.Forms.TextBox sortCodeTextBox;
        private System.Windows.Forms.TextBox bankNameTextBox;
        private TECHBD.UI.Forms.ImageButton btnCancel;
        private System.Windows.Forms.TextBox bankAddressL1TextBox;
        private System.Windows.Forms.TextBox bankPostcodeTextBox;
        private System.Windows.Forms.TextBox bankCountryTextBox;
        private System.Windows.Forms.TextBox bankTownTextBox;
        private System.Windows.Forms.TextBox bankAddressL2TextBox;
        private TECHBD.UI.Forms.ImageButton btnSelectBank;
        private TECHBD.UI.Forms.ImageButton btnNew;
        private System.Windows.Forms.BindingSource tblMaintenanceProvidersBindingSource;
        private DB dB;
        private VELVATO.DBTableAdapters.tblMaintenanceProvidersTableAdapter tblMaintenanceProvidersTableAdapter;
        private System.Windows.Forms.TextBox bankBranchTextBox;
        private TECHBD.UI.Forms.BulletButton btnFutureSave;
        private System.Windows.Forms.TextBox bankReferenceNoTextBox;
        private System.Windows.Forms.TextBox bankCountyTextBox;
        private System.Windows.Forms.TabPage tabPageDocumentation;
        private TECHBD.UI.Forms.BulletButton btnAddDocument;
        private TECHBD.UI.Forms.ImageButton btnDocumentLocation;
        private System.Windows.Forms.TextBox txtDocumentName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDocumentLocation;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView tblUploadsDataGridView;
        private System.Windows.Forms.BindingSource tblUploadsBindingSource;
        private VELVATO.DBTableAdapters.tblUploadsTableAdapter tblUploadsTableAdapter;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.BindingSource tblTradesBindingSource;
        private VELVATO.DBTableAdapters.tblTradesTableAdapter tblTradesTableAdapter;
        private System.Windows.Forms.TextBox txtAdditionalNotes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource tblSecondaryTradesBindingSource;
        private VELVATO.DBTableAdapters.tblSecondaryTradesTableAdapter tblSecondaryTradesTableAdapter;
        private System.Windows.Forms.BindingSource tblCoverageAreaBindingSource;
        private VELVATO.DBTableAdapters.tblCoverageAreaTableAdapter tblCoverageAreaTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainProviderRefNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn uploadNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uploadLinkDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocNotes;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveDoc;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.CheckedListBox chkCoverArea;
        private System.Windows.Forms.ComboBox cmbSecTrade;
        private TECHBD.UI.Forms.BulletButton btnSms;
        private TECHBD.UI.Forms.BulletButton btnLetter;
        private System.Windows.Forms.ComboBox cmbTrade;
        private TECHBD.UI.Forms.BulletButton btnSendMail;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rdbDefaultEmail2;
        private System.Windows.Forms.TextBox defaultEmailTextBox;
        private System.Windows.Forms.RadioButton rdbDefaultEmail3;
        private System.Windows.Forms.RadioButton rdbDefaultEmail1;
        private System.Windows.Forms.TextBox email3TextBox;
        private System.Windows.Forms.TextBox email2TextBox;
        private System.Windows.Forms.TextBox email1TextBox;
        private System.Windows.Forms.TextBox countyTextBox;
        private System.Windows.Forms.NumericUpDown commissionRateNumericUpDown;
        private System.Windows.Forms.TextBox refNoTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox notesTextBox;
        private System.Windows.Forms.TextBox townTextBox;
        private System.Windows.Forms.TextBox postcodeTextBox;
        private System.Windows.Forms.TextBox companyNameTextBox;
        private System.Windows.Forms.TextBox mobileNumber1TextBox;
        private System.Windows.Forms.TextBox countryTextBox;
        private System.Windows.Forms.TextBox contactNameTextBox;
        private System.Windows.Forms.TextBox companyAddressTextBox;
        private System.Windows.Forms.TextBox contactNumber1TextBox;
        private System.Windows.Forms.TextBox companyAddressL2TextBox;
        private System.Windows.Forms.TextBox contactNumber2TextBox;
        private System.Windows.Forms.Label lblCompanyName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cmbStatus;
    }
}

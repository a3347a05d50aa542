namespace VELVATO
{
    partial class FormJobSheetPayment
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
            System.Windows.Forms.Label refNoLabel;
            System.Windows.Forms.Label amountLabel;
            System.Windows.Forms.Label paymentMethodLabel;
            System.Windows.Forms.Label jobRefNoLabel;
            System.Windows.Forms.Label mainProviderRefNoLabel;
            System.Windows.Forms.Label issuingBankLabel;
            System.Windows.Forms.Label chequeBankLabel;
            System.Windows.Forms.Label chequeAccountCodeLabel;
            System.Windows.Forms.Label chequeNumberLabel;
            System.Windows.Forms.Label cardIssueNoLabel;
            System.Windows.Forms.Label cardValidToLabel;
            System.Windows.Forms.Label cardValidFromLabel;
            System.Windows.Forms.Label nameOnCardLabel;
            System.Windows.Forms.Label cardTypeLabel;
            System.Windows.Forms.Label cardNoLabel;
            System.Windows.Forms.Label cardAuthorizationNoLabel;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label4;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormJobSheetPayment));
            this.dB = new VELVATO.DB();
            this.tblTransactionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblTransactionsTableAdapter = new VELVATO.DBTableAdapters.tblTransactionsTableAdapter();
            this.refNoTextBox = new System.Windows.Forms.TextBox();
            this.btnSelectJobSheetRefNo = new TECHBD.UI.Forms.ImageButton();
            this.amountTextBox = new System.Windows.Forms.TextBox();
            this.jobRefNoTextBox = new System.Windows.Forms.TextBox();
            this.mainProviderRefNoTextBox = new System.Windows.Forms.TextBox();
            this.btnCancle = new TECHBD.UI.Forms.ImageButton();
            this.btnSave = new TECHBD.UI.Forms.ImageButton();
            this.gbCardDetails = new System.Windows.Forms.GroupBox();
            this.cardTypeComboBox = new System.Windows.Forms.ComboBox();
            this.tblEnumCardTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.issuingBankTextBox = new System.Windows.Forms.TextBox();
            this.cardIssueNoTextBox = new System.Windows.Forms.TextBox();
            this.cardValidToDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.cardValidFromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.nameOnCardTextBox = new System.Windows.Forms.TextBox();
            this.cardNoTextBox = new System.Windows.Forms.TextBox();
            this.cardAuthorizationNoTextBox = new System.Windows.Forms.TextBox();
            this.gbChequeDetails = new System.Windows.Forms.GroupBox();
            this.chequeBankTextBox = new System.Windows.Forms.TextBox();
            this.chequeAccountCodeTextBox = new System.Windows.Forms.TextBox();
            this.chequeNumberTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPaidAmount = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotalReceivable = new System.Windows.Forms.TextBox();
            this.txtPropertyName = new System.Windows.Forms.TextBox();
            this.txtPropertyRefNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMaintenanceProviderName = new System.Windows.Forms.TextBox();
            this.cmbPaymentMethod = new System.Windows.Forms.ComboBox();
            this.txtDue = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tblEnumCardTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter();
            refNoLabel = new System.Windows.Forms.Label();
            amountLabel = new System.Windows.Forms.Label();
            paymentMethodLabel = new System.Windows.Forms.Label();
            jobRefNoLabel = new System.Windows.Forms.Label();
            mainProviderRefNoLabel = new System.Windows.Forms.Label();
            issuingBankLabel = new System.Windows.Forms.Label();
            chequeBankLabel = new System.Windows.Forms.Label();
            chequeAccountCodeLabel = new System.Windows.Forms.Label();
            chequeNumberLabel = new System.Windows.Forms.Label();
            cardIssueNoLabel = new System.Windows.Forms.Label();
            cardValidToLabel = new System.Windows.Forms.Label();
            cardValidFromLabel = new System.Windows.Forms.Label();
            nameOnCardLabel = new System.Windows.Forms.Label();
            cardTypeLabel = new System.Windows.Forms.Label();
            cardNoLabel = new System.Windows.Forms.Label();
            cardAuthorizationNoLabel = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTransactionsBindingSource)).BeginInit();
            this.gbCardDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).BeginInit();
            this.gbChequeDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // refNoLabel
            // 
            refNoLabel.AutoSize = true;
            refNoLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            refNoLabel.Location = new System.Drawing.Point(72, 27);
            refNoLabel.Name = "refNoLabel";
            refNoLabel.Size = new System.Drawing.Size(43, 14);
            refNoLabel.TabIndex = 1;
            refNoLabel.Text = "Ref No";
            // 
            // amountLabel
            // 
            amountLabel.AutoSize = true;
            amountLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            amountLabel.Location = new System.Drawing.Point(16, 123);
            amountLabel.Name = "amountLabel";
            amountLabel.Size = new System.Drawing.Size(96, 14);
            amountLabel.TabIndex = 9;
            amountLabel.Text = "Current Payment";
            // 
            // paymentMethodLabel
            // 
            paymentMethodLabel.AutoSize = true;
            paymentMethodLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            paymentMethodLabel.Location = new System.Drawing.Point(15, 147);
            paymentMethodLabel.Name = "paymentMethodLabel";
            paymentMethodLabel.Size = new System.Drawing.Size(97, 14);
            paymentMethodLabel.TabIndex = 11;
            paymentMethodLabel.Text = "Payment Method";
            // 
            // jobRefNoLabel
            // 
            jobRefNoLabel.AutoSize = true;
            jobRefNoLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            jobRefNoLabel.Location = new System.Drawing.Point(325, 27);
            jobRefNoLabel.Name = "jobRefNoLabel";
            jobRefNoLabel.Size = new System.Drawing.Size(66, 14);
            jobRefNoLabel.TabIndex = 15;
            jobRefNoLabel.Text = "Job Ref No";
            // 
            // mainProviderRefNoLabel
            // 
            mainProviderRefNoLabel.AutoSize = true;
            mainProviderRefNoLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            mainProviderRefNoLabel.Location = new System.Drawing.Point(229, 52);
            mainProviderRefNoLabel.Name = "mainProviderRefNoLabel";
            mainProviderRefNoLabel.Size = new System.Drawing.Size(162, 14);
            mainProviderRefNoLabel.TabIndex = 18;
            mainProviderRefNoLabel.Text = "Maintenance Provider Ref No";
            // 
            // issuingBankLabel
            // 
            issuingBankLabel.AutoSize = true;
            issuingBankLabel.Location = new System.Drawing.Point(41, 186);
            issuingBankLabel.Name = "issuingBankLabel";
            issuingBankLabel.Size = new System.Drawing.Size(67, 14);
            issuingBankLabel.TabIndex = 14;
            issuingBankLabel.Text = "Bank Name";
            // 
            // chequeBankLabel
            // 
            chequeBankLabel.AutoSize = true;
            chequeBankLabel.Location = new System.Drawing.Point(38, 79);
            chequeBankLabel.Name = "chequeBankLabel";
            chequeBankLabel.Size = new System.Drawing.Size(71, 14);
            chequeBankLabel.TabIndex = 4;
            chequeBankLabel.Text = " Bank Name";
            // 
            // chequeAccountCodeLabel
            // 
            chequeAccountCodeLabel.AutoSize = true;
            chequeAccountCodeLabel.Location = new System.Drawing.Point(25, 54);
            chequeAccountCodeLabel.Name = "chequeAccountCodeLabel";
            chequeAccountCodeLabel.Size = new System.Drawing.Size(83, 14);
            chequeAccountCodeLabel.TabIndex = 2;
            chequeAccountCodeLabel.Text = "Account Code";
            // 
            // chequeNumberLabel
            // 
            chequeNumberLabel.AutoSize = true;
            chequeNumberLabel.Location = new System.Drawing.Point(14, 29);
            chequeNumberLabel.Name = "chequeNumberLabel";
            chequeNumberLabel.Size = new System.Drawing.Size(93, 14);
            chequeNumberLabel.TabIndex = 0;
            chequeNumberLabel.Text = "Cheque Number";
            // 
            // cardIssueNoLabel
            // 
            cardIssueNoLabel.AutoSize = true;
            cardIssueNoLabel.Location = new System.Drawing.Point(55, 162);
            cardIssueNoLabel.Name = "cardIssueNoLabel";
            cardIssueNoLabel.Size = new System.Drawing.Size(53, 14);
            cardIssueNoLabel.TabIndex = 12;
            cardIssueNoLabel.Text = "Issue No";
            // 
            // cardValidToLabel
            // 
            cardValidToLabel.AutoSize = true;
            cardValidToLabel.Location = new System.Drawing.Point(58, 138);
            cardValidToLabel.Name = "cardValidToLabel";
            cardValidToLabel.Size = new System.Drawing.Size(52, 14);
            cardValidToLabel.TabIndex = 10;
            cardValidToLabel.Text = "Valid To";
            // 
            // cardValidFromLabel
            // 
            cardValidFromLabel.AutoSize = true;
            cardValidFromLabel.Location = new System.Drawing.Point(46, 114);
            cardValidFromLabel.Name = "cardValidFromLabel";
            cardValidFromLabel.Size = new System.Drawing.Size(65, 14);
            cardValidFromLabel.TabIndex = 8;
            cardValidFromLabel.Text = "Valid From";
            // 
            // nameOnCardLabel
            // 
            nameOnCardLabel.AutoSize = true;
            nameOnCardLabel.Location = new System.Drawing.Point(71, 17);
            nameOnCardLabel.Name = "nameOnCardLabel";
            nameOnCardLabel.Size = new System.Drawing.Size(37, 14);
            nameOnCardLabel.TabIndex = 0;
            nameOnCardLabel.Text = "Name";
            // 
            // cardTypeLabel
            // 
            cardTypeLabel.AutoSize = true;
            cardTypeLabel.Location = new System.Drawing.Point(74, 90);
            cardTypeLabel.Name = "cardTypeLabel";
            cardTypeLabel.Size = new System.Drawing.Size(33, 14);
            cardTypeLabel.TabIndex = 6;
            cardTypeLabel.Text = "Type";
            // 
            // cardNoLabel
            // 
            cardNoLabel.AutoSize = true;
            cardNoLabel.Location = new System.Drawing.Point(59, 66);
            cardNoLabel.Name = "cardNoLabel";
            cardNoLabel.Size = new System.Drawing.Size(50, 14);
            cardNoLabel.TabIndex = 4;
            cardNoLabel.Text = "Card No";
            // 
            // cardAuthorizationNoLabel
            // 
            cardAuthorizationNoLabel.AutoSize = true;
            cardAuthorizationNoLabel.Location = new System.Drawing.Point(11, 41);
            cardAuthorizationNoLabel.Name = "cardAuthorizationNoLabel";
            cardAuthorizationNoLabel.Size = new System.Drawing.Size(98, 14);
            cardAuthorizationNoLabel.TabIndex = 2;
            cardAuthorizationNoLabel.Text = "Authorization No";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            label5.Location = new System.Drawing.Point(362, 127);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(30, 14);
            label5.TabIndex = 24;
            label5.Text = "Title";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            label4.Location = new System.Drawing.Point(297, 102);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(92, 14);
            label4.TabIndex = 22;
            label4.Text = "Property Ref No";
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblTransactionsBindingSource
            // 
            this.tblTransactionsBindingSource.DataMember = "tblTransactions";
            this.tblTransactionsBindingSource.DataSource = this.dB;
            // 
            // tblTransactionsTableAdapter
            // 
            this.tblTransactionsTableAdapter.ClearBeforeFill = true;
            // 
            // refNoTextBox
            // 
            this.refNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "RefNo", true));
            this.refNoTextBox.Location = new System.Drawing.Point(119, 23);
            this.refNoTextBox.Name = "refNoTextBox";
            this.refNoTextBox.ReadOnly = true;
            this.refNoTextBox.Size = new System.Drawing.Size(100, 22);
            this.refNoTextBox.TabIndex = 2;
            this.refNoTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // btnSelectJobSheetRefNo
            // 
            this.btnSelectJobSheetRefNo.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectJobSheetRefNo.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectJobSheetRefNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectJobSheetRefNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectJobSheetRefNo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectJobSheetRefNo.FlatAppearance.BorderSize = 0;
            this.btnSelectJobSheetRefNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectJobSheetRefNo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectJobSheetRefNo.HotColor = System.Drawing.Color.Black;
            this.btnSelectJobSheetRefNo.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSelectJobSheetRefNo.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectJobSheetRefNo.Location = new System.Drawing.Point(501, 24);
            this.btnSelectJobSheetRefNo.Name = "btnSelectJobSheetRefNo";
            this.btnSelectJobSheetRefNo.Size = new System.Drawing.Size(26, 20);
            this.btnSelectJobSheetRefNo.TabIndex = 17;
            this.btnSelectJobSheetRefNo.Text = "...";
            this.btnSelectJobSheetRefNo.UseVisualStyleBackColor = true;
            this.btnSelectJobSheetRefNo.Click += new System.EventHandler(this.btnSelectJobSheetRefNo_Click);
            // 
            // amountTextBox
            // 
            this.amountTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "Amount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.amountTextBox.Location = new System.Drawing.Point(119, 119);
            this.amountTextBox.Name = "amountTextBox";
            this.amountTextBox.Size = new System.Drawing.Size(100, 22);
            this.amountTextBox.TabIndex = 10;
            this.amountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.amountTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.amountTextBox.Leave += new System.EventHandler(this.amountTextBox_Leave);
            // 
            // jobRefNoTextBox
            // 
            this.jobRefNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "JobRefNo", true));
            this.jobRefNoTextBox.Location = new System.Drawing.Point(397, 23);
            this.jobRefNoTextBox.Name = "jobRefNoTextBox";
            this.jobRefNoTextBox.ReadOnly = true;
            this.jobRefNoTextBox.Size = new System.Drawing.Size(100, 22);
            this.jobRefNoTextBox.TabIndex = 16;
            this.jobRefNoTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // mainProviderRefNoTextBox
            // 
            this.mainProviderRefNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "MainProviderRefNo", true));
            this.mainProviderRefNoTextBox.Location = new System.Drawing.Point(397, 48);
            this.mainProviderRefNoTextBox.Name = "mainProviderRefNoTextBox";
            this.mainProviderRefNoTextBox.ReadOnly = true;
            this.mainProviderRefNoTextBox.Size = new System.Drawing.Size(100, 22);
            this.mainProviderRefNoTextBox.TabIndex = 19;
            this.mainProviderRefNoTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // btnCancle
            // 
            this.btnCancle.BackColor = System.Drawing.Color.Transparent;
            this.btnCancle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancle.BackgroundImage")));
            this.btnCancle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancle.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCancle.FlatAppearance.BorderSize = 0;
            this.btnCancle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancle.HotColor = System.Drawing.Color.Black;
            this.btnCancle.HotImage = ((System.Drawing.Image)(resources.GetObject("btnCancle.HotImage")));
            this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
            this.btnCancle.Location = new System.Drawing.Point(384, 385);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(90, 27);
            this.btnCancle.TabIndex = 27;
            this.btnCancle.Text = "&Cancel";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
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
            this.btnSave.Location = new System.Drawing.Point(484, 385);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 26;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbCardDetails
            // 
            this.gbCardDetails.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.gbCardDetails.Controls.Add(this.cardTypeComboBox);
            this.gbCardDetails.Controls.Add(issuingBankLabel);
            this.gbCardDetails.Controls.Add(this.issuingBankTextBox);
            this.gbCardDetails.Controls.Add(cardIssueNoLabel);
            this.gbCardDetails.Controls.Add(this.cardIssueNoTextBox);
            this.gbCardDetails.Controls.Add(cardValidToLabel);
            this.gbCardDetails.Controls.Add(this.cardValidToDateTimePicker);
            this.gbCardDetails.Controls.Add(this.cardValidFromDateTimePicker);
            this.gbCardDetails.Controls.Add(nameOnCardLabel);
            this.gbCardDetails.Controls.Add(cardTypeLabel);
            this.gbCardDetails.Controls.Add(cardNoLabel);
            this.gbCardDetails.Controls.Add(this.nameOnCardTextBox);
            this.gbCardDetails.Controls.Add(this.cardNoTextBox);
            this.gbCardDetails.Controls.Add(cardAuthorizationNoLabel);
            this.gbCardDetails.Controls.Add(this.cardAuthorizationNoTextBox);
            this.gbCardDetails.Controls.Add(cardValidFromLabel);
            this.gbCardDetails.Location = new System.Drawing.Point(6, 171);
            this.gbCardDetails.Name = "gbCardDetails";
            this.gbCardDetails.Size = new System.Drawing.Size(360, 219);
            this.gbCardDetails.TabIndex = 13;
            this.gbCardDetails.TabStop = false;
            this.gbCardDetails.Text = "Card Details";
            this.gbCardDetails.Visible = false;
            // 
            // cardTypeComboBox
            // 
            this.cardTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "CardType", true));
            this.cardTypeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblTransactionsBindingSource, "CardType", true));
            this.cardTypeComboBox.DataSource = this.tblEnumCardTypesBindingSource;
            this.cardTypeComboBox.DisplayMember = "Description";
            this.cardTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cardTypeComboBox.FormattingEnabled = true;
            this.cardTypeComboBox.Location = new System.Drawing.Point(112, 86);
            this.cardTypeComboBox.Name = "cardTypeComboBox";
            this.cardTypeComboBox.Size = new System.Drawing.Size(121, 22);
            this.cardTypeComboBox.TabIndex = 7;
            this.cardTypeComboBox.ValueMember = "ID";
            this.cardTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblEnumCardTypesBindingSource
            // 
            this.tblEnumCardTypesBindingSource.DataMember = "tblEnumCardTypes";
            this.tblEnumCardTypesBindingSource.DataSource = this.dB;
            // 
            // issuingBankTextBox
            // 
            this.issuingBankTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "IssuingBank", true));
            this.issuingBankTextBox.Location = new System.Drawing.Point(113, 182);
            this.issuingBankTextBox.MaxLength = 50;
            this.issuingBankTextBox.Name = "issuingBankTextBox";
            this.issuingBankTextBox.Size = new System.Drawing.Size(180, 22);
            this.issuingBankTextBox.TabIndex = 15;
            this.issuingBankTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // cardIssueNoTextBox
            // 
            this.cardIssueNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "CardIssueNo", true));
            this.cardIssueNoTextBox.Location = new System.Drawing.Point(113, 158);
            this.cardIssueNoTextBox.MaxLength = 50;
            this.cardIssueNoTextBox.Name = "cardIssueNoTextBox";
            this.cardIssueNoTextBox.Size = new System.Drawing.Size(180, 22);
            this.cardIssueNoTextBox.TabIndex = 13;
            this.cardIssueNoTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // cardValidToDateTimePicker
            // 
            this.cardValidToDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblTransactionsBindingSource, "CardValidTo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.cardValidToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cardValidToDateTimePicker.Location = new System.Drawing.Point(113, 134);
            this.cardValidToDateTimePicker.Name = "cardValidToDateTimePicker";
            this.cardValidToDateTimePicker.ShowCheckBox = true;
            this.cardValidToDateTimePicker.Size = new System.Drawing.Size(120, 22);
            this.cardValidToDateTimePicker.TabIndex = 11;
            this.cardValidToDateTimePicker.ValueChanged += new System.EventHandler(this.DateValueToChanged);
            // 
            // cardValidFromDateTimePicker
            // 
            this.cardValidFromDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblTransactionsBindingSource, "CardValidFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.cardValidFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cardValidFromDateTimePicker.Location = new System.Drawing.Point(113, 110);
            this.cardValidFromDateTimePicker.Name = "cardValidFromDateTimePicker";
            this.cardValidFromDateTimePicker.ShowCheckBox = true;
            this.cardValidFromDateTimePicker.Size = new System.Drawing.Size(120, 22);
            this.cardValidFromDateTimePicker.TabIndex = 9;
            this.cardValidFromDateTimePicker.ValueChanged += new System.EventHandler(this.DateValueFromChanged);
            // 
            // nameOnCardTextBox
            // 
            this.nameOnCardTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "NameOnCard", true));
            this.nameOnCardTextBox.Location = new System.Drawing.Point(113, 13);
            this.nameOnCardTextBox.MaxLength = 50;
            this.nameOnCardTextBox.Name = "nameOnCardTextBox";
            this.nameOnCardTextBox.Size = new System.Drawing.Size(180, 22);
            this.nameOnCardTextBox.TabIndex = 1;
            this.nameOnCardTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // cardNoTextBox
            // 
            this.cardNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "CardNo", true));
            this.cardNoTextBox.Location = new System.Drawing.Point(113, 62);
            this.cardNoTextBox.MaxLength = 50;
            this.cardNoTextBox.Name = "cardNoTextBox";
            this.cardNoTextBox.Size = new System.Drawing.Size(180, 22);
            this.cardNoTextBox.TabIndex = 5;
            this.cardNoTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // cardAuthorizationNoTextBox
            // 
            this.cardAuthorizationNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "CardAuthorizationNo", true));
            this.cardAuthorizationNoTextBox.Location = new System.Drawing.Point(113, 37);
            this.cardAuthorizationNoTextBox.MaxLength = 50;
            this.cardAuthorizationNoTextBox.Name = "cardAuthorizationNoTextBox";
            this.cardAuthorizationNoTextBox.Size = new System.Drawing.Size(180, 22);
            this.cardAuthorizationNoTextBox.TabIndex = 3;
            this.cardAuthorizationNoTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // gbChequeDetails
            // 
            this.gbChequeDetails.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.gbChequeDetails.Controls.Add(chequeBankLabel);
            this.gbChequeDetails.Controls.Add(this.chequeBankTextBox);
            this.gbChequeDetails.Controls.Add(chequeAccountCodeLabel);
            this.gbChequeDetails.Controls.Add(this.chequeAccountCodeTextBox);
            this.gbChequeDetails.Controls.Add(chequeNumberLabel);
            this.gbChequeDetails.Controls.Add(this.chequeNumberTextBox);
            this.gbChequeDetails.Location = new System.Drawing.Point(6, 172);
            this.gbChequeDetails.Name = "gbChequeDetails";
            this.gbChequeDetails.Size = new System.Drawing.Size(360, 131);
            this.gbChequeDetails.TabIndex = 14;
            this.gbChequeDetails.TabStop = false;
            this.gbChequeDetails.Text = "Cheque Details";
            this.gbChequeDetails.Visible = false;
            // 
            // chequeBankTextBox
            // 
            this.chequeBankTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "ChequeBank", true));
            this.chequeBankTextBox.Location = new System.Drawing.Point(113, 75);
            this.chequeBankTextBox.MaxLength = 50;
            this.chequeBankTextBox.Name = "chequeBankTextBox";
            this.chequeBankTextBox.Size = new System.Drawing.Size(180, 22);
            this.chequeBankTextBox.TabIndex = 5;
            this.chequeBankTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chequeAccountCodeTextBox
            // 
            this.chequeAccountCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "ChequeAccountCode", true));
            this.chequeAccountCodeTextBox.Location = new System.Drawing.Point(113, 50);
            this.chequeAccountCodeTextBox.MaxLength = 50;
            this.chequeAccountCodeTextBox.Name = "chequeAccountCodeTextBox";
            this.chequeAccountCodeTextBox.Size = new System.Drawing.Size(180, 22);
            this.chequeAccountCodeTextBox.TabIndex = 3;
            this.chequeAccountCodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chequeNumberTextBox
            // 
            this.chequeNumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "ChequeNumber", true));
            this.chequeNumberTextBox.Location = new System.Drawing.Point(113, 25);
            this.chequeNumberTextBox.MaxLength = 50;
            this.chequeNumberTextBox.Name = "chequeNumberTextBox";
            this.chequeNumberTextBox.Size = new System.Drawing.Size(180, 22);
            this.chequeNumberTextBox.TabIndex = 1;
            this.chequeNumberTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label2.Location = new System.Drawing.Point(39, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "Paid Amount";
            // 
            // txtPaidAmount
            // 
            this.txtPaidAmount.Location = new System.Drawing.Point(119, 71);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.ReadOnly = true;
            this.txtPaidAmount.Size = new System.Drawing.Size(100, 22);
            this.txtPaidAmount.TabIndex = 6;
            this.txtPaidAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label1.Location = new System.Drawing.Point(23, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "Total receivable";
            // 
            // txtTotalReceivable
            // 
            this.txtTotalReceivable.Location = new System.Drawing.Point(119, 47);
            this.txtTotalReceivable.Name = "txtTotalReceivable";
            this.txtTotalReceivable.ReadOnly = true;
            this.txtTotalReceivable.Size = new System.Drawing.Size(100, 22);
            this.txtTotalReceivable.TabIndex = 4;
            this.txtTotalReceivable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPropertyName
            // 
            this.txtPropertyName.Location = new System.Drawing.Point(397, 123);
            this.txtPropertyName.Name = "txtPropertyName";
            this.txtPropertyName.ReadOnly = true;
            this.txtPropertyName.Size = new System.Drawing.Size(180, 22);
            this.txtPropertyName.TabIndex = 25;
            // 
            // txtPropertyRefNo
            // 
            this.txtPropertyRefNo.Location = new System.Drawing.Point(397, 98);
            this.txtPropertyRefNo.Name = "txtPropertyRefNo";
            this.txtPropertyRefNo.ReadOnly = true;
            this.txtPropertyRefNo.Size = new System.Drawing.Size(100, 22);
            this.txtPropertyRefNo.TabIndex = 23;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label3.Location = new System.Drawing.Point(302, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "Company Name";
            // 
            // txtMaintenanceProviderName
            // 
            this.txtMaintenanceProviderName.Location = new System.Drawing.Point(397, 73);
            this.txtMaintenanceProviderName.Name = "txtMaintenanceProviderName";
            this.txtMaintenanceProviderName.ReadOnly = true;
            this.txtMaintenanceProviderName.Size = new System.Drawing.Size(180, 22);
            this.txtMaintenanceProviderName.TabIndex = 21;
            // 
            // cmbPaymentMethod
            // 
            this.cmbPaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTransactionsBindingSource, "PaymentMethod", true));
            this.cmbPaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentMethod.FormattingEnabled = true;
            this.cmbPaymentMethod.Items.AddRange(new object[] {
            "Cash",
            "Card",
            "Cheque"});
            this.cmbPaymentMethod.Location = new System.Drawing.Point(119, 143);
            this.cmbPaymentMethod.Name = "cmbPaymentMethod";
            this.cmbPaymentMethod.Size = new System.Drawing.Size(100, 22);
            this.cmbPaymentMethod.TabIndex = 12;
            this.cmbPaymentMethod.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentMethod_SelectedIndexChanged);
            // 
            // txtDue
            // 
            this.txtDue.Location = new System.Drawing.Point(119, 95);
            this.txtDue.Name = "txtDue";
            this.txtDue.ReadOnly = true;
            this.txtDue.Size = new System.Drawing.Size(100, 22);
            this.txtDue.TabIndex = 8;
            this.txtDue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label6.Location = new System.Drawing.Point(39, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 14);
            this.label6.TabIndex = 7;
            this.label6.Text = "Due Amount";
            // 
            // tblEnumCardTypesTableAdapter
            // 
            this.tblEnumCardTypesTableAdapter.ClearBeforeFill = true;
            // 
            // FormJobSheetPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(584, 421);
            this.Controls.Add(this.cmbPaymentMethod);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPropertyName);
            this.Controls.Add(this.txtMaintenanceProviderName);
            this.Controls.Add(this.txtPropertyRefNo);
            this.Controls.Add(label5);
            this.Controls.Add(label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTotalReceivable);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDue);
            this.Controls.Add(this.txtPaidAmount);
            this.Controls.Add(this.gbChequeDetails);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancle);
            this.Controls.Add(mainProviderRefNoLabel);
            this.Controls.Add(this.mainProviderRefNoTextBox);
            this.Controls.Add(jobRefNoLabel);
            this.Controls.Add(this.jobRefNoTextBox);
            this.Controls.Add(this.btnSelectJobSheetRefNo);
            this.Controls.Add(amountLabel);
            this.Controls.Add(this.amountTextBox);
            this.Controls.Add(paymentMethodLabel);
            this.Controls.Add(refNoLabel);
            this.Controls.Add(this.refNoTextBox);
            this.Controls.Add(this.gbCardDetails);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormJobSheetPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager: Job Sheet Payment";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormJobSheetPayment_FormClosing);
            this.Load += new System.EventHandler(this.FormJobSheetPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTransactionsBindingSource)).EndInit();
            this.gbCardDetails.ResumeLayout(false);
            this.gbCardDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).EndInit();
            this.gbChequeDetails.ResumeLayout(false);
            this.gbChequeDetails.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DB dB;
        private System.Windows.Forms.BindingSource tblTransactionsBindingSource;
        private VELVATO.DBTableAdapters.tblTransactionsTableAdapter tblTransactionsTableAdapter;
        private System.Windows.Forms.TextBox refNoTextBox;
        private TECHBD.UI.Forms.ImageButton btnSelectJobSheetRefNo;
        private System.Windows.Forms.TextBox amountTextBox;
        private System.Windows.Forms.TextBox jobRefNoTextBox;
        private System.Windows.Forms.TextBox mainProviderRefNoTextBox;
        private TECHBD.UI.Forms.ImageButton btnCancle;
        private TECHBD.UI.Forms.ImageButton btnSave;
        private System.Windows.Forms.GroupBox gbCardDetails;
        private System.Windows.Forms.ComboBox cardTypeComboBox;
        private System.Windows.Forms.GroupBox gbChequeDetails;
        private System.Windows.Forms.TextBox chequeBankTextBox;
        private System.Windows.Forms.TextBox chequeAccountCodeTextBox;
        private System.Windows.Forms.TextBox chequeNumberTextBox;
        private System.Windows.Forms.TextBox issuingBankTextBox;
        private System.Windows.Forms.TextBox cardIssueNoTextBox;
        private System.Windows.Forms.DateTimePicker cardValidToDateTimePicker;
        private System.Windows.Forms.DateTimePicker cardValidFromDateTimePicker;
        private System.Windows.Forms.TextBox nameOnCardTextBox;
        private System.Windows.Forms.TextBox cardNoTextBox;
        private System.Windows.Forms.TextBox cardAuthorizationNoTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPaidAmount;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtTotalReceivable;
        private System.Windows.Forms.TextBox txtPropertyName;
        private System.Windows.Forms.TextBox txtPropertyRefNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMaintenanceProviderName;
        private System.Windows.Forms.ComboBox cmbPaymentMethod;
        private System.Windows.Forms.TextBox txtDue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.BindingSource tblEnumCardTypesBindingSource;
        private VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter tblEnumCardTypesTableAdapter;
    }
}

namespace VELVATO
{
    partial class FormPaymentsNew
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
            System.Windows.Forms.Label paymentToLabel;
            System.Windows.Forms.Label paymentMethodLabel;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPaymentsNew));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.PropertyLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblLayout = new System.Windows.Forms.Label();
            this.cmbLayout = new System.Windows.Forms.ComboBox();
            this.tblPaymentStatementsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.chkIncludeSurcharge = new System.Windows.Forms.CheckBox();
            this.lblInvoice = new System.Windows.Forms.Label();
            this.dtpInvoiceFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpInvoiceTo = new System.Windows.Forms.DateTimePicker();
            this.lblInvoiceTo = new System.Windows.Forms.Label();
            this.pnlOwner = new System.Windows.Forms.Panel();
            this.rdbHComplete = new System.Windows.Forms.RadioButton();
            this.rdbHCommenced = new System.Windows.Forms.RadioButton();
            this.rdbAll = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDue = new System.Windows.Forms.Label();
            this.txtMoniesDue = new System.Windows.Forms.TextBox();
            this.propNameCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.statementNotestTextBox = new System.Windows.Forms.TextBox();
            this.statementDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.referenceTextBox = new System.Windows.Forms.TextBox();
            this.toalPaymentTextBox = new System.Windows.Forms.TextBox();
            this.withheldMoniesTextBox = new System.Windows.Forms.TextBox();
            this.statementTotalTextBox = new System.Windows.Forms.TextBox();
            this.refNoTextBox = new System.Windows.Forms.TextBox();
            this.statementNoTextBox = new System.Windows.Forms.TextBox();
            this.addressTextBox = new System.Windows.Forms.TextBox();
            this.cmbPaymentMethod = new System.Windows.Forms.ComboBox();
            this.cmbPaymentTo = new System.Windows.Forms.ComboBox();
            this.IncomeDataGridView = new System.Windows.Forms.DataGridView();
            this.tblIncomeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ExpenditureDataGridView = new System.Windows.Forms.DataGridView();
            this.tblExpenditureBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toalIncomeTextBox = new System.Windows.Forms.TextBox();
            this.totalExpenditureTextBox = new System.Windows.Forms.TextBox();
            this.btnPreview = new TECHBD.UI.Forms.ImageButton();
            this.btnUpdate = new TECHBD.UI.Forms.ImageButton();
            this.btnSendMail = new TECHBD.UI.Forms.ImageButton();
            this.btnPrint = new TECHBD.UI.Forms.ImageButton();
            this.btnClose = new TECHBD.UI.Forms.ImageButton();
            this.getOwnerPropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.getOwnerPropertyTableAdapter = new VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter();
            this.getRegisterPropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getRegisterPropertyTableAdapter = new VELVATO.DBProcTableAdapters.GetRegisterPropertyTableAdapter();
            this.tblPropertiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblStatementDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblRegisterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblDocumentationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPropertiesTableAdapter = new VELVATO.DBTableAdapters.tblPropertiesTableAdapter();
            this.tblDocumentationsTableAdapter = new VELVATO.DBTableAdapters.tblDocumentationsTableAdapter();
            this.tblPaymentStatementsTableAdapter = new VELVATO.DBTableAdapters.tblPaymentStatementsTableAdapter();
            this.tblStatementDetailsTableAdapter = new VELVATO.DBTableAdapters.tblStatementDetailsTableAdapter();
            this.tblRegisterTableAdapter = new VELVATO.DBTableAdapters.tblRegisterTableAdapter();
            this.tblIncomeOrExpenditureTableAdapter = new VELVATO.DBTableAdapters.tblIncomeOrExpenditureTableAdapter();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncomeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncomeInvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClearanceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refNoDataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.propNameDataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemDescriptionDataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.propRefDataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.crAccountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Include = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsIncludeExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recipient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecipientID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceNodataGridView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiveNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsNegativeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdExpenditure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncomeDatedataGridView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClearanceDateExpenditure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingFromExpenditure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingToExpenditure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobsheeteRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropertyRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropertyNameView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drAccountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VATTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IncludeExpenditure = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.InvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsIncludeExtraTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecipientEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecipientIDEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiveDateView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiveNoDataGrid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsNegativeAmountGrid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            paymentToLabel = new System.Windows.Forms.Label();
            paymentMethodLabel = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblPaymentStatementsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.pnlOwner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblIncomeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpenditureDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExpenditureBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getRegisterPropertyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblStatementDetailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblRegisterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDocumentationsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // paymentToLabel
            // 
            paymentToLabel.AutoSize = true;
            paymentToLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            paymentToLabel.Location = new System.Drawing.Point(6, 31);
            paymentToLabel.Name = "paymentToLabel";
            paymentToLabel.Size = new System.Drawing.Size(74, 14);
            paymentToLabel.TabIndex = 13;
            paymentToLabel.Text = "Payment To";
            // 
            // paymentMethodLabel
            // 
            paymentMethodLabel.AutoSize = true;
            paymentMethodLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            paymentMethodLabel.Location = new System.Drawing.Point(557, 119);
            paymentMethodLabel.Name = "paymentMethodLabel";
            paymentMethodLabel.Size = new System.Drawing.Size(101, 14);
            paymentMethodLabel.TabIndex = 15;
            paymentMethodLabel.Text = "Payment Method";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label4.Location = new System.Drawing.Point(267, 33);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(113, 14);
            label4.TabIndex = 17;
            label4.Text = "Statement Number";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label2.Location = new System.Drawing.Point(284, 65);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(96, 14);
            label2.TabIndex = 17;
            label2.Text = "Statement Date";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label3.Location = new System.Drawing.Point(282, 90);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(98, 14);
            label3.TabIndex = 17;
            label3.Text = "Statement Total";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label5.Location = new System.Drawing.Point(283, 120);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(97, 14);
            label5.TabIndex = 17;
            label5.Text = "Withheld Monies";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label7.Location = new System.Drawing.Point(293, 147);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(87, 14);
            label7.TabIndex = 17;
            label7.Text = "Total Payment";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label8.Location = new System.Drawing.Point(595, 146);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(63, 14);
            label8.TabIndex = 17;
            label8.Text = "Reference";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label9.Location = new System.Drawing.Point(559, 31);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(102, 14);
            label9.TabIndex = 17;
            label9.Text = "Statement Notes";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label12.Location = new System.Drawing.Point(6, 59);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(44, 14);
            label12.TabIndex = 17;
            label12.Text = "Ref No";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label13.Location = new System.Drawing.Point(267, 603);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(80, 14);
            label13.TabIndex = 17;
            label13.Text = "Total Income";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            label14.Location = new System.Drawing.Point(728, 603);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(105, 14);
            label14.TabIndex = 17;
            label14.Text = "Total Expenditure";
            // 
            // PropertyLabel
            // 
            this.PropertyLabel.AutoSize = true;
            this.PropertyLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.PropertyLabel.Location = new System.Drawing.Point(6, 166);
            this.PropertyLabel.Name = "PropertyLabel";
            this.PropertyLabel.Size = new System.Drawing.Size(54, 14);
            this.PropertyLabel.TabIndex = 15;
            this.PropertyLabel.Text = "Property";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.groupBox1.Controls.Add(this.lblLayout);
            this.groupBox1.Controls.Add(this.cmbLayout);
            this.groupBox1.Controls.Add(this.chkIncludeSurcharge);
            this.groupBox1.Controls.Add(this.lblInvoice);
            this.groupBox1.Controls.Add(this.dtpInvoiceFrom);
            this.groupBox1.Controls.Add(this.dtpInvoiceTo);
            this.groupBox1.Controls.Add(this.lblInvoiceTo);
            this.groupBox1.Controls.Add(this.pnlOwner);
            this.groupBox1.Controls.Add(this.lblDue);
            this.groupBox1.Controls.Add(this.txtMoniesDue);
            this.groupBox1.Controls.Add(this.propNameCheckedListBox);
            this.groupBox1.Controls.Add(this.statementNotestTextBox);
            this.groupBox1.Controls.Add(this.statementDateDateTimePicker);
            this.groupBox1.Controls.Add(this.referenceTextBox);
            this.groupBox1.Controls.Add(this.toalPaymentTextBox);
            this.groupBox1.Controls.Add(this.withheldMoniesTextBox);
            this.groupBox1.Controls.Add(this.statementTotalTextBox);
            this.groupBox1.Controls.Add(label8);
            this.groupBox1.Controls.Add(this.refNoTextBox);
            this.groupBox1.Controls.Add(this.statementNoTextBox);
            this.groupBox1.Controls.Add(label7);
            this.groupBox1.Controls.Add(label5);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(label9);
            this.groupBox1.Controls.Add(label12);
            this.groupBox1.Controls.Add(label4);
            this.groupBox1.Controls.Add(this.addressTextBox);
            this.groupBox1.Controls.Add(this.PropertyLabel);
            this.groupBox1.Controls.Add(this.cmbPaymentMethod);
            this.groupBox1.Controls.Add(paymentMethodLabel);
            this.groupBox1.Controls.Add(this.cmbPaymentTo);
            this.groupBox1.Controls.Add(paymentToLabel);
            this.groupBox1.Location = new System.Drawing.Point(9, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(969, 313);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "New Payment";
            // 
            // lblLayout
            // 
            this.lblLayout.AutoSize = true;
            this.lblLayout.Location = new System.Drawing.Point(611, 198);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(44, 14);
            this.lblLayout.TabIndex = 83;
            this.lblLayout.Text = "Layout";
            // 
            // cmbLayout
            // 
            this.cmbLayout.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPaymentStatementsBindingSource, "PaymentType", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.cmbLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLayout.FormattingEnabled = true;
            this.cmbLayout.Items.AddRange(new object[] {
            "Detailed",
            "Summary"});
            this.cmbLayout.Location = new System.Drawing.Point(669, 198);
            this.cmbLayout.Name = "cmbLayout";
            this.cmbLayout.Size = new System.Drawing.Size(121, 22);
            this.cmbLayout.TabIndex = 82;
            // 
            // tblPaymentStatementsBindingSource
            // 
            this.tblPaymentStatementsBindingSource.DataMember = "tblPaymentStatements";
            this.tblPaymentStatementsBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // chkIncludeSurcharge
            // 
            this.chkIncludeSurcharge.AutoSize = true;
            this.chkIncludeSurcharge.Location = new System.Drawing.Point(9, 165);
            this.chkIncludeSurcharge.Name = "chkIncludeSurcharge";
            this.chkIncludeSurcharge.Size = new System.Drawing.Size(125, 18);
            this.chkIncludeSurcharge.TabIndex = 80;
            this.chkIncludeSurcharge.Text = "Include Surcharge";
            this.chkIncludeSurcharge.UseVisualStyleBackColor = true;
            this.chkIncludeSurcharge.Visible = false;
            this.chkIncludeSurcharge.CheckedChanged += new System.EventHandler(this.chkIncludeSurcharge_CheckedChanged);
            // 
            // lblInvoice
            // 
            this.lblInvoice.AutoSize = true;
            this.lblInvoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblInvoice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInvoice.Location = new System.Drawing.Point(580, 174);
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.Size = new System.Drawing.Size(76, 14);
            this.lblInvoice.TabIndex = 79;
            this.lblInvoice.Text = "Invoice Date";
            // 
            // dtpInvoiceFrom
            // 
            this.dtpInvoiceFrom.Checked = false;
            this.dtpInvoiceFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpInvoiceFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoiceFrom.Location = new System.Drawing.Point(669, 170);
            this.dtpInvoiceFrom.Name = "dtpInvoiceFrom";
            this.dtpInvoiceFrom.ShowCheckBox = true;
            this.dtpInvoiceFrom.Size = new System.Drawing.Size(106, 22);
            this.dtpInvoiceFrom.TabIndex = 77;
            this.dtpInvoiceFrom.CloseUp += new System.EventHandler(this.dtpInvoiceFrom_CloseUp);
            this.dtpInvoiceFrom.ValueChanged += new System.EventHandler(this.dtpInvoiceFrom_ValueChanged);
            this.dtpInvoiceFrom.DropDown += new System.EventHandler(this.dtpInvoiceFrom_DropDown);
            // 
            // dtpInvoiceTo
            // 
            this.dtpInvoiceTo.Checked = false;
            this.dtpInvoiceTo.CustomFormat = "dd/MM/yyyy";
            this.dtpInvoiceTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoiceTo.Location = new System.Drawing.Point(805, 170);
            this.dtpInvoiceTo.Name = "dtpInvoiceTo";
            this.dtpInvoiceTo.ShowCheckBox = true;
            this.dtpInvoiceTo.Size = new System.Drawing.Size(105, 22);
            this.dtpInvoiceTo.TabIndex = 78;
            this.dtpInvoiceTo.CloseUp += new System.EventHandler(this.dtpInvoiceTo_CloseUp);
            this.dtpInvoiceTo.DropDown += new System.EventHandler(this.dtpInvoiceTo_DropDown);
            // 
            // lblInvoiceTo
            // 
            this.lblInvoiceTo.AutoSize = true;
            this.lblInvoiceTo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblInvoiceTo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInvoiceTo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblInvoiceTo.Location = new System.Drawing.Point(780, 174);
            this.lblInvoiceTo.Name = "lblInvoiceTo";
            this.lblInvoiceTo.Size = new System.Drawing.Size(19, 14);
            this.lblInvoiceTo.TabIndex = 76;
            this.lblInvoiceTo.Text = "to";
            // 
            // pnlOwner
            // 
            this.pnlOwner.Controls.Add(this.rdbHComplete);
            this.pnlOwner.Controls.Add(this.rdbHCommenced);
            this.pnlOwner.Controls.Add(this.rdbAll);
            this.pnlOwner.Controls.Add(this.label1);
            this.pnlOwner.Location = new System.Drawing.Point(492, 247);
            this.pnlOwner.Name = "pnlOwner";
            this.pnlOwner.Size = new System.Drawing.Size(468, 32);
            this.pnlOwner.TabIndex = 31;
            this.pnlOwner.Visible = false;
            // 
            // rdbHComplete
            // 
            this.rdbHComplete.AutoSize = true;
            this.rdbHComplete.Location = new System.Drawing.Point(338, 7);
            this.rdbHComplete.Name = "rdbHComplete";
            this.rdbHComplete.Size = new System.Drawing.Size(119, 18);
            this.rdbHComplete.TabIndex = 3;
            this.rdbHComplete.TabStop = true;
            this.rdbHComplete.Text = "Holiday Complete";
            this.rdbHComplete.UseVisualStyleBackColor = true;
            this.rdbHComplete.CheckedChanged += new System.EventHandler(this.rdbAll_CheckedChanged);
            // 
            // rdbHCommenced
            // 
            this.rdbHCommenced.AutoSize = true;
            this.rdbHCommenced.Location = new System.Drawing.Point(190, 7);
            this.rdbHCommenced.Name = "rdbHCommenced";
            this.rdbHCommenced.Size = new System.Drawing.Size(135, 18);
            this.rdbHCommenced.TabIndex = 2;
            this.rdbHCommenced.TabStop = true;
            this.rdbHCommenced.Text = "Holiday Commenced";
            this.rdbHCommenced.UseVisualStyleBackColor = true;
            this.rdbHCommenced.CheckedChanged += new System.EventHandler(this.rdbAll_CheckedChanged);
            // 
            // rdbAll
            // 
            this.rdbAll.AutoSize = true;
            this.rdbAll.Location = new System.Drawing.Point(140, 7);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Size = new System.Drawing.Size(37, 18);
            this.rdbAll.TabIndex = 1;
            this.rdbAll.TabStop = true;
            this.rdbAll.Text = "All";
            this.rdbAll.UseVisualStyleBackColor = true;
            this.rdbAll.CheckedChanged += new System.EventHandler(this.rdbAll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Include Transactions:";
            // 
            // lblDue
            // 
            this.lblDue.AutoSize = true;
            this.lblDue.Location = new System.Drawing.Point(310, 172);
            this.lblDue.Name = "lblDue";
            this.lblDue.Size = new System.Drawing.Size(70, 14);
            this.lblDue.TabIndex = 30;
            this.lblDue.Text = "Monies Due";
            // 
            // txtMoniesDue
            // 
            this.txtMoniesDue.Location = new System.Drawing.Point(391, 170);
            this.txtMoniesDue.Name = "txtMoniesDue";
            this.txtMoniesDue.ReadOnly = true;
            this.txtMoniesDue.Size = new System.Drawing.Size(121, 22);
            this.txtMoniesDue.TabIndex = 29;
            this.txtMoniesDue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // propNameCheckedListBox
            // 
            this.propNameCheckedListBox.CheckOnClick = true;
            this.propNameCheckedListBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblPaymentStatementsBindingSource, "PropertyName", true));
            this.propNameCheckedListBox.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propNameCheckedListBox.FormattingEnabled = true;
            this.propNameCheckedListBox.Location = new System.Drawing.Point(66, 163);
            this.propNameCheckedListBox.Name = "propNameCheckedListBox";
            this.propNameCheckedListBox.Size = new System.Drawing.Size(190, 68);
            this.propNameCheckedListBox.TabIndex = 27;
            // 
            // statementNotestTextBox
            // 
            this.statementNotestTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPaymentStatementsBindingSource, "StatementNotes", true));
            this.statementNotestTextBox.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statementNotestTextBox.Location = new System.Drawing.Point(669, 33);
            this.statementNotestTextBox.Multiline = true;
            this.statementNotestTextBox.Name = "statementNotestTextBox";
            this.statementNotestTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.statementNotestTextBox.Size = new System.Drawing.Size(277, 76);
            this.statementNotestTextBox.TabIndex = 21;
            // 
            // statementDateDateTimePicker
            // 
            this.statementDateDateTimePicker.Checked = false;
            this.statementDateDateTimePicker.CustomFormat = "dd/MM/yyyy";
            this.statementDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPaymentStatementsBindingSource, "StatementDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.statementDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.statementDateDateTimePicker.Location = new System.Drawing.Point(392, 59);
            this.statementDateDateTimePicker.Name = "statementDateDateTimePicker";
            this.statementDateDateTimePicker.ShowCheckBox = true;
            this.statementDateDateTimePicker.Size = new System.Drawing.Size(120, 22);
            this.statementDateDateTimePicker.TabIndex = 20;
            this.statementDateDateTimePicker.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // referenceTextBox
            // 
            this.referenceTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPaymentStatementsBindingSource, "PaymentRefNo", true));
            this.referenceTextBox.Location = new System.Drawing.Point(669, 143);
            this.referenceTextBox.Name = "referenceTextBox";
            this.referenceTextBox.Size = new System.Drawing.Size(121, 22);
            this.referenceTextBox.TabIndex = 19;
            // 
            // toalPaymentTextBox
            // 
            this.toalPaymentTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPaymentStatementsBindingSource, "TotalPayment", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.toalPaymentTextBox.Location = new System.Drawing.Point(391, 144);
            this.toalPaymentTextBox.Name = "toalPaymentTextBox";
            this.toalPaymentTextBox.ReadOnly = true;
            this.toalPaymentTextBox.Size = new System.Drawing.Size(121, 22);
            this.toalPaymentTextBox.TabIndex = 19;
            this.toalPaymentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // withheldMoniesTextBox
            // 
            this.withheldMoniesTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPaymentStatementsBindingSource, "WithheldMonies", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.withheldMoniesTextBox.Location = new System.Drawing.Point(392, 117);
            this.withheldMoniesTextBox.Name = "withheldMoniesTextBox";
            this.withheldMoniesTextBox.Size = new System.Drawing.Size(120, 22);
            this.withheldMoniesTextBox.TabIndex = 19;
            this.withheldMoniesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.withheldMoniesTextBox.Leave += new System.EventHandler(this.withheldMoniesTextBox_Leave);
            // 
            // statementTotalTextBox
            // 
            this.statementTotalTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPaymentStatementsBindingSource, "StatementTotal", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.statementTotalTextBox.Location = new System.Drawing.Point(392, 87);
            this.statementTotalTextBox.Name = "statementTotalTextBox";
            this.statementTotalTextBox.ReadOnly = true;
            this.statementTotalTextBox.Size = new System.Drawing.Size(120, 22);
            this.statementTotalTextBox.TabIndex = 19;
            this.statementTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.statementTotalTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // refNoTextBox
            // 
            this.refNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPaymentStatementsBindingSource, "RefNo", true));
            this.refNoTextBox.Location = new System.Drawing.Point(102, 56);
            this.refNoTextBox.Name = "refNoTextBox";
            this.refNoTextBox.ReadOnly = true;
            this.refNoTextBox.Size = new System.Drawing.Size(154, 22);
            this.refNoTextBox.TabIndex = 19;
            // 
            // statementNoTextBox
            // 
            this.statementNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPaymentStatementsBindingSource, "StatementNo", true));
            this.statementNoTextBox.Location = new System.Drawing.Point(391, 30);
            this.statementNoTextBox.Name = "statementNoTextBox";
            this.statementNoTextBox.ReadOnly = true;
            this.statementNoTextBox.Size = new System.Drawing.Size(121, 22);
            this.statementNoTextBox.TabIndex = 19;
            this.statementNoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // addressTextBox
            // 
            this.addressTextBox.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addressTextBox.Location = new System.Drawing.Point(9, 81);
            this.addressTextBox.Multiline = true;
            this.addressTextBox.Name = "addressTextBox";
            this.addressTextBox.ReadOnly = true;
            this.addressTextBox.Size = new System.Drawing.Size(247, 76);
            this.addressTextBox.TabIndex = 18;
            this.addressTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // cmbPaymentMethod
            // 
            this.cmbPaymentMethod.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPaymentStatementsBindingSource, "PaymentType", true));
            this.cmbPaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentMethod.FormattingEnabled = true;
            this.cmbPaymentMethod.Items.AddRange(new object[] {
            "BACs",
            "Bank transfer",
            "Cash",
            "Cheque",
            "Credit Card",
            "Paypal"});
            this.cmbPaymentMethod.Location = new System.Drawing.Point(669, 115);
            this.cmbPaymentMethod.Name = "cmbPaymentMethod";
            this.cmbPaymentMethod.Size = new System.Drawing.Size(121, 22);
            this.cmbPaymentMethod.TabIndex = 16;
            this.cmbPaymentMethod.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentMethod_SelectedIndexChanged);
            this.cmbPaymentMethod.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // cmbPaymentTo
            // 
            this.cmbPaymentTo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPaymentStatementsBindingSource, "PaymentTo", true));
            this.cmbPaymentTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentTo.FormattingEnabled = true;
            this.cmbPaymentTo.Items.AddRange(new object[] {
            "Select....",
            "Agent",
            "Holiday Maker",
            "Maintenance Provider",
            "Others",
            "Owner",
            "VAT"});
            this.cmbPaymentTo.Location = new System.Drawing.Point(101, 28);
            this.cmbPaymentTo.Name = "cmbPaymentTo";
            this.cmbPaymentTo.Size = new System.Drawing.Size(155, 22);
            this.cmbPaymentTo.TabIndex = 14;
            this.cmbPaymentTo.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // IncomeDataGridView
            // 
            this.IncomeDataGridView.AllowUserToAddRows = false;
            this.IncomeDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.IncomeDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.IncomeDataGridView.AutoGenerateColumns = false;
            this.IncomeDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.IncomeDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.IncomeDate,
            this.IncomeInvoiceDate,
            this.ReceiveDate,
            this.ClearanceDate,
            this.BookingFrom,
            this.BookingTo,
            this.BookingRefNo,
            this.refNoDataColumn,
            this.propNameDataColumn,
            this.itemDescriptionDataColumn,
            this.propRefDataColumn,
            this.crAccountDataGridViewTextBoxColumn,
            this.VAT,
            this.Include,
            this.IsIncludeExtra,
            this.Recipient,
            this.RecipientID,
            this.InvoiceNodataGridView,
            this.ReceiveNo,
            this.IsNegativeAmount});
            this.IncomeDataGridView.DataSource = this.tblIncomeBindingSource;
            this.IncomeDataGridView.Location = new System.Drawing.Point(12, 308);
            this.IncomeDataGridView.Name = "IncomeDataGridView";
            this.IncomeDataGridView.RowHeadersVisible = false;
            this.IncomeDataGridView.Size = new System.Drawing.Size(483, 273);
            this.IncomeDataGridView.TabIndex = 3;
            this.IncomeDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.IncomeDataGridView_CellClick);
            this.IncomeDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.IncomeDataGridView_DataBindingComplete);
            // 
            // tblIncomeBindingSource
            // 
            this.tblIncomeBindingSource.DataMember = "tblIncomeOrExpenditure";
            this.tblIncomeBindingSource.DataSource = this.dB;
            // 
            // ExpenditureDataGridView
            // 
            this.ExpenditureDataGridView.AllowUserToAddRows = false;
            this.ExpenditureDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.ExpenditureDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.ExpenditureDataGridView.AutoGenerateColumns = false;
            this.ExpenditureDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ExpenditureDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdExpenditure,
            this.IncomeDatedataGridView,
            this.InvoiceDate,
            this.ClearanceDateExpenditure,
            this.BookingFromExpenditure,
            this.BookingToExpenditure,
            this.JobsheeteRefNo,
            this.PropertyRefNo,
            this.PropertyNameView,
            this.itemDescription,
            this.drAccountDataGridViewTextBoxColumn,
            this.VATTextBoxColumn,
            this.IncludeExpenditure,
            this.InvoiceNo,
            this.IsIncludeExtraTextBoxColumn,
            this.RecipientEx,
            this.RecipientIDEx,
            this.ReceiveDateView,
            this.ReceiveNoDataGrid,
            this.IsNegativeAmountGrid});
            this.ExpenditureDataGridView.DataSource = this.tblExpenditureBindingSource;
            this.ExpenditureDataGridView.Location = new System.Drawing.Point(501, 308);
            this.ExpenditureDataGridView.Name = "ExpenditureDataGridView";
            this.ExpenditureDataGridView.RowHeadersVisible = false;
            this.ExpenditureDataGridView.Size = new System.Drawing.Size(475, 273);
            this.ExpenditureDataGridView.TabIndex = 4;
            this.ExpenditureDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ExpenditureDataGridView_CellClick);
            this.ExpenditureDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.ExpenditureDataGridView_DataBindingComplete);
            // 
            // tblExpenditureBindingSource
            // 
            this.tblExpenditureBindingSource.DataMember = "tblIncomeOrExpenditure";
            this.tblExpenditureBindingSource.DataSource = this.dB;
            // 
            // toalIncomeTextBox
            // 
            this.toalIncomeTextBox.Location = new System.Drawing.Point(357, 600);
            this.toalIncomeTextBox.Name = "toalIncomeTextBox";
            this.toalIncomeTextBox.ReadOnly = true;
            this.toalIncomeTextBox.Size = new System.Drawing.Size(121, 22);
            this.toalIncomeTextBox.TabIndex = 19;
            this.toalIncomeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // totalExpenditureTextBox
            // 
            this.totalExpenditureTextBox.Location = new System.Drawing.Point(839, 600);
            this.totalExpenditureTextBox.Name = "totalExpenditureTextBox";
            this.totalExpenditureTextBox.ReadOnly = true;
            this.totalExpenditureTextBox.Size = new System.Drawing.Size(121, 22);
            this.totalExpenditureTextBox.TabIndex = 19;
            this.totalExpenditureTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.Transparent;
            this.btnPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreview.BackgroundImage")));
            this.btnPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPreview.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreview.HotColor = System.Drawing.Color.Black;
            this.btnPreview.HotImage = ((System.Drawing.Image)(resources.GetObject("btnPreview.HotImage")));
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.Location = new System.Drawing.Point(790, 673);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(90, 27);
            this.btnPreview.TabIndex = 23;
            this.btnPreview.Text = "Pre&view";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.BackgroundImage")));
            this.btnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUpdate.FlatAppearance.BorderSize = 0;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpdate.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.HotColor = System.Drawing.Color.Black;
            this.btnUpdate.HotImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.HotImage")));
            this.btnUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdate.Image")));
            this.btnUpdate.Location = new System.Drawing.Point(694, 673);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(90, 27);
            this.btnUpdate.TabIndex = 24;
            this.btnUpdate.Text = "&Update";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnSendMail
            // 
            this.btnSendMail.BackColor = System.Drawing.Color.Transparent;
            this.btnSendMail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSendMail.BackgroundImage")));
            this.btnSendMail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSendMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSendMail.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSendMail.FlatAppearance.BorderSize = 0;
            this.btnSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSendMail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendMail.HotColor = System.Drawing.Color.Black;
            this.btnSendMail.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSendMail.HotImage")));
            this.btnSendMail.Image = ((System.Drawing.Image)(resources.GetObject("btnSendMail.Image")));
            this.btnSendMail.Location = new System.Drawing.Point(694, 673);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(90, 27);
            this.btnSendMail.TabIndex = 25;
            this.btnSendMail.Text = "Send &Mail";
            this.btnSendMail.UseVisualStyleBackColor = false;
            this.btnSendMail.Visible = false;
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.HotColor = System.Drawing.Color.Black;
            this.btnPrint.HotImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.HotImage")));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(790, 673);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 27);
            this.btnPrint.TabIndex = 20;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.HotColor = System.Drawing.Color.Black;
            this.btnClose.HotImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HotImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(886, 673);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 22;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // getOwnerPropertyBindingSource
            // 
            this.getOwnerPropertyBindingSource.DataMember = "GetOwnerProperty";
            this.getOwnerPropertyBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // getOwnerPropertyTableAdapter
            // 
            this.getOwnerPropertyTableAdapter.ClearBeforeFill = true;
            // 
            // getRegisterPropertyBindingSource
            // 
            this.getRegisterPropertyBindingSource.DataMember = "GetRegisterProperty";
            this.getRegisterPropertyBindingSource.DataSource = this.dBProc;
            // 
            // getRegisterPropertyTableAdapter
            // 
            this.getRegisterPropertyTableAdapter.ClearBeforeFill = true;
            // 
            // tblPropertiesBindingSource
            // 
            this.tblPropertiesBindingSource.DataMember = "tblProperties";
            this.tblPropertiesBindingSource.DataSource = this.dB;
            // 
            // tblStatementDetailsBindingSource
            // 
            this.tblStatementDetailsBindingSource.DataMember = "tblStatementDetails";
            this.tblStatementDetailsBindingSource.DataSource = this.dB;
            // 
            // tblRegisterBindingSource
            // 
            this.tblRegisterBindingSource.DataMember = "tblRegister";
            this.tblRegisterBindingSource.DataSource = this.dB;
            // 
            // tblDocumentationsBindingSource
            // 
            this.tblDocumentationsBindingSource.DataMember = "tblDocumentations";
            this.tblDocumentationsBindingSource.DataSource = this.dB;
            // 
            // tblPropertiesTableAdapter
            // 
            this.tblPropertiesTableAdapter.ClearBeforeFill = true;
            // 
            // tblDocumentationsTableAdapter
            // 
            this.tblDocumentationsTableAdapter.ClearBeforeFill = true;
            // 
            // tblPaymentStatementsTableAdapter
            // 
            this.tblPaymentStatementsTableAdapter.ClearBeforeFill = true;
            // 
            // tblStatementDetailsTableAdapter
            // 
            this.tblStatementDetailsTableAdapter.ClearBeforeFill = true;
            // 
            // tblRegisterTableAdapter
            // 
            this.tblRegisterTableAdapter.ClearBeforeFill = true;
            // 
            // tblIncomeOrExpenditureTableAdapter
            // 
            this.tblIncomeOrExpenditureTableAdapter.ClearBeforeFill = true;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // IncomeDate
            // 
            this.IncomeDate.DataPropertyName = "BookingDate";
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            dataGridViewCellStyle3.NullValue = null;
            this.IncomeDate.DefaultCellStyle = dataGridViewCellStyle3;
            this.IncomeDate.HeaderText = "Booking Date";
            this.IncomeDate.Name = "IncomeDate";
            this.IncomeDate.ReadOnly = true;
            this.IncomeDate.Width = 80;
            // 
            // IncomeInvoiceDate
            // 
            this.IncomeInvoiceDate.DataPropertyName = "InvoiceDate";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            this.IncomeInvoiceDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.IncomeInvoiceDate.HeaderText = "Invoice Date";
            this.IncomeInvoiceDate.Name = "IncomeInvoiceDate";
            this.IncomeInvoiceDate.Width = 80;
            // 
            // ReceiveDate
            // 
            this.ReceiveDate.DataPropertyName = "ReceiveDate";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            this.ReceiveDate.DefaultCellStyle = dataGridViewCellStyle5;
            this.ReceiveDate.HeaderText = "Receive Date";
            this.ReceiveDate.Name = "ReceiveDate";
            this.ReceiveDate.Width = 80;
            // 
            // ClearanceDate
            // 
            this.ClearanceDate.DataPropertyName = "ClearanceDate";
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            this.ClearanceDate.DefaultCellStyle = dataGridViewCellStyle6;
            this.ClearanceDate.HeaderText = "Clearance Date";
            this.ClearanceDate.Name = "ClearanceDate";
            this.ClearanceDate.ReadOnly = true;
            // 
            // BookingFrom
            // 
            this.BookingFrom.DataPropertyName = "BookingFrom";
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            dataGridViewCellStyle7.NullValue = null;
            this.BookingFrom.DefaultCellStyle = dataGridViewCellStyle7;
            this.BookingFrom.HeaderText = "Booking From";
            this.BookingFrom.Name = "BookingFrom";
            this.BookingFrom.Width = 80;
            // 
            // BookingTo
            // 
            this.BookingTo.DataPropertyName = "BookingTo";
            dataGridViewCellStyle8.Format = "dd/MM/yyyy";
            dataGridViewCellStyle8.NullValue = null;
            this.BookingTo.DefaultCellStyle = dataGridViewCellStyle8;
            this.BookingTo.HeaderText = "Booking To";
            this.BookingTo.Name = "BookingTo";
            this.BookingTo.Width = 80;
            // 
            // BookingRefNo
            // 
            this.BookingRefNo.DataPropertyName = "BookingRefNo";
            this.BookingRefNo.HeaderText = "Booking";
            this.BookingRefNo.Name = "BookingRefNo";
            this.BookingRefNo.ReadOnly = true;
            this.BookingRefNo.Width = 80;
            // 
            // refNoDataColumn
            // 
            this.refNoDataColumn.DataPropertyName = "RefNo";
            this.refNoDataColumn.HeaderText = "RefNo";
            this.refNoDataColumn.Name = "refNoDataColumn";
            this.refNoDataColumn.Visible = false;
            // 
            // propNameDataColumn
            // 
            this.propNameDataColumn.DataPropertyName = "PropertyName";
            this.propNameDataColumn.HeaderText = "Reference";
            this.propNameDataColumn.Name = "propNameDataColumn";
            this.propNameDataColumn.Width = 80;
            // 
            // itemDescriptionDataColumn
            // 
            this.itemDescriptionDataColumn.DataPropertyName = "ItemDescription";
            this.itemDescriptionDataColumn.HeaderText = "Description";
            this.itemDescriptionDataColumn.Name = "itemDescriptionDataColumn";
            this.itemDescriptionDataColumn.Width = 90;
            // 
            // propRefDataColumn
            // 
            this.propRefDataColumn.DataPropertyName = "PropertyRefNo";
            this.propRefDataColumn.HeaderText = "PropertyRefNo";
            this.propRefDataColumn.Name = "propRefDataColumn";
            this.propRefDataColumn.Visible = false;
            // 
            // crAccountDataGridViewTextBoxColumn
            // 
            this.crAccountDataGridViewTextBoxColumn.DataPropertyName = "CrAccount";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.crAccountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.crAccountDataGridViewTextBoxColumn.HeaderText = "Credit";
            this.crAccountDataGridViewTextBoxColumn.Name = "crAccountDataGridViewTextBoxColumn";
            this.crAccountDataGridViewTextBoxColumn.Width = 50;
            // 
            // VAT
            // 
            this.VAT.DataPropertyName = "VAT";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.VAT.DefaultCellStyle = dataGridViewCellStyle10;
            this.VAT.HeaderText = "VAT";
            this.VAT.Name = "VAT";
            this.VAT.Width = 50;
            // 
            // Include
            // 
            this.Include.DataPropertyName = "IsAllocate";
            this.Include.HeaderText = "Include";
            this.Include.Name = "Include";
            this.Include.ReadOnly = true;
            this.Include.Width = 50;
            // 
            // IsIncludeExtra
            // 
            this.IsIncludeExtra.DataPropertyName = "IsIncludeExtra";
            this.IsIncludeExtra.HeaderText = "IsIncludeExtra";
            this.IsIncludeExtra.Name = "IsIncludeExtra";
            this.IsIncludeExtra.Visible = false;
            // 
            // Recipient
            // 
            this.Recipient.DataPropertyName = "Recipient";
            this.Recipient.HeaderText = "Recipient";
            this.Recipient.Name = "Recipient";
            this.Recipient.Visible = false;
            // 
            // RecipientID
            // 
            this.RecipientID.DataPropertyName = "RecipientID";
            this.RecipientID.HeaderText = "RecipientID";
            this.RecipientID.Name = "RecipientID";
            this.RecipientID.Visible = false;
            // 
            // InvoiceNodataGridView
            // 
            this.InvoiceNodataGridView.DataPropertyName = "InvoiceNo";
            this.InvoiceNodataGridView.HeaderText = "InvoiceNo";
            this.InvoiceNodataGridView.Name = "InvoiceNodataGridView";
            this.InvoiceNodataGridView.Visible = false;
            // 
            // ReceiveNo
            // 
            this.ReceiveNo.DataPropertyName = "ReceiveNo";
            this.ReceiveNo.HeaderText = "ReceiveNo";
            this.ReceiveNo.Name = "ReceiveNo";
            this.ReceiveNo.Visible = false;
            // 
            // IsNegativeAmount
            // 
            this.IsNegativeAmount.DataPropertyName = "IsNegativeAmount";
            this.IsNegativeAmount.HeaderText = "IsNegativeAmount";
            this.IsNegativeAmount.Name = "IsNegativeAmount";
            this.IsNegativeAmount.Visible = false;
            // 
            // IdExpenditure
            // 
            this.IdExpenditure.DataPropertyName = "ID";
            this.IdExpenditure.HeaderText = "ID";
            this.IdExpenditure.Name = "IdExpenditure";
            this.IdExpenditure.ReadOnly = true;
            this.IdExpenditure.Visible = false;
            // 
            // IncomeDatedataGridView
            // 
            this.IncomeDatedataGridView.DataPropertyName = "BookingDate";
            dataGridViewCellStyle11.Format = "dd/MM/yyyy";
            dataGridViewCellStyle11.NullValue = null;
            this.IncomeDatedataGridView.DefaultCellStyle = dataGridViewCellStyle11;
            this.IncomeDatedataGridView.HeaderText = "Booking Date";
            this.IncomeDatedataGridView.Name = "IncomeDatedataGridView";
            this.IncomeDatedataGridView.ReadOnly = true;
            this.IncomeDatedataGridView.Width = 80;
            // 
            // InvoiceDate
            // 
            this.InvoiceDate.DataPropertyName = "InvoiceDate";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "dd/MM/yyyy";
            this.InvoiceDate.DefaultCellStyle = dataGridViewCellStyle12;
            this.InvoiceDate.HeaderText = "Invoice Date";
            this.InvoiceDate.Name = "InvoiceDate";
            this.InvoiceDate.Width = 80;
            // 
            // ClearanceDateExpenditure
            // 
            this.ClearanceDateExpenditure.DataPropertyName = "ClearanceDate";
            dataGridViewCellStyle13.Format = "dd/MM/yyyy";
            this.ClearanceDateExpenditure.DefaultCellStyle = dataGridViewCellStyle13;
            this.ClearanceDateExpenditure.HeaderText = "Clearance Date";
            this.ClearanceDateExpenditure.Name = "ClearanceDateExpenditure";
            this.ClearanceDateExpenditure.ReadOnly = true;
            // 
            // BookingFromExpenditure
            // 
            this.BookingFromExpenditure.DataPropertyName = "BookingFrom";
            dataGridViewCellStyle14.Format = "dd/MM/yyyy";
            dataGridViewCellStyle14.NullValue = null;
            this.BookingFromExpenditure.DefaultCellStyle = dataGridViewCellStyle14;
            this.BookingFromExpenditure.HeaderText = "Booking From";
            this.BookingFromExpenditure.Name = "BookingFromExpenditure";
            this.BookingFromExpenditure.Width = 80;
            // 
            // BookingToExpenditure
            // 
            this.BookingToExpenditure.DataPropertyName = "BookingTo";
            dataGridViewCellStyle15.Format = "dd/MM/yyyy";
            dataGridViewCellStyle15.NullValue = null;
            this.BookingToExpenditure.DefaultCellStyle = dataGridViewCellStyle15;
            this.BookingToExpenditure.HeaderText = "Booking To";
            this.BookingToExpenditure.Name = "BookingToExpenditure";
            this.BookingToExpenditure.Width = 80;
            // 
            // JobsheeteRefNo
            // 
            this.JobsheeteRefNo.DataPropertyName = "BookingRefNo";
            this.JobsheeteRefNo.HeaderText = "Booking";
            this.JobsheeteRefNo.Name = "JobsheeteRefNo";
            this.JobsheeteRefNo.ReadOnly = true;
            this.JobsheeteRefNo.Width = 80;
            // 
            // PropertyRefNo
            // 
            this.PropertyRefNo.DataPropertyName = "PropertyRefNo";
            this.PropertyRefNo.HeaderText = "PropertyRefNo";
            this.PropertyRefNo.Name = "PropertyRefNo";
            this.PropertyRefNo.Visible = false;
            // 
            // PropertyNameView
            // 
            this.PropertyNameView.DataPropertyName = "PropertyName";
            this.PropertyNameView.HeaderText = "Reference";
            this.PropertyNameView.Name = "PropertyNameView";
            // 
            // itemDescription
            // 
            this.itemDescription.DataPropertyName = "ItemDescription";
            this.itemDescription.HeaderText = "Description";
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Width = 90;
            // 
            // drAccountDataGridViewTextBoxColumn
            // 
            this.drAccountDataGridViewTextBoxColumn.DataPropertyName = "DrAccount";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.drAccountDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.drAccountDataGridViewTextBoxColumn.HeaderText = "Debit";
            this.drAccountDataGridViewTextBoxColumn.Name = "drAccountDataGridViewTextBoxColumn";
            this.drAccountDataGridViewTextBoxColumn.Width = 50;
            // 
            // VATTextBoxColumn
            // 
            this.VATTextBoxColumn.DataPropertyName = "VAT";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.VATTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle17;
            this.VATTextBoxColumn.HeaderText = "VAT";
            this.VATTextBoxColumn.Name = "VATTextBoxColumn";
            this.VATTextBoxColumn.Width = 50;
            // 
            // IncludeExpenditure
            // 
            this.IncludeExpenditure.DataPropertyName = "IsAllocate";
            this.IncludeExpenditure.HeaderText = "Include";
            this.IncludeExpenditure.Name = "IncludeExpenditure";
            this.IncludeExpenditure.ReadOnly = true;
            this.IncludeExpenditure.Width = 50;
            // 
            // InvoiceNo
            // 
            this.InvoiceNo.DataPropertyName = "InvoiceNo";
            this.InvoiceNo.HeaderText = "InvoiceNo";
            this.InvoiceNo.Name = "InvoiceNo";
            this.InvoiceNo.Visible = false;
            // 
            // IsIncludeExtraTextBoxColumn
            // 
            this.IsIncludeExtraTextBoxColumn.DataPropertyName = "IsIncludeExtra";
            this.IsIncludeExtraTextBoxColumn.HeaderText = "IsIncludeExtra";
            this.IsIncludeExtraTextBoxColumn.Name = "IsIncludeExtraTextBoxColumn";
            this.IsIncludeExtraTextBoxColumn.Visible = false;
            // 
            // RecipientEx
            // 
            this.RecipientEx.DataPropertyName = "Recipient";
            this.RecipientEx.HeaderText = "Recipient";
            this.RecipientEx.Name = "RecipientEx";
            this.RecipientEx.Visible = false;
            // 
            // RecipientIDEx
            // 
            this.RecipientIDEx.DataPropertyName = "RecipientID";
            this.RecipientIDEx.HeaderText = "RecipientID";
            this.RecipientIDEx.Name = "RecipientIDEx";
            this.RecipientIDEx.Visible = false;
            // 
            // ReceiveDateView
            // 
            this.ReceiveDateView.DataPropertyName = "ReceiveDate";
            this.ReceiveDateView.HeaderText = "ReceiveDate";
            this.ReceiveDateView.Name = "ReceiveDateView";
            this.ReceiveDateView.Visible = false;
            // 
            // ReceiveNoDataGrid
            // 
            this.ReceiveNoDataGrid.DataPropertyName = "ReceiveNo";
            this.ReceiveNoDataGrid.HeaderText = "ReceiveNo";
            this.ReceiveNoDataGrid.Name = "ReceiveNoDataGrid";
            this.ReceiveNoDataGrid.Visible = false;
            // 
            // IsNegativeAmountGrid
            // 
            this.IsNegativeAmountGrid.DataPropertyName = "IsNegativeAmount";
            this.IsNegativeAmountGrid.HeaderText = "IsNegativeAmount";
            this.IsNegativeAmountGrid.Name = "IsNegativeAmountGrid";
            this.IsNegativeAmountGrid.Visible = false;
            // 
            // FormPaymentsNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnSendMail);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.totalExpenditureTextBox);
            this.Controls.Add(this.toalIncomeTextBox);
            this.Controls.Add(this.ExpenditureDataGridView);
            this.Controls.Add(label14);
            this.Controls.Add(this.IncomeDataGridView);
            this.Controls.Add(label13);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormPaymentsNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Make New Payment";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPaymentsNew_FormClosing);
            this.Load += new System.EventHandler(this.FormPaymentsNew_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblPaymentStatementsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.pnlOwner.ResumeLayout(false);
            this.pnlOwner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblIncomeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpenditureDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExpenditureBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getRegisterPropertyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblStatementDetailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblRegisterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDocumentationsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbPaymentTo;
        private System.Windows.Forms.ComboBox cmbPaymentMethod;
        private System.Windows.Forms.TextBox addressTextBox;
        private System.Windows.Forms.TextBox statementNoTextBox;
        private System.Windows.Forms.TextBox toalPaymentTextBox;
        private System.Windows.Forms.TextBox withheldMoniesTextBox;
        private System.Windows.Forms.TextBox statementTotalTextBox;
        private System.Windows.Forms.TextBox statementNotestTextBox;
        private System.Windows.Forms.DateTimePicker statementDateDateTimePicker;
        private System.Windows.Forms.TextBox referenceTextBox;
        private System.Windows.Forms.TextBox refNoTextBox;
        private System.Windows.Forms.DataGridView IncomeDataGridView;
        private System.Windows.Forms.DataGridView ExpenditureDataGridView;
        private System.Windows.Forms.TextBox toalIncomeTextBox;
        private System.Windows.Forms.TextBox totalExpenditureTextBox;
        private DB dB;
        private System.Windows.Forms.BindingSource tblPaymentStatementsBindingSource;
        private VELVATO.DBTableAdapters.tblPaymentStatementsTableAdapter tblPaymentStatementsTableAdapter;
        private DBProc dBProc;
        private System.Windows.Forms.BindingSource getOwnerPropertyBindingSource;
        private VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter getOwnerPropertyTableAdapter;
        private System.Windows.Forms.BindingSource tblExpenditureBindingSource;
        private TECHBD.UI.Forms.ImageButton btnPreview;
        private TECHBD.UI.Forms.ImageButton btnUpdate;
        private TECHBD.UI.Forms.ImageButton btnSendMail;
        private TECHBD.UI.Forms.ImageButton btnPrint;
        private TECHBD.UI.Forms.ImageButton btnClose;
        private System.Windows.Forms.BindingSource tblPropertiesBindingSource;
        private VELVATO.DBTableAdapters.tblPropertiesTableAdapter tblPropertiesTableAdapter;
        private System.Windows.Forms.BindingSource tblStatementDetailsBindingSource;
        private VELVATO.DBTableAdapters.tblStatementDetailsTableAdapter tblStatementDetailsTableAdapter;
        private System.Windows.Forms.CheckedListBox propNameCheckedListBox;
        private System.Windows.Forms.BindingSource getRegisterPropertyBindingSource;
        private VELVATO.DBProcTableAdapters.GetRegisterPropertyTableAdapter getRegisterPropertyTableAdapter;
        private System.Windows.Forms.Label PropertyLabel;
        private System.Windows.Forms.BindingSource tblRegisterBindingSource;
        private VELVATO.DBTableAdapters.tblRegisterTableAdapter tblRegisterTableAdapter;
        private System.Windows.Forms.BindingSource tblIncomeBindingSource;
        private VELVATO.DBTableAdapters.tblIncomeOrExpenditureTableAdapter tblIncomeOrExpenditureTableAdapter;
        private System.Windows.Forms.BindingSource tblDocumentationsBindingSource;
        private VELVATO.DBTableAdapters.tblDocumentationsTableAdapter tblDocumentationsTableAdapter;
        private System.Windows.Forms.TextBox txtMoniesDue;
        private System.Windows.Forms.Label lblDue;
        private System.Windows.Forms.Panel pnlOwner;
        private System.Windows.Forms.RadioButton rdbHComplete;
        private System.Windows.Forms.RadioButton rdbHCommenced;
        private System.Windows.Forms.RadioButton rdbAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblInvoice;
        private System.Windows.Forms.DateTimePicker dtpInvoiceFrom;
        private System.Windows.Forms.DateTimePicker dtpInvoiceTo;
        private System.Windows.Forms.Label lblInvoiceTo;
        private System.Windows.Forms.CheckBox chkIncludeSurcharge;
        private System.Windows.Forms.ComboBox cmbLayout;
        private System.Windows.Forms.Label lblLayout;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn IncomeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn IncomeInvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiveDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClearanceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookingFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookingTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookingRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn refNoDataColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn propNameDataColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemDescriptionDataColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn propRefDataColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn crAccountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Include;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsIncludeExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn Recipient;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecipientID;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceNodataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiveNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsNegativeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdExpenditure;
        private System.Windows.Forms.DataGridViewTextBoxColumn IncomeDatedataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ClearanceDateExpenditure;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookingFromExpenditure;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookingToExpenditure;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobsheeteRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropertyRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropertyNameView;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn drAccountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn VATTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IncludeExpenditure;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsIncludeExtraTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecipientEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn RecipientIDEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiveDateView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiveNoDataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsNegativeAmountGrid;
    }
}

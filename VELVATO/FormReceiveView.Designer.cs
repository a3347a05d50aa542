namespace VELVATO
{
    partial class FormReceiveView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label clearanceDateLabel;
            System.Windows.Forms.Label clearanceDaysLabel;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReceiveView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbNewPaymentIn = new System.Windows.Forms.GroupBox();
            this.txtClearanceDays = new System.Windows.Forms.TextBox();
            this.tblReceivePaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.txtClearanceDate = new System.Windows.Forms.TextBox();
            this.txtPropName = new System.Windows.Forms.TextBox();
            this.amountPaidTextBox = new System.Windows.Forms.TextBox();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
            this.txtBalance = new System.Windows.Forms.TextBox();
            this.txtMoniesHeld = new System.Windows.Forms.TextBox();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.txtInvoiceOutstanding = new System.Windows.Forms.TextBox();
            this.txtApportioned = new System.Windows.Forms.TextBox();
            this.txtReceiveOnAcc = new System.Windows.Forms.TextBox();
            this.txtTotalReceive = new System.Windows.Forms.TextBox();
            this.txtCard = new System.Windows.Forms.TextBox();
            this.txtReferenceNumber = new System.Windows.Forms.TextBox();
            this.txtReceiptDate = new System.Windows.Forms.TextBox();
            this.txtReceiptNumber = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtReceiptNotes = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbPaymentType = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbReceivedFrom = new System.Windows.Forms.ComboBox();
            this.lblReferenceNo = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tblPropertiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblShowReceiveInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSendMail = new TECHBD.UI.Forms.ImageButton();
            this.btnPrint = new TECHBD.UI.Forms.ImageButton();
            this.btnClose = new TECHBD.UI.Forms.ImageButton();
            this.tblPropertiesTableAdapter = new VELVATO.DBTableAdapters.tblPropertiesTableAdapter();
            this.tblShowReceiveInfoTableAdapter = new VELVATO.DBTableAdapters.tblShowReceiveInfoTableAdapter();
            this.tblShowInvoiceDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblShowInvoiceDetailsTableAdapter = new VELVATO.DBTableAdapters.tblShowInvoiceDetailsTableAdapter();
            this.tblReceiveDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblReceiveDetailsTableAdapter = new VELVATO.DBTableAdapters.tblReceiveDetailsTableAdapter();
            this.tblBookingsTableAdapter = new VELVATO.DBTableAdapters.tblBookingsTableAdapter();
            this.tblBookingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblInvoicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblInvoicesTableAdapter = new VELVATO.DBTableAdapters.tblInvoicesTableAdapter();
            this.tblReceivePaymentTableAdapter = new VELVATO.DBTableAdapters.tblReceivePaymentTableAdapter();
            this.tblReceiveDetailsDataGridView = new System.Windows.Forms.DataGridView();
            this.ReceiptNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invNoTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemDescriptionTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.propNameTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Received = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Outstanding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Apportion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AllAmount = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.depositof = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tblEnumCardTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumCardTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter();
            this.tblDocumentationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblDocumentationsTableAdapter = new VELVATO.DBTableAdapters.tblDocumentationsTableAdapter();
            this.btnReverse = new TECHBD.UI.Forms.ImageButton();
            this.lblReversed = new System.Windows.Forms.Label();
            clearanceDateLabel = new System.Windows.Forms.Label();
            clearanceDaysLabel = new System.Windows.Forms.Label();
            this.gbNewPaymentIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceivePaymentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblShowReceiveInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblShowInvoiceDetailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveDetailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveDetailsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDocumentationsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // clearanceDateLabel
            // 
            clearanceDateLabel.AutoSize = true;
            clearanceDateLabel.Location = new System.Drawing.Point(688, 169);
            clearanceDateLabel.Name = "clearanceDateLabel";
            clearanceDateLabel.Size = new System.Drawing.Size(86, 14);
            clearanceDateLabel.TabIndex = 41;
            clearanceDateLabel.Text = "Clearance Date";
            // 
            // clearanceDaysLabel
            // 
            clearanceDaysLabel.AutoSize = true;
            clearanceDaysLabel.Location = new System.Drawing.Point(764, 145);
            clearanceDaysLabel.Name = "clearanceDaysLabel";
            clearanceDaysLabel.Size = new System.Drawing.Size(87, 14);
            clearanceDaysLabel.TabIndex = 39;
            clearanceDaysLabel.Text = "Clearance Days";
            // 
            // gbNewPaymentIn
            // 
            this.gbNewPaymentIn.BackColor = System.Drawing.Color.Transparent;
            this.gbNewPaymentIn.Controls.Add(this.txtClearanceDays);
            this.gbNewPaymentIn.Controls.Add(this.txtClearanceDate);
            this.gbNewPaymentIn.Controls.Add(clearanceDateLabel);
            this.gbNewPaymentIn.Controls.Add(clearanceDaysLabel);
            this.gbNewPaymentIn.Controls.Add(this.txtPropName);
            this.gbNewPaymentIn.Controls.Add(this.amountPaidTextBox);
            this.gbNewPaymentIn.Controls.Add(this.txtInvoiceNo);
            this.gbNewPaymentIn.Controls.Add(this.txtBalance);
            this.gbNewPaymentIn.Controls.Add(this.txtMoniesHeld);
            this.gbNewPaymentIn.Controls.Add(this.txtRefNo);
            this.gbNewPaymentIn.Controls.Add(this.txtInvoiceOutstanding);
            this.gbNewPaymentIn.Controls.Add(this.txtApportioned);
            this.gbNewPaymentIn.Controls.Add(this.txtReceiveOnAcc);
            this.gbNewPaymentIn.Controls.Add(this.txtTotalReceive);
            this.gbNewPaymentIn.Controls.Add(this.txtCard);
            this.gbNewPaymentIn.Controls.Add(this.txtReferenceNumber);
            this.gbNewPaymentIn.Controls.Add(this.txtReceiptDate);
            this.gbNewPaymentIn.Controls.Add(this.txtReceiptNumber);
            this.gbNewPaymentIn.Controls.Add(this.label15);
            this.gbNewPaymentIn.Controls.Add(this.label4);
            this.gbNewPaymentIn.Controls.Add(this.label14);
            this.gbNewPaymentIn.Controls.Add(this.txtReceiptNotes);
            this.gbNewPaymentIn.Controls.Add(this.label13);
            this.gbNewPaymentIn.Controls.Add(this.txtAddress);
            this.gbNewPaymentIn.Controls.Add(this.label11);
            this.gbNewPaymentIn.Controls.Add(this.label3);
            this.gbNewPaymentIn.Controls.Add(this.label10);
            this.gbNewPaymentIn.Controls.Add(this.label9);
            this.gbNewPaymentIn.Controls.Add(this.cmbPaymentType);
            this.gbNewPaymentIn.Controls.Add(this.label8);
            this.gbNewPaymentIn.Controls.Add(this.cmbReceivedFrom);
            this.gbNewPaymentIn.Controls.Add(this.lblReferenceNo);
            this.gbNewPaymentIn.Controls.Add(this.label12);
            this.gbNewPaymentIn.Controls.Add(this.label6);
            this.gbNewPaymentIn.Controls.Add(this.label2);
            this.gbNewPaymentIn.Controls.Add(this.label1);
            this.gbNewPaymentIn.Location = new System.Drawing.Point(14, 29);
            this.gbNewPaymentIn.Name = "gbNewPaymentIn";
            this.gbNewPaymentIn.Size = new System.Drawing.Size(968, 282);
            this.gbNewPaymentIn.TabIndex = 5;
            this.gbNewPaymentIn.TabStop = false;
            this.gbNewPaymentIn.Text = "New Payment In";
            // 
            // txtClearanceDays
            // 
            this.txtClearanceDays.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "ClearanceDays", true));
            this.txtClearanceDays.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClearanceDays.Location = new System.Drawing.Point(858, 141);
            this.txtClearanceDays.Name = "txtClearanceDays";
            this.txtClearanceDays.ReadOnly = true;
            this.txtClearanceDays.Size = new System.Drawing.Size(46, 21);
            this.txtClearanceDays.TabIndex = 43;
            // 
            // tblReceivePaymentBindingSource
            // 
            this.tblReceivePaymentBindingSource.DataMember = "tblReceivePayment";
            this.tblReceivePaymentBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtClearanceDate
            // 
            this.txtClearanceDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "ClearanceDate", true));
            this.txtClearanceDate.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClearanceDate.Location = new System.Drawing.Point(783, 166);
            this.txtClearanceDate.Name = "txtClearanceDate";
            this.txtClearanceDate.ReadOnly = true;
            this.txtClearanceDate.Size = new System.Drawing.Size(120, 21);
            this.txtClearanceDate.TabIndex = 42;
            // 
            // txtPropName
            // 
            this.txtPropName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "PropertyName", true));
            this.txtPropName.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPropName.Location = new System.Drawing.Point(129, 138);
            this.txtPropName.Name = "txtPropName";
            this.txtPropName.ReadOnly = true;
            this.txtPropName.Size = new System.Drawing.Size(120, 21);
            this.txtPropName.TabIndex = 8;
            // 
            // amountPaidTextBox
            // 
            this.amountPaidTextBox.Location = new System.Drawing.Point(349, 222);
            this.amountPaidTextBox.Name = "amountPaidTextBox";
            this.amountPaidTextBox.Size = new System.Drawing.Size(0, 22);
            this.amountPaidTextBox.TabIndex = 7;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "InvoiceNo", true));
            this.txtInvoiceNo.Location = new System.Drawing.Point(6, 93);
            this.txtInvoiceNo.Multiline = true;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.ReadOnly = true;
            this.txtInvoiceNo.Size = new System.Drawing.Size(0, 22);
            this.txtInvoiceNo.TabIndex = 6;
            // 
            // txtBalance
            // 
            this.txtBalance.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "Balance", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtBalance.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBalance.Location = new System.Drawing.Point(425, 119);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.ReadOnly = true;
            this.txtBalance.Size = new System.Drawing.Size(120, 21);
            this.txtBalance.TabIndex = 4;
            // 
            // txtMoniesHeld
            // 
            this.txtMoniesHeld.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMoniesHeld.Location = new System.Drawing.Point(783, 191);
            this.txtMoniesHeld.Name = "txtMoniesHeld";
            this.txtMoniesHeld.ReadOnly = true;
            this.txtMoniesHeld.Size = new System.Drawing.Size(120, 21);
            this.txtMoniesHeld.TabIndex = 4;
            this.txtMoniesHeld.Visible = false;
            // 
            // txtRefNo
            // 
            this.txtRefNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "RefNo", true));
            this.txtRefNo.Location = new System.Drawing.Point(6, 66);
            this.txtRefNo.Multiline = true;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.ReadOnly = true;
            this.txtRefNo.Size = new System.Drawing.Size(0, 20);
            this.txtRefNo.TabIndex = 5;
            // 
            // txtInvoiceOutstanding
            // 
            this.txtInvoiceOutstanding.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "Outstanding", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtInvoiceOutstanding.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvoiceOutstanding.Location = new System.Drawing.Point(425, 170);
            this.txtInvoiceOutstanding.Name = "txtInvoiceOutstanding";
            this.txtInvoiceOutstanding.ReadOnly = true;
            this.txtInvoiceOutstanding.Size = new System.Drawing.Size(120, 21);
            this.txtInvoiceOutstanding.TabIndex = 4;
            // 
            // txtApportioned
            // 
            this.txtApportioned.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "Apportioned", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtApportioned.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtApportioned.Location = new System.Drawing.Point(783, 216);
            this.txtApportioned.Name = "txtApportioned";
            this.txtApportioned.ReadOnly = true;
            this.txtApportioned.Size = new System.Drawing.Size(120, 21);
            this.txtApportioned.TabIndex = 4;
            this.txtApportioned.Visible = false;
            // 
            // txtReceiveOnAcc
            // 
            this.txtReceiveOnAcc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "ReceivedOnAcc", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtReceiveOnAcc.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceiveOnAcc.Location = new System.Drawing.Point(424, 197);
            this.txtReceiveOnAcc.Name = "txtReceiveOnAcc";
            this.txtReceiveOnAcc.ReadOnly = true;
            this.txtReceiveOnAcc.Size = new System.Drawing.Size(120, 21);
            this.txtReceiveOnAcc.TabIndex = 4;
            this.txtReceiveOnAcc.Visible = false;
            // 
            // txtTotalReceive
            // 
            this.txtTotalReceive.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "TotalReceived", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtTotalReceive.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalReceive.Location = new System.Drawing.Point(425, 145);
            this.txtTotalReceive.Name = "txtTotalReceive";
            this.txtTotalReceive.ReadOnly = true;
            this.txtTotalReceive.Size = new System.Drawing.Size(120, 21);
            this.txtTotalReceive.TabIndex = 4;
            // 
            // txtCard
            // 
            this.txtCard.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "PaymentMethod", true));
            this.txtCard.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCard.Location = new System.Drawing.Point(425, 69);
            this.txtCard.Name = "txtCard";
            this.txtCard.ReadOnly = true;
            this.txtCard.Size = new System.Drawing.Size(120, 21);
            this.txtCard.TabIndex = 4;
            // 
            // txtReferenceNumber
            // 
            this.txtReferenceNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "PaymentRefNo", true));
            this.txtReferenceNumber.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferenceNumber.Location = new System.Drawing.Point(424, 93);
            this.txtReferenceNumber.Name = "txtReferenceNumber";
            this.txtReferenceNumber.ReadOnly = true;
            this.txtReferenceNumber.Size = new System.Drawing.Size(120, 21);
            this.txtReferenceNumber.TabIndex = 4;
            // 
            // txtReceiptDate
            // 
            this.txtReceiptDate.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceiptDate.Location = new System.Drawing.Point(129, 186);
            this.txtReceiptDate.Name = "txtReceiptDate";
            this.txtReceiptDate.ReadOnly = true;
            this.txtReceiptDate.Size = new System.Drawing.Size(120, 21);
            this.txtReceiptDate.TabIndex = 4;
            // 
            // txtReceiptNumber
            // 
            this.txtReceiptNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "ReceiptNo", true));
            this.txtReceiptNumber.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceiptNumber.Location = new System.Drawing.Point(129, 162);
            this.txtReceiptNumber.Name = "txtReceiptNumber";
            this.txtReceiptNumber.ReadOnly = true;
            this.txtReceiptNumber.Size = new System.Drawing.Size(120, 21);
            this.txtReceiptNumber.TabIndex = 4;
            this.txtReceiptNumber.Text = "Auto";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(341, 122);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 14);
            this.label15.TabIndex = 0;
            this.label15.Text = "Total Invoice";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(45, 191);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Receipt Date";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(706, 194);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(72, 14);
            this.label14.TabIndex = 0;
            this.label14.Text = "Monies Held";
            this.label14.Visible = false;
            // 
            // txtReceiptNotes
            // 
            this.txtReceiptNotes.AcceptsReturn = true;
            this.txtReceiptNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "ReceiptNotes", true));
            this.txtReceiptNotes.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceiptNotes.Location = new System.Drawing.Point(599, 41);
            this.txtReceiptNotes.Multiline = true;
            this.txtReceiptNotes.Name = "txtReceiptNotes";
            this.txtReceiptNotes.ReadOnly = true;
            this.txtReceiptNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReceiptNotes.Size = new System.Drawing.Size(304, 90);
            this.txtReceiptNotes.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(302, 173);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(116, 14);
            this.label13.TabIndex = 0;
            this.label13.Text = "Invoice Outstanding";
            // 
            // txtAddress
            // 
            this.txtAddress.AcceptsReturn = true;
            this.txtAddress.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.Location = new System.Drawing.Point(27, 49);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(226, 81);
            this.txtAddress.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(703, 219);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "Apportioned";
            this.label11.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(28, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Receipt Number";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(302, 201);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(114, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "Receive on Account";
            this.label10.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(331, 148);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "Total Received";
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "PaymentType", true));
            this.cmbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentType.Enabled = false;
            this.cmbPaymentType.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaymentType.FormattingEnabled = true;
            this.cmbPaymentType.Items.AddRange(new object[] {
            "BACs",
            "Bank transfer",
            "Cash",
            "Cheque",
            "Credit Card",
            "Paypal"});
            this.cmbPaymentType.Location = new System.Drawing.Point(425, 41);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(121, 21);
            this.cmbPaymentType.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(356, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "Card Type";
            // 
            // cmbReceivedFrom
            // 
            this.cmbReceivedFrom.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "ReceivedFrom", true));
            this.cmbReceivedFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceivedFrom.Enabled = false;
            this.cmbReceivedFrom.FormattingEnabled = true;
            this.cmbReceivedFrom.Items.AddRange(new object[] {
            "Select",
            "Agent",
            "Holiday Maker",
            "Maintenance Provider",
            "Owner"});
            this.cmbReceivedFrom.Location = new System.Drawing.Point(121, 21);
            this.cmbReceivedFrom.Name = "cmbReceivedFrom";
            this.cmbReceivedFrom.Size = new System.Drawing.Size(121, 22);
            this.cmbReceivedFrom.TabIndex = 1;
            // 
            // lblReferenceNo
            // 
            this.lblReferenceNo.AutoSize = true;
            this.lblReferenceNo.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferenceNo.Location = new System.Drawing.Point(337, 95);
            this.lblReferenceNo.Name = "lblReferenceNo";
            this.lblReferenceNo.Size = new System.Drawing.Size(78, 14);
            this.lblReferenceNo.TabIndex = 0;
            this.lblReferenceNo.Text = "Reference No";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(602, 21);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "Notes";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(332, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(83, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "Payment Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(69, 141);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "Property";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Received From";
            // 
            // tblPropertiesBindingSource
            // 
            this.tblPropertiesBindingSource.DataMember = "tblProperties";
            this.tblPropertiesBindingSource.DataSource = this.dB;
            // 
            // tblShowReceiveInfoBindingSource
            // 
            this.tblShowReceiveInfoBindingSource.DataMember = "tblShowReceiveInfo";
            this.tblShowReceiveInfoBindingSource.DataSource = this.dB;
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
            this.btnSendMail.Location = new System.Drawing.Point(691, 670);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(90, 27);
            this.btnSendMail.TabIndex = 20;
            this.btnSendMail.Text = "Send &Mail";
            this.btnSendMail.UseVisualStyleBackColor = false;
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
            this.btnPrint.Location = new System.Drawing.Point(788, 670);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 27);
            this.btnPrint.TabIndex = 18;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = false;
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
            this.btnClose.Location = new System.Drawing.Point(884, 670);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tblPropertiesTableAdapter
            // 
            this.tblPropertiesTableAdapter.ClearBeforeFill = true;
            // 
            // tblShowReceiveInfoTableAdapter
            // 
            this.tblShowReceiveInfoTableAdapter.ClearBeforeFill = true;
            // 
            // tblShowInvoiceDetailsBindingSource
            // 
            this.tblShowInvoiceDetailsBindingSource.DataMember = "tblShowInvoiceDetails";
            this.tblShowInvoiceDetailsBindingSource.DataSource = this.dB;
            // 
            // tblShowInvoiceDetailsTableAdapter
            // 
            this.tblShowInvoiceDetailsTableAdapter.ClearBeforeFill = true;
            // 
            // tblReceiveDetailsBindingSource
            // 
            this.tblReceiveDetailsBindingSource.DataMember = "tblReceiveDetails";
            this.tblReceiveDetailsBindingSource.DataSource = this.dB;
            // 
            // tblReceiveDetailsTableAdapter
            // 
            this.tblReceiveDetailsTableAdapter.ClearBeforeFill = true;
            // 
            // tblBookingsTableAdapter
            // 
            this.tblBookingsTableAdapter.ClearBeforeFill = true;
            // 
            // tblBookingsBindingSource
            // 
            this.tblBookingsBindingSource.DataMember = "tblBookings";
            this.tblBookingsBindingSource.DataSource = this.dB;
            // 
            // tblInvoicesBindingSource
            // 
            this.tblInvoicesBindingSource.DataMember = "tblInvoices";
            this.tblInvoicesBindingSource.DataSource = this.dB;
            // 
            // tblInvoicesTableAdapter
            // 
            this.tblInvoicesTableAdapter.ClearBeforeFill = true;
            // 
            // tblReceivePaymentTableAdapter
            // 
            this.tblReceivePaymentTableAdapter.ClearBeforeFill = true;
            // 
            // tblReceiveDetailsDataGridView
            // 
            this.tblReceiveDetailsDataGridView.AllowUserToAddRows = false;
            this.tblReceiveDetailsDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.tblReceiveDetailsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tblReceiveDetailsDataGridView.AutoGenerateColumns = false;
            this.tblReceiveDetailsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblReceiveDetailsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblReceiveDetailsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ReceiptNo,
            this.dateTextBoxColumn,
            this.BookingNo,
            this.invNoTextBoxColumn,
            this.itemDescriptionTextBoxColumn,
            this.propNameTextBoxColumn,
            this.Amount,
            this.VAT,
            this.Received,
            this.Outstanding,
            this.Apportion,
            this.AllAmount,
            this.depositof});
            this.tblReceiveDetailsDataGridView.DataSource = this.tblReceiveDetailsBindingSource;
            this.tblReceiveDetailsDataGridView.Location = new System.Drawing.Point(14, 317);
            this.tblReceiveDetailsDataGridView.Name = "tblReceiveDetailsDataGridView";
            this.tblReceiveDetailsDataGridView.RowHeadersVisible = false;
            this.tblReceiveDetailsDataGridView.Size = new System.Drawing.Size(968, 325);
            this.tblReceiveDetailsDataGridView.TabIndex = 23;
            // 
            // ReceiptNo
            // 
            this.ReceiptNo.DataPropertyName = "ReceiptNo";
            this.ReceiptNo.HeaderText = "ReceiptNo";
            this.ReceiptNo.Name = "ReceiptNo";
            this.ReceiptNo.Visible = false;
            // 
            // dateTextBoxColumn
            // 
            this.dateTextBoxColumn.DataPropertyName = "Date";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            dataGridViewCellStyle2.NullValue = null;
            this.dateTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dateTextBoxColumn.FillWeight = 110.9567F;
            this.dateTextBoxColumn.HeaderText = "Invoice Date";
            this.dateTextBoxColumn.Name = "dateTextBoxColumn";
            // 
            // BookingNo
            // 
            this.BookingNo.HeaderText = "Booking Ref No";
            this.BookingNo.Name = "BookingNo";
            this.BookingNo.Visible = false;
            // 
            // invNoTextBoxColumn
            // 
            this.invNoTextBoxColumn.DataPropertyName = "InvNo";
            this.invNoTextBoxColumn.FillWeight = 103.8437F;
            this.invNoTextBoxColumn.HeaderText = "Invoice No";
            this.invNoTextBoxColumn.Name = "invNoTextBoxColumn";
            // 
            // itemDescriptionTextBoxColumn
            // 
            this.itemDescriptionTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.itemDescriptionTextBoxColumn.DataPropertyName = "ItemDescription";
            this.itemDescriptionTextBoxColumn.FillWeight = 253.9016F;
            this.itemDescriptionTextBoxColumn.HeaderText = "Description";
            this.itemDescriptionTextBoxColumn.Name = "itemDescriptionTextBoxColumn";
            // 
            // propNameTextBoxColumn
            // 
            this.propNameTextBoxColumn.DataPropertyName = "PropName";
            this.propNameTextBoxColumn.HeaderText = "Property Name";
            this.propNameTextBoxColumn.Name = "propNameTextBoxColumn";
            this.propNameTextBoxColumn.Visible = false;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "Amount";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle3;
            this.Amount.FillWeight = 73.09644F;
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            // 
            // VAT
            // 
            this.VAT.DataPropertyName = "VAT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.VAT.DefaultCellStyle = dataGridViewCellStyle4;
            this.VAT.FillWeight = 50.24563F;
            this.VAT.HeaderText = "VAT";
            this.VAT.Name = "VAT";
            // 
            // Received
            // 
            this.Received.DataPropertyName = "Received";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Received.DefaultCellStyle = dataGridViewCellStyle5;
            this.Received.FillWeight = 66.03286F;
            this.Received.HeaderText = "Received";
            this.Received.Name = "Received";
            // 
            // Outstanding
            // 
            this.Outstanding.DataPropertyName = "Outstanding";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.Outstanding.DefaultCellStyle = dataGridViewCellStyle6;
            this.Outstanding.FillWeight = 69.3681F;
            this.Outstanding.HeaderText = "Outstanding";
            this.Outstanding.Name = "Outstanding";
            // 
            // Apportion
            // 
            this.Apportion.DataPropertyName = "Apportion";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.Apportion.DefaultCellStyle = dataGridViewCellStyle7;
            this.Apportion.FillWeight = 72.55497F;
            this.Apportion.HeaderText = "Apportion";
            this.Apportion.Name = "Apportion";
            // 
            // AllAmount
            // 
            this.AllAmount.DataPropertyName = "AllAmount";
            this.AllAmount.HeaderText = "All";
            this.AllAmount.Name = "AllAmount";
            this.AllAmount.Visible = false;
            // 
            // depositof
            // 
            this.depositof.DataPropertyName = "Deposit";
            this.depositof.HeaderText = "Deposit";
            this.depositof.Name = "depositof";
            this.depositof.Visible = false;
            // 
            // tblEnumCardTypesBindingSource
            // 
            this.tblEnumCardTypesBindingSource.DataMember = "tblEnumCardTypes";
            this.tblEnumCardTypesBindingSource.DataSource = this.dB;
            // 
            // tblEnumCardTypesTableAdapter
            // 
            this.tblEnumCardTypesTableAdapter.ClearBeforeFill = true;
            // 
            // tblDocumentationsBindingSource
            // 
            this.tblDocumentationsBindingSource.DataMember = "tblDocumentations";
            this.tblDocumentationsBindingSource.DataSource = this.dB;
            // 
            // tblDocumentationsTableAdapter
            // 
            this.tblDocumentationsTableAdapter.ClearBeforeFill = true;
            // 
            // btnReverse
            // 
            this.btnReverse.BackColor = System.Drawing.Color.Transparent;
            this.btnReverse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReverse.BackgroundImage")));
            this.btnReverse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReverse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReverse.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnReverse.FlatAppearance.BorderSize = 0;
            this.btnReverse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReverse.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReverse.HotColor = System.Drawing.Color.Black;
            this.btnReverse.HotImage = ((System.Drawing.Image)(resources.GetObject("btnReverse.HotImage")));
            this.btnReverse.Image = ((System.Drawing.Image)(resources.GetObject("btnReverse.Image")));
            this.btnReverse.Location = new System.Drawing.Point(594, 670);
            this.btnReverse.Name = "btnReverse";
            this.btnReverse.Size = new System.Drawing.Size(90, 27);
            this.btnReverse.TabIndex = 24;
            this.btnReverse.Text = "Reverse";
            this.btnReverse.UseVisualStyleBackColor = false;
            this.btnReverse.Click += new System.EventHandler(this.btnReverse_Click);
            // 
            // lblReversed
            // 
            this.lblReversed.AutoSize = true;
            this.lblReversed.BackColor = System.Drawing.Color.Transparent;
            this.lblReversed.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReversed.ForeColor = System.Drawing.Color.Firebrick;
            this.lblReversed.Location = new System.Drawing.Point(17, 674);
            this.lblReversed.Name = "lblReversed";
            this.lblReversed.Size = new System.Drawing.Size(199, 19);
            this.lblReversed.TabIndex = 25;
            this.lblReversed.Text = "This receipt is reversed";
            this.lblReversed.Visible = false;
            // 
            // FormReceiveView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.lblReversed);
            this.Controls.Add(this.btnReverse);
            this.Controls.Add(this.tblReceiveDetailsDataGridView);
            this.Controls.Add(this.btnSendMail);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbNewPaymentIn);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReceiveView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Receive  View";
            this.Load += new System.EventHandler(this.FormReceiveView_Load);
            this.gbNewPaymentIn.ResumeLayout(false);
            this.gbNewPaymentIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceivePaymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblShowReceiveInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblShowInvoiceDetailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveDetailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveDetailsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDocumentationsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbNewPaymentIn;
        private System.Windows.Forms.TextBox txtBalance;
        private System.Windows.Forms.TextBox txtMoniesHeld;
        private System.Windows.Forms.TextBox txtInvoiceOutstanding;
        private System.Windows.Forms.TextBox txtApportioned;
        private System.Windows.Forms.TextBox txtReceiveOnAcc;
        private System.Windows.Forms.TextBox txtTotalReceive;
        private System.Windows.Forms.TextBox txtReferenceNumber;
        private System.Windows.Forms.TextBox txtReceiptDate;
        private System.Windows.Forms.TextBox txtReceiptNumber;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtReceiptNotes;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbPaymentType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbReceivedFrom;
        private System.Windows.Forms.Label lblReferenceNo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRefNo;
        private TECHBD.UI.Forms.ImageButton btnSendMail;
        private TECHBD.UI.Forms.ImageButton btnPrint;
        private TECHBD.UI.Forms.ImageButton btnClose;
        private DB dB;
        private System.Windows.Forms.BindingSource tblPropertiesBindingSource;
        private VELVATO.DBTableAdapters.tblPropertiesTableAdapter tblPropertiesTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn invDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dueDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalReceivableDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bookingStatusDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cancelledByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cancelledDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cancellationReasonDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource tblShowReceiveInfoBindingSource;
        private VELVATO.DBTableAdapters.tblShowReceiveInfoTableAdapter tblShowReceiveInfoTableAdapter;
        private System.Windows.Forms.BindingSource tblShowInvoiceDetailsBindingSource;
        private VELVATO.DBTableAdapters.tblShowInvoiceDetailsTableAdapter tblShowInvoiceDetailsTableAdapter;
        private System.Windows.Forms.TextBox txtInvoiceNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn netAmountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.BindingSource tblReceiveDetailsBindingSource;
        private VELVATO.DBTableAdapters.tblReceiveDetailsTableAdapter tblReceiveDetailsTableAdapter;
        private System.Windows.Forms.TextBox amountPaidTextBox;
        private VELVATO.DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter;
        private System.Windows.Forms.BindingSource tblBookingsBindingSource;
        private System.Windows.Forms.BindingSource tblInvoicesBindingSource;
        private VELVATO.DBTableAdapters.tblInvoicesTableAdapter tblInvoicesTableAdapter;
        private System.Windows.Forms.BindingSource tblReceivePaymentBindingSource;
        private VELVATO.DBTableAdapters.tblReceivePaymentTableAdapter tblReceivePaymentTableAdapter;
        private System.Windows.Forms.DataGridView tblReceiveDetailsDataGridView;
        private System.Windows.Forms.TextBox txtPropName;
        private System.Windows.Forms.BindingSource tblEnumCardTypesBindingSource;
        private VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter tblEnumCardTypesTableAdapter;
        private System.Windows.Forms.TextBox txtCard;
        private System.Windows.Forms.BindingSource tblDocumentationsBindingSource;
        private VELVATO.DBTableAdapters.tblDocumentationsTableAdapter tblDocumentationsTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnReverse;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiptNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookingNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn invNoTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemDescriptionTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn propNameTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Received;
        private System.Windows.Forms.DataGridViewTextBoxColumn Outstanding;
        private System.Windows.Forms.DataGridViewTextBoxColumn Apportion;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AllAmount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn depositof;
        private System.Windows.Forms.TextBox txtClearanceDays;
        private System.Windows.Forms.TextBox txtClearanceDate;
        private System.Windows.Forms.Label lblReversed;
    }
}

namespace VELVATO
{
    partial class FormReceivePayment
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label lblReferenceNo;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label clearanceDaysLabel;
            System.Windows.Forms.Label clearanceDateLabel;
            System.Windows.Forms.Label label14;
            this.components = new System.ComponentModel.Container();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            lblReferenceNo = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            clearanceDaysLabel = new System.Windows.Forms.Label();
            clearanceDateLabel = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            this.gbNewPaymentIn = new System.Windows.Forms.GroupBox();
            this.cmbReceivedFrom = new System.Windows.Forms.ComboBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.propertyNameComboBox = new System.Windows.Forms.ComboBox();
            this.txtReceiptNumber = new System.Windows.Forms.TextBox();
            this.dtpReceiptDate = new System.Windows.Forms.DateTimePicker();
            this.cmbPaymentType = new System.Windows.Forms.ComboBox();
            this.cmbCardType = new System.Windows.Forms.ComboBox();
            this.txtReferenceNumber = new System.Windows.Forms.TextBox();
            this.txtBalance = new System.Windows.Forms.TextBox();
            this.txtTotalReceive = new System.Windows.Forms.TextBox();
            this.txtInvoiceOutstanding = new System.Windows.Forms.TextBox();
            this.txtReceiveOnAcc = new System.Windows.Forms.TextBox();
            this.txtReceiptNotes = new System.Windows.Forms.TextBox();
            this.clearanceDaysNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.clearanceDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.txtMoniesHeld = new System.Windows.Forms.TextBox();
            this.lblOutstanding = new System.Windows.Forms.Label();
            this.txtOutstandingAdjust = new System.Windows.Forms.TextBox();
            this.btnAdjust = new TECHBD.UI.Forms.ImageButton();
            this.chkPayment = new System.Windows.Forms.CheckBox();
            this.tblReceiveDetailsDataGridView = new System.Windows.Forms.DataGridView();
            this.ReceiptNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invNoTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.itemDescriptionTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.propNameTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vATTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receivedTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outstandingTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.apportiondataTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allAmountCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.depositCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.HiddenExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepositAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSurcharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblReceivePaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblReceiveDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumCardTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.allPropertiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getOwnerPropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.dBProc = new VELVATO.DBProc();
            this.tblReceivePaymentTableAdapter = new VELVATO.DBTableAdapters.tblReceivePaymentTableAdapter();
            this.tblReceiveDetailsTableAdapter = new VELVATO.DBTableAdapters.tblReceiveDetailsTableAdapter();
            this.tblInvoicesTableAdapter = new VELVATO.DBTableAdapters.tblInvoicesTableAdapter();
            this.tblBookingsTableAdapter = new VELVATO.DBTableAdapters.tblBookingsTableAdapter();
            this.tblEnumCardTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter();
            this.allPropertiesTableAdapter = new VELVATO.DBProcTableAdapters.AllPropertiesTableAdapter();
            this.getOwnerPropertyTableAdapter = new VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter();
            this.getHMakerInvOutstandingTableAdapter = new VELVATO.DBProcTableAdapters.GetHMakerInvOutstandingTableAdapter();
            this.btnAmend = new TECHBD.UI.Forms.ImageButton();
            this.btnPreview = new TECHBD.UI.Forms.ImageButton();
            this.btnSendMail = new TECHBD.UI.Forms.ImageButton();
            this.btnPrint = new TECHBD.UI.Forms.ImageButton();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            this.btnUpdate = new TECHBD.UI.Forms.ImageButton();
            this.gbNewPaymentIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clearanceDaysNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveDetailsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceivePaymentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveDetailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allPropertiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // gbNewPaymentIn
            // 
            this.gbNewPaymentIn.Controls.Add(label1);
            this.gbNewPaymentIn.Controls.Add(label2);
            this.gbNewPaymentIn.Controls.Add(label3);
            this.gbNewPaymentIn.Controls.Add(label4);
            this.gbNewPaymentIn.Controls.Add(label6);
            this.gbNewPaymentIn.Controls.Add(label8);
            this.gbNewPaymentIn.Controls.Add(lblReferenceNo);
            this.gbNewPaymentIn.Controls.Add(label15);
            this.gbNewPaymentIn.Controls.Add(label9);
            this.gbNewPaymentIn.Controls.Add(label13);
            this.gbNewPaymentIn.Controls.Add(label10);
            this.gbNewPaymentIn.Controls.Add(label12);
            this.gbNewPaymentIn.Controls.Add(clearanceDaysLabel);
            this.gbNewPaymentIn.Controls.Add(clearanceDateLabel);
            this.gbNewPaymentIn.Controls.Add(label14);
            this.gbNewPaymentIn.Controls.Add(this.cmbReceivedFrom);
            this.gbNewPaymentIn.Controls.Add(this.txtAddress);
            this.gbNewPaymentIn.Controls.Add(this.propertyNameComboBox);
            this.gbNewPaymentIn.Controls.Add(this.txtReceiptNumber);
            this.gbNewPaymentIn.Controls.Add(this.dtpReceiptDate);
            this.gbNewPaymentIn.Controls.Add(this.cmbPaymentType);
            this.gbNewPaymentIn.Controls.Add(this.cmbCardType);
            this.gbNewPaymentIn.Controls.Add(this.txtReferenceNumber);
            this.gbNewPaymentIn.Controls.Add(this.txtBalance);
            this.gbNewPaymentIn.Controls.Add(this.txtTotalReceive);
            this.gbNewPaymentIn.Controls.Add(this.txtInvoiceOutstanding);
            this.gbNewPaymentIn.Controls.Add(this.txtReceiveOnAcc);
            this.gbNewPaymentIn.Controls.Add(this.txtReceiptNotes);
            this.gbNewPaymentIn.Controls.Add(this.clearanceDaysNumericUpDown);
            this.gbNewPaymentIn.Controls.Add(this.clearanceDateDateTimePicker);
            this.gbNewPaymentIn.Controls.Add(this.txtMoniesHeld);
            this.gbNewPaymentIn.Controls.Add(this.lblOutstanding);
            this.gbNewPaymentIn.Controls.Add(this.txtOutstandingAdjust);
            this.gbNewPaymentIn.Controls.Add(this.btnAdjust);
            this.gbNewPaymentIn.Controls.Add(this.chkPayment);
            this.gbNewPaymentIn.Location = new System.Drawing.Point(14, 29);
            this.gbNewPaymentIn.Name = "gbNewPaymentIn";
            this.gbNewPaymentIn.Size = new System.Drawing.Size(968, 282);
            this.gbNewPaymentIn.TabIndex = 0;
            this.gbNewPaymentIn.TabStop = false;
            this.gbNewPaymentIn.Text = "New Payment In";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(91, 14);
            label1.TabIndex = 30;
            label1.Text = "Received From";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(69, 141);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(56, 14);
            label2.TabIndex = 31;
            label2.Text = "Property";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(28, 166);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(98, 14);
            label3.TabIndex = 32;
            label3.Text = "Receipt Number";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(45, 191);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(84, 14);
            label4.TabIndex = 33;
            label4.Text = "Receipt Date";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(332, 44);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(84, 14);
            label6.TabIndex = 34;
            label6.Text = "Payment Type";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(356, 72);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(63, 14);
            label8.TabIndex = 35;
            label8.Text = "Card Type";
            // 
            // lblReferenceNo
            // 
            lblReferenceNo.AutoSize = true;
            lblReferenceNo.Location = new System.Drawing.Point(337, 95);
            lblReferenceNo.Name = "lblReferenceNo";
            lblReferenceNo.Size = new System.Drawing.Size(84, 14);
            lblReferenceNo.TabIndex = 36;
            lblReferenceNo.Text = "Reference No";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(341, 122);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(91, 14);
            label15.TabIndex = 37;
            label15.Text = "Total Invoice";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(331, 148);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(98, 14);
            label9.TabIndex = 38;
            label9.Text = "Total Received";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(302, 173);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(133, 14);
            label13.TabIndex = 39;
            label13.Text = "Invoice Outstanding";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(302, 201);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(126, 14);
            label10.TabIndex = 40;
            label10.Text = "Receive on Account";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(602, 21);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(35, 14);
            label12.TabIndex = 41;
            label12.Text = "Notes";
            // 
            // clearanceDaysLabel
            // 
            clearanceDaysLabel.AutoSize = true;
            clearanceDaysLabel.Location = new System.Drawing.Point(764, 145);
            clearanceDaysLabel.Name = "clearanceDaysLabel";
            clearanceDaysLabel.Size = new System.Drawing.Size(98, 14);
            clearanceDaysLabel.TabIndex = 42;
            clearanceDaysLabel.Text = "Clearance Days";
            // 
            // clearanceDateLabel
            // 
            clearanceDateLabel.AutoSize = true;
            clearanceDateLabel.Location = new System.Drawing.Point(688, 169);
            clearanceDateLabel.Name = "clearanceDateLabel";
            clearanceDateLabel.Size = new System.Drawing.Size(98, 14);
            clearanceDateLabel.TabIndex = 43;
            clearanceDateLabel.Text = "Clearance Date";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(706, 194);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(77, 14);
            label14.TabIndex = 44;
            label14.Text = "Monies Held";
            // 
            // cmbReceivedFrom
            // 
            this.cmbReceivedFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            // txtAddress
            // 
            this.txtAddress.Multiline = true;
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Location = new System.Drawing.Point(27, 49);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(226, 81);
            this.txtAddress.TabIndex = 2;
            // 
            // propertyNameComboBox
            // 
            this.propertyNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.propertyNameComboBox.Location = new System.Drawing.Point(129, 138);
            this.propertyNameComboBox.Name = "propertyNameComboBox";
            this.propertyNameComboBox.Size = new System.Drawing.Size(120, 22);
            this.propertyNameComboBox.TabIndex = 3;
            // 
            // txtReceiptNumber
            // 
            this.txtReceiptNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "ReceiptNo", true));
            this.txtReceiptNumber.ReadOnly = true;
            this.txtReceiptNumber.Location = new System.Drawing.Point(129, 162);
            this.txtReceiptNumber.Name = "txtReceiptNumber";
            this.txtReceiptNumber.Size = new System.Drawing.Size(120, 21);
            this.txtReceiptNumber.TabIndex = 4;
            // 
            // dtpReceiptDate
            // 
            this.dtpReceiptDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReceiptDate.Location = new System.Drawing.Point(129, 186);
            this.dtpReceiptDate.Name = "dtpReceiptDate";
            this.dtpReceiptDate.Size = new System.Drawing.Size(120, 21);
            this.dtpReceiptDate.TabIndex = 5;
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "PaymentType", true));
            this.cmbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentType.Items.AddRange(new object[] {
            "BACs",
            "Bank transfer",
            "Cash",
            "Cheque",
            "Credit Card",
            "Paypal"});
            this.cmbPaymentType.Location = new System.Drawing.Point(425, 41);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(121, 22);
            this.cmbPaymentType.TabIndex = 6;
            // 
            // cmbCardType
            // 
            this.cmbCardType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "PaymentMethod", true));
            this.cmbCardType.DataSource = this.tblEnumCardTypesBindingSource;
            this.cmbCardType.DisplayMember = "Description";
            this.cmbCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardType.Location = new System.Drawing.Point(425, 69);
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.Size = new System.Drawing.Size(121, 22);
            this.cmbCardType.TabIndex = 7;
            // 
            // txtReferenceNumber
            // 
            this.txtReferenceNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "PaymentRefNo", true));
            this.txtReferenceNumber.Location = new System.Drawing.Point(425, 93);
            this.txtReferenceNumber.Name = "txtReferenceNumber";
            this.txtReferenceNumber.Size = new System.Drawing.Size(120, 21);
            this.txtReferenceNumber.TabIndex = 8;
            // 
            // txtBalance
            // 
            this.txtBalance.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "Balance", true));
            this.txtBalance.ReadOnly = true;
            this.txtBalance.Location = new System.Drawing.Point(425, 119);
            this.txtBalance.Name = "txtBalance";
            this.txtBalance.Size = new System.Drawing.Size(120, 21);
            this.txtBalance.TabIndex = 9;
            // 
            // txtTotalReceive
            // 
            this.txtTotalReceive.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "TotalReceived", true));
            this.txtTotalReceive.Location = new System.Drawing.Point(425, 145);
            this.txtTotalReceive.Name = "txtTotalReceive";
            this.txtTotalReceive.Size = new System.Drawing.Size(120, 21);
            this.txtTotalReceive.TabIndex = 10;
            // 
            // txtInvoiceOutstanding
            // 
            this.txtInvoiceOutstanding.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "Outstanding", true));
            this.txtInvoiceOutstanding.ReadOnly = true;
            this.txtInvoiceOutstanding.Location = new System.Drawing.Point(425, 170);
            this.txtInvoiceOutstanding.Name = "txtInvoiceOutstanding";
            this.txtInvoiceOutstanding.Size = new System.Drawing.Size(120, 21);
            this.txtInvoiceOutstanding.TabIndex = 11;
            // 
            // txtReceiveOnAcc
            // 
            this.txtReceiveOnAcc.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "ReceivedOnAcc", true));
            this.txtReceiveOnAcc.Location = new System.Drawing.Point(425, 197);
            this.txtReceiveOnAcc.Name = "txtReceiveOnAcc";
            this.txtReceiveOnAcc.Size = new System.Drawing.Size(120, 21);
            this.txtReceiveOnAcc.TabIndex = 12;
            // 
            // txtReceiptNotes
            // 
            this.txtReceiptNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblReceivePaymentBindingSource, "ReceiptNotes", true));
            this.txtReceiptNotes.Multiline = true;
            this.txtReceiptNotes.Location = new System.Drawing.Point(599, 41);
            this.txtReceiptNotes.Name = "txtReceiptNotes";
            this.txtReceiptNotes.Size = new System.Drawing.Size(304, 90);
            this.txtReceiptNotes.TabIndex = 13;
            // 
            // clearanceDaysNumericUpDown
            // 
            this.clearanceDaysNumericUpDown.Location = new System.Drawing.Point(858, 141);
            this.clearanceDaysNumericUpDown.Name = "clearanceDaysNumericUpDown";
            this.clearanceDaysNumericUpDown.Size = new System.Drawing.Size(46, 21);
            this.clearanceDaysNumericUpDown.TabIndex = 14;
            // 
            // clearanceDateDateTimePicker
            // 
            this.clearanceDateDateTimePicker.Enabled = false;
            this.clearanceDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.clearanceDateDateTimePicker.Location = new System.Drawing.Point(783, 166);
            this.clearanceDateDateTimePicker.Name = "clearanceDateDateTimePicker";
            this.clearanceDateDateTimePicker.Size = new System.Drawing.Size(120, 21);
            this.clearanceDateDateTimePicker.TabIndex = 15;
            // 
            // txtMoniesHeld
            // 
            this.txtMoniesHeld.ReadOnly = true;
            this.txtMoniesHeld.Location = new System.Drawing.Point(783, 191);
            this.txtMoniesHeld.Name = "txtMoniesHeld";
            this.txtMoniesHeld.Size = new System.Drawing.Size(120, 21);
            this.txtMoniesHeld.TabIndex = 16;
            this.txtMoniesHeld.Text = "0.00";
            // 
            // lblOutstanding
            // 
            this.lblOutstanding.AutoSize = true;
            this.lblOutstanding.Location = new System.Drawing.Point(664, 222);
            this.lblOutstanding.Name = "lblOutstanding";
            this.lblOutstanding.Size = new System.Drawing.Size(113, 14);
            this.lblOutstanding.TabIndex = 17;
            this.lblOutstanding.Text = "Outstanding Credit";
            // 
            // txtOutstandingAdjust
            // 
            this.txtOutstandingAdjust.ReadOnly = true;
            this.txtOutstandingAdjust.Location = new System.Drawing.Point(783, 219);
            this.txtOutstandingAdjust.Name = "txtOutstandingAdjust";
            this.txtOutstandingAdjust.Size = new System.Drawing.Size(120, 21);
            this.txtOutstandingAdjust.TabIndex = 18;
            // 
            // btnAdjust
            // 
            this.btnAdjust.BackColor = System.Drawing.Color.Transparent;
            this.btnAdjust.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdjust.HotColor = System.Drawing.Color.Black;
            this.btnAdjust.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnAdjust.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAdjust.Location = new System.Drawing.Point(783, 245);
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(120, 27);
            this.btnAdjust.TabIndex = 19;
            this.btnAdjust.Text = "A&djust";
            // 
            // chkPayment
            // 
            this.chkPayment.AutoSize = true;
            this.chkPayment.Enabled = false;
            this.chkPayment.Location = new System.Drawing.Point(27, 222);
            this.chkPayment.Name = "chkPayment";
            this.chkPayment.Size = new System.Drawing.Size(80, 18);
            this.chkPayment.TabIndex = 20;
            this.chkPayment.Text = "Payment";
            // 
            // tblReceiveDetailsDataGridView
            // 
            this.tblReceiveDetailsDataGridView.AllowUserToAddRows = false;
            this.tblReceiveDetailsDataGridView.AllowUserToDeleteRows = false;
            this.tblReceiveDetailsDataGridView.AutoGenerateColumns = false;
            this.tblReceiveDetailsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblReceiveDetailsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ReceiptNo,
            this.dateTextBoxColumn,
            this.invNoTextBoxColumn,
            this.itemDescriptionTextBoxColumn,
            this.propNameTextBoxColumn,
            this.amountTextBoxColumn,
            this.vATTextBoxColumn,
            this.receivedTextBoxColumn,
            this.outstandingTextBoxColumn,
            this.apportiondataTextBoxColumn,
            this.allAmountCheckBoxColumn,
            this.depositCheckBoxColumn,
            this.HiddenExtra,
            this.LineType,
            this.DepositAmount,
            this.IsSurcharge});
            this.tblReceiveDetailsDataGridView.DataSource = this.tblReceiveDetailsBindingSource;
            this.tblReceiveDetailsDataGridView.Location = new System.Drawing.Point(14, 317);
            this.tblReceiveDetailsDataGridView.Name = "tblReceiveDetailsDataGridView";
            this.tblReceiveDetailsDataGridView.RowHeadersVisible = false;
            this.tblReceiveDetailsDataGridView.Size = new System.Drawing.Size(968, 325);
            this.tblReceiveDetailsDataGridView.TabIndex = 1;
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
            this.dateTextBoxColumn.HeaderText = "Invoice Date";
            this.dateTextBoxColumn.Name = "dateTextBoxColumn";
            this.dateTextBoxColumn.Width = 90;
            // 
            // invNoTextBoxColumn
            // 
            this.invNoTextBoxColumn.DataPropertyName = "InvNo";
            this.invNoTextBoxColumn.HeaderText = "Invoice No";
            this.invNoTextBoxColumn.Name = "invNoTextBoxColumn";
            this.invNoTextBoxColumn.Width = 90;
            // 
            // itemDescriptionTextBoxColumn
            // 
            this.itemDescriptionTextBoxColumn.DataPropertyName = "ItemDescription";
            this.itemDescriptionTextBoxColumn.HeaderText = "Description";
            this.itemDescriptionTextBoxColumn.Name = "itemDescriptionTextBoxColumn";
            this.itemDescriptionTextBoxColumn.Width = 220;
            // 
            // propNameTextBoxColumn
            // 
            this.propNameTextBoxColumn.DataPropertyName = "PropName";
            this.propNameTextBoxColumn.HeaderText = "Property Name";
            this.propNameTextBoxColumn.Name = "propNameTextBoxColumn";
            this.propNameTextBoxColumn.Visible = false;
            // 
            // amountTextBoxColumn
            // 
            this.amountTextBoxColumn.DataPropertyName = "Amount";
            this.amountTextBoxColumn.HeaderText = "Amount";
            this.amountTextBoxColumn.Name = "amountTextBoxColumn";
            this.amountTextBoxColumn.Width = 80;
            // 
            // vATTextBoxColumn
            // 
            this.vATTextBoxColumn.DataPropertyName = "VAT";
            this.vATTextBoxColumn.HeaderText = "VAT";
            this.vATTextBoxColumn.Name = "vATTextBoxColumn";
            this.vATTextBoxColumn.Width = 70;
            // 
            // receivedTextBoxColumn
            // 
            this.receivedTextBoxColumn.DataPropertyName = "Received";
            this.receivedTextBoxColumn.HeaderText = "Received";
            this.receivedTextBoxColumn.Name = "receivedTextBoxColumn";
            this.receivedTextBoxColumn.Width = 80;
            // 
            // outstandingTextBoxColumn
            // 
            this.outstandingTextBoxColumn.DataPropertyName = "Outstanding";
            this.outstandingTextBoxColumn.HeaderText = "Outstanding";
            this.outstandingTextBoxColumn.Name = "outstandingTextBoxColumn";
            this.outstandingTextBoxColumn.Width = 90;
            // 
            // apportiondataTextBoxColumn
            // 
            this.apportiondataTextBoxColumn.DataPropertyName = "Apportion";
            this.apportiondataTextBoxColumn.HeaderText = "Apportion";
            this.apportiondataTextBoxColumn.Name = "apportiondataTextBoxColumn";
            this.apportiondataTextBoxColumn.Width = 90;
            // 
            // allAmountCheckBoxColumn
            // 
            this.allAmountCheckBoxColumn.DataPropertyName = "AllAmount";
            this.allAmountCheckBoxColumn.HeaderText = "All";
            this.allAmountCheckBoxColumn.Name = "allAmountCheckBoxColumn";
            this.allAmountCheckBoxColumn.Width = 40;
            // 
            // depositCheckBoxColumn
            // 
            this.depositCheckBoxColumn.DataPropertyName = "Deposit";
            this.depositCheckBoxColumn.HeaderText = "Deposit";
            this.depositCheckBoxColumn.Name = "depositCheckBoxColumn";
            this.depositCheckBoxColumn.Visible = false;
            // 
            // HiddenExtra
            // 
            this.HiddenExtra.DataPropertyName = "HiddenExtra";
            this.HiddenExtra.HeaderText = "HiddenExtra";
            this.HiddenExtra.Name = "HiddenExtra";
            this.HiddenExtra.Visible = false;
            // 
            // LineType
            // 
            this.LineType.DataPropertyName = "LineType";
            this.LineType.HeaderText = "LineType";
            this.LineType.Name = "LineType";
            this.LineType.Visible = false;
            // 
            // DepositAmount
            // 
            this.DepositAmount.DataPropertyName = "DepositAmount";
            this.DepositAmount.HeaderText = "DepositAmount";
            this.DepositAmount.Name = "DepositAmount";
            this.DepositAmount.Visible = false;
            // 
            // IsSurcharge
            // 
            this.IsSurcharge.DataPropertyName = "IsSurcharge";
            this.IsSurcharge.HeaderText = "IsSurcharge";
            this.IsSurcharge.Name = "IsSurcharge";
            this.IsSurcharge.Visible = false;
            this.ReceiptNo.ReadOnly = true;
            this.dateTextBoxColumn.ReadOnly = true;
            this.invNoTextBoxColumn.ReadOnly = true;
            this.itemDescriptionTextBoxColumn.ReadOnly = true;
            this.propNameTextBoxColumn.ReadOnly = true;
            this.amountTextBoxColumn.ReadOnly = true;
            this.vATTextBoxColumn.ReadOnly = true;
            this.receivedTextBoxColumn.ReadOnly = true;
            this.outstandingTextBoxColumn.ReadOnly = true;
            this.HiddenExtra.ReadOnly = true;
            this.LineType.ReadOnly = true;
            this.DepositAmount.ReadOnly = true;
            this.IsSurcharge.ReadOnly = true;
            // 
            // tblReceivePaymentBindingSource
            // 
            this.tblReceivePaymentBindingSource.DataMember = "tblReceivePayment";
            this.tblReceivePaymentBindingSource.DataSource = this.dB;
            // 
            // tblReceiveDetailsBindingSource
            // 
            this.tblReceiveDetailsBindingSource.DataMember = "tblReceiveDetails";
            this.tblReceiveDetailsBindingSource.DataSource = this.dB;
            // 
            // tblBookingsBindingSource
            // 
            this.tblBookingsBindingSource.DataMember = "tblBookings";
            this.tblBookingsBindingSource.DataSource = this.dB;
            // 
            // tblEnumCardTypesBindingSource
            // 
            this.tblEnumCardTypesBindingSource.DataMember = "tblEnumCardTypes";
            this.tblEnumCardTypesBindingSource.DataSource = this.dB;
            // 
            // allPropertiesBindingSource
            // 
            this.allPropertiesBindingSource.DataMember = "AllProperties";
            this.allPropertiesBindingSource.DataSource = this.dBProc;
            // 
            // getOwnerPropertyBindingSource
            // 
            this.getOwnerPropertyBindingSource.DataMember = "GetOwnerProperty";
            this.getOwnerPropertyBindingSource.DataSource = this.dBProc;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // table adapters
            // 
            this.tblReceivePaymentTableAdapter.ClearBeforeFill = true;
            this.tblReceiveDetailsTableAdapter.ClearBeforeFill = true;
            this.tblInvoicesTableAdapter.ClearBeforeFill = true;
            this.tblBookingsTableAdapter.ClearBeforeFill = true;
            this.tblEnumCardTypesTableAdapter.ClearBeforeFill = true;
            this.allPropertiesTableAdapter.ClearBeforeFill = true;
            this.getOwnerPropertyTableAdapter.ClearBeforeFill = true;
            this.getHMakerInvOutstandingTableAdapter.ClearBeforeFill = true;
            // 
            // btnAmend
            // 
            this.btnAmend.BackColor = System.Drawing.Color.Transparent;
            this.btnAmend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAmend.HotColor = System.Drawing.Color.Black;
            this.btnAmend.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnAmend.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAmend.Location = new System.Drawing.Point(14, 670);
            this.btnAmend.Name = "btnAmend";
            this.btnAmend.Size = new System.Drawing.Size(110, 27);
            this.btnAmend.TabIndex = 2;
            this.btnAmend.Text = "A&mend Invoice";
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.Transparent;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPreview.HotColor = System.Drawing.Color.Black;
            this.btnPreview.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnPreview.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnPreview.Location = new System.Drawing.Point(498, 670);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(90, 27);
            this.btnPreview.TabIndex = 3;
            this.btnPreview.Text = "Pre&view";
            // 
            // btnSendMail
            // 
            this.btnSendMail.BackColor = System.Drawing.Color.Transparent;
            this.btnSendMail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSendMail.HotColor = System.Drawing.Color.Black;
            this.btnSendMail.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnSendMail.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSendMail.Location = new System.Drawing.Point(594, 670);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(90, 27);
            this.btnSendMail.TabIndex = 4;
            this.btnSendMail.Text = "Send &Mail";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.HotColor = System.Drawing.Color.Black;
            this.btnPrint.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnPrint.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnPrint.Location = new System.Drawing.Point(690, 670);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 27);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "&Print";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.HotColor = System.Drawing.Color.Black;
            this.btnCancel.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnCancel.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCancel.Location = new System.Drawing.Point(786, 670);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Close";
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.Transparent;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpdate.HotColor = System.Drawing.Color.Black;
            this.btnUpdate.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnUpdate.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnUpdate.Location = new System.Drawing.Point(882, 670);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(90, 27);
            this.btnUpdate.TabIndex = 7;
            this.btnUpdate.Text = "&Update";
            this.btnPrint.Visible = false;
            this.btnSendMail.Enabled = false;
            // 
            // FormReceivePayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.gbNewPaymentIn);
            this.Controls.Add(this.tblReceiveDetailsDataGridView);
            this.Controls.Add(this.btnAmend);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnSendMail);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUpdate);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormReceivePayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Receive Payment";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            this.txtTotalReceive.Validating += new System.ComponentModel.CancelEventHandler(this.txtTotalReceive_Validating);
            this.cmbReceivedFrom.SelectedIndexChanged += new System.EventHandler(this.cmbReceivedFrom_SelectedIndexChanged);
            this.tblReceiveDetailsDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.tblReceiveDetailsDataGridView_RowsAdded);
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReceivePayment_FormClosing);
            this.Load += new System.EventHandler(this.FormReceivePayment_Load);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.tblReceiveDetailsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblReceiveDetailsDataGridView_CellContentClick);
            this.tblReceiveDetailsDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblReceiveDetailsDataGridView_CellEndEdit);
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);
            this.btnAmend.Click += new System.EventHandler(this.btnAmend_Click);
            this.clearanceDaysNumericUpDown.ValueChanged += new System.EventHandler(this.clearanceDaysNumericUpDown_ValueChanged);
            this.chkPayment.CheckedChanged += new System.EventHandler(this.chkPayment_CheckedChanged);
            this.dtpReceiptDate.ValueChanged += new System.EventHandler(this.ValueChanged);
            this.cmbPaymentType.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            this.cmbCardType.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            this.txtReferenceNumber.TextChanged += new System.EventHandler(this.ValueChanged);
            this.txtReceiptNotes.TextChanged += new System.EventHandler(this.ValueChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allPropertiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveDetailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceivePaymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveDetailsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clearanceDaysNumericUpDown)).EndInit();
            this.gbNewPaymentIn.ResumeLayout(false);
            this.gbNewPaymentIn.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox gbNewPaymentIn;
        private System.Windows.Forms.ComboBox cmbReceivedFrom;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.ComboBox propertyNameComboBox;
        private System.Windows.Forms.TextBox txtReceiptNumber;
        private System.Windows.Forms.DateTimePicker dtpReceiptDate;
        private System.Windows.Forms.ComboBox cmbPaymentType;
        private System.Windows.Forms.ComboBox cmbCardType;
        private System.Windows.Forms.TextBox txtReferenceNumber;
        private System.Windows.Forms.TextBox txtBalance;
        private System.Windows.Forms.TextBox txtTotalReceive;
        private System.Windows.Forms.TextBox txtInvoiceOutstanding;
        private System.Windows.Forms.TextBox txtReceiveOnAcc;
        private System.Windows.Forms.TextBox txtReceiptNotes;
        private System.Windows.Forms.NumericUpDown clearanceDaysNumericUpDown;
        private System.Windows.Forms.DateTimePicker clearanceDateDateTimePicker;
        private System.Windows.Forms.TextBox txtMoniesHeld;
        private System.Windows.Forms.Label lblOutstanding;
        private System.Windows.Forms.TextBox txtOutstandingAdjust;
        private TECHBD.UI.Forms.ImageButton btnAdjust;
        private System.Windows.Forms.CheckBox chkPayment;
        private System.Windows.Forms.DataGridView tblReceiveDetailsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiptNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invNoTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn itemDescriptionTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn propNameTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vATTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn receivedTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn outstandingTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn apportiondataTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn allAmountCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn depositCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn HiddenExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepositAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSurcharge;
        private System.Windows.Forms.BindingSource tblReceivePaymentBindingSource;
        private System.Windows.Forms.BindingSource tblReceiveDetailsBindingSource;
        private System.Windows.Forms.BindingSource tblBookingsBindingSource;
        private System.Windows.Forms.BindingSource tblEnumCardTypesBindingSource;
        private System.Windows.Forms.BindingSource allPropertiesBindingSource;
        private System.Windows.Forms.BindingSource getOwnerPropertyBindingSource;
        private VELVATO.DB dB;
        private VELVATO.DBProc dBProc;
        private VELVATO.DBTableAdapters.tblReceivePaymentTableAdapter tblReceivePaymentTableAdapter;
        private VELVATO.DBTableAdapters.tblReceiveDetailsTableAdapter tblReceiveDetailsTableAdapter;
        private VELVATO.DBTableAdapters.tblInvoicesTableAdapter tblInvoicesTableAdapter;
        private VELVATO.DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter;
        private VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter tblEnumCardTypesTableAdapter;
        private VELVATO.DBProcTableAdapters.AllPropertiesTableAdapter allPropertiesTableAdapter;
        private VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter getOwnerPropertyTableAdapter;
        private VELVATO.DBProcTableAdapters.GetHMakerInvOutstandingTableAdapter getHMakerInvOutstandingTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnAmend;
        private TECHBD.UI.Forms.ImageButton btnPreview;
        private TECHBD.UI.Forms.ImageButton btnSendMail;
        private TECHBD.UI.Forms.ImageButton btnPrint;
        private TECHBD.UI.Forms.ImageButton btnCancel;
        private TECHBD.UI.Forms.ImageButton btnUpdate;
    }
}

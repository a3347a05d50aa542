namespace VELVATO
{
    partial class FormPropertyMaintenanceView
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label25;
            System.Windows.Forms.Label label23;
            System.Windows.Forms.Label label22;
            System.Windows.Forms.Label label21;
            System.Windows.Forms.Label label20;
            System.Windows.Forms.Label label19;
            System.Windows.Forms.Label label15;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label18;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label16;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label lblCompanyName;
            System.Windows.Forms.Label refNoLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label24;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPropertyMaintenanceView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblMaintenanceTasksBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.btnOwnerSendSMS = new TECHBD.UI.Forms.BulletButton();
            this.btnMaintenComSendSMS = new TECHBD.UI.Forms.BulletButton();
            this.btnOwnerSendEmail = new TECHBD.UI.Forms.BulletButton();
            this.btnMaintenComSendEmail = new TECHBD.UI.Forms.BulletButton();
            this.txtOwnerEmailNo = new System.Windows.Forms.TextBox();
            this.getNameNEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.txtPropertyNotes = new System.Windows.Forms.TextBox();
            this.tblPropertyMaintenanceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtCompEmail1 = new System.Windows.Forms.TextBox();
            this.txtOwnerMobNo = new System.Windows.Forms.TextBox();
            this.txtCompMobileNo = new System.Windows.Forms.TextBox();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.txtOwnerName = new System.Windows.Forms.TextBox();
            this.txtPropertyName = new System.Windows.Forms.TextBox();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.cmbTrade = new System.Windows.Forms.ComboBox();
            this.tblTradesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSelectProperty = new TECHBD.UI.Forms.ImageButton();
            this.btnSelectMaintenanceProvider = new TECHBD.UI.Forms.ImageButton();
            this.txtPropertyRefNo = new System.Windows.Forms.TextBox();
            this.refNoCompTextBox = new System.Windows.Forms.TextBox();
            this.panelTask = new System.Windows.Forms.Panel();
            this.dateTimePickerTaskCompleteDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerTaskStartDate = new System.Windows.Forms.DateTimePicker();
            this.txtTaskAssignTo = new System.Windows.Forms.TextBox();
            this.txtTaskID = new System.Windows.Forms.TextBox();
            this.txtTaskAccessDetails = new System.Windows.Forms.TextBox();
            this.txtTaskDescription = new System.Windows.Forms.TextBox();
            this.txtTaskTitle = new System.Windows.Forms.TextBox();
            this.cmbTaskPriority = new System.Windows.Forms.ComboBox();
            this.btnUsers = new TECHBD.UI.Forms.ImageButton();
            this.tblInvoicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAddNotes = new TECHBD.UI.Forms.ImageButton();
            this.btnSent = new TECHBD.UI.Forms.ImageButton();
            this.btnPreview = new TECHBD.UI.Forms.ImageButton();
            this.btnClose = new TECHBD.UI.Forms.ImageButton();
            this.btnSave = new TECHBD.UI.Forms.ImageButton();
            this.getNameNEmailTableAdapter = new VELVATO.DBProcTableAdapters.GetNameNEmailTableAdapter();
            this.tblPropertyMaintenanceTableAdapter = new VELVATO.DBTableAdapters.tblPropertyMaintenanceTableAdapter();
            this.tblInvoicesTableAdapter = new VELVATO.DBTableAdapters.tblInvoicesTableAdapter();
            this.getOwnerPropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getOwnerPropertyTableAdapter = new VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter();
            this.txtOwnerRefNo = new System.Windows.Forms.TextBox();
            this.tblMaintenanceTasksTableAdapter = new VELVATO.DBTableAdapters.tblMaintenanceTasksTableAdapter();
            this.tblTradesTableAdapter = new VELVATO.DBTableAdapters.tblTradesTableAdapter();
            this.btnInvoice = new TECHBD.UI.Forms.BulletButton();
            this.gbInvoice = new System.Windows.Forms.GroupBox();
            this.cmbInvoiceFor = new System.Windows.Forms.ComboBox();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
            this.dateTimePickerInvoiceDate = new System.Windows.Forms.DateTimePicker();
            this.txtInvoiceDescription = new System.Windows.Forms.TextBox();
            this.txtInvoiceReference = new System.Windows.Forms.TextBox();
            this.txtInvoiceName = new System.Windows.Forms.TextBox();
            this.txtInvoiceAmount = new System.Windows.Forms.TextBox();
            this.tblHistorydataGrid = new System.Windows.Forms.DataGridView();
            this.EventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedRefNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedRefNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaskId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblHistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblHistoriesTableAdapter = new VELVATO.DBTableAdapters.tblHistoriesTableAdapter();
            this.btnRefresh = new TECHBD.UI.Forms.ImageButton();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnEdit = new TECHBD.UI.Forms.BulletButton();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblCompanyName = new System.Windows.Forms.Label();
            refNoLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tblMaintenanceTasksBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getNameNEmailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyMaintenanceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTradesBindingSource)).BeginInit();
            this.panelTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).BeginInit();
            this.gbInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistorydataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Location = new System.Drawing.Point(34, 302);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(88, 14);
            label8.TabIndex = 23;
            label8.Text = "Mobile Number";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Location = new System.Drawing.Point(73, 327);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(49, 14);
            label9.TabIndex = 26;
            label9.Text = "E-mail 1";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.BackColor = System.Drawing.Color.Transparent;
            label25.Location = new System.Drawing.Point(83, 374);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(39, 14);
            label25.TabIndex = 29;
            label25.Text = "Notes";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(23, 152);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(67, 14);
            label23.TabIndex = 11;
            label23.Text = "Description";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(28, 127);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(63, 14);
            label22.TabIndex = 9;
            label22.Text = "Reference";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(39, 102);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(51, 14);
            label21.TabIndex = 7;
            label21.Text = "Amount";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(14, 78);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(76, 14);
            label20.TabIndex = 4;
            label20.Text = "Invoice Date";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(23, 52);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(67, 14);
            label19.TabIndex = 1;
            label19.Text = "Invoice For";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(10, 158);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(83, 14);
            label15.TabIndex = 15;
            label15.Text = "Access Details";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(26, 109);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(67, 14);
            label14.TabIndex = 13;
            label14.Text = "Description";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(33, 60);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(60, 14);
            label13.TabIndex = 4;
            label13.Text = "Assign To";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(62, 35);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(31, 14);
            label12.TabIndex = 2;
            label12.Text = "Title";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(45, 10);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(48, 14);
            label11.TabIndex = 0;
            label11.Text = "Task ID";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(279, 60);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(44, 14);
            label18.TabIndex = 11;
            label18.Text = "Priority";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(279, 35);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(93, 14);
            label17.TabIndex = 9;
            label17.Text = "Complete Date ";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(279, 10);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(64, 14);
            label16.TabIndex = 7;
            label16.Text = "Start Date";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Location = new System.Drawing.Point(78, 277);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(44, 14);
            label7.TabIndex = 21;
            label7.Text = "Owner";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Location = new System.Drawing.Point(68, 252);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(54, 14);
            label6.TabIndex = 19;
            label6.Text = "Property";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(83, 78);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(39, 14);
            label1.TabIndex = 4;
            label1.Text = "Trade";
            // 
            // lblCompanyName
            // 
            lblCompanyName.AutoSize = true;
            lblCompanyName.BackColor = System.Drawing.Color.Transparent;
            lblCompanyName.Location = new System.Drawing.Point(30, 104);
            lblCompanyName.Name = "lblCompanyName";
            lblCompanyName.Size = new System.Drawing.Size(92, 14);
            lblCompanyName.TabIndex = 6;
            lblCompanyName.Text = "Company Name";
            // 
            // refNoLabel
            // 
            refNoLabel.AutoSize = true;
            refNoLabel.BackColor = System.Drawing.Color.Transparent;
            refNoLabel.Location = new System.Drawing.Point(78, 54);
            refNoLabel.Name = "refNoLabel";
            refNoLabel.Size = new System.Drawing.Size(44, 14);
            refNoLabel.TabIndex = 1;
            refNoLabel.Text = "Ref No";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Location = new System.Drawing.Point(37, 130);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(85, 14);
            label2.TabIndex = 8;
            label2.Text = "Contact Name";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Location = new System.Drawing.Point(34, 154);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(88, 14);
            label3.TabIndex = 10;
            label3.Text = "Mobile Number";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Location = new System.Drawing.Point(73, 179);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(49, 14);
            label4.TabIndex = 13;
            label4.Text = "E-mail 1";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Location = new System.Drawing.Point(78, 227);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(44, 14);
            label5.TabIndex = 16;
            label5.Text = "Ref No";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.BackColor = System.Drawing.Color.Transparent;
            label24.Location = new System.Drawing.Point(39, 447);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(44, 14);
            label24.TabIndex = 34;
            label24.Text = "History";
            // 
            // tblMaintenanceTasksBindingSource
            // 
            this.tblMaintenanceTasksBindingSource.DataMember = "tblMaintenanceTasks";
            this.tblMaintenanceTasksBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnOwnerSendSMS
            // 
            this.btnOwnerSendSMS.BackColor = System.Drawing.Color.Transparent;
            this.btnOwnerSendSMS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOwnerSendSMS.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnOwnerSendSMS.FlatAppearance.BorderSize = 0;
            this.btnOwnerSendSMS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOwnerSendSMS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOwnerSendSMS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOwnerSendSMS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnOwnerSendSMS.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnOwnerSendSMS.HotImage = ((System.Drawing.Image)(resources.GetObject("btnOwnerSendSMS.HotImage")));
            this.btnOwnerSendSMS.Image = ((System.Drawing.Image)(resources.GetObject("btnOwnerSendSMS.Image")));
            this.btnOwnerSendSMS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOwnerSendSMS.Location = new System.Drawing.Point(311, 298);
            this.btnOwnerSendSMS.Name = "btnOwnerSendSMS";
            this.btnOwnerSendSMS.Size = new System.Drawing.Size(86, 23);
            this.btnOwnerSendSMS.TabIndex = 25;
            this.btnOwnerSendSMS.Text = "Send SMS";
            this.btnOwnerSendSMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOwnerSendSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOwnerSendSMS.UseVisualStyleBackColor = true;
            this.btnOwnerSendSMS.Click += new System.EventHandler(this.btnOwnerSendSMS_Click);
            // 
            // btnMaintenComSendSMS
            // 
            this.btnMaintenComSendSMS.BackColor = System.Drawing.Color.Transparent;
            this.btnMaintenComSendSMS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMaintenComSendSMS.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMaintenComSendSMS.FlatAppearance.BorderSize = 0;
            this.btnMaintenComSendSMS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMaintenComSendSMS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMaintenComSendSMS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaintenComSendSMS.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnMaintenComSendSMS.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnMaintenComSendSMS.HotImage = ((System.Drawing.Image)(resources.GetObject("btnMaintenComSendSMS.HotImage")));
            this.btnMaintenComSendSMS.Image = ((System.Drawing.Image)(resources.GetObject("btnMaintenComSendSMS.Image")));
            this.btnMaintenComSendSMS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMaintenComSendSMS.Location = new System.Drawing.Point(311, 150);
            this.btnMaintenComSendSMS.Name = "btnMaintenComSendSMS";
            this.btnMaintenComSendSMS.Size = new System.Drawing.Size(86, 23);
            this.btnMaintenComSendSMS.TabIndex = 12;
            this.btnMaintenComSendSMS.Text = "Send SMS";
            this.btnMaintenComSendSMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMaintenComSendSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMaintenComSendSMS.UseVisualStyleBackColor = true;
            this.btnMaintenComSendSMS.Click += new System.EventHandler(this.btnMaintenComSendSMS_Click);
            // 
            // btnOwnerSendEmail
            // 
            this.btnOwnerSendEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnOwnerSendEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOwnerSendEmail.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnOwnerSendEmail.FlatAppearance.BorderSize = 0;
            this.btnOwnerSendEmail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnOwnerSendEmail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnOwnerSendEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOwnerSendEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnOwnerSendEmail.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnOwnerSendEmail.HotImage = ((System.Drawing.Image)(resources.GetObject("btnOwnerSendEmail.HotImage")));
            this.btnOwnerSendEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnOwnerSendEmail.Image")));
            this.btnOwnerSendEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOwnerSendEmail.Location = new System.Drawing.Point(311, 323);
            this.btnOwnerSendEmail.Name = "btnOwnerSendEmail";
            this.btnOwnerSendEmail.Size = new System.Drawing.Size(86, 23);
            this.btnOwnerSendEmail.TabIndex = 28;
            this.btnOwnerSendEmail.Text = "Send Email";
            this.btnOwnerSendEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOwnerSendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOwnerSendEmail.UseVisualStyleBackColor = true;
            this.btnOwnerSendEmail.Click += new System.EventHandler(this.btnOwnerSendEmail_Click);
            // 
            // btnMaintenComSendEmail
            // 
            this.btnMaintenComSendEmail.BackColor = System.Drawing.Color.Transparent;
            this.btnMaintenComSendEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMaintenComSendEmail.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnMaintenComSendEmail.FlatAppearance.BorderSize = 0;
            this.btnMaintenComSendEmail.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnMaintenComSendEmail.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnMaintenComSendEmail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMaintenComSendEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnMaintenComSendEmail.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnMaintenComSendEmail.HotImage = ((System.Drawing.Image)(resources.GetObject("btnMaintenComSendEmail.HotImage")));
            this.btnMaintenComSendEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnMaintenComSendEmail.Image")));
            this.btnMaintenComSendEmail.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMaintenComSendEmail.Location = new System.Drawing.Point(311, 175);
            this.btnMaintenComSendEmail.Name = "btnMaintenComSendEmail";
            this.btnMaintenComSendEmail.Size = new System.Drawing.Size(86, 23);
            this.btnMaintenComSendEmail.TabIndex = 15;
            this.btnMaintenComSendEmail.Text = "Send Email";
            this.btnMaintenComSendEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnMaintenComSendEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnMaintenComSendEmail.UseVisualStyleBackColor = true;
            this.btnMaintenComSendEmail.Click += new System.EventHandler(this.btnMaintenComSendEmail_Click);
            // 
            // txtOwnerEmailNo
            // 
            this.txtOwnerEmailNo.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOwnerEmailNo.Location = new System.Drawing.Point(125, 323);
            this.txtOwnerEmailNo.MaxLength = 50;
            this.txtOwnerEmailNo.Multiline = true;
            this.txtOwnerEmailNo.Name = "txtOwnerEmailNo";
            this.txtOwnerEmailNo.ReadOnly = true;
            this.txtOwnerEmailNo.Size = new System.Drawing.Size(180, 38);
            this.txtOwnerEmailNo.TabIndex = 27;
            // 
            // getNameNEmailBindingSource
            // 
            this.getNameNEmailBindingSource.DataMember = "GetNameNEmail";
            this.getNameNEmailBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtPropertyNotes
            // 
            this.txtPropertyNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "Notes", true));
            this.txtPropertyNotes.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPropertyNotes.Location = new System.Drawing.Point(125, 365);
            this.txtPropertyNotes.MaxLength = 500;
            this.txtPropertyNotes.Multiline = true;
            this.txtPropertyNotes.Name = "txtPropertyNotes";
            this.txtPropertyNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPropertyNotes.Size = new System.Drawing.Size(272, 75);
            this.txtPropertyNotes.TabIndex = 30;
            this.txtPropertyNotes.Validated += new System.EventHandler(this.txtInvoiceAmount_TextChanged);
            // 
            // tblPropertyMaintenanceBindingSource
            // 
            this.tblPropertyMaintenanceBindingSource.DataMember = "tblPropertyMaintenance";
            this.tblPropertyMaintenanceBindingSource.DataSource = this.dB;
            // 
            // txtCompEmail1
            // 
            this.txtCompEmail1.Location = new System.Drawing.Point(125, 175);
            this.txtCompEmail1.MaxLength = 50;
            this.txtCompEmail1.Name = "txtCompEmail1";
            this.txtCompEmail1.ReadOnly = true;
            this.txtCompEmail1.Size = new System.Drawing.Size(180, 22);
            this.txtCompEmail1.TabIndex = 14;
            // 
            // txtOwnerMobNo
            // 
            this.txtOwnerMobNo.Location = new System.Drawing.Point(125, 298);
            this.txtOwnerMobNo.MaxLength = 50;
            this.txtOwnerMobNo.Name = "txtOwnerMobNo";
            this.txtOwnerMobNo.ReadOnly = true;
            this.txtOwnerMobNo.Size = new System.Drawing.Size(180, 22);
            this.txtOwnerMobNo.TabIndex = 24;
            // 
            // txtCompMobileNo
            // 
            this.txtCompMobileNo.Location = new System.Drawing.Point(125, 150);
            this.txtCompMobileNo.MaxLength = 50;
            this.txtCompMobileNo.Name = "txtCompMobileNo";
            this.txtCompMobileNo.ReadOnly = true;
            this.txtCompMobileNo.Size = new System.Drawing.Size(180, 22);
            this.txtCompMobileNo.TabIndex = 11;
            // 
            // txtContactName
            // 
            this.txtContactName.Location = new System.Drawing.Point(125, 125);
            this.txtContactName.MaxLength = 50;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.ReadOnly = true;
            this.txtContactName.Size = new System.Drawing.Size(180, 22);
            this.txtContactName.TabIndex = 9;
            // 
            // txtOwnerName
            // 
            this.txtOwnerName.Location = new System.Drawing.Point(125, 273);
            this.txtOwnerName.MaxLength = 50;
            this.txtOwnerName.Name = "txtOwnerName";
            this.txtOwnerName.ReadOnly = true;
            this.txtOwnerName.Size = new System.Drawing.Size(180, 22);
            this.txtOwnerName.TabIndex = 22;
            // 
            // txtPropertyName
            // 
            this.txtPropertyName.Location = new System.Drawing.Point(125, 248);
            this.txtPropertyName.MaxLength = 50;
            this.txtPropertyName.Name = "txtPropertyName";
            this.txtPropertyName.ReadOnly = true;
            this.txtPropertyName.Size = new System.Drawing.Size(180, 22);
            this.txtPropertyName.TabIndex = 20;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "CompanyName", true));
            this.txtCompanyName.Location = new System.Drawing.Point(125, 100);
            this.txtCompanyName.MaxLength = 50;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(180, 22);
            this.txtCompanyName.TabIndex = 7;
            // 
            // cmbTrade
            // 
            this.cmbTrade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "Trade", true));
            this.cmbTrade.DataSource = this.tblTradesBindingSource;
            this.cmbTrade.DisplayMember = "TradeName";
            this.cmbTrade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTrade.Enabled = false;
            this.cmbTrade.FormattingEnabled = true;
            this.cmbTrade.Location = new System.Drawing.Point(125, 75);
            this.cmbTrade.Name = "cmbTrade";
            this.cmbTrade.Size = new System.Drawing.Size(180, 22);
            this.cmbTrade.TabIndex = 5;
            this.cmbTrade.ValueMember = "ID";
            // 
            // tblTradesBindingSource
            // 
            this.tblTradesBindingSource.DataMember = "tblTrades";
            this.tblTradesBindingSource.DataSource = this.dB;
            // 
            // btnSelectProperty
            // 
            this.btnSelectProperty.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectProperty.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectProperty.BackgroundImage")));
            this.btnSelectProperty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectProperty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectProperty.Enabled = false;
            this.btnSelectProperty.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectProperty.FlatAppearance.BorderSize = 0;
            this.btnSelectProperty.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectProperty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectProperty.HotColor = System.Drawing.Color.Black;
            this.btnSelectProperty.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSelectProperty.HotImage")));
            this.btnSelectProperty.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectProperty.Image")));
            this.btnSelectProperty.Location = new System.Drawing.Point(279, 224);
            this.btnSelectProperty.Name = "btnSelectProperty";
            this.btnSelectProperty.Size = new System.Drawing.Size(26, 20);
            this.btnSelectProperty.TabIndex = 18;
            this.btnSelectProperty.Text = "...";
            this.btnSelectProperty.UseVisualStyleBackColor = true;
            this.btnSelectProperty.Click += new System.EventHandler(this.btnSelectProperty_Click);
            // 
            // btnSelectMaintenanceProvider
            // 
            this.btnSelectMaintenanceProvider.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectMaintenanceProvider.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectMaintenanceProvider.BackgroundImage")));
            this.btnSelectMaintenanceProvider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectMaintenanceProvider.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectMaintenanceProvider.Enabled = false;
            this.btnSelectMaintenanceProvider.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectMaintenanceProvider.FlatAppearance.BorderSize = 0;
            this.btnSelectMaintenanceProvider.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectMaintenanceProvider.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectMaintenanceProvider.HotColor = System.Drawing.Color.Black;
            this.btnSelectMaintenanceProvider.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSelectMaintenanceProvider.HotImage")));
            this.btnSelectMaintenanceProvider.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectMaintenanceProvider.Image")));
            this.btnSelectMaintenanceProvider.Location = new System.Drawing.Point(279, 51);
            this.btnSelectMaintenanceProvider.Name = "btnSelectMaintenanceProvider";
            this.btnSelectMaintenanceProvider.Size = new System.Drawing.Size(26, 20);
            this.btnSelectMaintenanceProvider.TabIndex = 3;
            this.btnSelectMaintenanceProvider.Text = "...";
            this.btnSelectMaintenanceProvider.UseVisualStyleBackColor = true;
            this.btnSelectMaintenanceProvider.Click += new System.EventHandler(this.btnSelectMaintenanceProvider_Click);
            // 
            // txtPropertyRefNo
            // 
            this.txtPropertyRefNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "PropertyRefNo", true));
            this.txtPropertyRefNo.Location = new System.Drawing.Point(125, 223);
            this.txtPropertyRefNo.Name = "txtPropertyRefNo";
            this.txtPropertyRefNo.ReadOnly = true;
            this.txtPropertyRefNo.Size = new System.Drawing.Size(148, 22);
            this.txtPropertyRefNo.TabIndex = 17;
            // 
            // refNoCompTextBox
            // 
            this.refNoCompTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "MainRefNo", true));
            this.refNoCompTextBox.Location = new System.Drawing.Point(125, 50);
            this.refNoCompTextBox.MaxLength = 50;
            this.refNoCompTextBox.Name = "refNoCompTextBox";
            this.refNoCompTextBox.ReadOnly = true;
            this.refNoCompTextBox.Size = new System.Drawing.Size(148, 22);
            this.refNoCompTextBox.TabIndex = 2;
            // 
            // panelTask
            // 
            this.panelTask.BackColor = System.Drawing.Color.Transparent;
            this.panelTask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTask.Controls.Add(this.dateTimePickerTaskCompleteDate);
            this.panelTask.Controls.Add(this.dateTimePickerTaskStartDate);
            this.panelTask.Controls.Add(this.txtTaskAssignTo);
            this.panelTask.Controls.Add(label13);
            this.panelTask.Controls.Add(this.txtTaskID);
            this.panelTask.Controls.Add(label18);
            this.panelTask.Controls.Add(label17);
            this.panelTask.Controls.Add(label16);
            this.panelTask.Controls.Add(label11);
            this.panelTask.Controls.Add(this.txtTaskAccessDetails);
            this.panelTask.Controls.Add(label15);
            this.panelTask.Controls.Add(this.txtTaskDescription);
            this.panelTask.Controls.Add(label14);
            this.panelTask.Controls.Add(this.txtTaskTitle);
            this.panelTask.Controls.Add(label12);
            this.panelTask.Controls.Add(this.cmbTaskPriority);
            this.panelTask.Controls.Add(this.btnUsers);
            this.panelTask.Location = new System.Drawing.Point(495, 59);
            this.panelTask.Name = "panelTask";
            this.panelTask.Size = new System.Drawing.Size(487, 190);
            this.panelTask.TabIndex = 31;
            // 
            // dateTimePickerTaskCompleteDate
            // 
            this.dateTimePickerTaskCompleteDate.Checked = false;
            this.dateTimePickerTaskCompleteDate.CustomFormat = "dd/MM/yyyy";
            this.dateTimePickerTaskCompleteDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTaskCompleteDate.Location = new System.Drawing.Point(369, 31);
            this.dateTimePickerTaskCompleteDate.Name = "dateTimePickerTaskCompleteDate";
            this.dateTimePickerTaskCompleteDate.ShowCheckBox = true;
            this.dateTimePickerTaskCompleteDate.Size = new System.Drawing.Size(107, 22);
            this.dateTimePickerTaskCompleteDate.TabIndex = 10;
            // 
            // dateTimePickerTaskStartDate
            // 
            this.dateTimePickerTaskStartDate.CustomFormat = "dd/MM/yyyy";
            this.dateTimePickerTaskStartDate.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblMaintenanceTasksBindingSource, "StartDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePickerTaskStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTaskStartDate.Location = new System.Drawing.Point(369, 6);
            this.dateTimePickerTaskStartDate.Name = "dateTimePickerTaskStartDate";
            this.dateTimePickerTaskStartDate.Size = new System.Drawing.Size(107, 22);
            this.dateTimePickerTaskStartDate.TabIndex = 8;
            // 
            // txtTaskAssignTo
            // 
            this.txtTaskAssignTo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "AssignedTo", true));
            this.txtTaskAssignTo.Location = new System.Drawing.Point(95, 56);
            this.txtTaskAssignTo.Name = "txtTaskAssignTo";
            this.txtTaskAssignTo.ReadOnly = true;
            this.txtTaskAssignTo.Size = new System.Drawing.Size(146, 22);
            this.txtTaskAssignTo.TabIndex = 5;
            // 
            // txtTaskID
            // 
            this.txtTaskID.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "JobTaskID", true));
            this.txtTaskID.Location = new System.Drawing.Point(95, 6);
            this.txtTaskID.Name = "txtTaskID";
            this.txtTaskID.ReadOnly = true;
            this.txtTaskID.Size = new System.Drawing.Size(146, 22);
            this.txtTaskID.TabIndex = 1;
            // 
            // txtTaskAccessDetails
            // 
            this.txtTaskAccessDetails.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "AccessDetails", true));
            this.txtTaskAccessDetails.Location = new System.Drawing.Point(95, 154);
            this.txtTaskAccessDetails.MaxLength = 50;
            this.txtTaskAccessDetails.Name = "txtTaskAccessDetails";
            this.txtTaskAccessDetails.Size = new System.Drawing.Size(381, 22);
            this.txtTaskAccessDetails.TabIndex = 16;
            this.txtTaskAccessDetails.TextChanged += new System.EventHandler(this.txtInvoiceAmount_TextChanged);
            // 
            // txtTaskDescription
            // 
            this.txtTaskDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "Description", true));
            this.txtTaskDescription.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaskDescription.Location = new System.Drawing.Point(95, 81);
            this.txtTaskDescription.MaxLength = 500;
            this.txtTaskDescription.Multiline = true;
            this.txtTaskDescription.Name = "txtTaskDescription";
            this.txtTaskDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTaskDescription.Size = new System.Drawing.Size(381, 70);
            this.txtTaskDescription.TabIndex = 14;
            this.txtTaskDescription.TextChanged += new System.EventHandler(this.txtInvoiceAmount_TextChanged);
            // 
            // txtTaskTitle
            // 
            this.txtTaskTitle.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "TaskTitle", true));
            this.txtTaskTitle.Location = new System.Drawing.Point(95, 31);
            this.txtTaskTitle.MaxLength = 50;
            this.txtTaskTitle.Name = "txtTaskTitle";
            this.txtTaskTitle.Size = new System.Drawing.Size(180, 22);
            this.txtTaskTitle.TabIndex = 3;
            // 
            // cmbTaskPriority
            // 
            this.cmbTaskPriority.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "Priority", true));
            this.cmbTaskPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaskPriority.FormattingEnabled = true;
            this.cmbTaskPriority.Items.AddRange(new object[] {
            "High",
            "Low",
            "Normal"});
            this.cmbTaskPriority.Location = new System.Drawing.Point(355, 56);
            this.cmbTaskPriority.Name = "cmbTaskPriority";
            this.cmbTaskPriority.Size = new System.Drawing.Size(121, 22);
            this.cmbTaskPriority.TabIndex = 12;
            this.cmbTaskPriority.SelectedIndexChanged += new System.EventHandler(this.txtInvoiceAmount_TextChanged);
            // 
            // btnUsers
            // 
            this.btnUsers.BackColor = System.Drawing.Color.Transparent;
            this.btnUsers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUsers.BackgroundImage")));
            this.btnUsers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUsers.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUsers.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUsers.FlatAppearance.BorderSize = 0;
            this.btnUsers.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUsers.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUsers.HotColor = System.Drawing.Color.Black;
            this.btnUsers.HotImage = ((System.Drawing.Image)(resources.GetObject("btnUsers.HotImage")));
            this.btnUsers.Image = ((System.Drawing.Image)(resources.GetObject("btnUsers.Image")));
            this.btnUsers.Location = new System.Drawing.Point(249, 57);
            this.btnUsers.Name = "btnUsers";
            this.btnUsers.Size = new System.Drawing.Size(26, 20);
            this.btnUsers.TabIndex = 6;
            this.btnUsers.Text = "...";
            this.btnUsers.UseVisualStyleBackColor = true;
            this.btnUsers.Click += new System.EventHandler(this.btnUsers_Click);
            // 
            // tblInvoicesBindingSource
            // 
            this.tblInvoicesBindingSource.DataMember = "tblInvoices";
            this.tblInvoicesBindingSource.DataSource = this.dB;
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
            this.btnAddNotes.Location = new System.Drawing.Point(499, 672);
            this.btnAddNotes.Name = "btnAddNotes";
            this.btnAddNotes.Size = new System.Drawing.Size(90, 27);
            this.btnAddNotes.TabIndex = 40;
            this.btnAddNotes.Text = "&Add Notes";
            this.btnAddNotes.UseVisualStyleBackColor = false;
            this.btnAddNotes.Click += new System.EventHandler(this.btnAddNotes_Click);
            // 
            // btnSent
            // 
            this.btnSent.BackColor = System.Drawing.Color.Transparent;
            this.btnSent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSent.BackgroundImage")));
            this.btnSent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSent.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSent.FlatAppearance.BorderSize = 0;
            this.btnSent.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSent.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSent.HotColor = System.Drawing.Color.Black;
            this.btnSent.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSent.HotImage")));
            this.btnSent.Image = ((System.Drawing.Image)(resources.GetObject("btnSent.Image")));
            this.btnSent.Location = new System.Drawing.Point(595, 672);
            this.btnSent.Name = "btnSent";
            this.btnSent.Size = new System.Drawing.Size(90, 27);
            this.btnSent.TabIndex = 39;
            this.btnSent.Text = "S&end Mail";
            this.btnSent.UseVisualStyleBackColor = false;
            this.btnSent.Click += new System.EventHandler(this.btnSent_Click);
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
            this.btnPreview.Location = new System.Drawing.Point(692, 672);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(90, 27);
            this.btnPreview.TabIndex = 38;
            this.btnPreview.Text = "&Preview";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.HotColor = System.Drawing.Color.Black;
            this.btnClose.HotImage = ((System.Drawing.Image)(resources.GetObject("btnClose.HotImage")));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(788, 672);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 37;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.btnSave.Location = new System.Drawing.Point(884, 672);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 36;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // getNameNEmailTableAdapter
            // 
            this.getNameNEmailTableAdapter.ClearBeforeFill = true;
            // 
            // tblPropertyMaintenanceTableAdapter
            // 
            this.tblPropertyMaintenanceTableAdapter.ClearBeforeFill = true;
            // 
            // tblInvoicesTableAdapter
            // 
            this.tblInvoicesTableAdapter.ClearBeforeFill = true;
            // 
            // getOwnerPropertyBindingSource
            // 
            this.getOwnerPropertyBindingSource.DataMember = "GetOwnerProperty";
            this.getOwnerPropertyBindingSource.DataSource = this.dBProc;
            // 
            // getOwnerPropertyTableAdapter
            // 
            this.getOwnerPropertyTableAdapter.ClearBeforeFill = true;
            // 
            // txtOwnerRefNo
            // 
            this.txtOwnerRefNo.Location = new System.Drawing.Point(497, 337);
            this.txtOwnerRefNo.MaxLength = 50;
            this.txtOwnerRefNo.Name = "txtOwnerRefNo";
            this.txtOwnerRefNo.Size = new System.Drawing.Size(0, 22);
            this.txtOwnerRefNo.TabIndex = 33;
            // 
            // tblMaintenanceTasksTableAdapter
            // 
            this.tblMaintenanceTasksTableAdapter.ClearBeforeFill = true;
            // 
            // tblTradesTableAdapter
            // 
            this.tblTradesTableAdapter.ClearBeforeFill = true;
            // 
            // btnInvoice
            // 
            this.btnInvoice.BackColor = System.Drawing.Color.Transparent;
            this.btnInvoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInvoice.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnInvoice.FlatAppearance.BorderSize = 0;
            this.btnInvoice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnInvoice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnInvoice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInvoice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnInvoice.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnInvoice.HotImage = ((System.Drawing.Image)(resources.GetObject("btnInvoice.HotImage")));
            this.btnInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnInvoice.Image")));
            this.btnInvoice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInvoice.Location = new System.Drawing.Point(26, 17);
            this.btnInvoice.Name = "btnInvoice";
            this.btnInvoice.Size = new System.Drawing.Size(104, 23);
            this.btnInvoice.TabIndex = 0;
            this.btnInvoice.Text = "Create Invoice";
            this.btnInvoice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInvoice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnInvoice.UseVisualStyleBackColor = true;
            this.btnInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
            // 
            // gbInvoice
            // 
            this.gbInvoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.gbInvoice.Controls.Add(this.cmbInvoiceFor);
            this.gbInvoice.Controls.Add(this.txtInvoiceNo);
            this.gbInvoice.Controls.Add(this.btnInvoice);
            this.gbInvoice.Controls.Add(this.dateTimePickerInvoiceDate);
            this.gbInvoice.Controls.Add(label19);
            this.gbInvoice.Controls.Add(label20);
            this.gbInvoice.Controls.Add(this.txtInvoiceDescription);
            this.gbInvoice.Controls.Add(label23);
            this.gbInvoice.Controls.Add(this.txtInvoiceReference);
            this.gbInvoice.Controls.Add(label22);
            this.gbInvoice.Controls.Add(this.txtInvoiceName);
            this.gbInvoice.Controls.Add(this.txtInvoiceAmount);
            this.gbInvoice.Controls.Add(label21);
            this.gbInvoice.Location = new System.Drawing.Point(493, 275);
            this.gbInvoice.Name = "gbInvoice";
            this.gbInvoice.Size = new System.Drawing.Size(485, 185);
            this.gbInvoice.TabIndex = 32;
            this.gbInvoice.TabStop = false;
            this.gbInvoice.Text = "Invoice";
            // 
            // cmbInvoiceFor
            // 
            this.cmbInvoiceFor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblInvoicesBindingSource, "InvFor", true));
            this.cmbInvoiceFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoiceFor.FormattingEnabled = true;
            this.cmbInvoiceFor.Items.AddRange(new object[] {
            "Select . . . . ",
            "Holiday Maker",
            "Owner"});
            this.cmbInvoiceFor.Location = new System.Drawing.Point(92, 49);
            this.cmbInvoiceFor.Name = "cmbInvoiceFor";
            this.cmbInvoiceFor.Size = new System.Drawing.Size(121, 22);
            this.cmbInvoiceFor.TabIndex = 2;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "InvoiceID", true));
            this.txtInvoiceNo.Location = new System.Drawing.Point(290, 77);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(0, 22);
            this.txtInvoiceNo.TabIndex = 6;
            // 
            // dateTimePickerInvoiceDate
            // 
            this.dateTimePickerInvoiceDate.Checked = false;
            this.dateTimePickerInvoiceDate.CustomFormat = "dd/MM/yyyy";
            this.dateTimePickerInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerInvoiceDate.Location = new System.Drawing.Point(92, 74);
            this.dateTimePickerInvoiceDate.Name = "dateTimePickerInvoiceDate";
            this.dateTimePickerInvoiceDate.ShowCheckBox = true;
            this.dateTimePickerInvoiceDate.Size = new System.Drawing.Size(121, 22);
            this.dateTimePickerInvoiceDate.TabIndex = 5;
            // 
            // txtInvoiceDescription
            // 
            this.txtInvoiceDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "InvDescription", true));
            this.txtInvoiceDescription.Location = new System.Drawing.Point(92, 149);
            this.txtInvoiceDescription.MaxLength = 50;
            this.txtInvoiceDescription.Name = "txtInvoiceDescription";
            this.txtInvoiceDescription.Size = new System.Drawing.Size(378, 22);
            this.txtInvoiceDescription.TabIndex = 12;
            this.txtInvoiceDescription.TextChanged += new System.EventHandler(this.txtInvoiceAmount_TextChanged);
            // 
            // txtInvoiceReference
            // 
            this.txtInvoiceReference.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblInvoicesBindingSource, "InvNotes1", true));
            this.txtInvoiceReference.Location = new System.Drawing.Point(92, 124);
            this.txtInvoiceReference.MaxLength = 50;
            this.txtInvoiceReference.Name = "txtInvoiceReference";
            this.txtInvoiceReference.Size = new System.Drawing.Size(121, 22);
            this.txtInvoiceReference.TabIndex = 10;
            this.txtInvoiceReference.TextChanged += new System.EventHandler(this.txtInvoiceAmount_TextChanged);
            // 
            // txtInvoiceName
            // 
            this.txtInvoiceName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "InvoiceFor", true));
            this.txtInvoiceName.Location = new System.Drawing.Point(291, 49);
            this.txtInvoiceName.MaxLength = 50;
            this.txtInvoiceName.Name = "txtInvoiceName";
            this.txtInvoiceName.ReadOnly = true;
            this.txtInvoiceName.Size = new System.Drawing.Size(179, 22);
            this.txtInvoiceName.TabIndex = 3;
            // 
            // txtInvoiceAmount
            // 
            this.txtInvoiceAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "NetAmount", true));
            this.txtInvoiceAmount.Location = new System.Drawing.Point(92, 99);
            this.txtInvoiceAmount.MaxLength = 50;
            this.txtInvoiceAmount.Name = "txtInvoiceAmount";
            this.txtInvoiceAmount.Size = new System.Drawing.Size(121, 22);
            this.txtInvoiceAmount.TabIndex = 8;
            this.txtInvoiceAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtInvoiceAmount.TextChanged += new System.EventHandler(this.txtInvoiceAmount_TextChanged);
            // 
            // tblHistorydataGrid
            // 
            this.tblHistorydataGrid.AllowUserToAddRows = false;
            this.tblHistorydataGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.tblHistorydataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tblHistorydataGrid.AutoGenerateColumns = false;
            this.tblHistorydataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblHistorydataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblHistorydataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EventTime,
            this.EventType,
            this.EventBy,
            this.Description,
            this.ID,
            this.RelatedRefNo1,
            this.RelatedRefNo2,
            this.TaskId});
            this.tblHistorydataGrid.DataSource = this.tblHistoriesBindingSource;
            this.tblHistorydataGrid.Location = new System.Drawing.Point(42, 466);
            this.tblHistorydataGrid.Name = "tblHistorydataGrid";
            this.tblHistorydataGrid.RowHeadersVisible = false;
            this.tblHistorydataGrid.Size = new System.Drawing.Size(936, 184);
            this.tblHistorydataGrid.TabIndex = 35;
            // 
            // EventTime
            // 
            this.EventTime.DataPropertyName = "EventTime";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy hh:mm tt";
            dataGridViewCellStyle2.NullValue = null;
            this.EventTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.EventTime.HeaderText = "Event Time";
            this.EventTime.Name = "EventTime";
            // 
            // EventType
            // 
            this.EventType.DataPropertyName = "EventType";
            this.EventType.HeaderText = "Event";
            this.EventType.Name = "EventType";
            // 
            // EventBy
            // 
            this.EventBy.DataPropertyName = "EventBy";
            this.EventBy.HeaderText = "Event By";
            this.EventBy.Name = "EventBy";
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // RelatedRefNo1
            // 
            this.RelatedRefNo1.DataPropertyName = "RelatedRefNo1";
            this.RelatedRefNo1.HeaderText = "RelatedRefNo1";
            this.RelatedRefNo1.Name = "RelatedRefNo1";
            this.RelatedRefNo1.Visible = false;
            // 
            // RelatedRefNo2
            // 
            this.RelatedRefNo2.DataPropertyName = "RelatedRefNo2";
            this.RelatedRefNo2.HeaderText = "RelatedRefNo2";
            this.RelatedRefNo2.Name = "RelatedRefNo2";
            this.RelatedRefNo2.Visible = false;
            // 
            // TaskId
            // 
            this.TaskId.DataPropertyName = "BookingRefNo";
            this.TaskId.HeaderText = "TaskId";
            this.TaskId.Name = "TaskId";
            this.TaskId.Visible = false;
            // 
            // tblHistoriesBindingSource
            // 
            this.tblHistoriesBindingSource.DataMember = "tblHistories";
            this.tblHistoriesBindingSource.DataSource = this.dB;
            // 
            // tblHistoriesTableAdapter
            // 
            this.tblHistoriesTableAdapter.ClearBeforeFill = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.BackgroundImage")));
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefresh.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.HotColor = System.Drawing.Color.Black;
            this.btnRefresh.HotImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.HotImage")));
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.Location = new System.Drawing.Point(403, 672);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 27);
            this.btnRefresh.TabIndex = 41;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cmbStatus
            // 
            this.cmbStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblMaintenanceTasksBindingSource, "NatureOfJob", true));
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "Completed",
            "Instruct Work",
            "Invoice Raised",
            "Quotation"});
            this.cmbStatus.Location = new System.Drawing.Point(861, 19);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(121, 22);
            this.cmbStatus.TabIndex = 43;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(801, 23);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(52, 14);
            this.lblStatus.TabIndex = 42;
            this.lblStatus.Text = "Status:";
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnEdit.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnEdit.HotImage = ((System.Drawing.Image)(resources.GetObject("btnEdit.HotImage")));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(311, 51);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(86, 23);
            this.btnEdit.TabIndex = 44;
            this.btnEdit.Text = "Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // FormPropertyMaintenanceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.tblHistorydataGrid);
            this.Controls.Add(this.gbInvoice);
            this.Controls.Add(this.txtOwnerRefNo);
            this.Controls.Add(this.btnAddNotes);
            this.Controls.Add(this.btnSent);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(label24);
            this.Controls.Add(this.panelTask);
            this.Controls.Add(this.btnOwnerSendSMS);
            this.Controls.Add(this.btnMaintenComSendSMS);
            this.Controls.Add(this.btnOwnerSendEmail);
            this.Controls.Add(this.btnMaintenComSendEmail);
            this.Controls.Add(this.txtOwnerEmailNo);
            this.Controls.Add(label9);
            this.Controls.Add(this.txtPropertyNotes);
            this.Controls.Add(label25);
            this.Controls.Add(this.txtCompEmail1);
            this.Controls.Add(this.txtOwnerMobNo);
            this.Controls.Add(label4);
            this.Controls.Add(label8);
            this.Controls.Add(this.txtCompMobileNo);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtContactName);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtOwnerName);
            this.Controls.Add(label7);
            this.Controls.Add(this.txtPropertyName);
            this.Controls.Add(label6);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(lblCompanyName);
            this.Controls.Add(this.cmbTrade);
            this.Controls.Add(this.btnSelectProperty);
            this.Controls.Add(this.btnSelectMaintenanceProvider);
            this.Controls.Add(label1);
            this.Controls.Add(label5);
            this.Controls.Add(refNoLabel);
            this.Controls.Add(this.txtPropertyRefNo);
            this.Controls.Add(this.refNoCompTextBox);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormPropertyMaintenanceView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager: View Maintenance Task ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPropertyMaintenanceView_FormClosing);
            this.Load += new System.EventHandler(this.FormPropertyMaintenanceView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblMaintenanceTasksBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getNameNEmailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyMaintenanceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTradesBindingSource)).EndInit();
            this.panelTask.ResumeLayout(false);
            this.panelTask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).EndInit();
            this.gbInvoice.ResumeLayout(false);
            this.gbInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistorydataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TECHBD.UI.Forms.ImageButton btnSelectProperty;
        private TECHBD.UI.Forms.ImageButton btnSelectMaintenanceProvider;
        private System.Windows.Forms.TextBox txtPropertyRefNo;
        private System.Windows.Forms.TextBox refNoCompTextBox;
        private System.Windows.Forms.TextBox txtPropertyNotes;
        private System.Windows.Forms.TextBox txtCompEmail1;
        private System.Windows.Forms.TextBox txtOwnerMobNo;
        private System.Windows.Forms.TextBox txtCompMobileNo;
        private System.Windows.Forms.TextBox txtContactName;
        private System.Windows.Forms.TextBox txtOwnerName;
        private System.Windows.Forms.TextBox txtPropertyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.ComboBox cmbTrade;
        private System.Windows.Forms.Panel panelTask;
        private System.Windows.Forms.DateTimePicker dateTimePickerTaskCompleteDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerTaskStartDate;
        private System.Windows.Forms.TextBox txtTaskAssignTo;
        private System.Windows.Forms.TextBox txtTaskID;
        private System.Windows.Forms.TextBox txtTaskAccessDetails;
        private System.Windows.Forms.TextBox txtTaskDescription;
        private System.Windows.Forms.TextBox txtTaskTitle;
        private System.Windows.Forms.ComboBox cmbTaskPriority;
        private TECHBD.UI.Forms.ImageButton btnAddNotes;
        private TECHBD.UI.Forms.ImageButton btnSent;
        private TECHBD.UI.Forms.ImageButton btnPreview;
        private TECHBD.UI.Forms.ImageButton btnClose;
        private TECHBD.UI.Forms.ImageButton btnSave;
        private TECHBD.UI.Forms.ImageButton btnUsers;
        private DB dB;
        private System.Windows.Forms.BindingSource getNameNEmailBindingSource;
        private DBProc dBProc;
        private DBProcTableAdapters.GetNameNEmailTableAdapter getNameNEmailTableAdapter;
        private System.Windows.Forms.BindingSource tblPropertyMaintenanceBindingSource;
        private DBTableAdapters.tblPropertyMaintenanceTableAdapter tblPropertyMaintenanceTableAdapter;
        private System.Windows.Forms.BindingSource tblInvoicesBindingSource;
        private DBTableAdapters.tblInvoicesTableAdapter tblInvoicesTableAdapter;
        private System.Windows.Forms.BindingSource getOwnerPropertyBindingSource;
        private DBProcTableAdapters.GetOwnerPropertyTableAdapter getOwnerPropertyTableAdapter;
        private System.Windows.Forms.TextBox txtOwnerRefNo;
        private System.Windows.Forms.TextBox txtOwnerEmailNo;
        private System.Windows.Forms.BindingSource tblMaintenanceTasksBindingSource;
        private DBTableAdapters.tblMaintenanceTasksTableAdapter tblMaintenanceTasksTableAdapter;
        private System.Windows.Forms.BindingSource tblTradesBindingSource;
        private DBTableAdapters.tblTradesTableAdapter tblTradesTableAdapter;
        private TECHBD.UI.Forms.BulletButton btnInvoice;
        private System.Windows.Forms.GroupBox gbInvoice;
        private System.Windows.Forms.ComboBox cmbInvoiceFor;
        private System.Windows.Forms.TextBox txtInvoiceNo;
        private System.Windows.Forms.DateTimePicker dateTimePickerInvoiceDate;
        private System.Windows.Forms.TextBox txtInvoiceDescription;
        private System.Windows.Forms.TextBox txtInvoiceReference;
        private System.Windows.Forms.TextBox txtInvoiceName;
        private System.Windows.Forms.TextBox txtInvoiceAmount;
        private TECHBD.UI.Forms.BulletButton btnMaintenComSendEmail;
        private TECHBD.UI.Forms.BulletButton btnOwnerSendEmail;
        private TECHBD.UI.Forms.BulletButton btnOwnerSendSMS;
        private TECHBD.UI.Forms.BulletButton btnMaintenComSendSMS;
        private System.Windows.Forms.DataGridView tblHistorydataGrid;
        private System.Windows.Forms.BindingSource tblHistoriesBindingSource;
        private DBTableAdapters.tblHistoriesTableAdapter tblHistoriesTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnRefresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedRefNo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedRefNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaskId;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private TECHBD.UI.Forms.BulletButton btnEdit;
    }
}

namespace VELVATO
{
    partial class FormTaskNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTaskNew));
            System.Windows.Forms.Label taskIDLabel;
            System.Windows.Forms.Label titleLabel;
            System.Windows.Forms.Label assignedToLabel;
            System.Windows.Forms.Label workTypeLabel;
            System.Windows.Forms.Label statusLabel;
            System.Windows.Forms.Label priorityLabel;
            System.Windows.Forms.Label dueDateLabel;
            System.Windows.Forms.Label completedLabel;
            System.Windows.Forms.Label descriptionLabel;
            System.Windows.Forms.Label label1;
            this.taskIDTextBox = new System.Windows.Forms.TextBox();
            this.tblTasksBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.titleTextBox = new System.Windows.Forms.TextBox();
            this.assignedToTextBox = new System.Windows.Forms.TextBox();
            this.dueDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.priorityComboBox = new System.Windows.Forms.ComboBox();
            this.statusComboBox = new System.Windows.Forms.ComboBox();
            this.completedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            this.btnSelectBank = new TECHBD.UI.Forms.ImageButton();
            this.btnNew = new TECHBD.UI.Forms.ImageButton();
            this.workTypeComboBox = new System.Windows.Forms.ComboBox();
            this.holidayMakerLabel1 = new System.Windows.Forms.Label();
            this.holidayMakerRefNoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.maintenanceProLabel1 = new System.Windows.Forms.Label();
            this.maintenanceRefNoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.tblTasksTableAdapter = new VELVATO.DBTableAdapters.tblTasksTableAdapter();
            this.lblRemoveHoly = new System.Windows.Forms.Label();
            this.lblRemoveMain = new System.Windows.Forms.Label();
            this.btnSave = new TECHBD.UI.Forms.ImageButton();
            this.searchOwnerForEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.HolylinkLabel = new System.Windows.Forms.LinkLabel();
            this.MainProlinkLabel = new System.Windows.Forms.LinkLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ownerLabel1 = new System.Windows.Forms.Label();
            this.ownerRefNoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.lblRemoveOwner = new System.Windows.Forms.Label();
            this.OwnerlinkLabel = new System.Windows.Forms.LinkLabel();
            this.propertyLabel1 = new System.Windows.Forms.Label();
            this.propertyRefNoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.lblRemovePro = new System.Windows.Forms.Label();
            this.ProplinkLabel = new System.Windows.Forms.LinkLabel();
            this.searchHolidayMakerForEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchHolidayMakerForEmailTableAdapter = new VELVATO.DBProcTableAdapters.SearchHolidayMakerForEmailTableAdapter();
            this.searchMaintenanceProviderForEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchMaintenanceProviderForEmailTableAdapter = new VELVATO.DBProcTableAdapters.SearchMaintenanceProviderForEmailTableAdapter();
            this.searchOwnerForEmailTableAdapter = new VELVATO.DBProcTableAdapters.SearchOwnerForEmailTableAdapter();
            taskIDLabel = new System.Windows.Forms.Label();
            titleLabel = new System.Windows.Forms.Label();
            assignedToLabel = new System.Windows.Forms.Label();
            workTypeLabel = new System.Windows.Forms.Label();
            statusLabel = new System.Windows.Forms.Label();
            priorityLabel = new System.Windows.Forms.Label();
            dueDateLabel = new System.Windows.Forms.Label();
            completedLabel = new System.Windows.Forms.Label();
            descriptionLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tblTasksBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.completedNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchOwnerForEmailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchHolidayMakerForEmailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchMaintenanceProviderForEmailBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // taskIDLabel
            // 
            taskIDLabel.AutoSize = true;
            taskIDLabel.BackColor = System.Drawing.Color.Transparent;
            taskIDLabel.Location = new System.Drawing.Point(182, 67);
            taskIDLabel.Name = "taskIDLabel";
            taskIDLabel.Size = new System.Drawing.Size(47, 14);
            taskIDLabel.TabIndex = 1;
            taskIDLabel.Text = "Task ID";
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.BackColor = System.Drawing.Color.Transparent;
            titleLabel.Location = new System.Drawing.Point(199, 92);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(30, 14);
            titleLabel.TabIndex = 3;
            titleLabel.Text = "Title";
            // 
            // assignedToLabel
            // 
            assignedToLabel.AutoSize = true;
            assignedToLabel.BackColor = System.Drawing.Color.Transparent;
            assignedToLabel.Location = new System.Drawing.Point(156, 117);
            assignedToLabel.Name = "assignedToLabel";
            assignedToLabel.Size = new System.Drawing.Size(73, 14);
            assignedToLabel.TabIndex = 5;
            assignedToLabel.Text = "Assigned To";
            // 
            // workTypeLabel
            // 
            workTypeLabel.AutoSize = true;
            workTypeLabel.BackColor = System.Drawing.Color.Transparent;
            workTypeLabel.Location = new System.Drawing.Point(173, 242);
            workTypeLabel.Name = "workTypeLabel";
            workTypeLabel.Size = new System.Drawing.Size(57, 14);
            workTypeLabel.TabIndex = 16;
            workTypeLabel.Text = "Work For";
            // 
            // statusLabel
            // 
            statusLabel.AutoSize = true;
            statusLabel.BackColor = System.Drawing.Color.Transparent;
            statusLabel.Location = new System.Drawing.Point(188, 142);
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new System.Drawing.Size(40, 14);
            statusLabel.TabIndex = 8;
            statusLabel.Text = "Status";
            // 
            // priorityLabel
            // 
            priorityLabel.AutoSize = true;
            priorityLabel.BackColor = System.Drawing.Color.Transparent;
            priorityLabel.Location = new System.Drawing.Point(186, 167);
            priorityLabel.Name = "priorityLabel";
            priorityLabel.Size = new System.Drawing.Size(45, 14);
            priorityLabel.TabIndex = 10;
            priorityLabel.Text = "Priority";
            // 
            // dueDateLabel
            // 
            dueDateLabel.AutoSize = true;
            dueDateLabel.BackColor = System.Drawing.Color.Transparent;
            dueDateLabel.Location = new System.Drawing.Point(171, 192);
            dueDateLabel.Name = "dueDateLabel";
            dueDateLabel.Size = new System.Drawing.Size(56, 14);
            dueDateLabel.TabIndex = 12;
            dueDateLabel.Text = "Due Date";
            // 
            // completedLabel
            // 
            completedLabel.AutoSize = true;
            completedLabel.BackColor = System.Drawing.Color.Transparent;
            completedLabel.Location = new System.Drawing.Point(138, 217);
            completedLabel.Name = "completedLabel";
            completedLabel.Size = new System.Drawing.Size(90, 14);
            completedLabel.TabIndex = 14;
            completedLabel.Text = "Completed (%)";
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.BackColor = System.Drawing.Color.Transparent;
            descriptionLabel.Location = new System.Drawing.Point(163, 361);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(67, 14);
            descriptionLabel.TabIndex = 31;
            descriptionLabel.Text = "Description";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Location = new System.Drawing.Point(154, 270);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(78, 14);
            label1.TabIndex = 18;
            label1.Text = "Work for link";
            // 
            // taskIDTextBox
            // 
            this.taskIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "TaskID", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.taskIDTextBox.Location = new System.Drawing.Point(236, 63);
            this.taskIDTextBox.Name = "taskIDTextBox";
            this.taskIDTextBox.ReadOnly = true;
            this.taskIDTextBox.Size = new System.Drawing.Size(180, 22);
            this.taskIDTextBox.TabIndex = 2;
            // 
            // tblTasksBindingSource
            // 
            this.tblTasksBindingSource.DataMember = "tblTasks";
            this.tblTasksBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // titleTextBox
            // 
            this.titleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "Title", true));
            this.titleTextBox.Location = new System.Drawing.Point(236, 88);
            this.titleTextBox.MaxLength = 50;
            this.titleTextBox.Name = "titleTextBox";
            this.titleTextBox.Size = new System.Drawing.Size(180, 22);
            this.titleTextBox.TabIndex = 4;
            this.titleTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // assignedToTextBox
            // 
            this.assignedToTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "AssignedTo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.assignedToTextBox.Location = new System.Drawing.Point(236, 113);
            this.assignedToTextBox.Name = "assignedToTextBox";
            this.assignedToTextBox.ReadOnly = true;
            this.assignedToTextBox.Size = new System.Drawing.Size(180, 22);
            this.assignedToTextBox.TabIndex = 6;
            this.assignedToTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // dueDateDateTimePicker
            // 
            this.dueDateDateTimePicker.Checked = false;
            this.dueDateDateTimePicker.CustomFormat = "dd/MM/yyyy";
            this.dueDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblTasksBindingSource, "DueDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dueDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dueDateDateTimePicker.Location = new System.Drawing.Point(236, 188);
            this.dueDateDateTimePicker.Name = "dueDateDateTimePicker";
            this.dueDateDateTimePicker.ShowCheckBox = true;
            this.dueDateDateTimePicker.Size = new System.Drawing.Size(120, 22);
            this.dueDateDateTimePicker.TabIndex = 13;
            this.dueDateDateTimePicker.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.AcceptsReturn = true;
            this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "Description", true));
            this.descriptionTextBox.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionTextBox.Location = new System.Drawing.Point(236, 361);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.descriptionTextBox.Size = new System.Drawing.Size(532, 113);
            this.descriptionTextBox.TabIndex = 32;
            this.descriptionTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // priorityComboBox
            // 
            this.priorityComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "Priority", true));
            this.priorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priorityComboBox.FormattingEnabled = true;
            this.priorityComboBox.Items.AddRange(new object[] {
            "(1) High",
            "(2) Low",
            "(3) Normal"});
            this.priorityComboBox.Location = new System.Drawing.Point(236, 163);
            this.priorityComboBox.Name = "priorityComboBox";
            this.priorityComboBox.Size = new System.Drawing.Size(121, 22);
            this.priorityComboBox.TabIndex = 11;
            this.priorityComboBox.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // statusComboBox
            // 
            this.statusComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "Status", true));
            this.statusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusComboBox.FormattingEnabled = true;
            this.statusComboBox.Items.AddRange(new object[] {
            "Completed",
            "Deferred",
            "In Progress",
            "Not Started",
            "Waiting on someone else"});
            this.statusComboBox.Location = new System.Drawing.Point(236, 138);
            this.statusComboBox.Name = "statusComboBox";
            this.statusComboBox.Size = new System.Drawing.Size(121, 22);
            this.statusComboBox.TabIndex = 9;
            this.statusComboBox.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // completedNumericUpDown
            // 
            this.completedNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblTasksBindingSource, "Completed", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.completedNumericUpDown.Location = new System.Drawing.Point(236, 213);
            this.completedNumericUpDown.Name = "completedNumericUpDown";
            this.completedNumericUpDown.Size = new System.Drawing.Size(62, 22);
            this.completedNumericUpDown.TabIndex = 15;
            this.completedNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.completedNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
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
            this.btnCancel.Location = new System.Drawing.Point(585, 519);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 34;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnSelectBank.Location = new System.Drawing.Point(418, 114);
            this.btnSelectBank.Name = "btnSelectBank";
            this.btnSelectBank.Size = new System.Drawing.Size(26, 20);
            this.btnSelectBank.TabIndex = 7;
            this.btnSelectBank.Text = "...";
            this.btnSelectBank.UseVisualStyleBackColor = true;
            this.btnSelectBank.Click += new System.EventHandler(this.btnSelectBank_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNew.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.HotColor = System.Drawing.Color.White;
            this.btnNew.HotImage = ((System.Drawing.Image)(resources.GetObject("btnNew.HotImage")));
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Location = new System.Drawing.Point(683, 519);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 27);
            this.btnNew.TabIndex = 24;
            this.btnNew.Text = "&New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // workTypeComboBox
            // 
            this.workTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.workTypeComboBox.FormattingEnabled = true;
            this.workTypeComboBox.Items.AddRange(new object[] {
            "Select...",
            "Holiday Maker",
            "Maintenance Provider",
            "Owner",
            "Property"});
            this.workTypeComboBox.Location = new System.Drawing.Point(236, 238);
            this.workTypeComboBox.Name = "workTypeComboBox";
            this.workTypeComboBox.Size = new System.Drawing.Size(121, 22);
            this.workTypeComboBox.TabIndex = 17;
            this.workTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.workTypeComboBox_SelectedIndexChanged);
            // 
            // holidayMakerLabel1
            // 
            this.holidayMakerLabel1.AutoSize = true;
            this.holidayMakerLabel1.BackColor = System.Drawing.Color.Transparent;
            this.holidayMakerLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "HolidayMaker", true));
            this.holidayMakerLabel1.Location = new System.Drawing.Point(3, 0);
            this.holidayMakerLabel1.Name = "holidayMakerLabel1";
            this.holidayMakerLabel1.Size = new System.Drawing.Size(47, 14);
            this.holidayMakerLabel1.TabIndex = 19;
            this.holidayMakerLabel1.Text = "Holiday";
            // 
            // holidayMakerRefNoLinkLabel
            // 
            this.holidayMakerRefNoLinkLabel.AutoSize = true;
            this.holidayMakerRefNoLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.holidayMakerRefNoLinkLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "HolidayMakerRefNo", true));
            this.holidayMakerRefNoLinkLabel.Location = new System.Drawing.Point(56, 0);
            this.holidayMakerRefNoLinkLabel.Name = "holidayMakerRefNoLinkLabel";
            this.holidayMakerRefNoLinkLabel.Size = new System.Drawing.Size(46, 14);
            this.holidayMakerRefNoLinkLabel.TabIndex = 20;
            this.holidayMakerRefNoLinkLabel.TabStop = true;
            this.holidayMakerRefNoLinkLabel.Text = "HolyNo";
            this.holidayMakerRefNoLinkLabel.TextChanged += new System.EventHandler(this.holidayMakerRefNoLinkLabel_TextChanged);
            // 
            // maintenanceProLabel1
            // 
            this.maintenanceProLabel1.AutoSize = true;
            this.maintenanceProLabel1.BackColor = System.Drawing.Color.Transparent;
            this.maintenanceProLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "MaintenancePro", true));
            this.maintenanceProLabel1.Location = new System.Drawing.Point(247, 0);
            this.maintenanceProLabel1.Name = "maintenanceProLabel1";
            this.maintenanceProLabel1.Size = new System.Drawing.Size(50, 14);
            this.maintenanceProLabel1.TabIndex = 25;
            this.maintenanceProLabel1.Text = "MainPro";
            // 
            // maintenanceRefNoLinkLabel
            // 
            this.maintenanceRefNoLinkLabel.AutoSize = true;
            this.maintenanceRefNoLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.maintenanceRefNoLinkLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "MaintenanceRefNo", true));
            this.maintenanceRefNoLinkLabel.Location = new System.Drawing.Point(3, 19);
            this.maintenanceRefNoLinkLabel.Name = "maintenanceRefNoLinkLabel";
            this.maintenanceRefNoLinkLabel.Size = new System.Drawing.Size(50, 14);
            this.maintenanceRefNoLinkLabel.TabIndex = 26;
            this.maintenanceRefNoLinkLabel.TabStop = true;
            this.maintenanceRefNoLinkLabel.Text = "MainPro";
            this.maintenanceRefNoLinkLabel.TextChanged += new System.EventHandler(this.maintenanceRefNoLinkLabel_TextChanged);
            // 
            // tblTasksTableAdapter
            // 
            this.tblTasksTableAdapter.ClearBeforeFill = true;
            // 
            // lblRemoveHoly
            // 
            this.lblRemoveHoly.AutoSize = true;
            this.lblRemoveHoly.BackColor = System.Drawing.Color.Transparent;
            this.lblRemoveHoly.Location = new System.Drawing.Point(108, 0);
            this.lblRemoveHoly.Name = "lblRemoveHoly";
            this.lblRemoveHoly.Size = new System.Drawing.Size(59, 14);
            this.lblRemoveHoly.TabIndex = 21;
            this.lblRemoveHoly.Text = "(Remove)";
            this.lblRemoveHoly.Click += new System.EventHandler(this.lblRemoveHoly_Click);
            // 
            // lblRemoveMain
            // 
            this.lblRemoveMain.AutoSize = true;
            this.lblRemoveMain.BackColor = System.Drawing.Color.Transparent;
            this.lblRemoveMain.Location = new System.Drawing.Point(59, 19);
            this.lblRemoveMain.Name = "lblRemoveMain";
            this.lblRemoveMain.Size = new System.Drawing.Size(59, 14);
            this.lblRemoveMain.TabIndex = 27;
            this.lblRemoveMain.Text = "(Remove)";
            this.lblRemoveMain.Click += new System.EventHandler(this.lblRemoveMain_Click);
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
            this.btnSave.Location = new System.Drawing.Point(682, 519);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 33;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // searchOwnerForEmailBindingSource
            // 
            this.searchOwnerForEmailBindingSource.DataMember = "SearchOwnerForEmail";
            this.searchOwnerForEmailBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // HolylinkLabel
            // 
            this.HolylinkLabel.AutoSize = true;
            this.HolylinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.HolylinkLabel.Location = new System.Drawing.Point(173, 0);
            this.HolylinkLabel.Name = "HolylinkLabel";
            this.HolylinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.HolylinkLabel.Size = new System.Drawing.Size(68, 19);
            this.HolylinkLabel.TabIndex = 46;
            this.HolylinkLabel.TabStop = true;
            this.HolylinkLabel.Text = "Send Letter";
            this.HolylinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HolylinkLabel_LinkClicked);
            // 
            // MainProlinkLabel
            // 
            this.MainProlinkLabel.AutoSize = true;
            this.MainProlinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.MainProlinkLabel.Location = new System.Drawing.Point(124, 19);
            this.MainProlinkLabel.Name = "MainProlinkLabel";
            this.MainProlinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.MainProlinkLabel.Size = new System.Drawing.Size(68, 19);
            this.MainProlinkLabel.TabIndex = 48;
            this.MainProlinkLabel.TabStop = true;
            this.MainProlinkLabel.Text = "Send Letter";
            this.MainProlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MainProlinkLabel_LinkClicked);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.holidayMakerLabel1);
            this.flowLayoutPanel1.Controls.Add(this.holidayMakerRefNoLinkLabel);
            this.flowLayoutPanel1.Controls.Add(this.lblRemoveHoly);
            this.flowLayoutPanel1.Controls.Add(this.HolylinkLabel);
            this.flowLayoutPanel1.Controls.Add(this.maintenanceProLabel1);
            this.flowLayoutPanel1.Controls.Add(this.maintenanceRefNoLinkLabel);
            this.flowLayoutPanel1.Controls.Add(this.lblRemoveMain);
            this.flowLayoutPanel1.Controls.Add(this.MainProlinkLabel);
            this.flowLayoutPanel1.Controls.Add(this.ownerLabel1);
            this.flowLayoutPanel1.Controls.Add(this.ownerRefNoLinkLabel);
            this.flowLayoutPanel1.Controls.Add(this.lblRemoveOwner);
            this.flowLayoutPanel1.Controls.Add(this.OwnerlinkLabel);
            this.flowLayoutPanel1.Controls.Add(this.propertyLabel1);
            this.flowLayoutPanel1.Controls.Add(this.propertyRefNoLinkLabel);
            this.flowLayoutPanel1.Controls.Add(this.lblRemovePro);
            this.flowLayoutPanel1.Controls.Add(this.ProplinkLabel);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(236, 272);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(301, 84);
            this.flowLayoutPanel1.TabIndex = 72;
            // 
            // ownerLabel1
            // 
            this.ownerLabel1.AutoSize = true;
            this.ownerLabel1.BackColor = System.Drawing.Color.Transparent;
            this.ownerLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "Owner", true));
            this.ownerLabel1.Location = new System.Drawing.Point(198, 19);
            this.ownerLabel1.Name = "ownerLabel1";
            this.ownerLabel1.Size = new System.Drawing.Size(43, 14);
            this.ownerLabel1.TabIndex = 72;
            this.ownerLabel1.Text = "Owner";
            // 
            // ownerRefNoLinkLabel
            // 
            this.ownerRefNoLinkLabel.AutoSize = true;
            this.ownerRefNoLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.ownerRefNoLinkLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "OwnerRefNo", true));
            this.ownerRefNoLinkLabel.Location = new System.Drawing.Point(3, 38);
            this.ownerRefNoLinkLabel.Name = "ownerRefNoLinkLabel";
            this.ownerRefNoLinkLabel.Size = new System.Drawing.Size(58, 14);
            this.ownerRefNoLinkLabel.TabIndex = 73;
            this.ownerRefNoLinkLabel.TabStop = true;
            this.ownerRefNoLinkLabel.Text = "OwnerNo";
            this.ownerRefNoLinkLabel.TextChanged += new System.EventHandler(this.ownerRefNoLinkLabel_TextChanged);
            // 
            // lblRemoveOwner
            // 
            this.lblRemoveOwner.AutoSize = true;
            this.lblRemoveOwner.BackColor = System.Drawing.Color.Transparent;
            this.lblRemoveOwner.Location = new System.Drawing.Point(67, 38);
            this.lblRemoveOwner.Name = "lblRemoveOwner";
            this.lblRemoveOwner.Size = new System.Drawing.Size(59, 14);
            this.lblRemoveOwner.TabIndex = 74;
            this.lblRemoveOwner.Text = "(Remove)";
            this.lblRemoveOwner.Click += new System.EventHandler(this.lblRemoveOwner_Click);
            // 
            // OwnerlinkLabel
            // 
            this.OwnerlinkLabel.AutoSize = true;
            this.OwnerlinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.OwnerlinkLabel.Location = new System.Drawing.Point(132, 38);
            this.OwnerlinkLabel.Name = "OwnerlinkLabel";
            this.OwnerlinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.OwnerlinkLabel.Size = new System.Drawing.Size(68, 19);
            this.OwnerlinkLabel.TabIndex = 78;
            this.OwnerlinkLabel.TabStop = true;
            this.OwnerlinkLabel.Text = "Send Letter";
            this.OwnerlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OwnerlinkLabel_LinkClicked);
            // 
            // propertyLabel1
            // 
            this.propertyLabel1.AutoSize = true;
            this.propertyLabel1.BackColor = System.Drawing.Color.Transparent;
            this.propertyLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "Property", true));
            this.propertyLabel1.Location = new System.Drawing.Point(206, 38);
            this.propertyLabel1.Name = "propertyLabel1";
            this.propertyLabel1.Size = new System.Drawing.Size(52, 14);
            this.propertyLabel1.TabIndex = 75;
            this.propertyLabel1.Text = "Property";
            // 
            // propertyRefNoLinkLabel
            // 
            this.propertyRefNoLinkLabel.AutoSize = true;
            this.propertyRefNoLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.propertyRefNoLinkLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "PropertyRefNo", true));
            this.propertyRefNoLinkLabel.Location = new System.Drawing.Point(3, 57);
            this.propertyRefNoLinkLabel.Name = "propertyRefNoLinkLabel";
            this.propertyRefNoLinkLabel.Size = new System.Drawing.Size(67, 14);
            this.propertyRefNoLinkLabel.TabIndex = 76;
            this.propertyRefNoLinkLabel.TabStop = true;
            this.propertyRefNoLinkLabel.Text = "PropertyNo";
            this.propertyRefNoLinkLabel.TextChanged += new System.EventHandler(this.propertyRefNoLinkLabel_TextChanged);
            // 
            // lblRemovePro
            // 
            this.lblRemovePro.AutoSize = true;
            this.lblRemovePro.BackColor = System.Drawing.Color.Transparent;
            this.lblRemovePro.Location = new System.Drawing.Point(76, 57);
            this.lblRemovePro.Name = "lblRemovePro";
            this.lblRemovePro.Size = new System.Drawing.Size(59, 14);
            this.lblRemovePro.TabIndex = 77;
            this.lblRemovePro.Text = "(Remove)";
            this.lblRemovePro.Click += new System.EventHandler(this.lblRemovePro_Click);
            // 
            // ProplinkLabel
            // 
            this.ProplinkLabel.AutoSize = true;
            this.ProplinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.ProplinkLabel.Location = new System.Drawing.Point(141, 57);
            this.ProplinkLabel.Name = "ProplinkLabel";
            this.ProplinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.ProplinkLabel.Size = new System.Drawing.Size(68, 19);
            this.ProplinkLabel.TabIndex = 79;
            this.ProplinkLabel.TabStop = true;
            this.ProplinkLabel.Text = "Send Letter";
            this.ProplinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ProplinkLabel_LinkClicked);
            // 
            // searchHolidayMakerForEmailBindingSource
            // 
            this.searchHolidayMakerForEmailBindingSource.DataMember = "SearchHolidayMakerForEmail";
            this.searchHolidayMakerForEmailBindingSource.DataSource = this.dBProc;
            // 
            // searchHolidayMakerForEmailTableAdapter
            // 
            this.searchHolidayMakerForEmailTableAdapter.ClearBeforeFill = true;
            // 
            // searchMaintenanceProviderForEmailBindingSource
            // 
            this.searchMaintenanceProviderForEmailBindingSource.DataMember = "SearchMaintenanceProviderForEmail";
            this.searchMaintenanceProviderForEmailBindingSource.DataSource = this.dBProc;
            // 
            // searchMaintenanceProviderForEmailTableAdapter
            // 
            this.searchMaintenanceProviderForEmailTableAdapter.ClearBeforeFill = true;
            // 
            // searchOwnerForEmailTableAdapter
            // 
            this.searchOwnerForEmailTableAdapter.ClearBeforeFill = true;
            // 
            // FormTaskNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.workTypeComboBox);
            this.Controls.Add(this.btnSelectBank);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.completedNumericUpDown);
            this.Controls.Add(this.statusComboBox);
            this.Controls.Add(this.priorityComboBox);
            this.Controls.Add(taskIDLabel);
            this.Controls.Add(this.taskIDTextBox);
            this.Controls.Add(titleLabel);
            this.Controls.Add(this.titleTextBox);
            this.Controls.Add(assignedToLabel);
            this.Controls.Add(this.assignedToTextBox);
            this.Controls.Add(label1);
            this.Controls.Add(workTypeLabel);
            this.Controls.Add(statusLabel);
            this.Controls.Add(priorityLabel);
            this.Controls.Add(dueDateLabel);
            this.Controls.Add(this.dueDateDateTimePicker);
            this.Controls.Add(completedLabel);
            this.Controls.Add(descriptionLabel);
            this.Controls.Add(this.descriptionTextBox);
            this.Controls.Add(this.btnNew);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormTaskNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Task New";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTaskNew_FormClosing);
            this.Load += new System.EventHandler(this.FormTaskNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblTasksBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.completedNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchOwnerForEmailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchHolidayMakerForEmailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchMaintenanceProviderForEmailBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DB dB;
        private System.Windows.Forms.BindingSource tblTasksBindingSource;
        private DBTableAdapters.tblTasksTableAdapter tblTasksTableAdapter;
        private System.Windows.Forms.TextBox taskIDTextBox;
        private System.Windows.Forms.TextBox titleTextBox;
        private System.Windows.Forms.TextBox assignedToTextBox;
        private System.Windows.Forms.DateTimePicker dueDateDateTimePicker;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.ComboBox priorityComboBox;
        private System.Windows.Forms.ComboBox statusComboBox;
        private System.Windows.Forms.NumericUpDown completedNumericUpDown;
        private TECHBD.UI.Forms.ImageButton btnCancel;
        private TECHBD.UI.Forms.ImageButton btnSelectBank;
        private TECHBD.UI.Forms.ImageButton btnNew;
        private System.Windows.Forms.ComboBox workTypeComboBox;
        private System.Windows.Forms.Label holidayMakerLabel1;
        private System.Windows.Forms.LinkLabel holidayMakerRefNoLinkLabel;
        private System.Windows.Forms.Label maintenanceProLabel1;
        private System.Windows.Forms.LinkLabel maintenanceRefNoLinkLabel;
        private System.Windows.Forms.Label lblRemoveHoly;
        private System.Windows.Forms.Label lblRemoveMain;
        private TECHBD.UI.Forms.ImageButton btnSave;
        private System.Windows.Forms.LinkLabel HolylinkLabel;
        private System.Windows.Forms.LinkLabel MainProlinkLabel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.BindingSource searchOwnerForEmailBindingSource;
        private DBProc dBProc;
        private System.Windows.Forms.BindingSource searchHolidayMakerForEmailBindingSource;
        private DBProcTableAdapters.SearchHolidayMakerForEmailTableAdapter searchHolidayMakerForEmailTableAdapter;
        private System.Windows.Forms.BindingSource searchMaintenanceProviderForEmailBindingSource;
        private DBProcTableAdapters.SearchMaintenanceProviderForEmailTableAdapter searchMaintenanceProviderForEmailTableAdapter;
        private DBProcTableAdapters.SearchOwnerForEmailTableAdapter searchOwnerForEmailTableAdapter;
        private System.Windows.Forms.Label ownerLabel1;
        private System.Windows.Forms.LinkLabel ownerRefNoLinkLabel;
        private System.Windows.Forms.Label lblRemoveOwner;
        private System.Windows.Forms.LinkLabel OwnerlinkLabel;
        private System.Windows.Forms.Label propertyLabel1;
        private System.Windows.Forms.LinkLabel propertyRefNoLinkLabel;
        private System.Windows.Forms.Label lblRemovePro;
        private System.Windows.Forms.LinkLabel ProplinkLabel;
    }
}

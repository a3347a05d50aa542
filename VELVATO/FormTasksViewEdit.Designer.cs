using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace VELVATO
{
	public class FormTasksViewEdit : Form
	{

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label taskIDLabel;
			System.Windows.Forms.Label titleLabel;
			System.Windows.Forms.Label assignedToLabel;
			System.Windows.Forms.Label statusLabel;
			System.Windows.Forms.Label priorityLabel;
			System.Windows.Forms.Label dueDateLabel;
			System.Windows.Forms.Label completedLabel;
			System.Windows.Forms.Label descriptionLabel;
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label workTypeLabel;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTasksViewEdit));
			this.btnSave = new TECHBD.UI.Forms.ImageButton();
			this.tblTasksBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.dB = new VELVATO.DB();
			this.tblTasksTableAdapter = new VELVATO.DBTableAdapters.tblTasksTableAdapter();
			this.taskIDTextBox = new System.Windows.Forms.TextBox();
			this.titleTextBox = new System.Windows.Forms.TextBox();
			this.assignedToTextBox = new System.Windows.Forms.TextBox();
			this.dueDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.descriptionTextBox = new System.Windows.Forms.TextBox();
			this.statusComboBox = new System.Windows.Forms.ComboBox();
			this.priorityComboBox = new System.Windows.Forms.ComboBox();
			this.completedNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.btnCancel = new TECHBD.UI.Forms.ImageButton();
			this.btnSelectBank = new TECHBD.UI.Forms.ImageButton();
			this.btnNew = new TECHBD.UI.Forms.ImageButton();
			this.lblRemoveHoly = new System.Windows.Forms.Label();
			this.lblRemoveMain = new System.Windows.Forms.Label();
			this.maintenanceRefNoLinkLabel = new System.Windows.Forms.LinkLabel();
			this.maintenanceProLabel1 = new System.Windows.Forms.Label();
			this.holidayMakerRefNoLinkLabel = new System.Windows.Forms.LinkLabel();
			this.holidayMakerLabel1 = new System.Windows.Forms.Label();
			this.workTypeComboBox = new System.Windows.Forms.ComboBox();
			this.tblSystemEventsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tblSystemEventsTableAdapter = new VELVATO.DBTableAdapters.tblSystemEventsTableAdapter();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.HolylinkLabel = new System.Windows.Forms.LinkLabel();
			this.MainProlinkLabel = new System.Windows.Forms.LinkLabel();
			this.propertyLabel1 = new System.Windows.Forms.Label();
			this.propertyRefNoLinkLabel = new System.Windows.Forms.LinkLabel();
			this.lblRemovePro = new System.Windows.Forms.Label();
			this.ProplinkLabel = new System.Windows.Forms.LinkLabel();
			this.ownerLabel1 = new System.Windows.Forms.Label();
			this.ownerRefNoLinkLabel = new System.Windows.Forms.LinkLabel();
			this.lblRemoveOwner = new System.Windows.Forms.Label();
			this.OwnerlinkLabel = new System.Windows.Forms.LinkLabel();
			this.lblBooking = new System.Windows.Forms.Label();
			this.bookingLinkLabel = new System.Windows.Forms.LinkLabel();
			this.lblRemoveBooking = new System.Windows.Forms.Label();
			this.linkLabelBooking = new System.Windows.Forms.LinkLabel();
			this.lblInvoice = new System.Windows.Forms.Label();
			this.InvoicelinkLabel = new System.Windows.Forms.LinkLabel();
			this.lblRemoveInvoice = new System.Windows.Forms.Label();
			this.linkLabelInvoice = new System.Windows.Forms.LinkLabel();
			this.LetterLabel = new System.Windows.Forms.Label();
			this.letterLinkLabel = new System.Windows.Forms.LinkLabel();
			this.lblRemoveLetter = new System.Windows.Forms.Label();
			this.tblInvoicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tblInvoicesTableAdapter = new VELVATO.DBTableAdapters.tblInvoicesTableAdapter();
			this.dBProc = new VELVATO.DBProc();
			this.searchBookingForEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.searchBookingForEmailTableAdapter = new VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter();
			this.searchHolidayMakerForEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.searchHolidayMakerForEmailTableAdapter = new VELVATO.DBProcTableAdapters.SearchHolidayMakerForEmailTableAdapter();
			this.searchMaintenanceProviderForEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.searchMaintenanceProviderForEmailTableAdapter = new VELVATO.DBProcTableAdapters.SearchMaintenanceProviderForEmailTableAdapter();
			this.searchOwnerForEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.searchOwnerForEmailTableAdapter = new VELVATO.DBProcTableAdapters.SearchOwnerForEmailTableAdapter();
			this.searchUsersForEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.searchUsersForEmailTableAdapter = new VELVATO.DBProcTableAdapters.SearchUsersForEmailTableAdapter();
			this.searchAvailabilitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.searchAvailabilitiesTableAdapter = new VELVATO.DBProcTableAdapters.SearchAvailabilitiesTableAdapter();
			taskIDLabel = new System.Windows.Forms.Label();
			titleLabel = new System.Windows.Forms.Label();
			assignedToLabel = new System.Windows.Forms.Label();
			statusLabel = new System.Windows.Forms.Label();
			priorityLabel = new System.Windows.Forms.Label();
			dueDateLabel = new System.Windows.Forms.Label();
			completedLabel = new System.Windows.Forms.Label();
			descriptionLabel = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			workTypeLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.tblTasksBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.completedNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tblSystemEventsBindingSource)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tblInvoicesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchBookingForEmailBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchHolidayMakerForEmailBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchMaintenanceProviderForEmailBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchOwnerForEmailBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchUsersForEmailBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchAvailabilitiesBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// taskIDLabel
			// 
			taskIDLabel.AutoSize = true;
			taskIDLabel.BackColor = System.Drawing.Color.Transparent;
			taskIDLabel.Location = new System.Drawing.Point(162, 87);
			taskIDLabel.Name = "taskIDLabel";
			taskIDLabel.Size = new System.Drawing.Size(47, 14);
			taskIDLabel.TabIndex = 1;
			taskIDLabel.Text = "Task ID";
			// 
			// titleLabel
			// 
			titleLabel.AutoSize = true;
			titleLabel.BackColor = System.Drawing.Color.Transparent;
			titleLabel.Location = new System.Drawing.Point(179, 112);
			titleLabel.Name = "titleLabel";
			titleLabel.Size = new System.Drawing.Size(30, 14);
			titleLabel.TabIndex = 3;
			titleLabel.Text = "Title";
			// 
			// assignedToLabel
			// 
			assignedToLabel.AutoSize = true;
			assignedToLabel.BackColor = System.Drawing.Color.Transparent;
			assignedToLabel.Location = new System.Drawing.Point(136, 137);
			assignedToLabel.Name = "assignedToLabel";
			assignedToLabel.Size = new System.Drawing.Size(73, 14);
			assignedToLabel.TabIndex = 5;
			assignedToLabel.Text = "Assigned To";
			// 
			// statusLabel
			// 
			statusLabel.AutoSize = true;
			statusLabel.BackColor = System.Drawing.Color.Transparent;
			statusLabel.Location = new System.Drawing.Point(168, 162);
			statusLabel.Name = "statusLabel";
			statusLabel.Size = new System.Drawing.Size(40, 14);
			statusLabel.TabIndex = 8;
			statusLabel.Text = "Status";
			statusLabel.Click += new System.EventHandler(this.statusLabel_Click);
			// 
			// priorityLabel
			// 
			priorityLabel.AutoSize = true;
			priorityLabel.BackColor = System.Drawing.Color.Transparent;
			priorityLabel.Location = new System.Drawing.Point(166, 187);
			priorityLabel.Name = "priorityLabel";
			priorityLabel.Size = new System.Drawing.Size(45, 14);
			priorityLabel.TabIndex = 10;
			priorityLabel.Text = "Priority";
			// 
			// dueDateLabel
			// 
			dueDateLabel.AutoSize = true;
			dueDateLabel.BackColor = System.Drawing.Color.Transparent;
			dueDateLabel.Location = new System.Drawing.Point(151, 212);
			dueDateLabel.Name = "dueDateLabel";
			dueDateLabel.Size = new System.Drawing.Size(56, 14);
			dueDateLabel.TabIndex = 12;
			dueDateLabel.Text = "Due Date";
			// 
			// completedLabel
			// 
			completedLabel.AutoSize = true;
			completedLabel.BackColor = System.Drawing.Color.Transparent;
			completedLabel.Location = new System.Drawing.Point(118, 237);
			completedLabel.Name = "completedLabel";
			completedLabel.Size = new System.Drawing.Size(90, 14);
			completedLabel.TabIndex = 14;
			completedLabel.Text = "Completed (%)";
			// 
			// descriptionLabel
			// 
			descriptionLabel.AutoSize = true;
			descriptionLabel.BackColor = System.Drawing.Color.Transparent;
			descriptionLabel.Location = new System.Drawing.Point(136, 437);
			descriptionLabel.Name = "descriptionLabel";
			descriptionLabel.Size = new System.Drawing.Size(67, 14);
			descriptionLabel.TabIndex = 31;
			descriptionLabel.Text = "Description";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Location = new System.Drawing.Point(134, 293);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(78, 14);
			label1.TabIndex = 18;
			label1.Text = "Work for link";
			// 
			// workTypeLabel
			// 
			workTypeLabel.AutoSize = true;
			workTypeLabel.BackColor = System.Drawing.Color.Transparent;
			workTypeLabel.Location = new System.Drawing.Point(153, 262);
			workTypeLabel.Name = "workTypeLabel";
			workTypeLabel.Size = new System.Drawing.Size(57, 14);
			workTypeLabel.TabIndex = 16;
			workTypeLabel.Text = "Work For";
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.Color.Transparent;
			this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
			this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
			this.btnSave.FlatAppearance.BorderSize = 0;
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.HotColor = System.Drawing.Color.Black;
			this.btnSave.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSave.HotImage")));
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.Location = new System.Drawing.Point(684, 523);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(90, 27);
			this.btnSave.TabIndex = 33;
			this.btnSave.Text = "&Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
			// tblTasksTableAdapter
			// 
			this.tblTasksTableAdapter.ClearBeforeFill = true;
			// 
			// taskIDTextBox
			// 
			this.taskIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "TaskID", true));
			this.taskIDTextBox.Location = new System.Drawing.Point(213, 83);
			this.taskIDTextBox.Name = "taskIDTextBox";
			this.taskIDTextBox.ReadOnly = true;
			this.taskIDTextBox.Size = new System.Drawing.Size(180, 22);
			this.taskIDTextBox.TabIndex = 2;
			// 
			// titleTextBox
			// 
			this.titleTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "Title", true));
			this.titleTextBox.Location = new System.Drawing.Point(213, 108);
			this.titleTextBox.MaxLength = 50;
			this.titleTextBox.Name = "titleTextBox";
			this.titleTextBox.Size = new System.Drawing.Size(180, 22);
			this.titleTextBox.TabIndex = 4;
			this.titleTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
			// 
			// assignedToTextBox
			// 
			this.assignedToTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "AssignedTo", true));
			this.assignedToTextBox.Location = new System.Drawing.Point(213, 133);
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
			this.dueDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblTasksBindingSource, "DueDate", true));
			this.dueDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dueDateDateTimePicker.Location = new System.Drawing.Point(213, 208);
			this.dueDateDateTimePicker.Name = "dueDateDateTimePicker";
			this.dueDateDateTimePicker.ShowCheckBox = true;
			this.dueDateDateTimePicker.Size = new System.Drawing.Size(121, 22);
			this.dueDateDateTimePicker.TabIndex = 13;
			this.dueDateDateTimePicker.ValueChanged += new System.EventHandler(this.ValueChanged);
			// 
			// descriptionTextBox
			// 
			this.descriptionTextBox.AcceptsReturn = true;
			this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "Description", true));
			this.descriptionTextBox.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.descriptionTextBox.Location = new System.Drawing.Point(181, 460);
			this.descriptionTextBox.Multiline = true;
			this.descriptionTextBox.Name = "descriptionTextBox";
			this.descriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.descriptionTextBox.Size = new System.Drawing.Size(591, 54);
			this.descriptionTextBox.TabIndex = 32;
			this.descriptionTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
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
			this.statusComboBox.Location = new System.Drawing.Point(213, 158);
			this.statusComboBox.Name = "statusComboBox";
			this.statusComboBox.Size = new System.Drawing.Size(121, 22);
			this.statusComboBox.TabIndex = 9;
			this.statusComboBox.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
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
			this.priorityComboBox.Location = new System.Drawing.Point(213, 183);
			this.priorityComboBox.Name = "priorityComboBox";
			this.priorityComboBox.Size = new System.Drawing.Size(121, 22);
			this.priorityComboBox.TabIndex = 11;
			this.priorityComboBox.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
			// 
			// completedNumericUpDown
			// 
			this.completedNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblTasksBindingSource, "Completed", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
			this.completedNumericUpDown.Location = new System.Drawing.Point(213, 233);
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
			this.btnCancel.HotColor = System.Drawing.Color.White;
			this.btnCancel.HotImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.HotImage")));
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
			this.btnCancel.Location = new System.Drawing.Point(588, 523);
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
			this.btnSelectBank.Location = new System.Drawing.Point(402, 108);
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
			this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnNew.FlatAppearance.BorderSize = 0;
			this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNew.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNew.HotColor = System.Drawing.Color.White;
			this.btnNew.HotImage = ((System.Drawing.Image)(resources.GetObject("btnNew.HotImage")));
			this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
			this.btnNew.Location = new System.Drawing.Point(684, 523);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(90, 27);
			this.btnNew.TabIndex = 24;
			this.btnNew.Text = "&New";
			this.btnNew.UseVisualStyleBackColor = true;
			// 
			// lblRemoveHoly
			// 
			this.lblRemoveHoly.AutoSize = true;
			this.lblRemoveHoly.BackColor = System.Drawing.Color.Transparent;
			this.lblRemoveHoly.Location = new System.Drawing.Point(108, 3);
			this.lblRemoveHoly.Name = "lblRemoveHoly";
			this.lblRemoveHoly.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblRemoveHoly.Size = new System.Drawing.Size(68, 19);
			this.lblRemoveHoly.TabIndex = 21;
			this.lblRemoveHoly.Text = "(Remove) |";
			this.lblRemoveHoly.Click += new System.EventHandler(this.lblRemoveHoly_Click);
			// 
			// lblRemoveMain
			// 
			this.lblRemoveMain.AutoSize = true;
			this.lblRemoveMain.BackColor = System.Drawing.Color.Transparent;
			this.lblRemoveMain.Location = new System.Drawing.Point(3, 22);
			this.lblRemoveMain.Name = "lblRemoveMain";
			this.lblRemoveMain.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblRemoveMain.Size = new System.Drawing.Size(68, 19);
			this.lblRemoveMain.TabIndex = 27;
			this.lblRemoveMain.Text = "(Remove) |";
			this.lblRemoveMain.Click += new System.EventHandler(this.lblRemoveMain_Click);
			// 
			// maintenanceRefNoLinkLabel
			// 
			this.maintenanceRefNoLinkLabel.AutoSize = true;
			this.maintenanceRefNoLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.maintenanceRefNoLinkLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "MaintenanceRefNo", true));
			this.maintenanceRefNoLinkLabel.Location = new System.Drawing.Point(296, 3);
			this.maintenanceRefNoLinkLabel.Name = "maintenanceRefNoLinkLabel";
			this.maintenanceRefNoLinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.maintenanceRefNoLinkLabel.Size = new System.Drawing.Size(50, 19);
			this.maintenanceRefNoLinkLabel.TabIndex = 26;
			this.maintenanceRefNoLinkLabel.TabStop = true;
			this.maintenanceRefNoLinkLabel.Text = "MainPro";
			this.maintenanceRefNoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.maintenanceRefNoLinkLabel_LinkClicked);
			this.maintenanceRefNoLinkLabel.TextChanged += new System.EventHandler(this.maintenanceRefNoLinkLabel_TextChanged);
			// 
			// maintenanceProLabel1
			// 
			this.maintenanceProLabel1.AutoSize = true;
			this.maintenanceProLabel1.BackColor = System.Drawing.Color.Transparent;
			this.maintenanceProLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "MaintenancePro", true));
			this.maintenanceProLabel1.Location = new System.Drawing.Point(256, 3);
			this.maintenanceProLabel1.Name = "maintenanceProLabel1";
			this.maintenanceProLabel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.maintenanceProLabel1.Size = new System.Drawing.Size(34, 19);
			this.maintenanceProLabel1.TabIndex = 25;
			this.maintenanceProLabel1.Text = "MPro";
			// 
			// holidayMakerRefNoLinkLabel
			// 
			this.holidayMakerRefNoLinkLabel.AutoSize = true;
			this.holidayMakerRefNoLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.holidayMakerRefNoLinkLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "HolidayMakerRefNo", true));
			this.holidayMakerRefNoLinkLabel.Location = new System.Drawing.Point(56, 3);
			this.holidayMakerRefNoLinkLabel.Name = "holidayMakerRefNoLinkLabel";
			this.holidayMakerRefNoLinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.holidayMakerRefNoLinkLabel.Size = new System.Drawing.Size(46, 19);
			this.holidayMakerRefNoLinkLabel.TabIndex = 20;
			this.holidayMakerRefNoLinkLabel.TabStop = true;
			this.holidayMakerRefNoLinkLabel.Text = "HolyNo";
			this.holidayMakerRefNoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.holidayMakerRefNoLinkLabel_LinkClicked);
			this.holidayMakerRefNoLinkLabel.TextChanged += new System.EventHandler(this.holidayMakerRefNoLinkLabel_TextChanged);
			// 
			// holidayMakerLabel1
			// 
			this.holidayMakerLabel1.AutoSize = true;
			this.holidayMakerLabel1.BackColor = System.Drawing.Color.Transparent;
			this.holidayMakerLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "HolidayMaker", true));
			this.holidayMakerLabel1.Location = new System.Drawing.Point(3, 3);
			this.holidayMakerLabel1.Name = "holidayMakerLabel1";
			this.holidayMakerLabel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.holidayMakerLabel1.Size = new System.Drawing.Size(47, 19);
			this.holidayMakerLabel1.TabIndex = 19;
			this.holidayMakerLabel1.Text = "Holiday";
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
			this.workTypeComboBox.Location = new System.Drawing.Point(213, 258);
			this.workTypeComboBox.Name = "workTypeComboBox";
			this.workTypeComboBox.Size = new System.Drawing.Size(121, 22);
			this.workTypeComboBox.TabIndex = 17;
			this.workTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.workTypeComboBox_SelectedIndexChanged);
			// 
			// tblSystemEventsBindingSource
			// 
			this.tblSystemEventsBindingSource.DataMember = "tblSystemEvents";
			this.tblSystemEventsBindingSource.DataSource = this.dB;
			// 
			// tblSystemEventsTableAdapter
			// 
			this.tblSystemEventsTableAdapter.ClearBeforeFill = true;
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
			this.flowLayoutPanel1.Controls.Add(this.propertyLabel1);
			this.flowLayoutPanel1.Controls.Add(this.propertyRefNoLinkLabel);
			this.flowLayoutPanel1.Controls.Add(this.lblRemovePro);
			this.flowLayoutPanel1.Controls.Add(this.ProplinkLabel);
			this.flowLayoutPanel1.Controls.Add(this.ownerLabel1);
			this.flowLayoutPanel1.Controls.Add(this.ownerRefNoLinkLabel);
			this.flowLayoutPanel1.Controls.Add(this.lblRemoveOwner);
			this.flowLayoutPanel1.Controls.Add(this.OwnerlinkLabel);
			this.flowLayoutPanel1.Controls.Add(this.lblBooking);
			this.flowLayoutPanel1.Controls.Add(this.bookingLinkLabel);
			this.flowLayoutPanel1.Controls.Add(this.lblRemoveBooking);
			this.flowLayoutPanel1.Controls.Add(this.linkLabelBooking);
			this.flowLayoutPanel1.Controls.Add(this.lblInvoice);
			this.flowLayoutPanel1.Controls.Add(this.InvoicelinkLabel);
			this.flowLayoutPanel1.Controls.Add(this.lblRemoveInvoice);
			this.flowLayoutPanel1.Controls.Add(this.linkLabelInvoice);
			this.flowLayoutPanel1.Controls.Add(this.LetterLabel);
			this.flowLayoutPanel1.Controls.Add(this.letterLinkLabel);
			this.flowLayoutPanel1.Controls.Add(this.lblRemoveLetter);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(216, 285);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
			this.flowLayoutPanel1.Size = new System.Drawing.Size(355, 147);
			this.flowLayoutPanel1.TabIndex = 35;
			// 
			// HolylinkLabel
			// 
			this.HolylinkLabel.AutoSize = true;
			this.HolylinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.HolylinkLabel.Location = new System.Drawing.Point(182, 3);
			this.HolylinkLabel.Name = "HolylinkLabel";
			this.HolylinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.HolylinkLabel.Size = new System.Drawing.Size(68, 19);
			this.HolylinkLabel.TabIndex = 45;
			this.HolylinkLabel.TabStop = true;
			this.HolylinkLabel.Text = "Send Letter";
			this.HolylinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HolylinkLabel_LinkClicked);
			// 
			// MainProlinkLabel
			// 
			this.MainProlinkLabel.AutoSize = true;
			this.MainProlinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.MainProlinkLabel.Location = new System.Drawing.Point(77, 22);
			this.MainProlinkLabel.Name = "MainProlinkLabel";
			this.MainProlinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.MainProlinkLabel.Size = new System.Drawing.Size(68, 19);
			this.MainProlinkLabel.TabIndex = 47;
			this.MainProlinkLabel.TabStop = true;
			this.MainProlinkLabel.Text = "Send Letter";
			this.MainProlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.MainProlinkLabel_LinkClicked);
			// 
			// propertyLabel1
			// 
			this.propertyLabel1.AutoSize = true;
			this.propertyLabel1.BackColor = System.Drawing.Color.Transparent;
			this.propertyLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "Property", true));
			this.propertyLabel1.Location = new System.Drawing.Point(151, 22);
			this.propertyLabel1.Name = "propertyLabel1";
			this.propertyLabel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.propertyLabel1.Size = new System.Drawing.Size(52, 19);
			this.propertyLabel1.TabIndex = 67;
			this.propertyLabel1.Text = "Property";
			// 
			// propertyRefNoLinkLabel
			// 
			this.propertyRefNoLinkLabel.AutoSize = true;
			this.propertyRefNoLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.propertyRefNoLinkLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "PropertyRefNo", true));
			this.propertyRefNoLinkLabel.Location = new System.Drawing.Point(209, 22);
			this.propertyRefNoLinkLabel.Name = "propertyRefNoLinkLabel";
			this.propertyRefNoLinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.propertyRefNoLinkLabel.Size = new System.Drawing.Size(67, 19);
			this.propertyRefNoLinkLabel.TabIndex = 68;
			this.propertyRefNoLinkLabel.TabStop = true;
			this.propertyRefNoLinkLabel.Text = "PropertyNo";
			this.propertyRefNoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.propertyRefNoLinkLabel_LinkClicked);
			this.propertyRefNoLinkLabel.TextChanged += new System.EventHandler(this.propertyRefNoLinkLabel_TextChanged);
			// 
			// lblRemovePro
			// 
			this.lblRemovePro.AutoSize = true;
			this.lblRemovePro.BackColor = System.Drawing.Color.Transparent;
			this.lblRemovePro.Location = new System.Drawing.Point(282, 22);
			this.lblRemovePro.Name = "lblRemovePro";
			this.lblRemovePro.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblRemovePro.Size = new System.Drawing.Size(68, 19);
			this.lblRemovePro.TabIndex = 69;
			this.lblRemovePro.Text = "(Remove) |";
			this.lblRemovePro.Click += new System.EventHandler(this.lblRemovePro_Click);
			// 
			// ProplinkLabel
			// 
			this.ProplinkLabel.AutoSize = true;
			this.ProplinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.ProplinkLabel.Location = new System.Drawing.Point(3, 41);
			this.ProplinkLabel.Name = "ProplinkLabel";
			this.ProplinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.ProplinkLabel.Size = new System.Drawing.Size(68, 19);
			this.ProplinkLabel.TabIndex = 70;
			this.ProplinkLabel.TabStop = true;
			this.ProplinkLabel.Text = "Send Letter";
			this.ProplinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ProplinkLabel_LinkClicked);
			// 
			// ownerLabel1
			// 
			this.ownerLabel1.AutoSize = true;
			this.ownerLabel1.BackColor = System.Drawing.Color.Transparent;
			this.ownerLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "Owner", true));
			this.ownerLabel1.Location = new System.Drawing.Point(77, 41);
			this.ownerLabel1.Name = "ownerLabel1";
			this.ownerLabel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.ownerLabel1.Size = new System.Drawing.Size(43, 19);
			this.ownerLabel1.TabIndex = 51;
			this.ownerLabel1.Text = "Owner";
			// 
			// ownerRefNoLinkLabel
			// 
			this.ownerRefNoLinkLabel.AutoSize = true;
			this.ownerRefNoLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.ownerRefNoLinkLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "OwnerRefNo", true));
			this.ownerRefNoLinkLabel.Location = new System.Drawing.Point(126, 41);
			this.ownerRefNoLinkLabel.Name = "ownerRefNoLinkLabel";
			this.ownerRefNoLinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.ownerRefNoLinkLabel.Size = new System.Drawing.Size(58, 19);
			this.ownerRefNoLinkLabel.TabIndex = 52;
			this.ownerRefNoLinkLabel.TabStop = true;
			this.ownerRefNoLinkLabel.Text = "OwnerNo";
			this.ownerRefNoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ownerRefNoLinkLabel_LinkClicked);
			this.ownerRefNoLinkLabel.TextChanged += new System.EventHandler(this.ownerRefNoLinkLabel_TextChanged);
			// 
			// lblRemoveOwner
			// 
			this.lblRemoveOwner.AutoSize = true;
			this.lblRemoveOwner.BackColor = System.Drawing.Color.Transparent;
			this.lblRemoveOwner.Location = new System.Drawing.Point(190, 41);
			this.lblRemoveOwner.Name = "lblRemoveOwner";
			this.lblRemoveOwner.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblRemoveOwner.Size = new System.Drawing.Size(68, 19);
			this.lblRemoveOwner.TabIndex = 53;
			this.lblRemoveOwner.Text = "(Remove) |";
			this.lblRemoveOwner.Click += new System.EventHandler(this.lblRemoveOwner_Click);
			// 
			// OwnerlinkLabel
			// 
			this.OwnerlinkLabel.AutoSize = true;
			this.OwnerlinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.OwnerlinkLabel.Location = new System.Drawing.Point(264, 41);
			this.OwnerlinkLabel.Name = "OwnerlinkLabel";
			this.OwnerlinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.OwnerlinkLabel.Size = new System.Drawing.Size(68, 19);
			this.OwnerlinkLabel.TabIndex = 55;
			this.OwnerlinkLabel.TabStop = true;
			this.OwnerlinkLabel.Text = "Send Letter";
			this.OwnerlinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OwnerlinkLabel_LinkClicked);
			// 
			// lblBooking
			// 
			this.lblBooking.AutoSize = true;
			this.lblBooking.BackColor = System.Drawing.Color.Transparent;
			this.lblBooking.Location = new System.Drawing.Point(3, 60);
			this.lblBooking.Name = "lblBooking";
			this.lblBooking.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblBooking.Size = new System.Drawing.Size(51, 19);
			this.lblBooking.TabIndex = 60;
			this.lblBooking.Text = "Booking";
			this.lblBooking.Visible = false;
			// 
			// bookingLinkLabel
			// 
			this.bookingLinkLabel.AutoSize = true;
			this.bookingLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.bookingLinkLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "BookingRefNo", true));
			this.bookingLinkLabel.Location = new System.Drawing.Point(60, 60);
			this.bookingLinkLabel.Name = "bookingLinkLabel";
			this.bookingLinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.bookingLinkLabel.Size = new System.Drawing.Size(39, 19);
			this.bookingLinkLabel.TabIndex = 59;
			this.bookingLinkLabel.TabStop = true;
			this.bookingLinkLabel.Text = "RefNo";
			this.bookingLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.bookingLinkLabel_LinkClicked);
			this.bookingLinkLabel.TextChanged += new System.EventHandler(this.bookingLinkLabel_TextChanged);
			// 
			// lblRemoveBooking
			// 
			this.lblRemoveBooking.AutoSize = true;
			this.lblRemoveBooking.BackColor = System.Drawing.Color.Transparent;
			this.lblRemoveBooking.Location = new System.Drawing.Point(105, 60);
			this.lblRemoveBooking.Name = "lblRemoveBooking";
			this.lblRemoveBooking.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblRemoveBooking.Size = new System.Drawing.Size(59, 19);
			this.lblRemoveBooking.TabIndex = 61;
			this.lblRemoveBooking.Text = "(Remove)";
			this.lblRemoveBooking.Click += new System.EventHandler(this.lblRemoveBooking_Click);
			// 
			// linkLabelBooking
			// 
			this.linkLabelBooking.AutoSize = true;
			this.linkLabelBooking.BackColor = System.Drawing.Color.Transparent;
			this.linkLabelBooking.Location = new System.Drawing.Point(170, 60);
			this.linkLabelBooking.Name = "linkLabelBooking";
			this.linkLabelBooking.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.linkLabelBooking.Size = new System.Drawing.Size(68, 19);
			this.linkLabelBooking.TabIndex = 65;
			this.linkLabelBooking.TabStop = true;
			this.linkLabelBooking.Text = "Send Letter";
			this.linkLabelBooking.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelBooking_LinkClicked);
			// 
			// lblInvoice
			// 
			this.lblInvoice.AutoSize = true;
			this.lblInvoice.Location = new System.Drawing.Point(244, 60);
			this.lblInvoice.Name = "lblInvoice";
			this.lblInvoice.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblInvoice.Size = new System.Drawing.Size(46, 19);
			this.lblInvoice.TabIndex = 62;
			this.lblInvoice.Text = "Invoice";
			this.lblInvoice.Visible = false;
			// 
			// InvoicelinkLabel
			// 
			this.InvoicelinkLabel.AutoSize = true;
			this.InvoicelinkLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "InvoiceNo", true));
			this.InvoicelinkLabel.Location = new System.Drawing.Point(3, 79);
			this.InvoicelinkLabel.Name = "InvoicelinkLabel";
			this.InvoicelinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.InvoicelinkLabel.Size = new System.Drawing.Size(61, 19);
			this.InvoicelinkLabel.TabIndex = 63;
			this.InvoicelinkLabel.TabStop = true;
			this.InvoicelinkLabel.Text = "InvoiceNo";
			this.InvoicelinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InvoicelinkLabel_LinkClicked);
			this.InvoicelinkLabel.TextChanged += new System.EventHandler(this.InvoicelinkLabel_TextChanged);
			// 
			// lblRemoveInvoice
			// 
			this.lblRemoveInvoice.AutoSize = true;
			this.lblRemoveInvoice.BackColor = System.Drawing.Color.Transparent;
			this.lblRemoveInvoice.Location = new System.Drawing.Point(70, 79);
			this.lblRemoveInvoice.Name = "lblRemoveInvoice";
			this.lblRemoveInvoice.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblRemoveInvoice.Size = new System.Drawing.Size(59, 19);
			this.lblRemoveInvoice.TabIndex = 64;
			this.lblRemoveInvoice.Text = "(Remove)";
			this.lblRemoveInvoice.Click += new System.EventHandler(this.lblRemoveInvoice_Click);
			// 
			// linkLabelInvoice
			// 
			this.linkLabelInvoice.AutoSize = true;
			this.linkLabelInvoice.BackColor = System.Drawing.Color.Transparent;
			this.linkLabelInvoice.Location = new System.Drawing.Point(135, 79);
			this.linkLabelInvoice.Name = "linkLabelInvoice";
			this.linkLabelInvoice.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.linkLabelInvoice.Size = new System.Drawing.Size(68, 19);
			this.linkLabelInvoice.TabIndex = 66;
			this.linkLabelInvoice.TabStop = true;
			this.linkLabelInvoice.Text = "Send Letter";
			this.linkLabelInvoice.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelInvoice_LinkClicked);
			// 
			// LetterLabel
			// 
			this.LetterLabel.AutoSize = true;
			this.LetterLabel.BackColor = System.Drawing.Color.Transparent;
			this.LetterLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "Letter", true));
			this.LetterLabel.Location = new System.Drawing.Point(209, 79);
			this.LetterLabel.Name = "LetterLabel";
			this.LetterLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.LetterLabel.Size = new System.Drawing.Size(37, 19);
			this.LetterLabel.TabIndex = 57;
			this.LetterLabel.Text = "Letter";
			// 
			// letterLinkLabel
			// 
			this.letterLinkLabel.AutoSize = true;
			this.letterLinkLabel.BackColor = System.Drawing.Color.Transparent;
			this.letterLinkLabel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblTasksBindingSource, "LetterID", true));
			this.letterLinkLabel.Location = new System.Drawing.Point(252, 79);
			this.letterLinkLabel.Name = "letterLinkLabel";
			this.letterLinkLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.letterLinkLabel.Size = new System.Drawing.Size(49, 19);
			this.letterLinkLabel.TabIndex = 56;
			this.letterLinkLabel.TabStop = true;
			this.letterLinkLabel.Text = "LetterID";
			this.letterLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.letterLinkLabel_LinkClicked);
			this.letterLinkLabel.TextChanged += new System.EventHandler(this.letterLinkLabel_TextChanged);
			// 
			// lblRemoveLetter
			// 
			this.lblRemoveLetter.AutoSize = true;
			this.lblRemoveLetter.BackColor = System.Drawing.Color.Transparent;
			this.lblRemoveLetter.Location = new System.Drawing.Point(3, 98);
			this.lblRemoveLetter.Name = "lblRemoveLetter";
			this.lblRemoveLetter.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
			this.lblRemoveLetter.Size = new System.Drawing.Size(68, 19);
			this.lblRemoveLetter.TabIndex = 58;
			this.lblRemoveLetter.Text = "(Remove) |";
			this.lblRemoveLetter.Click += new System.EventHandler(this.lblRemoveLetter_Click);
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
			// dBProc
			// 
			this.dBProc.DataSetName = "DBProc";
			this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
			this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// searchBookingForEmailBindingSource
			// 
			this.searchBookingForEmailBindingSource.DataMember = "SearchBookingForEmail";
			this.searchBookingForEmailBindingSource.DataSource = this.dBProc;
			// 
			// searchBookingForEmailTableAdapter
			// 
			this.searchBookingForEmailTableAdapter.ClearBeforeFill = true;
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
			// searchOwnerForEmailBindingSource
			// 
			this.searchOwnerForEmailBindingSource.DataMember = "SearchOwnerForEmail";
			this.searchOwnerForEmailBindingSource.DataSource = this.dBProc;
			// 
			// searchOwnerForEmailTableAdapter
			// 
			this.searchOwnerForEmailTableAdapter.ClearBeforeFill = true;
			// 
			// searchUsersForEmailBindingSource
			// 
			this.searchUsersForEmailBindingSource.DataMember = "SearchUsersForEmail";
			this.searchUsersForEmailBindingSource.DataSource = this.dBProc;
			// 
			// searchUsersForEmailTableAdapter
			// 
			this.searchUsersForEmailTableAdapter.ClearBeforeFill = true;
			// 
			// searchAvailabilitiesBindingSource
			// 
			this.searchAvailabilitiesBindingSource.DataMember = "SearchAvailabilities";
			this.searchAvailabilitiesBindingSource.DataSource = this.dBProc;
			// 
			// searchAvailabilitiesTableAdapter
			// 
			this.searchAvailabilitiesTableAdapter.ClearBeforeFill = true;
			// 
			// FormTasksViewEdit
			// 
			this.AcceptButton = this.btnSave;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(784, 561);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.workTypeComboBox);
			this.Controls.Add(label1);
			this.Controls.Add(workTypeLabel);
			this.Controls.Add(this.btnSelectBank);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.completedNumericUpDown);
			this.Controls.Add(this.priorityComboBox);
			this.Controls.Add(this.statusComboBox);
			this.Controls.Add(taskIDLabel);
			this.Controls.Add(this.taskIDTextBox);
			this.Controls.Add(titleLabel);
			this.Controls.Add(this.titleTextBox);
			this.Controls.Add(assignedToLabel);
			this.Controls.Add(this.assignedToTextBox);
			this.Controls.Add(statusLabel);
			this.Controls.Add(priorityLabel);
			this.Controls.Add(dueDateLabel);
			this.Controls.Add(this.dueDateDateTimePicker);
			this.Controls.Add(completedLabel);
			this.Controls.Add(descriptionLabel);
			this.Controls.Add(this.descriptionTextBox);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnNew);
			this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FormTasksViewEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Holiday Manager : Tasks View/Edit";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTasksViewEdit_FormClosing);
			this.Load += new System.EventHandler(this.FormTasksViewEdit_Load);
			((System.ComponentModel.ISupportInitialize)(this.tblTasksBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.completedNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tblSystemEventsBindingSource)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tblInvoicesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchBookingForEmailBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchHolidayMakerForEmailBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchMaintenanceProviderForEmailBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchOwnerForEmailBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchUsersForEmailBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchAvailabilitiesBindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
		private bool IsDirty = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DB dB;
		private BindingSource tblTasksBindingSource;
		private VELVATO.DBTableAdapters.tblTasksTableAdapter tblTasksTableAdapter;
		private TECHBD.UI.Forms.ImageButton btnSave;
		private TextBox taskIDTextBox;
		private TextBox titleTextBox;
		private TextBox assignedToTextBox;
		private DateTimePicker dueDateDateTimePicker;
		private TextBox descriptionTextBox;
		private ComboBox statusComboBox;
		private ComboBox priorityComboBox;
		private NumericUpDown completedNumericUpDown;
		private TECHBD.UI.Forms.ImageButton btnCancel;
		private TECHBD.UI.Forms.ImageButton btnSelectBank;
		private TECHBD.UI.Forms.ImageButton btnNew;
		private Label lblRemoveHoly;
		private Label lblRemoveMain;
		private LinkLabel maintenanceRefNoLinkLabel;
		private Label maintenanceProLabel1;
		private LinkLabel holidayMakerRefNoLinkLabel;
		private Label holidayMakerLabel1;
		private ComboBox workTypeComboBox;
		private BindingSource tblSystemEventsBindingSource;
		private VELVATO.DBTableAdapters.tblSystemEventsTableAdapter tblSystemEventsTableAdapter;
		private FlowLayoutPanel flowLayoutPanel1;
		private LinkLabel HolylinkLabel;
		private LinkLabel MainProlinkLabel;
		private BindingSource tblInvoicesBindingSource;
		private VELVATO.DBTableAdapters.tblInvoicesTableAdapter tblInvoicesTableAdapter;
		private Label ownerLabel1;
		private LinkLabel ownerRefNoLinkLabel;
		private Label lblRemoveOwner;
		private LinkLabel OwnerlinkLabel;
		private Label propertyLabel1;
		private LinkLabel propertyRefNoLinkLabel;
		private Label lblRemovePro;
		private LinkLabel ProplinkLabel;
		private Label LetterLabel;
		private LinkLabel letterLinkLabel;
		private Label lblRemoveLetter;
		private Label lblBooking;
		private LinkLabel bookingLinkLabel;
		private Label lblRemoveBooking;
		private LinkLabel linkLabelBooking;
		private Label lblInvoice;
		private LinkLabel InvoicelinkLabel;
		private Label lblRemoveInvoice;
		private LinkLabel linkLabelInvoice;
		private DBProc dBProc;
		private BindingSource searchBookingForEmailBindingSource;
		private VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter searchBookingForEmailTableAdapter;
		private BindingSource searchHolidayMakerForEmailBindingSource;
		private VELVATO.DBProcTableAdapters.SearchHolidayMakerForEmailTableAdapter searchHolidayMakerForEmailTableAdapter;
		private BindingSource searchMaintenanceProviderForEmailBindingSource;
		private VELVATO.DBProcTableAdapters.SearchMaintenanceProviderForEmailTableAdapter searchMaintenanceProviderForEmailTableAdapter;
		private BindingSource searchOwnerForEmailBindingSource;
		private VELVATO.DBProcTableAdapters.SearchOwnerForEmailTableAdapter searchOwnerForEmailTableAdapter;
		private BindingSource searchUsersForEmailBindingSource;
		private VELVATO.DBProcTableAdapters.SearchUsersForEmailTableAdapter searchUsersForEmailTableAdapter;
		private BindingSource searchAvailabilitiesBindingSource;
		private VELVATO.DBProcTableAdapters.SearchAvailabilitiesTableAdapter searchAvailabilitiesTableAdapter;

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

		public FormTasksViewEdit(string refNo)
		{
			InitializeComponent();
			tblTasksBindingSource.Filter = "TaskID='" + refNo + "'";
		}
		private void FormTasksViewEdit_Load(object sender, EventArgs e)
		{
			tblInvoicesTableAdapter.Fill(dB.tblInvoices);
			tblSystemEventsTableAdapter.Fill(dB.tblSystemEvents);

			try
			{
				this.tblTasksTableAdapter.Fill(dB.tblTasks);
				foreach (DataRowView task in tblTasksBindingSource) dueDateDateTimePicker.Checked = task["DueDate"] != DBNull.Value; // a due date ticks the box, as its value does on .NET
				workTypeComboBox.SelectedIndex = 0;
				IsDirty = false;
				if (titleTextBox.Text == "Automated Letter")
				{
					LetterLabel.Visible = true;
					letterLinkLabel.Visible = true;
					lblRemoveLetter.Visible = true;
				}
				else
				{
					LetterLabel.Visible = false;
					letterLinkLabel.Visible = false;
					lblRemoveLetter.Visible = false;
				}
				if (holidayMakerRefNoLinkLabel.Text == "")
				{
					HolylinkLabel.Visible = false;
					lblRemoveHoly.Visible = false;
				}
				if (ownerRefNoLinkLabel.Text == "")
				{
					OwnerlinkLabel.Visible = false;
					lblRemoveOwner.Visible = false;
				}
				if(maintenanceRefNoLinkLabel.Text == "")
				{
					MainProlinkLabel.Visible = false;
					lblRemoveMain.Visible = false;
				}
				if(propertyRefNoLinkLabel.Text =="")
				{
					ProplinkLabel.Visible = false;
					lblRemovePro.Visible = false;
				}
				if(bookingLinkLabel.Text == "")
				{
					linkLabelBooking.Visible = false;
					lblRemoveBooking.Visible = false;
				}
				if (InvoicelinkLabel.Text == "")
				{
					linkLabelInvoice.Visible = false;
					lblRemoveInvoice.Visible = false;
				}
				if (InvoicelinkLabel.Text.StartsWith("R"))
				{

					this.lblInvoice.Text = "Receive";
				}

			}
			catch (Exception ex)
			{
				Log.Error(ex.ToString());
				MessageBox.Show("Error occurred.", "Holiday Manager");
			}
		}

	
		private void btnSave_Click(object sender, EventArgs e)
		{
			Save();
		}
		private void Save()
		{
			try
			{

				if (titleTextBox.Text == "")
				{
					MessageBox.Show("Please enter task title.", "Holiday Manager");
					return;
				}
				if (assignedToTextBox.Text == "")
				{
					MessageBox.Show("Please enter assigned person.", "Holiday Manager");
					return;
				}
				if (!dueDateDateTimePicker.Checked)
				{
					MessageBox.Show("Please select due date.", "Holiday Manager");
					dueDateDateTimePicker.Focus();
					return;
				}

				this.Validate();
				foreach (Binding b in BindingContext[tblTasksBindingSource].Bindings) b.WriteValue(); // as .NET's EndEdit does (Mono's takes no values from the controls)
				this.tblTasksBindingSource.EndEdit();
				foreach (DataRow dr in dB.tblTasks.Select())
				{
					if (dr.RowState == DataRowState.Added)
					{
						dr["CreatedDate"] = DateTime.Now;
						dr["CreatedBy"] = Program.UserID;
					}
					if (dr.RowState == DataRowState.Modified)
					{
						dr["ModifiedDate"] = DateTime.Now;
						dr["ModifiedBy"] = Program.UserID;
					}
				}

				this.tblTasksTableAdapter.Update(dB.tblTasks);
				btnCancel.Text = "&Close";
				MessageBox.Show("Saved Successfully.", "Holiday Manager");
				IsDirty = false;
			}
			catch (Exception ex)
			{
				Log.Error(ex.ToString());
				MessageBox.Show("Error occurred.", "Holiday Manager");
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void ValueChanged(object sender, EventArgs e)
		{
			IsDirty = true;
		}

		private void btnSelectBank_Click(object sender, EventArgs e)
		{
			System.Collections.Generic.Dictionary<string, string> row = FormUsersList.SelectOne();
			if (row.Count > 0)
			{
				assignedToTextBox.Text = row["RefNo"];

			}
		}

		private void workTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (workTypeComboBox.SelectedIndex == 1)
			{
				System.Collections.Generic.Dictionary<string, string> row = FormSearchHolidayMaker.SelectOne();
				if (row.Count > 0)
				{
					holidayMakerRefNoLinkLabel.Text = row["RefNo"];
					holidayMakerLabel1.Text = "H. Maker";
				

				}
			}
				if(workTypeComboBox.SelectedIndex==3)
				{
					System.Collections.Generic.Dictionary<string, string> row = FormSearchOwner.SelectOne();
					if (row.Count > 0)
					{
					ownerRefNoLinkLabel.Text = row["RefNo"];
					ownerLabel1.Text = "Owner";
				}
			}
				if(workTypeComboBox.SelectedIndex==2)
				{
					System.Collections.Generic.Dictionary<string, string> row = FormSearchMaintenanceProvider.SelectOne();
					if (row.Count > 0)
					{
					maintenanceRefNoLinkLabel.Text = row["RefNo"];
					maintenanceProLabel1.Text = "M.Provider";
					}
			}
				if(workTypeComboBox.SelectedIndex==4)
				{
					System.Collections.Generic.Dictionary<string, string> row = FormSearchProperty.SelectOne();
					if (row.Count > 0)
					{
					propertyRefNoLinkLabel.Text = row["RefNo"];
					propertyLabel1.Text = "Property";
					
						}
					}

				this.IsDirty=true;
			}

		private void ownerRefNoLinkLabel_TextChanged(object sender, EventArgs e)
		{
			if (ownerRefNoLinkLabel.Text == string.Empty)
			{
				lblRemoveOwner.Text = "";
			}
			else
			{
				lblRemoveOwner.Text = "(Remove)";

			}
			IsDirty = true;
		}

		private void holidayMakerRefNoLinkLabel_TextChanged(object sender, EventArgs e)
		{
	
			if (holidayMakerRefNoLinkLabel.Text == string.Empty)
			{
				lblRemoveHoly.Text = "";
			}
			else
			{
				lblRemoveHoly.Text = "(Remove)";

			}
			IsDirty = true;
		}

		private void maintenanceRefNoLinkLabel_TextChanged(object sender, EventArgs e)
		{

			if (maintenanceRefNoLinkLabel.Text == string.Empty)
			{
				lblRemoveMain.Text = "";
			}
			else
			{
				lblRemoveMain.Text = "(Remove)";

			}
			IsDirty = true;
		}

		private void propertyRefNoLinkLabel_TextChanged(object sender, EventArgs e)
		{

			if (propertyRefNoLinkLabel.Text == string.Empty)
			{
				lblRemovePro.Text = "";
			}
			else
			{
				lblRemovePro.Text = "(Remove)";

			}
			IsDirty = true;
		}

		private void lblRemoveHoly_Click(object sender, EventArgs e)
		{
			holidayMakerRefNoLinkLabel.Text = "";
			holidayMakerLabel1.Text = "";
			HolylinkLabel.Visible = false;
		}

		private void lblRemoveOwner_Click(object sender, EventArgs e)
		{
			ownerRefNoLinkLabel.Text = "";
			ownerLabel1.Text = "";
			OwnerlinkLabel.Visible = false;
		}

		private void lblRemoveMain_Click(object sender, EventArgs e)
		{
			maintenanceRefNoLinkLabel.Text = "";
			maintenanceProLabel1.Text = "";
			MainProlinkLabel.Visible = false;
		}

		private void lblRemovePro_Click(object sender, EventArgs e)
		{
			propertyRefNoLinkLabel.Text = "";
			propertyLabel1.Text = "";
			ProplinkLabel.Visible = false;
		}

		private void holidayMakerRefNoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (holidayMakerRefNoLinkLabel.Text != string.Empty)
			{
				FormHolidayMakerViewEdit frm = new FormHolidayMakerViewEdit(holidayMakerRefNoLinkLabel.Text);
				frm.Show();
			}
		}

		private void ownerRefNoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (ownerRefNoLinkLabel.Text != string.Empty)
			{
				FormOwnerViewEdit frm = new FormOwnerViewEdit(ownerRefNoLinkLabel.Text);
				frm.Show();
			}
		}

		private void maintenanceRefNoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (maintenanceRefNoLinkLabel.Text != string.Empty)
			{
				FormMaintenanceCoViewEdit frm = new FormMaintenanceCoViewEdit(maintenanceRefNoLinkLabel.Text);
				frm.Show();
			}
		}

		private void propertyRefNoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if(propertyRefNoLinkLabel.Text!=string.Empty)
			{
				FormPropertyViewEdit frm = new FormPropertyViewEdit(propertyRefNoLinkLabel.Text);
				frm.Show();
			}
		}

		private void FormTasksViewEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (IsDirty)
			{
				DialogResult result = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					Save();
					e.Cancel = IsDirty;
				}
				else if (result == DialogResult.Cancel)
				{
					e.Cancel = true;
				}
			}
		}

		private void statusLabel_Click(object sender, EventArgs e)
		{

		}

		private void letterLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		private void lblRemoveLetter_Click(object sender, EventArgs e)
		{
		}

		private void letterLinkLabel_TextChanged(object sender, EventArgs e)
		{
		}

		private void bookingLinkLabel_TextChanged(object sender, EventArgs e)
		{
			if (bookingLinkLabel.Text == string.Empty)
			{
				lblRemoveBooking.Text = "";
			}
			else
			{
				lblBooking.Visible = true;
				lblRemoveBooking.Text = "(Remove)";

			}
			IsDirty = true;
		}

		private void lblRemoveBooking_Click(object sender, EventArgs e)
		{
			bookingLinkLabel.Text = "";
			lblBooking.Text = "";
			linkLabelBooking.Visible = false;
		}

		private void bookingLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (bookingLinkLabel.Text.StartsWith("B"))
			{
				System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>();
				param.Add("RefNo", propertyRefNoLinkLabel.Text);
				FormBookingViewEdit frm = new FormBookingViewEdit(bookingLinkLabel.Text, true, param);
				frm.Show();
			}
			else if (bookingLinkLabel.Text.StartsWith("U"))
			{
				FormUnavailableViewEdit frm = new FormUnavailableViewEdit(bookingLinkLabel.Text, propertyRefNoLinkLabel.Text);
				frm.Show();
			}
			else
			{
				FormPropertyMaintenanceView frm = new FormPropertyMaintenanceView(bookingLinkLabel.Text);
				frm.Show();
			}
		}

		private void InvoicelinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (InvoicelinkLabel.Text != string.Empty)
			{
				if (InvoicelinkLabel.Text.StartsWith("R"))
				{
					FormReceiveView frm = new FormReceiveView(InvoicelinkLabel.Text);
					frm.Show();

				}
				else
				{
					FormInvoiceView frm = new FormInvoiceView(InvoicelinkLabel.Text);
					frm.Show();
				}
			}
		}

		private void lblRemoveInvoice_Click(object sender, EventArgs e)
		{
			InvoicelinkLabel.Text = "";
			lblInvoice.Text = "";
			linkLabelInvoice.Visible = false;
		}

		private void InvoicelinkLabel_TextChanged(object sender, EventArgs e)
		{
			if (InvoicelinkLabel.Text == string.Empty)
			{
				lblRemoveInvoice.Text = "";
			}
			else
			{
				lblInvoice.Visible = true;
				lblRemoveInvoice.Text = "(Remove)";

			}
			IsDirty = true;
		}

		private void HolylinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Collections.Generic.Dictionary<string, string[]> row = new System.Collections.Generic.Dictionary<string, string[]>();

			if (this.holidayMakerRefNoLinkLabel.Text != string.Empty)
			{
				searchHolidayMakerForEmailTableAdapter.Fill(dBProc.SearchHolidayMakerForEmail, holidayMakerRefNoLinkLabel.Text,
						null, null, null, null);
				DataRow[] foundRows = this.dBProc.SearchHolidayMakerForEmail.Select("RefNo='" + holidayMakerRefNoLinkLabel.Text + "'");
				try
				{
					string[] searchVals = new string[6];
					searchVals[0] = "Holiday";
					searchVals[1] = foundRows[0]["RefNo"].ToString();
					searchVals[2] = foundRows[0]["DefaultEmail"].ToString();
					searchVals[3] = foundRows[0]["FName"].ToString();
					searchVals[4] = foundRows[0]["Surname"].ToString();
					searchVals[5] = foundRows[0]["HolidayMakerName"].ToString();
					row.Add(Guid.NewGuid().ToString(), searchVals);
					FormSearchLetter frm = new FormSearchLetter(row);
					frm.Show();
				}
				catch (Exception ex)
				{
					Log.Error(ex.ToString());
					MessageBox.Show("Error occurred.", "Holiday Manager");
				}
			}
		}

		private void OwnerlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Collections.Generic.Dictionary<string, string[]> row = new System.Collections.Generic.Dictionary<string, string[]>();
			if (this.ownerRefNoLinkLabel.Text != string.Empty)
			{
				searchOwnerForEmailTableAdapter.Fill(dBProc.SearchOwnerForEmail, ownerRefNoLinkLabel.Text,
						null, null, null, null);
				DataRow[] foundRows = this.dBProc.SearchOwnerForEmail.Select("RefNo='" + ownerRefNoLinkLabel.Text + "'");
				try
				{
					string[] searchVals = new string[6];
					searchVals[0] = "Owner";
					searchVals[1] = foundRows[0]["RefNo"].ToString();
					searchVals[2] = foundRows[0]["DefaultEmail"].ToString();
					searchVals[3] = foundRows[0]["FName"].ToString();
					searchVals[4] = foundRows[0]["Surname"].ToString();
					searchVals[5] = foundRows[0]["OwnerName"].ToString();
					row.Add(Guid.NewGuid().ToString(), searchVals);
					FormSearchLetter frm = new FormSearchLetter(row);
					frm.Show();
				}
				catch (Exception ex)
				{
					Log.Error(ex.ToString());
					MessageBox.Show("Error occurred.", "Holiday Manager");
				}
			}
		}

		private void MainProlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Collections.Generic.Dictionary<string, string[]> row = new System.Collections.Generic.Dictionary<string, string[]>();
			if (maintenanceRefNoLinkLabel.Text != string.Empty)
			{
				searchMaintenanceProviderForEmailTableAdapter.Fill(dBProc.SearchMaintenanceProviderForEmail, maintenanceRefNoLinkLabel.Text,
						null, null, null, null);
				DataRow[] foundRows = this.dBProc.SearchMaintenanceProviderForEmail.Select("RefNo='" + maintenanceRefNoLinkLabel.Text + "'");
				try
				{
					string[] searchVals = new string[6];
					searchVals[0] = "Main";
					searchVals[1] = foundRows[0]["RefNo"].ToString();
					searchVals[2] = foundRows[0]["DefaultEmail"].ToString();
					searchVals[3] = foundRows[0]["ContactName"].ToString();
					searchVals[4] = foundRows[0]["ContactName"].ToString();
					searchVals[5] = foundRows[0]["CompanyName"].ToString();
					row.Add(Guid.NewGuid().ToString(), searchVals);
					FormSearchLetter frm = new FormSearchLetter(row);
					frm.Show();
				}
				catch (Exception ex)
				{
					Log.Error(ex.ToString());
					MessageBox.Show("Error occurred.", "Holiday Manager");
				}
			}
		}

		private void ProplinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Collections.Generic.Dictionary<string, string[]> row = new System.Collections.Generic.Dictionary<string, string[]>();
			DBTableAdapters.tblPropertiesTableAdapter propAd = new DBTableAdapters.tblPropertiesTableAdapter();
			DB.tblPropertiesDataTable propTable = new DB.tblPropertiesDataTable();
			propAd.Fill(propTable, propertyRefNoLinkLabel.Text);
			DataRow[] foundPro = propTable.Select("RefNo='" + propertyRefNoLinkLabel.Text + "'");

			DBTableAdapters.tblPropertyOwnershipsTableAdapter ownerShipAd = new DBTableAdapters.tblPropertyOwnershipsTableAdapter();
			DB.tblPropertyOwnershipsDataTable ownerShipTable = new DB.tblPropertyOwnershipsDataTable();
			ownerShipAd.Fill(ownerShipTable);
			try
			{
				DataRow[] foundRows = ownerShipTable.Select("PropertyRefNo='" + propertyRefNoLinkLabel.Text + "'");
				foreach (DataRow d in foundRows)
				{
					DBTableAdapters.tblOwnersTableAdapter ownerAd = new DBTableAdapters.tblOwnersTableAdapter();
					DB.tblOwnersDataTable ownerTable = new DB.tblOwnersDataTable();
					ownerAd.Fill(ownerTable);
					foreach (DataRow o in ownerTable.Select("RefNo='" + d["OwnerRefNo"].ToString() + "'"))
					{
						string email = "";
						if (o["DefaultEmail"].ToString() == "1")
						{
							email = o["Email1"].ToString();
						}
						if (o["DefaultEmail"].ToString() == "2")
						{
							email = o["Email2"].ToString();
						}
						if (o["DefaultEmail"].ToString() == "3")
						{
							email = o["Email3"].ToString();
						}
						string[] searchVals = new string[10];
						searchVals[0] = "Property";
						searchVals[1] = o["RefNo"].ToString();
						searchVals[2] = foundPro[0]["RefNo"].ToString();
						searchVals[3] = email;
						searchVals[4] = o["FName"].ToString();
						searchVals[5] = o["Surname"].ToString();
						searchVals[6] = o["FName"].ToString() + " " + o["Surname"].ToString();
						searchVals[7] = foundPro[0]["PropClean"].ToString();
						searchVals[8] = foundPro[0]["PropMain"].ToString();
						searchVals[9] = foundPro[0]["PropCareTaker"].ToString();
						row.Add(Guid.NewGuid().ToString(), searchVals);
					}


				}
				if (row.Count > 0)
				{
					FormSearchLetter frm = new FormSearchLetter(row);
					frm.Show();
				}
			}
			catch (Exception ex)
			{
				Log.Error(ex.ToString());
				throw;
			}
		}

		private void linkLabelBooking_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Collections.Generic.Dictionary<string, string[]> row = new System.Collections.Generic.Dictionary<string, string[]>();
			if (this.bookingLinkLabel.Text.StartsWith("B"))
			{
				searchBookingForEmailTableAdapter.Fill(dBProc.SearchBookingForEmail, bookingLinkLabel.Text,
						null, null, null, null, null, null);
				DataRow[] foundRows = this.dBProc.SearchBookingForEmail.Select("RefNo='" + bookingLinkLabel.Text + "'");
				foreach (DataRow foundRow in foundRows)
				{
					try
					{
						string[] searchVals = new string[12];
						searchVals[0] = "Booking";
						searchVals[1] = foundRow["RefNo"].ToString();
						searchVals[2] = foundRow["HolidayMakerRefNo"].ToString();
						searchVals[3] = foundRow["OwnerRefNo"].ToString();
						searchVals[4] = foundRow["PropertyRefNo"].ToString();
						searchVals[5] = foundRow["HEmail"].ToString();
						searchVals[6] = foundRow["OEmail"].ToString();
						searchVals[7] = foundRow["FName"].ToString();
						searchVals[8] = foundRow["OwnerName"].ToString();
						searchVals[9] = foundRow["PropClean"].ToString();
						searchVals[10] = foundRow["PropMain"].ToString();
						searchVals[11] = foundRow["PropCareTaker"].ToString();
						row.Add(Guid.NewGuid().ToString(), searchVals);
						FormSearchLetter frm = new FormSearchLetter(row);
						frm.Show();
					}
					catch (Exception ex)
					{
						Log.Error(ex.ToString());
						MessageBox.Show("Error occurred.", "Holiday Manager");
					}
				}
			}
			else if (bookingLinkLabel.Text.StartsWith("U"))
			{
				searchAvailabilitiesTableAdapter.Fill(dBProc.SearchAvailabilities
					, null, null, null, null, null, null, null);
				foreach (DataRow foundRow in dBProc.SearchAvailabilities.Select("RefNo='" + bookingLinkLabel.Text + "'"))
				{
					string[] searchVals = new string[14];
					searchVals[0] = "Availibility";
					searchVals[1] = foundRow["RefNo"].ToString();
					searchVals[2] = foundRow["PropertyRefNo"].ToString();
					if (foundRow["OwnerRefNo"].ToString() == "")
					{
						searchVals[3] = new DBProcTableAdapters.QueriesTableAdapter().GetOwnerRefNo(foundRow["PropertyRefNo"].ToString()).ToString();
					}
					else
					{
						searchVals[3] = foundRow["OwnerRefNo"].ToString();
					}
					searchVals[4] = foundRow["MaintenRefNo"].ToString();
					searchVals[5] = foundRow["UnAvailableFor"].ToString();
					searchVals[6] = foundRow["UnAvailableFrom"].ToString();
					searchVals[7] = foundRow["UnAvailableTo"].ToString();
					searchVals[8] = foundRow["Description"].ToString();
					searchVals[9] = foundRow["UnavailabilityStatus"].ToString();
					searchVals[10] = foundRow["TotalNights"].ToString();
					searchVals[11] = foundRow["PropCareTaker"].ToString();
					searchVals[12] = foundRow["PropClean"].ToString();
					searchVals[13] = foundRow["PropMain"].ToString();
					row.Add(Guid.NewGuid().ToString(), searchVals);
					FormSearchLetter frm = new FormSearchLetter(row);
					frm.Show();
				}
	
			}
			else
			{
				if (maintenanceRefNoLinkLabel.Text != string.Empty)
				{
					searchMaintenanceProviderForEmailTableAdapter.Fill(dBProc.SearchMaintenanceProviderForEmail, maintenanceRefNoLinkLabel.Text,
							null, null, null, null);
					DataRow[] foundRows = this.dBProc.SearchMaintenanceProviderForEmail.Select("RefNo='" + maintenanceRefNoLinkLabel.Text + "'");
					try
					{
						string[] searchVals = new string[6];
						searchVals[0] = "Main";
						searchVals[1] = foundRows[0]["RefNo"].ToString();
						searchVals[2] = foundRows[0]["DefaultEmail"].ToString();
						searchVals[3] = foundRows[0]["ContactName"].ToString();
						searchVals[4] = foundRows[0]["ContactName"].ToString();
						searchVals[5] = foundRows[0]["CompanyName"].ToString();
						row.Add(Guid.NewGuid().ToString(), searchVals);
						FormSearchLetter frm = new FormSearchLetter(row);
						frm.Show();
					}
					catch (Exception ex)
					{
						Log.Error(ex.ToString());
						MessageBox.Show("Error occurred.", "Holiday Manager");
					}
				}
			}
		}

		private void linkLabelInvoice_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			System.Collections.Generic.Dictionary<string, string[]> row = new System.Collections.Generic.Dictionary<string, string[]>();
			string refNo = dB.tblInvoices.Select("InvoiceNo='" + InvoicelinkLabel.Text + "'")[0]["RefNo"].ToString();
			if (InvoicelinkLabel.Text != string.Empty)
			{
				if (refNo.StartsWith("H"))
				{
					searchHolidayMakerForEmailTableAdapter.Fill(dBProc.SearchHolidayMakerForEmail, refNo,
									null, null, null, null);
					DataRow[] foundRows = this.dBProc.SearchHolidayMakerForEmail.Select("RefNo='" + refNo + "'");
					try
					{
						string[] searchVals = new string[6];
						searchVals[0] = "Holiday";
						searchVals[1] = foundRows[0]["RefNo"].ToString();
						searchVals[2] = foundRows[0]["DefaultEmail"].ToString();
						searchVals[3] = foundRows[0]["FName"].ToString();
						searchVals[4] = foundRows[0]["Surname"].ToString();
						searchVals[5] = foundRows[0]["HolidayMakerName"].ToString();
						row.Add(Guid.NewGuid().ToString(), searchVals);
						FormSearchLetter frm = new FormSearchLetter(row);
						frm.Show();
					}
					catch (Exception ex)
					{
						Log.Error(ex.ToString());
						MessageBox.Show("Error occurred.", "Holiday Manager");
					}
				}
				else if (refNo.StartsWith("O"))
				{
					searchOwnerForEmailTableAdapter.Fill(dBProc.SearchOwnerForEmail, refNo,
						null, null, null, null);
					DataRow[] foundRows = this.dBProc.SearchOwnerForEmail.Select("RefNo='" + refNo + "'");
					try
					{
						string[] searchVals = new string[6];
						searchVals[0] = "Owner";
						searchVals[1] =foundRows[0]["RefNo"].ToString();
						searchVals[2] = foundRows[0]["DefaultEmail"].ToString();
						searchVals[3] = foundRows[0]["FName"].ToString(); 
						searchVals[4] = foundRows[0]["Surname"].ToString(); 
						searchVals[5] = foundRows[0]["OwnerName"].ToString();
						row.Add(Guid.NewGuid().ToString(), searchVals);
						FormSearchLetter frm = new FormSearchLetter(row);
						frm.Show();
					}
					catch (Exception ex)
					{
						Log.Error(ex.ToString());
						MessageBox.Show("Error occurred.", "Holiday Manager");
					}
				}
				else if (refNo.StartsWith("M"))
				{
					searchMaintenanceProviderForEmailTableAdapter.Fill(dBProc.SearchMaintenanceProviderForEmail, refNo,
						null, null, null, null);
					DataRow[] foundRows = this.dBProc.SearchMaintenanceProviderForEmail.Select("RefNo='" + refNo + "'");
					try
					{
						string[] searchVals = new string[6];
						searchVals[0] = "Main";
						searchVals[1] = foundRows[0]["RefNo"].ToString();
						searchVals[2] = foundRows[0]["DefaultEmail"].ToString();
						searchVals[3] = foundRows[0]["ContactName"].ToString();
						searchVals[4] = foundRows[0]["ContactName"].ToString();
						searchVals[5] = foundRows[0]["CompanyName"].ToString();
						row.Add(Guid.NewGuid().ToString(), searchVals);
						FormSearchLetter frm = new FormSearchLetter(row);
						frm.Show();
					}
					catch (Exception ex)
					{
						Log.Error(ex.ToString());
						MessageBox.Show("Error occurred.", "Holiday Manager");
					}
				}
				else
				{
					searchUsersForEmailTableAdapter.Fill(dBProc.SearchUsersForEmail, refNo,
					null, null, null, null);
					DataRow[] foundRows = this.dBProc.SearchUsersForEmail.Select("ID='" + refNo + "'");
					try
					{
						string[] searchVals = new string[13];
						searchVals[0] = "Concerned Officer";
						searchVals[1] = "Concerned Officer";
						searchVals[2] = foundRows[0]["FName"].ToString(); //concerned name
						//company info
						searchVals[3] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
						searchVals[4] = Program.SystemSetups.FindBySystemKeyName("COMPANY_ADDRESS_L1")["SystemKeyValue"].ToString();
						searchVals[5] = Program.SystemSetups.FindBySystemKeyName("COMPANY_ADDRESS_L2")["SystemKeyValue"].ToString();
						searchVals[6] = Program.SystemSetups.FindBySystemKeyName("COMPANY_TOWN")["SystemKeyValue"].ToString();
						searchVals[7] = Program.SystemSetups.FindBySystemKeyName("COMPANY_COUNTY")["SystemKeyValue"].ToString();
						searchVals[8] = Program.SystemSetups.FindBySystemKeyName("COMPANY_POST_CODE")["SystemKeyValue"].ToString();
						searchVals[9] = Program.SystemSetups.FindBySystemKeyName("COMPANY_COUNTRY")["SystemKeyValue"].ToString();
						searchVals[10] = foundRows[0]["ID"].ToString();
						searchVals[11] = "Company";
						searchVals[12] = foundRows[0]["Email"].ToString();
						row.Add(Guid.NewGuid().ToString(), searchVals);
						FormSearchLetter frm = new FormSearchLetter(row);
						frm.Show();
					}
					catch (Exception ex)
					{
						Log.Error(ex.ToString());
						MessageBox.Show("Error occurred.", "Holiday Manager");
					}
				}

			}
		}
	}
}

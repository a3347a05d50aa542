namespace VELVATO
{
    partial class FormSearchAvailibilities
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchAvailibilities));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDeselectAll = new TECHBD.UI.Forms.ImageButton();
            this.btnSelectAll = new TECHBD.UI.Forms.ImageButton();
            this.btnCansel = new TECHBD.UI.Forms.ImageButton();
            this.btnSelectionDone = new TECHBD.UI.Forms.ImageButton();
            this.lblSearchResult = new System.Windows.Forms.Label();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.lblDueDate = new System.Windows.Forms.Label();
            this.txtFor = new System.Windows.Forms.TextBox();
            this.txtPropertyRefNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMainRefNo = new System.Windows.Forms.TextBox();
            this.txtOwnerRefNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSearchOptions = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new TECHBD.UI.Forms.ImageButton();
            this.dBProc = new VELVATO.DBProc();
            this.searchAvailabilitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchAvailabilitiesTableAdapter = new VELVATO.DBProcTableAdapters.SearchAvailabilitiesTableAdapter();
            this.searchAvailabilitiesDataGridView = new System.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropertyRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaintenRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnAvailableFor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnAvailableFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnAvailableTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnavailabilityStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalNights = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropCareTaker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropClean = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropMain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPrompt = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchAvailabilitiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchAvailabilitiesDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDeselectAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeselectAll.BackgroundImage")));
            this.btnDeselectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDeselectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeselectAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnDeselectAll.FlatAppearance.BorderSize = 0;
            this.btnDeselectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeselectAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeselectAll.HotColor = System.Drawing.Color.Black;
            this.btnDeselectAll.HotImage = ((System.Drawing.Image)(resources.GetObject("btnDeselectAll.HotImage")));
            this.btnDeselectAll.Image = ((System.Drawing.Image)(resources.GetObject("btnDeselectAll.Image")));
            this.btnDeselectAll.Location = new System.Drawing.Point(359, 521);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(90, 27);
            this.btnDeselectAll.TabIndex = 42;
            this.btnDeselectAll.Text = "&Deselect All";
            this.btnDeselectAll.UseVisualStyleBackColor = true;
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            //
            // btnSelectAll
            //
            this.btnSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.BackgroundImage")));
            this.btnSelectAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectAll.FlatAppearance.BorderSize = 0;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.HotColor = System.Drawing.Color.Black;
            this.btnSelectAll.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.HotImage")));
            this.btnSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.Image")));
            this.btnSelectAll.Location = new System.Drawing.Point(263, 521);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(90, 27);
            this.btnSelectAll.TabIndex = 41;
            this.btnSelectAll.Text = "Select &all";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            //
            // btnCansel
            //
            this.btnCansel.BackColor = System.Drawing.Color.Transparent;
            this.btnCansel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCansel.BackgroundImage")));
            this.btnCansel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCansel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCansel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCansel.FlatAppearance.BorderSize = 0;
            this.btnCansel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCansel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCansel.HotColor = System.Drawing.Color.Black;
            this.btnCansel.HotImage = ((System.Drawing.Image)(resources.GetObject("btnCansel.HotImage")));
            this.btnCansel.Image = ((System.Drawing.Image)(resources.GetObject("btnCansel.Image")));
            this.btnCansel.Location = new System.Drawing.Point(573, 521);
            this.btnCansel.Name = "btnCansel";
            this.btnCansel.Size = new System.Drawing.Size(90, 27);
            this.btnCansel.TabIndex = 45;
            this.btnCansel.Text = "&Cancel";
            this.btnCansel.UseVisualStyleBackColor = true;
            this.btnCansel.Click += new System.EventHandler(this.btnCansel_Click);
            //
            // btnSelectionDone
            //
            this.btnSelectionDone.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectionDone.BackgroundImage = global::VELVATO.Properties.Resources.Standard_large_button;
            this.btnSelectionDone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectionDone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectionDone.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSelectionDone.FlatAppearance.BorderSize = 0;
            this.btnSelectionDone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectionDone.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectionDone.HotColor = System.Drawing.Color.Black;
            this.btnSelectionDone.HotImage = global::VELVATO.Properties.Resources.mouseover_large_button;
            this.btnSelectionDone.Image = global::VELVATO.Properties.Resources.Standard_large_button;
            this.btnSelectionDone.Location = new System.Drawing.Point(669, 521);
            this.btnSelectionDone.Name = "btnSelectionDone";
            this.btnSelectionDone.Size = new System.Drawing.Size(105, 27);
            this.btnSelectionDone.TabIndex = 43;
            this.btnSelectionDone.Text = "&Selection done";
            this.btnSelectionDone.UseVisualStyleBackColor = true;
            this.btnSelectionDone.Click += new System.EventHandler(this.btnSelectionDone_Click);
            //
            // lblSearchResult
            //
            this.lblSearchResult.AutoSize = true;
            this.lblSearchResult.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSearchResult.Location = new System.Drawing.Point(293, 65);
            this.lblSearchResult.Name = "lblSearchResult";
            this.lblSearchResult.Size = new System.Drawing.Size(79, 14);
            this.lblSearchResult.TabIndex = 40;
            this.lblSearchResult.Text = "Search Result";
            //
            // dtpDateFrom
            //
            this.dtpDateFrom.Checked = false;
            this.dtpDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(137, 277);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.ShowCheckBox = true;
            this.dtpDateFrom.Size = new System.Drawing.Size(116, 22);
            this.dtpDateFrom.TabIndex = 37;
            this.dtpDateFrom.ValueChanged += new System.EventHandler(this.btnSearch_Click);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label4.Location = new System.Drawing.Point(68, 281);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 14);
            this.label4.TabIndex = 36;
            this.label4.Text = "Date From";
            //
            // dtpDateTo
            //
            this.dtpDateTo.Checked = false;
            this.dtpDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(137, 300);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.ShowCheckBox = true;
            this.dtpDateTo.Size = new System.Drawing.Size(116, 22);
            this.dtpDateTo.TabIndex = 39;
            this.dtpDateTo.ValueChanged += new System.EventHandler(this.btnSearch_Click);
            //
            // lblDueDate
            //
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDueDate.Location = new System.Drawing.Point(80, 304);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(49, 14);
            this.lblDueDate.TabIndex = 38;
            this.lblDueDate.Text = "Date To";
            //
            // txtFor
            //
            this.txtFor.Location = new System.Drawing.Point(137, 253);
            this.txtFor.MaxLength = 50;
            this.txtFor.Name = "txtFor";
            this.txtFor.Size = new System.Drawing.Size(116, 22);
            this.txtFor.TabIndex = 35;
            this.txtFor.TextChanged += new System.EventHandler(this.btnSearch_Click);
            //
            // txtPropertyRefNo
            //
            this.txtPropertyRefNo.Location = new System.Drawing.Point(137, 229);
            this.txtPropertyRefNo.MaxLength = 50;
            this.txtPropertyRefNo.Name = "txtPropertyRefNo";
            this.txtPropertyRefNo.Size = new System.Drawing.Size(116, 22);
            this.txtPropertyRefNo.TabIndex = 31;
            this.txtPropertyRefNo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label5.Location = new System.Drawing.Point(45, 256);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 14);
            this.label5.TabIndex = 27;
            this.label5.Text = "Unavailable For";
            //
            // txtMainRefNo
            //
            this.txtMainRefNo.Location = new System.Drawing.Point(137, 206);
            this.txtMainRefNo.MaxLength = 50;
            this.txtMainRefNo.Name = "txtMainRefNo";
            this.txtMainRefNo.Size = new System.Drawing.Size(116, 22);
            this.txtMainRefNo.TabIndex = 32;
            this.txtMainRefNo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            //
            // txtOwnerRefNo
            //
            this.txtOwnerRefNo.Location = new System.Drawing.Point(137, 182);
            this.txtOwnerRefNo.MaxLength = 50;
            this.txtOwnerRefNo.Name = "txtOwnerRefNo";
            this.txtOwnerRefNo.Size = new System.Drawing.Size(116, 22);
            this.txtOwnerRefNo.TabIndex = 34;
            this.txtOwnerRefNo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label3.Location = new System.Drawing.Point(37, 233);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 14);
            this.label3.TabIndex = 26;
            this.label3.Text = "Property Ref No";
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label6.Location = new System.Drawing.Point(19, 209);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 14);
            this.label6.TabIndex = 25;
            this.label6.Text = "Maintenance RefNo";
            //
            // txtRefNo
            //
            this.txtRefNo.Location = new System.Drawing.Point(137, 158);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(116, 22);
            this.txtRefNo.TabIndex = 33;
            this.txtRefNo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label2.Location = new System.Drawing.Point(47, 185);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 14);
            this.label2.TabIndex = 30;
            this.label2.Text = "Owner Ref No";
            //
            // lblSearchOptions
            //
            this.lblSearchOptions.AutoSize = true;
            this.lblSearchOptions.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSearchOptions.Location = new System.Drawing.Point(105, 127);
            this.lblSearchOptions.Name = "lblSearchOptions";
            this.lblSearchOptions.Size = new System.Drawing.Size(89, 14);
            this.lblSearchOptions.TabIndex = 28;
            this.lblSearchOptions.Text = "Search Options";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label1.Location = new System.Drawing.Point(88, 162);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 29;
            this.label1.Text = "Ref No";
            //
            // btnSearch
            //
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.HotColor = System.Drawing.Color.Black;
            this.btnSearch.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.HotImage")));
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(108, 384);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 27);
            this.btnSearch.TabIndex = 24;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            //
            // dBProc
            //
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // searchAvailabilitiesDataGridView
            //
            this.searchAvailabilitiesDataGridView.AllowUserToAddRows = false;
            this.searchAvailabilitiesDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.searchAvailabilitiesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.searchAvailabilitiesDataGridView.AutoGenerateColumns = false;
            this.searchAvailabilitiesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.searchAvailabilitiesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.RefNo,
            this.PropertyRefNo,
            this.MaintenRefNo,
            this.OwnerRefNo,
            this.UnAvailableFor,
            this.UnAvailableFrom,
            this.UnAvailableTo,
            this.Description,
            this.UnavailabilityStatus,
            this.TotalNights,
            this.PropCareTaker,
            this.PropClean,
            this.PropMain});
            this.searchAvailabilitiesDataGridView.DataSource = this.searchAvailabilitiesBindingSource;
            this.searchAvailabilitiesDataGridView.Location = new System.Drawing.Point(263, 82);
            this.searchAvailabilitiesDataGridView.Name = "searchAvailabilitiesDataGridView";
            this.searchAvailabilitiesDataGridView.ReadOnly = true;
            this.searchAvailabilitiesDataGridView.RowHeadersVisible = false;
            this.searchAvailabilitiesDataGridView.Size = new System.Drawing.Size(516, 424);
            this.searchAvailabilitiesDataGridView.TabIndex = 46;
            this.searchAvailabilitiesDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.searchAvailabilitiesDataGridView_CellClick);
            this.searchAvailabilitiesDataGridView.Sorted += new System.EventHandler(this.searchAvailabilitiesDataGridView_Sorted);
            //
            // Select
            //
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            this.Select.ReadOnly = true;
            //
            // RefNo
            //
            this.RefNo.DataPropertyName = "RefNo";
            this.RefNo.HeaderText = "Ref No";
            this.RefNo.Name = "RefNo";
            this.RefNo.ReadOnly = true;
            //
            // PropertyRefNo
            //
            this.PropertyRefNo.DataPropertyName = "PropertyRefNo";
            this.PropertyRefNo.HeaderText = "Property RefNo";
            this.PropertyRefNo.Name = "PropertyRefNo";
            this.PropertyRefNo.ReadOnly = true;
            //
            // MaintenRefNo
            //
            this.MaintenRefNo.DataPropertyName = "MaintenRefNo";
            this.MaintenRefNo.HeaderText = "Main RefNo";
            this.MaintenRefNo.Name = "MaintenRefNo";
            this.MaintenRefNo.ReadOnly = true;
            //
            // OwnerRefNo
            //
            this.OwnerRefNo.DataPropertyName = "OwnerRefNo";
            this.OwnerRefNo.HeaderText = "Owner RefNo";
            this.OwnerRefNo.Name = "OwnerRefNo";
            this.OwnerRefNo.ReadOnly = true;
            //
            // UnAvailableFor
            //
            this.UnAvailableFor.DataPropertyName = "UnAvailableFor";
            this.UnAvailableFor.HeaderText = "For";
            this.UnAvailableFor.Name = "UnAvailableFor";
            this.UnAvailableFor.ReadOnly = true;
            this.UnAvailableFor.Width = 120;
            //
            // UnAvailableFrom
            //
            this.UnAvailableFrom.DataPropertyName = "UnAvailableFrom";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            this.UnAvailableFrom.DefaultCellStyle = dataGridViewCellStyle2;
            this.UnAvailableFrom.HeaderText = "From";
            this.UnAvailableFrom.Name = "UnAvailableFrom";
            this.UnAvailableFrom.ReadOnly = true;
            //
            // UnAvailableTo
            //
            this.UnAvailableTo.DataPropertyName = "UnAvailableTo";
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            this.UnAvailableTo.DefaultCellStyle = dataGridViewCellStyle3;
            this.UnAvailableTo.HeaderText = "To";
            this.UnAvailableTo.Name = "UnAvailableTo";
            this.UnAvailableTo.ReadOnly = true;
            //
            // Description
            //
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 200;
            //
            // UnavailabilityStatus
            //
            this.UnavailabilityStatus.DataPropertyName = "UnavailabilityStatus";
            this.UnavailabilityStatus.HeaderText = "Status";
            this.UnavailabilityStatus.Name = "UnavailabilityStatus";
            this.UnavailabilityStatus.ReadOnly = true;
            //
            // TotalNights
            //
            this.TotalNights.DataPropertyName = "TotalNights";
            this.TotalNights.HeaderText = "Nights";
            this.TotalNights.Name = "TotalNights";
            this.TotalNights.ReadOnly = true;
            this.TotalNights.Width = 50;
            //
            // PropCareTaker
            //
            this.PropCareTaker.DataPropertyName = "PropCareTaker";
            this.PropCareTaker.HeaderText = "PropCareTaker";
            this.PropCareTaker.Name = "PropCareTaker";
            this.PropCareTaker.ReadOnly = true;
            this.PropCareTaker.Visible = false;
            //
            // PropClean
            //
            this.PropClean.DataPropertyName = "PropClean";
            this.PropClean.HeaderText = "PropClean";
            this.PropClean.Name = "PropClean";
            this.PropClean.ReadOnly = true;
            this.PropClean.Visible = false;
            //
            // PropMain
            //
            this.PropMain.DataPropertyName = "PropMain";
            this.PropMain.HeaderText = "PropMain";
            this.PropMain.Name = "PropMain";
            this.PropMain.ReadOnly = true;
            this.PropMain.Visible = false;
            //
            // lblPrompt
            //
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lblPrompt.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPrompt.Location = new System.Drawing.Point(47, 502);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(0, 14);
            this.lblPrompt.TabIndex = 47;
            //
            // FormSearchAvailibilities
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.searchAvailabilitiesDataGridView);
            this.Controls.Add(this.btnDeselectAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnCansel);
            this.Controls.Add(this.btnSelectionDone);
            this.Controls.Add(this.lblSearchResult);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.lblDueDate);
            this.Controls.Add(this.txtFor);
            this.Controls.Add(this.txtPropertyRefNo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtMainRefNo);
            this.Controls.Add(this.txtOwnerRefNo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtRefNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSearchOptions);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSearch);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSearchAvailibilities";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Search Availibilities";
            this.Load += new System.EventHandler(this.FormSearchAvailibilities_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchAvailabilitiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchAvailabilitiesDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TECHBD.UI.Forms.ImageButton btnDeselectAll;
        private TECHBD.UI.Forms.ImageButton btnSelectAll;
        private TECHBD.UI.Forms.ImageButton btnCansel;
        private TECHBD.UI.Forms.ImageButton btnSelectionDone;
        private System.Windows.Forms.Label lblSearchResult;
        private System.Windows.Forms.DateTimePicker dtpDateFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.Label lblDueDate;
        private System.Windows.Forms.TextBox txtFor;
        private System.Windows.Forms.TextBox txtPropertyRefNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMainRefNo;
        private System.Windows.Forms.TextBox txtOwnerRefNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSearchOptions;
        private System.Windows.Forms.Label label1;
        private TECHBD.UI.Forms.ImageButton btnSearch;
        private DBProc dBProc;
        private System.Windows.Forms.BindingSource searchAvailabilitiesBindingSource;
        private DBProcTableAdapters.SearchAvailabilitiesTableAdapter searchAvailabilitiesTableAdapter;
        private System.Windows.Forms.DataGridView searchAvailabilitiesDataGridView;
        private System.Windows.Forms.Label lblPrompt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropertyRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaintenRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnAvailableFor;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnAvailableFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnAvailableTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnavailabilityStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalNights;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropCareTaker;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropClean;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropMain;
    }
}

namespace VELVATO
{
    partial class FormSearchProperty
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.Label propertyTypeLabel;
            System.Windows.Forms.Label priceBandLabel;
            System.Windows.Forms.Label heatingLabel;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchProperty));
            this.dgvsearchproperty = new System.Windows.Forms.DataGridView();
            this.refNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.propNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.localityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Postcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchPropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.lblSearchProperty = new System.Windows.Forms.Label();
            this.lblSearchOption = new System.Windows.Forms.Label();
            this.lblRefNo = new System.Windows.Forms.Label();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.lblPropertyName = new System.Windows.Forms.Label();
            this.txtPropertyName = new System.Windows.Forms.TextBox();
            this.lblStreetName = new System.Windows.Forms.Label();
            this.txtStreetName = new System.Windows.Forms.TextBox();
            this.lblLocality = new System.Windows.Forms.Label();
            this.txtLocality = new System.Windows.Forms.TextBox();
            this.lblTown = new System.Windows.Forms.Label();
            this.txtTown = new System.Windows.Forms.TextBox();
            this.lblPostCode = new System.Windows.Forms.Label();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.lblSleeps = new System.Windows.Forms.Label();
            this.lblBeds = new System.Windows.Forms.Label();
            this.btnSearch = new TECHBD.UI.Forms.ImageButton();
            this.lblPrompt = new System.Windows.Forms.Label();
            this.propertyTypeTextBox = new System.Windows.Forms.TextBox();
            this.priceBandTextBox = new System.Windows.Forms.TextBox();
            this.heatingTextBox = new System.Windows.Forms.TextBox();
            this.txtSleepsFrom = new System.Windows.Forms.TextBox();
            this.txtSleepsTo = new System.Windows.Forms.TextBox();
            this.txtBedsFrom = new System.Windows.Forms.TextBox();
            this.txtBedsTo = new System.Windows.Forms.TextBox();
            this.txtBrochureRef = new System.Windows.Forms.TextBox();
            this.searchPropertyTableAdapter = new VELVATO.DBProcTableAdapters.SearchPropertyTableAdapter();
            this.chkArchived = new System.Windows.Forms.CheckBox();
            this.chkNotAvailable = new System.Windows.Forms.CheckBox();
            this.btnRefresh = new TECHBD.UI.Forms.ImageButton();
            this.btnAddProperty = new TECHBD.UI.Forms.ImageButton();
            propertyTypeLabel = new System.Windows.Forms.Label();
            priceBandLabel = new System.Windows.Forms.Label();
            heatingLabel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsearchproperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPropertyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // propertyTypeLabel
            // 
            propertyTypeLabel.AutoSize = true;
            propertyTypeLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            propertyTypeLabel.Location = new System.Drawing.Point(71, 304);
            propertyTypeLabel.Name = "propertyTypeLabel";
            propertyTypeLabel.Size = new System.Drawing.Size(33, 14);
            propertyTypeLabel.TabIndex = 14;
            propertyTypeLabel.Text = "Type";
            // 
            // priceBandLabel
            // 
            priceBandLabel.AutoSize = true;
            priceBandLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            priceBandLabel.Location = new System.Drawing.Point(38, 379);
            priceBandLabel.Name = "priceBandLabel";
            priceBandLabel.Size = new System.Drawing.Size(68, 14);
            priceBandLabel.TabIndex = 24;
            priceBandLabel.Text = "Price Band ";
            // 
            // heatingLabel
            // 
            heatingLabel.AutoSize = true;
            heatingLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            heatingLabel.Location = new System.Drawing.Point(58, 404);
            heatingLabel.Name = "heatingLabel";
            heatingLabel.Size = new System.Drawing.Size(48, 14);
            heatingLabel.TabIndex = 26;
            heatingLabel.Text = "Heating";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            label2.Location = new System.Drawing.Point(153, 329);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(11, 14);
            label2.TabIndex = 18;
            label2.Text = "-";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            label4.Location = new System.Drawing.Point(153, 354);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(11, 14);
            label4.TabIndex = 22;
            label4.Text = "-";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            label1.Location = new System.Drawing.Point(23, 430);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 14);
            label1.TabIndex = 28;
            label1.Text = "Brochure Ref ";
            // 
            // dgvsearchproperty
            // 
            this.dgvsearchproperty.AllowUserToAddRows = false;
            this.dgvsearchproperty.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvsearchproperty.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvsearchproperty.AutoGenerateColumns = false;
            this.dgvsearchproperty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsearchproperty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.refNoDataGridViewTextBoxColumn,
            this.propNameDataGridViewTextBoxColumn,
            this.localityDataGridViewTextBoxColumn,
            this.Postcode,
            this.Status});
            this.dgvsearchproperty.DataSource = this.searchPropertyBindingSource;
            this.dgvsearchproperty.Location = new System.Drawing.Point(259, 40);
            this.dgvsearchproperty.Name = "dgvsearchproperty";
            this.dgvsearchproperty.ReadOnly = true;
            this.dgvsearchproperty.RowHeadersVisible = false;
            this.dgvsearchproperty.Size = new System.Drawing.Size(521, 452);
            this.dgvsearchproperty.TabIndex = 32;
            this.dgvsearchproperty.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsearchproperty_CellContentClick);
            // 
            // refNoDataGridViewTextBoxColumn
            // 
            this.refNoDataGridViewTextBoxColumn.DataPropertyName = "RefNo";
            this.refNoDataGridViewTextBoxColumn.HeaderText = "Ref #";
            this.refNoDataGridViewTextBoxColumn.Name = "refNoDataGridViewTextBoxColumn";
            this.refNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.refNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.refNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // propNameDataGridViewTextBoxColumn
            // 
            this.propNameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.propNameDataGridViewTextBoxColumn.DataPropertyName = "PropName";
            this.propNameDataGridViewTextBoxColumn.HeaderText = "Title";
            this.propNameDataGridViewTextBoxColumn.Name = "propNameDataGridViewTextBoxColumn";
            this.propNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // localityDataGridViewTextBoxColumn
            // 
            this.localityDataGridViewTextBoxColumn.DataPropertyName = "Locality";
            this.localityDataGridViewTextBoxColumn.HeaderText = "Locality";
            this.localityDataGridViewTextBoxColumn.Name = "localityDataGridViewTextBoxColumn";
            this.localityDataGridViewTextBoxColumn.ReadOnly = true;
            this.localityDataGridViewTextBoxColumn.Width = 150;
            // 
            // Postcode
            // 
            this.Postcode.DataPropertyName = "Postcode";
            this.Postcode.HeaderText = "Postcode";
            this.Postcode.Name = "Postcode";
            this.Postcode.ReadOnly = true;
            this.Postcode.Width = 80;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Width = 70;
            // 
            // searchPropertyBindingSource
            // 
            this.searchPropertyBindingSource.AllowNew = false;
            this.searchPropertyBindingSource.DataMember = "SearchProperty";
            this.searchPropertyBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblSearchProperty
            // 
            this.lblSearchProperty.AutoSize = true;
            this.lblSearchProperty.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSearchProperty.Location = new System.Drawing.Point(256, 20);
            this.lblSearchProperty.Name = "lblSearchProperty";
            this.lblSearchProperty.Size = new System.Drawing.Size(79, 14);
            this.lblSearchProperty.TabIndex = 31;
            this.lblSearchProperty.Text = "Search Result";
            // 
            // lblSearchOption
            // 
            this.lblSearchOption.AutoSize = true;
            this.lblSearchOption.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSearchOption.Location = new System.Drawing.Point(89, 109);
            this.lblSearchOption.Name = "lblSearchOption";
            this.lblSearchOption.Size = new System.Drawing.Size(84, 14);
            this.lblSearchOption.TabIndex = 1;
            this.lblSearchOption.Text = "Search Option";
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblRefNo.Location = new System.Drawing.Point(62, 154);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(43, 14);
            this.lblRefNo.TabIndex = 2;
            this.lblRefNo.Text = "Ref No";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(109, 150);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(100, 22);
            this.txtRefNo.TabIndex = 3;
            this.txtRefNo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblPropertyName
            // 
            this.lblPropertyName.AutoSize = true;
            this.lblPropertyName.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblPropertyName.Location = new System.Drawing.Point(75, 179);
            this.lblPropertyName.Name = "lblPropertyName";
            this.lblPropertyName.Size = new System.Drawing.Size(30, 14);
            this.lblPropertyName.TabIndex = 4;
            this.lblPropertyName.Text = "Title";
            // 
            // txtPropertyName
            // 
            this.txtPropertyName.Location = new System.Drawing.Point(109, 175);
            this.txtPropertyName.MaxLength = 50;
            this.txtPropertyName.Name = "txtPropertyName";
            this.txtPropertyName.Size = new System.Drawing.Size(145, 22);
            this.txtPropertyName.TabIndex = 5;
            this.txtPropertyName.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblStreetName
            // 
            this.lblStreetName.AutoSize = true;
            this.lblStreetName.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblStreetName.Location = new System.Drawing.Point(26, 204);
            this.lblStreetName.Name = "lblStreetName";
            this.lblStreetName.Size = new System.Drawing.Size(84, 14);
            this.lblStreetName.TabIndex = 6;
            this.lblStreetName.Text = "Name/Number";
            // 
            // txtStreetName
            // 
            this.txtStreetName.Location = new System.Drawing.Point(109, 200);
            this.txtStreetName.MaxLength = 50;
            this.txtStreetName.Name = "txtStreetName";
            this.txtStreetName.Size = new System.Drawing.Size(145, 22);
            this.txtStreetName.TabIndex = 7;
            this.txtStreetName.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblLocality
            // 
            this.lblLocality.AutoSize = true;
            this.lblLocality.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblLocality.Location = new System.Drawing.Point(59, 228);
            this.lblLocality.Name = "lblLocality";
            this.lblLocality.Size = new System.Drawing.Size(48, 14);
            this.lblLocality.TabIndex = 8;
            this.lblLocality.Text = "Locality";
            // 
            // txtLocality
            // 
            this.txtLocality.Location = new System.Drawing.Point(109, 225);
            this.txtLocality.MaxLength = 50;
            this.txtLocality.Name = "txtLocality";
            this.txtLocality.Size = new System.Drawing.Size(100, 22);
            this.txtLocality.TabIndex = 9;
            this.txtLocality.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblTown
            // 
            this.lblTown.AutoSize = true;
            this.lblTown.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblTown.Location = new System.Drawing.Point(67, 254);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(38, 14);
            this.lblTown.TabIndex = 10;
            this.lblTown.Text = "Town";
            // 
            // txtTown
            // 
            this.txtTown.Location = new System.Drawing.Point(109, 250);
            this.txtTown.MaxLength = 50;
            this.txtTown.Name = "txtTown";
            this.txtTown.Size = new System.Drawing.Size(100, 22);
            this.txtTown.TabIndex = 11;
            this.txtTown.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblPostCode
            // 
            this.lblPostCode.AutoSize = true;
            this.lblPostCode.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblPostCode.Location = new System.Drawing.Point(43, 279);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(61, 14);
            this.lblPostCode.TabIndex = 12;
            this.lblPostCode.Text = "Post Code";
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(109, 275);
            this.txtPostCode.MaxLength = 8;
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(100, 22);
            this.txtPostCode.TabIndex = 13;
            this.txtPostCode.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSleeps
            // 
            this.lblSleeps.AutoSize = true;
            this.lblSleeps.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSleeps.Location = new System.Drawing.Point(64, 329);
            this.lblSleeps.Name = "lblSleeps";
            this.lblSleeps.Size = new System.Drawing.Size(41, 14);
            this.lblSleeps.TabIndex = 16;
            this.lblSleeps.Text = "Sleeps";
            // 
            // lblBeds
            // 
            this.lblBeds.AutoSize = true;
            this.lblBeds.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblBeds.Location = new System.Drawing.Point(73, 354);
            this.lblBeds.Name = "lblBeds";
            this.lblBeds.Size = new System.Drawing.Size(32, 14);
            this.lblBeds.TabIndex = 20;
            this.lblBeds.Text = "Beds";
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
            this.btnSearch.Location = new System.Drawing.Point(89, 521);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 27);
            this.btnSearch.TabIndex = 34;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblPrompt
            // 
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lblPrompt.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPrompt.Location = new System.Drawing.Point(13, 525);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(0, 14);
            this.lblPrompt.TabIndex = 33;
            // 
            // propertyTypeTextBox
            // 
            this.propertyTypeTextBox.Location = new System.Drawing.Point(109, 300);
            this.propertyTypeTextBox.MaxLength = 50;
            this.propertyTypeTextBox.Name = "propertyTypeTextBox";
            this.propertyTypeTextBox.Size = new System.Drawing.Size(100, 22);
            this.propertyTypeTextBox.TabIndex = 15;
            this.propertyTypeTextBox.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // priceBandTextBox
            // 
            this.priceBandTextBox.Location = new System.Drawing.Point(109, 376);
            this.priceBandTextBox.MaxLength = 50;
            this.priceBandTextBox.Name = "priceBandTextBox";
            this.priceBandTextBox.Size = new System.Drawing.Size(100, 22);
            this.priceBandTextBox.TabIndex = 25;
            this.priceBandTextBox.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // heatingTextBox
            // 
            this.heatingTextBox.Location = new System.Drawing.Point(109, 401);
            this.heatingTextBox.MaxLength = 50;
            this.heatingTextBox.Name = "heatingTextBox";
            this.heatingTextBox.Size = new System.Drawing.Size(100, 22);
            this.heatingTextBox.TabIndex = 27;
            this.heatingTextBox.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSleepsFrom
            // 
            this.txtSleepsFrom.Location = new System.Drawing.Point(109, 325);
            this.txtSleepsFrom.MaxLength = 100;
            this.txtSleepsFrom.Name = "txtSleepsFrom";
            this.txtSleepsFrom.Size = new System.Drawing.Size(42, 22);
            this.txtSleepsFrom.TabIndex = 17;
            this.txtSleepsFrom.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSleepsTo
            // 
            this.txtSleepsTo.Location = new System.Drawing.Point(167, 325);
            this.txtSleepsTo.MaxLength = 100;
            this.txtSleepsTo.Name = "txtSleepsTo";
            this.txtSleepsTo.Size = new System.Drawing.Size(42, 22);
            this.txtSleepsTo.TabIndex = 19;
            this.txtSleepsTo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtBedsFrom
            // 
            this.txtBedsFrom.Location = new System.Drawing.Point(109, 350);
            this.txtBedsFrom.MaxLength = 100;
            this.txtBedsFrom.Name = "txtBedsFrom";
            this.txtBedsFrom.Size = new System.Drawing.Size(42, 22);
            this.txtBedsFrom.TabIndex = 21;
            this.txtBedsFrom.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtBedsTo
            // 
            this.txtBedsTo.Location = new System.Drawing.Point(167, 350);
            this.txtBedsTo.MaxLength = 100;
            this.txtBedsTo.Name = "txtBedsTo";
            this.txtBedsTo.Size = new System.Drawing.Size(42, 22);
            this.txtBedsTo.TabIndex = 23;
            this.txtBedsTo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtBrochureRef
            // 
            this.txtBrochureRef.Location = new System.Drawing.Point(109, 427);
            this.txtBrochureRef.MaxLength = 50;
            this.txtBrochureRef.Name = "txtBrochureRef";
            this.txtBrochureRef.Size = new System.Drawing.Size(100, 22);
            this.txtBrochureRef.TabIndex = 29;
            this.txtBrochureRef.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // searchPropertyTableAdapter
            // 
            this.searchPropertyTableAdapter.ClearBeforeFill = true;
            // 
            // chkArchived
            // 
            this.chkArchived.AutoSize = true;
            this.chkArchived.BackColor = System.Drawing.Color.Transparent;
            this.chkArchived.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkArchived.Location = new System.Drawing.Point(29, 455);
            this.chkArchived.Name = "chkArchived";
            this.chkArchived.Size = new System.Drawing.Size(117, 18);
            this.chkArchived.TabIndex = 30;
            this.chkArchived.Text = "Include Archived";
            this.chkArchived.UseVisualStyleBackColor = false;
            this.chkArchived.TextChanged += new System.EventHandler(this.btnSearch_Click);
            this.chkArchived.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chkNotAvailable
            // 
            this.chkNotAvailable.AutoSize = true;
            this.chkNotAvailable.BackColor = System.Drawing.Color.Transparent;
            this.chkNotAvailable.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNotAvailable.Location = new System.Drawing.Point(6, 477);
            this.chkNotAvailable.Name = "chkNotAvailable";
            this.chkNotAvailable.Size = new System.Drawing.Size(141, 18);
            this.chkNotAvailable.TabIndex = 35;
            this.chkNotAvailable.Text = "Include Not Available";
            this.chkNotAvailable.UseVisualStyleBackColor = false;
            this.chkNotAvailable.Click += new System.EventHandler(this.btnSearch_Click);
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
            this.btnRefresh.Location = new System.Drawing.Point(685, 525);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 27);
            this.btnRefresh.TabIndex = 37;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnAddProperty
            // 
            this.btnAddProperty.BackColor = System.Drawing.Color.Transparent;
            this.btnAddProperty.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddProperty.BackgroundImage")));
            this.btnAddProperty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddProperty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddProperty.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddProperty.FlatAppearance.BorderSize = 0;
            this.btnAddProperty.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddProperty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddProperty.HotColor = System.Drawing.Color.Black;
            this.btnAddProperty.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddProperty.HotImage")));
            this.btnAddProperty.Image = ((System.Drawing.Image)(resources.GetObject("btnAddProperty.Image")));
            this.btnAddProperty.Location = new System.Drawing.Point(587, 525);
            this.btnAddProperty.Name = "btnAddProperty";
            this.btnAddProperty.Size = new System.Drawing.Size(90, 27);
            this.btnAddProperty.TabIndex = 36;
            this.btnAddProperty.Text = "&Add New";
            this.btnAddProperty.UseVisualStyleBackColor = true;
            this.btnAddProperty.Click += new System.EventHandler(this.btnAddProperty_Click);
            // 
            // FormSearchProperty
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnAddProperty);
            this.Controls.Add(this.chkNotAvailable);
            this.Controls.Add(this.chkArchived);
            this.Controls.Add(label1);
            this.Controls.Add(heatingLabel);
            this.Controls.Add(this.txtBedsTo);
            this.Controls.Add(this.txtBedsFrom);
            this.Controls.Add(this.txtSleepsTo);
            this.Controls.Add(this.txtSleepsFrom);
            this.Controls.Add(this.txtBrochureRef);
            this.Controls.Add(this.heatingTextBox);
            this.Controls.Add(priceBandLabel);
            this.Controls.Add(this.priceBandTextBox);
            this.Controls.Add(label4);
            this.Controls.Add(label2);
            this.Controls.Add(propertyTypeLabel);
            this.Controls.Add(this.propertyTypeTextBox);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblBeds);
            this.Controls.Add(this.lblSleeps);
            this.Controls.Add(this.txtPostCode);
            this.Controls.Add(this.txtTown);
            this.Controls.Add(this.lblPostCode);
            this.Controls.Add(this.txtLocality);
            this.Controls.Add(this.lblTown);
            this.Controls.Add(this.txtStreetName);
            this.Controls.Add(this.lblLocality);
            this.Controls.Add(this.txtPropertyName);
            this.Controls.Add(this.lblStreetName);
            this.Controls.Add(this.lblPropertyName);
            this.Controls.Add(this.txtRefNo);
            this.Controls.Add(this.lblRefNo);
            this.Controls.Add(this.lblSearchOption);
            this.Controls.Add(this.lblSearchProperty);
            this.Controls.Add(this.dgvsearchproperty);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSearchProperty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager :  Search  Property ";
            this.Load += new System.EventHandler(this.FormSearchProperty_Load);
            this.TextChanged += new System.EventHandler(this.btnSearch_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsearchproperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPropertyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvsearchproperty;
        private System.Windows.Forms.Label lblSearchProperty;
        private System.Windows.Forms.BindingSource searchPropertyBindingSource;
        private DBProc dBProc;
        private VELVATO.DBProcTableAdapters.SearchPropertyTableAdapter searchPropertyTableAdapter;
        private System.Windows.Forms.Label lblSearchOption;
        private System.Windows.Forms.Label lblRefNo;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.Label lblPropertyName;
        private System.Windows.Forms.TextBox txtPropertyName;
        private System.Windows.Forms.Label lblStreetName;
        private System.Windows.Forms.TextBox txtStreetName;
        private System.Windows.Forms.Label lblLocality;
        private System.Windows.Forms.TextBox txtLocality;
        private System.Windows.Forms.Label lblTown;
        private System.Windows.Forms.TextBox txtTown;
        private System.Windows.Forms.Label lblPostCode;
        private System.Windows.Forms.TextBox txtPostCode;
        private System.Windows.Forms.Label lblSleeps;
        private System.Windows.Forms.Label lblBeds;
        private TECHBD.UI.Forms.ImageButton btnSearch;
        private System.Windows.Forms.Label lblPrompt;
        private System.Windows.Forms.TextBox propertyTypeTextBox;
        private System.Windows.Forms.TextBox priceBandTextBox;
        private System.Windows.Forms.TextBox heatingTextBox;
        private System.Windows.Forms.TextBox txtSleepsFrom;
        private System.Windows.Forms.TextBox txtSleepsTo;
        private System.Windows.Forms.TextBox txtBedsFrom;
        private System.Windows.Forms.TextBox txtBedsTo;
        private System.Windows.Forms.TextBox txtBrochureRef;
        private System.Windows.Forms.CheckBox chkArchived;
        private System.Windows.Forms.DataGridViewLinkColumn refNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn propNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn localityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Postcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.CheckBox chkNotAvailable;
        private TECHBD.UI.Forms.ImageButton btnRefresh;
        private TECHBD.UI.Forms.ImageButton btnAddProperty;
    }
}

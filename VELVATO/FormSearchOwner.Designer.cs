namespace VELVATO
{
    partial class FormSearchOwner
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchOwner));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSurname = new System.Windows.Forms.Label();
            this.txtFName = new System.Windows.Forms.TextBox();
            this.lblTown = new System.Windows.Forms.Label();
            this.txtTown = new System.Windows.Forms.TextBox();
            this.lblPostcode = new System.Windows.Forms.Label();
            this.txtPostcode = new System.Windows.Forms.TextBox();
            this.lblSearchOption = new System.Windows.Forms.Label();
            this.lblSearchResult = new System.Windows.Forms.Label();
            this.btnSearch = new TECHBD.UI.Forms.ImageButton();
            this.dgvSearchOwner = new System.Windows.Forms.DataGridView();
            this.refNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.FName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Surname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Town = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Postcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainProvRef1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainProvRef2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainProvRef3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainProvName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainProvName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainProvName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaintenProvNotes1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaintenProvNotes2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaintenProvNotes3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProvRef4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProvRef5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProvName4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProvName5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaintenProvNotes4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaintenProvNotes5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchOwnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.lblRefNo = new System.Windows.Forms.Label();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.lblPrompt = new System.Windows.Forms.Label();
            this.searchOwnerTableAdapter = new VELVATO.DBProcTableAdapters.SearchOwnerTableAdapter();
            this.chkArchived = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.btnRefresh = new TECHBD.UI.Forms.ImageButton();
            this.btnAddOwner = new TECHBD.UI.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchOwnerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSurname
            // 
            this.lblSurname.AutoSize = true;
            this.lblSurname.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSurname.Location = new System.Drawing.Point(59, 222);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(58, 14);
            this.lblSurname.TabIndex = 4;
            this.lblSurname.Text = "Firstname";
            // 
            // txtFName
            // 
            this.txtFName.Location = new System.Drawing.Point(119, 218);
            this.txtFName.MaxLength = 50;
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new System.Drawing.Size(100, 22);
            this.txtFName.TabIndex = 5;
            this.txtFName.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblTown
            // 
            this.lblTown.AutoSize = true;
            this.lblTown.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblTown.Location = new System.Drawing.Point(78, 270);
            this.lblTown.Name = "lblTown";
            this.lblTown.Size = new System.Drawing.Size(38, 14);
            this.lblTown.TabIndex = 8;
            this.lblTown.Text = "Town";
            // 
            // txtTown
            // 
            this.txtTown.Location = new System.Drawing.Point(119, 266);
            this.txtTown.MaxLength = 50;
            this.txtTown.Name = "txtTown";
            this.txtTown.Size = new System.Drawing.Size(100, 22);
            this.txtTown.TabIndex = 9;
            this.txtTown.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblPostcode
            // 
            this.lblPostcode.AutoSize = true;
            this.lblPostcode.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblPostcode.Location = new System.Drawing.Point(55, 295);
            this.lblPostcode.Name = "lblPostcode";
            this.lblPostcode.Size = new System.Drawing.Size(61, 14);
            this.lblPostcode.TabIndex = 10;
            this.lblPostcode.Text = "Post Code";
            // 
            // txtPostcode
            // 
            this.txtPostcode.Location = new System.Drawing.Point(119, 291);
            this.txtPostcode.MaxLength = 8;
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(100, 22);
            this.txtPostcode.TabIndex = 11;
            this.txtPostcode.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSearchOption
            // 
            this.lblSearchOption.AutoSize = true;
            this.lblSearchOption.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSearchOption.Location = new System.Drawing.Point(94, 153);
            this.lblSearchOption.Name = "lblSearchOption";
            this.lblSearchOption.Size = new System.Drawing.Size(84, 14);
            this.lblSearchOption.TabIndex = 1;
            this.lblSearchOption.Text = "Search Option";
            // 
            // lblSearchResult
            // 
            this.lblSearchResult.AutoSize = true;
            this.lblSearchResult.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSearchResult.Location = new System.Drawing.Point(262, 26);
            this.lblSearchResult.Name = "lblSearchResult";
            this.lblSearchResult.Size = new System.Drawing.Size(79, 14);
            this.lblSearchResult.TabIndex = 13;
            this.lblSearchResult.Text = "Search Result";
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
            this.btnSearch.Location = new System.Drawing.Point(94, 355);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 27);
            this.btnSearch.TabIndex = 16;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvSearchOwner
            // 
            this.dgvSearchOwner.AllowUserToAddRows = false;
            this.dgvSearchOwner.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvSearchOwner.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearchOwner.AutoGenerateColumns = false;
            this.dgvSearchOwner.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchOwner.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.refNoDataGridViewTextBoxColumn,
            this.FName,
            this.Surname,
            this.Status,
            this.Town,
            this.Postcode,
            this.mainProvRef1,
            this.mainProvRef2,
            this.mainProvRef3,
            this.mainProvName1,
            this.mainProvName2,
            this.mainProvName3,
            this.MaintenProvNotes1,
            this.MaintenProvNotes2,
            this.MaintenProvNotes3,
            this.MainProvRef4,
            this.MainProvRef5,
            this.MainProvName4,
            this.MainProvName5,
            this.MaintenProvNotes4,
            this.MaintenProvNotes5});
            this.dgvSearchOwner.DataSource = this.searchOwnerBindingSource;
            this.dgvSearchOwner.Location = new System.Drawing.Point(265, 43);
            this.dgvSearchOwner.Name = "dgvSearchOwner";
            this.dgvSearchOwner.ReadOnly = true;
            this.dgvSearchOwner.RowHeadersVisible = false;
            this.dgvSearchOwner.Size = new System.Drawing.Size(513, 458);
            this.dgvSearchOwner.TabIndex = 14;
            this.dgvSearchOwner.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearchOwner_CellContentClick);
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
            // FName
            // 
            this.FName.DataPropertyName = "FName";
            this.FName.HeaderText = "First Name";
            this.FName.Name = "FName";
            this.FName.ReadOnly = true;
            // 
            // Surname
            // 
            this.Surname.DataPropertyName = "Surname";
            this.Surname.HeaderText = "Surname";
            this.Surname.Name = "Surname";
            this.Surname.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // Town
            // 
            this.Town.DataPropertyName = "Town";
            this.Town.HeaderText = "Town";
            this.Town.Name = "Town";
            this.Town.ReadOnly = true;
            this.Town.Width = 120;
            // 
            // Postcode
            // 
            this.Postcode.DataPropertyName = "Postcode";
            this.Postcode.HeaderText = "Postcode";
            this.Postcode.Name = "Postcode";
            this.Postcode.ReadOnly = true;
            this.Postcode.Width = 120;
            // 
            // mainProvRef1
            // 
            this.mainProvRef1.DataPropertyName = "mainProvRef1";
            this.mainProvRef1.HeaderText = "mainProvRef1";
            this.mainProvRef1.Name = "mainProvRef1";
            this.mainProvRef1.ReadOnly = true;
            this.mainProvRef1.Visible = false;
            // 
            // mainProvRef2
            // 
            this.mainProvRef2.DataPropertyName = "mainProvRef2";
            this.mainProvRef2.HeaderText = "mainProvRef2";
            this.mainProvRef2.Name = "mainProvRef2";
            this.mainProvRef2.ReadOnly = true;
            this.mainProvRef2.Visible = false;
            // 
            // mainProvRef3
            // 
            this.mainProvRef3.DataPropertyName = "mainProvRef3";
            this.mainProvRef3.HeaderText = "mainProvRef3";
            this.mainProvRef3.Name = "mainProvRef3";
            this.mainProvRef3.ReadOnly = true;
            this.mainProvRef3.Visible = false;
            // 
            // mainProvName1
            // 
            this.mainProvName1.DataPropertyName = "mainProvName1";
            this.mainProvName1.HeaderText = "mainProvName1";
            this.mainProvName1.Name = "mainProvName1";
            this.mainProvName1.ReadOnly = true;
            this.mainProvName1.Visible = false;
            // 
            // mainProvName2
            // 
            this.mainProvName2.DataPropertyName = "mainProvName2";
            this.mainProvName2.HeaderText = "mainProvName2";
            this.mainProvName2.Name = "mainProvName2";
            this.mainProvName2.ReadOnly = true;
            this.mainProvName2.Visible = false;
            // 
            // mainProvName3
            // 
            this.mainProvName3.DataPropertyName = "mainProvName3";
            this.mainProvName3.HeaderText = "mainProvName3";
            this.mainProvName3.Name = "mainProvName3";
            this.mainProvName3.ReadOnly = true;
            this.mainProvName3.Visible = false;
            // 
            // MaintenProvNotes1
            // 
            this.MaintenProvNotes1.DataPropertyName = "MaintenProvNotes1";
            this.MaintenProvNotes1.HeaderText = "MaintenProvNotes1";
            this.MaintenProvNotes1.Name = "MaintenProvNotes1";
            this.MaintenProvNotes1.ReadOnly = true;
            this.MaintenProvNotes1.Visible = false;
            // 
            // MaintenProvNotes2
            // 
            this.MaintenProvNotes2.DataPropertyName = "MaintenProvNotes2";
            this.MaintenProvNotes2.HeaderText = "MaintenProvNotes2";
            this.MaintenProvNotes2.Name = "MaintenProvNotes2";
            this.MaintenProvNotes2.ReadOnly = true;
            this.MaintenProvNotes2.Visible = false;
            // 
            // MaintenProvNotes3
            // 
            this.MaintenProvNotes3.DataPropertyName = "MaintenProvNotes3";
            this.MaintenProvNotes3.HeaderText = "MaintenProvNotes3";
            this.MaintenProvNotes3.Name = "MaintenProvNotes3";
            this.MaintenProvNotes3.ReadOnly = true;
            this.MaintenProvNotes3.Visible = false;
            // 
            // MainProvRef4
            // 
            this.MainProvRef4.DataPropertyName = "MainProvRef4";
            this.MainProvRef4.HeaderText = "MainProvRef4";
            this.MainProvRef4.Name = "MainProvRef4";
            this.MainProvRef4.ReadOnly = true;
            // 
            // MainProvRef5
            // 
            this.MainProvRef5.DataPropertyName = "MainProvRef5";
            this.MainProvRef5.HeaderText = "MainProvRef5";
            this.MainProvRef5.Name = "MainProvRef5";
            this.MainProvRef5.ReadOnly = true;
            // 
            // MainProvName4
            // 
            this.MainProvName4.DataPropertyName = "MainProvName4";
            this.MainProvName4.HeaderText = "MainProvName4";
            this.MainProvName4.Name = "MainProvName4";
            this.MainProvName4.ReadOnly = true;
            // 
            // MainProvName5
            // 
            this.MainProvName5.DataPropertyName = "MainProvName5";
            this.MainProvName5.HeaderText = "MainProvName5";
            this.MainProvName5.Name = "MainProvName5";
            this.MainProvName5.ReadOnly = true;
            // 
            // MaintenProvNotes4
            // 
            this.MaintenProvNotes4.DataPropertyName = "MaintenProvNotes4";
            this.MaintenProvNotes4.HeaderText = "MaintenProvNotes4";
            this.MaintenProvNotes4.Name = "MaintenProvNotes4";
            this.MaintenProvNotes4.ReadOnly = true;
            // 
            // MaintenProvNotes5
            // 
            this.MaintenProvNotes5.DataPropertyName = "MaintenProvNotes5";
            this.MaintenProvNotes5.HeaderText = "MaintenProvNotes5";
            this.MaintenProvNotes5.Name = "MaintenProvNotes5";
            this.MaintenProvNotes5.ReadOnly = true;
            // 
            // searchOwnerBindingSource
            // 
            this.searchOwnerBindingSource.AllowNew = false;
            this.searchOwnerBindingSource.DataMember = "SearchOwner";
            this.searchOwnerBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblRefNo.Location = new System.Drawing.Point(73, 197);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(43, 14);
            this.lblRefNo.TabIndex = 2;
            this.lblRefNo.Text = "Ref No";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(119, 193);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(100, 22);
            this.txtRefNo.TabIndex = 3;
            this.txtRefNo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblPrompt
            // 
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lblPrompt.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPrompt.Location = new System.Drawing.Point(16, 541);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(0, 14);
            this.lblPrompt.TabIndex = 15;
            // 
            // searchOwnerTableAdapter
            // 
            this.searchOwnerTableAdapter.ClearBeforeFill = true;
            // 
            // chkArchived
            // 
            this.chkArchived.AutoSize = true;
            this.chkArchived.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkArchived.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkArchived.Location = new System.Drawing.Point(19, 319);
            this.chkArchived.Name = "chkArchived";
            this.chkArchived.Size = new System.Drawing.Size(112, 18);
            this.chkArchived.TabIndex = 12;
            this.chkArchived.Text = "Show All Status\r\n";
            this.chkArchived.UseVisualStyleBackColor = false;
            this.chkArchived.TextChanged += new System.EventHandler(this.btnSearch_Click);
            this.chkArchived.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label1.Location = new System.Drawing.Point(59, 246);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "Surname";
            // 
            // txtSurname
            // 
            this.txtSurname.Location = new System.Drawing.Point(119, 242);
            this.txtSurname.MaxLength = 50;
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.Size = new System.Drawing.Size(100, 22);
            this.txtSurname.TabIndex = 7;
            this.txtSurname.TextChanged += new System.EventHandler(this.btnSearch_Click);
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
            this.btnRefresh.Location = new System.Drawing.Point(683, 521);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 27);
            this.btnRefresh.TabIndex = 20;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnAddOwner
            // 
            this.btnAddOwner.BackColor = System.Drawing.Color.Transparent;
            this.btnAddOwner.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddOwner.BackgroundImage")));
            this.btnAddOwner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddOwner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddOwner.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddOwner.FlatAppearance.BorderSize = 0;
            this.btnAddOwner.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddOwner.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddOwner.HotColor = System.Drawing.Color.Black;
            this.btnAddOwner.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddOwner.HotImage")));
            this.btnAddOwner.Image = ((System.Drawing.Image)(resources.GetObject("btnAddOwner.Image")));
            this.btnAddOwner.Location = new System.Drawing.Point(587, 521);
            this.btnAddOwner.Name = "btnAddOwner";
            this.btnAddOwner.Size = new System.Drawing.Size(90, 27);
            this.btnAddOwner.TabIndex = 19;
            this.btnAddOwner.Text = "&Add New";
            this.btnAddOwner.UseVisualStyleBackColor = true;
            this.btnAddOwner.Click += new System.EventHandler(this.btnAddOwner_Click);
            // 
            // FormSearchOwner
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnAddOwner);
            this.Controls.Add(this.chkArchived);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.dgvSearchOwner);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtPostcode);
            this.Controls.Add(this.lblPostcode);
            this.Controls.Add(this.txtTown);
            this.Controls.Add(this.lblTown);
            this.Controls.Add(this.txtRefNo);
            this.Controls.Add(this.lblRefNo);
            this.Controls.Add(this.txtSurname);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFName);
            this.Controls.Add(this.lblSurname);
            this.Controls.Add(this.lblSearchResult);
            this.Controls.Add(this.lblSearchOption);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "FormSearchOwner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager :  Search Owner ";
            this.Load += new System.EventHandler(this.FormSearchOwner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchOwnerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSurname;
        private System.Windows.Forms.TextBox txtFName;
        private System.Windows.Forms.Label lblTown;
        private System.Windows.Forms.TextBox txtTown;
        private System.Windows.Forms.Label lblPostcode;
        private System.Windows.Forms.TextBox txtPostcode;
        private System.Windows.Forms.Label lblSearchOption;
        private System.Windows.Forms.Label lblSearchResult;
        private TECHBD.UI.Forms.ImageButton btnSearch;
        private System.Windows.Forms.DataGridView dgvSearchOwner;
        private System.Windows.Forms.BindingSource searchOwnerBindingSource;
        private DBProc dBProc;
        private VELVATO.DBProcTableAdapters.SearchOwnerTableAdapter searchOwnerTableAdapter;
        private System.Windows.Forms.Label lblRefNo;
        private System.Windows.Forms.TextBox txtRefNo;
        private System.Windows.Forms.Label lblPrompt;
        private System.Windows.Forms.CheckBox chkArchived;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSurname;
        private TECHBD.UI.Forms.ImageButton btnRefresh;
        private TECHBD.UI.Forms.ImageButton btnAddOwner;
        private System.Windows.Forms.DataGridViewLinkColumn refNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Surname;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Town;
        private System.Windows.Forms.DataGridViewTextBoxColumn Postcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainProvRef1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainProvRef2;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainProvRef3;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainProvName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainProvName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainProvName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaintenProvNotes1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaintenProvNotes2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaintenProvNotes3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainProvRef4;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainProvRef5;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainProvName4;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainProvName5;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaintenProvNotes4;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaintenProvNotes5;
    }
}

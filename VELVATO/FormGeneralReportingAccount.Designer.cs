namespace VELVATO
{
    partial class FormGeneralReportingAccount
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGeneralReportingAccount));
            this.tblAccountReportModuleDataGridView = new System.Windows.Forms.DataGridView();
            this.reportNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.reportDesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReportType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblReportModuleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.tblReportModuleTableAdapter = new VELVATO.DBTableAdapters.tblReportModuleTableAdapter();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelectRecords = new System.Windows.Forms.Button();
            this.chkRecords = new System.Windows.Forms.CheckBox();
            this.chkHMaker = new System.Windows.Forms.CheckBox();
            this.chkBooking = new System.Windows.Forms.CheckBox();
            this.chkAddiCriteria = new System.Windows.Forms.CheckBox();
            this.chkDateRange = new System.Windows.Forms.CheckBox();
            this.fromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.toDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.txtAccountReportDes = new System.Windows.Forms.TextBox();
            this.btnClose = new TECHBD.UI.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountReportModuleDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReportModuleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.SuspendLayout();
            // 
            // tblAccountReportModuleDataGridView
            // 
            this.tblAccountReportModuleDataGridView.AllowUserToAddRows = false;
            this.tblAccountReportModuleDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.tblAccountReportModuleDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tblAccountReportModuleDataGridView.AutoGenerateColumns = false;
            this.tblAccountReportModuleDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblAccountReportModuleDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblAccountReportModuleDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.reportNameDataGridViewTextBoxColumn,
            this.reportDesDataGridViewTextBoxColumn,
            this.ReportType});
            this.tblAccountReportModuleDataGridView.DataSource = this.tblReportModuleBindingSource;
            this.tblAccountReportModuleDataGridView.Location = new System.Drawing.Point(29, 69);
            this.tblAccountReportModuleDataGridView.Name = "tblAccountReportModuleDataGridView";
            this.tblAccountReportModuleDataGridView.ReadOnly = true;
            this.tblAccountReportModuleDataGridView.RowHeadersVisible = false;
            this.tblAccountReportModuleDataGridView.Size = new System.Drawing.Size(470, 494);
            this.tblAccountReportModuleDataGridView.TabIndex = 1;
            this.tblAccountReportModuleDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblAccountReportModuleDataGridView_CellContentClick);
            this.tblAccountReportModuleDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblAccountReportModuleDataGridView_CellMouseLeave);
            this.tblAccountReportModuleDataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tblAccountReportModuleDataGridView_CellMouseMove);
            // 
            // reportNameDataGridViewTextBoxColumn
            // 
            this.reportNameDataGridViewTextBoxColumn.DataPropertyName = "ReportName";
            this.reportNameDataGridViewTextBoxColumn.FillWeight = 58.99915F;
            this.reportNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.reportNameDataGridViewTextBoxColumn.Name = "reportNameDataGridViewTextBoxColumn";
            this.reportNameDataGridViewTextBoxColumn.ReadOnly = true;
            this.reportNameDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.reportNameDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // reportDesDataGridViewTextBoxColumn
            // 
            this.reportDesDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.reportDesDataGridViewTextBoxColumn.DataPropertyName = "ReportDes";
            this.reportDesDataGridViewTextBoxColumn.FillWeight = 173.4575F;
            this.reportDesDataGridViewTextBoxColumn.HeaderText = "Description";
            this.reportDesDataGridViewTextBoxColumn.Name = "reportDesDataGridViewTextBoxColumn";
            this.reportDesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ReportType
            // 
            this.ReportType.DataPropertyName = "ReportType";
            this.ReportType.FillWeight = 67.54332F;
            this.ReportType.HeaderText = "Type";
            this.ReportType.Name = "ReportType";
            this.ReportType.ReadOnly = true;
            this.ReportType.Visible = false;
            // 
            // tblReportModuleBindingSource
            // 
            this.tblReportModuleBindingSource.DataMember = "tblReportModule";
            this.tblReportModuleBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblReportModuleTableAdapter
            // 
            this.tblReportModuleTableAdapter.ClearBeforeFill = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(813, 197);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "to";
            // 
            // btnSelectRecords
            // 
            this.btnSelectRecords.Enabled = false;
            this.btnSelectRecords.Location = new System.Drawing.Point(707, 222);
            this.btnSelectRecords.Name = "btnSelectRecords";
            this.btnSelectRecords.Size = new System.Drawing.Size(166, 23);
            this.btnSelectRecords.TabIndex = 7;
            this.btnSelectRecords.Text = "Select Record(s)";
            this.btnSelectRecords.UseVisualStyleBackColor = true;
            this.btnSelectRecords.Click += new System.EventHandler(this.btnSelectRecords_Click);
            // 
            // chkRecords
            // 
            this.chkRecords.AutoSize = true;
            this.chkRecords.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkRecords.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRecords.Location = new System.Drawing.Point(579, 224);
            this.chkRecords.Name = "chkRecords";
            this.chkRecords.Size = new System.Drawing.Size(121, 18);
            this.chkRecords.TabIndex = 6;
            this.chkRecords.Text = "Specify Records? ";
            this.chkRecords.UseVisualStyleBackColor = false;
            this.chkRecords.CheckedChanged += new System.EventHandler(this.chkRecords_CheckedChanged);
            // 
            // chkHMaker
            // 
            this.chkHMaker.AutoSize = true;
            this.chkHMaker.BackColor = System.Drawing.Color.Transparent;
            this.chkHMaker.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHMaker.Enabled = false;
            this.chkHMaker.Location = new System.Drawing.Point(707, 252);
            this.chkHMaker.Name = "chkHMaker";
            this.chkHMaker.Size = new System.Drawing.Size(98, 18);
            this.chkHMaker.TabIndex = 9;
            this.chkHMaker.Text = "Holidaymaker";
            this.chkHMaker.UseVisualStyleBackColor = false;
            this.chkHMaker.Visible = false;
            // 
            // chkBooking
            // 
            this.chkBooking.AutoSize = true;
            this.chkBooking.BackColor = System.Drawing.Color.Transparent;
            this.chkBooking.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBooking.Location = new System.Drawing.Point(848, 252);
            this.chkBooking.Name = "chkBooking";
            this.chkBooking.Size = new System.Drawing.Size(70, 18);
            this.chkBooking.TabIndex = 10;
            this.chkBooking.Text = "Booking";
            this.chkBooking.UseVisualStyleBackColor = false;
            this.chkBooking.Visible = false;
            // 
            // chkAddiCriteria
            // 
            this.chkAddiCriteria.AutoSize = true;
            this.chkAddiCriteria.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkAddiCriteria.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAddiCriteria.Location = new System.Drawing.Point(575, 252);
            this.chkAddiCriteria.Name = "chkAddiCriteria";
            this.chkAddiCriteria.Size = new System.Drawing.Size(128, 18);
            this.chkAddiCriteria.TabIndex = 8;
            this.chkAddiCriteria.Text = "Additional Criteria?";
            this.chkAddiCriteria.UseVisualStyleBackColor = false;
            this.chkAddiCriteria.Visible = false;
            this.chkAddiCriteria.CheckedChanged += new System.EventHandler(this.chkAddiCriteria_CheckedChanged);
            // 
            // chkDateRange
            // 
            this.chkDateRange.AutoSize = true;
            this.chkDateRange.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkDateRange.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDateRange.Location = new System.Drawing.Point(558, 195);
            this.chkDateRange.Name = "chkDateRange";
            this.chkDateRange.Size = new System.Drawing.Size(140, 18);
            this.chkDateRange.TabIndex = 2;
            this.chkDateRange.Text = "Specify Date Range? ";
            this.chkDateRange.UseVisualStyleBackColor = false;
            this.chkDateRange.CheckedChanged += new System.EventHandler(this.chkDateRange_CheckedChanged);
            // 
            // fromDateTimePicker
            // 
            this.fromDateTimePicker.CustomFormat = "dd/MM/yyyy";
            this.fromDateTimePicker.Enabled = false;
            this.fromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fromDateTimePicker.Location = new System.Drawing.Point(707, 193);
            this.fromDateTimePicker.Name = "fromDateTimePicker";
            this.fromDateTimePicker.Size = new System.Drawing.Size(100, 22);
            this.fromDateTimePicker.TabIndex = 3;
            // 
            // toDateTimePicker
            // 
            this.toDateTimePicker.CustomFormat = "dd/MM/yyyy";
            this.toDateTimePicker.Enabled = false;
            this.toDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toDateTimePicker.Location = new System.Drawing.Point(840, 193);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.Size = new System.Drawing.Size(100, 22);
            this.toDateTimePicker.TabIndex = 4;
            // 
            // txtAccountReportDes
            // 
            this.txtAccountReportDes.AcceptsReturn = true;
            this.txtAccountReportDes.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.txtAccountReportDes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAccountReportDes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccountReportDes.Location = new System.Drawing.Point(575, 327);
            this.txtAccountReportDes.Multiline = true;
            this.txtAccountReportDes.Name = "txtAccountReportDes";
            this.txtAccountReportDes.Size = new System.Drawing.Size(361, 162);
            this.txtAccountReportDes.TabIndex = 11;
            this.txtAccountReportDes.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.HotColor = System.Drawing.Color.Black;
            this.btnClose.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnClose.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnClose.Location = new System.Drawing.Point(882, 672);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 27);
            this.btnClose.TabIndex = 12;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormGeneralReportingAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtAccountReportDes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSelectRecords);
            this.Controls.Add(this.chkRecords);
            this.Controls.Add(this.chkHMaker);
            this.Controls.Add(this.chkBooking);
            this.Controls.Add(this.chkAddiCriteria);
            this.Controls.Add(this.chkDateRange);
            this.Controls.Add(this.fromDateTimePicker);
            this.Controls.Add(this.toDateTimePicker);
            this.Controls.Add(this.tblAccountReportModuleDataGridView);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormGeneralReportingAccount";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager :  Accounts Report";
            this.Load += new System.EventHandler(this.FormReportingAccount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblAccountReportModuleDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReportModuleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView tblAccountReportModuleDataGridView;
        private VELVATO.DB dB;
        private System.Windows.Forms.BindingSource tblReportModuleBindingSource;
        private VELVATO.DBTableAdapters.tblReportModuleTableAdapter tblReportModuleTableAdapter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSelectRecords;
        private System.Windows.Forms.CheckBox chkRecords;
        private System.Windows.Forms.CheckBox chkHMaker;
        private System.Windows.Forms.CheckBox chkBooking;
        private System.Windows.Forms.CheckBox chkAddiCriteria;
        private System.Windows.Forms.CheckBox chkDateRange;
        private System.Windows.Forms.DateTimePicker fromDateTimePicker;
        private System.Windows.Forms.DateTimePicker toDateTimePicker;
        private System.Windows.Forms.TextBox txtAccountReportDes;
        private TECHBD.UI.Forms.ImageButton btnClose;
        private System.Windows.Forms.DataGridViewLinkColumn reportNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn reportDesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportType;
    }
}

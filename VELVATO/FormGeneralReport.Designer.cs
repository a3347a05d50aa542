namespace VELVATO
{
    partial class FormGeneralReport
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGeneralReport));
            this.fromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.toDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.chkDateRange = new System.Windows.Forms.CheckBox();
            this.chkAddiCriteria = new System.Windows.Forms.CheckBox();
            this.chkRecords = new System.Windows.Forms.CheckBox();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            this.btnSelectRecords = new System.Windows.Forms.Button();
            this.tblReportModuleDataGridView = new System.Windows.Forms.DataGridView();
            this.ReportName = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ReportDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblReportModuleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.dBProc = new VELVATO.DBProc();
            this.reportModuleOwnerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportModuleOwnerTableAdapter = new VELVATO.DBProcTableAdapters.ReportModuleOwnerTableAdapter();
            this.chkBooking = new System.Windows.Forms.CheckBox();
            this.chkHMaker = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtReportDes = new System.Windows.Forms.TextBox();
            this.tblReportModuleTableAdapter = new VELVATO.DBTableAdapters.tblReportModuleTableAdapter();
            this.tblEnumEnquirySourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumEnquirySourcesTableAdapter = new VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter();
            this.reportModuleCleanerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportModuleCleanerTableAdapter = new VELVATO.DBProcTableAdapters.ReportModuleCleanerTableAdapter();
            this.tblPropertyOwnershipsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPropertyOwnershipsTableAdapter = new VELVATO.DBTableAdapters.tblPropertyOwnershipsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.tblReportModuleDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReportModuleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportModuleOwnerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportModuleCleanerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyOwnershipsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // fromDateTimePicker
            // 
            this.fromDateTimePicker.CustomFormat = "dd/MM/yyyy";
            this.fromDateTimePicker.Enabled = false;
            this.fromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.fromDateTimePicker.Location = new System.Drawing.Point(704, 180);
            this.fromDateTimePicker.Name = "fromDateTimePicker";
            this.fromDateTimePicker.Size = new System.Drawing.Size(100, 22);
            this.fromDateTimePicker.TabIndex = 3;
            // 
            // toDateTimePicker
            // 
            this.toDateTimePicker.CustomFormat = "dd/MM/yyyy";
            this.toDateTimePicker.Enabled = false;
            this.toDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.toDateTimePicker.Location = new System.Drawing.Point(837, 180);
            this.toDateTimePicker.Name = "toDateTimePicker";
            this.toDateTimePicker.Size = new System.Drawing.Size(100, 22);
            this.toDateTimePicker.TabIndex = 5;
            // 
            // chkDateRange
            // 
            this.chkDateRange.AutoSize = true;
            this.chkDateRange.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkDateRange.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDateRange.Location = new System.Drawing.Point(555, 182);
            this.chkDateRange.Name = "chkDateRange";
            this.chkDateRange.Size = new System.Drawing.Size(140, 18);
            this.chkDateRange.TabIndex = 2;
            this.chkDateRange.Text = "Specify Date Range? ";
            this.chkDateRange.UseVisualStyleBackColor = false;
            this.chkDateRange.CheckedChanged += new System.EventHandler(this.chkDateRange_CheckedChanged);
            // 
            // chkAddiCriteria
            // 
            this.chkAddiCriteria.AutoSize = true;
            this.chkAddiCriteria.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkAddiCriteria.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAddiCriteria.Location = new System.Drawing.Point(572, 239);
            this.chkAddiCriteria.Name = "chkAddiCriteria";
            this.chkAddiCriteria.Size = new System.Drawing.Size(128, 18);
            this.chkAddiCriteria.TabIndex = 8;
            this.chkAddiCriteria.Text = "Additional Criteria?";
            this.chkAddiCriteria.UseVisualStyleBackColor = false;
            this.chkAddiCriteria.Visible = false;
            this.chkAddiCriteria.CheckedChanged += new System.EventHandler(this.chkAddiCriteria_CheckedChanged);
            // 
            // chkRecords
            // 
            this.chkRecords.AutoSize = true;
            this.chkRecords.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkRecords.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRecords.Location = new System.Drawing.Point(576, 211);
            this.chkRecords.Name = "chkRecords";
            this.chkRecords.Size = new System.Drawing.Size(121, 18);
            this.chkRecords.TabIndex = 6;
            this.chkRecords.Text = "Specify Records? ";
            this.chkRecords.UseVisualStyleBackColor = false;
            this.chkRecords.CheckedChanged += new System.EventHandler(this.chkRecords_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.HotColor = System.Drawing.Color.Black;
            this.btnCancel.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnCancel.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCancel.Location = new System.Drawing.Point(882, 672);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelectRecords
            // 
            this.btnSelectRecords.Enabled = false;
            this.btnSelectRecords.Location = new System.Drawing.Point(704, 209);
            this.btnSelectRecords.Name = "btnSelectRecords";
            this.btnSelectRecords.Size = new System.Drawing.Size(166, 23);
            this.btnSelectRecords.TabIndex = 7;
            this.btnSelectRecords.Text = "Select Record(s)";
            this.btnSelectRecords.UseVisualStyleBackColor = true;
            this.btnSelectRecords.Click += new System.EventHandler(this.btnSelectRecords_Click);
            // 
            // tblReportModuleDataGridView
            // 
            this.tblReportModuleDataGridView.AllowUserToAddRows = false;
            this.tblReportModuleDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.tblReportModuleDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tblReportModuleDataGridView.AutoGenerateColumns = false;
            this.tblReportModuleDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblReportModuleDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ReportName,
            this.ReportDes});
            this.tblReportModuleDataGridView.DataSource = this.tblReportModuleBindingSource;
            this.tblReportModuleDataGridView.Location = new System.Drawing.Point(29, 75);
            this.tblReportModuleDataGridView.Name = "tblReportModuleDataGridView";
            this.tblReportModuleDataGridView.ReadOnly = true;
            this.tblReportModuleDataGridView.RowHeadersVisible = false;
            this.tblReportModuleDataGridView.Size = new System.Drawing.Size(470, 488);
            this.tblReportModuleDataGridView.TabIndex = 1;
            this.tblReportModuleDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblReportModuleDataGridView_CellContentClick);
            this.tblReportModuleDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblReportModuleDataGridView_CellMouseLeave);
            this.tblReportModuleDataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tblReportModuleDataGridView_CellMouseMove);
            // 
            // ReportName
            // 
            this.ReportName.DataPropertyName = "ReportName";
            this.ReportName.HeaderText = "Report Name";
            this.ReportName.Name = "ReportName";
            this.ReportName.ReadOnly = true;
            this.ReportName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ReportName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ReportName.Width = 120;
            // 
            // ReportDes
            // 
            this.ReportDes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ReportDes.DataPropertyName = "ReportDes";
            this.ReportDes.HeaderText = "Description";
            this.ReportDes.Name = "ReportDes";
            this.ReportDes.ReadOnly = true;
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
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportModuleOwnerBindingSource
            // 
            this.reportModuleOwnerBindingSource.DataMember = "ReportModuleOwner";
            this.reportModuleOwnerBindingSource.DataSource = this.dBProc;
            // 
            // reportModuleOwnerTableAdapter
            // 
            this.reportModuleOwnerTableAdapter.ClearBeforeFill = true;
            // 
            // chkBooking
            // 
            this.chkBooking.AutoSize = true;
            this.chkBooking.BackColor = System.Drawing.Color.Transparent;
            this.chkBooking.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBooking.Enabled = false;
            this.chkBooking.Location = new System.Drawing.Point(845, 239);
            this.chkBooking.Name = "chkBooking";
            this.chkBooking.Size = new System.Drawing.Size(70, 18);
            this.chkBooking.TabIndex = 10;
            this.chkBooking.Text = "Booking";
            this.chkBooking.UseVisualStyleBackColor = false;
            this.chkBooking.Visible = false;
            // 
            // chkHMaker
            // 
            this.chkHMaker.AutoSize = true;
            this.chkHMaker.BackColor = System.Drawing.Color.Transparent;
            this.chkHMaker.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkHMaker.Enabled = false;
            this.chkHMaker.Location = new System.Drawing.Point(704, 239);
            this.chkHMaker.Name = "chkHMaker";
            this.chkHMaker.Size = new System.Drawing.Size(98, 18);
            this.chkHMaker.TabIndex = 9;
            this.chkHMaker.Text = "Holidaymaker";
            this.chkHMaker.UseVisualStyleBackColor = false;
            this.chkHMaker.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(810, 184);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "to";
            // 
            // txtReportDes
            // 
            this.txtReportDes.AcceptsReturn = true;
            this.txtReportDes.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.txtReportDes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReportDes.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReportDes.Location = new System.Drawing.Point(576, 330);
            this.txtReportDes.Multiline = true;
            this.txtReportDes.Name = "txtReportDes";
            this.txtReportDes.Size = new System.Drawing.Size(361, 162);
            this.txtReportDes.TabIndex = 11;
            this.txtReportDes.Visible = false;
            // 
            // tblReportModuleTableAdapter
            // 
            this.tblReportModuleTableAdapter.ClearBeforeFill = true;
            // 
            // tblEnumEnquirySourcesBindingSource
            // 
            this.tblEnumEnquirySourcesBindingSource.DataMember = "tblEnumEnquirySources";
            this.tblEnumEnquirySourcesBindingSource.DataSource = this.dB;
            // 
            // tblEnumEnquirySourcesTableAdapter
            // 
            this.tblEnumEnquirySourcesTableAdapter.ClearBeforeFill = true;
            // 
            // reportModuleCleanerBindingSource
            // 
            this.reportModuleCleanerBindingSource.DataMember = "ReportModuleCleaner";
            this.reportModuleCleanerBindingSource.DataSource = this.dBProc;
            // 
            // reportModuleCleanerTableAdapter
            // 
            this.reportModuleCleanerTableAdapter.ClearBeforeFill = true;
            // 
            // tblPropertyOwnershipsBindingSource
            // 
            this.tblPropertyOwnershipsBindingSource.DataMember = "tblPropertyOwnerships";
            this.tblPropertyOwnershipsBindingSource.DataSource = this.dB;
            // 
            // tblPropertyOwnershipsTableAdapter
            // 
            this.tblPropertyOwnershipsTableAdapter.ClearBeforeFill = true;
            // 
            // FormGeneralReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.txtReportDes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tblReportModuleDataGridView);
            this.Controls.Add(this.btnSelectRecords);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.chkRecords);
            this.Controls.Add(this.chkHMaker);
            this.Controls.Add(this.chkBooking);
            this.Controls.Add(this.chkAddiCriteria);
            this.Controls.Add(this.chkDateRange);
            this.Controls.Add(this.fromDateTimePicker);
            this.Controls.Add(this.toDateTimePicker);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormGeneralReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : General Reporting";
            this.Load += new System.EventHandler(this.FormGeneralReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblReportModuleDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReportModuleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportModuleOwnerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportModuleCleanerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyOwnershipsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker fromDateTimePicker;
        private System.Windows.Forms.DateTimePicker toDateTimePicker;
        private System.Windows.Forms.CheckBox chkDateRange;
        private System.Windows.Forms.CheckBox chkAddiCriteria;
        private System.Windows.Forms.CheckBox chkRecords;
        private TECHBD.UI.Forms.ImageButton btnCancel;
        private System.Windows.Forms.Button btnSelectRecords;
        private System.Windows.Forms.DataGridView tblReportModuleDataGridView;
        private System.Windows.Forms.BindingSource reportModuleOwnerBindingSource;
        private DBProc dBProc;
        private VELVATO.DBProcTableAdapters.ReportModuleOwnerTableAdapter reportModuleOwnerTableAdapter;
        private DB dB;
        private System.Windows.Forms.BindingSource tblReportModuleBindingSource;
        private VELVATO.DBTableAdapters.tblReportModuleTableAdapter tblReportModuleTableAdapter;
        private System.Windows.Forms.BindingSource tblEnumEnquirySourcesBindingSource;
        private VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter tblEnumEnquirySourcesTableAdapter;
        private System.Windows.Forms.CheckBox chkBooking;
        private System.Windows.Forms.CheckBox chkHMaker;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtReportDes;
        private System.Windows.Forms.DataGridViewLinkColumn ReportName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportDes;
        private System.Windows.Forms.BindingSource reportModuleCleanerBindingSource;
        private VELVATO.DBProcTableAdapters.ReportModuleCleanerTableAdapter reportModuleCleanerTableAdapter;
        private System.Windows.Forms.BindingSource tblPropertyOwnershipsBindingSource;
        private VELVATO.DBTableAdapters.tblPropertyOwnershipsTableAdapter tblPropertyOwnershipsTableAdapter;
    }
}

namespace VELVATO
{
    partial class FormHolidayMakerHistory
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHolidayMakerHistory));
            this.getBookingDataGridView = new System.Windows.Forms.DataGridView();
            this.RefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.PropertyRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.getBookingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.getCanceledBookingDataGridView = new System.Windows.Forms.DataGridView();
            this.refNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.getCanceledBookingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getBookingTableAdapter = new VELVATO.DBProcTableAdapters.GetBookingTableAdapter();
            this.getCanceledBookingTableAdapter = new VELVATO.DBProcTableAdapters.GetCanceledBookingTableAdapter();
            this.tblHistoriesDataGridView = new System.Windows.Forms.DataGridView();
            this.RelatedRefNo2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.EventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblHistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.tblHistoriesTableAdapter = new VELVATO.DBTableAdapters.tblHistoriesTableAdapter();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getCanceledBookingDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getCanceledBookingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.SuspendLayout();
            // 
            // getBookingDataGridView
            // 
            this.getBookingDataGridView.AllowUserToAddRows = false;
            this.getBookingDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.getBookingDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.getBookingDataGridView.AutoGenerateColumns = false;
            this.getBookingDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.getBookingDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.getBookingDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RefNo,
            this.PropertyRefNo,
            this.PropName,
            this.DateFrom,
            this.DateTo});
            this.getBookingDataGridView.DataSource = this.getBookingBindingSource;
            this.getBookingDataGridView.Location = new System.Drawing.Point(103, 50);
            this.getBookingDataGridView.Name = "getBookingDataGridView";
            this.getBookingDataGridView.RowHeadersVisible = false;
            this.getBookingDataGridView.Size = new System.Drawing.Size(443, 247);
            this.getBookingDataGridView.TabIndex = 2;
            this.getBookingDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.getBookingDataGridView_CellContentClick);
            // 
            // RefNo
            // 
            this.RefNo.DataPropertyName = "RefNo";
            this.RefNo.HeaderText = "Ref No";
            this.RefNo.Name = "RefNo";
            this.RefNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PropertyRefNo
            // 
            this.PropertyRefNo.DataPropertyName = "PropertyRefNo";
            this.PropertyRefNo.HeaderText = "Property RefNo";
            this.PropertyRefNo.Name = "PropertyRefNo";
            this.PropertyRefNo.Visible = false;
            // 
            // PropName
            // 
            this.PropName.DataPropertyName = "PropName";
            this.PropName.HeaderText = "Property Name";
            this.PropName.Name = "PropName";
            // 
            // DateFrom
            // 
            this.DateFrom.DataPropertyName = "DateFrom";
            this.DateFrom.HeaderText = "From";
            this.DateFrom.Name = "DateFrom";
            // 
            // DateTo
            // 
            this.DateTo.DataPropertyName = "DateTo";
            this.DateTo.HeaderText = "To";
            this.DateTo.Name = "DateTo";
            // 
            // getBookingBindingSource
            // 
            this.getBookingBindingSource.DataMember = "GetBooking";
            this.getBookingBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(100, 315);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(120, 14);
            this.label18.TabIndex = 5;
            this.label18.Text = "Holidaymaker History";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(583, 33);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(169, 14);
            this.label13.TabIndex = 3;
            this.label13.Text = "Booking Cancelled Infomation";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(106, 33);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 14);
            this.label12.TabIndex = 1;
            this.label12.Text = "Booking Information";
            // 
            // getCanceledBookingDataGridView
            // 
            this.getCanceledBookingDataGridView.AllowUserToAddRows = false;
            this.getCanceledBookingDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.getCanceledBookingDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.getCanceledBookingDataGridView.AutoGenerateColumns = false;
            this.getCanceledBookingDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.getCanceledBookingDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.getCanceledBookingDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.refNoDataGridViewTextBoxColumn,
            this.dateFromDataGridViewTextBoxColumn,
            this.dateToDataGridViewTextBoxColumn});
            this.getCanceledBookingDataGridView.DataSource = this.getCanceledBookingBindingSource;
            this.getCanceledBookingDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.getCanceledBookingDataGridView.Location = new System.Drawing.Point(583, 50);
            this.getCanceledBookingDataGridView.Name = "getCanceledBookingDataGridView";
            this.getCanceledBookingDataGridView.ReadOnly = true;
            this.getCanceledBookingDataGridView.RowHeadersVisible = false;
            this.getCanceledBookingDataGridView.Size = new System.Drawing.Size(312, 247);
            this.getCanceledBookingDataGridView.TabIndex = 4;
            // 
            // refNoDataGridViewTextBoxColumn
            // 
            this.refNoDataGridViewTextBoxColumn.DataPropertyName = "RefNo";
            this.refNoDataGridViewTextBoxColumn.HeaderText = "Ref No";
            this.refNoDataGridViewTextBoxColumn.Name = "refNoDataGridViewTextBoxColumn";
            this.refNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dateFromDataGridViewTextBoxColumn
            // 
            this.dateFromDataGridViewTextBoxColumn.DataPropertyName = "DateFrom";
            this.dateFromDataGridViewTextBoxColumn.HeaderText = "From";
            this.dateFromDataGridViewTextBoxColumn.Name = "dateFromDataGridViewTextBoxColumn";
            this.dateFromDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dateToDataGridViewTextBoxColumn
            // 
            this.dateToDataGridViewTextBoxColumn.DataPropertyName = "DateTo";
            this.dateToDataGridViewTextBoxColumn.HeaderText = "To";
            this.dateToDataGridViewTextBoxColumn.Name = "dateToDataGridViewTextBoxColumn";
            this.dateToDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // getCanceledBookingBindingSource
            // 
            this.getCanceledBookingBindingSource.DataMember = "GetCanceledBooking";
            this.getCanceledBookingBindingSource.DataSource = this.dBProc;
            // 
            // getBookingTableAdapter
            // 
            this.getBookingTableAdapter.ClearBeforeFill = true;
            // 
            // getCanceledBookingTableAdapter
            // 
            this.getCanceledBookingTableAdapter.ClearBeforeFill = true;
            // 
            // tblHistoriesDataGridView
            // 
            this.tblHistoriesDataGridView.AllowUserToAddRows = false;
            this.tblHistoriesDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            this.tblHistoriesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.tblHistoriesDataGridView.AutoGenerateColumns = false;
            this.tblHistoriesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblHistoriesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RelatedRefNo2,
            this.EventType,
            this.EventBy,
            this.EventTime,
            this.Description,
            this.EventLink});
            this.tblHistoriesDataGridView.DataSource = this.tblHistoriesBindingSource;
            this.tblHistoriesDataGridView.Location = new System.Drawing.Point(101, 334);
            this.tblHistoriesDataGridView.Name = "tblHistoriesDataGridView";
            this.tblHistoriesDataGridView.ReadOnly = true;
            this.tblHistoriesDataGridView.RowHeadersVisible = false;
            this.tblHistoriesDataGridView.Size = new System.Drawing.Size(792, 271);
            this.tblHistoriesDataGridView.TabIndex = 6;
            this.tblHistoriesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblHistoriesDataGridView_CellContentClick);
            // 
            // RelatedRefNo2
            // 
            this.RelatedRefNo2.DataPropertyName = "RelatedRefNo2";
            this.RelatedRefNo2.HeaderText = "Event Of";
            this.RelatedRefNo2.Name = "RelatedRefNo2";
            this.RelatedRefNo2.ReadOnly = true;
            this.RelatedRefNo2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RelatedRefNo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.RelatedRefNo2.Width = 150;
            // 
            // EventType
            // 
            this.EventType.DataPropertyName = "EventType";
            this.EventType.HeaderText = "Event Type";
            this.EventType.Name = "EventType";
            this.EventType.ReadOnly = true;
            this.EventType.Width = 150;
            // 
            // EventBy
            // 
            this.EventBy.DataPropertyName = "EventBy";
            this.EventBy.HeaderText = "Event By";
            this.EventBy.Name = "EventBy";
            this.EventBy.ReadOnly = true;
            this.EventBy.Width = 150;
            // 
            // EventTime
            // 
            this.EventTime.DataPropertyName = "EventTime";
            this.EventTime.HeaderText = "Event Time";
            this.EventTime.Name = "EventTime";
            this.EventTime.ReadOnly = true;
            this.EventTime.Width = 150;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 334;
            // 
            // EventLink
            // 
            this.EventLink.DataPropertyName = "EventLink";
            this.EventLink.HeaderText = "EventLink";
            this.EventLink.Name = "EventLink";
            this.EventLink.ReadOnly = true;
            this.EventLink.Visible = false;
            // 
            // tblHistoriesBindingSource
            // 
            this.tblHistoriesBindingSource.DataMember = "tblHistories";
            this.tblHistoriesBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblHistoriesTableAdapter
            // 
            this.tblHistoriesTableAdapter.ClearBeforeFill = true;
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
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormHolidayMakerHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tblHistoriesDataGridView);
            this.Controls.Add(this.getBookingDataGridView);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.getCanceledBookingDataGridView);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormHolidayMakerHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Holiday Maker History";
            this.Load += new System.EventHandler(this.FormHolidayMakerHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.getBookingDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getCanceledBookingDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getCanceledBookingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView getBookingDataGridView;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridView getCanceledBookingDataGridView;
        private System.Windows.Forms.BindingSource getBookingBindingSource;
        private DBProc dBProc;
        private VELVATO.DBProcTableAdapters.GetBookingTableAdapter getBookingTableAdapter;
        private System.Windows.Forms.BindingSource getCanceledBookingBindingSource;
        private VELVATO.DBProcTableAdapters.GetCanceledBookingTableAdapter getCanceledBookingTableAdapter;
        private System.Windows.Forms.DataGridView tblHistoriesDataGridView;
        private DB dB;
        private System.Windows.Forms.BindingSource tblHistoriesBindingSource;
        private VELVATO.DBTableAdapters.tblHistoriesTableAdapter tblHistoriesTableAdapter;
        private System.Windows.Forms.DataGridViewLinkColumn RelatedRefNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventLink;
        private TECHBD.UI.Forms.ImageButton btnCancel;
        private System.Windows.Forms.DataGridViewLinkColumn RefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropertyRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn refNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateToDataGridViewTextBoxColumn;
    }
}

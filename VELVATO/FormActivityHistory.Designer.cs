namespace VELVATO
{
    partial class FormActivityHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormActivityHistory));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            this.tblHistoriesDataGridView = new System.Windows.Forms.DataGridView();
            this.EventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedRefNo2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.RelatedRefNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerRefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.PropertyRefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.HolidayMakerRefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.MaintenanceRefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.BookingRefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.JobRefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.EventLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BodyText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LetterReceipient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnavailableRefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.LetterFileLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.activityHistoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.dtpDateTime = new System.Windows.Forms.DateTimePicker();
            this.activityHistoryTableAdapter = new VELVATO.DBProcTableAdapters.ActivityHistoryTableAdapter();
            this.btnView = new TECHBD.UI.Forms.ImageButton();
            this.btnNext = new TECHBD.UI.Forms.ImageButton();
            this.btnPrevious = new TECHBD.UI.Forms.ImageButton();
            this.btnNewHistory = new TECHBD.UI.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.activityHistoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            this.SuspendLayout();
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
            this.btnCancel.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(883, 656);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tblHistoriesDataGridView
            // 
            this.tblHistoriesDataGridView.AllowUserToAddRows = false;
            this.tblHistoriesDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.tblHistoriesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tblHistoriesDataGridView.AutoGenerateColumns = false;
            this.tblHistoriesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblHistoriesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EventTime,
            this.EventBy,
            this.RelatedRefNo2,
            this.RelatedRefNo1,
            this.EventType,
            this.Description,
            this.OwnerRefNo,
            this.PropertyRefNo,
            this.HolidayMakerRefNo,
            this.MaintenanceRefNo,
            this.BookingRefNo,
            this.JobRefNo,
            this.EventLink,
            this.BodyText,
            this.Subject,
            this.LetterReceipient,
            this.UnavailableRefNo,
            this.LetterFileLink});
            this.tblHistoriesDataGridView.DataSource = this.activityHistoryBindingSource;
            this.tblHistoriesDataGridView.Location = new System.Drawing.Point(14, 74);
            this.tblHistoriesDataGridView.Name = "tblHistoriesDataGridView";
            this.tblHistoriesDataGridView.ReadOnly = true;
            this.tblHistoriesDataGridView.RowHeadersVisible = false;
            this.tblHistoriesDataGridView.Size = new System.Drawing.Size(960, 462);
            this.tblHistoriesDataGridView.TabIndex = 4;
            this.tblHistoriesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblHistoriesDataGridView_CellContentClick);
            // 
            // EventTime
            // 
            this.EventTime.DataPropertyName = "EventTime";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy hh:mm tt";
            this.EventTime.DefaultCellStyle = dataGridViewCellStyle2;
            this.EventTime.HeaderText = "Date/Time";
            this.EventTime.Name = "EventTime";
            this.EventTime.ReadOnly = true;
            this.EventTime.Width = 150;
            // 
            // EventBy
            // 
            this.EventBy.DataPropertyName = "EventBy";
            this.EventBy.HeaderText = "Event By";
            this.EventBy.Name = "EventBy";
            this.EventBy.ReadOnly = true;
            // 
            // RelatedRefNo2
            // 
            this.RelatedRefNo2.DataPropertyName = "RelatedRefNo2";
            this.RelatedRefNo2.HeaderText = "Event Of";
            this.RelatedRefNo2.Name = "RelatedRefNo2";
            this.RelatedRefNo2.ReadOnly = true;
            this.RelatedRefNo2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RelatedRefNo2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // RelatedRefNo1
            // 
            this.RelatedRefNo1.DataPropertyName = "RelatedRefNo1";
            this.RelatedRefNo1.HeaderText = "RelatedRefNo1";
            this.RelatedRefNo1.Name = "RelatedRefNo1";
            this.RelatedRefNo1.ReadOnly = true;
            this.RelatedRefNo1.Visible = false;
            // 
            // EventType
            // 
            this.EventType.DataPropertyName = "EventType";
            this.EventType.HeaderText = "Event Type";
            this.EventType.Name = "EventType";
            this.EventType.ReadOnly = true;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            this.Description.Width = 180;
            // 
            // OwnerRefNo
            // 
            this.OwnerRefNo.DataPropertyName = "OwnerRefNo";
            this.OwnerRefNo.HeaderText = "Owner RefNo";
            this.OwnerRefNo.Name = "OwnerRefNo";
            this.OwnerRefNo.ReadOnly = true;
            this.OwnerRefNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.OwnerRefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PropertyRefNo
            // 
            this.PropertyRefNo.DataPropertyName = "PropertyRefNo";
            this.PropertyRefNo.HeaderText = "Property RefNo";
            this.PropertyRefNo.Name = "PropertyRefNo";
            this.PropertyRefNo.ReadOnly = true;
            this.PropertyRefNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PropertyRefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PropertyRefNo.Width = 150;
            // 
            // HolidayMakerRefNo
            // 
            this.HolidayMakerRefNo.DataPropertyName = "HolidayMakerRefNo";
            this.HolidayMakerRefNo.HeaderText = "HolidayMaker RefNo";
            this.HolidayMakerRefNo.Name = "HolidayMakerRefNo";
            this.HolidayMakerRefNo.ReadOnly = true;
            this.HolidayMakerRefNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HolidayMakerRefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // MaintenanceRefNo
            // 
            this.MaintenanceRefNo.DataPropertyName = "MaintenanceRefNo";
            this.MaintenanceRefNo.HeaderText = "Maintenance RefNo";
            this.MaintenanceRefNo.Name = "MaintenanceRefNo";
            this.MaintenanceRefNo.ReadOnly = true;
            this.MaintenanceRefNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MaintenanceRefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // BookingRefNo
            // 
            this.BookingRefNo.DataPropertyName = "BookingRefNo";
            this.BookingRefNo.HeaderText = "Booking RefNo";
            this.BookingRefNo.Name = "BookingRefNo";
            this.BookingRefNo.ReadOnly = true;
            this.BookingRefNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BookingRefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.BookingRefNo.Width = 150;
            // 
            // JobRefNo
            // 
            this.JobRefNo.DataPropertyName = "JobRefNo";
            this.JobRefNo.HeaderText = "MainTask RefNo";
            this.JobRefNo.Name = "JobRefNo";
            this.JobRefNo.ReadOnly = true;
            this.JobRefNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.JobRefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // EventLink
            // 
            this.EventLink.DataPropertyName = "EventLink";
            this.EventLink.HeaderText = "EventLink";
            this.EventLink.Name = "EventLink";
            this.EventLink.ReadOnly = true;
            this.EventLink.Visible = false;
            // 
            // BodyText
            // 
            this.BodyText.DataPropertyName = "BodyText";
            this.BodyText.HeaderText = "BodyText";
            this.BodyText.Name = "BodyText";
            this.BodyText.ReadOnly = true;
            this.BodyText.Visible = false;
            // 
            // Subject
            // 
            this.Subject.DataPropertyName = "Subject";
            this.Subject.HeaderText = "Subject";
            this.Subject.Name = "Subject";
            this.Subject.ReadOnly = true;
            this.Subject.Visible = false;
            // 
            // LetterReceipient
            // 
            this.LetterReceipient.DataPropertyName = "LetterReceipient";
            this.LetterReceipient.HeaderText = "LetterReceipient";
            this.LetterReceipient.Name = "LetterReceipient";
            this.LetterReceipient.ReadOnly = true;
            this.LetterReceipient.Visible = false;
            // 
            // UnavailableRefNo
            // 
            this.UnavailableRefNo.DataPropertyName = "UnavailableRefNo";
            this.UnavailableRefNo.HeaderText = "Unavailable RefNo";
            this.UnavailableRefNo.Name = "UnavailableRefNo";
            this.UnavailableRefNo.ReadOnly = true;
            // 
            // LetterFileLink
            // 
            this.LetterFileLink.DataPropertyName = "LetterFileLink";
            this.LetterFileLink.HeaderText = "LetterFileLink";
            this.LetterFileLink.Name = "LetterFileLink";
            this.LetterFileLink.ReadOnly = true;
            this.LetterFileLink.Visible = false;
            // 
            // activityHistoryBindingSource
            // 
            this.activityHistoryBindingSource.DataMember = "ActivityHistory";
            this.activityHistoryBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dtpDateTime
            // 
            this.dtpDateTime.CustomFormat = "dd/MM/yyyy";
            this.dtpDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTime.Location = new System.Drawing.Point(49, 23);
            this.dtpDateTime.Name = "dtpDateTime";
            this.dtpDateTime.Size = new System.Drawing.Size(145, 22);
            this.dtpDateTime.TabIndex = 2;
            this.dtpDateTime.ValueChanged += new System.EventHandler(this.dtpDateTime_ValueChanged);
            // 
            // activityHistoryTableAdapter
            // 
            this.activityHistoryTableAdapter.ClearBeforeFill = true;
            // 
            // btnView
            // 
            this.btnView.BackColor = System.Drawing.Color.Transparent;
            this.btnView.BackgroundImage = global::VELVATO.Properties.Resources.Standard_large_button;
            this.btnView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnView.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnView.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnView.FlatAppearance.BorderSize = 0;
            this.btnView.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnView.HotColor = System.Drawing.Color.Black;
            this.btnView.HotImage = global::VELVATO.Properties.Resources.mouseover_large_button;
            this.btnView.Image = global::VELVATO.Properties.Resources.Standard_large_button;
            this.btnView.Location = new System.Drawing.Point(773, 656);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(105, 27);
            this.btnView.TabIndex = 5;
            this.btnView.Text = "View Records ";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNext.BackgroundImage")));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNext.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNext.FlatAppearance.BorderSize = 0;
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNext.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnNext.HotColor = System.Drawing.Color.White;
            this.btnNext.HotImage = ((System.Drawing.Image)(resources.GetObject("btnNext.HotImage")));
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Location = new System.Drawing.Point(200, 20);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(29, 25);
            this.btnNext.TabIndex = 3;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.BackColor = System.Drawing.Color.Transparent;
            this.btnPrevious.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrevious.BackgroundImage")));
            this.btnPrevious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrevious.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrevious.FlatAppearance.BorderSize = 0;
            this.btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevious.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnPrevious.HotColor = System.Drawing.Color.White;
            this.btnPrevious.HotImage = ((System.Drawing.Image)(resources.GetObject("btnPrevious.HotImage")));
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Location = new System.Drawing.Point(19, 23);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(29, 25);
            this.btnPrevious.TabIndex = 1;
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNewHistory
            // 
            this.btnNewHistory.BackColor = System.Drawing.Color.Transparent;
            this.btnNewHistory.BackgroundImage = global::VELVATO.Properties.Resources.Standard_large_button;
            this.btnNewHistory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNewHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNewHistory.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnNewHistory.FlatAppearance.BorderSize = 0;
            this.btnNewHistory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewHistory.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNewHistory.HotColor = System.Drawing.Color.Black;
            this.btnNewHistory.HotImage = global::VELVATO.Properties.Resources.mouseover_large_button;
            this.btnNewHistory.Image = global::VELVATO.Properties.Resources.Standard_large_button;
            this.btnNewHistory.Location = new System.Drawing.Point(648, 656);
            this.btnNewHistory.Name = "btnNewHistory";
            this.btnNewHistory.Size = new System.Drawing.Size(120, 27);
            this.btnNewHistory.TabIndex = 7;
            this.btnNewHistory.Text = "New History Entry";
            this.btnNewHistory.UseVisualStyleBackColor = true;
            this.btnNewHistory.Click += new System.EventHandler(this.btnNewHistory_Click);
            // 
            // FormActivityHistory
            // 
            this.AcceptButton = this.btnNewHistory;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(994, 697);
            this.Controls.Add(this.btnNewHistory);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.dtpDateTime);
            this.Controls.Add(this.tblHistoriesDataGridView);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormActivityHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Latest Activity";
            this.Load += new System.EventHandler(this.FormActivityHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.activityHistoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            this.ResumeLayout(false);

        }

        private TECHBD.UI.Forms.ImageButton btnCancel;
        private System.Windows.Forms.DataGridView tblHistoriesDataGridView;
        private System.Windows.Forms.DateTimePicker dtpDateTime;
        private System.Windows.Forms.BindingSource activityHistoryBindingSource;
        private DBProc dBProc;
        private VELVATO.DBProcTableAdapters.ActivityHistoryTableAdapter activityHistoryTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnView;
        private TECHBD.UI.Forms.ImageButton btnNext;
        private TECHBD.UI.Forms.ImageButton btnPrevious;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventBy;
        private System.Windows.Forms.DataGridViewLinkColumn RelatedRefNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedRefNo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewLinkColumn OwnerRefNo;
        private System.Windows.Forms.DataGridViewLinkColumn PropertyRefNo;
        private System.Windows.Forms.DataGridViewLinkColumn HolidayMakerRefNo;
        private System.Windows.Forms.DataGridViewLinkColumn MaintenanceRefNo;
        private System.Windows.Forms.DataGridViewLinkColumn BookingRefNo;
        private System.Windows.Forms.DataGridViewLinkColumn JobRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn BodyText;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn LetterReceipient;
        private System.Windows.Forms.DataGridViewLinkColumn UnavailableRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn LetterFileLink;
        private TECHBD.UI.Forms.ImageButton btnNewHistory;
    }
}

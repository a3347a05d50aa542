namespace VELVATO
{
    partial class FormPropertyHistory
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPropertyHistory));
            this.tblHistoriesDataGridView = new System.Windows.Forms.DataGridView();
            this.RelatedRefNo2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.EventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.propertyRefNoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaintenanceRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblHistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.label26 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tblAvailabilitiesDataGridView = new System.Windows.Forms.DataGridView();
            this.RefNoDataGridView = new System.Windows.Forms.DataGridViewLinkColumn();
            this.UnAvailableFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnAvailableTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnavailabilityStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblAvailabilitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingsDataGridView = new System.Windows.Forms.DataGridView();
            this.RefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.HolidayMakerRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblBookingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingsTableAdapter = new VELVATO.DBTableAdapters.tblBookingsTableAdapter();
            this.tblAvailabilitiesTableAdapter = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
            this.tblHistoriesTableAdapter = new VELVATO.DBTableAdapters.tblHistoriesTableAdapter();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).BeginInit();
            this.SuspendLayout();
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
            this.RelatedRefNo2,
            this.EventType,
            this.EventBy,
            this.EventTime,
            this.Description,
            this.EventLink,
            this.propertyRefNoDataGridViewTextBoxColumn1,
            this.MaintenanceRefNo});
            this.tblHistoriesDataGridView.DataSource = this.tblHistoriesBindingSource;
            this.tblHistoriesDataGridView.Location = new System.Drawing.Point(26, 344);
            this.tblHistoriesDataGridView.Name = "tblHistoriesDataGridView";
            this.tblHistoriesDataGridView.ReadOnly = true;
            this.tblHistoriesDataGridView.RowHeadersVisible = false;
            this.tblHistoriesDataGridView.Size = new System.Drawing.Size(937, 290);
            this.tblHistoriesDataGridView.TabIndex = 11;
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
            // propertyRefNoDataGridViewTextBoxColumn1
            // 
            this.propertyRefNoDataGridViewTextBoxColumn1.DataPropertyName = "PropertyRefNo";
            this.propertyRefNoDataGridViewTextBoxColumn1.HeaderText = "PropertyRefNo";
            this.propertyRefNoDataGridViewTextBoxColumn1.Name = "propertyRefNoDataGridViewTextBoxColumn1";
            this.propertyRefNoDataGridViewTextBoxColumn1.ReadOnly = true;
            this.propertyRefNoDataGridViewTextBoxColumn1.Visible = false;
            // 
            // MaintenanceRefNo
            // 
            this.MaintenanceRefNo.DataPropertyName = "MaintenanceRefNo";
            this.MaintenanceRefNo.HeaderText = "MaintenanceRefNo";
            this.MaintenanceRefNo.Name = "MaintenanceRefNo";
            this.MaintenanceRefNo.ReadOnly = true;
            this.MaintenanceRefNo.Visible = false;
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
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(30, 326);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(93, 14);
            this.label26.TabIndex = 10;
            this.label26.Text = "Property History";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(610, 38);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(109, 14);
            this.label21.TabIndex = 8;
            this.label21.Text = "Unavailable History";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(31, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 14);
            this.label20.TabIndex = 6;
            this.label20.Text = "Booking History";
            // 
            // tblAvailabilitiesDataGridView
            // 
            this.tblAvailabilitiesDataGridView.AllowUserToAddRows = false;
            this.tblAvailabilitiesDataGridView.AllowUserToDeleteRows = false;
            this.tblAvailabilitiesDataGridView.AutoGenerateColumns = false;
            this.tblAvailabilitiesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblAvailabilitiesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RefNoDataGridView,
            this.UnAvailableFrom,
            this.UnAvailableTo,
            this.UnavailabilityStatus});
            this.tblAvailabilitiesDataGridView.DataSource = this.tblAvailabilitiesBindingSource;
            this.tblAvailabilitiesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.tblAvailabilitiesDataGridView.Location = new System.Drawing.Point(611, 56);
            this.tblAvailabilitiesDataGridView.Name = "tblAvailabilitiesDataGridView";
            this.tblAvailabilitiesDataGridView.RowHeadersVisible = false;
            this.tblAvailabilitiesDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tblAvailabilitiesDataGridView.Size = new System.Drawing.Size(355, 248);
            this.tblAvailabilitiesDataGridView.TabIndex = 9;
            this.tblAvailabilitiesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblAvailabilitiesDataGridView_CellContentClick);
            this.tblAvailabilitiesDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.tblAvailabilitiesDataGridView_DataBindingComplete);
            // 
            // RefNoDataGridView
            // 
            this.RefNoDataGridView.DataPropertyName = "RefNo";
            this.RefNoDataGridView.HeaderText = "RefNo";
            this.RefNoDataGridView.Name = "RefNoDataGridView";
            this.RefNoDataGridView.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RefNoDataGridView.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.RefNoDataGridView.Text = "";
            // 
            // UnAvailableFrom
            // 
            this.UnAvailableFrom.DataPropertyName = "UnAvailableFrom";
            this.UnAvailableFrom.HeaderText = "From";
            this.UnAvailableFrom.Name = "UnAvailableFrom";
            // 
            // UnAvailableTo
            // 
            this.UnAvailableTo.DataPropertyName = "UnAvailableTo";
            this.UnAvailableTo.HeaderText = "To";
            this.UnAvailableTo.Name = "UnAvailableTo";
            // 
            // UnavailabilityStatus
            // 
            this.UnavailabilityStatus.DataPropertyName = "UnavailabilityStatus";
            this.UnavailabilityStatus.HeaderText = "Status";
            this.UnavailabilityStatus.Name = "UnavailabilityStatus";
            this.UnavailabilityStatus.Width = 120;
            // 
            // tblAvailabilitiesBindingSource
            // 
            this.tblAvailabilitiesBindingSource.DataMember = "tblAvailabilities";
            this.tblAvailabilitiesBindingSource.DataSource = this.dB;
            // 
            // tblBookingsDataGridView
            // 
            this.tblBookingsDataGridView.AllowUserToAddRows = false;
            this.tblBookingsDataGridView.AllowUserToDeleteRows = false;
            this.tblBookingsDataGridView.AutoGenerateColumns = false;
            this.tblBookingsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblBookingsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblBookingsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RefNo,
            this.HolidayMakerRefNo,
            this.BookingFrom,
            this.BookingTo,
            this.BookingStatus});
            this.tblBookingsDataGridView.DataSource = this.tblBookingsBindingSource;
            this.tblBookingsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.tblBookingsDataGridView.Location = new System.Drawing.Point(29, 56);
            this.tblBookingsDataGridView.Name = "tblBookingsDataGridView";
            this.tblBookingsDataGridView.RowHeadersVisible = false;
            this.tblBookingsDataGridView.Size = new System.Drawing.Size(519, 248);
            this.tblBookingsDataGridView.TabIndex = 7;
            this.tblBookingsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblBookingsDataGridView_CellContentClick);
            this.tblBookingsDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.tblBookingsDataGridView_DataBindingComplete);
            // 
            // RefNo
            // 
            this.RefNo.DataPropertyName = "RefNo";
            this.RefNo.HeaderText = "Ref No";
            this.RefNo.Name = "RefNo";
            this.RefNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RefNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // HolidayMakerRefNo
            // 
            this.HolidayMakerRefNo.DataPropertyName = "HolidayMakerRefNo";
            this.HolidayMakerRefNo.HeaderText = "Holiday Maker Ref No";
            this.HolidayMakerRefNo.Name = "HolidayMakerRefNo";
            // 
            // BookingFrom
            // 
            this.BookingFrom.DataPropertyName = "BookingFrom";
            this.BookingFrom.HeaderText = "Booking From";
            this.BookingFrom.Name = "BookingFrom";
            // 
            // BookingTo
            // 
            this.BookingTo.DataPropertyName = "BookingTo";
            this.BookingTo.HeaderText = "Booking To";
            this.BookingTo.Name = "BookingTo";
            // 
            // BookingStatus
            // 
            this.BookingStatus.DataPropertyName = "BookingStatus";
            this.BookingStatus.HeaderText = "Booking Status";
            this.BookingStatus.Name = "BookingStatus";
            // 
            // tblBookingsBindingSource
            // 
            this.tblBookingsBindingSource.DataMember = "tblBookings";
            this.tblBookingsBindingSource.DataSource = this.dB;
            // 
            // tblBookingsTableAdapter
            // 
            this.tblBookingsTableAdapter.ClearBeforeFill = true;
            // 
            // tblAvailabilitiesTableAdapter
            // 
            this.tblAvailabilitiesTableAdapter.ClearBeforeFill = true;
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
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormPropertyHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tblHistoriesDataGridView);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tblAvailabilitiesDataGridView);
            this.Controls.Add(this.tblBookingsDataGridView);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormPropertyHistory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Property History";
            this.Load += new System.EventHandler(this.FormPropertyHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView tblHistoriesDataGridView;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DataGridView tblAvailabilitiesDataGridView;
        private System.Windows.Forms.DataGridView tblBookingsDataGridView;
        private DB dB;
        private System.Windows.Forms.BindingSource tblBookingsBindingSource;
        private VELVATO.DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter;
        private System.Windows.Forms.BindingSource tblAvailabilitiesBindingSource;
        private VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter tblAvailabilitiesTableAdapter;
        private System.Windows.Forms.BindingSource tblHistoriesBindingSource;
        private VELVATO.DBTableAdapters.tblHistoriesTableAdapter tblHistoriesTableAdapter;
        private System.Windows.Forms.DataGridViewLinkColumn RelatedRefNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn propertyRefNoDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaintenanceRefNo;
        private TECHBD.UI.Forms.ImageButton btnCancel;
        private System.Windows.Forms.DataGridViewLinkColumn RefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HolidayMakerRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookingFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookingTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookingStatus;
        private System.Windows.Forms.DataGridViewLinkColumn RefNoDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnAvailableFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnAvailableTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnavailabilityStatus;
    }
}

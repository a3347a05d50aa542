namespace VELVATO
{
    partial class FormSearchInvoice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchInvoice));
            this.lblPrompt = new System.Windows.Forms.Label();
            this.lblSearchResult = new System.Windows.Forms.Label();
            this.searchInvoiceDataGridView = new System.Windows.Forms.DataGridView();
            this.invoiceNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.bookingRefNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ownerNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ownerAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dueDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.invForDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchInvoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.dtpDueDateFrom = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDueDateTo = new System.Windows.Forms.DateTimePicker();
            this.lblDueDate = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSearchOptions = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnSearch = new TECHBD.UI.Forms.ImageButton();
            this.cmbInvoiceFor = new System.Windows.Forms.ComboBox();
            this.dtpInvDateTo = new System.Windows.Forms.DateTimePicker();
            this.dtpInvDateFrom = new System.Windows.Forms.DateTimePicker();
            this.searchInvoiceTableAdapter = new VELVATO.DBProcTableAdapters.SearchInvoiceTableAdapter();
            this.rdbPreview = new System.Windows.Forms.RadioButton();
            this.rdbDraft = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.searchInvoiceDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchInvoiceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.BackColor = System.Drawing.Color.Transparent;
            this.lblPrompt.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPrompt.Location = new System.Drawing.Point(42, 493);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(0, 14);
            this.lblPrompt.TabIndex = 36;
            // 
            // lblSearchResult
            // 
            this.lblSearchResult.AutoSize = true;
            this.lblSearchResult.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSearchResult.Location = new System.Drawing.Point(243, 47);
            this.lblSearchResult.Name = "lblSearchResult";
            this.lblSearchResult.Size = new System.Drawing.Size(79, 14);
            this.lblSearchResult.TabIndex = 56;
            this.lblSearchResult.Text = "Search Result";
            // 
            // searchInvoiceDataGridView
            // 
            this.searchInvoiceDataGridView.AllowUserToAddRows = false;
            this.searchInvoiceDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.searchInvoiceDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.searchInvoiceDataGridView.AutoGenerateColumns = false;
            this.searchInvoiceDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.searchInvoiceDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.searchInvoiceDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.invoiceNoDataGridViewTextBoxColumn,
            this.bookingRefNoDataGridViewTextBoxColumn,
            this.refNoDataGridViewTextBoxColumn,
            this.ownerNameDataGridViewTextBoxColumn,
            this.ownerAddressDataGridViewTextBoxColumn,
            this.invDateDataGridViewTextBoxColumn,
            this.dueDateDataGridViewTextBoxColumn,
            this.invForDataGridViewTextBoxColumn});
            this.searchInvoiceDataGridView.DataSource = this.searchInvoiceBindingSource;
            this.searchInvoiceDataGridView.Location = new System.Drawing.Point(244, 66);
            this.searchInvoiceDataGridView.Name = "searchInvoiceDataGridView";
            this.searchInvoiceDataGridView.ReadOnly = true;
            this.searchInvoiceDataGridView.RowHeadersVisible = false;
            this.searchInvoiceDataGridView.Size = new System.Drawing.Size(528, 456);
            this.searchInvoiceDataGridView.TabIndex = 55;
            this.searchInvoiceDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.searchInvoiceDataGridView_CellContentClick);
            // 
            // invoiceNoDataGridViewTextBoxColumn
            // 
            this.invoiceNoDataGridViewTextBoxColumn.DataPropertyName = "InvoiceNo";
            this.invoiceNoDataGridViewTextBoxColumn.HeaderText = "Invoice No.";
            this.invoiceNoDataGridViewTextBoxColumn.Name = "invoiceNoDataGridViewTextBoxColumn";
            this.invoiceNoDataGridViewTextBoxColumn.ReadOnly = true;
            this.invoiceNoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.invoiceNoDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bookingRefNoDataGridViewTextBoxColumn
            // 
            this.bookingRefNoDataGridViewTextBoxColumn.DataPropertyName = "BookingRefNo";
            this.bookingRefNoDataGridViewTextBoxColumn.HeaderText = "Booking Ref No.";
            this.bookingRefNoDataGridViewTextBoxColumn.Name = "bookingRefNoDataGridViewTextBoxColumn";
            this.bookingRefNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // refNoDataGridViewTextBoxColumn
            // 
            this.refNoDataGridViewTextBoxColumn.DataPropertyName = "RefNo";
            this.refNoDataGridViewTextBoxColumn.HeaderText = "Ref No.";
            this.refNoDataGridViewTextBoxColumn.Name = "refNoDataGridViewTextBoxColumn";
            this.refNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ownerNameDataGridViewTextBoxColumn
            // 
            this.ownerNameDataGridViewTextBoxColumn.DataPropertyName = "OwnerName";
            this.ownerNameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.ownerNameDataGridViewTextBoxColumn.Name = "ownerNameDataGridViewTextBoxColumn";
            this.ownerNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ownerAddressDataGridViewTextBoxColumn
            // 
            this.ownerAddressDataGridViewTextBoxColumn.DataPropertyName = "OwnerAddress";
            this.ownerAddressDataGridViewTextBoxColumn.HeaderText = "Address";
            this.ownerAddressDataGridViewTextBoxColumn.Name = "ownerAddressDataGridViewTextBoxColumn";
            this.ownerAddressDataGridViewTextBoxColumn.ReadOnly = true;
            this.ownerAddressDataGridViewTextBoxColumn.Visible = false;
            // 
            // invDateDataGridViewTextBoxColumn
            // 
            this.invDateDataGridViewTextBoxColumn.DataPropertyName = "InvDate";
            dataGridViewCellStyle2.Format = "dd/MM/yyyy";
            this.invDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.invDateDataGridViewTextBoxColumn.HeaderText = "Invoice Date";
            this.invDateDataGridViewTextBoxColumn.Name = "invDateDataGridViewTextBoxColumn";
            this.invDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dueDateDataGridViewTextBoxColumn
            // 
            this.dueDateDataGridViewTextBoxColumn.DataPropertyName = "DueDate";
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            this.dueDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.dueDateDataGridViewTextBoxColumn.HeaderText = "Due Date";
            this.dueDateDataGridViewTextBoxColumn.Name = "dueDateDataGridViewTextBoxColumn";
            this.dueDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // invForDataGridViewTextBoxColumn
            // 
            this.invForDataGridViewTextBoxColumn.DataPropertyName = "InvFor";
            this.invForDataGridViewTextBoxColumn.HeaderText = "Invoice For";
            this.invForDataGridViewTextBoxColumn.Name = "invForDataGridViewTextBoxColumn";
            this.invForDataGridViewTextBoxColumn.ReadOnly = true;
            this.invForDataGridViewTextBoxColumn.Visible = false;
            // 
            // searchInvoiceBindingSource
            // 
            this.searchInvoiceBindingSource.DataMember = "SearchInvoice";
            this.searchInvoiceBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dtpDueDateFrom
            // 
            this.dtpDueDateFrom.Checked = false;
            this.dtpDueDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpDueDateFrom.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDueDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDateFrom.Location = new System.Drawing.Point(120, 335);
            this.dtpDueDateFrom.Name = "dtpDueDateFrom";
            this.dtpDueDateFrom.ShowCheckBox = true;
            this.dtpDueDateFrom.Size = new System.Drawing.Size(116, 21);
            this.dtpDueDateFrom.TabIndex = 51;
            this.dtpDueDateFrom.ValueChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(46, 343);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 14);
            this.label4.TabIndex = 50;
            this.label4.Text = "Due From";
            // 
            // dtpDueDateTo
            // 
            this.dtpDueDateTo.Checked = false;
            this.dtpDueDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpDueDateTo.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDueDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDateTo.Location = new System.Drawing.Point(120, 360);
            this.dtpDueDateTo.Name = "dtpDueDateTo";
            this.dtpDueDateTo.ShowCheckBox = true;
            this.dtpDueDateTo.Size = new System.Drawing.Size(116, 21);
            this.dtpDueDateTo.TabIndex = 53;
            this.dtpDueDateTo.ValueChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDueDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDueDate.Location = new System.Drawing.Point(58, 368);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(46, 14);
            this.lblDueDate.TabIndex = 52;
            this.lblDueDate.Text = "Due To";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(54, 318);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "Date To";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(42, 293);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 14);
            this.label6.TabIndex = 39;
            this.label6.Text = "Date From";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInvoiceNo.Location = new System.Drawing.Point(120, 235);
            this.txtInvoiceNo.MaxLength = 50;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(120, 21);
            this.txtInvoiceNo.TabIndex = 47;
            this.txtInvoiceNo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(39, 268);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 44;
            this.label2.Text = "Invoice For";
            // 
            // lblSearchOptions
            // 
            this.lblSearchOptions.AutoSize = true;
            this.lblSearchOptions.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSearchOptions.Location = new System.Drawing.Point(84, 206);
            this.lblSearchOptions.Name = "lblSearchOptions";
            this.lblSearchOptions.Size = new System.Drawing.Size(89, 14);
            this.lblSearchOptions.TabIndex = 43;
            this.lblSearchOptions.Text = "Search Options";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(41, 243);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 14);
            this.label8.TabIndex = 42;
            this.label8.Text = "Invoice No";
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnSearch.BackgroundImage = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.HotColor = System.Drawing.Color.Black;
            this.btnSearch.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSearch.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSearch.Location = new System.Drawing.Point(84, 404);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 27);
            this.btnSearch.TabIndex = 38;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbInvoiceFor
            // 
            this.cmbInvoiceFor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvoiceFor.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbInvoiceFor.FormattingEnabled = true;
            this.cmbInvoiceFor.Items.AddRange(new object[] {
            "",
            "Holiday Maker",
            "Maintenance Provider",
            "Owner"});
            this.cmbInvoiceFor.Location = new System.Drawing.Point(120, 260);
            this.cmbInvoiceFor.Name = "cmbInvoiceFor";
            this.cmbInvoiceFor.Size = new System.Drawing.Size(121, 21);
            this.cmbInvoiceFor.TabIndex = 57;
            this.cmbInvoiceFor.SelectedIndexChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtpInvDateTo
            // 
            this.dtpInvDateTo.Checked = false;
            this.dtpInvDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateTo.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInvDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDateTo.Location = new System.Drawing.Point(120, 310);
            this.dtpInvDateTo.Name = "dtpInvDateTo";
            this.dtpInvDateTo.ShowCheckBox = true;
            this.dtpInvDateTo.Size = new System.Drawing.Size(116, 21);
            this.dtpInvDateTo.TabIndex = 53;
            this.dtpInvDateTo.ValueChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtpInvDateFrom
            // 
            this.dtpInvDateFrom.Checked = false;
            this.dtpInvDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpInvDateFrom.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInvDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvDateFrom.Location = new System.Drawing.Point(120, 285);
            this.dtpInvDateFrom.Name = "dtpInvDateFrom";
            this.dtpInvDateFrom.ShowCheckBox = true;
            this.dtpInvDateFrom.Size = new System.Drawing.Size(116, 21);
            this.dtpInvDateFrom.TabIndex = 51;
            this.dtpInvDateFrom.ValueChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // searchInvoiceTableAdapter
            // 
            this.searchInvoiceTableAdapter.ClearBeforeFill = true;
            // 
            // rdbPreview
            // 
            this.rdbPreview.AutoSize = true;
            this.rdbPreview.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.rdbPreview.Checked = true;
            this.rdbPreview.Location = new System.Drawing.Point(127, 110);
            this.rdbPreview.Name = "rdbPreview";
            this.rdbPreview.Size = new System.Drawing.Size(67, 18);
            this.rdbPreview.TabIndex = 91;
            this.rdbPreview.TabStop = true;
            this.rdbPreview.Text = "Preview";
            this.rdbPreview.UseVisualStyleBackColor = false;
            this.rdbPreview.Visible = false;
            // 
            // rdbDraft
            // 
            this.rdbDraft.AutoSize = true;
            this.rdbDraft.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.rdbDraft.Location = new System.Drawing.Point(44, 110);
            this.rdbDraft.Name = "rdbDraft";
            this.rdbDraft.Size = new System.Drawing.Size(51, 18);
            this.rdbDraft.TabIndex = 90;
            this.rdbDraft.Text = "Draft";
            this.rdbDraft.UseVisualStyleBackColor = false;
            this.rdbDraft.Visible = false;
            this.rdbDraft.CheckedChanged += new System.EventHandler(this.rdbDraft_CheckedChanged);
            // 
            // FormSearchInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.rdbPreview);
            this.Controls.Add(this.rdbDraft);
            this.Controls.Add(this.cmbInvoiceFor);
            this.Controls.Add(this.lblSearchResult);
            this.Controls.Add(this.searchInvoiceDataGridView);
            this.Controls.Add(this.dtpInvDateFrom);
            this.Controls.Add(this.dtpDueDateFrom);
            this.Controls.Add(this.dtpInvDateTo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtpDueDateTo);
            this.Controls.Add(this.lblDueDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtInvoiceNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblSearchOptions);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblPrompt);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "FormSearchInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Search Invoice";
            this.Load += new System.EventHandler(this.FormSearchInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.searchInvoiceDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchInvoiceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPrompt;
        private System.Windows.Forms.Label lblSearchResult;
        private System.Windows.Forms.DataGridView searchInvoiceDataGridView;
        private System.Windows.Forms.DateTimePicker dtpDueDateFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpDueDateTo;
        private System.Windows.Forms.Label lblDueDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtInvoiceNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSearchOptions;
        private System.Windows.Forms.Label label8;
        private TECHBD.UI.Forms.ImageButton btnSearch;
        private System.Windows.Forms.ComboBox cmbInvoiceFor;
        private System.Windows.Forms.DateTimePicker dtpInvDateTo;
        private System.Windows.Forms.DateTimePicker dtpInvDateFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn ownerRefNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainProviderRefNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn holidayMakerRefNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource searchInvoiceBindingSource;
        private DBProc dBProc;
        private VELVATO.DBProcTableAdapters.SearchInvoiceTableAdapter searchInvoiceTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn invNotes1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invNotes2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invDescriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn recipientDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn qtyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vatDataGridViewTextBoxColumn;
        private System.Windows.Forms.RadioButton rdbPreview;
        private System.Windows.Forms.RadioButton rdbDraft;
        private System.Windows.Forms.DataGridViewLinkColumn invoiceNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bookingRefNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn refNoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ownerNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ownerAddressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dueDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn invForDataGridViewTextBoxColumn;
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{

    public partial class FormSearchPayments
    {
        
        internal ComboBox cmbPaymentTo;
        internal Label lblSearchResult;
        private Label lblSearchOptions;
        private Label label8;
        internal DataGridView searchPaymentsGridView;
        internal TextBox txtStatementNo;
        internal Label label2;
        internal Label label1;
        internal TextBox txtRefNo;
        internal DateTimePicker dtpStatementDateTo;
        internal Label label3;
        internal Label label6;
        internal DateTimePicker dtpStatementDateFrom;
        private ImageButton btnSearch;
        private string IsUpdate;
        private Dictionary<string, string> SelectedValue = new Dictionary<string, string>();
        private Label lblPrompt;
        private bool IsReport;
        private BindingSource searchPaymentsBindingSource;
        private DBProc dBProc;
        private VELVATO.DBProcTableAdapters.SearchPaymentsTableAdapter searchPaymentsTableAdapter;

       

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle_rowDefault = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle_dateValue = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle_numValue = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchPayments));
            this.cmbPaymentTo = new System.Windows.Forms.ComboBox();
            this.lblSearchResult = new System.Windows.Forms.Label();
            this.searchPaymentsGridView = new System.Windows.Forms.DataGridView();
            this.StatementNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.paymentToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ownerNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statementDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.propertyRefNoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statementTotalDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ownerAddressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isUpdateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchPaymentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.dtpStatementDateFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpStatementDateTo = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtRefNo = new System.Windows.Forms.TextBox();
            this.txtStatementNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSearchOptions = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblPrompt = new System.Windows.Forms.Label();
            this.btnSearch = new TECHBD.UI.Forms.ImageButton();
            this.rdbDraft = new System.Windows.Forms.RadioButton();
            this.rdbPreview = new System.Windows.Forms.RadioButton();
            this.searchPaymentsTableAdapter = new VELVATO.DBProcTableAdapters.SearchPaymentsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.searchPaymentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPaymentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbPaymentTo
            // 
            this.cmbPaymentTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentTo.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaymentTo.FormattingEnabled = true;
            this.cmbPaymentTo.Items.AddRange(new object[] {
            "Select . . . . ",
            "Agent",
            "Holidaymaker",
            "Maintenance Provider",
            "Owner"});
            this.cmbPaymentTo.Location = new System.Drawing.Point(107, 272);
            this.cmbPaymentTo.Name = "cmbPaymentTo";
            this.cmbPaymentTo.Size = new System.Drawing.Size(140, 21);
            this.cmbPaymentTo.TabIndex = 87;
            this.cmbPaymentTo.SelectedIndexChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSearchResult
            // 
            this.lblSearchResult.AutoSize = true;
            this.lblSearchResult.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchResult.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblSearchResult.Location = new System.Drawing.Point(258, 30);
            this.lblSearchResult.Name = "lblSearchResult";
            this.lblSearchResult.Size = new System.Drawing.Size(79, 14);
            this.lblSearchResult.TabIndex = 86;
            this.lblSearchResult.Text = "Search Result";
            // 
            // searchPaymentsGridView
            // 
            this.searchPaymentsGridView.AllowUserToAddRows = false;
            this.searchPaymentsGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle_rowDefault.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle_rowDefault.SelectionForeColor = System.Drawing.Color.White;
            this.searchPaymentsGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle_rowDefault;
            this.searchPaymentsGridView.AutoGenerateColumns = false;
            this.searchPaymentsGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.searchPaymentsGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StatementNo,
            this.paymentToDataGridViewTextBoxColumn,
            this.refNoDataGridViewTextBoxColumn,
            this.ownerNameDataGridViewTextBoxColumn,
            this.statementDateDataGridViewTextBoxColumn,
            this.propertyRefNoDataGridViewTextBoxColumn,
            this.statementTotalDataGridViewTextBoxColumn,
            this.ownerAddressDataGridViewTextBoxColumn,
            this.isUpdateDataGridViewTextBoxColumn,
            this.StNo});
            this.searchPaymentsGridView.DataSource = this.searchPaymentsBindingSource;
            this.searchPaymentsGridView.Location = new System.Drawing.Point(261, 47);
            this.searchPaymentsGridView.Name = "searchPaymentsGridView";
            this.searchPaymentsGridView.ReadOnly = true;
            this.searchPaymentsGridView.RowHeadersVisible = false;
            this.searchPaymentsGridView.Size = new System.Drawing.Size(519, 460);
            this.searchPaymentsGridView.TabIndex = 85;
            this.searchPaymentsGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.searchPaymentsGridView_CellContentClick);
            // 
            // StatementNo
            // 
            this.StatementNo.DataPropertyName = "StatementNo";
            this.StatementNo.HeaderText = "Statement No";
            this.StatementNo.Name = "StatementNo";
            this.StatementNo.ReadOnly = true;
            this.StatementNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StatementNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // paymentToDataGridViewTextBoxColumn
            // 
            this.paymentToDataGridViewTextBoxColumn.DataPropertyName = "PaymentTo";
            this.paymentToDataGridViewTextBoxColumn.HeaderText = "Statement For";
            this.paymentToDataGridViewTextBoxColumn.Name = "paymentToDataGridViewTextBoxColumn";
            this.paymentToDataGridViewTextBoxColumn.ReadOnly = true;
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
            // statementDateDataGridViewTextBoxColumn
            // 
            this.statementDateDataGridViewTextBoxColumn.DataPropertyName = "StatementDate";
            dataGridViewCellStyle_dateValue.Format = "dd/MM/yyyy";
            this.statementDateDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle_dateValue;
            this.statementDateDataGridViewTextBoxColumn.HeaderText = "Date";
            this.statementDateDataGridViewTextBoxColumn.Name = "statementDateDataGridViewTextBoxColumn";
            this.statementDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.statementDateDataGridViewTextBoxColumn.Width = 90;
            // 
            // propertyRefNoDataGridViewTextBoxColumn
            // 
            this.propertyRefNoDataGridViewTextBoxColumn.DataPropertyName = "PropertyRefNo";
            this.propertyRefNoDataGridViewTextBoxColumn.HeaderText = "Prop Ref No.";
            this.propertyRefNoDataGridViewTextBoxColumn.Name = "propertyRefNoDataGridViewTextBoxColumn";
            this.propertyRefNoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // statementTotalDataGridViewTextBoxColumn
            // 
            this.statementTotalDataGridViewTextBoxColumn.DataPropertyName = "StatementTotal";
            dataGridViewCellStyle_numValue.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle_numValue.Format = "N2";
            dataGridViewCellStyle_numValue.NullValue = null;
            this.statementTotalDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle_numValue;
            this.statementTotalDataGridViewTextBoxColumn.HeaderText = "Total";
            this.statementTotalDataGridViewTextBoxColumn.Name = "statementTotalDataGridViewTextBoxColumn";
            this.statementTotalDataGridViewTextBoxColumn.ReadOnly = true;
            this.statementTotalDataGridViewTextBoxColumn.Width = 80;
            // 
            // ownerAddressDataGridViewTextBoxColumn
            // 
            this.ownerAddressDataGridViewTextBoxColumn.DataPropertyName = "OwnerAddress";
            this.ownerAddressDataGridViewTextBoxColumn.HeaderText = "Address";
            this.ownerAddressDataGridViewTextBoxColumn.Name = "ownerAddressDataGridViewTextBoxColumn";
            this.ownerAddressDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isUpdateDataGridViewTextBoxColumn
            // 
            this.isUpdateDataGridViewTextBoxColumn.DataPropertyName = "IsUpdate";
            this.isUpdateDataGridViewTextBoxColumn.HeaderText = "Update";
            this.isUpdateDataGridViewTextBoxColumn.Name = "isUpdateDataGridViewTextBoxColumn";
            this.isUpdateDataGridViewTextBoxColumn.ReadOnly = true;
            this.isUpdateDataGridViewTextBoxColumn.Visible = false;
            // 
            // StNo
            // 
            this.StNo.DataPropertyName = "StNo";
            this.StNo.HeaderText = "StNo";
            this.StNo.Name = "StNo";
            this.StNo.ReadOnly = true;
            this.StNo.Visible = false;
            // 
            // searchPaymentsBindingSource
            // 
            this.searchPaymentsBindingSource.DataMember = "SearchPayments";
            this.searchPaymentsBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dtpStatementDateFrom
            // 
            this.dtpStatementDateFrom.Checked = false;
            this.dtpStatementDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpStatementDateFrom.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStatementDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStatementDateFrom.Location = new System.Drawing.Point(107, 298);
            this.dtpStatementDateFrom.Name = "dtpStatementDateFrom";
            this.dtpStatementDateFrom.ShowCheckBox = true;
            this.dtpStatementDateFrom.Size = new System.Drawing.Size(140, 21);
            this.dtpStatementDateFrom.TabIndex = 83;
            this.dtpStatementDateFrom.ValueChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // dtpStatementDateTo
            // 
            this.dtpStatementDateTo.Checked = false;
            this.dtpStatementDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpStatementDateTo.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpStatementDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStatementDateTo.Location = new System.Drawing.Point(107, 324);
            this.dtpStatementDateTo.Name = "dtpStatementDateTo";
            this.dtpStatementDateTo.ShowCheckBox = true;
            this.dtpStatementDateTo.Size = new System.Drawing.Size(140, 21);
            this.dtpStatementDateTo.TabIndex = 84;
            this.dtpStatementDateTo.ValueChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(46, 328);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 76;
            this.label3.Text = "Date To";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(34, 302);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 14);
            this.label6.TabIndex = 75;
            this.label6.Text = "Date From";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.Location = new System.Drawing.Point(107, 246);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(140, 21);
            this.txtRefNo.TabIndex = 82;
            this.txtRefNo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtStatementNo
            // 
            this.txtStatementNo.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatementNo.Location = new System.Drawing.Point(107, 220);
            this.txtStatementNo.MaxLength = 50;
            this.txtStatementNo.Name = "txtStatementNo";
            this.txtStatementNo.Size = new System.Drawing.Size(140, 21);
            this.txtStatementNo.TabIndex = 81;
            this.txtStatementNo.TextChanged += new System.EventHandler(this.btnSearch_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(24, 276);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 14);
            this.label2.TabIndex = 80;
            this.label2.Text = "Payment To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(54, 250);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 77;
            this.label1.Text = "Ref No";
            // 
            // lblSearchOptions
            // 
            this.lblSearchOptions.AutoSize = true;
            this.lblSearchOptions.BackColor = System.Drawing.Color.Transparent;
            this.lblSearchOptions.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblSearchOptions.Location = new System.Drawing.Point(73, 190);
            this.lblSearchOptions.Name = "lblSearchOptions";
            this.lblSearchOptions.Size = new System.Drawing.Size(89, 14);
            this.lblSearchOptions.TabIndex = 79;
            this.lblSearchOptions.Text = "Search Options";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(13, 224);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(80, 14);
            this.label8.TabIndex = 78;
            this.label8.Text = "Statement No";
            // 
            // lblPrompt
            // 
            this.lblPrompt.AutoSize = true;
            this.lblPrompt.Location = new System.Drawing.Point(29, 463);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(0, 14);
            this.lblPrompt.TabIndex = 88;
            this.lblPrompt.Visible = false;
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
            this.btnSearch.HotColor = Color.Black;
            this.btnSearch.HotImage = VELVATO.Properties.Resources.mouseover_button;
            this.btnSearch.Image = VELVATO.Properties.Resources.Standard_button ;
            this.btnSearch.Location = new System.Drawing.Point(73, 387);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(95, 27);
            this.btnSearch.TabIndex = 74;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // rdbDraft
            // 
            this.rdbDraft.AutoSize = true;
            this.rdbDraft.BackColor = System.Drawing.Color.Transparent;
            this.rdbDraft.Location = new System.Drawing.Point(52, 110);
            this.rdbDraft.Name = "rdbDraft";
            this.rdbDraft.Size = new System.Drawing.Size(51, 18);
            this.rdbDraft.TabIndex = 89;
            this.rdbDraft.Text = "Draft";
            this.rdbDraft.UseVisualStyleBackColor = false;
            this.rdbDraft.Visible = false;
            this.rdbDraft.CheckedChanged += new System.EventHandler(this.rdbDraft_CheckedChanged);
            // 
            // rdbPreview
            // 
            this.rdbPreview.AutoSize = true;
            this.rdbPreview.BackColor = System.Drawing.Color.Transparent;
            this.rdbPreview.Checked = true;
            this.rdbPreview.Location = new System.Drawing.Point(123, 110);
            this.rdbPreview.Name = "rdbPreview";
            this.rdbPreview.Size = new System.Drawing.Size(67, 18);
            this.rdbPreview.TabIndex = 89;
            this.rdbPreview.TabStop = true;
            this.rdbPreview.Text = "Preview";
            this.rdbPreview.UseVisualStyleBackColor = false;
            this.rdbPreview.Visible = false;
            // 
            // searchPaymentsTableAdapter
            // 
            this.searchPaymentsTableAdapter.ClearBeforeFill = true;
            // 
            // FormSearchPayments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.rdbPreview);
            this.Controls.Add(this.rdbDraft);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.cmbPaymentTo);
            this.Controls.Add(this.lblSearchResult);
            this.Controls.Add(this.searchPaymentsGridView);
            this.Controls.Add(this.dtpStatementDateFrom);
            this.Controls.Add(this.dtpStatementDateTo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtRefNo);
            this.Controls.Add(this.txtStatementNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSearchOptions);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnSearch);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSearchPayments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Search Payment";
            this.Load += new System.EventHandler(this.FormSearchPayments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.searchPaymentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPaymentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private DataGridViewTextBoxColumn paymentRefNoDataGridViewTextBoxColumn;
        private DataGridViewLinkColumn StatementNo;
        private DataGridViewTextBoxColumn paymentToDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn refNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ownerNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn statementDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn propertyRefNoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn statementTotalDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ownerAddressDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn isUpdateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn StNo;

        internal RadioButton rdbDraft;
        internal RadioButton rdbPreview;
    }

}

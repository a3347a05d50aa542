namespace VELVATO
{
    partial class FormSearchExtra
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvSearchExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn extraName;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraDescDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn setAmountFeeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn perNightFeeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerWeekFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn PercentOfHolidayFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToOwnerComm;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToOwnerNoComm;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToAgent;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToMainProv;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToHMakerDep;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainProviderRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MoneyNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainProvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSurcharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsHolidayCost;
        private System.Windows.Forms.BindingSource searchExtraBindingSource;
        private DBProc dBProc;
        private VELVATO.DBProcTableAdapters.SearchExtraTableAdapter searchExtraTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSetAmount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPerNight;
        private System.Windows.Forms.Label lblSearchResult;
        private System.Windows.Forms.Label label7;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearchExtra));
            this.dgvSearchExtra = new System.Windows.Forms.DataGridView();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraName = new System.Windows.Forms.DataGridViewLinkColumn();
            this.extraDescDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.setAmountFeeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perNightFeeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerWeekFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PercentOfHolidayFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToOwnerComm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToOwnerNoComm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToAgent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToMainProv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToHMakerDep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProviderRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MoneyNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSurcharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsHolidayCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.searchExtraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.searchExtraTableAdapter = new VELVATO.DBProcTableAdapters.SearchExtraTableAdapter();
            this.btnSearch = new TECHBD.UI.Forms.ImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSetAmount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPerNight = new System.Windows.Forms.TextBox();
            this.lblSearchResult = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchExtraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSearchExtra
            // 
            this.dgvSearchExtra.AllowUserToAddRows = false;
            this.dgvSearchExtra.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.dgvSearchExtra.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSearchExtra.AutoGenerateColumns = false;
            this.dgvSearchExtra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchExtra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn,
            this.extraName,
            this.extraDescDataGridViewTextBoxColumn,
            this.setAmountFeeDataGridViewTextBoxColumn,
            this.perNightFeeDataGridViewTextBoxColumn,
            this.PerWeekFee,
            this.PercentOfHolidayFee,
            this.VAT,
            this.IsDefault,
            this.IsMoneyToOwnerComm,
            this.IsMoneyToOwnerNoComm,
            this.IsMoneyToAgent,
            this.IsMoneyToMainProv,
            this.IsMoneyToHMakerDep,
            this.MainProviderRefNo,
            this.MoneyNotes,
            this.MainProvName,
            this.IsSurcharge,
            this.IsHolidayCost});
            this.dgvSearchExtra.DataSource = this.searchExtraBindingSource;
            this.dgvSearchExtra.Location = new System.Drawing.Point(284, 74);
            this.dgvSearchExtra.Name = "dgvSearchExtra";
            this.dgvSearchExtra.ReadOnly = true;
            this.dgvSearchExtra.RowHeadersVisible = false;
            this.dgvSearchExtra.Size = new System.Drawing.Size(488, 441);
            this.dgvSearchExtra.TabIndex = 2;
            this.dgvSearchExtra.CellContentClick += dgvSearchExtra_CellContentClick;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn.Visible = false;
            // 
            // extraName
            // 
            this.extraName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.extraName.DataPropertyName = "ExtraName";
            this.extraName.HeaderText = "Name";
            this.extraName.Name = "extraName";
            this.extraName.ReadOnly = true;
            this.extraName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.extraName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // extraDescDataGridViewTextBoxColumn
            // 
            this.extraDescDataGridViewTextBoxColumn.DataPropertyName = "ExtraDesc";
            this.extraDescDataGridViewTextBoxColumn.HeaderText = "Description";
            this.extraDescDataGridViewTextBoxColumn.Name = "extraDescDataGridViewTextBoxColumn";
            this.extraDescDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // setAmountFeeDataGridViewTextBoxColumn
            // 
            this.setAmountFeeDataGridViewTextBoxColumn.DataPropertyName = "SetAmountFee";
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.setAmountFeeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.setAmountFeeDataGridViewTextBoxColumn.HeaderText = "Set Amount";
            this.setAmountFeeDataGridViewTextBoxColumn.Name = "setAmountFeeDataGridViewTextBoxColumn";
            this.setAmountFeeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // perNightFeeDataGridViewTextBoxColumn
            // 
            this.perNightFeeDataGridViewTextBoxColumn.DataPropertyName = "PerNightFee";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.perNightFeeDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.perNightFeeDataGridViewTextBoxColumn.HeaderText = "Per Night";
            this.perNightFeeDataGridViewTextBoxColumn.Name = "perNightFeeDataGridViewTextBoxColumn";
            this.perNightFeeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // PerWeekFee
            // 
            this.PerWeekFee.DataPropertyName = "PerWeekFee";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.PerWeekFee.DefaultCellStyle = dataGridViewCellStyle4;
            this.PerWeekFee.HeaderText = "Per WK";
            this.PerWeekFee.Name = "PerWeekFee";
            this.PerWeekFee.ReadOnly = true;
            // 
            // PercentOfHolidayFee
            // 
            this.PercentOfHolidayFee.DataPropertyName = "PercentOfHolidayFee";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.PercentOfHolidayFee.DefaultCellStyle = dataGridViewCellStyle5;
            this.PercentOfHolidayFee.HeaderText = "PercentOfHolidayFee";
            this.PercentOfHolidayFee.Name = "PercentOfHolidayFee";
            this.PercentOfHolidayFee.ReadOnly = true;
            this.PercentOfHolidayFee.Visible = false;
            // 
            // VAT
            // 
            this.VAT.DataPropertyName = "VAT";
            this.VAT.HeaderText = "VAT";
            this.VAT.Name = "VAT";
            this.VAT.ReadOnly = true;
            this.VAT.Visible = false;
            // 
            // IsDefault
            // 
            this.IsDefault.DataPropertyName = "IsDefault";
            this.IsDefault.HeaderText = "IsDefault";
            this.IsDefault.Name = "IsDefault";
            this.IsDefault.ReadOnly = true;
            this.IsDefault.Visible = false;
            // 
            // IsMoneyToOwnerComm
            // 
            this.IsMoneyToOwnerComm.DataPropertyName = "IsMoneyToOwnerComm";
            this.IsMoneyToOwnerComm.HeaderText = "IsMoneyToOwnerComm";
            this.IsMoneyToOwnerComm.Name = "IsMoneyToOwnerComm";
            this.IsMoneyToOwnerComm.ReadOnly = true;
            this.IsMoneyToOwnerComm.Visible = false;
            // 
            // IsMoneyToOwnerNoComm
            // 
            this.IsMoneyToOwnerNoComm.DataPropertyName = "IsMoneyToOwnerNoComm";
            this.IsMoneyToOwnerNoComm.HeaderText = "IsMoneyToOwnerNoComm";
            this.IsMoneyToOwnerNoComm.Name = "IsMoneyToOwnerNoComm";
            this.IsMoneyToOwnerNoComm.ReadOnly = true;
            this.IsMoneyToOwnerNoComm.Visible = false;
            // 
            // IsMoneyToAgent
            // 
            this.IsMoneyToAgent.DataPropertyName = "IsMoneyToAgent";
            this.IsMoneyToAgent.HeaderText = "IsMoneyToAgent";
            this.IsMoneyToAgent.Name = "IsMoneyToAgent";
            this.IsMoneyToAgent.ReadOnly = true;
            this.IsMoneyToAgent.Visible = false;
            // 
            // IsMoneyToMainProv
            // 
            this.IsMoneyToMainProv.DataPropertyName = "IsMoneyToMainProv";
            this.IsMoneyToMainProv.HeaderText = "IsMoneyToMainProv";
            this.IsMoneyToMainProv.Name = "IsMoneyToMainProv";
            this.IsMoneyToMainProv.ReadOnly = true;
            this.IsMoneyToMainProv.Visible = false;
            // 
            // IsMoneyToHMakerDep
            // 
            this.IsMoneyToHMakerDep.DataPropertyName = "IsMoneyToHMakerDep";
            this.IsMoneyToHMakerDep.HeaderText = "IsMoneyToHMakerDep";
            this.IsMoneyToHMakerDep.Name = "IsMoneyToHMakerDep";
            this.IsMoneyToHMakerDep.ReadOnly = true;
            this.IsMoneyToHMakerDep.Visible = false;
            // 
            // MainProviderRefNo
            // 
            this.MainProviderRefNo.DataPropertyName = "MainProviderRefNo";
            this.MainProviderRefNo.HeaderText = "MainProviderRefNo";
            this.MainProviderRefNo.Name = "MainProviderRefNo";
            this.MainProviderRefNo.ReadOnly = true;
            this.MainProviderRefNo.Visible = false;
            // 
            // MoneyNotes
            // 
            this.MoneyNotes.DataPropertyName = "MoneyNotes";
            this.MoneyNotes.HeaderText = "MoneyNotes";
            this.MoneyNotes.Name = "MoneyNotes";
            this.MoneyNotes.ReadOnly = true;
            this.MoneyNotes.Visible = false;
            // 
            // MainProvName
            // 
            this.MainProvName.DataPropertyName = "MainProvName";
            this.MainProvName.HeaderText = "MainProvName";
            this.MainProvName.Name = "MainProvName";
            this.MainProvName.ReadOnly = true;
            this.MainProvName.Visible = false;
            // 
            // IsSurcharge
            // 
            this.IsSurcharge.DataPropertyName = "IsSurcharge";
            this.IsSurcharge.HeaderText = "IsSurcharge";
            this.IsSurcharge.Name = "IsSurcharge";
            this.IsSurcharge.ReadOnly = true;
            this.IsSurcharge.Visible = false;
            // 
            // IsHolidayCost
            // 
            this.IsHolidayCost.DataPropertyName = "IsHolidayCost";
            this.IsHolidayCost.HeaderText = "IsHolidayCost";
            this.IsHolidayCost.Name = "IsHolidayCost";
            this.IsHolidayCost.ReadOnly = true;
            this.IsHolidayCost.Visible = false;
            // 
            // searchExtraBindingSource
            // 
            this.searchExtraBindingSource.DataMember = "SearchExtra";
            this.searchExtraBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // searchExtraTableAdapter
            // 
            this.searchExtraTableAdapter.ClearBeforeFill = true;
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
            this.btnSearch.Location = new System.Drawing.Point(97, 295);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 27);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += btnSearch_Click;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(82, 164);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(123, 161);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(100, 22);
            this.txtName.TabIndex = 5;
            this.txtName.TextChanged += btnSearch_Click;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(54, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(123, 189);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(100, 22);
            this.txtDescription.TabIndex = 5;
            this.txtDescription.TextChanged += btnSearch_Click;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(47, 221);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "Set Amount";
            // 
            // txtSetAmount
            // 
            this.txtSetAmount.Location = new System.Drawing.Point(123, 217);
            this.txtSetAmount.Name = "txtSetAmount";
            this.txtSetAmount.Size = new System.Drawing.Size(100, 22);
            this.txtSetAmount.TabIndex = 5;
            this.txtSetAmount.TextChanged += btnSearch_Click;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(63, 248);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(57, 14);
            this.label4.TabIndex = 4;
            this.label4.Text = "Per Night";
            // 
            // txtPerNight
            // 
            this.txtPerNight.Location = new System.Drawing.Point(123, 245);
            this.txtPerNight.Name = "txtPerNight";
            this.txtPerNight.Size = new System.Drawing.Size(100, 22);
            this.txtPerNight.TabIndex = 5;
            this.txtPerNight.TextChanged += btnSearch_Click;
            // 
            // lblSearchResult
            // 
            this.lblSearchResult.AutoSize = true;
            this.lblSearchResult.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.lblSearchResult.Location = new System.Drawing.Point(282, 55);
            this.lblSearchResult.Name = "lblSearchResult";
            this.lblSearchResult.Size = new System.Drawing.Size(79, 14);
            this.lblSearchResult.TabIndex = 14;
            this.lblSearchResult.Text = "Search Result";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label7.Location = new System.Drawing.Point(97, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 14);
            this.label7.TabIndex = 15;
            this.label7.Text = "Search Option";
            // 
            // FormSearchExtra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lblSearchResult);
            this.Controls.Add(this.txtPerNight);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSetAmount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dgvSearchExtra);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSearchExtra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Extra Search";
            this.Load += FormSearchExtra_Load;
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchExtraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

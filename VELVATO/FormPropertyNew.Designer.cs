using System.Windows.Forms;
using System.Drawing;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormPropertyNew
    {
        #region 3
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPropertyNew));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            tabPageKeys.Controls.Add(cmbKeyStatus);
            tabPageKeys.Controls.Add(txtKeyLocation);
            tabPageKeys.Controls.Add(lblKeyStatus);
            tabPageKeys.Controls.Add(lblLocation);
            tabPageKeys.Controls.Add(txtKeyDescription);
            tabPageKeys.Controls.Add(lblDescription);
            tabPageKeys.Controls.Add(txtKeyName);
            tabPageKeys.Controls.Add(lblKeyName);
            tabPageKeys.Controls.Add(btnAddKeys);
            tabPageKeys.Controls.Add(tblKeysDataGridView);
            tabPageKeys.Location = new System.Drawing.Point(4, 25);
            tabPageKeys.Name = "tabPageKeys";
            tabPageKeys.Padding = new System.Windows.Forms.Padding(3);
            tabPageKeys.Size = new System.Drawing.Size(973, 584);
            tabPageKeys.TabIndex = 9;
            tabPageKeys.Text = "Keys";
            // 
            // txtKeyNotes
            // 
            this.txtKeyNotes.AcceptsReturn = true;
            this.txtKeyNotes.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKeyNotes.Location = new System.Drawing.Point(592, 97);
            this.txtKeyNotes.Multiline = true;
            this.txtKeyNotes.Name = "txtKeyNotes";
            this.txtKeyNotes.ScrollBars = ScrollBars.Vertical;
            this.txtKeyNotes.Size = new System.Drawing.Size(333, 77);
            this.txtKeyNotes.TabIndex = 11;
            // 
            // txtKeyNumber
            // 
            this.txtKeyNumber.Location = new System.Drawing.Point(267, 97);
            this.txtKeyNumber.MaxLength = 50;
            this.txtKeyNumber.Name = "txtKeyNumber";
            this.txtKeyNumber.Size = new System.Drawing.Size(180, 22);
            this.txtKeyNumber.TabIndex = 3;
            // 
            // cmbKeyStatus
            // 
            this.cmbKeyStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKeyStatus.FormattingEnabled = true;
            this.cmbKeyStatus.Items.AddRange(new object[] {
            "Holiday Maker",
            "Maintenance",
            "Office",
            "Owner"});
            this.cmbKeyStatus.Location = new System.Drawing.Point(267, 152);
            this.cmbKeyStatus.Name = "cmbKeyStatus";
            this.cmbKeyStatus.Size = new System.Drawing.Size(180, 22);
            this.cmbKeyStatus.TabIndex = 7;
            this.cmbKeyStatus.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // txtKeyLocation
            // 
            this.txtKeyLocation.Location = new System.Drawing.Point(592, 71);
            this.txtKeyLocation.MaxLength = 50;
            this.txtKeyLocation.Name = "txtKeyLocation";
            this.txtKeyLocation.Size = new System.Drawing.Size(221, 22);
            this.txtKeyLocation.TabIndex = 9;
            this.txtKeyLocation.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblKeyStatus
            // 
            this.lblKeyStatus.AutoSize = true;
            this.lblKeyStatus.Location = new System.Drawing.Point(210, 156);
            this.lblKeyStatus.Name = "lblKeyStatus";
            this.lblKeyStatus.Size = new System.Drawing.Size(42, 14);
            this.lblKeyStatus.TabIndex = 6;
            this.lblKeyStatus.Text = "Status";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(524, 75);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(53, 14);
            this.lblLocation.TabIndex = 8;
            this.lblLocation.Text = "Location";
            // 
            // txtKeyDescription
            // 
            this.txtKeyDescription.Location = new System.Drawing.Point(267, 123);
            this.txtKeyDescription.MaxLength = 500;
            this.txtKeyDescription.Name = "txtKeyDescription";
            this.txtKeyDescription.Size = new System.Drawing.Size(180, 22);
            this.txtKeyDescription.TabIndex = 5;
            this.txtKeyDescription.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(185, 127);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(67, 14);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "Description";
            // 
            // txtKeyName
            // 
            this.txtKeyName.Location = new System.Drawing.Point(267, 71);
            this.txtKeyName.MaxLength = 50;
            this.txtKeyName.Name = "txtKeyName";
            this.txtKeyName.Size = new System.Drawing.Size(180, 22);
            this.txtKeyName.TabIndex = 1;
            this.txtKeyName.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblKeyName
            // 
            this.lblKeyName.AutoSize = true;
            this.lblKeyName.Location = new System.Drawing.Point(190, 75);
            this.lblKeyName.Name = "lblKeyName";
            this.lblKeyName.Size = new System.Drawing.Size(62, 14);
            this.lblKeyName.TabIndex = 0;
            this.lblKeyName.Text = "Key Name";
            // 
            // btnAddKeys
            // 
            this.btnAddKeys.BackColor = System.Drawing.Color.Transparent;
            this.btnAddKeys.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddKeys.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddKeys.FlatAppearance.BorderSize = 0;
            this.btnAddKeys.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddKeys.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddKeys.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddKeys.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddKeys.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddKeys.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddKeys.HotImage")));
            this.btnAddKeys.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKeys.Image")));
            this.btnAddKeys.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddKeys.Location = new System.Drawing.Point(482, 216);
            this.btnAddKeys.Name = "btnAddKeys";
            this.btnAddKeys.Size = new System.Drawing.Size(50, 23);
            this.btnAddKeys.TabIndex = 12;
            this.btnAddKeys.Text = "Add";
            this.btnAddKeys.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddKeys.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddKeys.UseVisualStyleBackColor = true;
            this.btnAddKeys.Click += new System.EventHandler(this.btnAddKeys_Click);
            // 
            // tblKeysDataGridView
            // 
            this.tblKeysDataGridView.AllowUserToAddRows = false;
            this.tblKeysDataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            this.tblKeysDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tblKeysDataGridView.AutoGenerateColumns = false;
            this.tblKeysDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblKeysDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.KeyName,
            this.KeyNumber,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.Notes,
            this.CreatedBy,
            this.CreatedDate});
            this.tblKeysDataGridView.DataSource = this.tblKeysBindingSource;
            this.tblKeysDataGridView.Location = new System.Drawing.Point(66, 269);
            this.tblKeysDataGridView.Name = "tblKeysDataGridView";
            this.tblKeysDataGridView.RowHeadersVisible = false;
            this.tblKeysDataGridView.Size = new System.Drawing.Size(859, 220);
            this.tblKeysDataGridView.TabIndex = 13;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn5.HeaderText = "ID";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "PropertyRefNo";
            this.dataGridViewTextBoxColumn6.HeaderText = "PropertyRefNo";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // KeyName
            // 
            this.KeyName.DataPropertyName = "KeyName";
            this.KeyName.HeaderText = "Key Name";
            this.KeyName.Name = "KeyName";
            this.KeyName.Width = 150;
            // 
            // KeyNumber
            // 
            this.KeyNumber.DataPropertyName = "KeyNumber";
            this.KeyNumber.HeaderText = "Key Number";
            this.KeyNumber.Name = "KeyNumber";
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn14.DataPropertyName = "Description";
            this.dataGridViewTextBoxColumn14.HeaderText = "Description";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "Status";
            this.dataGridViewTextBoxColumn15.HeaderText = "Status";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "Location";
            this.dataGridViewTextBoxColumn16.HeaderText = "Location";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.Width = 150;
            // 
            // Notes
            // 
            this.Notes.DataPropertyName = "Notes";
            this.Notes.HeaderText = "Notes";
            this.Notes.Name = "Notes";
            this.Notes.Width = 200;
            // 
            // CreatedBy
            // 
            this.CreatedBy.DataPropertyName = "CreatedBy";
            this.CreatedBy.HeaderText = "CreatedBy";
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.Visible = false;
            // 
            // CreatedDate
            // 
            this.CreatedDate.DataPropertyName = "CreatedDate";
            this.CreatedDate.HeaderText = "CreatedDate";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.Visible = false;
            // 
            // tblKeysBindingSource
            // 
            this.tblKeysBindingSource.DataMember = "tblKeys";
            this.tblKeysBindingSource.DataSource = dB;
            // 
            // tabPageExtras
            // 
            this.tabPageExtras.AutoScroll = true;
            this.tabPageExtras.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageExtras.Controls.Add(this.tblExtrasDataGridView);
            this.tabPageExtras.Controls.Add(this.gbExtra);
            this.tabPageExtras.Controls.Add(this.gbProvider);
            this.tabPageExtras.Controls.Add(this.btnAddExtra);
            this.tabPageExtras.Location = new System.Drawing.Point(4, 25);
            this.tabPageExtras.Name = "tabPageExtras";
            this.tabPageExtras.Size = new System.Drawing.Size(973, 584);
            this.tabPageExtras.TabIndex = 14;
            this.tabPageExtras.Text = "Extras";
            // 
            // tblExtrasDataGridView
            // 
            this.tblExtrasDataGridView.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            this.tblExtrasDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.tblExtrasDataGridView.AutoGenerateColumns = false;
            this.tblExtrasDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblExtrasDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1,
            this.extraName,
            this.extraDesc,
            this.setAmount,
            this.perNight,
            this.perWeek,
            this.percentOfHoliday,
            this.Quantity,
            this.isVAT,
            this.isDefault,
            this.DefaultQuantity,
            this.IsSurcharge,
            this.IsHolidayCost,
            this.isMoneyToOwnerComm,
            this.isMoneyToOwnerNoComm,
            this.isMoneyToHMakerDep,
            this.isMoneyToMainProv,
            this.isMoneyToAgent,
            this.moneyNotes,
            this.mainProviderRefNo,
            this.createdByDataGridView,
            this.createdDateDataGridView,
            this.PropertyRefNo,
            this.ExtraOption,
            this.PricePerItem,
            this.Remove});
            this.tblExtrasDataGridView.DataSource = this.tblExtrasBindingSource;
            this.tblExtrasDataGridView.Location = new System.Drawing.Point(16, 313);
            this.tblExtrasDataGridView.Name = "tblExtrasDataGridView";
            this.tblExtrasDataGridView.ReadOnly = true;
            this.tblExtrasDataGridView.RowHeadersVisible = false;
            this.tblExtrasDataGridView.Size = new System.Drawing.Size(951, 231);
            this.tblExtrasDataGridView.TabIndex = 3;
            this.tblExtrasDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblExtrasDataGridView_CellContentClick_1);
            // 
            // iDDataGridViewTextBoxColumn1
            // 
            this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
            this.iDDataGridViewTextBoxColumn1.ReadOnly = true;
            this.iDDataGridViewTextBoxColumn1.Visible = false;
            // 
            // extraName
            // 
            this.extraName.DataPropertyName = "ExtraName";
            this.extraName.HeaderText = "Name";
            this.extraName.Name = "extraName";
            this.extraName.ReadOnly = true;
            // 
            // extraDesc
            // 
            this.extraDesc.DataPropertyName = "ExtraDesc";
            this.extraDesc.HeaderText = "Desc";
            this.extraDesc.Name = "extraDesc";
            this.extraDesc.ReadOnly = true;
            // 
            // setAmount
            // 
            this.setAmount.DataPropertyName = "SetAmountFee";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.setAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.setAmount.HeaderText = "Set Amount";
            this.setAmount.Name = "setAmount";
            this.setAmount.ReadOnly = true;
            this.setAmount.Width = 70;
            // 
            // perNight
            // 
            this.perNight.DataPropertyName = "PerNightFee";
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.perNight.DefaultCellStyle = dataGridViewCellStyle4;
            this.perNight.HeaderText = "Per Night";
            this.perNight.Name = "perNight";
            this.perNight.ReadOnly = true;
            this.perNight.Width = 70;
            // 
            // perWeek
            // 
            this.perWeek.DataPropertyName = "PerWeekFee";
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.perWeek.DefaultCellStyle = dataGridViewCellStyle5;
            this.perWeek.HeaderText = "Per WK";
            this.perWeek.Name = "perWeek";
            this.perWeek.ReadOnly = true;
            this.perWeek.Width = 70;
            // 
            // percentOfHoliday
            // 
            this.percentOfHoliday.DataPropertyName = "PercentOfHolidayFee";
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.percentOfHoliday.DefaultCellStyle = dataGridViewCellStyle6;
            this.percentOfHoliday.HeaderText = "% of Holi fee";
            this.percentOfHoliday.Name = "percentOfHoliday";
            this.percentOfHoliday.ReadOnly = true;
            this.percentOfHoliday.Width = 80;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle7;
            this.Quantity.HeaderText = "Quantity";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            // 
            // isVAT
            // 
            this.isVAT.DataPropertyName = "IsVAT";
            this.isVAT.HeaderText = "VAT";
            this.isVAT.Name = "isVAT";
            this.isVAT.ReadOnly = true;
            this.isVAT.Width = 50;
            // 
            // isDefault
            // 
            this.isDefault.DataPropertyName = "IsDefault";
            this.isDefault.HeaderText = "Default";
            this.isDefault.Name = "isDefault";
            this.isDefault.ReadOnly = true;
            this.isDefault.Width = 70;
            // 
            // DefaultQuantity
            // 
            this.DefaultQuantity.DataPropertyName = "DefaultQuantity";
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.DefaultQuantity.DefaultCellStyle = dataGridViewCellStyle8;
            this.DefaultQuantity.HeaderText = "Default Qty";
            this.DefaultQuantity.Name = "DefaultQuantity";
            this.DefaultQuantity.ReadOnly = true;
            // 
            // IsSurcharge
            // 
            this.IsSurcharge.DataPropertyName = "IsSurcharge";
            this.IsSurcharge.HeaderText = "Surcharge";
            this.IsSurcharge.Name = "IsSurcharge";
            this.IsSurcharge.ReadOnly = true;
            // 
            // IsHolidayCost
            // 
            this.IsHolidayCost.DataPropertyName = "IsHolidayCost";
            this.IsHolidayCost.HeaderText = "Include Rent";
            this.IsHolidayCost.Name = "IsHolidayCost";
            this.IsHolidayCost.ReadOnly = true;
            // 
            // isMoneyToOwnerComm
            // 
            this.isMoneyToOwnerComm.DataPropertyName = "IsMoneyToOwnerComm";
            this.isMoneyToOwnerComm.HeaderText = "Owner Comm";
            this.isMoneyToOwnerComm.Name = "isMoneyToOwnerComm";
            this.isMoneyToOwnerComm.ReadOnly = true;
            this.isMoneyToOwnerComm.Width = 70;
            // 
            // isMoneyToOwnerNoComm
            // 
            this.isMoneyToOwnerNoComm.DataPropertyName = "IsMoneyToOwnerNoComm";
            this.isMoneyToOwnerNoComm.HeaderText = "Owner No Comm";
            this.isMoneyToOwnerNoComm.Name = "isMoneyToOwnerNoComm";
            this.isMoneyToOwnerNoComm.ReadOnly = true;
            this.isMoneyToOwnerNoComm.Width = 90;
            // 
            // isMoneyToHMakerDep
            // 
            this.isMoneyToHMakerDep.DataPropertyName = "IsMoneyToHMakerDep";
            this.isMoneyToHMakerDep.HeaderText = "H\'maker Dep";
            this.isMoneyToHMakerDep.Name = "isMoneyToHMakerDep";
            this.isMoneyToHMakerDep.ReadOnly = true;
            this.isMoneyToHMakerDep.Width = 70;
            // 
            // isMoneyToMainProv
            // 
            this.isMoneyToMainProv.DataPropertyName = "IsMoneyToMainProv";
            this.isMoneyToMainProv.HeaderText = "Main Prov";
            this.isMoneyToMainProv.Name = "isMoneyToMainProv";
            this.isMoneyToMainProv.ReadOnly = true;
            this.isMoneyToMainProv.Width = 70;
            // 
            // isMoneyToAgent
            // 
            this.isMoneyToAgent.DataPropertyName = "IsMoneyToAgent";
            this.isMoneyToAgent.HeaderText = "Agent";
            this.isMoneyToAgent.Name = "isMoneyToAgent";
            this.isMoneyToAgent.ReadOnly = true;
            this.isMoneyToAgent.Width = 60;
            // 
            // moneyNotes
            // 
            this.moneyNotes.DataPropertyName = "MoneyNotes";
            this.moneyNotes.HeaderText = "Notes";
            this.moneyNotes.Name = "moneyNotes";
            this.moneyNotes.ReadOnly = true;
            // 
            // mainProviderRefNo
            // 
            this.mainProviderRefNo.DataPropertyName = "MainProviderRefNo";
            this.mainProviderRefNo.HeaderText = "MainProviderRefNo";
            this.mainProviderRefNo.Name = "mainProviderRefNo";
            this.mainProviderRefNo.ReadOnly = true;
            this.mainProviderRefNo.Visible = false;
            // 
            // createdByDataGridView
            // 
            this.createdByDataGridView.DataPropertyName = "CreatedBy";
            this.createdByDataGridView.HeaderText = "CreatedBy";
            this.createdByDataGridView.Name = "createdByDataGridView";
            this.createdByDataGridView.ReadOnly = true;
            this.createdByDataGridView.Visible = false;
            // 
            // createdDateDataGridView
            // 
            this.createdDateDataGridView.DataPropertyName = "CreatedDate";
            this.createdDateDataGridView.HeaderText = "CreatedDate";
            this.createdDateDataGridView.Name = "createdDateDataGridView";
            this.createdDateDataGridView.ReadOnly = true;
            this.createdDateDataGridView.Visible = false;
            // 
            // PropertyRefNo
            // 
            this.PropertyRefNo.DataPropertyName = "PropertyRefNo";
            this.PropertyRefNo.HeaderText = "PropertyRefNo";
            this.PropertyRefNo.Name = "PropertyRefNo";
            this.PropertyRefNo.ReadOnly = true;
            this.PropertyRefNo.Visible = false;
            // 
            // ExtraOption
            // 
            this.ExtraOption.DataPropertyName = "ExtraOption";
            this.ExtraOption.HeaderText = "ExtraOption";
            this.ExtraOption.Name = "ExtraOption";
            this.ExtraOption.ReadOnly = true;
            this.ExtraOption.Visible = false;
            // 
            // PricePerItem
            // 
            this.PricePerItem.DataPropertyName = "PricePerItem";
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.PricePerItem.DefaultCellStyle = dataGridViewCellStyle9;
            this.PricePerItem.HeaderText = "PricePerItem";
            this.PricePerItem.Name = "PricePerItem";
            this.PricePerItem.ReadOnly = true;
            this.PricePerItem.Visible = false;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "Delete";
            this.Remove.Name = "Remove";
            this.Remove.ReadOnly = true;
            this.Remove.Text = "Delete";
            this.Remove.UseColumnTextForLinkValue = true;
            // 
            // tblExtrasBindingSource
            // 
            this.tblExtrasBindingSource.DataMember = "tblExtras";
            this.tblExtrasBindingSource.DataSource = dB;
            // 
            // gbExtra
            // 
            this.gbExtra.Controls.Add(this.txtDefaultQty);
            this.gbExtra.Controls.Add(this.label14);
            this.gbExtra.Controls.Add(this.chkHolidayCost);
            this.gbExtra.Controls.Add(this.label96);
            this.gbExtra.Controls.Add(this.chkExcludeSurcharge);
            this.gbExtra.Controls.Add(this.label79);
            this.gbExtra.Controls.Add(this.btnSearchExtra);
            this.gbExtra.Controls.Add(this.chkVAT);
            this.gbExtra.Controls.Add(this.chkDefault);
            this.gbExtra.Controls.Add(this.txtDescription);
            this.gbExtra.Controls.Add(this.txtSetAmount);
            this.gbExtra.Controls.Add(this.txtQuantity);
            this.gbExtra.Controls.Add(this.txtPerHolyCost);
            this.gbExtra.Controls.Add(this.txtPerWK);
            this.gbExtra.Controls.Add(this.txtPerNight);
            this.gbExtra.Controls.Add(this.label4);
            this.gbExtra.Controls.Add(this.txtExtraName);
            this.gbExtra.Controls.Add(this.label3);
            this.gbExtra.Controls.Add(this.label2);
            this.gbExtra.Controls.Add(this.label1);
            this.gbExtra.Controls.Add(this.lblUnitPrice);
            this.gbExtra.Controls.Add(this.lblDescriptionExtra);
            this.gbExtra.Controls.Add(this.lblExtraName);
            this.gbExtra.Location = new System.Drawing.Point(16, 22);
            this.gbExtra.Name = "gbExtra";
            this.gbExtra.Size = new System.Drawing.Size(459, 256);
            this.gbExtra.TabIndex = 0;
            this.gbExtra.TabStop = false;
            this.gbExtra.Text = "Extra";
            // 
            // txtDefaultQty
            // 
            this.txtDefaultQty.Location = new System.Drawing.Point(102, 187);
            this.txtDefaultQty.MaxLength = 50;
            this.txtDefaultQty.Name = "txtDefaultQty";
            this.txtDefaultQty.Size = new System.Drawing.Size(65, 22);
            this.txtDefaultQty.TabIndex = 22;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(2, 191);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(97, 14);
            this.label14.TabIndex = 21;
            this.label14.Text = "Default Quantity";
            // 
            // chkHolidayCost
            // 
            this.chkHolidayCost.AutoSize = true;
            this.chkHolidayCost.Location = new System.Drawing.Point(349, 237);
            this.chkHolidayCost.Name = "chkHolidayCost";
            this.chkHolidayCost.Size = new System.Drawing.Size(15, 14);
            this.chkHolidayCost.TabIndex = 20;
            this.chkHolidayCost.UseVisualStyleBackColor = true;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(207, 237);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(136, 14);
            this.label96.TabIndex = 19;
            this.label96.Text = "Inclusive of holiday cost";
            // 
            // chkExcludeSurcharge
            // 
            this.chkExcludeSurcharge.AutoSize = true;
            this.chkExcludeSurcharge.Location = new System.Drawing.Point(349, 217);
            this.chkExcludeSurcharge.Name = "chkExcludeSurcharge";
            this.chkExcludeSurcharge.Size = new System.Drawing.Size(15, 14);
            this.chkExcludeSurcharge.TabIndex = 18;
            this.chkExcludeSurcharge.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(148, 216);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(195, 14);
            this.label79.TabIndex = 17;
            this.label79.Text = "Exclude from surcharge calculation";
            // 
            // btnSearchExtra
            // 
            this.btnSearchExtra.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchExtra.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearchExtra.BackgroundImage")));
            this.btnSearchExtra.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSearchExtra.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchExtra.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSearchExtra.FlatAppearance.BorderSize = 0;
            this.btnSearchExtra.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearchExtra.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchExtra.HotColor = System.Drawing.Color.Black;
            this.btnSearchExtra.HotImage = ((System.Drawing.Image)(resources.GetObject("btnSearchExtra.HotImage")));
            this.btnSearchExtra.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchExtra.Image")));
            this.btnSearchExtra.Location = new System.Drawing.Point(288, 24);
            this.btnSearchExtra.Name = "btnSearchExtra";
            this.btnSearchExtra.Size = new System.Drawing.Size(26, 20);
            this.btnSearchExtra.TabIndex = 2;
            this.btnSearchExtra.Text = "...";
            this.btnSearchExtra.UseVisualStyleBackColor = true;
            this.btnSearchExtra.Click += new System.EventHandler(this.btnSearchExtra_Click);
            // 
            // chkVAT
            // 
            this.chkVAT.AutoSize = true;
            this.chkVAT.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkVAT.Location = new System.Drawing.Point(123, 169);
            this.chkVAT.Name = "chkVAT";
            this.chkVAT.Size = new System.Drawing.Size(50, 18);
            this.chkVAT.TabIndex = 10;
            this.chkVAT.Text = "VAT";
            this.chkVAT.UseVisualStyleBackColor = true;
            this.chkVAT.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkDefault
            // 
            this.chkDefault.AutoSize = true;
            this.chkDefault.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDefault.Location = new System.Drawing.Point(52, 167);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(65, 18);
            this.chkDefault.TabIndex = 9;
            this.chkDefault.Text = "Default";
            this.chkDefault.UseVisualStyleBackColor = true;
            this.chkDefault.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.txtDescription.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(102, 49);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(309, 62);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // txtSetAmount
            // 
            this.txtSetAmount.Location = new System.Drawing.Point(102, 116);
            this.txtSetAmount.MaxLength = 50;
            this.txtSetAmount.Name = "txtSetAmount";
            this.txtSetAmount.Size = new System.Drawing.Size(65, 22);
            this.txtSetAmount.TabIndex = 6;
            this.txtSetAmount.TextChanged += new System.EventHandler(this.ValueChanged);
            this.txtSetAmount.Leave += new System.EventHandler(this.txtSetAmount_Leave);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(102, 141);
            this.txtQuantity.MaxLength = 50;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(65, 22);
            this.txtQuantity.TabIndex = 8;
            this.txtQuantity.TextChanged += new System.EventHandler(this.ValueChanged);
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            // 
            // txtPerHolyCost
            // 
            this.txtPerHolyCost.Location = new System.Drawing.Point(346, 167);
            this.txtPerHolyCost.MaxLength = 50;
            this.txtPerHolyCost.Name = "txtPerHolyCost";
            this.txtPerHolyCost.Size = new System.Drawing.Size(65, 22);
            this.txtPerHolyCost.TabIndex = 16;
            this.txtPerHolyCost.TextChanged += new System.EventHandler(this.ValueChanged);
            this.txtPerHolyCost.Leave += new System.EventHandler(this.txtPerHolyCost_Leave);
            // 
            // txtPerWK
            // 
            this.txtPerWK.Location = new System.Drawing.Point(346, 142);
            this.txtPerWK.MaxLength = 50;
            this.txtPerWK.Name = "txtPerWK";
            this.txtPerWK.Size = new System.Drawing.Size(65, 22);
            this.txtPerWK.TabIndex = 14;
            this.txtPerWK.TextChanged += new System.EventHandler(this.ValueChanged);
            this.txtPerWK.Leave += new System.EventHandler(this.txtPerWK_Leave);
            // 
            // txtPerNight
            // 
            this.txtPerNight.Location = new System.Drawing.Point(346, 117);
            this.txtPerNight.MaxLength = 50;
            this.txtPerNight.Name = "txtPerNight";
            this.txtPerNight.Size = new System.Drawing.Size(65, 22);
            this.txtPerNight.TabIndex = 12;
            this.txtPerNight.TextChanged += new System.EventHandler(this.ValueChanged);
            this.txtPerNight.Leave += new System.EventHandler(this.txtPerNight_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(44, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "Quantity";
            // 
            // txtExtraName
            // 
            this.txtExtraName.Location = new System.Drawing.Point(102, 24);
            this.txtExtraName.MaxLength = 50;
            this.txtExtraName.Name = "txtExtraName";
            this.txtExtraName.Size = new System.Drawing.Size(180, 22);
            this.txtExtraName.TabIndex = 1;
            this.txtExtraName.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(261, 171);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "% of hol Cost";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(295, 146);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 14);
            this.label2.TabIndex = 13;
            this.label2.Text = "Per WK";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(285, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "Per Night";
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.AutoSize = true;
            this.lblUnitPrice.Location = new System.Drawing.Point(26, 120);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Size = new System.Drawing.Size(74, 14);
            this.lblUnitPrice.TabIndex = 5;
            this.lblUnitPrice.Text = "Set Amount";
            // 
            // lblDescriptionExtra
            // 
            this.lblDescriptionExtra.AutoSize = true;
            this.lblDescriptionExtra.Location = new System.Drawing.Point(30, 71);
            this.lblDescriptionExtra.Name = "lblDescriptionExtra";
            this.lblDescriptionExtra.Size = new System.Drawing.Size(67, 14);
            this.lblDescriptionExtra.TabIndex = 3;
            this.lblDescriptionExtra.Text = "Description";
            // 
            // lblExtraName
            // 
            this.lblExtraName.AutoSize = true;
            this.lblExtraName.Location = new System.Drawing.Point(56, 27);
            this.lblExtraName.Name = "lblExtraName";
            this.lblExtraName.Size = new System.Drawing.Size(42, 14);
            this.lblExtraName.TabIndex = 0;
            this.lblExtraName.Text = " Name";
            // 
            // gbProvider
            // 
            this.gbProvider.Controls.Add(this.rdbHoliMakDeposit);
            this.gbProvider.Controls.Add(this.rdbOwnerNoCommission);
            this.gbProvider.Controls.Add(this.rdbMaintenanceProvider);
            this.gbProvider.Controls.Add(this.rdbAgent);
            this.gbProvider.Controls.Add(this.rdbOwnerCommission);
            this.gbProvider.Controls.Add(this.txtProviderRefno);
            this.gbProvider.Controls.Add(this.txtProviderName);
            this.gbProvider.Controls.Add(this.txtProviderNotes);
            this.gbProvider.Controls.Add(this.lblProviderNotes);
            this.gbProvider.Location = new System.Drawing.Point(508, 22);
            this.gbProvider.Name = "gbProvider";
            this.gbProvider.Size = new System.Drawing.Size(459, 234);
            this.gbProvider.TabIndex = 1;
            this.gbProvider.TabStop = false;
            this.gbProvider.Text = "Provider";
            // 
            // rdbHoliMakDeposit
            // 
            this.rdbHoliMakDeposit.AutoSize = true;
            this.rdbHoliMakDeposit.Location = new System.Drawing.Point(49, 76);
            this.rdbHoliMakDeposit.Name = "rdbHoliMakDeposit";
            this.rdbHoliMakDeposit.Size = new System.Drawing.Size(114, 18);
            this.rdbHoliMakDeposit.TabIndex = 4;
            this.rdbHoliMakDeposit.TabStop = true;
            this.rdbHoliMakDeposit.Text = "H’maker Deposit";
            this.rdbHoliMakDeposit.UseVisualStyleBackColor = true;
            this.rdbHoliMakDeposit.Click += new System.EventHandler(this.rdbOwnerCommission_TextChanged);
            // 
            // rdbOwnerNoCommission
            // 
            this.rdbOwnerNoCommission.AutoSize = true;
            this.rdbOwnerNoCommission.Location = new System.Drawing.Point(49, 52);
            this.rdbOwnerNoCommission.Name = "rdbOwnerNoCommission";
            this.rdbOwnerNoCommission.Size = new System.Drawing.Size(147, 18);
            this.rdbOwnerNoCommission.TabIndex = 2;
            this.rdbOwnerNoCommission.TabStop = true;
            this.rdbOwnerNoCommission.Text = "Owner No Commission";
            this.rdbOwnerNoCommission.UseVisualStyleBackColor = true;
            this.rdbOwnerNoCommission.Click += new System.EventHandler(this.rdbOwnerCommission_TextChanged);
            // 
            // rdbMaintenanceProvider
            // 
            this.rdbMaintenanceProvider.AutoSize = true;
            this.rdbMaintenanceProvider.Location = new System.Drawing.Point(272, 52);
            this.rdbMaintenanceProvider.Name = "rdbMaintenanceProvider";
            this.rdbMaintenanceProvider.Size = new System.Drawing.Size(142, 18);
            this.rdbMaintenanceProvider.TabIndex = 3;
            this.rdbMaintenanceProvider.TabStop = true;
            this.rdbMaintenanceProvider.Text = "Maintenance Provider";
            this.rdbMaintenanceProvider.UseVisualStyleBackColor = true;
            this.rdbMaintenanceProvider.CheckedChanged += new System.EventHandler(this.rdbMaintenanceProvider_CheckedChanged);
            this.rdbMaintenanceProvider.Click += new System.EventHandler(this.rdbMaintenanceProvider_Click);
            // 
            // rdbAgent
            // 
            this.rdbAgent.AutoSize = true;
            this.rdbAgent.Location = new System.Drawing.Point(272, 28);
            this.rdbAgent.Name = "rdbAgent";
            this.rdbAgent.Size = new System.Drawing.Size(59, 18);
            this.rdbAgent.TabIndex = 1;
            this.rdbAgent.TabStop = true;
            this.rdbAgent.Text = "Agent";
            this.rdbAgent.UseVisualStyleBackColor = true;
            this.rdbAgent.Click += new System.EventHandler(this.rdbOwnerCommission_TextChanged);
            // 
            // rdbOwnerCommission
            // 
            this.rdbOwnerCommission.AutoSize = true;
            this.rdbOwnerCommission.Location = new System.Drawing.Point(49, 28);
            this.rdbOwnerCommission.Name = "rdbOwnerCommission";
            this.rdbOwnerCommission.Size = new System.Drawing.Size(128, 18);
            this.rdbOwnerCommission.TabIndex = 0;
            this.rdbOwnerCommission.TabStop = true;
            this.rdbOwnerCommission.Text = "Owner Commission";
            this.rdbOwnerCommission.UseVisualStyleBackColor = true;
            this.rdbOwnerCommission.Click += new System.EventHandler(this.rdbOwnerCommission_TextChanged);
            // 
            // txtProviderRefno
            // 
            this.txtProviderRefno.Location = new System.Drawing.Point(258, 74);
            this.txtProviderRefno.Name = "txtProviderRefno";
            this.txtProviderRefno.Size = new System.Drawing.Size(0, 22);
            this.txtProviderRefno.TabIndex = 5;
            // 
            // txtProviderName
            // 
            this.txtProviderName.Location = new System.Drawing.Point(287, 74);
            this.txtProviderName.Name = "txtProviderName";
            this.txtProviderName.ReadOnly = true;
            this.txtProviderName.Size = new System.Drawing.Size(130, 22);
            this.txtProviderName.TabIndex = 6;
            this.txtProviderName.Visible = false;
            this.txtProviderName.TextChanged += new System.EventHandler(this.txtProviderName_TextChanged);
            // 
            // txtProviderNotes
            // 
            this.txtProviderNotes.AcceptsReturn = true;
            this.txtProviderNotes.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProviderNotes.Location = new System.Drawing.Point(66, 133);
            this.txtProviderNotes.Multiline = true;
            this.txtProviderNotes.Name = "txtProviderNotes";
            this.txtProviderNotes.ScrollBars = ScrollBars.Vertical;
            this.txtProviderNotes.Size = new System.Drawing.Size(309, 64);
            this.txtProviderNotes.TabIndex = 8;
            this.txtProviderNotes.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblProviderNotes
            // 
            this.lblProviderNotes.AutoSize = true;
            this.lblProviderNotes.Location = new System.Drawing.Point(63, 116);
            this.lblProviderNotes.Name = "lblProviderNotes";
            this.lblProviderNotes.Size = new System.Drawing.Size(39, 14);
            this.lblProviderNotes.TabIndex = 7;
            this.lblProviderNotes.Text = "Notes";
            // 
            // btnAddExtra
            // 
            this.btnAddExtra.BackColor = System.Drawing.Color.Transparent;
            this.btnAddExtra.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddExtra.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnAddExtra.FlatAppearance.BorderSize = 0;
            this.btnAddExtra.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAddExtra.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAddExtra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddExtra.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddExtra.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddExtra.HotImage = ((System.Drawing.Image)(resources.GetObject("btnAddExtra.HotImage")));
            this.btnAddExtra.Image = ((System.Drawing.Image)(resources.GetObject("btnAddExtra.Image")));
            this.btnAddExtra.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddExtra.Location = new System.Drawing.Point(430, 284);
            this.btnAddExtra.Name = "btnAddExtra";
            this.btnAddExtra.Size = new System.Drawing.Size(70, 23);
            this.btnAddExtra.TabIndex = 2;
            this.btnAddExtra.Text = "Add";
            this.btnAddExtra.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddExtra.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddExtra.UseVisualStyleBackColor = true;
            this.btnAddExtra.Click += new System.EventHandler(this.btnAddExtra_Click);
            // 
            // tabWeb
            // 
            this.tabWeb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabWeb.Controls.Add(this.groupBox2);
            this.tabWeb.Controls.Add(this.groupBox1);
            this.tabWeb.Location = new System.Drawing.Point(4, 25);
            this.tabWeb.Name = "tabWeb";
            this.tabWeb.Padding = new System.Windows.Forms.Padding(3);
            this.tabWeb.Size = new System.Drawing.Size(973, 584);
            this.tabWeb.TabIndex = 16;
            this.tabWeb.Text = "Web";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flatTabNotes);
            this.groupBox2.Location = new System.Drawing.Point(11, 381);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(962, 159);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Additional Web Descriptions";
            // 
            // flatTabNotes
            // 
            this.flatTabNotes.Controls.Add(this.tabWeb1);
            this.flatTabNotes.Controls.Add(this.tabWeb2);
            this.flatTabNotes.Controls.Add(this.tabWeb3);
            this.flatTabNotes.Controls.Add(this.tabWeb4);
            this.flatTabNotes.Controls.Add(this.tabWeb5);
            this.flatTabNotes.Controls.Add(this.tabWeb6);
            this.flatTabNotes.Controls.Add(this.tabWeb7);
            this.flatTabNotes.Controls.Add(this.tabWeb8);
            this.flatTabNotes.Controls.Add(this.tabWeb9);
            this.flatTabNotes.Controls.Add(this.tabWeb10);
            this.flatTabNotes.FormBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.flatTabNotes.Location = new System.Drawing.Point(2, 20);
            this.flatTabNotes.Name = "flatTabNotes";
            this.flatTabNotes.SelectedIndex = 0;
            this.flatTabNotes.Size = new System.Drawing.Size(959, 140);
            this.flatTabNotes.TabIndex = 96;
            // 
            // tabWeb1
            // 
            this.tabWeb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabWeb1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabWeb1.Controls.Add(this.txtResult1);
            this.tabWeb1.Controls.Add(this.txtWeb1);
            this.tabWeb1.Controls.Add(this.chkHtml1);
            this.tabWeb1.Controls.Add(this.label57);
            this.tabWeb1.Location = new System.Drawing.Point(4, 25);
            this.tabWeb1.Name = "tabWeb1";
            this.tabWeb1.Padding = new System.Windows.Forms.Padding(3);
            this.tabWeb1.Size = new System.Drawing.Size(951, 111);
            this.tabWeb1.TabIndex = 0;
            this.tabWeb1.Text = "Web 1";
            // 
            // txtResult1
            // 
            this.txtResult1.Location = new System.Drawing.Point(24, 27);
            this.txtResult1.Multiline = true;
            this.txtResult1.Name = "txtResult1";
            this.txtResult1.ScrollBars = ScrollBars.Both;
            this.txtResult1.Size = new System.Drawing.Size(875, 79);
            this.txtResult1.TabIndex = 97;
            this.txtResult1.Visible = false;
            // 
            // txtWeb1
            // 
            this.txtWeb1.Location = new System.Drawing.Point(24, 27);
            this.txtWeb1.Multiline = true;
            this.txtWeb1.Name = "txtWeb1";
            this.txtWeb1.ScrollBars = ScrollBars.Both;
            this.txtWeb1.Size = new System.Drawing.Size(875, 79);
            this.txtWeb1.TabIndex = 96;
            // 
            // chkHtml1
            // 
            this.chkHtml1.AutoSize = true;
            this.chkHtml1.Location = new System.Drawing.Point(23, 8);
            this.chkHtml1.Name = "chkHtml1";
            this.chkHtml1.Size = new System.Drawing.Size(15, 14);
            this.chkHtml1.TabIndex = 95;
            this.chkHtml1.UseVisualStyleBackColor = true;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(42, 8);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(51, 14);
            this.label57.TabIndex = 94;
            this.label57.Text = "Is Html?";
            // 
            // tabWeb2
            // 
            this.tabWeb2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabWeb2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabWeb2.Controls.Add(this.txtResult2);
            this.tabWeb2.Controls.Add(this.chkHtml2);
            this.tabWeb2.Controls.Add(this.label58);
            this.tabWeb2.Controls.Add(this.txtWeb2);
            this.tabWeb2.Location = new System.Drawing.Point(4, 25);
            this.tabWeb2.Name = "tabWeb2";
            this.tabWeb2.Padding = new System.Windows.Forms.Padding(3);
            this.tabWeb2.Size = new System.Drawing.Size(951, 111);
            this.tabWeb2.TabIndex = 1;
            this.tabWeb2.Text = "Web 2";
            // 
            // txtResult2
            // 
            this.txtResult2.Location = new System.Drawing.Point(24, 27);
            this.txtResult2.Multiline = true;
            this.txtResult2.Name = "txtResult2";
            this.txtResult2.ScrollBars = ScrollBars.Both;
            this.txtResult2.Size = new System.Drawing.Size(875, 79);
            this.txtResult2.TabIndex = 98;
            this.txtResult2.Visible = false;
            // 
            // chkHtml2
            // 
            this.chkHtml2.AutoSize = true;
            this.chkHtml2.Location = new System.Drawing.Point(23, 8);
            this.chkHtml2.Name = "chkHtml2";
            this.chkHtml2.Size = new System.Drawing.Size(15, 14);
            this.chkHtml2.TabIndex = 97;
            this.chkHtml2.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(42, 8);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(51, 14);
            this.label58.TabIndex = 96;
            this.label58.Text = "Is Html?";
            // 
            // txtWeb2
            // 
            this.txtWeb2.AcceptsReturn = true;
            this.txtWeb2.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeb2.Location = new System.Drawing.Point(24, 27);
            this.txtWeb2.Multiline = true;
            this.txtWeb2.Name = "txtWeb2";
            this.txtWeb2.ScrollBars = ScrollBars.Both;
            this.txtWeb2.Size = new System.Drawing.Size(871, 79);
            this.txtWeb2.TabIndex = 95;
            // 
            // tabWeb3
            // 
            this.tabWeb3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabWeb3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabWeb3.Controls.Add(this.txtResult3);
            this.tabWeb3.Controls.Add(this.chkHtml3);
            this.tabWeb3.Controls.Add(this.label59);
            this.tabWeb3.Controls.Add(this.txtWeb3);
            this.tabWeb3.Location = new System.Drawing.Point(4, 25);
            this.tabWeb3.Name = "tabWeb3";
            this.tabWeb3.Size = new System.Drawing.Size(951, 111);
            this.tabWeb3.TabIndex = 2;
            this.tabWeb3.Text = "Web 3";
            // 
            // txtResult3
            // 
            this.txtResult3.Location = new System.Drawing.Point(24, 27);
            this.txtResult3.Multiline = true;
            this.txtResult3.Name = "txtResult3";
            this.txtResult3.ScrollBars = ScrollBars.Both;
            this.txtResult3.Size = new System.Drawing.Size(875, 79);
            this.txtResult3.TabIndex = 100;
            this.txtResult3.Visible = false;
            // 
            // chkHtml3
            // 
            this.chkHtml3.AutoSize = true;
            this.chkHtml3.Location = new System.Drawing.Point(23, 8);
            this.chkHtml3.Name = "chkHtml3";
            this.chkHtml3.Size = new System.Drawing.Size(15, 14);
            this.chkHtml3.TabIndex = 99;
            this.chkHtml3.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(42, 8);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(51, 14);
            this.label59.TabIndex = 98;
            this.label59.Text = "Is Html?";
            // 
            // txtWeb3
            // 
            this.txtWeb3.AcceptsReturn = true;
            this.txtWeb3.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeb3.Location = new System.Drawing.Point(24, 27);
            this.txtWeb3.Multiline = true;
            this.txtWeb3.Name = "txtWeb3";
            this.txtWeb3.ScrollBars = ScrollBars.Both;
            this.txtWeb3.Size = new System.Drawing.Size(871, 79);
            this.txtWeb3.TabIndex = 97;
            // 
            // tabWeb4
            // 
            this.tabWeb4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabWeb4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabWeb4.Controls.Add(this.txtResult4);
            this.tabWeb4.Controls.Add(this.chkHtml4);
            this.tabWeb4.Controls.Add(this.label60);
            this.tabWeb4.Controls.Add(this.txtWeb4);
            this.tabWeb4.Location = new System.Drawing.Point(4, 25);
            this.tabWeb4.Name = "tabWeb4";
            this.tabWeb4.Size = new System.Drawing.Size(951, 111);
            this.tabWeb4.TabIndex = 3;
            this.tabWeb4.Text = "Web 4";
            // 
            // txtResult4
            // 
            this.txtResult4.Location = new System.Drawing.Point(24, 27);
            this.txtResult4.Multiline = true;
            this.txtResult4.Name = "txtResult4";
            this.txtResult4.ScrollBars = ScrollBars.Both;
            this.txtResult4.Size = new System.Drawing.Size(875, 79);
            this.txtResult4.TabIndex = 100;
            this.txtResult4.Visible = false;
            // 
            // chkHtml4
            // 
            this.chkHtml4.AutoSize = true;
            this.chkHtml4.Location = new System.Drawing.Point(23, 8);
            this.chkHtml4.Name = "chkHtml4";
            this.chkHtml4.Size = new System.Drawing.Size(15, 14);
            this.chkHtml4.TabIndex = 99;
            this.chkHtml4.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(42, 8);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(51, 14);
            this.label60.TabIndex = 98;
            this.label60.Text = "Is Html?";
            // 
            // txtWeb4
            // 
            this.txtWeb4.AcceptsReturn = true;
            this.txtWeb4.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeb4.Location = new System.Drawing.Point(24, 27);
            this.txtWeb4.Multiline = true;
            this.txtWeb4.Name = "txtWeb4";
            this.txtWeb4.ScrollBars = ScrollBars.Both;
            this.txtWeb4.Size = new System.Drawing.Size(871, 79);
            this.txtWeb4.TabIndex = 97;
            // 
            // tabWeb5
            // 
            this.tabWeb5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabWeb5.Controls.Add(this.txtResult5);
            this.tabWeb5.Controls.Add(this.chkHtml5);
            this.tabWeb5.Controls.Add(this.label61);
            this.tabWeb5.Controls.Add(this.txtWeb5);
            this.tabWeb5.Location = new System.Drawing.Point(4, 25);
            this.tabWeb5.Name = "tabWeb5";
            this.tabWeb5.Size = new System.Drawing.Size(951, 111);
            this.tabWeb5.TabIndex = 4;
            this.tabWeb5.Text = "Web 5";
            // 
            // txtResult5
            // 
            this.txtResult5.Location = new System.Drawing.Point(24, 27);
            this.txtResult5.Multiline = true;
            this.txtResult5.Name = "txtResult5";
            this.txtResult5.ScrollBars = ScrollBars.Both;
            this.txtResult5.Size = new System.Drawing.Size(875, 79);
            this.txtResult5.TabIndex = 99;
            this.txtResult5.Visible = false;
            // 
            // chkHtml5
            // 
            this.chkHtml5.AutoSize = true;
            this.chkHtml5.Location = new System.Drawing.Point(23, 8);
            this.chkHtml5.Name = "chkHtml5";
            this.chkHtml5.Size = new System.Drawing.Size(15, 14);
            this.chkHtml5.TabIndex = 98;
            this.chkHtml5.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(42, 8);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(51, 14);
            this.label61.TabIndex = 97;
            this.label61.Text = "Is Html?";
            // 
            // txtWeb5
            // 
            this.txtWeb5.AcceptsReturn = true;
            this.txtWeb5.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeb5.Location = new System.Drawing.Point(24, 27);
            this.txtWeb5.Multiline = true;
            this.txtWeb5.Name = "txtWeb5";
            this.txtWeb5.ScrollBars = ScrollBars.Both;
            this.txtWeb5.Size = new System.Drawing.Size(871, 79);
            this.txtWeb5.TabIndex = 100;
            // 
            // tabWeb6
            // 
            this.tabWeb6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabWeb6.Controls.Add(this.txtResult6);
            this.tabWeb6.Controls.Add(this.chkHtml6);
            this.tabWeb6.Controls.Add(this.label62);
            this.tabWeb6.Controls.Add(this.txtWeb6);
            this.tabWeb6.Location = new System.Drawing.Point(4, 25);
            this.tabWeb6.Name = "tabWeb6";
            this.tabWeb6.Size = new System.Drawing.Size(951, 111);
            this.tabWeb6.TabIndex = 5;
            this.tabWeb6.Text = "Web 6";
            // 
            // txtResult6
            // 
            this.txtResult6.Location = new System.Drawing.Point(24, 27);
            this.txtResult6.Multiline = true;
            this.txtResult6.Name = "txtResult6";
            this.txtResult6.ScrollBars = ScrollBars.Both;
            this.txtResult6.Size = new System.Drawing.Size(875, 79);
            this.txtResult6.TabIndex = 100;
            this.txtResult6.Visible = false;
            // 
            // chkHtml6
            // 
            this.chkHtml6.AutoSize = true;
            this.chkHtml6.Location = new System.Drawing.Point(23, 8);
            this.chkHtml6.Name = "chkHtml6";
            this.chkHtml6.Size = new System.Drawing.Size(15, 14);
            this.chkHtml6.TabIndex = 99;
            this.chkHtml6.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(42, 8);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(51, 14);
            this.label62.TabIndex = 98;
            this.label62.Text = "Is Html?";
            // 
            // txtWeb6
            // 
            this.txtWeb6.AcceptsReturn = true;
            this.txtWeb6.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeb6.Location = new System.Drawing.Point(24, 27);
            this.txtWeb6.Multiline = true;
            this.txtWeb6.Name = "txtWeb6";
            this.txtWeb6.ScrollBars = ScrollBars.Both;
            this.txtWeb6.Size = new System.Drawing.Size(871, 79);
            this.txtWeb6.TabIndex = 97;
            // 
            // tabWeb7
            // 
            this.tabWeb7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabWeb7.Controls.Add(this.txtResult7);
            this.tabWeb7.Controls.Add(this.chkHtml7);
            this.tabWeb7.Controls.Add(this.label63);
            this.tabWeb7.Controls.Add(this.txtWeb7);
            this.tabWeb7.Location = new System.Drawing.Point(4, 25);
            this.tabWeb7.Name = "tabWeb7";
            this.tabWeb7.Size = new System.Drawing.Size(951, 111);
            this.tabWeb7.TabIndex = 6;
            this.tabWeb7.Text = "Web 7";
            // 
            // txtResult7
            // 
            this.txtResult7.Location = new System.Drawing.Point(24, 27);
            this.txtResult7.Multiline = true;
            this.txtResult7.Name = "txtResult7";
            this.txtResult7.ScrollBars = ScrollBars.Both;
            this.txtResult7.Size = new System.Drawing.Size(875, 79);
            this.txtResult7.TabIndex = 100;
            this.txtResult7.Visible = false;
            // 
            // chkHtml7
            // 
            this.chkHtml7.AutoSize = true;
            this.chkHtml7.Location = new System.Drawing.Point(23, 8);
            this.chkHtml7.Name = "chkHtml7";
            this.chkHtml7.Size = new System.Drawing.Size(15, 14);
            this.chkHtml7.TabIndex = 99;
            this.chkHtml7.UseVisualStyleBackColor = true;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(42, 8);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(51, 14);
            this.label63.TabIndex = 98;
            this.label63.Text = "Is Html?";
            // 
            // txtWeb7
            // 
            this.txtWeb7.AcceptsReturn = true;
            this.txtWeb7.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeb7.Location = new System.Drawing.Point(24, 27);
            this.txtWeb7.Multiline = true;
            this.txtWeb7.Name = "txtWeb7";
            this.txtWeb7.ScrollBars = ScrollBars.Both;
            this.txtWeb7.Size = new System.Drawing.Size(871, 79);
            this.txtWeb7.TabIndex = 97;
            // 
            // tabWeb8
            // 
            this.tabWeb8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabWeb8.Controls.Add(this.txtWeb8);
            this.tabWeb8.Controls.Add(this.txtResult8);
            this.tabWeb8.Controls.Add(this.chkHtml8);
            this.tabWeb8.Controls.Add(this.label64);
            this.tabWeb8.Location = new System.Drawing.Point(4, 25);
            this.tabWeb8.Name = "tabWeb8";
            this.tabWeb8.Size = new System.Drawing.Size(951, 111);
            this.tabWeb8.TabIndex = 7;
            this.tabWeb8.Text = "Web 8";
            // 
            // txtWeb8
            // 
            this.txtWeb8.AcceptsReturn = true;
            this.txtWeb8.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeb8.Location = new System.Drawing.Point(24, 27);
            this.txtWeb8.Multiline = true;
            this.txtWeb8.Name = "txtWeb8";
            this.txtWeb8.ScrollBars = ScrollBars.Both;
            this.txtWeb8.Size = new System.Drawing.Size(871, 79);
            this.txtWeb8.TabIndex = 100;
            // 
            // txtResult8
            // 
            this.txtResult8.Location = new System.Drawing.Point(24, 27);
            this.txtResult8.Multiline = true;
            this.txtResult8.Name = "txtResult8";
            this.txtResult8.ScrollBars = ScrollBars.Both;
            this.txtResult8.Size = new System.Drawing.Size(875, 79);
            this.txtResult8.TabIndex = 99;
            this.txtResult8.Visible = false;
            // 
            // chkHtml8
            // 
            this.chkHtml8.AutoSize = true;
            this.chkHtml8.Location = new System.Drawing.Point(23, 8);
            this.chkHtml8.Name = "chkHtml8";
            this.chkHtml8.Size = new System.Drawing.Size(15, 14);
            this.chkHtml8.TabIndex = 98;
            this.chkHtml8.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(42, 8);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(51, 14);
            this.label64.TabIndex = 97;
            this.label64.Text = "Is Html?";
            // 
            // tabWeb9
            // 
            this.tabWeb9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabWeb9.Controls.Add(this.txtResult9);
            this.tabWeb9.Controls.Add(this.chkHtml9);
            this.tabWeb9.Controls.Add(this.label65);
            this.tabWeb9.Controls.Add(this.txtWeb9);
            this.tabWeb9.Location = new System.Drawing.Point(4, 25);
            this.tabWeb9.Name = "tabWeb9";
            this.tabWeb9.Size = new System.Drawing.Size(951, 111);
            this.tabWeb9.TabIndex = 8;
            this.tabWeb9.Text = "Web 9";
            // 
            // txtResult9
            // 
            this.txtResult9.Location = new System.Drawing.Point(24, 27);
            this.txtResult9.Multiline = true;
            this.txtResult9.Name = "txtResult9";
            this.txtResult9.ScrollBars = ScrollBars.Both;
            this.txtResult9.Size = new System.Drawing.Size(875, 79);
            this.txtResult9.TabIndex = 99;
            this.txtResult9.Visible = false;
            // 
            // chkHtml9
            // 
            this.chkHtml9.AutoSize = true;
            this.chkHtml9.Location = new System.Drawing.Point(23, 8);
            this.chkHtml9.Name = "chkHtml9";
            this.chkHtml9.Size = new System.Drawing.Size(15, 14);
            this.chkHtml9.TabIndex = 98;
            this.chkHtml9.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(42, 8);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(51, 14);
            this.label65.TabIndex = 97;
            this.label65.Text = "Is Html?";
            // 
            // txtWeb9
            // 
            this.txtWeb9.AcceptsReturn = true;
            this.txtWeb9.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeb9.Location = new System.Drawing.Point(24, 27);
            this.txtWeb9.Multiline = true;
            this.txtWeb9.Name = "txtWeb9";
            this.txtWeb9.ScrollBars = ScrollBars.Both;
            this.txtWeb9.Size = new System.Drawing.Size(871, 79);
            this.txtWeb9.TabIndex = 100;
            // 
            // tabWeb10
            // 
            this.tabWeb10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabWeb10.Controls.Add(this.txtResult10);
            this.tabWeb10.Controls.Add(this.chkHtml10);
            this.tabWeb10.Controls.Add(this.label66);
            this.tabWeb10.Controls.Add(this.txtWeb10);
            this.tabWeb10.Location = new System.Drawing.Point(4, 25);
            this.tabWeb10.Name = "tabWeb10";
            this.tabWeb10.Size = new System.Drawing.Size(951, 111);
            this.tabWeb10.TabIndex = 9;
            this.tabWeb10.Text = "Web 10";
            // 
            // txtResult10
            // 
            this.txtResult10.Location = new System.Drawing.Point(24, 27);
            this.txtResult10.Multiline = true;
            this.txtResult10.Name = "txtResult10";
            this.txtResult10.ScrollBars = ScrollBars.Both;
            this.txtResult10.Size = new System.Drawing.Size(875, 79);
            this.txtResult10.TabIndex = 100;
            this.txtResult10.Visible = false;
            // 
            // chkHtml10
            // 
            this.chkHtml10.AutoSize = true;
            this.chkHtml10.Location = new System.Drawing.Point(23, 8);
            this.chkHtml10.Name = "chkHtml10";
            this.chkHtml10.Size = new System.Drawing.Size(15, 14);
            this.chkHtml10.TabIndex = 99;
            this.chkHtml10.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(42, 8);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(51, 14);
            this.label66.TabIndex = 98;
            this.label66.Text = "Is Html?";
            // 
            // txtWeb10
            // 
            this.txtWeb10.AcceptsReturn = true;
            this.txtWeb10.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeb10.Location = new System.Drawing.Point(24, 27);
        }

        #endregion

    }
}

namespace VELVATO
{
    partial class FormBandPrices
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
            System.Windows.Forms.Label bandIDLabel;
            System.Windows.Forms.Label changeOverDayLabel1;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBandPrices));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.OneNight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TwoNights = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThreeNights = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FourNights = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FiveNights = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SixNights = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsShortBreak = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ShortBreakType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinShortBrCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChangeoverDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalendarNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bandIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateFromDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateToDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yearDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.priceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isShortBreakDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shortBreakTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.minShortBrChargeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.changeoverDayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.calendarNotesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifiedByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modifiedDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtBandName = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.cmbChangeoverDay = new System.Windows.Forms.ComboBox();
            this.rdbDailyCharge = new System.Windows.Forms.RadioButton();
            this.rdbShortBreak = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnApplyPrice = new TECHBD.UI.Forms.ImageButton();
            this.txtFixedAmount = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtIncreasePrice = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnImportYear = new TECHBD.UI.Forms.ImageButton();
            this.label3 = new System.Windows.Forms.Label();
            this.btnPrint = new TECHBD.UI.Forms.ImageButton();
            this.btnBandPriceSave = new TECHBD.UI.Forms.ImageButton();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBandPrice = new System.Windows.Forms.DataGridView();
            this.DateFromView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateToView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BandIDView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsShortBreakView = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PriceView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinShortBrChargeView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalendarNotesView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstNightView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondNightsView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThirdNightsView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FourthNightsView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FifthNightsView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SixthNightsView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PeriodNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Year = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumberView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Add = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Delete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tblPriceBandsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.tblPriceBandsTableAdapter = new VELVATO.DBTableAdapters.tblPriceBandsTableAdapter();
            this.tblBandPricesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBandPricesTableAdapter = new VELVATO.DBTableAdapters.tblBandPricesTableAdapter();
            bandIDLabel = new System.Windows.Forms.Label();
            changeOverDayLabel1 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBandPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBandPricesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bandIDLabel
            // 
            bandIDLabel.AutoSize = true;
            bandIDLabel.BackColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            bandIDLabel.Location = new System.Drawing.Point(3, 16);
            bandIDLabel.Name = "bandIDLabel";
            bandIDLabel.Size = new System.Drawing.Size(68, 14);
            bandIDLabel.TabIndex = 0;
            bandIDLabel.Text = "Band Name";
            // 
            // changeOverDayLabel1
            // 
            changeOverDayLabel1.AutoSize = true;
            changeOverDayLabel1.Location = new System.Drawing.Point(587, 39);
            changeOverDayLabel1.Name = "changeOverDayLabel1";
            changeOverDayLabel1.Size = new System.Drawing.Size(94, 14);
            changeOverDayLabel1.TabIndex = 8;
            changeOverDayLabel1.Text = "Changeover Day";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(321, 44);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(30, 14);
            label6.TabIndex = 6;
            label6.Text = "Year";
            // 
            // OneNight
            // 
            this.OneNight.FillWeight = 99.00894F;
            this.OneNight.HeaderText = "1 Night";
            this.OneNight.Name = "OneNight";
            this.OneNight.Width = 82;
            // 
            // TwoNights
            // 
            dataGridViewCellStyle1.Format = "0.00";
            this.TwoNights.DefaultCellStyle = dataGridViewCellStyle1;
            this.TwoNights.FillWeight = 101.952F;
            this.TwoNights.HeaderText = "2 Nights";
            this.TwoNights.Name = "TwoNights";
            this.TwoNights.Width = 85;
            // 
            // ThreeNights
            // 
            dataGridViewCellStyle2.Format = "0.00";
            this.ThreeNights.DefaultCellStyle = dataGridViewCellStyle2;
            this.ThreeNights.FillWeight = 103.5012F;
            this.ThreeNights.HeaderText = "3 Nights";
            this.ThreeNights.Name = "ThreeNights";
            this.ThreeNights.Width = 87;
            // 
            // FourNights
            // 
            dataGridViewCellStyle3.Format = "0.00";
            this.FourNights.DefaultCellStyle = dataGridViewCellStyle3;
            this.FourNights.FillWeight = 103.9178F;
            this.FourNights.HeaderText = "4 Nights";
            this.FourNights.Name = "FourNights";
            this.FourNights.Width = 86;
            // 
            // FiveNights
            // 
            dataGridViewCellStyle4.Format = "0.00";
            this.FiveNights.DefaultCellStyle = dataGridViewCellStyle4;
            this.FiveNights.FillWeight = 103.423F;
            this.FiveNights.HeaderText = "5 Nights";
            this.FiveNights.Name = "FiveNights";
            this.FiveNights.Width = 86;
            // 
            // SixNights
            // 
            dataGridViewCellStyle5.Format = "0.00";
            this.SixNights.DefaultCellStyle = dataGridViewCellStyle5;
            this.SixNights.FillWeight = 102.2038F;
            this.SixNights.HeaderText = "6 Nights";
            this.SixNights.Name = "SixNights";
            this.SixNights.Width = 85;
            // 
            // IsShortBreak
            // 
            this.IsShortBreak.DataPropertyName = "IsShortBreak";
            this.IsShortBreak.FillWeight = 69.16871F;
            this.IsShortBreak.HeaderText = "Short Break?";
            this.IsShortBreak.Name = "IsShortBreak";
            this.IsShortBreak.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsShortBreak.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IsShortBreak.Width = 58;
            // 
            // ShortBreakType
            // 
            this.ShortBreakType.DataPropertyName = "ShortBreakType";
            this.ShortBreakType.HeaderText = "ShortBreakType";
            this.ShortBreakType.Name = "ShortBreakType";
            this.ShortBreakType.Visible = false;
            // 
            // MinShortBrCharge
            // 
            this.MinShortBrCharge.DataPropertyName = "MinShortBrCharge";
            dataGridViewCellStyle6.Format = "0.00";
            dataGridViewCellStyle6.NullValue = null;
            this.MinShortBrCharge.DefaultCellStyle = dataGridViewCellStyle6;
            this.MinShortBrCharge.FillWeight = 86.82197F;
            this.MinShortBrCharge.HeaderText = "Min Short Break Charge";
            this.MinShortBrCharge.Name = "MinShortBrCharge";
            this.MinShortBrCharge.Width = 72;
            // 
            // ChangeoverDay
            // 
            this.ChangeoverDay.DataPropertyName = "ChangeoverDay";
            this.ChangeoverDay.HeaderText = "ChangeoverDay";
            this.ChangeoverDay.Name = "ChangeoverDay";
            this.ChangeoverDay.Visible = false;
            // 
            // CalendarNotes
            // 
            this.CalendarNotes.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CalendarNotes.DataPropertyName = "CalendarNotes";
            this.CalendarNotes.FillWeight = 133.515F;
            this.CalendarNotes.HeaderText = "Calendar Notes";
            this.CalendarNotes.Name = "CalendarNotes";
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bandIDDataGridViewTextBoxColumn
            // 
            this.bandIDDataGridViewTextBoxColumn.DataPropertyName = "BandID";
            this.bandIDDataGridViewTextBoxColumn.HeaderText = "BandID";
            this.bandIDDataGridViewTextBoxColumn.Name = "bandIDDataGridViewTextBoxColumn";
            // 
            // dateFromDataGridViewTextBoxColumn
            // 
            this.dateFromDataGridViewTextBoxColumn.DataPropertyName = "DateFrom";
            this.dateFromDataGridViewTextBoxColumn.HeaderText = "DateFrom";
            this.dateFromDataGridViewTextBoxColumn.Name = "dateFromDataGridViewTextBoxColumn";
            // 
            // dateToDataGridViewTextBoxColumn
            // 
            this.dateToDataGridViewTextBoxColumn.DataPropertyName = "DateTo";
            this.dateToDataGridViewTextBoxColumn.HeaderText = "DateTo";
            this.dateToDataGridViewTextBoxColumn.Name = "dateToDataGridViewTextBoxColumn";
            // 
            // yearDataGridViewTextBoxColumn
            // 
            this.yearDataGridViewTextBoxColumn.DataPropertyName = "Year";
            this.yearDataGridViewTextBoxColumn.HeaderText = "Year";
            this.yearDataGridViewTextBoxColumn.Name = "yearDataGridViewTextBoxColumn";
            // 
            // priceDataGridViewTextBoxColumn
            // 
            this.priceDataGridViewTextBoxColumn.DataPropertyName = "Price";
            this.priceDataGridViewTextBoxColumn.HeaderText = "Price";
            this.priceDataGridViewTextBoxColumn.Name = "priceDataGridViewTextBoxColumn";
            // 
            // isShortBreakDataGridViewTextBoxColumn
            // 
            this.isShortBreakDataGridViewTextBoxColumn.DataPropertyName = "IsShortBreak";
            this.isShortBreakDataGridViewTextBoxColumn.HeaderText = "IsShortBreak";
            this.isShortBreakDataGridViewTextBoxColumn.Name = "isShortBreakDataGridViewTextBoxColumn";
            // 
            // shortBreakTypeDataGridViewTextBoxColumn
            // 
            this.shortBreakTypeDataGridViewTextBoxColumn.DataPropertyName = "ShortBreakType";
            this.shortBreakTypeDataGridViewTextBoxColumn.HeaderText = "ShortBreakType";
            this.shortBreakTypeDataGridViewTextBoxColumn.Name = "shortBreakTypeDataGridViewTextBoxColumn";
            // 
            // minShortBrChargeDataGridViewTextBoxColumn
            // 
            this.minShortBrChargeDataGridViewTextBoxColumn.DataPropertyName = "MinShortBrCharge";
            this.minShortBrChargeDataGridViewTextBoxColumn.HeaderText = "MinShortBrCharge";
            this.minShortBrChargeDataGridViewTextBoxColumn.Name = "minShortBrChargeDataGridViewTextBoxColumn";
            // 
            // changeoverDayDataGridViewTextBoxColumn
            // 
            this.changeoverDayDataGridViewTextBoxColumn.DataPropertyName = "ChangeoverDay";
            this.changeoverDayDataGridViewTextBoxColumn.HeaderText = "ChangeoverDay";
            this.changeoverDayDataGridViewTextBoxColumn.Name = "changeoverDayDataGridViewTextBoxColumn";
            // 
            // calendarNotesDataGridViewTextBoxColumn
            // 
            this.calendarNotesDataGridViewTextBoxColumn.DataPropertyName = "CalendarNotes";
            this.calendarNotesDataGridViewTextBoxColumn.HeaderText = "CalendarNotes";
            this.calendarNotesDataGridViewTextBoxColumn.Name = "calendarNotesDataGridViewTextBoxColumn";
            // 
            // createdByDataGridViewTextBoxColumn
            // 
            this.createdByDataGridViewTextBoxColumn.DataPropertyName = "CreatedBy";
            this.createdByDataGridViewTextBoxColumn.HeaderText = "CreatedBy";
            this.createdByDataGridViewTextBoxColumn.Name = "createdByDataGridViewTextBoxColumn";
            // 
            // createdDateDataGridViewTextBoxColumn
            // 
            this.createdDateDataGridViewTextBoxColumn.DataPropertyName = "CreatedDate";
            this.createdDateDataGridViewTextBoxColumn.HeaderText = "CreatedDate";
            this.createdDateDataGridViewTextBoxColumn.Name = "createdDateDataGridViewTextBoxColumn";
            // 
            // modifiedByDataGridViewTextBoxColumn
            // 
            this.modifiedByDataGridViewTextBoxColumn.DataPropertyName = "ModifiedBy";
            this.modifiedByDataGridViewTextBoxColumn.HeaderText = "ModifiedBy";
            this.modifiedByDataGridViewTextBoxColumn.Name = "modifiedByDataGridViewTextBoxColumn";
            // 
            // modifiedDateDataGridViewTextBoxColumn
            // 
            this.modifiedDateDataGridViewTextBoxColumn.DataPropertyName = "ModifiedDate";
            this.modifiedDateDataGridViewTextBoxColumn.HeaderText = "ModifiedDate";
            this.modifiedDateDataGridViewTextBoxColumn.Name = "modifiedDateDataGridViewTextBoxColumn";
            // 
            // txtBandName
            // 
            this.txtBandName.Location = new System.Drawing.Point(78, 13);
            this.txtBandName.Name = "txtBandName";
            this.txtBandName.ReadOnly = true;
            this.txtBandName.Size = new System.Drawing.Size(144, 22);
            this.txtBandName.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(label6);
            this.panel1.Controls.Add(this.cmbYear);
            this.panel1.Controls.Add(this.cmbChangeoverDay);
            this.panel1.Controls.Add(changeOverDayLabel1);
            this.panel1.Controls.Add(this.rdbDailyCharge);
            this.panel1.Controls.Add(this.rdbShortBreak);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(bandIDLabel);
            this.panel1.Controls.Add(this.txtBandName);
            this.panel1.Location = new System.Drawing.Point(31, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(919, 67);
            this.panel1.TabIndex = 1;
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(368, 41);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(144, 22);
            this.cmbYear.TabIndex = 7;
            this.cmbYear.Click += new System.EventHandler(this.cmbYear_Click);
            // 
            // cmbChangeoverDay
            // 
            this.cmbChangeoverDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChangeoverDay.FormattingEnabled = true;
            this.cmbChangeoverDay.Items.AddRange(new object[] {
            "Saturday",
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday"});
            this.cmbChangeoverDay.Location = new System.Drawing.Point(691, 39);
            this.cmbChangeoverDay.Name = "cmbChangeoverDay";
            this.cmbChangeoverDay.Size = new System.Drawing.Size(175, 22);
            this.cmbChangeoverDay.TabIndex = 9;
            // 
            // rdbDailyCharge
            // 
            this.rdbDailyCharge.AutoSize = true;
            this.rdbDailyCharge.Location = new System.Drawing.Point(211, 42);
            this.rdbDailyCharge.Name = "rdbDailyCharge";
            this.rdbDailyCharge.Size = new System.Drawing.Size(14, 13);
            this.rdbDailyCharge.TabIndex = 5;
            this.rdbDailyCharge.UseVisualStyleBackColor = true;
            this.rdbDailyCharge.CheckedChanged += new System.EventHandler(this.rdbShortBreak_CheckedChanged);
            // 
            // rdbShortBreak
            // 
            this.rdbShortBreak.AutoSize = true;
            this.rdbShortBreak.Checked = true;
            this.rdbShortBreak.Location = new System.Drawing.Point(83, 42);
            this.rdbShortBreak.Name = "rdbShortBreak";
            this.rdbShortBreak.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdbShortBreak.Size = new System.Drawing.Size(37, 18);
            this.rdbShortBreak.TabIndex = 3;
            this.rdbShortBreak.TabStop = true;
            this.rdbShortBreak.Text = "%";
            this.rdbShortBreak.UseVisualStyleBackColor = true;
            this.rdbShortBreak.CheckedChanged += new System.EventHandler(this.rdbShortBreak_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(129, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "Daily Charge";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Short Break";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btnApplyPrice);
            this.panel2.Controls.Add(this.txtFixedAmount);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtIncreasePrice);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.btnImportYear);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(39, 573);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(919, 39);
            this.panel2.TabIndex = 3;
            // 
            // btnApplyPrice
            // 
            this.btnApplyPrice.BackColor = System.Drawing.Color.Transparent;
            this.btnApplyPrice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnApplyPrice.BackgroundImage")));
            this.btnApplyPrice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnApplyPrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnApplyPrice.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnApplyPrice.FlatAppearance.BorderSize = 0;
            this.btnApplyPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnApplyPrice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnApplyPrice.HotColor = System.Drawing.Color.White;
            this.btnApplyPrice.HotImage = ((System.Drawing.Image)(resources.GetObject("btnApplyPrice.HotImage")));
            this.btnApplyPrice.Image = ((System.Drawing.Image)(resources.GetObject("btnApplyPrice.Image")));
            this.btnApplyPrice.Location = new System.Drawing.Point(877, 7);
            this.btnApplyPrice.Name = "btnApplyPrice";
            this.btnApplyPrice.Size = new System.Drawing.Size(29, 25);
            this.btnApplyPrice.TabIndex = 7;
            this.btnApplyPrice.UseVisualStyleBackColor = true;
            this.btnApplyPrice.Click += new System.EventHandler(this.btnApplyPrice_Click);
            // 
            // txtFixedAmount
            // 
            this.txtFixedAmount.Location = new System.Drawing.Point(757, 7);
            this.txtFixedAmount.Name = "txtFixedAmount";
            this.txtFixedAmount.Size = new System.Drawing.Size(100, 22);
            this.txtFixedAmount.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(668, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 14);
            this.label8.TabIndex = 5;
            this.label8.Text = "Fixed Amount";
            // 
            // txtIncreasePrice
            // 
            this.txtIncreasePrice.Location = new System.Drawing.Point(548, 7);
            this.txtIncreasePrice.Name = "txtIncreasePrice";
            this.txtIncreasePrice.Size = new System.Drawing.Size(100, 22);
            this.txtIncreasePrice.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(523, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 14);
            this.label5.TabIndex = 3;
            this.label5.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(400, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "Apply Price Increase";
            // 
            // btnImportYear
            // 
            this.btnImportYear.BackColor = System.Drawing.Color.Transparent;
            this.btnImportYear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnImportYear.BackgroundImage")));
            this.btnImportYear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnImportYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnImportYear.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnImportYear.FlatAppearance.BorderSize = 0;
            this.btnImportYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnImportYear.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnImportYear.HotColor = System.Drawing.Color.White;
            this.btnImportYear.HotImage = ((System.Drawing.Image)(resources.GetObject("btnImportYear.HotImage")));
            this.btnImportYear.Image = ((System.Drawing.Image)(resources.GetObject("btnImportYear.Image")));
            this.btnImportYear.Location = new System.Drawing.Point(173, 6);
            this.btnImportYear.Name = "btnImportYear";
            this.btnImportYear.Size = new System.Drawing.Size(29, 25);
            this.btnImportYear.TabIndex = 1;
            this.btnImportYear.UseVisualStyleBackColor = true;
            this.btnImportYear.Click += new System.EventHandler(this.btnImportYear_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Import From Previous Year";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.HotColor = System.Drawing.Color.Black;
            this.btnPrint.HotImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.HotImage")));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(688, 672);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 27);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnBandPriceSave
            // 
            this.btnBandPriceSave.BackColor = System.Drawing.Color.Transparent;
            this.btnBandPriceSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBandPriceSave.BackgroundImage")));
            this.btnBandPriceSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBandPriceSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBandPriceSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnBandPriceSave.FlatAppearance.BorderSize = 0;
            this.btnBandPriceSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBandPriceSave.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBandPriceSave.HotColor = System.Drawing.Color.Black;
            this.btnBandPriceSave.HotImage = ((System.Drawing.Image)(resources.GetObject("btnBandPriceSave.HotImage")));
            this.btnBandPriceSave.Image = ((System.Drawing.Image)(resources.GetObject("btnBandPriceSave.Image")));
            this.btnBandPriceSave.Location = new System.Drawing.Point(884, 672);
            this.btnBandPriceSave.Name = "btnBandPriceSave";
            this.btnBandPriceSave.Size = new System.Drawing.Size(90, 27);
            this.btnBandPriceSave.TabIndex = 6;
            this.btnBandPriceSave.Text = "&Save";
            this.btnBandPriceSave.UseVisualStyleBackColor = true;
            this.btnBandPriceSave.Click += new System.EventHandler(this.btnBandPriceSave_Click);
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
            this.btnCancel.HotImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.HotImage")));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(786, 672);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "DateFrom";
            dataGridViewCellStyle7.Format = "dd/MM/yyyy";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn1.HeaderText = "Date From";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "DateTo";
            this.dataGridViewTextBoxColumn2.HeaderText = "DateTo";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Year";
            this.dataGridViewTextBoxColumn4.HeaderText = "Year";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dgvBandPrice
            // 
            this.dgvBandPrice.AllowUserToAddRows = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Transparent;
            this.dgvBandPrice.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvBandPrice.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBandPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBandPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DateFromView,
            this.DateToView,
            this.BandIDView,
            this.IsShortBreakView,
            this.PriceView,
            this.MinShortBrChargeView,
            this.CalendarNotesView,
            this.FirstNightView,
            this.SecondNightsView,
            this.ThirdNightsView,
            this.FourthNightsView,
            this.FifthNightsView,
            this.SixthNightsView,
            this.PeriodNotes,
            this.Year,
            this.SerialNumberView,
            this.Add,
            this.Delete});
            this.dgvBandPrice.Location = new System.Drawing.Point(31, 124);
            this.dgvBandPrice.Name = "dgvBandPrice";
            this.dgvBandPrice.RowHeadersVisible = false;
            this.dgvBandPrice.Size = new System.Drawing.Size(919, 443);
            this.dgvBandPrice.TabIndex = 2;
            this.dgvBandPrice.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBandPrice_CellContentClick);
            this.dgvBandPrice.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBandPrice_CellMouseClick);
            // 
            // DateFromView
            // 
            dataGridViewCellStyle9.Format = "dd/MM/yyyy";
            this.DateFromView.DefaultCellStyle = dataGridViewCellStyle9;
            this.DateFromView.HeaderText = "Start Date";
            this.DateFromView.Name = "DateFromView";
            this.DateFromView.ReadOnly = true;
            // 
            // DateToView
            // 
            dataGridViewCellStyle10.Format = "dd/MM/yyyy";
            this.DateToView.DefaultCellStyle = dataGridViewCellStyle10;
            this.DateToView.HeaderText = "DateTo";
            this.DateToView.Name = "DateToView";
            this.DateToView.Visible = false;
            // 
            // BandIDView
            // 
            this.BandIDView.HeaderText = "BandID";
            this.BandIDView.Name = "BandIDView";
            this.BandIDView.Visible = false;
            // 
            // IsShortBreakView
            // 
            this.IsShortBreakView.HeaderText = "Short Break";
            this.IsShortBreakView.Name = "IsShortBreakView";
            // 
            // PriceView
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "0.00";
            this.PriceView.DefaultCellStyle = dataGridViewCellStyle11;
            this.PriceView.HeaderText = "Week Price";
            this.PriceView.Name = "PriceView";
            // 
            // MinShortBrChargeView
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "0.00";
            this.MinShortBrChargeView.DefaultCellStyle = dataGridViewCellStyle12;
            this.MinShortBrChargeView.HeaderText = "Min Short Charge";
            this.MinShortBrChargeView.Name = "MinShortBrChargeView";
            this.MinShortBrChargeView.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MinShortBrChargeView.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CalendarNotesView
            // 
            this.CalendarNotesView.HeaderText = "Calendar Notes";
            this.CalendarNotesView.Name = "CalendarNotesView";
            this.CalendarNotesView.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CalendarNotesView.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FirstNightView
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "0.00";
            this.FirstNightView.DefaultCellStyle = dataGridViewCellStyle13;
            this.FirstNightView.HeaderText = "1 Night";
            this.FirstNightView.Name = "FirstNightView";
            // 
            // SecondNightsView
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "0.00";
            this.SecondNightsView.DefaultCellStyle = dataGridViewCellStyle14;
            this.SecondNightsView.HeaderText = "2 Nights";
            this.SecondNightsView.Name = "SecondNightsView";
            // 
            // ThirdNightsView
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "0.00";
            this.ThirdNightsView.DefaultCellStyle = dataGridViewCellStyle15;
            this.ThirdNightsView.HeaderText = "3 Nights";
            this.ThirdNightsView.Name = "ThirdNightsView";
            // 
            // FourthNightsView
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "0.00";
            this.FourthNightsView.DefaultCellStyle = dataGridViewCellStyle16;
            this.FourthNightsView.HeaderText = "4 Nights";
            this.FourthNightsView.Name = "FourthNightsView";
            // 
            // FifthNightsView
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "0.00";
            this.FifthNightsView.DefaultCellStyle = dataGridViewCellStyle17;
            this.FifthNightsView.HeaderText = "5 Nights";
            this.FifthNightsView.Name = "FifthNightsView";
            // 
            // SixthNightsView
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "0.00";
            this.SixthNightsView.DefaultCellStyle = dataGridViewCellStyle18;
            this.SixthNightsView.HeaderText = "6 Nights";
            this.SixthNightsView.Name = "SixthNightsView";
            // 
            // PeriodNotes
            // 
            this.PeriodNotes.HeaderText = "Period Notes";
            this.PeriodNotes.Name = "PeriodNotes";
            // 
            // Year
            // 
            this.Year.HeaderText = "Year";
            this.Year.Name = "Year";
            this.Year.Visible = false;
            // 
            // SerialNumberView
            // 
            this.SerialNumberView.HeaderText = "SerialNumber";
            this.SerialNumberView.Name = "SerialNumberView";
            this.SerialNumberView.Visible = false;
            // 
            // Add
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Add.DefaultCellStyle = dataGridViewCellStyle19;
            this.Add.HeaderText = "";
            this.Add.Name = "Add";
            this.Add.Text = "Add";
            this.Add.UseColumnTextForLinkValue = true;
            // 
            // Delete
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Delete.DefaultCellStyle = dataGridViewCellStyle20;
            this.Delete.HeaderText = "";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Remove";
            this.Delete.UseColumnTextForLinkValue = true;
            // 
            // tblPriceBandsBindingSource
            // 
            this.tblPriceBandsBindingSource.DataMember = "tblPriceBands";
            this.tblPriceBandsBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblPriceBandsTableAdapter
            // 
            this.tblPriceBandsTableAdapter.ClearBeforeFill = true;
            // 
            // tblBandPricesBindingSource
            // 
            this.tblBandPricesBindingSource.DataMember = "tblBandPrices";
            this.tblBandPricesBindingSource.DataSource = this.dB;
            // 
            // tblBandPricesTableAdapter
            // 
            this.tblBandPricesTableAdapter.ClearBeforeFill = true;
            // 
            // FormBandPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.dgvBandPrice);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnBandPriceSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormBandPrices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Band Price";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBandPrices_FormClosing);
            this.Load += new System.EventHandler(this.FormBandPrices_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBandPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBandPricesBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtBandName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdbDailyCharge;
        private System.Windows.Forms.RadioButton rdbShortBreak;
        private System.Windows.Forms.ComboBox cmbChangeoverDay;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtFixedAmount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtIncreasePrice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private TECHBD.UI.Forms.ImageButton btnImportYear;
        private System.Windows.Forms.Label label3;
        private TECHBD.UI.Forms.ImageButton btnPrint;
        private TECHBD.UI.Forms.ImageButton btnBandPriceSave;
        private TECHBD.UI.Forms.ImageButton btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn OneNight;
        private System.Windows.Forms.DataGridViewTextBoxColumn TwoNights;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThreeNights;
        private System.Windows.Forms.DataGridViewTextBoxColumn FourNights;
        private System.Windows.Forms.DataGridViewTextBoxColumn FiveNights;
        private System.Windows.Forms.DataGridViewTextBoxColumn SixNights;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsShortBreak;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShortBreakType;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinShortBrCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChangeoverDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn CalendarNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bandIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateToDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yearDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn priceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn isShortBreakDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn shortBreakTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn minShortBrChargeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn changeoverDayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn calendarNotesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifiedByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn modifiedDateDataGridViewTextBoxColumn;
        private DB dB;
        private System.Windows.Forms.BindingSource tblPriceBandsBindingSource;
        private VELVATO.DBTableAdapters.tblPriceBandsTableAdapter tblPriceBandsTableAdapter;
        private System.Windows.Forms.BindingSource tblBandPricesBindingSource;
        private VELVATO.DBTableAdapters.tblBandPricesTableAdapter tblBandPricesTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridView dgvBandPrice;
        private System.Windows.Forms.ComboBox cmbYear;
        private TECHBD.UI.Forms.ImageButton btnApplyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateFromView;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateToView;
        private System.Windows.Forms.DataGridViewTextBoxColumn BandIDView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsShortBreakView;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceView;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinShortBrChargeView;
        private System.Windows.Forms.DataGridViewTextBoxColumn CalendarNotesView;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstNightView;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondNightsView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThirdNightsView;
        private System.Windows.Forms.DataGridViewTextBoxColumn FourthNightsView;
        private System.Windows.Forms.DataGridViewTextBoxColumn FifthNightsView;
        private System.Windows.Forms.DataGridViewTextBoxColumn SixthNightsView;
        private System.Windows.Forms.DataGridViewTextBoxColumn PeriodNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn Year;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumberView;
        private System.Windows.Forms.DataGridViewLinkColumn Add;
        private System.Windows.Forms.DataGridViewLinkColumn Delete;
    }
}

namespace VELVATO
{
    partial class FormBookingNew
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label txtPropNameLabel;
            System.Windows.Forms.Label propertyRefNoLabel;
            System.Windows.Forms.Label txtPropertyNotesLabel;
            System.Windows.Forms.Label cmbSourceLabel;
            System.Windows.Forms.Label txtHCarRegLabel;
            System.Windows.Forms.Label txtHEmailLabel;
            System.Windows.Forms.Label txtHTelephoneLabel;
            System.Windows.Forms.Label txtHAddressLabel;
            System.Windows.Forms.Label txtHolidaymakerNameLabel;
            System.Windows.Forms.Label txtNightsLabel;
            System.Windows.Forms.Label bookingRefNoLabel;
            System.Windows.Forms.Label txtRentLabel;
            System.Windows.Forms.Label bookingFromLabel;
            System.Windows.Forms.Label bookingToLabel;
            System.Windows.Forms.Label txtPetsLabel;
            System.Windows.Forms.Label txtChildrenLabel;
            System.Windows.Forms.Label txtInfantsLabel;
            System.Windows.Forms.Label txtAdultsLabel;
            System.Windows.Forms.Label txtTotalPartyLabel;
            System.Windows.Forms.Label txtHmakerExtraLabel;
            System.Windows.Forms.Label txtInclusiveExtraLabel;
            System.Windows.Forms.Label txtTotalRentLabel;
            System.Windows.Forms.Label txtHmakerRentLabel;
            System.Windows.Forms.Label txtTotalExtraLabel;
            System.Windows.Forms.Label bookingFromDateTimePickerSummaryLabel;
            System.Windows.Forms.Label bookingToDateTimePickerSummaryLabel;
            System.Windows.Forms.Label txtOtherExtraLabel;
            System.Windows.Forms.Label txtHmakerDepositLabel;
            System.Windows.Forms.Label txtAgencyIncomeSubHmakerLabel;
            System.Windows.Forms.Label txtAgencyIncomeSubOwnerLabel;
            System.Windows.Forms.Label textBox15Label;
            System.Windows.Forms.Label txtTotalHolidayCostLabel;
            System.Windows.Forms.Label txtOwnerIncomeLabel;
            System.Windows.Forms.Label txtDInvNoLabel;
            System.Windows.Forms.Label txtBInvNoLabel;
            System.Windows.Forms.Label balanceofLabel;
            System.Windows.Forms.Label balanceofDueDateLabel;
            System.Windows.Forms.Label txtBalancHolidayCostLabel;
            System.Windows.Forms.Label depositofLabel;
            System.Windows.Forms.Label txtCardSurchargeBalanceLabel;
            System.Windows.Forms.Label txtCardSurChargeDepositLabel;
            System.Windows.Forms.Label txtExtraBalanceLabel;
            System.Windows.Forms.Label txtExtraDepositLabel;
            System.Windows.Forms.Label depositofDueDateLabel;
            System.Windows.Forms.Label textBox5Label;
            System.Windows.Forms.Label txtVATBalanceLabel;
            System.Windows.Forms.Label txtVATDepositLabel;
            System.Windows.Forms.Label txtPerHolidayCostLabel;
            System.Windows.Forms.Label txtNetTotalLabel;
            System.Windows.Forms.Label txtCardSurChargeLabel;
            System.Windows.Forms.Label txtVATLabel;
            System.Windows.Forms.Label textBox3Label;
            System.Windows.Forms.Label txtDiscountLabel;
            System.Windows.Forms.Label txtHolidayMakerLabel;
            System.Windows.Forms.Label txtRentSummaryLabel;
            System.Windows.Forms.Label bookingRefNoTextBoxSummaryLabel;
            System.Windows.Forms.Label paymentMethodLabel;
            System.Windows.Forms.Label discountCodeLabel;
            this.pnlSelect = new System.Windows.Forms.Panel();
            this.panelBooking = new System.Windows.Forms.Panel();
            this.rdbBooking = new System.Windows.Forms.RadioButton();
            this.rdbUnavailable = new System.Windows.Forms.RadioButton();
            this.btnNextSelect = new TECHBD.UI.Forms.ImageButton();
            this.btnCloseSelect = new TECHBD.UI.Forms.ImageButton();
            this.btnClose = new TECHBD.UI.Forms.ImageButton();
            this.btnHolidayMaker = new TECHBD.UI.Forms.ImageButton();
            this.btnBook = new TECHBD.UI.Forms.ImageButton();
            this.dB = new VELVATO.DB();
            this.tblBookingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingsTableAdapter = new VELVATO.DBTableAdapters.tblBookingsTableAdapter();
            this.tblAvailabilitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblAvailabilitiesTableAdapter = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
            this.tblExtrasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblExtrasTableAdapter = new VELVATO.DBTableAdapters.tblExtrasTableAdapter();
            this.tblAdditionalPartyMemberBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblAdditionalPartyMemberTableAdapter = new VELVATO.DBTableAdapters.tblAdditionalPartyMemberTableAdapter();
            this.getAvailabilityTableAdapter = new VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter();
            this.dbProc = new VELVATO.DBProc();
            this.tblBookingDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingDetailsTableAdapter = new VELVATO.DBTableAdapters.tblBookingDetailsTableAdapter();
            this.tblDiscountCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblDiscountCodesTableAdapter = new VELVATO.DBTableAdapters.tblDiscountCodesTableAdapter();
            this.tblEnumCardTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumCardTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter();
            this.btnReceive = new TECHBD.UI.Forms.ImageButton();
            this.btnPreview = new TECHBD.UI.Forms.ImageButton();
            this.btnSendMail = new TECHBD.UI.Forms.ImageButton();
            this.tblCardsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblCardsTableAdapter = new VELVATO.DBTableAdapters.tblCardsTableAdapter();
            this.btnNext = new TECHBD.UI.Forms.ImageButton();
            this.btnBack = new TECHBD.UI.Forms.ImageButton();
            this.tblEnumEnquirySourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumEnquirySourcesTableAdapter = new VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter();
            this.getOwnerPropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getOwnerPropertyTableAdapter = new VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter();
            this.getBookingExtrasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getBookingExtrasTableAdapter = new VELVATO.DBProcTableAdapters.GetBookingExtrasTableAdapter();
            this.tblDocumentationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblDocumentationsTableAdapter = new VELVATO.DBTableAdapters.tblDocumentationsTableAdapter();
            this.btnAddNotes = new TECHBD.UI.Forms.ImageButton();
            this.bookingStatusLabel = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.unavailabilityStatusTextBox = new System.Windows.Forms.TextBox();
            this.availabilityRefNoTextBox = new System.Windows.Forms.TextBox();
            this.flatTabBooking = new TECHBD.UI.Forms.FlatTab();
            this.tabPageBooking = new System.Windows.Forms.TabPage();
            this.flatTabNotes = new TECHBD.UI.Forms.FlatTab();
            this.tabPageAgentNote = new System.Windows.Forms.TabPage();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.tabPageGuestNotes = new System.Windows.Forms.TabPage();
            this.txtGuestNotes = new System.Windows.Forms.TextBox();
            this.tabPageOwnerNotes = new System.Windows.Forms.TabPage();
            this.txtOwnerNotes = new System.Windows.Forms.TextBox();
            this.tabPageMaintenanceNotes = new System.Windows.Forms.TabPage();
            this.txtMainNotes = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblShortBreak = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNights = new System.Windows.Forms.TextBox();
            this.bookingRefNoTextBox = new System.Windows.Forms.TextBox();
            this.txtRent = new System.Windows.Forms.TextBox();
            this.bookingFromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.bookingToDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtHmakerExtra = new System.Windows.Forms.TextBox();
            this.txtInclusiveExtra = new System.Windows.Forms.TextBox();
            this.txtTotalRent = new System.Windows.Forms.TextBox();
            this.txtHmakerRent = new System.Windows.Forms.TextBox();
            this.tblBookingDetailsDataGridView = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PricePerItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Include = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsHolidayCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumReq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdditionalDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraOption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SetAmountFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerNightFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerWeekFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PercentOfHolidayFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToHMakerDep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSurcharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToOwnerComm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToOwnerNoComm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToAgent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToMainProv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProviderRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtTotalExtra = new System.Windows.Forms.TextBox();
            this.gbAdditioanlGuestInformation = new System.Windows.Forms.GroupBox();
            this.txtPets = new System.Windows.Forms.TextBox();
            this.btnGuestInformation = new TECHBD.UI.Forms.BulletButton();
            this.txtChildren = new System.Windows.Forms.TextBox();
            this.txtInfants = new System.Windows.Forms.TextBox();
            this.txtAdults = new System.Windows.Forms.TextBox();
            this.txtTotalParty = new System.Windows.Forms.TextBox();
            this.gbHolidayMaker = new System.Windows.Forms.GroupBox();
            this.lnkHolidayMakerRefNo = new System.Windows.Forms.LinkLabel();
            this.btnAddNewSource = new TECHBD.UI.Forms.BulletButton();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.btnSelectHolidayMaker = new TECHBD.UI.Forms.ImageButton();
            this.txtHCarReg = new System.Windows.Forms.TextBox();
            this.txtHEmail = new System.Windows.Forms.TextBox();
            this.txtHTelephone = new System.Windows.Forms.TextBox();
            this.txtHAddress = new System.Windows.Forms.TextBox();
            this.txtHolidaymakerName = new System.Windows.Forms.TextBox();
            this.gbProperty = new System.Windows.Forms.GroupBox();
            this.txtPropName = new System.Windows.Forms.TextBox();
            this.propertyRefNoTextBox = new System.Windows.Forms.TextBox();
            this.txtPropertyNotes = new System.Windows.Forms.TextBox();
            this.tabPageBookingSummary = new System.Windows.Forms.TabPage();
            this.bookingFromDateTimePickerSummary = new System.Windows.Forms.DateTimePicker();
            this.bookingToDateTimePickerSummary = new System.Windows.Forms.DateTimePicker();
            this.linkCardClear = new System.Windows.Forms.LinkLabel();
            this.tblBookingDetailsDataGridViewSummary = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellPricePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsSurchargeView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HiddenExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToOwnerCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToOwnerNoCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToAgents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToMainProvs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToHMakerDeposit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProvidersRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtOtherExtra = new System.Windows.Forms.TextBox();
            this.txtHmakerDeposit = new System.Windows.Forms.TextBox();
            this.txtAgencyIncomeSubHmaker = new System.Windows.Forms.TextBox();
            this.txtAgencyIncomeSubOwner = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.txtTotalHolidayCost = new System.Windows.Forms.TextBox();
            this.txtOwnerIncome = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkPerHoliCost = new System.Windows.Forms.CheckBox();
            this.txtDInvNo = new System.Windows.Forms.TextBox();
            this.txtBInvNo = new System.Windows.Forms.TextBox();
            this.balanceofTextBox = new System.Windows.Forms.TextBox();
            this.balanceofDueDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.txtBalancHolidayCost = new System.Windows.Forms.TextBox();
            this.depositofTextBox = new System.Windows.Forms.TextBox();
            this.txtCardSurchargeBalance = new System.Windows.Forms.TextBox();
            this.txtCardSurChargeDeposit = new System.Windows.Forms.TextBox();
            this.txtExtraBalance = new System.Windows.Forms.TextBox();
            this.txtExtraDeposit = new System.Windows.Forms.TextBox();
            this.depositofDueDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.lblPerDeposit = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.txtVATBalance = new System.Windows.Forms.TextBox();
            this.txtVATDeposit = new System.Windows.Forms.TextBox();
            this.txtPerHolidayCost = new System.Windows.Forms.TextBox();
            this.FlatTabNotesSummary = new TECHBD.UI.Forms.FlatTab();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.descriptionTextBoxSummary = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtGuestNotesSummary = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtOwnerNotesSummary = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtMainNotesSummary = new System.Windows.Forms.TextBox();
            this.txtNetTotal = new System.Windows.Forms.TextBox();
            this.txtCardSurCharge = new System.Windows.Forms.TextBox();
            this.txtVAT = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.txtHolidayMaker = new System.Windows.Forms.TextBox();
            this.txtRentSummary = new System.Windows.Forms.TextBox();
            this.bookingRefNoTextBoxSummary = new System.Windows.Forms.TextBox();
            this.paymentMethodComboBox = new System.Windows.Forms.ComboBox();
            this.lnkDiscountClear = new System.Windows.Forms.LinkLabel();
            this.lblDiscountFixed = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblDiscountPer = new System.Windows.Forms.Label();
            this.chkDisOverride = new System.Windows.Forms.CheckBox();
            this.chkRentOverride = new System.Windows.Forms.CheckBox();
            this.discountCodeComboBox = new System.Windows.Forms.ComboBox();
            txtPropNameLabel = new System.Windows.Forms.Label();
            propertyRefNoLabel = new System.Windows.Forms.Label();
            txtPropertyNotesLabel = new System.Windows.Forms.Label();
            cmbSourceLabel = new System.Windows.Forms.Label();
            txtHCarRegLabel = new System.Windows.Forms.Label();
            txtHEmailLabel = new System.Windows.Forms.Label();
            txtHTelephoneLabel = new System.Windows.Forms.Label();
            txtHAddressLabel = new System.Windows.Forms.Label();
            txtHolidaymakerNameLabel = new System.Windows.Forms.Label();
            txtNightsLabel = new System.Windows.Forms.Label();
            bookingRefNoLabel = new System.Windows.Forms.Label();
            txtRentLabel = new System.Windows.Forms.Label();
            bookingFromLabel = new System.Windows.Forms.Label();
            bookingToLabel = new System.Windows.Forms.Label();
            txtPetsLabel = new System.Windows.Forms.Label();
            txtChildrenLabel = new System.Windows.Forms.Label();
            txtInfantsLabel = new System.Windows.Forms.Label();
            txtAdultsLabel = new System.Windows.Forms.Label();
            txtTotalPartyLabel = new System.Windows.Forms.Label();
            txtHmakerExtraLabel = new System.Windows.Forms.Label();
            txtInclusiveExtraLabel = new System.Windows.Forms.Label();
            txtTotalRentLabel = new System.Windows.Forms.Label();
            txtHmakerRentLabel = new System.Windows.Forms.Label();
            txtTotalExtraLabel = new System.Windows.Forms.Label();
            bookingFromDateTimePickerSummaryLabel = new System.Windows.Forms.Label();
            bookingToDateTimePickerSummaryLabel = new System.Windows.Forms.Label();
            txtOtherExtraLabel = new System.Windows.Forms.Label();
            txtHmakerDepositLabel = new System.Windows.Forms.Label();
            txtAgencyIncomeSubHmakerLabel = new System.Windows.Forms.Label();
            txtAgencyIncomeSubOwnerLabel = new System.Windows.Forms.Label();
            textBox15Label = new System.Windows.Forms.Label();
            txtTotalHolidayCostLabel = new System.Windows.Forms.Label();
            txtOwnerIncomeLabel = new System.Windows.Forms.Label();
            txtDInvNoLabel = new System.Windows.Forms.Label();
            txtBInvNoLabel = new System.Windows.Forms.Label();
            balanceofLabel = new System.Windows.Forms.Label();
            balanceofDueDateLabel = new System.Windows.Forms.Label();
            txtBalancHolidayCostLabel = new System.Windows.Forms.Label();
            depositofLabel = new System.Windows.Forms.Label();
            txtCardSurchargeBalanceLabel = new System.Windows.Forms.Label();
            txtCardSurChargeDepositLabel = new System.Windows.Forms.Label();
            txtExtraBalanceLabel = new System.Windows.Forms.Label();
            txtExtraDepositLabel = new System.Windows.Forms.Label();
            depositofDueDateLabel = new System.Windows.Forms.Label();
            textBox5Label = new System.Windows.Forms.Label();
            txtVATBalanceLabel = new System.Windows.Forms.Label();
            txtVATDepositLabel = new System.Windows.Forms.Label();
            txtPerHolidayCostLabel = new System.Windows.Forms.Label();
            txtNetTotalLabel = new System.Windows.Forms.Label();
            txtCardSurChargeLabel = new System.Windows.Forms.Label();
            txtVATLabel = new System.Windows.Forms.Label();
            textBox3Label = new System.Windows.Forms.Label();
            txtDiscountLabel = new System.Windows.Forms.Label();
            txtHolidayMakerLabel = new System.Windows.Forms.Label();
            txtRentSummaryLabel = new System.Windows.Forms.Label();
            bookingRefNoTextBoxSummaryLabel = new System.Windows.Forms.Label();
            paymentMethodLabel = new System.Windows.Forms.Label();
            discountCodeLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExtrasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAdditionalPartyMemberBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingDetailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDiscountCodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCardsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingExtrasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDocumentationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingDetailsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingDetailsDataGridViewSummary)).BeginInit();
            this.pnlSelect.SuspendLayout();
            this.panelBooking.SuspendLayout();
            this.flatTabBooking.SuspendLayout();
            this.tabPageBooking.SuspendLayout();
            this.flatTabNotes.SuspendLayout();
            this.tabPageAgentNote.SuspendLayout();
            this.tabPageGuestNotes.SuspendLayout();
            this.tabPageOwnerNotes.SuspendLayout();
            this.tabPageMaintenanceNotes.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbAdditioanlGuestInformation.SuspendLayout();
            this.gbHolidayMaker.SuspendLayout();
            this.gbProperty.SuspendLayout();
            this.tabPageBookingSummary.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.FlatTabNotesSummary.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // pnlSelect
            this.pnlSelect.Controls.Add(this.rdbBooking);
            this.pnlSelect.Controls.Add(this.rdbUnavailable);
            this.pnlSelect.Controls.Add(this.btnNextSelect);
            this.pnlSelect.Controls.Add(this.btnCloseSelect);
            this.pnlSelect.Location = new System.Drawing.Point(8, 8);
            this.pnlSelect.Name = "pnlSelect";
            this.pnlSelect.Visible = false;
            this.pnlSelect.Size = new System.Drawing.Size(964, 45);
            // panelBooking
            this.panelBooking.Controls.Add(this.bookingStatusLabel);
            this.panelBooking.Controls.Add(this.cmbStatus);
            this.panelBooking.Controls.Add(this.unavailabilityStatusTextBox);
            this.panelBooking.Controls.Add(this.availabilityRefNoTextBox);
            this.panelBooking.Controls.Add(this.flatTabBooking);
            this.panelBooking.Controls.Add(this.btnBack);
            this.panelBooking.Controls.Add(this.btnNext);
            this.panelBooking.Controls.Add(this.btnHolidayMaker);
            this.panelBooking.Controls.Add(this.btnAddNotes);
            this.panelBooking.Controls.Add(this.btnPreview);
            this.panelBooking.Controls.Add(this.btnSendMail);
            this.panelBooking.Controls.Add(this.btnReceive);
            this.panelBooking.Controls.Add(this.btnBook);
            this.panelBooking.Controls.Add(this.btnClose);
            this.panelBooking.Location = new System.Drawing.Point(8, 59);
            this.panelBooking.Name = "panelBooking";
            this.panelBooking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBooking.Size = new System.Drawing.Size(964, 728);
            // rdbBooking
            this.rdbBooking.Location = new System.Drawing.Point(8, 8);
            this.rdbBooking.Name = "rdbBooking";
            this.rdbBooking.Checked = true;
            this.rdbBooking.Size = new System.Drawing.Size(170, 20);
            this.rdbBooking.Text = "Booking";
            this.rdbBooking.AutoSize = true;
            // rdbUnavailable
            this.rdbUnavailable.Location = new System.Drawing.Point(184, 8);
            this.rdbUnavailable.Name = "rdbUnavailable";
            this.rdbUnavailable.Size = new System.Drawing.Size(170, 20);
            this.rdbUnavailable.Text = "Unavailable";
            this.rdbUnavailable.AutoSize = true;
            // btnNextSelect
            this.btnNextSelect.Location = new System.Drawing.Point(360, 8);
            this.btnNextSelect.Name = "btnNextSelect";
            this.btnNextSelect.Size = new System.Drawing.Size(110, 27);
            this.btnNextSelect.Text = "Next Select";
            this.btnNextSelect.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnNextSelect.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            // btnCloseSelect
            this.btnCloseSelect.Location = new System.Drawing.Point(476, 8);
            this.btnCloseSelect.Name = "btnCloseSelect";
            this.btnCloseSelect.Size = new System.Drawing.Size(110, 27);
            this.btnCloseSelect.Text = "Close Select";
            this.btnCloseSelect.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCloseSelect.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(8, 691);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 27);
            this.btnClose.Text = "&Close";
            this.btnClose.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnClose.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // btnHolidayMaker
            this.btnHolidayMaker.Location = new System.Drawing.Point(240, 658);
            this.btnHolidayMaker.Name = "btnHolidayMaker";
            this.btnHolidayMaker.Size = new System.Drawing.Size(110, 27);
            this.btnHolidayMaker.Text = "Holiday Maker";
            this.btnHolidayMaker.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnHolidayMaker.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            // btnBook
            this.btnBook.Location = new System.Drawing.Point(820, 658);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(110, 27);
            this.btnBook.Text = "&Book";
            this.btnBook.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnBook.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            // dB
            this.dB.DataSetName = "DB";
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // tblBookingsBindingSource
            this.tblBookingsBindingSource.DataMember = "tblBookings";
            this.tblBookingsBindingSource.DataSource = this.dB;
            // tblBookingsTableAdapter
            this.tblBookingsTableAdapter.ClearBeforeFill = true;
            // tblAvailabilitiesBindingSource
            this.tblAvailabilitiesBindingSource.DataMember = "tblAvailabilities";
            this.tblAvailabilitiesBindingSource.DataSource = this.dB;
            // tblAvailabilitiesTableAdapter
            this.tblAvailabilitiesTableAdapter.ClearBeforeFill = true;
            // tblExtrasBindingSource
            this.tblExtrasBindingSource.DataMember = "tblExtras";
            this.tblExtrasBindingSource.DataSource = this.dB;
            // tblExtrasTableAdapter
            this.tblExtrasTableAdapter.ClearBeforeFill = true;
            // tblAdditionalPartyMemberBindingSource
            this.tblAdditionalPartyMemberBindingSource.DataMember = "tblAdditionalPartyMember";
            this.tblAdditionalPartyMemberBindingSource.DataSource = this.dB;
            // tblAdditionalPartyMemberTableAdapter
            this.tblAdditionalPartyMemberTableAdapter.ClearBeforeFill = true;
            // getAvailabilityTableAdapter
            this.getAvailabilityTableAdapter.ClearBeforeFill = true;
            // dbProc
            this.dbProc.DataSetName = "DBProc";
            this.dbProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // tblBookingDetailsBindingSource
            this.tblBookingDetailsBindingSource.DataMember = "tblBookingDetails";
            this.tblBookingDetailsBindingSource.DataSource = this.dB;
            // tblBookingDetailsTableAdapter
            this.tblBookingDetailsTableAdapter.ClearBeforeFill = true;
            // tblDiscountCodesBindingSource
            this.tblDiscountCodesBindingSource.DataMember = "tblDiscountCodes";
            this.tblDiscountCodesBindingSource.DataSource = this.dB;
            // tblDiscountCodesTableAdapter
            this.tblDiscountCodesTableAdapter.ClearBeforeFill = true;
            // tblEnumCardTypesBindingSource
            this.tblEnumCardTypesBindingSource.DataMember = "tblEnumCardTypes";
            this.tblEnumCardTypesBindingSource.DataSource = this.dB;
            // tblEnumCardTypesTableAdapter
            this.tblEnumCardTypesTableAdapter.ClearBeforeFill = true;
            // btnReceive
            this.btnReceive.Location = new System.Drawing.Point(704, 658);
            this.btnReceive.Name = "btnReceive";
            this.btnReceive.Size = new System.Drawing.Size(110, 27);
            this.btnReceive.Text = "Receive";
            this.btnReceive.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnReceive.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnReceive.Click += new System.EventHandler(this.btnReceive_Click);
            // btnPreview
            this.btnPreview.Location = new System.Drawing.Point(472, 658);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(110, 27);
            this.btnPreview.Text = "Preview";
            this.btnPreview.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnPreview.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // btnSendMail
            this.btnSendMail.Location = new System.Drawing.Point(588, 658);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(110, 27);
            this.btnSendMail.Text = "Send Mail";
            this.btnSendMail.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSendMail.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // tblCardsBindingSource
            this.tblCardsBindingSource.DataMember = "tblCards";
            this.tblCardsBindingSource.DataSource = this.dB;
            // tblCardsTableAdapter
            this.tblCardsTableAdapter.ClearBeforeFill = true;
            // btnNext
            this.btnNext.Location = new System.Drawing.Point(124, 658);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(110, 27);
            this.btnNext.Text = "Next";
            this.btnNext.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnNext.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // btnBack
            this.btnBack.Location = new System.Drawing.Point(8, 658);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(110, 27);
            this.btnBack.Text = "Back";
            this.btnBack.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnBack.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // tblEnumEnquirySourcesBindingSource
            this.tblEnumEnquirySourcesBindingSource.DataMember = "tblEnumEnquirySources";
            this.tblEnumEnquirySourcesBindingSource.DataSource = this.dB;
            // tblEnumEnquirySourcesTableAdapter
            this.tblEnumEnquirySourcesTableAdapter.ClearBeforeFill = true;
            // getOwnerPropertyBindingSource
            this.getOwnerPropertyBindingSource.DataMember = "GetOwnerProperty";
            this.getOwnerPropertyBindingSource.DataSource = this.dbProc;
            // getOwnerPropertyTableAdapter
            this.getOwnerPropertyTableAdapter.ClearBeforeFill = true;
            // getBookingExtrasBindingSource
            this.getBookingExtrasBindingSource.DataMember = "GetBookingExtras";
            this.getBookingExtrasBindingSource.DataSource = this.dbProc;
            // getBookingExtrasTableAdapter
            this.getBookingExtrasTableAdapter.ClearBeforeFill = true;
            // tblDocumentationsBindingSource
            this.tblDocumentationsBindingSource.DataMember = "tblDocumentations";
            this.tblDocumentationsBindingSource.DataSource = this.dB;
            // tblDocumentationsTableAdapter
            this.tblDocumentationsTableAdapter.ClearBeforeFill = true;
            // btnAddNotes
            this.btnAddNotes.Location = new System.Drawing.Point(356, 658);
            this.btnAddNotes.Name = "btnAddNotes";
            this.btnAddNotes.Size = new System.Drawing.Size(110, 27);
            this.btnAddNotes.Text = "Add Notes";
            this.btnAddNotes.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAddNotes.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnAddNotes.Click += new System.EventHandler(this.btnAddNotes_Click);
            // bookingStatusLabel
            this.bookingStatusLabel.Location = new System.Drawing.Point(8, 8);
            this.bookingStatusLabel.Name = "bookingStatusLabel";
            this.bookingStatusLabel.Size = new System.Drawing.Size(200, 17);
            this.bookingStatusLabel.Text = "Status";
            this.bookingStatusLabel.AutoSize = true;
            // cmbStatus
            this.cmbStatus.Location = new System.Drawing.Point(214, 8);
            this.cmbStatus.Items.AddRange(new object[] {
            "Provisional Booking",
            "Deposit Received",
            "Full Paid"});
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Size = new System.Drawing.Size(295, 21);
            this.cmbStatus.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // unavailabilityStatusTextBox
            this.unavailabilityStatusTextBox.Location = new System.Drawing.Point(515, 8);
            this.unavailabilityStatusTextBox.Name = "unavailabilityStatusTextBox";
            this.unavailabilityStatusTextBox.Visible = false;
            this.unavailabilityStatusTextBox.Size = new System.Drawing.Size(295, 21);
            // availabilityRefNoTextBox
            this.availabilityRefNoTextBox.Location = new System.Drawing.Point(8, 35);
            this.availabilityRefNoTextBox.Name = "availabilityRefNoTextBox";
            this.availabilityRefNoTextBox.Visible = false;
            this.availabilityRefNoTextBox.Size = new System.Drawing.Size(295, 21);
            // flatTabBooking
            this.flatTabBooking.Controls.Add(this.tabPageBooking);
            this.flatTabBooking.Controls.Add(this.tabPageBookingSummary);
            this.flatTabBooking.Location = new System.Drawing.Point(8, 62);
            this.flatTabBooking.Name = "flatTabBooking";
            this.flatTabBooking.Size = new System.Drawing.Size(948, 590);
            this.flatTabBooking.SelectedIndex = 0;
            this.flatTabBooking.SelectedIndexChanged += new System.EventHandler(this.flatTabBooking_SelectedIndexChanged);
            // tabPageBooking
            this.tabPageBooking.Controls.Add(this.gbProperty);
            this.tabPageBooking.Controls.Add(this.gbHolidayMaker);
            this.tabPageBooking.Controls.Add(this.groupBox2);
            this.tabPageBooking.Controls.Add(this.gbAdditioanlGuestInformation);
            this.tabPageBooking.Controls.Add(this.groupBox1);
            this.tabPageBooking.Controls.Add(this.flatTabNotes);
            this.tabPageBooking.Location = new System.Drawing.Point(4, 25);
            this.tabPageBooking.Name = "tabPageBooking";
            this.tabPageBooking.Size = new System.Drawing.Size(940, 560);
            this.tabPageBooking.AutoScroll = true;
            this.tabPageBooking.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBooking.Text = "Booking";
            // flatTabNotes
            this.flatTabNotes.Controls.Add(this.tabPageAgentNote);
            this.flatTabNotes.Controls.Add(this.tabPageGuestNotes);
            this.flatTabNotes.Controls.Add(this.tabPageOwnerNotes);
            this.flatTabNotes.Controls.Add(this.tabPageMaintenanceNotes);
            this.flatTabNotes.Location = new System.Drawing.Point(8, 783);
            this.flatTabNotes.Name = "flatTabNotes";
            this.flatTabNotes.Size = new System.Drawing.Size(924, 136);
            this.flatTabNotes.SelectedIndex = 0;
            // tabPageAgentNote
            this.tabPageAgentNote.Controls.Add(this.descriptionTextBox);
            this.tabPageAgentNote.Location = new System.Drawing.Point(4, 25);
            this.tabPageAgentNote.Name = "tabPageAgentNote";
            this.tabPageAgentNote.Size = new System.Drawing.Size(916, 106);
            this.tabPageAgentNote.AutoScroll = true;
            this.tabPageAgentNote.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAgentNote.Text = "Agent Note";
            // descriptionTextBox
            this.descriptionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "BookingNote", true));
            this.descriptionTextBox.Name = "descriptionTextBox";
            // tabPageGuestNotes
            this.tabPageGuestNotes.Controls.Add(this.txtGuestNotes);
            this.tabPageGuestNotes.Location = new System.Drawing.Point(4, 25);
            this.tabPageGuestNotes.Name = "tabPageGuestNotes";
            this.tabPageGuestNotes.Size = new System.Drawing.Size(916, 106);
            this.tabPageGuestNotes.AutoScroll = true;
            this.tabPageGuestNotes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGuestNotes.Text = "Guest Notes";
            // txtGuestNotes
            this.txtGuestNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGuestNotes.Multiline = true;
            this.txtGuestNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGuestNotes.Name = "txtGuestNotes";
            // tabPageOwnerNotes
            this.tabPageOwnerNotes.Controls.Add(this.txtOwnerNotes);
            this.tabPageOwnerNotes.Location = new System.Drawing.Point(4, 25);
            this.tabPageOwnerNotes.Name = "tabPageOwnerNotes";
            this.tabPageOwnerNotes.Size = new System.Drawing.Size(916, 106);
            this.tabPageOwnerNotes.AutoScroll = true;
            this.tabPageOwnerNotes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOwnerNotes.Text = "Owner Notes";
            // txtOwnerNotes
            this.txtOwnerNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOwnerNotes.Multiline = true;
            this.txtOwnerNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOwnerNotes.Name = "txtOwnerNotes";
            // tabPageMaintenanceNotes
            this.tabPageMaintenanceNotes.Controls.Add(this.txtMainNotes);
            this.tabPageMaintenanceNotes.Location = new System.Drawing.Point(4, 25);
            this.tabPageMaintenanceNotes.Name = "tabPageMaintenanceNotes";
            this.tabPageMaintenanceNotes.Size = new System.Drawing.Size(916, 106);
            this.tabPageMaintenanceNotes.AutoScroll = true;
            this.tabPageMaintenanceNotes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMaintenanceNotes.Text = "Maintenance Notes";
            // txtMainNotes
            this.txtMainNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMainNotes.Multiline = true;
            this.txtMainNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMainNotes.Name = "txtMainNotes";
            // groupBox2
            this.groupBox2.Controls.Add(this.lblShortBreak);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(txtNightsLabel);
            this.groupBox2.Controls.Add(this.txtNights);
            this.groupBox2.Controls.Add(bookingRefNoLabel);
            this.groupBox2.Controls.Add(this.bookingRefNoTextBox);
            this.groupBox2.Controls.Add(txtRentLabel);
            this.groupBox2.Controls.Add(this.txtRent);
            this.groupBox2.Controls.Add(bookingFromLabel);
            this.groupBox2.Controls.Add(this.bookingFromDateTimePicker);
            this.groupBox2.Controls.Add(bookingToLabel);
            this.groupBox2.Controls.Add(this.bookingToDateTimePicker);
            this.groupBox2.Location = new System.Drawing.Point(8, 252);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(455, 195);
            // lblShortBreak
            this.lblShortBreak.Location = new System.Drawing.Point(8, 33);
            this.lblShortBreak.Name = "lblShortBreak";
            this.lblShortBreak.Size = new System.Drawing.Size(200, 17);
            this.lblShortBreak.AutoSize = true;
            // label4
            this.label4.Location = new System.Drawing.Point(214, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 17);
            this.label4.AutoSize = true;
            // txtNights
            this.txtNights.Location = new System.Drawing.Point(133, 56);
            this.txtNights.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "TotalNights", true));
            this.txtNights.Name = "txtNights";
            this.txtNights.Size = new System.Drawing.Size(170, 21);
            // bookingRefNoTextBox
            this.bookingRefNoTextBox.Location = new System.Drawing.Point(133, 83);
            this.bookingRefNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "RefNo", true));
            this.bookingRefNoTextBox.Name = "bookingRefNoTextBox";
            this.bookingRefNoTextBox.Size = new System.Drawing.Size(170, 21);
            // txtRent
            this.txtRent.Location = new System.Drawing.Point(133, 110);
            this.txtRent.Name = "txtRent";
            this.txtRent.Size = new System.Drawing.Size(170, 21);
            // bookingFromDateTimePicker
            this.bookingFromDateTimePicker.Location = new System.Drawing.Point(133, 137);
            this.bookingFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.bookingFromDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblBookingsBindingSource, "BookingFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.bookingFromDateTimePicker.Name = "bookingFromDateTimePicker";
            this.bookingFromDateTimePicker.Size = new System.Drawing.Size(170, 21);
            // bookingToDateTimePicker
            this.bookingToDateTimePicker.Location = new System.Drawing.Point(133, 164);
            this.bookingToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.bookingToDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblBookingsBindingSource, "BookingTo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.bookingToDateTimePicker.Name = "bookingToDateTimePicker";
            this.bookingToDateTimePicker.Size = new System.Drawing.Size(170, 21);
            // groupBox1
            this.groupBox1.Controls.Add(txtHmakerExtraLabel);
            this.groupBox1.Controls.Add(this.txtHmakerExtra);
            this.groupBox1.Controls.Add(txtInclusiveExtraLabel);
            this.groupBox1.Controls.Add(this.txtInclusiveExtra);
            this.groupBox1.Controls.Add(txtTotalRentLabel);
            this.groupBox1.Controls.Add(this.txtTotalRent);
            this.groupBox1.Controls.Add(txtHmakerRentLabel);
            this.groupBox1.Controls.Add(this.txtHmakerRent);
            this.groupBox1.Controls.Add(this.tblBookingDetailsDataGridView);
            this.groupBox1.Controls.Add(txtTotalExtraLabel);
            this.groupBox1.Controls.Add(this.txtTotalExtra);
            this.groupBox1.Location = new System.Drawing.Point(8, 453);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(924, 324);
            // txtHmakerExtra
            this.txtHmakerExtra.Location = new System.Drawing.Point(133, 33);
            this.txtHmakerExtra.Name = "txtHmakerExtra";
            this.txtHmakerExtra.Size = new System.Drawing.Size(170, 21);
            // txtInclusiveExtra
            this.txtInclusiveExtra.Location = new System.Drawing.Point(434, 33);
            this.txtInclusiveExtra.Name = "txtInclusiveExtra";
            this.txtInclusiveExtra.Size = new System.Drawing.Size(170, 21);
            // txtTotalRent
            this.txtTotalRent.Location = new System.Drawing.Point(735, 33);
            this.txtTotalRent.Name = "txtTotalRent";
            this.txtTotalRent.Size = new System.Drawing.Size(170, 21);
            // txtHmakerRent
            this.txtHmakerRent.Location = new System.Drawing.Point(133, 60);
            this.txtHmakerRent.Name = "txtHmakerRent";
            this.txtHmakerRent.Size = new System.Drawing.Size(170, 21);
            // tblBookingDetailsDataGridView
            this.tblBookingDetailsDataGridView.AutoGenerateColumns = false;
            this.tblBookingDetailsDataGridView.AllowUserToAddRows = false;
            this.tblBookingDetailsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblBookingDetailsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.extraName,
            this.extraDesc,
            this.PricePerItem,
            this.Price,
            this.Include,
            this.IsHolidayCost,
            this.TotalQuantity,
            this.NumReq,
            this.Total,
            this.AdditionalDiscount,
            this.ExtraOption,
            this.IsDefault,
            this.IsVAT,
            this.SetAmountFee,
            this.PerNightFee,
            this.PerWeekFee,
            this.PercentOfHolidayFee,
            this.VatAmount,
            this.IsMoneyToHMakerDep,
            this.IsSurcharge,
            this.IsMoneyToOwnerComm,
            this.IsMoneyToOwnerNoComm,
            this.IsMoneyToAgent,
            this.IsMoneyToMainProv,
            this.MainProviderRefNo});
            this.tblBookingDetailsDataGridView.DataSource = this.tblExtrasBindingSource;
            this.tblBookingDetailsDataGridView.Location = new System.Drawing.Point(8, 87);
            this.tblBookingDetailsDataGridView.Name = "tblBookingDetailsDataGridView";
            this.tblBookingDetailsDataGridView.Size = new System.Drawing.Size(898, 200);
            // txtTotalExtra
            this.txtTotalExtra.Location = new System.Drawing.Point(133, 293);
            this.txtTotalExtra.Name = "txtTotalExtra";
            this.txtTotalExtra.Size = new System.Drawing.Size(170, 21);
            // gbAdditioanlGuestInformation
            this.gbAdditioanlGuestInformation.Controls.Add(txtPetsLabel);
            this.gbAdditioanlGuestInformation.Controls.Add(this.txtPets);
            this.gbAdditioanlGuestInformation.Controls.Add(this.btnGuestInformation);
            this.gbAdditioanlGuestInformation.Controls.Add(txtChildrenLabel);
            this.gbAdditioanlGuestInformation.Controls.Add(this.txtChildren);
            this.gbAdditioanlGuestInformation.Controls.Add(txtInfantsLabel);
            this.gbAdditioanlGuestInformation.Controls.Add(this.txtInfants);
            this.gbAdditioanlGuestInformation.Controls.Add(txtAdultsLabel);
            this.gbAdditioanlGuestInformation.Controls.Add(this.txtAdults);
            this.gbAdditioanlGuestInformation.Controls.Add(txtTotalPartyLabel);
            this.gbAdditioanlGuestInformation.Controls.Add(this.txtTotalParty);
            this.gbAdditioanlGuestInformation.Location = new System.Drawing.Point(469, 252);
            this.gbAdditioanlGuestInformation.Name = "gbAdditioanlGuestInformation";
            this.gbAdditioanlGuestInformation.Size = new System.Drawing.Size(455, 178);
            this.gbAdditioanlGuestInformation.Text = "Additional Guest Information";
            // txtPets
            this.txtPets.Location = new System.Drawing.Point(133, 33);
            this.txtPets.Name = "txtPets";
            this.txtPets.Size = new System.Drawing.Size(170, 21);
            this.txtPets.TextChanged += new System.EventHandler(this.ValueChanged);
            // btnGuestInformation
            this.btnGuestInformation.Location = new System.Drawing.Point(309, 33);
            this.btnGuestInformation.Name = "btnGuestInformation";
            this.btnGuestInformation.Size = new System.Drawing.Size(110, 27);
            this.btnGuestInformation.Text = "Guest Information";
            this.btnGuestInformation.Click += new System.EventHandler(this.btnGuestInformation_Click);
            // txtChildren
            this.txtChildren.Location = new System.Drawing.Point(133, 66);
            this.txtChildren.Name = "txtChildren";
            this.txtChildren.Size = new System.Drawing.Size(170, 21);
            this.txtChildren.TextChanged += new System.EventHandler(this.ValueChanged);
            // txtInfants
            this.txtInfants.Location = new System.Drawing.Point(133, 93);
            this.txtInfants.Name = "txtInfants";
            this.txtInfants.Size = new System.Drawing.Size(170, 21);
            this.txtInfants.TextChanged += new System.EventHandler(this.ValueChanged);
            // txtAdults
            this.txtAdults.Location = new System.Drawing.Point(133, 120);
            this.txtAdults.Name = "txtAdults";
            this.txtAdults.Size = new System.Drawing.Size(170, 21);
            this.txtAdults.TextChanged += new System.EventHandler(this.txtAdults_TextChanged);
            // txtTotalParty
            this.txtTotalParty.Location = new System.Drawing.Point(133, 147);
            this.txtTotalParty.Name = "txtTotalParty";
            this.txtTotalParty.Size = new System.Drawing.Size(170, 21);
            // gbHolidayMaker
            this.gbHolidayMaker.Controls.Add(this.lnkHolidayMakerRefNo);
            this.gbHolidayMaker.Controls.Add(this.btnAddNewSource);
            this.gbHolidayMaker.Controls.Add(cmbSourceLabel);
            this.gbHolidayMaker.Controls.Add(this.cmbSource);
            this.gbHolidayMaker.Controls.Add(this.btnSelectHolidayMaker);
            this.gbHolidayMaker.Controls.Add(txtHCarRegLabel);
            this.gbHolidayMaker.Controls.Add(this.txtHCarReg);
            this.gbHolidayMaker.Controls.Add(txtHEmailLabel);
            this.gbHolidayMaker.Controls.Add(this.txtHEmail);
            this.gbHolidayMaker.Controls.Add(txtHTelephoneLabel);
            this.gbHolidayMaker.Controls.Add(this.txtHTelephone);
            this.gbHolidayMaker.Controls.Add(txtHAddressLabel);
            this.gbHolidayMaker.Controls.Add(this.txtHAddress);
            this.gbHolidayMaker.Controls.Add(txtHolidaymakerNameLabel);
            this.gbHolidayMaker.Controls.Add(this.txtHolidaymakerName);
            this.gbHolidayMaker.Location = new System.Drawing.Point(469, 8);
            this.gbHolidayMaker.Name = "gbHolidayMaker";
            this.gbHolidayMaker.Size = new System.Drawing.Size(455, 238);
            this.gbHolidayMaker.Text = "Holiday Maker";
            // lnkHolidayMakerRefNo
            this.lnkHolidayMakerRefNo.Location = new System.Drawing.Point(8, 33);
            this.lnkHolidayMakerRefNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "HolidayMakerRefNo", true));
            this.lnkHolidayMakerRefNo.Name = "lnkHolidayMakerRefNo";
            this.lnkHolidayMakerRefNo.Size = new System.Drawing.Size(200, 17);
            this.lnkHolidayMakerRefNo.AutoSize = true;
            this.lnkHolidayMakerRefNo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHolidayMakerRefNo_LinkClicked);
            // btnAddNewSource
            this.btnAddNewSource.Location = new System.Drawing.Point(214, 33);
            this.btnAddNewSource.Name = "btnAddNewSource";
            this.btnAddNewSource.Size = new System.Drawing.Size(110, 27);
            this.btnAddNewSource.Text = "Add New Source";
            this.btnAddNewSource.Click += new System.EventHandler(this.btnAddNewSource_Click);
            // cmbSource
            this.cmbSource.Location = new System.Drawing.Point(133, 66);
            this.cmbSource.DataSource = this.tblEnumEnquirySourcesBindingSource;
            this.cmbSource.DisplayMember = "Description";
            this.cmbSource.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "BookingSource", true));
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(170, 21);
            this.cmbSource.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // btnSelectHolidayMaker
            this.btnSelectHolidayMaker.Location = new System.Drawing.Point(309, 66);
            this.btnSelectHolidayMaker.Name = "btnSelectHolidayMaker";
            this.btnSelectHolidayMaker.Size = new System.Drawing.Size(110, 27);
            this.btnSelectHolidayMaker.Text = "Select Holiday Maker";
            this.btnSelectHolidayMaker.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectHolidayMaker.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSelectHolidayMaker.Click += new System.EventHandler(this.btnSelectHolidayMaker_Click);
            // txtHCarReg
            this.txtHCarReg.Location = new System.Drawing.Point(133, 99);
            this.txtHCarReg.Name = "txtHCarReg";
            this.txtHCarReg.Size = new System.Drawing.Size(170, 21);
            // txtHEmail
            this.txtHEmail.Location = new System.Drawing.Point(133, 126);
            this.txtHEmail.Name = "txtHEmail";
            this.txtHEmail.Size = new System.Drawing.Size(170, 21);
            // txtHTelephone
            this.txtHTelephone.Location = new System.Drawing.Point(133, 153);
            this.txtHTelephone.Name = "txtHTelephone";
            this.txtHTelephone.Size = new System.Drawing.Size(170, 21);
            // txtHAddress
            this.txtHAddress.Location = new System.Drawing.Point(133, 180);
            this.txtHAddress.Name = "txtHAddress";
            this.txtHAddress.Size = new System.Drawing.Size(170, 21);
            // txtHolidaymakerName
            this.txtHolidaymakerName.Location = new System.Drawing.Point(133, 207);
            this.txtHolidaymakerName.Name = "txtHolidaymakerName";
            this.txtHolidaymakerName.Size = new System.Drawing.Size(170, 21);
            // gbProperty
            this.gbProperty.Controls.Add(txtPropNameLabel);
            this.gbProperty.Controls.Add(this.txtPropName);
            this.gbProperty.Controls.Add(propertyRefNoLabel);
            this.gbProperty.Controls.Add(this.propertyRefNoTextBox);
            this.gbProperty.Controls.Add(txtPropertyNotesLabel);
            this.gbProperty.Controls.Add(this.txtPropertyNotes);
            this.gbProperty.Location = new System.Drawing.Point(8, 8);
            this.gbProperty.Name = "gbProperty";
            this.gbProperty.Size = new System.Drawing.Size(455, 118);
            this.gbProperty.Text = "Property";
            // txtPropName
            this.txtPropName.Location = new System.Drawing.Point(133, 33);
            this.txtPropName.Name = "txtPropName";
            this.txtPropName.Size = new System.Drawing.Size(170, 21);
            // propertyRefNoTextBox
            this.propertyRefNoTextBox.Location = new System.Drawing.Point(133, 60);
            this.propertyRefNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PropertyRefNo", true));
            this.propertyRefNoTextBox.Name = "propertyRefNoTextBox";
            this.propertyRefNoTextBox.Size = new System.Drawing.Size(170, 21);
            // txtPropertyNotes
            this.txtPropertyNotes.Location = new System.Drawing.Point(133, 87);
            this.txtPropertyNotes.Name = "txtPropertyNotes";
            this.txtPropertyNotes.Size = new System.Drawing.Size(170, 21);
            // tabPageBookingSummary
            this.tabPageBookingSummary.Controls.Add(bookingFromDateTimePickerSummaryLabel);
            this.tabPageBookingSummary.Controls.Add(this.bookingFromDateTimePickerSummary);
            this.tabPageBookingSummary.Controls.Add(bookingToDateTimePickerSummaryLabel);
            this.tabPageBookingSummary.Controls.Add(this.bookingToDateTimePickerSummary);
            this.tabPageBookingSummary.Controls.Add(this.linkCardClear);
            this.tabPageBookingSummary.Controls.Add(this.tblBookingDetailsDataGridViewSummary);
            this.tabPageBookingSummary.Controls.Add(this.panel2);
            this.tabPageBookingSummary.Controls.Add(this.panel3);
            this.tabPageBookingSummary.Controls.Add(this.FlatTabNotesSummary);
            this.tabPageBookingSummary.Controls.Add(txtNetTotalLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtNetTotal);
            this.tabPageBookingSummary.Controls.Add(txtCardSurChargeLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtCardSurCharge);
            this.tabPageBookingSummary.Controls.Add(txtVATLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtVAT);
            this.tabPageBookingSummary.Controls.Add(textBox3Label);
            this.tabPageBookingSummary.Controls.Add(this.textBox3);
            this.tabPageBookingSummary.Controls.Add(txtDiscountLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtDiscount);
            this.tabPageBookingSummary.Controls.Add(txtHolidayMakerLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtHolidayMaker);
            this.tabPageBookingSummary.Controls.Add(txtRentSummaryLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtRentSummary);
            this.tabPageBookingSummary.Controls.Add(bookingRefNoTextBoxSummaryLabel);
            this.tabPageBookingSummary.Controls.Add(this.bookingRefNoTextBoxSummary);
            this.tabPageBookingSummary.Controls.Add(paymentMethodLabel);
            this.tabPageBookingSummary.Controls.Add(this.paymentMethodComboBox);
            this.tabPageBookingSummary.Controls.Add(this.lnkDiscountClear);
            this.tabPageBookingSummary.Controls.Add(this.lblDiscountFixed);
            this.tabPageBookingSummary.Controls.Add(this.label7);
            this.tabPageBookingSummary.Controls.Add(this.lblDiscountPer);
            this.tabPageBookingSummary.Controls.Add(this.chkDisOverride);
            this.tabPageBookingSummary.Controls.Add(this.chkRentOverride);
            this.tabPageBookingSummary.Controls.Add(discountCodeLabel);
            this.tabPageBookingSummary.Controls.Add(this.discountCodeComboBox);
            this.tabPageBookingSummary.Location = new System.Drawing.Point(4, 25);
            this.tabPageBookingSummary.Name = "tabPageBookingSummary";
            this.tabPageBookingSummary.Size = new System.Drawing.Size(940, 560);
            this.tabPageBookingSummary.AutoScroll = true;
            this.tabPageBookingSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBookingSummary.Text = "Booking Summary";
            // bookingFromDateTimePickerSummary
            this.bookingFromDateTimePickerSummary.Location = new System.Drawing.Point(133, 8);
            this.bookingFromDateTimePickerSummary.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.bookingFromDateTimePickerSummary.Name = "bookingFromDateTimePickerSummary";
            this.bookingFromDateTimePickerSummary.Size = new System.Drawing.Size(170, 21);
            this.bookingFromDateTimePickerSummary.ValueChanged += new System.EventHandler(this.bookingFromDateTimePickerSummary_ValueChanged);
            this.bookingFromDateTimePickerSummary.Enter += new System.EventHandler(this.bookingFromDateTimePickerSummary_Enter);
            this.bookingFromDateTimePickerSummary.MouseEnter += new System.EventHandler(this.bookingFromDateTimePickerSummary_MouseEnter);
            this.bookingFromDateTimePickerSummary.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bookingFromDateTimePickerSummary_MouseDown);
            // bookingToDateTimePickerSummary
            this.bookingToDateTimePickerSummary.Location = new System.Drawing.Point(434, 8);
            this.bookingToDateTimePickerSummary.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.bookingToDateTimePickerSummary.Name = "bookingToDateTimePickerSummary";
            this.bookingToDateTimePickerSummary.Size = new System.Drawing.Size(170, 21);
            // linkCardClear
            this.linkCardClear.Location = new System.Drawing.Point(610, 8);
            this.linkCardClear.Name = "linkCardClear";
            this.linkCardClear.Size = new System.Drawing.Size(200, 17);
            this.linkCardClear.Text = "Clear";
            this.linkCardClear.AutoSize = true;
            this.linkCardClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCardClear_LinkClicked);
            // tblBookingDetailsDataGridViewSummary
            this.tblBookingDetailsDataGridViewSummary.AutoGenerateColumns = false;
            this.tblBookingDetailsDataGridViewSummary.AllowUserToAddRows = false;
            this.tblBookingDetailsDataGridViewSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblBookingDetailsDataGridViewSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.LineItem,
            this.ItemDescription,
            this.SellPricePrice,
            this.Quantity,
            this.Discount,
            this.VAT,
            this.Select,
            this.IsSurchargeView,
            this.HiddenExtra,
            this.IsMoneyToOwnerCom,
            this.IsMoneyToOwnerNoCom,
            this.IsMoneyToAgents,
            this.IsMoneyToMainProvs,
            this.IsMoneyToHMakerDeposit,
            this.MainProvidersRefNo});
            this.tblBookingDetailsDataGridViewSummary.DataSource = this.tblBookingDetailsBindingSource;
            this.tblBookingDetailsDataGridViewSummary.Location = new System.Drawing.Point(8, 35);
            this.tblBookingDetailsDataGridViewSummary.Name = "tblBookingDetailsDataGridViewSummary";
            this.tblBookingDetailsDataGridViewSummary.Size = new System.Drawing.Size(914, 200);
            // panel2
            this.panel2.Controls.Add(txtOtherExtraLabel);
            this.panel2.Controls.Add(this.txtOtherExtra);
            this.panel2.Controls.Add(txtHmakerDepositLabel);
            this.panel2.Controls.Add(this.txtHmakerDeposit);
            this.panel2.Controls.Add(txtAgencyIncomeSubHmakerLabel);
            this.panel2.Controls.Add(this.txtAgencyIncomeSubHmaker);
            this.panel2.Controls.Add(txtAgencyIncomeSubOwnerLabel);
            this.panel2.Controls.Add(this.txtAgencyIncomeSubOwner);
            this.panel2.Controls.Add(textBox15Label);
            this.panel2.Controls.Add(this.textBox15);
            this.panel2.Controls.Add(txtTotalHolidayCostLabel);
            this.panel2.Controls.Add(this.txtTotalHolidayCost);
            this.panel2.Controls.Add(txtOwnerIncomeLabel);
            this.panel2.Controls.Add(this.txtOwnerIncome);
            this.panel2.Location = new System.Drawing.Point(8, 241);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(924, 93);
            // txtOtherExtra
            this.txtOtherExtra.Location = new System.Drawing.Point(133, 8);
            this.txtOtherExtra.Name = "txtOtherExtra";
            this.txtOtherExtra.Size = new System.Drawing.Size(170, 21);
            // txtHmakerDeposit
            this.txtHmakerDeposit.Location = new System.Drawing.Point(434, 8);
            this.txtHmakerDeposit.Name = "txtHmakerDeposit";
            this.txtHmakerDeposit.Size = new System.Drawing.Size(170, 21);
            // txtAgencyIncomeSubHmaker
            this.txtAgencyIncomeSubHmaker.Location = new System.Drawing.Point(735, 8);
            this.txtAgencyIncomeSubHmaker.Name = "txtAgencyIncomeSubHmaker";
            this.txtAgencyIncomeSubHmaker.Size = new System.Drawing.Size(170, 21);
            // txtAgencyIncomeSubOwner
            this.txtAgencyIncomeSubOwner.Location = new System.Drawing.Point(133, 35);
            this.txtAgencyIncomeSubOwner.Name = "txtAgencyIncomeSubOwner";
            this.txtAgencyIncomeSubOwner.Size = new System.Drawing.Size(170, 21);
            // textBox15
            this.textBox15.Location = new System.Drawing.Point(434, 35);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(170, 21);
            // txtTotalHolidayCost
            this.txtTotalHolidayCost.Location = new System.Drawing.Point(735, 35);
            this.txtTotalHolidayCost.Name = "txtTotalHolidayCost";
            this.txtTotalHolidayCost.Size = new System.Drawing.Size(170, 21);
            // txtOwnerIncome
            this.txtOwnerIncome.Location = new System.Drawing.Point(133, 62);
            this.txtOwnerIncome.Name = "txtOwnerIncome";
            this.txtOwnerIncome.Size = new System.Drawing.Size(170, 21);
            // panel3
            this.panel3.Controls.Add(this.chkPerHoliCost);
            this.panel3.Controls.Add(txtDInvNoLabel);
            this.panel3.Controls.Add(this.txtDInvNo);
            this.panel3.Controls.Add(txtBInvNoLabel);
            this.panel3.Controls.Add(this.txtBInvNo);
            this.panel3.Controls.Add(balanceofLabel);
            this.panel3.Controls.Add(this.balanceofTextBox);
            this.panel3.Controls.Add(balanceofDueDateLabel);
            this.panel3.Controls.Add(this.balanceofDueDateDateTimePicker);
            this.panel3.Controls.Add(txtBalancHolidayCostLabel);
            this.panel3.Controls.Add(this.txtBalancHolidayCost);
            this.panel3.Controls.Add(depositofLabel);
            this.panel3.Controls.Add(this.depositofTextBox);
            this.panel3.Controls.Add(txtCardSurchargeBalanceLabel);
            this.panel3.Controls.Add(this.txtCardSurchargeBalance);
            this.panel3.Controls.Add(txtCardSurChargeDepositLabel);
            this.panel3.Controls.Add(this.txtCardSurChargeDeposit);
            this.panel3.Controls.Add(txtExtraBalanceLabel);
            this.panel3.Controls.Add(this.txtExtraBalance);
            this.panel3.Controls.Add(txtExtraDepositLabel);
            this.panel3.Controls.Add(this.txtExtraDeposit);
            this.panel3.Controls.Add(depositofDueDateLabel);
            this.panel3.Controls.Add(this.depositofDueDateDateTimePicker);
            this.panel3.Controls.Add(this.lblPerDeposit);
            this.panel3.Controls.Add(textBox5Label);
            this.panel3.Controls.Add(this.textBox5);
            this.panel3.Controls.Add(txtVATBalanceLabel);
            this.panel3.Controls.Add(this.txtVATBalance);
            this.panel3.Controls.Add(txtVATDepositLabel);
            this.panel3.Controls.Add(this.txtVATDeposit);
            this.panel3.Controls.Add(txtPerHolidayCostLabel);
            this.panel3.Controls.Add(this.txtPerHolidayCost);
            this.panel3.Location = new System.Drawing.Point(8, 340);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(924, 174);
            // chkPerHoliCost
            this.chkPerHoliCost.Location = new System.Drawing.Point(8, 8);
            this.chkPerHoliCost.Name = "chkPerHoliCost";
            this.chkPerHoliCost.Size = new System.Drawing.Size(170, 20);
            this.chkPerHoliCost.Text = "Per Holi Cost";
            this.chkPerHoliCost.AutoSize = true;
            this.chkPerHoliCost.CheckedChanged += new System.EventHandler(this.chkPerHoliCost_CheckedChanged);
            // txtDInvNo
            this.txtDInvNo.Location = new System.Drawing.Point(309, 8);
            this.txtDInvNo.Name = "txtDInvNo";
            this.txtDInvNo.Size = new System.Drawing.Size(170, 21);
            // txtBInvNo
            this.txtBInvNo.Location = new System.Drawing.Point(610, 8);
            this.txtBInvNo.Name = "txtBInvNo";
            this.txtBInvNo.Size = new System.Drawing.Size(170, 21);
            // balanceofTextBox
            this.balanceofTextBox.Location = new System.Drawing.Point(133, 35);
            this.balanceofTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "Balanceof", true));
            this.balanceofTextBox.Name = "balanceofTextBox";
            this.balanceofTextBox.Size = new System.Drawing.Size(170, 21);
            // balanceofDueDateDateTimePicker
            this.balanceofDueDateDateTimePicker.Location = new System.Drawing.Point(434, 35);
            this.balanceofDueDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.balanceofDueDateDateTimePicker.Name = "balanceofDueDateDateTimePicker";
            this.balanceofDueDateDateTimePicker.Size = new System.Drawing.Size(170, 21);
            // txtBalancHolidayCost
            this.txtBalancHolidayCost.Location = new System.Drawing.Point(735, 35);
            this.txtBalancHolidayCost.Name = "txtBalancHolidayCost";
            this.txtBalancHolidayCost.Size = new System.Drawing.Size(170, 21);
            // depositofTextBox
            this.depositofTextBox.Location = new System.Drawing.Point(133, 62);
            this.depositofTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "Depositof", true));
            this.depositofTextBox.Name = "depositofTextBox";
            this.depositofTextBox.Size = new System.Drawing.Size(170, 21);
            // txtCardSurchargeBalance
            this.txtCardSurchargeBalance.Location = new System.Drawing.Point(434, 62);
            this.txtCardSurchargeBalance.Name = "txtCardSurchargeBalance";
            this.txtCardSurchargeBalance.Size = new System.Drawing.Size(170, 21);
            this.txtCardSurchargeBalance.TextChanged += new System.EventHandler(this.txtCardSurchargeBalance_TextChanged);
            // txtCardSurChargeDeposit
            this.txtCardSurChargeDeposit.Location = new System.Drawing.Point(735, 62);
            this.txtCardSurChargeDeposit.Name = "txtCardSurChargeDeposit";
            this.txtCardSurChargeDeposit.Size = new System.Drawing.Size(170, 21);
            this.txtCardSurChargeDeposit.TextChanged += new System.EventHandler(this.txtCardSurChargeDeposit_TextChanged);
            // txtExtraBalance
            this.txtExtraBalance.Location = new System.Drawing.Point(133, 89);
            this.txtExtraBalance.Name = "txtExtraBalance";
            this.txtExtraBalance.Size = new System.Drawing.Size(170, 21);
            // txtExtraDeposit
            this.txtExtraDeposit.Location = new System.Drawing.Point(434, 89);
            this.txtExtraDeposit.Name = "txtExtraDeposit";
            this.txtExtraDeposit.Size = new System.Drawing.Size(170, 21);
            // depositofDueDateDateTimePicker
            this.depositofDueDateDateTimePicker.Location = new System.Drawing.Point(735, 89);
            this.depositofDueDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.depositofDueDateDateTimePicker.Name = "depositofDueDateDateTimePicker";
            this.depositofDueDateDateTimePicker.Size = new System.Drawing.Size(170, 21);
            // lblPerDeposit
            this.lblPerDeposit.Location = new System.Drawing.Point(8, 116);
            this.lblPerDeposit.Name = "lblPerDeposit";
            this.lblPerDeposit.Size = new System.Drawing.Size(200, 17);
            this.lblPerDeposit.AutoSize = true;
            // textBox5
            this.textBox5.Location = new System.Drawing.Point(339, 116);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(170, 21);
            // txtVATBalance
            this.txtVATBalance.Location = new System.Drawing.Point(640, 116);
            this.txtVATBalance.Name = "txtVATBalance";
            this.txtVATBalance.Size = new System.Drawing.Size(170, 21);
            // txtVATDeposit
            this.txtVATDeposit.Location = new System.Drawing.Point(133, 143);
            this.txtVATDeposit.Name = "txtVATDeposit";
            this.txtVATDeposit.Size = new System.Drawing.Size(170, 21);
            // txtPerHolidayCost
            this.txtPerHolidayCost.Location = new System.Drawing.Point(434, 143);
            this.txtPerHolidayCost.Name = "txtPerHolidayCost";
            this.txtPerHolidayCost.Size = new System.Drawing.Size(170, 21);
            this.txtPerHolidayCost.ReadOnly = true;
            this.txtPerHolidayCost.TextChanged += new System.EventHandler(this.txtPerHolidayCost_TextChanged);
            this.txtPerHolidayCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPerHolidayCost_KeyDown);
            // FlatTabNotesSummary
            this.FlatTabNotesSummary.Controls.Add(this.tabPage1);
            this.FlatTabNotesSummary.Controls.Add(this.tabPage2);
            this.FlatTabNotesSummary.Controls.Add(this.tabPage3);
            this.FlatTabNotesSummary.Controls.Add(this.tabPage4);
            this.FlatTabNotesSummary.Location = new System.Drawing.Point(8, 520);
            this.FlatTabNotesSummary.Name = "FlatTabNotesSummary";
            this.FlatTabNotesSummary.Size = new System.Drawing.Size(924, 136);
            this.FlatTabNotesSummary.SelectedIndex = 0;
            // tabPage1
            this.tabPage1.Controls.Add(this.descriptionTextBoxSummary);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(916, 106);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Text = "Agent Note";
            // descriptionTextBoxSummary
            this.descriptionTextBoxSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionTextBoxSummary.Multiline = true;
            this.descriptionTextBoxSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.descriptionTextBoxSummary.Name = "descriptionTextBoxSummary";
            this.descriptionTextBoxSummary.TextChanged += new System.EventHandler(this.ValueChanged);
            // tabPage2
            this.tabPage2.Controls.Add(this.txtGuestNotesSummary);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(916, 106);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Text = "Guest Notes";
            // txtGuestNotesSummary
            this.txtGuestNotesSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGuestNotesSummary.Multiline = true;
            this.txtGuestNotesSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGuestNotesSummary.Name = "txtGuestNotesSummary";
            this.txtGuestNotesSummary.TextChanged += new System.EventHandler(this.ValueChanged);
            // tabPage3
            this.tabPage3.Controls.Add(this.txtOwnerNotesSummary);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(916, 106);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Text = "Owner Notes";
            // txtOwnerNotesSummary
            this.txtOwnerNotesSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOwnerNotesSummary.Multiline = true;
            this.txtOwnerNotesSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOwnerNotesSummary.Name = "txtOwnerNotesSummary";
            this.txtOwnerNotesSummary.TextChanged += new System.EventHandler(this.ValueChanged);
            // tabPage4
            this.tabPage4.Controls.Add(this.txtMainNotesSummary);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(916, 106);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Text = "Maintenance Notes";
            // txtMainNotesSummary
            this.txtMainNotesSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMainNotesSummary.Multiline = true;
            this.txtMainNotesSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMainNotesSummary.Name = "txtMainNotesSummary";
            this.txtMainNotesSummary.TextChanged += new System.EventHandler(this.ValueChanged);
            // txtNetTotal
            this.txtNetTotal.Location = new System.Drawing.Point(133, 662);
            this.txtNetTotal.Name = "txtNetTotal";
            this.txtNetTotal.Size = new System.Drawing.Size(170, 21);
            // txtCardSurCharge
            this.txtCardSurCharge.Location = new System.Drawing.Point(434, 662);
            this.txtCardSurCharge.Name = "txtCardSurCharge";
            this.txtCardSurCharge.Size = new System.Drawing.Size(170, 21);
            // txtVAT
            this.txtVAT.Location = new System.Drawing.Point(735, 662);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(170, 21);
            // textBox3
            this.textBox3.Location = new System.Drawing.Point(133, 689);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(170, 21);
            // txtDiscount
            this.txtDiscount.Location = new System.Drawing.Point(434, 689);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(170, 21);
            this.txtDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiscount_KeyDown);
            // txtHolidayMaker
            this.txtHolidayMaker.Location = new System.Drawing.Point(735, 689);
            this.txtHolidayMaker.Name = "txtHolidayMaker";
            this.txtHolidayMaker.Size = new System.Drawing.Size(170, 21);
            // txtRentSummary
            this.txtRentSummary.Location = new System.Drawing.Point(133, 716);
            this.txtRentSummary.Name = "txtRentSummary";
            this.txtRentSummary.Size = new System.Drawing.Size(170, 21);
            this.txtRentSummary.TextChanged += new System.EventHandler(this.txtRentSummary_TextChanged);
            this.txtRentSummary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRentSummary_KeyDown);
            // bookingRefNoTextBoxSummary
            this.bookingRefNoTextBoxSummary.Location = new System.Drawing.Point(434, 716);
            this.bookingRefNoTextBoxSummary.Name = "bookingRefNoTextBoxSummary";
            this.bookingRefNoTextBoxSummary.Size = new System.Drawing.Size(170, 21);
            // paymentMethodComboBox
            this.paymentMethodComboBox.Location = new System.Drawing.Point(735, 716);
            this.paymentMethodComboBox.DataSource = this.tblEnumCardTypesBindingSource;
            this.paymentMethodComboBox.DisplayMember = "Description";
            this.paymentMethodComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PaymentMethod", true));
            this.paymentMethodComboBox.Name = "paymentMethodComboBox";
            this.paymentMethodComboBox.Size = new System.Drawing.Size(170, 21);
            // lnkDiscountClear
            this.lnkDiscountClear.Location = new System.Drawing.Point(8, 743);
            this.lnkDiscountClear.Name = "lnkDiscountClear";
            this.lnkDiscountClear.Size = new System.Drawing.Size(200, 17);
            this.lnkDiscountClear.Text = "Clear";
            this.lnkDiscountClear.AutoSize = true;
            this.lnkDiscountClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDiscountClear_LinkClicked);
            // lblDiscountFixed
            this.lblDiscountFixed.Location = new System.Drawing.Point(214, 743);
            this.lblDiscountFixed.Name = "lblDiscountFixed";
            this.lblDiscountFixed.Size = new System.Drawing.Size(200, 17);
            this.lblDiscountFixed.AutoSize = true;
            // label7
            this.label7.Location = new System.Drawing.Point(420, 743);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(200, 17);
            this.label7.AutoSize = true;
            // lblDiscountPer
            this.lblDiscountPer.Location = new System.Drawing.Point(626, 743);
            this.lblDiscountPer.Name = "lblDiscountPer";
            this.lblDiscountPer.Size = new System.Drawing.Size(200, 17);
            this.lblDiscountPer.AutoSize = true;
            // chkDisOverride
            this.chkDisOverride.Location = new System.Drawing.Point(8, 766);
            this.chkDisOverride.Name = "chkDisOverride";
            this.chkDisOverride.Size = new System.Drawing.Size(170, 20);
            this.chkDisOverride.Text = "Dis Override";
            this.chkDisOverride.AutoSize = true;
            this.chkDisOverride.CheckedChanged += new System.EventHandler(this.chkDisOverride_CheckedChanged);
            // chkRentOverride
            this.chkRentOverride.Location = new System.Drawing.Point(184, 766);
            this.chkRentOverride.Name = "chkRentOverride";
            this.chkRentOverride.Size = new System.Drawing.Size(170, 20);
            this.chkRentOverride.Text = "Rent Override";
            this.chkRentOverride.AutoSize = true;
            this.chkRentOverride.CheckedChanged += new System.EventHandler(this.chkRentOverride_CheckedChanged);
            // discountCodeComboBox
            this.discountCodeComboBox.Location = new System.Drawing.Point(485, 766);
            this.discountCodeComboBox.DataSource = this.tblDiscountCodesBindingSource;
            this.discountCodeComboBox.DisplayMember = "DiscountCode";
            this.discountCodeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "DiscountCode", true));
            this.discountCodeComboBox.Name = "discountCodeComboBox";
            this.discountCodeComboBox.Size = new System.Drawing.Size(170, 21);
            this.discountCodeComboBox.SelectedIndexChanged += new System.EventHandler(this.discountCodeComboBox_SelectedIndexChanged);
            // ID
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            // extraName
            this.extraName.DataPropertyName = "ExtraName";
            this.extraName.HeaderText = "Extra Name";
            this.extraName.Name = "extraName";
            // extraDesc
            this.extraDesc.DataPropertyName = "ExtraDesc";
            this.extraDesc.HeaderText = "Extra Desc";
            this.extraDesc.Name = "extraDesc";
            // PricePerItem
            this.PricePerItem.DataPropertyName = "PricePerItem";
            this.PricePerItem.HeaderText = "Price Per Item";
            this.PricePerItem.Name = "PricePerItem";
            // Price
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            // Include
            this.Include.HeaderText = "Include";
            this.Include.Name = "Include";
            // IsHolidayCost
            this.IsHolidayCost.DataPropertyName = "IsHolidayCost";
            this.IsHolidayCost.HeaderText = "Is Holiday Cost";
            this.IsHolidayCost.Name = "IsHolidayCost";
            // TotalQuantity
            this.TotalQuantity.HeaderText = "Total Quantity";
            this.TotalQuantity.Name = "TotalQuantity";
            this.TotalQuantity.DataPropertyName = "Quantity";
            // NumReq
            this.NumReq.HeaderText = "Num Req";
            this.NumReq.Name = "NumReq";
            // Total
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            // AdditionalDiscount
            this.AdditionalDiscount.HeaderText = "Additional Discount";
            this.AdditionalDiscount.Name = "AdditionalDiscount";
            // ExtraOption
            this.ExtraOption.DataPropertyName = "ExtraOption";
            this.ExtraOption.HeaderText = "Extra Option";
            this.ExtraOption.Name = "ExtraOption";
            // IsDefault
            this.IsDefault.DataPropertyName = "IsDefault";
            this.IsDefault.HeaderText = "Is Default";
            this.IsDefault.Name = "IsDefault";
            // IsVAT
            this.IsVAT.DataPropertyName = "VAT";
            this.IsVAT.HeaderText = "VAT";
            this.IsVAT.Name = "IsVAT";
            // SetAmountFee
            this.SetAmountFee.DataPropertyName = "SetAmountFee";
            this.SetAmountFee.HeaderText = "Set Amount Fee";
            this.SetAmountFee.Name = "SetAmountFee";
            // PerNightFee
            this.PerNightFee.DataPropertyName = "PerNightFee";
            this.PerNightFee.HeaderText = "Per Night Fee";
            this.PerNightFee.Name = "PerNightFee";
            // PerWeekFee
            this.PerWeekFee.DataPropertyName = "PerWeekFee";
            this.PerWeekFee.HeaderText = "Per Week Fee";
            this.PerWeekFee.Name = "PerWeekFee";
            // PercentOfHolidayFee
            this.PercentOfHolidayFee.DataPropertyName = "PercentOfHolidayFee";
            this.PercentOfHolidayFee.HeaderText = "Percent Of Holiday Fee";
            this.PercentOfHolidayFee.Name = "PercentOfHolidayFee";
            // VatAmount
            this.VatAmount.HeaderText = "Vat Amount";
            this.VatAmount.Name = "VatAmount";
            // IsMoneyToHMakerDep
            this.IsMoneyToHMakerDep.DataPropertyName = "IsMoneyToHMakerDep";
            this.IsMoneyToHMakerDep.HeaderText = "Is Money To H Maker Dep";
            this.IsMoneyToHMakerDep.Name = "IsMoneyToHMakerDep";
            // IsSurcharge
            this.IsSurcharge.DataPropertyName = "IsSurcharge";
            this.IsSurcharge.HeaderText = "Is Surcharge";
            this.IsSurcharge.Name = "IsSurcharge";
            // IsMoneyToOwnerComm
            this.IsMoneyToOwnerComm.DataPropertyName = "IsMoneyToOwnerComm";
            this.IsMoneyToOwnerComm.HeaderText = "Is Money To Owner Comm";
            this.IsMoneyToOwnerComm.Name = "IsMoneyToOwnerComm";
            // IsMoneyToOwnerNoComm
            this.IsMoneyToOwnerNoComm.DataPropertyName = "IsMoneyToOwnerNoComm";
            this.IsMoneyToOwnerNoComm.HeaderText = "Is Money To Owner No Comm";
            this.IsMoneyToOwnerNoComm.Name = "IsMoneyToOwnerNoComm";
            // IsMoneyToAgent
            this.IsMoneyToAgent.DataPropertyName = "IsMoneyToAgent";
            this.IsMoneyToAgent.HeaderText = "Is Money To Agent";
            this.IsMoneyToAgent.Name = "IsMoneyToAgent";
            // IsMoneyToMainProv
            this.IsMoneyToMainProv.DataPropertyName = "IsMoneyToMainProv";
            this.IsMoneyToMainProv.HeaderText = "Is Money To Main Prov";
            this.IsMoneyToMainProv.Name = "IsMoneyToMainProv";
            // MainProviderRefNo
            this.MainProviderRefNo.DataPropertyName = "MainProviderRefNo";
            this.MainProviderRefNo.HeaderText = "Main Provider Ref No";
            this.MainProviderRefNo.Name = "MainProviderRefNo";
            // dataGridViewTextBoxColumn1
            this.dataGridViewTextBoxColumn1.DataPropertyName = "BookingRefNo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Booking Ref No";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // LineItem
            this.LineItem.DataPropertyName = "LineItem";
            this.LineItem.HeaderText = "Line Item";
            this.LineItem.Name = "LineItem";
            // ItemDescription
            this.ItemDescription.DataPropertyName = "ItemDescription";
            this.ItemDescription.HeaderText = "Item Description";
            this.ItemDescription.Name = "ItemDescription";
            // SellPricePrice
            this.SellPricePrice.DataPropertyName = "SellPricePrice";
            this.SellPricePrice.HeaderText = "Sell Price Price";
            this.SellPricePrice.Name = "SellPricePrice";
            // Quantity
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "Quantity";
            this.Quantity.Name = "Quantity";
            // Discount
            this.Discount.HeaderText = "Discount";
            this.Discount.Name = "Discount";
            this.Discount.DataPropertyName = "AdditionalDiscount";
            // VAT
            this.VAT.DataPropertyName = "Vat";
            this.VAT.HeaderText = "Vat";
            this.VAT.Name = "VAT";
            // Select
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            // IsSurchargeView
            this.IsSurchargeView.DataPropertyName = "IsSurcharge";
            this.IsSurchargeView.HeaderText = "Is Surcharge";
            this.IsSurchargeView.Name = "IsSurchargeView";
            // HiddenExtra
            this.HiddenExtra.DataPropertyName = "HiddenExtra";
            this.HiddenExtra.HeaderText = "Hidden Extra";
            this.HiddenExtra.Name = "HiddenExtra";
            // IsMoneyToOwnerCom
            this.IsMoneyToOwnerCom.DataPropertyName = "IsMoneyToOwnerCom";
            this.IsMoneyToOwnerCom.HeaderText = "Is Money To Owner Com";
            this.IsMoneyToOwnerCom.Name = "IsMoneyToOwnerCom";
            // IsMoneyToOwnerNoCom
            this.IsMoneyToOwnerNoCom.DataPropertyName = "IsMoneyToOwnerNoCom";
            this.IsMoneyToOwnerNoCom.HeaderText = "Is Money To Owner No Com";
            this.IsMoneyToOwnerNoCom.Name = "IsMoneyToOwnerNoCom";
            // IsMoneyToAgents
            this.IsMoneyToAgents.DataPropertyName = "IsMoneyToAgents";
            this.IsMoneyToAgents.HeaderText = "Is Money To Agents";
            this.IsMoneyToAgents.Name = "IsMoneyToAgents";
            // IsMoneyToMainProvs
            this.IsMoneyToMainProvs.DataPropertyName = "IsMoneyToMainProvs";
            this.IsMoneyToMainProvs.HeaderText = "Is Money To Main Provs";
            this.IsMoneyToMainProvs.Name = "IsMoneyToMainProvs";
            // IsMoneyToHMakerDeposit
            this.IsMoneyToHMakerDeposit.DataPropertyName = "IsMoneyToHMakerDeposit";
            this.IsMoneyToHMakerDeposit.HeaderText = "Is Money To H Maker Deposit";
            this.IsMoneyToHMakerDeposit.Name = "IsMoneyToHMakerDeposit";
            // MainProvidersRefNo
            this.MainProvidersRefNo.DataPropertyName = "MainProvidersRefNo";
            this.MainProvidersRefNo.HeaderText = "Main Providers Ref No";
            this.MainProvidersRefNo.Name = "MainProvidersRefNo";
            // txtPropNameLabel
            txtPropNameLabel.AutoSize = true;
            txtPropNameLabel.Location = new System.Drawing.Point(8, 36);
            txtPropNameLabel.Name = "txtPropNameLabel";
            txtPropNameLabel.Text = "Prop Name";
            // propertyRefNoLabel
            propertyRefNoLabel.AutoSize = true;
            propertyRefNoLabel.Location = new System.Drawing.Point(8, 63);
            propertyRefNoLabel.Name = "propertyRefNoLabel";
            propertyRefNoLabel.Text = "Property Ref No";
            // txtPropertyNotesLabel
            txtPropertyNotesLabel.AutoSize = true;
            txtPropertyNotesLabel.Location = new System.Drawing.Point(8, 90);
            txtPropertyNotesLabel.Name = "txtPropertyNotesLabel";
            txtPropertyNotesLabel.Text = "Property Notes";
            // cmbSourceLabel
            cmbSourceLabel.AutoSize = true;
            cmbSourceLabel.Location = new System.Drawing.Point(8, 69);
            cmbSourceLabel.Name = "cmbSourceLabel";
            cmbSourceLabel.Text = "Source";
            // txtHCarRegLabel
            txtHCarRegLabel.AutoSize = true;
            txtHCarRegLabel.Location = new System.Drawing.Point(8, 102);
            txtHCarRegLabel.Name = "txtHCarRegLabel";
            txtHCarRegLabel.Text = "H Car Reg";
            // txtHEmailLabel
            txtHEmailLabel.AutoSize = true;
            txtHEmailLabel.Location = new System.Drawing.Point(8, 129);
            txtHEmailLabel.Name = "txtHEmailLabel";
            txtHEmailLabel.Text = "H Email";
            // txtHTelephoneLabel
            txtHTelephoneLabel.AutoSize = true;
            txtHTelephoneLabel.Location = new System.Drawing.Point(8, 156);
            txtHTelephoneLabel.Name = "txtHTelephoneLabel";
            txtHTelephoneLabel.Text = "H Telephone";
            // txtHAddressLabel
            txtHAddressLabel.AutoSize = true;
            txtHAddressLabel.Location = new System.Drawing.Point(8, 183);
            txtHAddressLabel.Name = "txtHAddressLabel";
            txtHAddressLabel.Text = "H Address";
            // txtHolidaymakerNameLabel
            txtHolidaymakerNameLabel.AutoSize = true;
            txtHolidaymakerNameLabel.Location = new System.Drawing.Point(8, 210);
            txtHolidaymakerNameLabel.Name = "txtHolidaymakerNameLabel";
            txtHolidaymakerNameLabel.Text = "Holidaymaker Name";
            // txtNightsLabel
            txtNightsLabel.AutoSize = true;
            txtNightsLabel.Location = new System.Drawing.Point(8, 59);
            txtNightsLabel.Name = "txtNightsLabel";
            txtNightsLabel.Text = "Nights";
            // bookingRefNoLabel
            bookingRefNoLabel.AutoSize = true;
            bookingRefNoLabel.Location = new System.Drawing.Point(8, 86);
            bookingRefNoLabel.Name = "bookingRefNoLabel";
            bookingRefNoLabel.Text = "Booking Ref No";
            // txtRentLabel
            txtRentLabel.AutoSize = true;
            txtRentLabel.Location = new System.Drawing.Point(8, 113);
            txtRentLabel.Name = "txtRentLabel";
            txtRentLabel.Text = "Rent";
            // bookingFromLabel
            bookingFromLabel.AutoSize = true;
            bookingFromLabel.Location = new System.Drawing.Point(8, 140);
            bookingFromLabel.Name = "bookingFromLabel";
            bookingFromLabel.Text = "Booking From";
            // bookingToLabel
            bookingToLabel.AutoSize = true;
            bookingToLabel.Location = new System.Drawing.Point(8, 167);
            bookingToLabel.Name = "bookingToLabel";
            bookingToLabel.Text = "Booking To";
            // txtPetsLabel
            txtPetsLabel.AutoSize = true;
            txtPetsLabel.Location = new System.Drawing.Point(8, 36);
            txtPetsLabel.Name = "txtPetsLabel";
            txtPetsLabel.Text = "Pets";
            // txtChildrenLabel
            txtChildrenLabel.AutoSize = true;
            txtChildrenLabel.Location = new System.Drawing.Point(8, 69);
            txtChildrenLabel.Name = "txtChildrenLabel";
            txtChildrenLabel.Text = "Children";
            // txtInfantsLabel
            txtInfantsLabel.AutoSize = true;
            txtInfantsLabel.Location = new System.Drawing.Point(8, 96);
            txtInfantsLabel.Name = "txtInfantsLabel";
            txtInfantsLabel.Text = "Infants";
            // txtAdultsLabel
            txtAdultsLabel.AutoSize = true;
            txtAdultsLabel.Location = new System.Drawing.Point(8, 123);
            txtAdultsLabel.Name = "txtAdultsLabel";
            txtAdultsLabel.Text = "Adults";
            // txtTotalPartyLabel
            txtTotalPartyLabel.AutoSize = true;
            txtTotalPartyLabel.Location = new System.Drawing.Point(8, 150);
            txtTotalPartyLabel.Name = "txtTotalPartyLabel";
            txtTotalPartyLabel.Text = "Total Party";
            // txtHmakerExtraLabel
            txtHmakerExtraLabel.AutoSize = true;
            txtHmakerExtraLabel.Location = new System.Drawing.Point(8, 36);
            txtHmakerExtraLabel.Name = "txtHmakerExtraLabel";
            txtHmakerExtraLabel.Text = "Hmaker Extra";
            // txtInclusiveExtraLabel
            txtInclusiveExtraLabel.AutoSize = true;
            txtInclusiveExtraLabel.Location = new System.Drawing.Point(309, 36);
            txtInclusiveExtraLabel.Name = "txtInclusiveExtraLabel";
            txtInclusiveExtraLabel.Text = "Inclusive Extra";
            // txtTotalRentLabel
            txtTotalRentLabel.AutoSize = true;
            txtTotalRentLabel.Location = new System.Drawing.Point(610, 36);
            txtTotalRentLabel.Name = "txtTotalRentLabel";
            txtTotalRentLabel.Text = "Total Rent";
            // txtHmakerRentLabel
            txtHmakerRentLabel.AutoSize = true;
            txtHmakerRentLabel.Location = new System.Drawing.Point(8, 63);
            txtHmakerRentLabel.Name = "txtHmakerRentLabel";
            txtHmakerRentLabel.Text = "Hmaker Rent";
            // txtTotalExtraLabel
            txtTotalExtraLabel.AutoSize = true;
            txtTotalExtraLabel.Location = new System.Drawing.Point(8, 296);
            txtTotalExtraLabel.Name = "txtTotalExtraLabel";
            txtTotalExtraLabel.Text = "Total Extra";
            // bookingFromDateTimePickerSummaryLabel
            bookingFromDateTimePickerSummaryLabel.AutoSize = true;
            bookingFromDateTimePickerSummaryLabel.Location = new System.Drawing.Point(8, 11);
            bookingFromDateTimePickerSummaryLabel.Name = "bookingFromDateTimePickerSummaryLabel";
            bookingFromDateTimePickerSummaryLabel.Text = "Booking From Summary";
            // bookingToDateTimePickerSummaryLabel
            bookingToDateTimePickerSummaryLabel.AutoSize = true;
            bookingToDateTimePickerSummaryLabel.Location = new System.Drawing.Point(309, 11);
            bookingToDateTimePickerSummaryLabel.Name = "bookingToDateTimePickerSummaryLabel";
            bookingToDateTimePickerSummaryLabel.Text = "Booking To Summary";
            // txtOtherExtraLabel
            txtOtherExtraLabel.AutoSize = true;
            txtOtherExtraLabel.Location = new System.Drawing.Point(8, 11);
            txtOtherExtraLabel.Name = "txtOtherExtraLabel";
            txtOtherExtraLabel.Text = "Other Extra";
            // txtHmakerDepositLabel
            txtHmakerDepositLabel.AutoSize = true;
            txtHmakerDepositLabel.Location = new System.Drawing.Point(309, 11);
            txtHmakerDepositLabel.Name = "txtHmakerDepositLabel";
            txtHmakerDepositLabel.Text = "Hmaker Deposit";
            // txtAgencyIncomeSubHmakerLabel
            txtAgencyIncomeSubHmakerLabel.AutoSize = true;
            txtAgencyIncomeSubHmakerLabel.Location = new System.Drawing.Point(610, 11);
            txtAgencyIncomeSubHmakerLabel.Name = "txtAgencyIncomeSubHmakerLabel";
            txtAgencyIncomeSubHmakerLabel.Text = "Agency Income Sub Hmaker";
            // txtAgencyIncomeSubOwnerLabel
            txtAgencyIncomeSubOwnerLabel.AutoSize = true;
            txtAgencyIncomeSubOwnerLabel.Location = new System.Drawing.Point(8, 38);
            txtAgencyIncomeSubOwnerLabel.Name = "txtAgencyIncomeSubOwnerLabel";
            txtAgencyIncomeSubOwnerLabel.Text = "Agency Income Sub Owner";
            // textBox15Label
            textBox15Label.AutoSize = true;
            textBox15Label.Location = new System.Drawing.Point(309, 38);
            textBox15Label.Name = "textBox15Label";
            textBox15Label.Text = "Text Box15";
            // txtTotalHolidayCostLabel
            txtTotalHolidayCostLabel.AutoSize = true;
            txtTotalHolidayCostLabel.Location = new System.Drawing.Point(610, 38);
            txtTotalHolidayCostLabel.Name = "txtTotalHolidayCostLabel";
            txtTotalHolidayCostLabel.Text = "Total Holiday Cost";
            // txtOwnerIncomeLabel
            txtOwnerIncomeLabel.AutoSize = true;
            txtOwnerIncomeLabel.Location = new System.Drawing.Point(8, 65);
            txtOwnerIncomeLabel.Name = "txtOwnerIncomeLabel";
            txtOwnerIncomeLabel.Text = "Owner Income";
            // txtDInvNoLabel
            txtDInvNoLabel.AutoSize = true;
            txtDInvNoLabel.Location = new System.Drawing.Point(184, 11);
            txtDInvNoLabel.Name = "txtDInvNoLabel";
            txtDInvNoLabel.Text = "D Inv No";
            // txtBInvNoLabel
            txtBInvNoLabel.AutoSize = true;
            txtBInvNoLabel.Location = new System.Drawing.Point(485, 11);
            txtBInvNoLabel.Name = "txtBInvNoLabel";
            txtBInvNoLabel.Text = "B Inv No";
            // balanceofLabel
            balanceofLabel.AutoSize = true;
            balanceofLabel.Location = new System.Drawing.Point(8, 38);
            balanceofLabel.Name = "balanceofLabel";
            balanceofLabel.Text = "Balanceof";
            // balanceofDueDateLabel
            balanceofDueDateLabel.AutoSize = true;
            balanceofDueDateLabel.Location = new System.Drawing.Point(309, 38);
            balanceofDueDateLabel.Name = "balanceofDueDateLabel";
            balanceofDueDateLabel.Text = "Balanceof Due Date";
            // txtBalancHolidayCostLabel
            txtBalancHolidayCostLabel.AutoSize = true;
            txtBalancHolidayCostLabel.Location = new System.Drawing.Point(610, 38);
            txtBalancHolidayCostLabel.Name = "txtBalancHolidayCostLabel";
            txtBalancHolidayCostLabel.Text = "Balanc Holiday Cost";
            // depositofLabel
            depositofLabel.AutoSize = true;
            depositofLabel.Location = new System.Drawing.Point(8, 65);
            depositofLabel.Name = "depositofLabel";
            depositofLabel.Text = "Depositof";
            // txtCardSurchargeBalanceLabel
            txtCardSurchargeBalanceLabel.AutoSize = true;
            txtCardSurchargeBalanceLabel.Location = new System.Drawing.Point(309, 65);
            txtCardSurchargeBalanceLabel.Name = "txtCardSurchargeBalanceLabel";
            txtCardSurchargeBalanceLabel.Text = "Card Surcharge Balance";
            // txtCardSurChargeDepositLabel
            txtCardSurChargeDepositLabel.AutoSize = true;
            txtCardSurChargeDepositLabel.Location = new System.Drawing.Point(610, 65);
            txtCardSurChargeDepositLabel.Name = "txtCardSurChargeDepositLabel";
            txtCardSurChargeDepositLabel.Text = "Card Sur Charge Deposit";
            // txtExtraBalanceLabel
            txtExtraBalanceLabel.AutoSize = true;
            txtExtraBalanceLabel.Location = new System.Drawing.Point(8, 92);
            txtExtraBalanceLabel.Name = "txtExtraBalanceLabel";
            txtExtraBalanceLabel.Text = "Extra Balance";
            // txtExtraDepositLabel
            txtExtraDepositLabel.AutoSize = true;
            txtExtraDepositLabel.Location = new System.Drawing.Point(309, 92);
            txtExtraDepositLabel.Name = "txtExtraDepositLabel";
            txtExtraDepositLabel.Text = "Extra Deposit";
            // depositofDueDateLabel
            depositofDueDateLabel.AutoSize = true;
            depositofDueDateLabel.Location = new System.Drawing.Point(610, 92);
            depositofDueDateLabel.Name = "depositofDueDateLabel";
            depositofDueDateLabel.Text = "Depositof Due Date";
            // textBox5Label
            textBox5Label.AutoSize = true;
            textBox5Label.Location = new System.Drawing.Point(214, 119);
            textBox5Label.Name = "textBox5Label";
            textBox5Label.Text = "Text Box5";
            // txtVATBalanceLabel
            txtVATBalanceLabel.AutoSize = true;
            txtVATBalanceLabel.Location = new System.Drawing.Point(515, 119);
            txtVATBalanceLabel.Name = "txtVATBalanceLabel";
            txtVATBalanceLabel.Text = "VAT Balance";
            // txtVATDepositLabel
            txtVATDepositLabel.AutoSize = true;
            txtVATDepositLabel.Location = new System.Drawing.Point(8, 146);
            txtVATDepositLabel.Name = "txtVATDepositLabel";
            txtVATDepositLabel.Text = "VAT Deposit";
            // txtPerHolidayCostLabel
            txtPerHolidayCostLabel.AutoSize = true;
            txtPerHolidayCostLabel.Location = new System.Drawing.Point(309, 146);
            txtPerHolidayCostLabel.Name = "txtPerHolidayCostLabel";
            txtPerHolidayCostLabel.Text = "Per Holiday Cost";
            // txtNetTotalLabel
            txtNetTotalLabel.AutoSize = true;
            txtNetTotalLabel.Location = new System.Drawing.Point(8, 665);
            txtNetTotalLabel.Name = "txtNetTotalLabel";
            txtNetTotalLabel.Text = "Net Total";
            // txtCardSurChargeLabel
            txtCardSurChargeLabel.AutoSize = true;
            txtCardSurChargeLabel.Location = new System.Drawing.Point(309, 665);
            txtCardSurChargeLabel.Name = "txtCardSurChargeLabel";
            txtCardSurChargeLabel.Text = "Card Sur Charge";
            // txtVATLabel
            txtVATLabel.AutoSize = true;
            txtVATLabel.Location = new System.Drawing.Point(610, 665);
            txtVATLabel.Name = "txtVATLabel";
            txtVATLabel.Text = "VAT";
            // textBox3Label
            textBox3Label.AutoSize = true;
            textBox3Label.Location = new System.Drawing.Point(8, 692);
            textBox3Label.Name = "textBox3Label";
            textBox3Label.Text = "Text Box3";
            // txtDiscountLabel
            txtDiscountLabel.AutoSize = true;
            txtDiscountLabel.Location = new System.Drawing.Point(309, 692);
            txtDiscountLabel.Name = "txtDiscountLabel";
            txtDiscountLabel.Text = "Discount";
            // txtHolidayMakerLabel
            txtHolidayMakerLabel.AutoSize = true;
            txtHolidayMakerLabel.Location = new System.Drawing.Point(610, 692);
            txtHolidayMakerLabel.Name = "txtHolidayMakerLabel";
            txtHolidayMakerLabel.Text = "Holiday Maker";
            // txtRentSummaryLabel
            txtRentSummaryLabel.AutoSize = true;
            txtRentSummaryLabel.Location = new System.Drawing.Point(8, 719);
            txtRentSummaryLabel.Name = "txtRentSummaryLabel";
            txtRentSummaryLabel.Text = "Rent Summary";
            // bookingRefNoTextBoxSummaryLabel
            bookingRefNoTextBoxSummaryLabel.AutoSize = true;
            bookingRefNoTextBoxSummaryLabel.Location = new System.Drawing.Point(309, 719);
            bookingRefNoTextBoxSummaryLabel.Name = "bookingRefNoTextBoxSummaryLabel";
            bookingRefNoTextBoxSummaryLabel.Text = "Booking Ref No Summary";
            // paymentMethodLabel
            paymentMethodLabel.AutoSize = true;
            paymentMethodLabel.Location = new System.Drawing.Point(610, 719);
            paymentMethodLabel.Name = "paymentMethodLabel";
            paymentMethodLabel.Text = "Payment Method";
            // discountCodeLabel
            discountCodeLabel.AutoSize = true;
            discountCodeLabel.Location = new System.Drawing.Point(360, 769);
            discountCodeLabel.Name = "discountCodeLabel";
            discountCodeLabel.Text = "Discount Code";
            // FormBookingNew
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(980, 700);
            this.Controls.Add(this.pnlSelect);
            this.Controls.Add(this.panelBooking);
            this.Name = "FormBookingNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : New Booking";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBookingNew_FormClosing);
            this.Load += new System.EventHandler(this.FormBookingNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExtrasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAdditionalPartyMemberBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingDetailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDiscountCodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCardsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingExtrasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDocumentationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingDetailsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingDetailsDataGridViewSummary)).EndInit();
            this.pnlSelect.ResumeLayout(false);
            this.pnlSelect.PerformLayout();
            this.panelBooking.ResumeLayout(false);
            this.panelBooking.PerformLayout();
            this.flatTabBooking.ResumeLayout(false);
            this.tabPageBooking.ResumeLayout(false);
            this.tabPageBooking.PerformLayout();
            this.flatTabNotes.ResumeLayout(false);
            this.tabPageAgentNote.ResumeLayout(false);
            this.tabPageAgentNote.PerformLayout();
            this.tabPageGuestNotes.ResumeLayout(false);
            this.tabPageGuestNotes.PerformLayout();
            this.tabPageOwnerNotes.ResumeLayout(false);
            this.tabPageOwnerNotes.PerformLayout();
            this.tabPageMaintenanceNotes.ResumeLayout(false);
            this.tabPageMaintenanceNotes.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbAdditioanlGuestInformation.ResumeLayout(false);
            this.gbAdditioanlGuestInformation.PerformLayout();
            this.gbHolidayMaker.ResumeLayout(false);
            this.gbHolidayMaker.PerformLayout();
            this.gbProperty.ResumeLayout(false);
            this.gbProperty.PerformLayout();
            this.tabPageBookingSummary.ResumeLayout(false);
            this.tabPageBookingSummary.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.FlatTabNotesSummary.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

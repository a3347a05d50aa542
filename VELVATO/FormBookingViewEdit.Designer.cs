namespace VELVATO
{
    partial class FormBookingViewEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label propertyRefNoLabel;
            System.Windows.Forms.Label txtPropNameLabel;
            System.Windows.Forms.Label txtPropertyNotesLabel;
            System.Windows.Forms.Label txtHolidaymakerNameLabel;
            System.Windows.Forms.Label txtHAddressLabel;
            System.Windows.Forms.Label txtHTelephoneLabel;
            System.Windows.Forms.Label txtHEmailLabel;
            System.Windows.Forms.Label txtHCarRegLabel;
            System.Windows.Forms.Label cmbSourceLabel;
            System.Windows.Forms.Label bookingRefNoLabel;
            System.Windows.Forms.Label bookingFromLabel;
            System.Windows.Forms.Label bookingToLabel;
            System.Windows.Forms.Label txtNightsLabel;
            System.Windows.Forms.Label txtRentLabel;
            System.Windows.Forms.Label txtTotalPartyLabel;
            System.Windows.Forms.Label txtAdultsLabel;
            System.Windows.Forms.Label txtChildrenLabel;
            System.Windows.Forms.Label txtInfantsLabel;
            System.Windows.Forms.Label txtPetsLabel;
            System.Windows.Forms.Label txtPartyMemberID1Label;
            System.Windows.Forms.Label txtTotalRentLabel;
            System.Windows.Forms.Label txtHmakerRentLabel;
            System.Windows.Forms.Label txtTotalExtraLabel;
            System.Windows.Forms.Label txtHmakerExtraLabel;
            System.Windows.Forms.Label txtInclusiveExtraLabel;
            System.Windows.Forms.Label refundLabel;
            System.Windows.Forms.Label txtRefundNotesLabel;
            System.Windows.Forms.Label txtBookingRefNoSummaryLabel;
            System.Windows.Forms.Label txtHolidayMakerSummaryLabel;
            System.Windows.Forms.Label bookingFromDateTimePickerSummaryLabel;
            System.Windows.Forms.Label bookingToDateTimePickerSummaryLabel;
            System.Windows.Forms.Label txtRentSummaryLabel;
            System.Windows.Forms.Label discountCodeLabel;
            System.Windows.Forms.Label txtDiscountLabel;
            System.Windows.Forms.Label paymentMethodLabel;
            System.Windows.Forms.Label txtCardSurChargeLabel;
            System.Windows.Forms.Label txtVATLabel;
            System.Windows.Forms.Label textBox3Label;
            System.Windows.Forms.Label txtNetTotalLabel;
            System.Windows.Forms.Label txtDepositInvRefNoLabel;
            System.Windows.Forms.Label txtBalanceInvRefNoLabel;
            System.Windows.Forms.Label txtExtraInvNoLabel;
            System.Windows.Forms.Label depositofLabel;
            System.Windows.Forms.Label depositofDueDateLabel;
            System.Windows.Forms.Label txtPerHolidayCostLabel;
            System.Windows.Forms.Label txtExtraDepositLabel;
            System.Windows.Forms.Label txtVATDepositLabel;
            System.Windows.Forms.Label txtCardSurChargeDepositLabel;
            System.Windows.Forms.Label balanceofLabel;
            System.Windows.Forms.Label balanceofDueDateLabel;
            System.Windows.Forms.Label txtBalancHolidayCostLabel;
            System.Windows.Forms.Label txtExtraBalanceLabel;
            System.Windows.Forms.Label txtVATBalanceLabel;
            System.Windows.Forms.Label txtCardSurchargeBalanceLabel;
            System.Windows.Forms.Label textBox5Label;
            System.Windows.Forms.Label txtPaidAmountLabel;
            System.Windows.Forms.Label txtOldBalanceLabel;
            System.Windows.Forms.Label txtOtherExtraLabel;
            System.Windows.Forms.Label txtHmakerDepositLabel;
            System.Windows.Forms.Label txtAgencyIncomeSubHmakerLabel;
            System.Windows.Forms.Label txtAgencyIncomeSubOwnerLabel;
            System.Windows.Forms.Label textBox15Label;
            System.Windows.Forms.Label txtTotalHolidayCostLabel;
            System.Windows.Forms.Label txtOwnerIncomeLabel;
            System.Windows.Forms.Label txtPropCleanerRefNoLabel;
            System.Windows.Forms.Label txtPropCleanerNameLabel;
            System.Windows.Forms.Label txtPropCleanerNotesLabel;
            System.Windows.Forms.Label txtPropMainRefNoLabel;
            System.Windows.Forms.Label txtPropMainNameLabel;
            System.Windows.Forms.Label txtPropMainNotesLabel;
            System.Windows.Forms.Label txtPropCareRefNoLabel;
            System.Windows.Forms.Label txtPropCareNameLabel;
            System.Windows.Forms.Label txtPropCareNotesLabel;
            this.unavailabilityStatusTextBox = new System.Windows.Forms.TextBox();
            this.availabilityRefNoTextBox = new System.Windows.Forms.TextBox();
            this.flatTabBooking = new TECHBD.UI.Forms.FlatTab();
            this.tabBookingInfo = new System.Windows.Forms.TabPage();
            this.gbAdditioanlGuestInformation = new System.Windows.Forms.GroupBox();
            this.txtPartyMemberID1 = new System.Windows.Forms.TextBox();
            this.gbHolidayMaker = new System.Windows.Forms.GroupBox();
            this.txtHCarReg = new System.Windows.Forms.TextBox();
            this.txtHEmail = new System.Windows.Forms.TextBox();
            this.txtHTelephone = new System.Windows.Forms.TextBox();
            this.txtHAddress = new System.Windows.Forms.TextBox();
            this.txtHolidaymakerName = new System.Windows.Forms.TextBox();
            this.gbProperty = new System.Windows.Forms.GroupBox();
            this.propertyRefNoTextBox = new System.Windows.Forms.TextBox();
            this.txtPropertyNotes = new System.Windows.Forms.TextBox();
            this.btnClose = new TECHBD.UI.Forms.ImageButton();
            this.dB = new VELVATO.DB();
            this.tblBookingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingsTableAdapter = new VELVATO.DBTableAdapters.tblBookingsTableAdapter();
            this.tblExtrasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblExtrasTableAdapter = new VELVATO.DBTableAdapters.tblExtrasTableAdapter();
            this.tblBookingDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingDetailsTableAdapter = new VELVATO.DBTableAdapters.tblBookingDetailsTableAdapter();
            this.tblAdditionalPartyMemberBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblAdditionalPartyMemberTableAdapter = new VELVATO.DBTableAdapters.tblAdditionalPartyMemberTableAdapter();
            this.dbProc = new VELVATO.DBProc();
            this.getAvailabilityTableAdapter = new VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter();
            this.tblInvoicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblInvoicesTableAdapter = new VELVATO.DBTableAdapters.tblInvoicesTableAdapter();
            this.txtBalanceInvRefNo = new System.Windows.Forms.TextBox();
            this.txtDepositInvRefNo = new System.Windows.Forms.TextBox();
            this.tabBookingHistory = new System.Windows.Forms.TabPage();
            this.label32 = new System.Windows.Forms.Label();
            this.showBookingTransactionDataGridView = new System.Windows.Forms.DataGridView();
            this.tblHistoriesDataGridView = new System.Windows.Forms.DataGridView();
            this.label33 = new System.Windows.Forms.Label();
            this.tblHistoriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblHistoriesTableAdapter = new VELVATO.DBTableAdapters.tblHistoriesTableAdapter();
            this.eventTypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventByDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.showBookingTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.showBookingTransactionTableAdapter = new VELVATO.DBProcTableAdapters.ShowBookingTransactionTableAdapter();
            this.tabPageBookingSummary = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtOtherExtra = new System.Windows.Forms.TextBox();
            this.txtHmakerDeposit = new System.Windows.Forms.TextBox();
            this.txtAgencyIncomeSubHmaker = new System.Windows.Forms.TextBox();
            this.txtAgencyIncomeSubOwner = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.txtTotalHolidayCost = new System.Windows.Forms.TextBox();
            this.txtOwnerIncome = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtExtraInvNo = new System.Windows.Forms.TextBox();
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
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lnkDiscountClear = new System.Windows.Forms.LinkLabel();
            this.lblDiscountFixed = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblDiscountPer = new System.Windows.Forms.Label();
            this.chkDisOverride = new System.Windows.Forms.CheckBox();
            this.chkRentOverride = new System.Windows.Forms.CheckBox();
            this.discountCodeComboBox = new System.Windows.Forms.ComboBox();
            this.txtBookingRefNoSummary = new System.Windows.Forms.TextBox();
            this.txtHolidayMakerSummary = new System.Windows.Forms.TextBox();
            this.txtRentSummary = new System.Windows.Forms.TextBox();
            this.txtNetTotal = new System.Windows.Forms.TextBox();
            this.paymentMethodComboBox = new System.Windows.Forms.ComboBox();
            this.txtCardSurCharge = new System.Windows.Forms.TextBox();
            this.txtVAT = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.tblEnumCardTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumCardTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter();
            this.tblBookingDetailsDataGridViewSummary = new System.Windows.Forms.DataGridView();
            this.linkCardClear = new System.Windows.Forms.LinkLabel();
            this.btnCancelBooking = new TECHBD.UI.Forms.ImageButton();
            this.btnReceive = new TECHBD.UI.Forms.ImageButton();
            this.btnPreview = new TECHBD.UI.Forms.ImageButton();
            this.btnBook = new TECHBD.UI.Forms.ImageButton();
            this.getOwnerPropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getOwnerPropertyTableAdapter = new VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter();
            this.txtPaidAmount = new System.Windows.Forms.TextBox();
            this.lblPaid = new System.Windows.Forms.Label();
            this.txtOldBalance = new System.Windows.Forms.TextBox();
            this.lblOldBalance = new System.Windows.Forms.Label();
            this.getOldRentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getOldRentTableAdapter = new VELVATO.DBTableAdapters.GetOldRentTableAdapter();
            this.lblBalanceDue = new System.Windows.Forms.Label();
            this.lblDepositDue = new System.Windows.Forms.Label();
            this.tblCardsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblCardsTableAdapter = new VELVATO.DBTableAdapters.tblCardsTableAdapter();
            this.tblTempBookingDetailsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblTempBookingDetailsTableAdapter = new VELVATO.DBTableAdapters.tblTempBookingDetailsTableAdapter();
            this.tblDiscountCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblDiscountCodesTableAdapter = new VELVATO.DBTableAdapters.tblDiscountCodesTableAdapter();
            this.btnSendMail = new TECHBD.UI.Forms.ImageButton();
            this.tblBookingInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingInfoTableAdapter = new VELVATO.DBTableAdapters.tblBookingInfoTableAdapter();
            this.chkPerCost = new System.Windows.Forms.CheckBox();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.txtPropName = new System.Windows.Forms.TextBox();
            this.btnGuestInformation = new TECHBD.UI.Forms.BulletButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNights = new System.Windows.Forms.TextBox();
            this.bookingRefNoTextBox = new System.Windows.Forms.TextBox();
            this.txtRent = new System.Windows.Forms.TextBox();
            this.bookingFromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.bookingToDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bookingFromDateTimePickerSummary = new System.Windows.Forms.DateTimePicker();
            this.bookingToDateTimePickerSummary = new System.Windows.Forms.DateTimePicker();
            this.tblEnumEnquirySourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumEnquirySourcesTableAdapter = new VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter();
            this.btnSendLetter = new TECHBD.UI.Forms.ImageButton();
            this.searchBookingForEmailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchBookingForEmailTableAdapter = new VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter();
            this.txtChildren = new System.Windows.Forms.TextBox();
            this.txtAdults = new System.Windows.Forms.TextBox();
            this.txtTotalParty = new System.Windows.Forms.TextBox();
            this.txtInfants = new System.Windows.Forms.TextBox();
            this.transactionDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiveDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventByDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transactionReferenceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.creditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtHmakerExtra = new System.Windows.Forms.TextBox();
            this.txtInclusiveExtra = new System.Windows.Forms.TextBox();
            this.txtTotalRent = new System.Windows.Forms.TextBox();
            this.txtHmakerRent = new System.Windows.Forms.TextBox();
            this.txtTotalExtra = new System.Windows.Forms.TextBox();
            this.flatTabNotes = new TECHBD.UI.Forms.FlatTab();
            this.tabPageAgentNote = new System.Windows.Forms.TabPage();
            this.tabPageGuestNotes = new System.Windows.Forms.TabPage();
            this.txtGuestNotes = new System.Windows.Forms.TextBox();
            this.tabPageOwnerNotes = new System.Windows.Forms.TabPage();
            this.txtOwnerNotes = new System.Windows.Forms.TextBox();
            this.tabPageMaintenanceNotes = new System.Windows.Forms.TabPage();
            this.txtMainNotes = new System.Windows.Forms.TextBox();
            this.FlatTabNotesSummary = new TECHBD.UI.Forms.FlatTab();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtGuestNotesSummary = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtOwnerNotesSummary = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.txtMainNotesSummary = new System.Windows.Forms.TextBox();
            this.getBookingExtrasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.getBookingExtrasTableAdapter = new VELVATO.DBProcTableAdapters.GetBookingExtrasTableAdapter();
            this.tblBookingDetailsDataGridView = new System.Windows.Forms.DataGridView();
            this.lblShortBreak = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtRefundNotes = new System.Windows.Forms.TextBox();
            this.refundDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label45 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.getBookingInvoicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnNextBooking = new TECHBD.UI.Forms.ImageButton();
            this.descriptionTextBox = new System.Windows.Forms.RichTextBox();
            this.txtBookingNotesSummary = new System.Windows.Forms.RichTextBox();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PricePerItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Include = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsHolidayCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumReq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdditionalDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraOptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SetAmountFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerNightFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PerWeekFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PercentOfHolidayFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToHMakerDep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSurcharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToOwnerCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToOwnerNoCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToAgents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToMainProvs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProvidersRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bookingRefNoDataGridView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lineItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShowQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdditionalDiscountSummary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VATSummary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.statusDataGridView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSurchargeSummary = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HiddenExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToOwnerComm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToOwnerNoComm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToAgent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToMainProv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMoneyToHMakersDep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProviderRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkHolidayMakerRefNo = new System.Windows.Forms.LinkLabel();
            this.RelatedRefNo2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.EventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerRefNoData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropertyRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HolidayMakerRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaintenanceRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BodyText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LetterReceipient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LetterFileLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedRefNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNotes = new TECHBD.UI.Forms.ImageButton();
            this.btnRefresh = new TECHBD.UI.Forms.ImageButton();
            this.txtPets = new System.Windows.Forms.TextBox();
            this.tabMaintenance = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtPropCareName = new System.Windows.Forms.TextBox();
            this.txtPropCareNotes = new System.Windows.Forms.TextBox();
            this.txtPropCareRefNo = new System.Windows.Forms.TextBox();
            this.btnSelectPropCaretaker = new TECHBD.UI.Forms.ImageButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtPropMainName = new System.Windows.Forms.TextBox();
            this.txtPropMainNotes = new System.Windows.Forms.TextBox();
            this.txtPropMainRefNo = new System.Windows.Forms.TextBox();
            this.btnSelectPropMain = new TECHBD.UI.Forms.ImageButton();
            this.txtPropCleanerName = new System.Windows.Forms.TextBox();
            this.txtPropCleanerNotes = new System.Windows.Forms.TextBox();
            this.txtPropCleanerRefNo = new System.Windows.Forms.TextBox();
            this.btnSelectPropCleaner = new TECHBD.UI.Forms.ImageButton();
            this.btnUsePropCare = new TECHBD.UI.Forms.ImageButton();
            this.btnUsePropMain = new TECHBD.UI.Forms.ImageButton();
            this.btnUsePropCleaner = new TECHBD.UI.Forms.ImageButton();
            this.btnSaveMain = new TECHBD.UI.Forms.ImageButton();
            this.btnCloseMain = new TECHBD.UI.Forms.ImageButton();
            this.bookingStatusLabel = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            propertyRefNoLabel = new System.Windows.Forms.Label();
            txtPropNameLabel = new System.Windows.Forms.Label();
            txtPropertyNotesLabel = new System.Windows.Forms.Label();
            txtHolidaymakerNameLabel = new System.Windows.Forms.Label();
            txtHAddressLabel = new System.Windows.Forms.Label();
            txtHTelephoneLabel = new System.Windows.Forms.Label();
            txtHEmailLabel = new System.Windows.Forms.Label();
            txtHCarRegLabel = new System.Windows.Forms.Label();
            cmbSourceLabel = new System.Windows.Forms.Label();
            bookingRefNoLabel = new System.Windows.Forms.Label();
            bookingFromLabel = new System.Windows.Forms.Label();
            bookingToLabel = new System.Windows.Forms.Label();
            txtNightsLabel = new System.Windows.Forms.Label();
            txtRentLabel = new System.Windows.Forms.Label();
            txtTotalPartyLabel = new System.Windows.Forms.Label();
            txtAdultsLabel = new System.Windows.Forms.Label();
            txtChildrenLabel = new System.Windows.Forms.Label();
            txtInfantsLabel = new System.Windows.Forms.Label();
            txtPetsLabel = new System.Windows.Forms.Label();
            txtPartyMemberID1Label = new System.Windows.Forms.Label();
            txtTotalRentLabel = new System.Windows.Forms.Label();
            txtHmakerRentLabel = new System.Windows.Forms.Label();
            txtTotalExtraLabel = new System.Windows.Forms.Label();
            txtHmakerExtraLabel = new System.Windows.Forms.Label();
            txtInclusiveExtraLabel = new System.Windows.Forms.Label();
            refundLabel = new System.Windows.Forms.Label();
            txtRefundNotesLabel = new System.Windows.Forms.Label();
            txtBookingRefNoSummaryLabel = new System.Windows.Forms.Label();
            txtHolidayMakerSummaryLabel = new System.Windows.Forms.Label();
            bookingFromDateTimePickerSummaryLabel = new System.Windows.Forms.Label();
            bookingToDateTimePickerSummaryLabel = new System.Windows.Forms.Label();
            txtRentSummaryLabel = new System.Windows.Forms.Label();
            discountCodeLabel = new System.Windows.Forms.Label();
            txtDiscountLabel = new System.Windows.Forms.Label();
            paymentMethodLabel = new System.Windows.Forms.Label();
            txtCardSurChargeLabel = new System.Windows.Forms.Label();
            txtVATLabel = new System.Windows.Forms.Label();
            textBox3Label = new System.Windows.Forms.Label();
            txtNetTotalLabel = new System.Windows.Forms.Label();
            txtDepositInvRefNoLabel = new System.Windows.Forms.Label();
            txtBalanceInvRefNoLabel = new System.Windows.Forms.Label();
            txtExtraInvNoLabel = new System.Windows.Forms.Label();
            depositofLabel = new System.Windows.Forms.Label();
            depositofDueDateLabel = new System.Windows.Forms.Label();
            txtPerHolidayCostLabel = new System.Windows.Forms.Label();
            txtExtraDepositLabel = new System.Windows.Forms.Label();
            txtVATDepositLabel = new System.Windows.Forms.Label();
            txtCardSurChargeDepositLabel = new System.Windows.Forms.Label();
            balanceofLabel = new System.Windows.Forms.Label();
            balanceofDueDateLabel = new System.Windows.Forms.Label();
            txtBalancHolidayCostLabel = new System.Windows.Forms.Label();
            txtExtraBalanceLabel = new System.Windows.Forms.Label();
            txtVATBalanceLabel = new System.Windows.Forms.Label();
            txtCardSurchargeBalanceLabel = new System.Windows.Forms.Label();
            textBox5Label = new System.Windows.Forms.Label();
            txtPaidAmountLabel = new System.Windows.Forms.Label();
            txtOldBalanceLabel = new System.Windows.Forms.Label();
            txtOtherExtraLabel = new System.Windows.Forms.Label();
            txtHmakerDepositLabel = new System.Windows.Forms.Label();
            txtAgencyIncomeSubHmakerLabel = new System.Windows.Forms.Label();
            txtAgencyIncomeSubOwnerLabel = new System.Windows.Forms.Label();
            textBox15Label = new System.Windows.Forms.Label();
            txtTotalHolidayCostLabel = new System.Windows.Forms.Label();
            txtOwnerIncomeLabel = new System.Windows.Forms.Label();
            txtPropCleanerRefNoLabel = new System.Windows.Forms.Label();
            txtPropCleanerNameLabel = new System.Windows.Forms.Label();
            txtPropCleanerNotesLabel = new System.Windows.Forms.Label();
            txtPropMainRefNoLabel = new System.Windows.Forms.Label();
            txtPropMainNameLabel = new System.Windows.Forms.Label();
            txtPropMainNotesLabel = new System.Windows.Forms.Label();
            txtPropCareRefNoLabel = new System.Windows.Forms.Label();
            txtPropCareNameLabel = new System.Windows.Forms.Label();
            txtPropCareNotesLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExtrasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingDetailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAdditionalPartyMemberBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingDetailsDataGridViewSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOldRentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCardsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTempBookingDetailsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDiscountCodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchBookingForEmailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingExtrasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingDetailsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingInvoicesBindingSource)).BeginInit();
            this.flatTabBooking.SuspendLayout();
            this.tabBookingInfo.SuspendLayout();
            this.gbAdditioanlGuestInformation.SuspendLayout();
            this.gbHolidayMaker.SuspendLayout();
            this.gbProperty.SuspendLayout();
            this.tabBookingHistory.SuspendLayout();
            this.tabPageBookingSummary.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flatTabNotes.SuspendLayout();
            this.tabPageAgentNote.SuspendLayout();
            this.tabPageGuestNotes.SuspendLayout();
            this.tabPageOwnerNotes.SuspendLayout();
            this.tabPageMaintenanceNotes.SuspendLayout();
            this.FlatTabNotesSummary.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabMaintenance.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // unavailabilityStatusTextBox
            this.unavailabilityStatusTextBox.Location = new System.Drawing.Point(8, 35);
            this.unavailabilityStatusTextBox.Name = "unavailabilityStatusTextBox";
            this.unavailabilityStatusTextBox.Visible = false;
            this.unavailabilityStatusTextBox.Size = new System.Drawing.Size(295, 21);
            // availabilityRefNoTextBox
            this.availabilityRefNoTextBox.Location = new System.Drawing.Point(309, 35);
            this.availabilityRefNoTextBox.Name = "availabilityRefNoTextBox";
            this.availabilityRefNoTextBox.Visible = false;
            this.availabilityRefNoTextBox.Size = new System.Drawing.Size(295, 21);
            // flatTabBooking
            this.flatTabBooking.Controls.Add(this.tabBookingInfo);
            this.flatTabBooking.Controls.Add(this.tabPageBookingSummary);
            this.flatTabBooking.Controls.Add(this.tabBookingHistory);
            this.flatTabBooking.Controls.Add(this.tabMaintenance);
            this.flatTabBooking.Location = new System.Drawing.Point(8, 62);
            this.flatTabBooking.Name = "flatTabBooking";
            this.flatTabBooking.Size = new System.Drawing.Size(964, 590);
            this.flatTabBooking.SelectedIndex = 0;
            this.flatTabBooking.SelectedIndexChanged += new System.EventHandler(this.flatTabBooking_SelectedIndexChanged);
            // tabBookingInfo
            this.tabBookingInfo.Controls.Add(this.gbProperty);
            this.tabBookingInfo.Controls.Add(this.gbHolidayMaker);
            this.tabBookingInfo.Controls.Add(this.groupBox2);
            this.tabBookingInfo.Controls.Add(this.gbAdditioanlGuestInformation);
            this.tabBookingInfo.Controls.Add(this.groupBox1);
            this.tabBookingInfo.Controls.Add(this.flatTabNotes);
            this.tabBookingInfo.Controls.Add(this.panel1);
            this.tabBookingInfo.Location = new System.Drawing.Point(4, 25);
            this.tabBookingInfo.Name = "tabBookingInfo";
            this.tabBookingInfo.Size = new System.Drawing.Size(956, 560);
            this.tabBookingInfo.AutoScroll = true;
            this.tabBookingInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabBookingInfo.Text = "Booking";
            // gbAdditioanlGuestInformation
            this.gbAdditioanlGuestInformation.Controls.Add(txtTotalPartyLabel);
            this.gbAdditioanlGuestInformation.Controls.Add(this.txtTotalParty);
            this.gbAdditioanlGuestInformation.Controls.Add(txtAdultsLabel);
            this.gbAdditioanlGuestInformation.Controls.Add(this.txtAdults);
            this.gbAdditioanlGuestInformation.Controls.Add(txtChildrenLabel);
            this.gbAdditioanlGuestInformation.Controls.Add(this.txtChildren);
            this.gbAdditioanlGuestInformation.Controls.Add(txtInfantsLabel);
            this.gbAdditioanlGuestInformation.Controls.Add(this.txtInfants);
            this.gbAdditioanlGuestInformation.Controls.Add(txtPetsLabel);
            this.gbAdditioanlGuestInformation.Controls.Add(this.txtPets);
            this.gbAdditioanlGuestInformation.Controls.Add(txtPartyMemberID1Label);
            this.gbAdditioanlGuestInformation.Controls.Add(this.txtPartyMemberID1);
            this.gbAdditioanlGuestInformation.Controls.Add(this.btnGuestInformation);
            this.gbAdditioanlGuestInformation.Location = new System.Drawing.Point(477, 213);
            this.gbAdditioanlGuestInformation.Name = "gbAdditioanlGuestInformation";
            this.gbAdditioanlGuestInformation.Size = new System.Drawing.Size(463, 205);
            this.gbAdditioanlGuestInformation.Text = "Additional Guest Information";
            // txtPartyMemberID1
            this.txtPartyMemberID1.Location = new System.Drawing.Point(133, 168);
            this.txtPartyMemberID1.Name = "txtPartyMemberID1";
            this.txtPartyMemberID1.Size = new System.Drawing.Size(170, 21);
            // gbHolidayMaker
            this.gbHolidayMaker.Controls.Add(txtHolidaymakerNameLabel);
            this.gbHolidayMaker.Controls.Add(this.txtHolidaymakerName);
            this.gbHolidayMaker.Controls.Add(txtHAddressLabel);
            this.gbHolidayMaker.Controls.Add(this.txtHAddress);
            this.gbHolidayMaker.Controls.Add(txtHTelephoneLabel);
            this.gbHolidayMaker.Controls.Add(this.txtHTelephone);
            this.gbHolidayMaker.Controls.Add(txtHEmailLabel);
            this.gbHolidayMaker.Controls.Add(this.txtHEmail);
            this.gbHolidayMaker.Controls.Add(txtHCarRegLabel);
            this.gbHolidayMaker.Controls.Add(this.txtHCarReg);
            this.gbHolidayMaker.Controls.Add(cmbSourceLabel);
            this.gbHolidayMaker.Controls.Add(this.cmbSource);
            this.gbHolidayMaker.Location = new System.Drawing.Point(477, 8);
            this.gbHolidayMaker.Name = "gbHolidayMaker";
            this.gbHolidayMaker.Size = new System.Drawing.Size(463, 199);
            this.gbHolidayMaker.Text = "Holiday Maker";
            // txtHCarReg
            this.txtHCarReg.Location = new System.Drawing.Point(133, 141);
            this.txtHCarReg.Name = "txtHCarReg";
            this.txtHCarReg.Size = new System.Drawing.Size(170, 21);
            // txtHEmail
            this.txtHEmail.Location = new System.Drawing.Point(133, 114);
            this.txtHEmail.Name = "txtHEmail";
            this.txtHEmail.Size = new System.Drawing.Size(170, 21);
            // txtHTelephone
            this.txtHTelephone.Location = new System.Drawing.Point(133, 87);
            this.txtHTelephone.Name = "txtHTelephone";
            this.txtHTelephone.Size = new System.Drawing.Size(170, 21);
            // txtHAddress
            this.txtHAddress.Location = new System.Drawing.Point(133, 60);
            this.txtHAddress.Name = "txtHAddress";
            this.txtHAddress.Size = new System.Drawing.Size(170, 21);
            // txtHolidaymakerName
            this.txtHolidaymakerName.Location = new System.Drawing.Point(133, 33);
            this.txtHolidaymakerName.Name = "txtHolidaymakerName";
            this.txtHolidaymakerName.Size = new System.Drawing.Size(170, 21);
            // gbProperty
            this.gbProperty.Controls.Add(propertyRefNoLabel);
            this.gbProperty.Controls.Add(this.propertyRefNoTextBox);
            this.gbProperty.Controls.Add(txtPropNameLabel);
            this.gbProperty.Controls.Add(this.txtPropName);
            this.gbProperty.Controls.Add(txtPropertyNotesLabel);
            this.gbProperty.Controls.Add(this.txtPropertyNotes);
            this.gbProperty.Location = new System.Drawing.Point(8, 8);
            this.gbProperty.Name = "gbProperty";
            this.gbProperty.Size = new System.Drawing.Size(463, 118);
            this.gbProperty.Text = "Property";
            // propertyRefNoTextBox
            this.propertyRefNoTextBox.Location = new System.Drawing.Point(133, 33);
            this.propertyRefNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PropertyRefNo", true));
            this.propertyRefNoTextBox.Name = "propertyRefNoTextBox";
            this.propertyRefNoTextBox.Size = new System.Drawing.Size(170, 21);
            // txtPropertyNotes
            this.txtPropertyNotes.Location = new System.Drawing.Point(133, 87);
            this.txtPropertyNotes.Name = "txtPropertyNotes";
            this.txtPropertyNotes.Size = new System.Drawing.Size(170, 21);
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(124, 691);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 27);
            this.btnClose.Text = "&Close";
            this.btnClose.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnClose.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // dB
            this.dB.DataSetName = "DB";
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // tblBookingsBindingSource
            this.tblBookingsBindingSource.DataMember = "tblBookings";
            this.tblBookingsBindingSource.DataSource = this.dB;
            // tblBookingsTableAdapter
            this.tblBookingsTableAdapter.ClearBeforeFill = true;
            // tblExtrasBindingSource
            this.tblExtrasBindingSource.DataMember = "tblExtras";
            this.tblExtrasBindingSource.DataSource = this.dB;
            // tblExtrasTableAdapter
            this.tblExtrasTableAdapter.ClearBeforeFill = true;
            // tblBookingDetailsBindingSource
            this.tblBookingDetailsBindingSource.DataMember = "tblBookingDetails";
            this.tblBookingDetailsBindingSource.DataSource = this.dB;
            // tblBookingDetailsTableAdapter
            this.tblBookingDetailsTableAdapter.ClearBeforeFill = true;
            // tblAdditionalPartyMemberBindingSource
            this.tblAdditionalPartyMemberBindingSource.DataMember = "tblAdditionalPartyMember";
            this.tblAdditionalPartyMemberBindingSource.DataSource = this.dB;
            // tblAdditionalPartyMemberTableAdapter
            this.tblAdditionalPartyMemberTableAdapter.ClearBeforeFill = true;
            // dbProc
            this.dbProc.DataSetName = "DBProc";
            this.dbProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // getAvailabilityTableAdapter
            this.getAvailabilityTableAdapter.ClearBeforeFill = true;
            // tblInvoicesBindingSource
            this.tblInvoicesBindingSource.DataMember = "tblInvoices";
            this.tblInvoicesBindingSource.DataSource = this.dB;
            // tblInvoicesTableAdapter
            this.tblInvoicesTableAdapter.ClearBeforeFill = true;
            // txtBalanceInvRefNo
            this.txtBalanceInvRefNo.Location = new System.Drawing.Point(434, 8);
            this.txtBalanceInvRefNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "BalanceInvRefNo", true));
            this.txtBalanceInvRefNo.Name = "txtBalanceInvRefNo";
            this.txtBalanceInvRefNo.Size = new System.Drawing.Size(170, 21);
            // txtDepositInvRefNo
            this.txtDepositInvRefNo.Location = new System.Drawing.Point(133, 8);
            this.txtDepositInvRefNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "DepositInvRefNo", true));
            this.txtDepositInvRefNo.Name = "txtDepositInvRefNo";
            this.txtDepositInvRefNo.Size = new System.Drawing.Size(170, 21);
            // tabBookingHistory
            this.tabBookingHistory.Controls.Add(this.label32);
            this.tabBookingHistory.Controls.Add(this.showBookingTransactionDataGridView);
            this.tabBookingHistory.Controls.Add(this.label33);
            this.tabBookingHistory.Controls.Add(this.tblHistoriesDataGridView);
            this.tabBookingHistory.Location = new System.Drawing.Point(4, 25);
            this.tabBookingHistory.Name = "tabBookingHistory";
            this.tabBookingHistory.Size = new System.Drawing.Size(956, 560);
            this.tabBookingHistory.AutoScroll = true;
            this.tabBookingHistory.Padding = new System.Windows.Forms.Padding(3);
            this.tabBookingHistory.Text = "History";
            // label32
            this.label32.Location = new System.Drawing.Point(8, 8);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(200, 17);
            this.label32.Text = "Transactions";
            this.label32.AutoSize = true;
            // showBookingTransactionDataGridView
            this.showBookingTransactionDataGridView.AutoGenerateColumns = false;
            this.showBookingTransactionDataGridView.AllowUserToAddRows = false;
            this.showBookingTransactionDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.showBookingTransactionDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.transactionDateDataGridViewTextBoxColumn,
            this.InvoiceDate,
            this.ReceiveDate,
            this.eventByDataGridViewTextBoxColumn1,
            this.transactionReferenceDataGridViewTextBoxColumn,
            this.creditDataGridViewTextBoxColumn,
            this.debitDataGridViewTextBoxColumn,
            this.InvoiceNo});
            this.showBookingTransactionDataGridView.DataSource = this.showBookingTransactionBindingSource;
            this.showBookingTransactionDataGridView.Location = new System.Drawing.Point(8, 31);
            this.showBookingTransactionDataGridView.Name = "showBookingTransactionDataGridView";
            this.showBookingTransactionDataGridView.ReadOnly = true;
            this.showBookingTransactionDataGridView.Size = new System.Drawing.Size(930, 200);
            this.showBookingTransactionDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.showBookingTransactionDataGridView_CellContentClick);
            // tblHistoriesDataGridView
            this.tblHistoriesDataGridView.AutoGenerateColumns = false;
            this.tblHistoriesDataGridView.AllowUserToAddRows = false;
            this.tblHistoriesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblHistoriesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RelatedRefNo2,
            this.EventType,
            this.EventBy,
            this.EventTime,
            this.descriptionDataGridViewTextBoxColumn,
            this.EventLink,
            this.OwnerRefNoData,
            this.PropertyRefNo,
            this.HolidayMakerRefNo,
            this.MaintenanceRefNo,
            this.BodyText,
            this.Subject,
            this.LetterReceipient,
            this.LetterFileLink,
            this.RelatedRefNo1,
            this.eventTypeDataGridViewTextBoxColumn,
            this.eventByDataGridViewTextBoxColumn,
            this.eventTimeDataGridViewTextBoxColumn});
            this.tblHistoriesDataGridView.DataSource = this.tblHistoriesBindingSource;
            this.tblHistoriesDataGridView.Location = new System.Drawing.Point(8, 260);
            this.tblHistoriesDataGridView.Name = "tblHistoriesDataGridView";
            this.tblHistoriesDataGridView.ReadOnly = true;
            this.tblHistoriesDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblHistoriesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblHistoriesDataGridView_CellContentClick);
            // label33
            this.label33.Location = new System.Drawing.Point(8, 237);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(200, 17);
            this.label33.Text = "History";
            this.label33.AutoSize = true;
            // tblHistoriesBindingSource
            this.tblHistoriesBindingSource.DataMember = "tblHistories";
            this.tblHistoriesBindingSource.DataSource = this.dB;
            // tblHistoriesTableAdapter
            this.tblHistoriesTableAdapter.ClearBeforeFill = true;
            // showBookingTransactionBindingSource
            this.showBookingTransactionBindingSource.DataMember = "ShowBookingTransaction";
            this.showBookingTransactionBindingSource.DataSource = this.dbProc;
            // showBookingTransactionTableAdapter
            this.showBookingTransactionTableAdapter.ClearBeforeFill = true;
            // tabPageBookingSummary
            this.tabPageBookingSummary.Controls.Add(txtBookingRefNoSummaryLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtBookingRefNoSummary);
            this.tabPageBookingSummary.Controls.Add(txtHolidayMakerSummaryLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtHolidayMakerSummary);
            this.tabPageBookingSummary.Controls.Add(bookingFromDateTimePickerSummaryLabel);
            this.tabPageBookingSummary.Controls.Add(this.bookingFromDateTimePickerSummary);
            this.tabPageBookingSummary.Controls.Add(bookingToDateTimePickerSummaryLabel);
            this.tabPageBookingSummary.Controls.Add(this.bookingToDateTimePickerSummary);
            this.tabPageBookingSummary.Controls.Add(txtRentSummaryLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtRentSummary);
            this.tabPageBookingSummary.Controls.Add(this.chkRentOverride);
            this.tabPageBookingSummary.Controls.Add(discountCodeLabel);
            this.tabPageBookingSummary.Controls.Add(this.discountCodeComboBox);
            this.tabPageBookingSummary.Controls.Add(txtDiscountLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtDiscount);
            this.tabPageBookingSummary.Controls.Add(this.chkDisOverride);
            this.tabPageBookingSummary.Controls.Add(this.lnkDiscountClear);
            this.tabPageBookingSummary.Controls.Add(this.lblDiscountPer);
            this.tabPageBookingSummary.Controls.Add(this.lblDiscountFixed);
            this.tabPageBookingSummary.Controls.Add(this.label8);
            this.tabPageBookingSummary.Controls.Add(paymentMethodLabel);
            this.tabPageBookingSummary.Controls.Add(this.paymentMethodComboBox);
            this.tabPageBookingSummary.Controls.Add(this.linkCardClear);
            this.tabPageBookingSummary.Controls.Add(txtCardSurChargeLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtCardSurCharge);
            this.tabPageBookingSummary.Controls.Add(txtVATLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtVAT);
            this.tabPageBookingSummary.Controls.Add(textBox3Label);
            this.tabPageBookingSummary.Controls.Add(this.textBox3);
            this.tabPageBookingSummary.Controls.Add(txtNetTotalLabel);
            this.tabPageBookingSummary.Controls.Add(this.txtNetTotal);
            this.tabPageBookingSummary.Controls.Add(this.chkPerCost);
            this.tabPageBookingSummary.Controls.Add(this.tblBookingDetailsDataGridViewSummary);
            this.tabPageBookingSummary.Controls.Add(this.panel2);
            this.tabPageBookingSummary.Controls.Add(this.panel3);
            this.tabPageBookingSummary.Controls.Add(this.FlatTabNotesSummary);
            this.tabPageBookingSummary.Location = new System.Drawing.Point(4, 25);
            this.tabPageBookingSummary.Name = "tabPageBookingSummary";
            this.tabPageBookingSummary.Size = new System.Drawing.Size(956, 560);
            this.tabPageBookingSummary.AutoScroll = true;
            this.tabPageBookingSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBookingSummary.Text = "Booking Summary";
            // panel3
            this.panel3.Controls.Add(txtOtherExtraLabel);
            this.panel3.Controls.Add(this.txtOtherExtra);
            this.panel3.Controls.Add(txtHmakerDepositLabel);
            this.panel3.Controls.Add(this.txtHmakerDeposit);
            this.panel3.Controls.Add(txtAgencyIncomeSubHmakerLabel);
            this.panel3.Controls.Add(this.txtAgencyIncomeSubHmaker);
            this.panel3.Controls.Add(txtAgencyIncomeSubOwnerLabel);
            this.panel3.Controls.Add(this.txtAgencyIncomeSubOwner);
            this.panel3.Controls.Add(textBox15Label);
            this.panel3.Controls.Add(this.textBox15);
            this.panel3.Controls.Add(txtTotalHolidayCostLabel);
            this.panel3.Controls.Add(this.txtTotalHolidayCost);
            this.panel3.Controls.Add(txtOwnerIncomeLabel);
            this.panel3.Controls.Add(this.txtOwnerIncome);
            this.panel3.Location = new System.Drawing.Point(8, 632);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(940, 93);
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
            // panel2
            this.panel2.Controls.Add(txtDepositInvRefNoLabel);
            this.panel2.Controls.Add(this.txtDepositInvRefNo);
            this.panel2.Controls.Add(txtBalanceInvRefNoLabel);
            this.panel2.Controls.Add(this.txtBalanceInvRefNo);
            this.panel2.Controls.Add(txtExtraInvNoLabel);
            this.panel2.Controls.Add(this.txtExtraInvNo);
            this.panel2.Controls.Add(this.lblDepositDue);
            this.panel2.Controls.Add(depositofLabel);
            this.panel2.Controls.Add(this.depositofTextBox);
            this.panel2.Controls.Add(depositofDueDateLabel);
            this.panel2.Controls.Add(this.depositofDueDateDateTimePicker);
            this.panel2.Controls.Add(this.lblPerDeposit);
            this.panel2.Controls.Add(txtPerHolidayCostLabel);
            this.panel2.Controls.Add(this.txtPerHolidayCost);
            this.panel2.Controls.Add(txtExtraDepositLabel);
            this.panel2.Controls.Add(this.txtExtraDeposit);
            this.panel2.Controls.Add(txtVATDepositLabel);
            this.panel2.Controls.Add(this.txtVATDeposit);
            this.panel2.Controls.Add(txtCardSurChargeDepositLabel);
            this.panel2.Controls.Add(this.txtCardSurChargeDeposit);
            this.panel2.Controls.Add(this.lblBalanceDue);
            this.panel2.Controls.Add(balanceofLabel);
            this.panel2.Controls.Add(this.balanceofTextBox);
            this.panel2.Controls.Add(balanceofDueDateLabel);
            this.panel2.Controls.Add(this.balanceofDueDateDateTimePicker);
            this.panel2.Controls.Add(txtBalancHolidayCostLabel);
            this.panel2.Controls.Add(this.txtBalancHolidayCost);
            this.panel2.Controls.Add(txtExtraBalanceLabel);
            this.panel2.Controls.Add(this.txtExtraBalance);
            this.panel2.Controls.Add(txtVATBalanceLabel);
            this.panel2.Controls.Add(this.txtVATBalance);
            this.panel2.Controls.Add(txtCardSurchargeBalanceLabel);
            this.panel2.Controls.Add(this.txtCardSurchargeBalance);
            this.panel2.Controls.Add(textBox5Label);
            this.panel2.Controls.Add(this.textBox5);
            this.panel2.Controls.Add(this.lblPaid);
            this.panel2.Controls.Add(txtPaidAmountLabel);
            this.panel2.Controls.Add(this.txtPaidAmount);
            this.panel2.Controls.Add(this.lblOldBalance);
            this.panel2.Controls.Add(txtOldBalanceLabel);
            this.panel2.Controls.Add(this.txtOldBalance);
            this.panel2.Location = new System.Drawing.Point(8, 398);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(940, 228);
            // txtExtraInvNo
            this.txtExtraInvNo.Location = new System.Drawing.Point(735, 8);
            this.txtExtraInvNo.Name = "txtExtraInvNo";
            this.txtExtraInvNo.Size = new System.Drawing.Size(170, 21);
            // balanceofTextBox
            this.balanceofTextBox.Location = new System.Drawing.Point(133, 116);
            this.balanceofTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "Balanceof", true));
            this.balanceofTextBox.Name = "balanceofTextBox";
            this.balanceofTextBox.Size = new System.Drawing.Size(170, 21);
            // balanceofDueDateDateTimePicker
            this.balanceofDueDateDateTimePicker.Location = new System.Drawing.Point(434, 116);
            this.balanceofDueDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.balanceofDueDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblBookingsBindingSource, "BalanceofDueDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.balanceofDueDateDateTimePicker.Name = "balanceofDueDateDateTimePicker";
            this.balanceofDueDateDateTimePicker.Size = new System.Drawing.Size(170, 21);
            // txtBalancHolidayCost
            this.txtBalancHolidayCost.Location = new System.Drawing.Point(735, 116);
            this.txtBalancHolidayCost.Name = "txtBalancHolidayCost";
            this.txtBalancHolidayCost.Size = new System.Drawing.Size(170, 21);
            // depositofTextBox
            this.depositofTextBox.Location = new System.Drawing.Point(339, 35);
            this.depositofTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "Depositof", true));
            this.depositofTextBox.Name = "depositofTextBox";
            this.depositofTextBox.Size = new System.Drawing.Size(170, 21);
            // txtCardSurchargeBalance
            this.txtCardSurchargeBalance.Location = new System.Drawing.Point(735, 143);
            this.txtCardSurchargeBalance.Name = "txtCardSurchargeBalance";
            this.txtCardSurchargeBalance.Size = new System.Drawing.Size(170, 21);
            // txtCardSurChargeDeposit
            this.txtCardSurChargeDeposit.Location = new System.Drawing.Point(434, 89);
            this.txtCardSurChargeDeposit.Name = "txtCardSurChargeDeposit";
            this.txtCardSurChargeDeposit.Size = new System.Drawing.Size(170, 21);
            // txtExtraBalance
            this.txtExtraBalance.Location = new System.Drawing.Point(133, 143);
            this.txtExtraBalance.Name = "txtExtraBalance";
            this.txtExtraBalance.Size = new System.Drawing.Size(170, 21);
            // txtExtraDeposit
            this.txtExtraDeposit.Location = new System.Drawing.Point(640, 62);
            this.txtExtraDeposit.Name = "txtExtraDeposit";
            this.txtExtraDeposit.Size = new System.Drawing.Size(170, 21);
            // depositofDueDateDateTimePicker
            this.depositofDueDateDateTimePicker.Location = new System.Drawing.Point(640, 35);
            this.depositofDueDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.depositofDueDateDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblBookingsBindingSource, "DepositofDueDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.depositofDueDateDateTimePicker.Name = "depositofDueDateDateTimePicker";
            this.depositofDueDateDateTimePicker.Size = new System.Drawing.Size(170, 21);
            // lblPerDeposit
            this.lblPerDeposit.Location = new System.Drawing.Point(8, 62);
            this.lblPerDeposit.Name = "lblPerDeposit";
            this.lblPerDeposit.Size = new System.Drawing.Size(200, 17);
            this.lblPerDeposit.AutoSize = true;
            // textBox5
            this.textBox5.Location = new System.Drawing.Point(133, 170);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(170, 21);
            // txtVATBalance
            this.txtVATBalance.Location = new System.Drawing.Point(434, 143);
            this.txtVATBalance.Name = "txtVATBalance";
            this.txtVATBalance.Size = new System.Drawing.Size(170, 21);
            // txtVATDeposit
            this.txtVATDeposit.Location = new System.Drawing.Point(133, 89);
            this.txtVATDeposit.Name = "txtVATDeposit";
            this.txtVATDeposit.Size = new System.Drawing.Size(170, 21);
            // txtPerHolidayCost
            this.txtPerHolidayCost.Location = new System.Drawing.Point(339, 62);
            this.txtPerHolidayCost.Name = "txtPerHolidayCost";
            this.txtPerHolidayCost.Size = new System.Drawing.Size(170, 21);
            this.txtPerHolidayCost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPerHolidayCost_KeyDown);
            // txtDiscount
            this.txtDiscount.Location = new System.Drawing.Point(434, 62);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(170, 21);
            this.txtDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiscount_KeyDown);
            // lnkDiscountClear
            this.lnkDiscountClear.Location = new System.Drawing.Point(8, 89);
            this.lnkDiscountClear.Name = "lnkDiscountClear";
            this.lnkDiscountClear.Size = new System.Drawing.Size(200, 17);
            this.lnkDiscountClear.Text = "Clear";
            this.lnkDiscountClear.AutoSize = true;
            // lblDiscountFixed
            this.lblDiscountFixed.Location = new System.Drawing.Point(420, 89);
            this.lblDiscountFixed.Name = "lblDiscountFixed";
            this.lblDiscountFixed.Size = new System.Drawing.Size(200, 17);
            this.lblDiscountFixed.AutoSize = true;
            // label8
            this.label8.Location = new System.Drawing.Point(626, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 17);
            this.label8.AutoSize = true;
            // lblDiscountPer
            this.lblDiscountPer.Location = new System.Drawing.Point(214, 89);
            this.lblDiscountPer.Name = "lblDiscountPer";
            this.lblDiscountPer.Size = new System.Drawing.Size(200, 17);
            this.lblDiscountPer.AutoSize = true;
            // chkDisOverride
            this.chkDisOverride.Location = new System.Drawing.Point(610, 62);
            this.chkDisOverride.Name = "chkDisOverride";
            this.chkDisOverride.Size = new System.Drawing.Size(170, 20);
            this.chkDisOverride.Text = "Dis Override";
            this.chkDisOverride.AutoSize = true;
            // chkRentOverride
            this.chkRentOverride.Location = new System.Drawing.Point(610, 35);
            this.chkRentOverride.Name = "chkRentOverride";
            this.chkRentOverride.Size = new System.Drawing.Size(170, 20);
            this.chkRentOverride.Text = "Rent Override";
            this.chkRentOverride.AutoSize = true;
            // discountCodeComboBox
            this.discountCodeComboBox.Location = new System.Drawing.Point(133, 62);
            this.discountCodeComboBox.DataSource = this.tblDiscountCodesBindingSource;
            this.discountCodeComboBox.DisplayMember = "DiscountCode";
            this.discountCodeComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "DiscountCode", true));
            this.discountCodeComboBox.Name = "discountCodeComboBox";
            this.discountCodeComboBox.Size = new System.Drawing.Size(170, 21);
            // txtBookingRefNoSummary
            this.txtBookingRefNoSummary.Location = new System.Drawing.Point(133, 8);
            this.txtBookingRefNoSummary.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "RefNo", true));
            this.txtBookingRefNoSummary.Name = "txtBookingRefNoSummary";
            this.txtBookingRefNoSummary.Size = new System.Drawing.Size(170, 21);
            // txtHolidayMakerSummary
            this.txtHolidayMakerSummary.Location = new System.Drawing.Point(434, 8);
            this.txtHolidayMakerSummary.Name = "txtHolidayMakerSummary";
            this.txtHolidayMakerSummary.Size = new System.Drawing.Size(170, 21);
            // txtRentSummary
            this.txtRentSummary.Location = new System.Drawing.Point(434, 35);
            this.txtRentSummary.Name = "txtRentSummary";
            this.txtRentSummary.Size = new System.Drawing.Size(170, 21);
            this.txtRentSummary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRentSummary_KeyDown);
            // txtNetTotal
            this.txtNetTotal.Location = new System.Drawing.Point(735, 139);
            this.txtNetTotal.Name = "txtNetTotal";
            this.txtNetTotal.Size = new System.Drawing.Size(170, 21);
            // paymentMethodComboBox
            this.paymentMethodComboBox.Location = new System.Drawing.Point(133, 112);
            this.paymentMethodComboBox.DataSource = this.tblEnumCardTypesBindingSource;
            this.paymentMethodComboBox.DisplayMember = "Description";
            this.paymentMethodComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PaymentMethod", true));
            this.paymentMethodComboBox.Name = "paymentMethodComboBox";
            this.paymentMethodComboBox.Size = new System.Drawing.Size(170, 21);
            // txtCardSurCharge
            this.txtCardSurCharge.Location = new System.Drawing.Point(640, 112);
            this.txtCardSurCharge.Name = "txtCardSurCharge";
            this.txtCardSurCharge.Size = new System.Drawing.Size(170, 21);
            // txtVAT
            this.txtVAT.Location = new System.Drawing.Point(133, 139);
            this.txtVAT.Name = "txtVAT";
            this.txtVAT.Size = new System.Drawing.Size(170, 21);
            // textBox3
            this.textBox3.Location = new System.Drawing.Point(434, 139);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(170, 21);
            // tblEnumCardTypesBindingSource
            this.tblEnumCardTypesBindingSource.DataMember = "tblEnumCardTypes";
            this.tblEnumCardTypesBindingSource.DataSource = this.dB;
            // tblEnumCardTypesTableAdapter
            this.tblEnumCardTypesTableAdapter.ClearBeforeFill = true;
            // tblBookingDetailsDataGridViewSummary
            this.tblBookingDetailsDataGridViewSummary.AutoGenerateColumns = false;
            this.tblBookingDetailsDataGridViewSummary.AllowUserToAddRows = false;
            this.tblBookingDetailsDataGridViewSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblBookingDetailsDataGridViewSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bookingRefNoDataGridView,
            this.lineItem,
            this.ItemDescription,
            this.SellPrice,
            this.Quantity,
            this.ShowQuantity,
            this.AdditionalDiscountSummary,
            this.VATSummary,
            this.Select,
            this.statusDataGridView,
            this.IsSurchargeSummary,
            this.HiddenExtra,
            this.IsMoneyToOwnerComm,
            this.IsMoneyToOwnerNoComm,
            this.IsMoneyToAgent,
            this.IsMoneyToMainProv,
            this.IsMoneyToHMakersDep,
            this.MainProviderRefNo});
            this.tblBookingDetailsDataGridViewSummary.DataSource = this.tblBookingDetailsBindingSource;
            this.tblBookingDetailsDataGridViewSummary.Location = new System.Drawing.Point(8, 192);
            this.tblBookingDetailsDataGridViewSummary.Name = "tblBookingDetailsDataGridViewSummary";
            this.tblBookingDetailsDataGridViewSummary.Size = new System.Drawing.Size(930, 200);
            // linkCardClear
            this.linkCardClear.Location = new System.Drawing.Point(309, 112);
            this.linkCardClear.Name = "linkCardClear";
            this.linkCardClear.Size = new System.Drawing.Size(200, 17);
            this.linkCardClear.Text = "Clear";
            this.linkCardClear.AutoSize = true;
            // btnCancelBooking
            this.btnCancelBooking.Location = new System.Drawing.Point(820, 658);
            this.btnCancelBooking.Name = "btnCancelBooking";
            this.btnCancelBooking.Size = new System.Drawing.Size(110, 27);
            this.btnCancelBooking.Text = "Cancel Booking";
            this.btnCancelBooking.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCancelBooking.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnCancelBooking.Click += new System.EventHandler(this.btnCancelBooking_Click);
            // btnReceive
            this.btnReceive.Location = new System.Drawing.Point(704, 658);
            this.btnReceive.Name = "btnReceive";
            this.btnReceive.Size = new System.Drawing.Size(110, 27);
            this.btnReceive.Text = "Receive";
            this.btnReceive.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnReceive.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnReceive.Click += new System.EventHandler(this.btnReceive_Click);
            // btnPreview
            this.btnPreview.Location = new System.Drawing.Point(588, 658);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(110, 27);
            this.btnPreview.Text = "Preview";
            this.btnPreview.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnPreview.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // btnBook
            this.btnBook.Location = new System.Drawing.Point(8, 691);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(110, 27);
            this.btnBook.Text = "&Save";
            this.btnBook.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnBook.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            // getOwnerPropertyBindingSource
            this.getOwnerPropertyBindingSource.DataMember = "GetOwnerProperty";
            this.getOwnerPropertyBindingSource.DataSource = this.dbProc;
            // getOwnerPropertyTableAdapter
            this.getOwnerPropertyTableAdapter.ClearBeforeFill = true;
            // txtPaidAmount
            this.txtPaidAmount.Location = new System.Drawing.Point(640, 170);
            this.txtPaidAmount.Name = "txtPaidAmount";
            this.txtPaidAmount.Size = new System.Drawing.Size(170, 21);
            // lblPaid
            this.lblPaid.Location = new System.Drawing.Point(309, 170);
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Size = new System.Drawing.Size(200, 17);
            this.lblPaid.Text = "Paid";
            this.lblPaid.AutoSize = true;
            // txtOldBalance
            this.txtOldBalance.Location = new System.Drawing.Point(339, 197);
            this.txtOldBalance.Name = "txtOldBalance";
            this.txtOldBalance.Size = new System.Drawing.Size(170, 21);
            // lblOldBalance
            this.lblOldBalance.Location = new System.Drawing.Point(8, 197);
            this.lblOldBalance.Name = "lblOldBalance";
            this.lblOldBalance.Size = new System.Drawing.Size(200, 17);
            this.lblOldBalance.Text = "Old Balance";
            this.lblOldBalance.AutoSize = true;
            // getOldRentBindingSource
            this.getOldRentBindingSource.DataMember = "GetOldRent";
            this.getOldRentBindingSource.DataSource = this.dB;
            // getOldRentTableAdapter
            this.getOldRentTableAdapter.ClearBeforeFill = true;
            // lblBalanceDue
            this.lblBalanceDue.Location = new System.Drawing.Point(610, 89);
            this.lblBalanceDue.Name = "lblBalanceDue";
            this.lblBalanceDue.Size = new System.Drawing.Size(200, 17);
            this.lblBalanceDue.Text = "Balance Due";
            this.lblBalanceDue.AutoSize = true;
            // lblDepositDue
            this.lblDepositDue.Location = new System.Drawing.Point(8, 35);
            this.lblDepositDue.Name = "lblDepositDue";
            this.lblDepositDue.Size = new System.Drawing.Size(200, 17);
            this.lblDepositDue.Text = "Deposit Due";
            this.lblDepositDue.AutoSize = true;
            // tblCardsBindingSource
            this.tblCardsBindingSource.DataMember = "tblCards";
            this.tblCardsBindingSource.DataSource = this.dB;
            // tblCardsTableAdapter
            this.tblCardsTableAdapter.ClearBeforeFill = true;
            // tblTempBookingDetailsBindingSource
            this.tblTempBookingDetailsBindingSource.DataMember = "tblTempBookingDetails";
            this.tblTempBookingDetailsBindingSource.DataSource = this.dB;
            // tblTempBookingDetailsTableAdapter
            this.tblTempBookingDetailsTableAdapter.ClearBeforeFill = true;
            // tblDiscountCodesBindingSource
            this.tblDiscountCodesBindingSource.DataMember = "tblDiscountCodes";
            this.tblDiscountCodesBindingSource.DataSource = this.dB;
            // tblDiscountCodesTableAdapter
            this.tblDiscountCodesTableAdapter.ClearBeforeFill = true;
            // btnSendMail
            this.btnSendMail.Location = new System.Drawing.Point(472, 658);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(110, 27);
            this.btnSendMail.Text = "Send Mail";
            this.btnSendMail.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSendMail.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // tblBookingInfoBindingSource
            this.tblBookingInfoBindingSource.DataMember = "tblBookingInfo";
            this.tblBookingInfoBindingSource.DataSource = this.dB;
            // tblBookingInfoTableAdapter
            this.tblBookingInfoTableAdapter.ClearBeforeFill = true;
            // chkPerCost
            this.chkPerCost.Location = new System.Drawing.Point(8, 166);
            this.chkPerCost.Name = "chkPerCost";
            this.chkPerCost.Size = new System.Drawing.Size(170, 20);
            this.chkPerCost.Text = "Per Holiday Cost";
            this.chkPerCost.AutoSize = true;
            // cmbSource
            this.cmbSource.Location = new System.Drawing.Point(133, 168);
            this.cmbSource.DataSource = this.tblEnumEnquirySourcesBindingSource;
            this.cmbSource.DisplayMember = "Description";
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(170, 21);
            // txtPropName
            this.txtPropName.Location = new System.Drawing.Point(133, 60);
            this.txtPropName.Name = "txtPropName";
            this.txtPropName.Size = new System.Drawing.Size(170, 21);
            // btnGuestInformation
            this.btnGuestInformation.Location = new System.Drawing.Point(309, 168);
            this.btnGuestInformation.Name = "btnGuestInformation";
            this.btnGuestInformation.Size = new System.Drawing.Size(110, 27);
            this.btnGuestInformation.Text = "Guest Information";
            this.btnGuestInformation.Click += new System.EventHandler(this.btnGuestInformation_Click);
            // groupBox2
            this.groupBox2.Controls.Add(bookingRefNoLabel);
            this.groupBox2.Controls.Add(this.bookingRefNoTextBox);
            this.groupBox2.Controls.Add(bookingFromLabel);
            this.groupBox2.Controls.Add(this.bookingFromDateTimePicker);
            this.groupBox2.Controls.Add(bookingToLabel);
            this.groupBox2.Controls.Add(this.bookingToDateTimePicker);
            this.groupBox2.Controls.Add(txtNightsLabel);
            this.groupBox2.Controls.Add(this.txtNights);
            this.groupBox2.Controls.Add(txtRentLabel);
            this.groupBox2.Controls.Add(this.txtRent);
            this.groupBox2.Controls.Add(this.lblShortBreak);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(8, 213);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(463, 195);
            // label4
            this.label4.Location = new System.Drawing.Point(214, 168);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 17);
            this.label4.AutoSize = true;
            // txtNights
            this.txtNights.Location = new System.Drawing.Point(133, 114);
            this.txtNights.Name = "txtNights";
            this.txtNights.Size = new System.Drawing.Size(170, 21);
            // bookingRefNoTextBox
            this.bookingRefNoTextBox.Location = new System.Drawing.Point(133, 33);
            this.bookingRefNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "RefNo", true));
            this.bookingRefNoTextBox.Name = "bookingRefNoTextBox";
            this.bookingRefNoTextBox.Size = new System.Drawing.Size(170, 21);
            // txtRent
            this.txtRent.Location = new System.Drawing.Point(133, 141);
            this.txtRent.Name = "txtRent";
            this.txtRent.Size = new System.Drawing.Size(170, 21);
            // bookingFromDateTimePicker
            this.bookingFromDateTimePicker.Location = new System.Drawing.Point(133, 60);
            this.bookingFromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.bookingFromDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblBookingsBindingSource, "BookingFrom", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.bookingFromDateTimePicker.Name = "bookingFromDateTimePicker";
            this.bookingFromDateTimePicker.Size = new System.Drawing.Size(170, 21);
            // bookingToDateTimePicker
            this.bookingToDateTimePicker.Location = new System.Drawing.Point(133, 87);
            this.bookingToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.bookingToDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblBookingsBindingSource, "BookingTo", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.bookingToDateTimePicker.Name = "bookingToDateTimePicker";
            this.bookingToDateTimePicker.Size = new System.Drawing.Size(170, 21);
            // groupBox1
            this.groupBox1.Controls.Add(this.tblBookingDetailsDataGridView);
            this.groupBox1.Controls.Add(txtTotalRentLabel);
            this.groupBox1.Controls.Add(this.txtTotalRent);
            this.groupBox1.Controls.Add(txtHmakerRentLabel);
            this.groupBox1.Controls.Add(this.txtHmakerRent);
            this.groupBox1.Controls.Add(txtTotalExtraLabel);
            this.groupBox1.Controls.Add(this.txtTotalExtra);
            this.groupBox1.Controls.Add(txtHmakerExtraLabel);
            this.groupBox1.Controls.Add(this.txtHmakerExtra);
            this.groupBox1.Controls.Add(txtInclusiveExtraLabel);
            this.groupBox1.Controls.Add(this.txtInclusiveExtra);
            this.groupBox1.Location = new System.Drawing.Point(8, 424);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(940, 297);
            // bookingFromDateTimePickerSummary
            this.bookingFromDateTimePickerSummary.Location = new System.Drawing.Point(735, 8);
            this.bookingFromDateTimePickerSummary.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.bookingFromDateTimePickerSummary.Name = "bookingFromDateTimePickerSummary";
            this.bookingFromDateTimePickerSummary.Size = new System.Drawing.Size(170, 21);
            // bookingToDateTimePickerSummary
            this.bookingToDateTimePickerSummary.Location = new System.Drawing.Point(133, 35);
            this.bookingToDateTimePickerSummary.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.bookingToDateTimePickerSummary.Name = "bookingToDateTimePickerSummary";
            this.bookingToDateTimePickerSummary.Size = new System.Drawing.Size(170, 21);
            // tblEnumEnquirySourcesBindingSource
            this.tblEnumEnquirySourcesBindingSource.DataMember = "tblEnumEnquirySources";
            this.tblEnumEnquirySourcesBindingSource.DataSource = this.dB;
            // tblEnumEnquirySourcesTableAdapter
            this.tblEnumEnquirySourcesTableAdapter.ClearBeforeFill = true;
            // btnSendLetter
            this.btnSendLetter.Location = new System.Drawing.Point(356, 658);
            this.btnSendLetter.Name = "btnSendLetter";
            this.btnSendLetter.Size = new System.Drawing.Size(110, 27);
            this.btnSendLetter.Text = "Send Letter";
            this.btnSendLetter.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSendLetter.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSendLetter.Click += new System.EventHandler(this.btnSendLetter_Click);
            // searchBookingForEmailBindingSource
            this.searchBookingForEmailBindingSource.DataMember = "SearchBookingForEmail";
            this.searchBookingForEmailBindingSource.DataSource = this.dbProc;
            // searchBookingForEmailTableAdapter
            this.searchBookingForEmailTableAdapter.ClearBeforeFill = true;
            // txtChildren
            this.txtChildren.Location = new System.Drawing.Point(133, 87);
            this.txtChildren.Name = "txtChildren";
            this.txtChildren.Size = new System.Drawing.Size(170, 21);
            this.txtChildren.Leave += new System.EventHandler(this.ValueChanged);
            // txtAdults
            this.txtAdults.Location = new System.Drawing.Point(133, 60);
            this.txtAdults.Name = "txtAdults";
            this.txtAdults.Size = new System.Drawing.Size(170, 21);
            // txtTotalParty
            this.txtTotalParty.Location = new System.Drawing.Point(133, 33);
            this.txtTotalParty.Name = "txtTotalParty";
            this.txtTotalParty.Size = new System.Drawing.Size(170, 21);
            this.txtTotalParty.TextChanged += new System.EventHandler(this.TextChanged);
            // txtInfants
            this.txtInfants.Location = new System.Drawing.Point(133, 114);
            this.txtInfants.Name = "txtInfants";
            this.txtInfants.Size = new System.Drawing.Size(170, 21);
            this.txtInfants.Leave += new System.EventHandler(this.ValueChanged);
            // txtHmakerExtra
            this.txtHmakerExtra.Location = new System.Drawing.Point(133, 266);
            this.txtHmakerExtra.Name = "txtHmakerExtra";
            this.txtHmakerExtra.Size = new System.Drawing.Size(170, 21);
            // txtInclusiveExtra
            this.txtInclusiveExtra.Location = new System.Drawing.Point(434, 266);
            this.txtInclusiveExtra.Name = "txtInclusiveExtra";
            this.txtInclusiveExtra.Size = new System.Drawing.Size(170, 21);
            // txtTotalRent
            this.txtTotalRent.Location = new System.Drawing.Point(133, 239);
            this.txtTotalRent.Name = "txtTotalRent";
            this.txtTotalRent.Size = new System.Drawing.Size(170, 21);
            // txtHmakerRent
            this.txtHmakerRent.Location = new System.Drawing.Point(434, 239);
            this.txtHmakerRent.Name = "txtHmakerRent";
            this.txtHmakerRent.Size = new System.Drawing.Size(170, 21);
            // txtTotalExtra
            this.txtTotalExtra.Location = new System.Drawing.Point(735, 239);
            this.txtTotalExtra.Name = "txtTotalExtra";
            this.txtTotalExtra.Size = new System.Drawing.Size(170, 21);
            // flatTabNotes
            this.flatTabNotes.Controls.Add(this.tabPageAgentNote);
            this.flatTabNotes.Controls.Add(this.tabPageGuestNotes);
            this.flatTabNotes.Controls.Add(this.tabPageOwnerNotes);
            this.flatTabNotes.Controls.Add(this.tabPageMaintenanceNotes);
            this.flatTabNotes.Location = new System.Drawing.Point(8, 727);
            this.flatTabNotes.Name = "flatTabNotes";
            this.flatTabNotes.Size = new System.Drawing.Size(940, 136);
            this.flatTabNotes.SelectedIndex = 0;
            // tabPageAgentNote
            this.tabPageAgentNote.Controls.Add(this.descriptionTextBox);
            this.tabPageAgentNote.Location = new System.Drawing.Point(4, 25);
            this.tabPageAgentNote.Name = "tabPageAgentNote";
            this.tabPageAgentNote.Size = new System.Drawing.Size(932, 106);
            this.tabPageAgentNote.AutoScroll = true;
            this.tabPageAgentNote.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAgentNote.Text = "Agent Note";
            // tabPageGuestNotes
            this.tabPageGuestNotes.Controls.Add(this.txtGuestNotes);
            this.tabPageGuestNotes.Location = new System.Drawing.Point(4, 25);
            this.tabPageGuestNotes.Name = "tabPageGuestNotes";
            this.tabPageGuestNotes.Size = new System.Drawing.Size(932, 106);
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
            this.tabPageOwnerNotes.Size = new System.Drawing.Size(932, 106);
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
            this.tabPageMaintenanceNotes.Size = new System.Drawing.Size(932, 106);
            this.tabPageMaintenanceNotes.AutoScroll = true;
            this.tabPageMaintenanceNotes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMaintenanceNotes.Text = "Maintenance Notes";
            // txtMainNotes
            this.txtMainNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMainNotes.Multiline = true;
            this.txtMainNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMainNotes.Name = "txtMainNotes";
            // FlatTabNotesSummary
            this.FlatTabNotesSummary.Controls.Add(this.tabPage1);
            this.FlatTabNotesSummary.Controls.Add(this.tabPage2);
            this.FlatTabNotesSummary.Controls.Add(this.tabPage3);
            this.FlatTabNotesSummary.Controls.Add(this.tabPage4);
            this.FlatTabNotesSummary.Location = new System.Drawing.Point(8, 731);
            this.FlatTabNotesSummary.Name = "FlatTabNotesSummary";
            this.FlatTabNotesSummary.Size = new System.Drawing.Size(940, 136);
            this.FlatTabNotesSummary.SelectedIndex = 0;
            // tabPage1
            this.tabPage1.Controls.Add(this.txtBookingNotesSummary);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(932, 106);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Text = "Agent Note";
            // tabPage2
            this.tabPage2.Controls.Add(this.txtGuestNotesSummary);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(932, 106);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Text = "Guest Notes";
            // txtGuestNotesSummary
            this.txtGuestNotesSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGuestNotesSummary.Multiline = true;
            this.txtGuestNotesSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGuestNotesSummary.Name = "txtGuestNotesSummary";
            // tabPage3
            this.tabPage3.Controls.Add(this.txtOwnerNotesSummary);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(932, 106);
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Text = "Owner Notes";
            // txtOwnerNotesSummary
            this.txtOwnerNotesSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOwnerNotesSummary.Multiline = true;
            this.txtOwnerNotesSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOwnerNotesSummary.Name = "txtOwnerNotesSummary";
            // tabPage4
            this.tabPage4.Controls.Add(this.txtMainNotesSummary);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(932, 106);
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Text = "Maintenance Notes";
            // txtMainNotesSummary
            this.txtMainNotesSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMainNotesSummary.Multiline = true;
            this.txtMainNotesSummary.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMainNotesSummary.Name = "txtMainNotesSummary";
            // getBookingExtrasBindingSource
            this.getBookingExtrasBindingSource.DataMember = "GetBookingExtras";
            this.getBookingExtrasBindingSource.DataSource = this.dbProc;
            // getBookingExtrasTableAdapter
            this.getBookingExtrasTableAdapter.ClearBeforeFill = true;
            // tblBookingDetailsDataGridView
            this.tblBookingDetailsDataGridView.AutoGenerateColumns = false;
            this.tblBookingDetailsDataGridView.AllowUserToAddRows = false;
            this.tblBookingDetailsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblBookingDetailsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.ExtraName,
            this.ExtraDesc,
            this.PricePerItem,
            this.Price,
            this.Include,
            this.IsHolidayCost,
            this.TotalQuantity,
            this.NumReq,
            this.Total,
            this.AdditionalDiscount,
            this.extraOptionDataGridViewTextBoxColumn,
            this.IsDefault,
            this.IsVAT,
            this.SetAmountFee,
            this.PerNightFee,
            this.PerWeekFee,
            this.PercentOfHolidayFee,
            this.VatAmount,
            this.IsMoneyToHMakerDep,
            this.IsSurcharge,
            this.IsMoneyToOwnerCom,
            this.IsMoneyToOwnerNoCom,
            this.IsMoneyToAgents,
            this.IsMoneyToMainProvs,
            this.MainProvidersRefNo});
            this.tblBookingDetailsDataGridView.Location = new System.Drawing.Point(8, 33);
            this.tblBookingDetailsDataGridView.Name = "tblBookingDetailsDataGridView";
            this.tblBookingDetailsDataGridView.Size = new System.Drawing.Size(914, 200);
            // lblShortBreak
            this.lblShortBreak.Location = new System.Drawing.Point(8, 168);
            this.lblShortBreak.Name = "lblShortBreak";
            this.lblShortBreak.Size = new System.Drawing.Size(200, 17);
            this.lblShortBreak.AutoSize = true;
            // label52
            this.label52.Location = new System.Drawing.Point(309, 35);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(200, 17);
            this.label52.AutoSize = true;
            // panel1
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(refundLabel);
            this.panel1.Controls.Add(this.refundDateTimePicker);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(txtRefundNotesLabel);
            this.panel1.Controls.Add(this.txtRefundNotes);
            this.panel1.Controls.Add(this.label52);
            this.panel1.Location = new System.Drawing.Point(8, 869);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 66);
            // txtRefundNotes
            this.txtRefundNotes.Location = new System.Drawing.Point(133, 35);
            this.txtRefundNotes.Name = "txtRefundNotes";
            this.txtRefundNotes.Size = new System.Drawing.Size(170, 21);
            // refundDateTimePicker
            this.refundDateTimePicker.Location = new System.Drawing.Point(339, 8);
            this.refundDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.refundDateTimePicker.Name = "refundDateTimePicker";
            this.refundDateTimePicker.Size = new System.Drawing.Size(170, 21);
            // label45
            this.label45.Location = new System.Drawing.Point(515, 8);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(200, 17);
            this.label45.Text = "Refund Notes";
            this.label45.AutoSize = true;
            // label24
            this.label24.Location = new System.Drawing.Point(8, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(200, 17);
            this.label24.Text = "Refunded Date";
            this.label24.AutoSize = true;
            // btnNextBooking
            this.btnNextBooking.Location = new System.Drawing.Point(8, 658);
            this.btnNextBooking.Name = "btnNextBooking";
            this.btnNextBooking.Size = new System.Drawing.Size(110, 27);
            this.btnNextBooking.Text = "Next Booking";
            this.btnNextBooking.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnNextBooking.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnNextBooking.Click += new System.EventHandler(this.btnNextBooking_Click);
            // descriptionTextBox
            this.descriptionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descriptionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "BookingNote", true));
            this.descriptionTextBox.Name = "descriptionTextBox";
            // txtBookingNotesSummary
            this.txtBookingNotesSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBookingNotesSummary.Name = "txtBookingNotesSummary";
            // lnkHolidayMakerRefNo
            this.lnkHolidayMakerRefNo.Location = new System.Drawing.Point(515, 8);
            this.lnkHolidayMakerRefNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "HolidayMakerRefNo", true));
            this.lnkHolidayMakerRefNo.Name = "lnkHolidayMakerRefNo";
            this.lnkHolidayMakerRefNo.Size = new System.Drawing.Size(200, 17);
            this.lnkHolidayMakerRefNo.AutoSize = true;
            this.lnkHolidayMakerRefNo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHolidayMakerRefNo_LinkClicked);
            // btnNotes
            this.btnNotes.Location = new System.Drawing.Point(240, 658);
            this.btnNotes.Name = "btnNotes";
            this.btnNotes.Size = new System.Drawing.Size(110, 27);
            this.btnNotes.Text = "Notes";
            this.btnNotes.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnNotes.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnNotes.Click += new System.EventHandler(this.btnAddNotes_Click);
            // btnRefresh
            this.btnRefresh.Location = new System.Drawing.Point(124, 658);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(110, 27);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnRefresh.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // txtPets
            this.txtPets.Location = new System.Drawing.Point(133, 141);
            this.txtPets.Name = "txtPets";
            this.txtPets.Size = new System.Drawing.Size(170, 21);
            // tabMaintenance
            this.tabMaintenance.Controls.Add(this.groupBox3);
            this.tabMaintenance.Location = new System.Drawing.Point(4, 25);
            this.tabMaintenance.Name = "tabMaintenance";
            this.tabMaintenance.Size = new System.Drawing.Size(956, 560);
            this.tabMaintenance.AutoScroll = true;
            this.tabMaintenance.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaintenance.Text = "Maintenance";
            // groupBox3
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Location = new System.Drawing.Point(8, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(940, 293);
            // groupBox5
            this.groupBox5.Controls.Add(txtPropCareRefNoLabel);
            this.groupBox5.Controls.Add(this.txtPropCareRefNo);
            this.groupBox5.Controls.Add(txtPropCareNameLabel);
            this.groupBox5.Controls.Add(this.txtPropCareName);
            this.groupBox5.Controls.Add(txtPropCareNotesLabel);
            this.groupBox5.Controls.Add(this.txtPropCareNotes);
            this.groupBox5.Controls.Add(this.btnSelectPropCaretaker);
            this.groupBox5.Controls.Add(this.btnUsePropCare);
            this.groupBox5.Location = new System.Drawing.Point(469, 33);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(455, 157);
            this.groupBox5.Text = "Caretaker";
            // txtPropCareName
            this.txtPropCareName.Location = new System.Drawing.Point(133, 60);
            this.txtPropCareName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PropCaretakerName", true));
            this.txtPropCareName.Name = "txtPropCareName";
            this.txtPropCareName.Size = new System.Drawing.Size(170, 21);
            // txtPropCareNotes
            this.txtPropCareNotes.Location = new System.Drawing.Point(133, 87);
            this.txtPropCareNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PropCaretakerNotes", true));
            this.txtPropCareNotes.Name = "txtPropCareNotes";
            this.txtPropCareNotes.Size = new System.Drawing.Size(170, 21);
            // txtPropCareRefNo
            this.txtPropCareRefNo.Location = new System.Drawing.Point(133, 33);
            this.txtPropCareRefNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PropCaretaker", true));
            this.txtPropCareRefNo.Name = "txtPropCareRefNo";
            this.txtPropCareRefNo.Size = new System.Drawing.Size(170, 21);
            // btnSelectPropCaretaker
            this.btnSelectPropCaretaker.Location = new System.Drawing.Point(309, 87);
            this.btnSelectPropCaretaker.Name = "btnSelectPropCaretaker";
            this.btnSelectPropCaretaker.Size = new System.Drawing.Size(110, 27);
            this.btnSelectPropCaretaker.Text = "Select Prop Caretaker";
            this.btnSelectPropCaretaker.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectPropCaretaker.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSelectPropCaretaker.Click += new System.EventHandler(this.btnSelectPropCaretaker_Click);
            // groupBox4
            this.groupBox4.Controls.Add(txtPropCleanerRefNoLabel);
            this.groupBox4.Controls.Add(this.txtPropCleanerRefNo);
            this.groupBox4.Controls.Add(txtPropCleanerNameLabel);
            this.groupBox4.Controls.Add(this.txtPropCleanerName);
            this.groupBox4.Controls.Add(txtPropCleanerNotesLabel);
            this.groupBox4.Controls.Add(this.txtPropCleanerNotes);
            this.groupBox4.Controls.Add(this.btnSelectPropCleaner);
            this.groupBox4.Controls.Add(this.btnUsePropCleaner);
            this.groupBox4.Controls.Add(txtPropMainRefNoLabel);
            this.groupBox4.Controls.Add(this.txtPropMainRefNo);
            this.groupBox4.Controls.Add(txtPropMainNameLabel);
            this.groupBox4.Controls.Add(this.txtPropMainName);
            this.groupBox4.Controls.Add(txtPropMainNotesLabel);
            this.groupBox4.Controls.Add(this.txtPropMainNotes);
            this.groupBox4.Controls.Add(this.btnSelectPropMain);
            this.groupBox4.Controls.Add(this.btnUsePropMain);
            this.groupBox4.Location = new System.Drawing.Point(8, 33);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(455, 250);
            this.groupBox4.Text = "Cleaner / Maintenance";
            // txtPropMainName
            this.txtPropMainName.Location = new System.Drawing.Point(133, 153);
            this.txtPropMainName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PropMainName", true));
            this.txtPropMainName.Name = "txtPropMainName";
            this.txtPropMainName.Size = new System.Drawing.Size(170, 21);
            // txtPropMainNotes
            this.txtPropMainNotes.Location = new System.Drawing.Point(133, 180);
            this.txtPropMainNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PropMainNotes", true));
            this.txtPropMainNotes.Name = "txtPropMainNotes";
            this.txtPropMainNotes.Size = new System.Drawing.Size(170, 21);
            // txtPropMainRefNo
            this.txtPropMainRefNo.Location = new System.Drawing.Point(249, 120);
            this.txtPropMainRefNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PropMain", true));
            this.txtPropMainRefNo.Name = "txtPropMainRefNo";
            this.txtPropMainRefNo.Size = new System.Drawing.Size(170, 21);
            // btnSelectPropMain
            this.btnSelectPropMain.Location = new System.Drawing.Point(309, 180);
            this.btnSelectPropMain.Name = "btnSelectPropMain";
            this.btnSelectPropMain.Size = new System.Drawing.Size(110, 27);
            this.btnSelectPropMain.Text = "Select Prop Main";
            this.btnSelectPropMain.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectPropMain.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSelectPropMain.Click += new System.EventHandler(this.btnSelectPropMain_Click);
            // txtPropCleanerName
            this.txtPropCleanerName.Location = new System.Drawing.Point(133, 60);
            this.txtPropCleanerName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PropCleanName", true));
            this.txtPropCleanerName.Name = "txtPropCleanerName";
            this.txtPropCleanerName.Size = new System.Drawing.Size(170, 21);
            // txtPropCleanerNotes
            this.txtPropCleanerNotes.Location = new System.Drawing.Point(133, 87);
            this.txtPropCleanerNotes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PropCleanNotes", true));
            this.txtPropCleanerNotes.Name = "txtPropCleanerNotes";
            this.txtPropCleanerNotes.Size = new System.Drawing.Size(170, 21);
            // txtPropCleanerRefNo
            this.txtPropCleanerRefNo.Location = new System.Drawing.Point(133, 33);
            this.txtPropCleanerRefNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "PropClean", true));
            this.txtPropCleanerRefNo.Name = "txtPropCleanerRefNo";
            this.txtPropCleanerRefNo.Size = new System.Drawing.Size(170, 21);
            // btnSelectPropCleaner
            this.btnSelectPropCleaner.Location = new System.Drawing.Point(309, 87);
            this.btnSelectPropCleaner.Name = "btnSelectPropCleaner";
            this.btnSelectPropCleaner.Size = new System.Drawing.Size(110, 27);
            this.btnSelectPropCleaner.Text = "Select Prop Cleaner";
            this.btnSelectPropCleaner.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectPropCleaner.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSelectPropCleaner.Click += new System.EventHandler(this.btnSelectPropCleaner_Click);
            // btnUsePropCare
            this.btnUsePropCare.Location = new System.Drawing.Point(8, 120);
            this.btnUsePropCare.Name = "btnUsePropCare";
            this.btnUsePropCare.Size = new System.Drawing.Size(110, 27);
            this.btnUsePropCare.Text = "Use Prop Care";
            this.btnUsePropCare.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnUsePropCare.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnUsePropCare.Click += new System.EventHandler(this.btnUsePropCare_Click);
            // btnUsePropMain
            this.btnUsePropMain.Location = new System.Drawing.Point(8, 213);
            this.btnUsePropMain.Name = "btnUsePropMain";
            this.btnUsePropMain.Size = new System.Drawing.Size(110, 27);
            this.btnUsePropMain.Text = "Use Prop Main";
            this.btnUsePropMain.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnUsePropMain.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnUsePropMain.Click += new System.EventHandler(this.btnUsePropMain_Click);
            // btnUsePropCleaner
            this.btnUsePropCleaner.Location = new System.Drawing.Point(8, 120);
            this.btnUsePropCleaner.Name = "btnUsePropCleaner";
            this.btnUsePropCleaner.Size = new System.Drawing.Size(110, 27);
            this.btnUsePropCleaner.Text = "Use Prop Cleaner";
            this.btnUsePropCleaner.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnUsePropCleaner.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnUsePropCleaner.Click += new System.EventHandler(this.btnUsePropCleaner_Click);
            // btnSaveMain
            this.btnSaveMain.Location = new System.Drawing.Point(240, 691);
            this.btnSaveMain.Name = "btnSaveMain";
            this.btnSaveMain.Visible = false;
            this.btnSaveMain.Size = new System.Drawing.Size(110, 27);
            this.btnSaveMain.Text = "Save Main";
            this.btnSaveMain.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSaveMain.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSaveMain.Click += new System.EventHandler(this.btnSaveMain_Click);
            // btnCloseMain
            this.btnCloseMain.Location = new System.Drawing.Point(356, 691);
            this.btnCloseMain.Name = "btnCloseMain";
            this.btnCloseMain.Visible = false;
            this.btnCloseMain.Size = new System.Drawing.Size(110, 27);
            this.btnCloseMain.Text = "Close Main";
            this.btnCloseMain.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCloseMain.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnCloseMain.Click += new System.EventHandler(this.btnCloseMain_Click);
            // bookingStatusLabel
            this.bookingStatusLabel.Location = new System.Drawing.Point(8, 8);
            this.bookingStatusLabel.Name = "bookingStatusLabel";
            this.bookingStatusLabel.Size = new System.Drawing.Size(200, 17);
            this.bookingStatusLabel.Text = "Status";
            this.bookingStatusLabel.AutoSize = true;
            // cmbStatus
            this.cmbStatus.Location = new System.Drawing.Point(214, 8);
            this.cmbStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblBookingsBindingSource, "BookingStatus", true));
            this.cmbStatus.Items.AddRange(new object[] {
            "Provisional Booking",
            "Deposit Received",
            "Full Paid"});
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Size = new System.Drawing.Size(295, 21);
            // eventTypeDataGridViewTextBoxColumn
            this.eventTypeDataGridViewTextBoxColumn.DataPropertyName = "EventType";
            this.eventTypeDataGridViewTextBoxColumn.HeaderText = "Event Type";
            this.eventTypeDataGridViewTextBoxColumn.Name = "eventTypeDataGridViewTextBoxColumn";
            this.eventTypeDataGridViewTextBoxColumn.Visible = false;
            // eventByDataGridViewTextBoxColumn
            this.eventByDataGridViewTextBoxColumn.DataPropertyName = "EventBy";
            this.eventByDataGridViewTextBoxColumn.HeaderText = "Event By";
            this.eventByDataGridViewTextBoxColumn.Name = "eventByDataGridViewTextBoxColumn";
            this.eventByDataGridViewTextBoxColumn.Visible = false;
            // eventTimeDataGridViewTextBoxColumn
            this.eventTimeDataGridViewTextBoxColumn.DataPropertyName = "EventTime";
            this.eventTimeDataGridViewTextBoxColumn.HeaderText = "Event Time";
            this.eventTimeDataGridViewTextBoxColumn.Name = "eventTimeDataGridViewTextBoxColumn";
            this.eventTimeDataGridViewTextBoxColumn.Visible = false;
            // transactionDateDataGridViewTextBoxColumn
            this.transactionDateDataGridViewTextBoxColumn.DataPropertyName = "TransactionDate";
            this.transactionDateDataGridViewTextBoxColumn.HeaderText = "Transaction Date";
            this.transactionDateDataGridViewTextBoxColumn.Name = "transactionDateDataGridViewTextBoxColumn";
            // InvoiceDate
            this.InvoiceDate.HeaderText = "Invoice Date";
            this.InvoiceDate.Name = "InvoiceDate";
            // ReceiveDate
            this.ReceiveDate.HeaderText = "Receive Date";
            this.ReceiveDate.Name = "ReceiveDate";
            // eventByDataGridViewTextBoxColumn1
            this.eventByDataGridViewTextBoxColumn1.DataPropertyName = "EventBy";
            this.eventByDataGridViewTextBoxColumn1.HeaderText = "Event By";
            this.eventByDataGridViewTextBoxColumn1.Name = "eventByDataGridViewTextBoxColumn1";
            // transactionReferenceDataGridViewTextBoxColumn
            this.transactionReferenceDataGridViewTextBoxColumn.DataPropertyName = "TransactionReference";
            this.transactionReferenceDataGridViewTextBoxColumn.HeaderText = "Transaction Reference";
            this.transactionReferenceDataGridViewTextBoxColumn.Name = "transactionReferenceDataGridViewTextBoxColumn";
            // creditDataGridViewTextBoxColumn
            this.creditDataGridViewTextBoxColumn.DataPropertyName = "Credit";
            this.creditDataGridViewTextBoxColumn.HeaderText = "Credit";
            this.creditDataGridViewTextBoxColumn.Name = "creditDataGridViewTextBoxColumn";
            // debitDataGridViewTextBoxColumn
            this.debitDataGridViewTextBoxColumn.DataPropertyName = "Debit";
            this.debitDataGridViewTextBoxColumn.HeaderText = "Debit";
            this.debitDataGridViewTextBoxColumn.Name = "debitDataGridViewTextBoxColumn";
            // InvoiceNo
            this.InvoiceNo.DataPropertyName = "InvoiceNo";
            this.InvoiceNo.HeaderText = "Invoice No";
            this.InvoiceNo.Name = "InvoiceNo";
            // ID
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            // ExtraName
            this.ExtraName.DataPropertyName = "ExtraName";
            this.ExtraName.HeaderText = "Extra Name";
            this.ExtraName.Name = "ExtraName";
            // ExtraDesc
            this.ExtraDesc.DataPropertyName = "ExtraDesc";
            this.ExtraDesc.HeaderText = "Extra Desc";
            this.ExtraDesc.Name = "ExtraDesc";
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
            // NumReq
            this.NumReq.HeaderText = "Num Req";
            this.NumReq.Name = "NumReq";
            // Total
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            // AdditionalDiscount
            this.AdditionalDiscount.HeaderText = "Additional Discount";
            this.AdditionalDiscount.Name = "AdditionalDiscount";
            // extraOptionDataGridViewTextBoxColumn
            this.extraOptionDataGridViewTextBoxColumn.DataPropertyName = "ExtraOption";
            this.extraOptionDataGridViewTextBoxColumn.HeaderText = "Extra Option";
            this.extraOptionDataGridViewTextBoxColumn.Name = "extraOptionDataGridViewTextBoxColumn";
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
            // IsMoneyToOwnerCom
            this.IsMoneyToOwnerCom.HeaderText = "Is Money To Owner Com";
            this.IsMoneyToOwnerCom.Name = "IsMoneyToOwnerCom";
            // IsMoneyToOwnerNoCom
            this.IsMoneyToOwnerNoCom.HeaderText = "Is Money To Owner No Com";
            this.IsMoneyToOwnerNoCom.Name = "IsMoneyToOwnerNoCom";
            // IsMoneyToAgents
            this.IsMoneyToAgents.HeaderText = "Is Money To Agents";
            this.IsMoneyToAgents.Name = "IsMoneyToAgents";
            // IsMoneyToMainProvs
            this.IsMoneyToMainProvs.HeaderText = "Is Money To Main Provs";
            this.IsMoneyToMainProvs.Name = "IsMoneyToMainProvs";
            // MainProvidersRefNo
            this.MainProvidersRefNo.HeaderText = "Main Providers Ref No";
            this.MainProvidersRefNo.Name = "MainProvidersRefNo";
            // bookingRefNoDataGridView
            this.bookingRefNoDataGridView.DataPropertyName = "BookingRefNo";
            this.bookingRefNoDataGridView.HeaderText = "Booking Ref No";
            this.bookingRefNoDataGridView.Name = "bookingRefNoDataGridView";
            // lineItem
            this.lineItem.DataPropertyName = "LineItem";
            this.lineItem.HeaderText = "Line Item";
            this.lineItem.Name = "lineItem";
            // ItemDescription
            this.ItemDescription.DataPropertyName = "ItemDescription";
            this.ItemDescription.HeaderText = "Item Description";
            this.ItemDescription.Name = "ItemDescription";
            // SellPrice
            this.SellPrice.DataPropertyName = "SellPricePrice";
            this.SellPrice.HeaderText = "Sell Price Price";
            this.SellPrice.Name = "SellPrice";
            // Quantity
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "Quantity";
            this.Quantity.Name = "Quantity";
            // ShowQuantity
            this.ShowQuantity.HeaderText = "Show Quantity";
            this.ShowQuantity.Name = "ShowQuantity";
            // AdditionalDiscountSummary
            this.AdditionalDiscountSummary.DataPropertyName = "AdditionalDiscount";
            this.AdditionalDiscountSummary.HeaderText = "Additional Discount";
            this.AdditionalDiscountSummary.Name = "AdditionalDiscountSummary";
            // VATSummary
            this.VATSummary.DataPropertyName = "Vat";
            this.VATSummary.HeaderText = "Vat";
            this.VATSummary.Name = "VATSummary";
            // Select
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            // statusDataGridView
            this.statusDataGridView.DataPropertyName = "Status";
            this.statusDataGridView.HeaderText = "Status";
            this.statusDataGridView.Name = "statusDataGridView";
            // IsSurchargeSummary
            this.IsSurchargeSummary.DataPropertyName = "IsSurcharge";
            this.IsSurchargeSummary.HeaderText = "Is Surcharge";
            this.IsSurchargeSummary.Name = "IsSurchargeSummary";
            // HiddenExtra
            this.HiddenExtra.DataPropertyName = "HiddenExtra";
            this.HiddenExtra.HeaderText = "Hidden Extra";
            this.HiddenExtra.Name = "HiddenExtra";
            // IsMoneyToOwnerComm
            this.IsMoneyToOwnerComm.DataPropertyName = "IsMoneyToOwnerCom";
            this.IsMoneyToOwnerComm.HeaderText = "Is Money To Owner Com";
            this.IsMoneyToOwnerComm.Name = "IsMoneyToOwnerComm";
            // IsMoneyToOwnerNoComm
            this.IsMoneyToOwnerNoComm.DataPropertyName = "IsMoneyToOwnerNoCom";
            this.IsMoneyToOwnerNoComm.HeaderText = "Is Money To Owner No Com";
            this.IsMoneyToOwnerNoComm.Name = "IsMoneyToOwnerNoComm";
            // IsMoneyToAgent
            this.IsMoneyToAgent.DataPropertyName = "IsMoneyToAgents";
            this.IsMoneyToAgent.HeaderText = "Is Money To Agents";
            this.IsMoneyToAgent.Name = "IsMoneyToAgent";
            // IsMoneyToMainProv
            this.IsMoneyToMainProv.DataPropertyName = "IsMoneyToMainProvs";
            this.IsMoneyToMainProv.HeaderText = "Is Money To Main Provs";
            this.IsMoneyToMainProv.Name = "IsMoneyToMainProv";
            // IsMoneyToHMakersDep
            this.IsMoneyToHMakersDep.DataPropertyName = "IsMoneyToHMakerDeposit";
            this.IsMoneyToHMakersDep.HeaderText = "Is Money To H Maker Deposit";
            this.IsMoneyToHMakersDep.Name = "IsMoneyToHMakersDep";
            // MainProviderRefNo
            this.MainProviderRefNo.DataPropertyName = "MainProvidersRefNo";
            this.MainProviderRefNo.HeaderText = "Main Providers Ref No";
            this.MainProviderRefNo.Name = "MainProviderRefNo";
            // RelatedRefNo2
            this.RelatedRefNo2.DataPropertyName = "RelatedRefNo2";
            this.RelatedRefNo2.HeaderText = "Related Ref No2";
            this.RelatedRefNo2.Name = "RelatedRefNo2";
            // EventType
            this.EventType.DataPropertyName = "EventType";
            this.EventType.HeaderText = "Event Type";
            this.EventType.Name = "EventType";
            // EventBy
            this.EventBy.DataPropertyName = "EventBy";
            this.EventBy.HeaderText = "Event By";
            this.EventBy.Name = "EventBy";
            // EventTime
            this.EventTime.DataPropertyName = "EventTime";
            this.EventTime.HeaderText = "Event Time";
            this.EventTime.Name = "EventTime";
            // descriptionDataGridViewTextBoxColumn
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            // EventLink
            this.EventLink.DataPropertyName = "EventLink";
            this.EventLink.HeaderText = "Event Link";
            this.EventLink.Name = "EventLink";
            // OwnerRefNoData
            this.OwnerRefNoData.DataPropertyName = "OwnerRefNo";
            this.OwnerRefNoData.HeaderText = "Owner Ref No";
            this.OwnerRefNoData.Name = "OwnerRefNoData";
            // PropertyRefNo
            this.PropertyRefNo.DataPropertyName = "PropertyRefNo";
            this.PropertyRefNo.HeaderText = "Property Ref No";
            this.PropertyRefNo.Name = "PropertyRefNo";
            // HolidayMakerRefNo
            this.HolidayMakerRefNo.DataPropertyName = "HolidayMakerRefNo";
            this.HolidayMakerRefNo.HeaderText = "Holiday Maker Ref No";
            this.HolidayMakerRefNo.Name = "HolidayMakerRefNo";
            // MaintenanceRefNo
            this.MaintenanceRefNo.DataPropertyName = "MaintenanceRefNo";
            this.MaintenanceRefNo.HeaderText = "Maintenance Ref No";
            this.MaintenanceRefNo.Name = "MaintenanceRefNo";
            // BodyText
            this.BodyText.DataPropertyName = "BodyText";
            this.BodyText.HeaderText = "Body Text";
            this.BodyText.Name = "BodyText";
            // Subject
            this.Subject.DataPropertyName = "Subject";
            this.Subject.HeaderText = "Subject";
            this.Subject.Name = "Subject";
            // LetterReceipient
            this.LetterReceipient.DataPropertyName = "LetterReceipient";
            this.LetterReceipient.HeaderText = "Letter Receipient";
            this.LetterReceipient.Name = "LetterReceipient";
            // LetterFileLink
            this.LetterFileLink.DataPropertyName = "LetterFileLink";
            this.LetterFileLink.HeaderText = "Letter File Link";
            this.LetterFileLink.Name = "LetterFileLink";
            // RelatedRefNo1
            this.RelatedRefNo1.DataPropertyName = "RelatedRefNo1";
            this.RelatedRefNo1.HeaderText = "Related Ref No1";
            this.RelatedRefNo1.Name = "RelatedRefNo1";
            // propertyRefNoLabel
            propertyRefNoLabel.AutoSize = true;
            propertyRefNoLabel.Location = new System.Drawing.Point(8, 36);
            propertyRefNoLabel.Name = "propertyRefNoLabel";
            propertyRefNoLabel.Text = "Property Ref No";
            // txtPropNameLabel
            txtPropNameLabel.AutoSize = true;
            txtPropNameLabel.Location = new System.Drawing.Point(8, 63);
            txtPropNameLabel.Name = "txtPropNameLabel";
            txtPropNameLabel.Text = "Prop Name";
            // txtPropertyNotesLabel
            txtPropertyNotesLabel.AutoSize = true;
            txtPropertyNotesLabel.Location = new System.Drawing.Point(8, 90);
            txtPropertyNotesLabel.Name = "txtPropertyNotesLabel";
            txtPropertyNotesLabel.Text = "Property Notes";
            // txtHolidaymakerNameLabel
            txtHolidaymakerNameLabel.AutoSize = true;
            txtHolidaymakerNameLabel.Location = new System.Drawing.Point(8, 36);
            txtHolidaymakerNameLabel.Name = "txtHolidaymakerNameLabel";
            txtHolidaymakerNameLabel.Text = "Holidaymaker Name";
            // txtHAddressLabel
            txtHAddressLabel.AutoSize = true;
            txtHAddressLabel.Location = new System.Drawing.Point(8, 63);
            txtHAddressLabel.Name = "txtHAddressLabel";
            txtHAddressLabel.Text = "H Address";
            // txtHTelephoneLabel
            txtHTelephoneLabel.AutoSize = true;
            txtHTelephoneLabel.Location = new System.Drawing.Point(8, 90);
            txtHTelephoneLabel.Name = "txtHTelephoneLabel";
            txtHTelephoneLabel.Text = "H Telephone";
            // txtHEmailLabel
            txtHEmailLabel.AutoSize = true;
            txtHEmailLabel.Location = new System.Drawing.Point(8, 117);
            txtHEmailLabel.Name = "txtHEmailLabel";
            txtHEmailLabel.Text = "H Email";
            // txtHCarRegLabel
            txtHCarRegLabel.AutoSize = true;
            txtHCarRegLabel.Location = new System.Drawing.Point(8, 144);
            txtHCarRegLabel.Name = "txtHCarRegLabel";
            txtHCarRegLabel.Text = "H Car Reg";
            // cmbSourceLabel
            cmbSourceLabel.AutoSize = true;
            cmbSourceLabel.Location = new System.Drawing.Point(8, 171);
            cmbSourceLabel.Name = "cmbSourceLabel";
            cmbSourceLabel.Text = "Source";
            // bookingRefNoLabel
            bookingRefNoLabel.AutoSize = true;
            bookingRefNoLabel.Location = new System.Drawing.Point(8, 36);
            bookingRefNoLabel.Name = "bookingRefNoLabel";
            bookingRefNoLabel.Text = "Booking Ref No";
            // bookingFromLabel
            bookingFromLabel.AutoSize = true;
            bookingFromLabel.Location = new System.Drawing.Point(8, 63);
            bookingFromLabel.Name = "bookingFromLabel";
            bookingFromLabel.Text = "Booking From";
            // bookingToLabel
            bookingToLabel.AutoSize = true;
            bookingToLabel.Location = new System.Drawing.Point(8, 90);
            bookingToLabel.Name = "bookingToLabel";
            bookingToLabel.Text = "Booking To";
            // txtNightsLabel
            txtNightsLabel.AutoSize = true;
            txtNightsLabel.Location = new System.Drawing.Point(8, 117);
            txtNightsLabel.Name = "txtNightsLabel";
            txtNightsLabel.Text = "Nights";
            // txtRentLabel
            txtRentLabel.AutoSize = true;
            txtRentLabel.Location = new System.Drawing.Point(8, 144);
            txtRentLabel.Name = "txtRentLabel";
            txtRentLabel.Text = "Rent";
            // txtTotalPartyLabel
            txtTotalPartyLabel.AutoSize = true;
            txtTotalPartyLabel.Location = new System.Drawing.Point(8, 36);
            txtTotalPartyLabel.Name = "txtTotalPartyLabel";
            txtTotalPartyLabel.Text = "Total Party";
            // txtAdultsLabel
            txtAdultsLabel.AutoSize = true;
            txtAdultsLabel.Location = new System.Drawing.Point(8, 63);
            txtAdultsLabel.Name = "txtAdultsLabel";
            txtAdultsLabel.Text = "Adults";
            // txtChildrenLabel
            txtChildrenLabel.AutoSize = true;
            txtChildrenLabel.Location = new System.Drawing.Point(8, 90);
            txtChildrenLabel.Name = "txtChildrenLabel";
            txtChildrenLabel.Text = "Children";
            // txtInfantsLabel
            txtInfantsLabel.AutoSize = true;
            txtInfantsLabel.Location = new System.Drawing.Point(8, 117);
            txtInfantsLabel.Name = "txtInfantsLabel";
            txtInfantsLabel.Text = "Infants";
            // txtPetsLabel
            txtPetsLabel.AutoSize = true;
            txtPetsLabel.Location = new System.Drawing.Point(8, 144);
            txtPetsLabel.Name = "txtPetsLabel";
            txtPetsLabel.Text = "Pets";
            // txtPartyMemberID1Label
            txtPartyMemberID1Label.AutoSize = true;
            txtPartyMemberID1Label.Location = new System.Drawing.Point(8, 171);
            txtPartyMemberID1Label.Name = "txtPartyMemberID1Label";
            txtPartyMemberID1Label.Text = "Party Member ID1";
            // txtTotalRentLabel
            txtTotalRentLabel.AutoSize = true;
            txtTotalRentLabel.Location = new System.Drawing.Point(8, 242);
            txtTotalRentLabel.Name = "txtTotalRentLabel";
            txtTotalRentLabel.Text = "Total Rent";
            // txtHmakerRentLabel
            txtHmakerRentLabel.AutoSize = true;
            txtHmakerRentLabel.Location = new System.Drawing.Point(309, 242);
            txtHmakerRentLabel.Name = "txtHmakerRentLabel";
            txtHmakerRentLabel.Text = "Hmaker Rent";
            // txtTotalExtraLabel
            txtTotalExtraLabel.AutoSize = true;
            txtTotalExtraLabel.Location = new System.Drawing.Point(610, 242);
            txtTotalExtraLabel.Name = "txtTotalExtraLabel";
            txtTotalExtraLabel.Text = "Total Extra";
            // txtHmakerExtraLabel
            txtHmakerExtraLabel.AutoSize = true;
            txtHmakerExtraLabel.Location = new System.Drawing.Point(8, 269);
            txtHmakerExtraLabel.Name = "txtHmakerExtraLabel";
            txtHmakerExtraLabel.Text = "Hmaker Extra";
            // txtInclusiveExtraLabel
            txtInclusiveExtraLabel.AutoSize = true;
            txtInclusiveExtraLabel.Location = new System.Drawing.Point(309, 269);
            txtInclusiveExtraLabel.Name = "txtInclusiveExtraLabel";
            txtInclusiveExtraLabel.Text = "Inclusive Extra";
            // refundLabel
            refundLabel.AutoSize = true;
            refundLabel.Location = new System.Drawing.Point(214, 11);
            refundLabel.Name = "refundLabel";
            refundLabel.Text = "Refund";
            // txtRefundNotesLabel
            txtRefundNotesLabel.AutoSize = true;
            txtRefundNotesLabel.Location = new System.Drawing.Point(8, 38);
            txtRefundNotesLabel.Name = "txtRefundNotesLabel";
            txtRefundNotesLabel.Text = "Refund Notes";
            // txtBookingRefNoSummaryLabel
            txtBookingRefNoSummaryLabel.AutoSize = true;
            txtBookingRefNoSummaryLabel.Location = new System.Drawing.Point(8, 11);
            txtBookingRefNoSummaryLabel.Name = "txtBookingRefNoSummaryLabel";
            txtBookingRefNoSummaryLabel.Text = "Booking Ref No Summary";
            // txtHolidayMakerSummaryLabel
            txtHolidayMakerSummaryLabel.AutoSize = true;
            txtHolidayMakerSummaryLabel.Location = new System.Drawing.Point(309, 11);
            txtHolidayMakerSummaryLabel.Name = "txtHolidayMakerSummaryLabel";
            txtHolidayMakerSummaryLabel.Text = "Holiday Maker Summary";
            // bookingFromDateTimePickerSummaryLabel
            bookingFromDateTimePickerSummaryLabel.AutoSize = true;
            bookingFromDateTimePickerSummaryLabel.Location = new System.Drawing.Point(610, 11);
            bookingFromDateTimePickerSummaryLabel.Name = "bookingFromDateTimePickerSummaryLabel";
            bookingFromDateTimePickerSummaryLabel.Text = "Booking From Summary";
            // bookingToDateTimePickerSummaryLabel
            bookingToDateTimePickerSummaryLabel.AutoSize = true;
            bookingToDateTimePickerSummaryLabel.Location = new System.Drawing.Point(8, 38);
            bookingToDateTimePickerSummaryLabel.Name = "bookingToDateTimePickerSummaryLabel";
            bookingToDateTimePickerSummaryLabel.Text = "Booking To Summary";
            // txtRentSummaryLabel
            txtRentSummaryLabel.AutoSize = true;
            txtRentSummaryLabel.Location = new System.Drawing.Point(309, 38);
            txtRentSummaryLabel.Name = "txtRentSummaryLabel";
            txtRentSummaryLabel.Text = "Rent Summary";
            // discountCodeLabel
            discountCodeLabel.AutoSize = true;
            discountCodeLabel.Location = new System.Drawing.Point(8, 65);
            discountCodeLabel.Name = "discountCodeLabel";
            discountCodeLabel.Text = "Discount Code";
            // txtDiscountLabel
            txtDiscountLabel.AutoSize = true;
            txtDiscountLabel.Location = new System.Drawing.Point(309, 65);
            txtDiscountLabel.Name = "txtDiscountLabel";
            txtDiscountLabel.Text = "Discount";
            // paymentMethodLabel
            paymentMethodLabel.AutoSize = true;
            paymentMethodLabel.Location = new System.Drawing.Point(8, 115);
            paymentMethodLabel.Name = "paymentMethodLabel";
            paymentMethodLabel.Text = "Payment Method";
            // txtCardSurChargeLabel
            txtCardSurChargeLabel.AutoSize = true;
            txtCardSurChargeLabel.Location = new System.Drawing.Point(515, 115);
            txtCardSurChargeLabel.Name = "txtCardSurChargeLabel";
            txtCardSurChargeLabel.Text = "Card Sur Charge";
            // txtVATLabel
            txtVATLabel.AutoSize = true;
            txtVATLabel.Location = new System.Drawing.Point(8, 142);
            txtVATLabel.Name = "txtVATLabel";
            txtVATLabel.Text = "VAT";
            // textBox3Label
            textBox3Label.AutoSize = true;
            textBox3Label.Location = new System.Drawing.Point(309, 142);
            textBox3Label.Name = "textBox3Label";
            textBox3Label.Text = "Text Box3";
            // txtNetTotalLabel
            txtNetTotalLabel.AutoSize = true;
            txtNetTotalLabel.Location = new System.Drawing.Point(610, 142);
            txtNetTotalLabel.Name = "txtNetTotalLabel";
            txtNetTotalLabel.Text = "Net Total";
            // txtDepositInvRefNoLabel
            txtDepositInvRefNoLabel.AutoSize = true;
            txtDepositInvRefNoLabel.Location = new System.Drawing.Point(8, 11);
            txtDepositInvRefNoLabel.Name = "txtDepositInvRefNoLabel";
            txtDepositInvRefNoLabel.Text = "Deposit Inv Ref No";
            // txtBalanceInvRefNoLabel
            txtBalanceInvRefNoLabel.AutoSize = true;
            txtBalanceInvRefNoLabel.Location = new System.Drawing.Point(309, 11);
            txtBalanceInvRefNoLabel.Name = "txtBalanceInvRefNoLabel";
            txtBalanceInvRefNoLabel.Text = "Balance Inv Ref No";
            // txtExtraInvNoLabel
            txtExtraInvNoLabel.AutoSize = true;
            txtExtraInvNoLabel.Location = new System.Drawing.Point(610, 11);
            txtExtraInvNoLabel.Name = "txtExtraInvNoLabel";
            txtExtraInvNoLabel.Text = "Extra Inv No";
            // depositofLabel
            depositofLabel.AutoSize = true;
            depositofLabel.Location = new System.Drawing.Point(214, 38);
            depositofLabel.Name = "depositofLabel";
            depositofLabel.Text = "Depositof";
            // depositofDueDateLabel
            depositofDueDateLabel.AutoSize = true;
            depositofDueDateLabel.Location = new System.Drawing.Point(515, 38);
            depositofDueDateLabel.Name = "depositofDueDateLabel";
            depositofDueDateLabel.Text = "Depositof Due Date";
            // txtPerHolidayCostLabel
            txtPerHolidayCostLabel.AutoSize = true;
            txtPerHolidayCostLabel.Location = new System.Drawing.Point(214, 65);
            txtPerHolidayCostLabel.Name = "txtPerHolidayCostLabel";
            txtPerHolidayCostLabel.Text = "Per Holiday Cost";
            // txtExtraDepositLabel
            txtExtraDepositLabel.AutoSize = true;
            txtExtraDepositLabel.Location = new System.Drawing.Point(515, 65);
            txtExtraDepositLabel.Name = "txtExtraDepositLabel";
            txtExtraDepositLabel.Text = "Extra Deposit";
            // txtVATDepositLabel
            txtVATDepositLabel.AutoSize = true;
            txtVATDepositLabel.Location = new System.Drawing.Point(8, 92);
            txtVATDepositLabel.Name = "txtVATDepositLabel";
            txtVATDepositLabel.Text = "VAT Deposit";
            // txtCardSurChargeDepositLabel
            txtCardSurChargeDepositLabel.AutoSize = true;
            txtCardSurChargeDepositLabel.Location = new System.Drawing.Point(309, 92);
            txtCardSurChargeDepositLabel.Name = "txtCardSurChargeDepositLabel";
            txtCardSurChargeDepositLabel.Text = "Card Sur Charge Deposit";
            // balanceofLabel
            balanceofLabel.AutoSize = true;
            balanceofLabel.Location = new System.Drawing.Point(8, 119);
            balanceofLabel.Name = "balanceofLabel";
            balanceofLabel.Text = "Balanceof";
            // balanceofDueDateLabel
            balanceofDueDateLabel.AutoSize = true;
            balanceofDueDateLabel.Location = new System.Drawing.Point(309, 119);
            balanceofDueDateLabel.Name = "balanceofDueDateLabel";
            balanceofDueDateLabel.Text = "Balanceof Due Date";
            // txtBalancHolidayCostLabel
            txtBalancHolidayCostLabel.AutoSize = true;
            txtBalancHolidayCostLabel.Location = new System.Drawing.Point(610, 119);
            txtBalancHolidayCostLabel.Name = "txtBalancHolidayCostLabel";
            txtBalancHolidayCostLabel.Text = "Balanc Holiday Cost";
            // txtExtraBalanceLabel
            txtExtraBalanceLabel.AutoSize = true;
            txtExtraBalanceLabel.Location = new System.Drawing.Point(8, 146);
            txtExtraBalanceLabel.Name = "txtExtraBalanceLabel";
            txtExtraBalanceLabel.Text = "Extra Balance";
            // txtVATBalanceLabel
            txtVATBalanceLabel.AutoSize = true;
            txtVATBalanceLabel.Location = new System.Drawing.Point(309, 146);
            txtVATBalanceLabel.Name = "txtVATBalanceLabel";
            txtVATBalanceLabel.Text = "VAT Balance";
            // txtCardSurchargeBalanceLabel
            txtCardSurchargeBalanceLabel.AutoSize = true;
            txtCardSurchargeBalanceLabel.Location = new System.Drawing.Point(610, 146);
            txtCardSurchargeBalanceLabel.Name = "txtCardSurchargeBalanceLabel";
            txtCardSurchargeBalanceLabel.Text = "Card Surcharge Balance";
            // textBox5Label
            textBox5Label.AutoSize = true;
            textBox5Label.Location = new System.Drawing.Point(8, 173);
            textBox5Label.Name = "textBox5Label";
            textBox5Label.Text = "Text Box5";
            // txtPaidAmountLabel
            txtPaidAmountLabel.AutoSize = true;
            txtPaidAmountLabel.Location = new System.Drawing.Point(515, 173);
            txtPaidAmountLabel.Name = "txtPaidAmountLabel";
            txtPaidAmountLabel.Text = "Paid Amount";
            // txtOldBalanceLabel
            txtOldBalanceLabel.AutoSize = true;
            txtOldBalanceLabel.Location = new System.Drawing.Point(214, 200);
            txtOldBalanceLabel.Name = "txtOldBalanceLabel";
            txtOldBalanceLabel.Text = "Old Balance";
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
            // txtPropCleanerRefNoLabel
            txtPropCleanerRefNoLabel.AutoSize = true;
            txtPropCleanerRefNoLabel.Location = new System.Drawing.Point(8, 36);
            txtPropCleanerRefNoLabel.Name = "txtPropCleanerRefNoLabel";
            txtPropCleanerRefNoLabel.Text = "Prop Cleaner Ref No";
            // txtPropCleanerNameLabel
            txtPropCleanerNameLabel.AutoSize = true;
            txtPropCleanerNameLabel.Location = new System.Drawing.Point(8, 63);
            txtPropCleanerNameLabel.Name = "txtPropCleanerNameLabel";
            txtPropCleanerNameLabel.Text = "Prop Cleaner Name";
            // txtPropCleanerNotesLabel
            txtPropCleanerNotesLabel.AutoSize = true;
            txtPropCleanerNotesLabel.Location = new System.Drawing.Point(8, 90);
            txtPropCleanerNotesLabel.Name = "txtPropCleanerNotesLabel";
            txtPropCleanerNotesLabel.Text = "Prop Cleaner Notes";
            // txtPropMainRefNoLabel
            txtPropMainRefNoLabel.AutoSize = true;
            txtPropMainRefNoLabel.Location = new System.Drawing.Point(124, 123);
            txtPropMainRefNoLabel.Name = "txtPropMainRefNoLabel";
            txtPropMainRefNoLabel.Text = "Prop Main Ref No";
            // txtPropMainNameLabel
            txtPropMainNameLabel.AutoSize = true;
            txtPropMainNameLabel.Location = new System.Drawing.Point(8, 156);
            txtPropMainNameLabel.Name = "txtPropMainNameLabel";
            txtPropMainNameLabel.Text = "Prop Main Name";
            // txtPropMainNotesLabel
            txtPropMainNotesLabel.AutoSize = true;
            txtPropMainNotesLabel.Location = new System.Drawing.Point(8, 183);
            txtPropMainNotesLabel.Name = "txtPropMainNotesLabel";
            txtPropMainNotesLabel.Text = "Prop Main Notes";
            // txtPropCareRefNoLabel
            txtPropCareRefNoLabel.AutoSize = true;
            txtPropCareRefNoLabel.Location = new System.Drawing.Point(8, 36);
            txtPropCareRefNoLabel.Name = "txtPropCareRefNoLabel";
            txtPropCareRefNoLabel.Text = "Prop Care Ref No";
            // txtPropCareNameLabel
            txtPropCareNameLabel.AutoSize = true;
            txtPropCareNameLabel.Location = new System.Drawing.Point(8, 63);
            txtPropCareNameLabel.Name = "txtPropCareNameLabel";
            txtPropCareNameLabel.Text = "Prop Care Name";
            // txtPropCareNotesLabel
            txtPropCareNotesLabel.AutoSize = true;
            txtPropCareNotesLabel.Location = new System.Drawing.Point(8, 90);
            txtPropCareNotesLabel.Name = "txtPropCareNotesLabel";
            txtPropCareNotesLabel.Text = "Prop Care Notes";
            // FormBookingViewEdit
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(980, 700);
            this.Controls.Add(this.bookingStatusLabel);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.lnkHolidayMakerRefNo);
            this.Controls.Add(this.unavailabilityStatusTextBox);
            this.Controls.Add(this.availabilityRefNoTextBox);
            this.Controls.Add(this.flatTabBooking);
            this.Controls.Add(this.btnNextBooking);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnNotes);
            this.Controls.Add(this.btnSendLetter);
            this.Controls.Add(this.btnSendMail);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnReceive);
            this.Controls.Add(this.btnCancelBooking);
            this.Controls.Add(this.btnBook);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSaveMain);
            this.Controls.Add(this.btnCloseMain);
            this.Name = "FormBookingViewEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Booking View/Edit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormBookingViewEdit_FormClosing);
            this.Load += new System.EventHandler(this.FormBookingViewEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExtrasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingDetailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAdditionalPartyMemberBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingDetailsDataGridViewSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOwnerPropertyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getOldRentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCardsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTempBookingDetailsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDiscountCodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchBookingForEmailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingExtrasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingDetailsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getBookingInvoicesBindingSource)).EndInit();
            this.flatTabBooking.ResumeLayout(false);
            this.tabBookingInfo.ResumeLayout(false);
            this.tabBookingInfo.PerformLayout();
            this.gbAdditioanlGuestInformation.ResumeLayout(false);
            this.gbAdditioanlGuestInformation.PerformLayout();
            this.gbHolidayMaker.ResumeLayout(false);
            this.gbHolidayMaker.PerformLayout();
            this.gbProperty.ResumeLayout(false);
            this.gbProperty.PerformLayout();
            this.tabBookingHistory.ResumeLayout(false);
            this.tabBookingHistory.PerformLayout();
            this.tabPageBookingSummary.ResumeLayout(false);
            this.tabPageBookingSummary.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flatTabNotes.ResumeLayout(false);
            this.tabPageAgentNote.ResumeLayout(false);
            this.tabPageAgentNote.PerformLayout();
            this.tabPageGuestNotes.ResumeLayout(false);
            this.tabPageGuestNotes.PerformLayout();
            this.tabPageOwnerNotes.ResumeLayout(false);
            this.tabPageOwnerNotes.PerformLayout();
            this.tabPageMaintenanceNotes.ResumeLayout(false);
            this.tabPageMaintenanceNotes.PerformLayout();
            this.FlatTabNotesSummary.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabMaintenance.ResumeLayout(false);
            this.tabMaintenance.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

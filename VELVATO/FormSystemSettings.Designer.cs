namespace VELVATO
{
    partial class FormSystemSettings
    {
        static readonly object[] Colours = { "Blue", "Brown", "Cyan", "Gold", "Green", "Grey", "Khaki", "Lime", "Magenta", "Orange", "Pink", "Purple", "Red", "Silver", "White", "Yellow" };

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label companyNameLabel;
            System.Windows.Forms.Label addressL1Label;
            System.Windows.Forms.Label addressL2Label;
            System.Windows.Forms.Label townLabel;
            System.Windows.Forms.Label countyLabel;
            System.Windows.Forms.Label postCodeLabel;
            System.Windows.Forms.Label countryLabel;
            System.Windows.Forms.Label txtCompanyTelephoneNumberLabel;
            System.Windows.Forms.Label txtCompanyFaxNumberLabel;
            System.Windows.Forms.Label txtCompanyEmailLabel;
            System.Windows.Forms.Label txtCompanyWebLabel;
            System.Windows.Forms.Label txtVatNoLabel;
            System.Windows.Forms.Label txtVatRateLabel;
            System.Windows.Forms.Label cmbDateFormatLabel;
            System.Windows.Forms.Label txtImageLocationLabel;
            System.Windows.Forms.Label txtFileServerLabel;
            System.Windows.Forms.Label txtBankAccountNameLabel;
            System.Windows.Forms.Label txtBankAccountNoLabel;
            System.Windows.Forms.Label txtBankRefNoLabel;
            System.Windows.Forms.Label txtSortCodeLabel;
            System.Windows.Forms.Label txtBankNameLabel;
            System.Windows.Forms.Label txtBankBranchLabel;
            System.Windows.Forms.Label txtBankAddressL1Label;
            System.Windows.Forms.Label txtBankAddressL2Label;
            System.Windows.Forms.Label txtTownLabel;
            System.Windows.Forms.Label txtCountyLabel;
            System.Windows.Forms.Label txtPostCodeLabel;
            System.Windows.Forms.Label txtCountryLabel;
            System.Windows.Forms.Label txtSMTPServerLabel;
            System.Windows.Forms.Label txtSMTPPortLabel;
            System.Windows.Forms.Label txtEmailAddressLabel;
            System.Windows.Forms.Label txtUserNameLabel;
            System.Windows.Forms.Label txtPasswordLabel;
            System.Windows.Forms.Label txtCurrentProviderLabel;
            System.Windows.Forms.Label txtCardTypeLabel;
            System.Windows.Forms.Label txtCardPerSurChargeLabel;
            System.Windows.Forms.Label txtCardFixedAmountLabel;
            System.Windows.Forms.Label txtOwnerNotes1Label;
            System.Windows.Forms.Label txtOwnerNotes2Label;
            System.Windows.Forms.Label txtPropertyNotes1Label;
            System.Windows.Forms.Label txtPropertyNotes2Label;
            System.Windows.Forms.Label txtPrppertyDirectionsLabel;
            System.Windows.Forms.Label txtPropChargeLabel;
            System.Windows.Forms.Label txtDate1Label;
            System.Windows.Forms.Label txtDate2Label;
            System.Windows.Forms.Label txtDate3Label;
            System.Windows.Forms.Label txtDate4Label;
            System.Windows.Forms.Label txtDate5Label;
            System.Windows.Forms.Label txtDate6Label;
            System.Windows.Forms.Label txtDate7Label;
            System.Windows.Forms.Label txtDate8Label;
            System.Windows.Forms.Label txtDate9Label;
            System.Windows.Forms.Label txtDate10Label;
            System.Windows.Forms.Label txtDate11Label;
            System.Windows.Forms.Label txtDate12Label;
            System.Windows.Forms.Label txtMarkLabel1Label;
            System.Windows.Forms.Label txtMarkLabel2Label;
            System.Windows.Forms.Label txtMarkLabel3Label;
            System.Windows.Forms.Label txtMarkLabel4Label;
            System.Windows.Forms.Label txtMarkLabel5Label;
            System.Windows.Forms.Label txtMarkLabel6Label;
            System.Windows.Forms.Label txtMarkLabel7Label;
            System.Windows.Forms.Label txtMarkLabel8Label;
            System.Windows.Forms.Label txtMarkLabel9Label;
            System.Windows.Forms.Label txtMarkLabel10Label;
            System.Windows.Forms.Label txtMarkLabel11Label;
            System.Windows.Forms.Label txtMarkLabel12Label;
            System.Windows.Forms.Label numericUpDown1DaysLabel;
            System.Windows.Forms.Label numericUpDown2DaysLabel;
            System.Windows.Forms.Label numericUpDown3DaysLabel;
            System.Windows.Forms.Label numericUpDown4DaysLabel;
            System.Windows.Forms.Label numericUpDown5DaysLabel;
            System.Windows.Forms.Label numericUpDown6DaysLabel;
            System.Windows.Forms.Label txtWebDesc1Label;
            System.Windows.Forms.Label txtWebDesc2Label;
            System.Windows.Forms.Label txtWebDesc3Label;
            System.Windows.Forms.Label txtWebDesc4Label;
            System.Windows.Forms.Label txtWebDesc5Label;
            System.Windows.Forms.Label txtWebDesc6Label;
            System.Windows.Forms.Label txtWebDesc7Label;
            System.Windows.Forms.Label txtWebDesc8Label;
            System.Windows.Forms.Label txtWebDesc9Label;
            System.Windows.Forms.Label txtWebDesc10Label;
            System.Windows.Forms.Label txtAdvertisingLabel;
            System.Windows.Forms.Label txtMarketingLabel;
            System.Windows.Forms.Label txtAltMarketingLabel;
            System.Windows.Forms.Label numericUpDownBookingPerDepositLabel;
            System.Windows.Forms.Label numericUpPerFixAmountLabel;
            System.Windows.Forms.Label txtDepositOfLabel;
            System.Windows.Forms.Label txtFullPaidLabel;
            System.Windows.Forms.Label cmbProvisionalLabel;
            System.Windows.Forms.Label cmbDepositLabel;
            System.Windows.Forms.Label cmbFullPaidLabel;
            System.Windows.Forms.Label cmbUnavailableLabel;
            System.Windows.Forms.Label cmbCancelLabel;
            System.Windows.Forms.Label cmbCompleteLabel;
            System.Windows.Forms.Label cmbWebLabel;
            System.Windows.Forms.Label cmbOption1Label;
            System.Windows.Forms.Label cmbOption2Label;
            System.Windows.Forms.Label txtExtraNameLabel;
            System.Windows.Forms.Label txtDescriptionLabel;
            System.Windows.Forms.Label txtSetAmountLabel;
            System.Windows.Forms.Label txtPerNightLabel;
            System.Windows.Forms.Label txtPerWeekLabel;
            System.Windows.Forms.Label txtPerHolyCostLabel;
            System.Windows.Forms.Label txtMainProvRefNoLabel;
            System.Windows.Forms.Label txtNotesLabel;
            System.Windows.Forms.Label discountCodeLabel;
            System.Windows.Forms.Label descriptionLabel;
            System.Windows.Forms.Label discountRateLabel;
            System.Windows.Forms.Label numericUpDownFixedAmountLabel;
            System.Windows.Forms.Label cmbInvLayoutLabel;
            System.Windows.Forms.Label cmbInvPagesLabel;
            System.Windows.Forms.Label cmbInvLogoLabel;
            System.Windows.Forms.Label cmbInvHLogoLabel;
            System.Windows.Forms.Label cmbInvFLogoLabel;
            System.Windows.Forms.Label cmbRecLayoutLabel;
            System.Windows.Forms.Label cmbReceiPagesLabel;
            System.Windows.Forms.Label cmbRecLogoLabel;
            System.Windows.Forms.Label cmbRecHLogoLabel;
            System.Windows.Forms.Label cmbRecFLogoLabel;
            System.Windows.Forms.Label cmbStateLayoutLabel;
            System.Windows.Forms.Label cmbStatePagesLabel;
            System.Windows.Forms.Label cmbStateLogoLabel;
            System.Windows.Forms.Label cmbStateHLogoLabel;
            System.Windows.Forms.Label cmbStateFLogoLabel;
            System.Windows.Forms.Label cmbBookLayoutLabel;
            System.Windows.Forms.Label cmbBookPagesLabel;
            System.Windows.Forms.Label cmbBookLogoLabel;
            System.Windows.Forms.Label cmbBookHLogoLabel;
            System.Windows.Forms.Label cmbBookFLogoLabel;
            System.Windows.Forms.Label txtSystemEventLabel;
            System.Windows.Forms.Label cmbSystemEventLabel;
            System.Windows.Forms.Label txtGenerateLetterLabel;
            System.Windows.Forms.Label txtGenerateSMSLabel;
            System.Windows.Forms.Label cmbAddReminderLabel;
            System.Windows.Forms.Label cmbPriorityLabel;
            System.Windows.Forms.Label cmbAssignToLabel;
            System.Windows.Forms.Label txtTaskTittleLabel;
            this.addressL1TextBox = new System.Windows.Forms.TextBox();
            this.addressL2TextBox = new System.Windows.Forms.TextBox();
            this.btnSelectLetter = new TECHBD.UI.Forms.ImageButton();
            this.btnSelectSms = new TECHBD.UI.Forms.ImageButton();
            this.chkAddReminder = new System.Windows.Forms.CheckBox();
            this.chkApplyVat = new System.Windows.Forms.CheckBox();
            this.chkBooking = new System.Windows.Forms.CheckBox();
            this.chkBookingFooter = new System.Windows.Forms.CheckBox();
            this.chkBookingHeader = new System.Windows.Forms.CheckBox();
            this.chkDefault = new System.Windows.Forms.CheckBox();
            this.chkExcludeSurcharge = new System.Windows.Forms.CheckBox();
            this.chkGenerateLetter = new System.Windows.Forms.CheckBox();
            this.chkGenerateSMS = new System.Windows.Forms.CheckBox();
            this.chkHolidayCost = new System.Windows.Forms.CheckBox();
            this.chkInvoice = new System.Windows.Forms.CheckBox();
            this.chkInvoiceFooter = new System.Windows.Forms.CheckBox();
            this.chkInvoiceHeader = new System.Windows.Forms.CheckBox();
            this.chkReceive = new System.Windows.Forms.CheckBox();
            this.chkReceiveFooter = new System.Windows.Forms.CheckBox();
            this.chkReceiveHeader = new System.Windows.Forms.CheckBox();
            this.chkSecured = new System.Windows.Forms.CheckBox();
            this.chkStatement = new System.Windows.Forms.CheckBox();
            this.chkStatementFooter = new System.Windows.Forms.CheckBox();
            this.chkStatementHeader = new System.Windows.Forms.CheckBox();
            this.chkVAT = new System.Windows.Forms.CheckBox();
            this.cmbAddReminder = new System.Windows.Forms.ComboBox();
            this.cmbAssignTo = new System.Windows.Forms.ComboBox();
            this.cmbBookFLogo = new System.Windows.Forms.ComboBox();
            this.cmbBookHLogo = new System.Windows.Forms.ComboBox();
            this.cmbBookLayout = new System.Windows.Forms.ComboBox();
            this.cmbBookLogo = new System.Windows.Forms.ComboBox();
            this.cmbBookPages = new System.Windows.Forms.ComboBox();
            this.cmbCancel = new System.Windows.Forms.ComboBox();
            this.cmbComplete = new System.Windows.Forms.ComboBox();
            this.cmbDateFormat = new System.Windows.Forms.ComboBox();
            this.cmbDeposit = new System.Windows.Forms.ComboBox();
            this.cmbFullPaid = new System.Windows.Forms.ComboBox();
            this.cmbInvFLogo = new System.Windows.Forms.ComboBox();
            this.cmbInvHLogo = new System.Windows.Forms.ComboBox();
            this.cmbInvLayout = new System.Windows.Forms.ComboBox();
            this.cmbInvLogo = new System.Windows.Forms.ComboBox();
            this.cmbInvPages = new System.Windows.Forms.ComboBox();
            this.cmbOption1 = new System.Windows.Forms.ComboBox();
            this.cmbOption2 = new System.Windows.Forms.ComboBox();
            this.cmbPriority = new System.Windows.Forms.ComboBox();
            this.cmbProvisional = new System.Windows.Forms.ComboBox();
            this.cmbRecFLogo = new System.Windows.Forms.ComboBox();
            this.cmbRecHLogo = new System.Windows.Forms.ComboBox();
            this.cmbRecLayout = new System.Windows.Forms.ComboBox();
            this.cmbRecLogo = new System.Windows.Forms.ComboBox();
            this.cmbReceiPages = new System.Windows.Forms.ComboBox();
            this.cmbStateFLogo = new System.Windows.Forms.ComboBox();
            this.cmbStateHLogo = new System.Windows.Forms.ComboBox();
            this.cmbStateLayout = new System.Windows.Forms.ComboBox();
            this.cmbStateLogo = new System.Windows.Forms.ComboBox();
            this.cmbStatePages = new System.Windows.Forms.ComboBox();
            this.cmbSystemEvent = new System.Windows.Forms.ComboBox();
            this.cmbUnavailable = new System.Windows.Forms.ComboBox();
            this.cmbWeb = new System.Windows.Forms.ComboBox();
            this.companyNameTextBox = new System.Windows.Forms.TextBox();
            this.countryTextBox = new System.Windows.Forms.TextBox();
            this.countyTextBox = new System.Windows.Forms.TextBox();
            this.dB = new VELVATO.DB();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.discountCodeTextBox = new System.Windows.Forms.TextBox();
            this.discountRateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.lblBookingLayout = new System.Windows.Forms.Label();
            this.lblInvoice = new System.Windows.Forms.Label();
            this.lblOption1 = new System.Windows.Forms.Label();
            this.lblOption2 = new System.Windows.Forms.Label();
            this.lblReceipt = new System.Windows.Forms.Label();
            this.lblStatement = new System.Windows.Forms.Label();
            this.numericUpDown1Days = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2Days = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3Days = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4Days = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown5Days = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown6Days = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownBookingPerDeposit = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownFixedAmount = new System.Windows.Forms.NumericUpDown();
            this.numericUpPerFixAmount = new System.Windows.Forms.NumericUpDown();
            this.openFileDialogCompanyImage = new System.Windows.Forms.OpenFileDialog();
            this.photoPictureBox = new System.Windows.Forms.PictureBox();
            this.pnlCancel = new System.Windows.Forms.Panel();
            this.pnlComplete = new System.Windows.Forms.Panel();
            this.pnlDeposit = new System.Windows.Forms.Panel();
            this.pnlFullPaid = new System.Windows.Forms.Panel();
            this.pnlOption1 = new System.Windows.Forms.Panel();
            this.pnlOption2 = new System.Windows.Forms.Panel();
            this.pnlProvisional = new System.Windows.Forms.Panel();
            this.pnlUnavailable = new System.Windows.Forms.Panel();
            this.pnlWeb = new System.Windows.Forms.Panel();
            this.postCodeTextBox = new System.Windows.Forms.TextBox();
            this.rdAgent = new System.Windows.Forms.RadioButton();
            this.rdbAgent = new System.Windows.Forms.RadioButton();
            this.rdbHMakerDeposite = new System.Windows.Forms.RadioButton();
            this.rdbMaintenanceProvider = new System.Windows.Forms.RadioButton();
            this.rdbOne = new System.Windows.Forms.RadioButton();
            this.rdbOwner = new System.Windows.Forms.RadioButton();
            this.rdbOwnerCommission = new System.Windows.Forms.RadioButton();
            this.rdbOwnerNoCommission = new System.Windows.Forms.RadioButton();
            this.rdbTen = new System.Windows.Forms.RadioButton();
            this.tabPageDiscountCode = new System.Windows.Forms.TabPage();
            this.tabPageExtra = new System.Windows.Forms.TabPage();
            this.tabPageGeneralSet = new System.Windows.Forms.TabPage();
            this.tabPageHolidayMaker = new System.Windows.Forms.TabPage();
            this.tabPageMaintenanceProvider = new System.Windows.Forms.TabPage();
            this.tabPagePaymentType = new System.Windows.Forms.TabPage();
            this.tblBandPricesTableAdapter = new VELVATO.DBTableAdapters.tblBandPricesTableAdapter();
            this.tblCoverAreaDataGridView = new System.Windows.Forms.DataGridView();
            this.tblCoverageAreaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblCoverageAreaTableAdapter = new VELVATO.DBTableAdapters.tblCoverageAreaTableAdapter();
            this.tblCreateLetterTableAdapter = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
            this.tblCreateSmsTableAdapter = new VELVATO.DBTableAdapters.tblCreateSmsTableAdapter();
            this.tblDiscountCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblDiscountCodesTableAdapter = new VELVATO.DBTableAdapters.tblDiscountCodesTableAdapter();
            this.tblDocumentationsTableAdapter = new VELVATO.DBTableAdapters.tblDocumentationsTableAdapter();
            this.tblEnumBookingSourcesTableAdapter = new VELVATO.DBTableAdapters.tblEnumBookingSourcesTableAdapter();
            this.tblEnumCardTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumCardTypesDataGridView = new System.Windows.Forms.DataGridView();
            this.tblEnumCardTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter();
            this.tblEnumEnquirySourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumEnquirySourcesDataGridView = new System.Windows.Forms.DataGridView();
            this.tblEnumEnquirySourcesTableAdapter = new VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter();
            this.tblEnumHeatingTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumHeatingTypesDataGridView = new System.Windows.Forms.DataGridView();
            this.tblEnumHeatingTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumHeatingTypesTableAdapter();
            this.tblEnumInvoiceTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumInvoiceTypesDataGridView = new System.Windows.Forms.DataGridView();
            this.tblEnumInvoiceTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumInvoiceTypesTableAdapter();
            this.tblEnumPropertyTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumPropertyTypesDataGridView = new System.Windows.Forms.DataGridView();
            this.tblEnumPropertyTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumPropertyTypesTableAdapter();
            this.tblEnumTitlesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumTitlesDataGridView = new System.Windows.Forms.DataGridView();
            this.tblEnumTitlesTableAdapter = new VELVATO.DBTableAdapters.tblEnumTitlesTableAdapter();
            this.tblEventTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEventTypesTableAdapter = new VELVATO.DBTableAdapters.tblEventTypesTableAdapter();
            this.tblExtraSystemSettingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblExtraSystemSettingsDataGridView = new System.Windows.Forms.DataGridView();
            this.tblExtraSystemSettingsTableAdapter = new VELVATO.DBTableAdapters.tblExtraSystemSettingsTableAdapter();
            this.tblImageBodyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblImageBodyTableAdapter = new VELVATO.DBTableAdapters.tblImageBodyTableAdapter();
            this.tblImageFooterTableAdapter = new VELVATO.DBTableAdapters.tblImageFooterTableAdapter();
            this.tblImageHeaderTableAdapter = new VELVATO.DBTableAdapters.tblImageHeaderTableAdapter();
            this.tblInvoiceImageFooterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblInvoiceImageHeaderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPaymentImageFooterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPaymentImageHeaderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPaymentImagebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPriceBandsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblPriceBandsDataGridView = new System.Windows.Forms.DataGridView();
            this.tblPriceBandsTableAdapter = new VELVATO.DBTableAdapters.tblPriceBandsTableAdapter();
            this.tblReceiveImageFooterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblReceiveImageHeaderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblReceiveImagebindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblSecTradesDataGridView = new System.Windows.Forms.DataGridView();
            this.tblSecondaryTradesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblSecondaryTradesTableAdapter = new VELVATO.DBTableAdapters.tblSecondaryTradesTableAdapter();
            this.tblSmsProviderTableAdapter = new VELVATO.DBTableAdapters.tblSmsProviderTableAdapter();
            this.tblSystemEventsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblSystemEventsDataGridView = new System.Windows.Forms.DataGridView();
            this.tblSystemEventsTableAdapter = new VELVATO.DBTableAdapters.tblSystemEventsTableAdapter();
            this.flatTabSystemSettings = new TECHBD.UI.Forms.FlatTab();
            this.tblTradesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblTradesDataGridView = new System.Windows.Forms.DataGridView();
            this.tblTradesTableAdapter = new VELVATO.DBTableAdapters.tblTradesTableAdapter();
            this.tblUsersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblUsersTableAdapter = new VELVATO.DBTableAdapters.tblUsersTableAdapter();
            this.tblUtilityProvidersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblUtilityProvidersDataGridView = new System.Windows.Forms.DataGridView();
            this.tblUtilityProvidersTableAdapter = new VELVATO.DBTableAdapters.tblUtilityProvidersTableAdapter();
            this.townTextBox = new System.Windows.Forms.TextBox();
            this.txtAdvertising = new System.Windows.Forms.TextBox();
            this.txtAltMarketing = new System.Windows.Forms.TextBox();
            this.txtBankAccountName = new System.Windows.Forms.TextBox();
            this.txtBankAccountNo = new System.Windows.Forms.TextBox();
            this.txtBankAddressL1 = new System.Windows.Forms.TextBox();
            this.txtBankAddressL2 = new System.Windows.Forms.TextBox();
            this.txtBankBranch = new System.Windows.Forms.TextBox();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.txtBankRefNo = new System.Windows.Forms.TextBox();
            this.txtCardFixedAmount = new System.Windows.Forms.TextBox();
            this.txtCardPerSurCharge = new System.Windows.Forms.TextBox();
            this.txtCardType = new System.Windows.Forms.TextBox();
            this.txtCompanyEmail = new System.Windows.Forms.TextBox();
            this.txtCompanyFaxNumber = new System.Windows.Forms.TextBox();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.txtCompanyTelephoneNumber = new System.Windows.Forms.TextBox();
            this.txtCompanyWeb = new System.Windows.Forms.TextBox();
            this.txtCountry = new System.Windows.Forms.TextBox();
            this.txtCounty = new System.Windows.Forms.TextBox();
            this.txtCurrentProvider = new System.Windows.Forms.TextBox();
            this.txtDate1 = new System.Windows.Forms.TextBox();
            this.txtDate10 = new System.Windows.Forms.TextBox();
            this.txtDate11 = new System.Windows.Forms.TextBox();
            this.txtDate12 = new System.Windows.Forms.TextBox();
            this.txtDate2 = new System.Windows.Forms.TextBox();
            this.txtDate3 = new System.Windows.Forms.TextBox();
            this.txtDate4 = new System.Windows.Forms.TextBox();
            this.txtDate5 = new System.Windows.Forms.TextBox();
            this.txtDate6 = new System.Windows.Forms.TextBox();
            this.txtDate7 = new System.Windows.Forms.TextBox();
            this.txtDate8 = new System.Windows.Forms.TextBox();
            this.txtDate9 = new System.Windows.Forms.TextBox();
            this.txtDepositOf = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtEmailAddress = new System.Windows.Forms.TextBox();
            this.txtExtraName = new System.Windows.Forms.TextBox();
            this.txtFileServer = new System.Windows.Forms.TextBox();
            this.txtFullPaid = new System.Windows.Forms.TextBox();
            this.txtGenerateLetter = new System.Windows.Forms.TextBox();
            this.txtGenerateSMS = new System.Windows.Forms.TextBox();
            this.txtImageLocation = new System.Windows.Forms.TextBox();
            this.txtMainProvRefNo = new System.Windows.Forms.TextBox();
            this.txtMarkLabel1 = new System.Windows.Forms.TextBox();
            this.txtMarkLabel10 = new System.Windows.Forms.TextBox();
            this.txtMarkLabel11 = new System.Windows.Forms.TextBox();
            this.txtMarkLabel12 = new System.Windows.Forms.TextBox();
            this.txtMarkLabel2 = new System.Windows.Forms.TextBox();
            this.txtMarkLabel3 = new System.Windows.Forms.TextBox();
            this.txtMarkLabel4 = new System.Windows.Forms.TextBox();
            this.txtMarkLabel5 = new System.Windows.Forms.TextBox();
            this.txtMarkLabel6 = new System.Windows.Forms.TextBox();
            this.txtMarkLabel7 = new System.Windows.Forms.TextBox();
            this.txtMarkLabel8 = new System.Windows.Forms.TextBox();
            this.txtMarkLabel9 = new System.Windows.Forms.TextBox();
            this.txtMarketing = new System.Windows.Forms.TextBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.txtOwnerNotes1 = new System.Windows.Forms.TextBox();
            this.txtOwnerNotes2 = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtPerHolyCost = new System.Windows.Forms.TextBox();
            this.txtPerNight = new System.Windows.Forms.TextBox();
            this.txtPerWeek = new System.Windows.Forms.TextBox();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.txtPropCharge = new System.Windows.Forms.TextBox();
            this.txtPropertyNotes1 = new System.Windows.Forms.TextBox();
            this.txtPropertyNotes2 = new System.Windows.Forms.TextBox();
            this.txtPrppertyDirections = new System.Windows.Forms.TextBox();
            this.txtSMTPPort = new System.Windows.Forms.TextBox();
            this.txtSMTPServer = new System.Windows.Forms.TextBox();
            this.txtSetAmount = new System.Windows.Forms.TextBox();
            this.txtSortCode = new System.Windows.Forms.TextBox();
            this.txtSystemEvent = new System.Windows.Forms.TextBox();
            this.txtTaskTittle = new System.Windows.Forms.TextBox();
            this.txtTown = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtVatNo = new System.Windows.Forms.TextBox();
            this.txtVatRate = new System.Windows.Forms.NumericUpDown();
            this.txtWebDesc1 = new System.Windows.Forms.TextBox();
            this.txtWebDesc10 = new System.Windows.Forms.TextBox();
            this.txtWebDesc2 = new System.Windows.Forms.TextBox();
            this.txtWebDesc3 = new System.Windows.Forms.TextBox();
            this.txtWebDesc4 = new System.Windows.Forms.TextBox();
            this.txtWebDesc5 = new System.Windows.Forms.TextBox();
            this.txtWebDesc6 = new System.Windows.Forms.TextBox();
            this.txtWebDesc7 = new System.Windows.Forms.TextBox();
            this.txtWebDesc8 = new System.Windows.Forms.TextBox();
            this.txtWebDesc9 = new System.Windows.Forms.TextBox();
            this.btnSave = new TECHBD.UI.Forms.ImageButton();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            this.btnAdd = new TECHBD.UI.Forms.ImageButton();
            this.btnUserCreateSearchUser = new TECHBD.UI.Forms.ImageButton();
            this.btnTrade = new TECHBD.UI.Forms.ImageButton();
            this.btnHeating = new TECHBD.UI.Forms.ImageButton();
            this.btnEnquirySource = new TECHBD.UI.Forms.ImageButton();
            this.btnTitle = new TECHBD.UI.Forms.ImageButton();
            this.btnPropertyType = new TECHBD.UI.Forms.ImageButton();
            this.btnCardType = new TECHBD.UI.Forms.ImageButton();
            this.btnDiscountCodeAdd = new TECHBD.UI.Forms.ImageButton();
            this.btnSelectBank = new TECHBD.UI.Forms.ImageButton();
            this.btnBrowse = new TECHBD.UI.Forms.ImageButton();
            this.btnCreateProvider = new TECHBD.UI.Forms.ImageButton();
            this.btnAddInvoiceType = new TECHBD.UI.Forms.ImageButton();
            this.btnAddCardType = new TECHBD.UI.Forms.ImageButton();
            this.btnSetupProvider = new TECHBD.UI.Forms.ImageButton();
            this.btnAddSystemEvents = new TECHBD.UI.Forms.ImageButton();
            this.btnTestEmail = new TECHBD.UI.Forms.ImageButton();
            this.btnInvoice = new TECHBD.UI.Forms.ImageButton();
            this.btnReceipt = new TECHBD.UI.Forms.ImageButton();
            this.btnStatement = new TECHBD.UI.Forms.ImageButton();
            this.btnAddExtra = new TECHBD.UI.Forms.ImageButton();
            this.btnNameSystemEvent = new TECHBD.UI.Forms.ImageButton();
            this.tblDiscountCodesDataGridView = new System.Windows.Forms.DataGridView();
            this.btnBook = new TECHBD.UI.Forms.ImageButton();
            this.btnCoverArea = new TECHBD.UI.Forms.ImageButton();
            this.btnSecTrade = new TECHBD.UI.Forms.ImageButton();
            this.btnDelete = new TECHBD.UI.Forms.ImageButton();
            this.btnBackup = new TECHBD.UI.Forms.ImageButton();
            this.tabPageProperty = new System.Windows.Forms.TabPage();
            this.tabPageMarketing = new System.Windows.Forms.TabPage();
            this.tabPageBooking = new System.Windows.Forms.TabPage();
            this.tabPageSystemEvents = new System.Windows.Forms.TabPage();
            this.tabPageDocuments = new System.Windows.Forms.TabPage();
            this.pnlCancellationFee = new System.Windows.Forms.Panel();
            this.pnlRoundFigure = new System.Windows.Forms.Panel();
            this.pnlMoneyTo = new System.Windows.Forms.Panel();
            this.tblBookingImageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingImageHeaderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblBookingImageFooterBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iddataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedBydataGridView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedDatedataGridView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bandIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bandNameDataGridViewLinkColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.DuplicateBand = new System.Windows.Forms.DataGridViewLinkColumn();
            this.DeleteBand = new System.Windows.Forms.DataGridViewLinkColumn();
            this.iDDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeletePropertyType = new System.Windows.Forms.DataGridViewLinkColumn();
            this.iDDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SystemEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SmsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LetterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendLetter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reminder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Assignedto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaskTittle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Priority = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SendSms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TurnOnOff = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeleteEvent = new System.Windows.Forms.DataGridViewLinkColumn();
            companyNameLabel = new System.Windows.Forms.Label();
            addressL1Label = new System.Windows.Forms.Label();
            addressL2Label = new System.Windows.Forms.Label();
            townLabel = new System.Windows.Forms.Label();
            countyLabel = new System.Windows.Forms.Label();
            postCodeLabel = new System.Windows.Forms.Label();
            countryLabel = new System.Windows.Forms.Label();
            txtCompanyTelephoneNumberLabel = new System.Windows.Forms.Label();
            txtCompanyFaxNumberLabel = new System.Windows.Forms.Label();
            txtCompanyEmailLabel = new System.Windows.Forms.Label();
            txtCompanyWebLabel = new System.Windows.Forms.Label();
            txtVatNoLabel = new System.Windows.Forms.Label();
            txtVatRateLabel = new System.Windows.Forms.Label();
            cmbDateFormatLabel = new System.Windows.Forms.Label();
            txtImageLocationLabel = new System.Windows.Forms.Label();
            txtFileServerLabel = new System.Windows.Forms.Label();
            txtBankAccountNameLabel = new System.Windows.Forms.Label();
            txtBankAccountNoLabel = new System.Windows.Forms.Label();
            txtBankRefNoLabel = new System.Windows.Forms.Label();
            txtSortCodeLabel = new System.Windows.Forms.Label();
            txtBankNameLabel = new System.Windows.Forms.Label();
            txtBankBranchLabel = new System.Windows.Forms.Label();
            txtBankAddressL1Label = new System.Windows.Forms.Label();
            txtBankAddressL2Label = new System.Windows.Forms.Label();
            txtTownLabel = new System.Windows.Forms.Label();
            txtCountyLabel = new System.Windows.Forms.Label();
            txtPostCodeLabel = new System.Windows.Forms.Label();
            txtCountryLabel = new System.Windows.Forms.Label();
            txtSMTPServerLabel = new System.Windows.Forms.Label();
            txtSMTPPortLabel = new System.Windows.Forms.Label();
            txtEmailAddressLabel = new System.Windows.Forms.Label();
            txtUserNameLabel = new System.Windows.Forms.Label();
            txtPasswordLabel = new System.Windows.Forms.Label();
            txtCurrentProviderLabel = new System.Windows.Forms.Label();
            txtCardTypeLabel = new System.Windows.Forms.Label();
            txtCardPerSurChargeLabel = new System.Windows.Forms.Label();
            txtCardFixedAmountLabel = new System.Windows.Forms.Label();
            txtOwnerNotes1Label = new System.Windows.Forms.Label();
            txtOwnerNotes2Label = new System.Windows.Forms.Label();
            txtPropertyNotes1Label = new System.Windows.Forms.Label();
            txtPropertyNotes2Label = new System.Windows.Forms.Label();
            txtPrppertyDirectionsLabel = new System.Windows.Forms.Label();
            txtPropChargeLabel = new System.Windows.Forms.Label();
            txtDate1Label = new System.Windows.Forms.Label();
            txtDate2Label = new System.Windows.Forms.Label();
            txtDate3Label = new System.Windows.Forms.Label();
            txtDate4Label = new System.Windows.Forms.Label();
            txtDate5Label = new System.Windows.Forms.Label();
            txtDate6Label = new System.Windows.Forms.Label();
            txtDate7Label = new System.Windows.Forms.Label();
            txtDate8Label = new System.Windows.Forms.Label();
            txtDate9Label = new System.Windows.Forms.Label();
            txtDate10Label = new System.Windows.Forms.Label();
            txtDate11Label = new System.Windows.Forms.Label();
            txtDate12Label = new System.Windows.Forms.Label();
            txtMarkLabel1Label = new System.Windows.Forms.Label();
            txtMarkLabel2Label = new System.Windows.Forms.Label();
            txtMarkLabel3Label = new System.Windows.Forms.Label();
            txtMarkLabel4Label = new System.Windows.Forms.Label();
            txtMarkLabel5Label = new System.Windows.Forms.Label();
            txtMarkLabel6Label = new System.Windows.Forms.Label();
            txtMarkLabel7Label = new System.Windows.Forms.Label();
            txtMarkLabel8Label = new System.Windows.Forms.Label();
            txtMarkLabel9Label = new System.Windows.Forms.Label();
            txtMarkLabel10Label = new System.Windows.Forms.Label();
            txtMarkLabel11Label = new System.Windows.Forms.Label();
            txtMarkLabel12Label = new System.Windows.Forms.Label();
            numericUpDown1DaysLabel = new System.Windows.Forms.Label();
            numericUpDown2DaysLabel = new System.Windows.Forms.Label();
            numericUpDown3DaysLabel = new System.Windows.Forms.Label();
            numericUpDown4DaysLabel = new System.Windows.Forms.Label();
            numericUpDown5DaysLabel = new System.Windows.Forms.Label();
            numericUpDown6DaysLabel = new System.Windows.Forms.Label();
            txtWebDesc1Label = new System.Windows.Forms.Label();
            txtWebDesc2Label = new System.Windows.Forms.Label();
            txtWebDesc3Label = new System.Windows.Forms.Label();
            txtWebDesc4Label = new System.Windows.Forms.Label();
            txtWebDesc5Label = new System.Windows.Forms.Label();
            txtWebDesc6Label = new System.Windows.Forms.Label();
            txtWebDesc7Label = new System.Windows.Forms.Label();
            txtWebDesc8Label = new System.Windows.Forms.Label();
            txtWebDesc9Label = new System.Windows.Forms.Label();
            txtWebDesc10Label = new System.Windows.Forms.Label();
            txtAdvertisingLabel = new System.Windows.Forms.Label();
            txtMarketingLabel = new System.Windows.Forms.Label();
            txtAltMarketingLabel = new System.Windows.Forms.Label();
            numericUpDownBookingPerDepositLabel = new System.Windows.Forms.Label();
            numericUpPerFixAmountLabel = new System.Windows.Forms.Label();
            txtDepositOfLabel = new System.Windows.Forms.Label();
            txtFullPaidLabel = new System.Windows.Forms.Label();
            cmbProvisionalLabel = new System.Windows.Forms.Label();
            cmbDepositLabel = new System.Windows.Forms.Label();
            cmbFullPaidLabel = new System.Windows.Forms.Label();
            cmbUnavailableLabel = new System.Windows.Forms.Label();
            cmbCancelLabel = new System.Windows.Forms.Label();
            cmbCompleteLabel = new System.Windows.Forms.Label();
            cmbWebLabel = new System.Windows.Forms.Label();
            cmbOption1Label = new System.Windows.Forms.Label();
            cmbOption2Label = new System.Windows.Forms.Label();
            txtExtraNameLabel = new System.Windows.Forms.Label();
            txtDescriptionLabel = new System.Windows.Forms.Label();
            txtSetAmountLabel = new System.Windows.Forms.Label();
            txtPerNightLabel = new System.Windows.Forms.Label();
            txtPerWeekLabel = new System.Windows.Forms.Label();
            txtPerHolyCostLabel = new System.Windows.Forms.Label();
            txtMainProvRefNoLabel = new System.Windows.Forms.Label();
            txtNotesLabel = new System.Windows.Forms.Label();
            discountCodeLabel = new System.Windows.Forms.Label();
            descriptionLabel = new System.Windows.Forms.Label();
            discountRateLabel = new System.Windows.Forms.Label();
            numericUpDownFixedAmountLabel = new System.Windows.Forms.Label();
            cmbInvLayoutLabel = new System.Windows.Forms.Label();
            cmbInvPagesLabel = new System.Windows.Forms.Label();
            cmbInvLogoLabel = new System.Windows.Forms.Label();
            cmbInvHLogoLabel = new System.Windows.Forms.Label();
            cmbInvFLogoLabel = new System.Windows.Forms.Label();
            cmbRecLayoutLabel = new System.Windows.Forms.Label();
            cmbReceiPagesLabel = new System.Windows.Forms.Label();
            cmbRecLogoLabel = new System.Windows.Forms.Label();
            cmbRecHLogoLabel = new System.Windows.Forms.Label();
            cmbRecFLogoLabel = new System.Windows.Forms.Label();
            cmbStateLayoutLabel = new System.Windows.Forms.Label();
            cmbStatePagesLabel = new System.Windows.Forms.Label();
            cmbStateLogoLabel = new System.Windows.Forms.Label();
            cmbStateHLogoLabel = new System.Windows.Forms.Label();
            cmbStateFLogoLabel = new System.Windows.Forms.Label();
            cmbBookLayoutLabel = new System.Windows.Forms.Label();
            cmbBookPagesLabel = new System.Windows.Forms.Label();
            cmbBookLogoLabel = new System.Windows.Forms.Label();
            cmbBookHLogoLabel = new System.Windows.Forms.Label();
            cmbBookFLogoLabel = new System.Windows.Forms.Label();
            txtSystemEventLabel = new System.Windows.Forms.Label();
            cmbSystemEventLabel = new System.Windows.Forms.Label();
            txtGenerateLetterLabel = new System.Windows.Forms.Label();
            txtGenerateSMSLabel = new System.Windows.Forms.Label();
            cmbAddReminderLabel = new System.Windows.Forms.Label();
            cmbPriorityLabel = new System.Windows.Forms.Label();
            cmbAssignToLabel = new System.Windows.Forms.Label();
            txtTaskTittleLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.discountRateNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6Days)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBookingPerDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFixedAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpPerFixAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCoverAreaDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCoverageAreaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDiscountCodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumHeatingTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumHeatingTypesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumInvoiceTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumInvoiceTypesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumPropertyTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumPropertyTypesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumTitlesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumTitlesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEventTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExtraSystemSettingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExtraSystemSettingsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblImageBodyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoiceImageFooterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoiceImageHeaderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPaymentImageFooterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPaymentImageHeaderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPaymentImagebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveImageFooterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveImageHeaderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveImagebindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSecTradesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSecondaryTradesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSystemEventsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSystemEventsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTradesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTradesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUsersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProvidersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProvidersDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDiscountCodesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingImageBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingImageHeaderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingImageFooterBindingSource)).BeginInit();
            this.tabPageDiscountCode.SuspendLayout();
            this.tabPageExtra.SuspendLayout();
            this.tabPageGeneralSet.SuspendLayout();
            this.tabPageHolidayMaker.SuspendLayout();
            this.tabPageMaintenanceProvider.SuspendLayout();
            this.tabPagePaymentType.SuspendLayout();
            this.flatTabSystemSettings.SuspendLayout();
            this.tabPageProperty.SuspendLayout();
            this.tabPageMarketing.SuspendLayout();
            this.tabPageBooking.SuspendLayout();
            this.tabPageSystemEvents.SuspendLayout();
            this.tabPageDocuments.SuspendLayout();
            this.pnlCancellationFee.SuspendLayout();
            this.pnlRoundFigure.SuspendLayout();
            this.pnlMoneyTo.SuspendLayout();
            this.SuspendLayout();
            // addressL1TextBox
            this.addressL1TextBox.Location = new System.Drawing.Point(735, 8);
            this.addressL1TextBox.Name = "addressL1TextBox";
            this.addressL1TextBox.Size = new System.Drawing.Size(170, 21);
            // addressL2TextBox
            this.addressL2TextBox.Location = new System.Drawing.Point(133, 35);
            this.addressL2TextBox.Name = "addressL2TextBox";
            this.addressL2TextBox.Size = new System.Drawing.Size(170, 21);
            // btnSelectLetter
            this.btnSelectLetter.Location = new System.Drawing.Point(309, 41);
            this.btnSelectLetter.Name = "btnSelectLetter";
            this.btnSelectLetter.Size = new System.Drawing.Size(110, 27);
            this.btnSelectLetter.Text = "Select Letter";
            this.btnSelectLetter.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectLetter.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSelectLetter.Click += new System.EventHandler(this.btnSelectLetter_Click);
            // btnSelectSms
            this.btnSelectSms.Location = new System.Drawing.Point(8, 74);
            this.btnSelectSms.Name = "btnSelectSms";
            this.btnSelectSms.Size = new System.Drawing.Size(110, 27);
            this.btnSelectSms.Text = "Select Sms";
            this.btnSelectSms.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectSms.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSelectSms.Click += new System.EventHandler(this.btnSelectSms_Click);
            // chkAddReminder
            this.chkAddReminder.Location = new System.Drawing.Point(124, 74);
            this.chkAddReminder.Name = "chkAddReminder";
            this.chkAddReminder.Size = new System.Drawing.Size(170, 20);
            this.chkAddReminder.Text = "Add Reminder";
            this.chkAddReminder.AutoSize = true;
            this.chkAddReminder.CheckedChanged += new System.EventHandler(this.chkAddReminder_CheckedChanged);
            // chkApplyVat
            this.chkApplyVat.Location = new System.Drawing.Point(610, 116);
            this.chkApplyVat.Name = "chkApplyVat";
            this.chkApplyVat.Size = new System.Drawing.Size(170, 20);
            this.chkApplyVat.Text = "Apply VAT";
            this.chkApplyVat.AutoSize = true;
            this.chkApplyVat.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // chkBooking
            this.chkBooking.Location = new System.Drawing.Point(8, 122);
            this.chkBooking.Name = "chkBooking";
            this.chkBooking.Size = new System.Drawing.Size(170, 20);
            this.chkBooking.Text = "Logo";
            this.chkBooking.AutoSize = true;
            this.chkBooking.CheckedChanged += new System.EventHandler(this.chkBooking_CheckedChanged);
            // chkBookingFooter
            this.chkBookingFooter.Location = new System.Drawing.Point(309, 149);
            this.chkBookingFooter.Name = "chkBookingFooter";
            this.chkBookingFooter.Size = new System.Drawing.Size(170, 20);
            this.chkBookingFooter.Text = "Footer";
            this.chkBookingFooter.AutoSize = true;
            this.chkBookingFooter.CheckedChanged += new System.EventHandler(this.chkBookingFooter_CheckedChanged);
            // chkBookingHeader
            this.chkBookingHeader.Location = new System.Drawing.Point(485, 122);
            this.chkBookingHeader.Name = "chkBookingHeader";
            this.chkBookingHeader.Size = new System.Drawing.Size(170, 20);
            this.chkBookingHeader.Text = "Header";
            this.chkBookingHeader.AutoSize = true;
            this.chkBookingHeader.CheckedChanged += new System.EventHandler(this.chkBookingHeader_CheckedChanged);
            // chkDefault
            this.chkDefault.Location = new System.Drawing.Point(184, 62);
            this.chkDefault.Name = "chkDefault";
            this.chkDefault.Size = new System.Drawing.Size(170, 20);
            this.chkDefault.Text = "Default";
            this.chkDefault.AutoSize = true;
            // chkExcludeSurcharge
            this.chkExcludeSurcharge.Location = new System.Drawing.Point(536, 62);
            this.chkExcludeSurcharge.Name = "chkExcludeSurcharge";
            this.chkExcludeSurcharge.Size = new System.Drawing.Size(170, 20);
            this.chkExcludeSurcharge.Text = "Exclude Surcharge";
            this.chkExcludeSurcharge.AutoSize = true;
            // chkGenerateLetter
            this.chkGenerateLetter.Location = new System.Drawing.Point(726, 8);
            this.chkGenerateLetter.Name = "chkGenerateLetter";
            this.chkGenerateLetter.Size = new System.Drawing.Size(170, 20);
            this.chkGenerateLetter.Text = "Generate Letter";
            this.chkGenerateLetter.AutoSize = true;
            this.chkGenerateLetter.CheckedChanged += new System.EventHandler(this.chkGenerateLetter_CheckedChanged);
            // chkGenerateSMS
            this.chkGenerateSMS.Location = new System.Drawing.Point(425, 41);
            this.chkGenerateSMS.Name = "chkGenerateSMS";
            this.chkGenerateSMS.Size = new System.Drawing.Size(170, 20);
            this.chkGenerateSMS.Text = "Generate SMS";
            this.chkGenerateSMS.AutoSize = true;
            this.chkGenerateSMS.CheckedChanged += new System.EventHandler(this.chkGenerateSMS_CheckedChanged);
            // chkHolidayCost
            this.chkHolidayCost.Location = new System.Drawing.Point(360, 62);
            this.chkHolidayCost.Name = "chkHolidayCost";
            this.chkHolidayCost.Size = new System.Drawing.Size(170, 20);
            this.chkHolidayCost.Text = "Holiday Cost";
            this.chkHolidayCost.AutoSize = true;
            // chkInvoice
            this.chkInvoice.Location = new System.Drawing.Point(8, 35);
            this.chkInvoice.Name = "chkInvoice";
            this.chkInvoice.Size = new System.Drawing.Size(170, 20);
            this.chkInvoice.Text = "Logo";
            this.chkInvoice.AutoSize = true;
            this.chkInvoice.CheckedChanged += new System.EventHandler(this.chkInvoice_CheckedChanged);
            // chkInvoiceFooter
            this.chkInvoiceFooter.Location = new System.Drawing.Point(309, 62);
            this.chkInvoiceFooter.Name = "chkInvoiceFooter";
            this.chkInvoiceFooter.Size = new System.Drawing.Size(170, 20);
            this.chkInvoiceFooter.Text = "Footer";
            this.chkInvoiceFooter.AutoSize = true;
            this.chkInvoiceFooter.CheckedChanged += new System.EventHandler(this.chkInvoiceFooter_CheckedChanged);
            // chkInvoiceHeader
            this.chkInvoiceHeader.Location = new System.Drawing.Point(485, 35);
            this.chkInvoiceHeader.Name = "chkInvoiceHeader";
            this.chkInvoiceHeader.Size = new System.Drawing.Size(170, 20);
            this.chkInvoiceHeader.Text = "Header";
            this.chkInvoiceHeader.AutoSize = true;
            this.chkInvoiceHeader.CheckedChanged += new System.EventHandler(this.chkInvoiceHeader_CheckedChanged);
            // chkReceive
            this.chkReceive.Location = new System.Drawing.Point(8, 122);
            this.chkReceive.Name = "chkReceive";
            this.chkReceive.Size = new System.Drawing.Size(170, 20);
            this.chkReceive.Text = "Logo";
            this.chkReceive.AutoSize = true;
            this.chkReceive.CheckedChanged += new System.EventHandler(this.chkReceive_CheckedChanged);
            // chkReceiveFooter
            this.chkReceiveFooter.Location = new System.Drawing.Point(309, 149);
            this.chkReceiveFooter.Name = "chkReceiveFooter";
            this.chkReceiveFooter.Size = new System.Drawing.Size(170, 20);
            this.chkReceiveFooter.Text = "Footer";
            this.chkReceiveFooter.AutoSize = true;
            this.chkReceiveFooter.CheckedChanged += new System.EventHandler(this.chkReceiveFooter_CheckedChanged);
            // chkReceiveHeader
            this.chkReceiveHeader.Location = new System.Drawing.Point(485, 122);
            this.chkReceiveHeader.Name = "chkReceiveHeader";
            this.chkReceiveHeader.Size = new System.Drawing.Size(170, 20);
            this.chkReceiveHeader.Text = "Header";
            this.chkReceiveHeader.AutoSize = true;
            this.chkReceiveHeader.CheckedChanged += new System.EventHandler(this.chkReceiveHeader_CheckedChanged);
            // chkSecured
            this.chkSecured.Location = new System.Drawing.Point(309, 417);
            this.chkSecured.Name = "chkSecured";
            this.chkSecured.Size = new System.Drawing.Size(170, 20);
            this.chkSecured.Text = "Secured";
            this.chkSecured.AutoSize = true;
            // chkStatement
            this.chkStatement.Location = new System.Drawing.Point(8, 35);
            this.chkStatement.Name = "chkStatement";
            this.chkStatement.Size = new System.Drawing.Size(170, 20);
            this.chkStatement.Text = "Logo";
            this.chkStatement.AutoSize = true;
            this.chkStatement.CheckedChanged += new System.EventHandler(this.chkStatement_CheckedChanged);
            // chkStatementFooter
            this.chkStatementFooter.Location = new System.Drawing.Point(309, 62);
            this.chkStatementFooter.Name = "chkStatementFooter";
            this.chkStatementFooter.Size = new System.Drawing.Size(170, 20);
            this.chkStatementFooter.Text = "Footer";
            this.chkStatementFooter.AutoSize = true;
            this.chkStatementFooter.CheckedChanged += new System.EventHandler(this.chkStatementFooter_CheckedChanged);
            // chkStatementHeader
            this.chkStatementHeader.Location = new System.Drawing.Point(485, 35);
            this.chkStatementHeader.Name = "chkStatementHeader";
            this.chkStatementHeader.Size = new System.Drawing.Size(170, 20);
            this.chkStatementHeader.Text = "Header";
            this.chkStatementHeader.AutoSize = true;
            this.chkStatementHeader.CheckedChanged += new System.EventHandler(this.chkStatementHeader_CheckedChanged);
            // chkVAT
            this.chkVAT.Location = new System.Drawing.Point(8, 62);
            this.chkVAT.Name = "chkVAT";
            this.chkVAT.Size = new System.Drawing.Size(170, 20);
            this.chkVAT.Text = "VAT";
            this.chkVAT.AutoSize = true;
            // cmbAddReminder
            this.cmbAddReminder.Location = new System.Drawing.Point(425, 74);
            this.cmbAddReminder.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "5",
            "7",
            "14",
            "30"});
            this.cmbAddReminder.Name = "cmbAddReminder";
            this.cmbAddReminder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddReminder.Size = new System.Drawing.Size(170, 21);
            // cmbAssignTo
            this.cmbAssignTo.Location = new System.Drawing.Point(133, 107);
            this.cmbAssignTo.DataSource = this.tblUsersBindingSource;
            this.cmbAssignTo.DisplayMember = "LoginName";
            this.cmbAssignTo.ValueMember = "LoginName";
            this.cmbAssignTo.Name = "cmbAssignTo";
            this.cmbAssignTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAssignTo.Size = new System.Drawing.Size(170, 21);
            // cmbBookFLogo
            this.cmbBookFLogo.Location = new System.Drawing.Point(610, 149);
            this.cmbBookFLogo.DataSource = this.tblBookingImageFooterBindingSource;
            this.cmbBookFLogo.DisplayMember = "ImageName";
            this.cmbBookFLogo.ValueMember = "ImageLink";
            this.cmbBookFLogo.Name = "cmbBookFLogo";
            this.cmbBookFLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBookFLogo.Size = new System.Drawing.Size(170, 21);
            // cmbBookHLogo
            this.cmbBookHLogo.Location = new System.Drawing.Point(133, 149);
            this.cmbBookHLogo.DataSource = this.tblBookingImageHeaderBindingSource;
            this.cmbBookHLogo.DisplayMember = "ImageName";
            this.cmbBookHLogo.ValueMember = "ImageLink";
            this.cmbBookHLogo.Name = "cmbBookHLogo";
            this.cmbBookHLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBookHLogo.Size = new System.Drawing.Size(170, 21);
            // cmbBookLayout
            this.cmbBookLayout.Location = new System.Drawing.Point(339, 95);
            this.cmbBookLayout.Items.AddRange(new object[] {
            "Default",
            "Header and Footer"});
            this.cmbBookLayout.Name = "cmbBookLayout";
            this.cmbBookLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBookLayout.Size = new System.Drawing.Size(170, 21);
            this.cmbBookLayout.SelectedIndexChanged += new System.EventHandler(this.cmbBookLayout_SelectedIndexChanged);
            // cmbBookLogo
            this.cmbBookLogo.Location = new System.Drawing.Point(309, 122);
            this.cmbBookLogo.DataSource = this.tblBookingImageBindingSource;
            this.cmbBookLogo.DisplayMember = "ImageName";
            this.cmbBookLogo.ValueMember = "ImageLink";
            this.cmbBookLogo.Name = "cmbBookLogo";
            this.cmbBookLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBookLogo.Size = new System.Drawing.Size(170, 21);
            // cmbBookPages
            this.cmbBookPages.Location = new System.Drawing.Point(640, 95);
            this.cmbBookPages.Items.AddRange(new object[] {
            "Page 1",
            "Every Page"});
            this.cmbBookPages.Name = "cmbBookPages";
            this.cmbBookPages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBookPages.Size = new System.Drawing.Size(170, 21);
            // cmbCancel
            this.cmbCancel.Location = new System.Drawing.Point(133, 159);
            this.cmbCancel.Items.AddRange(Colours);
            this.cmbCancel.Name = "cmbCancel";
            this.cmbCancel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCancel.Size = new System.Drawing.Size(170, 21);
            this.cmbCancel.SelectedIndexChanged += new System.EventHandler(this.cmbCancel_SelectedIndexChanged);
            // cmbComplete
            this.cmbComplete.Location = new System.Drawing.Point(500, 159);
            this.cmbComplete.Items.AddRange(Colours);
            this.cmbComplete.Name = "cmbComplete";
            this.cmbComplete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbComplete.Size = new System.Drawing.Size(170, 21);
            this.cmbComplete.SelectedIndexChanged += new System.EventHandler(this.cmbComplete_SelectedIndexChanged);
            // cmbDateFormat
            this.cmbDateFormat.Location = new System.Drawing.Point(133, 143);
            this.cmbDateFormat.Items.AddRange(new object[] {
            "dd/MM/yyyy",
            "MM/dd/yyyy",
            "yyyy-MM-dd"});
            this.cmbDateFormat.Name = "cmbDateFormat";
            this.cmbDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDateFormat.Size = new System.Drawing.Size(170, 21);
            this.cmbDateFormat.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // cmbDeposit
            this.cmbDeposit.Location = new System.Drawing.Point(500, 105);
            this.cmbDeposit.Items.AddRange(Colours);
            this.cmbDeposit.Name = "cmbDeposit";
            this.cmbDeposit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeposit.Size = new System.Drawing.Size(170, 21);
            this.cmbDeposit.SelectedIndexChanged += new System.EventHandler(this.cmbDeposit_SelectedIndexChanged);
            // cmbFullPaid
            this.cmbFullPaid.Location = new System.Drawing.Point(133, 132);
            this.cmbFullPaid.Items.AddRange(Colours);
            this.cmbFullPaid.Name = "cmbFullPaid";
            this.cmbFullPaid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFullPaid.Size = new System.Drawing.Size(170, 21);
            this.cmbFullPaid.SelectedIndexChanged += new System.EventHandler(this.cmbFullPaid_SelectedIndexChanged);
            // cmbInvFLogo
            this.cmbInvFLogo.Location = new System.Drawing.Point(610, 62);
            this.cmbInvFLogo.DataSource = this.tblInvoiceImageFooterBindingSource;
            this.cmbInvFLogo.DisplayMember = "ImageName";
            this.cmbInvFLogo.ValueMember = "ImageLink";
            this.cmbInvFLogo.Name = "cmbInvFLogo";
            this.cmbInvFLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvFLogo.Size = new System.Drawing.Size(170, 21);
            // cmbInvHLogo
            this.cmbInvHLogo.Location = new System.Drawing.Point(133, 62);
            this.cmbInvHLogo.DataSource = this.tblInvoiceImageHeaderBindingSource;
            this.cmbInvHLogo.DisplayMember = "ImageName";
            this.cmbInvHLogo.ValueMember = "ImageLink";
            this.cmbInvHLogo.Name = "cmbInvHLogo";
            this.cmbInvHLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvHLogo.Size = new System.Drawing.Size(170, 21);
            // cmbInvLayout
            this.cmbInvLayout.Location = new System.Drawing.Point(339, 8);
            this.cmbInvLayout.Items.AddRange(new object[] {
            "Default",
            "Header and Footer"});
            this.cmbInvLayout.Name = "cmbInvLayout";
            this.cmbInvLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvLayout.Size = new System.Drawing.Size(170, 21);
            this.cmbInvLayout.SelectedIndexChanged += new System.EventHandler(this.cmbInvLayout_SelectedIndexChanged);
            // cmbInvLogo
            this.cmbInvLogo.Location = new System.Drawing.Point(309, 35);
            this.cmbInvLogo.DataSource = this.tblImageBodyBindingSource;
            this.cmbInvLogo.DisplayMember = "ImageName";
            this.cmbInvLogo.ValueMember = "ImageLink";
            this.cmbInvLogo.Name = "cmbInvLogo";
            this.cmbInvLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvLogo.Size = new System.Drawing.Size(170, 21);
            // cmbInvPages
            this.cmbInvPages.Location = new System.Drawing.Point(640, 8);
            this.cmbInvPages.Items.AddRange(new object[] {
            "Page 1",
            "Every Page"});
            this.cmbInvPages.Name = "cmbInvPages";
            this.cmbInvPages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvPages.Size = new System.Drawing.Size(170, 21);
            // cmbOption1
            this.cmbOption1.Location = new System.Drawing.Point(706, 186);
            this.cmbOption1.Items.AddRange(Colours);
            this.cmbOption1.Name = "cmbOption1";
            this.cmbOption1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOption1.Size = new System.Drawing.Size(170, 21);
            this.cmbOption1.SelectedIndexChanged += new System.EventHandler(this.cmbOption1_SelectedIndexChanged);
            // cmbOption2
            this.cmbOption2.Location = new System.Drawing.Point(339, 213);
            this.cmbOption2.Items.AddRange(Colours);
            this.cmbOption2.Name = "cmbOption2";
            this.cmbOption2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOption2.Size = new System.Drawing.Size(170, 21);
            this.cmbOption2.SelectedIndexChanged += new System.EventHandler(this.cmbOption2_SelectedIndexChanged);
            // cmbPriority
            this.cmbPriority.Location = new System.Drawing.Point(726, 74);
            this.cmbPriority.Items.AddRange(new object[] {
            "High",
            "Low",
            "Normal"});
            this.cmbPriority.Name = "cmbPriority";
            this.cmbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriority.Size = new System.Drawing.Size(170, 21);
            // cmbProvisional
            this.cmbProvisional.Location = new System.Drawing.Point(133, 105);
            this.cmbProvisional.Items.AddRange(Colours);
            this.cmbProvisional.Name = "cmbProvisional";
            this.cmbProvisional.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvisional.Size = new System.Drawing.Size(170, 21);
            this.cmbProvisional.SelectedIndexChanged += new System.EventHandler(this.cmbProvisional_SelectedIndexChanged);
            // cmbRecFLogo
            this.cmbRecFLogo.Location = new System.Drawing.Point(610, 149);
            this.cmbRecFLogo.DataSource = this.tblReceiveImageFooterBindingSource;
            this.cmbRecFLogo.DisplayMember = "ImageName";
            this.cmbRecFLogo.ValueMember = "ImageLink";
            this.cmbRecFLogo.Name = "cmbRecFLogo";
            this.cmbRecFLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecFLogo.Size = new System.Drawing.Size(170, 21);
            // cmbRecHLogo
            this.cmbRecHLogo.Location = new System.Drawing.Point(133, 149);
            this.cmbRecHLogo.DataSource = this.tblReceiveImageHeaderBindingSource;
            this.cmbRecHLogo.DisplayMember = "ImageName";
            this.cmbRecHLogo.ValueMember = "ImageLink";
            this.cmbRecHLogo.Name = "cmbRecHLogo";
            this.cmbRecHLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecHLogo.Size = new System.Drawing.Size(170, 21);
            // cmbRecLayout
            this.cmbRecLayout.Location = new System.Drawing.Point(339, 95);
            this.cmbRecLayout.Items.AddRange(new object[] {
            "Default",
            "Header and Footer"});
            this.cmbRecLayout.Name = "cmbRecLayout";
            this.cmbRecLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecLayout.Size = new System.Drawing.Size(170, 21);
            this.cmbRecLayout.SelectedIndexChanged += new System.EventHandler(this.cmbReceiLayout_SelectedIndexChanged);
            // cmbRecLogo
            this.cmbRecLogo.Location = new System.Drawing.Point(309, 122);
            this.cmbRecLogo.DataSource = this.tblReceiveImagebindingSource;
            this.cmbRecLogo.DisplayMember = "ImageName";
            this.cmbRecLogo.ValueMember = "ImageLink";
            this.cmbRecLogo.Name = "cmbRecLogo";
            this.cmbRecLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecLogo.Size = new System.Drawing.Size(170, 21);
            // cmbReceiPages
            this.cmbReceiPages.Location = new System.Drawing.Point(640, 95);
            this.cmbReceiPages.Items.AddRange(new object[] {
            "Page 1",
            "Every Page"});
            this.cmbReceiPages.Name = "cmbReceiPages";
            this.cmbReceiPages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiPages.Size = new System.Drawing.Size(170, 21);
            // cmbStateFLogo
            this.cmbStateFLogo.Location = new System.Drawing.Point(610, 62);
            this.cmbStateFLogo.DataSource = this.tblPaymentImageFooterBindingSource;
            this.cmbStateFLogo.DisplayMember = "ImageName";
            this.cmbStateFLogo.ValueMember = "ImageLink";
            this.cmbStateFLogo.Name = "cmbStateFLogo";
            this.cmbStateFLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStateFLogo.Size = new System.Drawing.Size(170, 21);
            // cmbStateHLogo
            this.cmbStateHLogo.Location = new System.Drawing.Point(133, 62);
            this.cmbStateHLogo.DataSource = this.tblPaymentImageHeaderBindingSource;
            this.cmbStateHLogo.DisplayMember = "ImageName";
            this.cmbStateHLogo.ValueMember = "ImageLink";
            this.cmbStateHLogo.Name = "cmbStateHLogo";
            this.cmbStateHLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStateHLogo.Size = new System.Drawing.Size(170, 21);
            // cmbStateLayout
            this.cmbStateLayout.Location = new System.Drawing.Point(339, 8);
            this.cmbStateLayout.Items.AddRange(new object[] {
            "Default",
            "Header and Footer"});
            this.cmbStateLayout.Name = "cmbStateLayout";
            this.cmbStateLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStateLayout.Size = new System.Drawing.Size(170, 21);
            this.cmbStateLayout.SelectedIndexChanged += new System.EventHandler(this.cmbStateLayout_SelectedIndexChanged);
            // cmbStateLogo
            this.cmbStateLogo.Location = new System.Drawing.Point(309, 35);
            this.cmbStateLogo.DataSource = this.tblPaymentImagebindingSource;
            this.cmbStateLogo.DisplayMember = "ImageName";
            this.cmbStateLogo.ValueMember = "ImageLink";
            this.cmbStateLogo.Name = "cmbStateLogo";
            this.cmbStateLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStateLogo.Size = new System.Drawing.Size(170, 21);
            // cmbStatePages
            this.cmbStatePages.Location = new System.Drawing.Point(640, 8);
            this.cmbStatePages.Items.AddRange(new object[] {
            "Page 1",
            "Every Page"});
            this.cmbStatePages.Name = "cmbStatePages";
            this.cmbStatePages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatePages.Size = new System.Drawing.Size(170, 21);
            // cmbSystemEvent
            this.cmbSystemEvent.Location = new System.Drawing.Point(550, 8);
            this.cmbSystemEvent.DataSource = this.tblEventTypesBindingSource;
            this.cmbSystemEvent.DisplayMember = "EventName";
            this.cmbSystemEvent.Name = "cmbSystemEvent";
            this.cmbSystemEvent.Size = new System.Drawing.Size(170, 21);
            // cmbUnavailable
            this.cmbUnavailable.Location = new System.Drawing.Point(500, 132);
            this.cmbUnavailable.Items.AddRange(Colours);
            this.cmbUnavailable.Name = "cmbUnavailable";
            this.cmbUnavailable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnavailable.Size = new System.Drawing.Size(170, 21);
            this.cmbUnavailable.SelectedIndexChanged += new System.EventHandler(this.cmbUnavailable_SelectedIndexChanged);
            // cmbWeb
            this.cmbWeb.Location = new System.Drawing.Point(133, 186);
            this.cmbWeb.Items.AddRange(Colours);
            this.cmbWeb.Name = "cmbWeb";
            this.cmbWeb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeb.Size = new System.Drawing.Size(170, 21);
            this.cmbWeb.SelectedIndexChanged += new System.EventHandler(this.cmbWeb_SelectedIndexChanged);
            // companyNameTextBox
            this.companyNameTextBox.Location = new System.Drawing.Point(434, 8);
            this.companyNameTextBox.Name = "companyNameTextBox";
            this.companyNameTextBox.Size = new System.Drawing.Size(170, 21);
            this.companyNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // countryTextBox
            this.countryTextBox.Location = new System.Drawing.Point(434, 62);
            this.countryTextBox.Name = "countryTextBox";
            this.countryTextBox.Size = new System.Drawing.Size(170, 21);
            // countyTextBox
            this.countyTextBox.Location = new System.Drawing.Point(735, 35);
            this.countyTextBox.Name = "countyTextBox";
            this.countyTextBox.Size = new System.Drawing.Size(170, 21);
            // dB
            this.dB.DataSetName = "DB";
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // descriptionTextBox
            this.descriptionTextBox.Location = new System.Drawing.Point(434, 8);
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(170, 21);
            // discountCodeTextBox
            this.discountCodeTextBox.Location = new System.Drawing.Point(133, 8);
            this.discountCodeTextBox.Name = "discountCodeTextBox";
            this.discountCodeTextBox.Size = new System.Drawing.Size(170, 21);
            // discountRateNumericUpDown
            this.discountRateNumericUpDown.Location = new System.Drawing.Point(735, 8);
            this.discountRateNumericUpDown.Name = "discountRateNumericUpDown";
            this.discountRateNumericUpDown.DecimalPlaces = 2;
            this.discountRateNumericUpDown.Size = new System.Drawing.Size(170, 21);
            // lblBookingLayout
            this.lblBookingLayout.Location = new System.Drawing.Point(8, 95);
            this.lblBookingLayout.Name = "lblBookingLayout";
            this.lblBookingLayout.Size = new System.Drawing.Size(200, 17);
            this.lblBookingLayout.Text = "Booking";
            this.lblBookingLayout.AutoSize = true;
            // lblInvoice
            this.lblInvoice.Location = new System.Drawing.Point(8, 8);
            this.lblInvoice.Name = "lblInvoice";
            this.lblInvoice.Size = new System.Drawing.Size(200, 17);
            this.lblInvoice.Text = "Invoice";
            this.lblInvoice.AutoSize = true;
            // lblOption1
            this.lblOption1.Location = new System.Drawing.Point(375, 186);
            this.lblOption1.Name = "lblOption1";
            this.lblOption1.Size = new System.Drawing.Size(200, 17);
            this.lblOption1.AutoSize = true;
            // lblOption2
            this.lblOption2.Location = new System.Drawing.Point(8, 213);
            this.lblOption2.Name = "lblOption2";
            this.lblOption2.Size = new System.Drawing.Size(200, 17);
            this.lblOption2.AutoSize = true;
            // lblReceipt
            this.lblReceipt.Location = new System.Drawing.Point(8, 95);
            this.lblReceipt.Name = "lblReceipt";
            this.lblReceipt.Size = new System.Drawing.Size(200, 17);
            this.lblReceipt.Text = "Receipt";
            this.lblReceipt.AutoSize = true;
            // lblStatement
            this.lblStatement.Location = new System.Drawing.Point(8, 8);
            this.lblStatement.Name = "lblStatement";
            this.lblStatement.Size = new System.Drawing.Size(200, 17);
            this.lblStatement.Text = "Statement";
            this.lblStatement.AutoSize = true;
            // numericUpDown1Days
            this.numericUpDown1Days.Location = new System.Drawing.Point(133, 278);
            this.numericUpDown1Days.Name = "numericUpDown1Days";
            this.numericUpDown1Days.Size = new System.Drawing.Size(170, 21);
            // numericUpDown2Days
            this.numericUpDown2Days.Location = new System.Drawing.Point(434, 278);
            this.numericUpDown2Days.Name = "numericUpDown2Days";
            this.numericUpDown2Days.Size = new System.Drawing.Size(170, 21);
            // numericUpDown3Days
            this.numericUpDown3Days.Location = new System.Drawing.Point(735, 278);
            this.numericUpDown3Days.Name = "numericUpDown3Days";
            this.numericUpDown3Days.Size = new System.Drawing.Size(170, 21);
            // numericUpDown4Days
            this.numericUpDown4Days.Location = new System.Drawing.Point(133, 305);
            this.numericUpDown4Days.Name = "numericUpDown4Days";
            this.numericUpDown4Days.Size = new System.Drawing.Size(170, 21);
            // numericUpDown5Days
            this.numericUpDown5Days.Location = new System.Drawing.Point(434, 305);
            this.numericUpDown5Days.Name = "numericUpDown5Days";
            this.numericUpDown5Days.Size = new System.Drawing.Size(170, 21);
            // numericUpDown6Days
            this.numericUpDown6Days.Location = new System.Drawing.Point(735, 305);
            this.numericUpDown6Days.Name = "numericUpDown6Days";
            this.numericUpDown6Days.Size = new System.Drawing.Size(170, 21);
            // numericUpDownBookingPerDeposit
            this.numericUpDownBookingPerDeposit.Location = new System.Drawing.Point(133, 8);
            this.numericUpDownBookingPerDeposit.Name = "numericUpDownBookingPerDeposit";
            this.numericUpDownBookingPerDeposit.DecimalPlaces = 2;
            this.numericUpDownBookingPerDeposit.Size = new System.Drawing.Size(170, 21);
            // numericUpDownFixedAmount
            this.numericUpDownFixedAmount.Location = new System.Drawing.Point(133, 35);
            this.numericUpDownFixedAmount.Name = "numericUpDownFixedAmount";
            this.numericUpDownFixedAmount.DecimalPlaces = 2;
            this.numericUpDownFixedAmount.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDownFixedAmount.Size = new System.Drawing.Size(170, 21);
            // numericUpPerFixAmount
            this.numericUpPerFixAmount.Location = new System.Drawing.Point(434, 8);
            this.numericUpPerFixAmount.Name = "numericUpPerFixAmount";
            this.numericUpPerFixAmount.DecimalPlaces = 2;
            this.numericUpPerFixAmount.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpPerFixAmount.Size = new System.Drawing.Size(170, 21);
            // photoPictureBox
            this.photoPictureBox.Location = new System.Drawing.Point(726, 143);
            this.photoPictureBox.Name = "photoPictureBox";
            this.photoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.photoPictureBox.Size = new System.Drawing.Size(150, 100);
            // pnlCancel
            this.pnlCancel.Location = new System.Drawing.Point(309, 159);
            this.pnlCancel.Name = "pnlCancel";
            this.pnlCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCancel.Size = new System.Drawing.Size(60, 18);
            // pnlComplete
            this.pnlComplete.Location = new System.Drawing.Point(676, 159);
            this.pnlComplete.Name = "pnlComplete";
            this.pnlComplete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlComplete.Size = new System.Drawing.Size(60, 18);
            // pnlDeposit
            this.pnlDeposit.Location = new System.Drawing.Point(676, 105);
            this.pnlDeposit.Name = "pnlDeposit";
            this.pnlDeposit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDeposit.Size = new System.Drawing.Size(60, 18);
            // pnlFullPaid
            this.pnlFullPaid.Location = new System.Drawing.Point(309, 132);
            this.pnlFullPaid.Name = "pnlFullPaid";
            this.pnlFullPaid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFullPaid.Size = new System.Drawing.Size(60, 18);
            // pnlOption1
            this.pnlOption1.Location = new System.Drawing.Point(882, 186);
            this.pnlOption1.Name = "pnlOption1";
            this.pnlOption1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOption1.Size = new System.Drawing.Size(60, 18);
            // pnlOption2
            this.pnlOption2.Location = new System.Drawing.Point(515, 213);
            this.pnlOption2.Name = "pnlOption2";
            this.pnlOption2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlOption2.Size = new System.Drawing.Size(60, 18);
            // pnlProvisional
            this.pnlProvisional.Location = new System.Drawing.Point(309, 105);
            this.pnlProvisional.Name = "pnlProvisional";
            this.pnlProvisional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProvisional.Size = new System.Drawing.Size(60, 18);
            // pnlUnavailable
            this.pnlUnavailable.Location = new System.Drawing.Point(676, 132);
            this.pnlUnavailable.Name = "pnlUnavailable";
            this.pnlUnavailable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlUnavailable.Size = new System.Drawing.Size(60, 18);
            // pnlWeb
            this.pnlWeb.Location = new System.Drawing.Point(309, 186);
            this.pnlWeb.Name = "pnlWeb";
            this.pnlWeb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWeb.Size = new System.Drawing.Size(60, 18);
            // postCodeTextBox
            this.postCodeTextBox.Location = new System.Drawing.Point(133, 62);
            this.postCodeTextBox.Name = "postCodeTextBox";
            this.postCodeTextBox.Size = new System.Drawing.Size(170, 21);
            // rdAgent
            this.rdAgent.Location = new System.Drawing.Point(8, 34);
            this.rdAgent.Name = "rdAgent";
            this.rdAgent.Size = new System.Drawing.Size(170, 20);
            this.rdAgent.Text = "Cancellation fee to agent";
            this.rdAgent.AutoSize = true;
            // rdbAgent
            this.rdbAgent.Location = new System.Drawing.Point(360, 8);
            this.rdbAgent.Name = "rdbAgent";
            this.rdbAgent.Size = new System.Drawing.Size(170, 20);
            this.rdbAgent.Text = "Agent";
            this.rdbAgent.AutoSize = true;
            this.rdbAgent.CheckedChanged += new System.EventHandler(this.rdbAgent_CheckedChanged);
            // rdbHMakerDeposite
            this.rdbHMakerDeposite.Location = new System.Drawing.Point(536, 8);
            this.rdbHMakerDeposite.Name = "rdbHMakerDeposite";
            this.rdbHMakerDeposite.Size = new System.Drawing.Size(170, 20);
            this.rdbHMakerDeposite.Text = "Holiday Maker Deposit";
            this.rdbHMakerDeposite.AutoSize = true;
            this.rdbHMakerDeposite.CheckedChanged += new System.EventHandler(this.rdbHMakerDeposite_CheckedChanged);
            // rdbMaintenanceProvider
            this.rdbMaintenanceProvider.Location = new System.Drawing.Point(712, 8);
            this.rdbMaintenanceProvider.Name = "rdbMaintenanceProvider";
            this.rdbMaintenanceProvider.Size = new System.Drawing.Size(170, 20);
            this.rdbMaintenanceProvider.Text = "Maintenance Provider";
            this.rdbMaintenanceProvider.AutoSize = true;
            this.rdbMaintenanceProvider.CheckedChanged += new System.EventHandler(this.rdbMaintenanceProvider_CheckedChanged);
            // rdbOne
            this.rdbOne.Location = new System.Drawing.Point(8, 8);
            this.rdbOne.Name = "rdbOne";
            this.rdbOne.Size = new System.Drawing.Size(170, 20);
            this.rdbOne.Text = "Round to 1";
            this.rdbOne.AutoSize = true;
            this.rdbOne.CheckedChanged += new System.EventHandler(this.rdbOne_CheckedChanged);
            // rdbOwner
            this.rdbOwner.Location = new System.Drawing.Point(8, 8);
            this.rdbOwner.Name = "rdbOwner";
            this.rdbOwner.Size = new System.Drawing.Size(170, 20);
            this.rdbOwner.Text = "Cancellation fee to owner";
            this.rdbOwner.AutoSize = true;
            // rdbOwnerCommission
            this.rdbOwnerCommission.Location = new System.Drawing.Point(8, 8);
            this.rdbOwnerCommission.Name = "rdbOwnerCommission";
            this.rdbOwnerCommission.Size = new System.Drawing.Size(170, 20);
            this.rdbOwnerCommission.Text = "Owner Commission";
            this.rdbOwnerCommission.AutoSize = true;
            this.rdbOwnerCommission.CheckedChanged += new System.EventHandler(this.rdbOwnerCommission_CheckedChanged);
            // rdbOwnerNoCommission
            this.rdbOwnerNoCommission.Location = new System.Drawing.Point(184, 8);
            this.rdbOwnerNoCommission.Name = "rdbOwnerNoCommission";
            this.rdbOwnerNoCommission.Size = new System.Drawing.Size(170, 20);
            this.rdbOwnerNoCommission.Text = "Owner No Commission";
            this.rdbOwnerNoCommission.AutoSize = true;
            this.rdbOwnerNoCommission.CheckedChanged += new System.EventHandler(this.rdbOwnerNoCommission_CheckedChanged);
            // rdbTen
            this.rdbTen.Location = new System.Drawing.Point(8, 34);
            this.rdbTen.Name = "rdbTen";
            this.rdbTen.Size = new System.Drawing.Size(170, 20);
            this.rdbTen.Text = "Round to 10";
            this.rdbTen.AutoSize = true;
            this.rdbTen.CheckedChanged += new System.EventHandler(this.rdbTen_CheckedChanged);
            // tabPageDiscountCode
            this.tabPageDiscountCode.Controls.Add(discountCodeLabel);
            this.tabPageDiscountCode.Controls.Add(this.discountCodeTextBox);
            this.tabPageDiscountCode.Controls.Add(descriptionLabel);
            this.tabPageDiscountCode.Controls.Add(this.descriptionTextBox);
            this.tabPageDiscountCode.Controls.Add(discountRateLabel);
            this.tabPageDiscountCode.Controls.Add(this.discountRateNumericUpDown);
            this.tabPageDiscountCode.Controls.Add(numericUpDownFixedAmountLabel);
            this.tabPageDiscountCode.Controls.Add(this.numericUpDownFixedAmount);
            this.tabPageDiscountCode.Controls.Add(this.btnDiscountCodeAdd);
            this.tabPageDiscountCode.Controls.Add(this.tblDiscountCodesDataGridView);
            this.tabPageDiscountCode.Location = new System.Drawing.Point(4, 25);
            this.tabPageDiscountCode.Name = "tabPageDiscountCode";
            this.tabPageDiscountCode.Size = new System.Drawing.Size(956, 560);
            this.tabPageDiscountCode.AutoScroll = true;
            this.tabPageDiscountCode.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDiscountCode.Text = "Discount Codes";
            // tabPageExtra
            this.tabPageExtra.Controls.Add(txtExtraNameLabel);
            this.tabPageExtra.Controls.Add(this.txtExtraName);
            this.tabPageExtra.Controls.Add(txtDescriptionLabel);
            this.tabPageExtra.Controls.Add(this.txtDescription);
            this.tabPageExtra.Controls.Add(txtSetAmountLabel);
            this.tabPageExtra.Controls.Add(this.txtSetAmount);
            this.tabPageExtra.Controls.Add(txtPerNightLabel);
            this.tabPageExtra.Controls.Add(this.txtPerNight);
            this.tabPageExtra.Controls.Add(txtPerWeekLabel);
            this.tabPageExtra.Controls.Add(this.txtPerWeek);
            this.tabPageExtra.Controls.Add(txtPerHolyCostLabel);
            this.tabPageExtra.Controls.Add(this.txtPerHolyCost);
            this.tabPageExtra.Controls.Add(this.chkVAT);
            this.tabPageExtra.Controls.Add(this.chkDefault);
            this.tabPageExtra.Controls.Add(this.chkHolidayCost);
            this.tabPageExtra.Controls.Add(this.chkExcludeSurcharge);
            this.tabPageExtra.Controls.Add(this.pnlMoneyTo);
            this.tabPageExtra.Controls.Add(txtMainProvRefNoLabel);
            this.tabPageExtra.Controls.Add(this.txtMainProvRefNo);
            this.tabPageExtra.Controls.Add(txtNotesLabel);
            this.tabPageExtra.Controls.Add(this.txtNotes);
            this.tabPageExtra.Controls.Add(this.btnAddExtra);
            this.tabPageExtra.Controls.Add(this.tblExtraSystemSettingsDataGridView);
            this.tabPageExtra.Location = new System.Drawing.Point(4, 25);
            this.tabPageExtra.Name = "tabPageExtra";
            this.tabPageExtra.Size = new System.Drawing.Size(956, 560);
            this.tabPageExtra.AutoScroll = true;
            this.tabPageExtra.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExtra.Text = "Extras";
            // tabPageGeneralSet
            this.tabPageGeneralSet.Controls.Add(this.txtCompanyName);
            this.tabPageGeneralSet.Controls.Add(companyNameLabel);
            this.tabPageGeneralSet.Controls.Add(this.companyNameTextBox);
            this.tabPageGeneralSet.Controls.Add(addressL1Label);
            this.tabPageGeneralSet.Controls.Add(this.addressL1TextBox);
            this.tabPageGeneralSet.Controls.Add(addressL2Label);
            this.tabPageGeneralSet.Controls.Add(this.addressL2TextBox);
            this.tabPageGeneralSet.Controls.Add(townLabel);
            this.tabPageGeneralSet.Controls.Add(this.townTextBox);
            this.tabPageGeneralSet.Controls.Add(countyLabel);
            this.tabPageGeneralSet.Controls.Add(this.countyTextBox);
            this.tabPageGeneralSet.Controls.Add(postCodeLabel);
            this.tabPageGeneralSet.Controls.Add(this.postCodeTextBox);
            this.tabPageGeneralSet.Controls.Add(countryLabel);
            this.tabPageGeneralSet.Controls.Add(this.countryTextBox);
            this.tabPageGeneralSet.Controls.Add(txtCompanyTelephoneNumberLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtCompanyTelephoneNumber);
            this.tabPageGeneralSet.Controls.Add(txtCompanyFaxNumberLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtCompanyFaxNumber);
            this.tabPageGeneralSet.Controls.Add(txtCompanyEmailLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtCompanyEmail);
            this.tabPageGeneralSet.Controls.Add(txtCompanyWebLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtCompanyWeb);
            this.tabPageGeneralSet.Controls.Add(txtVatNoLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtVatNo);
            this.tabPageGeneralSet.Controls.Add(txtVatRateLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtVatRate);
            this.tabPageGeneralSet.Controls.Add(this.chkApplyVat);
            this.tabPageGeneralSet.Controls.Add(cmbDateFormatLabel);
            this.tabPageGeneralSet.Controls.Add(this.cmbDateFormat);
            this.tabPageGeneralSet.Controls.Add(txtImageLocationLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtImageLocation);
            this.tabPageGeneralSet.Controls.Add(this.btnBrowse);
            this.tabPageGeneralSet.Controls.Add(this.photoPictureBox);
            this.tabPageGeneralSet.Controls.Add(txtFileServerLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtFileServer);
            this.tabPageGeneralSet.Controls.Add(txtBankAccountNameLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtBankAccountName);
            this.tabPageGeneralSet.Controls.Add(txtBankAccountNoLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtBankAccountNo);
            this.tabPageGeneralSet.Controls.Add(txtBankRefNoLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtBankRefNo);
            this.tabPageGeneralSet.Controls.Add(txtSortCodeLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtSortCode);
            this.tabPageGeneralSet.Controls.Add(txtBankNameLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtBankName);
            this.tabPageGeneralSet.Controls.Add(txtBankBranchLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtBankBranch);
            this.tabPageGeneralSet.Controls.Add(txtBankAddressL1Label);
            this.tabPageGeneralSet.Controls.Add(this.txtBankAddressL1);
            this.tabPageGeneralSet.Controls.Add(txtBankAddressL2Label);
            this.tabPageGeneralSet.Controls.Add(this.txtBankAddressL2);
            this.tabPageGeneralSet.Controls.Add(txtTownLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtTown);
            this.tabPageGeneralSet.Controls.Add(txtCountyLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtCounty);
            this.tabPageGeneralSet.Controls.Add(txtPostCodeLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtPostCode);
            this.tabPageGeneralSet.Controls.Add(txtCountryLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtCountry);
            this.tabPageGeneralSet.Controls.Add(this.btnSelectBank);
            this.tabPageGeneralSet.Controls.Add(txtSMTPServerLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtSMTPServer);
            this.tabPageGeneralSet.Controls.Add(txtSMTPPortLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtSMTPPort);
            this.tabPageGeneralSet.Controls.Add(txtEmailAddressLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtEmailAddress);
            this.tabPageGeneralSet.Controls.Add(txtUserNameLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtUserName);
            this.tabPageGeneralSet.Controls.Add(txtPasswordLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtPassword);
            this.tabPageGeneralSet.Controls.Add(this.chkSecured);
            this.tabPageGeneralSet.Controls.Add(this.btnTestEmail);
            this.tabPageGeneralSet.Controls.Add(txtCurrentProviderLabel);
            this.tabPageGeneralSet.Controls.Add(this.txtCurrentProvider);
            this.tabPageGeneralSet.Controls.Add(this.btnSetupProvider);
            this.tabPageGeneralSet.Controls.Add(this.btnCreateProvider);
            this.tabPageGeneralSet.Controls.Add(this.tblUtilityProvidersDataGridView);
            this.tabPageGeneralSet.Controls.Add(this.btnUserCreateSearchUser);
            this.tabPageGeneralSet.Controls.Add(this.btnBackup);
            this.tabPageGeneralSet.Controls.Add(this.btnDelete);
            this.tabPageGeneralSet.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneralSet.Name = "tabPageGeneralSet";
            this.tabPageGeneralSet.Size = new System.Drawing.Size(956, 560);
            this.tabPageGeneralSet.AutoScroll = true;
            this.tabPageGeneralSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneralSet.Text = "General";
            // tabPageHolidayMaker
            this.tabPageHolidayMaker.Controls.Add(this.tblEnumTitlesDataGridView);
            this.tabPageHolidayMaker.Controls.Add(this.btnTitle);
            this.tabPageHolidayMaker.Controls.Add(this.tblEnumEnquirySourcesDataGridView);
            this.tabPageHolidayMaker.Controls.Add(this.btnEnquirySource);
            this.tabPageHolidayMaker.Controls.Add(txtCardTypeLabel);
            this.tabPageHolidayMaker.Controls.Add(this.txtCardType);
            this.tabPageHolidayMaker.Controls.Add(txtCardPerSurChargeLabel);
            this.tabPageHolidayMaker.Controls.Add(this.txtCardPerSurCharge);
            this.tabPageHolidayMaker.Controls.Add(txtCardFixedAmountLabel);
            this.tabPageHolidayMaker.Controls.Add(this.txtCardFixedAmount);
            this.tabPageHolidayMaker.Controls.Add(this.btnAddCardType);
            this.tabPageHolidayMaker.Controls.Add(this.tblEnumCardTypesDataGridView);
            this.tabPageHolidayMaker.Controls.Add(this.btnCardType);
            this.tabPageHolidayMaker.Location = new System.Drawing.Point(4, 25);
            this.tabPageHolidayMaker.Name = "tabPageHolidayMaker";
            this.tabPageHolidayMaker.Size = new System.Drawing.Size(956, 560);
            this.tabPageHolidayMaker.AutoScroll = true;
            this.tabPageHolidayMaker.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHolidayMaker.Text = "Holiday Maker";
            // tabPageMaintenanceProvider
            this.tabPageMaintenanceProvider.Controls.Add(this.tblTradesDataGridView);
            this.tabPageMaintenanceProvider.Controls.Add(this.btnTrade);
            this.tabPageMaintenanceProvider.Controls.Add(this.tblSecTradesDataGridView);
            this.tabPageMaintenanceProvider.Controls.Add(this.btnSecTrade);
            this.tabPageMaintenanceProvider.Controls.Add(this.tblCoverAreaDataGridView);
            this.tabPageMaintenanceProvider.Controls.Add(this.btnCoverArea);
            this.tabPageMaintenanceProvider.Location = new System.Drawing.Point(4, 25);
            this.tabPageMaintenanceProvider.Name = "tabPageMaintenanceProvider";
            this.tabPageMaintenanceProvider.Size = new System.Drawing.Size(956, 560);
            this.tabPageMaintenanceProvider.AutoScroll = true;
            this.tabPageMaintenanceProvider.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMaintenanceProvider.Text = "Maintenance Provider";
            // tabPagePaymentType
            this.tabPagePaymentType.Controls.Add(this.lblInvoice);
            this.tabPagePaymentType.Controls.Add(cmbInvLayoutLabel);
            this.tabPagePaymentType.Controls.Add(this.cmbInvLayout);
            this.tabPagePaymentType.Controls.Add(cmbInvPagesLabel);
            this.tabPagePaymentType.Controls.Add(this.cmbInvPages);
            this.tabPagePaymentType.Controls.Add(this.chkInvoice);
            this.tabPagePaymentType.Controls.Add(cmbInvLogoLabel);
            this.tabPagePaymentType.Controls.Add(this.cmbInvLogo);
            this.tabPagePaymentType.Controls.Add(this.chkInvoiceHeader);
            this.tabPagePaymentType.Controls.Add(cmbInvHLogoLabel);
            this.tabPagePaymentType.Controls.Add(this.cmbInvHLogo);
            this.tabPagePaymentType.Controls.Add(this.chkInvoiceFooter);
            this.tabPagePaymentType.Controls.Add(cmbInvFLogoLabel);
            this.tabPagePaymentType.Controls.Add(this.cmbInvFLogo);
            this.tabPagePaymentType.Controls.Add(this.btnInvoice);
            this.tabPagePaymentType.Controls.Add(this.lblReceipt);
            this.tabPagePaymentType.Controls.Add(cmbRecLayoutLabel);
            this.tabPagePaymentType.Controls.Add(this.cmbRecLayout);
            this.tabPagePaymentType.Controls.Add(cmbReceiPagesLabel);
            this.tabPagePaymentType.Controls.Add(this.cmbReceiPages);
            this.tabPagePaymentType.Controls.Add(this.chkReceive);
            this.tabPagePaymentType.Controls.Add(cmbRecLogoLabel);
            this.tabPagePaymentType.Controls.Add(this.cmbRecLogo);
            this.tabPagePaymentType.Controls.Add(this.chkReceiveHeader);
            this.tabPagePaymentType.Controls.Add(cmbRecHLogoLabel);
            this.tabPagePaymentType.Controls.Add(this.cmbRecHLogo);
            this.tabPagePaymentType.Controls.Add(this.chkReceiveFooter);
            this.tabPagePaymentType.Controls.Add(cmbRecFLogoLabel);
            this.tabPagePaymentType.Controls.Add(this.cmbRecFLogo);
            this.tabPagePaymentType.Controls.Add(this.btnReceipt);
            this.tabPagePaymentType.Location = new System.Drawing.Point(4, 25);
            this.tabPagePaymentType.Name = "tabPagePaymentType";
            this.tabPagePaymentType.Size = new System.Drawing.Size(956, 560);
            this.tabPagePaymentType.AutoScroll = true;
            this.tabPagePaymentType.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePaymentType.Text = "Invoice && Receipt";
            // tblBandPricesTableAdapter
            this.tblBandPricesTableAdapter.ClearBeforeFill = true;
            // tblCoverAreaDataGridView
            this.tblCoverAreaDataGridView.AllowUserToAddRows = false;
            this.tblCoverAreaDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblCoverAreaDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn2});
            this.tblCoverAreaDataGridView.DataSource = this.tblCoverageAreaBindingSource;
            this.tblCoverAreaDataGridView.Location = new System.Drawing.Point(8, 486);
            this.tblCoverAreaDataGridView.Name = "tblCoverAreaDataGridView";
            this.tblCoverAreaDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblCoverAreaDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValueChanged);
            // tblCoverageAreaBindingSource
            this.tblCoverageAreaBindingSource.DataMember = "tblCoverageArea";
            this.tblCoverageAreaBindingSource.DataSource = this.dB;
            // tblCoverageAreaTableAdapter
            this.tblCoverageAreaTableAdapter.ClearBeforeFill = true;
            // tblCreateLetterTableAdapter
            this.tblCreateLetterTableAdapter.ClearBeforeFill = true;
            // tblCreateSmsTableAdapter
            this.tblCreateSmsTableAdapter.ClearBeforeFill = true;
            // tblDiscountCodesBindingSource
            this.tblDiscountCodesBindingSource.DataMember = "tblDiscountCodes";
            this.tblDiscountCodesBindingSource.DataSource = this.dB;
            // tblDiscountCodesTableAdapter
            this.tblDiscountCodesTableAdapter.ClearBeforeFill = true;
            // tblDocumentationsTableAdapter
            this.tblDocumentationsTableAdapter.ClearBeforeFill = true;
            // tblEnumBookingSourcesTableAdapter
            this.tblEnumBookingSourcesTableAdapter.ClearBeforeFill = true;
            // tblEnumCardTypesBindingSource
            this.tblEnumCardTypesBindingSource.DataMember = "tblEnumCardTypes";
            this.tblEnumCardTypesBindingSource.DataSource = this.dB;
            // tblEnumCardTypesDataGridView
            this.tblEnumCardTypesDataGridView.AllowUserToAddRows = false;
            this.tblEnumCardTypesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblEnumCardTypesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn8});
            this.tblEnumCardTypesDataGridView.DataSource = this.tblEnumCardTypesBindingSource;
            this.tblEnumCardTypesDataGridView.Location = new System.Drawing.Point(8, 519);
            this.tblEnumCardTypesDataGridView.Name = "tblEnumCardTypesDataGridView";
            this.tblEnumCardTypesDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblEnumCardTypesDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValueChanged);
            this.tblEnumCardTypesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.tblEnumCardTypesDataGridView_DataError);
            // tblEnumCardTypesTableAdapter
            this.tblEnumCardTypesTableAdapter.ClearBeforeFill = true;
            // tblEnumEnquirySourcesBindingSource
            this.tblEnumEnquirySourcesBindingSource.DataMember = "tblEnumEnquirySources";
            this.tblEnumEnquirySourcesBindingSource.DataSource = this.dB;
            // tblEnumEnquirySourcesDataGridView
            this.tblEnumEnquirySourcesDataGridView.AllowUserToAddRows = false;
            this.tblEnumEnquirySourcesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblEnumEnquirySourcesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn6});
            this.tblEnumEnquirySourcesDataGridView.DataSource = this.tblEnumEnquirySourcesBindingSource;
            this.tblEnumEnquirySourcesDataGridView.Location = new System.Drawing.Point(8, 247);
            this.tblEnumEnquirySourcesDataGridView.Name = "tblEnumEnquirySourcesDataGridView";
            this.tblEnumEnquirySourcesDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblEnumEnquirySourcesDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValueChanged);
            this.tblEnumEnquirySourcesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.tblEnumEnquirySourcesDataGridView_DataError);
            // tblEnumEnquirySourcesTableAdapter
            this.tblEnumEnquirySourcesTableAdapter.ClearBeforeFill = true;
            // tblEnumHeatingTypesBindingSource
            this.tblEnumHeatingTypesBindingSource.DataMember = "tblEnumHeatingTypes";
            this.tblEnumHeatingTypesBindingSource.DataSource = this.dB;
            // tblEnumHeatingTypesDataGridView
            this.tblEnumHeatingTypesDataGridView.AllowUserToAddRows = false;
            this.tblEnumHeatingTypesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblEnumHeatingTypesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn7});
            this.tblEnumHeatingTypesDataGridView.DataSource = this.tblEnumHeatingTypesBindingSource;
            this.tblEnumHeatingTypesDataGridView.Location = new System.Drawing.Point(8, 571);
            this.tblEnumHeatingTypesDataGridView.Name = "tblEnumHeatingTypesDataGridView";
            this.tblEnumHeatingTypesDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblEnumHeatingTypesDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValueChanged);
            this.tblEnumHeatingTypesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.tblEnumHeatingTypesDataGridView_DataError);
            // tblEnumHeatingTypesTableAdapter
            this.tblEnumHeatingTypesTableAdapter.ClearBeforeFill = true;
            // tblEnumInvoiceTypesBindingSource
            this.tblEnumInvoiceTypesBindingSource.DataMember = "tblEnumInvoiceTypes";
            this.tblEnumInvoiceTypesBindingSource.DataSource = this.dB;
            // tblEnumInvoiceTypesDataGridView
            this.tblEnumInvoiceTypesDataGridView.AllowUserToAddRows = false;
            this.tblEnumInvoiceTypesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblEnumInvoiceTypesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn9});
            this.tblEnumInvoiceTypesDataGridView.DataSource = this.tblEnumInvoiceTypesBindingSource;
            this.tblEnumInvoiceTypesDataGridView.Location = new System.Drawing.Point(8, 182);
            this.tblEnumInvoiceTypesDataGridView.Name = "tblEnumInvoiceTypesDataGridView";
            this.tblEnumInvoiceTypesDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblEnumInvoiceTypesDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValueChanged);
            this.tblEnumInvoiceTypesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.tblEnumInvoiceTypesDataGridView_DataError);
            // tblEnumInvoiceTypesTableAdapter
            this.tblEnumInvoiceTypesTableAdapter.ClearBeforeFill = true;
            // tblEnumPropertyTypesBindingSource
            this.tblEnumPropertyTypesBindingSource.DataMember = "tblEnumPropertyTypes";
            this.tblEnumPropertyTypesBindingSource.DataSource = this.dB;
            // tblEnumPropertyTypesDataGridView
            this.tblEnumPropertyTypesDataGridView.AutoGenerateColumns = false;
            this.tblEnumPropertyTypesDataGridView.AllowUserToAddRows = false;
            this.tblEnumPropertyTypesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblEnumPropertyTypesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn4,
            this.descriptionDataGridViewTextBoxColumn,
            this.DeletePropertyType});
            this.tblEnumPropertyTypesDataGridView.DataSource = this.tblEnumPropertyTypesBindingSource;
            this.tblEnumPropertyTypesDataGridView.Location = new System.Drawing.Point(8, 332);
            this.tblEnumPropertyTypesDataGridView.Name = "tblEnumPropertyTypesDataGridView";
            this.tblEnumPropertyTypesDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblEnumPropertyTypesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblEnumPropertyTypesDataGridView_CellContentClick);
            this.tblEnumPropertyTypesDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValueChanged);
            this.tblEnumPropertyTypesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.tblEnumPropertyTypesDataGridView_DataError);
            // tblEnumPropertyTypesTableAdapter
            this.tblEnumPropertyTypesTableAdapter.ClearBeforeFill = true;
            // tblEnumTitlesBindingSource
            this.tblEnumTitlesBindingSource.DataMember = "tblEnumTitles";
            this.tblEnumTitlesBindingSource.DataSource = this.dB;
            // tblEnumTitlesDataGridView
            this.tblEnumTitlesDataGridView.AllowUserToAddRows = false;
            this.tblEnumTitlesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblEnumTitlesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn5});
            this.tblEnumTitlesDataGridView.DataSource = this.tblEnumTitlesBindingSource;
            this.tblEnumTitlesDataGridView.Location = new System.Drawing.Point(8, 8);
            this.tblEnumTitlesDataGridView.Name = "tblEnumTitlesDataGridView";
            this.tblEnumTitlesDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblEnumTitlesDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValueChanged);
            this.tblEnumTitlesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.tblEnumTitlesDataGridView_DataError);
            // tblEnumTitlesTableAdapter
            this.tblEnumTitlesTableAdapter.ClearBeforeFill = true;
            // tblEventTypesBindingSource
            this.tblEventTypesBindingSource.DataMember = "tblEventTypes";
            this.tblEventTypesBindingSource.DataSource = this.dB;
            // tblEventTypesTableAdapter
            this.tblEventTypesTableAdapter.ClearBeforeFill = true;
            // tblExtraSystemSettingsBindingSource
            this.tblExtraSystemSettingsBindingSource.DataMember = "tblExtraSystemSettings";
            this.tblExtraSystemSettingsBindingSource.DataSource = this.dB;
            // tblExtraSystemSettingsDataGridView
            this.tblExtraSystemSettingsDataGridView.AllowUserToAddRows = false;
            this.tblExtraSystemSettingsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblExtraSystemSettingsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn3,
            this.CreatedBydataGridView,
            this.CreatedDatedataGridView});
            this.tblExtraSystemSettingsDataGridView.DataSource = this.tblExtraSystemSettingsBindingSource;
            this.tblExtraSystemSettingsDataGridView.Location = new System.Drawing.Point(8, 165);
            this.tblExtraSystemSettingsDataGridView.Name = "tblExtraSystemSettingsDataGridView";
            this.tblExtraSystemSettingsDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblExtraSystemSettingsDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValueChanged);
            // tblExtraSystemSettingsTableAdapter
            this.tblExtraSystemSettingsTableAdapter.ClearBeforeFill = true;
            // tblImageBodyBindingSource
            this.tblImageBodyBindingSource.DataMember = "tblImageBody";
            this.tblImageBodyBindingSource.DataSource = this.dB;
            // tblImageBodyTableAdapter
            this.tblImageBodyTableAdapter.ClearBeforeFill = true;
            // tblImageFooterTableAdapter
            this.tblImageFooterTableAdapter.ClearBeforeFill = true;
            // tblImageHeaderTableAdapter
            this.tblImageHeaderTableAdapter.ClearBeforeFill = true;
            // tblInvoiceImageFooterBindingSource
            this.tblInvoiceImageFooterBindingSource.DataMember = "tblImageFooter";
            this.tblInvoiceImageFooterBindingSource.DataSource = this.dB;
            // tblInvoiceImageHeaderBindingSource
            this.tblInvoiceImageHeaderBindingSource.DataMember = "tblImageHeader";
            this.tblInvoiceImageHeaderBindingSource.DataSource = this.dB;
            // tblPaymentImageFooterBindingSource
            this.tblPaymentImageFooterBindingSource.DataMember = "tblImageFooter";
            this.tblPaymentImageFooterBindingSource.DataSource = this.dB;
            // tblPaymentImageHeaderBindingSource
            this.tblPaymentImageHeaderBindingSource.DataMember = "tblImageHeader";
            this.tblPaymentImageHeaderBindingSource.DataSource = this.dB;
            // tblPaymentImagebindingSource
            this.tblPaymentImagebindingSource.DataMember = "tblImageBody";
            this.tblPaymentImagebindingSource.DataSource = this.dB;
            // tblPriceBandsBindingSource
            this.tblPriceBandsBindingSource.DataMember = "tblPriceBands";
            this.tblPriceBandsBindingSource.DataSource = this.dB;
            // tblPriceBandsDataGridView
            this.tblPriceBandsDataGridView.AutoGenerateColumns = false;
            this.tblPriceBandsDataGridView.AllowUserToAddRows = false;
            this.tblPriceBandsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblPriceBandsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bandIDDataGridViewTextBoxColumn,
            this.bandNameDataGridViewLinkColumn,
            this.DuplicateBand,
            this.DeleteBand});
            this.tblPriceBandsDataGridView.DataSource = this.tblPriceBandsBindingSource;
            this.tblPriceBandsDataGridView.Location = new System.Drawing.Point(8, 810);
            this.tblPriceBandsDataGridView.Name = "tblPriceBandsDataGridView";
            this.tblPriceBandsDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblPriceBandsDataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tblPriceBandsDataGridView_CellMouseClick);
            this.tblPriceBandsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPriceBandsDataGridView_CellContentClick);
            // tblPriceBandsTableAdapter
            this.tblPriceBandsTableAdapter.ClearBeforeFill = true;
            // tblReceiveImageFooterBindingSource
            this.tblReceiveImageFooterBindingSource.DataMember = "tblImageFooter";
            this.tblReceiveImageFooterBindingSource.DataSource = this.dB;
            // tblReceiveImageHeaderBindingSource
            this.tblReceiveImageHeaderBindingSource.DataMember = "tblImageHeader";
            this.tblReceiveImageHeaderBindingSource.DataSource = this.dB;
            // tblReceiveImagebindingSource
            this.tblReceiveImagebindingSource.DataMember = "tblImageBody";
            this.tblReceiveImagebindingSource.DataSource = this.dB;
            // tblSecTradesDataGridView
            this.tblSecTradesDataGridView.AllowUserToAddRows = false;
            this.tblSecTradesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblSecTradesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn1});
            this.tblSecTradesDataGridView.DataSource = this.tblSecondaryTradesBindingSource;
            this.tblSecTradesDataGridView.Location = new System.Drawing.Point(8, 247);
            this.tblSecTradesDataGridView.Name = "tblSecTradesDataGridView";
            this.tblSecTradesDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblSecTradesDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValueChanged);
            // tblSecondaryTradesBindingSource
            this.tblSecondaryTradesBindingSource.DataMember = "tblSecondaryTrades";
            this.tblSecondaryTradesBindingSource.DataSource = this.dB;
            // tblSecondaryTradesTableAdapter
            this.tblSecondaryTradesTableAdapter.ClearBeforeFill = true;
            // tblSmsProviderTableAdapter
            this.tblSmsProviderTableAdapter.ClearBeforeFill = true;
            // tblSystemEventsBindingSource
            this.tblSystemEventsBindingSource.DataMember = "tblSystemEvents";
            this.tblSystemEventsBindingSource.DataSource = this.dB;
            // tblSystemEventsDataGridView
            this.tblSystemEventsDataGridView.AutoGenerateColumns = false;
            this.tblSystemEventsDataGridView.AllowUserToAddRows = false;
            this.tblSystemEventsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblSystemEventsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SystemEvent,
            this.SmsID,
            this.EventCategory,
            this.EventTag,
            this.LetterID,
            this.SendLetter,
            this.Reminder,
            this.Assignedto,
            this.TaskTittle,
            this.Priority,
            this.SendSms,
            this.TurnOnOff,
            this.DeleteEvent});
            this.tblSystemEventsDataGridView.DataSource = this.tblSystemEventsBindingSource;
            this.tblSystemEventsDataGridView.Location = new System.Drawing.Point(8, 140);
            this.tblSystemEventsDataGridView.Name = "tblSystemEventsDataGridView";
            this.tblSystemEventsDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblSystemEventsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblSystemEventsDataGridView_CellContentClick);
            this.tblSystemEventsDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.tblSystemEventsDataGridView_DataError);
            // tblSystemEventsTableAdapter
            this.tblSystemEventsTableAdapter.ClearBeforeFill = true;
            // flatTabSystemSettings
            this.flatTabSystemSettings.Controls.Add(this.tabPageGeneralSet);
            this.flatTabSystemSettings.Controls.Add(this.tabPageHolidayMaker);
            this.flatTabSystemSettings.Controls.Add(this.tabPageProperty);
            this.flatTabSystemSettings.Controls.Add(this.tabPageMarketing);
            this.flatTabSystemSettings.Controls.Add(this.tabPageBooking);
            this.flatTabSystemSettings.Controls.Add(this.tabPageExtra);
            this.flatTabSystemSettings.Controls.Add(this.tabPageDiscountCode);
            this.flatTabSystemSettings.Controls.Add(this.tabPageMaintenanceProvider);
            this.flatTabSystemSettings.Controls.Add(this.tabPagePaymentType);
            this.flatTabSystemSettings.Controls.Add(this.tabPageDocuments);
            this.flatTabSystemSettings.Controls.Add(this.tabPageSystemEvents);
            this.flatTabSystemSettings.Location = new System.Drawing.Point(8, 8);
            this.flatTabSystemSettings.Name = "flatTabSystemSettings";
            this.flatTabSystemSettings.Size = new System.Drawing.Size(964, 590);
            this.flatTabSystemSettings.SelectedIndex = 0;
            // tblTradesBindingSource
            this.tblTradesBindingSource.DataMember = "tblTrades";
            this.tblTradesBindingSource.DataSource = this.dB;
            // tblTradesDataGridView
            this.tblTradesDataGridView.AllowUserToAddRows = false;
            this.tblTradesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblTradesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iddataGridViewTextBoxColumn7});
            this.tblTradesDataGridView.DataSource = this.tblTradesBindingSource;
            this.tblTradesDataGridView.Location = new System.Drawing.Point(8, 8);
            this.tblTradesDataGridView.Name = "tblTradesDataGridView";
            this.tblTradesDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblTradesDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValueChanged);
            // tblTradesTableAdapter
            this.tblTradesTableAdapter.ClearBeforeFill = true;
            // tblUsersBindingSource
            this.tblUsersBindingSource.DataMember = "tblUsers";
            this.tblUsersBindingSource.DataSource = this.dB;
            // tblUsersTableAdapter
            this.tblUsersTableAdapter.ClearBeforeFill = true;
            // tblUtilityProvidersBindingSource
            this.tblUtilityProvidersBindingSource.DataMember = "tblUtilityProviders";
            this.tblUtilityProvidersBindingSource.DataSource = this.dB;
            // tblUtilityProvidersDataGridView
            this.tblUtilityProvidersDataGridView.AllowUserToAddRows = false;
            this.tblUtilityProvidersDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblUtilityProvidersDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.iDDataGridViewTextBoxColumn});
            this.tblUtilityProvidersDataGridView.DataSource = this.tblUtilityProvidersBindingSource;
            this.tblUtilityProvidersDataGridView.Location = new System.Drawing.Point(8, 483);
            this.tblUtilityProvidersDataGridView.Name = "tblUtilityProvidersDataGridView";
            this.tblUtilityProvidersDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblUtilityProvidersDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValueChanged);
            // tblUtilityProvidersTableAdapter
            this.tblUtilityProvidersTableAdapter.ClearBeforeFill = true;
            // townTextBox
            this.townTextBox.Location = new System.Drawing.Point(434, 35);
            this.townTextBox.Name = "townTextBox";
            this.townTextBox.Size = new System.Drawing.Size(170, 21);
            // txtAdvertising
            this.txtAdvertising.Location = new System.Drawing.Point(434, 89);
            this.txtAdvertising.Name = "txtAdvertising";
            this.txtAdvertising.Size = new System.Drawing.Size(170, 21);
            // txtAltMarketing
            this.txtAltMarketing.Location = new System.Drawing.Point(133, 116);
            this.txtAltMarketing.Name = "txtAltMarketing";
            this.txtAltMarketing.Size = new System.Drawing.Size(170, 21);
            // txtBankAccountName
            this.txtBankAccountName.Location = new System.Drawing.Point(434, 249);
            this.txtBankAccountName.Name = "txtBankAccountName";
            this.txtBankAccountName.Size = new System.Drawing.Size(170, 21);
            // txtBankAccountNo
            this.txtBankAccountNo.Location = new System.Drawing.Point(735, 249);
            this.txtBankAccountNo.Name = "txtBankAccountNo";
            this.txtBankAccountNo.Size = new System.Drawing.Size(170, 21);
            // txtBankAddressL1
            this.txtBankAddressL1.Location = new System.Drawing.Point(434, 303);
            this.txtBankAddressL1.Name = "txtBankAddressL1";
            this.txtBankAddressL1.Size = new System.Drawing.Size(170, 21);
            // txtBankAddressL2
            this.txtBankAddressL2.Location = new System.Drawing.Point(735, 303);
            this.txtBankAddressL2.Name = "txtBankAddressL2";
            this.txtBankAddressL2.Size = new System.Drawing.Size(170, 21);
            // txtBankBranch
            this.txtBankBranch.Location = new System.Drawing.Point(133, 303);
            this.txtBankBranch.Name = "txtBankBranch";
            this.txtBankBranch.Size = new System.Drawing.Size(170, 21);
            // txtBankName
            this.txtBankName.Location = new System.Drawing.Point(735, 276);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(170, 21);
            // txtBankRefNo
            this.txtBankRefNo.Location = new System.Drawing.Point(133, 276);
            this.txtBankRefNo.Name = "txtBankRefNo";
            this.txtBankRefNo.Size = new System.Drawing.Size(170, 21);
            // txtCardFixedAmount
            this.txtCardFixedAmount.Location = new System.Drawing.Point(133, 486);
            this.txtCardFixedAmount.Name = "txtCardFixedAmount";
            this.txtCardFixedAmount.Size = new System.Drawing.Size(170, 21);
            // txtCardPerSurCharge
            this.txtCardPerSurCharge.Location = new System.Drawing.Point(550, 453);
            this.txtCardPerSurCharge.Name = "txtCardPerSurCharge";
            this.txtCardPerSurCharge.Size = new System.Drawing.Size(170, 21);
            // txtCardType
            this.txtCardType.Location = new System.Drawing.Point(249, 453);
            this.txtCardType.Name = "txtCardType";
            this.txtCardType.Size = new System.Drawing.Size(170, 21);
            // txtCompanyEmail
            this.txtCompanyEmail.Location = new System.Drawing.Point(434, 89);
            this.txtCompanyEmail.Name = "txtCompanyEmail";
            this.txtCompanyEmail.Size = new System.Drawing.Size(170, 21);
            // txtCompanyFaxNumber
            this.txtCompanyFaxNumber.Location = new System.Drawing.Point(133, 89);
            this.txtCompanyFaxNumber.Name = "txtCompanyFaxNumber";
            this.txtCompanyFaxNumber.Size = new System.Drawing.Size(170, 21);
            // txtCompanyName
            this.txtCompanyName.Location = new System.Drawing.Point(8, 8);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Visible = false;
            this.txtCompanyName.Size = new System.Drawing.Size(295, 21);
            this.txtCompanyName.TextChanged += new System.EventHandler(this.txtCompanyName_TextChanged);
            // txtCompanyTelephoneNumber
            this.txtCompanyTelephoneNumber.Location = new System.Drawing.Point(735, 62);
            this.txtCompanyTelephoneNumber.Name = "txtCompanyTelephoneNumber";
            this.txtCompanyTelephoneNumber.Size = new System.Drawing.Size(170, 21);
            // txtCompanyWeb
            this.txtCompanyWeb.Location = new System.Drawing.Point(735, 89);
            this.txtCompanyWeb.Name = "txtCompanyWeb";
            this.txtCompanyWeb.Size = new System.Drawing.Size(170, 21);
            // txtCountry
            this.txtCountry.Location = new System.Drawing.Point(133, 357);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(170, 21);
            // txtCounty
            this.txtCounty.Location = new System.Drawing.Point(434, 330);
            this.txtCounty.Name = "txtCounty";
            this.txtCounty.Size = new System.Drawing.Size(170, 21);
            // txtCurrentProvider
            this.txtCurrentProvider.Location = new System.Drawing.Point(726, 417);
            this.txtCurrentProvider.Name = "txtCurrentProvider";
            this.txtCurrentProvider.Size = new System.Drawing.Size(170, 21);
            // txtDate1
            this.txtDate1.Location = new System.Drawing.Point(133, 62);
            this.txtDate1.Name = "txtDate1";
            this.txtDate1.Size = new System.Drawing.Size(170, 21);
            // txtDate10
            this.txtDate10.Location = new System.Drawing.Point(133, 143);
            this.txtDate10.Name = "txtDate10";
            this.txtDate10.Size = new System.Drawing.Size(170, 21);
            // txtDate11
            this.txtDate11.Location = new System.Drawing.Point(434, 143);
            this.txtDate11.Name = "txtDate11";
            this.txtDate11.Size = new System.Drawing.Size(170, 21);
            // txtDate12
            this.txtDate12.Location = new System.Drawing.Point(735, 143);
            this.txtDate12.Name = "txtDate12";
            this.txtDate12.Size = new System.Drawing.Size(170, 21);
            // txtDate2
            this.txtDate2.Location = new System.Drawing.Point(434, 62);
            this.txtDate2.Name = "txtDate2";
            this.txtDate2.Size = new System.Drawing.Size(170, 21);
            // txtDate3
            this.txtDate3.Location = new System.Drawing.Point(735, 62);
            this.txtDate3.Name = "txtDate3";
            this.txtDate3.Size = new System.Drawing.Size(170, 21);
            // txtDate4
            this.txtDate4.Location = new System.Drawing.Point(133, 89);
            this.txtDate4.Name = "txtDate4";
            this.txtDate4.Size = new System.Drawing.Size(170, 21);
            // txtDate5
            this.txtDate5.Location = new System.Drawing.Point(434, 89);
            this.txtDate5.Name = "txtDate5";
            this.txtDate5.Size = new System.Drawing.Size(170, 21);
            // txtDate6
            this.txtDate6.Location = new System.Drawing.Point(735, 89);
            this.txtDate6.Name = "txtDate6";
            this.txtDate6.Size = new System.Drawing.Size(170, 21);
            // txtDate7
            this.txtDate7.Location = new System.Drawing.Point(133, 116);
            this.txtDate7.Name = "txtDate7";
            this.txtDate7.Size = new System.Drawing.Size(170, 21);
            // txtDate8
            this.txtDate8.Location = new System.Drawing.Point(434, 116);
            this.txtDate8.Name = "txtDate8";
            this.txtDate8.Size = new System.Drawing.Size(170, 21);
            // txtDate9
            this.txtDate9.Location = new System.Drawing.Point(735, 116);
            this.txtDate9.Name = "txtDate9";
            this.txtDate9.Size = new System.Drawing.Size(170, 21);
            // txtDepositOf
            this.txtDepositOf.Location = new System.Drawing.Point(735, 8);
            this.txtDepositOf.Name = "txtDepositOf";
            this.txtDepositOf.Size = new System.Drawing.Size(170, 21);
            // txtDescription
            this.txtDescription.Location = new System.Drawing.Point(434, 8);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(170, 21);
            // txtEmailAddress
            this.txtEmailAddress.Location = new System.Drawing.Point(434, 390);
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(170, 21);
            this.txtEmailAddress.TextChanged += new System.EventHandler(this.ValueChanged);
            // txtExtraName
            this.txtExtraName.Location = new System.Drawing.Point(133, 8);
            this.txtExtraName.Name = "txtExtraName";
            this.txtExtraName.Size = new System.Drawing.Size(170, 21);
            // txtFileServer
            this.txtFileServer.Location = new System.Drawing.Point(133, 249);
            this.txtFileServer.Name = "txtFileServer";
            this.txtFileServer.Size = new System.Drawing.Size(170, 21);
            this.txtFileServer.TextChanged += new System.EventHandler(this.ValueChanged);
            // txtFullPaid
            this.txtFullPaid.Location = new System.Drawing.Point(133, 35);
            this.txtFullPaid.Name = "txtFullPaid";
            this.txtFullPaid.Size = new System.Drawing.Size(170, 21);
            // txtGenerateLetter
            this.txtGenerateLetter.Location = new System.Drawing.Point(133, 41);
            this.txtGenerateLetter.Name = "txtGenerateLetter";
            this.txtGenerateLetter.Size = new System.Drawing.Size(170, 21);
            // txtGenerateSMS
            this.txtGenerateSMS.Location = new System.Drawing.Point(726, 41);
            this.txtGenerateSMS.Name = "txtGenerateSMS";
            this.txtGenerateSMS.Size = new System.Drawing.Size(170, 21);
            // txtImageLocation
            this.txtImageLocation.Location = new System.Drawing.Point(434, 143);
            this.txtImageLocation.Name = "txtImageLocation";
            this.txtImageLocation.Size = new System.Drawing.Size(170, 21);
            // txtMainProvRefNo
            this.txtMainProvRefNo.Location = new System.Drawing.Point(133, 132);
            this.txtMainProvRefNo.Name = "txtMainProvRefNo";
            this.txtMainProvRefNo.Size = new System.Drawing.Size(170, 21);
            // txtMarkLabel1
            this.txtMarkLabel1.Location = new System.Drawing.Point(133, 170);
            this.txtMarkLabel1.Name = "txtMarkLabel1";
            this.txtMarkLabel1.Size = new System.Drawing.Size(170, 21);
            // txtMarkLabel10
            this.txtMarkLabel10.Location = new System.Drawing.Point(133, 251);
            this.txtMarkLabel10.Name = "txtMarkLabel10";
            this.txtMarkLabel10.Size = new System.Drawing.Size(170, 21);
            // txtMarkLabel11
            this.txtMarkLabel11.Location = new System.Drawing.Point(434, 251);
            this.txtMarkLabel11.Name = "txtMarkLabel11";
            this.txtMarkLabel11.Size = new System.Drawing.Size(170, 21);
            // txtMarkLabel12
            this.txtMarkLabel12.Location = new System.Drawing.Point(735, 251);
            this.txtMarkLabel12.Name = "txtMarkLabel12";
            this.txtMarkLabel12.Size = new System.Drawing.Size(170, 21);
            // txtMarkLabel2
            this.txtMarkLabel2.Location = new System.Drawing.Point(434, 170);
            this.txtMarkLabel2.Name = "txtMarkLabel2";
            this.txtMarkLabel2.Size = new System.Drawing.Size(170, 21);
            // txtMarkLabel3
            this.txtMarkLabel3.Location = new System.Drawing.Point(735, 170);
            this.txtMarkLabel3.Name = "txtMarkLabel3";
            this.txtMarkLabel3.Size = new System.Drawing.Size(170, 21);
            // txtMarkLabel4
            this.txtMarkLabel4.Location = new System.Drawing.Point(133, 197);
            this.txtMarkLabel4.Name = "txtMarkLabel4";
            this.txtMarkLabel4.Size = new System.Drawing.Size(170, 21);
            // txtMarkLabel5
            this.txtMarkLabel5.Location = new System.Drawing.Point(434, 197);
            this.txtMarkLabel5.Name = "txtMarkLabel5";
            this.txtMarkLabel5.Size = new System.Drawing.Size(170, 21);
            // txtMarkLabel6
            this.txtMarkLabel6.Location = new System.Drawing.Point(735, 197);
            this.txtMarkLabel6.Name = "txtMarkLabel6";
            this.txtMarkLabel6.Size = new System.Drawing.Size(170, 21);
            // txtMarkLabel7
            this.txtMarkLabel7.Location = new System.Drawing.Point(133, 224);
            this.txtMarkLabel7.Name = "txtMarkLabel7";
            this.txtMarkLabel7.Size = new System.Drawing.Size(170, 21);
            // txtMarkLabel8
            this.txtMarkLabel8.Location = new System.Drawing.Point(434, 224);
            this.txtMarkLabel8.Name = "txtMarkLabel8";
            this.txtMarkLabel8.Size = new System.Drawing.Size(170, 21);
            // txtMarkLabel9
            this.txtMarkLabel9.Location = new System.Drawing.Point(735, 224);
            this.txtMarkLabel9.Name = "txtMarkLabel9";
            this.txtMarkLabel9.Size = new System.Drawing.Size(170, 21);
            // txtMarketing
            this.txtMarketing.Location = new System.Drawing.Point(735, 89);
            this.txtMarketing.Name = "txtMarketing";
            this.txtMarketing.Size = new System.Drawing.Size(170, 21);
            // txtNotes
            this.txtNotes.Location = new System.Drawing.Point(434, 132);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(170, 21);
            // txtOwnerNotes1
            this.txtOwnerNotes1.Location = new System.Drawing.Point(133, 8);
            this.txtOwnerNotes1.Name = "txtOwnerNotes1";
            this.txtOwnerNotes1.Size = new System.Drawing.Size(170, 21);
            this.txtOwnerNotes1.TextChanged += new System.EventHandler(this.ValueChanged);
            // txtOwnerNotes2
            this.txtOwnerNotes2.Location = new System.Drawing.Point(434, 8);
            this.txtOwnerNotes2.Name = "txtOwnerNotes2";
            this.txtOwnerNotes2.Size = new System.Drawing.Size(170, 21);
            this.txtOwnerNotes2.TextChanged += new System.EventHandler(this.ValueChanged);
            // txtPassword
            this.txtPassword.Location = new System.Drawing.Point(133, 417);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.Size = new System.Drawing.Size(170, 21);
            // txtPerHolyCost
            this.txtPerHolyCost.Location = new System.Drawing.Point(735, 35);
            this.txtPerHolyCost.Name = "txtPerHolyCost";
            this.txtPerHolyCost.Size = new System.Drawing.Size(170, 21);
            this.txtPerHolyCost.Leave += new System.EventHandler(this.txtPerHolyCost_Leave);
            // txtPerNight
            this.txtPerNight.Location = new System.Drawing.Point(133, 35);
            this.txtPerNight.Name = "txtPerNight";
            this.txtPerNight.Size = new System.Drawing.Size(170, 21);
            this.txtPerNight.Leave += new System.EventHandler(this.txtPerNight_Leave);
            // txtPerWeek
            this.txtPerWeek.Location = new System.Drawing.Point(434, 35);
            this.txtPerWeek.Name = "txtPerWeek";
            this.txtPerWeek.Size = new System.Drawing.Size(170, 21);
            this.txtPerWeek.Leave += new System.EventHandler(this.txtPerWeek_Leave);
            // txtPostCode
            this.txtPostCode.Location = new System.Drawing.Point(735, 330);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(170, 21);
            // txtPropCharge
            this.txtPropCharge.Location = new System.Drawing.Point(735, 35);
            this.txtPropCharge.Name = "txtPropCharge";
            this.txtPropCharge.Size = new System.Drawing.Size(170, 21);
            // txtPropertyNotes1
            this.txtPropertyNotes1.Location = new System.Drawing.Point(735, 8);
            this.txtPropertyNotes1.Name = "txtPropertyNotes1";
            this.txtPropertyNotes1.Size = new System.Drawing.Size(170, 21);
            this.txtPropertyNotes1.TextChanged += new System.EventHandler(this.ValueChanged);
            // txtPropertyNotes2
            this.txtPropertyNotes2.Location = new System.Drawing.Point(133, 35);
            this.txtPropertyNotes2.Name = "txtPropertyNotes2";
            this.txtPropertyNotes2.Size = new System.Drawing.Size(170, 21);
            this.txtPropertyNotes2.TextChanged += new System.EventHandler(this.ValueChanged);
            // txtPrppertyDirections
            this.txtPrppertyDirections.Location = new System.Drawing.Point(434, 35);
            this.txtPrppertyDirections.Name = "txtPrppertyDirections";
            this.txtPrppertyDirections.Size = new System.Drawing.Size(170, 21);
            // txtSMTPPort
            this.txtSMTPPort.Location = new System.Drawing.Point(133, 390);
            this.txtSMTPPort.Name = "txtSMTPPort";
            this.txtSMTPPort.Size = new System.Drawing.Size(170, 21);
            this.txtSMTPPort.TextChanged += new System.EventHandler(this.ValueChanged);
            // txtSMTPServer
            this.txtSMTPServer.Location = new System.Drawing.Point(550, 357);
            this.txtSMTPServer.Name = "txtSMTPServer";
            this.txtSMTPServer.Size = new System.Drawing.Size(170, 21);
            this.txtSMTPServer.TextChanged += new System.EventHandler(this.ValueChanged);
            // txtSetAmount
            this.txtSetAmount.Location = new System.Drawing.Point(735, 8);
            this.txtSetAmount.Name = "txtSetAmount";
            this.txtSetAmount.Size = new System.Drawing.Size(170, 21);
            this.txtSetAmount.Leave += new System.EventHandler(this.txtSetAmount_Leave);
            // txtSortCode
            this.txtSortCode.Location = new System.Drawing.Point(434, 276);
            this.txtSortCode.Name = "txtSortCode";
            this.txtSortCode.Size = new System.Drawing.Size(170, 21);
            // txtSystemEvent
            this.txtSystemEvent.Location = new System.Drawing.Point(133, 8);
            this.txtSystemEvent.Name = "txtSystemEvent";
            this.txtSystemEvent.Size = new System.Drawing.Size(170, 21);
            // txtTaskTittle
            this.txtTaskTittle.Location = new System.Drawing.Point(434, 107);
            this.txtTaskTittle.Name = "txtTaskTittle";
            this.txtTaskTittle.Size = new System.Drawing.Size(170, 21);
            // txtTown
            this.txtTown.Location = new System.Drawing.Point(133, 330);
            this.txtTown.Name = "txtTown";
            this.txtTown.Size = new System.Drawing.Size(170, 21);
            // txtUserName
            this.txtUserName.Location = new System.Drawing.Point(735, 390);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(170, 21);
            // txtVatNo
            this.txtVatNo.Location = new System.Drawing.Point(133, 116);
            this.txtVatNo.Name = "txtVatNo";
            this.txtVatNo.Size = new System.Drawing.Size(170, 21);
            this.txtVatNo.TextChanged += new System.EventHandler(this.ValueChanged);
            // txtVatRate
            this.txtVatRate.Location = new System.Drawing.Point(434, 116);
            this.txtVatRate.Name = "txtVatRate";
            this.txtVatRate.DecimalPlaces = 2;
            this.txtVatRate.Size = new System.Drawing.Size(170, 21);
            // txtWebDesc1
            this.txtWebDesc1.Location = new System.Drawing.Point(133, 8);
            this.txtWebDesc1.Name = "txtWebDesc1";
            this.txtWebDesc1.Size = new System.Drawing.Size(170, 21);
            // txtWebDesc10
            this.txtWebDesc10.Location = new System.Drawing.Point(133, 89);
            this.txtWebDesc10.Name = "txtWebDesc10";
            this.txtWebDesc10.Size = new System.Drawing.Size(170, 21);
            // txtWebDesc2
            this.txtWebDesc2.Location = new System.Drawing.Point(434, 8);
            this.txtWebDesc2.Name = "txtWebDesc2";
            this.txtWebDesc2.Size = new System.Drawing.Size(170, 21);
            // txtWebDesc3
            this.txtWebDesc3.Location = new System.Drawing.Point(735, 8);
            this.txtWebDesc3.Name = "txtWebDesc3";
            this.txtWebDesc3.Size = new System.Drawing.Size(170, 21);
            // txtWebDesc4
            this.txtWebDesc4.Location = new System.Drawing.Point(133, 35);
            this.txtWebDesc4.Name = "txtWebDesc4";
            this.txtWebDesc4.Size = new System.Drawing.Size(170, 21);
            // txtWebDesc5
            this.txtWebDesc5.Location = new System.Drawing.Point(434, 35);
            this.txtWebDesc5.Name = "txtWebDesc5";
            this.txtWebDesc5.Size = new System.Drawing.Size(170, 21);
            // txtWebDesc6
            this.txtWebDesc6.Location = new System.Drawing.Point(735, 35);
            this.txtWebDesc6.Name = "txtWebDesc6";
            this.txtWebDesc6.Size = new System.Drawing.Size(170, 21);
            // txtWebDesc7
            this.txtWebDesc7.Location = new System.Drawing.Point(133, 62);
            this.txtWebDesc7.Name = "txtWebDesc7";
            this.txtWebDesc7.Size = new System.Drawing.Size(170, 21);
            // txtWebDesc8
            this.txtWebDesc8.Location = new System.Drawing.Point(434, 62);
            this.txtWebDesc8.Name = "txtWebDesc8";
            this.txtWebDesc8.Size = new System.Drawing.Size(170, 21);
            // txtWebDesc9
            this.txtWebDesc9.Location = new System.Drawing.Point(735, 62);
            this.txtWebDesc9.Name = "txtWebDesc9";
            this.txtWebDesc9.Size = new System.Drawing.Size(170, 21);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(8, 604);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 27);
            this.btnSave.Text = "&Save";
            this.btnSave.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSave.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(124, 604);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 27);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCancel.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // btnAdd
            this.btnAdd.Location = new System.Drawing.Point(8, 1016);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(110, 27);
            this.btnAdd.Text = "Add Band";
            this.btnAdd.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAdd.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // btnUserCreateSearchUser
            this.btnUserCreateSearchUser.Location = new System.Drawing.Point(8, 689);
            this.btnUserCreateSearchUser.Name = "btnUserCreateSearchUser";
            this.btnUserCreateSearchUser.Size = new System.Drawing.Size(110, 27);
            this.btnUserCreateSearchUser.Text = "Users";
            this.btnUserCreateSearchUser.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnUserCreateSearchUser.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnUserCreateSearchUser.Click += new System.EventHandler(this.btnUserCreateSearchUser_Click);
            // btnTrade
            this.btnTrade.Location = new System.Drawing.Point(8, 214);
            this.btnTrade.Name = "btnTrade";
            this.btnTrade.Size = new System.Drawing.Size(110, 27);
            this.btnTrade.Text = "Trade";
            this.btnTrade.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnTrade.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnTrade.Click += new System.EventHandler(this.btnTrade_Click);
            // btnHeating
            this.btnHeating.Location = new System.Drawing.Point(8, 777);
            this.btnHeating.Name = "btnHeating";
            this.btnHeating.Size = new System.Drawing.Size(110, 27);
            this.btnHeating.Text = "Heating";
            this.btnHeating.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnHeating.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnHeating.Click += new System.EventHandler(this.btnHeating_Click);
            // btnEnquirySource
            this.btnEnquirySource.Location = new System.Drawing.Point(8, 453);
            this.btnEnquirySource.Name = "btnEnquirySource";
            this.btnEnquirySource.Size = new System.Drawing.Size(110, 27);
            this.btnEnquirySource.Text = "Enquiry Source";
            this.btnEnquirySource.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnEnquirySource.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnEnquirySource.Click += new System.EventHandler(this.btnEnquirySource_Click);
            // btnTitle
            this.btnTitle.Location = new System.Drawing.Point(8, 214);
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Size = new System.Drawing.Size(110, 27);
            this.btnTitle.Text = "Title";
            this.btnTitle.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnTitle.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
            // btnPropertyType
            this.btnPropertyType.Location = new System.Drawing.Point(8, 538);
            this.btnPropertyType.Name = "btnPropertyType";
            this.btnPropertyType.Size = new System.Drawing.Size(110, 27);
            this.btnPropertyType.Text = "Property Type";
            this.btnPropertyType.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnPropertyType.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnPropertyType.Click += new System.EventHandler(this.btnPropertyType_Click);
            // btnCardType
            this.btnCardType.Location = new System.Drawing.Point(8, 725);
            this.btnCardType.Name = "btnCardType";
            this.btnCardType.Size = new System.Drawing.Size(110, 27);
            this.btnCardType.Text = "Card Type";
            this.btnCardType.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCardType.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnCardType.Click += new System.EventHandler(this.btnCardType_Click);
            // btnDiscountCodeAdd
            this.btnDiscountCodeAdd.Location = new System.Drawing.Point(309, 35);
            this.btnDiscountCodeAdd.Name = "btnDiscountCodeAdd";
            this.btnDiscountCodeAdd.Size = new System.Drawing.Size(110, 27);
            this.btnDiscountCodeAdd.Text = "Discount Code Add";
            this.btnDiscountCodeAdd.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnDiscountCodeAdd.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnDiscountCodeAdd.Click += new System.EventHandler(this.btnDiscountCodeAdd_Click);
            // btnSelectBank
            this.btnSelectBank.Location = new System.Drawing.Point(309, 357);
            this.btnSelectBank.Name = "btnSelectBank";
            this.btnSelectBank.Size = new System.Drawing.Size(110, 27);
            this.btnSelectBank.Text = "Select Bank";
            this.btnSelectBank.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectBank.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSelectBank.Click += new System.EventHandler(this.btnSelectBank_Click);
            // btnBrowse
            this.btnBrowse.Location = new System.Drawing.Point(610, 143);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(110, 27);
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnBrowse.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // btnCreateProvider
            this.btnCreateProvider.Location = new System.Drawing.Point(124, 450);
            this.btnCreateProvider.Name = "btnCreateProvider";
            this.btnCreateProvider.Size = new System.Drawing.Size(110, 27);
            this.btnCreateProvider.Text = "New Provider";
            this.btnCreateProvider.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCreateProvider.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnCreateProvider.Click += new System.EventHandler(this.btnCreateProvider_Click);
            // btnAddInvoiceType
            this.btnAddInvoiceType.Location = new System.Drawing.Point(8, 388);
            this.btnAddInvoiceType.Name = "btnAddInvoiceType";
            this.btnAddInvoiceType.Size = new System.Drawing.Size(110, 27);
            this.btnAddInvoiceType.Text = "Add Invoice Type";
            this.btnAddInvoiceType.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAddInvoiceType.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnAddInvoiceType.Click += new System.EventHandler(this.btnAddInvoiceType_Click);
            // btnAddCardType
            this.btnAddCardType.Location = new System.Drawing.Point(309, 486);
            this.btnAddCardType.Name = "btnAddCardType";
            this.btnAddCardType.Size = new System.Drawing.Size(110, 27);
            this.btnAddCardType.Text = "Add Card Type";
            this.btnAddCardType.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAddCardType.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnAddCardType.Click += new System.EventHandler(this.btnAddCardType_Click);
            // btnSetupProvider
            this.btnSetupProvider.Location = new System.Drawing.Point(8, 450);
            this.btnSetupProvider.Name = "btnSetupProvider";
            this.btnSetupProvider.Size = new System.Drawing.Size(110, 27);
            this.btnSetupProvider.Text = "Setup Provider";
            this.btnSetupProvider.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSetupProvider.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSetupProvider.Click += new System.EventHandler(this.btnSetupProvider_Click);
            // btnAddSystemEvents
            this.btnAddSystemEvents.Location = new System.Drawing.Point(610, 107);
            this.btnAddSystemEvents.Name = "btnAddSystemEvents";
            this.btnAddSystemEvents.Size = new System.Drawing.Size(110, 27);
            this.btnAddSystemEvents.Text = "Add";
            this.btnAddSystemEvents.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAddSystemEvents.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnAddSystemEvents.Click += new System.EventHandler(this.btnAddSystemEvents_Click);
            // btnTestEmail
            this.btnTestEmail.Location = new System.Drawing.Point(485, 417);
            this.btnTestEmail.Name = "btnTestEmail";
            this.btnTestEmail.Size = new System.Drawing.Size(110, 27);
            this.btnTestEmail.Text = "Test Email";
            this.btnTestEmail.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnTestEmail.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnTestEmail.Click += new System.EventHandler(this.btnTestEmail_Click);
            // btnInvoice
            this.btnInvoice.Location = new System.Drawing.Point(786, 62);
            this.btnInvoice.Name = "btnInvoice";
            this.btnInvoice.Size = new System.Drawing.Size(110, 27);
            this.btnInvoice.Text = "Preview";
            this.btnInvoice.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnInvoice.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnInvoice.Click += new System.EventHandler(this.btnInvoice_Click);
            // btnReceipt
            this.btnReceipt.Location = new System.Drawing.Point(786, 149);
            this.btnReceipt.Name = "btnReceipt";
            this.btnReceipt.Size = new System.Drawing.Size(110, 27);
            this.btnReceipt.Text = "Preview";
            this.btnReceipt.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnReceipt.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnReceipt.Click += new System.EventHandler(this.btnReceipt_Click);
            // btnStatement
            this.btnStatement.Location = new System.Drawing.Point(786, 62);
            this.btnStatement.Name = "btnStatement";
            this.btnStatement.Size = new System.Drawing.Size(110, 27);
            this.btnStatement.Text = "Preview";
            this.btnStatement.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnStatement.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnStatement.Click += new System.EventHandler(this.btnStatement_Click);
            // btnAddExtra
            this.btnAddExtra.Location = new System.Drawing.Point(610, 132);
            this.btnAddExtra.Name = "btnAddExtra";
            this.btnAddExtra.Size = new System.Drawing.Size(110, 27);
            this.btnAddExtra.Text = "Add Extra";
            this.btnAddExtra.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAddExtra.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnAddExtra.Click += new System.EventHandler(this.btnAddExtra_Click);
            // btnNameSystemEvent
            this.btnNameSystemEvent.Location = new System.Drawing.Point(309, 8);
            this.btnNameSystemEvent.Name = "btnNameSystemEvent";
            this.btnNameSystemEvent.Size = new System.Drawing.Size(110, 27);
            this.btnNameSystemEvent.Text = "Add Event Name";
            this.btnNameSystemEvent.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnNameSystemEvent.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnNameSystemEvent.Click += new System.EventHandler(this.btnNameSystemEvent_Click);
            // tblDiscountCodesDataGridView
            this.tblDiscountCodesDataGridView.AllowUserToAddRows = false;
            this.tblDiscountCodesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblDiscountCodesDataGridView.DataSource = this.tblDiscountCodesBindingSource;
            this.tblDiscountCodesDataGridView.Location = new System.Drawing.Point(8, 68);
            this.tblDiscountCodesDataGridView.Name = "tblDiscountCodesDataGridView";
            this.tblDiscountCodesDataGridView.Size = new System.Drawing.Size(930, 200);
            this.tblDiscountCodesDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.ValueChanged);
            this.tblDiscountCodesDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.tblDiscountCodesDataGridView_DataError);
            // btnBook
            this.btnBook.Location = new System.Drawing.Point(786, 149);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(110, 27);
            this.btnBook.Text = "Preview";
            this.btnBook.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnBook.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            // btnCoverArea
            this.btnCoverArea.Location = new System.Drawing.Point(8, 692);
            this.btnCoverArea.Name = "btnCoverArea";
            this.btnCoverArea.Size = new System.Drawing.Size(110, 27);
            this.btnCoverArea.Text = "Cover Area";
            this.btnCoverArea.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCoverArea.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnCoverArea.Click += new System.EventHandler(this.btnCoverArea_Click);
            // btnSecTrade
            this.btnSecTrade.Location = new System.Drawing.Point(8, 453);
            this.btnSecTrade.Name = "btnSecTrade";
            this.btnSecTrade.Size = new System.Drawing.Size(110, 27);
            this.btnSecTrade.Text = "Sec Trade";
            this.btnSecTrade.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSecTrade.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnSecTrade.Click += new System.EventHandler(this.btnSecTrade_Click);
            // btnDelete
            this.btnDelete.Location = new System.Drawing.Point(240, 689);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(110, 27);
            this.btnDelete.Text = "Remove Cancelled";
            this.btnDelete.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnDelete.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // btnBackup
            this.btnBackup.Location = new System.Drawing.Point(124, 689);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(110, 27);
            this.btnBackup.Text = "Backup";
            this.btnBackup.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnBackup.HotImage = global::VELVATO.Properties.Resources.mouseover_button;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // tabPageProperty
            this.tabPageProperty.Controls.Add(txtOwnerNotes1Label);
            this.tabPageProperty.Controls.Add(this.txtOwnerNotes1);
            this.tabPageProperty.Controls.Add(txtOwnerNotes2Label);
            this.tabPageProperty.Controls.Add(this.txtOwnerNotes2);
            this.tabPageProperty.Controls.Add(txtPropertyNotes1Label);
            this.tabPageProperty.Controls.Add(this.txtPropertyNotes1);
            this.tabPageProperty.Controls.Add(txtPropertyNotes2Label);
            this.tabPageProperty.Controls.Add(this.txtPropertyNotes2);
            this.tabPageProperty.Controls.Add(txtPrppertyDirectionsLabel);
            this.tabPageProperty.Controls.Add(this.txtPrppertyDirections);
            this.tabPageProperty.Controls.Add(txtPropChargeLabel);
            this.tabPageProperty.Controls.Add(this.txtPropCharge);
            this.tabPageProperty.Controls.Add(txtDate1Label);
            this.tabPageProperty.Controls.Add(this.txtDate1);
            this.tabPageProperty.Controls.Add(txtDate2Label);
            this.tabPageProperty.Controls.Add(this.txtDate2);
            this.tabPageProperty.Controls.Add(txtDate3Label);
            this.tabPageProperty.Controls.Add(this.txtDate3);
            this.tabPageProperty.Controls.Add(txtDate4Label);
            this.tabPageProperty.Controls.Add(this.txtDate4);
            this.tabPageProperty.Controls.Add(txtDate5Label);
            this.tabPageProperty.Controls.Add(this.txtDate5);
            this.tabPageProperty.Controls.Add(txtDate6Label);
            this.tabPageProperty.Controls.Add(this.txtDate6);
            this.tabPageProperty.Controls.Add(txtDate7Label);
            this.tabPageProperty.Controls.Add(this.txtDate7);
            this.tabPageProperty.Controls.Add(txtDate8Label);
            this.tabPageProperty.Controls.Add(this.txtDate8);
            this.tabPageProperty.Controls.Add(txtDate9Label);
            this.tabPageProperty.Controls.Add(this.txtDate9);
            this.tabPageProperty.Controls.Add(txtDate10Label);
            this.tabPageProperty.Controls.Add(this.txtDate10);
            this.tabPageProperty.Controls.Add(txtDate11Label);
            this.tabPageProperty.Controls.Add(this.txtDate11);
            this.tabPageProperty.Controls.Add(txtDate12Label);
            this.tabPageProperty.Controls.Add(this.txtDate12);
            this.tabPageProperty.Controls.Add(txtMarkLabel1Label);
            this.tabPageProperty.Controls.Add(this.txtMarkLabel1);
            this.tabPageProperty.Controls.Add(txtMarkLabel2Label);
            this.tabPageProperty.Controls.Add(this.txtMarkLabel2);
            this.tabPageProperty.Controls.Add(txtMarkLabel3Label);
            this.tabPageProperty.Controls.Add(this.txtMarkLabel3);
            this.tabPageProperty.Controls.Add(txtMarkLabel4Label);
            this.tabPageProperty.Controls.Add(this.txtMarkLabel4);
            this.tabPageProperty.Controls.Add(txtMarkLabel5Label);
            this.tabPageProperty.Controls.Add(this.txtMarkLabel5);
            this.tabPageProperty.Controls.Add(txtMarkLabel6Label);
            this.tabPageProperty.Controls.Add(this.txtMarkLabel6);
            this.tabPageProperty.Controls.Add(txtMarkLabel7Label);
            this.tabPageProperty.Controls.Add(this.txtMarkLabel7);
            this.tabPageProperty.Controls.Add(txtMarkLabel8Label);
            this.tabPageProperty.Controls.Add(this.txtMarkLabel8);
            this.tabPageProperty.Controls.Add(txtMarkLabel9Label);
            this.tabPageProperty.Controls.Add(this.txtMarkLabel9);
            this.tabPageProperty.Controls.Add(txtMarkLabel10Label);
            this.tabPageProperty.Controls.Add(this.txtMarkLabel10);
            this.tabPageProperty.Controls.Add(txtMarkLabel11Label);
            this.tabPageProperty.Controls.Add(this.txtMarkLabel11);
            this.tabPageProperty.Controls.Add(txtMarkLabel12Label);
            this.tabPageProperty.Controls.Add(this.txtMarkLabel12);
            this.tabPageProperty.Controls.Add(numericUpDown1DaysLabel);
            this.tabPageProperty.Controls.Add(this.numericUpDown1Days);
            this.tabPageProperty.Controls.Add(numericUpDown2DaysLabel);
            this.tabPageProperty.Controls.Add(this.numericUpDown2Days);
            this.tabPageProperty.Controls.Add(numericUpDown3DaysLabel);
            this.tabPageProperty.Controls.Add(this.numericUpDown3Days);
            this.tabPageProperty.Controls.Add(numericUpDown4DaysLabel);
            this.tabPageProperty.Controls.Add(this.numericUpDown4Days);
            this.tabPageProperty.Controls.Add(numericUpDown5DaysLabel);
            this.tabPageProperty.Controls.Add(this.numericUpDown5Days);
            this.tabPageProperty.Controls.Add(numericUpDown6DaysLabel);
            this.tabPageProperty.Controls.Add(this.numericUpDown6Days);
            this.tabPageProperty.Controls.Add(this.tblEnumPropertyTypesDataGridView);
            this.tabPageProperty.Controls.Add(this.btnPropertyType);
            this.tabPageProperty.Controls.Add(this.tblEnumHeatingTypesDataGridView);
            this.tabPageProperty.Controls.Add(this.btnHeating);
            this.tabPageProperty.Controls.Add(this.tblPriceBandsDataGridView);
            this.tabPageProperty.Controls.Add(this.btnAdd);
            this.tabPageProperty.Location = new System.Drawing.Point(4, 25);
            this.tabPageProperty.Name = "tabPageProperty";
            this.tabPageProperty.Size = new System.Drawing.Size(956, 560);
            this.tabPageProperty.AutoScroll = true;
            this.tabPageProperty.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProperty.Text = "Owner && Property";
            // tabPageMarketing
            this.tabPageMarketing.Controls.Add(txtWebDesc1Label);
            this.tabPageMarketing.Controls.Add(this.txtWebDesc1);
            this.tabPageMarketing.Controls.Add(txtWebDesc2Label);
            this.tabPageMarketing.Controls.Add(this.txtWebDesc2);
            this.tabPageMarketing.Controls.Add(txtWebDesc3Label);
            this.tabPageMarketing.Controls.Add(this.txtWebDesc3);
            this.tabPageMarketing.Controls.Add(txtWebDesc4Label);
            this.tabPageMarketing.Controls.Add(this.txtWebDesc4);
            this.tabPageMarketing.Controls.Add(txtWebDesc5Label);
            this.tabPageMarketing.Controls.Add(this.txtWebDesc5);
            this.tabPageMarketing.Controls.Add(txtWebDesc6Label);
            this.tabPageMarketing.Controls.Add(this.txtWebDesc6);
            this.tabPageMarketing.Controls.Add(txtWebDesc7Label);
            this.tabPageMarketing.Controls.Add(this.txtWebDesc7);
            this.tabPageMarketing.Controls.Add(txtWebDesc8Label);
            this.tabPageMarketing.Controls.Add(this.txtWebDesc8);
            this.tabPageMarketing.Controls.Add(txtWebDesc9Label);
            this.tabPageMarketing.Controls.Add(this.txtWebDesc9);
            this.tabPageMarketing.Controls.Add(txtWebDesc10Label);
            this.tabPageMarketing.Controls.Add(this.txtWebDesc10);
            this.tabPageMarketing.Controls.Add(txtAdvertisingLabel);
            this.tabPageMarketing.Controls.Add(this.txtAdvertising);
            this.tabPageMarketing.Controls.Add(txtMarketingLabel);
            this.tabPageMarketing.Controls.Add(this.txtMarketing);
            this.tabPageMarketing.Controls.Add(txtAltMarketingLabel);
            this.tabPageMarketing.Controls.Add(this.txtAltMarketing);
            this.tabPageMarketing.Location = new System.Drawing.Point(4, 25);
            this.tabPageMarketing.Name = "tabPageMarketing";
            this.tabPageMarketing.Size = new System.Drawing.Size(956, 560);
            this.tabPageMarketing.AutoScroll = true;
            this.tabPageMarketing.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMarketing.Text = "Marketing";
            // tabPageBooking
            this.tabPageBooking.Controls.Add(numericUpDownBookingPerDepositLabel);
            this.tabPageBooking.Controls.Add(this.numericUpDownBookingPerDeposit);
            this.tabPageBooking.Controls.Add(numericUpPerFixAmountLabel);
            this.tabPageBooking.Controls.Add(this.numericUpPerFixAmount);
            this.tabPageBooking.Controls.Add(txtDepositOfLabel);
            this.tabPageBooking.Controls.Add(this.txtDepositOf);
            this.tabPageBooking.Controls.Add(txtFullPaidLabel);
            this.tabPageBooking.Controls.Add(this.txtFullPaid);
            this.tabPageBooking.Controls.Add(this.pnlCancellationFee);
            this.tabPageBooking.Controls.Add(this.pnlRoundFigure);
            this.tabPageBooking.Controls.Add(cmbProvisionalLabel);
            this.tabPageBooking.Controls.Add(this.cmbProvisional);
            this.tabPageBooking.Controls.Add(this.pnlProvisional);
            this.tabPageBooking.Controls.Add(cmbDepositLabel);
            this.tabPageBooking.Controls.Add(this.cmbDeposit);
            this.tabPageBooking.Controls.Add(this.pnlDeposit);
            this.tabPageBooking.Controls.Add(cmbFullPaidLabel);
            this.tabPageBooking.Controls.Add(this.cmbFullPaid);
            this.tabPageBooking.Controls.Add(this.pnlFullPaid);
            this.tabPageBooking.Controls.Add(cmbUnavailableLabel);
            this.tabPageBooking.Controls.Add(this.cmbUnavailable);
            this.tabPageBooking.Controls.Add(this.pnlUnavailable);
            this.tabPageBooking.Controls.Add(cmbCancelLabel);
            this.tabPageBooking.Controls.Add(this.cmbCancel);
            this.tabPageBooking.Controls.Add(this.pnlCancel);
            this.tabPageBooking.Controls.Add(cmbCompleteLabel);
            this.tabPageBooking.Controls.Add(this.cmbComplete);
            this.tabPageBooking.Controls.Add(this.pnlComplete);
            this.tabPageBooking.Controls.Add(cmbWebLabel);
            this.tabPageBooking.Controls.Add(this.cmbWeb);
            this.tabPageBooking.Controls.Add(this.pnlWeb);
            this.tabPageBooking.Controls.Add(this.lblOption1);
            this.tabPageBooking.Controls.Add(cmbOption1Label);
            this.tabPageBooking.Controls.Add(this.cmbOption1);
            this.tabPageBooking.Controls.Add(this.pnlOption1);
            this.tabPageBooking.Controls.Add(this.lblOption2);
            this.tabPageBooking.Controls.Add(cmbOption2Label);
            this.tabPageBooking.Controls.Add(this.cmbOption2);
            this.tabPageBooking.Controls.Add(this.pnlOption2);
            this.tabPageBooking.Location = new System.Drawing.Point(4, 25);
            this.tabPageBooking.Name = "tabPageBooking";
            this.tabPageBooking.Size = new System.Drawing.Size(956, 560);
            this.tabPageBooking.AutoScroll = true;
            this.tabPageBooking.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBooking.Text = "Booking";
            // tabPageSystemEvents
            this.tabPageSystemEvents.Controls.Add(txtSystemEventLabel);
            this.tabPageSystemEvents.Controls.Add(this.txtSystemEvent);
            this.tabPageSystemEvents.Controls.Add(this.btnNameSystemEvent);
            this.tabPageSystemEvents.Controls.Add(cmbSystemEventLabel);
            this.tabPageSystemEvents.Controls.Add(this.cmbSystemEvent);
            this.tabPageSystemEvents.Controls.Add(this.chkGenerateLetter);
            this.tabPageSystemEvents.Controls.Add(txtGenerateLetterLabel);
            this.tabPageSystemEvents.Controls.Add(this.txtGenerateLetter);
            this.tabPageSystemEvents.Controls.Add(this.btnSelectLetter);
            this.tabPageSystemEvents.Controls.Add(this.chkGenerateSMS);
            this.tabPageSystemEvents.Controls.Add(txtGenerateSMSLabel);
            this.tabPageSystemEvents.Controls.Add(this.txtGenerateSMS);
            this.tabPageSystemEvents.Controls.Add(this.btnSelectSms);
            this.tabPageSystemEvents.Controls.Add(this.chkAddReminder);
            this.tabPageSystemEvents.Controls.Add(cmbAddReminderLabel);
            this.tabPageSystemEvents.Controls.Add(this.cmbAddReminder);
            this.tabPageSystemEvents.Controls.Add(cmbPriorityLabel);
            this.tabPageSystemEvents.Controls.Add(this.cmbPriority);
            this.tabPageSystemEvents.Controls.Add(cmbAssignToLabel);
            this.tabPageSystemEvents.Controls.Add(this.cmbAssignTo);
            this.tabPageSystemEvents.Controls.Add(txtTaskTittleLabel);
            this.tabPageSystemEvents.Controls.Add(this.txtTaskTittle);
            this.tabPageSystemEvents.Controls.Add(this.btnAddSystemEvents);
            this.tabPageSystemEvents.Controls.Add(this.tblSystemEventsDataGridView);
            this.tabPageSystemEvents.Location = new System.Drawing.Point(4, 25);
            this.tabPageSystemEvents.Name = "tabPageSystemEvents";
            this.tabPageSystemEvents.Size = new System.Drawing.Size(956, 560);
            this.tabPageSystemEvents.AutoScroll = true;
            this.tabPageSystemEvents.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSystemEvents.Text = "System Events";
            // tabPageDocuments
            this.tabPageDocuments.Controls.Add(this.lblStatement);
            this.tabPageDocuments.Controls.Add(cmbStateLayoutLabel);
            this.tabPageDocuments.Controls.Add(this.cmbStateLayout);
            this.tabPageDocuments.Controls.Add(cmbStatePagesLabel);
            this.tabPageDocuments.Controls.Add(this.cmbStatePages);
            this.tabPageDocuments.Controls.Add(this.chkStatement);
            this.tabPageDocuments.Controls.Add(cmbStateLogoLabel);
            this.tabPageDocuments.Controls.Add(this.cmbStateLogo);
            this.tabPageDocuments.Controls.Add(this.chkStatementHeader);
            this.tabPageDocuments.Controls.Add(cmbStateHLogoLabel);
            this.tabPageDocuments.Controls.Add(this.cmbStateHLogo);
            this.tabPageDocuments.Controls.Add(this.chkStatementFooter);
            this.tabPageDocuments.Controls.Add(cmbStateFLogoLabel);
            this.tabPageDocuments.Controls.Add(this.cmbStateFLogo);
            this.tabPageDocuments.Controls.Add(this.btnStatement);
            this.tabPageDocuments.Controls.Add(this.lblBookingLayout);
            this.tabPageDocuments.Controls.Add(cmbBookLayoutLabel);
            this.tabPageDocuments.Controls.Add(this.cmbBookLayout);
            this.tabPageDocuments.Controls.Add(cmbBookPagesLabel);
            this.tabPageDocuments.Controls.Add(this.cmbBookPages);
            this.tabPageDocuments.Controls.Add(this.chkBooking);
            this.tabPageDocuments.Controls.Add(cmbBookLogoLabel);
            this.tabPageDocuments.Controls.Add(this.cmbBookLogo);
            this.tabPageDocuments.Controls.Add(this.chkBookingHeader);
            this.tabPageDocuments.Controls.Add(cmbBookHLogoLabel);
            this.tabPageDocuments.Controls.Add(this.cmbBookHLogo);
            this.tabPageDocuments.Controls.Add(this.chkBookingFooter);
            this.tabPageDocuments.Controls.Add(cmbBookFLogoLabel);
            this.tabPageDocuments.Controls.Add(this.cmbBookFLogo);
            this.tabPageDocuments.Controls.Add(this.btnBook);
            this.tabPageDocuments.Controls.Add(this.tblEnumInvoiceTypesDataGridView);
            this.tabPageDocuments.Controls.Add(this.btnAddInvoiceType);
            this.tabPageDocuments.Location = new System.Drawing.Point(4, 25);
            this.tabPageDocuments.Name = "tabPageDocuments";
            this.tabPageDocuments.Size = new System.Drawing.Size(956, 560);
            this.tabPageDocuments.AutoScroll = true;
            this.tabPageDocuments.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDocuments.Text = "Statement && Booking";
            // pnlCancellationFee
            this.pnlCancellationFee.Controls.Add(this.rdbOwner);
            this.pnlCancellationFee.Controls.Add(this.rdAgent);
            this.pnlCancellationFee.Location = new System.Drawing.Point(309, 35);
            this.pnlCancellationFee.Name = "pnlCancellationFee";
            this.pnlCancellationFee.Size = new System.Drawing.Size(300, 64);
            // pnlRoundFigure
            this.pnlRoundFigure.Controls.Add(this.rdbOne);
            this.pnlRoundFigure.Controls.Add(this.rdbTen);
            this.pnlRoundFigure.Location = new System.Drawing.Point(615, 35);
            this.pnlRoundFigure.Name = "pnlRoundFigure";
            this.pnlRoundFigure.Size = new System.Drawing.Size(300, 64);
            // pnlMoneyTo
            this.pnlMoneyTo.Controls.Add(this.rdbOwnerCommission);
            this.pnlMoneyTo.Controls.Add(this.rdbOwnerNoCommission);
            this.pnlMoneyTo.Controls.Add(this.rdbAgent);
            this.pnlMoneyTo.Controls.Add(this.rdbHMakerDeposite);
            this.pnlMoneyTo.Controls.Add(this.rdbMaintenanceProvider);
            this.pnlMoneyTo.Location = new System.Drawing.Point(8, 88);
            this.pnlMoneyTo.Name = "pnlMoneyTo";
            this.pnlMoneyTo.Size = new System.Drawing.Size(940, 38);
            // tblBookingImageBindingSource
            this.tblBookingImageBindingSource.DataMember = "tblImageBody";
            this.tblBookingImageBindingSource.DataSource = this.dB;
            // tblBookingImageHeaderBindingSource
            this.tblBookingImageHeaderBindingSource.DataMember = "tblImageHeader";
            this.tblBookingImageHeaderBindingSource.DataSource = this.dB;
            // tblBookingImageFooterBindingSource
            this.tblBookingImageFooterBindingSource.DataMember = "tblImageFooter";
            this.tblBookingImageFooterBindingSource.DataSource = this.dB;
            // iDDataGridViewTextBoxColumn
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            // iddataGridViewTextBoxColumn7
            this.iddataGridViewTextBoxColumn7.DataPropertyName = "ID";
            this.iddataGridViewTextBoxColumn7.HeaderText = "ID";
            this.iddataGridViewTextBoxColumn7.Name = "iddataGridViewTextBoxColumn7";
            // iDDataGridViewTextBoxColumn1
            this.iDDataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn1.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn1.Name = "iDDataGridViewTextBoxColumn1";
            // iDDataGridViewTextBoxColumn2
            this.iDDataGridViewTextBoxColumn2.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn2.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn2.Name = "iDDataGridViewTextBoxColumn2";
            // iDDataGridViewTextBoxColumn3
            this.iDDataGridViewTextBoxColumn3.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn3.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn3.Name = "iDDataGridViewTextBoxColumn3";
            // CreatedBydataGridView
            this.CreatedBydataGridView.DataPropertyName = "CreatedBy";
            this.CreatedBydataGridView.HeaderText = "Created By";
            this.CreatedBydataGridView.Name = "CreatedBydataGridView";
            // CreatedDatedataGridView
            this.CreatedDatedataGridView.DataPropertyName = "CreatedDate";
            this.CreatedDatedataGridView.HeaderText = "Created Date";
            this.CreatedDatedataGridView.Name = "CreatedDatedataGridView";
            // bandIDDataGridViewTextBoxColumn
            this.bandIDDataGridViewTextBoxColumn.DataPropertyName = "BandID";
            this.bandIDDataGridViewTextBoxColumn.HeaderText = "Band ID";
            this.bandIDDataGridViewTextBoxColumn.Name = "BandID";
            // bandNameDataGridViewLinkColumn
            this.bandNameDataGridViewLinkColumn.DataPropertyName = "BandName";
            this.bandNameDataGridViewLinkColumn.HeaderText = "Band Name";
            this.bandNameDataGridViewLinkColumn.Name = "bandNameDataGridViewLinkColumn";
            // DuplicateBand
            this.DuplicateBand.HeaderText = "Duplicate";
            this.DuplicateBand.Name = "DuplicateBand";
            this.DuplicateBand.Text = "Duplicate";
            this.DuplicateBand.UseColumnTextForLinkValue = true;
            // DeleteBand
            this.DeleteBand.HeaderText = "Delete";
            this.DeleteBand.Name = "DeleteBand";
            this.DeleteBand.Text = "Delete";
            this.DeleteBand.UseColumnTextForLinkValue = true;
            // iDDataGridViewTextBoxColumn4
            this.iDDataGridViewTextBoxColumn4.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn4.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn4.Name = "iDDataGridViewTextBoxColumn4";
            // descriptionDataGridViewTextBoxColumn
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            // DeletePropertyType
            this.DeletePropertyType.HeaderText = "Delete";
            this.DeletePropertyType.Name = "DeletePropertyType";
            this.DeletePropertyType.Text = "Delete";
            this.DeletePropertyType.UseColumnTextForLinkValue = true;
            // iDDataGridViewTextBoxColumn5
            this.iDDataGridViewTextBoxColumn5.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn5.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn5.Name = "iDDataGridViewTextBoxColumn5";
            // iDDataGridViewTextBoxColumn6
            this.iDDataGridViewTextBoxColumn6.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn6.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn6.Name = "iDDataGridViewTextBoxColumn6";
            // iDDataGridViewTextBoxColumn7
            this.iDDataGridViewTextBoxColumn7.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn7.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn7.Name = "iDDataGridViewTextBoxColumn7";
            // iDDataGridViewTextBoxColumn8
            this.iDDataGridViewTextBoxColumn8.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn8.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn8.Name = "iDDataGridViewTextBoxColumn8";
            // iDDataGridViewTextBoxColumn9
            this.iDDataGridViewTextBoxColumn9.DataPropertyName = "ID";
            this.iDDataGridViewTextBoxColumn9.HeaderText = "ID";
            this.iDDataGridViewTextBoxColumn9.Name = "iDDataGridViewTextBoxColumn9";
            // SystemEvent
            this.SystemEvent.DataPropertyName = "SystemEvent";
            this.SystemEvent.HeaderText = "System Event";
            this.SystemEvent.Name = "SystemEvent";
            // SmsID
            this.SmsID.DataPropertyName = "SmsID";
            this.SmsID.HeaderText = "Sms ID";
            this.SmsID.Name = "SmsID";
            // EventCategory
            this.EventCategory.DataPropertyName = "EventCategory";
            this.EventCategory.HeaderText = "Event Category";
            this.EventCategory.Name = "EventCategory";
            // EventTag
            this.EventTag.DataPropertyName = "EventTag";
            this.EventTag.HeaderText = "Event Tag";
            this.EventTag.Name = "EventTag";
            // LetterID
            this.LetterID.DataPropertyName = "LetterID";
            this.LetterID.HeaderText = "Letter ID";
            this.LetterID.Name = "LetterID";
            // SendLetter
            this.SendLetter.DataPropertyName = "SendLetter";
            this.SendLetter.HeaderText = "Send Letter";
            this.SendLetter.Name = "SendLetter";
            // Reminder
            this.Reminder.DataPropertyName = "Reminder";
            this.Reminder.HeaderText = "Reminder";
            this.Reminder.Name = "Reminder";
            // Assignedto
            this.Assignedto.DataPropertyName = "Assignedto";
            this.Assignedto.HeaderText = "Assignedto";
            this.Assignedto.Name = "Assignedto";
            // TaskTittle
            this.TaskTittle.DataPropertyName = "TaskTittle";
            this.TaskTittle.HeaderText = "Task Tittle";
            this.TaskTittle.Name = "TaskTittle";
            // Priority
            this.Priority.DataPropertyName = "Priority";
            this.Priority.HeaderText = "Priority";
            this.Priority.Name = "Priority";
            // SendSms
            this.SendSms.DataPropertyName = "SendSms";
            this.SendSms.HeaderText = "Send Sms";
            this.SendSms.Name = "SendSms";
            // TurnOnOff
            this.TurnOnOff.DataPropertyName = "TurnOnOff";
            this.TurnOnOff.HeaderText = "Turn On Off";
            this.TurnOnOff.Name = "TurnOnOff";
            this.TurnOnOff.TrueValue = "True";
            this.TurnOnOff.FalseValue = "False";
            // DeleteEvent
            this.DeleteEvent.HeaderText = "Delete";
            this.DeleteEvent.Name = "DeleteEvent";
            this.DeleteEvent.Text = "Delete";
            this.DeleteEvent.UseColumnTextForLinkValue = true;
            // companyNameLabel
            companyNameLabel.AutoSize = true;
            companyNameLabel.Location = new System.Drawing.Point(309, 11);
            companyNameLabel.Name = "companyNameLabel";
            companyNameLabel.Text = "Company Name";
            // addressL1Label
            addressL1Label.AutoSize = true;
            addressL1Label.Location = new System.Drawing.Point(610, 11);
            addressL1Label.Name = "addressL1Label";
            addressL1Label.Text = "Address L1";
            // addressL2Label
            addressL2Label.AutoSize = true;
            addressL2Label.Location = new System.Drawing.Point(8, 38);
            addressL2Label.Name = "addressL2Label";
            addressL2Label.Text = "Address L2";
            // townLabel
            townLabel.AutoSize = true;
            townLabel.Location = new System.Drawing.Point(309, 38);
            townLabel.Name = "townLabel";
            townLabel.Text = "Town";
            // countyLabel
            countyLabel.AutoSize = true;
            countyLabel.Location = new System.Drawing.Point(610, 38);
            countyLabel.Name = "countyLabel";
            countyLabel.Text = "County";
            // postCodeLabel
            postCodeLabel.AutoSize = true;
            postCodeLabel.Location = new System.Drawing.Point(8, 65);
            postCodeLabel.Name = "postCodeLabel";
            postCodeLabel.Text = "Post Code";
            // countryLabel
            countryLabel.AutoSize = true;
            countryLabel.Location = new System.Drawing.Point(309, 65);
            countryLabel.Name = "countryLabel";
            countryLabel.Text = "Country";
            // txtCompanyTelephoneNumberLabel
            txtCompanyTelephoneNumberLabel.AutoSize = true;
            txtCompanyTelephoneNumberLabel.Location = new System.Drawing.Point(610, 65);
            txtCompanyTelephoneNumberLabel.Name = "txtCompanyTelephoneNumberLabel";
            txtCompanyTelephoneNumberLabel.Text = "Company Telephone Number";
            // txtCompanyFaxNumberLabel
            txtCompanyFaxNumberLabel.AutoSize = true;
            txtCompanyFaxNumberLabel.Location = new System.Drawing.Point(8, 92);
            txtCompanyFaxNumberLabel.Name = "txtCompanyFaxNumberLabel";
            txtCompanyFaxNumberLabel.Text = "Company Fax Number";
            // txtCompanyEmailLabel
            txtCompanyEmailLabel.AutoSize = true;
            txtCompanyEmailLabel.Location = new System.Drawing.Point(309, 92);
            txtCompanyEmailLabel.Name = "txtCompanyEmailLabel";
            txtCompanyEmailLabel.Text = "Company Email";
            // txtCompanyWebLabel
            txtCompanyWebLabel.AutoSize = true;
            txtCompanyWebLabel.Location = new System.Drawing.Point(610, 92);
            txtCompanyWebLabel.Name = "txtCompanyWebLabel";
            txtCompanyWebLabel.Text = "Company Web";
            // txtVatNoLabel
            txtVatNoLabel.AutoSize = true;
            txtVatNoLabel.Location = new System.Drawing.Point(8, 119);
            txtVatNoLabel.Name = "txtVatNoLabel";
            txtVatNoLabel.Text = "Vat No";
            // txtVatRateLabel
            txtVatRateLabel.AutoSize = true;
            txtVatRateLabel.Location = new System.Drawing.Point(309, 119);
            txtVatRateLabel.Name = "txtVatRateLabel";
            txtVatRateLabel.Text = "Vat Rate";
            // cmbDateFormatLabel
            cmbDateFormatLabel.AutoSize = true;
            cmbDateFormatLabel.Location = new System.Drawing.Point(8, 146);
            cmbDateFormatLabel.Name = "cmbDateFormatLabel";
            cmbDateFormatLabel.Text = "Date Format";
            // txtImageLocationLabel
            txtImageLocationLabel.AutoSize = true;
            txtImageLocationLabel.Location = new System.Drawing.Point(309, 146);
            txtImageLocationLabel.Name = "txtImageLocationLabel";
            txtImageLocationLabel.Text = "Image Location";
            // txtFileServerLabel
            txtFileServerLabel.AutoSize = true;
            txtFileServerLabel.Location = new System.Drawing.Point(8, 252);
            txtFileServerLabel.Name = "txtFileServerLabel";
            txtFileServerLabel.Text = "File Server";
            // txtBankAccountNameLabel
            txtBankAccountNameLabel.AutoSize = true;
            txtBankAccountNameLabel.Location = new System.Drawing.Point(309, 252);
            txtBankAccountNameLabel.Name = "txtBankAccountNameLabel";
            txtBankAccountNameLabel.Text = "Bank Account Name";
            // txtBankAccountNoLabel
            txtBankAccountNoLabel.AutoSize = true;
            txtBankAccountNoLabel.Location = new System.Drawing.Point(610, 252);
            txtBankAccountNoLabel.Name = "txtBankAccountNoLabel";
            txtBankAccountNoLabel.Text = "Bank Account No";
            // txtBankRefNoLabel
            txtBankRefNoLabel.AutoSize = true;
            txtBankRefNoLabel.Location = new System.Drawing.Point(8, 279);
            txtBankRefNoLabel.Name = "txtBankRefNoLabel";
            txtBankRefNoLabel.Text = "Bank Ref No";
            // txtSortCodeLabel
            txtSortCodeLabel.AutoSize = true;
            txtSortCodeLabel.Location = new System.Drawing.Point(309, 279);
            txtSortCodeLabel.Name = "txtSortCodeLabel";
            txtSortCodeLabel.Text = "Sort Code";
            // txtBankNameLabel
            txtBankNameLabel.AutoSize = true;
            txtBankNameLabel.Location = new System.Drawing.Point(610, 279);
            txtBankNameLabel.Name = "txtBankNameLabel";
            txtBankNameLabel.Text = "Bank Name";
            // txtBankBranchLabel
            txtBankBranchLabel.AutoSize = true;
            txtBankBranchLabel.Location = new System.Drawing.Point(8, 306);
            txtBankBranchLabel.Name = "txtBankBranchLabel";
            txtBankBranchLabel.Text = "Bank Branch";
            // txtBankAddressL1Label
            txtBankAddressL1Label.AutoSize = true;
            txtBankAddressL1Label.Location = new System.Drawing.Point(309, 306);
            txtBankAddressL1Label.Name = "txtBankAddressL1Label";
            txtBankAddressL1Label.Text = "Bank Address L1";
            // txtBankAddressL2Label
            txtBankAddressL2Label.AutoSize = true;
            txtBankAddressL2Label.Location = new System.Drawing.Point(610, 306);
            txtBankAddressL2Label.Name = "txtBankAddressL2Label";
            txtBankAddressL2Label.Text = "Bank Address L2";
            // txtTownLabel
            txtTownLabel.AutoSize = true;
            txtTownLabel.Location = new System.Drawing.Point(8, 333);
            txtTownLabel.Name = "txtTownLabel";
            txtTownLabel.Text = "Bank Town";
            // txtCountyLabel
            txtCountyLabel.AutoSize = true;
            txtCountyLabel.Location = new System.Drawing.Point(309, 333);
            txtCountyLabel.Name = "txtCountyLabel";
            txtCountyLabel.Text = "Bank County";
            // txtPostCodeLabel
            txtPostCodeLabel.AutoSize = true;
            txtPostCodeLabel.Location = new System.Drawing.Point(610, 333);
            txtPostCodeLabel.Name = "txtPostCodeLabel";
            txtPostCodeLabel.Text = "Bank Post Code";
            // txtCountryLabel
            txtCountryLabel.AutoSize = true;
            txtCountryLabel.Location = new System.Drawing.Point(8, 360);
            txtCountryLabel.Name = "txtCountryLabel";
            txtCountryLabel.Text = "Bank Country";
            // txtSMTPServerLabel
            txtSMTPServerLabel.AutoSize = true;
            txtSMTPServerLabel.Location = new System.Drawing.Point(425, 360);
            txtSMTPServerLabel.Name = "txtSMTPServerLabel";
            txtSMTPServerLabel.Text = "SMTP Server";
            // txtSMTPPortLabel
            txtSMTPPortLabel.AutoSize = true;
            txtSMTPPortLabel.Location = new System.Drawing.Point(8, 393);
            txtSMTPPortLabel.Name = "txtSMTPPortLabel";
            txtSMTPPortLabel.Text = "SMTP Port";
            // txtEmailAddressLabel
            txtEmailAddressLabel.AutoSize = true;
            txtEmailAddressLabel.Location = new System.Drawing.Point(309, 393);
            txtEmailAddressLabel.Name = "txtEmailAddressLabel";
            txtEmailAddressLabel.Text = "From Address";
            // txtUserNameLabel
            txtUserNameLabel.AutoSize = true;
            txtUserNameLabel.Location = new System.Drawing.Point(610, 393);
            txtUserNameLabel.Name = "txtUserNameLabel";
            txtUserNameLabel.Text = "E-mail User Name";
            // txtPasswordLabel
            txtPasswordLabel.AutoSize = true;
            txtPasswordLabel.Location = new System.Drawing.Point(8, 420);
            txtPasswordLabel.Name = "txtPasswordLabel";
            txtPasswordLabel.Text = "E-mail Password";
            // txtCurrentProviderLabel
            txtCurrentProviderLabel.AutoSize = true;
            txtCurrentProviderLabel.Location = new System.Drawing.Point(601, 420);
            txtCurrentProviderLabel.Name = "txtCurrentProviderLabel";
            txtCurrentProviderLabel.Text = "SMS Provider";
            // txtCardTypeLabel
            txtCardTypeLabel.AutoSize = true;
            txtCardTypeLabel.Location = new System.Drawing.Point(124, 456);
            txtCardTypeLabel.Name = "txtCardTypeLabel";
            txtCardTypeLabel.Text = "Card Type";
            // txtCardPerSurChargeLabel
            txtCardPerSurChargeLabel.AutoSize = true;
            txtCardPerSurChargeLabel.Location = new System.Drawing.Point(425, 456);
            txtCardPerSurChargeLabel.Name = "txtCardPerSurChargeLabel";
            txtCardPerSurChargeLabel.Text = "Surcharge %";
            // txtCardFixedAmountLabel
            txtCardFixedAmountLabel.AutoSize = true;
            txtCardFixedAmountLabel.Location = new System.Drawing.Point(8, 489);
            txtCardFixedAmountLabel.Name = "txtCardFixedAmountLabel";
            txtCardFixedAmountLabel.Text = "Fixed Surcharge";
            // txtOwnerNotes1Label
            txtOwnerNotes1Label.AutoSize = true;
            txtOwnerNotes1Label.Location = new System.Drawing.Point(8, 11);
            txtOwnerNotes1Label.Name = "txtOwnerNotes1Label";
            txtOwnerNotes1Label.Text = "Owner Notes1";
            // txtOwnerNotes2Label
            txtOwnerNotes2Label.AutoSize = true;
            txtOwnerNotes2Label.Location = new System.Drawing.Point(309, 11);
            txtOwnerNotes2Label.Name = "txtOwnerNotes2Label";
            txtOwnerNotes2Label.Text = "Owner Notes2";
            // txtPropertyNotes1Label
            txtPropertyNotes1Label.AutoSize = true;
            txtPropertyNotes1Label.Location = new System.Drawing.Point(610, 11);
            txtPropertyNotes1Label.Name = "txtPropertyNotes1Label";
            txtPropertyNotes1Label.Text = "Property Notes1";
            // txtPropertyNotes2Label
            txtPropertyNotes2Label.AutoSize = true;
            txtPropertyNotes2Label.Location = new System.Drawing.Point(8, 38);
            txtPropertyNotes2Label.Name = "txtPropertyNotes2Label";
            txtPropertyNotes2Label.Text = "Property Notes2";
            // txtPrppertyDirectionsLabel
            txtPrppertyDirectionsLabel.AutoSize = true;
            txtPrppertyDirectionsLabel.Location = new System.Drawing.Point(309, 38);
            txtPrppertyDirectionsLabel.Name = "txtPrppertyDirectionsLabel";
            txtPrppertyDirectionsLabel.Text = "Directions";
            // txtPropChargeLabel
            txtPropChargeLabel.AutoSize = true;
            txtPropChargeLabel.Location = new System.Drawing.Point(610, 38);
            txtPropChargeLabel.Name = "txtPropChargeLabel";
            txtPropChargeLabel.Text = "Prop Charge";
            // txtDate1Label
            txtDate1Label.AutoSize = true;
            txtDate1Label.Location = new System.Drawing.Point(8, 65);
            txtDate1Label.Name = "txtDate1Label";
            txtDate1Label.Text = "Date1";
            // txtDate2Label
            txtDate2Label.AutoSize = true;
            txtDate2Label.Location = new System.Drawing.Point(309, 65);
            txtDate2Label.Name = "txtDate2Label";
            txtDate2Label.Text = "Date2";
            // txtDate3Label
            txtDate3Label.AutoSize = true;
            txtDate3Label.Location = new System.Drawing.Point(610, 65);
            txtDate3Label.Name = "txtDate3Label";
            txtDate3Label.Text = "Date3";
            // txtDate4Label
            txtDate4Label.AutoSize = true;
            txtDate4Label.Location = new System.Drawing.Point(8, 92);
            txtDate4Label.Name = "txtDate4Label";
            txtDate4Label.Text = "Date4";
            // txtDate5Label
            txtDate5Label.AutoSize = true;
            txtDate5Label.Location = new System.Drawing.Point(309, 92);
            txtDate5Label.Name = "txtDate5Label";
            txtDate5Label.Text = "Date5";
            // txtDate6Label
            txtDate6Label.AutoSize = true;
            txtDate6Label.Location = new System.Drawing.Point(610, 92);
            txtDate6Label.Name = "txtDate6Label";
            txtDate6Label.Text = "Date6";
            // txtDate7Label
            txtDate7Label.AutoSize = true;
            txtDate7Label.Location = new System.Drawing.Point(8, 119);
            txtDate7Label.Name = "txtDate7Label";
            txtDate7Label.Text = "Date7";
            // txtDate8Label
            txtDate8Label.AutoSize = true;
            txtDate8Label.Location = new System.Drawing.Point(309, 119);
            txtDate8Label.Name = "txtDate8Label";
            txtDate8Label.Text = "Date8";
            // txtDate9Label
            txtDate9Label.AutoSize = true;
            txtDate9Label.Location = new System.Drawing.Point(610, 119);
            txtDate9Label.Name = "txtDate9Label";
            txtDate9Label.Text = "Date9";
            // txtDate10Label
            txtDate10Label.AutoSize = true;
            txtDate10Label.Location = new System.Drawing.Point(8, 146);
            txtDate10Label.Name = "txtDate10Label";
            txtDate10Label.Text = "Date10";
            // txtDate11Label
            txtDate11Label.AutoSize = true;
            txtDate11Label.Location = new System.Drawing.Point(309, 146);
            txtDate11Label.Name = "txtDate11Label";
            txtDate11Label.Text = "Date11";
            // txtDate12Label
            txtDate12Label.AutoSize = true;
            txtDate12Label.Location = new System.Drawing.Point(610, 146);
            txtDate12Label.Name = "txtDate12Label";
            txtDate12Label.Text = "Date12";
            // txtMarkLabel1Label
            txtMarkLabel1Label.AutoSize = true;
            txtMarkLabel1Label.Location = new System.Drawing.Point(8, 173);
            txtMarkLabel1Label.Name = "txtMarkLabel1Label";
            txtMarkLabel1Label.Text = "Mark Label1";
            // txtMarkLabel2Label
            txtMarkLabel2Label.AutoSize = true;
            txtMarkLabel2Label.Location = new System.Drawing.Point(309, 173);
            txtMarkLabel2Label.Name = "txtMarkLabel2Label";
            txtMarkLabel2Label.Text = "Mark Label2";
            // txtMarkLabel3Label
            txtMarkLabel3Label.AutoSize = true;
            txtMarkLabel3Label.Location = new System.Drawing.Point(610, 173);
            txtMarkLabel3Label.Name = "txtMarkLabel3Label";
            txtMarkLabel3Label.Text = "Mark Label3";
            // txtMarkLabel4Label
            txtMarkLabel4Label.AutoSize = true;
            txtMarkLabel4Label.Location = new System.Drawing.Point(8, 200);
            txtMarkLabel4Label.Name = "txtMarkLabel4Label";
            txtMarkLabel4Label.Text = "Mark Label4";
            // txtMarkLabel5Label
            txtMarkLabel5Label.AutoSize = true;
            txtMarkLabel5Label.Location = new System.Drawing.Point(309, 200);
            txtMarkLabel5Label.Name = "txtMarkLabel5Label";
            txtMarkLabel5Label.Text = "Mark Label5";
            // txtMarkLabel6Label
            txtMarkLabel6Label.AutoSize = true;
            txtMarkLabel6Label.Location = new System.Drawing.Point(610, 200);
            txtMarkLabel6Label.Name = "txtMarkLabel6Label";
            txtMarkLabel6Label.Text = "Mark Label6";
            // txtMarkLabel7Label
            txtMarkLabel7Label.AutoSize = true;
            txtMarkLabel7Label.Location = new System.Drawing.Point(8, 227);
            txtMarkLabel7Label.Name = "txtMarkLabel7Label";
            txtMarkLabel7Label.Text = "Mark Label7";
            // txtMarkLabel8Label
            txtMarkLabel8Label.AutoSize = true;
            txtMarkLabel8Label.Location = new System.Drawing.Point(309, 227);
            txtMarkLabel8Label.Name = "txtMarkLabel8Label";
            txtMarkLabel8Label.Text = "Mark Label8";
            // txtMarkLabel9Label
            txtMarkLabel9Label.AutoSize = true;
            txtMarkLabel9Label.Location = new System.Drawing.Point(610, 227);
            txtMarkLabel9Label.Name = "txtMarkLabel9Label";
            txtMarkLabel9Label.Text = "Mark Label9";
            // txtMarkLabel10Label
            txtMarkLabel10Label.AutoSize = true;
            txtMarkLabel10Label.Location = new System.Drawing.Point(8, 254);
            txtMarkLabel10Label.Name = "txtMarkLabel10Label";
            txtMarkLabel10Label.Text = "Mark Label10";
            // txtMarkLabel11Label
            txtMarkLabel11Label.AutoSize = true;
            txtMarkLabel11Label.Location = new System.Drawing.Point(309, 254);
            txtMarkLabel11Label.Name = "txtMarkLabel11Label";
            txtMarkLabel11Label.Text = "Mark Label11";
            // txtMarkLabel12Label
            txtMarkLabel12Label.AutoSize = true;
            txtMarkLabel12Label.Location = new System.Drawing.Point(610, 254);
            txtMarkLabel12Label.Name = "txtMarkLabel12Label";
            txtMarkLabel12Label.Text = "Mark Label12";
            // numericUpDown1DaysLabel
            numericUpDown1DaysLabel.AutoSize = true;
            numericUpDown1DaysLabel.Location = new System.Drawing.Point(8, 281);
            numericUpDown1DaysLabel.Name = "numericUpDown1DaysLabel";
            numericUpDown1DaysLabel.Text = "Short Break 1 Day";
            // numericUpDown2DaysLabel
            numericUpDown2DaysLabel.AutoSize = true;
            numericUpDown2DaysLabel.Location = new System.Drawing.Point(309, 281);
            numericUpDown2DaysLabel.Name = "numericUpDown2DaysLabel";
            numericUpDown2DaysLabel.Text = "Short Break 2 Days";
            // numericUpDown3DaysLabel
            numericUpDown3DaysLabel.AutoSize = true;
            numericUpDown3DaysLabel.Location = new System.Drawing.Point(610, 281);
            numericUpDown3DaysLabel.Name = "numericUpDown3DaysLabel";
            numericUpDown3DaysLabel.Text = "Short Break 3 Days";
            // numericUpDown4DaysLabel
            numericUpDown4DaysLabel.AutoSize = true;
            numericUpDown4DaysLabel.Location = new System.Drawing.Point(8, 308);
            numericUpDown4DaysLabel.Name = "numericUpDown4DaysLabel";
            numericUpDown4DaysLabel.Text = "Short Break 4 Days";
            // numericUpDown5DaysLabel
            numericUpDown5DaysLabel.AutoSize = true;
            numericUpDown5DaysLabel.Location = new System.Drawing.Point(309, 308);
            numericUpDown5DaysLabel.Name = "numericUpDown5DaysLabel";
            numericUpDown5DaysLabel.Text = "Short Break 5 Days";
            // numericUpDown6DaysLabel
            numericUpDown6DaysLabel.AutoSize = true;
            numericUpDown6DaysLabel.Location = new System.Drawing.Point(610, 308);
            numericUpDown6DaysLabel.Name = "numericUpDown6DaysLabel";
            numericUpDown6DaysLabel.Text = "Short Break 6 Days";
            // txtWebDesc1Label
            txtWebDesc1Label.AutoSize = true;
            txtWebDesc1Label.Location = new System.Drawing.Point(8, 11);
            txtWebDesc1Label.Name = "txtWebDesc1Label";
            txtWebDesc1Label.Text = "Web Desc1";
            // txtWebDesc2Label
            txtWebDesc2Label.AutoSize = true;
            txtWebDesc2Label.Location = new System.Drawing.Point(309, 11);
            txtWebDesc2Label.Name = "txtWebDesc2Label";
            txtWebDesc2Label.Text = "Web Desc2";
            // txtWebDesc3Label
            txtWebDesc3Label.AutoSize = true;
            txtWebDesc3Label.Location = new System.Drawing.Point(610, 11);
            txtWebDesc3Label.Name = "txtWebDesc3Label";
            txtWebDesc3Label.Text = "Web Desc3";
            // txtWebDesc4Label
            txtWebDesc4Label.AutoSize = true;
            txtWebDesc4Label.Location = new System.Drawing.Point(8, 38);
            txtWebDesc4Label.Name = "txtWebDesc4Label";
            txtWebDesc4Label.Text = "Web Desc4";
            // txtWebDesc5Label
            txtWebDesc5Label.AutoSize = true;
            txtWebDesc5Label.Location = new System.Drawing.Point(309, 38);
            txtWebDesc5Label.Name = "txtWebDesc5Label";
            txtWebDesc5Label.Text = "Web Desc5";
            // txtWebDesc6Label
            txtWebDesc6Label.AutoSize = true;
            txtWebDesc6Label.Location = new System.Drawing.Point(610, 38);
            txtWebDesc6Label.Name = "txtWebDesc6Label";
            txtWebDesc6Label.Text = "Web Desc6";
            // txtWebDesc7Label
            txtWebDesc7Label.AutoSize = true;
            txtWebDesc7Label.Location = new System.Drawing.Point(8, 65);
            txtWebDesc7Label.Name = "txtWebDesc7Label";
            txtWebDesc7Label.Text = "Web Desc7";
            // txtWebDesc8Label
            txtWebDesc8Label.AutoSize = true;
            txtWebDesc8Label.Location = new System.Drawing.Point(309, 65);
            txtWebDesc8Label.Name = "txtWebDesc8Label";
            txtWebDesc8Label.Text = "Web Desc8";
            // txtWebDesc9Label
            txtWebDesc9Label.AutoSize = true;
            txtWebDesc9Label.Location = new System.Drawing.Point(610, 65);
            txtWebDesc9Label.Name = "txtWebDesc9Label";
            txtWebDesc9Label.Text = "Web Desc9";
            // txtWebDesc10Label
            txtWebDesc10Label.AutoSize = true;
            txtWebDesc10Label.Location = new System.Drawing.Point(8, 92);
            txtWebDesc10Label.Name = "txtWebDesc10Label";
            txtWebDesc10Label.Text = "Web Desc10";
            // txtAdvertisingLabel
            txtAdvertisingLabel.AutoSize = true;
            txtAdvertisingLabel.Location = new System.Drawing.Point(309, 92);
            txtAdvertisingLabel.Name = "txtAdvertisingLabel";
            txtAdvertisingLabel.Text = "Advertising";
            // txtMarketingLabel
            txtMarketingLabel.AutoSize = true;
            txtMarketingLabel.Location = new System.Drawing.Point(610, 92);
            txtMarketingLabel.Name = "txtMarketingLabel";
            txtMarketingLabel.Text = "Marketing";
            // txtAltMarketingLabel
            txtAltMarketingLabel.AutoSize = true;
            txtAltMarketingLabel.Location = new System.Drawing.Point(8, 119);
            txtAltMarketingLabel.Name = "txtAltMarketingLabel";
            txtAltMarketingLabel.Text = "Alt Marketing";
            // numericUpDownBookingPerDepositLabel
            numericUpDownBookingPerDepositLabel.AutoSize = true;
            numericUpDownBookingPerDepositLabel.Location = new System.Drawing.Point(8, 11);
            numericUpDownBookingPerDepositLabel.Name = "numericUpDownBookingPerDepositLabel";
            numericUpDownBookingPerDepositLabel.Text = "Deposit %";
            // numericUpPerFixAmountLabel
            numericUpPerFixAmountLabel.AutoSize = true;
            numericUpPerFixAmountLabel.Location = new System.Drawing.Point(309, 11);
            numericUpPerFixAmountLabel.Name = "numericUpPerFixAmountLabel";
            numericUpPerFixAmountLabel.Text = "Deposit Fixed Amount";
            // txtDepositOfLabel
            txtDepositOfLabel.AutoSize = true;
            txtDepositOfLabel.Location = new System.Drawing.Point(610, 11);
            txtDepositOfLabel.Name = "txtDepositOfLabel";
            txtDepositOfLabel.Text = "Deposit Due (days)";
            // txtFullPaidLabel
            txtFullPaidLabel.AutoSize = true;
            txtFullPaidLabel.Location = new System.Drawing.Point(8, 38);
            txtFullPaidLabel.Name = "txtFullPaidLabel";
            txtFullPaidLabel.Text = "Balance Due (days)";
            // cmbProvisionalLabel
            cmbProvisionalLabel.AutoSize = true;
            cmbProvisionalLabel.Location = new System.Drawing.Point(8, 108);
            cmbProvisionalLabel.Name = "cmbProvisionalLabel";
            cmbProvisionalLabel.Text = "Provisional";
            // cmbDepositLabel
            cmbDepositLabel.AutoSize = true;
            cmbDepositLabel.Location = new System.Drawing.Point(375, 108);
            cmbDepositLabel.Name = "cmbDepositLabel";
            cmbDepositLabel.Text = "Deposit Received";
            // cmbFullPaidLabel
            cmbFullPaidLabel.AutoSize = true;
            cmbFullPaidLabel.Location = new System.Drawing.Point(8, 135);
            cmbFullPaidLabel.Name = "cmbFullPaidLabel";
            cmbFullPaidLabel.Text = "Full Paid";
            // cmbUnavailableLabel
            cmbUnavailableLabel.AutoSize = true;
            cmbUnavailableLabel.Location = new System.Drawing.Point(375, 135);
            cmbUnavailableLabel.Name = "cmbUnavailableLabel";
            cmbUnavailableLabel.Text = "Unavailable";
            // cmbCancelLabel
            cmbCancelLabel.AutoSize = true;
            cmbCancelLabel.Location = new System.Drawing.Point(8, 162);
            cmbCancelLabel.Name = "cmbCancelLabel";
            cmbCancelLabel.Text = "Cancelled";
            // cmbCompleteLabel
            cmbCompleteLabel.AutoSize = true;
            cmbCompleteLabel.Location = new System.Drawing.Point(375, 162);
            cmbCompleteLabel.Name = "cmbCompleteLabel";
            cmbCompleteLabel.Text = "Completed";
            // cmbWebLabel
            cmbWebLabel.AutoSize = true;
            cmbWebLabel.Location = new System.Drawing.Point(8, 189);
            cmbWebLabel.Name = "cmbWebLabel";
            cmbWebLabel.Text = "Web Booking";
            // cmbOption1Label
            cmbOption1Label.AutoSize = true;
            cmbOption1Label.Location = new System.Drawing.Point(581, 189);
            cmbOption1Label.Name = "cmbOption1Label";
            cmbOption1Label.Text = "Colour";
            // cmbOption2Label
            cmbOption2Label.AutoSize = true;
            cmbOption2Label.Location = new System.Drawing.Point(214, 216);
            cmbOption2Label.Name = "cmbOption2Label";
            cmbOption2Label.Text = "Colour";
            // txtExtraNameLabel
            txtExtraNameLabel.AutoSize = true;
            txtExtraNameLabel.Location = new System.Drawing.Point(8, 11);
            txtExtraNameLabel.Name = "txtExtraNameLabel";
            txtExtraNameLabel.Text = "Extra Name";
            // txtDescriptionLabel
            txtDescriptionLabel.AutoSize = true;
            txtDescriptionLabel.Location = new System.Drawing.Point(309, 11);
            txtDescriptionLabel.Name = "txtDescriptionLabel";
            txtDescriptionLabel.Text = "Description";
            // txtSetAmountLabel
            txtSetAmountLabel.AutoSize = true;
            txtSetAmountLabel.Location = new System.Drawing.Point(610, 11);
            txtSetAmountLabel.Name = "txtSetAmountLabel";
            txtSetAmountLabel.Text = "Set Amount";
            // txtPerNightLabel
            txtPerNightLabel.AutoSize = true;
            txtPerNightLabel.Location = new System.Drawing.Point(8, 38);
            txtPerNightLabel.Name = "txtPerNightLabel";
            txtPerNightLabel.Text = "Per Night";
            // txtPerWeekLabel
            txtPerWeekLabel.AutoSize = true;
            txtPerWeekLabel.Location = new System.Drawing.Point(309, 38);
            txtPerWeekLabel.Name = "txtPerWeekLabel";
            txtPerWeekLabel.Text = "Per Week";
            // txtPerHolyCostLabel
            txtPerHolyCostLabel.AutoSize = true;
            txtPerHolyCostLabel.Location = new System.Drawing.Point(610, 38);
            txtPerHolyCostLabel.Name = "txtPerHolyCostLabel";
            txtPerHolyCostLabel.Text = "% of Holiday Cost";
            // txtMainProvRefNoLabel
            txtMainProvRefNoLabel.AutoSize = true;
            txtMainProvRefNoLabel.Location = new System.Drawing.Point(8, 135);
            txtMainProvRefNoLabel.Name = "txtMainProvRefNoLabel";
            txtMainProvRefNoLabel.Text = "Main Prov Ref No";
            // txtNotesLabel
            txtNotesLabel.AutoSize = true;
            txtNotesLabel.Location = new System.Drawing.Point(309, 135);
            txtNotesLabel.Name = "txtNotesLabel";
            txtNotesLabel.Text = "Notes";
            // discountCodeLabel
            discountCodeLabel.AutoSize = true;
            discountCodeLabel.Location = new System.Drawing.Point(8, 11);
            discountCodeLabel.Name = "discountCodeLabel";
            discountCodeLabel.Text = "Discount Code";
            // descriptionLabel
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new System.Drawing.Point(309, 11);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Text = "Name";
            // discountRateLabel
            discountRateLabel.AutoSize = true;
            discountRateLabel.Location = new System.Drawing.Point(610, 11);
            discountRateLabel.Name = "discountRateLabel";
            discountRateLabel.Text = "Discount %";
            // numericUpDownFixedAmountLabel
            numericUpDownFixedAmountLabel.AutoSize = true;
            numericUpDownFixedAmountLabel.Location = new System.Drawing.Point(8, 38);
            numericUpDownFixedAmountLabel.Name = "numericUpDownFixedAmountLabel";
            numericUpDownFixedAmountLabel.Text = "Fixed Amount";
            // cmbInvLayoutLabel
            cmbInvLayoutLabel.AutoSize = true;
            cmbInvLayoutLabel.Location = new System.Drawing.Point(214, 11);
            cmbInvLayoutLabel.Name = "cmbInvLayoutLabel";
            cmbInvLayoutLabel.Text = "Layout";
            // cmbInvPagesLabel
            cmbInvPagesLabel.AutoSize = true;
            cmbInvPagesLabel.Location = new System.Drawing.Point(515, 11);
            cmbInvPagesLabel.Name = "cmbInvPagesLabel";
            cmbInvPagesLabel.Text = "Pages";
            // cmbInvLogoLabel
            cmbInvLogoLabel.AutoSize = true;
            cmbInvLogoLabel.Location = new System.Drawing.Point(184, 38);
            cmbInvLogoLabel.Name = "cmbInvLogoLabel";
            cmbInvLogoLabel.Text = "Logo";
            // cmbInvHLogoLabel
            cmbInvHLogoLabel.AutoSize = true;
            cmbInvHLogoLabel.Location = new System.Drawing.Point(8, 65);
            cmbInvHLogoLabel.Name = "cmbInvHLogoLabel";
            cmbInvHLogoLabel.Text = "Header Logo";
            // cmbInvFLogoLabel
            cmbInvFLogoLabel.AutoSize = true;
            cmbInvFLogoLabel.Location = new System.Drawing.Point(485, 65);
            cmbInvFLogoLabel.Name = "cmbInvFLogoLabel";
            cmbInvFLogoLabel.Text = "Footer Logo";
            // cmbRecLayoutLabel
            cmbRecLayoutLabel.AutoSize = true;
            cmbRecLayoutLabel.Location = new System.Drawing.Point(214, 98);
            cmbRecLayoutLabel.Name = "cmbRecLayoutLabel";
            cmbRecLayoutLabel.Text = "Layout";
            // cmbReceiPagesLabel
            cmbReceiPagesLabel.AutoSize = true;
            cmbReceiPagesLabel.Location = new System.Drawing.Point(515, 98);
            cmbReceiPagesLabel.Name = "cmbReceiPagesLabel";
            cmbReceiPagesLabel.Text = "Pages";
            // cmbRecLogoLabel
            cmbRecLogoLabel.AutoSize = true;
            cmbRecLogoLabel.Location = new System.Drawing.Point(184, 125);
            cmbRecLogoLabel.Name = "cmbRecLogoLabel";
            cmbRecLogoLabel.Text = "Logo";
            // cmbRecHLogoLabel
            cmbRecHLogoLabel.AutoSize = true;
            cmbRecHLogoLabel.Location = new System.Drawing.Point(8, 152);
            cmbRecHLogoLabel.Name = "cmbRecHLogoLabel";
            cmbRecHLogoLabel.Text = "Header Logo";
            // cmbRecFLogoLabel
            cmbRecFLogoLabel.AutoSize = true;
            cmbRecFLogoLabel.Location = new System.Drawing.Point(485, 152);
            cmbRecFLogoLabel.Name = "cmbRecFLogoLabel";
            cmbRecFLogoLabel.Text = "Footer Logo";
            // cmbStateLayoutLabel
            cmbStateLayoutLabel.AutoSize = true;
            cmbStateLayoutLabel.Location = new System.Drawing.Point(214, 11);
            cmbStateLayoutLabel.Name = "cmbStateLayoutLabel";
            cmbStateLayoutLabel.Text = "Layout";
            // cmbStatePagesLabel
            cmbStatePagesLabel.AutoSize = true;
            cmbStatePagesLabel.Location = new System.Drawing.Point(515, 11);
            cmbStatePagesLabel.Name = "cmbStatePagesLabel";
            cmbStatePagesLabel.Text = "Pages";
            // cmbStateLogoLabel
            cmbStateLogoLabel.AutoSize = true;
            cmbStateLogoLabel.Location = new System.Drawing.Point(184, 38);
            cmbStateLogoLabel.Name = "cmbStateLogoLabel";
            cmbStateLogoLabel.Text = "Logo";
            // cmbStateHLogoLabel
            cmbStateHLogoLabel.AutoSize = true;
            cmbStateHLogoLabel.Location = new System.Drawing.Point(8, 65);
            cmbStateHLogoLabel.Name = "cmbStateHLogoLabel";
            cmbStateHLogoLabel.Text = "Header Logo";
            // cmbStateFLogoLabel
            cmbStateFLogoLabel.AutoSize = true;
            cmbStateFLogoLabel.Location = new System.Drawing.Point(485, 65);
            cmbStateFLogoLabel.Name = "cmbStateFLogoLabel";
            cmbStateFLogoLabel.Text = "Footer Logo";
            // cmbBookLayoutLabel
            cmbBookLayoutLabel.AutoSize = true;
            cmbBookLayoutLabel.Location = new System.Drawing.Point(214, 98);
            cmbBookLayoutLabel.Name = "cmbBookLayoutLabel";
            cmbBookLayoutLabel.Text = "Layout";
            // cmbBookPagesLabel
            cmbBookPagesLabel.AutoSize = true;
            cmbBookPagesLabel.Location = new System.Drawing.Point(515, 98);
            cmbBookPagesLabel.Name = "cmbBookPagesLabel";
            cmbBookPagesLabel.Text = "Pages";
            // cmbBookLogoLabel
            cmbBookLogoLabel.AutoSize = true;
            cmbBookLogoLabel.Location = new System.Drawing.Point(184, 125);
            cmbBookLogoLabel.Name = "cmbBookLogoLabel";
            cmbBookLogoLabel.Text = "Logo";
            // cmbBookHLogoLabel
            cmbBookHLogoLabel.AutoSize = true;
            cmbBookHLogoLabel.Location = new System.Drawing.Point(8, 152);
            cmbBookHLogoLabel.Name = "cmbBookHLogoLabel";
            cmbBookHLogoLabel.Text = "Header Logo";
            // cmbBookFLogoLabel
            cmbBookFLogoLabel.AutoSize = true;
            cmbBookFLogoLabel.Location = new System.Drawing.Point(485, 152);
            cmbBookFLogoLabel.Name = "cmbBookFLogoLabel";
            cmbBookFLogoLabel.Text = "Footer Logo";
            // txtSystemEventLabel
            txtSystemEventLabel.AutoSize = true;
            txtSystemEventLabel.Location = new System.Drawing.Point(8, 11);
            txtSystemEventLabel.Name = "txtSystemEventLabel";
            txtSystemEventLabel.Text = "New Event Name";
            // cmbSystemEventLabel
            cmbSystemEventLabel.AutoSize = true;
            cmbSystemEventLabel.Location = new System.Drawing.Point(425, 11);
            cmbSystemEventLabel.Name = "cmbSystemEventLabel";
            cmbSystemEventLabel.Text = "System Event";
            // txtGenerateLetterLabel
            txtGenerateLetterLabel.AutoSize = true;
            txtGenerateLetterLabel.Location = new System.Drawing.Point(8, 44);
            txtGenerateLetterLabel.Name = "txtGenerateLetterLabel";
            txtGenerateLetterLabel.Text = "Generate Letter";
            // txtGenerateSMSLabel
            txtGenerateSMSLabel.AutoSize = true;
            txtGenerateSMSLabel.Location = new System.Drawing.Point(601, 44);
            txtGenerateSMSLabel.Name = "txtGenerateSMSLabel";
            txtGenerateSMSLabel.Text = "Generate SMS";
            // cmbAddReminderLabel
            cmbAddReminderLabel.AutoSize = true;
            cmbAddReminderLabel.Location = new System.Drawing.Point(300, 77);
            cmbAddReminderLabel.Name = "cmbAddReminderLabel";
            cmbAddReminderLabel.Text = "Reminder (days)";
            // cmbPriorityLabel
            cmbPriorityLabel.AutoSize = true;
            cmbPriorityLabel.Location = new System.Drawing.Point(601, 77);
            cmbPriorityLabel.Name = "cmbPriorityLabel";
            cmbPriorityLabel.Text = "Priority";
            // cmbAssignToLabel
            cmbAssignToLabel.AutoSize = true;
            cmbAssignToLabel.Location = new System.Drawing.Point(8, 110);
            cmbAssignToLabel.Name = "cmbAssignToLabel";
            cmbAssignToLabel.Text = "Assign To";
            // txtTaskTittleLabel
            txtTaskTittleLabel.AutoSize = true;
            txtTaskTittleLabel.Location = new System.Drawing.Point(309, 110);
            txtTaskTittleLabel.Name = "txtTaskTittleLabel";
            txtTaskTittleLabel.Text = "Task Title";
            // FormSystemSettings
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(980, 641);
            this.Controls.Add(this.flatTabSystemSettings);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Name = "FormSystemSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : System Settings";
            this.Load += new System.EventHandler(this.FormSystemSettings_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSystemSettings_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.discountRateNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1Days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2Days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3Days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4Days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5Days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6Days)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBookingPerDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFixedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpPerFixAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCoverAreaDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCoverageAreaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDiscountCodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumCardTypesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumHeatingTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumHeatingTypesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumInvoiceTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumInvoiceTypesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumPropertyTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumPropertyTypesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumTitlesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumTitlesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEventTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExtraSystemSettingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExtraSystemSettingsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblImageBodyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoiceImageFooterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoiceImageHeaderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPaymentImageFooterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPaymentImageHeaderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPaymentImagebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveImageFooterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveImageHeaderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblReceiveImagebindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSecTradesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSecondaryTradesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSystemEventsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSystemEventsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTradesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTradesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUsersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProvidersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProvidersDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDiscountCodesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingImageBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingImageHeaderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingImageFooterBindingSource)).EndInit();
            this.tabPageDiscountCode.ResumeLayout(false);
            this.tabPageDiscountCode.PerformLayout();
            this.tabPageExtra.ResumeLayout(false);
            this.tabPageExtra.PerformLayout();
            this.tabPageGeneralSet.ResumeLayout(false);
            this.tabPageGeneralSet.PerformLayout();
            this.tabPageHolidayMaker.ResumeLayout(false);
            this.tabPageHolidayMaker.PerformLayout();
            this.tabPageMaintenanceProvider.ResumeLayout(false);
            this.tabPageMaintenanceProvider.PerformLayout();
            this.tabPagePaymentType.ResumeLayout(false);
            this.tabPagePaymentType.PerformLayout();
            this.flatTabSystemSettings.ResumeLayout(false);
            this.tabPageProperty.ResumeLayout(false);
            this.tabPageProperty.PerformLayout();
            this.tabPageMarketing.ResumeLayout(false);
            this.tabPageMarketing.PerformLayout();
            this.tabPageBooking.ResumeLayout(false);
            this.tabPageBooking.PerformLayout();
            this.tabPageSystemEvents.ResumeLayout(false);
            this.tabPageSystemEvents.PerformLayout();
            this.tabPageDocuments.ResumeLayout(false);
            this.tabPageDocuments.PerformLayout();
            this.pnlCancellationFee.ResumeLayout(false);
            this.pnlCancellationFee.PerformLayout();
            this.pnlRoundFigure.ResumeLayout(false);
            this.pnlRoundFigure.PerformLayout();
            this.pnlMoneyTo.ResumeLayout(false);
            this.pnlMoneyTo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox addressL1TextBox;
        private System.Windows.Forms.TextBox addressL2TextBox;
        private TECHBD.UI.Forms.ImageButton btnSelectLetter;
        private TECHBD.UI.Forms.ImageButton btnSelectSms;
        private System.Windows.Forms.CheckBox chkAddReminder;
        private System.Windows.Forms.CheckBox chkApplyVat;
        private System.Windows.Forms.CheckBox chkBooking;
        private System.Windows.Forms.CheckBox chkBookingFooter;
        private System.Windows.Forms.CheckBox chkBookingHeader;
        private System.Windows.Forms.CheckBox chkDefault;
        private System.Windows.Forms.CheckBox chkExcludeSurcharge;
        private System.Windows.Forms.CheckBox chkGenerateLetter;
        private System.Windows.Forms.CheckBox chkGenerateSMS;
        private System.Windows.Forms.CheckBox chkHolidayCost;
        private System.Windows.Forms.CheckBox chkInvoice;
        private System.Windows.Forms.CheckBox chkInvoiceFooter;
        private System.Windows.Forms.CheckBox chkInvoiceHeader;
        private System.Windows.Forms.CheckBox chkReceive;
        private System.Windows.Forms.CheckBox chkReceiveFooter;
        private System.Windows.Forms.CheckBox chkReceiveHeader;
        private System.Windows.Forms.CheckBox chkSecured;
        private System.Windows.Forms.CheckBox chkStatement;
        private System.Windows.Forms.CheckBox chkStatementFooter;
        private System.Windows.Forms.CheckBox chkStatementHeader;
        private System.Windows.Forms.CheckBox chkVAT;
        private System.Windows.Forms.ComboBox cmbAddReminder;
        private System.Windows.Forms.ComboBox cmbAssignTo;
        private System.Windows.Forms.ComboBox cmbBookFLogo;
        private System.Windows.Forms.ComboBox cmbBookHLogo;
        private System.Windows.Forms.ComboBox cmbBookLayout;
        private System.Windows.Forms.ComboBox cmbBookLogo;
        private System.Windows.Forms.ComboBox cmbBookPages;
        private System.Windows.Forms.ComboBox cmbCancel;
        private System.Windows.Forms.ComboBox cmbComplete;
        private System.Windows.Forms.ComboBox cmbDateFormat;
        private System.Windows.Forms.ComboBox cmbDeposit;
        private System.Windows.Forms.ComboBox cmbFullPaid;
        private System.Windows.Forms.ComboBox cmbInvFLogo;
        private System.Windows.Forms.ComboBox cmbInvHLogo;
        private System.Windows.Forms.ComboBox cmbInvLayout;
        private System.Windows.Forms.ComboBox cmbInvLogo;
        private System.Windows.Forms.ComboBox cmbInvPages;
        private System.Windows.Forms.ComboBox cmbOption1;
        private System.Windows.Forms.ComboBox cmbOption2;
        private System.Windows.Forms.ComboBox cmbPriority;
        private System.Windows.Forms.ComboBox cmbProvisional;
        private System.Windows.Forms.ComboBox cmbRecFLogo;
        private System.Windows.Forms.ComboBox cmbRecHLogo;
        private System.Windows.Forms.ComboBox cmbRecLayout;
        private System.Windows.Forms.ComboBox cmbRecLogo;
        private System.Windows.Forms.ComboBox cmbReceiPages;
        private System.Windows.Forms.ComboBox cmbStateFLogo;
        private System.Windows.Forms.ComboBox cmbStateHLogo;
        private System.Windows.Forms.ComboBox cmbStateLayout;
        private System.Windows.Forms.ComboBox cmbStateLogo;
        private System.Windows.Forms.ComboBox cmbStatePages;
        private System.Windows.Forms.ComboBox cmbSystemEvent;
        private System.Windows.Forms.ComboBox cmbUnavailable;
        private System.Windows.Forms.ComboBox cmbWeb;
        private System.Windows.Forms.TextBox companyNameTextBox;
        private System.Windows.Forms.TextBox countryTextBox;
        private System.Windows.Forms.TextBox countyTextBox;
        private VELVATO.DB dB;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.TextBox discountCodeTextBox;
        private System.Windows.Forms.NumericUpDown discountRateNumericUpDown;
        private System.Windows.Forms.Label lblBookingLayout;
        private System.Windows.Forms.Label lblInvoice;
        private System.Windows.Forms.Label lblOption1;
        private System.Windows.Forms.Label lblOption2;
        private System.Windows.Forms.Label lblReceipt;
        private System.Windows.Forms.Label lblStatement;
        private System.Windows.Forms.NumericUpDown numericUpDown1Days;
        private System.Windows.Forms.NumericUpDown numericUpDown2Days;
        private System.Windows.Forms.NumericUpDown numericUpDown3Days;
        private System.Windows.Forms.NumericUpDown numericUpDown4Days;
        private System.Windows.Forms.NumericUpDown numericUpDown5Days;
        private System.Windows.Forms.NumericUpDown numericUpDown6Days;
        private System.Windows.Forms.NumericUpDown numericUpDownBookingPerDeposit;
        private System.Windows.Forms.NumericUpDown numericUpDownFixedAmount;
        private System.Windows.Forms.NumericUpDown numericUpPerFixAmount;
        private System.Windows.Forms.OpenFileDialog openFileDialogCompanyImage;
        private System.Windows.Forms.PictureBox photoPictureBox;
        private System.Windows.Forms.Panel pnlCancel;
        private System.Windows.Forms.Panel pnlComplete;
        private System.Windows.Forms.Panel pnlDeposit;
        private System.Windows.Forms.Panel pnlFullPaid;
        private System.Windows.Forms.Panel pnlOption1;
        private System.Windows.Forms.Panel pnlOption2;
        private System.Windows.Forms.Panel pnlProvisional;
        private System.Windows.Forms.Panel pnlUnavailable;
        private System.Windows.Forms.Panel pnlWeb;
        private System.Windows.Forms.TextBox postCodeTextBox;
        private System.Windows.Forms.RadioButton rdAgent;
        private System.Windows.Forms.RadioButton rdbAgent;
        private System.Windows.Forms.RadioButton rdbHMakerDeposite;
        private System.Windows.Forms.RadioButton rdbMaintenanceProvider;
        private System.Windows.Forms.RadioButton rdbOne;
        private System.Windows.Forms.RadioButton rdbOwner;
        private System.Windows.Forms.RadioButton rdbOwnerCommission;
        private System.Windows.Forms.RadioButton rdbOwnerNoCommission;
        private System.Windows.Forms.RadioButton rdbTen;
        private System.Windows.Forms.TabPage tabPageDiscountCode;
        private System.Windows.Forms.TabPage tabPageExtra;
        private System.Windows.Forms.TabPage tabPageGeneralSet;
        private System.Windows.Forms.TabPage tabPageHolidayMaker;
        private System.Windows.Forms.TabPage tabPageMaintenanceProvider;
        private System.Windows.Forms.TabPage tabPagePaymentType;
        private VELVATO.DBTableAdapters.tblBandPricesTableAdapter tblBandPricesTableAdapter;
        private System.Windows.Forms.DataGridView tblCoverAreaDataGridView;
        private System.Windows.Forms.BindingSource tblCoverageAreaBindingSource;
        private VELVATO.DBTableAdapters.tblCoverageAreaTableAdapter tblCoverageAreaTableAdapter;
        private VELVATO.DBTableAdapters.tblCreateLetterTableAdapter tblCreateLetterTableAdapter;
        private VELVATO.DBTableAdapters.tblCreateSmsTableAdapter tblCreateSmsTableAdapter;
        private System.Windows.Forms.BindingSource tblDiscountCodesBindingSource;
        private VELVATO.DBTableAdapters.tblDiscountCodesTableAdapter tblDiscountCodesTableAdapter;
        private VELVATO.DBTableAdapters.tblDocumentationsTableAdapter tblDocumentationsTableAdapter;
        private VELVATO.DBTableAdapters.tblEnumBookingSourcesTableAdapter tblEnumBookingSourcesTableAdapter;
        private System.Windows.Forms.BindingSource tblEnumCardTypesBindingSource;
        private System.Windows.Forms.DataGridView tblEnumCardTypesDataGridView;
        private VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter tblEnumCardTypesTableAdapter;
        private System.Windows.Forms.BindingSource tblEnumEnquirySourcesBindingSource;
        private System.Windows.Forms.DataGridView tblEnumEnquirySourcesDataGridView;
        private VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter tblEnumEnquirySourcesTableAdapter;
        private System.Windows.Forms.BindingSource tblEnumHeatingTypesBindingSource;
        private System.Windows.Forms.DataGridView tblEnumHeatingTypesDataGridView;
        private VELVATO.DBTableAdapters.tblEnumHeatingTypesTableAdapter tblEnumHeatingTypesTableAdapter;
        private System.Windows.Forms.BindingSource tblEnumInvoiceTypesBindingSource;
        private System.Windows.Forms.DataGridView tblEnumInvoiceTypesDataGridView;
        private VELVATO.DBTableAdapters.tblEnumInvoiceTypesTableAdapter tblEnumInvoiceTypesTableAdapter;
        private System.Windows.Forms.BindingSource tblEnumPropertyTypesBindingSource;
        private System.Windows.Forms.DataGridView tblEnumPropertyTypesDataGridView;
        private VELVATO.DBTableAdapters.tblEnumPropertyTypesTableAdapter tblEnumPropertyTypesTableAdapter;
        private System.Windows.Forms.BindingSource tblEnumTitlesBindingSource;
        private System.Windows.Forms.DataGridView tblEnumTitlesDataGridView;
        private VELVATO.DBTableAdapters.tblEnumTitlesTableAdapter tblEnumTitlesTableAdapter;
        private System.Windows.Forms.BindingSource tblEventTypesBindingSource;
        private VELVATO.DBTableAdapters.tblEventTypesTableAdapter tblEventTypesTableAdapter;
        private System.Windows.Forms.BindingSource tblExtraSystemSettingsBindingSource;
        private System.Windows.Forms.DataGridView tblExtraSystemSettingsDataGridView;
        private VELVATO.DBTableAdapters.tblExtraSystemSettingsTableAdapter tblExtraSystemSettingsTableAdapter;
        private System.Windows.Forms.BindingSource tblImageBodyBindingSource;
        private VELVATO.DBTableAdapters.tblImageBodyTableAdapter tblImageBodyTableAdapter;
        private VELVATO.DBTableAdapters.tblImageFooterTableAdapter tblImageFooterTableAdapter;
        private VELVATO.DBTableAdapters.tblImageHeaderTableAdapter tblImageHeaderTableAdapter;
        private System.Windows.Forms.BindingSource tblInvoiceImageFooterBindingSource;
        private System.Windows.Forms.BindingSource tblInvoiceImageHeaderBindingSource;
        private System.Windows.Forms.BindingSource tblPaymentImageFooterBindingSource;
        private System.Windows.Forms.BindingSource tblPaymentImageHeaderBindingSource;
        private System.Windows.Forms.BindingSource tblPaymentImagebindingSource;
        private System.Windows.Forms.BindingSource tblPriceBandsBindingSource;
        private System.Windows.Forms.DataGridView tblPriceBandsDataGridView;
        private VELVATO.DBTableAdapters.tblPriceBandsTableAdapter tblPriceBandsTableAdapter;
        private System.Windows.Forms.BindingSource tblReceiveImageFooterBindingSource;
        private System.Windows.Forms.BindingSource tblReceiveImageHeaderBindingSource;
        private System.Windows.Forms.BindingSource tblReceiveImagebindingSource;
        private System.Windows.Forms.DataGridView tblSecTradesDataGridView;
        private System.Windows.Forms.BindingSource tblSecondaryTradesBindingSource;
        private VELVATO.DBTableAdapters.tblSecondaryTradesTableAdapter tblSecondaryTradesTableAdapter;
        private VELVATO.DBTableAdapters.tblSmsProviderTableAdapter tblSmsProviderTableAdapter;
        private System.Windows.Forms.BindingSource tblSystemEventsBindingSource;
        private System.Windows.Forms.DataGridView tblSystemEventsDataGridView;
        private VELVATO.DBTableAdapters.tblSystemEventsTableAdapter tblSystemEventsTableAdapter;
        private TECHBD.UI.Forms.FlatTab flatTabSystemSettings;
        private System.Windows.Forms.BindingSource tblTradesBindingSource;
        private System.Windows.Forms.DataGridView tblTradesDataGridView;
        private VELVATO.DBTableAdapters.tblTradesTableAdapter tblTradesTableAdapter;
        private System.Windows.Forms.BindingSource tblUsersBindingSource;
        private VELVATO.DBTableAdapters.tblUsersTableAdapter tblUsersTableAdapter;
        private System.Windows.Forms.BindingSource tblUtilityProvidersBindingSource;
        private System.Windows.Forms.DataGridView tblUtilityProvidersDataGridView;
        private VELVATO.DBTableAdapters.tblUtilityProvidersTableAdapter tblUtilityProvidersTableAdapter;
        private System.Windows.Forms.TextBox townTextBox;
        private System.Windows.Forms.TextBox txtAdvertising;
        private System.Windows.Forms.TextBox txtAltMarketing;
        private System.Windows.Forms.TextBox txtBankAccountName;
        private System.Windows.Forms.TextBox txtBankAccountNo;
        private System.Windows.Forms.TextBox txtBankAddressL1;
        private System.Windows.Forms.TextBox txtBankAddressL2;
        private System.Windows.Forms.TextBox txtBankBranch;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.TextBox txtBankRefNo;
        private System.Windows.Forms.TextBox txtCardFixedAmount;
        private System.Windows.Forms.TextBox txtCardPerSurCharge;
        private System.Windows.Forms.TextBox txtCardType;
        private System.Windows.Forms.TextBox txtCompanyEmail;
        private System.Windows.Forms.TextBox txtCompanyFaxNumber;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.TextBox txtCompanyTelephoneNumber;
        private System.Windows.Forms.TextBox txtCompanyWeb;
        private System.Windows.Forms.TextBox txtCountry;
        private System.Windows.Forms.TextBox txtCounty;
        private System.Windows.Forms.TextBox txtCurrentProvider;
        private System.Windows.Forms.TextBox txtDate1;
        private System.Windows.Forms.TextBox txtDate10;
        private System.Windows.Forms.TextBox txtDate11;
        private System.Windows.Forms.TextBox txtDate12;
        private System.Windows.Forms.TextBox txtDate2;
        private System.Windows.Forms.TextBox txtDate3;
        private System.Windows.Forms.TextBox txtDate4;
        private System.Windows.Forms.TextBox txtDate5;
        private System.Windows.Forms.TextBox txtDate6;
        private System.Windows.Forms.TextBox txtDate7;
        private System.Windows.Forms.TextBox txtDate8;
        private System.Windows.Forms.TextBox txtDate9;
        private System.Windows.Forms.TextBox txtDepositOf;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtEmailAddress;
        private System.Windows.Forms.TextBox txtExtraName;
        private System.Windows.Forms.TextBox txtFileServer;
        private System.Windows.Forms.TextBox txtFullPaid;
        private System.Windows.Forms.TextBox txtGenerateLetter;
        private System.Windows.Forms.TextBox txtGenerateSMS;
        private System.Windows.Forms.TextBox txtImageLocation;
        private System.Windows.Forms.TextBox txtMainProvRefNo;
        private System.Windows.Forms.TextBox txtMarkLabel1;
        private System.Windows.Forms.TextBox txtMarkLabel10;
        private System.Windows.Forms.TextBox txtMarkLabel11;
        private System.Windows.Forms.TextBox txtMarkLabel12;
        private System.Windows.Forms.TextBox txtMarkLabel2;
        private System.Windows.Forms.TextBox txtMarkLabel3;
        private System.Windows.Forms.TextBox txtMarkLabel4;
        private System.Windows.Forms.TextBox txtMarkLabel5;
        private System.Windows.Forms.TextBox txtMarkLabel6;
        private System.Windows.Forms.TextBox txtMarkLabel7;
        private System.Windows.Forms.TextBox txtMarkLabel8;
        private System.Windows.Forms.TextBox txtMarkLabel9;
        private System.Windows.Forms.TextBox txtMarketing;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.TextBox txtOwnerNotes1;
        private System.Windows.Forms.TextBox txtOwnerNotes2;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtPerHolyCost;
        private System.Windows.Forms.TextBox txtPerNight;
        private System.Windows.Forms.TextBox txtPerWeek;
        private System.Windows.Forms.TextBox txtPostCode;
        private System.Windows.Forms.TextBox txtPropCharge;
        private System.Windows.Forms.TextBox txtPropertyNotes1;
        private System.Windows.Forms.TextBox txtPropertyNotes2;
        private System.Windows.Forms.TextBox txtPrppertyDirections;
        private System.Windows.Forms.TextBox txtSMTPPort;
        private System.Windows.Forms.TextBox txtSMTPServer;
        private System.Windows.Forms.TextBox txtSetAmount;
        private System.Windows.Forms.TextBox txtSortCode;
        private System.Windows.Forms.TextBox txtSystemEvent;
        private System.Windows.Forms.TextBox txtTaskTittle;
        private System.Windows.Forms.TextBox txtTown;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtVatNo;
        private System.Windows.Forms.NumericUpDown txtVatRate;
        private System.Windows.Forms.TextBox txtWebDesc1;
        private System.Windows.Forms.TextBox txtWebDesc10;
        private System.Windows.Forms.TextBox txtWebDesc2;
        private System.Windows.Forms.TextBox txtWebDesc3;
        private System.Windows.Forms.TextBox txtWebDesc4;
        private System.Windows.Forms.TextBox txtWebDesc5;
        private System.Windows.Forms.TextBox txtWebDesc6;
        private System.Windows.Forms.TextBox txtWebDesc7;
        private System.Windows.Forms.TextBox txtWebDesc8;
        private System.Windows.Forms.TextBox txtWebDesc9;
        private TECHBD.UI.Forms.ImageButton btnSave;
        private TECHBD.UI.Forms.ImageButton btnCancel;
        private TECHBD.UI.Forms.ImageButton btnAdd;
        private TECHBD.UI.Forms.ImageButton btnUserCreateSearchUser;
        private TECHBD.UI.Forms.ImageButton btnTrade;
        private TECHBD.UI.Forms.ImageButton btnHeating;
        private TECHBD.UI.Forms.ImageButton btnEnquirySource;
        private TECHBD.UI.Forms.ImageButton btnTitle;
        private TECHBD.UI.Forms.ImageButton btnPropertyType;
        private TECHBD.UI.Forms.ImageButton btnCardType;
        private TECHBD.UI.Forms.ImageButton btnDiscountCodeAdd;
        private TECHBD.UI.Forms.ImageButton btnSelectBank;
        private TECHBD.UI.Forms.ImageButton btnBrowse;
        private TECHBD.UI.Forms.ImageButton btnCreateProvider;
        private TECHBD.UI.Forms.ImageButton btnAddInvoiceType;
        private TECHBD.UI.Forms.ImageButton btnAddCardType;
        private TECHBD.UI.Forms.ImageButton btnSetupProvider;
        private TECHBD.UI.Forms.ImageButton btnAddSystemEvents;
        private TECHBD.UI.Forms.ImageButton btnTestEmail;
        private TECHBD.UI.Forms.ImageButton btnInvoice;
        private TECHBD.UI.Forms.ImageButton btnReceipt;
        private TECHBD.UI.Forms.ImageButton btnStatement;
        private TECHBD.UI.Forms.ImageButton btnAddExtra;
        private TECHBD.UI.Forms.ImageButton btnNameSystemEvent;
        private System.Windows.Forms.DataGridView tblDiscountCodesDataGridView;
        private TECHBD.UI.Forms.ImageButton btnBook;
        private TECHBD.UI.Forms.ImageButton btnCoverArea;
        private TECHBD.UI.Forms.ImageButton btnSecTrade;
        private TECHBD.UI.Forms.ImageButton btnDelete;
        private TECHBD.UI.Forms.ImageButton btnBackup;
        private System.Windows.Forms.TabPage tabPageProperty;
        private System.Windows.Forms.TabPage tabPageMarketing;
        private System.Windows.Forms.TabPage tabPageBooking;
        private System.Windows.Forms.TabPage tabPageSystemEvents;
        private System.Windows.Forms.TabPage tabPageDocuments;
        private System.Windows.Forms.Panel pnlCancellationFee;
        private System.Windows.Forms.Panel pnlRoundFigure;
        private System.Windows.Forms.Panel pnlMoneyTo;
        private System.Windows.Forms.BindingSource tblBookingImageBindingSource;
        private System.Windows.Forms.BindingSource tblBookingImageHeaderBindingSource;
        private System.Windows.Forms.BindingSource tblBookingImageFooterBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn iddataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedBydataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedDatedataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn bandIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn bandNameDataGridViewLinkColumn;
        private System.Windows.Forms.DataGridViewLinkColumn DuplicateBand;
        private System.Windows.Forms.DataGridViewLinkColumn DeleteBand;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn DeletePropertyType;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn SystemEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn SmsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn LetterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SendLetter;
        private System.Windows.Forms.DataGridViewTextBoxColumn Reminder;
        private System.Windows.Forms.DataGridViewTextBoxColumn Assignedto;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaskTittle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Priority;
        private System.Windows.Forms.DataGridViewTextBoxColumn SendSms;
        private System.Windows.Forms.DataGridViewCheckBoxColumn TurnOnOff;
        private System.Windows.Forms.DataGridViewLinkColumn DeleteEvent;
    }
}

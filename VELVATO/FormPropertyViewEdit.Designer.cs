using System.Windows.Forms;

namespace VELVATO
{
    partial class FormPropertyViewEdit
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the property view/edit screen: the property's tabs as on the new-property screen, plus its
        /// bookings, unavailability, account and history tabs.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label addressL1Label;
            System.Windows.Forms.Label bedsLabel1;
            System.Windows.Forms.Label brocPageNoLabel;
            System.Windows.Forms.Label brocRefLabel;
            System.Windows.Forms.Label changeOverDayLabel1;
            System.Windows.Forms.Label commisionRateLabel;
            System.Windows.Forms.Label countryLabel;
            System.Windows.Forms.Label countyLabel;
            System.Windows.Forms.Label heatingLabel;
            System.Windows.Forms.Label isMarketingLabel;
            System.Windows.Forms.Label keyNumberLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label10;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.Windows.Forms.Label label13;
            System.Windows.Forms.Label label14;
            System.Windows.Forms.Label label17;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label label29;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label30;
            System.Windows.Forms.Label label31;
            System.Windows.Forms.Label label32;
            System.Windows.Forms.Label label33;
            System.Windows.Forms.Label label34;
            System.Windows.Forms.Label label35;
            System.Windows.Forms.Label label36;
            System.Windows.Forms.Label label37;
            System.Windows.Forms.Label label38;
            System.Windows.Forms.Label label39;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label40;
            System.Windows.Forms.Label label41;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label57;
            System.Windows.Forms.Label label58;
            System.Windows.Forms.Label label59;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label60;
            System.Windows.Forms.Label label61;
            System.Windows.Forms.Label label62;
            System.Windows.Forms.Label label63;
            System.Windows.Forms.Label label64;
            System.Windows.Forms.Label label65;
            System.Windows.Forms.Label label66;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label79;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label96;
            System.Windows.Forms.Label lblDescription;
            System.Windows.Forms.Label lblDescriptionExtra;
            System.Windows.Forms.Label lblExtraName;
            System.Windows.Forms.Label lblImageLocation;
            System.Windows.Forms.Label lblKeyName;
            System.Windows.Forms.Label lblKeyStatus;
            System.Windows.Forms.Label lblLocation;
            System.Windows.Forms.Label lblProvider1;
            System.Windows.Forms.Label lblProviderNotes;
            System.Windows.Forms.Label lblUnitPrice;
            System.Windows.Forms.Label localityLabel;
            System.Windows.Forms.Label maintenProv1Label;
            System.Windows.Forms.Label maintenProvName1Label;
            System.Windows.Forms.Label maintenProvNotes1Label;
            System.Windows.Forms.Label notesLabel;
            System.Windows.Forms.Label postCodeLabel;
            System.Windows.Forms.Label priceBandLabel;
            System.Windows.Forms.Label propNameLabel;
            System.Windows.Forms.Label propertyTypeLabel;
            System.Windows.Forms.Label ratingLabel;
            System.Windows.Forms.Label refNoLabel;
            System.Windows.Forms.Label shortBreaksLabel1;
            System.Windows.Forms.Label sleepsLabel1;
            System.Windows.Forms.Label streetNameLabel;
            System.Windows.Forms.Label townLabel;
            System.Windows.Forms.Label lblProperty;
            System.Windows.Forms.Label lblStatus;
            this.components = new System.ComponentModel.Container();
            addressL1Label = new System.Windows.Forms.Label();
            bedsLabel1 = new System.Windows.Forms.Label();
            brocPageNoLabel = new System.Windows.Forms.Label();
            brocRefLabel = new System.Windows.Forms.Label();
            changeOverDayLabel1 = new System.Windows.Forms.Label();
            commisionRateLabel = new System.Windows.Forms.Label();
            countryLabel = new System.Windows.Forms.Label();
            countyLabel = new System.Windows.Forms.Label();
            heatingLabel = new System.Windows.Forms.Label();
            isMarketingLabel = new System.Windows.Forms.Label();
            keyNumberLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label79 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label96 = new System.Windows.Forms.Label();
            lblDescription = new System.Windows.Forms.Label();
            lblDescriptionExtra = new System.Windows.Forms.Label();
            lblExtraName = new System.Windows.Forms.Label();
            lblImageLocation = new System.Windows.Forms.Label();
            lblKeyName = new System.Windows.Forms.Label();
            lblKeyStatus = new System.Windows.Forms.Label();
            lblLocation = new System.Windows.Forms.Label();
            lblProvider1 = new System.Windows.Forms.Label();
            lblProviderNotes = new System.Windows.Forms.Label();
            lblUnitPrice = new System.Windows.Forms.Label();
            localityLabel = new System.Windows.Forms.Label();
            maintenProv1Label = new System.Windows.Forms.Label();
            maintenProvName1Label = new System.Windows.Forms.Label();
            maintenProvNotes1Label = new System.Windows.Forms.Label();
            notesLabel = new System.Windows.Forms.Label();
            postCodeLabel = new System.Windows.Forms.Label();
            priceBandLabel = new System.Windows.Forms.Label();
            propNameLabel = new System.Windows.Forms.Label();
            propertyTypeLabel = new System.Windows.Forms.Label();
            ratingLabel = new System.Windows.Forms.Label();
            refNoLabel = new System.Windows.Forms.Label();
            shortBreaksLabel1 = new System.Windows.Forms.Label();
            sleepsLabel1 = new System.Windows.Forms.Label();
            streetNameLabel = new System.Windows.Forms.Label();
            townLabel = new System.Windows.Forms.Label();
            lblProperty = new System.Windows.Forms.Label();
            lblStatus = new System.Windows.Forms.Label();
            this.tblPropertiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dB = new VELVATO.DB();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.flatTabPropertyViewEdit = new TECHBD.UI.Forms.FlatTab();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.tabPageMarketingInformation = new System.Windows.Forms.TabPage();
            this.tabPagePhotographs = new System.Windows.Forms.TabPage();
            this.tabPageMaintenance = new System.Windows.Forms.TabPage();
            this.tabPageManagement = new System.Windows.Forms.TabPage();
            this.tabPageDocumentation = new System.Windows.Forms.TabPage();
            this.tabPageKeys = new System.Windows.Forms.TabPage();
            this.tabPageExtras = new System.Windows.Forms.TabPage();
            this.tabWeb = new System.Windows.Forms.TabPage();
            this.MiniFeeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.btnMap = new System.Windows.Forms.Button();
            this.cmbSource = new System.Windows.Forms.ComboBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.bookingChargeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.countyTextBox = new System.Windows.Forms.TextBox();
            this.btnAddOwner = new TECHBD.UI.Forms.BulletButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.postCodeTextBox = new System.Windows.Forms.TextBox();
            this.commisionRateNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.countryTextBox = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.townTextBox = new System.Windows.Forms.TextBox();
            this.localityTextBox = new System.Windows.Forms.TextBox();
            this.streetNameTextBox = new System.Windows.Forms.TextBox();
            this.propNameTextBox = new System.Windows.Forms.TextBox();
            this.refNoTextBox = new System.Windows.Forms.TextBox();
            this.addressL1TextBox = new System.Windows.Forms.TextBox();
            this.addressL2TextBox = new System.Windows.Forms.TextBox();
            this.tblPropertyOwnershipsDataGridView = new System.Windows.Forms.DataGridView();
            this.tblEnumEnquirySourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.lblPropNotes2 = new System.Windows.Forms.Label();
            this.lblPropNotes1 = new System.Windows.Forms.Label();
            this.directionsTextBox = new System.Windows.Forms.TextBox();
            this.lblPropDirections = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OwnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PercentOwn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnChange = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ColumnDelete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tblPropertyOwnershipsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bathsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.txtWebAdd = new System.Windows.Forms.TextBox();
            this.lblPriceBand = new System.Windows.Forms.Label();
            this.btnBandShow = new TECHBD.UI.Forms.ImageButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.brocPageNoTextBox = new System.Windows.Forms.TextBox();
            this.brocRefTextBox = new System.Windows.Forms.TextBox();
            this.priceBandComboBox1 = new System.Windows.Forms.ComboBox();
            this.ddlHeating = new System.Windows.Forms.ComboBox();
            this.ddlPropertyType = new System.Windows.Forms.ComboBox();
            this.changeOverDayComboBox = new System.Windows.Forms.ComboBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.ratingNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sleepsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.bedsNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.rdbShortBreakYes = new System.Windows.Forms.RadioButton();
            this.rdbShortBreakNo = new System.Windows.Forms.RadioButton();
            this.tblPriceBandsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumHeatingTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblEnumPropertyTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblMarketing = new System.Windows.Forms.Label();
            this.lblAltMarketing = new System.Windows.Forms.Label();
            this.lblAdvertising = new System.Windows.Forms.Label();
            this.mktDescription2TextBox1 = new System.Windows.Forms.TextBox();
            this.mktDescription1TextBox1 = new System.Windows.Forms.TextBox();
            this.adDescriptionTextBox1 = new System.Windows.Forms.TextBox();
            this.defaultMarketingCheckBox = new System.Windows.Forms.CheckBox();
            this.isMarketingCheckBox = new System.Windows.Forms.CheckBox();
            this.photoPictureBox = new System.Windows.Forms.PictureBox();
            this.btnBrowse = new TECHBD.UI.Forms.ImageButton();
            this.tblImagesDataGridView = new System.Windows.Forms.DataGridView();
            this.txtImageLocation = new System.Windows.Forms.TextBox();
            this.btnAddPicture = new TECHBD.UI.Forms.ImageButton();
            this.txtImageName = new System.Windows.Forms.TextBox();
            this.tblImagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.richtxtProMain = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tblPropMainDataGridView = new System.Windows.Forms.DataGridView();
            this.btnAddMaintenance = new TECHBD.UI.Forms.ImageButton();
            this.txtTrade = new System.Windows.Forms.TextBox();
            this.maintenProvName1TextBox = new System.Windows.Forms.TextBox();
            this.maintenProv1TextBox = new System.Windows.Forms.TextBox();
            this.maintenProvNotes1TextBox = new System.Windows.Forms.TextBox();
            this.btnSelectMaintenanceProvider1 = new TECHBD.UI.Forms.ImageButton();
            this.tblPropertyMaintenanceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gbProvider2 = new System.Windows.Forms.GroupBox();
            this.gbProvider5 = new System.Windows.Forms.GroupBox();
            this.gbProvider4 = new System.Windows.Forms.GroupBox();
            this.gbProvider3 = new System.Windows.Forms.GroupBox();
            this.gbProvider1 = new System.Windows.Forms.GroupBox();
            this.gbDateSettings = new System.Windows.Forms.GroupBox();
            this.btnSelectProvider2 = new TECHBD.UI.Forms.ImageButton();
            this.txtProviderRefNo2 = new System.Windows.Forms.TextBox();
            this.txtProviderCompanyName2 = new System.Windows.Forms.TextBox();
            this.cmbProvider2 = new System.Windows.Forms.ComboBox();
            this.tblUtilityProviders2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmbProvider5 = new System.Windows.Forms.ComboBox();
            this.btnSelectProvider5 = new TECHBD.UI.Forms.ImageButton();
            this.txtProviderRefNo5 = new System.Windows.Forms.TextBox();
            this.txtProviderCompanyName5 = new System.Windows.Forms.TextBox();
            this.tblUtilityProviders5BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSelectProvider4 = new TECHBD.UI.Forms.ImageButton();
            this.txtProviderRefNo4 = new System.Windows.Forms.TextBox();
            this.cmbProvider4 = new System.Windows.Forms.ComboBox();
            this.txtProviderCompanyName4 = new System.Windows.Forms.TextBox();
            this.tblUtilityProviders4BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSelectProvider3 = new TECHBD.UI.Forms.ImageButton();
            this.txtProviderRefNo3 = new System.Windows.Forms.TextBox();
            this.txtProviderCompanyName3 = new System.Windows.Forms.TextBox();
            this.cmbProvider3 = new System.Windows.Forms.ComboBox();
            this.tblUtilityProviders3BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSelectProvider1 = new TECHBD.UI.Forms.ImageButton();
            this.txtProviderRefNo1 = new System.Windows.Forms.TextBox();
            this.txtProviderCompanyName1 = new System.Windows.Forms.TextBox();
            this.cmbProvider1 = new System.Windows.Forms.ComboBox();
            this.tblUtilityProviders1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateTimePicker12 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker8 = new System.Windows.Forms.DateTimePicker();
            this.lblDate12 = new System.Windows.Forms.Label();
            this.lblDate8 = new System.Windows.Forms.Label();
            this.dateTimePicker11 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker7 = new System.Windows.Forms.DateTimePicker();
            this.lblDate11 = new System.Windows.Forms.Label();
            this.lblDate7 = new System.Windows.Forms.Label();
            this.dateTimePicker10 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker6 = new System.Windows.Forms.DateTimePicker();
            this.lblDate10 = new System.Windows.Forms.Label();
            this.lblDate6 = new System.Windows.Forms.Label();
            this.dateTimePicker9 = new System.Windows.Forms.DateTimePicker();
            this.lblDate9 = new System.Windows.Forms.Label();
            this.dateTimePicker5 = new System.Windows.Forms.DateTimePicker();
            this.lblDate5 = new System.Windows.Forms.Label();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.lblDate4 = new System.Windows.Forms.Label();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.lblDate3 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.lblDate2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lblDate1 = new System.Windows.Forms.Label();
            this.btnAddDocument = new TECHBD.UI.Forms.ImageButton();
            this.btnDocumentLocation = new TECHBD.UI.Forms.ImageButton();
            this.txtAdditionalNotes = new System.Windows.Forms.TextBox();
            this.txtDocumentName = new System.Windows.Forms.TextBox();
            this.txtDocumentLocation = new System.Windows.Forms.TextBox();
            this.tblUploadsDataGridView = new System.Windows.Forms.DataGridView();
            this.tblUploadsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtKeyNotes = new System.Windows.Forms.TextBox();
            this.txtkeyNumber = new System.Windows.Forms.TextBox();
            this.cmbKeyStatus = new System.Windows.Forms.ComboBox();
            this.txtKeyLocation = new System.Windows.Forms.TextBox();
            this.txtKeyDescription = new System.Windows.Forms.TextBox();
            this.txtKeyName = new System.Windows.Forms.TextBox();
            this.btnkeyAdd = new TECHBD.UI.Forms.ImageButton();
            this.tblKeysDataGridView = new System.Windows.Forms.DataGridView();
            this.tblKeysBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblExtrasDataGridView = new System.Windows.Forms.DataGridView();
            this.gbExtra = new System.Windows.Forms.GroupBox();
            this.gbProvider = new System.Windows.Forms.GroupBox();
            this.btnAddExtra = new TECHBD.UI.Forms.ImageButton();
            this.iDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.extraDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.setAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perNight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.perWeek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percentOfHoliday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isDefault = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DefaultQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSurcharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsHolidayCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isMoneyToOwnerComm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isMoneyToOwnerNoComm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isMoneyToHMakerDep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isMoneyToMainProv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isMoneyToAgent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.moneyNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainProviderRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdByDataGridView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdDateDataGridView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropertyRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExtraOption = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PricePerItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tblExtrasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtDefaultQty = new System.Windows.Forms.TextBox();
            this.chkHolidayCost = new System.Windows.Forms.CheckBox();
            this.chkExcludeSurcharge = new System.Windows.Forms.CheckBox();
            this.btnSearchExtra = new TECHBD.UI.Forms.ImageButton();
            this.chkVAT = new System.Windows.Forms.CheckBox();
            this.chkDefault = new System.Windows.Forms.CheckBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.txtSetAmount = new System.Windows.Forms.TextBox();
            this.txtQuantity = new System.Windows.Forms.TextBox();
            this.txtPerHolyCost = new System.Windows.Forms.TextBox();
            this.txtPerWK = new System.Windows.Forms.TextBox();
            this.txtPerNight = new System.Windows.Forms.TextBox();
            this.txtExtraName = new System.Windows.Forms.TextBox();
            this.rdbHoliMakDeposit = new System.Windows.Forms.RadioButton();
            this.rdbOwnerNoCommission = new System.Windows.Forms.RadioButton();
            this.rdbMaintenanceProvider = new System.Windows.Forms.RadioButton();
            this.rdbAgent = new System.Windows.Forms.RadioButton();
            this.rdbOwnerCommission = new System.Windows.Forms.RadioButton();
            this.txtProviderRefno = new System.Windows.Forms.TextBox();
            this.txtProviderName = new System.Windows.Forms.TextBox();
            this.txtProviderNotes = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flatTabNotes = new TECHBD.UI.Forms.FlatTab();
            this.tabPageWeb1 = new System.Windows.Forms.TabPage();
            this.tabPageWeb2 = new System.Windows.Forms.TabPage();
            this.tabPageWeb3 = new System.Windows.Forms.TabPage();
            this.tabPageWeb4 = new System.Windows.Forms.TabPage();
            this.tabPageWeb5 = new System.Windows.Forms.TabPage();
            this.tabPageWeb6 = new System.Windows.Forms.TabPage();
            this.tabPageWeb7 = new System.Windows.Forms.TabPage();
            this.tabPageWeb8 = new System.Windows.Forms.TabPage();
            this.tabPageWeb9 = new System.Windows.Forms.TabPage();
            this.tabPageWeb10 = new System.Windows.Forms.TabPage();
            this.txtResult1 = new System.Windows.Forms.TextBox();
            this.txtWeb1 = new System.Windows.Forms.TextBox();
            this.chkHtml1 = new System.Windows.Forms.CheckBox();
            this.txtResult2 = new System.Windows.Forms.TextBox();
            this.chkHtml2 = new System.Windows.Forms.CheckBox();
            this.txtWeb2 = new System.Windows.Forms.TextBox();
            this.txtResult3 = new System.Windows.Forms.TextBox();
            this.chkHtml3 = new System.Windows.Forms.CheckBox();
            this.txtWeb3 = new System.Windows.Forms.TextBox();
            this.txtResult4 = new System.Windows.Forms.TextBox();
            this.chkHtml4 = new System.Windows.Forms.CheckBox();
            this.txtWeb4 = new System.Windows.Forms.TextBox();
            this.txtResult5 = new System.Windows.Forms.TextBox();
            this.chkHtml5 = new System.Windows.Forms.CheckBox();
            this.txtWeb5 = new System.Windows.Forms.TextBox();
            this.txtResult6 = new System.Windows.Forms.TextBox();
            this.chkHtml6 = new System.Windows.Forms.CheckBox();
            this.txtWeb6 = new System.Windows.Forms.TextBox();
            this.txtResult7 = new System.Windows.Forms.TextBox();
            this.chkHtml7 = new System.Windows.Forms.CheckBox();
            this.txtWeb7 = new System.Windows.Forms.TextBox();
            this.txtWeb8 = new System.Windows.Forms.TextBox();
            this.txtResult8 = new System.Windows.Forms.TextBox();
            this.chkHtml8 = new System.Windows.Forms.CheckBox();
            this.txtResult9 = new System.Windows.Forms.TextBox();
            this.chkHtml9 = new System.Windows.Forms.CheckBox();
            this.txtWeb9 = new System.Windows.Forms.TextBox();
            this.txtResult10 = new System.Windows.Forms.TextBox();
            this.chkHtml10 = new System.Windows.Forms.CheckBox();
            this.txtWeb10 = new System.Windows.Forms.TextBox();
            this.chkUpHoliFinder = new System.Windows.Forms.CheckBox();
            this.chkMrkCat1 = new System.Windows.Forms.CheckBox();
            this.chkMrkCat2 = new System.Windows.Forms.CheckBox();
            this.chkMrkCat3 = new System.Windows.Forms.CheckBox();
            this.chkMrkCat4 = new System.Windows.Forms.CheckBox();
            this.chkMrkCat5 = new System.Windows.Forms.CheckBox();
            this.chkMrkCat6 = new System.Windows.Forms.CheckBox();
            this.chkMrkCat7 = new System.Windows.Forms.CheckBox();
            this.chkMrkFeat1 = new System.Windows.Forms.CheckBox();
            this.chkMrkFeat2 = new System.Windows.Forms.CheckBox();
            this.chkMrkFeat3 = new System.Windows.Forms.CheckBox();
            this.chkMrkFeat4 = new System.Windows.Forms.CheckBox();
            this.chkMrkFeat5 = new System.Windows.Forms.CheckBox();
            this.chkMrkFeat6 = new System.Windows.Forms.CheckBox();
            this.chkMrkFeat7 = new System.Windows.Forms.CheckBox();
            this.chkMrkFeat8 = new System.Windows.Forms.CheckBox();
            this.chkMrkFeat9 = new System.Windows.Forms.CheckBox();
            this.tabPageBookings = new System.Windows.Forms.TabPage();
            this.tabPageAvailability = new System.Windows.Forms.TabPage();
            this.tabPageAccount = new System.Windows.Forms.TabPage();
            this.tabPageHistory = new System.Windows.Forms.TabPage();
            this.imgID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgPropertyRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsMarketing = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DefaultMarketing = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.imgCreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewLinkColumn();
            this.PropertyImage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upPropertyRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UploadName = new System.Windows.Forms.DataGridViewLinkColumn();
            this.UploadLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upCreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.upCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveDoc = new System.Windows.Forms.DataGridViewLinkColumn();
            this.keyID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyPropertyRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KeyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KeyNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyCreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyCreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDdataGridView = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProvRefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.OwnerRefNoData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropertyRef = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CompanyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Trade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NotesData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropClean = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PropMain = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PropCareTaker = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.JobSheet = new System.Windows.Forms.DataGridViewLinkColumn();
            this.Action = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tblBookingsDataGridView = new System.Windows.Forms.DataGridView();
            this.btnViewBooking = new TECHBD.UI.Forms.ImageButton();
            this.btnAddHolidayMaker = new TECHBD.UI.Forms.ImageButton();
            this.lblPropertyName = new System.Windows.Forms.Label();
            this.tblAvailabilitiesDataGridView = new System.Windows.Forms.DataGridView();
            this.showBookingTransactionDataGridView = new System.Windows.Forms.DataGridView();
            this.tblHistoriesDataGridView = new System.Windows.Forms.DataGridView();
            this.bookingRefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.bookingHolidayMakerRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bookingFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bookingTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bookingTotalAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblBookingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unavailableRefNo = new System.Windows.Forms.DataGridViewLinkColumn();
            this.unavailableFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unavailableTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unavailableFor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unavailableDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnavailabilityStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tblAvailabilitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transactionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transactionEventBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transactionReference = new System.Windows.Forms.DataGridViewLinkColumn();
            this.transactionCredit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transactionDebit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transactionRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.showBookingTransactionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RelatedRefNo2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.histEventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.histEventBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.histEventTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.histDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.histOwnerRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.histPropertyRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedRefNo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BookingRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BodyText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LetterReceipient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LetterFileLink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HolidayMakerRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainProRefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Subject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.histID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsHistoryDocument = new System.Windows.Forms.BindingSource(this.components);
            this.tblUtilityProvidersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dBProc = new VELVATO.DBProc();
            this.showBookingTransactionTableAdapter = new VELVATO.DBProcTableAdapters.ShowBookingTransactionTableAdapter();
            this.tblAvailabilitiesTableAdapter = new VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter();
            this.tblBookingsTableAdapter = new VELVATO.DBTableAdapters.tblBookingsTableAdapter();
            this.tblEnumEnquirySourcesTableAdapter = new VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter();
            this.tblEnumHeatingTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumHeatingTypesTableAdapter();
            this.tblEnumPropertyTypesTableAdapter = new VELVATO.DBTableAdapters.tblEnumPropertyTypesTableAdapter();
            this.tblExtrasTableAdapter = new VELVATO.DBTableAdapters.tblExtrasTableAdapter();
            this.tblHistoriesTableAdapter = new VELVATO.DBTableAdapters.tblHistoriesTableAdapter();
            this.tblImagesTableAdapter = new VELVATO.DBTableAdapters.tblImagesTableAdapter();
            this.tblKeysTableAdapter = new VELVATO.DBTableAdapters.tblKeysTableAdapter();
            this.tblPriceBandsTableAdapter = new VELVATO.DBTableAdapters.tblPriceBandsTableAdapter();
            this.tblPropertiesTableAdapter = new VELVATO.DBTableAdapters.tblPropertiesTableAdapter();
            this.tblPropertyMaintenanceTableAdapter = new VELVATO.DBTableAdapters.tblPropertyMaintenanceTableAdapter();
            this.tblPropertyOwnershipsTableAdapter = new VELVATO.DBTableAdapters.tblPropertyOwnershipsTableAdapter();
            this.tblUploadsTableAdapter = new VELVATO.DBTableAdapters.tblUploadsTableAdapter();
            this.tblUtilityProvidersTableAdapter = new VELVATO.DBTableAdapters.tblUtilityProvidersTableAdapter();
            this.openFileDialogPhoto = new System.Windows.Forms.OpenFileDialog();
            this.lblName = new System.Windows.Forms.Label();
            this.statusComboBox = new System.Windows.Forms.ComboBox();
            this.btnAddNotes = new TECHBD.UI.Forms.ImageButton();
            this.btnRefresh = new TECHBD.UI.Forms.ImageButton();
            this.btnNextProperty = new TECHBD.UI.Forms.ImageButton();
            this.btnAdd = new TECHBD.UI.Forms.ImageButton();
            this.btnCancel = new TECHBD.UI.Forms.ImageButton();
            this.btnSave = new TECHBD.UI.Forms.ImageButton();
            this.lblCharge = new System.Windows.Forms.Label();
            this.openFileDialogPropertyDocument = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.flatTabPropertyViewEdit.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageMarketingInformation.SuspendLayout();
            this.tabPagePhotographs.SuspendLayout();
            this.tabPageMaintenance.SuspendLayout();
            this.tabPageManagement.SuspendLayout();
            this.tabPageDocumentation.SuspendLayout();
            this.tabPageKeys.SuspendLayout();
            this.tabPageExtras.SuspendLayout();
            this.tabWeb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MiniFeeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bookingChargeNumericUpDown)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commisionRateNumericUpDown)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyOwnershipsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyOwnershipsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bathsNumericUpDown)).BeginInit();
            this.panel7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ratingNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleepsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedsNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumHeatingTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumPropertyTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblImagesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblImagesBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropMainDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyMaintenanceBindingSource)).BeginInit();
            this.gbProvider2.SuspendLayout();
            this.gbProvider5.SuspendLayout();
            this.gbProvider4.SuspendLayout();
            this.gbProvider3.SuspendLayout();
            this.gbProvider1.SuspendLayout();
            this.gbDateSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProviders2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProviders5BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProviders4BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProviders3BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProviders1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblKeysDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblKeysBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblExtrasDataGridView)).BeginInit();
            this.gbExtra.SuspendLayout();
            this.gbProvider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblExtrasBindingSource)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flatTabNotes.SuspendLayout();
            this.tabPageWeb1.SuspendLayout();
            this.tabPageWeb2.SuspendLayout();
            this.tabPageWeb3.SuspendLayout();
            this.tabPageWeb4.SuspendLayout();
            this.tabPageWeb5.SuspendLayout();
            this.tabPageWeb6.SuspendLayout();
            this.tabPageWeb7.SuspendLayout();
            this.tabPageWeb8.SuspendLayout();
            this.tabPageWeb9.SuspendLayout();
            this.tabPageWeb10.SuspendLayout();
            this.tabPageBookings.SuspendLayout();
            this.tabPageAvailability.SuspendLayout();
            this.tabPageAccount.SuspendLayout();
            this.tabPageHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistoryDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProvidersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // refNoLabel
            // 
            refNoLabel.AutoSize = true;
            refNoLabel.Location = new System.Drawing.Point(131, 10);
            refNoLabel.Name = "refNoLabel";
            refNoLabel.Size = new System.Drawing.Size(44, 14);
            refNoLabel.TabIndex = 0;
            refNoLabel.Text = "Ref No";
            // 
            // propNameLabel
            // 
            propNameLabel.AutoSize = true;
            propNameLabel.Location = new System.Drawing.Point(141, 36);
            propNameLabel.Name = "propNameLabel";
            propNameLabel.Size = new System.Drawing.Size(31, 14);
            propNameLabel.TabIndex = 2;
            propNameLabel.Text = "Title";
            // 
            // streetNameLabel
            // 
            streetNameLabel.AutoSize = true;
            streetNameLabel.Location = new System.Drawing.Point(38, 86);
            streetNameLabel.Name = "streetNameLabel";
            streetNameLabel.Size = new System.Drawing.Size(137, 14);
            streetNameLabel.TabIndex = 6;
            streetNameLabel.Text = "Property Name/Number";
            // 
            // localityLabel
            // 
            localityLabel.AutoSize = true;
            localityLabel.Location = new System.Drawing.Point(128, 61);
            localityLabel.Name = "localityLabel";
            localityLabel.Size = new System.Drawing.Size(47, 14);
            localityLabel.TabIndex = 4;
            localityLabel.Text = "Locality";
            // 
            // townLabel
            // 
            townLabel.AutoSize = true;
            townLabel.Location = new System.Drawing.Point(136, 161);
            townLabel.Name = "townLabel";
            townLabel.Size = new System.Drawing.Size(39, 14);
            townLabel.TabIndex = 11;
            townLabel.Text = "Town";
            // 
            // countryLabel
            // 
            countryLabel.AutoSize = true;
            countryLabel.Location = new System.Drawing.Point(125, 240);
            countryLabel.Name = "countryLabel";
            countryLabel.Size = new System.Drawing.Size(50, 14);
            countryLabel.TabIndex = 17;
            countryLabel.Text = "Country";
            // 
            // postCodeLabel
            // 
            postCodeLabel.AutoSize = true;
            postCodeLabel.Location = new System.Drawing.Point(112, 217);
            postCodeLabel.Name = "postCodeLabel";
            postCodeLabel.Size = new System.Drawing.Size(63, 14);
            postCodeLabel.TabIndex = 15;
            postCodeLabel.Text = "Post Code";
            // 
            // addressL1Label
            // 
            addressL1Label.AutoSize = true;
            addressL1Label.Location = new System.Drawing.Point(125, 110);
            addressL1Label.Name = "addressL1Label";
            addressL1Label.Size = new System.Drawing.Size(50, 14);
            addressL1Label.TabIndex = 8;
            addressL1Label.Text = "Address";
            // 
            // commisionRateLabel
            // 
            commisionRateLabel.AutoSize = true;
            commisionRateLabel.Location = new System.Drawing.Point(733, 32);
            commisionRateLabel.Name = "commisionRateLabel";
            commisionRateLabel.Size = new System.Drawing.Size(98, 14);
            commisionRateLabel.TabIndex = 19;
            commisionRateLabel.Text = "Commission Rate";
            // 
            // heatingLabel
            // 
            heatingLabel.AutoSize = true;
            heatingLabel.Location = new System.Drawing.Point(672, 46);
            heatingLabel.Name = "heatingLabel";
            heatingLabel.Size = new System.Drawing.Size(49, 14);
            heatingLabel.TabIndex = 10;
            heatingLabel.Text = "Heating";
            // 
            // shortBreaksLabel1
            // 
            shortBreaksLabel1.AutoSize = true;
            shortBreaksLabel1.Location = new System.Drawing.Point(131, 173);
            shortBreaksLabel1.Name = "shortBreaksLabel1";
            shortBreaksLabel1.Size = new System.Drawing.Size(76, 14);
            shortBreaksLabel1.TabIndex = 8;
            shortBreaksLabel1.Text = "Short Breaks";
            // 
            // changeOverDayLabel1
            // 
            changeOverDayLabel1.AutoSize = true;
            changeOverDayLabel1.Location = new System.Drawing.Point(111, 146);
            changeOverDayLabel1.Name = "changeOverDayLabel1";
            changeOverDayLabel1.Size = new System.Drawing.Size(96, 14);
            changeOverDayLabel1.TabIndex = 6;
            changeOverDayLabel1.Text = "Changeover Day";
            // 
            // sleepsLabel1
            // 
            sleepsLabel1.AutoSize = true;
            sleepsLabel1.Location = new System.Drawing.Point(171, 71);
            sleepsLabel1.Name = "sleepsLabel1";
            sleepsLabel1.Size = new System.Drawing.Size(42, 14);
            sleepsLabel1.TabIndex = 2;
            sleepsLabel1.Text = "Sleeps";
            // 
            // bedsLabel1
            // 
            bedsLabel1.AutoSize = true;
            bedsLabel1.Location = new System.Drawing.Point(140, 96);
            bedsLabel1.Name = "bedsLabel1";
            bedsLabel1.Size = new System.Drawing.Size(67, 14);
            bedsLabel1.TabIndex = 4;
            bedsLabel1.Text = "No of Beds";
            // 
            // propertyTypeLabel
            // 
            propertyTypeLabel.AutoSize = true;
            propertyTypeLabel.Location = new System.Drawing.Point(121, 46);
            propertyTypeLabel.Name = "propertyTypeLabel";
            propertyTypeLabel.Size = new System.Drawing.Size(86, 14);
            propertyTypeLabel.TabIndex = 0;
            propertyTypeLabel.Text = "Property Type";
            // 
            // ratingLabel
            // 
            ratingLabel.AutoSize = true;
            ratingLabel.Location = new System.Drawing.Point(677, 96);
            ratingLabel.Name = "ratingLabel";
            ratingLabel.Size = new System.Drawing.Size(41, 14);
            ratingLabel.TabIndex = 14;
            ratingLabel.Text = "Rating";
            // 
            // countyLabel
            // 
            countyLabel.AutoSize = true;
            countyLabel.Location = new System.Drawing.Point(129, 186);
            countyLabel.Name = "countyLabel";
            countyLabel.Size = new System.Drawing.Size(46, 14);
            countyLabel.TabIndex = 13;
            countyLabel.Text = "County";
            // 
            // priceBandLabel
            // 
            priceBandLabel.AutoSize = true;
            priceBandLabel.Location = new System.Drawing.Point(653, 71);
            priceBandLabel.Name = "priceBandLabel";
            priceBandLabel.Size = new System.Drawing.Size(64, 14);
            priceBandLabel.TabIndex = 12;
            priceBandLabel.Text = "Price Band";
            // 
            // brocPageNoLabel
            // 
            brocPageNoLabel.AutoSize = true;
            brocPageNoLabel.Location = new System.Drawing.Point(584, 148);
            brocPageNoLabel.Name = "brocPageNoLabel";
            brocPageNoLabel.Size = new System.Drawing.Size(134, 14);
            brocPageNoLabel.TabIndex = 18;
            brocPageNoLabel.Text = "Brochure Page Number";
            // 
            // brocRefLabel
            // 
            brocRefLabel.AutoSize = true;
            brocRefLabel.Location = new System.Drawing.Point(640, 121);
            brocRefLabel.Name = "brocRefLabel";
            brocRefLabel.Size = new System.Drawing.Size(78, 14);
            brocRefLabel.TabIndex = 16;
            brocRefLabel.Text = "Brochure Ref";
            // 
            // isMarketingLabel
            // 
            isMarketingLabel.AutoSize = true;
            isMarketingLabel.Location = new System.Drawing.Point(249, 100);
            isMarketingLabel.Name = "isMarketingLabel";
            isMarketingLabel.Size = new System.Drawing.Size(60, 14);
            isMarketingLabel.TabIndex = 5;
            isMarketingLabel.Text = "Marketing";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(206, 121);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(103, 14);
            label13.TabIndex = 7;
            label13.Text = "Default Marketing";
            // 
            // keyNumberLabel
            // 
            keyNumberLabel.AutoSize = true;
            keyNumberLabel.Location = new System.Drawing.Point(178, 101);
            keyNumberLabel.Name = "keyNumberLabel";
            keyNumberLabel.Size = new System.Drawing.Size(74, 14);
            keyNumberLabel.TabIndex = 2;
            keyNumberLabel.Text = "Key Number";
            // 
            // notesLabel
            // 
            notesLabel.AutoSize = true;
            notesLabel.Location = new System.Drawing.Point(538, 101);
            notesLabel.Name = "notesLabel";
            notesLabel.Size = new System.Drawing.Size(39, 14);
            notesLabel.TabIndex = 10;
            notesLabel.Text = "Notes";
            // 
            // maintenProvName1Label
            // 
            maintenProvName1Label.AutoSize = true;
            maintenProvName1Label.Location = new System.Drawing.Point(167, 15);
            maintenProvName1Label.Name = "maintenProvName1Label";
            maintenProvName1Label.Size = new System.Drawing.Size(38, 14);
            maintenProvName1Label.TabIndex = 18;
            maintenProvName1Label.Text = "Name";
            // 
            // maintenProv1Label
            // 
            maintenProv1Label.AutoSize = true;
            maintenProv1Label.Location = new System.Drawing.Point(12, 14);
            maintenProv1Label.Name = "maintenProv1Label";
            maintenProv1Label.Size = new System.Drawing.Size(44, 14);
            maintenProv1Label.TabIndex = 16;
            maintenProv1Label.Text = "Ref No";
            // 
            // maintenProvNotes1Label
            // 
            maintenProvNotes1Label.AutoSize = true;
            maintenProvNotes1Label.Location = new System.Drawing.Point(17, 42);
            maintenProvNotes1Label.Name = "maintenProvNotes1Label";
            maintenProvNotes1Label.Size = new System.Drawing.Size(39, 14);
            maintenProvNotes1Label.TabIndex = 21;
            maintenProvNotes1Label.Text = "Notes";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(474, 55);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(42, 14);
            label9.TabIndex = 27;
            label9.Text = "Phone";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(474, 28);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(45, 14);
            label10.TabIndex = 29;
            label10.Text = "Source";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(639, 174);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(78, 14);
            label11.TabIndex = 36;
            label11.Text = "Web address";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(142, 121);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(65, 14);
            label17.TabIndex = 40;
            label17.Text = "Bathrooms";
            // 
            // lblCharge
            // 
            lblCharge.AutoSize = true;
            lblCharge.Location = new System.Drawing.Point(739, 57);
            lblCharge.Name = "lblCharge";
            lblCharge.Size = new System.Drawing.Size(92, 14);
            lblCharge.TabIndex = 21;
            lblCharge.Text = "Booking Charge";
            // 
            // tblPropertiesBindingSource
            // 
            this.tblPropertiesBindingSource.DataMember = "tblProperties";
            this.tblPropertiesBindingSource.DataSource = this.dB;
            // 
            // dB
            // 
            this.dB.DataSetName = "DB";
            this.dB.Locale = new System.Globalization.CultureInfo("en-GB");
            this.dB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblDateTime
            // 
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "CreatedDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "d"));
            this.lblDateTime.Location = new System.Drawing.Point(92, 678);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(33, 14);
            this.lblDateTime.TabIndex = 4;
            this.lblDateTime.Text = "Date";
            // 
            // flatTabPropertyViewEdit
            // 
            this.flatTabPropertyViewEdit.CausesValidation = false;
            this.flatTabPropertyViewEdit.Controls.Add(this.tabPageGeneral);
            this.flatTabPropertyViewEdit.Controls.Add(this.tabPageMarketingInformation);
            this.flatTabPropertyViewEdit.Controls.Add(this.tabPagePhotographs);
            this.flatTabPropertyViewEdit.Controls.Add(this.tabPageMaintenance);
            this.flatTabPropertyViewEdit.Controls.Add(this.tabPageManagement);
            this.flatTabPropertyViewEdit.Controls.Add(this.tabPageDocumentation);
            this.flatTabPropertyViewEdit.Controls.Add(this.tabPageKeys);
            this.flatTabPropertyViewEdit.Controls.Add(this.tabPageExtras);
            this.flatTabPropertyViewEdit.Controls.Add(this.tabWeb);
            this.flatTabPropertyViewEdit.FormBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.flatTabPropertyViewEdit.Location = new System.Drawing.Point(0, 57);
            this.flatTabPropertyViewEdit.Name = "flatTabPropertyViewEdit";
            this.flatTabPropertyViewEdit.SelectedIndex = 0;
            this.flatTabPropertyViewEdit.Size = new System.Drawing.Size(981, 613);
            this.flatTabPropertyViewEdit.TabIndex = 1;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.AutoScroll = true;
            this.tabPageGeneral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageGeneral.Controls.Add(this.MiniFeeNumericUpDown);
            this.tabPageGeneral.Controls.Add(label5);
            this.tabPageGeneral.Controls.Add(this.btnMap);
            this.tabPageGeneral.Controls.Add(this.cmbSource);
            this.tabPageGeneral.Controls.Add(label10);
            this.tabPageGeneral.Controls.Add(label9);
            this.tabPageGeneral.Controls.Add(this.txtPhone);
            this.tabPageGeneral.Controls.Add(this.bookingChargeNumericUpDown);
            this.tabPageGeneral.Controls.Add(countyLabel);
            this.tabPageGeneral.Controls.Add(this.countyTextBox);
            this.tabPageGeneral.Controls.Add(this.btnAddOwner);
            this.tabPageGeneral.Controls.Add(this.groupBox5);
            this.tabPageGeneral.Controls.Add(refNoLabel);
            this.tabPageGeneral.Controls.Add(this.postCodeTextBox);
            this.tabPageGeneral.Controls.Add(lblCharge);
            this.tabPageGeneral.Controls.Add(commisionRateLabel);
            this.tabPageGeneral.Controls.Add(countryLabel);
            this.tabPageGeneral.Controls.Add(this.commisionRateNumericUpDown);
            this.tabPageGeneral.Controls.Add(postCodeLabel);
            this.tabPageGeneral.Controls.Add(this.countryTextBox);
            this.tabPageGeneral.Controls.Add(townLabel);
            this.tabPageGeneral.Controls.Add(this.groupBox7);
            this.tabPageGeneral.Controls.Add(this.townTextBox);
            this.tabPageGeneral.Controls.Add(localityLabel);
            this.tabPageGeneral.Controls.Add(this.localityTextBox);
            this.tabPageGeneral.Controls.Add(streetNameLabel);
            this.tabPageGeneral.Controls.Add(this.streetNameTextBox);
            this.tabPageGeneral.Controls.Add(propNameLabel);
            this.tabPageGeneral.Controls.Add(this.propNameTextBox);
            this.tabPageGeneral.Controls.Add(this.refNoTextBox);
            this.tabPageGeneral.Controls.Add(this.addressL1TextBox);
            this.tabPageGeneral.Controls.Add(addressL1Label);
            this.tabPageGeneral.Controls.Add(this.addressL2TextBox);
            this.tabPageGeneral.Controls.Add(this.tblPropertyOwnershipsDataGridView);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Size = new System.Drawing.Size(973, 584);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // MiniFeeNumericUpDown
            // 
            this.MiniFeeNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "MinimumFee", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.MiniFeeNumericUpDown.DecimalPlaces = 2;
            this.MiniFeeNumericUpDown.Location = new System.Drawing.Point(839, 78);
            this.MiniFeeNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.MiniFeeNumericUpDown.Name = "MiniFeeNumericUpDown";
            this.MiniFeeNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.MiniFeeNumericUpDown.TabIndex = 42;
            this.MiniFeeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(753, 82);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(78, 14);
            label5.TabIndex = 41;
            label5.Text = "Minimum Fee";
            // 
            // btnMap
            // 
            this.btnMap.BackColor = System.Drawing.Color.Transparent;
            this.btnMap.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnMap.Location = new System.Drawing.Point(303, 204);
            this.btnMap.Name = "btnMap";
            this.btnMap.Size = new System.Drawing.Size(54, 32);
            this.btnMap.TabIndex = 40;
            this.btnMap.Click += new System.EventHandler(this.btnMap_Click);
            // 
            // cmbSource
            // 
            this.cmbSource.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Source", true));
            this.cmbSource.DataSource = this.tblEnumEnquirySourcesBindingSource;
            this.cmbSource.DisplayMember = "Description";
            this.cmbSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSource.Location = new System.Drawing.Point(524, 24);
            this.cmbSource.Name = "cmbSource";
            this.cmbSource.Size = new System.Drawing.Size(180, 22);
            this.cmbSource.TabIndex = 30;
            this.cmbSource.ValueMember = "ID";
            // 
            // tblEnumEnquirySourcesBindingSource
            // 
            this.tblEnumEnquirySourcesBindingSource.DataMember = "tblEnumEnquirySources";
            this.tblEnumEnquirySourcesBindingSource.DataSource = this.dB;
            // 
            // txtPhone
            // 
            this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Phone", true));
            this.txtPhone.Location = new System.Drawing.Point(524, 51);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(180, 22);
            this.txtPhone.TabIndex = 28;
            // 
            // bookingChargeNumericUpDown
            // 
            this.bookingChargeNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "BookingCharge", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m, "N2"));
            this.bookingChargeNumericUpDown.DecimalPlaces = 2;
            this.bookingChargeNumericUpDown.Location = new System.Drawing.Point(839, 53);
            this.bookingChargeNumericUpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.bookingChargeNumericUpDown.Name = "bookingChargeNumericUpDown";
            this.bookingChargeNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.bookingChargeNumericUpDown.TabIndex = 22;
            this.bookingChargeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // countyTextBox
            // 
            this.countyTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "County", true));
            this.countyTextBox.Location = new System.Drawing.Point(177, 183);
            this.countyTextBox.MaxLength = 50;
            this.countyTextBox.Name = "countyTextBox";
            this.countyTextBox.Size = new System.Drawing.Size(180, 22);
            this.countyTextBox.TabIndex = 14;
            this.countyTextBox.Leave += new System.EventHandler(this.countyTextBox_Leave);
            // 
            // btnAddOwner
            // 
            this.btnAddOwner.BackColor = System.Drawing.Color.Transparent;
            this.btnAddOwner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddOwner.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddOwner.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddOwner.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnAddOwner.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAddOwner.Location = new System.Drawing.Point(652, 241);
            this.btnAddOwner.Name = "btnAddOwner";
            this.btnAddOwner.Size = new System.Drawing.Size(89, 23);
            this.btnAddOwner.TabIndex = 24;
            this.btnAddOwner.Text = "Add Owner";
            this.btnAddOwner.Click += new System.EventHandler(this.btnAddOwner_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(lblPropNotes2);
            this.groupBox5.Controls.Add(lblPropNotes1);
            this.groupBox5.Controls.Add(this.textBox2);
            this.groupBox5.Controls.Add(this.textBox3);
            this.groupBox5.Location = new System.Drawing.Point(33, 270);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(916, 177);
            this.groupBox5.TabIndex = 25;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Notes";
            // 
            // lblPropNotes2
            // 
            this.lblPropNotes2.AutoSize = true;
            this.lblPropNotes2.Location = new System.Drawing.Point(6, 102);
            this.lblPropNotes2.Name = "lblPropNotes2";
            this.lblPropNotes2.Size = new System.Drawing.Size(46, 14);
            this.lblPropNotes2.TabIndex = 2;
            this.lblPropNotes2.Text = "Notes2";
            // 
            // lblPropNotes1
            // 
            this.lblPropNotes1.AutoSize = true;
            this.lblPropNotes1.Location = new System.Drawing.Point(6, 21);
            this.lblPropNotes1.Name = "lblPropNotes1";
            this.lblPropNotes1.Size = new System.Drawing.Size(46, 14);
            this.lblPropNotes1.TabIndex = 0;
            this.lblPropNotes1.Text = "Notes1";
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Note2", true));
            this.textBox2.Location = new System.Drawing.Point(132, 102);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Size = new System.Drawing.Size(774, 75);
            this.textBox2.TabIndex = 3;
            this.textBox2.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // textBox3
            // 
            this.textBox3.AcceptsReturn = true;
            this.textBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Note1", true));
            this.textBox3.Location = new System.Drawing.Point(132, 18);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox3.Size = new System.Drawing.Size(774, 75);
            this.textBox3.TabIndex = 1;
            this.textBox3.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // postCodeTextBox
            // 
            this.postCodeTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Postcode", true));
            this.postCodeTextBox.Location = new System.Drawing.Point(177, 210);
            this.postCodeTextBox.MaxLength = 8;
            this.postCodeTextBox.Name = "postCodeTextBox";
            this.postCodeTextBox.Size = new System.Drawing.Size(100, 22);
            this.postCodeTextBox.TabIndex = 16;
            this.postCodeTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.postCodeTextBox.Leave += new System.EventHandler(this.postCodeTextBox_Leave);
            // 
            // commisionRateNumericUpDown
            // 
            this.commisionRateNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "CommisionRate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.commisionRateNumericUpDown.DecimalPlaces = 2;
            this.commisionRateNumericUpDown.Location = new System.Drawing.Point(839, 28);
            this.commisionRateNumericUpDown.Name = "commisionRateNumericUpDown";
            this.commisionRateNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.commisionRateNumericUpDown.TabIndex = 20;
            this.commisionRateNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.commisionRateNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // countryTextBox
            // 
            this.countryTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Country", true));
            this.countryTextBox.Location = new System.Drawing.Point(177, 236);
            this.countryTextBox.MaxLength = 50;
            this.countryTextBox.Name = "countryTextBox";
            this.countryTextBox.Size = new System.Drawing.Size(180, 22);
            this.countryTextBox.TabIndex = 18;
            this.countryTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.countryTextBox.Leave += new System.EventHandler(this.countryTextBox_Leave);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(lblPropDirections);
            this.groupBox7.Controls.Add(this.directionsTextBox);
            this.groupBox7.Location = new System.Drawing.Point(33, 453);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(916, 88);
            this.groupBox7.TabIndex = 26;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Directions";
            // 
            // lblPropDirections
            // 
            this.lblPropDirections.AutoSize = true;
            this.lblPropDirections.Location = new System.Drawing.Point(6, 18);
            this.lblPropDirections.Name = "lblPropDirections";
            this.lblPropDirections.Size = new System.Drawing.Size(60, 14);
            this.lblPropDirections.TabIndex = 0;
            this.lblPropDirections.Text = "Directions";
            // 
            // directionsTextBox
            // 
            this.directionsTextBox.AcceptsReturn = true;
            this.directionsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Directions", true));
            this.directionsTextBox.Location = new System.Drawing.Point(132, 14);
            this.directionsTextBox.Multiline = true;
            this.directionsTextBox.Name = "directionsTextBox";
            this.directionsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.directionsTextBox.Size = new System.Drawing.Size(774, 72);
            this.directionsTextBox.TabIndex = 1;
            this.directionsTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // townTextBox
            // 
            this.townTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Town", true));
            this.townTextBox.Location = new System.Drawing.Point(177, 157);
            this.townTextBox.MaxLength = 50;
            this.townTextBox.Name = "townTextBox";
            this.townTextBox.Size = new System.Drawing.Size(180, 22);
            this.townTextBox.TabIndex = 12;
            this.townTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.townTextBox.Leave += new System.EventHandler(this.townTextBox_Leave);
            // 
            // localityTextBox
            // 
            this.localityTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "Locality", true));
            this.localityTextBox.Location = new System.Drawing.Point(177, 57);
            this.localityTextBox.MaxLength = 50;
            this.localityTextBox.Name = "localityTextBox";
            this.localityTextBox.Size = new System.Drawing.Size(180, 22);
            this.localityTextBox.TabIndex = 5;
            this.localityTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.localityTextBox.Leave += new System.EventHandler(this.localityTextBox_Leave);
            // 
            // streetNameTextBox
            // 
            this.streetNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "StreetName", true));
            this.streetNameTextBox.Location = new System.Drawing.Point(177, 82);
            this.streetNameTextBox.MaxLength = 50;
            this.streetNameTextBox.Name = "streetNameTextBox";
            this.streetNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.streetNameTextBox.TabIndex = 7;
            this.streetNameTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.streetNameTextBox.Leave += new System.EventHandler(this.streetNameTextBox_Leave);
            // 
            // propNameTextBox
            // 
            this.propNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "PropName", true));
            this.propNameTextBox.Location = new System.Drawing.Point(177, 32);
            this.propNameTextBox.MaxLength = 50;
            this.propNameTextBox.Name = "propNameTextBox";
            this.propNameTextBox.Size = new System.Drawing.Size(180, 22);
            this.propNameTextBox.TabIndex = 3;
            this.propNameTextBox.TextChanged += new System.EventHandler(this.NameChanged);
            this.propNameTextBox.Leave += new System.EventHandler(this.propNameTextBox_Leave);
            // 
            // refNoTextBox
            // 
            this.refNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "RefNo", true));
            this.refNoTextBox.Location = new System.Drawing.Point(177, 6);
            this.refNoTextBox.Name = "refNoTextBox";
            this.refNoTextBox.ReadOnly = true;
            this.refNoTextBox.Size = new System.Drawing.Size(100, 22);
            this.refNoTextBox.TabIndex = 1;
            // 
            // addressL1TextBox
            // 
            this.addressL1TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "AddressL1", true));
            this.addressL1TextBox.Location = new System.Drawing.Point(177, 107);
            this.addressL1TextBox.MaxLength = 200;
            this.addressL1TextBox.Name = "addressL1TextBox";
            this.addressL1TextBox.Size = new System.Drawing.Size(180, 22);
            this.addressL1TextBox.TabIndex = 9;
            this.addressL1TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.addressL1TextBox.Leave += new System.EventHandler(this.addressL1TextBox_Leave);
            // 
            // addressL2TextBox
            // 
            this.addressL2TextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "AddressL2", true));
            this.addressL2TextBox.Location = new System.Drawing.Point(177, 132);
            this.addressL2TextBox.MaxLength = 200;
            this.addressL2TextBox.Name = "addressL2TextBox";
            this.addressL2TextBox.Size = new System.Drawing.Size(180, 22);
            this.addressL2TextBox.TabIndex = 10;
            this.addressL2TextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            this.addressL2TextBox.Leave += new System.EventHandler(this.addressL2TextBox_Leave);
            // 
            // tblPropertyOwnershipsDataGridView
            // 
            this.tblPropertyOwnershipsDataGridView.AllowUserToAddRows = false;
            this.tblPropertyOwnershipsDataGridView.AutoGenerateColumns = false;
            this.tblPropertyOwnershipsDataGridView.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tblPropertyOwnershipsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblPropertyOwnershipsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.OwnerRefNo,
            this.OwnerName,
            this.PercentOwn,
            this.ColumnChange,
            this.ColumnDelete});
            this.tblPropertyOwnershipsDataGridView.DataSource = this.tblPropertyOwnershipsBindingSource;
            this.tblPropertyOwnershipsDataGridView.Location = new System.Drawing.Point(477, 120);
            this.tblPropertyOwnershipsDataGridView.Name = "tblPropertyOwnershipsDataGridView";
            this.tblPropertyOwnershipsDataGridView.RowHeadersVisible = false;
            this.tblPropertyOwnershipsDataGridView.Size = new System.Drawing.Size(472, 116);
            this.tblPropertyOwnershipsDataGridView.TabIndex = 23;
            this.tblPropertyOwnershipsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPropertyOwnershipsDataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "PropertyRefNo";
            this.dataGridViewTextBoxColumn1.HeaderText = "Property RefNo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 75;
            // 
            // OwnerRefNo
            // 
            this.OwnerRefNo.DataPropertyName = "OwnerRefNo";
            this.OwnerRefNo.HeaderText = "Owner Ref #";
            this.OwnerRefNo.Name = "OwnerRefNo";
            this.OwnerRefNo.ReadOnly = true;
            this.OwnerRefNo.Width = 85;
            // 
            // OwnerName
            // 
            this.OwnerName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.OwnerName.DataPropertyName = "OwnerName";
            this.OwnerName.HeaderText = " Name";
            this.OwnerName.Name = "OwnerName";
            this.OwnerName.ReadOnly = true;
            // 
            // PercentOwn
            // 
            this.PercentOwn.DataPropertyName = "PercentOwn";
            this.PercentOwn.HeaderText = "% Own";
            this.PercentOwn.Name = "PercentOwn";
            this.PercentOwn.Width = 75;
            // 
            // ColumnChange
            // 
            this.ColumnChange.HeaderText = "Change";
            this.ColumnChange.Name = "ColumnChange";
            this.ColumnChange.ReadOnly = true;
            this.ColumnChange.Text = "Change";
            this.ColumnChange.UseColumnTextForLinkValue = true;
            this.ColumnChange.Width = 65;
            // 
            // ColumnDelete
            // 
            this.ColumnDelete.HeaderText = "Delete";
            this.ColumnDelete.Name = "ColumnDelete";
            this.ColumnDelete.ReadOnly = true;
            this.ColumnDelete.Text = "Delete";
            this.ColumnDelete.UseColumnTextForLinkValue = true;
            this.ColumnDelete.Width = 65;
            // 
            // tblPropertyOwnershipsBindingSource
            // 
            this.tblPropertyOwnershipsBindingSource.DataMember = "tblPropertyOwnerships";
            this.tblPropertyOwnershipsBindingSource.DataSource = this.dB;
            // 
            // tabPageMarketingInformation
            // 
            this.tabPageMarketingInformation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageMarketingInformation.Controls.Add(this.bathsNumericUpDown);
            this.tabPageMarketingInformation.Controls.Add(label17);
            this.tabPageMarketingInformation.Controls.Add(this.txtWebAdd);
            this.tabPageMarketingInformation.Controls.Add(label11);
            this.tabPageMarketingInformation.Controls.Add(this.lblPriceBand);
            this.tabPageMarketingInformation.Controls.Add(this.btnBandShow);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox1);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox8);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox4);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox7);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox3);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox6);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox2);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox5);
            this.tabPageMarketingInformation.Controls.Add(this.panel7);
            this.tabPageMarketingInformation.Controls.Add(this.brocPageNoTextBox);
            this.tabPageMarketingInformation.Controls.Add(this.brocRefTextBox);
            this.tabPageMarketingInformation.Controls.Add(brocPageNoLabel);
            this.tabPageMarketingInformation.Controls.Add(brocRefLabel);
            this.tabPageMarketingInformation.Controls.Add(this.priceBandComboBox1);
            this.tabPageMarketingInformation.Controls.Add(this.ddlHeating);
            this.tabPageMarketingInformation.Controls.Add(this.ddlPropertyType);
            this.tabPageMarketingInformation.Controls.Add(priceBandLabel);
            this.tabPageMarketingInformation.Controls.Add(this.changeOverDayComboBox);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox12);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox11);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox10);
            this.tabPageMarketingInformation.Controls.Add(this.checkBox9);
            this.tabPageMarketingInformation.Controls.Add(this.groupBox4);
            this.tabPageMarketingInformation.Controls.Add(ratingLabel);
            this.tabPageMarketingInformation.Controls.Add(this.ratingNumericUpDown);
            this.tabPageMarketingInformation.Controls.Add(propertyTypeLabel);
            this.tabPageMarketingInformation.Controls.Add(heatingLabel);
            this.tabPageMarketingInformation.Controls.Add(shortBreaksLabel1);
            this.tabPageMarketingInformation.Controls.Add(this.sleepsNumericUpDown);
            this.tabPageMarketingInformation.Controls.Add(changeOverDayLabel1);
            this.tabPageMarketingInformation.Controls.Add(sleepsLabel1);
            this.tabPageMarketingInformation.Controls.Add(this.bedsNumericUpDown);
            this.tabPageMarketingInformation.Controls.Add(bedsLabel1);
            this.tabPageMarketingInformation.Location = new System.Drawing.Point(4, 25);
            this.tabPageMarketingInformation.Name = "tabPageMarketingInformation";
            this.tabPageMarketingInformation.Size = new System.Drawing.Size(973, 584);
            this.tabPageMarketingInformation.TabIndex = 5;
            this.tabPageMarketingInformation.Text = "Marketing Information";
            // 
            // bathsNumericUpDown
            // 
            this.bathsNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "Sleeps", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.bathsNumericUpDown.Location = new System.Drawing.Point(215, 117);
            this.bathsNumericUpDown.Name = "bathsNumericUpDown";
            this.bathsNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.bathsNumericUpDown.TabIndex = 41;
            this.bathsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtWebAdd
            // 
            this.txtWebAdd.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "WebAddress", true));
            this.txtWebAdd.Location = new System.Drawing.Point(724, 170);
            this.txtWebAdd.Multiline = true;
            this.txtWebAdd.Name = "txtWebAdd";
            this.txtWebAdd.Size = new System.Drawing.Size(174, 34);
            this.txtWebAdd.TabIndex = 37;
            // 
            // lblPriceBand
            // 
            this.lblPriceBand.AutoSize = true;
            this.lblPriceBand.Location = new System.Drawing.Point(879, 25);
            this.lblPriceBand.Name = "lblPriceBand";
            this.lblPriceBand.Size = new System.Drawing.Size(99, 14);
            this.lblPriceBand.TabIndex = 35;
            this.lblPriceBand.Text = "Show Price Band";
            // 
            // btnBandShow
            // 
            this.btnBandShow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBandShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBandShow.HotColor = System.Drawing.Color.Transparent;
            this.btnBandShow.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnBandShow.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnBandShow.Location = new System.Drawing.Point(909, 67);
            this.btnBandShow.Name = "btnBandShow";
            this.btnBandShow.Size = new System.Drawing.Size(44, 23);
            this.btnBandShow.TabIndex = 34;
            this.btnBandShow.Text = " ";
            this.btnBandShow.Click += new System.EventHandler(this.btnBandShow_Click);
            this.btnBandShow.MouseLeave += new System.EventHandler(this.btnBandShow_MouseLeave);
            this.btnBandShow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnBandShow_MouseMove);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox1.Location = new System.Drawing.Point(211, 209);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 20;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption8", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox8.Location = new System.Drawing.Point(446, 289);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(15, 14);
            this.checkBox8.TabIndex = 27;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption4", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox4.Location = new System.Drawing.Point(211, 289);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 23;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption7", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox7.Location = new System.Drawing.Point(446, 263);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(15, 14);
            this.checkBox7.TabIndex = 26;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption3", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox3.Location = new System.Drawing.Point(211, 263);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 22;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption6", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox6.Location = new System.Drawing.Point(446, 235);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(15, 14);
            this.checkBox6.TabIndex = 25;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox2.Location = new System.Drawing.Point(211, 235);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 21;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption5", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox5.Location = new System.Drawing.Point(446, 209);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 24;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rdbShortBreakYes);
            this.panel7.Controls.Add(this.rdbShortBreakNo);
            this.panel7.Location = new System.Drawing.Point(215, 167);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(117, 26);
            this.panel7.TabIndex = 9;
            // 
            // rdbShortBreakYes
            // 
            this.rdbShortBreakYes.AutoSize = true;
            this.rdbShortBreakYes.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "ShortBreaks", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.rdbShortBreakYes.Location = new System.Drawing.Point(3, 3);
            this.rdbShortBreakYes.Name = "rdbShortBreakYes";
            this.rdbShortBreakYes.Size = new System.Drawing.Size(45, 18);
            this.rdbShortBreakYes.TabIndex = 0;
            this.rdbShortBreakYes.Text = "Yes";
            this.rdbShortBreakYes.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // rdbShortBreakNo
            // 
            this.rdbShortBreakNo.AutoSize = true;
            this.rdbShortBreakNo.Checked = true;
            this.rdbShortBreakNo.Location = new System.Drawing.Point(64, 3);
            this.rdbShortBreakNo.Name = "rdbShortBreakNo";
            this.rdbShortBreakNo.Size = new System.Drawing.Size(40, 18);
            this.rdbShortBreakNo.TabIndex = 1;
            this.rdbShortBreakNo.TabStop = true;
            this.rdbShortBreakNo.Text = "No";
            this.rdbShortBreakNo.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // brocPageNoTextBox
            // 
            this.brocPageNoTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "BrocPageNo", true));
            this.brocPageNoTextBox.Location = new System.Drawing.Point(724, 144);
            this.brocPageNoTextBox.MaxLength = 50;
            this.brocPageNoTextBox.Name = "brocPageNoTextBox";
            this.brocPageNoTextBox.Size = new System.Drawing.Size(120, 22);
            this.brocPageNoTextBox.TabIndex = 19;
            this.brocPageNoTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // brocRefTextBox
            // 
            this.brocRefTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "BrocRef", true));
            this.brocRefTextBox.Location = new System.Drawing.Point(724, 117);
            this.brocRefTextBox.MaxLength = 50;
            this.brocRefTextBox.Name = "brocRefTextBox";
            this.brocRefTextBox.Size = new System.Drawing.Size(120, 22);
            this.brocRefTextBox.TabIndex = 17;
            this.brocRefTextBox.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // priceBandComboBox1
            // 
            this.priceBandComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblPropertiesBindingSource, "PriceBand", true));
            this.priceBandComboBox1.DataSource = this.tblPriceBandsBindingSource;
            this.priceBandComboBox1.DisplayMember = "BandName";
            this.priceBandComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priceBandComboBox1.Location = new System.Drawing.Point(723, 67);
            this.priceBandComboBox1.Name = "priceBandComboBox1";
            this.priceBandComboBox1.Size = new System.Drawing.Size(175, 22);
            this.priceBandComboBox1.TabIndex = 13;
            this.priceBandComboBox1.ValueMember = "BandID";
            this.priceBandComboBox1.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblPriceBandsBindingSource
            // 
            this.tblPriceBandsBindingSource.DataMember = "tblPriceBands";
            this.tblPriceBandsBindingSource.DataSource = this.dB;
            // 
            // ddlHeating
            // 
            this.ddlHeating.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblPropertiesBindingSource, "Heating", true));
            this.ddlHeating.DataSource = this.tblEnumHeatingTypesBindingSource;
            this.ddlHeating.DisplayMember = "Description";
            this.ddlHeating.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlHeating.Location = new System.Drawing.Point(723, 42);
            this.ddlHeating.Name = "ddlHeating";
            this.ddlHeating.Size = new System.Drawing.Size(175, 22);
            this.ddlHeating.TabIndex = 11;
            this.ddlHeating.ValueMember = "Description";
            this.ddlHeating.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblEnumHeatingTypesBindingSource
            // 
            this.tblEnumHeatingTypesBindingSource.DataMember = "tblEnumHeatingTypes";
            this.tblEnumHeatingTypesBindingSource.DataSource = this.dB;
            // 
            // ddlPropertyType
            // 
            this.ddlPropertyType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.tblPropertiesBindingSource, "PropertyType", true));
            this.ddlPropertyType.DataSource = this.tblEnumPropertyTypesBindingSource;
            this.ddlPropertyType.DisplayMember = "Description";
            this.ddlPropertyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPropertyType.Location = new System.Drawing.Point(215, 42);
            this.ddlPropertyType.Name = "ddlPropertyType";
            this.ddlPropertyType.Size = new System.Drawing.Size(175, 22);
            this.ddlPropertyType.TabIndex = 1;
            this.ddlPropertyType.ValueMember = "Description";
            this.ddlPropertyType.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblEnumPropertyTypesBindingSource
            // 
            this.tblEnumPropertyTypesBindingSource.DataMember = "tblEnumPropertyTypes";
            this.tblEnumPropertyTypesBindingSource.DataSource = this.dB;
            // 
            // changeOverDayComboBox
            // 
            this.changeOverDayComboBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "ChangeOverDay", true));
            this.changeOverDayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.changeOverDayComboBox.Items.AddRange(new object[] {
            "Saturday",
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday"});
            this.changeOverDayComboBox.Location = new System.Drawing.Point(215, 142);
            this.changeOverDayComboBox.Name = "changeOverDayComboBox";
            this.changeOverDayComboBox.Size = new System.Drawing.Size(175, 22);
            this.changeOverDayComboBox.TabIndex = 7;
            this.changeOverDayComboBox.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption12", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox12.Location = new System.Drawing.Point(702, 289);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(15, 14);
            this.checkBox12.TabIndex = 31;
            this.checkBox12.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption11", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox11.Location = new System.Drawing.Point(702, 263);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(15, 14);
            this.checkBox11.TabIndex = 30;
            this.checkBox11.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption10", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox10.Location = new System.Drawing.Point(702, 235);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(15, 14);
            this.checkBox10.TabIndex = 29;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.tblPropertiesBindingSource, "MarketingOption9", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, false));
            this.checkBox9.Location = new System.Drawing.Point(702, 209);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(15, 14);
            this.checkBox9.TabIndex = 28;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblMarketing);
            this.groupBox4.Controls.Add(this.lblAltMarketing);
            this.groupBox4.Controls.Add(this.lblAdvertising);
            this.groupBox4.Controls.Add(this.mktDescription2TextBox1);
            this.groupBox4.Controls.Add(this.mktDescription1TextBox1);
            this.groupBox4.Controls.Add(this.adDescriptionTextBox1);
            this.groupBox4.Location = new System.Drawing.Point(40, 309);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(904, 217);
            this.groupBox4.TabIndex = 32;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Description";
            // 
            // lblMarketing
            // 
            this.lblMarketing.AutoSize = true;
            this.lblMarketing.Location = new System.Drawing.Point(13, 85);
            this.lblMarketing.Name = "lblMarketing";
            this.lblMarketing.Size = new System.Drawing.Size(60, 14);
            this.lblMarketing.TabIndex = 39;
            this.lblMarketing.Text = "Marketing";
            // 
            // lblAltMarketing
            // 
            this.lblAltMarketing.Location = new System.Drawing.Point(5, 152);
            this.lblAltMarketing.Name = "lblAltMarketing";
            this.lblAltMarketing.Size = new System.Drawing.Size(67, 40);
            this.lblAltMarketing.TabIndex = 38;
            this.lblAltMarketing.Text = "Alternative   Marketing";
            // 
            // lblAdvertising
            // 
            this.lblAdvertising.AutoSize = true;
            this.lblAdvertising.Location = new System.Drawing.Point(5, 20);
            this.lblAdvertising.Name = "lblAdvertising";
            this.lblAdvertising.Size = new System.Drawing.Size(67, 14);
            this.lblAdvertising.TabIndex = 38;
            this.lblAdvertising.Text = "Advertising";
            // 
            // mktDescription2TextBox1
            // 
            this.mktDescription2TextBox1.AcceptsReturn = true;
            this.mktDescription2TextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MktDescription2", true));
            this.mktDescription2TextBox1.Location = new System.Drawing.Point(85, 152);
            this.mktDescription2TextBox1.Multiline = true;
            this.mktDescription2TextBox1.Name = "mktDescription2TextBox1";
            this.mktDescription2TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mktDescription2TextBox1.Size = new System.Drawing.Size(809, 62);
            this.mktDescription2TextBox1.TabIndex = 5;
            this.mktDescription2TextBox1.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // mktDescription1TextBox1
            // 
            this.mktDescription1TextBox1.AcceptsReturn = true;
            this.mktDescription1TextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MktDescription1", true));
            this.mktDescription1TextBox1.Location = new System.Drawing.Point(85, 85);
            this.mktDescription1TextBox1.Multiline = true;
            this.mktDescription1TextBox1.Name = "mktDescription1TextBox1";
            this.mktDescription1TextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mktDescription1TextBox1.Size = new System.Drawing.Size(809, 62);
            this.mktDescription1TextBox1.TabIndex = 3;
            this.mktDescription1TextBox1.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // adDescriptionTextBox1
            // 
            this.adDescriptionTextBox1.AcceptsReturn = true;
            this.adDescriptionTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "AdDescription", true));
            this.adDescriptionTextBox1.Location = new System.Drawing.Point(85, 18);
            this.adDescriptionTextBox1.Multiline = true;
            this.adDescriptionTextBox1.Name = "adDescriptionTextBox1";
            this.adDescriptionTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.adDescriptionTextBox1.Size = new System.Drawing.Size(809, 62);
            this.adDescriptionTextBox1.TabIndex = 1;
            this.adDescriptionTextBox1.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // ratingNumericUpDown
            // 
            this.ratingNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "Rating", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.ratingNumericUpDown.Location = new System.Drawing.Point(724, 92);
            this.ratingNumericUpDown.Name = "ratingNumericUpDown";
            this.ratingNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.ratingNumericUpDown.TabIndex = 15;
            this.ratingNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ratingNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // sleepsNumericUpDown
            // 
            this.sleepsNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "Sleeps", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.sleepsNumericUpDown.Location = new System.Drawing.Point(215, 67);
            this.sleepsNumericUpDown.Name = "sleepsNumericUpDown";
            this.sleepsNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.sleepsNumericUpDown.TabIndex = 3;
            this.sleepsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sleepsNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // bedsNumericUpDown
            // 
            this.bedsNumericUpDown.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "Beds", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, 0m));
            this.bedsNumericUpDown.Location = new System.Drawing.Point(215, 92);
            this.bedsNumericUpDown.Name = "bedsNumericUpDown";
            this.bedsNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.bedsNumericUpDown.TabIndex = 5;
            this.bedsNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bedsNumericUpDown.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tabPagePhotographs
            // 
            this.tabPagePhotographs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPagePhotographs.Controls.Add(label13);
            this.tabPagePhotographs.Controls.Add(this.defaultMarketingCheckBox);
            this.tabPagePhotographs.Controls.Add(isMarketingLabel);
            this.tabPagePhotographs.Controls.Add(this.isMarketingCheckBox);
            this.tabPagePhotographs.Controls.Add(this.photoPictureBox);
            this.tabPagePhotographs.Controls.Add(this.btnBrowse);
            this.tabPagePhotographs.Controls.Add(this.tblImagesDataGridView);
            this.tabPagePhotographs.Controls.Add(lblImageLocation);
            this.tabPagePhotographs.Controls.Add(this.txtImageLocation);
            this.tabPagePhotographs.Controls.Add(this.btnAddPicture);
            this.tabPagePhotographs.Controls.Add(label12);
            this.tabPagePhotographs.Controls.Add(this.txtImageName);
            this.tabPagePhotographs.Location = new System.Drawing.Point(4, 25);
            this.tabPagePhotographs.Name = "tabPagePhotographs";
            this.tabPagePhotographs.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePhotographs.Size = new System.Drawing.Size(973, 584);
            this.tabPagePhotographs.TabIndex = 13;
            this.tabPagePhotographs.Text = "Photographs";
            // 
            // defaultMarketingCheckBox
            // 
            this.defaultMarketingCheckBox.AutoSize = true;
            this.defaultMarketingCheckBox.Location = new System.Drawing.Point(317, 122);
            this.defaultMarketingCheckBox.Name = "defaultMarketingCheckBox";
            this.defaultMarketingCheckBox.Size = new System.Drawing.Size(15, 14);
            this.defaultMarketingCheckBox.TabIndex = 8;
            this.defaultMarketingCheckBox.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // isMarketingCheckBox
            // 
            this.isMarketingCheckBox.AutoSize = true;
            this.isMarketingCheckBox.Location = new System.Drawing.Point(317, 101);
            this.isMarketingCheckBox.Name = "isMarketingCheckBox";
            this.isMarketingCheckBox.Size = new System.Drawing.Size(15, 14);
            this.isMarketingCheckBox.TabIndex = 6;
            this.isMarketingCheckBox.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // photoPictureBox
            // 
            this.photoPictureBox.Location = new System.Drawing.Point(561, 48);
            this.photoPictureBox.Name = "photoPictureBox";
            this.photoPictureBox.Size = new System.Drawing.Size(185, 186);
            this.photoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.photoPictureBox.TabIndex = 66;
            this.photoPictureBox.TabStop = false;
            this.photoPictureBox.WaitOnLoad = true;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowse.HotColor = System.Drawing.Color.Black;
            this.btnBrowse.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnBrowse.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnBrowse.Location = new System.Drawing.Point(503, 49);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(26, 20);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // tblImagesDataGridView
            // 
            this.tblImagesDataGridView.AllowUserToAddRows = false;
            this.tblImagesDataGridView.AllowUserToDeleteRows = false;
            this.tblImagesDataGridView.AutoGenerateColumns = false;
            this.tblImagesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tblImagesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblImagesDataGridView.DataSource = this.tblImagesBindingSource;
            this.tblImagesDataGridView.Location = new System.Drawing.Point(187, 306);
            this.tblImagesDataGridView.Name = "tblImagesDataGridView";
            this.tblImagesDataGridView.RowHeadersVisible = false;
            this.tblImagesDataGridView.Size = new System.Drawing.Size(559, 142);
            this.tblImagesDataGridView.TabIndex = 10;
            this.tblImagesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblImagesDataGridView_CellContentClick);
            this.tblImagesDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblImagesDataGridView_RowEnter);
            // 
            // tblImagesBindingSource
            // 
            this.tblImagesBindingSource.DataMember = "tblImages";
            this.tblImagesBindingSource.DataSource = this.dB;
            // 
            // lblImageLocation
            // 
            lblImageLocation.AutoSize = true;
            lblImageLocation.Location = new System.Drawing.Point(218, 51);
            lblImageLocation.Name = "lblImageLocation";
            lblImageLocation.Size = new System.Drawing.Size(91, 14);
            lblImageLocation.TabIndex = 0;
            lblImageLocation.Text = "Image Location";
            // 
            // txtImageLocation
            // 
            this.txtImageLocation.Location = new System.Drawing.Point(317, 48);
            this.txtImageLocation.Name = "txtImageLocation";
            this.txtImageLocation.ReadOnly = true;
            this.txtImageLocation.Size = new System.Drawing.Size(180, 22);
            this.txtImageLocation.TabIndex = 1;
            this.txtImageLocation.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // btnAddPicture
            // 
            this.btnAddPicture.BackColor = System.Drawing.Color.Transparent;
            this.btnAddPicture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPicture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddPicture.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddPicture.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnAddPicture.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAddPicture.Location = new System.Drawing.Point(317, 211);
            this.btnAddPicture.Name = "btnAddPicture";
            this.btnAddPicture.Size = new System.Drawing.Size(89, 23);
            this.btnAddPicture.TabIndex = 9;
            this.btnAddPicture.Text = "Add Picture";
            this.btnAddPicture.Click += new System.EventHandler(this.btnAddPicture_Click);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(271, 77);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(38, 14);
            label12.TabIndex = 3;
            label12.Text = "Name";
            // 
            // txtImageName
            // 
            this.txtImageName.Location = new System.Drawing.Point(317, 73);
            this.txtImageName.MaxLength = 50;
            this.txtImageName.Name = "txtImageName";
            this.txtImageName.Size = new System.Drawing.Size(180, 22);
            this.txtImageName.TabIndex = 4;
            this.txtImageName.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tabPageMaintenance
            // 
            this.tabPageMaintenance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageMaintenance.Controls.Add(this.richtxtProMain);
            this.tabPageMaintenance.Controls.Add(this.panel1);
            this.tabPageMaintenance.Controls.Add(this.tblPropMainDataGridView);
            this.tabPageMaintenance.Location = new System.Drawing.Point(4, 25);
            this.tabPageMaintenance.Name = "tabPageMaintenance";
            this.tabPageMaintenance.Size = new System.Drawing.Size(973, 584);
            this.tabPageMaintenance.TabIndex = 4;
            this.tabPageMaintenance.Text = "Maintenance";
            // 
            // richtxtProMain
            // 
            this.richtxtProMain.Location = new System.Drawing.Point(73, 428);
            this.richtxtProMain.Name = "richtxtProMain";
            this.richtxtProMain.Size = new System.Drawing.Size(842, 103);
            this.richtxtProMain.TabIndex = 17;
            this.richtxtProMain.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAddMaintenance);
            this.panel1.Controls.Add(this.txtTrade);
            this.panel1.Controls.Add(maintenProvName1Label);
            this.panel1.Controls.Add(this.maintenProvName1TextBox);
            this.panel1.Controls.Add(this.maintenProv1TextBox);
            this.panel1.Controls.Add(maintenProv1Label);
            this.panel1.Controls.Add(this.maintenProvNotes1TextBox);
            this.panel1.Controls.Add(this.btnSelectMaintenanceProvider1);
            this.panel1.Controls.Add(maintenProvNotes1Label);
            this.panel1.Location = new System.Drawing.Point(41, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(905, 118);
            this.panel1.TabIndex = 16;
            // 
            // btnAddMaintenance
            // 
            this.btnAddMaintenance.BackColor = System.Drawing.Color.Transparent;
            this.btnAddMaintenance.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddMaintenance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddMaintenance.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddMaintenance.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnAddMaintenance.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAddMaintenance.Location = new System.Drawing.Point(832, 89);
            this.btnAddMaintenance.Name = "btnAddMaintenance";
            this.btnAddMaintenance.Size = new System.Drawing.Size(70, 23);
            this.btnAddMaintenance.TabIndex = 12;
            this.btnAddMaintenance.Text = "Add";
            this.btnAddMaintenance.Click += new System.EventHandler(this.btnAddMaintenance_Click);
            // 
            // txtTrade
            // 
            this.txtTrade.Location = new System.Drawing.Point(425, 15);
            this.txtTrade.Name = "txtTrade";
            this.txtTrade.Size = new System.Drawing.Size(0, 22);
            this.txtTrade.TabIndex = 23;
            // 
            // maintenProvName1TextBox
            // 
            this.maintenProvName1TextBox.Location = new System.Drawing.Point(207, 11);
            this.maintenProvName1TextBox.MaxLength = 50;
            this.maintenProvName1TextBox.Name = "maintenProvName1TextBox";
            this.maintenProvName1TextBox.ReadOnly = true;
            this.maintenProvName1TextBox.Size = new System.Drawing.Size(180, 22);
            this.maintenProvName1TextBox.TabIndex = 19;
            // 
            // maintenProv1TextBox
            // 
            this.maintenProv1TextBox.Location = new System.Drawing.Point(60, 11);
            this.maintenProv1TextBox.Name = "maintenProv1TextBox";
            this.maintenProv1TextBox.ReadOnly = true;
            this.maintenProv1TextBox.Size = new System.Drawing.Size(100, 22);
            this.maintenProv1TextBox.TabIndex = 17;
            // 
            // maintenProvNotes1TextBox
            // 
            this.maintenProvNotes1TextBox.AcceptsReturn = true;
            this.maintenProvNotes1TextBox.Location = new System.Drawing.Point(59, 37);
            this.maintenProvNotes1TextBox.Multiline = true;
            this.maintenProvNotes1TextBox.Name = "maintenProvNotes1TextBox";
            this.maintenProvNotes1TextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.maintenProvNotes1TextBox.Size = new System.Drawing.Size(799, 47);
            this.maintenProvNotes1TextBox.TabIndex = 22;
            // 
            // btnSelectMaintenanceProvider1
            // 
            this.btnSelectMaintenanceProvider1.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectMaintenanceProvider1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectMaintenanceProvider1.HotColor = System.Drawing.Color.Black;
            this.btnSelectMaintenanceProvider1.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnSelectMaintenanceProvider1.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectMaintenanceProvider1.Location = new System.Drawing.Point(393, 12);
            this.btnSelectMaintenanceProvider1.Name = "btnSelectMaintenanceProvider1";
            this.btnSelectMaintenanceProvider1.Size = new System.Drawing.Size(26, 20);
            this.btnSelectMaintenanceProvider1.TabIndex = 20;
            this.btnSelectMaintenanceProvider1.Text = "...";
            this.btnSelectMaintenanceProvider1.Click += new System.EventHandler(this.btnSelectMaintenanceProvider1_Click);
            // 
            // tblPropMainDataGridView
            // 
            this.tblPropMainDataGridView.AllowUserToAddRows = false;
            this.tblPropMainDataGridView.AutoGenerateColumns = false;
            this.tblPropMainDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblPropMainDataGridView.DataSource = this.tblPropertyMaintenanceBindingSource;
            this.tblPropMainDataGridView.Location = new System.Drawing.Point(41, 139);
            this.tblPropMainDataGridView.Name = "tblPropMainDataGridView";
            this.tblPropMainDataGridView.RowHeadersVisible = false;
            this.tblPropMainDataGridView.Size = new System.Drawing.Size(905, 265);
            this.tblPropMainDataGridView.TabIndex = 11;
            this.tblPropMainDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPropMainDataGridView_CellContentClick);
            this.tblPropMainDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblPropMainDataGridView_CellMouseLeave);
            this.tblPropMainDataGridView.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tblPropMainDataGridView_CellMouseMove);
            // 
            // tblPropertyMaintenanceBindingSource
            // 
            this.tblPropertyMaintenanceBindingSource.DataMember = "tblPropertyMaintenance";
            this.tblPropertyMaintenanceBindingSource.DataSource = this.dB;
            // 
            // tabPageManagement
            // 
            this.tabPageManagement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageManagement.Controls.Add(this.gbProvider2);
            this.tabPageManagement.Controls.Add(this.gbProvider5);
            this.tabPageManagement.Controls.Add(this.gbProvider4);
            this.tabPageManagement.Controls.Add(this.gbProvider3);
            this.tabPageManagement.Controls.Add(this.gbProvider1);
            this.tabPageManagement.Controls.Add(this.gbDateSettings);
            this.tabPageManagement.Location = new System.Drawing.Point(4, 25);
            this.tabPageManagement.Name = "tabPageManagement";
            this.tabPageManagement.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageManagement.Size = new System.Drawing.Size(973, 584);
            this.tabPageManagement.TabIndex = 15;
            this.tabPageManagement.Text = "Management";
            // 
            // gbProvider2
            // 
            this.gbProvider2.Controls.Add(this.btnSelectProvider2);
            this.gbProvider2.Controls.Add(this.txtProviderRefNo2);
            this.gbProvider2.Controls.Add(label30);
            this.gbProvider2.Controls.Add(this.txtProviderCompanyName2);
            this.gbProvider2.Controls.Add(label31);
            this.gbProvider2.Controls.Add(this.cmbProvider2);
            this.gbProvider2.Controls.Add(label39);
            this.gbProvider2.Location = new System.Drawing.Point(561, 28);
            this.gbProvider2.Name = "gbProvider2";
            this.gbProvider2.Size = new System.Drawing.Size(368, 113);
            this.gbProvider2.TabIndex = 1;
            this.gbProvider2.TabStop = false;
            this.gbProvider2.Text = "Provider 2";
            // 
            // btnSelectProvider2
            // 
            this.btnSelectProvider2.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectProvider2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectProvider2.HotColor = System.Drawing.Color.Black;
            this.btnSelectProvider2.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnSelectProvider2.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectProvider2.Location = new System.Drawing.Point(235, 44);
            this.btnSelectProvider2.Name = "btnSelectProvider2";
            this.btnSelectProvider2.Size = new System.Drawing.Size(26, 20);
            this.btnSelectProvider2.TabIndex = 4;
            this.btnSelectProvider2.Text = "...";
            this.btnSelectProvider2.Click += new System.EventHandler(this.btnSelectProvider2_Click);
            // 
            // txtProviderRefNo2
            // 
            this.txtProviderRefNo2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MaintenProv7", true));
            this.txtProviderRefNo2.Location = new System.Drawing.Point(102, 43);
            this.txtProviderRefNo2.Name = "txtProviderRefNo2";
            this.txtProviderRefNo2.ReadOnly = true;
            this.txtProviderRefNo2.Size = new System.Drawing.Size(121, 22);
            this.txtProviderRefNo2.TabIndex = 3;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(54, 47);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(44, 14);
            label30.TabIndex = 2;
            label30.Text = "Ref No";
            // 
            // txtProviderCompanyName2
            // 
            this.txtProviderCompanyName2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProviderName2", true));
            this.txtProviderCompanyName2.Location = new System.Drawing.Point(102, 68);
            this.txtProviderCompanyName2.Name = "txtProviderCompanyName2";
            this.txtProviderCompanyName2.ReadOnly = true;
            this.txtProviderCompanyName2.Size = new System.Drawing.Size(162, 22);
            this.txtProviderCompanyName2.TabIndex = 6;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(6, 72);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(92, 14);
            label31.TabIndex = 5;
            label31.Text = "Company Name";
            // 
            // cmbProvider2
            // 
            this.cmbProvider2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProvider2", true));
            this.cmbProvider2.DataSource = this.tblUtilityProviders2BindingSource;
            this.cmbProvider2.DisplayMember = "Description";
            this.cmbProvider2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider2.Location = new System.Drawing.Point(101, 18);
            this.cmbProvider2.Name = "cmbProvider2";
            this.cmbProvider2.Size = new System.Drawing.Size(121, 22);
            this.cmbProvider2.TabIndex = 1;
            this.cmbProvider2.ValueMember = "ID";
            this.cmbProvider2.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblUtilityProviders2BindingSource
            // 
            this.tblUtilityProviders2BindingSource.DataMember = "tblUtilityProviders";
            this.tblUtilityProviders2BindingSource.DataSource = this.dB;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(63, 22);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(35, 14);
            label39.TabIndex = 0;
            label39.Text = "Type";
            // 
            // gbProvider5
            // 
            this.gbProvider5.Controls.Add(this.cmbProvider5);
            this.gbProvider5.Controls.Add(this.btnSelectProvider5);
            this.gbProvider5.Controls.Add(this.txtProviderRefNo5);
            this.gbProvider5.Controls.Add(label32);
            this.gbProvider5.Controls.Add(this.txtProviderCompanyName5);
            this.gbProvider5.Controls.Add(label35);
            this.gbProvider5.Controls.Add(label41);
            this.gbProvider5.Location = new System.Drawing.Point(55, 267);
            this.gbProvider5.Name = "gbProvider5";
            this.gbProvider5.Size = new System.Drawing.Size(368, 113);
            this.gbProvider5.TabIndex = 4;
            this.gbProvider5.TabStop = false;
            this.gbProvider5.Text = "Provider 5";
            // 
            // cmbProvider5
            // 
            this.cmbProvider5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProvider5", true));
            this.cmbProvider5.DataSource = this.tblUtilityProviders5BindingSource;
            this.cmbProvider5.DisplayMember = "Description";
            this.cmbProvider5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider5.Location = new System.Drawing.Point(101, 18);
            this.cmbProvider5.Name = "cmbProvider5";
            this.cmbProvider5.Size = new System.Drawing.Size(121, 22);
            this.cmbProvider5.TabIndex = 1;
            this.cmbProvider5.ValueMember = "ID";
            this.cmbProvider5.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblUtilityProviders5BindingSource
            // 
            this.tblUtilityProviders5BindingSource.DataMember = "tblUtilityProviders";
            this.tblUtilityProviders5BindingSource.DataSource = this.dB;
            // 
            // btnSelectProvider5
            // 
            this.btnSelectProvider5.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectProvider5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectProvider5.HotColor = System.Drawing.Color.Black;
            this.btnSelectProvider5.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnSelectProvider5.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectProvider5.Location = new System.Drawing.Point(235, 44);
            this.btnSelectProvider5.Name = "btnSelectProvider5";
            this.btnSelectProvider5.Size = new System.Drawing.Size(26, 20);
            this.btnSelectProvider5.TabIndex = 4;
            this.btnSelectProvider5.Text = "...";
            this.btnSelectProvider5.Click += new System.EventHandler(this.btnSelectProvider5_Click);
            // 
            // txtProviderRefNo5
            // 
            this.txtProviderRefNo5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MaintenProv10", true));
            this.txtProviderRefNo5.Location = new System.Drawing.Point(102, 43);
            this.txtProviderRefNo5.Name = "txtProviderRefNo5";
            this.txtProviderRefNo5.ReadOnly = true;
            this.txtProviderRefNo5.Size = new System.Drawing.Size(121, 22);
            this.txtProviderRefNo5.TabIndex = 3;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(54, 47);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(44, 14);
            label32.TabIndex = 2;
            label32.Text = "Ref No";
            // 
            // txtProviderCompanyName5
            // 
            this.txtProviderCompanyName5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProviderName5", true));
            this.txtProviderCompanyName5.Location = new System.Drawing.Point(102, 68);
            this.txtProviderCompanyName5.Name = "txtProviderCompanyName5";
            this.txtProviderCompanyName5.ReadOnly = true;
            this.txtProviderCompanyName5.Size = new System.Drawing.Size(162, 22);
            this.txtProviderCompanyName5.TabIndex = 6;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(6, 72);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(92, 14);
            label35.TabIndex = 5;
            label35.Text = "Company Name";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(63, 22);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(35, 14);
            label41.TabIndex = 0;
            label41.Text = "Type";
            // 
            // gbProvider4
            // 
            this.gbProvider4.Controls.Add(this.btnSelectProvider4);
            this.gbProvider4.Controls.Add(this.txtProviderRefNo4);
            this.gbProvider4.Controls.Add(this.cmbProvider4);
            this.gbProvider4.Controls.Add(label36);
            this.gbProvider4.Controls.Add(this.txtProviderCompanyName4);
            this.gbProvider4.Controls.Add(label37);
            this.gbProvider4.Controls.Add(label40);
            this.gbProvider4.Location = new System.Drawing.Point(561, 146);
            this.gbProvider4.Name = "gbProvider4";
            this.gbProvider4.Size = new System.Drawing.Size(368, 113);
            this.gbProvider4.TabIndex = 3;
            this.gbProvider4.TabStop = false;
            this.gbProvider4.Text = "Provider 4";
            // 
            // btnSelectProvider4
            // 
            this.btnSelectProvider4.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectProvider4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectProvider4.HotColor = System.Drawing.Color.Black;
            this.btnSelectProvider4.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnSelectProvider4.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectProvider4.Location = new System.Drawing.Point(235, 44);
            this.btnSelectProvider4.Name = "btnSelectProvider4";
            this.btnSelectProvider4.Size = new System.Drawing.Size(26, 20);
            this.btnSelectProvider4.TabIndex = 4;
            this.btnSelectProvider4.Text = "...";
            this.btnSelectProvider4.Click += new System.EventHandler(this.btnSelectProvider4_Click);
            // 
            // txtProviderRefNo4
            // 
            this.txtProviderRefNo4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MaintenProv9", true));
            this.txtProviderRefNo4.Location = new System.Drawing.Point(102, 43);
            this.txtProviderRefNo4.Name = "txtProviderRefNo4";
            this.txtProviderRefNo4.ReadOnly = true;
            this.txtProviderRefNo4.Size = new System.Drawing.Size(121, 22);
            this.txtProviderRefNo4.TabIndex = 3;
            // 
            // cmbProvider4
            // 
            this.cmbProvider4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProvider4", true));
            this.cmbProvider4.DataSource = this.tblUtilityProviders4BindingSource;
            this.cmbProvider4.DisplayMember = "Description";
            this.cmbProvider4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider4.Location = new System.Drawing.Point(101, 18);
            this.cmbProvider4.Name = "cmbProvider4";
            this.cmbProvider4.Size = new System.Drawing.Size(121, 22);
            this.cmbProvider4.TabIndex = 1;
            this.cmbProvider4.ValueMember = "ID";
            this.cmbProvider4.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblUtilityProviders4BindingSource
            // 
            this.tblUtilityProviders4BindingSource.DataMember = "tblUtilityProviders";
            this.tblUtilityProviders4BindingSource.DataSource = this.dB;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(54, 47);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(44, 14);
            label36.TabIndex = 2;
            label36.Text = "Ref No";
            // 
            // txtProviderCompanyName4
            // 
            this.txtProviderCompanyName4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProviderName4", true));
            this.txtProviderCompanyName4.Location = new System.Drawing.Point(102, 68);
            this.txtProviderCompanyName4.Name = "txtProviderCompanyName4";
            this.txtProviderCompanyName4.ReadOnly = true;
            this.txtProviderCompanyName4.Size = new System.Drawing.Size(162, 22);
            this.txtProviderCompanyName4.TabIndex = 6;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(6, 72);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(92, 14);
            label37.TabIndex = 5;
            label37.Text = "Company Name";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(63, 21);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(35, 14);
            label40.TabIndex = 0;
            label40.Text = "Type";
            // 
            // gbProvider3
            // 
            this.gbProvider3.Controls.Add(this.btnSelectProvider3);
            this.gbProvider3.Controls.Add(this.txtProviderRefNo3);
            this.gbProvider3.Controls.Add(label33);
            this.gbProvider3.Controls.Add(this.txtProviderCompanyName3);
            this.gbProvider3.Controls.Add(this.cmbProvider3);
            this.gbProvider3.Controls.Add(label34);
            this.gbProvider3.Controls.Add(label38);
            this.gbProvider3.Location = new System.Drawing.Point(56, 146);
            this.gbProvider3.Name = "gbProvider3";
            this.gbProvider3.Size = new System.Drawing.Size(368, 113);
            this.gbProvider3.TabIndex = 2;
            this.gbProvider3.TabStop = false;
            this.gbProvider3.Text = "Provider 3";
            // 
            // btnSelectProvider3
            // 
            this.btnSelectProvider3.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectProvider3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectProvider3.HotColor = System.Drawing.Color.Black;
            this.btnSelectProvider3.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnSelectProvider3.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectProvider3.Location = new System.Drawing.Point(235, 44);
            this.btnSelectProvider3.Name = "btnSelectProvider3";
            this.btnSelectProvider3.Size = new System.Drawing.Size(26, 20);
            this.btnSelectProvider3.TabIndex = 4;
            this.btnSelectProvider3.Text = "...";
            this.btnSelectProvider3.Click += new System.EventHandler(this.btnSelectProvider3_Click);
            // 
            // txtProviderRefNo3
            // 
            this.txtProviderRefNo3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MaintenProv8", true));
            this.txtProviderRefNo3.Location = new System.Drawing.Point(102, 43);
            this.txtProviderRefNo3.Name = "txtProviderRefNo3";
            this.txtProviderRefNo3.ReadOnly = true;
            this.txtProviderRefNo3.Size = new System.Drawing.Size(121, 22);
            this.txtProviderRefNo3.TabIndex = 3;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(55, 47);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(44, 14);
            label33.TabIndex = 2;
            label33.Text = "Ref No";
            // 
            // txtProviderCompanyName3
            // 
            this.txtProviderCompanyName3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProviderName3", true));
            this.txtProviderCompanyName3.Location = new System.Drawing.Point(102, 68);
            this.txtProviderCompanyName3.Name = "txtProviderCompanyName3";
            this.txtProviderCompanyName3.ReadOnly = true;
            this.txtProviderCompanyName3.Size = new System.Drawing.Size(162, 22);
            this.txtProviderCompanyName3.TabIndex = 6;
            // 
            // cmbProvider3
            // 
            this.cmbProvider3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProvider3", true));
            this.cmbProvider3.DataSource = this.tblUtilityProviders3BindingSource;
            this.cmbProvider3.DisplayMember = "Description";
            this.cmbProvider3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider3.Location = new System.Drawing.Point(101, 18);
            this.cmbProvider3.Name = "cmbProvider3";
            this.cmbProvider3.Size = new System.Drawing.Size(121, 22);
            this.cmbProvider3.TabIndex = 1;
            this.cmbProvider3.ValueMember = "ID";
            this.cmbProvider3.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblUtilityProviders3BindingSource
            // 
            this.tblUtilityProviders3BindingSource.DataMember = "tblUtilityProviders";
            this.tblUtilityProviders3BindingSource.DataSource = this.dB;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(7, 72);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(92, 14);
            label34.TabIndex = 5;
            label34.Text = "Company Name";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(64, 22);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(35, 14);
            label38.TabIndex = 0;
            label38.Text = "Type";
            // 
            // gbProvider1
            // 
            this.gbProvider1.Controls.Add(this.btnSelectProvider1);
            this.gbProvider1.Controls.Add(this.txtProviderRefNo1);
            this.gbProvider1.Controls.Add(label29);
            this.gbProvider1.Controls.Add(this.txtProviderCompanyName1);
            this.gbProvider1.Controls.Add(label28);
            this.gbProvider1.Controls.Add(this.cmbProvider1);
            this.gbProvider1.Controls.Add(lblProvider1);
            this.gbProvider1.Location = new System.Drawing.Point(55, 28);
            this.gbProvider1.Name = "gbProvider1";
            this.gbProvider1.Size = new System.Drawing.Size(368, 113);
            this.gbProvider1.TabIndex = 0;
            this.gbProvider1.TabStop = false;
            this.gbProvider1.Text = "Provider 1";
            // 
            // btnSelectProvider1
            // 
            this.btnSelectProvider1.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectProvider1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectProvider1.HotColor = System.Drawing.Color.Black;
            this.btnSelectProvider1.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnSelectProvider1.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSelectProvider1.Location = new System.Drawing.Point(235, 44);
            this.btnSelectProvider1.Name = "btnSelectProvider1";
            this.btnSelectProvider1.Size = new System.Drawing.Size(26, 20);
            this.btnSelectProvider1.TabIndex = 4;
            this.btnSelectProvider1.Text = "...";
            this.btnSelectProvider1.Click += new System.EventHandler(this.btnSelectProvider1_Click);
            // 
            // txtProviderRefNo1
            // 
            this.txtProviderRefNo1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "MaintenProv6", true));
            this.txtProviderRefNo1.Location = new System.Drawing.Point(101, 43);
            this.txtProviderRefNo1.Name = "txtProviderRefNo1";
            this.txtProviderRefNo1.ReadOnly = true;
            this.txtProviderRefNo1.Size = new System.Drawing.Size(121, 22);
            this.txtProviderRefNo1.TabIndex = 3;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(55, 47);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(44, 14);
            label29.TabIndex = 2;
            label29.Text = "Ref No";
            // 
            // txtProviderCompanyName1
            // 
            this.txtProviderCompanyName1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProviderName1", true));
            this.txtProviderCompanyName1.Location = new System.Drawing.Point(101, 68);
            this.txtProviderCompanyName1.Name = "txtProviderCompanyName1";
            this.txtProviderCompanyName1.ReadOnly = true;
            this.txtProviderCompanyName1.Size = new System.Drawing.Size(162, 22);
            this.txtProviderCompanyName1.TabIndex = 6;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(7, 72);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(92, 14);
            label28.TabIndex = 5;
            label28.Text = "Company Name";
            // 
            // cmbProvider1
            // 
            this.cmbProvider1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "UtilityProvider1", true));
            this.cmbProvider1.DataSource = this.tblUtilityProviders1BindingSource;
            this.cmbProvider1.DisplayMember = "Description";
            this.cmbProvider1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvider1.Location = new System.Drawing.Point(101, 18);
            this.cmbProvider1.Name = "cmbProvider1";
            this.cmbProvider1.Size = new System.Drawing.Size(121, 22);
            this.cmbProvider1.TabIndex = 1;
            this.cmbProvider1.ValueMember = "ID";
            this.cmbProvider1.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // tblUtilityProviders1BindingSource
            // 
            this.tblUtilityProviders1BindingSource.DataMember = "tblUtilityProviders";
            this.tblUtilityProviders1BindingSource.DataSource = this.dB;
            // 
            // lblProvider1
            // 
            lblProvider1.AutoSize = true;
            lblProvider1.Location = new System.Drawing.Point(64, 22);
            lblProvider1.Name = "lblProvider1";
            lblProvider1.Size = new System.Drawing.Size(35, 14);
            lblProvider1.TabIndex = 0;
            lblProvider1.Text = "Type";
            // 
            // gbDateSettings
            // 
            this.gbDateSettings.Controls.Add(this.dateTimePicker12);
            this.gbDateSettings.Controls.Add(this.dateTimePicker8);
            this.gbDateSettings.Controls.Add(this.lblDate12);
            this.gbDateSettings.Controls.Add(this.lblDate8);
            this.gbDateSettings.Controls.Add(this.dateTimePicker11);
            this.gbDateSettings.Controls.Add(this.dateTimePicker7);
            this.gbDateSettings.Controls.Add(this.lblDate11);
            this.gbDateSettings.Controls.Add(this.lblDate7);
            this.gbDateSettings.Controls.Add(this.dateTimePicker10);
            this.gbDateSettings.Controls.Add(this.dateTimePicker6);
            this.gbDateSettings.Controls.Add(this.lblDate10);
            this.gbDateSettings.Controls.Add(this.lblDate6);
            this.gbDateSettings.Controls.Add(this.dateTimePicker9);
            this.gbDateSettings.Controls.Add(this.lblDate9);
            this.gbDateSettings.Controls.Add(this.dateTimePicker5);
            this.gbDateSettings.Controls.Add(this.lblDate5);
            this.gbDateSettings.Controls.Add(this.dateTimePicker4);
            this.gbDateSettings.Controls.Add(this.lblDate4);
            this.gbDateSettings.Controls.Add(this.dateTimePicker3);
            this.gbDateSettings.Controls.Add(this.lblDate3);
            this.gbDateSettings.Controls.Add(this.dateTimePicker2);
            this.gbDateSettings.Controls.Add(this.lblDate2);
            this.gbDateSettings.Controls.Add(this.dateTimePicker1);
            this.gbDateSettings.Controls.Add(this.lblDate1);
            this.gbDateSettings.Location = new System.Drawing.Point(55, 397);
            this.gbDateSettings.Name = "gbDateSettings";
            this.gbDateSettings.Size = new System.Drawing.Size(874, 145);
            this.gbDateSettings.TabIndex = 1;
            this.gbDateSettings.TabStop = false;
            this.gbDateSettings.Text = "Date Settings";
            // 
            // dateTimePicker12
            // 
            this.dateTimePicker12.Checked = false;
            this.dateTimePicker12.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate12", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker12.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker12.Location = new System.Drawing.Point(748, 105);
            this.dateTimePicker12.Name = "dateTimePicker12";
            this.dateTimePicker12.ShowCheckBox = true;
            this.dateTimePicker12.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker12.TabIndex = 23;
            this.dateTimePicker12.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // dateTimePicker8
            // 
            this.dateTimePicker8.Checked = false;
            this.dateTimePicker8.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate8", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker8.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker8.Location = new System.Drawing.Point(471, 105);
            this.dateTimePicker8.Name = "dateTimePicker8";
            this.dateTimePicker8.ShowCheckBox = true;
            this.dateTimePicker8.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker8.TabIndex = 15;
            this.dateTimePicker8.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate12
            // 
            this.lblDate12.AutoSize = true;
            this.lblDate12.Location = new System.Drawing.Point(601, 109);
            this.lblDate12.Name = "lblDate12";
            this.lblDate12.Size = new System.Drawing.Size(51, 14);
            this.lblDate12.TabIndex = 22;
            this.lblDate12.Text = "Date 12";
            // 
            // lblDate8
            // 
            this.lblDate8.AutoSize = true;
            this.lblDate8.Location = new System.Drawing.Point(324, 109);
            this.lblDate8.Name = "lblDate8";
            this.lblDate8.Size = new System.Drawing.Size(44, 14);
            this.lblDate8.TabIndex = 14;
            this.lblDate8.Text = "Date 8";
            // 
            // dateTimePicker11
            // 
            this.dateTimePicker11.Checked = false;
            this.dateTimePicker11.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate11", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker11.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker11.Location = new System.Drawing.Point(748, 77);
            this.dateTimePicker11.Name = "dateTimePicker11";
            this.dateTimePicker11.ShowCheckBox = true;
            this.dateTimePicker11.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker11.TabIndex = 21;
            this.dateTimePicker11.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // dateTimePicker7
            // 
            this.dateTimePicker7.Checked = false;
            this.dateTimePicker7.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate7", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker7.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker7.Location = new System.Drawing.Point(471, 77);
            this.dateTimePicker7.Name = "dateTimePicker7";
            this.dateTimePicker7.ShowCheckBox = true;
            this.dateTimePicker7.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker7.TabIndex = 13;
            this.dateTimePicker7.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate11
            // 
            this.lblDate11.AutoSize = true;
            this.lblDate11.Location = new System.Drawing.Point(601, 81);
            this.lblDate11.Name = "lblDate11";
            this.lblDate11.Size = new System.Drawing.Size(51, 14);
            this.lblDate11.TabIndex = 20;
            this.lblDate11.Text = "Date 11";
            // 
            // lblDate7
            // 
            this.lblDate7.AutoSize = true;
            this.lblDate7.Location = new System.Drawing.Point(324, 81);
            this.lblDate7.Name = "lblDate7";
            this.lblDate7.Size = new System.Drawing.Size(44, 14);
            this.lblDate7.TabIndex = 12;
            this.lblDate7.Text = "Date 7";
            // 
            // dateTimePicker10
            // 
            this.dateTimePicker10.Checked = false;
            this.dateTimePicker10.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate10", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker10.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker10.Location = new System.Drawing.Point(748, 49);
            this.dateTimePicker10.Name = "dateTimePicker10";
            this.dateTimePicker10.ShowCheckBox = true;
            this.dateTimePicker10.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker10.TabIndex = 19;
            this.dateTimePicker10.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // dateTimePicker6
            // 
            this.dateTimePicker6.Checked = false;
            this.dateTimePicker6.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate6", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker6.Location = new System.Drawing.Point(471, 49);
            this.dateTimePicker6.Name = "dateTimePicker6";
            this.dateTimePicker6.ShowCheckBox = true;
            this.dateTimePicker6.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker6.TabIndex = 11;
            this.dateTimePicker6.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate10
            // 
            this.lblDate10.AutoSize = true;
            this.lblDate10.Location = new System.Drawing.Point(601, 53);
            this.lblDate10.Name = "lblDate10";
            this.lblDate10.Size = new System.Drawing.Size(51, 14);
            this.lblDate10.TabIndex = 18;
            this.lblDate10.Text = "Date 10";
            // 
            // lblDate6
            // 
            this.lblDate6.AutoSize = true;
            this.lblDate6.Location = new System.Drawing.Point(324, 53);
            this.lblDate6.Name = "lblDate6";
            this.lblDate6.Size = new System.Drawing.Size(44, 14);
            this.lblDate6.TabIndex = 10;
            this.lblDate6.Text = "Date 6";
            // 
            // dateTimePicker9
            // 
            this.dateTimePicker9.Checked = false;
            this.dateTimePicker9.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate9", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker9.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker9.Location = new System.Drawing.Point(748, 21);
            this.dateTimePicker9.Name = "dateTimePicker9";
            this.dateTimePicker9.ShowCheckBox = true;
            this.dateTimePicker9.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker9.TabIndex = 17;
            this.dateTimePicker9.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate9
            // 
            this.lblDate9.AutoSize = true;
            this.lblDate9.Location = new System.Drawing.Point(601, 25);
            this.lblDate9.Name = "lblDate9";
            this.lblDate9.Size = new System.Drawing.Size(44, 14);
            this.lblDate9.TabIndex = 16;
            this.lblDate9.Text = "Date 9";
            // 
            // dateTimePicker5
            // 
            this.dateTimePicker5.Checked = false;
            this.dateTimePicker5.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate5", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker5.Location = new System.Drawing.Point(471, 21);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.ShowCheckBox = true;
            this.dateTimePicker5.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker5.TabIndex = 9;
            this.dateTimePicker5.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate5
            // 
            this.lblDate5.AutoSize = true;
            this.lblDate5.Location = new System.Drawing.Point(324, 25);
            this.lblDate5.Name = "lblDate5";
            this.lblDate5.Size = new System.Drawing.Size(44, 14);
            this.lblDate5.TabIndex = 8;
            this.lblDate5.Text = "Date 5";
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Checked = false;
            this.dateTimePicker4.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate4", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new System.Drawing.Point(182, 105);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.ShowCheckBox = true;
            this.dateTimePicker4.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker4.TabIndex = 7;
            this.dateTimePicker4.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate4
            // 
            this.lblDate4.AutoSize = true;
            this.lblDate4.Location = new System.Drawing.Point(35, 109);
            this.lblDate4.Name = "lblDate4";
            this.lblDate4.Size = new System.Drawing.Size(44, 14);
            this.lblDate4.TabIndex = 6;
            this.lblDate4.Text = "Date 4";
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Checked = false;
            this.dateTimePicker3.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate3", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new System.Drawing.Point(182, 77);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.ShowCheckBox = true;
            this.dateTimePicker3.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker3.TabIndex = 5;
            this.dateTimePicker3.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate3
            // 
            this.lblDate3.AutoSize = true;
            this.lblDate3.Location = new System.Drawing.Point(35, 81);
            this.lblDate3.Name = "lblDate3";
            this.lblDate3.Size = new System.Drawing.Size(44, 14);
            this.lblDate3.TabIndex = 4;
            this.lblDate3.Text = "Date 3";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Checked = false;
            this.dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate2", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(182, 49);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowCheckBox = true;
            this.dateTimePicker2.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker2.TabIndex = 3;
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate2
            // 
            this.lblDate2.AutoSize = true;
            this.lblDate2.Location = new System.Drawing.Point(35, 53);
            this.lblDate2.Name = "lblDate2";
            this.lblDate2.Size = new System.Drawing.Size(44, 14);
            this.lblDate2.TabIndex = 2;
            this.lblDate2.Text = "Date 2";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Checked = false;
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.tblPropertiesBindingSource, "ManagementDate1", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, System.DateTime.Today));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(182, 21);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowCheckBox = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblDate1
            // 
            this.lblDate1.AutoSize = true;
            this.lblDate1.Location = new System.Drawing.Point(35, 25);
            this.lblDate1.Name = "lblDate1";
            this.lblDate1.Size = new System.Drawing.Size(44, 14);
            this.lblDate1.TabIndex = 0;
            this.lblDate1.Text = "Date 1";
            // 
            // tabPageDocumentation
            // 
            this.tabPageDocumentation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageDocumentation.Controls.Add(this.btnAddDocument);
            this.tabPageDocumentation.Controls.Add(this.btnDocumentLocation);
            this.tabPageDocumentation.Controls.Add(this.txtAdditionalNotes);
            this.tabPageDocumentation.Controls.Add(label8);
            this.tabPageDocumentation.Controls.Add(this.txtDocumentName);
            this.tabPageDocumentation.Controls.Add(label7);
            this.tabPageDocumentation.Controls.Add(this.txtDocumentLocation);
            this.tabPageDocumentation.Controls.Add(label6);
            this.tabPageDocumentation.Controls.Add(this.tblUploadsDataGridView);
            this.tabPageDocumentation.Location = new System.Drawing.Point(4, 25);
            this.tabPageDocumentation.Name = "tabPageDocumentation";
            this.tabPageDocumentation.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDocumentation.Size = new System.Drawing.Size(973, 584);
            this.tabPageDocumentation.TabIndex = 10;
            this.tabPageDocumentation.Text = "Documentation";
            // 
            // btnAddDocument
            // 
            this.btnAddDocument.BackColor = System.Drawing.Color.Transparent;
            this.btnAddDocument.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDocument.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddDocument.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddDocument.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnAddDocument.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAddDocument.Location = new System.Drawing.Point(290, 248);
            this.btnAddDocument.Name = "btnAddDocument";
            this.btnAddDocument.Size = new System.Drawing.Size(128, 23);
            this.btnAddDocument.TabIndex = 7;
            this.btnAddDocument.Text = "Add Document";
            this.btnAddDocument.Click += new System.EventHandler(this.btnAddDocument_Click);
            // 
            // btnDocumentLocation
            // 
            this.btnDocumentLocation.BackColor = System.Drawing.Color.Transparent;
            this.btnDocumentLocation.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDocumentLocation.HotColor = System.Drawing.Color.Black;
            this.btnDocumentLocation.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnDocumentLocation.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnDocumentLocation.Location = new System.Drawing.Point(477, 57);
            this.btnDocumentLocation.Name = "btnDocumentLocation";
            this.btnDocumentLocation.Size = new System.Drawing.Size(26, 20);
            this.btnDocumentLocation.TabIndex = 2;
            this.btnDocumentLocation.Text = "...";
            this.btnDocumentLocation.Click += new System.EventHandler(this.btnDocumentLocation_Click);
            // 
            // txtAdditionalNotes
            // 
            this.txtAdditionalNotes.AcceptsReturn = true;
            this.txtAdditionalNotes.Location = new System.Drawing.Point(290, 107);
            this.txtAdditionalNotes.Multiline = true;
            this.txtAdditionalNotes.Name = "txtAdditionalNotes";
            this.txtAdditionalNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAdditionalNotes.Size = new System.Drawing.Size(444, 112);
            this.txtAdditionalNotes.TabIndex = 6;
            this.txtAdditionalNotes.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(188, 106);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(96, 14);
            label8.TabIndex = 5;
            label8.Text = "Additional Notes";
            // 
            // txtDocumentName
            // 
            this.txtDocumentName.Location = new System.Drawing.Point(290, 81);
            this.txtDocumentName.MaxLength = 50;
            this.txtDocumentName.Name = "txtDocumentName";
            this.txtDocumentName.Size = new System.Drawing.Size(180, 22);
            this.txtDocumentName.TabIndex = 4;
            this.txtDocumentName.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(185, 83);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(99, 14);
            label7.TabIndex = 3;
            label7.Text = "Document Name";
            // 
            // txtDocumentLocation
            // 
            this.txtDocumentLocation.Location = new System.Drawing.Point(290, 56);
            this.txtDocumentLocation.Name = "txtDocumentLocation";
            this.txtDocumentLocation.ReadOnly = true;
            this.txtDocumentLocation.Size = new System.Drawing.Size(180, 22);
            this.txtDocumentLocation.TabIndex = 1;
            this.txtDocumentLocation.TextChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(170, 60);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(114, 14);
            label6.TabIndex = 0;
            label6.Text = "Document Location";
            // 
            // tblUploadsDataGridView
            // 
            this.tblUploadsDataGridView.AllowUserToAddRows = false;
            this.tblUploadsDataGridView.AutoGenerateColumns = false;
            this.tblUploadsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblUploadsDataGridView.DataSource = this.tblUploadsBindingSource;
            this.tblUploadsDataGridView.Location = new System.Drawing.Point(136, 297);
            this.tblUploadsDataGridView.Name = "tblUploadsDataGridView";
            this.tblUploadsDataGridView.RowHeadersVisible = false;
            this.tblUploadsDataGridView.Size = new System.Drawing.Size(718, 207);
            this.tblUploadsDataGridView.TabIndex = 8;
            this.tblUploadsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblUploadsDataGridView_CellContentClick);
            // 
            // tblUploadsBindingSource
            // 
            this.tblUploadsBindingSource.DataMember = "tblUploads";
            this.tblUploadsBindingSource.DataSource = this.dB;
            // 
            // tabPageKeys
            // 
            this.tabPageKeys.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageKeys.Controls.Add(notesLabel);
            this.tabPageKeys.Controls.Add(this.txtKeyNotes);
            this.tabPageKeys.Controls.Add(this.txtkeyNumber);
            this.tabPageKeys.Controls.Add(keyNumberLabel);
            tabPageKeys.Controls.Add(cmbKeyStatus);
            tabPageKeys.Controls.Add(txtKeyLocation);
            tabPageKeys.Controls.Add(lblKeyStatus);
            tabPageKeys.Controls.Add(lblLocation);
            tabPageKeys.Controls.Add(txtKeyDescription);
            tabPageKeys.Controls.Add(lblDescription);
            tabPageKeys.Controls.Add(txtKeyName);
            tabPageKeys.Controls.Add(lblKeyName);
            tabPageKeys.Controls.Add(btnkeyAdd);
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
            this.txtKeyNotes.Location = new System.Drawing.Point(592, 97);
            this.txtKeyNotes.Multiline = true;
            this.txtKeyNotes.Name = "txtKeyNotes";
            this.txtKeyNotes.ScrollBars = ScrollBars.Vertical;
            this.txtKeyNotes.Size = new System.Drawing.Size(333, 77);
            this.txtKeyNotes.TabIndex = 11;
            // 
            // txtkeyNumber
            // 
            this.txtkeyNumber.Location = new System.Drawing.Point(267, 97);
            this.txtkeyNumber.MaxLength = 50;
            this.txtkeyNumber.Name = "txtkeyNumber";
            this.txtkeyNumber.Size = new System.Drawing.Size(180, 22);
            this.txtkeyNumber.TabIndex = 3;
            // 
            // cmbKeyStatus
            // 
            this.cmbKeyStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            lblKeyStatus.AutoSize = true;
            lblKeyStatus.Location = new System.Drawing.Point(210, 156);
            lblKeyStatus.Name = "lblKeyStatus";
            lblKeyStatus.Size = new System.Drawing.Size(42, 14);
            lblKeyStatus.TabIndex = 6;
            lblKeyStatus.Text = "Status";
            // 
            // lblLocation
            // 
            lblLocation.AutoSize = true;
            lblLocation.Location = new System.Drawing.Point(524, 75);
            lblLocation.Name = "lblLocation";
            lblLocation.Size = new System.Drawing.Size(53, 14);
            lblLocation.TabIndex = 8;
            lblLocation.Text = "Location";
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
            lblDescription.AutoSize = true;
            lblDescription.Location = new System.Drawing.Point(185, 127);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(67, 14);
            lblDescription.TabIndex = 4;
            lblDescription.Text = "Description";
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
            lblKeyName.AutoSize = true;
            lblKeyName.Location = new System.Drawing.Point(190, 75);
            lblKeyName.Name = "lblKeyName";
            lblKeyName.Size = new System.Drawing.Size(62, 14);
            lblKeyName.TabIndex = 0;
            lblKeyName.Text = "Key Name";
            // 
            // btnkeyAdd
            // 
            this.btnkeyAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnkeyAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnkeyAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnkeyAdd.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnkeyAdd.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnkeyAdd.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnkeyAdd.Location = new System.Drawing.Point(482, 216);
            this.btnkeyAdd.Name = "btnkeyAdd";
            this.btnkeyAdd.Size = new System.Drawing.Size(50, 23);
            this.btnkeyAdd.TabIndex = 12;
            this.btnkeyAdd.Text = "Add";
            // 
            // tblKeysDataGridView
            // 
            this.tblKeysDataGridView.AllowUserToAddRows = false;
            this.tblKeysDataGridView.AllowUserToDeleteRows = false;
            this.tblKeysDataGridView.AutoGenerateColumns = false;
            this.tblKeysDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblKeysDataGridView.DataSource = this.tblKeysBindingSource;
            this.tblKeysDataGridView.Location = new System.Drawing.Point(66, 269);
            this.tblKeysDataGridView.Name = "tblKeysDataGridView";
            this.tblKeysDataGridView.RowHeadersVisible = false;
            this.tblKeysDataGridView.Size = new System.Drawing.Size(859, 220);
            this.tblKeysDataGridView.TabIndex = 13;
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
            this.setAmount.HeaderText = "Set Amount";
            this.setAmount.Name = "setAmount";
            this.setAmount.ReadOnly = true;
            this.setAmount.Width = 70;
            // 
            // perNight
            // 
            this.perNight.DataPropertyName = "PerNightFee";
            this.perNight.HeaderText = "Per Night";
            this.perNight.Name = "perNight";
            this.perNight.ReadOnly = true;
            this.perNight.Width = 70;
            // 
            // perWeek
            // 
            this.perWeek.DataPropertyName = "PerWeekFee";
            this.perWeek.HeaderText = "Per WK";
            this.perWeek.Name = "perWeek";
            this.perWeek.ReadOnly = true;
            this.perWeek.Width = 70;
            // 
            // percentOfHoliday
            // 
            this.percentOfHoliday.DataPropertyName = "PercentOfHolidayFee";
            this.percentOfHoliday.HeaderText = "% of Holi fee";
            this.percentOfHoliday.Name = "percentOfHoliday";
            this.percentOfHoliday.ReadOnly = true;
            this.percentOfHoliday.Width = 80;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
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
            this.gbExtra.Controls.Add(label14);
            this.gbExtra.Controls.Add(this.chkHolidayCost);
            this.gbExtra.Controls.Add(label96);
            this.gbExtra.Controls.Add(this.chkExcludeSurcharge);
            this.gbExtra.Controls.Add(label79);
            this.gbExtra.Controls.Add(this.btnSearchExtra);
            this.gbExtra.Controls.Add(this.chkVAT);
            this.gbExtra.Controls.Add(this.chkDefault);
            this.gbExtra.Controls.Add(this.txtDescription);
            this.gbExtra.Controls.Add(this.txtSetAmount);
            this.gbExtra.Controls.Add(this.txtQuantity);
            this.gbExtra.Controls.Add(this.txtPerHolyCost);
            this.gbExtra.Controls.Add(this.txtPerWK);
            this.gbExtra.Controls.Add(this.txtPerNight);
            this.gbExtra.Controls.Add(label4);
            this.gbExtra.Controls.Add(this.txtExtraName);
            this.gbExtra.Controls.Add(label3);
            this.gbExtra.Controls.Add(label2);
            this.gbExtra.Controls.Add(label1);
            this.gbExtra.Controls.Add(lblUnitPrice);
            this.gbExtra.Controls.Add(lblDescriptionExtra);
            this.gbExtra.Controls.Add(lblExtraName);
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
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(2, 191);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(97, 14);
            label14.TabIndex = 21;
            label14.Text = "Default Quantity";
            // 
            // chkHolidayCost
            // 
            this.chkHolidayCost.AutoSize = true;
            this.chkHolidayCost.Location = new System.Drawing.Point(349, 237);
            this.chkHolidayCost.Name = "chkHolidayCost";
            this.chkHolidayCost.Size = new System.Drawing.Size(15, 14);
            this.chkHolidayCost.TabIndex = 20;
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new System.Drawing.Point(207, 237);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(136, 14);
            label96.TabIndex = 19;
            label96.Text = "Inclusive of holiday cost";
            // 
            // chkExcludeSurcharge
            // 
            this.chkExcludeSurcharge.AutoSize = true;
            this.chkExcludeSurcharge.Location = new System.Drawing.Point(349, 217);
            this.chkExcludeSurcharge.Name = "chkExcludeSurcharge";
            this.chkExcludeSurcharge.Size = new System.Drawing.Size(15, 14);
            this.chkExcludeSurcharge.TabIndex = 18;
            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new System.Drawing.Point(148, 216);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(195, 14);
            label79.TabIndex = 17;
            label79.Text = "Exclude from surcharge calculation";
            // 
            // btnSearchExtra
            // 
            this.btnSearchExtra.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchExtra.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSearchExtra.HotColor = System.Drawing.Color.Black;
            this.btnSearchExtra.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnSearchExtra.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSearchExtra.Location = new System.Drawing.Point(288, 24);
            this.btnSearchExtra.Name = "btnSearchExtra";
            this.btnSearchExtra.Size = new System.Drawing.Size(26, 20);
            this.btnSearchExtra.TabIndex = 2;
            this.btnSearchExtra.Text = "...";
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
            this.chkDefault.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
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
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(44, 145);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(54, 14);
            label4.TabIndex = 7;
            label4.Text = "Quantity";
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
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(261, 171);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(82, 14);
            label3.TabIndex = 15;
            label3.Text = "% of hol Cost";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(295, 146);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(48, 14);
            label2.TabIndex = 13;
            label2.Text = "Per WK";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(285, 121);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(58, 14);
            label1.TabIndex = 11;
            label1.Text = "Per Night";
            // 
            // lblUnitPrice
            // 
            lblUnitPrice.AutoSize = true;
            lblUnitPrice.Location = new System.Drawing.Point(26, 120);
            lblUnitPrice.Name = "lblUnitPrice";
            lblUnitPrice.Size = new System.Drawing.Size(74, 14);
            lblUnitPrice.TabIndex = 5;
            lblUnitPrice.Text = "Set Amount";
            // 
            // lblDescriptionExtra
            // 
            lblDescriptionExtra.AutoSize = true;
            lblDescriptionExtra.Location = new System.Drawing.Point(30, 71);
            lblDescriptionExtra.Name = "lblDescriptionExtra";
            lblDescriptionExtra.Size = new System.Drawing.Size(67, 14);
            lblDescriptionExtra.TabIndex = 3;
            lblDescriptionExtra.Text = "Description";
            // 
            // lblExtraName
            // 
            lblExtraName.AutoSize = true;
            lblExtraName.Location = new System.Drawing.Point(56, 27);
            lblExtraName.Name = "lblExtraName";
            lblExtraName.Size = new System.Drawing.Size(42, 14);
            lblExtraName.TabIndex = 0;
            lblExtraName.Text = " Name";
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
            this.gbProvider.Controls.Add(lblProviderNotes);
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
            lblProviderNotes.AutoSize = true;
            lblProviderNotes.Location = new System.Drawing.Point(63, 116);
            lblProviderNotes.Name = "lblProviderNotes";
            lblProviderNotes.Size = new System.Drawing.Size(39, 14);
            lblProviderNotes.TabIndex = 7;
            lblProviderNotes.Text = "Notes";
            // 
            // btnAddExtra
            // 
            this.btnAddExtra.BackColor = System.Drawing.Color.Transparent;
            this.btnAddExtra.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddExtra.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(146)))), ((int)(((byte)(240)))));
            this.btnAddExtra.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(78)))), ((int)(((byte)(85)))));
            this.btnAddExtra.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnAddExtra.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAddExtra.Location = new System.Drawing.Point(430, 284);
            this.btnAddExtra.Name = "btnAddExtra";
            this.btnAddExtra.Size = new System.Drawing.Size(70, 23);
            this.btnAddExtra.TabIndex = 2;
            this.btnAddExtra.Text = "Add";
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
            this.flatTabNotes.Controls.Add(this.tabPageWeb1);
            this.flatTabNotes.Controls.Add(this.tabPageWeb2);
            this.flatTabNotes.Controls.Add(this.tabPageWeb3);
            this.flatTabNotes.Controls.Add(this.tabPageWeb4);
            this.flatTabNotes.Controls.Add(this.tabPageWeb5);
            this.flatTabNotes.Controls.Add(this.tabPageWeb6);
            this.flatTabNotes.Controls.Add(this.tabPageWeb7);
            this.flatTabNotes.Controls.Add(this.tabPageWeb8);
            this.flatTabNotes.Controls.Add(this.tabPageWeb9);
            this.flatTabNotes.Controls.Add(this.tabPageWeb10);
            this.flatTabNotes.FormBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.flatTabNotes.Location = new System.Drawing.Point(2, 20);
            this.flatTabNotes.Name = "flatTabNotes";
            this.flatTabNotes.SelectedIndex = 0;
            this.flatTabNotes.Size = new System.Drawing.Size(959, 140);
            this.flatTabNotes.TabIndex = 96;
            // 
            // tabPageWeb1
            // 
            this.tabPageWeb1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageWeb1.Controls.Add(this.txtResult1);
            this.tabPageWeb1.Controls.Add(this.txtWeb1);
            this.tabPageWeb1.Controls.Add(this.chkHtml1);
            this.tabPageWeb1.Controls.Add(label57);
            this.tabPageWeb1.Location = new System.Drawing.Point(4, 25);
            this.tabPageWeb1.Name = "tabPageWeb1";
            this.tabPageWeb1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWeb1.Size = new System.Drawing.Size(951, 111);
            this.tabPageWeb1.TabIndex = 0;
            this.tabPageWeb1.Text = "Web 1";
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
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(42, 8);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(51, 14);
            label57.TabIndex = 94;
            label57.Text = "Is Html?";
            // 
            // tabPageWeb2
            // 
            this.tabPageWeb2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageWeb2.Controls.Add(this.txtResult2);
            this.tabPageWeb2.Controls.Add(this.chkHtml2);
            this.tabPageWeb2.Controls.Add(label58);
            this.tabPageWeb2.Controls.Add(this.txtWeb2);
            this.tabPageWeb2.Location = new System.Drawing.Point(4, 25);
            this.tabPageWeb2.Name = "tabPageWeb2";
            this.tabPageWeb2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageWeb2.Size = new System.Drawing.Size(951, 111);
            this.tabPageWeb2.TabIndex = 1;
            this.tabPageWeb2.Text = "Web 2";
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
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(42, 8);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(51, 14);
            label58.TabIndex = 96;
            label58.Text = "Is Html?";
            // 
            // txtWeb2
            // 
            this.txtWeb2.AcceptsReturn = true;
            this.txtWeb2.Location = new System.Drawing.Point(24, 27);
            this.txtWeb2.Multiline = true;
            this.txtWeb2.Name = "txtWeb2";
            this.txtWeb2.ScrollBars = ScrollBars.Both;
            this.txtWeb2.Size = new System.Drawing.Size(871, 79);
            this.txtWeb2.TabIndex = 95;
            // 
            // tabPageWeb3
            // 
            this.tabPageWeb3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageWeb3.Controls.Add(this.txtResult3);
            this.tabPageWeb3.Controls.Add(this.chkHtml3);
            this.tabPageWeb3.Controls.Add(label59);
            this.tabPageWeb3.Controls.Add(this.txtWeb3);
            this.tabPageWeb3.Location = new System.Drawing.Point(4, 25);
            this.tabPageWeb3.Name = "tabPageWeb3";
            this.tabPageWeb3.Size = new System.Drawing.Size(951, 111);
            this.tabPageWeb3.TabIndex = 2;
            this.tabPageWeb3.Text = "Web 3";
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
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(42, 8);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(51, 14);
            label59.TabIndex = 98;
            label59.Text = "Is Html?";
            // 
            // txtWeb3
            // 
            this.txtWeb3.AcceptsReturn = true;
            this.txtWeb3.Location = new System.Drawing.Point(24, 27);
            this.txtWeb3.Multiline = true;
            this.txtWeb3.Name = "txtWeb3";
            this.txtWeb3.ScrollBars = ScrollBars.Both;
            this.txtWeb3.Size = new System.Drawing.Size(871, 79);
            this.txtWeb3.TabIndex = 97;
            // 
            // tabPageWeb4
            // 
            this.tabPageWeb4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageWeb4.Controls.Add(this.txtResult4);
            this.tabPageWeb4.Controls.Add(this.chkHtml4);
            this.tabPageWeb4.Controls.Add(label60);
            this.tabPageWeb4.Controls.Add(this.txtWeb4);
            this.tabPageWeb4.Location = new System.Drawing.Point(4, 25);
            this.tabPageWeb4.Name = "tabPageWeb4";
            this.tabPageWeb4.Size = new System.Drawing.Size(951, 111);
            this.tabPageWeb4.TabIndex = 3;
            this.tabPageWeb4.Text = "Web 4";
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
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(42, 8);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(51, 14);
            label60.TabIndex = 98;
            label60.Text = "Is Html?";
            // 
            // txtWeb4
            // 
            this.txtWeb4.AcceptsReturn = true;
            this.txtWeb4.Location = new System.Drawing.Point(24, 27);
            this.txtWeb4.Multiline = true;
            this.txtWeb4.Name = "txtWeb4";
            this.txtWeb4.ScrollBars = ScrollBars.Both;
            this.txtWeb4.Size = new System.Drawing.Size(871, 79);
            this.txtWeb4.TabIndex = 97;
            // 
            // tabPageWeb5
            // 
            this.tabPageWeb5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageWeb5.Controls.Add(this.txtResult5);
            this.tabPageWeb5.Controls.Add(this.chkHtml5);
            this.tabPageWeb5.Controls.Add(label61);
            this.tabPageWeb5.Controls.Add(this.txtWeb5);
            this.tabPageWeb5.Location = new System.Drawing.Point(4, 25);
            this.tabPageWeb5.Name = "tabPageWeb5";
            this.tabPageWeb5.Size = new System.Drawing.Size(951, 111);
            this.tabPageWeb5.TabIndex = 4;
            this.tabPageWeb5.Text = "Web 5";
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
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(42, 8);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(51, 14);
            label61.TabIndex = 97;
            label61.Text = "Is Html?";
            // 
            // txtWeb5
            // 
            this.txtWeb5.AcceptsReturn = true;
            this.txtWeb5.Location = new System.Drawing.Point(24, 27);
            this.txtWeb5.Multiline = true;
            this.txtWeb5.Name = "txtWeb5";
            this.txtWeb5.ScrollBars = ScrollBars.Both;
            this.txtWeb5.Size = new System.Drawing.Size(871, 79);
            this.txtWeb5.TabIndex = 100;
            // 
            // tabPageWeb6
            // 
            this.tabPageWeb6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageWeb6.Controls.Add(this.txtResult6);
            this.tabPageWeb6.Controls.Add(this.chkHtml6);
            this.tabPageWeb6.Controls.Add(label62);
            this.tabPageWeb6.Controls.Add(this.txtWeb6);
            this.tabPageWeb6.Location = new System.Drawing.Point(4, 25);
            this.tabPageWeb6.Name = "tabPageWeb6";
            this.tabPageWeb6.Size = new System.Drawing.Size(951, 111);
            this.tabPageWeb6.TabIndex = 5;
            this.tabPageWeb6.Text = "Web 6";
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
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(42, 8);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(51, 14);
            label62.TabIndex = 98;
            label62.Text = "Is Html?";
            // 
            // txtWeb6
            // 
            this.txtWeb6.AcceptsReturn = true;
            this.txtWeb6.Location = new System.Drawing.Point(24, 27);
            this.txtWeb6.Multiline = true;
            this.txtWeb6.Name = "txtWeb6";
            this.txtWeb6.ScrollBars = ScrollBars.Both;
            this.txtWeb6.Size = new System.Drawing.Size(871, 79);
            this.txtWeb6.TabIndex = 97;
            // 
            // tabPageWeb7
            // 
            this.tabPageWeb7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageWeb7.Controls.Add(this.txtResult7);
            this.tabPageWeb7.Controls.Add(this.chkHtml7);
            this.tabPageWeb7.Controls.Add(label63);
            this.tabPageWeb7.Controls.Add(this.txtWeb7);
            this.tabPageWeb7.Location = new System.Drawing.Point(4, 25);
            this.tabPageWeb7.Name = "tabPageWeb7";
            this.tabPageWeb7.Size = new System.Drawing.Size(951, 111);
            this.tabPageWeb7.TabIndex = 6;
            this.tabPageWeb7.Text = "Web 7";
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
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(42, 8);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(51, 14);
            label63.TabIndex = 98;
            label63.Text = "Is Html?";
            // 
            // txtWeb7
            // 
            this.txtWeb7.AcceptsReturn = true;
            this.txtWeb7.Location = new System.Drawing.Point(24, 27);
            this.txtWeb7.Multiline = true;
            this.txtWeb7.Name = "txtWeb7";
            this.txtWeb7.ScrollBars = ScrollBars.Both;
            this.txtWeb7.Size = new System.Drawing.Size(871, 79);
            this.txtWeb7.TabIndex = 97;
            // 
            // tabPageWeb8
            // 
            this.tabPageWeb8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageWeb8.Controls.Add(this.txtWeb8);
            this.tabPageWeb8.Controls.Add(this.txtResult8);
            this.tabPageWeb8.Controls.Add(this.chkHtml8);
            this.tabPageWeb8.Controls.Add(label64);
            this.tabPageWeb8.Location = new System.Drawing.Point(4, 25);
            this.tabPageWeb8.Name = "tabPageWeb8";
            this.tabPageWeb8.Size = new System.Drawing.Size(951, 111);
            this.tabPageWeb8.TabIndex = 7;
            this.tabPageWeb8.Text = "Web 8";
            // 
            // txtWeb8
            // 
            this.txtWeb8.AcceptsReturn = true;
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
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(42, 8);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(51, 14);
            label64.TabIndex = 97;
            label64.Text = "Is Html?";
            // 
            // tabPageWeb9
            // 
            this.tabPageWeb9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageWeb9.Controls.Add(this.txtResult9);
            this.tabPageWeb9.Controls.Add(this.chkHtml9);
            this.tabPageWeb9.Controls.Add(label65);
            this.tabPageWeb9.Controls.Add(this.txtWeb9);
            this.tabPageWeb9.Location = new System.Drawing.Point(4, 25);
            this.tabPageWeb9.Name = "tabPageWeb9";
            this.tabPageWeb9.Size = new System.Drawing.Size(951, 111);
            this.tabPageWeb9.TabIndex = 8;
            this.tabPageWeb9.Text = "Web 9";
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
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(42, 8);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(51, 14);
            label65.TabIndex = 97;
            label65.Text = "Is Html?";
            // 
            // txtWeb9
            // 
            this.txtWeb9.AcceptsReturn = true;
            this.txtWeb9.Location = new System.Drawing.Point(24, 27);
            this.txtWeb9.Multiline = true;
            this.txtWeb9.Name = "txtWeb9";
            this.txtWeb9.ScrollBars = ScrollBars.Both;
            this.txtWeb9.Size = new System.Drawing.Size(871, 79);
            this.txtWeb9.TabIndex = 100;
            // 
            // tabPageWeb10
            // 
            this.tabPageWeb10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageWeb10.Controls.Add(this.txtResult10);
            this.tabPageWeb10.Controls.Add(this.chkHtml10);
            this.tabPageWeb10.Controls.Add(label66);
            this.tabPageWeb10.Controls.Add(this.txtWeb10);
            this.tabPageWeb10.Location = new System.Drawing.Point(4, 25);
            this.tabPageWeb10.Name = "tabPageWeb10";
            this.tabPageWeb10.Size = new System.Drawing.Size(951, 111);
            this.tabPageWeb10.TabIndex = 9;
            this.tabPageWeb10.Text = "Web 10";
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
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new System.Drawing.Point(42, 8);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(51, 14);
            label66.TabIndex = 98;
            label66.Text = "Is Html?";
            // 
            // txtWeb10
            // 
            this.txtWeb10.AcceptsReturn = true;
            this.txtWeb10.Location = new System.Drawing.Point(24, 27);
            this.txtWeb10.Multiline = true;
            this.txtWeb10.Name = "txtWeb10";
            this.txtWeb10.ScrollBars = ScrollBars.Both;
            this.txtWeb10.Size = new System.Drawing.Size(871, 79);
            this.txtWeb10.TabIndex = 100;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkUpHoliFinder);
            this.groupBox1.Controls.Add(this.chkMrkCat1);
            this.groupBox1.Controls.Add(this.chkMrkCat2);
            this.groupBox1.Controls.Add(this.chkMrkCat3);
            this.groupBox1.Controls.Add(this.chkMrkCat4);
            this.groupBox1.Controls.Add(this.chkMrkCat5);
            this.groupBox1.Controls.Add(this.chkMrkCat6);
            this.groupBox1.Controls.Add(this.chkMrkCat7);
            this.groupBox1.Controls.Add(this.chkMrkFeat1);
            this.groupBox1.Controls.Add(this.chkMrkFeat2);
            this.groupBox1.Controls.Add(this.chkMrkFeat3);
            this.groupBox1.Controls.Add(this.chkMrkFeat4);
            this.groupBox1.Controls.Add(this.chkMrkFeat5);
            this.groupBox1.Controls.Add(this.chkMrkFeat6);
            this.groupBox1.Controls.Add(this.chkMrkFeat7);
            this.groupBox1.Controls.Add(this.chkMrkFeat8);
            this.groupBox1.Controls.Add(this.chkMrkFeat9);
            this.groupBox1.Location = new System.Drawing.Point(11, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(962, 369);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Marketing Categories and Features";
            // 
            // chkUpHoliFinder
            // 
            this.chkUpHoliFinder.AutoSize = true;
            this.chkUpHoliFinder.Location = new System.Drawing.Point(24, 28);
            this.chkUpHoliFinder.Name = "chkUpHoliFinder";
            this.chkUpHoliFinder.Size = new System.Drawing.Size(244, 18);
            this.chkUpHoliFinder.TabIndex = 0;
            this.chkUpHoliFinder.Text = "Upload to Holiday Letting Finder";
            this.chkUpHoliFinder.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkCat1
            // 
            this.chkMrkCat1.AutoSize = true;
            this.chkMrkCat1.Location = new System.Drawing.Point(24, 62);
            this.chkMrkCat1.Name = "chkMrkCat1";
            this.chkMrkCat1.Size = new System.Drawing.Size(160, 18);
            this.chkMrkCat1.TabIndex = 1;
            this.chkMrkCat1.Text = "Marketing Category 1";
            this.chkMrkCat1.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkCat2
            // 
            this.chkMrkCat2.AutoSize = true;
            this.chkMrkCat2.Location = new System.Drawing.Point(24, 90);
            this.chkMrkCat2.Name = "chkMrkCat2";
            this.chkMrkCat2.Size = new System.Drawing.Size(160, 18);
            this.chkMrkCat2.TabIndex = 2;
            this.chkMrkCat2.Text = "Marketing Category 2";
            this.chkMrkCat2.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkCat3
            // 
            this.chkMrkCat3.AutoSize = true;
            this.chkMrkCat3.Location = new System.Drawing.Point(24, 118);
            this.chkMrkCat3.Name = "chkMrkCat3";
            this.chkMrkCat3.Size = new System.Drawing.Size(160, 18);
            this.chkMrkCat3.TabIndex = 3;
            this.chkMrkCat3.Text = "Marketing Category 3";
            this.chkMrkCat3.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkCat4
            // 
            this.chkMrkCat4.AutoSize = true;
            this.chkMrkCat4.Location = new System.Drawing.Point(24, 146);
            this.chkMrkCat4.Name = "chkMrkCat4";
            this.chkMrkCat4.Size = new System.Drawing.Size(160, 18);
            this.chkMrkCat4.TabIndex = 4;
            this.chkMrkCat4.Text = "Marketing Category 4";
            this.chkMrkCat4.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkCat5
            // 
            this.chkMrkCat5.AutoSize = true;
            this.chkMrkCat5.Location = new System.Drawing.Point(24, 174);
            this.chkMrkCat5.Name = "chkMrkCat5";
            this.chkMrkCat5.Size = new System.Drawing.Size(160, 18);
            this.chkMrkCat5.TabIndex = 5;
            this.chkMrkCat5.Text = "Marketing Category 5";
            this.chkMrkCat5.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkCat6
            // 
            this.chkMrkCat6.AutoSize = true;
            this.chkMrkCat6.Location = new System.Drawing.Point(24, 202);
            this.chkMrkCat6.Name = "chkMrkCat6";
            this.chkMrkCat6.Size = new System.Drawing.Size(160, 18);
            this.chkMrkCat6.TabIndex = 6;
            this.chkMrkCat6.Text = "Marketing Category 6";
            this.chkMrkCat6.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkCat7
            // 
            this.chkMrkCat7.AutoSize = true;
            this.chkMrkCat7.Location = new System.Drawing.Point(24, 230);
            this.chkMrkCat7.Name = "chkMrkCat7";
            this.chkMrkCat7.Size = new System.Drawing.Size(160, 18);
            this.chkMrkCat7.TabIndex = 7;
            this.chkMrkCat7.Text = "Marketing Category 7";
            this.chkMrkCat7.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkFeat1
            // 
            this.chkMrkFeat1.AutoSize = true;
            this.chkMrkFeat1.Location = new System.Drawing.Point(330, 62);
            this.chkMrkFeat1.Name = "chkMrkFeat1";
            this.chkMrkFeat1.Size = new System.Drawing.Size(153, 18);
            this.chkMrkFeat1.TabIndex = 8;
            this.chkMrkFeat1.Text = "Marketing Feature 1";
            this.chkMrkFeat1.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkFeat2
            // 
            this.chkMrkFeat2.AutoSize = true;
            this.chkMrkFeat2.Location = new System.Drawing.Point(330, 90);
            this.chkMrkFeat2.Name = "chkMrkFeat2";
            this.chkMrkFeat2.Size = new System.Drawing.Size(153, 18);
            this.chkMrkFeat2.TabIndex = 9;
            this.chkMrkFeat2.Text = "Marketing Feature 2";
            this.chkMrkFeat2.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkFeat3
            // 
            this.chkMrkFeat3.AutoSize = true;
            this.chkMrkFeat3.Location = new System.Drawing.Point(330, 118);
            this.chkMrkFeat3.Name = "chkMrkFeat3";
            this.chkMrkFeat3.Size = new System.Drawing.Size(153, 18);
            this.chkMrkFeat3.TabIndex = 10;
            this.chkMrkFeat3.Text = "Marketing Feature 3";
            this.chkMrkFeat3.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkFeat4
            // 
            this.chkMrkFeat4.AutoSize = true;
            this.chkMrkFeat4.Location = new System.Drawing.Point(330, 146);
            this.chkMrkFeat4.Name = "chkMrkFeat4";
            this.chkMrkFeat4.Size = new System.Drawing.Size(153, 18);
            this.chkMrkFeat4.TabIndex = 11;
            this.chkMrkFeat4.Text = "Marketing Feature 4";
            this.chkMrkFeat4.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkFeat5
            // 
            this.chkMrkFeat5.AutoSize = true;
            this.chkMrkFeat5.Location = new System.Drawing.Point(330, 174);
            this.chkMrkFeat5.Name = "chkMrkFeat5";
            this.chkMrkFeat5.Size = new System.Drawing.Size(153, 18);
            this.chkMrkFeat5.TabIndex = 12;
            this.chkMrkFeat5.Text = "Marketing Feature 5";
            this.chkMrkFeat5.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkFeat6
            // 
            this.chkMrkFeat6.AutoSize = true;
            this.chkMrkFeat6.Location = new System.Drawing.Point(330, 202);
            this.chkMrkFeat6.Name = "chkMrkFeat6";
            this.chkMrkFeat6.Size = new System.Drawing.Size(153, 18);
            this.chkMrkFeat6.TabIndex = 13;
            this.chkMrkFeat6.Text = "Marketing Feature 6";
            this.chkMrkFeat6.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkFeat7
            // 
            this.chkMrkFeat7.AutoSize = true;
            this.chkMrkFeat7.Location = new System.Drawing.Point(330, 230);
            this.chkMrkFeat7.Name = "chkMrkFeat7";
            this.chkMrkFeat7.Size = new System.Drawing.Size(153, 18);
            this.chkMrkFeat7.TabIndex = 14;
            this.chkMrkFeat7.Text = "Marketing Feature 7";
            this.chkMrkFeat7.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkFeat8
            // 
            this.chkMrkFeat8.AutoSize = true;
            this.chkMrkFeat8.Location = new System.Drawing.Point(330, 258);
            this.chkMrkFeat8.Name = "chkMrkFeat8";
            this.chkMrkFeat8.Size = new System.Drawing.Size(153, 18);
            this.chkMrkFeat8.TabIndex = 15;
            this.chkMrkFeat8.Text = "Marketing Feature 8";
            this.chkMrkFeat8.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // chkMrkFeat9
            // 
            this.chkMrkFeat9.AutoSize = true;
            this.chkMrkFeat9.Location = new System.Drawing.Point(330, 286);
            this.chkMrkFeat9.Name = "chkMrkFeat9";
            this.chkMrkFeat9.Size = new System.Drawing.Size(153, 18);
            this.chkMrkFeat9.TabIndex = 16;
            this.chkMrkFeat9.Text = "Marketing Feature 9";
            this.chkMrkFeat9.CheckedChanged += new System.EventHandler(this.ValueChanged);
            this.flatTabPropertyViewEdit.Controls.Add(this.tabPageBookings);
            this.flatTabPropertyViewEdit.Controls.Add(this.tabPageAvailability);
            this.flatTabPropertyViewEdit.Controls.Add(this.tabPageAccount);
            this.flatTabPropertyViewEdit.Controls.Add(this.tabPageHistory);
            // 
            // tblImagesDataGridView
            // 
            this.tblImagesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.imgID,
            this.imgPropertyRefNo,
            this.imgName,
            this.imgLink,
            this.IsMarketing,
            this.DefaultMarketing,
            this.imgCreatedBy,
            this.imgCreatedDate,
            this.Delete,
            this.PropertyImage});
            // 
            // imgID
            // 
            this.imgID.DataPropertyName = "ID";
            this.imgID.HeaderText = "ID";
            this.imgID.Name = "ID";
            this.imgID.Visible = false;
            this.imgID.ReadOnly = true;
            // 
            // imgPropertyRefNo
            // 
            this.imgPropertyRefNo.DataPropertyName = "PropertyRefNo";
            this.imgPropertyRefNo.HeaderText = "PropertyRefNo";
            this.imgPropertyRefNo.Name = "PropertyRefNo";
            this.imgPropertyRefNo.Visible = false;
            this.imgPropertyRefNo.ReadOnly = true;
            // 
            // imgName
            // 
            this.imgName.DataPropertyName = "ImageName";
            this.imgName.HeaderText = "Image Name";
            this.imgName.Name = "ImageName";
            this.imgName.Width = 200;
            this.imgName.ReadOnly = true;
            // 
            // imgLink
            // 
            this.imgLink.DataPropertyName = "ImageLink";
            this.imgLink.HeaderText = "Location";
            this.imgLink.Name = "ImageLink";
            this.imgLink.Width = 250;
            this.imgLink.ReadOnly = true;
            // 
            // IsMarketing
            // 
            this.IsMarketing.DataPropertyName = "IsMarketing";
            this.IsMarketing.HeaderText = "Marketing";
            this.IsMarketing.Name = "IsMarketing";
            this.IsMarketing.Width = 70;
            this.IsMarketing.ReadOnly = true;
            // 
            // DefaultMarketing
            // 
            this.DefaultMarketing.DataPropertyName = "DefaultMarketing";
            this.DefaultMarketing.HeaderText = "Default";
            this.DefaultMarketing.Name = "DefaultMarketing";
            this.DefaultMarketing.Width = 70;
            // 
            // imgCreatedBy
            // 
            this.imgCreatedBy.DataPropertyName = "CreatedBy";
            this.imgCreatedBy.HeaderText = "CreatedBy";
            this.imgCreatedBy.Name = "CreatedBy";
            this.imgCreatedBy.Visible = false;
            this.imgCreatedBy.ReadOnly = true;
            // 
            // imgCreatedDate
            // 
            this.imgCreatedDate.DataPropertyName = "CreatedDate";
            this.imgCreatedDate.HeaderText = "CreatedDate";
            this.imgCreatedDate.Name = "CreatedDate";
            this.imgCreatedDate.Visible = false;
            this.imgCreatedDate.ReadOnly = true;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
            this.Delete.UseColumnTextForLinkValue = true;
            this.Delete.Width = 60;
            this.Delete.ReadOnly = true;
            // 
            // PropertyImage
            // 
            this.PropertyImage.DataPropertyName = "PropertyImage";
            this.PropertyImage.HeaderText = "Image Order";
            this.PropertyImage.Name = "PropertyImage";
            this.PropertyImage.Width = 80;
            this.PropertyImage.ReadOnly = true;
            // 
            // tblUploadsDataGridView
            // 
            this.tblUploadsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.upID,
            this.upPropertyRefNo,
            this.UploadName,
            this.UploadLink,
            this.upCreatedBy,
            this.upCreatedDate,
            this.DocNotes,
            this.RemoveDoc});
            // 
            // upID
            // 
            this.upID.DataPropertyName = "ID";
            this.upID.HeaderText = "ID";
            this.upID.Name = "ID";
            this.upID.Visible = false;
            // 
            // upPropertyRefNo
            // 
            this.upPropertyRefNo.DataPropertyName = "PropertyRefNo";
            this.upPropertyRefNo.HeaderText = "PropertyRefNo";
            this.upPropertyRefNo.Name = "PropertyRefNo";
            this.upPropertyRefNo.Visible = false;
            // 
            // UploadName
            // 
            this.UploadName.DataPropertyName = "UploadName";
            this.UploadName.HeaderText = "Document Name";
            this.UploadName.Name = "UploadName";
            this.UploadName.Width = 250;
            // 
            // UploadLink
            // 
            this.UploadLink.DataPropertyName = "UploadLink";
            this.UploadLink.HeaderText = "Location";
            this.UploadLink.Name = "UploadLink";
            this.UploadLink.Width = 300;
            // 
            // upCreatedBy
            // 
            this.upCreatedBy.DataPropertyName = "CreatedBy";
            this.upCreatedBy.HeaderText = "CreatedBy";
            this.upCreatedBy.Name = "CreatedBy";
            this.upCreatedBy.Visible = false;
            // 
            // upCreatedDate
            // 
            this.upCreatedDate.DataPropertyName = "CreatedDate";
            this.upCreatedDate.HeaderText = "CreatedDate";
            this.upCreatedDate.Name = "CreatedDate";
            this.upCreatedDate.Visible = false;
            // 
            // DocNotes
            // 
            this.DocNotes.DataPropertyName = "DocNotes";
            this.DocNotes.HeaderText = "Notes";
            this.DocNotes.Name = "DocNotes";
            this.DocNotes.Width = 250;
            // 
            // RemoveDoc
            // 
            this.RemoveDoc.HeaderText = "";
            this.RemoveDoc.Name = "RemoveDoc";
            this.RemoveDoc.Text = "Delete";
            this.RemoveDoc.UseColumnTextForLinkValue = true;
            this.RemoveDoc.Width = 60;
            // 
            // tblKeysDataGridView
            // 
            this.tblKeysDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.keyID,
            this.keyPropertyRefNo,
            this.KeyName,
            this.KeyNumber,
            this.keyDescription,
            this.keyStatus,
            this.keyLocation,
            this.keyNotes,
            this.keyCreatedBy,
            this.keyCreatedDate});
            // 
            // keyID
            // 
            this.keyID.DataPropertyName = "ID";
            this.keyID.HeaderText = "ID";
            this.keyID.Name = "ID";
            this.keyID.Visible = false;
            // 
            // keyPropertyRefNo
            // 
            this.keyPropertyRefNo.DataPropertyName = "PropertyRefNo";
            this.keyPropertyRefNo.HeaderText = "PropertyRefNo";
            this.keyPropertyRefNo.Name = "PropertyRefNo";
            this.keyPropertyRefNo.Visible = false;
            // 
            // KeyName
            // 
            this.KeyName.DataPropertyName = "KeyName";
            this.KeyName.HeaderText = "Key Name";
            this.KeyName.Name = "KeyName";
            // 
            // KeyNumber
            // 
            this.KeyNumber.DataPropertyName = "KeyNumber";
            this.KeyNumber.HeaderText = "Key Number";
            this.KeyNumber.Name = "KeyNumber";
            // 
            // keyDescription
            // 
            this.keyDescription.DataPropertyName = "Description";
            this.keyDescription.HeaderText = "Description";
            this.keyDescription.Name = "Description";
            // 
            // keyStatus
            // 
            this.keyStatus.DataPropertyName = "Status";
            this.keyStatus.HeaderText = "Status";
            this.keyStatus.Name = "Status";
            // 
            // keyLocation
            // 
            this.keyLocation.DataPropertyName = "Location";
            this.keyLocation.HeaderText = "Location";
            this.keyLocation.Name = "Location";
            // 
            // keyNotes
            // 
            this.keyNotes.DataPropertyName = "Notes";
            this.keyNotes.HeaderText = "Notes";
            this.keyNotes.Name = "Notes";
            this.keyNotes.Width = 200;
            // 
            // keyCreatedBy
            // 
            this.keyCreatedBy.DataPropertyName = "CreatedBy";
            this.keyCreatedBy.HeaderText = "CreatedBy";
            this.keyCreatedBy.Name = "CreatedBy";
            this.keyCreatedBy.Visible = false;
            // 
            // keyCreatedDate
            // 
            this.keyCreatedDate.DataPropertyName = "CreatedDate";
            this.keyCreatedDate.HeaderText = "CreatedDate";
            this.keyCreatedDate.Name = "CreatedDate";
            this.keyCreatedDate.Visible = false;
            // 
            // tblPropMainDataGridView
            // 
            this.tblPropMainDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IDdataGridView,
            this.MainProvRefNo,
            this.OwnerRefNoData,
            this.PropertyRef,
            this.CompanyName,
            this.Trade,
            this.NotesData,
            this.PropClean,
            this.PropMain,
            this.PropCareTaker,
            this.JobSheet,
            this.Action});
            // 
            // IDdataGridView
            // 
            this.IDdataGridView.DataPropertyName = "ID";
            this.IDdataGridView.HeaderText = "ID";
            this.IDdataGridView.Name = "IDdataGridView";
            this.IDdataGridView.Visible = false;
            // 
            // MainProvRefNo
            // 
            this.MainProvRefNo.DataPropertyName = "MainProvRefNo";
            this.MainProvRefNo.HeaderText = "Ref No";
            this.MainProvRefNo.Name = "MainProvRefNo";
            this.MainProvRefNo.Width = 80;
            // 
            // OwnerRefNoData
            // 
            this.OwnerRefNoData.DataPropertyName = "OwnerRefNo";
            this.OwnerRefNoData.HeaderText = "Owner Ref";
            this.OwnerRefNoData.Name = "OwnerRefNoData";
            this.OwnerRefNoData.Visible = false;
            // 
            // PropertyRef
            // 
            this.PropertyRef.DataPropertyName = "PropertyRefNo";
            this.PropertyRef.HeaderText = "Property Ref";
            this.PropertyRef.Name = "PropertyRef";
            this.PropertyRef.Visible = false;
            // 
            // CompanyName
            // 
            this.CompanyName.DataPropertyName = "CompanyName";
            this.CompanyName.HeaderText = "Company Name";
            this.CompanyName.Name = "CompanyName";
            this.CompanyName.Width = 200;
            // 
            // Trade
            // 
            this.Trade.DataPropertyName = "Trade";
            this.Trade.HeaderText = "Trade";
            this.Trade.Name = "Trade";
            this.Trade.Width = 120;
            // 
            // NotesData
            // 
            this.NotesData.DataPropertyName = "Notes";
            this.NotesData.HeaderText = "Notes";
            this.NotesData.Name = "NotesData";
            this.NotesData.Width = 200;
            // 
            // PropClean
            // 
            this.PropClean.DataPropertyName = "PropClean";
            this.PropClean.HeaderText = "Property Cleaning";
            this.PropClean.Name = "PropClean";
            this.PropClean.Width = 90;
            // 
            // PropMain
            // 
            this.PropMain.DataPropertyName = "PropMain";
            this.PropMain.HeaderText = "Property Maintenance";
            this.PropMain.Name = "PropMain";
            this.PropMain.Width = 90;
            // 
            // PropCareTaker
            // 
            this.PropCareTaker.DataPropertyName = "PropCareTaker";
            this.PropCareTaker.HeaderText = "Caretaker";
            this.PropCareTaker.Name = "PropCareTaker";
            this.PropCareTaker.Width = 80;
            // 
            // JobSheet
            // 
            this.JobSheet.HeaderText = "Job Sheet";
            this.JobSheet.Name = "JobSheet";
            this.JobSheet.Text = "Create";
            this.JobSheet.UseColumnTextForLinkValue = true;
            this.JobSheet.Width = 80;
            // 
            // Action
            // 
            this.Action.HeaderText = "Action";
            this.Action.Name = "Action";
            this.Action.Text = "Delete";
            this.Action.UseColumnTextForLinkValue = true;
            this.Action.Width = 80;
            // 
            // tabPageBookings
            // 
            this.tabPageBookings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageBookings.Controls.Add(this.tblBookingsDataGridView);
            this.tabPageBookings.Controls.Add(this.btnViewBooking);
            this.tabPageBookings.Controls.Add(this.btnAddHolidayMaker);
            this.tabPageBookings.Controls.Add(this.lblPropertyName);
            this.tabPageBookings.Location = new System.Drawing.Point(4, 25);
            this.tabPageBookings.Name = "tabPageBookings";
            this.tabPageBookings.Size = new System.Drawing.Size(973, 584);
            this.tabPageBookings.TabIndex = 17;
            this.tabPageBookings.Text = "Bookings";
            // 
            // btnViewBooking
            // 
            this.btnViewBooking.BackColor = System.Drawing.Color.Transparent;
            this.btnViewBooking.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnViewBooking.HotColor = System.Drawing.Color.Black;
            this.btnViewBooking.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnViewBooking.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnViewBooking.Location = new System.Drawing.Point(10, 8);
            this.btnViewBooking.Name = "btnViewBooking";
            this.btnViewBooking.Size = new System.Drawing.Size(110, 27);
            this.btnViewBooking.TabIndex = 1;
            this.btnViewBooking.Text = "&Availability";
            // 
            // btnAddHolidayMaker
            // 
            this.btnAddHolidayMaker.BackColor = System.Drawing.Color.Transparent;
            this.btnAddHolidayMaker.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddHolidayMaker.HotColor = System.Drawing.Color.Black;
            this.btnAddHolidayMaker.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnAddHolidayMaker.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAddHolidayMaker.Location = new System.Drawing.Point(126, 8);
            this.btnAddHolidayMaker.Name = "btnAddHolidayMaker";
            this.btnAddHolidayMaker.Size = new System.Drawing.Size(140, 27);
            this.btnAddHolidayMaker.TabIndex = 2;
            this.btnAddHolidayMaker.Text = "Add &Holiday Maker";
            // 
            // lblPropertyName
            // 
            this.lblPropertyName.AutoSize = true;
            this.lblPropertyName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tblPropertiesBindingSource, "PropName", true));
            this.lblPropertyName.Location = new System.Drawing.Point(290, 14);
            this.lblPropertyName.Name = "lblPropertyName";
            this.lblPropertyName.Size = new System.Drawing.Size(0, 14);
            this.lblPropertyName.TabIndex = 3;
            // 
            // tabPageAvailability
            // 
            this.tabPageAvailability.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageAvailability.Controls.Add(this.tblAvailabilitiesDataGridView);
            this.tabPageAvailability.Location = new System.Drawing.Point(4, 25);
            this.tabPageAvailability.Name = "tabPageAvailability";
            this.tabPageAvailability.Size = new System.Drawing.Size(973, 584);
            this.tabPageAvailability.TabIndex = 18;
            this.tabPageAvailability.Text = "Unavailability";
            // 
            // tabPageAccount
            // 
            this.tabPageAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageAccount.Controls.Add(this.showBookingTransactionDataGridView);
            this.tabPageAccount.Location = new System.Drawing.Point(4, 25);
            this.tabPageAccount.Name = "tabPageAccount";
            this.tabPageAccount.Size = new System.Drawing.Size(973, 584);
            this.tabPageAccount.TabIndex = 19;
            this.tabPageAccount.Text = "Account";
            // 
            // tabPageHistory
            // 
            this.tabPageHistory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.tabPageHistory.Controls.Add(this.tblHistoriesDataGridView);
            this.tabPageHistory.Location = new System.Drawing.Point(4, 25);
            this.tabPageHistory.Name = "tabPageHistory";
            this.tabPageHistory.Size = new System.Drawing.Size(973, 584);
            this.tabPageHistory.TabIndex = 20;
            this.tabPageHistory.Text = "History";
            // 
            // tblBookingsDataGridView
            // 
            this.tblBookingsDataGridView.AllowUserToAddRows = false;
            this.tblBookingsDataGridView.AllowUserToDeleteRows = false;
            this.tblBookingsDataGridView.AutoGenerateColumns = false;
            this.tblBookingsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblBookingsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bookingRefNo,
            this.bookingHolidayMakerRefNo,
            this.bookingFrom,
            this.bookingTo,
            this.bookingTotalAmount,
            this.BookingStatus});
            this.tblBookingsDataGridView.DataSource = this.tblBookingsBindingSource;
            this.tblBookingsDataGridView.Location = new System.Drawing.Point(10, 40);
            this.tblBookingsDataGridView.Name = "tblBookingsDataGridView";
            this.tblBookingsDataGridView.ReadOnly = true;
            this.tblBookingsDataGridView.RowHeadersVisible = false;
            this.tblBookingsDataGridView.Size = new System.Drawing.Size(953, 534);
            this.tblBookingsDataGridView.TabIndex = 0;
            // 
            // bookingRefNo
            // 
            this.bookingRefNo.DataPropertyName = "RefNo";
            this.bookingRefNo.HeaderText = "Booking Ref";
            this.bookingRefNo.Name = "RefNo";
            this.bookingRefNo.Width = 100;
            // 
            // bookingHolidayMakerRefNo
            // 
            this.bookingHolidayMakerRefNo.DataPropertyName = "HolidayMakerRefNo";
            this.bookingHolidayMakerRefNo.HeaderText = "Holiday Maker";
            this.bookingHolidayMakerRefNo.Name = "HolidayMakerRefNo";
            this.bookingHolidayMakerRefNo.Width = 110;
            // 
            // bookingFrom
            // 
            this.bookingFrom.DataPropertyName = "BookingFrom";
            this.bookingFrom.HeaderText = "From";
            this.bookingFrom.Name = "BookingFrom";
            // 
            // bookingTo
            // 
            this.bookingTo.DataPropertyName = "BookingTo";
            this.bookingTo.HeaderText = "To";
            this.bookingTo.Name = "BookingTo";
            // 
            // bookingTotalAmount
            // 
            this.bookingTotalAmount.DataPropertyName = "TotalAmount";
            this.bookingTotalAmount.HeaderText = "Total";
            this.bookingTotalAmount.Name = "TotalAmount";
            // 
            // BookingStatus
            // 
            this.BookingStatus.DataPropertyName = "BookingStatus";
            this.BookingStatus.HeaderText = "Status";
            this.BookingStatus.Name = "BookingStatus";
            this.BookingStatus.Width = 150;
            // 
            // tblAvailabilitiesDataGridView
            // 
            this.tblAvailabilitiesDataGridView.AllowUserToAddRows = false;
            this.tblAvailabilitiesDataGridView.AllowUserToDeleteRows = false;
            this.tblAvailabilitiesDataGridView.AutoGenerateColumns = false;
            this.tblAvailabilitiesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblAvailabilitiesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.unavailableRefNo,
            this.unavailableFrom,
            this.unavailableTo,
            this.unavailableFor,
            this.unavailableDescription,
            this.UnavailabilityStatus});
            this.tblAvailabilitiesDataGridView.DataSource = this.tblAvailabilitiesBindingSource;
            this.tblAvailabilitiesDataGridView.Location = new System.Drawing.Point(10, 10);
            this.tblAvailabilitiesDataGridView.Name = "tblAvailabilitiesDataGridView";
            this.tblAvailabilitiesDataGridView.ReadOnly = true;
            this.tblAvailabilitiesDataGridView.RowHeadersVisible = false;
            this.tblAvailabilitiesDataGridView.Size = new System.Drawing.Size(953, 564);
            this.tblAvailabilitiesDataGridView.TabIndex = 0;
            // 
            // unavailableRefNo
            // 
            this.unavailableRefNo.DataPropertyName = "RefNo";
            this.unavailableRefNo.HeaderText = "Ref No";
            this.unavailableRefNo.Name = "RefNo";
            this.unavailableRefNo.Width = 100;
            // 
            // unavailableFrom
            // 
            this.unavailableFrom.DataPropertyName = "UnAvailableFrom";
            this.unavailableFrom.HeaderText = "From";
            this.unavailableFrom.Name = "UnAvailableFrom";
            // 
            // unavailableTo
            // 
            this.unavailableTo.DataPropertyName = "UnAvailableTo";
            this.unavailableTo.HeaderText = "To";
            this.unavailableTo.Name = "UnAvailableTo";
            // 
            // unavailableFor
            // 
            this.unavailableFor.DataPropertyName = "UnAvailableFor";
            this.unavailableFor.HeaderText = "For";
            this.unavailableFor.Name = "UnAvailableFor";
            // 
            // unavailableDescription
            // 
            this.unavailableDescription.DataPropertyName = "Description";
            this.unavailableDescription.HeaderText = "Description";
            this.unavailableDescription.Name = "Description";
            this.unavailableDescription.Width = 250;
            // 
            // UnavailabilityStatus
            // 
            this.UnavailabilityStatus.DataPropertyName = "UnavailabilityStatus";
            this.UnavailabilityStatus.HeaderText = "Status";
            this.UnavailabilityStatus.Name = "UnavailabilityStatus";
            // 
            // showBookingTransactionDataGridView
            // 
            this.showBookingTransactionDataGridView.AllowUserToAddRows = false;
            this.showBookingTransactionDataGridView.AllowUserToDeleteRows = false;
            this.showBookingTransactionDataGridView.AutoGenerateColumns = false;
            this.showBookingTransactionDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.showBookingTransactionDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.transactionDate,
            this.transactionEventBy,
            this.transactionReference,
            this.transactionCredit,
            this.transactionDebit,
            this.transactionRefNo});
            this.showBookingTransactionDataGridView.DataSource = this.showBookingTransactionBindingSource;
            this.showBookingTransactionDataGridView.Location = new System.Drawing.Point(10, 10);
            this.showBookingTransactionDataGridView.Name = "showBookingTransactionDataGridView";
            this.showBookingTransactionDataGridView.ReadOnly = true;
            this.showBookingTransactionDataGridView.RowHeadersVisible = false;
            this.showBookingTransactionDataGridView.Size = new System.Drawing.Size(953, 564);
            this.showBookingTransactionDataGridView.TabIndex = 0;
            // 
            // transactionDate
            // 
            this.transactionDate.DataPropertyName = "TransactionDate";
            this.transactionDate.HeaderText = "Date";
            this.transactionDate.Name = "TransactionDate";
            // 
            // transactionEventBy
            // 
            this.transactionEventBy.DataPropertyName = "EventBy";
            this.transactionEventBy.HeaderText = "Event By";
            this.transactionEventBy.Name = "EventBy";
            // 
            // transactionReference
            // 
            this.transactionReference.DataPropertyName = "TransactionReference";
            this.transactionReference.HeaderText = "Transaction Ref";
            this.transactionReference.Name = "TransactionReference";
            this.transactionReference.Width = 200;
            // 
            // transactionCredit
            // 
            this.transactionCredit.DataPropertyName = "Credit";
            this.transactionCredit.HeaderText = "Credit";
            this.transactionCredit.Name = "Credit";
            // 
            // transactionDebit
            // 
            this.transactionDebit.DataPropertyName = "Debit";
            this.transactionDebit.HeaderText = "Debit";
            this.transactionDebit.Name = "Debit";
            // 
            // transactionRefNo
            // 
            this.transactionRefNo.DataPropertyName = "RefNo";
            this.transactionRefNo.HeaderText = "RefNo";
            this.transactionRefNo.Name = "RefNo";
            this.transactionRefNo.Visible = false;
            // 
            // tblHistoriesDataGridView
            // 
            this.tblHistoriesDataGridView.AllowUserToAddRows = false;
            this.tblHistoriesDataGridView.AllowUserToDeleteRows = false;
            this.tblHistoriesDataGridView.AutoGenerateColumns = false;
            this.tblHistoriesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tblHistoriesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RelatedRefNo2,
            this.histEventType,
            this.histEventBy,
            this.histEventTime,
            this.histDescription,
            this.EventLink,
            this.histOwnerRefNo,
            this.histPropertyRefNo,
            this.RelatedRefNo1,
            this.BookingRefNo,
            this.BodyText,
            this.LetterReceipient,
            this.LetterFileLink,
            this.HolidayMakerRefNo,
            this.MainProRefNo,
            this.Subject,
            this.histID});
            this.tblHistoriesDataGridView.DataSource = this.bsHistoryDocument;
            this.tblHistoriesDataGridView.Location = new System.Drawing.Point(10, 10);
            this.tblHistoriesDataGridView.Name = "tblHistoriesDataGridView";
            this.tblHistoriesDataGridView.ReadOnly = true;
            this.tblHistoriesDataGridView.RowHeadersVisible = false;
            this.tblHistoriesDataGridView.Size = new System.Drawing.Size(953, 564);
            this.tblHistoriesDataGridView.TabIndex = 0;
            // 
            // RelatedRefNo2
            // 
            this.RelatedRefNo2.DataPropertyName = "RelatedRefNo2";
            this.RelatedRefNo2.HeaderText = "Event of";
            this.RelatedRefNo2.Name = "RelatedRefNo2";
            this.RelatedRefNo2.Width = 100;
            // 
            // histEventType
            // 
            this.histEventType.DataPropertyName = "EventType";
            this.histEventType.HeaderText = "Event Type";
            this.histEventType.Name = "EventType";
            this.histEventType.Width = 150;
            // 
            // histEventBy
            // 
            this.histEventBy.DataPropertyName = "EventBy";
            this.histEventBy.HeaderText = "Event By";
            this.histEventBy.Name = "EventBy";
            // 
            // histEventTime
            // 
            this.histEventTime.DataPropertyName = "EventTime";
            this.histEventTime.HeaderText = "Event Time";
            this.histEventTime.Name = "EventTime";
            this.histEventTime.Width = 130;
            // 
            // histDescription
            // 
            this.histDescription.DataPropertyName = "Description";
            this.histDescription.HeaderText = "Description";
            this.histDescription.Name = "Description";
            this.histDescription.Width = 400;
            // 
            // EventLink
            // 
            this.EventLink.DataPropertyName = "EventLink";
            this.EventLink.HeaderText = "EventLink";
            this.EventLink.Name = "EventLink";
            this.EventLink.Visible = false;
            // 
            // histOwnerRefNo
            // 
            this.histOwnerRefNo.DataPropertyName = "OwnerRefNo";
            this.histOwnerRefNo.HeaderText = "OwnerRefNo";
            this.histOwnerRefNo.Name = "OwnerRefNo";
            this.histOwnerRefNo.Visible = false;
            // 
            // histPropertyRefNo
            // 
            this.histPropertyRefNo.DataPropertyName = "PropertyRefNo";
            this.histPropertyRefNo.HeaderText = "PropertyRefNo";
            this.histPropertyRefNo.Name = "PropertyRefNo";
            this.histPropertyRefNo.Visible = false;
            // 
            // RelatedRefNo1
            // 
            this.RelatedRefNo1.DataPropertyName = "RelatedRefNo1";
            this.RelatedRefNo1.HeaderText = "RelatedRefNo1";
            this.RelatedRefNo1.Name = "RelatedRefNo1";
            this.RelatedRefNo1.Visible = false;
            // 
            // BookingRefNo
            // 
            this.BookingRefNo.DataPropertyName = "BookingRefNo";
            this.BookingRefNo.HeaderText = "BookingRefNo";
            this.BookingRefNo.Name = "BookingRefNo";
            this.BookingRefNo.Visible = false;
            // 
            // BodyText
            // 
            this.BodyText.DataPropertyName = "BodyText";
            this.BodyText.HeaderText = "BodyText";
            this.BodyText.Name = "BodyText";
            this.BodyText.Visible = false;
            // 
            // LetterReceipient
            // 
            this.LetterReceipient.DataPropertyName = "LetterReceipient";
            this.LetterReceipient.HeaderText = "LetterReceipient";
            this.LetterReceipient.Name = "LetterReceipient";
            this.LetterReceipient.Visible = false;
            // 
            // LetterFileLink
            // 
            this.LetterFileLink.DataPropertyName = "LetterFileLink";
            this.LetterFileLink.HeaderText = "LetterFileLink";
            this.LetterFileLink.Name = "LetterFileLink";
            this.LetterFileLink.Visible = false;
            // 
            // HolidayMakerRefNo
            // 
            this.HolidayMakerRefNo.DataPropertyName = "HolidayMakerRefNo";
            this.HolidayMakerRefNo.HeaderText = "HolidayMakerRefNo";
            this.HolidayMakerRefNo.Name = "HolidayMakerRefNo";
            this.HolidayMakerRefNo.Visible = false;
            // 
            // MainProRefNo
            // 
            this.MainProRefNo.DataPropertyName = "MaintenanceRefNo";
            this.MainProRefNo.HeaderText = "MainProRefNo";
            this.MainProRefNo.Name = "MainProRefNo";
            this.MainProRefNo.Visible = false;
            // 
            // Subject
            // 
            this.Subject.DataPropertyName = "Subject";
            this.Subject.HeaderText = "Subject";
            this.Subject.Name = "Subject";
            this.Subject.Visible = false;
            // 
            // histID
            // 
            this.histID.DataPropertyName = "ID";
            this.histID.HeaderText = "ID";
            this.histID.Name = "ID";
            this.histID.Visible = false;
            // 
            // tblBookingsBindingSource
            // 
            this.tblBookingsBindingSource.DataMember = "tblBookings";
            this.tblBookingsBindingSource.DataSource = this.dB;
            // 
            // tblAvailabilitiesBindingSource
            // 
            this.tblAvailabilitiesBindingSource.DataMember = "tblAvailabilities";
            this.tblAvailabilitiesBindingSource.DataSource = this.dB;
            // 
            // bsHistoryDocument
            // 
            this.bsHistoryDocument.DataMember = "tblHistories";
            this.bsHistoryDocument.DataSource = this.dB;
            // 
            // tblUtilityProvidersBindingSource
            // 
            this.tblUtilityProvidersBindingSource.DataMember = "tblUtilityProviders";
            this.tblUtilityProvidersBindingSource.DataSource = this.dB;
            // 
            // showBookingTransactionBindingSource
            // 
            this.showBookingTransactionBindingSource.DataMember = "ShowBookingTransaction";
            this.showBookingTransactionBindingSource.DataSource = this.dBProc;
            // 
            // dBProc
            // 
            this.dBProc.DataSetName = "DBProc";
            this.dBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // table adapters
            // 
            this.showBookingTransactionTableAdapter.ClearBeforeFill = true;
            this.tblAvailabilitiesTableAdapter.ClearBeforeFill = true;
            this.tblBookingsTableAdapter.ClearBeforeFill = true;
            this.tblEnumEnquirySourcesTableAdapter.ClearBeforeFill = true;
            this.tblEnumHeatingTypesTableAdapter.ClearBeforeFill = true;
            this.tblEnumPropertyTypesTableAdapter.ClearBeforeFill = true;
            this.tblExtrasTableAdapter.ClearBeforeFill = true;
            this.tblHistoriesTableAdapter.ClearBeforeFill = true;
            this.tblImagesTableAdapter.ClearBeforeFill = true;
            this.tblKeysTableAdapter.ClearBeforeFill = true;
            this.tblPriceBandsTableAdapter.ClearBeforeFill = true;
            this.tblPropertiesTableAdapter.ClearBeforeFill = true;
            this.tblPropertyMaintenanceTableAdapter.ClearBeforeFill = true;
            this.tblPropertyOwnershipsTableAdapter.ClearBeforeFill = true;
            this.tblUploadsTableAdapter.ClearBeforeFill = true;
            this.tblUtilityProvidersTableAdapter.ClearBeforeFill = true;
            // 
            // openFileDialogPhoto
            // 
            this.openFileDialogPhoto.Filter = "Image Files (*.jpg;*.gif;*.bmp;*.png)|*.jpg;*.gif;*.bmp;*.png";
            // 
            // lblProperty
            // 
            lblProperty.AutoSize = true;
            lblProperty.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblProperty.Location = new System.Drawing.Point(322, 14);
            lblProperty.Name = "lblProperty";
            lblProperty.Size = new System.Drawing.Size(84, 19);
            lblProperty.TabIndex = 0;
            lblProperty.Text = "Property:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(406, 14);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0, 19);
            this.lblName.TabIndex = 0;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.Location = new System.Drawing.Point(798, 16);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new System.Drawing.Size(56, 14);
            lblStatus.TabIndex = 0;
            lblStatus.Text = "Status: ";
            // 
            // statusComboBox
            // 
            this.statusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.statusComboBox.Items.AddRange(new object[] {
            "LIVE",
            "ARCHIVE",
            "NOT AVAILABLE"});
            this.statusComboBox.Location = new System.Drawing.Point(858, 12);
            this.statusComboBox.Name = "statusComboBox";
            this.statusComboBox.Size = new System.Drawing.Size(121, 22);
            this.statusComboBox.TabIndex = 0;
            this.statusComboBox.SelectedIndexChanged += new System.EventHandler(this.ValueChanged);
            // 
            // btnAddNotes
            // 
            this.btnAddNotes.BackColor = System.Drawing.Color.Transparent;
            this.btnAddNotes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddNotes.HotColor = System.Drawing.Color.Black;
            this.btnAddNotes.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnAddNotes.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAddNotes.Location = new System.Drawing.Point(281, 672);
            this.btnAddNotes.Name = "btnAddNotes";
            this.btnAddNotes.Size = new System.Drawing.Size(90, 27);
            this.btnAddNotes.TabIndex = 7;
            this.btnAddNotes.Text = "&Add Notes";
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefresh.HotColor = System.Drawing.Color.Black;
            this.btnRefresh.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnRefresh.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnRefresh.Location = new System.Drawing.Point(377, 672);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 27);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "&Refresh";
            // 
            // btnNextProperty
            // 
            this.btnNextProperty.BackColor = System.Drawing.Color.Transparent;
            this.btnNextProperty.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNextProperty.HotColor = System.Drawing.Color.Black;
            this.btnNextProperty.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnNextProperty.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnNextProperty.Location = new System.Drawing.Point(474, 672);
            this.btnNextProperty.Name = "btnNextProperty";
            this.btnNextProperty.Size = new System.Drawing.Size(90, 27);
            this.btnNextProperty.TabIndex = 5;
            this.btnNextProperty.Text = "&Next";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdd.HotColor = System.Drawing.Color.Black;
            this.btnAdd.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnAdd.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnAdd.Location = new System.Drawing.Point(694, 672);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 27);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "&Add New";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.HotColor = System.Drawing.Color.Black;
            this.btnCancel.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnCancel.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnCancel.Location = new System.Drawing.Point(790, 672);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Close";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.HotColor = System.Drawing.Color.Black;
            this.btnSave.HotImage = global::VELVATO.Properties.Resources.button_hot;
            this.btnSave.Image = global::VELVATO.Properties.Resources.Standard_button;
            this.btnSave.Location = new System.Drawing.Point(886, 672);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "&Save";
            // 
            // FormPropertyViewEdit
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(lblProperty);
            this.Controls.Add(this.lblName);
            this.Controls.Add(lblStatus);
            this.Controls.Add(this.statusComboBox);
            this.Controls.Add(this.flatTabPropertyViewEdit);
            this.Controls.Add(this.lblDateTime);
            this.Controls.Add(this.btnAddNotes);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnNextProperty);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormPropertyViewEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Property View/Edit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPropertyViewEdit_FormClosing);
            this.Load += new System.EventHandler(this.FormPropertyViewEdit_Load);
            this.btnAddHolidayMaker.Click += new System.EventHandler(this.btnAddHolidayMaker_Click);
            this.btnAddNotes.Click += new System.EventHandler(this.btnAddNotes_Click);
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnNextProperty.Click += new System.EventHandler(this.btnNextProperty_Click);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnSave_KeyPress);
            this.btnViewBooking.Click += new System.EventHandler(this.btnViewBooking_Click);
            this.btnkeyAdd.Click += new System.EventHandler(this.btnkeyAdd_Click);
            this.flatTabPropertyViewEdit.SelectedIndexChanged += new System.EventHandler(this.flatTabPropertyViewEdit_SelectedIndexChanged);
            this.rdbOwnerCommission.Click += new System.EventHandler(this.rdbOwnerCommission_Click);
            this.showBookingTransactionDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.showBookingTransactionDataGridView_CellContentClick);
            this.tblAvailabilitiesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblAvailabilitiesDataGridView_CellContentClick);
            this.tblAvailabilitiesDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.tblAvailabilitiesDataGridView_DataBindingComplete);
            this.tblBookingsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblBookingsDataGridView_CellContentClick);
            this.tblBookingsDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.tblBookingsDataGridView_DataBindingComplete);
            this.tblExtrasDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblExtrasDataGridView_CellContentClick);
            this.tblHistoriesDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblHistoriesDataGridView_CellContentClick);
            this.tblKeysDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.tblKeysDataGridView_CellEndEdit);
            this.txtDefaultQty.Leave += new System.EventHandler(this.txtDefaultQty_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.dBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProvidersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistoryDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showBookingTransactionDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblAvailabilitiesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblBookingsDataGridView)).EndInit();
            this.tabPageHistory.ResumeLayout(false);
            this.tabPageHistory.PerformLayout();
            this.tabPageAccount.ResumeLayout(false);
            this.tabPageAccount.PerformLayout();
            this.tabPageAvailability.ResumeLayout(false);
            this.tabPageAvailability.PerformLayout();
            this.tabPageBookings.ResumeLayout(false);
            this.tabPageBookings.PerformLayout();
            this.tabPageWeb10.ResumeLayout(false);
            this.tabPageWeb10.PerformLayout();
            this.tabPageWeb9.ResumeLayout(false);
            this.tabPageWeb9.PerformLayout();
            this.tabPageWeb8.ResumeLayout(false);
            this.tabPageWeb8.PerformLayout();
            this.tabPageWeb7.ResumeLayout(false);
            this.tabPageWeb7.PerformLayout();
            this.tabPageWeb6.ResumeLayout(false);
            this.tabPageWeb6.PerformLayout();
            this.tabPageWeb5.ResumeLayout(false);
            this.tabPageWeb5.PerformLayout();
            this.tabPageWeb4.ResumeLayout(false);
            this.tabPageWeb4.PerformLayout();
            this.tabPageWeb3.ResumeLayout(false);
            this.tabPageWeb3.PerformLayout();
            this.tabPageWeb2.ResumeLayout(false);
            this.tabPageWeb2.PerformLayout();
            this.tabPageWeb1.ResumeLayout(false);
            this.tabPageWeb1.PerformLayout();
            this.flatTabNotes.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblExtrasBindingSource)).EndInit();
            this.gbProvider.ResumeLayout(false);
            this.gbProvider.PerformLayout();
            this.gbExtra.ResumeLayout(false);
            this.gbExtra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblExtrasDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblKeysBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblKeysDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUploadsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProviders1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProviders3BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProviders4BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProviders5BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUtilityProviders2BindingSource)).EndInit();
            this.gbDateSettings.ResumeLayout(false);
            this.gbDateSettings.PerformLayout();
            this.gbProvider1.ResumeLayout(false);
            this.gbProvider1.PerformLayout();
            this.gbProvider3.ResumeLayout(false);
            this.gbProvider3.PerformLayout();
            this.gbProvider4.ResumeLayout(false);
            this.gbProvider4.PerformLayout();
            this.gbProvider5.ResumeLayout(false);
            this.gbProvider5.PerformLayout();
            this.gbProvider2.ResumeLayout(false);
            this.gbProvider2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyMaintenanceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropMainDataGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblImagesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblImagesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumPropertyTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumHeatingTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPriceBandsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bedsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleepsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingNumericUpDown)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bathsNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyOwnershipsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblEnumEnquirySourcesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertyOwnershipsDataGridView)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commisionRateNumericUpDown)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bookingChargeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiniFeeNumericUpDown)).EndInit();
            this.tabWeb.ResumeLayout(false);
            this.tabWeb.PerformLayout();
            this.tabPageExtras.ResumeLayout(false);
            this.tabPageExtras.PerformLayout();
            this.tabPageKeys.ResumeLayout(false);
            this.tabPageKeys.PerformLayout();
            this.tabPageDocumentation.ResumeLayout(false);
            this.tabPageDocumentation.PerformLayout();
            this.tabPageManagement.ResumeLayout(false);
            this.tabPageManagement.PerformLayout();
            this.tabPageMaintenance.ResumeLayout(false);
            this.tabPageMaintenance.PerformLayout();
            this.tabPagePhotographs.ResumeLayout(false);
            this.tabPagePhotographs.PerformLayout();
            this.tabPageMarketingInformation.ResumeLayout(false);
            this.tabPageMarketingInformation.PerformLayout();
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.flatTabPropertyViewEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource tblPropertiesBindingSource;
        private VELVATO.DB dB;
        private System.Windows.Forms.Label lblDateTime;
        private TECHBD.UI.Forms.FlatTab flatTabPropertyViewEdit;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageMarketingInformation;
        private System.Windows.Forms.TabPage tabPagePhotographs;
        private System.Windows.Forms.TabPage tabPageMaintenance;
        private System.Windows.Forms.TabPage tabPageManagement;
        private System.Windows.Forms.TabPage tabPageDocumentation;
        private System.Windows.Forms.TabPage tabPageKeys;
        private System.Windows.Forms.TabPage tabPageExtras;
        private System.Windows.Forms.TabPage tabWeb;
        private System.Windows.Forms.NumericUpDown MiniFeeNumericUpDown;
        private System.Windows.Forms.Button btnMap;
        private System.Windows.Forms.ComboBox cmbSource;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.NumericUpDown bookingChargeNumericUpDown;
        private System.Windows.Forms.TextBox countyTextBox;
        private TECHBD.UI.Forms.BulletButton btnAddOwner;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox postCodeTextBox;
        private System.Windows.Forms.NumericUpDown commisionRateNumericUpDown;
        private System.Windows.Forms.TextBox countryTextBox;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox townTextBox;
        private System.Windows.Forms.TextBox localityTextBox;
        private System.Windows.Forms.TextBox streetNameTextBox;
        private System.Windows.Forms.TextBox propNameTextBox;
        private System.Windows.Forms.TextBox refNoTextBox;
        private System.Windows.Forms.TextBox addressL1TextBox;
        private System.Windows.Forms.TextBox addressL2TextBox;
        private System.Windows.Forms.DataGridView tblPropertyOwnershipsDataGridView;
        private System.Windows.Forms.BindingSource tblEnumEnquirySourcesBindingSource;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label lblPropNotes2;
        private System.Windows.Forms.Label lblPropNotes1;
        private System.Windows.Forms.TextBox directionsTextBox;
        private System.Windows.Forms.Label lblPropDirections;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PercentOwn;
        private System.Windows.Forms.DataGridViewLinkColumn ColumnChange;
        private System.Windows.Forms.DataGridViewLinkColumn ColumnDelete;
        private System.Windows.Forms.BindingSource tblPropertyOwnershipsBindingSource;
        private System.Windows.Forms.NumericUpDown bathsNumericUpDown;
        private System.Windows.Forms.TextBox txtWebAdd;
        private System.Windows.Forms.Label lblPriceBand;
        private TECHBD.UI.Forms.ImageButton btnBandShow;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox brocPageNoTextBox;
        private System.Windows.Forms.TextBox brocRefTextBox;
        private System.Windows.Forms.ComboBox priceBandComboBox1;
        private System.Windows.Forms.ComboBox ddlHeating;
        private System.Windows.Forms.ComboBox ddlPropertyType;
        private System.Windows.Forms.ComboBox changeOverDayComboBox;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown ratingNumericUpDown;
        private System.Windows.Forms.NumericUpDown sleepsNumericUpDown;
        private System.Windows.Forms.NumericUpDown bedsNumericUpDown;
        private System.Windows.Forms.RadioButton rdbShortBreakYes;
        private System.Windows.Forms.RadioButton rdbShortBreakNo;
        private System.Windows.Forms.BindingSource tblPriceBandsBindingSource;
        private System.Windows.Forms.BindingSource tblEnumHeatingTypesBindingSource;
        private System.Windows.Forms.BindingSource tblEnumPropertyTypesBindingSource;
        private System.Windows.Forms.Label lblMarketing;
        private System.Windows.Forms.Label lblAltMarketing;
        private System.Windows.Forms.Label lblAdvertising;
        private System.Windows.Forms.TextBox mktDescription2TextBox1;
        private System.Windows.Forms.TextBox mktDescription1TextBox1;
        private System.Windows.Forms.TextBox adDescriptionTextBox1;
        private System.Windows.Forms.CheckBox defaultMarketingCheckBox;
        private System.Windows.Forms.CheckBox isMarketingCheckBox;
        private System.Windows.Forms.PictureBox photoPictureBox;
        private TECHBD.UI.Forms.ImageButton btnBrowse;
        private System.Windows.Forms.DataGridView tblImagesDataGridView;
        private System.Windows.Forms.TextBox txtImageLocation;
        private TECHBD.UI.Forms.ImageButton btnAddPicture;
        private System.Windows.Forms.TextBox txtImageName;
        private System.Windows.Forms.BindingSource tblImagesBindingSource;
        private System.Windows.Forms.RichTextBox richtxtProMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView tblPropMainDataGridView;
        private TECHBD.UI.Forms.ImageButton btnAddMaintenance;
        private System.Windows.Forms.TextBox txtTrade;
        private System.Windows.Forms.TextBox maintenProvName1TextBox;
        private System.Windows.Forms.TextBox maintenProv1TextBox;
        private System.Windows.Forms.TextBox maintenProvNotes1TextBox;
        private TECHBD.UI.Forms.ImageButton btnSelectMaintenanceProvider1;
        private System.Windows.Forms.BindingSource tblPropertyMaintenanceBindingSource;
        private System.Windows.Forms.GroupBox gbProvider2;
        private System.Windows.Forms.GroupBox gbProvider5;
        private System.Windows.Forms.GroupBox gbProvider4;
        private System.Windows.Forms.GroupBox gbProvider3;
        private System.Windows.Forms.GroupBox gbProvider1;
        private System.Windows.Forms.GroupBox gbDateSettings;
        private TECHBD.UI.Forms.ImageButton btnSelectProvider2;
        private System.Windows.Forms.TextBox txtProviderRefNo2;
        private System.Windows.Forms.TextBox txtProviderCompanyName2;
        private System.Windows.Forms.ComboBox cmbProvider2;
        private System.Windows.Forms.BindingSource tblUtilityProviders2BindingSource;
        private System.Windows.Forms.ComboBox cmbProvider5;
        private TECHBD.UI.Forms.ImageButton btnSelectProvider5;
        private System.Windows.Forms.TextBox txtProviderRefNo5;
        private System.Windows.Forms.TextBox txtProviderCompanyName5;
        private System.Windows.Forms.BindingSource tblUtilityProviders5BindingSource;
        private TECHBD.UI.Forms.ImageButton btnSelectProvider4;
        private System.Windows.Forms.TextBox txtProviderRefNo4;
        private System.Windows.Forms.ComboBox cmbProvider4;
        private System.Windows.Forms.TextBox txtProviderCompanyName4;
        private System.Windows.Forms.BindingSource tblUtilityProviders4BindingSource;
        private TECHBD.UI.Forms.ImageButton btnSelectProvider3;
        private System.Windows.Forms.TextBox txtProviderRefNo3;
        private System.Windows.Forms.TextBox txtProviderCompanyName3;
        private System.Windows.Forms.ComboBox cmbProvider3;
        private System.Windows.Forms.BindingSource tblUtilityProviders3BindingSource;
        private TECHBD.UI.Forms.ImageButton btnSelectProvider1;
        private System.Windows.Forms.TextBox txtProviderRefNo1;
        private System.Windows.Forms.TextBox txtProviderCompanyName1;
        private System.Windows.Forms.ComboBox cmbProvider1;
        private System.Windows.Forms.BindingSource tblUtilityProviders1BindingSource;
        private System.Windows.Forms.DateTimePicker dateTimePicker12;
        private System.Windows.Forms.DateTimePicker dateTimePicker8;
        private System.Windows.Forms.Label lblDate12;
        private System.Windows.Forms.Label lblDate8;
        private System.Windows.Forms.DateTimePicker dateTimePicker11;
        private System.Windows.Forms.DateTimePicker dateTimePicker7;
        private System.Windows.Forms.Label lblDate11;
        private System.Windows.Forms.Label lblDate7;
        private System.Windows.Forms.DateTimePicker dateTimePicker10;
        private System.Windows.Forms.DateTimePicker dateTimePicker6;
        private System.Windows.Forms.Label lblDate10;
        private System.Windows.Forms.Label lblDate6;
        private System.Windows.Forms.DateTimePicker dateTimePicker9;
        private System.Windows.Forms.Label lblDate9;
        private System.Windows.Forms.DateTimePicker dateTimePicker5;
        private System.Windows.Forms.Label lblDate5;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private System.Windows.Forms.Label lblDate4;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.Label lblDate3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label lblDate2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label lblDate1;
        private TECHBD.UI.Forms.ImageButton btnAddDocument;
        private TECHBD.UI.Forms.ImageButton btnDocumentLocation;
        private System.Windows.Forms.TextBox txtAdditionalNotes;
        private System.Windows.Forms.TextBox txtDocumentName;
        private System.Windows.Forms.TextBox txtDocumentLocation;
        private System.Windows.Forms.DataGridView tblUploadsDataGridView;
        private System.Windows.Forms.BindingSource tblUploadsBindingSource;
        private System.Windows.Forms.TextBox txtKeyNotes;
        private System.Windows.Forms.TextBox txtkeyNumber;
        private System.Windows.Forms.ComboBox cmbKeyStatus;
        private System.Windows.Forms.TextBox txtKeyLocation;
        private System.Windows.Forms.TextBox txtKeyDescription;
        private System.Windows.Forms.TextBox txtKeyName;
        private TECHBD.UI.Forms.ImageButton btnkeyAdd;
        private System.Windows.Forms.DataGridView tblKeysDataGridView;
        private System.Windows.Forms.BindingSource tblKeysBindingSource;
        private System.Windows.Forms.DataGridView tblExtrasDataGridView;
        private System.Windows.Forms.GroupBox gbExtra;
        private System.Windows.Forms.GroupBox gbProvider;
        private TECHBD.UI.Forms.ImageButton btnAddExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraName;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn setAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn perNight;
        private System.Windows.Forms.DataGridViewTextBoxColumn perWeek;
        private System.Windows.Forms.DataGridViewTextBoxColumn percentOfHoliday;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn isVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn isDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn DefaultQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSurcharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsHolidayCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn isMoneyToOwnerComm;
        private System.Windows.Forms.DataGridViewTextBoxColumn isMoneyToOwnerNoComm;
        private System.Windows.Forms.DataGridViewTextBoxColumn isMoneyToHMakerDep;
        private System.Windows.Forms.DataGridViewTextBoxColumn isMoneyToMainProv;
        private System.Windows.Forms.DataGridViewTextBoxColumn isMoneyToAgent;
        private System.Windows.Forms.DataGridViewTextBoxColumn moneyNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn mainProviderRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdByDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdDateDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropertyRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExtraOption;
        private System.Windows.Forms.DataGridViewTextBoxColumn PricePerItem;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private System.Windows.Forms.BindingSource tblExtrasBindingSource;
        private System.Windows.Forms.TextBox txtDefaultQty;
        private System.Windows.Forms.CheckBox chkHolidayCost;
        private System.Windows.Forms.CheckBox chkExcludeSurcharge;
        private TECHBD.UI.Forms.ImageButton btnSearchExtra;
        private System.Windows.Forms.CheckBox chkVAT;
        private System.Windows.Forms.CheckBox chkDefault;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.TextBox txtSetAmount;
        private System.Windows.Forms.TextBox txtQuantity;
        private System.Windows.Forms.TextBox txtPerHolyCost;
        private System.Windows.Forms.TextBox txtPerWK;
        private System.Windows.Forms.TextBox txtPerNight;
        private System.Windows.Forms.TextBox txtExtraName;
        private System.Windows.Forms.RadioButton rdbHoliMakDeposit;
        private System.Windows.Forms.RadioButton rdbOwnerNoCommission;
        private System.Windows.Forms.RadioButton rdbMaintenanceProvider;
        private System.Windows.Forms.RadioButton rdbAgent;
        private System.Windows.Forms.RadioButton rdbOwnerCommission;
        private System.Windows.Forms.TextBox txtProviderRefno;
        private System.Windows.Forms.TextBox txtProviderName;
        private System.Windows.Forms.TextBox txtProviderNotes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private TECHBD.UI.Forms.FlatTab flatTabNotes;
        private System.Windows.Forms.TabPage tabPageWeb1;
        private System.Windows.Forms.TabPage tabPageWeb2;
        private System.Windows.Forms.TabPage tabPageWeb3;
        private System.Windows.Forms.TabPage tabPageWeb4;
        private System.Windows.Forms.TabPage tabPageWeb5;
        private System.Windows.Forms.TabPage tabPageWeb6;
        private System.Windows.Forms.TabPage tabPageWeb7;
        private System.Windows.Forms.TabPage tabPageWeb8;
        private System.Windows.Forms.TabPage tabPageWeb9;
        private System.Windows.Forms.TabPage tabPageWeb10;
        private System.Windows.Forms.TextBox txtResult1;
        private System.Windows.Forms.TextBox txtWeb1;
        private System.Windows.Forms.CheckBox chkHtml1;
        private System.Windows.Forms.TextBox txtResult2;
        private System.Windows.Forms.CheckBox chkHtml2;
        private System.Windows.Forms.TextBox txtWeb2;
        private System.Windows.Forms.TextBox txtResult3;
        private System.Windows.Forms.CheckBox chkHtml3;
        private System.Windows.Forms.TextBox txtWeb3;
        private System.Windows.Forms.TextBox txtResult4;
        private System.Windows.Forms.CheckBox chkHtml4;
        private System.Windows.Forms.TextBox txtWeb4;
        private System.Windows.Forms.TextBox txtResult5;
        private System.Windows.Forms.CheckBox chkHtml5;
        private System.Windows.Forms.TextBox txtWeb5;
        private System.Windows.Forms.TextBox txtResult6;
        private System.Windows.Forms.CheckBox chkHtml6;
        private System.Windows.Forms.TextBox txtWeb6;
        private System.Windows.Forms.TextBox txtResult7;
        private System.Windows.Forms.CheckBox chkHtml7;
        private System.Windows.Forms.TextBox txtWeb7;
        private System.Windows.Forms.TextBox txtWeb8;
        private System.Windows.Forms.TextBox txtResult8;
        private System.Windows.Forms.CheckBox chkHtml8;
        private System.Windows.Forms.TextBox txtResult9;
        private System.Windows.Forms.CheckBox chkHtml9;
        private System.Windows.Forms.TextBox txtWeb9;
        private System.Windows.Forms.TextBox txtResult10;
        private System.Windows.Forms.CheckBox chkHtml10;
        private System.Windows.Forms.TextBox txtWeb10;
        private System.Windows.Forms.CheckBox chkUpHoliFinder;
        private System.Windows.Forms.CheckBox chkMrkCat1;
        private System.Windows.Forms.CheckBox chkMrkCat2;
        private System.Windows.Forms.CheckBox chkMrkCat3;
        private System.Windows.Forms.CheckBox chkMrkCat4;
        private System.Windows.Forms.CheckBox chkMrkCat5;
        private System.Windows.Forms.CheckBox chkMrkCat6;
        private System.Windows.Forms.CheckBox chkMrkCat7;
        private System.Windows.Forms.CheckBox chkMrkFeat1;
        private System.Windows.Forms.CheckBox chkMrkFeat2;
        private System.Windows.Forms.CheckBox chkMrkFeat3;
        private System.Windows.Forms.CheckBox chkMrkFeat4;
        private System.Windows.Forms.CheckBox chkMrkFeat5;
        private System.Windows.Forms.CheckBox chkMrkFeat6;
        private System.Windows.Forms.CheckBox chkMrkFeat7;
        private System.Windows.Forms.CheckBox chkMrkFeat8;
        private System.Windows.Forms.CheckBox chkMrkFeat9;
        private System.Windows.Forms.TabPage tabPageBookings;
        private System.Windows.Forms.TabPage tabPageAvailability;
        private System.Windows.Forms.TabPage tabPageAccount;
        private System.Windows.Forms.TabPage tabPageHistory;
        private System.Windows.Forms.DataGridViewTextBoxColumn imgID;
        private System.Windows.Forms.DataGridViewTextBoxColumn imgPropertyRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn imgName;
        private System.Windows.Forms.DataGridViewTextBoxColumn imgLink;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsMarketing;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DefaultMarketing;
        private System.Windows.Forms.DataGridViewTextBoxColumn imgCreatedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn imgCreatedDate;
        private System.Windows.Forms.DataGridViewLinkColumn Delete;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropertyImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn upID;
        private System.Windows.Forms.DataGridViewTextBoxColumn upPropertyRefNo;
        private System.Windows.Forms.DataGridViewLinkColumn UploadName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UploadLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn upCreatedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn upCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocNotes;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveDoc;
        private System.Windows.Forms.DataGridViewTextBoxColumn keyID;
        private System.Windows.Forms.DataGridViewTextBoxColumn keyPropertyRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeyNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn keyDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn keyStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn keyLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn keyNotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn keyCreatedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn keyCreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDdataGridView;
        private System.Windows.Forms.DataGridViewLinkColumn MainProvRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerRefNoData;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropertyRef;
        private System.Windows.Forms.DataGridViewTextBoxColumn CompanyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Trade;
        private System.Windows.Forms.DataGridViewTextBoxColumn NotesData;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PropClean;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PropMain;
        private System.Windows.Forms.DataGridViewCheckBoxColumn PropCareTaker;
        private System.Windows.Forms.DataGridViewLinkColumn JobSheet;
        private System.Windows.Forms.DataGridViewLinkColumn Action;
        private System.Windows.Forms.DataGridView tblBookingsDataGridView;
        private TECHBD.UI.Forms.ImageButton btnViewBooking;
        private TECHBD.UI.Forms.ImageButton btnAddHolidayMaker;
        private System.Windows.Forms.Label lblPropertyName;
        private System.Windows.Forms.DataGridView tblAvailabilitiesDataGridView;
        private System.Windows.Forms.DataGridView showBookingTransactionDataGridView;
        private System.Windows.Forms.DataGridView tblHistoriesDataGridView;
        private System.Windows.Forms.DataGridViewLinkColumn bookingRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn bookingHolidayMakerRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn bookingFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn bookingTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn bookingTotalAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookingStatus;
        private System.Windows.Forms.BindingSource tblBookingsBindingSource;
        private System.Windows.Forms.DataGridViewLinkColumn unavailableRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn unavailableFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn unavailableTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn unavailableFor;
        private System.Windows.Forms.DataGridViewTextBoxColumn unavailableDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnavailabilityStatus;
        private System.Windows.Forms.BindingSource tblAvailabilitiesBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn transactionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn transactionEventBy;
        private System.Windows.Forms.DataGridViewLinkColumn transactionReference;
        private System.Windows.Forms.DataGridViewTextBoxColumn transactionCredit;
        private System.Windows.Forms.DataGridViewTextBoxColumn transactionDebit;
        private System.Windows.Forms.DataGridViewTextBoxColumn transactionRefNo;
        private System.Windows.Forms.BindingSource showBookingTransactionBindingSource;
        private System.Windows.Forms.DataGridViewLinkColumn RelatedRefNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn histEventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn histEventBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn histEventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn histDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn histOwnerRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn histPropertyRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedRefNo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn BookingRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BodyText;
        private System.Windows.Forms.DataGridViewTextBoxColumn LetterReceipient;
        private System.Windows.Forms.DataGridViewTextBoxColumn LetterFileLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn HolidayMakerRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainProRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn histID;
        private System.Windows.Forms.BindingSource bsHistoryDocument;
        private System.Windows.Forms.BindingSource tblUtilityProvidersBindingSource;
        private VELVATO.DBProc dBProc;
        private VELVATO.DBProcTableAdapters.ShowBookingTransactionTableAdapter showBookingTransactionTableAdapter;
        private VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter tblAvailabilitiesTableAdapter;
        private VELVATO.DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter;
        private VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter tblEnumEnquirySourcesTableAdapter;
        private VELVATO.DBTableAdapters.tblEnumHeatingTypesTableAdapter tblEnumHeatingTypesTableAdapter;
        private VELVATO.DBTableAdapters.tblEnumPropertyTypesTableAdapter tblEnumPropertyTypesTableAdapter;
        private VELVATO.DBTableAdapters.tblExtrasTableAdapter tblExtrasTableAdapter;
        private VELVATO.DBTableAdapters.tblHistoriesTableAdapter tblHistoriesTableAdapter;
        private VELVATO.DBTableAdapters.tblImagesTableAdapter tblImagesTableAdapter;
        private VELVATO.DBTableAdapters.tblKeysTableAdapter tblKeysTableAdapter;
        private VELVATO.DBTableAdapters.tblPriceBandsTableAdapter tblPriceBandsTableAdapter;
        private VELVATO.DBTableAdapters.tblPropertiesTableAdapter tblPropertiesTableAdapter;
        private VELVATO.DBTableAdapters.tblPropertyMaintenanceTableAdapter tblPropertyMaintenanceTableAdapter;
        private VELVATO.DBTableAdapters.tblPropertyOwnershipsTableAdapter tblPropertyOwnershipsTableAdapter;
        private VELVATO.DBTableAdapters.tblUploadsTableAdapter tblUploadsTableAdapter;
        private VELVATO.DBTableAdapters.tblUtilityProvidersTableAdapter tblUtilityProvidersTableAdapter;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox statusComboBox;
        private TECHBD.UI.Forms.ImageButton btnAddNotes;
        private TECHBD.UI.Forms.ImageButton btnRefresh;
        private TECHBD.UI.Forms.ImageButton btnNextProperty;
        private TECHBD.UI.Forms.ImageButton btnAdd;
        private TECHBD.UI.Forms.ImageButton btnCancel;
        private TECHBD.UI.Forms.ImageButton btnSave;
        private System.Windows.Forms.Label lblCharge;
        private System.Windows.Forms.OpenFileDialog openFileDialogPropertyDocument;

        // state kept by the screen's code
        bool IsDirty;
        bool AddNewCancel;
        int TabChanged;
        int status;
        string[] MultipleRefNos;
        int CurrentPropertyIndex;
    }
}

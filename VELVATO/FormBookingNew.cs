using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    public partial class FormBookingNew : Form
    {
        #region Private Variable
        bool IsDirty;
        bool IsEdit;
        private Decimal PerHoliCost = 0;
        private Decimal PerFixAmount = 0;
        private String HolidayMname = "";
        private String HolidayMrefNo = "";
        private String HolidayMAdd1 = "";
        private String HolidayMTown = "";
        private String HolidayMPostcode = "";
        private String HolidayMAdd2 = "";
        private String HolidayMTelephone = "";
        private String HolidayMDefaultEmail = "";
        private String HolidayMCarReg = "";
        private String Source = "";
        private String PerHoliRent = "";
        private String SurchargeSettings = "0";
        private Decimal VATRate;
        private String IsApplyVat;
        private String New = "";
        private bool IsFixedSurcharge = false;
        private String CardNo = "";
        private String BInvoiceNo;
        private String DInvoiceNo;
        private Dictionary<string, string> Property;
        private String BookingNo = "";
        private DateTime ScheduleDate;
        private Dictionary<string, string> SelectedHolidayMaker;
        private decimal TotalBookingRent = 0;
        private decimal TotalExtra = 0;
        private decimal TotalHiddenExtra = 0;
        private DateTime DateEnd;
        private String OwnerRefNo;
        bool IsReceive = false;
        DateTime oldBookingFrom;
        DateTime oldBookingTo;
        private Decimal RoundFigure = 0;
#if DUPLICATE
        public static ILog Log;
#endif
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlSelect;
        private System.Windows.Forms.Panel panelBooking;
        private System.Windows.Forms.RadioButton rdbBooking;
        private System.Windows.Forms.RadioButton rdbUnavailable;
        private TECHBD.UI.Forms.ImageButton btnNextSelect;
        private TECHBD.UI.Forms.ImageButton btnCloseSelect;
        private TECHBD.UI.Forms.ImageButton btnClose;
        private TECHBD.UI.Forms.ImageButton btnHolidayMaker;
        private TECHBD.UI.Forms.ImageButton btnBook;
        private DB dB;
        private System.Windows.Forms.BindingSource tblBookingsBindingSource;
        private VELVATO.DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter;
        private System.Windows.Forms.BindingSource tblAvailabilitiesBindingSource;
        private VELVATO.DBTableAdapters.tblAvailabilitiesTableAdapter tblAvailabilitiesTableAdapter;
        private System.Windows.Forms.BindingSource tblExtrasBindingSource;
        private VELVATO.DBTableAdapters.tblExtrasTableAdapter tblExtrasTableAdapter;
        private System.Windows.Forms.BindingSource tblAdditionalPartyMemberBindingSource;
        private VELVATO.DBTableAdapters.tblAdditionalPartyMemberTableAdapter tblAdditionalPartyMemberTableAdapter;
        private VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter getAvailabilityTableAdapter;
        private DBProc dbProc;
        private System.Windows.Forms.BindingSource tblBookingDetailsBindingSource;
        private VELVATO.DBTableAdapters.tblBookingDetailsTableAdapter tblBookingDetailsTableAdapter;
        private System.Windows.Forms.BindingSource tblDiscountCodesBindingSource;
        private VELVATO.DBTableAdapters.tblDiscountCodesTableAdapter tblDiscountCodesTableAdapter;
        private System.Windows.Forms.BindingSource tblEnumCardTypesBindingSource;
        private VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter tblEnumCardTypesTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnReceive;
        private TECHBD.UI.Forms.ImageButton btnPreview;
        private TECHBD.UI.Forms.ImageButton btnSendMail;
        private System.Windows.Forms.BindingSource tblCardsBindingSource;
        private VELVATO.DBTableAdapters.tblCardsTableAdapter tblCardsTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnNext;
        private TECHBD.UI.Forms.ImageButton btnBack;
        private System.Windows.Forms.BindingSource tblEnumEnquirySourcesBindingSource;
        private VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter tblEnumEnquirySourcesTableAdapter;
        private System.Windows.Forms.BindingSource getOwnerPropertyBindingSource;
        private VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter getOwnerPropertyTableAdapter;
        private System.Windows.Forms.BindingSource getBookingExtrasBindingSource;
        private VELVATO.DBProcTableAdapters.GetBookingExtrasTableAdapter getBookingExtrasTableAdapter;
        private System.Windows.Forms.BindingSource tblDocumentationsBindingSource;
        private VELVATO.DBTableAdapters.tblDocumentationsTableAdapter tblDocumentationsTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnAddNotes;
        private System.Windows.Forms.Label bookingStatusLabel;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.TextBox unavailabilityStatusTextBox;
        private System.Windows.Forms.TextBox availabilityRefNoTextBox;
        private TECHBD.UI.Forms.FlatTab flatTabBooking;
        private System.Windows.Forms.TabPage tabPageBooking;
        private TECHBD.UI.Forms.FlatTab flatTabNotes;
        private System.Windows.Forms.TabPage tabPageAgentNote;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.TabPage tabPageGuestNotes;
        private System.Windows.Forms.TextBox txtGuestNotes;
        private System.Windows.Forms.TabPage tabPageOwnerNotes;
        private System.Windows.Forms.TextBox txtOwnerNotes;
        private System.Windows.Forms.TabPage tabPageMaintenanceNotes;
        private System.Windows.Forms.TextBox txtMainNotes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblShortBreak;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNights;
        private System.Windows.Forms.TextBox bookingRefNoTextBox;
        private System.Windows.Forms.TextBox txtRent;
        private System.Windows.Forms.DateTimePicker bookingFromDateTimePicker;
        private System.Windows.Forms.DateTimePicker bookingToDateTimePicker;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtHmakerExtra;
        private System.Windows.Forms.TextBox txtInclusiveExtra;
        private System.Windows.Forms.TextBox txtTotalRent;
        private System.Windows.Forms.TextBox txtHmakerRent;
        private System.Windows.Forms.DataGridView tblBookingDetailsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraName;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn PricePerItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Include;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsHolidayCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumReq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdditionalDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExtraOption;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SetAmountFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerNightFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerWeekFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn PercentOfHolidayFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToHMakerDep;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSurcharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToOwnerComm;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToOwnerNoComm;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToAgent;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToMainProv;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainProviderRefNo;
        private System.Windows.Forms.TextBox txtTotalExtra;
        private System.Windows.Forms.GroupBox gbAdditioanlGuestInformation;
        private System.Windows.Forms.TextBox txtPets;
        private TECHBD.UI.Forms.BulletButton btnGuestInformation;
        private System.Windows.Forms.TextBox txtChildren;
        private System.Windows.Forms.TextBox txtInfants;
        private System.Windows.Forms.TextBox txtAdults;
        private System.Windows.Forms.TextBox txtTotalParty;
        private System.Windows.Forms.GroupBox gbHolidayMaker;
        private System.Windows.Forms.LinkLabel lnkHolidayMakerRefNo;
        private TECHBD.UI.Forms.BulletButton btnAddNewSource;
        private System.Windows.Forms.ComboBox cmbSource;
        private TECHBD.UI.Forms.ImageButton btnSelectHolidayMaker;
        private System.Windows.Forms.TextBox txtHCarReg;
        private System.Windows.Forms.TextBox txtHEmail;
        private System.Windows.Forms.TextBox txtHTelephone;
        private System.Windows.Forms.TextBox txtHAddress;
        private System.Windows.Forms.TextBox txtHolidaymakerName;
        private System.Windows.Forms.GroupBox gbProperty;
        private System.Windows.Forms.TextBox txtPropName;
        private System.Windows.Forms.TextBox propertyRefNoTextBox;
        private System.Windows.Forms.TextBox txtPropertyNotes;
        private System.Windows.Forms.TabPage tabPageBookingSummary;
        private System.Windows.Forms.DateTimePicker bookingFromDateTimePickerSummary;
        private System.Windows.Forms.DateTimePicker bookingToDateTimePickerSummary;
        private System.Windows.Forms.LinkLabel linkCardClear;
        private System.Windows.Forms.DataGridView tblBookingDetailsDataGridViewSummary;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellPricePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn VAT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSurchargeView;
        private System.Windows.Forms.DataGridViewTextBoxColumn HiddenExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToOwnerCom;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToOwnerNoCom;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToAgents;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToMainProvs;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToHMakerDeposit;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainProvidersRefNo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtOtherExtra;
        private System.Windows.Forms.TextBox txtHmakerDeposit;
        private System.Windows.Forms.TextBox txtAgencyIncomeSubHmaker;
        private System.Windows.Forms.TextBox txtAgencyIncomeSubOwner;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox txtTotalHolidayCost;
        private System.Windows.Forms.TextBox txtOwnerIncome;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkPerHoliCost;
        private System.Windows.Forms.TextBox txtDInvNo;
        private System.Windows.Forms.TextBox txtBInvNo;
        private System.Windows.Forms.TextBox balanceofTextBox;
        private System.Windows.Forms.DateTimePicker balanceofDueDateDateTimePicker;
        private System.Windows.Forms.TextBox txtBalancHolidayCost;
        private System.Windows.Forms.TextBox depositofTextBox;
        private System.Windows.Forms.TextBox txtCardSurchargeBalance;
        private System.Windows.Forms.TextBox txtCardSurChargeDeposit;
        private System.Windows.Forms.TextBox txtExtraBalance;
        private System.Windows.Forms.TextBox txtExtraDeposit;
        private System.Windows.Forms.DateTimePicker depositofDueDateDateTimePicker;
        private System.Windows.Forms.Label lblPerDeposit;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox txtVATBalance;
        private System.Windows.Forms.TextBox txtVATDeposit;
        private System.Windows.Forms.TextBox txtPerHolidayCost;
        private TECHBD.UI.Forms.FlatTab FlatTabNotesSummary;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox descriptionTextBoxSummary;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtGuestNotesSummary;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox txtOwnerNotesSummary;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox txtMainNotesSummary;
        private System.Windows.Forms.TextBox txtNetTotal;
        private System.Windows.Forms.TextBox txtCardSurCharge;
        private System.Windows.Forms.TextBox txtVAT;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.TextBox txtHolidayMaker;
        private System.Windows.Forms.TextBox txtRentSummary;
        private System.Windows.Forms.TextBox bookingRefNoTextBoxSummary;
        private System.Windows.Forms.ComboBox paymentMethodComboBox;
        private System.Windows.Forms.LinkLabel lnkDiscountClear;
        private System.Windows.Forms.Label lblDiscountFixed;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblDiscountPer;
        private System.Windows.Forms.CheckBox chkDisOverride;
        private System.Windows.Forms.CheckBox chkRentOverride;
        private System.Windows.Forms.ComboBox discountCodeComboBox;
        #endregion

        #region Constructor
        public FormBookingNew(Dictionary<String, String> property, DateTime scheduleDate, Dictionary<string, string> selectedHolidayMaker)
        {
            InitializeComponent();
            this.Property = property;
            this.ScheduleDate = scheduleDate;
            this.SelectedHolidayMaker = selectedHolidayMaker;
            this.tblBookingsBindingSource.AddNew();
        }

        public FormBookingNew(Dictionary<string, string> selectedHolidayMaker)
        {
            InitializeComponent();
            
            this.SelectedHolidayMaker = selectedHolidayMaker;
            this.tblBookingsBindingSource.AddNew();
        }
        #endregion

        #region Method

        #region Form Events
        private void FormBookingNew_Load(object sender, EventArgs e)
        {            
            this.tblDocumentationsTableAdapter.Fill(this.dB.tblDocumentations);
            this.bookingRefNoTextBox.Text = "Auto";
            this.propertyRefNoTextBox.Text = Property["RefNo"];
            DateEnd = ScheduleDate;
            this.bookingFromDateTimePicker.Value = ScheduleDate;
            this.bookingToDateTimePickerSummary.Value = ScheduleDate;
            oldBookingFrom = ScheduleDate;
            oldBookingTo = ScheduleDate;
            this.bookingFromDateTimePickerSummary.Value = ScheduleDate;
            this.bookingToDateTimePicker.Value = ScheduleDate;

            this.cmbStatus.Visible = true;
            this.bookingStatusLabel.Visible = true;

            this.tblBookingDetailsDataGridView.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(tblBookingDetailsDataGridView_DataBindingComplete);
            this.getOwnerPropertyTableAdapter.Fill(this.dbProc.GetOwnerProperty);
            this.tblEnumEnquirySourcesTableAdapter.Fill(this.dB.tblEnumEnquirySources);
            this.tblEnumEnquirySourcesBindingSource.Sort = "Description";
            this.tblEnumCardTypesTableAdapter.Fill(this.dB.tblEnumCardTypes);
            this.tblEnumCardTypesBindingSource.Sort = "Description";
            this.tblDiscountCodesTableAdapter.Fill(this.dB.tblDiscountCodes);
            this.tblDiscountCodesBindingSource.Sort = "DiscountCode";

            this.tblAdditionalPartyMemberTableAdapter.Fill(this.dB.tblAdditionalPartyMember);
            this.tblExtrasTableAdapter.Fill(this.dB.tblExtras);
            this.tblExtrasBindingSource.Sort = "ExtraName";
            this.tblAvailabilitiesTableAdapter.Fill(this.dB.tblAvailabilities);
            this.tblDocumentationsTableAdapter.Fill(this.dB.tblDocumentations);

            tblExtrasBindingSource.Filter = "PropertyRefNo='" + Property["RefNo"] + "'";
            tblBookingDetailsDataGridView_DataBindingComplete(tblBookingDetailsDataGridView, null); // Mono's grid raises no DataBindingComplete when its list is reset

            this.tblBookingDetailsDataGridView.Columns[0].Visible = false;

            this.tblBookingDetailsDataGridView.Columns["TotalQuantity"].ReadOnly = true;
            this.tblBookingDetailsDataGridView.Columns["IsHolidayCost"].ReadOnly = true;

            New = "New";
            this.txtRent.Text = "0.00";
            this.txtTotalParty.Text = "";
            this.txtAdults.Text = "";
            this.txtChildren.Text = "";
            this.txtInfants.Text = "";
            this.txtPets.Text = "";

            this.cmbStatus.SelectedIndex = 0;

            this.paymentMethodComboBox.SelectedIndex = -1;
            this.cmbSource.SelectedIndex = -1;

            try
            {
                var note = new DBProcTableAdapters.QueriesTableAdapter().GetPropertyNote1(Property["RefNo"]).ToString();
                this.txtPropertyNotes.Text = note;
            }
            catch (Exception ex)
            {

                Log.Error(ex.ToString());
            }

            var rows = dbProc.GetOwnerProperty.Select("RefNo='" + propertyRefNoTextBox.Text + "'");
            this.txtPropName.Text = rows[0]["PropName"].ToString();
            OwnerRefNo = rows[0]["OwnerRefNo"].ToString();

            if (dB.tblDiscountCodes.Count <= 0)
            {
                this.Hide();
                Application.DoEvents();
                Program.MBox("Please enter discount code in System Settings.");
                IsDirty = false;
                this.Close();
            }

            if (
                !string.IsNullOrEmpty(
                    Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"]
                        .ToString()))
            {
                this.cmbStatus.Items.Add(
                    Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"]);
            }
            if (
                !string.IsNullOrEmpty(
                    Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"]
                        .ToString()))
            {
                this.cmbStatus.Items.Add(
                    Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"]);
            }

            this.tblBookingDetailsDataGridView.CellEndEdit += new DataGridViewCellEventHandler(tblBookingDetailsDataGridView_CellEndEdit);
            this.tblBookingDetailsDataGridViewSummary.CellEndEdit += new DataGridViewCellEventHandler(tblBookingDetailsDataGridViewSummary_CellEndEdit);
            this.bookingFromDateTimePicker.ValueChanged += new EventHandler(bookingDateTimePicker_ValueChanged);
            this.bookingToDateTimePicker.ValueChanged += new EventHandler(bookingDateTimePicker_ValueChanged);
            this.paymentMethodComboBox.SelectedIndexChanged += new EventHandler(paymentMethodComboBox_SelectedIndexChanged);
            this.txtDiscount.TextChanged += new EventHandler(txtDiscount_TextChanged);

            if (SelectedHolidayMaker != null)
            {
                this.bookingRefNoTextBox.Text = "Auto";
                this.bookingRefNoTextBoxSummary.Text = "Auto";
                this.propertyRefNoTextBox.Text = Property["RefNo"];
                this.bookingFromDateTimePicker.Value = ScheduleDate;
                this.bookingToDateTimePicker.Value = ScheduleDate;
                PopulateHolidayMakerInfo(SelectedHolidayMaker);
            }
            if (lnkHolidayMakerRefNo.Text == "")
            {
                this.btnGuestInformation.Enabled = false;
            }
            else
            {
                this.btnGuestInformation.Enabled = true;
            }

            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_DEPOSITE")["SystemKeyValue"].ToString()) &&
                Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_DEPOSITE")["SystemKeyValue"].ToString() != "0.00")
            {
                PerHoliCost = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_DEPOSITE")["SystemKeyValue"]);
                lblPerDeposit.Text = PerHoliCost.ToString("0") + "% of Holiday Cost";
            }
            else if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_FIXED_AMOUNT")["SystemKeyValue"].ToString()) &&
                Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_FIXED_AMOUNT")["SystemKeyValue"].ToString() != "0.00")
            {
                PerFixAmount = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_FIXED_AMOUNT")["SystemKeyValue"]);
                lblPerDeposit.Text = "Deposit of Holiday Cost";
            }
            else
            {
                PerHoliCost = 0;
                lblPerDeposit.Text = "Holiday Cost";
                txtPerHolidayCost.Text = "0.00";
            }

            try
            {
                if (Program.SystemSetups.FindBySystemKeyName("ROUNDFIGURE_ONE")["SystemKeyValue"].ToString() == "Yes")
                {
                    this.RoundFigure = 1.0m;
                }

                if (Program.SystemSetups.FindBySystemKeyName("ROUNDFIGURE_TEN")["SystemKeyValue"].ToString() == "Yes")
                {
                    this.RoundFigure = 10.0m;
                }
            }
            catch (Exception exp)
            {
                Log.Error(exp.ToString());
            }

            this.btnAddNotes.Visible = false;
            this.btnPreview.Enabled = false;

            IsDirty = false;
        }
        #endregion        

        #region Other Events
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            txtDiscount.TextChanged -= new EventHandler(txtDiscount_TextChanged);
            if (this.txtDiscount.Text == "")
            {
                this.txtDiscount.Text = "0.00";
                this.txtDiscount.Select(0, 4);
            }

            if (this.txtDiscount.Text == ".")
            {
                this.txtDiscount.Text = "0.";
                this.txtDiscount.Select(2, 0);
            }

            decimal discountValue;
            if (!decimal.TryParse(this.txtDiscount.Text, out discountValue))
            {
                txtDiscount.TextChanged += new EventHandler(txtDiscount_TextChanged);
                return;
            }

            if (Convert.ToDecimal(this.txtRentSummary.Text) < discountValue)
            {
                MessageBox.Show("Discount amount not more than Holiday Cost.", "Holiday Manager");
                this.txtDiscount.Focus();
                txtDiscount.TextChanged += new EventHandler(txtDiscount_TextChanged);
                return;
            }

            this.CalculateDetails();
            this.ValueChanged(sender, e);
            txtDiscount.TextChanged += new EventHandler(txtDiscount_TextChanged);
        }

        private void tblBookingDetailsDataGridViewSummary_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalculateDetails();
        }

        private void bookingDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            this.bookingFromDateTimePickerSummary.Value = this.bookingFromDateTimePicker.Value;
            this.bookingToDateTimePickerSummary.Value = this.bookingToDateTimePicker.Value;

            int oldDate;

            String depositOfDays = Program.SystemSetups.FindBySystemKeyName("DEPOSIT_OF_DAYS")["SystemKeyValue"].ToString();

            if (String.IsNullOrEmpty(depositOfDays))
            {
                depositOfDays = "-1";
            }

            if (this.bookingFromDateTimePicker.Value != ScheduleDate)
            {
                TimeSpan numberOfDay = this.bookingFromDateTimePicker.Value.Date - oldBookingFrom;
                oldDate = numberOfDay.Days;
            }
            else
            {
                oldDate = 0;
            }

            var depositDate = DateTime.Today.AddDays(Convert.ToDouble(depositOfDays));
            if (depositDate < DateTime.Today)
            {
                depositofDueDateDateTimePicker.Value = DateTime.Today;
            }
            else
            {
                if (oldDate > 0)
                    depositofDueDateDateTimePicker.Value = depositDate.AddDays(oldDate);
                else
                    depositofDueDateDateTimePicker.Value = depositDate;

            }

            var fullPaidDays =
                Program.SystemSetups.FindBySystemKeyName("FULL_PAID_DAYS")["SystemKeyValue"].ToString();

            if (String.IsNullOrEmpty(fullPaidDays))
            {
                fullPaidDays = "0";
            }

            var balMakerDate =
                (this.bookingFromDateTimePicker.Value.Date).AddDays(-Convert.ToDouble(fullPaidDays));

            if (balMakerDate < DateTime.Today)
            {
                this.balanceofDueDateDateTimePicker.Value = DateTime.Today;
            }
            else
            {
                this.balanceofDueDateDateTimePicker.Value = balMakerDate;
            }
            TimeSpan totalDays = this.bookingToDateTimePicker.Value.Date - this.bookingFromDateTimePicker.Value.Date;
            this.txtNights.Text = totalDays.Days.ToString();

            this.CalculateRent();

            if (this.balanceofDueDateDateTimePicker.Value <= this.depositofDueDateDateTimePicker.Value)
            {
                this.tblBookingDetailsDataGridViewSummary.Columns["Select"].Visible = false;
            }
            else
            {
                this.tblBookingDetailsDataGridViewSummary.Columns["Select"].Visible = true;
            }

            IsDirty = true;
        }

        private void tblBookingDetailsDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalculateTotal();
        }

        private void tblBookingDetailsDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in this.tblBookingDetailsDataGridView.Rows)
                {
                    if (row.Cells["IsDefault"].Value.ToString() == "Y")
                    {
                        row.Cells["Include"].Value = true;
                    }

                    if (row.Cells["IsHolidayCost"].Value.ToString() == "Y")
                    {
                        row.Cells["Include"].Value = true;
                        row.Cells["Include"].ReadOnly = true;
                    }
                }
                CalculateTotal();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }
        #endregion





        private void CalculateRent()
        {
            DateTime fromDate = this.bookingFromDateTimePicker.Value;
            DateTime toDate = this.bookingToDateTimePicker.Value;

            var fee = new DBProcTableAdapters.QueriesTableAdapter().GetBookingFee(this.Property["RefNo"], fromDate, toDate);
            TotalBookingRent = Convert.ToDecimal(fee);
            this.txtRent.Text = Convert.ToDecimal(fee).ToString("0.00");
            this.txtRentSummary.Text = Convert.ToDecimal(fee).ToString("0.00");

            this.GetShortBreak(fromDate, toDate);

            CalculateTotal();
        }

        private void GetShortBreak(DateTime from, DateTime to)
        {
            if (!(DateEnd == this.bookingToDateTimePicker.Value))
            {
                var propertyAd = new VELVATO.DBTableAdapters.tblPropertiesTableAdapter();
                var prop = new DB.tblPropertiesDataTable();
                propertyAd.Fill(prop, this.propertyRefNoTextBox.Text);

                var rows = prop.Select("RefNo='" + this.propertyRefNoTextBox.Text + "'");

                var priceBand = rows[0]["PriceBand"].ToString();

                var shortBreakAdapter = new VELVATO.DBProcTableAdapters.GetShortBreaksTableAdapter();
                var shortBreak = new DBProc.GetShortBreaksDataTable();

                shortBreakAdapter.Fill(shortBreak, priceBand, from, to);
                var rows2 = shortBreak.Select();
                if (rows2.Length != 0)
                {
                    Int32 totalRows = Convert.ToInt32(rows2[0]["TotalRows"].ToString());
                    String shortBreaks = rows2[0]["TotalShortBreak"].ToString();

                    if (totalRows > 1)
                    {
                        this.lblShortBreak.Text = "Multiple Short Breaks Available";
                    }
                    else if (shortBreaks == "Yes")
                    {
                        this.lblShortBreak.Text = "Short Break Available";
                    }
                    else if (shortBreaks == "No")
                    {
                        this.lblShortBreak.Text = "No Short Break Available";
                    }
                    else
                    {
                        this.lblShortBreak.Text = "";
                    }

                }
                else
                {
                    this.lblShortBreak.Text = "";
                }
            }
        }
        #endregion
    }
}

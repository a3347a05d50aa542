/*
 * Declares the state and controls of a Windows Forms dialog that shows and edits one booking, plus
 * two constructors and a static helper that opens it modally. The one-argument constructor takes a
 * single reference or a comma-separated list and picks the first entry. It filters the bookings
 * binding source to that reference, fills dB.tblBookings, and reads the property reference from
 * the matching row. ShowBookingDetails instead builds the form through the three-argument
 * constructor. That constructor filters both bookings and Extra-type booking detail rows and keeps
 * the caller's property dictionary. The helper then shows the form modally and returns IsSaved.
 * The other fields hold pricing, notes, party and status values as decimals, strings and flags,
 * each with a starting value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;


using VELVATO.DBTableAdapters;
using TECHBD.UI.Forms;

namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {
        /// <summary>
        /// Form state flags, all starting false. IsSaved is the value ShowBookingDetails returns
        /// after the dialog closes, so it must be true by then for the caller to see a save.
        /// </summary>
        private bool IsDirty = false;
        private bool IsSaved = false;
        private bool IsRefund = false;
        private bool IsEdit = false;
        /// <summary>
        /// Records the isBooking argument of the three-argument constructor, which
        /// ShowBookingDetails always passes as true. The one-argument constructor leaves it false.
        /// </summary>
        private bool IsBooking = false;

        /// <summary>
        /// Money values use decimal, which holds base-ten amounts such as 0.10 exactly, so sums
        /// like 0.10 + 0.20 give 0.30 with no binary rounding. Each starts at zero.
        /// </summary>
        private decimal VAT = 0;
        private decimal PerHoliCost = 0;
        private decimal PerFixAmount = 0;
        private decimal OldRent = 0;
        private decimal OldVat = 0;
        private decimal OldDiscount = 0;
        /// <summary>
        /// status is an integer starting at zero. discount is kept as text, not as a number, and
        /// starts empty.
        /// </summary>
        private int status = 0;
        private string discount = "";

        /// <summary>
        /// Three more decimal amounts, each starting at zero, kept separately from the Old values
        /// above so both can be held at once.
        /// </summary>
        private decimal Rent = 0;
        private decimal DiscountRent = 0;
        private decimal VatRent = 0;
 
        /// <summary>
        /// DateTime fields with no initializer start at DateTime.MinValue until code assigns them.
        /// </summary>
        private DateTime oldBookingFrom;
        private DateTime oldBookingTo;

        /// <summary>
        /// Invoice numbers are stored as text and start empty, not null.
        /// </summary>
        string CInvoiceNo = "";
        string BInvoiceNo = "";
        string DInvoiceNo = "";
        /// <summary>
        /// These two have no initializer, so VATRate starts at 0 and IsApplyVat at null. The string
        /// fields around them start empty instead, so a null check and an empty check differ here.
        /// </summary>
        decimal VATRate;
        string IsApplyVat;

        /// <summary>
        /// Surcharge state. The flag starts false and both decimal amounts start at zero.
        /// </summary>
        bool IsFixedSurcharge = false;
        decimal balanceSurcharge = 0;
        decimal depositSurcharge = 0;

        /// <summary>
        /// Running totals for rent and extras, each starting at zero.
        /// </summary>
        decimal TotalBookingRent = 0;
        decimal TotalExtra = 0;
        decimal TotalHiddenExtra = 0;

        /// <summary>
        /// BookingRefNo is set by both constructors. The one-argument form stores the first entry
        /// of a comma list, while the three-argument form stores the string exactly as given.
        /// SurchargeSettings starts as the text "0" rather than empty, unlike the strings beside
        /// it.
        /// </summary>
        string BookingRefNo = "";
        string BookingStatus = "";
        string HolidayMname = "";
        string HolidayMrefNo = "";
        string PerHoliRent = "";
        string SurchargeSettings = "0";
        string CardNo = "";
        string PaymentName = "";


        /// <summary>
        /// Set only by the three-argument constructor, so it stays null when the form is built from
        /// a reference alone.
        /// </summary>
        Dictionary<string, string> Property;
        /// <summary>
        /// EndDate starts at DateTime.MinValue, IsInactive at false and OwnerRefNo at null.
        /// </summary>
        DateTime EndDate;
        bool IsInactive = false;
        string OwnerRefNo;
        /// <summary>
        /// Assigned only when the one-argument constructor finds a comma in its argument.
        /// Otherwise, and always under the three-argument constructor, it stays null.
        /// </summary>
        string[] MultipleRefNos;
        /// <summary>
        /// Position in MultipleRefNos. At its starting value of 0 the one-argument constructor
        /// takes the first entry, so "B1,B2" gives BookingRefNo "B1".
        /// </summary>
        int CurrentBookingIndex = 0;
        /// <summary>
        /// Decimal VAT amount for the rental, starting at zero.
        /// </summary>
        decimal rentalVat = 0;

        /// <summary>
        /// Notes flag, starting false.
        /// </summary>
        bool IsAddNotes = false;

        /// <summary>
        /// Text fields about extras, each starting empty.
        /// </summary>
        string InActiveTotalExtra = "";
        string ExtraInActiveItem = "";
        string ExtraNewEItem = "";
        string NewEExtra = "";
        string ExtraStatus = "";

        /// <summary>
        /// Filled by the one-argument constructor from the PropertyRefNo column of the booking row.
        /// The three-argument constructor leaves it empty.
        /// </summary>
        string PropRefNo = "";
        /// <summary>
        /// The only dictionary created at declaration, so it is non-null under either constructor,
        /// unlike Property. Each string key maps to an array of strings.
        /// </summary>
        Dictionary<string, string[]> SelectedValue = new Dictionary<string, string[]>();

        /// <summary>
        /// Note texts for the agent, guest, owner and maintenance tabs, each starting empty.
        /// </summary>
        string AgentNotes = "";
        string GuestNotes = "";
        string OwnerNotes = "";
        string MainNotes = "";

        /// <summary>
        /// Party counts kept as text, not numbers, so "" is their starting value rather than zero.
        /// </summary>
        string Adults = "";
        string Children = "";
        string Infant = "";
        string TotalParty = "";
        string Pet = "";

        /// <summary>
        /// Change flags that start false.
        /// </summary>
        bool IsPriceChange = false;
        bool IsTextChange = false;
        bool IsDateChange = false;
        bool OverrideRent = false;

        /// <summary>
        /// Net total and refresh or maintenance flags, starting at zero and false.
        /// </summary>
        decimal TotalNetAmount = 0;
        bool IsRefresh = false;
        bool IsMainTenance = false;

        /// <summary>
        /// Counters and working values. Every counter starts at zero and every string starts empty.
        /// </summary>
        decimal RoundFigure = 0;
        string ReNotes = "";
        string HMakerSource = "";
        int countSurcharge = 0;
        int countChangedRent = 0;
        int count = 0;
        string changedRent = "";
        string invNo = "";
        int changDiscount = 0;
        decimal selPrice = 0;

        /// <summary>
        /// Component container for the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox unavailabilityStatusTextBox;
        private System.Windows.Forms.TextBox availabilityRefNoTextBox;
        private TECHBD.UI.Forms.FlatTab flatTabBooking;
        private System.Windows.Forms.TabPage tabBookingInfo;
        private System.Windows.Forms.GroupBox gbAdditioanlGuestInformation;
        private System.Windows.Forms.TextBox txtPartyMemberID1;
        private System.Windows.Forms.GroupBox gbHolidayMaker;
        private System.Windows.Forms.TextBox txtHCarReg;
        private System.Windows.Forms.TextBox txtHEmail;
        private System.Windows.Forms.TextBox txtHTelephone;
        private System.Windows.Forms.TextBox txtHAddress;
        private System.Windows.Forms.TextBox txtHolidaymakerName;
        private System.Windows.Forms.GroupBox gbProperty;
        private System.Windows.Forms.TextBox propertyRefNoTextBox;
        private System.Windows.Forms.TextBox txtPropertyNotes;
        private TECHBD.UI.Forms.ImageButton btnClose;
        /// <summary>
        /// Typed dataset. The one-argument constructor fills and searches its tblBookings table.
        /// </summary>
        private DB dB;
        /// <summary>
        /// Both constructors set this source's Filter using DataView row-filter syntax, with the
        /// reference wrapped in single quotes as a string literal.
        /// </summary>
        private System.Windows.Forms.BindingSource tblBookingsBindingSource;
        /// <summary>
        /// Its Fill call in the one-argument constructor loads rows into dB.tblBookings.
        /// </summary>
        private VELVATO.DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter;
        private System.Windows.Forms.BindingSource tblExtrasBindingSource;
        private VELVATO.DBTableAdapters.tblExtrasTableAdapter tblExtrasTableAdapter;
        /// <summary>
        /// The three-argument constructor filters this source to rows whose LineType is 'Extra' for
        /// the booking, so other line types are hidden from anything bound to it.
        /// </summary>
        private System.Windows.Forms.BindingSource tblBookingDetailsBindingSource;
        private VELVATO.DBTableAdapters.tblBookingDetailsTableAdapter tblBookingDetailsTableAdapter;
        private System.Windows.Forms.BindingSource tblAdditionalPartyMemberBindingSource;
        private VELVATO.DBTableAdapters.tblAdditionalPartyMemberTableAdapter tblAdditionalPartyMemberTableAdapter;
        /// <summary>
        /// A second typed dataset whose adapters come from the DBProcTableAdapters namespace,
        /// separate from the DB adapters above.
        /// </summary>
        private DBProc dbProc;
        private VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter getAvailabilityTableAdapter;
        private System.Windows.Forms.BindingSource tblInvoicesBindingSource;
        private VELVATO.DBTableAdapters.tblInvoicesTableAdapter tblInvoicesTableAdapter;
        private System.Windows.Forms.TextBox txtBalanceInvRefNo;
        private System.Windows.Forms.TextBox txtDepositInvRefNo;
        private System.Windows.Forms.TabPage tabBookingHistory;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.DataGridView showBookingTransactionDataGridView;
        private System.Windows.Forms.DataGridView tblHistoriesDataGridView;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.BindingSource tblHistoriesBindingSource;
        private VELVATO.DBTableAdapters.tblHistoriesTableAdapter tblHistoriesTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventTypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventByDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource showBookingTransactionBindingSource;
        private VELVATO.DBProcTableAdapters.ShowBookingTransactionTableAdapter showBookingTransactionTableAdapter;
        private System.Windows.Forms.TabPage tabPageBookingSummary;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtOtherExtra;
        private System.Windows.Forms.TextBox txtHmakerDeposit;
        private System.Windows.Forms.TextBox txtAgencyIncomeSubHmaker;
        private System.Windows.Forms.TextBox txtAgencyIncomeSubOwner;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox txtTotalHolidayCost;
        private System.Windows.Forms.TextBox txtOwnerIncome;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtExtraInvNo;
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
        private System.Windows.Forms.TextBox txtDiscount;
        private System.Windows.Forms.LinkLabel lnkDiscountClear;
        private System.Windows.Forms.Label lblDiscountFixed;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblDiscountPer;
        private System.Windows.Forms.CheckBox chkDisOverride;
        private System.Windows.Forms.CheckBox chkRentOverride;
        private System.Windows.Forms.ComboBox discountCodeComboBox;
        private System.Windows.Forms.TextBox txtBookingRefNoSummary;
        private System.Windows.Forms.TextBox txtHolidayMakerSummary;
        private System.Windows.Forms.TextBox txtRentSummary;
        private System.Windows.Forms.TextBox txtNetTotal;
        private System.Windows.Forms.ComboBox paymentMethodComboBox;
        private System.Windows.Forms.TextBox txtCardSurCharge;
        private System.Windows.Forms.TextBox txtVAT;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.BindingSource tblEnumCardTypesBindingSource;
        private VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter tblEnumCardTypesTableAdapter;
        private System.Windows.Forms.DataGridView tblBookingDetailsDataGridViewSummary;
        private System.Windows.Forms.LinkLabel linkCardClear;
        private TECHBD.UI.Forms.ImageButton btnCancelBooking;
        private TECHBD.UI.Forms.ImageButton btnReceive;
        private TECHBD.UI.Forms.ImageButton btnPreview;
        private TECHBD.UI.Forms.ImageButton btnBook;
        private System.Windows.Forms.BindingSource getOwnerPropertyBindingSource;
        private VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter getOwnerPropertyTableAdapter;
        private System.Windows.Forms.TextBox txtPaidAmount;
        private System.Windows.Forms.Label lblPaid;
        private System.Windows.Forms.TextBox txtOldBalance;
        private System.Windows.Forms.Label lblOldBalance;
        private System.Windows.Forms.BindingSource getOldRentBindingSource;
        private VELVATO.DBTableAdapters.GetOldRentTableAdapter getOldRentTableAdapter;
        private System.Windows.Forms.Label lblBalanceDue;
        private System.Windows.Forms.Label lblDepositDue;
        private System.Windows.Forms.BindingSource tblCardsBindingSource;
        private VELVATO.DBTableAdapters.tblCardsTableAdapter tblCardsTableAdapter;
        private System.Windows.Forms.BindingSource tblTempBookingDetailsBindingSource;
        private VELVATO.DBTableAdapters.tblTempBookingDetailsTableAdapter tblTempBookingDetailsTableAdapter;
        private System.Windows.Forms.BindingSource tblDiscountCodesBindingSource;
        private VELVATO.DBTableAdapters.tblDiscountCodesTableAdapter tblDiscountCodesTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnSendMail;
        private System.Windows.Forms.BindingSource tblBookingInfoBindingSource;
        private VELVATO.DBTableAdapters.tblBookingInfoTableAdapter tblBookingInfoTableAdapter;
        private System.Windows.Forms.CheckBox chkPerCost;
        private System.Windows.Forms.ComboBox cmbSource;
        private System.Windows.Forms.TextBox txtPropName;
        private TECHBD.UI.Forms.BulletButton btnGuestInformation;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNights;
        private System.Windows.Forms.TextBox bookingRefNoTextBox;
        private System.Windows.Forms.TextBox txtRent;
        private System.Windows.Forms.DateTimePicker bookingFromDateTimePicker;
        private System.Windows.Forms.DateTimePicker bookingToDateTimePicker;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker bookingFromDateTimePickerSummary;
        private System.Windows.Forms.DateTimePicker bookingToDateTimePickerSummary;
        private System.Windows.Forms.BindingSource tblEnumEnquirySourcesBindingSource;
        private VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter tblEnumEnquirySourcesTableAdapter;
        private TECHBD.UI.Forms.ImageButton btnSendLetter;
        private System.Windows.Forms.BindingSource searchBookingForEmailBindingSource;
        private VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter searchBookingForEmailTableAdapter;
        private System.Windows.Forms.TextBox txtChildren;
        private System.Windows.Forms.TextBox txtAdults;
        private System.Windows.Forms.TextBox txtTotalParty;
        private System.Windows.Forms.TextBox txtInfants;
        private System.Windows.Forms.DataGridViewTextBoxColumn transactionDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiveDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventByDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewLinkColumn transactionReferenceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceNo;
        private System.Windows.Forms.TextBox txtHmakerExtra;
        private System.Windows.Forms.TextBox txtInclusiveExtra;
        private System.Windows.Forms.TextBox txtTotalRent;
        private System.Windows.Forms.TextBox txtHmakerRent;
        private System.Windows.Forms.TextBox txtTotalExtra;
        private TECHBD.UI.Forms.FlatTab flatTabNotes;
        private System.Windows.Forms.TabPage tabPageAgentNote;
        private System.Windows.Forms.TabPage tabPageGuestNotes;
        private System.Windows.Forms.TextBox txtGuestNotes;
        private System.Windows.Forms.TabPage tabPageOwnerNotes;
        private System.Windows.Forms.TextBox txtOwnerNotes;
        private System.Windows.Forms.TabPage tabPageMaintenanceNotes;
        private System.Windows.Forms.TextBox txtMainNotes;
        private TECHBD.UI.Forms.FlatTab FlatTabNotesSummary;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtGuestNotesSummary;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TextBox txtOwnerNotesSummary;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TextBox txtMainNotesSummary;
        private System.Windows.Forms.BindingSource getBookingExtrasBindingSource;
        private VELVATO.DBProcTableAdapters.GetBookingExtrasTableAdapter getBookingExtrasTableAdapter;
        private System.Windows.Forms.DataGridView tblBookingDetailsDataGridView;
        private System.Windows.Forms.Label lblShortBreak;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtRefundNotes;
        private System.Windows.Forms.DateTimePicker refundDateTimePicker;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.BindingSource getBookingInvoicesBindingSource;
        /// <summary>
        /// Made visible only when the one-argument constructor receives a comma list. The
        /// three-argument constructor hides it when there is no comma and otherwise leaves it as it
        /// is.
        /// </summary>
        private TECHBD.UI.Forms.ImageButton btnNextBooking;
        private System.Windows.Forms.RichTextBox descriptionTextBox;
        private System.Windows.Forms.RichTextBox txtBookingNotesSummary;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExtraName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExtraDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn PricePerItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Include;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsHolidayCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumReq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdditionalDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn extraOptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsDefault;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SetAmountFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerNightFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn PerWeekFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn PercentOfHolidayFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToHMakerDep;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSurcharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToOwnerCom;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToOwnerNoCom;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToAgents;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToMainProvs;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainProvidersRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn bookingRefNoDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn lineItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShowQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdditionalDiscountSummary;
        private System.Windows.Forms.DataGridViewTextBoxColumn VATSummary;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSurchargeSummary;
        private System.Windows.Forms.DataGridViewTextBoxColumn HiddenExtra;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToOwnerComm;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToOwnerNoComm;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToAgent;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToMainProv;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsMoneyToHMakersDep;
        private System.Windows.Forms.DataGridViewTextBoxColumn MainProviderRefNo;
        private System.Windows.Forms.LinkLabel lnkHolidayMakerRefNo;
        private System.Windows.Forms.DataGridViewLinkColumn RelatedRefNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn OwnerRefNoData;
        private System.Windows.Forms.DataGridViewTextBoxColumn PropertyRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn HolidayMakerRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaintenanceRefNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BodyText;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn LetterReceipient;
        private System.Windows.Forms.DataGridViewTextBoxColumn LetterFileLink;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedRefNo1;
        private TECHBD.UI.Forms.ImageButton btnNotes;
        private TECHBD.UI.Forms.ImageButton btnRefresh;
        private System.Windows.Forms.TextBox txtPets;
        private System.Windows.Forms.TabPage tabMaintenance;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtPropCareName;
        private System.Windows.Forms.TextBox txtPropCareNotes;
        private System.Windows.Forms.TextBox txtPropCareRefNo;
        private TECHBD.UI.Forms.ImageButton btnSelectPropCaretaker;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtPropMainName;
        private System.Windows.Forms.TextBox txtPropMainNotes;
        private System.Windows.Forms.TextBox txtPropMainRefNo;
        private TECHBD.UI.Forms.ImageButton btnSelectPropMain;
        private System.Windows.Forms.TextBox txtPropCleanerName;
        private System.Windows.Forms.TextBox txtPropCleanerNotes;
        private System.Windows.Forms.TextBox txtPropCleanerRefNo;
        private TECHBD.UI.Forms.ImageButton btnSelectPropCleaner;
        private TECHBD.UI.Forms.ImageButton btnUsePropCare;
        private TECHBD.UI.Forms.ImageButton btnUsePropMain;
        private TECHBD.UI.Forms.ImageButton btnUsePropCleaner;
        private TECHBD.UI.Forms.ImageButton btnSaveMain;
        private TECHBD.UI.Forms.ImageButton btnCloseMain;
        private System.Windows.Forms.Label bookingStatusLabel;
        private System.Windows.Forms.ComboBox cmbStatus;


        /// <summary>
        /// Expects either one booking reference or several joined by commas. Split does not trim,
        /// so "B1, B2" yields " B2" with a leading space as the second entry.
        /// </summary>
        public FormBookingViewEdit(string refNo)
        {
            // The control and dataset fields have no initializers, so btnNextBooking, the binding
            // sources and dB are null until this call runs. Every line below depends on it running
            // first.
            InitializeComponent();

            // A comma marks a list of bookings; the form starts on the first one and keeps the
            // rest for later.
            if (refNo.Contains(","))
            {
                // For "B1,B2,B3" this gives three entries, and CurrentBookingIndex 0 selects "B1".
                MultipleRefNos = refNo.Split(',');
                BookingRefNo = MultipleRefNos[CurrentBookingIndex];
                // The next button is shown only in the list case, so a single booking offers no
                // way to move on.
                btnNextBooking.Visible = true;

            }
            else
            {
                // For a single reference there is nothing to step through, so the button is hidden
                // and MultipleRefNos stays null.
                btnNextBooking.Visible = false;
                BookingRefNo = refNo;
            }

            // The filter is set before Fill, so controls bound through this source show only the
            // selected booking once the table is loaded.
            tblBookingsBindingSource.Filter = "RefNo='" + BookingRefNo + "'";
            // Fill loads dB.tblBookings. The Select below searches this table, so it must run
            // after this call.
            tblBookingsTableAdapter.Fill(dB.tblBookings);
            // Select searches the table itself, not the filtered binding source, using the same
            // quoted-literal expression. It returns an array of matching rows.
            DataRow[] drs = dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");
            // drs[0] requires at least one match. If no booking row has this RefNo after Fill, the
            // array is empty and indexing it throws IndexOutOfRangeException. The value is read
            // through ToString, so a DBNull becomes an empty string.
            PropRefNo = drs[0]["PropertyRefNo"].ToString();
        }

        /// <summary>
        /// Always passes isBooking as true and the caller's dictionary through to the
        /// three-argument constructor. ShowDialog blocks until the form closes, and only then is
        /// IsSaved read. Since IsSaved starts false, the result is false unless the form sets it
        /// while open.
        /// </summary>
        public static bool ShowBookingDetails(string refNo, Dictionary<string, string> Property)
        {
            FormBookingViewEdit frm = new FormBookingViewEdit(refNo, true, Property);
            frm.ShowDialog();
            return frm.IsSaved;
        }

        /// <summary>
        /// Sets filters and stores arguments only. It performs no Fill here and does not split a
        /// comma list, so PropRefNo stays empty and MultipleRefNos stays null.
        /// </summary>
        public FormBookingViewEdit(string refNo, bool isBooking, Dictionary<string, string> property)
        {
            // Must run before the filters below, which use binding sources created by this call.
            InitializeComponent();

            // Both filters use the reference exactly as passed. For "B7" they select RefNo 'B7' in
            // bookings and rows with LineType 'Extra' and BookingRefNo 'B7' in booking details.
            tblBookingsBindingSource.Filter = "RefNo='" + refNo + "'";
            tblBookingDetailsBindingSource.Filter = "LineType='Extra' AND BookingRefNo='" + refNo + "'";

            // Stored after the filters, but neither filter reads these fields; they use the refNo
            // argument directly.
            IsBooking = isBooking;
            BookingRefNo = refNo;

            // With no comma the next button is hidden. With a comma the whole string, commas
            // included, stays as BookingRefNo and in both filters, and the button keeps whatever
            // visibility it already had.
            if (!refNo.Contains(","))
            {
                btnNextBooking.Visible = false;
                BookingRefNo = refNo;
            }

            // Kept as passed, with no copy made here, so the form and the caller hold the same
            // dictionary instance.
            this.Property = property;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Principal;
using VELVATO;


namespace VELVATO
{
    public partial class FormBookingView : Form
    {
#if DUPLICATE
        public static log4net.ILog Log;
#endif

        private decimal PerHoliCost = 0;
        private decimal PerFixAmount = 0;
        private int status;
        private string BookingRefNo = "";

        private decimal RentalVat = 0;
        private decimal rent;
        private bool IsFixedSurcharge;
        private decimal OldRent = 0;
        private decimal OldVat = 0;
        private decimal OldDiscount = 0;
        private bool IsReceive = false;
        private string SurchargeSettings = "0";
        private Dictionary<string, string> Property;

        private System.ComponentModel.IContainer components;
        private TECHBD.UI.Forms.FlatTab flatTabBooking;
        private TabPage tabBookingInfo;
        private TextBox descriptionTextBox;
        private GroupBox gbHolidayMaker;
        private TextBox holidayMakerRefNoTextBox;
        private TextBox txtHCarReg;
        private TextBox txtHEmail;
        private TextBox txtHTelephone;
        private TextBox txtHAddress;
        private TextBox txtHolidaymakerName;
        private GroupBox gbProperty;
        private TextBox propertyRefNoTextBox;
        private TextBox txtPropertyNotes;
        private TECHBD.UI.Forms.ImageButton btnClose;
        private DB dB;
        private BindingSource tblBookingsBindingSource;
        private VELVATO.DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter;
        private BindingSource tblExtrasBindingSource;
        private VELVATO.DBTableAdapters.tblExtrasTableAdapter tblExtrasTableAdapter;
        private BindingSource tblBookingDetailsBindingSource;
        private VELVATO.DBTableAdapters.tblBookingDetailsTableAdapter tblBookingDetailsTableAdapter;
        private BindingSource tblAdditionalPartyMemberBindingSource;
        private VELVATO.DBTableAdapters.tblAdditionalPartyMemberTableAdapter tblAdditionalPartyMemberTableAdapter;
        private DBProc dbProc;
        private VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter getAvailabilityTableAdapter;
        private BindingSource tblInvoicesBindingSource;
        private VELVATO.DBTableAdapters.tblInvoicesTableAdapter tblInvoicesTableAdapter;
        private TextBox txtBalanceInvRefNo;
        private TextBox txtDepositInvRefNo;
        private TabPage tabBookingHistory;
        private Label label32;
        private DataGridView showBookingTransactionDataGridView;
        private DataGridView tblHistoriesDataGridView;
        private Label label33;
        private BindingSource tblHistoriesBindingSource;
        private VELVATO.DBTableAdapters.tblHistoriesTableAdapter tblHistoriesTableAdapter;
        private DataGridViewTextBoxColumn eventTypeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn eventByDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn eventTimeDataGridViewTextBoxColumn;
        private BindingSource showBookingTransactionBindingSource;
        private VELVATO.DBProcTableAdapters.ShowBookingTransactionTableAdapter showBookingTransactionTableAdapter;
        private TabPage tabPageBookingSummary;
        private Panel panel3;
        private TextBox txtOtherExtra;
        private TextBox txtHmakerDeposit;
        private TextBox txtAgencyIncomeSubHmaker;
        private TextBox txtAgencyIncomeSubOwner;
        private TextBox textBox15;
        private TextBox txtTotalHolidayCost;
        private TextBox txtOwnerIncome;
        private Panel panel2;
        private TextBox txtDInvNo;
        private TextBox txtBInvNo;
        private TextBox balanceofTextBox;
        private DateTimePicker balanceofDueDateDateTimePicker;
        private TextBox txtBalancHolidayCost;
        private TextBox depositofTextBox;
        private TextBox txtCardSurchargeBalance;
        private TextBox txtCardSurChargeDeposit;
        private TextBox txtExtraBalance;
        private TextBox txtExtraDeposit;
        private DateTimePicker depositofDueDateDateTimePicker;
        private Label lblPerDeposit;
        private TextBox textBox5;
        private TextBox txtVATBalance;
        private TextBox txtVATDeposit;
        private TextBox txtPerHolidayCost;
        private TextBox txtDiscount;
        private LinkLabel lnkDiscountClear;
        private Label lblDiscountFixed;
        private Label label8;
        private Label lblDiscountPer;
        private CheckBox chkDisOverride;
        private CheckBox chkRentOverride;
        private TextBox txtBookingRefNoSummary;
        private TextBox txtHolidayMakerSummary;
        private TextBox txtRentSummary;
        private TextBox txtNetTotal;
        private TextBox txtBookingNotesSummary;
        private TextBox txtCardSurCharge;
        private TextBox txtVAT;
        private TextBox textBox3;
        private BindingSource tblEnumCardTypesBindingSource;
        private VELVATO.DBTableAdapters.tblEnumCardTypesTableAdapter tblEnumCardTypesTableAdapter;
        private DataGridView tblBookingDetailsDataGridViewSummary;
        private TECHBD.UI.Forms.ImageButton btnPreview;
        private TextBox txtTo;
        private TextBox txtFrom;
        private BindingSource getOwnerPropertyBindingSource;
        private VELVATO.DBProcTableAdapters.GetOwnerPropertyTableAdapter getOwnerPropertyTableAdapter;
        private BindingSource getOldRentBindingSource;
        private VELVATO.DBTableAdapters.GetOldRentTableAdapter getOldRentTableAdapter;
        private Label lblBalanceDue;
        private Label lblDepositDue;
        private BindingSource tblCardsBindingSource;
        private VELVATO.DBTableAdapters.tblCardsTableAdapter tblCardsTableAdapter;
        private BindingSource tblTempBookingDetailsBindingSource;
        private VELVATO.DBTableAdapters.tblTempBookingDetailsTableAdapter tblTempBookingDetailsTableAdapter;
        private BindingSource tblDiscountCodesBindingSource;
        private VELVATO.DBTableAdapters.tblDiscountCodesTableAdapter tblDiscountCodesTableAdapter;
        private DataGridViewLinkColumn RelatedRefNo2;
        private DataGridViewTextBoxColumn EventType;
        private DataGridViewTextBoxColumn EventBy;
        private DataGridViewTextBoxColumn EventTime;
        private DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn EventLink;
        private TECHBD.UI.Forms.ImageButton btnSendMail;
        private BindingSource tblBookingInfoBindingSource;
        private VELVATO.DBTableAdapters.tblBookingInfoTableAdapter tblBookingInfoTableAdapter;
        private TextBox txtCardName;
        private TextBox txtDiscountCode;
        private TECHBD.UI.Forms.ImageButton btnNext;
        private TECHBD.UI.Forms.ImageButton btnBack;
        private TECHBD.UI.Forms.ImageButton btnReceive;
        private GroupBox gbAdditioanlGuestInformation;
        private TextBox txtPartyMemberID1;
        private TextBox txtChildren;
        private TextBox txtInfants;
        private TextBox txtAdults;
        private TextBox txtTotalParty;
        private ComboBox cmbSource;
        private TextBox txtPropName;
        private TECHBD.UI.Forms.BulletButton btnGuestInformation;
        private GroupBox groupBox2;
        private Label label4;
        private TextBox txtNights;
        private TextBox bookingRefNoTextBox;
        private TextBox txtRent;
        private DateTimePicker bookingFromDateTimePicker;
        private DateTimePicker bookingToDateTimePicker;
        private GroupBox groupBox1;
        private BindingSource tblEnumEnquirySourcesBindingSource;
        private VELVATO.DBTableAdapters.tblEnumEnquirySourcesTableAdapter tblEnumEnquirySourcesTableAdapter;
        private DataGridViewTextBoxColumn transactionDateDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn InvoiceDate;
        private DataGridViewTextBoxColumn ReceiveDate;
        private DataGridViewTextBoxColumn eventByDataGridViewTextBoxColumn1;
        private DataGridViewLinkColumn transactionReferenceDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn InvoiceNo;
        private TextBox txtHmakerExtra;
        private TextBox txtInclusiveExtra;
        private TextBox txtTotalRent;
        private TextBox txtHmakerRent;
        private TextBox txtTotalExtra;
        private DataGridViewTextBoxColumn bookingRefNoDataGridView;
        private DataGridViewTextBoxColumn lineItem;
        private DataGridViewTextBoxColumn ItemDescription;
        private DataGridViewTextBoxColumn SellPrice;
        private DataGridViewTextBoxColumn Quantity;
        private DataGridViewTextBoxColumn AdditionalDiscountSummary;
        private DataGridViewTextBoxColumn VATSummary;
        private DataGridViewCheckBoxColumn Select;
        private DataGridViewTextBoxColumn statusDataGridView;
        private DataGridViewTextBoxColumn IsSurchargeSummary;
        private DataGridViewTextBoxColumn HiddenExtra;
        private TECHBD.UI.Forms.FlatTab FlatTabNotesSummary;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TextBox txtGuestNotesSummary;
        private TabPage tabPage3;
        private TextBox txtOwnerNotesSummary;
        private TabPage tabPage4;
        private TextBox txtMainNotesSummary;
        private TECHBD.UI.Forms.FlatTab flatTabNotes;
        private TabPage tabPageAgentNote;
        private TabPage tabPageGuestNotes;
        private TextBox txtGuestNotes;
        private TabPage tabPageOwnerNotes;
        private TextBox txtOwnerNotes;
        private TabPage tabPageMaintenanceNotes;
        private TextBox txtMainNotes;
        private Label lblShortBreak;
        private BindingSource getBookingExtrasBindingSource;
        private VELVATO.DBProcTableAdapters.GetBookingExtrasTableAdapter getBookingExtrasTableAdapter;
        private DataGridView tblBookingDetailsDataGridView;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn ExtraName;
        private DataGridViewTextBoxColumn ExtraDesc;
        private DataGridViewTextBoxColumn PricePerItem;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewCheckBoxColumn Include;
        private DataGridViewTextBoxColumn IsHolidayCost;
        private DataGridViewTextBoxColumn TotalQuantity;
        private DataGridViewTextBoxColumn NumReq;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn AdditionalDiscount;
        private DataGridViewTextBoxColumn extraOptionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn IsDefault;
        private DataGridViewTextBoxColumn IsVAT;
        private DataGridViewTextBoxColumn SetAmountFee;
        private DataGridViewTextBoxColumn PerNightFee;
        private DataGridViewTextBoxColumn PerWeekFee;
        private DataGridViewTextBoxColumn PercentOfHolidayFee;
        private DataGridViewTextBoxColumn VatAmount;
        private DataGridViewTextBoxColumn IsMoneyToHMakerDep;
        private DataGridViewTextBoxColumn IsSurcharge;
        private Panel panel1;
        private TextBox txtRefundNotes;
        private DateTimePicker refundDateTimePicker;
        private Label label45;
        private Label label24;
        private Label label52;
        private TECHBD.UI.Forms.ImageButton btnRefresh;
        private TextBox txtPets;
        private Label bookingStatusLabel;
        private ComboBox cmbStatus;
        private TextBox unavailabilityStatusTextBox;
        private TextBox availabilityRefNoTextBox;


        public FormBookingView(string refNo, Dictionary<string, string> property)
        {
            InitializeComponent();
            tblBookingsBindingSource.Filter = "RefNo='" + refNo + "'";
            tblBookingsTableAdapter.Fill(dB.tblBookings);
            tblBookingDetailsBindingSource.Filter = "LineType='Extra' AND BookingRefNo='" + refNo + "'"; ;
            BookingRefNo = refNo;
            Property = property;

            
        }



        private void FormBookingView_Load(object sender, EventArgs e)
        {
                        
            tblEnumEnquirySourcesTableAdapter.Fill(dB.tblEnumEnquirySources);
            tblEnumCardTypesTableAdapter.Fill(dB.tblEnumCardTypes);
            tblCardsTableAdapter.Fill(dB.tblCards);
            tblHistoriesTableAdapter.Fill(dB.tblHistories);
            tblAdditionalPartyMemberTableAdapter.Fill(dB.tblAdditionalPartyMember);
            tblBookingDetailsTableAdapter.Fill(dB.tblBookingDetails);
            tblBookingsTableAdapter.Fill(dB.tblBookings);
            tblInvoicesTableAdapter.Fill(dB.tblInvoices);
            getOwnerPropertyTableAdapter.Fill(dbProc.GetOwnerProperty);
            foreach (DataRow row in new DBTableAdapters.tblHolidayMakersTableAdapter().GetData().Select("RefNo='" + holidayMakerRefNoTextBox.Text + "'"))
            {
                var maker = FormSearchHolidayMaker.Values(row);
                txtHolidaymakerName.Text = maker["HolidayMakerName"];
                txtHAddress.Text = maker["Address1"] + ", \r\n" + maker["Town"] + " - " + maker["Postcode"] + ", \r\n" + maker["Address2"];
                txtHTelephone.Text = maker["MobTel"];
                txtHEmail.Text = maker["DefaultEmail"];
                txtHCarReg.Text = maker["CarReg"];
            }
            
            txtHolidayMakerSummary.Text = txtHolidaymakerName.Text;
            status = cmbStatus.SelectedIndex;
            LoadExtra();
            tblBookingDetailsDataGridViewSummary.Columns[0].Visible = false;

            try
            {
                string note = new DBProcTableAdapters.QueriesTableAdapter().GetPropertyNote1(Property["RefNo"]).ToString();
                txtPropertyNotes.Text = note;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }

            try
            {
                DataRow[] drBooking = ((DBProc.GetOwnerPropertyDataTable)dbProc.GetOwnerProperty).Select("RefNo='" + Property["RefNo"] + "'");
                txtPropName.Text = drBooking[0]["PropName"].ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }

            if (txtTotalParty.Text == "0")
                txtTotalParty.Text = "";
            if (txtAdults.Text == "0")
                txtAdults.Text = "";
            if (txtChildren.Text == "0")
                txtChildren.Text = "";
            if (txtInfants.Text == "0")
                txtInfants.Text = "";
            if (txtPets.Text == "0")
                txtPets.Text = "";

            try
            {
                if (dB.tblBookings.Select("RefNo='" + BookingRefNo + "'")[0]["IsOverride"].ToString() == "Yes")
                {
                    chkRentOverride.Checked = true;
                }
                else
                {
                    chkRentOverride.Checked = false;
                }
                foreach (DataRow row in dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineType = 'RENT' AND Status='Active'"))
                {
                    rent += Convert.ToDecimal(row["SellPricePrice"]) * Convert.ToDecimal(row["Quantity"]);
                    RentalVat += Convert.ToDecimal(row["VAT"]);
                }
                txtRent.Text = rent.ToString("0.00");
                txtRentSummary.Text = txtRent.Text;
                
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }

            try
            {
                if (dB.tblBookings.Select("RefNo='" + BookingRefNo + "'")[0]["IsOverrideDiscount"].ToString() == "Yes")
                {
                    chkDisOverride.Checked = true;
                }
                else
                {
                    chkDisOverride.Checked = false;
                }
                DataRow[] drDiscount = dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "'And LineType='Discount'");
                txtDiscount.Text = (-Convert.ToDecimal(drDiscount[0]["SellPricePrice"]) * Convert.ToDecimal(drDiscount[0]["Quantity"])).ToString("0.00");
            }
            catch
            {

            }


            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_DEPOSITE")["SystemKeyValue"].ToString()) && Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_DEPOSITE")["SystemKeyValue"].ToString() != "0.00")
            {
                PerHoliCost = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_DEPOSITE")["SystemKeyValue"]);
                lblPerDeposit.Text = PerHoliCost.ToString("0") + "% of Holiday Cost";
            }
            else if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_FIXED_AMOUNT")["SystemKeyValue"].ToString()) && Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_FIXED_AMOUNT")["SystemKeyValue"].ToString() != "0.00")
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



            if (status != 0)
            {
                tblBookingDetailsDataGridViewSummary.Columns["Select"].Visible = false;
                btnPreview.Visible = true;
            }

            if (balanceofDueDateDateTimePicker.Value <= depositofDueDateDateTimePicker.Value)
            {
                tblBookingDetailsDataGridViewSummary.Columns["Select"].Visible = false;
            }

            GetShortBreak(bookingFromDateTimePicker.Value.Date, bookingToDateTimePicker.Value.Date);

            foreach (DataGridViewRow row in tblBookingDetailsDataGridViewSummary.Rows)
            {
                if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                {
                    row.DefaultCellStyle.BackColor = Color.FromName("Red");
                }
            }
            CalculateDetails();
            tblBookingInfoBindingSource.Filter = "LineItem='Deposit' AND BookingRefNo='" + BookingRefNo + "'";
            tblBookingInfoTableAdapter.Fill(dB.tblBookingInfo);
            DataRow[] drs = dB.tblBookingInfo.Select("LineItem='Balance' AND BookingRefNo='" + BookingRefNo + "'");
            if (drs.Length != 0)
            {
                txtBalancHolidayCost.Text = drs[0]["Price"].ToString();
                txtExtraBalance.Text = drs[0]["Extra"].ToString();
                txtVATBalance.Text = drs[0]["VAT"].ToString();
                txtCardSurchargeBalance.Text = drs[0]["Surcharge"].ToString();
                balanceofTextBox.Text = drs[0]["Total"].ToString();
            }
            else
            {
                CalculateInvoice();
            }
            CalculateSummary();
            btnRefresh.Visible = false;
        }


        private void tblBookingDetailsDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataRow drDetails in dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineType = 'Extra' AND [Status] <> 'Inactive' "))
            {
                foreach (DataGridViewRow dgrow in tblBookingDetailsDataGridView.Rows)
                {

                    if (dgrow.Cells["iDDataGridViewTextBoxColumn"].Value.ToString() == drDetails["LineItem"].ToString())
                    {
                        dgrow.Cells["Include"].Value = true;                        
                        dgrow.Cells[4].Value = drDetails["SellPricePrice"].ToString();
                        dgrow.Cells[7].Value = drDetails["Quantity"].ToString();
                        dgrow.Cells["AdditionalDiscount"].Value = drDetails["AdditionalDiscount"].ToString();
                        dgrow.Cells["VatAmount"].Value = drDetails["Vat"].ToString();
                        if (drDetails["HiddenExtra"].ToString() != "N")
                        {
                            dgrow.Cells["IsHolidayCost"].Value = drDetails["HiddenExtra"].ToString();
                            dgrow.Cells["Include"].ReadOnly = true;
                        }
                    }

                }
            }
        }




        private void CalculateDetails()
        {
            decimal totalInclusive = 0;
            decimal totalExtra = 0;
            decimal rentSummary;
            decimal discount;
            decimal SurCharge = 0;
            decimal extraVat = 0;
            decimal selectedExtra = 0;
            decimal unselectedExtra = 0;
            decimal selectedExtraVat = 0;
            decimal unselectedExtraVat = 0;
            decimal inclusiveVat = 0;
            decimal selectedInclusive = 0;
            decimal unselectedInclusive = 0;
            decimal selectedInclusiveVat = 0;
            decimal unselectedInclusiveVat = 0;

            try
            {
                rentSummary = Convert.ToDecimal(txtRentSummary.Text);
            }
            catch
            {
                rentSummary = 0;
            }
            try
            {
                discount = Convert.ToDecimal(txtDiscount.Text);
            }
            catch
            {
                discount = 0;
            }

            foreach (DataGridViewRow row in tblBookingDetailsDataGridViewSummary.Rows)
            {
                if (row.Cells["HiddenExtra"].Value.ToString() == "Y")
                {
                    if (Convert.ToBoolean(row.Cells["Select"].Value))
                    {
                        selectedInclusive = selectedInclusive + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                        selectedInclusiveVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                    }
                    else
                    {
                        unselectedInclusive = unselectedInclusive + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                        unselectedInclusiveVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                    }
                }
                else if (row.Cells["statusDataGridView"].Value.ToString() != "Inactive")
                {
                    if (Convert.ToBoolean(row.Cells["Select"].Value))
                    {
                        selectedExtra = selectedExtra + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                        selectedExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                    }
                    else
                    {
                        unselectedExtra = unselectedExtra + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                        unselectedExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                    }
                }
            }

            extraVat = selectedExtraVat + unselectedExtraVat;
            inclusiveVat = selectedInclusiveVat + unselectedInclusiveVat;
            totalExtra = unselectedExtra + selectedExtra;
            totalInclusive = unselectedInclusive + selectedInclusive;

            txtInclusiveExtra.Text = (inclusiveVat + totalInclusive).ToString("0.00");
            txtTotalExtra.Text = (Convert.ToDecimal(txtInclusiveExtra.Text) + (extraVat + totalExtra)).ToString("0.00");
            txtTotalRent.Text = rent.ToString("0.00");
            txtHmakerRent.Text = rent.ToString("0.00");
            txtHmakerExtra.Text = (extraVat + totalExtra).ToString("0.00");
            decimal decTotalIncome = rentSummary + totalExtra;
            txtVAT.Text = (RentalVat + extraVat).ToString("0.00");
            decimal totalBeforeSurcharge = decTotalIncome - discount + RentalVat + extraVat;

            DataRow[] drSurCharge = dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "'And LineItem='SURCHARGE'");
            if (drSurCharge.Length != 0)
            {
                SurCharge = Convert.ToDecimal(drSurCharge[0]["SellPricePrice"]) * Convert.ToDecimal(drSurCharge[0]["Quantity"]);
            }
            else
            {
                SurCharge = 0;
            }

            txtCardSurCharge.Text = SurCharge.ToString("0.00");
            txtNetTotal.Text = (totalBeforeSurcharge + SurCharge).ToString("0.00");
                        
        }

       
    }
}

using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.SqlClient;

namespace VELVATO.DBProcTableAdapters {
    /// <summary>
    /// What every adapter of VELVATO.DBProc shares: the connection to HPLDB and a stored procedure
    /// run with its parameters bound by name (null goes to the procedure as NULL).
    /// </summary>
    [DesignerCategory("code")]
    public abstract class ProcTableAdapter : Component {
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlTransaction _transaction;
        private bool _clearBeforeFill;

        protected ProcTableAdapter() {
            ClearBeforeFill = true;
        }

        protected internal SqlDataAdapter Adapter {
            get {
                if (_adapter == null) {
                    _adapter = new SqlDataAdapter();
                }
                return _adapter;
            }
        }

        internal SqlConnection Connection {
            get {
                if (_connection == null) {
                    _connection = NewConnection();
                }
                return _connection;
            }
            set {
                _connection = value;
            }
        }

        internal SqlTransaction Transaction {
            get {
                return _transaction;
            }
            set {
                _transaction = value;
            }
        }

        public bool ClearBeforeFill {
            get {
                return _clearBeforeFill;
            }
            set {
                _clearBeforeFill = value;
            }
        }

        internal static SqlConnection NewConnection() {
            SqlConnection connection = new SqlConnection();
            connection.ConnectionString = "Data Source=.\\HPLSQLSRV;Initial Catalog=HPLDB;Integrated Security=True";
            return connection;
        }

        /// <summary>A command for the procedure; parameters come as name, value, name, value, ...</summary>
        internal static SqlCommand ProcedureCommand(SqlConnection connection, SqlTransaction transaction, string procedure, object[] parameters) {
            SqlCommand command = new SqlCommand();
            command.Connection = connection;
            command.Transaction = transaction;
            command.CommandText = procedure;
            command.CommandType = CommandType.StoredProcedure;
            for (int index = 0; index + 1 < parameters.Length; index += 2) {
                command.Parameters.AddWithValue((string)parameters[index], parameters[index + 1] ?? DBNull.Value);
            }
            return command;
        }

        protected int FillTable(DataTable dataTable, string procedure, params object[] parameters) {
            Adapter.SelectCommand = ProcedureCommand(Connection, Transaction, procedure, parameters);
            if (ClearBeforeFill) {
                dataTable.Clear();
            }
            return Adapter.Fill(dataTable);
        }

        /// <summary>The day after the given one: procedures take a day as the range [day, next day).</summary>
        protected static DateTime? NextDay(DateTime? day) {
            return day.HasValue ? day.Value.AddDays(1) : (DateTime?)null;
        }
    }


    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class ActivityHistoryTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.ActivityHistoryDataTable dataTable, DateTime? EventDate) {
            return FillTable(dataTable, "ActivityHistory", "@DateFrom", EventDate, "@DateTo", NextDay(EventDate));
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class AllPropertiesTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.AllPropertiesDataTable dataTable) {
            return FillTable(dataTable, "AllProperties");
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class GetAvailabilityTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.GetAvailabilityDataTable dataTable, string PropertyRefNo, DateTime? DateFrom, DateTime? DateTo) {
            return FillTable(dataTable, "GetAvailability", "@PropertyRefNo", PropertyRefNo, "@DateFrom", DateFrom, "@DateTo", DateTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class GetBookingTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.GetBookingDataTable dataTable, string RefNo, string HolidayMakerRefNo, DateTime? DateFrom, DateTime? DateTo) {
            return FillTable(dataTable, "GetBooking", "@RefNo", RefNo, "@HolidayMakerRefNo", HolidayMakerRefNo, "@DateFrom", DateFrom, "@DateTo", DateTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class GetCanceledBookingTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.GetCanceledBookingDataTable dataTable, string RefNo, string HolidayMakerRefNo, DateTime? DateFrom, DateTime? DateTo) {
            return FillTable(dataTable, "GetCanceledBooking", "@RefNo", RefNo, "@HolidayMakerRefNo", HolidayMakerRefNo, "@DateFrom", DateFrom, "@DateTo", DateTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class GetBookingDetailsTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.GetBookingDetailsDataTable dataTable, string BookingRefNo) {
            return FillTable(dataTable, "GetBookingDetails", "@BookingRefNo", BookingRefNo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class GetBookingExtrasTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.GetBookingExtrasDataTable dataTable, string BookingRefNo, string PropertyRefNo) {
            return FillTable(dataTable, "GetBookingExtras", "@BookingRefNo", BookingRefNo, "@PropertyRefNo", PropertyRefNo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class GetCalendarNotesTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.GetCalendarNotesDataTable dataTable, string PriceBand, DateTime? DateFrom, DateTime? DateTo) {
            return FillTable(dataTable, "GetCalendarNotes", "@PriceBand", PriceBand, "@DateFrom", DateFrom, "@DateTo", DateTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class GetNameNEmailTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.GetNameNEmailDataTable dataTable, string RefNo) {
            return FillTable(dataTable, "GetNameNEmail", "@RefNo", RefNo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class GetOwnerPropertyTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.GetOwnerPropertyDataTable dataTable) {
            return FillTable(dataTable, "GetOwnerProperty", "@PropertyRefNo", null);
        }

        [DataObjectMethod(DataObjectMethodType.Fill, false)]
        public virtual int Fill(DBProc.GetOwnerPropertyDataTable dataTable, string PropertyRefNo) {
            return FillTable(dataTable, "GetOwnerProperty", "@PropertyRefNo", PropertyRefNo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class GetRegisterPropertyTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.GetRegisterPropertyDataTable dataTable, string RefNo, bool? IsAllocate) {
            return FillTable(dataTable, "GetRegisterProperty", "@RefNo", RefNo, "@IsAllocate", IsAllocate);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class GetShortBreaksTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.GetShortBreaksDataTable dataTable, string PriceBand, DateTime? DateFrom, DateTime? DateTo) {
            return FillTable(dataTable, "GetShortBreaks", "@PriceBand", PriceBand, "@DateFrom", DateFrom, "@DateTo", DateTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class OwnerOrAgencyIncomeTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.OwnerOrAgencyIncomeDataTable dataTable, string BookingRefNo, string PropertyRefNo) {
            return FillTable(dataTable, "OwnerOrAgencyIncome", "@BookingRefNo", BookingRefNo, "@PropertyRefNo", PropertyRefNo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class ReportModuleOwnerTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.ReportModuleOwnerDataTable dataTable) {
            return FillTable(dataTable, "ReportModuleOwner");
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class ReportModuleCleanerTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.ReportModuleCleanerDataTable dataTable) {
            return FillTable(dataTable, "ReportModuleCleaner");
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptBandPricesTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptBandPricesDataTable dataTable, string BandName, string IsDaily, int? Year, string ChangeoverDay) {
            return FillTable(dataTable, "RptBandPrices", "@BandName", BandName, "@IsDaily", IsDaily, "@Year", Year, "@ChangeoverDay", ChangeoverDay);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptBookingPreviewR2TableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptBookingPreviewR2DataTable dataTable, string RefNo) {
            return FillTable(dataTable, "RptBookingPreviewR2", "@RefNo", RefNo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptBookingPrintR2TableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptBookingPrintR2DataTable dataTable, string RefNo) {
            return FillTable(dataTable, "RptBookingPrintR2", "@RefNo", RefNo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptTempInvoiceTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptTempInvoiceDataTable dataTable, string InvoiceNo, string InvFor) {
            return FillTable(dataTable, "RptTempInvoice", "@InvoiceNo", InvoiceNo, "@InvFor", InvFor);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptTempInvoiceHolidayMakerTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptTempInvoiceHolidayMakerDataTable dataTable, string InvoiceNo, string InvFor) {
            return FillTable(dataTable, "RptTempInvoiceHolidayMaker", "@InvoiceNo", InvoiceNo, "@InvFor", InvFor);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptTempReceiptTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptTempReceiptDataTable dataTable, string ReceiptNo, string ReceivedFrom) {
            return FillTable(dataTable, "RptTempReceipt", "@ReceiptNo", ReceiptNo, "@ReceivedFrom", ReceivedFrom);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptTempReceiptHolidayMakerTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptTempReceiptHolidayMakerDataTable dataTable, string ReceiptNo, string ReceivedFrom) {
            return FillTable(dataTable, "RptTempReceiptHolidayMaker", "@ReceiptNo", ReceiptNo, "@ReceivedFrom", ReceivedFrom);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptReceiptTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptReceiptDataTable dataTable, string ReceiptNo, string ReceivedFrom) {
            return FillTable(dataTable, "RptReceipt", "@ReceiptNo", ReceiptNo, "@ReceivedFrom", ReceivedFrom);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptReceiptHolidayMakerTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptReceiptHolidayMakerDataTable dataTable, string ReceiptNo, string ReceivedFrom) {
            return FillTable(dataTable, "RptReceiptHolidayMaker", "@ReceiptNo", ReceiptNo, "@ReceivedFrom", ReceivedFrom);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptTempPaymentTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptTempPaymentDataTable dataTable, string StatementNo, string PaymentTo) {
            return FillTable(dataTable, "RptTempPayment", "@StatementNo", StatementNo, "@PaymentTo", PaymentTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptTempPaymentHMakerTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptTempPaymentHMakerDataTable dataTable, string StatementNo, string PaymentTo) {
            return FillTable(dataTable, "RptTempPaymentHMaker", "@StatementNo", StatementNo, "@PaymentTo", PaymentTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptPaymentTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptPaymentDataTable dataTable, string StatementNo, string PaymentTo) {
            return FillTable(dataTable, "RptPayment", "@StatementNo", StatementNo, "@PaymentTo", PaymentTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptPaymentHMakerTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptPaymentHMakerDataTable dataTable, string StatementNo, string PaymentTo) {
            return FillTable(dataTable, "RptPaymentHMaker", "@StatementNo", StatementNo, "@PaymentTo", PaymentTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class rptTempOwnerPaymentTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.rptTempOwnerPaymentDataTable dataTable, string StatementNo, string PaymentTo) {
            return FillTable(dataTable, "rptTempOwnerPayment", "@StatementNo", StatementNo, "@PaymentTo", PaymentTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class rptOwnerPaymentTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.rptOwnerPaymentDataTable dataTable, string StatementNo, string PaymentTo) {
            return FillTable(dataTable, "rptOwnerPayment", "@StatementNo", StatementNo, "@PaymentTo", PaymentTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class rptJobsheetsTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.rptJobsheetsDataTable dataTable, string JobTaskID) {
            return FillTable(dataTable, "rptJobsheets", "@JobTaskID", JobTaskID);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SchedulePropertyTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SchedulePropertyDataTable dataTable) {
            return FillTable(dataTable, "ScheduleProperty");
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SearchAvailabilitiesTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SearchAvailabilitiesDataTable dataTable, string RefNo, string PropertyRefNo, string OwnerRefNo, string MaintenRefNo, string UnAvailableFor, DateTime? DateFrom, DateTime? DateTo) {
            return FillTable(dataTable, "SearchAvailabilities", "@RefNo", RefNo, "@PropertyRefNo", PropertyRefNo, "@OwnerRefNo", OwnerRefNo, "@MaintenRefNo", MaintenRefNo, "@UnAvailableFor", UnAvailableFor, "@DateFrom", DateFrom, "@DateTo", DateTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SearchBookingForEmailTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SearchBookingForEmailDataTable dataTable, string RefNo, string PropertyRefNo, string HolidayMakerRefNo, string OwnerRefNo, string BookingStatus, DateTime? DateFrom, DateTime? DateTo) {
            return FillTable(dataTable, "SearchBookingForEmail", "@RefNo", RefNo, "@PropertyRefNo", PropertyRefNo, "@HolidayMakerRefNo", HolidayMakerRefNo, "@OwnerRefNo", OwnerRefNo, "@BookingStatus", BookingStatus, "@DateFrom", DateFrom, "@DateTo", DateTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SearchExtraTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SearchExtraDataTable dataTable, string ExtraName, string ExtraDesc, string SetAmountFee, string PerNightFee) {
            return FillTable(dataTable, "SearchExtra", "@ExtraName", ExtraName, "@ExtraDesc", ExtraDesc, "@SetAmountFee", SetAmountFee, "@PerNightFee", PerNightFee);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SearchHolidayMakerForEmailTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SearchHolidayMakerForEmailDataTable dataTable, string RefNo, string FName, string Surname, string Town, string Postcode) {
            return FillTable(dataTable, "SearchHolidayMakerForEmail", "@RefNo", RefNo, "@FName", FName, "@Surname", Surname, "@Town", Town, "@Postcode", Postcode);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SearchOwnerForEmailTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SearchOwnerForEmailDataTable dataTable, string RefNo, string FName, string Surname, string Town, string Postcode) {
            return FillTable(dataTable, "SearchOwnerForEmail", "@RefNo", RefNo, "@FName", FName, "@Surname", Surname, "@Town", Town, "@Postcode", Postcode);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SearchMaintenanceProviderForEmailTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SearchMaintenanceProviderForEmailDataTable dataTable, string RefNo, string CompanyName, string ContactName, string Town, string Postcode) {
            return FillTable(dataTable, "SearchMaintenanceProviderForEmail", "@RefNo", RefNo, "@CompanyName", CompanyName, "@ContactName", ContactName, "@Town", Town, "@Postcode", Postcode);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SearchUsersForEmailTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SearchUsersForEmailDataTable dataTable, string ID, string LoginName, string FName, string Surname, string Email) {
            return FillTable(dataTable, "SearchUsersForEmail", "@ID", ID, "@LoginName", LoginName, "@FName", FName, "@Surname", Surname, "@Email", Email);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SearchInvoiceTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SearchInvoiceDataTable dataTable, string InvoiceNo, string InvFor, DateTime? InvDateFrom, DateTime? InvDateTo, DateTime? DueDateFrom, DateTime? DueDateTo, string IsUpdate) {
            return FillTable(dataTable, "SearchInvoice", "@InvoiceNo", InvoiceNo, "@InvFor", InvFor, "@InvDateFrom", InvDateFrom, "@InvDateTo", InvDateTo, "@DueDateFrom", DueDateFrom, "@DueDateTo", DueDateTo, "@IsUpdate", IsUpdate);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SearchOwnerTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SearchOwnerDataTable dataTable, string RefNo, string FName, string Surname, string Town, string Postcode, string Status) {
            return FillTable(dataTable, "SearchOwner", "@RefNo", RefNo, "@FName", FName, "@Surname", Surname, "@Town", Town, "@Postcode", Postcode, "@Status", Status);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SearchPaymentsTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SearchPaymentsDataTable dataTable, string StatementNo, string RefNo, string PaymentTo, DateTime? DateFrom, DateTime? DateTo, string IsUpdate) {
            return FillTable(dataTable, "SearchPayments", "@StatementNo", StatementNo, "@RefNo", RefNo, "@PaymentTo", PaymentTo, "@DateFrom", DateFrom, "@DateTo", DateTo, "@IsUpdate", IsUpdate);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SearchPropertyTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SearchPropertyDataTable dataTable, string RefNo, string PropName, string StreetName, string Locality, string Town, string Postcode, string PropertyType, int? SleepsFrom, int? SleepsTo, int? BedsFrom, int? BedsTo, string PriceBand, string Heating, string BrocRef, string Status) {
            return FillTable(dataTable, "SearchProperty", "@RefNo", RefNo, "@PropName", PropName, "@StreetName", StreetName, "@Locality", Locality, "@Town", Town, "@Postcode", Postcode, "@PropertyType", PropertyType, "@SleepsFrom", SleepsFrom, "@SleepsTo", SleepsTo, "@BedsFrom", BedsFrom, "@BedsTo", BedsTo, "@PriceBand", PriceBand, "@Heating", Heating, "@BrocRef", BrocRef, "@Status", Status);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class SearchPropertyBookingAvailabilityR2TableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.SearchPropertyBookingAvailabilityR2DataTable dataTable, string RefNo, string PropName, string Locality, string Town, string Postcode, string PropertyType, int? SleepsFrom, int? SleepsTo, int? BedsFrom, int? BedsTo, int? BathroomsFrom, int? BathroomsTo, string PriceBand, string ChangeoverDay, string ShortBreaks, string BrocRef, DateTime? DateFrom, DateTime? DateTo, int? TotalNights, string MarketingOption1, string MarketingOption2, string MarketingOption3, string MarketingOption4, string Status) {
            return FillTable(dataTable, "SearchPropertyBookingAvailabilityR2", "@RefNo", RefNo, "@PropName", PropName, "@Locality", Locality, "@Town", Town, "@Postcode", Postcode, "@PropertyType", PropertyType, "@SleepsFrom", SleepsFrom, "@SleepsTo", SleepsTo, "@BedsFrom", BedsFrom, "@BedsTo", BedsTo, "@BathroomsFrom", BathroomsFrom, "@BathroomsTo", BathroomsTo, "@PriceBand", PriceBand, "@ChangeoverDay", ChangeoverDay, "@ShortBreaks", ShortBreaks, "@BrocRef", BrocRef, "@DateFrom", DateFrom, "@DateTo", DateTo, "@TotalNights", TotalNights, "@MarketingOption1", MarketingOption1, "@MarketingOption2", MarketingOption2, "@MarketingOption3", MarketingOption3, "@MarketingOption4", MarketingOption4, "@Status", Status);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class ShowAllOwnerTransactionsTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.ShowAllOwnerTransactionsDataTable dataTable, DateTime? DateFrom, DateTime? DateTo) {
            return FillTable(dataTable, "ShowAllOwnerTransactions", "@DateFrom", DateFrom, "@DateTo", DateTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class ShowAvailabilityTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.ShowAvailabilityDataTable dataTable, string PropertyRefNo, DateTime? DateFrom, DateTime? DateTo) {
            return FillTable(dataTable, "ShowAvailability", "@PropertyRefNo", PropertyRefNo, "@DateFrom", DateFrom, "@DateTo", DateTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class ShowBookingTransactionTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.ShowBookingTransactionDataTable dataTable) {
            return FillTable(dataTable, "ShowBookingTransaction");
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class ShowPerPaymentInfoTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.ShowPerPaymentInfoDataTable dataTable, string AcFor, string RefNo) {
            return FillTable(dataTable, "ShowPerPaymentInfo", "@AcFor", AcFor, "@RefNo", RefNo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class ShowPropertyBookingAvailabilityTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.ShowPropertyBookingAvailabilityDataTable dataTable, string PropertyRefNo, DateTime? DateFrom, DateTime? DateTo) {
            return FillTable(dataTable, "ShowPropertyBookingAvailability", "@PropertyRefNo", PropertyRefNo, "@DateFrom", DateFrom, "@DateTo", DateTo);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class RptInvoiceTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.RptInvoiceDataTable dataTable, string InvoiceNo, string InvFor) {
            return FillTable(dataTable, "RptInvoice", "@InvoiceNo", InvoiceNo, "@InvFor", InvFor);
        }
    }

    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class GetHMakerInvOutstandingTableAdapter : ProcTableAdapter {
        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DBProc.GetHMakerInvOutstandingDataTable dataTable, string RefNo) {
            return FillTable(dataTable, "GetHMakerInvOutstanding", "@RefNo", RefNo);
        }
    }

    /// <summary>The scalar and non-query procedures: each method runs the procedure of its name.</summary>
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [HelpKeyword("vs.data.TableAdapter")]
    public class QueriesTableAdapter : Component {
        private SqlConnection _connection;
        private SqlTransaction _transaction;

        internal SqlConnection Connection {
            get {
                if (_connection == null) {
                    _connection = ProcTableAdapter.NewConnection();
                }
                return _connection;
            }
            set {
                _connection = value;
            }
        }

        internal SqlTransaction Transaction {
            get {
                return _transaction;
            }
            set {
                _transaction = value;
            }
        }

        private object Execute(bool scalar, string procedure, params object[] parameters) {
            SqlCommand command = ProcTableAdapter.ProcedureCommand(Connection, Transaction, procedure, parameters);
            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open) {
                command.Connection.Open();
            }
            try {
                return scalar ? command.ExecuteScalar() : command.ExecuteNonQuery();
            } finally {
                if (previousConnectionState == ConnectionState.Closed) {
                    command.Connection.Close();
                }
            }
        }

        public virtual int AutoTaskNewEvent(string TaskID, string AssignedTo, string TaskTitle, string Priority, string PropertyRefNo, string HolidayMaker, string HolidayMakerRefNo, string Owner, string OwnerRefNo, string MaintenanceProvider, string MaintenanceRefNo, string AutoSendLetter, string LetterID, string BookingRefNo, DateTime? ReminderDate, string DefaultEmail) {
            return (int)Execute(false, "AutoTaskNewEvent", "@TaskID", TaskID, "@AssignedTo", AssignedTo, "@TaskTitle", TaskTitle, "@Priority", Priority, "@PropertyRefNo", PropertyRefNo, "@HolidayMaker", HolidayMaker, "@HolidayMakerRefNo", HolidayMakerRefNo, "@Owner", Owner, "@OwnerRefNo", OwnerRefNo, "@MaintenanceProvider", MaintenanceProvider, "@MaintenanceRefNo", MaintenanceRefNo, "@AutoSendLetter", AutoSendLetter, "@LetterID", LetterID, "@BookingRefNo", BookingRefNo, "@ReminderDate", ReminderDate, "@DefaultEmail", DefaultEmail);
        }

        public virtual int CalculateExtraForManualInvoice(string InvoiceNo) {
            return (int)Execute(false, "CalculateExtraForManualInvoice", "@InvoiceNo", InvoiceNo);
        }

        public virtual int CalculateExtraR2(string BookingRefNo, string ReceiptNo, string Item) {
            return (int)Execute(false, "CalculateExtraR2", "@BookingRefNo", BookingRefNo, "@ReceiptNo", ReceiptNo, "@Item", Item);
        }

        public virtual int CalculateExtraR2ForNewInvoice(string ReceiptNo, string Item) {
            return (int)Execute(false, "CalculateExtraR2ForNewInvoice", "@ReceiptNo", ReceiptNo, "@Item", Item);
        }

        public virtual int CalculateExtraR2ForOutStanding(string BookingRefNo, string ReceiptNo, string Item) {
            return (int)Execute(false, "CalculateExtraR2ForOutStanding", "@BookingRefNo", BookingRefNo, "@ReceiptNo", ReceiptNo, "@Item", Item);
        }

        public virtual int CalculateOwnerAmount(string BookingRefNo, string ReceiptNo, string Item, string HolidayCost) {
            return (int)Execute(false, "CalculateOwnerAmount", "@BookingRefNo", BookingRefNo, "@ReceiptNo", ReceiptNo, "@Item", Item, "@HolidayCost", HolidayCost);
        }

        public virtual int CalculateReversedReceived(string ReceiptNo, string ReceiveID) {
            return (int)Execute(false, "CalculateReversedReceived", "@ReceiptNo", ReceiptNo, "@ReceiveID", ReceiveID);
        }

        public virtual int CalculateSurcharge(string BookingRefNo, string ReceiptNo, string Item) {
            return (int)Execute(false, "CalculateSurcharge", "@BookingRefNo", BookingRefNo, "@ReceiptNo", ReceiptNo, "@Item", Item);
        }

        public virtual int Calculate_WitheldMoney(string StatementNo) {
            return (int)Execute(false, "Calculate_WitheldMoney", "@StatementNo", StatementNo);
        }

        public virtual int Cancel_Invoices(string RefNo) {
            return (int)Execute(false, "Cancel_Invoices", "@RefNo", RefNo);
        }

        public virtual object CheckBookingEvents() {
            return Execute(true, "CheckBookingEvents");
        }

        public virtual object CheckSystemEvent(string EventName) {
            return Execute(true, "CheckSystemEvent", "@EventName", EventName);
        }

        public virtual object CountStatement(string RefNo) {
            return Execute(true, "CountStatement", "@RefNo", RefNo);
        }

        public virtual int DeleteRegister(string BookingRefNo, string InvoiceNo) {
            return (int)Execute(false, "DeleteRegister", "@BookingRefNo", BookingRefNo, "@InvoiceNo", InvoiceNo);
        }

        public virtual int Duplicate_BandPrice(string BandID, string NewBandID) {
            return (int)Execute(false, "Duplicate_BandPrice", "@BandID", BandID, "@NewBandID", NewBandID);
        }

        public virtual int EmailHistoryR2(string HolidayMakerRefNo, string OwnerRefNo, string MaintenanceRefNo, string PropertyRefNo, string BookingRefNo, string RelatedRefNo1, string EventType, string Description, string RelatedRefNo2, string EventBy, DateTime? EventTime, string EventLink) {
            return (int)Execute(false, "EmailHistoryR2", "@HolidayMakerRefNo", HolidayMakerRefNo, "@OwnerRefNo", OwnerRefNo, "@MaintenanceRefNo", MaintenanceRefNo, "@PropertyRefNo", PropertyRefNo, "@BookingRefNo", BookingRefNo, "@RelatedRefNo1", RelatedRefNo1, "@EventType", EventType, "@Description", Description, "@RelatedRefNo2", RelatedRefNo2, "@EventBy", EventBy, "@EventTime", EventTime, "@EventLink", EventLink);
        }

        public virtual object GetBookingFee(string PropertyRefNo, DateTime? DateFrom, DateTime? DateTo) {
            return Execute(true, "GetBookingFee", "@PropertyRefNo", PropertyRefNo, "@DateFrom", DateFrom, "@DateTo", DateTo);
        }

        public virtual object GetBookingTotalPrice(string BookingRefNo) {
            return Execute(true, "GetBookingTotalPrice", "@BookingRefNo", BookingRefNo);
        }

        public virtual int GetMaintenaceInfo(string RefNo) {
            return (int)Execute(false, "GetMaintenaceInfo", "@RefNo", RefNo);
        }

        public virtual object GetNextAvailableID(string Prefix) {
            return Execute(true, "GetNextAvailableID", "@Prefix", Prefix);
        }

        public virtual object GetNextBookingID(string Prefix) {
            return Execute(true, "GetNextBookingID", "@Prefix", Prefix);
        }

        public virtual object GetNextEmailID(string Prefix) {
            return Execute(true, "GetNextEmailID", "@Prefix", Prefix);
        }

        public virtual object GetNextInvoiceNo(string Prefix) {
            return Execute(true, "GetNextInvoiceNo", "@Prefix", Prefix);
        }

        public virtual object GetNextJobSheetID(string Prefix) {
            return Execute(true, "GetNextJobSheetID", "@Prefix", Prefix);
        }

        public virtual object GetNextMaintenanceProviderID(string Prefix) {
            return Execute(true, "GetNextMaintenanceProviderID", "@Prefix", Prefix);
        }

        public virtual object GetNextPendingLetterID(string Prefix) {
            return Execute(true, "GetNextPendingLetterID", "@Prefix", Prefix);
        }

        public virtual object GetNextPropEmailID(string Prefix) {
            return Execute(true, "GetNextPropEmailID", "@Prefix", Prefix);
        }

        public virtual object GetNextPropertyID(string Prefix) {
            return Execute(true, "GetNextPropertyID", "@Prefix", Prefix);
        }

        public virtual object GetNextReceiptNo(string Prefix) {
            return Execute(true, "GetNextReceiptNo", "@Prefix", Prefix);
        }

        public virtual object GetNextStatementNo(string Prefix) {
            return Execute(true, "GetNextStatementNo", "@Prefix", Prefix);
        }

        public virtual object GetNextTaskID(string Prefix) {
            return Execute(true, "GetNextTaskID", "@Prefix", Prefix);
        }

        public virtual object GetNextTransactionID(string Prefix) {
            return Execute(true, "GetNextTransactionID", "@Prefix", Prefix);
        }

        public virtual object GetOwnerOrMainName(string RefNo, string Type) {
            return Execute(true, "GetOwnerOrMainName", "@RefNo", RefNo, "@Type", Type);
        }

        public virtual object GetOwnerRefNo(string PropertyRefNo) {
            return Execute(true, "GetOwnerRefNo", "@PropertyRefNo", PropertyRefNo);
        }

        public virtual object GetPropertyNameJobSheet(string PropertyRefNo) {
            return Execute(true, "GetPropertyNameJobSheet", "@PropertyRefNo", PropertyRefNo);
        }

        public virtual object GetPropertyNote1(string PropertyRefNo) {
            return Execute(true, "GetPropertyNote1", "@PropertyRefNo", PropertyRefNo);
        }

        public virtual object GetReceiptNo(string InvoiceNo) {
            return Execute(true, "GetReceiptNo", "@InvoiceNo", InvoiceNo);
        }

        public virtual int InsertSurCharge(string BookingRefNo, string ReceiptNo, string InvoiceNo, decimal? Surcharge, string CardType) {
            return (int)Execute(false, "InsertSurCharge", "@BookingRefNo", BookingRefNo, "@ReceiptNo", ReceiptNo, "@InvoiceNo", InvoiceNo, "@Surcharge", Surcharge, "@CardType", CardType);
        }

        public virtual int RecalculateBookingFee(string BookingRefNo) {
            return (int)Execute(false, "RecalculateBookingFee", "@BookingRefNo", BookingRefNo);
        }

        public virtual int Register_Cancel(string BookingRefNo, string InvoiceNo) {
            return (int)Execute(false, "Register_Cancel", "@BookingRefNo", BookingRefNo, "@InvoiceNo", InvoiceNo);
        }

        public virtual int Register_FullPaidInvoice(string InvoiceNo, string ItemDescription) {
            return (int)Execute(false, "Register_FullPaidInvoice", "@InvoiceNo", InvoiceNo, "@ItemDescription", ItemDescription);
        }

        public virtual int Register_Invoice(string InvoiceNo) {
            return (int)Execute(false, "Register_Invoice", "@InvoiceNo", InvoiceNo, "@ItemDescription", null);
        }

        public virtual int Register_InvoiceItem(string InvoiceNo, string ItemDescription, string Type) {
            return (int)Execute(false, "Register_Invoice", "@InvoiceNo", InvoiceNo, "@ItemDescription", ItemDescription);
        }

        public virtual int Register_JobInvoice(string InvoiceNo) {
            return (int)Execute(false, "Register_Invoice", "@InvoiceNo", InvoiceNo, "@ItemDescription", null);
        }

        public virtual int Register_JobReceive(string ReceiptNo) {
            return (int)Execute(false, "Register_JobReceive", "@ReceiptNo", ReceiptNo);
        }

        public virtual int Register_ManualReceive(string InvoiceNo, decimal? VAT) {
            return (int)Execute(false, "Register_ManualReceive", "@InvoiceNo", InvoiceNo, "@VAT", VAT);
        }

        public virtual int Register_Payment(string StatementNo, string PropertyName, string PropertyRefNo, string BookingRefNo) {
            return (int)Execute(false, "Register_Payment", "@StatementNo", StatementNo, "@PropertyName", PropertyName, "@PropertyRefNo", PropertyRefNo, "@BookingRefNo", BookingRefNo);
        }

        public virtual int Register_Receive(string ReceiptNo, string ReceivedFrom) {
            return (int)Execute(false, "Register_Receive", "@ReceiptNo", ReceiptNo, "@ReceivedFrom", ReceivedFrom);
        }

        public virtual int Register_ReceiveItem(string ReceiptNo, string ReceivedFrom, string ItemDescription) {
            return (int)Execute(false, "Register_ReceiveItem", "@ReceiptNo", ReceiptNo, "@ReceivedFrom", ReceivedFrom, "@ItemDescription", ItemDescription);
        }

        public virtual int Register_Surcharge(string InvoiceNo, string ItemDescription, decimal? Amount) {
            return (int)Execute(false, "Register_Surcharge", "@InvoiceNo", InvoiceNo, "@ItemDescription", ItemDescription, "@Amount", Amount);
        }

        public virtual int ReversedReceiptDetails(string ReceiptNo, string ReceiveID, string Narration, decimal? Amount) {
            return (int)Execute(false, "ReversedReceiptDetails", "@ReceiptNo", ReceiptNo, "@ReceiveID", ReceiveID, "@Narration", Narration, "@Amount", Amount);
        }

        public virtual int ReversedReceiptPayments(string ReceiptNo, string ReceiveID, decimal? TotalAmount) {
            return (int)Execute(false, "ReversedReceiptPayments", "@ReceiptNo", ReceiptNo, "@ReceiveID", ReceiveID, "@TotalAmount", TotalAmount);
        }

        public virtual int SaveBookingFee(string BookingRefNo) {
            return (int)Execute(false, "SaveBookingFee", "@BookingRefNo", BookingRefNo);
        }

        public virtual int SaveBookingFeeTotal(string BookingRefNo) {
            return (int)Execute(false, "SaveBookingFeeTotal", "@BookingRefNo", BookingRefNo);
        }

        public virtual int SaveTempBookingFee(string BookingRefNo) {
            return (int)Execute(false, "SaveTempBookingFee", "@BookingRefNo", BookingRefNo);
        }

        public virtual int SaveVAT(string BookingRefNo, string InvoiceNo, decimal? VAT, string ItemDescription) {
            return (int)Execute(false, "SaveVAT", "@BookingRefNo", BookingRefNo, "@InvoiceNo", InvoiceNo, "@VAT", VAT, "@ItemDescription", ItemDescription);
        }

        public virtual int UpdateBookingDepositStatus(string BookingRefNo, string InvoiceNo, decimal? Received, decimal? InvoiceAmount, string Line) {
            return (int)Execute(false, "UpdateBookingDepositStatus", "@BookingRefNo", BookingRefNo, "@InvoiceNo", InvoiceNo, "@Received", Received, "@InvoiceAmount", InvoiceAmount, "@Line", Line);
        }

        public virtual int UpdateCalculateExtraR2(string BookingRefNo, string ReceiptNo, string Item) {
            return (int)Execute(false, "UpdateCalculateExtraR2", "@BookingRefNo", BookingRefNo, "@ReceiptNo", ReceiptNo, "@Item", Item);
        }

        public virtual int UpdateCalculateExtraR2ForNewInvoice(string ReceiptNo, string Item) {
            return (int)Execute(false, "UpdateCalculateExtraR2ForNewInvoice", "@ReceiptNo", ReceiptNo, "@Item", Item);
        }

        public virtual int UpdateCalculateExtraR2ForOutStanding(string BookingRefNo, string ReceiptNo, string Item) {
            return (int)Execute(false, "UpdateCalculateExtraR2ForOutStanding", "@BookingRefNo", BookingRefNo, "@ReceiptNo", ReceiptNo, "@Item", Item);
        }

        public virtual int UpdateCalculateOwnerAmount(string BookingRefNo, string ReceiptNo, string Item, string HolidayCost) {
            return (int)Execute(false, "UpdateCalculateOwnerAmount", "@BookingRefNo", BookingRefNo, "@ReceiptNo", ReceiptNo, "@Item", Item, "@HolidayCost", HolidayCost);
        }

        public virtual int UpdateCalculateSurcharge(string BookingRefNo, string ReceiptNo, string Item) {
            return (int)Execute(false, "UpdateCalculateSurcharge", "@BookingRefNo", BookingRefNo, "@ReceiptNo", ReceiptNo, "@Item", Item);
        }

        public virtual int UpdateInActiveExtraRegister(string HolidayMakerRefNo, string BookingRefNo, string InvoiceNo, string ItemDescription, decimal? Amount, decimal? VAT) {
            return (int)Execute(false, "UpdateInActiveExtraRegister", "@HolidayMakerRefNo", HolidayMakerRefNo, "@BookingRefNo", BookingRefNo, "@InvoiceNo", InvoiceNo, "@ItemDescription", ItemDescription, "@Amount", Amount, "@VAT", VAT);
        }

        public virtual int UpdateReceiveDetails(string ReceiptNo, string InvoiceNo, string ItemDescription, decimal? Received, decimal? Outstanding, decimal? Balance, DateTime? ReceiptDate, string UserID) {
            return (int)Execute(false, "UpdateReceiveDetails", "@ReceiptNo", ReceiptNo, "@InvoiceNo", InvoiceNo, "@ItemDescription", ItemDescription, "@Received", Received, "@Outstanding", Outstanding, "@Balance", Balance, "@ReceiptDate", ReceiptDate, "@UserID", UserID);
        }

        public virtual int UpdateReceivePayment(string ReceiptNo, decimal? TotalReceived, decimal? Outstanding, decimal? NetAmount, string ClearanceDays, DateTime? ClearanceDate, DateTime? UpdateDate, string UpdateBy, string IsUpdate) {
            return (int)Execute(false, "UpdateReceivePayment", "@ReceiptNo", ReceiptNo, "@TotalReceived", TotalReceived, "@Outstanding", Outstanding, "@NetAmount", NetAmount, "@ClearanceDays", ClearanceDays, "@ClearanceDate", ClearanceDate, "@UpdateDate", UpdateDate, "@UpdateBy", UpdateBy, "@IsUpdate", IsUpdate);
        }

        public virtual int UpdateRegisterFromInvoiceDetails(string InvoiceNo, string ItemDescription, decimal? VAT, decimal? Amount) {
            return (int)Execute(false, "UpdateRegisterFromInvoiceDetails", "@InvoiceNo", InvoiceNo, "@ItemDescription", ItemDescription, "@VAT", VAT, "@Amount", Amount);
        }

        public virtual int UpdateRegister_Cancel(string BookingRefNo, string InvoiceNo) {
            return (int)Execute(false, "UpdateRegister_Cancel", "@BookingRefNo", BookingRefNo, "@InvoiceNo", InvoiceNo);
        }

        public virtual int UpdateRegister_JobReceive(string ReceiptNo, string ItemDescription) {
            return (int)Execute(false, "UpdateRegister_JobReceive", "@ReceiptNo", ReceiptNo, "@ItemDescription", ItemDescription);
        }

        public virtual int UpdateRegister_Receive(string ReceiptNo, string ReceivedFrom, string ItemDescription) {
            return (int)Execute(false, "UpdateRegister_Receive", "@ReceiptNo", ReceiptNo, "@ReceivedFrom", ReceivedFrom, "@ItemDescription", ItemDescription);
        }

        public virtual int UpdateSaveVAT(string BookingRefNo, string ReceiptNo, string InvoiceNo, decimal? VAT, string ItemDescription) {
            return (int)Execute(false, "UpdateSaveVAT", "@BookingRefNo", BookingRefNo, "@ReceiptNo", ReceiptNo, "@InvoiceNo", InvoiceNo, "@VAT", VAT, "@ItemDescription", ItemDescription);
        }

        public virtual int UpdateStatementNo(string OldStatementNo, string StatementNo) {
            return (int)Execute(false, "UpdateStatementNo", "@OldStatementNo", OldStatementNo, "@StatementNo", StatementNo);
        }

        public virtual int DeleteAppointment(string BookingRefNo) {
            return (int)Execute(false, "DeleteAppointment", "@BookingRefNo", BookingRefNo);
        }

        public virtual int DeleteTasks(string BookingRefNo) {
            return (int)Execute(false, "DeleteTasks", "@BookingRefNo", BookingRefNo);
        }

        public virtual int Register_CancelledInvoice(string InvoiceNo) {
            return (int)Execute(false, "Register_Invoice", "@InvoiceNo", InvoiceNo, "@ItemDescription", null);
        }

        public virtual int SaveBookingCancellation(string BookingRefNo) {
            return (int)Execute(false, "SaveBookingCancellation", "@BookingRefNo", BookingRefNo);
        }

        public virtual int SaveBookingCancellationFee(string BookingRefNo, decimal? CancellationFee) {
            return (int)Execute(false, "SaveBookingCancellationFee", "@BookingRefNo", BookingRefNo, "@CancellationFee", CancellationFee);
        }

        public virtual int UpdateBookingFee(string BookingRefNo) {
            return (int)Execute(false, "UpdateBookingFee", "@BookingRefNo", BookingRefNo);
        }

        public virtual object GetNextHolidayMakerID(string Prefix) {
            return Execute(true, "GetNextHolidayMakerID", "@Prefix", Prefix);
        }

        public virtual object GetNextOwnerID(string Prefix) {
            return Execute(true, "GetNextOwnerID", "@Prefix", Prefix);
        }
    }
}

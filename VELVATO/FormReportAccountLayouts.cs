/*
 * The account reports that FormGeneralReportingAccount opens: extras, agent fees, property income,
 * year-end transactions, invoice arrears, payments due and overdue payments. Incomes come from
 * OwnerOrAgencyIncome per booking, transactions from ShowAllOwnerTransactions, invoices from
 * SearchInvoice (arrears, payments due, overdue); each picks its rows as ReportLayoutScreen describes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace VELVATO
{
    /// <summary>
    /// Same rows as the booking extras report, shown with the Extras report file and title.
    /// </summary>
    public class FormReportLayoutExtras : FormReportLayoutBookingExtras
    {
        public FormReportLayoutExtras(DateTime? dateFrom, DateTime? dateTo, string ownerIDs, string holidayMakerIDs, string propIDs)
            : base("RptLayoutExtras.rdlc", "Holiday Manager : Extras", dateFrom, dateTo, ownerIDs, holidayMakerIDs, propIDs) { }
    }

    public class FormReportLayoutAgentFees : ReportLayoutScreen
    {
        private readonly string PropIDs;
        private readonly string HolidayMakerIDs;

        public FormReportLayoutAgentFees(DateTime? dateFrom, DateTime? dateTo, string propIDs, string holidayMakerIDs)
            : this("RptLayoutAgentFees.rdlc", "Holiday Manager : Agent Fees", dateFrom, dateTo, propIDs, holidayMakerIDs) { }

        /// <summary>
        /// Lets FormReportPropertyIncomeLayout reuse Incomes under its own report file and title.
        /// </summary>
        protected FormReportLayoutAgentFees(string reportFile, string title, DateTime? dateFrom, DateTime? dateTo, string propIDs, string holidayMakerIDs)
            : base(reportFile, title, dateFrom, dateTo)
        {
            PropIDs = propIDs;
            HolidayMakerIDs = holidayMakerIDs;
        }

        protected override DataTable GetData()
        {
            // The filters come before Bookings(), so the income procedure below is only called for
            // the bookings that pass them.
            Only("PropertyRefNo", PropIDs);
            Only("HolidayMakerRefNo", HolidayMakerIDs);
            Within("BookingFrom", "BookingTo");
            return Incomes(Bookings());
        }

        /// <summary>Each booking's owner and agency income (OwnerOrAgencyIncome).</summary>
        protected static DataTable Incomes(DataTable bookings)
        {
            DataTable incomes = new DataTable("ReportLayout");
            foreach (string c in new[] { "BookingRefNo", "PropertyRefNo", "HolidayMakerRefNo", "BookingFrom", "OwnerIncome", "AgentIncome", "AgentIncomeHoliday", "HmakerDeposit", "OtherExtra" })
            {
                // Column type follows the name: BookingFrom is a date, names ending in RefNo are
                // text, and the rest are decimal; e.g. HolidayMakerRefNo is text and HmakerDeposit
                // is decimal.
                incomes.Columns.Add(c, c == "BookingFrom" ? typeof(DateTime) : c.EndsWith("RefNo") ? typeof(string) : typeof(decimal));
            }
            DBProcTableAdapters.OwnerOrAgencyIncomeTableAdapter adapter = new DBProcTableAdapters.OwnerOrAgencyIncomeTableAdapter();
            foreach (DataRow booking in bookings.Rows)
            {
                // A fresh table per booking keeps one booking's income rows from being added again
                // under the next booking.
                DBProc.OwnerOrAgencyIncomeDataTable income = new DBProc.OwnerOrAgencyIncomeDataTable();
                adapter.Fill(income, booking["RefNo"].ToString(), booking["PropertyRefNo"].ToString());
                // Each row the procedure returns becomes one report row, so a booking with no
                // income rows is absent and one with two rows appears twice.
                foreach (DataRow row in income.Rows)
                {
                    incomes.Rows.Add(booking["RefNo"], booking["PropertyRefNo"], booking["HolidayMakerRefNo"], booking["BookingFrom"],
                        Number(row["OwnerIncome"]), Number(row["AgentIncome"]), Number(row["AgentIncomeHoliday"]), Number(row["HmakerDeposit"]), Number(row["OtherExtra"]));
                }
            }
            return incomes;
        }
    }

    /// <summary>
    /// Passes an empty holiday maker list to the base and keeps its own PropIDs, since the base
    /// class's fields are private.
    /// </summary>
    public class FormReportPropertyIncomeLayout : FormReportLayoutAgentFees
    {
        private readonly string PropIDs;
        private readonly string OwnerIDs;

        public FormReportPropertyIncomeLayout(DateTime? dateFrom, DateTime? dateTo, string propIDs, string ownerIDs)
            : base("RptLayoutPropertyIncome.rdlc", "Holiday Manager : Property Income", dateFrom, dateTo, propIDs, "")
        {
            PropIDs = propIDs;
            OwnerIDs = ownerIDs;
        }

        protected override DataTable GetData()
        {
            // The owner list is turned into the properties those owners have; with no owner chosen
            // this step is skipped.
            if (!string.IsNullOrEmpty(OwnerIDs))
            {
                OnlyAnyOf("PropertyRefNo", PropertiesOf(OwnerIDs));
            }
            Only("PropertyRefNo", PropIDs);
            Within("BookingFrom", "BookingTo");
            // Totals is given PropertyRefNo as its key and the five income columns to add up.
            return Totals(Incomes(Bookings()), "PropertyRefNo", "OwnerIncome", "AgentIncome", "AgentIncomeHoliday", "HmakerDeposit", "OtherExtra");
        }
    }

    public class FormReportLayoutYearEndTransaction : ReportLayoutScreen
    {
        private readonly string OwnerIDs;
        private readonly string PropIDs;

        public FormReportLayoutYearEndTransaction(DateTime? dateFrom, DateTime? dateTo, string ownerIDs, string propIDs)
            : base("RptLayoutYearEndTransaction.rdlc", "Holiday Manager : Year End Transactions", dateFrom, dateTo)
        {
            OwnerIDs = ownerIDs;
            PropIDs = propIDs;
        }

        protected override DataTable GetData()
        {
            DBProc.ShowAllOwnerTransactionsDataTable table = new DBProc.ShowAllOwnerTransactionsDataTable();
            // The procedure takes the date range itself, so this report sets no Within condition.
            new DBProcTableAdapters.ShowAllOwnerTransactionsTableAdapter().Fill(table, DateFrom, DateTo);
            // Owner and property limits are applied to the procedure's rows through Select.
            Only("OwnerRefNo", OwnerIDs);
            Only("PropertyRefNo", PropIDs);
            return Select(table);
        }
    }

    public class FormReportLayoutInvoiceArrears : ReportLayoutScreen
    {
        private readonly string OwnerIDs;
        private readonly string HolidayMakerIDs;
        private readonly string PropIDs;
        private readonly string ProviderIDs;

        public FormReportLayoutInvoiceArrears(DateTime? dateFrom, DateTime? dateTo, string ownerIDs, string holidayMakerIDs, string propIDs, string providerIDs)
            : base("RptLayoutInvoiceArrears.rdlc", "Holiday Manager : Invoice Arrears", dateFrom, dateTo)
        {
            OwnerIDs = ownerIDs;
            HolidayMakerIDs = holidayMakerIDs;
            PropIDs = propIDs;
            ProviderIDs = providerIDs;
        }

        /// <summary>Invoices not fully received, with what is outstanding on each.</summary>
        protected override DataTable GetData()
        {
            DBProc.SearchInvoiceDataTable invoices = new DBProc.SearchInvoiceDataTable();
            // All seven search parameters are null; the narrowing happens afterwards in memory.
            new DBProcTableAdapters.SearchInvoiceTableAdapter().Fill(invoices, null, null, null, null, null, null, null);
            // Owner, holiday maker and provider references are all matched against the invoice's
            // RefNo column.
            Only("RefNo", OwnerIDs);
            Only("RefNo", HolidayMakerIDs);
            Only("RefNo", ProviderIDs);
            if (!string.IsNullOrEmpty(PropIDs))
            {
                // Properties are mapped to bookings: every booking whose PropertyRefNo is in the
                // list gives its RefNo, and invoices are kept by BookingRefNo; e.g. property P1
                // with bookings B1 and B2 keeps the invoices of B1 and B2.
                string[] properties = Refs(PropIDs);
                // Loads the whole bookings table each time the report data is built.
                OnlyAnyOf("BookingRefNo", new DBTableAdapters.tblBookingsTableAdapter().GetData().Rows.Cast<DataRow>()
                    .Where(b => properties.Contains(b["PropertyRefNo"].ToString())).Select(b => b["RefNo"].ToString()));
            }
            Within("InvDate");
            // ISNULL counts a missing amount as 0: net 100 with nothing received is kept, while
            // net 100 with 100 received is dropped.
            Where("ISNULL([NetAmount], 0) > ISNULL([Received], 0)");
            DataTable arrears = Select(invoices);
            // Added after Select, so it exists only on the returned table; e.g. net 250 with 100
            // received gives 150.
            arrears.Columns.Add("Outstanding", typeof(decimal));
            foreach (DataRow row in arrears.Rows)
            {
                row["Outstanding"] = Number(row["NetAmount"]) - Number(row["Received"]);
            }
            return arrears;
        }
    }

    /// <summary>Invoices not fully received that fall due in the range.</summary>
    public class FormReportLayoutPaymentsDue : ReportLayoutScreen
    {
        private readonly string OwnerIDs;
        private readonly string HolidayMakerIDs;
        private readonly string BookingIDs;
        private readonly string ProviderIDs;

        public FormReportLayoutPaymentsDue(DateTime? dateFrom, DateTime? dateTo, string ownerIDs, string holidayMakerIDs, string bookingIDs, string providerIDs)
            : this("RptLayoutPaymentsDue.rdlc", "Holiday Manager : Payments Due", dateFrom, dateTo, ownerIDs, holidayMakerIDs, bookingIDs, providerIDs) { }

        protected FormReportLayoutPaymentsDue(string reportFile, string title, DateTime? dateFrom, DateTime? dateTo, string ownerIDs, string holidayMakerIDs, string bookingIDs, string providerIDs)
            : base(reportFile, title, dateFrom, dateTo)
        {
            OwnerIDs = ownerIDs;
            HolidayMakerIDs = holidayMakerIDs;
            BookingIDs = bookingIDs;
            ProviderIDs = providerIDs;
        }

        protected override DataTable GetData()
        {
            DBProc.SearchInvoiceDataTable invoices = new DBProc.SearchInvoiceDataTable();
            // Same invoice search as the arrears report, but booking references filter
            // BookingRefNo directly and the date range applies to DueDate.
            new DBProcTableAdapters.SearchInvoiceTableAdapter().Fill(invoices, null, null, null, null, null, null, null);
            Only("RefNo", OwnerIDs);
            Only("RefNo", HolidayMakerIDs);
            Only("RefNo", ProviderIDs);
            Only("BookingRefNo", BookingIDs);
            Within("DueDate");
            Where("ISNULL([NetAmount], 0) > ISNULL([Received], 0)");
            DataTable due = Select(invoices, "DueDate");
            due.Columns.Add("Outstanding", typeof(decimal));
            foreach (DataRow row in due.Rows)
            {
                row["Outstanding"] = Number(row["NetAmount"]) - Number(row["Received"]);
            }
            return due;
        }
    }

    /// <summary>As payments due, for invoices whose due date has passed.</summary>
    public class FormReportLayoutOverDue : FormReportLayoutPaymentsDue
    {
        public FormReportLayoutOverDue(DateTime? dateFrom, DateTime? dateTo, string ownerIDs, string holidayMakerIDs, string bookingIDs, string providerIDs)
            : base("RptLayoutOverDue.rdlc", "Holiday Manager : Overdue Payments", dateFrom, dateTo, ownerIDs, holidayMakerIDs, bookingIDs, providerIDs) { }

        protected override DataTable GetData()
        {
            // Set before the base GetData adds its own conditions, so the payments-due filters
            // still apply and invoices due today or later drop out.
            Where("[DueDate] < " + Date(DateTime.Today));
            return base.GetData();
        }
    }
}

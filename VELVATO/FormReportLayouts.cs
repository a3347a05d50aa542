/*
 * The general reports that FormGeneralReport opens: owners, holiday makers, properties, bookings
 * (by holiday maker, by owner, arrivals and departures, new bookings), booking extras (by booking,
 * new, counted), property management dates, maintenance tasks, cleaners, key codes, owner details
 * and cleaner allocation. Each picks its rows as ReportLayoutScreen describes.
 */
using System;
using System.Data;

namespace VELVATO
{
    public class FormReportLayout : ReportLayoutScreen
    {
        private readonly string OwnerIDs;

        public FormReportLayout(DateTime? dateFrom, DateTime? dateTo, string ownerIDs)
            : base("RptLayoutOwner.rdlc", "Holiday Manager : Owner Report", dateFrom, dateTo)
        {
            OwnerIDs = ownerIDs;
        }

        protected override DataTable GetData()
        {
            // Owner references are matched on the owner's own RefNo, and the date range on when
            // the owner record was created.
            Only("RefNo", OwnerIDs);
            Within("CreatedDate");
            // The selected rows pass through DefaultEmails before reaching the report, as in the
            // holiday maker report.
            return DefaultEmails(Select(new DBTableAdapters.tblOwnersTableAdapter().GetData()));
        }
    }

    public class FormReportHolidaymakerLayout : ReportLayoutScreen
    {
        private readonly string CustIDs;

        public FormReportHolidaymakerLayout(DateTime? dateFrom, DateTime? dateTo, string custIDs)
            : base("RptLayoutHolidayMaker.rdlc", "Holiday Manager : Holiday Maker Report", dateFrom, dateTo)
        {
            CustIDs = custIDs;
        }

        protected override DataTable GetData()
        {
            // Holiday maker references match the holiday maker's RefNo; CreatedDate carries the
            // date range.
            Only("RefNo", CustIDs);
            Within("CreatedDate");
            return DefaultEmails(Select(new DBTableAdapters.tblHolidayMakersTableAdapter().GetData()));
        }
    }

    public class FormReportLayoutProperty : ReportLayoutScreen
    {
        private readonly string PropIDs;
        /// <summary>The fourth value of each selected property record, as the launcher joined them.</summary>
        private readonly string FetchCol;

        public FormReportLayoutProperty(DateTime? dateFrom, DateTime? dateTo, string propIDs, string fetchCol)
            : base("RptLayoutProperty.rdlc", "Holiday Manager : Property Report", dateFrom, dateTo)
        {
            PropIDs = propIDs;
            FetchCol = fetchCol;
        }

        protected override DataTable GetData()
        {
            // Here the property list matches the property's own RefNo, whereas the booking-based
            // reports match PropertyRefNo.
            Only("RefNo", PropIDs);
            Within("CreatedDate");
            return Select(new DBTableAdapters.tblPropertiesTableAdapter().GetData());
        }
    }

    public class FormReportLayoutBooking : ReportLayoutScreen
    {
        private readonly string PropIDs;
        private readonly string HolidayMakerIDs;

        public FormReportLayoutBooking(DateTime? dateFrom, DateTime? dateTo, string propIDs, string holidayMakerIDs)
            : base("RptLayoutBooking.rdlc", "Holiday Manager : Booking Report", dateFrom, dateTo)
        {
            PropIDs = propIDs;
            HolidayMakerIDs = holidayMakerIDs;
        }

        protected override DataTable GetData()
        {
            // The date range is given both BookingFrom and BookingTo.
            Only("PropertyRefNo", PropIDs);
            Only("HolidayMakerRefNo", HolidayMakerIDs);
            Within("BookingFrom", "BookingTo");
            return Bookings();
        }
    }

    public class FormReportLayoutOwnerBooking : ReportLayoutScreen
    {
        private readonly string OwnerIDs;
        private readonly string PropIDs;
        private readonly string HolidayMakerIDs;

        public FormReportLayoutOwnerBooking(DateTime? dateFrom, DateTime? dateTo, string ownerIDs, string propIDs, string holidayMakerIDs)
            : this("RptLayoutOwnerBooking.rdlc", "Holiday Manager : Owner Booking Report", dateFrom, dateTo, ownerIDs, propIDs, holidayMakerIDs) { }

        /// <summary>
        /// Lets the arrivals and departures reports reuse this data with their own report file and
        /// title.
        /// </summary>
        protected FormReportLayoutOwnerBooking(string reportFile, string title, DateTime? dateFrom, DateTime? dateTo, string ownerIDs, string propIDs, string holidayMakerIDs)
            : base(reportFile, title, dateFrom, dateTo)
        {
            OwnerIDs = ownerIDs;
            PropIDs = propIDs;
            HolidayMakerIDs = holidayMakerIDs;
        }

        protected override DataTable GetData()
        {
            // Bookings are narrowed by owner through the properties those owners have, found by
            // PropertiesOf; an empty owner list skips this step.
            if (!string.IsNullOrEmpty(OwnerIDs))
            {
                OnlyAnyOf("PropertyRefNo", PropertiesOf(OwnerIDs));
            }
            // The explicit property list is set on the same PropertyRefNo column as the
            // owner-derived list.
            Only("PropertyRefNo", PropIDs);
            Only("HolidayMakerRefNo", HolidayMakerIDs);
            Within("BookingFrom", "BookingTo");
            return Bookings();
        }
    }

    /// <summary>
    /// Only the report file differs from the owner booking report.
    /// </summary>
    public class FormReportLayoutArrivalsDepartures : FormReportLayoutOwnerBooking
    {
        public FormReportLayoutArrivalsDepartures(DateTime? dateFrom, DateTime? dateTo, string ownerIDs, string propIDs, string holidayMakerIDs)
            : base("RptLayoutArrivalsDepartures.rdlc", "Holiday Manager : Arrivals and Departures", dateFrom, dateTo, ownerIDs, propIDs, holidayMakerIDs) { }
    }

    /// <summary>
    /// Same data and same title as the plain arrivals and departures report; only the report file
    /// differs.
    /// </summary>
    public class FormReportLayoutDetailedArrivalsDepartures : FormReportLayoutOwnerBooking
    {
        public FormReportLayoutDetailedArrivalsDepartures(DateTime? dateFrom, DateTime? dateTo, string ownerIDs, string propIDs, string holidayMakerIDs)
            : base("RptLayoutDetailedArrivalsDepartures.rdlc", "Holiday Manager : Arrivals and Departures", dateFrom, dateTo, ownerIDs, propIDs, holidayMakerIDs) { }
    }

    public class FormReportLayoutNewBooking : ReportLayoutScreen
    {
        public FormReportLayoutNewBooking(DateTime? dateFrom, DateTime? dateTo)
            : base("RptLayoutNewBooking.rdlc", "Holiday Manager : Bookings by Cleaner", dateFrom, dateTo) { }

        /// <summary>The bookings in the range, grouped by the cleaner assigned to each.</summary>
        protected override DataTable GetData()
        {
            // No owner, property or holiday maker limit is set here, only the date range.
            Within("BookingFrom", "BookingTo");
            return Bookings("PropCleanName, PropertyRefNo, BookingFrom");
        }
    }

    public class FormReportLayoutBookingExtras : ReportLayoutScreen
    {
        private readonly string OwnerIDs;
        private readonly string HolidayMakerIDs;
        private readonly string PropIDs;

        public FormReportLayoutBookingExtras(DateTime? dateFrom, DateTime? dateTo, string ownerIDs, string holidayMakerIDs, string propIDs)
            : this("RptLayoutBookingExtras.rdlc", "Holiday Manager : Booking Extras", dateFrom, dateTo, ownerIDs, holidayMakerIDs, propIDs) { }

        /// <summary>
        /// Also used by FormReportLayoutExtras, which passes its own report file and title.
        /// </summary>
        protected FormReportLayoutBookingExtras(string reportFile, string title, DateTime? dateFrom, DateTime? dateTo, string ownerIDs, string holidayMakerIDs, string propIDs)
            : base(reportFile, title, dateFrom, dateTo)
        {
            OwnerIDs = ownerIDs;
            HolidayMakerIDs = holidayMakerIDs;
            PropIDs = propIDs;
        }

        protected override DataTable GetData()
        {
            if (!string.IsNullOrEmpty(OwnerIDs))
            {
                OnlyAnyOf("PropertyRefNo", PropertiesOf(OwnerIDs));
            }
            Only("PropertyRefNo", PropIDs);
            Only("HolidayMakerRefNo", HolidayMakerIDs);
            Within("BookingFrom", "BookingTo");
            // Extras are gathered only for the bookings that pass the filters above.
            return ExtrasOf(Bookings());
        }
    }

    public class FormReportLayoutNewExtras : ReportLayoutScreen
    {
        public FormReportLayoutNewExtras(DateTime? dateFrom, DateTime? dateTo)
            : base("RptLayoutNewExtras.rdlc", "Holiday Manager : Extras by Booking", dateFrom, dateTo) { }

        protected override DataTable GetData()
        {
            // Same extras as the booking extras report, but with the date range as the only limit.
            Within("BookingFrom", "BookingTo");
            return ExtrasOf(Bookings());
        }
    }

    public class FormReportLayoutExtraCount : ReportLayoutScreen
    {
        public FormReportLayoutExtraCount(DateTime? dateFrom, DateTime? dateTo)
            : base("RptLayoutExtraCount.rdlc", "Holiday Manager : Extra Count", dateFrom, dateTo) { }

        protected override DataTable GetData()
        {
            Within("BookingFrom", "BookingTo");
            // Totals is given ExtraName as its key, with Quantity and Amount to add up.
            return Totals(ExtrasOf(Bookings()), "ExtraName", "Quantity", "Amount");
        }
    }

    public class FormReportModuleTotalExtras : ReportLayoutScreen
    {
        /// <summary>
        /// A null date range and no Only calls, so nothing is limited here before the extras are
        /// totalled.
        /// </summary>
        public FormReportModuleTotalExtras()
            : base("RptModuleTotalExtras.rdlc", "Holiday Manager : Total Extras", null, null) { }

        protected override DataTable GetData()
        {
            // Unlike the extra count report, VAT is also added up.
            return Totals(ExtrasOf(Bookings()), "ExtraName", "Quantity", "Amount", "VAT");
        }
    }

    public class FormReportModulePropertyDates : ReportLayoutScreen
    {
        private readonly string PropIDs;

        public FormReportModulePropertyDates(DateTime? dateFrom, DateTime? dateTo, string propIDs)
            : base("RptModulePropertyDates.rdlc", "Holiday Manager : Property Management Dates", dateFrom, dateTo)
        {
            PropIDs = propIDs;
        }

        protected override DataTable GetData()
        {
            Only("RefNo", PropIDs);
            // Within receives all twelve management date columns, where the booking reports pass
            // at most two.
            Within("ManagementDate1", "ManagementDate2", "ManagementDate3", "ManagementDate4", "ManagementDate5", "ManagementDate6",
                "ManagementDate7", "ManagementDate8", "ManagementDate9", "ManagementDate10", "ManagementDate11", "ManagementDate12");
            return Select(new DBTableAdapters.tblPropertiesTableAdapter().GetData());
        }
    }

    public class FormReportModuleMaintenanceTasks : ReportLayoutScreen
    {
        private readonly string PropIDs;
        private readonly string ProviderIDs;

        public FormReportModuleMaintenanceTasks(DateTime? dateFrom, DateTime? dateTo, string propIDs, string providerIDs)
            : base("RptModuleMaintenanceTasks.rdlc", "Holiday Manager : Maintenance Tasks", dateFrom, dateTo)
        {
            PropIDs = propIDs;
            ProviderIDs = providerIDs;
        }

        protected override DataTable GetData()
        {
            Only("PropertyRefNo", PropIDs);
            // Provider references are matched on the task's MainRefNo, and the range on StartDate
            // and CompletedDate.
            Only("MainRefNo", ProviderIDs);
            Within("StartDate", "CompletedDate");
            return Select(new DBTableAdapters.tblMaintenanceTasksTableAdapter().GetData());
        }
    }

    /// <summary>The bookings whose changeover a cleaner attends: departures in the range.</summary>
    public class FormReportModuleCleaner : ReportLayoutScreen
    {
        private readonly string PropIDs;
        private readonly string HolidayMakerIDs;
        private readonly string ProviderIDs;

        public FormReportModuleCleaner(DateTime? dateFrom, DateTime? dateTo, string propIDs, string holidayMakerIDs, string providerIDs)
            : base("RptModuleCleaner.rdlc", "Holiday Manager : Cleaner Report", dateFrom, dateTo)
        {
            PropIDs = propIDs;
            HolidayMakerIDs = holidayMakerIDs;
            ProviderIDs = providerIDs;
        }

        protected override DataTable GetData()
        {
            Only("PropertyRefNo", PropIDs);
            Only("HolidayMakerRefNo", HolidayMakerIDs);
            // Provider references are matched on the booking's PropClean column.
            Only("PropClean", ProviderIDs);
            // Only BookingTo, the departure date, is given to Within, unlike the booking report,
            // which also passes BookingFrom.
            Within("BookingTo");
            return Bookings();
        }
    }

    /// <summary>Each property's name and its Notes 2 field, where the agency keeps key and alarm codes.</summary>
    public class FormReportModuleKeyCodes : ReportLayoutScreen
    {
        public FormReportModuleKeyCodes()
            : base("RptModuleKeyCodes.rdlc", "Holiday Manager : Key Codes", null, null) { }

        protected override DataTable GetData()
        {
            // No filters or date range are set; the whole properties table goes to Select with
            // PropName.
            return Select(new DBTableAdapters.tblPropertiesTableAdapter().GetData(), "PropName");
        }
    }

    /// <summary>The owners with the properties they own and how those are set up (GetOwnerProperty).</summary>
    public class FormReportModuleNewCustomer : ReportLayoutScreen
    {
        public FormReportModuleNewCustomer()
            : base("RptModuleNewCustomer.rdlc", "Holiday Manager : Owner Details", null, null) { }

        protected override DataTable GetData()
        {
            DBProc.GetOwnerPropertyDataTable table = new DBProc.GetOwnerPropertyDataTable();
            // The procedure is filled with no arguments, and its rows go to Select with OwnerName
            // and PropName.
            new DBProcTableAdapters.GetOwnerPropertyTableAdapter().Fill(table);
            return Select(table, "OwnerName, PropName");
        }
    }

    /// <summary>The bookings by property, with the property's default cleaner beside the cleaner allocated to each booking.</summary>
    public class FormReportModulePMAllocation : ReportLayoutScreen
    {
        public FormReportModulePMAllocation()
            : base("RptModulePMAllocation.rdlc", "Holiday Manager : Cleaner Allocation", null, null) { }

        protected override DataTable GetData()
        {
            DBProc.GetOwnerPropertyDataTable properties = new DBProc.GetOwnerPropertyDataTable();
            // The owner-property rows are loaded once and searched for each booking below.
            new DBProcTableAdapters.GetOwnerPropertyTableAdapter().Fill(properties);
            DataTable bookings = Bookings("PropertyRefNo, BookingFrom");
            // The two columns are added to the bookings table so each booking row can carry its
            // property's name and default cleaner.
            bookings.Columns.Add("PropName", typeof(string));
            bookings.Columns.Add("DefaultCleaner", typeof(string));
            foreach (DataRow booking in bookings.Rows)
            {
                // Quotes in the property reference are doubled for the Select expression, e.g. P'1
                // is searched as 'P''1'; a booking with no matching property keeps DBNull in both
                // columns, and with several matches the last one's values stay.
                foreach (DataRow property in properties.Select("RefNo = '" + booking["PropertyRefNo"].ToString().Replace("'", "''") + "'"))
                {
                    booking["PropName"] = property["PropName"];
                    // The property's PropClean goes into DefaultCleaner, beside the booking's own
                    // cleaner value.
                    booking["DefaultCleaner"] = property["PropClean"];
                }
            }
            return bookings;
        }
    }
}

/*
 * The shape of the report launchers' layouts (FormGeneralReport, FormGeneralReportingAccount): a
 * report screen over rows chosen by an optional date range and by the records the user selected,
 * which the launchers pass as comma-separated lists of quoted references ('O1','O2'); an empty
 * list selects every record. The choice is made on the rows in memory (DataView filters), and the
 * range is passed to the report as DateFrom and DateTo. The data set is ReportLayout throughout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Microsoft.Reporting.WinForms;

namespace VELVATO
{
    public class ReportLayoutScreen : ReportScreen
    {
        protected readonly DateTime? DateFrom;
        protected readonly DateTime? DateTo;
        private readonly List<string> Filters = new List<string>();

        protected ReportLayoutScreen(string reportFile, string title, DateTime? dateFrom, DateTime? dateTo)
            : base(reportFile, "ReportLayout", title)
        {
            DateFrom = dateFrom;
            DateTo = dateTo;
        }

        protected override bool UsesFileLocation { get { return false; } }

        protected override IEnumerable<ReportParameter> OwnParameters()
        {
            return new[]
            {
                new ReportParameter("DateFrom", DateFrom == null ? "" : DateFrom.Value.ToString("dd/MM/yyyy")),
                new ReportParameter("DateTo", DateTo == null ? "" : DateTo.Value.ToString("dd/MM/yyyy"))
            };
        }

        /// <summary>The references in a launcher's list, without their quotes.</summary>
        protected static string[] Refs(string ids)
        {
            return string.IsNullOrEmpty(ids) ? new string[0] : ids.Split(',').Select(s => s.Trim().Trim('\'')).ToArray();
        }

        /// <summary>Keeps the rows whose column holds one of the listed references; an empty list keeps all.</summary>
        protected void Only(string column, string ids)
        {
            if (!string.IsNullOrEmpty(ids))
            {
                OnlyAnyOf(column, Refs(ids));
            }
        }

        /// <summary>Keeps the rows whose column holds one of the references; none keeps no row.</summary>
        protected void OnlyAnyOf(string column, IEnumerable<string> refs)
        {
            string[] quoted = refs.Select(r => "'" + r.Replace("'", "''") + "'").ToArray();
            Filters.Add(quoted.Length > 0 ? "[" + column + "] IN (" + string.Join(",", quoted) + ")"
                : "[" + column + "] IS NULL AND [" + column + "] IS NOT NULL");
        }

        /// <summary>Keeps the rows where any of the date columns falls in the range (either end may be open).</summary>
        protected void Within(params string[] dateColumns)
        {
            if (DateFrom == null && DateTo == null)
            {
                return;
            }
            Filters.Add("(" + string.Join(" OR ", dateColumns.Select(c =>
                "(" + (DateFrom == null ? "" : "[" + c + "] >= " + Date(DateFrom.Value)) + (DateFrom != null && DateTo != null ? " AND " : "")
                + (DateTo == null ? "" : "[" + c + "] < " + Date(DateTo.Value.AddDays(1))) + ")")) + ")");
        }

        /// <summary>Keeps the rows that meet a condition written as a DataView filter.</summary>
        protected void Where(string condition)
        {
            Filters.Add("(" + condition + ")");
        }

        protected static string Date(DateTime d)
        {
            return "#" + d.Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
        }

        /// <summary>The rows of the table that every filter keeps.</summary>
        protected DataTable Select(DataTable table, string sort = "")
        {
            DataView view = new DataView(table);
            view.RowFilter = string.Join(" AND ", Filters);
            view.Sort = sort;
            return view.ToTable();
        }

        /// <summary>The rows with DefaultEmail, the number of the default e-mail box, replaced by that box's address.</summary>
        protected static DataTable DefaultEmails(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                if (table.Columns.Contains("Email" + row["DefaultEmail"]))
                {
                    row["DefaultEmail"] = row["Email" + row["DefaultEmail"]];
                }
            }
            return table;
        }

        /// <summary>The properties the listed owners own (GetOwnerProperty).</summary>
        protected static IEnumerable<string> PropertiesOf(string ownerIds)
        {
            string[] owners = Refs(ownerIds);
            DBProc.GetOwnerPropertyDataTable ownerships = new DBProc.GetOwnerPropertyDataTable();
            new DBProcTableAdapters.GetOwnerPropertyTableAdapter().Fill(ownerships);
            return ownerships.Rows.Cast<DataRow>()
                .Where(r => owners.Contains(r["OwnerRefNo"].ToString())).Select(r => r["RefNo"].ToString()).Distinct().ToList();
        }

        /// <summary>The bookings of tblBookings that the filters keep.</summary>
        protected DataTable Bookings(string sort = "")
        {
            return Select(new DBTableAdapters.tblBookingsTableAdapter().GetData(), sort);
        }

        /// <summary>
        /// The extra lines (GetBookingDetails rows naming an extra) of the given bookings, with the
        /// booking's reference, property, holiday maker and start date.
        /// </summary>
        protected static DataTable ExtrasOf(DataTable bookings)
        {
            DataTable extras = new DataTable("ReportLayout");
            foreach (string c in new[] { "BookingRefNo", "PropertyRefNo", "HolidayMakerRefNo", "BookingFrom", "ExtraName", "ItemDescription", "Quantity", "Amount", "VAT" })
            {
                extras.Columns.Add(c, c == "BookingFrom" ? typeof(DateTime) : c == "Quantity" || c == "Amount" || c == "VAT" ? typeof(decimal) : typeof(string));
            }
            DBProcTableAdapters.GetBookingDetailsTableAdapter adapter = new DBProcTableAdapters.GetBookingDetailsTableAdapter();
            foreach (DataRow booking in bookings.Rows)
            {
                DBProc.GetBookingDetailsDataTable details = new DBProc.GetBookingDetailsDataTable();
                adapter.Fill(details, booking["RefNo"].ToString());
                foreach (DataRow line in details.Rows)
                {
                    if (line["ExtraName"].ToString() != "")
                    {
                        extras.Rows.Add(booking["RefNo"], booking["PropertyRefNo"], booking["HolidayMakerRefNo"], booking["BookingFrom"],
                            line["ExtraName"], line["ItemDescription"], Number(line["Quantity"]), Number(line["Amount"]), Number(line["VAT"]));
                    }
                }
            }
            return extras;
        }

        /// <summary>Rows grouped by one column, with the count of rows and the sums of the named columns.</summary>
        protected static DataTable Totals(DataTable rows, string groupColumn, params string[] sumColumns)
        {
            DataTable totals = new DataTable("ReportLayout");
            totals.Columns.Add(groupColumn, typeof(string));
            totals.Columns.Add("Count", typeof(int));
            foreach (string c in sumColumns)
            {
                totals.Columns.Add(c, typeof(decimal));
            }
            foreach (IGrouping<string, DataRow> g in rows.Rows.Cast<DataRow>().GroupBy(r => r[groupColumn].ToString()).OrderBy(g => g.Key))
            {
                totals.Rows.Add(new object[] { g.Key, g.Count() }.Concat(sumColumns.Select(c => (object)g.Sum(r => Number(r[c])))).ToArray());
            }
            return totals;
        }

        protected static decimal Number(object value)
        {
            return value == null || value == DBNull.Value || value.ToString() == "" ? 0m : Convert.ToDecimal(value);
        }
    }
}

/*
 * Builds, for each property reference passed in, a summary panel and three month calendars in one
 * scrolling panel; Previous and Next move every calendar by three months. Properties and price
 * bands are each read once into local tables on load, and PropertyValues turns a property row into
 * the dictionary that the summary and calendars read. The Calendars list keeps the calendars in
 * creation order, three per property, and ShiftMonths relies on that order to give each calendar
 * its month offset. StartMonth is the shared origin from which both the load and the shift compute
 * months.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// The booking calendars of the chosen properties: for each, its summary and three months of its
    /// calendar, where a free day opens a new booking (or an owner's unavailability) and a booked day
    /// opens the booking.
    /// </summary>
    public partial class FormBookingAvailability : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        const int MonthsShown = 3;

        List<string> PropertyRefNos;
        Dictionary<string, string> SelectedHolidayMaker;
        Dictionary<string, string[]> SelectedOwner;
        List<Calendar> Calendars = new List<Calendar>();

        /// <summary>First day of the first month shown.</summary>
        public DateTime StartMonth { get; set; }

        public FormBookingAvailability(List<string> propertyRefNos, Dictionary<string, string> selectedHolidayMaker)
        {
            InitializeComponent();
            PropertyRefNos = propertyRefNos;
            SelectedHolidayMaker = selectedHolidayMaker;
            // StartMonth begins at the first of the current month; because it is public, it can be
            // set before the form loads to open on another month.
            StartMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        }

        public FormBookingAvailability(List<string> propertyRefNos, Dictionary<string, string> selectedHolidayMaker, Dictionary<string, string[]> selectedOwner)
            : this(propertyRefNos, selectedHolidayMaker)
        {
            SelectedOwner = selectedOwner;
        }

        /// <summary>The property's values as the booking screens read them.</summary>
        private static Dictionary<string, string> PropertyValues(DataRow row, DB.tblPriceBandsDataTable bands)
        {
            Dictionary<string, string> property = new Dictionary<string, string>();
            foreach (string column in new string[] { "RefNo", "PropName", "Locality", "Town", "Sleeps", "Beds", "Bathrooms", "BrocRef", "ShortBreaks", "WebAddress" })
            {
                property.Add(column, row[column].ToString());
            }
            // Two values are stored under keys that differ from their column names, and BandName
            // is looked up from the price bands, left empty when the band is unknown.
            property.Add("Priceband", row["PriceBand"].ToString());
            property.Add("CurrentChangeoverDay", row["ChangeOverDay"].ToString());
            DataRow[] band = bands.Select("BandID='" + row["PriceBand"].ToString().Replace("'", "''") + "'");
            property.Add("BandName", band.Length > 0 ? band[0]["BandName"].ToString() : "");
            return property;
        }

        private void FormBookingAvailability_Load(object sender, EventArgs e)
        {
            // The period label is set before the data is read, so it shows even when loading
            // fails.
            ShowPeriod();
            try
            {
                DB.tblPropertiesDataTable properties = new DB.tblPropertiesDataTable();
                new DBTableAdapters.tblPropertiesTableAdapter().Fill(properties);
                DB.tblPriceBandsDataTable bands = new DB.tblPriceBandsDataTable();
                new DBTableAdapters.tblPriceBandsTableAdapter().Fill(bands);
                int top = 0;
                foreach (string refNo in PropertyRefNos)
                {
                    DataRow[] found = properties.Select("RefNo='" + refNo.Replace("'", "''") + "'");
                    // References with no matching property are skipped without leaving a gap,
                    // since top only grows for properties that are shown.
                    if (found.Length == 0) continue;
                    Dictionary<string, string> property = PropertyValues(found[0], bands);

                    SearchResultControlForCalendar summary = new SearchResultControlForCalendar();
                    summary.RefNo.Text = property["RefNo"];
                    summary.Title.Text = property["PropName"];
                    summary.Locality.Text = property["Locality"] + ", " + property["Town"];
                    summary.Reference.Text = property["RefNo"];
                    summary.Bedrooms.Text = property["Beds"];
                    summary.Sleeps.Text = property["Sleeps"];
                    summary.PriceBand.Text = property["BandName"];
                    summary.ChangeoverDay.Text = property["CurrentChangeoverDay"];
                    // ShortBreaks is compared with the text True, the string form of a true
                    // boolean.
                    summary.ShortBreak.Text = property["ShortBreaks"] == "True" ? "Available" : "Not Available";
                    summary.Location = new System.Drawing.Point(0, top);
                    pnlCalendars.Controls.Add(summary);

                    for (int i = 0; i < MonthsShown; i++)
                    {
                        DateTime month = StartMonth.AddMonths(i);
                        // month.Month - 1 passes a zero-based month. The owner selection is used
                        // when the three-argument constructor supplied one; otherwise the holiday
                        // maker selection is used.
                        Calendar calendar = SelectedOwner != null
                            ? new Calendar(property, month.Month - 1, month.Year, DayOfWeek.Monday, SelectedOwner)
                            : new Calendar(property, month.Month - 1, month.Year, DayOfWeek.Monday, SelectedHolidayMaker);
                        // Calendars sit at x 220, 400 and 580 beside the summary, and each
                        // property row takes 175 pixels.
                        calendar.Location = new System.Drawing.Point(220 + i * 180, top);
                        pnlCalendars.Controls.Add(calendar);
                        Calendars.Add(calendar);
                    }
                    top += 175;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void ShowPeriod()
        {
            // With a start in January, the label reads January to March, each with its year.
            lblPeriod.Text = StartMonth.ToString("MMMM yyyy") + " - " + StartMonth.AddMonths(MonthsShown - 1).ToString("MMMM yyyy");
        }

        private void ShiftMonths(int months)
        {
            StartMonth = StartMonth.AddMonths(months);
            for (int i = 0; i < Calendars.Count; i++)
            {
                // The list holds three calendars per property in order, so i % 3 gives the month
                // offset: with two properties, index 4 is the second property's middle calendar,
                // one month after the start.
                DateTime month = StartMonth.AddMonths(i % MonthsShown);
                Calendars[i].Reconstruct(month.Month - 1, month.Year);
            }
            ShowPeriod();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Both buttons move by a whole page of three months, so pages never overlap.
            ShiftMonths(-MonthsShown);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ShiftMonths(MonthsShown);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

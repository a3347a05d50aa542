/*
 * Draws one month as a grid of 6 rows by 7 days in a WinForms user control, colours each day from
 * the property's bookings, and opens a booking dialog when a day of that month is clicked.
 * ConstructCalendar builds the day-name row and 42 day cells, gives each week a rent tooltip from
 * the booking fee and calendar notes, loads the availability rows for the grid's date span and
 * passes each row to MarkDays. MarkDays paints the half-cell panels and sets each day's tag and
 * tooltip. Reconstruct runs the same data pass on the existing controls for another month, and
 * lblDay_Click calls it after a dialog reports success. Status names and their colours are read
 * from Program.SystemSetups at each point they are needed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace VELVATO
{
    public partial class Calendar : UserControl
    {
        /// <summary>
        /// Static log4net logger named after the declaring type and shared by all instances; it
        /// records fill and tooltip errors.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Indexed by the zero-based CurrentMonth, so 0 gives "January" and 11 gives "December".
        /// </summary>
        String[] Month = new String[] { "January", "February", "March", "April", 
                                        "May", "June", "July", "August", 
                                        "September", "October", "November", "December"};

        /// <summary>
        /// Read through the keys "RefNo" (fee and availability queries) and "Priceband" (price band
        /// and notes lookups), and passed whole to every dialog a click opens.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> Property;
        /// <summary>
        /// Each constructor sets only one of SelectedHolidayMaker and SelectedOwner and leaves the
        /// other null; lblDay_Click tests which one is non-null to choose the new-booking overload.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> SelectedHolidayMaker;
        System.Collections.Generic.Dictionary<string, string[]> SelectedOwner;
        /// <summary>
        /// Day of week shown in the first column; Reconstruct never changes it.
        /// </summary>
        DayOfWeek CurrentWeekStart;
        /// <summary>
        /// Scale factor for the hand-placed half panels and day labels, computed as
        /// AutoScaleDimensions.Width over 96.
        /// </summary>
        float FactorX;
        Int32 CurrentYear;
        /// <summary>
        /// Zero-based month: used as it is to index Month, and as CurrentMonth + 1 wherever a
        /// DateTime is built.
        /// </summary>
        Int32 CurrentMonth;
        /// <summary>
        /// Date shown in the top-left day cell; the grid runs from FirstDay through FirstDay + 41
        /// days.
        /// </summary>
        DateTime FirstDay;

        #region public classes
        /// <summary>
        /// Stored in each day label's Tag. Date is set for every cell. RefNo and Text stay null
        /// until MarkDays assigns them for a booking that covers the cell's right half, and
        /// lblDay_Click reads RefNo to open that booking.
        /// </summary>
        public class CalendarData
        {
            public CalendarData(DateTime date)
            {
                this.Date = date;
            }
            public DateTime Date { get; set; }
            public String RefNo { get; set; }
            public String Text { get; set; }
        }
        #endregion

        /// <summary>
        /// Holiday-maker variant. It builds the whole grid at once, so the caller must pass a month
        /// from 0 to 11 and a property dictionary that holds "RefNo" and "Priceband".
        /// </summary>
        public Calendar(System.Collections.Generic.Dictionary<string, string> property, int month, int year, 
            DayOfWeek weekStart, System.Collections.Generic.Dictionary<string, string> selectedHolidayMaker)
        {
            InitializeComponent();

            // InitializeComponent has just set AutoScaleDimensions to 96, so this gives 1.0 and
            // the sizes used in ConstructCalendar stay in plain pixels.
            FactorX = (float)AutoScaleDimensions.Width / 96;

            // Double buffering cuts flicker while many small panels repaint; with ResizeRedraw
            // off, a resize does not force a full repaint.
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, false);
            
            Property = property;
            CurrentMonth = month;
            CurrentYear = year;
            CurrentWeekStart = weekStart;
            SelectedHolidayMaker = selectedHolidayMaker ;

            // Runs after every field is set, because it reads all of them.
            ConstructCalendar();
        }

        /// <summary>
        /// Owner variant; the same as the other constructor except that it stores an owner map of
        /// string arrays in SelectedOwner.
        /// </summary>
        public Calendar(System.Collections.Generic.Dictionary<string, string> property, int month, int year,
            DayOfWeek weekStart, System.Collections.Generic.Dictionary<string, string[]> selectedOwner)
        {
            InitializeComponent();

            FactorX = (float)AutoScaleDimensions.Width / 96f;

            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, false);
            
            Property = property;
            CurrentMonth = month;
            CurrentYear = year;
            CurrentWeekStart = weekStart;
            SelectedOwner = selectedOwner;
            
            ConstructCalendar();
        }

        ~Calendar()
        {
        }

        /// <summary>
        /// Makes a value fit inside a quoted DataTable.Select literal by doubling single quotes, so
        /// a'b becomes a''b; null becomes an empty literal.
        /// </summary>
        static string EscapeFilterValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Creates every grid control from scratch, then runs the data pass. Reconstruct later
        /// finds these controls by grid position and by the names "pnlDayLeft", "pnlDayRight" and
        /// "lblDay", so those positions and names must stay in step with it.
        /// </summary>
        void ConstructCalendar()
        {
            // Loads all price band rows once; each week and booking below filters this in-memory
            // table instead of querying again.
            VELVATO.DBTableAdapters.tblPriceBandsTableAdapter data = new DBTableAdapters.tblPriceBandsTableAdapter();
            DB.tblPriceBandsDataTable dataTbl = new DB.tblPriceBandsDataTable();
            data.Fill(dataTbl);

            //filling all the date
            this.lblMonth.Text = Month[CurrentMonth] + ", " + CurrentYear;
            // The panel is hidden with layout suspended while about fifty controls are added, then
            // shown and resumed at the end of the method.
            this.pnlCalendar.Hide();
            this.pnlCalendar.Controls.Clear();
            this.pnlCalendar.SuspendLayout();
            
            
            //declare day title
            for (int day = 0; day < 7; day++)
            {
                // Wraps day + weekStart into 0–6; with a Saturday (6) start, day 3 gives 9, which
                // becomes 2, Tuesday.
                Int32 flag = day + (int)CurrentWeekStart;
                if (flag >= 7)
                {
                    flag -= 7;
                }

                Label dayName = new Label();
                dayName.Name = "lblDayName";
                dayName.BackColor = Color.Gold;
                dayName.Margin = Padding.Empty;
                dayName.TextAlign = ContentAlignment.MiddleCenter;
                dayName.Dock = DockStyle.Fill;
                dayName.Font = new System.Drawing.Font("Tahoma", 7F);
                // First two letters of the DayOfWeek enum name, so "Tuesday" gives "Tu".
                dayName.Text = ((DayOfWeek)flag).ToString().Substring(0, 2);
                this.pnlCalendar.Controls.Add(dayName, day, 0);
            }

            //filling each day of the week for the month
            FirstDay = new DateTime(CurrentYear, CurrentMonth + 1, 1);
            // Steps back at least one day from the 1st until it reaches the week start. The body
            // runs before the test, so a month whose 1st already falls on the week start gets a
            // full leading week from the previous month. With a Monday start, a month beginning on
            // a Monday starts the grid 7 days earlier, and one beginning on a Wednesday starts it
            // 2 days earlier.
            do { FirstDay = FirstDay.AddDays(-1); }
            while (CurrentWeekStart != FirstDay.DayOfWeek);

            // Declared outside the loop, so the weekly text built at each row's first cell carries
            // over to the other six cells of that row; every day of a week shows the same rent
            // tooltip unless MarkDays replaces it.
            string toolTipText = "";
            // 42 cells make 6 rows of 7. The worst case is 7 leading days plus 31, which is 38, so
            // any month fits with any week start.
            for (int day = 0; day < 42; day++)
            {
                DateTime nextDay = FirstDay.AddDays(day);

                Panel pnlDay = new Panel();
                pnlDay.Name = "pnlDay";
                pnlDay.Margin = Padding.Empty;
                pnlDay.Dock = DockStyle.Fill;

                // Left and right halves of the cell. MarkDays colours the right half for a booking
                // that starts that day and the left half for one that ends, so a changeover day
                // can show two colours.
                Panel pnlDayLeft = new Panel();
                pnlDayLeft.Name = "pnlDayLeft";
                pnlDayLeft.Margin = Padding.Empty;
                pnlDayLeft.Left = 0;
                pnlDayLeft.Top = 0;
                // At FactorX 1 each half is 20 high and 12 wide; the two halves together fill the
                // designer's 24-wide columns and 20-high rows.
                pnlDayLeft.Height = (int)(20 * FactorX);
                pnlDayLeft.Width = (int)(12 * FactorX);

                Panel pnlDayRight = new Panel();
                pnlDayRight.Name = "pnlDayRight";
                pnlDayRight.Margin = Padding.Empty;
                // Starts where the left half ends.
                pnlDayRight.Left = (int)(12 * FactorX);
                pnlDayRight.Top = 0;
                pnlDayRight.Height = (int)(20 * FactorX);
                pnlDayRight.Width = (int)(12 * FactorX);

                pnlDay.Controls.Add(pnlDayLeft);
                pnlDay.Controls.Add(pnlDayRight);

                // The day-number label sits inset over both halves; it carries the click handler,
                // the tooltips and the CalendarData tag.
                Label lblDay = new Label();
                lblDay.Name = "lblDay";
                lblDay.Margin = Padding.Empty;
                lblDay.Padding = Padding.Empty;
                lblDay.TextAlign = ContentAlignment.MiddleCenter;
                lblDay.Left = (int)(3 * FactorX);
                lblDay.Top = (int)(3 * FactorX);
                lblDay.Height = (int)(14 * FactorX);
                lblDay.Width = (int)(18 * FactorX);
                lblDay.Font = new System.Drawing.Font("Tahoma", 7F);
                lblDay.Text = nextDay.Day.ToString();

                // Only at the first column of each row: fetch the fee and notes for the week that
                // starts there.
                if (day % 7 == 0)
                {
                    DateTime searchDateFrom = FirstDay.AddDays(day);
                    // Ends on the first date of the next row; the same pair of dates goes to both
                    // the fee query and the notes query.
                    DateTime searchDateTo = searchDateFrom.AddDays(7);

                    String dateFrom = (searchDateFrom).ToShortDateString();
                    String dateTo = (searchDateTo).ToShortDateString();

                    //get bookingfee
                    String r = "";
                    String n = "";
                    String isDailyCharge = "";

                    DBProcTableAdapters.QueriesTableAdapter dataQueries = new DBProcTableAdapters.QueriesTableAdapter();
                    // Fee for the property over this week; Convert.ToDecimal below turns a null
                    // result into 0.00.
                    object weeklyCharge = dataQueries.GetBookingFee(Property["RefNo"],
                        new DateTime?(searchDateFrom), new DateTime?(searchDateTo));

                    // Only the first matching band row counts; with no match isDailyCharge stays
                    // empty and the tooltip leaves out notes.
                    DataRow[] foundRecord = dataTbl.Select("BandID='" + EscapeFilterValue(Property["Priceband"]) + "'");
                    if (foundRecord.Length != 0)
                    {
                        isDailyCharge = foundRecord[0]["IsDailyCharge"].ToString();
                    }

                    //Search Notes                    
                    DBProcTableAdapters.GetCalendarNotesTableAdapter data1 = new DBProcTableAdapters.GetCalendarNotesTableAdapter();
                    DBProc.GetCalendarNotesDataTable dt = new DBProc.GetCalendarNotesDataTable();
                    // The dates pass through ToShortDateString and back through
                    // Convert.ToDateTime, both in the current culture, so only the date part
                    // reaches the query.
                    data1.Fill(dt, Property["Priceband"],
                        new DateTime?(System.Convert.ToDateTime(dateFrom)), new DateTime?(System.Convert.ToDateTime(dateTo)));
                    DataRow[] foundRow = dt.Select();

                    if (foundRow.Length != 0)
                    {
                        // Only the first notes row is used. A band value of "No" adds calendar
                        // notes, "Yes" adds period notes, and any other value shows just the dates
                        // and the fee.
                        r = foundRow[0]["CalendarNotes"].ToString();
                        n = foundRow[0]["PeriodNotes"].ToString();

                        if (isDailyCharge == "No")
                        {
                            toolTipText = "Weekly rent for "
                                + System.Convert.ToDateTime(searchDateFrom).ToString("dd/MM/yyyy") + " to "
                                + System.Convert.ToDateTime(searchDateTo).ToString("dd/MM/yyyy")
                                + "\r\n" + System.Convert.ToDecimal(weeklyCharge).ToString("0.00")
                                + "\r\n\r\nCalender Notes: \r\n" + r;
                        }
                        else if (isDailyCharge == "Yes")
                        {
                            toolTipText = "Weekly rent for "
                                + System.Convert.ToDateTime(searchDateFrom).ToString("dd/MM/yyyy") + " to "
                                + System.Convert.ToDateTime(searchDateTo).ToString("dd/MM/yyyy")
                                + "\r\n" + System.Convert.ToDecimal(weeklyCharge).ToString("0.00")
                                + "\r\n\r\nPeriod Notes: \r\n" + n;
                        }
                        else
                        {
                            toolTipText = "Weekly rent for "
                                + System.Convert.ToDateTime(searchDateFrom).ToString("dd/MM/yyyy") + " to "
                                + System.Convert.ToDateTime(searchDateTo).ToString("dd/MM/yyyy")
                                + "\r\n" + System.Convert.ToDecimal(weeklyCharge).ToString("0.00");
                        }
                    }
                    else
                    {
                        // With no notes row the text holds only the date range and the fee.
                        toolTipText = "Weekly rent for "
                            + System.Convert.ToDateTime(searchDateFrom).ToString("dd/MM/yyyy") + " to "
                            + System.Convert.ToDateTime(searchDateTo).ToString("dd/MM/yyyy")
                            + "\r\n" + System.Convert.ToDecimal(weeklyCharge).ToString("0.00");
                    }
                    
                }
                // Every cell gets its row's current text, including days from the neighbouring
                // months.
                toolTipAvailable.SetToolTip(lblDay, toolTipText);

                // Only days of the displayed month are clickable; leading and trailing days are
                // drawn in silver and get no handler.
                if (nextDay.Month == CurrentMonth + 1)
                {
                    lblDay.Click += new EventHandler(lblDay_Click);
                    lblDay.ForeColor = Color.Black;
                    lblDay.Cursor = Cursors.Hand;
                }
                else
                {
                    lblDay.ForeColor = Color.Silver;
                }

                // A fresh tag with no RefNo; MarkDays may fill it in below.
                lblDay.Tag = new CalendarData(nextDay);

                pnlDay.Controls.Add(lblDay);
                // Keeps the label above both half panels, which were added before it.
                lblDay.BringToFront();

                // Row 0 holds the day names, so cell n goes to column n % 7 and row n / 7 + 1;
                // cell 15 lands in column 1, row 3.
                this.pnlCalendar.Controls.Add(pnlDay, day % 7, day / 7 + 1);
            }

            try
            {
                // Loads availability for exactly the grid's span, and ClearBeforeFill empties the
                // table first. On failure the error is logged and shown, and the loop below works
                // on whatever rows the table still holds.
                getAvailabilityTableAdapter.Fill(dBProc.GetAvailability, Property["RefNo"],
                new DateTime?(FirstDay), new DateTime?(FirstDay.AddDays(41)));
            }
            catch (System.Exception erx)
            {
                Log.Error(erx.ToString());
                MessageBox.Show(erx.Message);
            }

            string booking1, booking2;
            // Two extra status names are read from system setup; here and in MarkDays they are
            // treated like the built-in booked statuses.
            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString()))
            {
                booking1 = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString();
            }
            else
            {
                booking1 = "";
            }

            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString()))
            {
                booking2 = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString();
            }
            else
            {
                booking2 = "";
            }

            // Each availability row becomes one tooltip text and one MarkDays call. Rows are
            // painted in table order, so a later row can repaint halves that an earlier one set,
            // subject to MarkDays' rule for cancellations.
            foreach (DataRow dr in dBProc.GetAvailability.Rows)
            {
                String isBooking = dr["IsBooking"].ToString();
                DateTime datefrom = System.Convert.ToDateTime(dr["DateFrom"]);
                DateTime dateto = System.Convert.ToDateTime(dr["DateTo"]);
                // These string forms only pass the dates to the notes query, with the time of day
                // dropped.
                String dateFrom = datefrom.ToShortDateString();
                String dateTo = dateto.ToShortDateString();
                String r = "";
                String n = "";
                String isDailyCharge = "";
                string refNo = dr["RefNo"].ToString();
                // Booked statuses are "Deposit Received", "Full Paid", "Provisional Booking",
                // "Completed" and the two configured names. Their tooltip shows the status, the
                // booked range and RelatedRefName, plus notes chosen by IsDailyCharge as in the
                // weekly text.
                if (isBooking == "Deposit Received" || isBooking == "Full Paid" || isBooking == "Provisional Booking" || isBooking == "Completed"
                    || isBooking == booking1 || isBooking == booking2)
                {
                    String tenant = dr["RelatedRefName"].ToString();

                    // Same band lookup as for the weekly tooltip, with no year filter.
                    DataRow[] foundRecord = dataTbl.Select("BandID='" + EscapeFilterValue(Property["Priceband"]) + "'");
                    if (foundRecord.Length != 0)
                    {
                        isDailyCharge = foundRecord[0]["IsDailyCharge"].ToString();
                    }
                    //Search Notes                    
                    DBProcTableAdapters.GetCalendarNotesTableAdapter data1 = new DBProcTableAdapters.GetCalendarNotesTableAdapter();
                    DBProc.GetCalendarNotesDataTable dt = new DBProc.GetCalendarNotesDataTable();
                    data1.Fill(dt, Property["Priceband"],
                        new DateTime?(System.Convert.ToDateTime(dateFrom)), new DateTime?(System.Convert.ToDateTime(dateTo)));
                    DataRow[] foundRow = dt.Select();

                    if (foundRow.Length != 0)
                    {
                        r = foundRow[0]["CalendarNotes"].ToString();
                        n = foundRow[0]["PeriodNotes"].ToString();

                        if (isDailyCharge == "No")
                        {
                            toolTipText = isBooking
                            + "\rBooked from " + System.Convert.ToDateTime(datefrom).ToString("dd/MM/yyyy")
                            + " to " + System.Convert.ToDateTime(dateto).ToString("dd/MM/yyyy")
                            + "\r\nto " + tenant + "\r\n\r\nCalender Notes: \r\n" + r;
                        }
                        else if (isDailyCharge == "Yes")
                        {
                            toolTipText = isBooking
                            + "\rBooked from " + System.Convert.ToDateTime(datefrom).ToString("dd/MM/yyyy")
                            + " to " + System.Convert.ToDateTime(dateto).ToString("dd/MM/yyyy")
                            + "\r\nto " + tenant + "\r\n\r\nPeriod Notes: \r\n" + n;
                        }
                        else
                        {
                            toolTipText = isBooking
                            + "\rBooked from " + System.Convert.ToDateTime(datefrom).ToString("dd/MM/yyyy")
                            + " to " + System.Convert.ToDateTime(dateto).ToString("dd/MM/yyyy")
                            + "\r\nto " + tenant;
                        }
                    }
                    else
                    {
                        toolTipText = isBooking
                            + "\rBooked from " + System.Convert.ToDateTime(datefrom).ToString("dd/MM/yyyy")
                            + " to " + System.Convert.ToDateTime(dateto).ToString("dd/MM/yyyy")
                            + "\r\nto " + tenant;
                    }
                }
                else if (isBooking == "Cancelled")
                {
                    // A cancelled row gets a short text, and MarkDays puts it on the Available
                    // tooltip because the dates are free again.
                    String tenant = dr["RelatedRefName"].ToString();
                    toolTipText = "Cancelled "
                        + "\r\nby " + tenant;
                }
                else if (isBooking == "Web Booking")
                {
                    String tenant = dr["RelatedRefName"].ToString();
                    // A web booking shows only the blocked date range.
                    toolTipText = "Web System: Not Available from " + System.Convert.ToDateTime(datefrom).ToString("dd/MM/yyyy")
                        + " to " + System.Convert.ToDateTime(dateto).ToString("dd/MM/yyyy")
                        ;
                }
                else
                {
                    // Any other status shows as not available and names RelatedRefName when it is
                    // not blank, otherwise OwnerName.
                    String tenant = dr["RelatedRefName"].ToString();
                    String holidayMaker = dr["OwnerName"].ToString();
                    toolTipText = "Not Available from " + System.Convert.ToDateTime(datefrom).ToString("dd/MM/yyyy")
                        + " to " + System.Convert.ToDateTime(dateto).ToString("dd/MM/yyyy");
                    if (tenant.Trim() != "")
                    {
                        toolTipText += "\r\nto " + tenant;
                    }
                    else if (holidayMaker.Trim() != "")
                    {
                        toolTipText += "\r\nto " + holidayMaker;
                    }
                }
                // Appends who created the booking and when. If a conversion throws, for example
                // when Convert.ToDateTime meets DBNull, the right-hand side fails before the
                // assignment, so toolTipText keeps its earlier value and the error is only logged.
                try
                {
                    toolTipText += "\r\nCreated by " + dr["BookingCreatedBy"].ToString() + " on " + System.Convert.ToDateTime(dr["BookingCreatedDate"]).ToString("dd/MM/yyyy");
                }
                catch (System.Exception erx)
                {
                    Log.Error(erx.ToString());
                }

                // Receives the original DateFrom and DateTo values, not the date-only strings.
                MarkDays(pnlCalendar, isBooking, datefrom, dateto, refNo, toolTipText); 
            }

            // Undoes the hide and suspend from the start of the method.
            this.pnlCalendar.Show();
            this.pnlCalendar.ResumeLayout(true);
        }

        /// <summary>
        /// Redraws the existing grid for another month without recreating any controls, so
        /// ConstructCalendar must already have run; both constructors ensure this. month is
        /// zero-based like CurrentMonth, and lblDay_Click calls this with the current values to
        /// refresh after a dialog.
        /// </summary>
        public void Reconstruct(int month, int year)
        {
            // Price bands are reloaded on every call.
            VELVATO.DBTableAdapters.tblPriceBandsTableAdapter data = new DBTableAdapters.tblPriceBandsTableAdapter();
            DB.tblPriceBandsDataTable dataTbl = new DB.tblPriceBandsDataTable();
            data.Fill(dataTbl);

            // Removes every tooltip left from the previous month before new texts are set.
            toolTipAvailable.RemoveAll();
            toolTipBooked.RemoveAll();
            toolTipUnavailable.RemoveAll();

            CurrentMonth = month;
            CurrentYear = year;

            //filling all the panels
            this.lblMonth.Text = this.Month[CurrentMonth] + ", " + CurrentYear;

            for (int day = 0; day < 7; day++)
            {
                Int32 flag = day + (int)CurrentWeekStart;
                if (flag >= 7)
                {
                    flag -= 7;
                }

                // Day-name labels are found in row 0 by position, which depends on where
                // ConstructCalendar placed them.
                Label dayName = (Label)pnlCalendar.GetControlFromPosition(day, 0);
                dayName.Text = ((DayOfWeek)flag).ToString().Substring(0, 2);
            }

            //filling each day of the week for the month
            FirstDay = new DateTime(year, month + 1, 1);
            // Same backward walk as in ConstructCalendar, using the parameters.
            do { FirstDay = FirstDay.AddDays(-1); }
            while (CurrentWeekStart != FirstDay.DayOfWeek);

            // Carries over from cell to cell as in ConstructCalendar.
            string toolTipText = "";
            for (int day = 0; day < 42; day++)
            {
                DateTime nextDay = FirstDay.AddDays(day);

                // Each cell is looked up by the position ConstructCalendar gave it.
                Panel pnlDay = (Panel)pnlCalendar.GetControlFromPosition(day % 7, day / 7 + 1);
                pnlDay.Margin = System.Windows.Forms.Padding.Empty;
                pnlDay.Dock = System.Windows.Forms.DockStyle.Fill;

                Panel pnlDayLeft = (Panel)pnlDay.Controls["pnlDayLeft"];
                // Both halves are reset to Transparent, which MarkDays treats as unpainted when
                // deciding whether a cancellation may colour a half.
                pnlDayLeft.BackColor = Color.Transparent;

                Panel pnlDayRight = (Panel)pnlDay.Controls["pnlDayRight"];
                pnlDayRight.BackColor = Color.Transparent;
                
                Label lblDay = (Label)pnlDay.Controls["lblDay"];
                lblDay.Text = nextDay.Day.ToString();
                
                if (day % 7 == 0)
                {
                    String r = "";
                    String n = "";
                    String isDailyCharge = "";

                    DateTime searchDateFrom = FirstDay.AddDays(day);
                    DateTime searchDateTo = searchDateFrom.AddDays(7);
                    String dateFrom = (searchDateFrom).ToShortDateString();
                    String dateTo = (searchDateTo).ToShortDateString();

                    //get bookingfee
                    DBProcTableAdapters.QueriesTableAdapter dataQueries = new DBProcTableAdapters.QueriesTableAdapter();
                    object weeklyCharge = dataQueries.GetBookingFee(Property["RefNo"],
                        new DateTime?(searchDateFrom), new DateTime?(searchDateTo));

                    // Unlike ConstructCalendar, this also filters on BandYear equal to the year
                    // passed in, so a week that spills into another year still uses the displayed
                    // year's band.
                    DataRow[] foundRecord = dataTbl.Select("BandID='" + EscapeFilterValue(Property["Priceband"]) + "'"
                        + "And BandYear= '" + year.ToString() + "'");
                    if (foundRecord.Length != 0)
                    {
                        isDailyCharge = foundRecord[0]["IsDailyCharge"].ToString();
                    }

                    //Search Notes                    
                    DBProcTableAdapters.GetCalendarNotesTableAdapter data1 = new DBProcTableAdapters.GetCalendarNotesTableAdapter();
                    DBProc.GetCalendarNotesDataTable dt = new DBProc.GetCalendarNotesDataTable();
                    data1.Fill(dt, Property["Priceband"],
                        new DateTime?(System.Convert.ToDateTime(dateFrom)), new DateTime?(System.Convert.ToDateTime(dateTo)));
                    DataRow[] foundRow = dt.Select();

                    if (foundRow.Length != 0)
                    {
                        r = foundRow[0]["CalendarNotes"].ToString();
                        n = foundRow[0]["PeriodNotes"].ToString();

                        if (isDailyCharge == "No")
                        {
                            toolTipText = "Weekly rent for "
                                + System.Convert.ToDateTime(searchDateFrom).ToString("dd/MM/yyyy") + " to " 
                                + System.Convert.ToDateTime(searchDateTo).ToString("dd/MM/yyyy")
                                + "\r\n" + System.Convert.ToDecimal(weeklyCharge).ToString("0.00")
                                + "\r\n\r\nCalender Notes: \r\n" + r;
                        }
                        else if (isDailyCharge == "Yes")
                        {
                            toolTipText = "Weekly rent for "
                                + System.Convert.ToDateTime(searchDateFrom).ToString("dd/MM/yyyy") + " to "
                                + System.Convert.ToDateTime(searchDateTo).ToString("dd/MM/yyyy")
                                + "\r\n" + System.Convert.ToDecimal(weeklyCharge).ToString("0.00")
                                + "\r\n\r\nPeriod Notes: \r\n" + n;
                        }
                        else
                        {
                            toolTipText = "Weekly rent for "
                                + System.Convert.ToDateTime(searchDateFrom).ToString("dd/MM/yyyy") + " to "
                                + System.Convert.ToDateTime(searchDateTo).ToString("dd/MM/yyyy")
                                + "\r\n" + System.Convert.ToDecimal(weeklyCharge).ToString("0.00");
                        }
                    }
                    else
                    {
                        toolTipText = "Weekly rent for "
                            + System.Convert.ToDateTime(searchDateFrom).ToString("dd/MM/yyyy") + " to "
                            + System.Convert.ToDateTime(searchDateTo).ToString("dd/MM/yyyy")
                            + "\r\n" + System.Convert.ToDecimal(weeklyCharge).ToString("0.00");
                    }
                }
                // Same row-wide tooltip behaviour as in ConstructCalendar.
                toolTipAvailable.SetToolTip(lblDay, toolTipText);

                // A fresh delegate can be removed because delegates compare by target and method,
                // so each in-month label ends up with exactly one handler.
                if (nextDay.Month == CurrentMonth + 1)
                {
                    //remove first click event handler for multiple calls protection
                    lblDay.Click -= new EventHandler(lblDay_Click);

                    //add new click event handler
                    lblDay.Click += new EventHandler(lblDay_Click);

                    lblDay.ForeColor = Color.Black;
                    lblDay.Cursor = Cursors.Hand;
                }
                else
                {
                    // Days now outside the month lose any handler from an earlier month and go
                    // back to the default cursor.
                    lblDay.Click -= new EventHandler(lblDay_Click);
                    lblDay.ForeColor = Color.Silver;
                    lblDay.Cursor = Cursors.Default;
                }

                // A fresh tag drops the RefNo and Text left from the previous month.
                lblDay.Tag = new CalendarData(nextDay);                
            }
            
            try
            {                
                // Same span and error handling as in ConstructCalendar.
                getAvailabilityTableAdapter.Fill(dBProc.GetAvailability, Property["RefNo"],
                new DateTime?(FirstDay), new DateTime?(FirstDay.AddDays(41)));
            }
            catch (System.Exception erx)
            {
                Log.Error(erx.ToString());
                MessageBox.Show(erx.Message);
            }

            string booking1, booking2;
            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString()))
            {
                booking1 = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString();
            }
            else
            {
                booking1 = "";
            }

            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString()))
            {
                booking2 = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString();
            }
            else
            {
                booking2 = "";
            }

            // Same classification as in ConstructCalendar, except that the "Created by" line is
            // not appended here.
            foreach (DataRow dr in dBProc.GetAvailability.Rows)
            {
                String isBooking = dr["IsBooking"].ToString();
                DateTime datefrom = System.Convert.ToDateTime(dr["DateFrom"]);
                DateTime dateto = System.Convert.ToDateTime(dr["DateTo"]);
                String dateFrom = datefrom.ToShortDateString();
                String dateTo = dateto.ToShortDateString();
                String r = "";
                String n = "";
                String isDailyCharge = "";
                string refNo = dr["RefNo"].ToString();
                if (isBooking == "Deposit Received" || isBooking == "Full Paid" || isBooking == "Provisional Booking" || isBooking == "Completed"
                    || isBooking == booking1 || isBooking == booking2)
                {
                    String tenant = dr["RelatedRefName"].ToString();

                    // Band lookup restricted to the displayed year, as for the weekly text above.
                    DataRow[] foundRecord = dataTbl.Select("BandID='" + EscapeFilterValue(Property["Priceband"]) + "'"
                     + "And BandYear= '" + year.ToString() + "'");
                    if (foundRecord.Length != 0)
                    {
                        isDailyCharge = foundRecord[0]["IsDailyCharge"].ToString();
                    }
                    //Search Notes                    
                    DBProcTableAdapters.GetCalendarNotesTableAdapter data1 = new DBProcTableAdapters.GetCalendarNotesTableAdapter();
                    DBProc.GetCalendarNotesDataTable dt = new DBProc.GetCalendarNotesDataTable();
                    data1.Fill(dt, Property["Priceband"],
                        new DateTime?(System.Convert.ToDateTime(dateFrom)), new DateTime?(System.Convert.ToDateTime(dateTo)));
                    DataRow[] foundRow = dt.Select();

                    if (foundRow.Length != 0)
                    {
                        r = foundRow[0]["CalendarNotes"].ToString();
                        n = foundRow[0]["PeriodNotes"].ToString();

                        if (isDailyCharge == "No")
                        {
                            toolTipText = isBooking
                            + "\rBooked from " + System.Convert.ToDateTime(datefrom).ToString("dd/MM/yyyy")
                            + " to " + System.Convert.ToDateTime(dateto).ToString("dd/MM/yyyy")
                            + "\r\nto " + tenant + "\r\n\r\nCalender Notes: \r\n" + r;
                        }
                        else if (isDailyCharge == "Yes")
                        {
                            toolTipText = isBooking
                            + "\rBooked from " + System.Convert.ToDateTime(datefrom).ToString("dd/MM/yyyy")
                            + " to " + System.Convert.ToDateTime(dateto).ToString("dd/MM/yyyy")
                            + "\r\nto " + tenant + "\r\n\r\nPeriod Notes: \r\n" + n;
                        }
                        else
                        {
                            toolTipText = isBooking
                            + "\rBooked from " + System.Convert.ToDateTime(datefrom).ToString("dd/MM/yyyy")
                            + " to " + System.Convert.ToDateTime(dateto).ToString("dd/MM/yyyy")
                            + "\r\nto " + tenant;
                        }
                    }
                    else
                    {
                        toolTipText = isBooking
                            + "\rBooked from " + System.Convert.ToDateTime(datefrom).ToString("dd/MM/yyyy")
                            + " to " + System.Convert.ToDateTime(dateto).ToString("dd/MM/yyyy")
                            + "\r\nto " + tenant;
                    }
                }
                else if (isBooking == "Cancelled")
                {
                    String tenant = dr["RelatedRefName"].ToString();
                    toolTipText = "Cancelled "
                        + "\r\nby " + tenant;
                }
                else if (isBooking == "Web Booking")
                {
                    String tenant = dr["RelatedRefName"].ToString();
                    toolTipText = "Web System: Not Available from " + System.Convert.ToDateTime(datefrom).ToString("dd/MM/yyyy")
                        + " to " + System.Convert.ToDateTime(dateto).ToString("dd/MM/yyyy")
                        ;
                }
                else
                {
                    String tenant = dr["RelatedRefName"].ToString();
                    String holidayMaker = dr["OwnerName"].ToString();
                    toolTipText = "Not Available from " + System.Convert.ToDateTime(datefrom).ToString("dd/MM/yyyy")
                        + " to " + System.Convert.ToDateTime(dateto).ToString("dd/MM/yyyy");
                    if (tenant.Trim() != "")
                    {
                        toolTipText += "\r\nto " + tenant;
                    }
                    else if (holidayMaker.Trim() != "")
                    {
                        toolTipText += "\r\nto " + holidayMaker;
                    }
                }
                
                MarkDays(pnlCalendar, isBooking, datefrom, dateto, refNo, toolTipText);  
            }
        }
       
        /// <summary>
        /// Paints the halves and sets the tag and tooltip of each grid cell whose date lies from
        /// dayFrom to dayTo inclusive. The start day gets only its right half, the end day only its
        /// left half, and the days between get both. bookingMark picks the colour from system
        /// setup.
        /// </summary>
        void MarkDays(TableLayoutPanel panel, String bookingMark, DateTime dayFrom, DateTime dayTo, String refNo, String textToShow)
        {
            string booking1, booking2;
            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString()))
            {
                booking1 = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString();
            }
            else
            {
                booking1 = "";
            }

            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString()))
            {
                booking2 = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString();
            }
            else
            {
                booking2 = "";
            }

            for (int r = 1; r < 7; r++)
            {
                for (int c = 0; c < 7; c++)
                {
                    // Expects each cell in rows 1–6 to be a day panel holding a label named
                    // "lblDay", so it can run only after the grid is built.
                    Panel pnlDay = (Panel)panel.GetControlFromPosition(c, r);
                    Label lblDay = (Label)pnlDay.Controls["lblDay"];

                    if (((CalendarData)lblDay.Tag).Date >= dayFrom && ((CalendarData)lblDay.Tag).Date <= dayTo)
                    {
                        Panel pnlDayLeft = (Panel)pnlDay.Controls["pnlDayLeft"];
                        Panel pnlDayRight = (Panel)pnlDay.Controls["pnlDayRight"];

                        // Stays White when the status matches none of the names below.
                        Color c1 = Color.White;

                        // Tested in this order, so a configured extra status that shares a
                        // built-in name gets the built-in colour.
                        if (bookingMark == "Provisional Booking")
                        {
                            c1 = Color.FromName(Program.SystemSetups.FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"].ToString());
                        }
                        else if (bookingMark == "Deposit Received")
                        {
                            c1 = Color.FromName(Program.SystemSetups.FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"].ToString());
                        }
                        else if (bookingMark == "Full Paid")
                        {
                            c1 = Color.FromName(Program.SystemSetups.FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"].ToString());
                        }
                        else if (bookingMark == "Unavailable")
                        {
                            c1 = Color.FromName(Program.SystemSetups.FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"].ToString());
                        }
                        else if (bookingMark == "Cancelled")
                        {
                            c1 = Color.FromName(Program.SystemSetups.FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"].ToString());
                        }
                        else if (bookingMark == "Completed")
                        {
                            c1 = Color.FromName(Program.SystemSetups.FindBySystemKeyName("COMPLETE_COLOR")["SystemKeyValue"].ToString());
                        }
                        else if (bookingMark == booking1)
                        {
                            c1 = Color.FromName(Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_1")["SystemKeyValue"].ToString());
                        }
                        else if (bookingMark == booking2)
                        {
                            c1 = Color.FromName(Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_2")["SystemKeyValue"].ToString());
                        }
                        else if (bookingMark == "Web Booking")
                        {
                            c1 = Color.FromName(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_COLOR")["SystemKeyValue"].ToString());
                        }                        
                        
                        // Start day: only the right half, so a booking ending on the same day
                        // keeps the left half.
                        if (((CalendarData)lblDay.Tag).Date == dayFrom)
                        {
                            // A non-cancelled booking always paints. A cancelled one paints only a
                            // half that is still Transparent, so it never hides a booking already
                            // drawn there, while a booking processed later overwrites it.
                            if (bookingMark != "Cancelled" ||
                                pnlDayRight.BackColor == Color.Transparent)
                            {
                                ((CalendarData)lblDay.Tag).RefNo = refNo;
                                ((CalendarData)lblDay.Tag).Text = textToShow;
                                pnlDayRight.BackColor = c1;
                                // All three tooltips are cleared first, so exactly one of them,
                                // chosen by status, shows text for this label; this replaces the
                                // weekly rent text.
                                toolTipAvailable.SetToolTip(lblDay, "");
                                toolTipBooked.SetToolTip(lblDay, "");
                                toolTipUnavailable.SetToolTip(lblDay, "");
                                if (bookingMark == "Deposit Received" || bookingMark == "Full Paid" || bookingMark == "Provisional Booking" 
                                    || bookingMark == "Completed" || bookingMark == booking1 || bookingMark == booking2)
                                {
                                    toolTipBooked.SetToolTip(lblDay, textToShow);
                                }
                                else if (bookingMark == "Cancelled")
                                {
                                    toolTipAvailable.SetToolTip(lblDay, textToShow);
                                }
                                else
                                {
                                    toolTipUnavailable.SetToolTip(lblDay, textToShow);
                                }
                            }
                        }
                        else if (((CalendarData)lblDay.Tag).Date == dayTo)
                        {
                            if (bookingMark != "Cancelled" ||
                                pnlDayLeft.BackColor == Color.Transparent)
                            {
                                pnlDayLeft.BackColor = c1;
                            }
                        }
                        else
                        {
                            // Days between: right half, tag and tooltip as on the start day, then
                            // the left half, each half under the same cancellation rule.
                            if (bookingMark != "Cancelled" ||
                                pnlDayRight.BackColor == Color.Transparent)
                            {
                                ((CalendarData)lblDay.Tag).RefNo = refNo;
                                ((CalendarData)lblDay.Tag).Text = textToShow;
                                pnlDayRight.BackColor = c1;
                                toolTipAvailable.SetToolTip(lblDay, "");
                                toolTipBooked.SetToolTip(lblDay, "");
                                toolTipUnavailable.SetToolTip(lblDay, "");
                                if (bookingMark == "Deposit Received" || bookingMark == "Full Paid" || bookingMark == "Provisional Booking"
                                    || bookingMark == "Completed" || bookingMark == booking1 || bookingMark == booking2)
                                {
                                    toolTipBooked.SetToolTip(lblDay, textToShow);
                                }
                                else if (bookingMark == "Cancelled")
                                {
                                    toolTipAvailable.SetToolTip(lblDay, textToShow);
                                }
                                else
                                {
                                    toolTipUnavailable.SetToolTip(lblDay, textToShow);
                                }
                            }

                            if (bookingMark != "Cancelled" ||
                                pnlDayLeft.BackColor == Color.Transparent)
                            {
                                pnlDayLeft.BackColor = c1;
                            }
                        }
                    }
                }
            }
        }
               
        #region Event Handler
        /// <summary>
        /// Chooses a dialog by the colour of the clicked cell's right half, so the action follows
        /// the last booking that painted it. Branch order decides when two settings share a colour.
        /// A true result from the dialog rebuilds the current month to show the change.
        /// </summary>
        void lblDay_Click(object sender, EventArgs e)
        {
            Label lblDay = (Label)sender;
            Panel pnlDay = (Panel)lblDay.Parent;
            Panel pnlDayLeft = (Panel)pnlDay.Controls["pnlDayLeft"];
            Panel pnlDayRight = (Panel)pnlDay.Controls["pnlDayRight"];
            // Null when no booking has painted this cell's right half; only the view and edit
            // branches pass it on.
            string refNo = ((CalendarData)lblDay.Tag).RefNo;
            bool isDialogOk = false;

            // The web-booking colour and the booked colours open the booking editor with the
            // stored reference.
            if (pnlDayRight.BackColor ==
                    Color.FromName(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_COLOR")["SystemKeyValue"].ToString()))
            {
                isDialogOk =
                    FormBookingViewEdit.ShowBookingDetails(refNo, Property);
            }
            else if (pnlDayRight.BackColor ==
                Color.FromName(Program.SystemSetups.FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"].ToString()))
            {
                isDialogOk =
                    FormUnavailableViewEdit.ShowAvailabilityDetails(refNo, Property);
            }
            else if (pnlDayRight.BackColor ==
                    Color.FromName(Program.SystemSetups.FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"].ToString()) ||
                pnlDayRight.BackColor ==
                    Color.FromName(Program.SystemSetups.FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"].ToString()) ||
                pnlDayRight.BackColor ==
                    Color.FromName(Program.SystemSetups.FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"].ToString()) ||
                pnlDayRight.BackColor ==
                    Color.FromName(Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_1")["SystemKeyValue"].ToString()) ||
                pnlDayRight.BackColor ==
                    Color.FromName(Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_2")["SystemKeyValue"].ToString()))
            {
                isDialogOk =
                    FormBookingViewEdit.ShowBookingDetails(refNo, Property);
            }
            else if (pnlDayRight.BackColor ==
                    Color.FromName(Program.SystemSetups.FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"].ToString()))
            {
                // Cancelled or uncoloured cells start a new booking on the clicked date with
                // whichever selection the constructor stored; the last branch passes
                // SelectedHolidayMaker while it is null.
                if (SelectedHolidayMaker != null)
                {
                    isDialogOk =
                        FormBooking.ShowNewDialog(Property, ((CalendarData)((Label)sender).Tag).Date, SelectedHolidayMaker);
                }
                else if (SelectedOwner != null)
                {
                    isDialogOk =
                        FormBooking.ShowNewDialog(Property, ((CalendarData)((Label)sender).Tag).Date, SelectedOwner);
                }
                else
                {
                    isDialogOk =
                            FormBooking.ShowNewDialog(Property, ((CalendarData)((Label)sender).Tag).Date, SelectedHolidayMaker);
                }
            }
            else if (pnlDayRight.BackColor ==
                    Color.FromName(Program.SystemSetups.FindBySystemKeyName("COMPLETE_COLOR")["SystemKeyValue"].ToString()))
            {
                isDialogOk =
                    FormBookingViewEdit.ShowBookingDetails(refNo, Property);
            }
            else
            {
                if (SelectedHolidayMaker != null)
                {
                    isDialogOk =
                        FormBooking.ShowNewDialog(Property, ((CalendarData)((Label)sender).Tag).Date, SelectedHolidayMaker);
                }
                else if (SelectedOwner != null)
                {
                    isDialogOk =
                        FormBooking.ShowNewDialog(Property, ((CalendarData)((Label)sender).Tag).Date, SelectedOwner);
                }
                else
                {
                    isDialogOk =
                            FormBooking.ShowNewDialog(Property, ((CalendarData)((Label)sender).Tag).Date, SelectedHolidayMaker);
                }
            }
            if (isDialogOk)
            {
                // Rebuilds with the stored month and year.
                Reconstruct(CurrentMonth, CurrentYear);
            }
        }
        #endregion
    }
}

/*
 * Builds a read-only booking grid in which each row is a property and each visible column is one
 * day, starting at the picked date and running for as many days as the start month has. Loading
 * the form and every change of the picker run the same sequence. First come the property rows and
 * two leading name and reference columns, then the day columns, then the colouring, which reads
 * each row's hidden reference and paints the cells its bookings cover. Day columns always start at
 * index 2, so a column's index minus two is its offset in days from the start date. Printing
 * captures the whole panel as one image, and the export writes the cell values to a tab-separated
 * file.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using VELVATO.DBProcTableAdapters;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;

namespace VELVATO
{
    public partial class FormPropertyScheduleView : Form
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Date parts of the picker value, refreshed before each rebuild; StartMonth and StartYear
        /// decide how many day columns are added and how far the queried date range reaches.
        /// </summary>
        int StartMonth, StartYear, StartDate;
        int iCellHeight;
        int iTotalWidth;
        int iRow;
        bool bFirstPage;
        bool bNewPage;
        int iHeaderHeight;
        StringFormat strFormat;
        ArrayList arrColumnLefts = new ArrayList();
        ArrayList arrColumnWidths = new ArrayList();
        private String _ReportHeader;
        PrintDocument _printDocument = new PrintDocument();
        DataGridView gw = new DataGridView();
        Panel printPanel = new Panel();
        PrintDocument printDocument1 = new PrintDocument();

        public FormPropertyScheduleView()
        {
            InitializeComponent();
        }

        private void FormPropertyScheduleView_Load(object sender, EventArgs e)
        {
            // The legend swatches read the same system setup keys that ShowColor uses for cells,
            // so the legend and the grid show the same colours; each stored value is resolved as a
            // colour name by Color.FromName.
            lblProBooking.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"].ToString());
            lblDeposit.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"].ToString());
            lblFull.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"].ToString());
            lblCompleted.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("COMPLETE_COLOR")["SystemKeyValue"].ToString());
            lblCancelled.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"].ToString());
            lblUnAvailable.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"].ToString());
            lblWebBooking.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_COLOR")["SystemKeyValue"].ToString());

            StartDate = dtpStartFrom.Value.Date.Day;
            StartMonth = dtpStartFrom.Value.Month;
            StartYear = dtpStartFrom.Value.Year;
            // Order matters: AddColumn appends after the two columns that AddProperty creates, and
            // AddColor reads the reference cells and indexes the day columns that both of them
            // built.
            AddProperty();
            int CountColumns = dtpStartFrom.Value.Date.Day;
            AddColumn(CountColumns);
            AddColor();

            // Export and Send start hidden, so their handlers run only if the buttons are made
            // visible again.
            btnExport.Visible = false;
            btnSend.Visible = false;
        }

        /// <summary>
        /// Fills the property table, adds columns 0 and 1, then adds one grid row per property.
        /// Fill runs before the try, so a failure while loading goes to the caller, while a failure
        /// while populating is logged and leaves the grid partly built.
        /// </summary>
        private void AddProperty()
        {
            SchedulePropertyTableAdapter DALSchedulePro = new SchedulePropertyTableAdapter();
            DBProc.SchedulePropertyDataTable DTProperty = new DBProc.SchedulePropertyDataTable();
            DALSchedulePro.Fill(DTProperty);
            try
            {
                DataRow[] dr = DTProperty.Select();
                tblPropertiesGridView.Columns.Add("PropertyName", "Name");
                tblPropertiesGridView.Columns.Add("PropertyRefNo", "");
                if (DTProperty.Rows.Count > 0)
                {
                    // All rows are added in one call and then filled by index, so grid row i holds
                    // the property in table row i.
                    tblPropertiesGridView.Rows.Add(DTProperty.Rows.Count);
                    int j = 0;
                    for (int i = 0; i < DTProperty.Rows.Count; i++)
                    {
                        string iPropRefNo = dr[i]["RefNo"].ToString();
                        tblPropertiesGridView.Rows[i].Cells["PropertyName"].Value = dr[i]["PropName"].ToString();
                        tblPropertiesGridView.Rows[i].Cells["PropertyRefNo"].Value = iPropRefNo;
                        j++;
                    }
                }
            }
            catch(Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Appends one column per day, as many as the start month has (30, 31, 28 or 29). Headers
        /// are day numbers that begin at countColumn and wrap to 1 after the month's last day, so
        /// the labels run on into the next month.
        /// </summary>
        private void AddColumn(int countColumn)
        {
            bool iIsLeapYear = DateTime.IsLeapYear(StartYear);
            try
            {
                if (StartMonth == 4 || StartMonth == 6 || StartMonth == 9 || StartMonth == 11)
                {
                    // The start plus 30 days, minus the start, is exactly 30 days, so a 30-day
                    // month gets 30 columns. Example: starting 15 April gives headers 15 to 30,
                    // then 1 to 14.
                    TimeSpan totalDays = dtpStartFrom.Value.AddDays(30) - dtpStartFrom.Value;
                    int iCountDay = totalDays.Days;
                    for (int i = 0; i < iCountDay; i++)
                    {
                        if (countColumn == 31)
                        {
                            countColumn = 1;
                        }
                        String iColumnTextName = countColumn.ToString();
                        tblPropertiesGridView.Columns.Add(iColumnTextName, iColumnTextName);
                        // i + 2 skips the name and reference columns. Fill sizing shares the
                        // grid's width among the day columns.
                        tblPropertiesGridView.Columns[i + 2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        countColumn++;
                    }
                }
                else if (StartMonth == 1 || StartMonth == 3 || StartMonth == 5 || StartMonth == 7 || StartMonth == 8 || StartMonth == 10 || StartMonth == 12)
                {
                    // 31 columns, with the label wrapping after 31. Example: starting 20 March
                    // gives headers 20 to 31, then 1 to 19.
                    TimeSpan totalDays = dtpStartFrom.Value.AddDays(31) - dtpStartFrom.Value;
                    int iCountDay = totalDays.Days;
                    for (int i = 0; i < iCountDay; i++)
                    {
                        if (countColumn == 32)
                        {
                            countColumn = 1;
                        }
                        // A second wrap, only for a start at the end of January, makes the labels follow
                        // February. In a leap year, 31 Jan 2024 gives 31, 1 to 29, then 30 resets
                        // to 1, so the last column reads 1. In other years it gives 31, 1 to 28,
                        // 1, 2.
                        if (iIsLeapYear)
                        {
                            if (StartMonth == 1 && countColumn == 30)
                            {
                                if (dtpStartFrom.Value.Day == 31)
                                {
                                    countColumn = 1;
                                }
                            }
                        }
                        else
                        {
                            if (StartMonth == 1 && countColumn == 29)
                            {
                                if (dtpStartFrom.Value.Day >= 30)
                                {
                                    countColumn = 1;
                                }
                            }
                        }
                        String iColumnTextName = countColumn.ToString();
                        tblPropertiesGridView.Columns.Add(iColumnTextName, iColumnTextName);
                        tblPropertiesGridView.Columns[i + 2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        countColumn++;
                    }
                }
                else if (StartMonth == 2)
                {
                    // February gets 29 or 28 columns and wraps after its last day. Example:
                    // starting 10 Feb 2023 gives headers 10 to 28, then 1 to 9.
                    if (iIsLeapYear)
                    {
                        TimeSpan totalDays = dtpStartFrom.Value.AddDays(29) - dtpStartFrom.Value;
                        int iCountDay = totalDays.Days;
                        for (int i = 0; i < iCountDay; i++)
                        {
                            if (countColumn == 30)
                            {
                                countColumn = 1;
                            }
                            String iColumnTextName = countColumn.ToString();
                            tblPropertiesGridView.Columns.Add(iColumnTextName, iColumnTextName);
                            tblPropertiesGridView.Columns[i + 2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            countColumn++;
                        }
                    }
                    else
                    {
                        TimeSpan totalDays = dtpStartFrom.Value.AddDays(28) - dtpStartFrom.Value;
                        int iCountDay = totalDays.Days;
                        for (int i = 0; i < iCountDay; i++)
                        {
                            if (countColumn == 29)
                            {
                                countColumn = 1;
                            }
                            String iColumnTextName = countColumn.ToString();
                            tblPropertiesGridView.Columns.Add(iColumnTextName, iColumnTextName);
                            tblPropertiesGridView.Columns[i + 2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                            countColumn++;
                        }
                    }
                }
                this.tblPropertiesGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                // The reference column is hidden but keeps its values, which AddColor reads for
                // every row.
                tblPropertiesGridView.Columns[1].Visible = false;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Works out the inclusive last visible day, shows the range in lblMonthFrom, then queries
        /// each property's availability over that range and passes every returned row to ShowColor.
        /// The end offset is one less than the column count. Example: starting 15 April, it is
        /// start + 29 = 14 May, which covers 30 days and matches 30 columns.
        /// </summary>
        private void AddColor()
        {
            bool iIsLeapYear = DateTime.IsLeapYear(StartYear);
            DateTime iNewStartDate = dtpStartFrom.Value.Date;
            // The dates go to yyyy-MM-dd strings and back through Convert.ToDateTime before the
            // query, so only the date part reaches the adapter.
            string iStartDate = iNewStartDate.ToString("yyyy-MM-dd");
            string iEndDate = "";
            if (StartMonth == 4 || StartMonth == 6 || StartMonth == 9 || StartMonth == 11)
            {
                lblMonthFrom.Text = dtpStartFrom.Value.ToString("dd-MMM-yyyy") + "   to   " + dtpStartFrom.Value.AddDays(29).ToString("dd-MMM-yyyy");
                iEndDate = iNewStartDate.AddDays(29).ToString("yyyy-MM-dd");
            }
            else if (StartMonth == 1 || StartMonth == 3 || StartMonth == 5 || StartMonth == 7 || StartMonth == 8 || StartMonth == 10 || StartMonth == 12)
            {
                lblMonthFrom.Text = dtpStartFrom.Value.ToString("dd-MMM-yyyy") + "   to   " + dtpStartFrom.Value.AddDays(30).ToString("dd-MMM-yyyy");
                iEndDate = iNewStartDate.AddDays(30).ToString("yyyy-MM-dd");
            }
            else if (StartMonth == 2)
            {
                if (iIsLeapYear)
                {
                    lblMonthFrom.Text = dtpStartFrom.Value.ToString("dd-MMM-yyyy") + "   to   " + dtpStartFrom.Value.AddDays(28).ToString("dd-MMM-yyyy");
                    iEndDate = iNewStartDate.AddDays(28).ToString("yyyy-MM-dd");
                }
                else
                {
                    lblMonthFrom.Text = dtpStartFrom.Value.ToString("dd-MMM-yyyy") + "   to   " + dtpStartFrom.Value.AddDays(27).ToString("dd-MMM-yyyy");
                    iEndDate = iNewStartDate.AddDays(27).ToString("yyyy-MM-dd");
                }
            }
            
            ShowAvailabilityTableAdapter DALChangeColor = new ShowAvailabilityTableAdapter();
            DBProc.ShowAvailabilityDataTable DTShowAvailability = new DBProc.ShowAvailabilityDataTable();
            
            for (int i = 0; i < tblPropertiesGridView.Rows.Count; i++)
            {
                // The reference comes from hidden column 1 of grid row i, and the same i is passed
                // on as the row ShowColor paints.
                string iPropRefNo = tblPropertiesGridView.Rows[i].Cells["PropertyRefNo"].Value.ToString();
                DALChangeColor.Fill(DTShowAvailability, iPropRefNo, Convert.ToDateTime(iStartDate), Convert.ToDateTime(iEndDate));
                foreach (DataRow dr in DTShowAvailability.Rows)
                {
                    string iBookStatus = dr["IsBooking"].ToString();
                    DateTime iStartDate1 = Convert.ToDateTime(dr["DateFrom"]);
                    DateTime iEndDate1 = Convert.ToDateTime(dr["DateTo"]);
                    // TotalNights is parsed for each row, but ShowColor works out the painted span
                    // itself from the clipped dates.
                    int iTotalDays = Convert.ToInt32(dr["TotalNights"].ToString());
                    string iCol = iStartDate1.Day.ToString();
                    ShowColor(i, iStartDate1, iEndDate1, iTotalDays, iBookStatus);
                }
            }
        }

        /// <summary>
        /// Clips a booking to the visible window, turns its start into a column index, and paints
        /// one cell per day in row rowCount with the colour for its status.
        /// </summary>
        private void ShowColor(int rowCount, DateTime startDate, DateTime endDate, int totalDays, string bookingStatus)
        {
            bool iIsLeapYear = DateTime.IsLeapYear(StartYear);
            DateTime iCurrentDateTime = dtpStartFrom.Value.Date;
            if (startDate < iCurrentDateTime)
            {
                startDate = iCurrentDateTime;
            }
            // The end is clipped to the same last visible day that AddColor uses. In February the
            // 29-day threshold lies past the window, so an end just beyond the window stays in
            // range only through the column clamp in the loop below.
            if (endDate > iCurrentDateTime.AddDays(29))
            {
                if (StartMonth == 1 || StartMonth == 3 || StartMonth == 5 || StartMonth == 7 || StartMonth == 8 || StartMonth == 10 || StartMonth == 12)
                {
                    endDate = iCurrentDateTime.AddDays(30);
                }
                else if (StartMonth == 4 || StartMonth == 6 || StartMonth == 9 || StartMonth == 11)
                {
                    endDate = iCurrentDateTime.AddDays(29);
                }
                else if (StartMonth == 2)
                {
                    if (iIsLeapYear)
                    {
                        endDate = iCurrentDateTime.AddDays(28);
                    }
                    else
                    {
                        endDate = iCurrentDateTime.AddDays(27);
                    }
                }
            }
            int iTotalDays = 0;
            // This is an inclusive day count and a starting column. Example: with a start of 15
            // April and a booking from 20 to 22 April, the count is 3 from column 5 + 2 = 7, which
            // paints the columns headed 20, 21 and 22. A booking that ends before the start date
            // gives a count of zero or less, so nothing is painted.
            TimeSpan TotalDays = endDate.AddDays(1) - startDate;
            iTotalDays = TotalDays.Days;
            int iColCount = 0;
            TimeSpan ColCount = startDate.Date - dtpStartFrom.Value.Date;
            iColCount = ColCount.Days + 2;

            string iBookingStatus1;
            // Two extra status names come from system setup keys. They are matched after the fixed
            // names, so a name equal to a fixed one is painted in the fixed name's colour.
            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString()))
            {
                iBookingStatus1 = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString();
            }
            else
            {
                iBookingStatus1 = "";
            }

            string iBookingStatus2;
            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString()))
            {
                iBookingStatus2 = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString();
            }
            else
            {
                iBookingStatus2 = "";
            }

            for (int i = 0; i < iTotalDays; i++)
            {
                // In February the last day column is index 29 (2 + 27) in other years and 30 in
                // leap years. Larger indexes are pulled back, so days past the window repaint the
                // last column and never index beyond the grid.
                if(StartMonth == 2)
                {
                    if(iIsLeapYear && iColCount > 30)
                    {
                        iColCount = 30;
                    }
                    else if(!iIsLeapYear && iColCount >= 30)
                    {
                        iColCount = 29;
                    }
                }
                // Statuses are exact, case-sensitive string matches and the first match wins. An
                // unmatched status leaves the cell untouched but still advances the column. Later
                // bookings that cover the same cell overwrite earlier colours, so the last row
                // returned decides.
                if (bookingStatus == "Deposit Received")
                {
                    tblPropertiesGridView.Rows[rowCount].Cells[iColCount].Style.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"].ToString());
                }
                else if (bookingStatus == "Full Paid")
                {
                    tblPropertiesGridView.Rows[rowCount].Cells[iColCount].Style.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"].ToString());
                }
                else if (bookingStatus == "Unavailable")
                {
                    tblPropertiesGridView.Rows[rowCount].Cells[iColCount].Style.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"].ToString());
                }
                else if (bookingStatus == "Provisional Booking")
                {
                    tblPropertiesGridView.Rows[rowCount].Cells[iColCount].Style.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"].ToString());
                }
                else if (bookingStatus == "Completed")
                {
                    tblPropertiesGridView.Rows[rowCount].Cells[iColCount].Style.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("COMPLETE_COLOR")["SystemKeyValue"].ToString());
                }
                else if (bookingStatus == "Cancelled")
                {
                    tblPropertiesGridView.Rows[rowCount].Cells[iColCount].Style.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"].ToString());
                }
                else if (bookingStatus == iBookingStatus1)
                {
                    tblPropertiesGridView.Rows[rowCount].Cells[iColCount].Style.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_1")["SystemKeyValue"].ToString());
                }
                else if (bookingStatus == iBookingStatus2)
                {
                    tblPropertiesGridView.Rows[rowCount].Cells[iColCount].Style.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("BOOKING_COLOR_2")["SystemKeyValue"].ToString());
                }
                else if (bookingStatus == "Web Booking")
                {
                    tblPropertiesGridView.Rows[rowCount].Cells[iColCount].Style.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_COLOR")["SystemKeyValue"].ToString());
                }
                iColCount++;
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch. The three builders only add rows and columns, so the old
        /// ones are cleared first; the calls then run in the same order as on load.
        /// </summary>
        private void dtpStartFrom_ValueChanged(object sender, EventArgs e)
        {
            StartDate = dtpStartFrom.Value.Date.Day;
            StartMonth = dtpStartFrom.Value.Month;
            StartYear = dtpStartFrom.Value.Year;
            tblPropertiesGridView.Rows.Clear();
            tblPropertiesGridView.Columns.Clear();            
            AddProperty();
            int CountColumns = dtpStartFrom.Value.Date.Day;
            AddColumn(CountColumns);
            AddColor();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A new document is created on each click, so the page handler is attached once per
            // document. Assigning it to the dialog applies the chosen printer settings to it.
            PrintDocument printDoc = new PrintDocument();
            printDoc.PrintPage += new PrintPageEventHandler(doc_PrintPage);

            PrintDialog printDlg = new PrintDialog();
            printDlg.Document = printDoc;

            if (printDlg.ShowDialog() == DialogResult.OK)
            {
                printDoc.Print();
            }            
        }

        /// <summary>
        /// Draws one page: HasMorePages is never set, so printing stops after this page, and any
        /// part of the scaled image below the page bottom is cut off.
        /// </summary>
        private void doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The background is made white during the capture so that transparent areas print
            // white, then set back to transparent.
            pnlPrint.BackColor = Color.White;
            Panel printPanel = pnlPrint;
            Bitmap bitmap = new Bitmap(printPanel.ClientRectangle.Width, printPanel.ClientRectangle.Height);
            printPanel.DrawToBitmap(bitmap, printPanel.ClientRectangle);

            // Scales the capture to the full page width and keeps its aspect ratio; the product is
            // computed in integers before the division. Example: a 984 x 646 panel on an 850-wide
            // page gets 850 * 646 / 984 = 558 high.
            Rectangle rectangle = new Rectangle(e.PageBounds.X, e.PageBounds.Y, e.PageBounds.Width, Convert.ToInt32(e.PageBounds.Width * bitmap.Height / bitmap.Width));
            e.Graphics.DrawImage(bitmap, rectangle, printPanel.ClientRectangle, GraphicsUnit.Pixel);
            bitmap.Dispose();
            pnlPrint.BackColor = Color.Transparent;

            GC.Collect();
        }
        private void btnAnnualView_Click(object sender, EventArgs e)
        {
            // Both view buttons open the same form and differ only in the argument. ShowDialog
            // blocks this form until the view is closed.
            FormPropertyAnnualView frm = new FormPropertyAnnualView("");
            frm.ShowDialog();
        }

        private void btnQuarterlyView_Click(object sender, EventArgs e)
        {
            FormPropertyAnnualView frm = new FormPropertyAnnualView("Quarter");
            frm.ShowDialog();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            FormEmail frm = new FormEmail("","","","");
            frm.ShowDialog();
        }

        /// <summary>
        /// Writes a header line and then one line per grid row. Each value is followed by a tab and
        /// each line ends with CRLF. Every column is written whatever its visibility, so the hidden
        /// reference column is included. Only cell values are written, and day cells never receive
        /// values here, so those fields come out empty and the colours are lost.
        /// </summary>
        void ToCsV(DataGridView dGV, string filename)
        {
            string stOutput = "";
            // Export titles: 
            string sHeaders = "";
            for (int j = 0; j < dGV.Columns.Count; j++)
                sHeaders = sHeaders.ToString() + Convert.ToString(dGV.Columns[j].HeaderText) + "\t";
            stOutput += sHeaders + "\r\n";
            // Export data. 
            for (int i = 0; i <= dGV.RowCount - 1; i++)
            {
                string stLine = "";
                for (int j = 0; j < dGV.Rows[i].Cells.Count; j++)
                    stLine = stLine.ToString() + Convert.ToString(dGV.Rows[i].Cells[j].Value) + "\t";
                stOutput += stLine + "\r\n";
            }
            Encoding utf16 = Encoding.GetEncoding(1254);
            // Encoding.ASCII turns any character outside ASCII, such as an accented property name,
            // into '?'. FileMode.Create replaces an existing file of the same name.
            byte[] output = Encoding.ASCII.GetBytes(stOutput);
            FileStream fs = new FileStream(filename, FileMode.Create);
            BinaryWriter w = new BinaryWriter(fs);
            w.Write(output, 0, output.Length); //write the encoded file
            w.Flush();
            w.Close();
            fs.Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfdSaveFile = new SaveFileDialog();
            // The dialog offers an .xls name, but ToCsV writes plain tab-separated text into it.
            sfdSaveFile.Filter = "Excel Workbook|*.xls";

            if (sfdSaveFile.ShowDialog() == DialogResult.OK)
            {
                ToCsV(tblPropertiesGridView, sfdSaveFile.FileName);
            }
        }
    }
}

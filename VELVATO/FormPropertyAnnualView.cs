/*
 * Builds a grid with one row per rental property and one column per Monday-started week of the
 * current year, then colours booked weeks. Load runs AddProperty, AddColumn and CountMonth in
 * order; CountMonth calls AddColor per month, AddColor hands each property's bookings to
 * ShowColor, and ShowColor colours one cell or passes each spanned week to
 * DisplayWeeklyCellColors. CountMonth, RemoveColumn and Paint find months through the week-column
 * names, a month prefix plus a number. Each header is split: CellPainting draws the week number
 * below, and Paint draws the month band above. Quarter view hides the other months' columns and
 * rebuilds the grid on each selection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using log4net;
using System.Reflection;

namespace VELVATO
{ 
    public partial class FormPropertyAnnualView : Form
    {
        /// <summary>
        /// Scratch count of week columns for the month being processed. Every pass of the month
        /// loops in AddColumn and RemoveColumn overwrites it. It is only meaningful right after the
        /// Weeks call that set it, and no method reads a value left behind by another call.
        /// </summary>
        private int WeeksNum = 0;
        /// <summary>
        /// Set once by the constructor. Only the exact, case-sensitive text "Quarter" shows the
        /// quarter selector, hides columns on load and enables the three-month header bands in
        /// Paint. Any other value gives the full-year view with twelve bands.
        /// </summary>
        private string ViewType = "";
        /// <summary>
        /// True only while Load assigns the selector's first index. The selection handler checks it
        /// and returns at once, because Load has already built and coloured the grid and a rebuild
        /// at that moment would repeat every availability query.
        /// </summary>
        private bool IsLoad = false;
        /// <summary>
        /// Starts false and becomes true on the first quarter selection; it is never reset. Paint
        /// uses it to choose the three-month bands. Until the user picks a quarter, even Quarter
        /// view is labelled with the twelve-month bands drawn over its partly hidden columns.
        /// </summary>
        private bool IsQuarter = false;
        private DataGridViewAdvancedBorderStyle mystyle;
        /// <summary>
        /// One logger for the form type. Every catch block writes the full exception text here.
        /// Most also show the message in a box, but DisplayWeeklyCellColors and the AddProperty and
        /// AddColumn catches only log.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Only stores the view type. Nothing is queried or built until the Load handler runs, so
        /// the grid stays empty until the form is shown.
        /// </summary>
        public FormPropertyAnnualView(string viewType)
        {
            InitializeComponent();
            ViewType = viewType;
        }

        /// <summary>
        /// Order matters here. The rows and the two fixed columns must exist before week columns
        /// are appended, and all columns must exist before CountMonth colours cells by index.
        /// RemoveColumn runs last, so it hides columns that are already coloured.
        /// </summary>
        private void FormPropertyAnnualView_Load(object sender, EventArgs e)
        {
            // AddProperty creates columns 0 and 1, so every week column added next starts at index
            // 2. CountMonth, Paint and ShowColor all start from or index against that offset, so
            // nothing may be inserted before the week columns.
            AddProperty();
            AddColumn();
            // Quarter view shows the selector and starts on its first entry, January to March, so
            // the first load hides April to December.
            if (ViewType == "Quarter")
            {
                // The designer already wires SelectedIndexChanged, so moving the index from -1 to
                // 0 raises the handler right here. Setting IsLoad first makes it return without
                // clearing and rebuilding the grid that was just built, and IsLoad is cleared
                // again straight after.
                IsLoad = true;
                cmbMonthRange.Visible = true;                
                cmbMonthRange.SelectedIndex = 0; 
                cmbMonthRange.SelectedIndexChanged += new System.EventHandler(this.cmbMonthRange_SelectedIndexChanged);
                IsLoad = false;
            }
            else
            {
                // Full-year view: the selector stays hidden, so its handler never runs. IsQuarter
                // therefore stays false, and Paint always draws twelve month bands.
                cmbMonthRange.Visible = false;
            }
            //Select the first quarter
            if (ViewType == "Quarter")
            {
                cmbMonthRange.SelectedIndex = 0; 
            }
            //ReferenceNO of property will not display
            dgvAnnualView.Columns[1].Visible = false;
            //Switch the column header height Auto to Disable
            dgvAnnualView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            //Double the header height: upper half for the month name, lower half for the week number
            dgvAnnualView.ColumnHeadersHeight = dgvAnnualView.ColumnHeadersHeight * 2;
            // Applies only to columns added from now on, which are the ones recreated when a
            // quarter selection clears and rebuilds the grid. The columns already present were
            // made NotSortable by the width loop in AddColumn.
            dgvAnnualView.ColumnAdded += new DataGridViewColumnEventHandler(dgvAnnualView_ColumnAdded);
            // Bottom alignment puts the week number in the lower half of the doubled header. That
            // lower half is the only part CellPainting paints for each header cell.
            dgvAnnualView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
            //Handler that paints the header text in the lower half of the header
            dgvAnnualView.CellPainting += new DataGridViewCellPaintingEventHandler(dgvAnnualView_CellPainting);
            //Handler for given the text dynamically
            dgvAnnualView.Paint += new PaintEventHandler(this.dgvAnnualView_Paint);
            //Handler for Grid View Scroll
            dgvAnnualView.Scroll += new System.Windows.Forms.ScrollEventHandler(dgvAnnualView_Scroll);
            //Column width change handler
            dgvAnnualView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(dgvAnnualView_ColumnWidthChanged);
            //Colour the booked weeks of each month
            CountMonth();
            try
            {
                // Each legend swatch takes its colour name from a system setting. Adding an empty
                // string turns a null or DBNull value into text before Color.FromName. A name that
                // is not a known colour yields a colour whose ARGB components are all zero, so
                // that swatch is fully transparent.
                lblProBooking.BackColor = Color.FromName((Program.SystemSetups.FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"])
                                + "");
                lblDeposit.BackColor = Color.FromName((Program.SystemSetups.FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"]) + "");
                lblFull.BackColor = Color.FromName((Program.SystemSetups.FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"]) + "");
                lblCompleted.BackColor = Color.FromName((Program.SystemSetups.FindBySystemKeyName("COMPLETE_COLOR")["SystemKeyValue"]) + "");
                lblCancelled.BackColor = Color.FromName((Program.SystemSetups.FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"]) + "");
                lblUnAvailable.BackColor = Color.FromName((Program.SystemSetups.FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"]) + "");

                // The legend reads the same setting keys that ShowColor and
                // DisplayWeeklyCellColors use for cells, so a swatch always matches the cells of
                // its status. Renaming a key means changing it in all three places.
                lblWebBooking.BackColor = Color.FromName((Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_COLOR")["SystemKeyValue"]) + "");
                // Not a setting: Crimson is hard-coded to match the colour ShowColor gives stays
                // shorter than six nights, so both must change together.
                lblMultiple.BackColor = Color.Crimson;
                if (ViewType == "Quarter")
                {
                    // The selector was set to index 0 above, so this hides every week column
                    // outside January to March and switches to the 168/55 widths. It runs after
                    // CountMonth, and hiding a column keeps its index, so the coloured cells stay
                    // in place.
                    RemoveColumn();
                }
            }
            catch (Exception ex)
            {
                // If one setting lookup fails, the statements after it in the try are skipped. The
                // remaining swatches then stay transparent as set in the designer, and in Quarter
                // view the other months' columns stay visible.
                Log.Error(ex.ToString()); MessageBox.Show(ex.Message);
            }  
        }
        #region Add Property
        /// <summary>
        /// Fills the property table, adds the name column and the reference column, and adds one
        /// grid row per property. The grid row indexes become the row numbers that AddColor and
        /// ShowColor colour, and each row's reference is read back from the hidden column to query
        /// bookings.
        /// </summary>
        private void AddProperty()
        { 
            DBProcTableAdapters.SchedulePropertyTableAdapter prop = new DBProcTableAdapters.SchedulePropertyTableAdapter();
            DBProc.SchedulePropertyDataTable propDT = new DBProc.SchedulePropertyDataTable();
            // Fill runs outside the try. A data access failure therefore leaves this method before
            // any column is added and reaches the caller: Load, or the try in the selection
            // handler.
            prop.Fill(propDT);
            try
            {
                // Select with no filter returns every row. Grid row ctr is filled from
                // inventory[ctr], so the grid rows follow the order of this array.
                DataRow[] inventory = propDT.Select(); 
                //Add column dynamically and given the column name
                dgvAnnualView.Columns.Add("PropertyName","Name");
                // The header text is empty because callers hide this column. AddColor reads the
                // reference back from it by the name PropertyRefNo, so that name must not change.
                dgvAnnualView.Columns.Add("PropertyRefNo","");
                //Check the data is not empty
                if (propDT.Rows.Count > 0)
                {
                    // Rows.Add with a count adds that many blank rows in one call; the loop below
                    // only writes values into them by index.
                    dgvAnnualView.Rows.Add(propDT.Rows.Count);
                    int rowCount = 0;
                    for (int ctr = 0; ctr < propDT.Rows.Count; ctr++)
                    {
                        // Both values go through ToString, so a DBNull reference or name becomes
                        // empty text rather than failing.
                        string propertyRefNo = inventory[ctr]["RefNo"].ToString();
                        dgvAnnualView.Rows[ctr].Cells["PropertyName"].Value = inventory[ctr]["PropName"].ToString();                   
                        dgvAnnualView.Rows[ctr].Cells["PropertyRefNo"].Value = propertyRefNo;  
                        rowCount++;
                    }
                }              
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString()); 
            }
        }
        #endregion

        #region Adding Columns
        /// <summary>
        /// Appends one column per Monday-started week of each month of the current year, after the
        /// two property columns. Names are a three-letter month prefix plus the week's position in
        /// its month, such as AprWeek3, and headers carry a week number running through the year.
        /// RemoveColumn looks columns up by these exact names; CountMonth and Paint use their
        /// prefixes.
        /// </summary>
        private void AddColumn()
        { 
            try
            {
                // Running header number across the whole year. Example: a January with 5 week
                // columns gets headers 1 to 5, a 4-week February gets 6 to 9, and March starts at
                // 10.
                int weekCount = 1;
                for (int monthcount = 1; monthcount <= 12; monthcount++)
                {
                    // Recomputed for each month, with the year taken from the clock at call time.
                    // RemoveColumn makes the same Weeks calls to rebuild the same names, so both
                    // must see the same year or the name lookups no longer match.
                    WeeksNum = Weeks(System.DateTime.Now.Year, monthcount);
                    // The twelve blocks differ only in the month prefix. Each adds WeeksNum
                    // columns, which is always four or five.
                    if (monthcount == 1)
                    {
                        for (int colJan = 1; colJan <= WeeksNum; colJan++)
                        {
                            // Example: the third April column is named AprWeek3. Its header is the
                            // running number, such as 16 when January to March hold 13 week
                            // columns.
                            dgvAnnualView.Columns.Add("JanWeek" + colJan, weekCount + "");
                            weekCount++;
                        }
                    }
                    if (monthcount == 2)
                    {
                        for (int colFeb = 1; colFeb <= WeeksNum; colFeb++)
                        {
                            dgvAnnualView.Columns.Add("FebWeek" + colFeb, weekCount + "");
                            weekCount++;
                        }
                    }
                    if (monthcount == 3)
                    {
                        for (int colMar = 1; colMar <= WeeksNum; colMar++)
                        {
                            dgvAnnualView.Columns.Add("MarWeek" + colMar, weekCount + "");
                            weekCount++;
                        }
                    }
                    if (monthcount == 4)
                    {
                        for (int colApr = 1; colApr <= WeeksNum; colApr++)
                        {
                            dgvAnnualView.Columns.Add("AprWeek" + colApr, weekCount + "");
                            weekCount++;
                        }
                    }
                    if (monthcount == 5)
                    {
                        for (int colMay = 1; colMay <= WeeksNum; colMay++)
                        {
                            dgvAnnualView.Columns.Add("MayWeek" + colMay, weekCount + "");
                            weekCount++;
                        }
                    }
                    if (monthcount == 6)
                    {
                        for (int colJun = 1; colJun <= WeeksNum; colJun++)
                        {
                            dgvAnnualView.Columns.Add("JunWeek" + colJun, weekCount + "");
                            weekCount++;
                        }
                    }
                    if (monthcount == 7)
                    {
                        for (int colJul = 1; colJul <= WeeksNum; colJul++)
                        {
                            dgvAnnualView.Columns.Add("JulWeek" + colJul, weekCount + "");
                            weekCount++;
                        }
                    }
                    if (monthcount == 8)
                    {
                        for (int colAug = 1; colAug <= WeeksNum; colAug++)
                        {
                            dgvAnnualView.Columns.Add("AugWeek" + colAug, weekCount + "");
                            weekCount++;
                        }
                    }
                    if (monthcount == 9)
                    {
                        for (int colSep = 1; colSep <= WeeksNum; colSep++)
                        {
                            dgvAnnualView.Columns.Add("SepWeek" + colSep, weekCount + "");
                            weekCount++;
                        }
                    }
                    if (monthcount == 10)
                    {
                        for (int colOct = 1; colOct <= WeeksNum; colOct++)
                        {
                            dgvAnnualView.Columns.Add("OctWeek" + colOct, weekCount + "");
                            weekCount++;
                        }
                    }
                    if (monthcount == 11)
                    {
                        for (int colNov = 1; colNov <= WeeksNum; colNov++)
                        {
                            dgvAnnualView.Columns.Add("NovWeek" + colNov, weekCount + "");
                            weekCount++;
                        }
                    }
                    if (monthcount == 12)
                    {
                        for (int colDec = 1; colDec <= WeeksNum; colDec++)
                        {
                            // After December, the week columns number exactly the Mondays of the
                            // year, 52 or 53, following the two property columns.
                            dgvAnnualView.Columns.Add("DecWeek" + colDec, weekCount + "");
                            weekCount++;
                        }
                    }

                }
                //Set the property Width to 130 , column width to 50 and column can't sortable
                for (int colCount = 0; colCount < dgvAnnualView.ColumnCount; colCount++)
                {
                    // Column 0 is set on every pass. On the first pass colCount is 0, so the 130
                    // is at once overwritten with 50. Every later pass restores 130 and then sizes
                    // another column, so column 0 ends at 130 and all others at 50, given at least
                    // two columns.
                    dgvAnnualView.Columns[0].Width = 130;
                    dgvAnnualView.Columns[colCount].Width = 50;
                    dgvAnnualView.Columns[colCount].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            catch (Exception ex)
            {
                // Only logged. A failure mid-loop leaves the grid with the months added so far and
                // shows the user no message.
                Log.Error(ex.ToString());  
            }
        }
        #endregion
          
        #region Count Month
        /// <summary>
        /// Walks the week columns left to right. On the first column of each month it calls
        /// AddColor once with that month's whole date range. Colouring is done per month, not per
        /// column; the cells to colour are worked out later from booking dates.
        /// </summary>
        private void CountMonth()
        {
            int month = 0;
            // Counts the months already handed to AddColor. Each branch fires only when i equals
            // the previous month's number, so each month is processed once, strictly from January
            // to December. Every month has four or five week columns, so no month is ever absent
            // and the chain never stalls.
            int i = 0;
            try
            {
                for (int ctr = 2; ctr < dgvAnnualView.ColumnCount; ctr++)
                {
                    // Despite its name, this holds the column name. The prefix tests below depend
                    // on AddColumn's naming.
                    string leapYear = dgvAnnualView.Columns[ctr].Name.ToString(); 
                    // The January test also requires i to be 0, so AddColor runs for January only
                    // on its first column.
                    if (leapYear.StartsWith("Jan") && i == 0)
                    {
                        month = 1;
                        // ctr, the month's first column index, is passed along. The cell a booking
                        // colours is derived from its dates in ShowColor, not from this index.
                        AddColor(ctr, month, 1, 31);
                        i = 1;
                    }
                    // Unlike the other branches, the month test is not combined with the counter.
                    // month is set on every February column, but AddColor runs only on the first
                    // one, while i is still 1.
                    if (leapYear.StartsWith("Feb"))
                    {
                        //Check the Feb 29th
                        bool isleapYear = DateTime.IsLeapYear(DateTime.Now.Year);
                        month = 2;
                        if (i == 1)
                        {
                            if (isleapYear)
                            {
                                AddColor(ctr, month, 1, 29);
                            }
                            else
                            {
                                AddColor(ctr, month, 1, 28);
                            }
                            i = 2;
                        }
                    }
                    // The remaining months use fixed calendar lengths of 31 or 30 days, which
                    // never vary with the year.
                    if (leapYear.StartsWith("Mar") && i == 2)
                    {
                        month = 3;
                        AddColor(ctr, month, 1, 31);
                        i = 3;
                    }
                    if (leapYear.StartsWith("Apr") && i == 3)
                    {
                        month = 4;
                        AddColor(ctr, month, 1, 30);
                        i = 4; 
                    }
                    if (leapYear.StartsWith("May") && i == 4)
                    {
                        month = 5;
                        AddColor(ctr, month, 1, 31);
                        i = 5; 
                    }
                    if (leapYear.StartsWith("Jun") && i == 5)
                    {
                        month = 6;
                        AddColor(ctr, month, 1, 30); 
                        i = 6; 
                    }
                    if (leapYear.StartsWith("Jul") && i == 6)
                    {
                        month = 7;
                        AddColor(ctr, month, 1, 31); 
                        i = 7; 
                    }
                    if (leapYear.StartsWith("Aug") && i == 7)
                    {
                        month = 8;
                        AddColor(ctr, month, 1, 31); 
                        i = 8; 
                    }
                    if (leapYear.StartsWith("Sep") && i == 8)
                    {
                        month = 9;
                        AddColor(ctr, month, 1, 30); 
                        i = 9; 
                    }
                    if (leapYear.StartsWith("Oct") && i == 9)
                    {
                        month = 10;
                        AddColor(ctr, month, 1, 31); 
                        i = 10; 
                    }
                    if (leapYear.StartsWith("Nov") && i == 10)
                    {
                        month = 11;
                        AddColor(ctr, month, 1, 30);
                        i = 11; 
                    }
                    if (leapYear.StartsWith("Dec") && i == 11)
                    {
                        month = 12;
                        AddColor(ctr, month, 1, 31);
                        i = 12;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only for failures outside AddColor, which catches its own. The remaining
                // months are then not coloured.
                Log.Error(ex.ToString()); 
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Remove Columns
        /// <summary>
        /// Hides, rather than removes, the week columns of the nine months outside the selected
        /// quarter, looking each up by the exact name AddColumn gave it. Index 0 keeps January to
        /// March, 1 keeps April to June, 2 keeps July to September and 3 keeps October to December;
        /// any other index hides nothing. It never makes a column visible again, so callers rebuild
        /// the grid before calling it for a new quarter.
        /// </summary>
        private void RemoveColumn()
        {
            try
            { 
                // First quarter: the January to March loops only advance weekCount, so their
                // columns stay visible.
                if (cmbMonthRange.SelectedIndex == 0)
                {
                    int weekCount = 1;
                    for (int monthcount = 1; monthcount <= 12; monthcount++)
                    {
                        // Makes the same Weeks calls as AddColumn, so every name built here, such
                        // as AprWeek5, is one that AddColumn created for this year.
                        WeeksNum = Weeks(System.DateTime.Now.Year, monthcount);
                        if (monthcount == 1)
                        {
                            for (int colJan = 1; colJan <= WeeksNum; colJan++)
                            {
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 2)
                        {
                            for (int colFeb = 1; colFeb <= WeeksNum; colFeb++)
                            {
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 3)
                        {
                            for (int colMar = 1; colMar <= WeeksNum; colMar++)
                            {
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }                       
                        if (monthcount == 4)
                        {
                            for (int colApr = 1; colApr <= WeeksNum; colApr++)
                            {
                                // Hiding keeps the column in the collection with its index and its
                                // coloured cells. Paint still counts it when measuring a month.
                                dgvAnnualView.Columns["AprWeek" + colApr].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 5)
                        {
                            for (int colMay = 1; colMay <= WeeksNum; colMay++)
                            {
                                dgvAnnualView.Columns["MayWeek" + colMay].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 6)
                        {
                            for (int colJun = 1; colJun <= WeeksNum; colJun++)
                            {
                                dgvAnnualView.Columns["JunWeek" + colJun].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 7)
                        {
                            for (int colJul = 1; colJul <= WeeksNum; colJul++)
                            {
                                dgvAnnualView.Columns["JulWeek" + colJul].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 8)
                        {
                            for (int colAug = 1; colAug <= WeeksNum; colAug++)
                            {
                                dgvAnnualView.Columns["AugWeek" + colAug].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 9)
                        {
                            for (int colSep = 1; colSep <= WeeksNum; colSep++)
                            {
                                dgvAnnualView.Columns["SepWeek" + colSep].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 10)
                        {
                            for (int colOct = 1; colOct <= WeeksNum; colOct++)
                            {
                                dgvAnnualView.Columns["OctWeek" + colOct].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 11)
                        {
                            for (int colNov = 1; colNov <= WeeksNum; colNov++)
                            {
                                dgvAnnualView.Columns["NovWeek" + colNov].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 12)
                        {
                            for (int colDec = 1; colDec <= WeeksNum; colDec++)
                            {
                                dgvAnnualView.Columns["DecWeek" + colDec].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }

                    }                  
                }
                // Second quarter: April to June are only counted, and the other nine months are
                // hidden.
                if (cmbMonthRange.SelectedIndex == 1)
                {
                    int weekCount = 1;
                    for (int monthcount = 1; monthcount <= 12; monthcount++)
                    {
                        WeeksNum = Weeks(System.DateTime.Now.Year, monthcount);
                        if (monthcount == 1)
                        {
                            for (int colJan = 1; colJan <= WeeksNum; colJan++)
                            {
                                dgvAnnualView.Columns["JanWeek" + colJan].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 2)
                        {
                            for (int colFeb = 1; colFeb <= WeeksNum; colFeb++)
                            {
                                dgvAnnualView.Columns["FebWeek" + colFeb].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 3)
                        {
                            for (int colMar = 1; colMar <= WeeksNum; colMar++)
                            {
                                dgvAnnualView.Columns["MarWeek" + colMar].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 4)
                        {
                            for (int colApr = 1; colApr <= WeeksNum; colApr++)
                            {
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 5)
                        {
                            for (int colMay = 1; colMay <= WeeksNum; colMay++)
                            {
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 6)
                        {
                            for (int colJun = 1; colJun <= WeeksNum; colJun++)
                            {
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 7)
                        {
                            for (int colJul = 1; colJul <= WeeksNum; colJul++)
                            {
                                dgvAnnualView.Columns["JulWeek" + colJul].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 8)
                        {
                            for (int colAug = 1; colAug <= WeeksNum; colAug++)
                            {
                                dgvAnnualView.Columns["AugWeek" + colAug].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 9)
                        {
                            for (int colSep = 1; colSep <= WeeksNum; colSep++)
                            {
                                dgvAnnualView.Columns["SepWeek" + colSep].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 10)
                        {
                            for (int colOct = 1; colOct <= WeeksNum; colOct++)
                            {
                                dgvAnnualView.Columns["OctWeek" + colOct].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 11)
                        {
                            for (int colNov = 1; colNov <= WeeksNum; colNov++)
                            {
                                dgvAnnualView.Columns["NovWeek" + colNov].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 12)
                        {
                            for (int colDec = 1; colDec <= WeeksNum; colDec++)
                            {
                                dgvAnnualView.Columns["DecWeek" + colDec].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }

                    }
                }
                // Third quarter: July to September are only counted, and the rest are hidden.
                if (cmbMonthRange.SelectedIndex == 2)                 
                {
                    int weekCount = 1; 
                    for (int monthcount = 1; monthcount <= 12; monthcount++)
                    {
                        WeeksNum = Weeks(System.DateTime.Now.Year, monthcount);
                        if (monthcount == 1)
                        {
                            for (int colJan = 1; colJan <= WeeksNum; colJan++)
                            {
                                dgvAnnualView.Columns["JanWeek" + colJan].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 2)
                        {
                            for (int colFeb = 1; colFeb <= WeeksNum; colFeb++)
                            {
                                dgvAnnualView.Columns["FebWeek" + colFeb].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 3)
                        {
                            for (int colMar = 1; colMar <= WeeksNum; colMar++)
                            {
                                dgvAnnualView.Columns["MarWeek" + colMar].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 4)
                        {
                            for (int colApr = 1; colApr <= WeeksNum; colApr++)
                            {
                                dgvAnnualView.Columns["AprWeek" + colApr].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 5)
                        {
                            for (int colMay = 1; colMay <= WeeksNum; colMay++)
                            {
                                dgvAnnualView.Columns["MayWeek" + colMay].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 6)
                        {
                            for (int colJun = 1; colJun <= WeeksNum; colJun++)
                            {
                                dgvAnnualView.Columns["JunWeek" + colJun].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 7)
                        {
                            for (int colJul = 1; colJul <= WeeksNum; colJul++)
                            { 
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 8)
                        {
                            for (int colAug = 1; colAug <= WeeksNum; colAug++)
                            { 
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 9)
                        {
                            for (int colSep = 1; colSep <= WeeksNum; colSep++)
                            {
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 10)
                        {
                            for (int colOct = 1; colOct <= WeeksNum; colOct++)
                            {
                                dgvAnnualView.Columns["OctWeek" + colOct].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 11)
                        {
                            for (int colNov = 1; colNov <= WeeksNum; colNov++)
                            {
                                dgvAnnualView.Columns["NovWeek" + colNov].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 12)
                        {
                            for (int colDec = 1; colDec <= WeeksNum; colDec++)
                            {
                                dgvAnnualView.Columns["DecWeek" + colDec].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }

                    }
                }
                // Fourth quarter: only October to December stay visible.
                if (cmbMonthRange.SelectedIndex == 3)
                {
                    int weekCount = 1;
                    for (int monthcount = 1; monthcount <= 12; monthcount++)
                    {
                        WeeksNum = Weeks(System.DateTime.Now.Year, monthcount);
                        if (monthcount == 1)
                        {
                            for (int colJan = 1; colJan <= WeeksNum; colJan++)
                            {
                                dgvAnnualView.Columns["JanWeek" + colJan].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 2)
                        {
                            for (int colFeb = 1; colFeb <= WeeksNum; colFeb++)
                            {
                                dgvAnnualView.Columns["FebWeek" + colFeb].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 3)
                        {
                            for (int colMar = 1; colMar <= WeeksNum; colMar++)
                            {
                                dgvAnnualView.Columns["MarWeek" + colMar].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 4)
                        {
                            for (int colApr = 1; colApr <= WeeksNum; colApr++)
                            {
                                dgvAnnualView.Columns["AprWeek" + colApr].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 5)
                        {
                            for (int colMay = 1; colMay <= WeeksNum; colMay++)
                            {
                                dgvAnnualView.Columns["MayWeek" + colMay].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 6)
                        {
                            for (int colJun = 1; colJun <= WeeksNum; colJun++)
                            {
                                dgvAnnualView.Columns["JunWeek" + colJun].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 7)
                        {
                            for (int colJul = 1; colJul <= WeeksNum; colJul++)
                            {
                                dgvAnnualView.Columns["JulWeek" + colJul].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 8)
                        {
                            for (int colAug = 1; colAug <= WeeksNum; colAug++)
                            {
                                dgvAnnualView.Columns["AugWeek" + colAug].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 9)
                        {
                            for (int colSep = 1; colSep <= WeeksNum; colSep++)
                            {
                                dgvAnnualView.Columns["SepWeek" + colSep].Visible = false;
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 10)
                        {
                            for (int colOct = 1; colOct <= WeeksNum; colOct++)
                            {
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 11)
                        {
                            for (int colNov = 1; colNov <= WeeksNum; colNov++)
                            {
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }
                        if (monthcount == 12)
                        {
                            for (int colDec = 1; colDec <= WeeksNum; colDec++)
                            {
                                //Increment the weekCount to increment the column
                                weekCount++;
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());  
                // The message box appears, but the width and visibility settings below still run
                // because they sit outside the try.
                MessageBox.Show(ex.Message);
            }  
            //Set the property width to 168 and column width to 55 and column can't sortable
            for (int colCount = 0; colCount < dgvAnnualView.ColumnCount; colCount++)
            {
                // Same pattern as in AddColumn: column 0 is reset on each pass, so it ends at 168
                // while every other column ends at 55, wider than the full-year sizes. Each width
                // change raises ColumnWidthChanged, which invalidates the month band strip.
                dgvAnnualView.Columns[0].Width = 168;
                dgvAnnualView.Columns[colCount].Width = 55;
                dgvAnnualView.Columns[colCount].SortMode = DataGridViewColumnSortMode.NotSortable;
            } 
            //ReferenceNO of property will not display
            dgvAnnualView.Columns[1].Visible = false;
            dgvAnnualView.Paint -= new PaintEventHandler(this.dgvAnnualView_Paint);
            dgvAnnualView.Paint += new PaintEventHandler(this.dgvAnnualView_Paint);
            dgvAnnualView.Scroll -= new System.Windows.Forms.ScrollEventHandler(dgvAnnualView_Scroll);
            dgvAnnualView.Scroll += new System.Windows.Forms.ScrollEventHandler(dgvAnnualView_Scroll);
            dgvAnnualView.ColumnWidthChanged -= new System.Windows.Forms.DataGridViewColumnEventHandler(dgvAnnualView_ColumnWidthChanged);
            dgvAnnualView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(dgvAnnualView_ColumnWidthChanged);
        }
        #endregion

        #region Week of Month
        //Calculate the number of weeks of the month
        public static int Weeks(int year, int month)
        {
            // 1 is the numeric value of DayOfWeek.Monday, so weeks are counted as the Mondays that
            // fall in the month.
            int startWeekDay = 1;
            DateTime firstOfMonth = new DateTime(year, month, 1);
            // DayOfWeek converts to 0 for Sunday through 6 for Saturday.
            int firstDayOfWeek = (int)firstOfMonth.DayOfWeek;
            // Days from the 1st to the month's first Monday. Examples: a Wednesday 1st (3) gives
            // (8 - 3) % 7 = 5, so the first Monday is the 6th; a Monday 1st gives 0; a Sunday 1st
            // gives 1, so the first Monday is the 2nd.
            int offset = ((startWeekDay + 7) - firstDayOfWeek) % 7;
            int lastDate = DateTime.DaysInMonth(year, month);

            // Counts the Mondays in the month: the days left from the first Monday, divided by 7
            // in floating point and rounded up. Example: 31 days from a Wednesday gives (31 - 5) /
            // 7 = 3.71, rounded to 4 (the 6th, 13th, 20th and 27th). The result is always 4 or 5,
            // so a year has 52 or 53 week columns.
            int numWeeks =
                (int)Math.Ceiling((lastDate - offset) / 7.0);
            return numWeeks;
        }
        #endregion

        #region GridView Events
       //Handler for Column Header Hight handler
        private void dgvAnnualView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Paint draws each month band across several columns from their current positions, so
            // a width change must redraw the band strip. This invalidates the upper half of the
            // header, from the top of the display rectangle for half the header height. Example: a
            // 46-pixel header gives a 23-pixel strip, exactly the area CellPainting leaves to
            // Paint.
            Rectangle rtHeader = this.dgvAnnualView.DisplayRectangle;
            rtHeader.Height = this.dgvAnnualView.ColumnHeadersHeight / 2;
            // Only that strip is invalidated, so this handler does not cause the cells below to be
            // repainted.
            this.dgvAnnualView.Invalidate(rtHeader);
        }
        //Handler for Scroll bar Header Hight handler
        private void dgvAnnualView_Scroll(object sender, ScrollEventArgs e)
        {
            // Horizontal scrolling shifts the columns that the bands are measured from. The same
            // upper-half strip is therefore invalidated, and Paint redraws the month names at
            // their new positions.
            Rectangle rtHeader = this.dgvAnnualView.DisplayRectangle;
            rtHeader.Height = this.dgvAnnualView.ColumnHeadersHeight / 2;
            this.dgvAnnualView.Invalidate(rtHeader);
        }
        #endregion
        #region Quarter Event Handlers
        /// <summary>
        /// Rebuilds the whole grid for the chosen quarter. It clears all columns, re-adds the rows
        /// and the full year of week columns, colours every month, then hides the nine months
        /// outside the quarter. All twelve months are queried again on every selection, so each
        /// change costs one availability query per property per month.
        /// </summary>
        private void cmbMonthRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!IsLoad)
            {
                try
                {
                    //Progress bar message
                    Program.ShowProgress("Loading..............");
                    // Removes every column, including the name and reference columns, so
                    // AddProperty and AddColumn can recreate them under the same names from an
                    // empty grid. The previous quarter's cell colours and tooltips go with them.
                    dgvAnnualView.Columns.Clear();
                    AddProperty();
                    AddColumn(); 
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());   
                    MessageBox.Show(ex.Message);
                }
                //Set the property Width to 130 , column width to 50 and column can't sortable
                for (int colCount = 0; colCount < dgvAnnualView.ColumnCount; colCount++)
                {
                    // Full-year widths of 130 and 50, set in the same overwrite-then-restore
                    // pattern. RemoveColumn later overrides them with 168 and 55.
                    dgvAnnualView.Columns[0].Width = 130;
                    dgvAnnualView.Columns[colCount].Width = 50;
                    dgvAnnualView.Columns[colCount].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                //ReferenceNO of property will not display
                dgvAnnualView.Columns[1].Visible = false;
                try
                {
                    // Colouring runs over the full set of columns before hiding. Hiding keeps
                    // column indexes, so the coloured cells of the kept quarter stay where
                    // ShowColor put them.
                    CountMonth();
                    RemoveColumn();  
                    Program.HideProgress(); 
                    // Set only after the grid is rebuilt and hidden. From the next repaint onward,
                    // Paint draws the three bands of the selected quarter instead of twelve.
                    IsQuarter = true;
                    dgvAnnualView.Paint -= new PaintEventHandler(this.dgvAnnualView_Paint);
                    dgvAnnualView.Paint += new PaintEventHandler(this.dgvAnnualView_Paint);
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                    MessageBox.Show(ex.Message);
                }
            }            
        }
        #endregion

        #region Properties Event Handler
        /// <summary>
        /// Runs for every column added after Load attached it, which covers the columns rebuilt on
        /// a quarter change. With NotSortable set, a header click does not sort the rows.
        /// </summary>
        private void dgvAnnualView_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            //Columns can't be sort
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        #endregion

        #region GridView Paint
        //Paint the month names in the upper half of the column header
        private void dgvAnnualView_Paint(object sender, PaintEventArgs e)
        {
            // Runs after the grid has painted itself and draws over the upper half of the header,
            // which CellPainting leaves empty. For each month it counts the month's week columns
            // by name prefix and takes the header rectangle of the column at ctr. It stretches
            // that rectangle across Count columns, fills it, centres the month name, then advances
            // ctr by Count to the next month's first column.
            try
            {
                //Draw the DataGridview First Column Header
                string[] draw_NameColumn = new string[] { "Name" };
                //looping for length of draw_NameColumn
                for (int ctr = 0; ctr < 1; ctr++)
                {
                    // With cutOverflow set to true, only the displayed part of the header cell is
                    // returned, so the fill shrinks when the column is partly scrolled off.
                    Rectangle rect_NameColumn =
                    dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);

                    // Moves the fill one pixel right and down, while width and height keep the
                    // header cell's full size. The fill covers the whole height, hiding the
                    // lower-half text CellPainting drew for this column, and the word Name is
                    // drawn again, centred.
                    rect_NameColumn.X = rect_NameColumn.X + 1;
                    rect_NameColumn.Y = rect_NameColumn.Y + 1;
                    rect_NameColumn.Width = rect_NameColumn.Width;
                    rect_NameColumn.Height = rect_NameColumn.Height;
                    //Set the Background Color of cell
                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), rect_NameColumn);
                    //Set the Center alignment of text
                    StringFormat fmt_NameColumn = new StringFormat();
                    fmt_NameColumn.Alignment = StringAlignment.Center;
                    fmt_NameColumn.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(draw_NameColumn[ctr], dgvAnnualView.ColumnHeadersDefaultCellStyle.Font,
                        new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), rect_NameColumn, fmt_NameColumn);
                }
                //Quarter view after a quarter has been chosen
                if (IsQuarter)
                {
                    //Check the view type is Quarter
                    if (ViewType == "Quarter")
                    {
                        //Set the Center alignment of text
                        StringFormat fmt = new StringFormat();
                        fmt.Alignment = StringAlignment.Center;
                        fmt.LineAlignment = StringAlignment.Center;
                        //When cmbMonthRange Select the index is January - March
                        if (cmbMonthRange.SelectedIndex == 0)
                        {
                            //Month names for January - March
                            string[] draw_string = new string[] { "January", "February", "March" };
                            //loop from index 2 to length of columns
                            for (int ctr = 2; ctr < dgvAnnualView.Columns.Count; )
                            {
                                //Number of week columns of the current month
                                int Count = 0;
                                //Check the Month Name is January
                                if (draw_string[0] == "January")
                                {
                                    //Count the week columns of January
                                    for (int draw_Jan = 2; draw_Jan < dgvAnnualView.ColumnCount; draw_Jan++)
                                    {
                                        // Columns holds hidden columns too, so Count is the
                                        // month's full number of week columns whether or not
                                        // RemoveColumn hid them.
                                        if (dgvAnnualView.Columns[draw_Jan].Name.ToString().StartsWith("Jan"))
                                        {
                                            Count++;
                                        }
                                    }                                    
                                    //Get the display rectangular each cells
                                    var v = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                                    //Increment the x and y for the first cell
                                    v.X = v.X + 1;
                                    v.Y = v.Y + 1;
                                    //Get the width of cell width
                                    v.Width = v.Width * Count;
                                    // Assumes every column of the month is as wide as the first
                                    // one. Example: five columns of 50 pixels give 250 - 5 = 245
                                    // pixels. The height then loses 20 pixels, so a 46-pixel
                                    // header gets a 26-pixel band starting one pixel down.
                                    v.Width = v.Width - Count;
                                    //Get the height of cell
                                    v.Height = v.Height - 20;
                                    //Fill the header background
                                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v);
                                    //Draw the month name
                                    e.Graphics.DrawString("January", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                                    SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v, fmt);
                                    //Move the index past the month's columns
                                    ctr = ctr + Count;
                                    // The for statement has no increment, so ctr moves only here.
                                    // Every month has at least four columns, so each pass advances
                                    // ctr, and the loop ends once ctr reaches the column count.
                                    Count = 0;
                                }
                                //Check the Month Name is February
                                if (draw_string[1] == "February")
                                {
                                    //Count the week columns of February
                                    for (int draw_Feb= 2; draw_Feb < dgvAnnualView.ColumnCount; draw_Feb++)
                                    {
                                        if (dgvAnnualView.Columns[draw_Feb].Name.ToString().StartsWith("Feb"))
                                        {
                                            Count++;
                                        }
                                    }
                                    //Get the display rectangular each cells
                                    var v1 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                                    //Increment the x and y for the first cell
                                    v1.X = v1.X + 1;
                                    v1.Y = v1.Y + 1;
                                    //Get the width of cell width
                                    v1.Width = v1.Width * Count;
                                    v1.Width = v1.Width - Count;
                                    //Get the height of cell
                                    v1.Height = v1.Height - 20;
                                    //Fill the header background
                                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v1);
                                    //Draw the month name
                                    e.Graphics.DrawString("February", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                                    SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v1, fmt);
                                    //Move the index past the month's columns
                                    ctr = ctr + Count;
                                    // After February, ctr points at the first March column in
                                    // full-grid terms, since hidden columns are counted as well.
                                    Count = 0;
                                }
                                //Check the Month Name is March
                                if (draw_string[2] == "March")
                                {
                                    //Count the week columns of March
                                    for (int draw_Mar = 2; draw_Mar < dgvAnnualView.ColumnCount; draw_Mar++)
                                    {
                                        if (dgvAnnualView.Columns[draw_Mar].Name.ToString().StartsWith("Mar"))
                                        {
                                            Count++;
                                        }
                                    }
                                    //Get the display rectangular each cells
                                    var v2 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                                    //Increment the x and y for the first cell
                                    v2.X = v2.X + 1;
                                    v2.Y = v2.Y + 1;
                                    //Get the width of cell width
                                    v2.Width = v2.Width * Count;
                                    v2.Width = v2.Width - Count;
                                    //Get the height of cell
                                    v2.Height = v2.Height - 20;
                                    //Fill the header background
                                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v2);
                                    //Draw the month name
                                    e.Graphics.DrawString("March", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                                    SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v2, fmt);
                                    //Move the index past the month's columns
                                    ctr = ctr + Count;
                                    // After March, ctr is still below the column count whenever
                                    // later months exist. The three bands are then drawn again
                                    // from the columns ctr reaches next, and the loop ends only
                                    // when ctr passes the last column.
                                    Count = 0;
                                }
                            }
                        }
                        //When cmbMonthRange Select the index is April - June
                        else if (cmbMonthRange.SelectedIndex == 1)
                        {
                            //Number of week columns of the current month
                            int Count = 0;
                            //Month names for April - June
                            string[] draw_string = new string[] { "April", "May", "June" };
                            //loop over the week columns of April - June
                            for (int ctr = dgvAnnualView.Columns["AprWeek1"].Index; ctr < dgvAnnualView.Columns["JulWeek1"].Index; )
                            {
                                //Check the Month Name is April
                                if (draw_string[0] == "April")
                                {
                                    //Count the week columns of April
                                    for (int draw_Apr = 2; draw_Apr < dgvAnnualView.ColumnCount; draw_Apr++)
                                    {
                                        if (dgvAnnualView.Columns[draw_Apr].Name.ToString().StartsWith("Apr"))
                                        {
                                            // In this branch Count is declared outside the loop,
                                            // unlike the January to March branch. It is zeroed
                                            // after each month, so each month still starts
                                            // counting from zero.
                                            Count++;
                                        }
                                    }
                                    //Get the display rectangular each cells
                                    var v = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                                    //Increment the x and y for the first cell
                                    v.X = v.X + 1;
                                    v.Y = v.Y + 1;
                                    //Get the width of cell width
                                    v.Width = v.Width * Count;
                                    v.Width = v.Width - Count;
                                    //Get the height of cell
                                    v.Height = v.Height - 20;
                                    //Fill the header background
                                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v);
                                    //Draw the month name
                                    e.Graphics.DrawString("April", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                                    SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v, fmt);
                                    //Move the index past the month's columns
                                    ctr = ctr + Count;
                                    Count = 0;
                                }
                                //Check the Month Name is May
                                if (draw_string[1] == "May")
                                {
                                    //Count the week columns of May
                                    for (int draw_May = 2; draw_May < dgvAnnualView.ColumnCount; draw_May++)
                                    {
                                        if (dgvAnnualView.Columns[draw_May].Name.ToString().StartsWith("May"))
                                        {
                                            Count++;
                                        }
                                    }
                                    //Get the display rectangular each cells
                                    var v1 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                                    //Increment the x and y for the first cell
                                    v1.X = v1.X + 1;
                                    v1.Y = v1.Y + 1;
                                    //Get the width of cell width
                                    v1.Width = v1.Width * Count;
                                    v1.Width = v1.Width - Count;
                                    //Get the height of cell
                                    v1.Height = v1.Height - 20;
                                    //Fill the header background
                                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v1);
                                    //Draw the month name
                                    e.Graphics.DrawString("May", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                                    SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v1, fmt);
                                    //Move the index past the month's columns
                                    ctr = ctr + Count;
                                    Count = 0;
                                }
                                //Check the Month Name is June
                                if (draw_string[2] == "June")
                                {
                                    //Count the week columns of June
                                    for (int draw_June = 2; draw_June < dgvAnnualView.ColumnCount; draw_June++)
                                    {
                                        if (dgvAnnualView.Columns[draw_June].Name.ToString().StartsWith("Jun"))
                                        {
                                            Count++;
                                        }
                                    }
                                    //Get the display rectangular each cells
                                    var v2 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                                    //Increment the x and y for the first cell
                                    v2.X = v2.X + 1;
                                    v2.Y = v2.Y + 1;
                                    //Get the width of cell width
                                    v2.Width = v2.Width * Count;
                                    v2.Width = v2.Width - Count;
                                    //Get the height of cell
                                    v2.Height = v2.Height - 20;
                                    //Fill the header background
                                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v2);
                                    //Draw the month name
                                    e.Graphics.DrawString("June", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                                    SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v2, fmt);
                                    //Move the index past the month's columns
                                    ctr = ctr + Count;
                                    Count = 0;
                                }
                            }
                        }
                        //When cmbMonthRange Select the index is July - september
                        else if (cmbMonthRange.SelectedIndex == 2)
                        {
                            //Number of week columns of the current month
                            int Count = 0;
                            //Month names for July - September
                            string[] draw_string = new string[] { "July", "August", "September" };
                            //loop over the week columns of July - September
                            for (int ctr = dgvAnnualView.Columns["JulWeek1"].Index; ctr < dgvAnnualView.Columns["OctWeek1"].Index; )
                            {
                                //Check the Month Name is July
                                if (draw_string[0] == "July")
                                {
                                    //Count the week columns of July
                                    for (int draw_Jul = 2; draw_Jul < dgvAnnualView.ColumnCount; draw_Jul++)
                                    {
                                        if (dgvAnnualView.Columns[draw_Jul].Name.ToString().StartsWith("Jul"))
                                        {
                                            Count++;
                                        }
                                    }
                                    //Get the display rectangular each cells
                                    var v = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                                    //Increment the x and y for the first cell
                                    v.X = v.X + 1;
                                    v.Y = v.Y + 1;
                                    //Get the width of cell width
                                    v.Width = v.Width * Count;
                                    v.Width = v.Width - Count;
                                    //Get the height of cell
                                    v.Height = v.Height - 20;
                                    //Fill the header background
                                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v);
                                    //Draw the month name
                                    e.Graphics.DrawString("July", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                                    SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v, fmt);
                                    //Move the index past the month's columns
                                    ctr = ctr + Count;
                                    Count = 0;
                                }
                                //Check the Month Name is August
                                if (draw_string[1] == "August")
                                {
                                    //Count the week columns of August
                                    for (int draw_Aug = 2; draw_Aug < dgvAnnualView.ColumnCount; draw_Aug++)
                                    {
                                        if (dgvAnnualView.Columns[draw_Aug].Name.ToString().StartsWith("Aug"))
                                        {
                                            Count++;
                                        }
                                    }
                                    //Get the display rectangular each cells
                                    var v1 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                                    //Increment the x and y for the first cell
                                    v1.X = v1.X + 1;
                                    v1.Y = v1.Y + 1;
                                    //Get the width of cell width
                                    v1.Width = v1.Width * Count;
                                    v1.Width = v1.Width - Count;
                                    //Get the height of cell
                                    v1.Height = v1.Height - 20;
                                    //Fill the header background
                                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v1);
                                    //Draw the month name
                                    e.Graphics.DrawString("August", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                                    SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v1, fmt);
                                    //Move the index past the month's columns
                                    ctr = ctr + Count;
                                    Count = 0;
                                }
                                //Check the Month Name is September
                                if (draw_string[2] == "September")
                                {
                                    //Count the week columns of September
                                    for (int draw_Sep = 2; draw_Sep < dgvAnnualView.ColumnCount; draw_Sep++)
                                    {
                                        if (dgvAnnualView.Columns[draw_Sep].Name.ToString().StartsWith("Sep"))
                                        {
                                            Count++;
                                        }
                                    }
                                    //Get the display rectangular each cells
                                    var v2 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                                    //Increment the x and y for the first cell
                                    v2.X = v2.X + 1;
                                    v2.Y = v2.Y + 1;
                                    //Get the width of cell width
                                    v2.Width = v2.Width * Count;
                                    v2.Width = v2.Width - Count;
                                    //Get the height of cell
                                    v2.Height = v2.Height - 20;
                                    //Fill the header background
                                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v2);
                                    //Draw the month name
                                    e.Graphics.DrawString("September", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                                    SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v2, fmt);
                                    //Move the index past the month's columns
                                    ctr = ctr + Count;
                                    Count = 0;
                                }
                            }
                        }
                        //When cmbMonthRange Select the index is October - December
                        else if (cmbMonthRange.SelectedIndex == 3)
                        {
                            //Number of week columns of the current month
                            int Count = 0;
                            //Month names for October - December
                            string[] draw_string = new string[] { "October", "November", "December" };
                            //loop from the first October column to length of columns
                            for (int ctr = dgvAnnualView.Columns["OctWeek1"].Index; ctr < dgvAnnualView.Columns.Count; )
                            {
                                //Check the Month Name is October
                                if (draw_string[0] == "October")
                                {
                                    //Count the week columns of October
                                    for (int draw_Oct = 2; draw_Oct < dgvAnnualView.ColumnCount; draw_Oct++)
                                    {
                                        if (dgvAnnualView.Columns[draw_Oct].Name.ToString().StartsWith("Oct"))
                                        {
                                            Count++;
                                        }
                                    }
                                    //Get the display rectangular each cells
                                    var v = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                                    //Increment the x and y for the first cell
                                    v.X = v.X + 1;
                                    v.Y = v.Y + 1;
                                    //Get the width of cell width
                                    v.Width = v.Width * Count;
                                    v.Width = v.Width - Count;
                                    //Get the height of cell
                                    v.Height = v.Height - 20;
                                    //Fill the header background
                                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v);
                                    //Draw the month name
                                    e.Graphics.DrawString("October", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                                    SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v, fmt);
                                    //Move the index past the month's columns
                                    ctr = ctr + Count;
                                    Count = 0;
                                }
                                //Check the Month Name is November
                                if (draw_string[1] == "November")
                                {
                                    //Count the week columns of November
                                    for (int draw_Nov = 2; draw_Nov < dgvAnnualView.ColumnCount; draw_Nov++)
                                    {
                                        if (dgvAnnualView.Columns[draw_Nov].Name.ToString().StartsWith("Nov"))
                                        {
                                            Count++;
                                        }
                                    }
                                    //Get the display rectangular each cells
                                    var v1 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                                    //Increment the x and y for the first cell
                                    v1.X = v1.X + 1;
                                    v1.Y = v1.Y + 1;
                                    //Get the width of cell width
                                    v1.Width = v1.Width * Count;
                                    v1.Width = v1.Width - Count;
                                    //Get the height of cell
                                    v1.Height = v1.Height - 20;
                                    //Fill the header background
                                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v1);
                                    //Draw the month name
                                    e.Graphics.DrawString("November", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                                    SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v1, fmt);
                                    //Move the index past the month's columns
                                    ctr = ctr + Count;
                                    Count = 0;
                                }
                                //Check the Month Name is December
                                if (draw_string[2] == "December")
                                {
                                    //Count the week columns of December
                                    for (int draw_Dec = 2; draw_Dec < dgvAnnualView.ColumnCount; draw_Dec++)
                                    {
                                        if (dgvAnnualView.Columns[draw_Dec].Name.ToString().StartsWith("Dec"))
                                        {
                                            Count++;
                                        }
                                    }
                                    //Get the display rectangular each cells
                                    var v2 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                                    //Increment the x and y for the first cell
                                    v2.X = v2.X + 1;
                                    v2.Y = v2.Y + 1;
                                    //Get the width of cell width
                                    v2.Width = v2.Width * Count;
                                    v2.Width = v2.Width - Count;
                                    //Get the height of cell
                                    v2.Height = v2.Height - 20;
                                    //Fill the header background
                                    e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v2);
                                    //Draw the month name
                                    e.Graphics.DrawString("December", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                                    SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v2, fmt);
                                    //Move the index past the month's columns
                                    ctr = ctr + Count;
                                    Count = 0;
                                }
                            }
                        }
                    }
                }
                else
                {
                    //Month names for January - December
                    string[] draw_string = new string[] { "January", "February", "March",
            "April","May","June","July","August","September","October","November","December"};
                    //loop from index 2 to length of columns
                    for (int ctr = 2; ctr < dgvAnnualView.Columns.Count; )
                    {
                        //Set the Center alignment of text
                        StringFormat fmt = new StringFormat();
                        // In the full-year branch the format and counter are created inside the
                        // loop, which makes exactly one pass because ctr moves past every week
                        // column by December.
                        fmt.Alignment = StringAlignment.Center;
                        fmt.LineAlignment = StringAlignment.Center;
                        int Count = 0;
                        //Check the Month Name is January
                        if (draw_string[0] == "January")
                        {
                            //Count the week columns of January
                            for (int draw_Jan = 2; draw_Jan < dgvAnnualView.ColumnCount; draw_Jan++)
                            {
                                // Counting scans from column 2 to the end for each month, so
                                // drawing the twelve bands makes twelve full scans of the columns
                                // on every repaint.
                                if (dgvAnnualView.Columns[draw_Jan].Name.ToString().StartsWith("Jan"))
                                {
                                    Count++;
                                }
                            }
                            //Get the display rectangular each cells
                            var vJan = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                            //Increment the x and y for the first cell
                            vJan.X = vJan.X + 1;
                            vJan.Y = vJan.Y + 1;
                            //Get the width of cell width
                            vJan.Width = vJan.Width * Count;
                            // Example: a five-week January at 50 pixels per column spans 250 - 5 =
                            // 245 pixels from the first January column. The February band then
                            // starts at the column ctr reaches next.
                            vJan.Width = vJan.Width - Count;
                            //Get the height of cell
                            vJan.Height = vJan.Height - 20;
                            //Fill the header background
                            e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), vJan);
                            //Draw the month name
                            e.Graphics.DrawString("January", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                            SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), vJan, fmt);
                            //Move the index past the month's columns
                            ctr = ctr + Count;
                            Count = 0;
                        }
                        //Check the Month Name is February
                        if (draw_string[1] == "February")
                        {
                            //Count the week columns of February
                            for (int draw_Feb = 2; draw_Feb < dgvAnnualView.ColumnCount; draw_Feb++)
                            {
                                if (dgvAnnualView.Columns[draw_Feb].Name.ToString().StartsWith("Feb"))
                                {
                                    Count++;
                                }
                            }
                            //Get the display rectangular each cells
                            var v1 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                            //Increment the x and y for the first cell
                            v1.X = v1.X + 1;
                            v1.Y = v1.Y + 1;
                            //Get the width of cell width
                            v1.Width = v1.Width * Count;
                            v1.Width = v1.Width - Count;
                            //Get the height of cell
                            v1.Height = v1.Height - 20;
                            //Fill the header background
                            e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v1);
                            //Draw the month name
                            e.Graphics.DrawString("February", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                            SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v1, fmt);
                            //Move the index past the month's columns
                            ctr = ctr + Count;
                            Count = 0;
                        }
                        //Check the Month Name is March
                        if (draw_string[2] == "March")
                        {
                            //Count the week columns of March
                            for (int draw_Mar = 2; draw_Mar < dgvAnnualView.ColumnCount; draw_Mar++)
                            {
                                if (dgvAnnualView.Columns[draw_Mar].Name.ToString().StartsWith("Mar"))
                                {
                                    Count++;
                                }
                            }
                            //Get the display rectangular each cells
                            var v2 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                            //Increment the x and y for the first cell
                            v2.X = v2.X + 1;
                            v2.Y = v2.Y + 1;
                            //Get the width of cell width
                            v2.Width = v2.Width * Count;
                            v2.Width = v2.Width - Count;
                            //Get the height of cell
                            v2.Height = v2.Height - 20;
                            //Fill the header background
                            e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v2);
                            //Draw the month name
                            e.Graphics.DrawString("March", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                            SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v2, fmt);
                            //Move the index past the month's columns
                            ctr = ctr + Count;
                            Count = 0;
                        }
                        //Check the Month Name is April
                        if (draw_string[3] == "April")
                        {
                            //Count the week columns of April
                            for (int draw_Apr = 2; draw_Apr < dgvAnnualView.ColumnCount; draw_Apr++)
                            {
                                if (dgvAnnualView.Columns[draw_Apr].Name.ToString().StartsWith("Apr"))
                                {
                                    Count++;
                                }
                            }
                            //Get the display rectangular each cells
                            var v3 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                            //Increment the x and y for the first cell
                            v3.X = v3.X + 1;
                            v3.Y = v3.Y + 1;
                            //Get the width of cell width
                            v3.Width = v3.Width * Count;
                            v3.Width = v3.Width - Count;
                            //Get the height of cell
                            v3.Height = v3.Height - 20;
                            //Fill the header background
                            e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v3);
                            //Draw the month name
                            e.Graphics.DrawString("April", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                            SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v3, fmt);
                            //Move the index past the month's columns
                            ctr = ctr + Count;
                            Count = 0;
                        }
                        //Check the Month Name is May
                        if (draw_string[4] == "May")
                        {
                            //Count the week columns of May
                            for (int draw_May = 2; draw_May < dgvAnnualView.ColumnCount; draw_May++)
                            {
                                if (dgvAnnualView.Columns[draw_May].Name.ToString().StartsWith("May"))
                                {
                                    Count++;
                                }
                            }
                            //Get the display rectangular each cells
                            var v4 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                            //Increment the x and y for the first cell
                            v4.X = v4.X + 1;
                            v4.Y = v4.Y + 1;
                            //Get the width of cell width
                            v4.Width = v4.Width * Count;
                            v4.Width = v4.Width - Count;
                            //Get the height of cell
                            v4.Height = v4.Height - 20;
                            //Fill the header background
                            e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v4);
                            //Draw the month name
                            e.Graphics.DrawString("May", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                            SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v4, fmt);
                            //Move the index past the month's columns
                            ctr = ctr + Count;
                            Count = 0;
                        }
                        //Check the Month Name is June
                        if (draw_string[5] == "June")
                        {
                            //Count the week columns of June
                            for (int draw_June = 2; draw_June < dgvAnnualView.ColumnCount; draw_June++)
                            {
                                if (dgvAnnualView.Columns[draw_June].Name.ToString().StartsWith("Jun"))
                                {
                                    Count++;
                                }
                            }
                            //Get the display rectangular each cells
                            var v5 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                            //Increment the x and y for the first cell
                            v5.X = v5.X + 1;
                            v5.Y = v5.Y + 1;
                            //Get the width of cell width
                            v5.Width = v5.Width * Count;
                            v5.Width = v5.Width - Count;
                            //Get the height of cell
                            v5.Height = v5.Height - 20;
                            //Fill the header background
                            e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v5);
                            //Draw the month name
                            e.Graphics.DrawString("June", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                            SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v5, fmt);
                            //Move the index past the month's columns
                            ctr = ctr + Count;
                            Count = 0;
                        }
                        //Check the Month Name is July
                        if (draw_string[6] == "July")
                        {
                            //Count the week columns of July
                            for (int draw_July = 2; draw_July < dgvAnnualView.ColumnCount; draw_July++)
                            {
                                if (dgvAnnualView.Columns[draw_July].Name.ToString().StartsWith("Jul"))
                                {
                                    Count++;
                                }
                            }
                            //Get the display rectangular each cells
                            var v6 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                            //Increment the x and y for the first cell
                            v6.X = v6.X + 1;
                            v6.Y = v6.Y + 1;
                            //Get the width of cell width
                            v6.Width = v6.Width * Count;
                            v6.Width = v6.Width - Count;
                            //Get the height of cell
                            v6.Height = v6.Height - 20;
                            //Fill the header background
                            e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v6);
                            //Draw the month name
                            e.Graphics.DrawString("July", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                            SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v6, fmt);
                            //Move the index past the month's columns
                            ctr = ctr + Count;
                            Count = 0;
                        }
                        //Check the Month Name is August
                        if (draw_string[7] == "August")
                        {
                            //Count the week columns of August
                            for (int draw_Aug = 2; draw_Aug < dgvAnnualView.ColumnCount; draw_Aug++)
                            {
                                if (dgvAnnualView.Columns[draw_Aug].Name.ToString().StartsWith("Aug"))
                                {
                                    Count++;
                                }
                            }
                            //Get the display rectangular each cells
                            var v7 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                            //Increment the x and y for the first cell
                            v7.X = v7.X + 1;
                            v7.Y = v7.Y + 1;
                            //Get the width of cell width
                            v7.Width = v7.Width * Count;
                            v7.Width = v7.Width - Count;
                            //Get the height of cell
                            v7.Height = v7.Height - 20;
                            //Fill the header background
                            e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v7);
                            //Draw the month name
                            e.Graphics.DrawString("August", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                            SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v7, fmt);
                            //Move the index past the month's columns
                            ctr = ctr + Count;
                            Count = 0;
                        }
                        //Check the Month Name is September
                        if (draw_string[8] == "September")
                        {
                            //Count the week columns of September
                            for (int draw_Sep = 2; draw_Sep < dgvAnnualView.ColumnCount; draw_Sep++)
                            {
                                if (dgvAnnualView.Columns[draw_Sep].Name.ToString().StartsWith("Sep"))
                                {
                                    Count++;
                                }
                            }
                            //Get the display rectangular each cells
                            var v8 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                            //Increment the x and y for the first cell
                            v8.X = v8.X + 1;
                            v8.Y = v8.Y + 1;
                            //Get the width of cell width
                            v8.Width = v8.Width * Count;
                            v8.Width = v8.Width - Count;
                            //Get the height of cell
                            v8.Height = v8.Height - 20;
                            //Fill the header background
                            e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v8);
                            //Draw the month name
                            e.Graphics.DrawString("September", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                            SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v8, fmt);
                            //Move the index past the month's columns
                            ctr = ctr + Count;
                            Count = 0;
                        }
                        //Check the Month Name is October
                        if (draw_string[9] == "October")
                        {
                            //Count the week columns of October
                            for (int draw_Oct = 2; draw_Oct < dgvAnnualView.ColumnCount; draw_Oct++)
                            {
                                if (dgvAnnualView.Columns[draw_Oct].Name.ToString().StartsWith("Oct"))
                                {
                                    Count++;
                                }
                            }
                            //Get the display rectangular each cells
                            var v9 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                            //Increment the x and y for the first cell
                            v9.X = v9.X + 1;
                            v9.Y = v9.Y + 1;
                            //Get the width of cell width
                            v9.Width = v9.Width * Count;
                            v9.Width = v9.Width - Count;
                            //Get the height of cell
                            v9.Height = v9.Height - 20;
                            //Fill the header background
                            e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v9);
                            //Draw the month name
                            e.Graphics.DrawString("October", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                            SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v9, fmt);
                            //Move the index past the month's columns
                            ctr = ctr + Count;
                            Count = 0;
                        }
                        //Check the Month Name is November
                        if (draw_string[10] == "November")
                        {
                            //Count the week columns of November
                            for (int draw_Nov = 2; draw_Nov < dgvAnnualView.ColumnCount; draw_Nov++)
                            {
                                if (dgvAnnualView.Columns[draw_Nov].Name.ToString().StartsWith("Nov"))
                                {
                                    Count++;
                                }
                            }
                            //Get the display rectangular each cells
                            var v10 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                            //Increment the x and y for the first cell
                            v10.X = v10.X + 1;
                            v10.Y = v10.Y + 1;
                            //Get the width of cell width
                            v10.Width = v10.Width * Count;
                            v10.Width = v10.Width - Count;
                            //Get the height of cell
                            v10.Height = v10.Height - 20;
                            //Fill the header background
                            e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v10);
                            //Draw the month name
                            e.Graphics.DrawString("November", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                            SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v10, fmt);
                            //Move the index past the month's columns
                            ctr = ctr + Count;
                            Count = 0;
                        }
                        //Check the Month Name is December
                        if (draw_string[11] == "December")
                        {
                            //Count the week columns of December
                            for (int draw_Dec = 2; draw_Dec < dgvAnnualView.ColumnCount; draw_Dec++)
                            {
                                if (dgvAnnualView.Columns[draw_Dec].Name.ToString().StartsWith("Dec"))
                                {
                                    Count++;
                                }
                            }
                            //Get the display rectangular each cells
                            var v11 = dgvAnnualView.GetCellDisplayRectangle(ctr, -1, true);
                            //Increment the x and y for the first cell
                            v11.X = v11.X + 1;
                            v11.Y = v11.Y + 1;
                            //Get the width of cell width
                            v11.Width = v11.Width * Count;
                            v11.Width = v11.Width - Count;
                            //Get the height of cell
                            v11.Height = v11.Height - 20;
                            //Fill the header background
                            e.Graphics.FillRectangle(new SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.BackColor), v11);
                            //Draw the month name
                            e.Graphics.DrawString("December", dgvAnnualView.ColumnHeadersDefaultCellStyle.Font, new
                            SolidBrush(dgvAnnualView.ColumnHeadersDefaultCellStyle.ForeColor), v11, fmt);
                            //Move the index past the month's columns
                            ctr = ctr + Count;
                            // After December, ctr equals 2 plus the year's 52 or 53 week columns,
                            // which is the column count, so the loop condition fails and the pass
                            // ends.
                            Count = 0;
                        }
                    }                    
                }
            }
            catch (Exception ex)
            { 
                // Paint runs on every repaint, so an error that recurs here shows a message box on
                // each repaint.
                Log.Error(ex.ToString());                 
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Grid View Events
        //Handler that paints each column header in its lower half
        private void dgvAnnualView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //Paint the header text in the lower half, leaving the upper half for the month name
            try
            {
                // Row index -1 is the header row. The column test excludes the top-left corner
                // cell, index -1, which has no column.
                if (e.RowIndex == -1 && e.ColumnIndex > -1)
                {
                    Rectangle r2 = e.CellBounds;
                    // Lower half of the header cell. Example: a 46-pixel header at Y 0 gives Y 23
                    // and height 23. For an odd height such as 47, both halves round down, leaving
                    // the bottom pixel row unpainted.
                    r2.Y = r2.Y + e.CellBounds.Height / 2;
                    r2.Height = e.CellBounds.Height / 2;
                    // Both the background and the content are painted only within that lower
                    // rectangle.
                    e.PaintBackground(r2, true);
                    e.PaintContent(r2);
                    // Handled stops the grid's own painting of the full header cell, so the upper
                    // half stays empty for Paint to fill with the month band.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                // This handler runs once per header cell, so a recurring failure can show a box
                // for each header painted.
                Log.Error(ex.ToString());                 
                MessageBox.Show(ex.Message);
            }
        } 
        #endregion
        #region Count Week Colors
        /// <summary>
        /// Queries every property's bookings for one month of the current year and passes each
        /// returned row to ShowColor, along with the grid row it belongs to. CountMonth calls it
        /// twelve times, so a full build runs twelve queries per property.
        /// </summary>
        private void AddColor(int countColumn, int month, int firstDay, int lastDay)
        {
            DateTime dt = DateTime.Today;
            // The month's first and last day in today's year. CountMonth passes 1 and the month's
            // real length, so the constructor never receives a day past the month's end.
            DateTime first = new DateTime(dt.Year, month, firstDay);
            string firstDate = first.ToString("yyyy-MM-dd");
            DateTime last = new DateTime(dt.Year, month, lastDay);
            // Both dates are formatted as year-month-day text and parsed back with
            // Convert.ToDateTime for the query, which yields the same midnight dates.
            string lastDate= last.ToString("yyyy-MM-dd");
            //Get the inventory
            
            DBProcTableAdapters.ShowAvailabilityTableAdapter tblShowAvail = new DBProcTableAdapters.ShowAvailabilityTableAdapter();
            // The availability table is created once and refilled for each property inside the
            // loop.
            DBProc.ShowAvailabilityDataTable show_Avail_DT = new DBProc.ShowAvailabilityDataTable();
            try
            {
                // Row index ctr is the index AddProperty gave the property, and ShowColor colours
                // that same row.
                for (int ctr = 0; ctr < dgvAnnualView.Rows.Count; ctr++)
                {
                    //Loop the Property
                    string propertyRefNo = dgvAnnualView.Rows[ctr].Cells["PropertyRefNo"].Value.ToString();
                    //Get the Property Details 
                    tblShowAvail.Fill(show_Avail_DT, propertyRefNo, Convert.ToDateTime(firstDate), Convert.ToDateTime(lastDate));
                    // Every returned row is passed on whatever its status; ShowColor decides
                    // whether that status has a colour.
                    foreach (DataRow ws in show_Avail_DT.Rows)
                    {
                        // IsBooking carries the status text that ShowColor compares with literal
                        // names such as Full Paid and with the two configurable names.
                        string booking = ws["IsBooking"].ToString();
                        DateTime dtFrom = Convert.ToDateTime(ws["DateFrom"]);
                        DateTime dtTo = Convert.ToDateTime(ws["DateTo"]);
                        // TotalNights is converted through text. A DBNull value becomes empty
                        // text, Convert.ToInt32 throws, and the catch below then abandons the
                        // remaining bookings and properties of this month.
                        int totalDays = Convert.ToInt32(ws["TotalNights"].ToString());
                        // Passes the grid row and month on; the booking's own dates decide which
                        // week cells change.
                        ShowColor(ctr, month, dtFrom, dtTo, totalDays, booking);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                // CountMonth calls this once per month, so each failed month shows one box.
                MessageBox.Show(ex.Message);
            }
        }
        //Count The week 
        private void ShowColor(int rowCount, int month, DateTime startDate, DateTime endDate, int totalDays, string bookingStatus)
        {
            // The two configurable status names are read from settings on every call, which means
            // once per booking. When a setting has no value, the name stays empty and then matches
            // only bookings whose status text is also empty.
            string bookingstatus1;
            if (!string.IsNullOrEmpty((Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"]) + ""))
            {
                // The setting is looked up a second time to take its value once it is known to be
                // non-empty.
                bookingstatus1 = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"] + "";
            }
            else
            {
                bookingstatus1 = "";
            }
            string bookingstatus2;
            if (!string.IsNullOrEmpty((Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"]) + ""))
            {
                bookingstatus2 = Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"] + "";
            }
            else
            {
                bookingstatus2 = "";
            }
            try
            { 
                //Calculate the Total day and Total week
                TimeSpan days = endDate - startDate;
                int week = days.Days / 7;
                // Both dates are turned into week column indexes as AddColumn lays them out: one
                // column per Monday of the current year, the first at index 2. Dates outside the
                // year are held to the first or last week column, and the difference picks one
                // of the three branches below.
                CultureInfo cul = CultureInfo.CurrentCulture;
                //Get the week column of start date
                int weekOfStar = Math.Max(WeekColumnIndex(startDate), 2);
                //Get the week column of End date
                int weekOfEnd = Math.Min(WeekColumnIndex(endDate), dgvAnnualView.ColumnCount - 1);
                //The stay ends before the first week column of the year
                if (weekOfEnd < 2) return;
                //subract the week
                int getQuarterlyMonth = weekOfEnd - weekOfStar;
                //Week of end date as text
                string Month_of_End_Date = weekOfEnd.ToString();

                //cercal check for total 6 days in start and end date
                if (totalDays < 6)
                {
                    // Stays under six nights are marked before any status check, so their status
                    // colour never shows. Example: a three-night stay turns the end-week cell
                    // Crimson with the tooltip Multiple Booking, whatever its status. The end
                    // date's week column is the one coloured.
                    dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].Style.BackColor = Color.Crimson;
                    dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].ToolTipText = "Multiple Booking";
                }
                else if (getQuarterlyMonth <= 1)
                {
                    //Check for Deposite Received
                    if (bookingStatus == "Deposit Received")
                    {
                        // Reached when the start and end fall in the same week or in adjacent
                        // weeks. Example: a seven-night stay from Saturday the 5th to Saturday the
                        // 12th crosses Monday the 7th, so the week numbers differ by 1 and only
                        // the end week's cell is coloured.
                        try
                        {
                            mystyle = new DataGridViewAdvancedBorderStyle();
                            mystyle.Right = DataGridViewAdvancedCellBorderStyle.OutsetDouble;
                            DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceHolder = new DataGridViewAdvancedBorderStyle();
                            mystyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                            mystyle.Top = DataGridViewAdvancedCellBorderStyle.None;
                            mystyle.Left = DataGridViewAdvancedCellBorderStyle.None;
                            mystyle.Right = DataGridViewAdvancedCellBorderStyle.None;
                            dataGridViewAdvancedBorderStylePlaceHolder.Left = DataGridViewAdvancedCellBorderStyle.None;
                            dataGridViewAdvancedBorderStylePlaceHolder.Top = DataGridViewAdvancedCellBorderStyle.None;
                            dataGridViewAdvancedBorderStylePlaceHolder.Right = DataGridViewAdvancedCellBorderStyle.None;
                            dataGridViewAdvancedBorderStylePlaceHolder.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                            //Given the color for Deposite booking
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].Style.BackColor = Color.FromName(Program.SystemSetups
                                .FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"] + "");
                            //Display the tooltip details when cursor on the color box
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].ToolTipText = "Weekly rent for " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy")
                                + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                        }
                        catch (Exception ex)
                        {
                            // Each status branch catches its own failure and shows a box.
                            // ShowColor runs once per booking, so one bad colour setting can raise
                            // a box for every booking with that status.
                            Log.Error(ex.ToString()); MessageBox.Show(ex.Message);
                        }
                    }
                    //Check for Full Paid
                    else if (bookingStatus == "Full Paid")
                    {
                        // Statuses are compared exactly, including case, and in this order, so a
                        // literal name such as Completed wins over a configured name with the same
                        // text. A status that matches no branch leaves the cell's colour and
                        // tooltip as they were.
                        try
                        { 
                            //Given the color for Full Paid booking
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].Style.BackColor = Color.FromName(Program.SystemSetups
                                .FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"] + "");
                            ////Display the tooltip details when cursor on the color box
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].ToolTipText = "Weekly rent for " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy")
                                + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex.ToString()); MessageBox.Show(ex.Message);
                        }
                    }
                    //Check for UnAvailable
                    else if (bookingStatus == "Unavailable")
                    {
                        // Only Unavailable, Cancelled and Web Booking use different tooltip
                        // wording. The dd/MM/yyyy pattern prints the current culture's date
                        // separator in place of each slash.
                        try
                        {
                            //Given the color for Unavailable status
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].Style.BackColor = Color.FromName(Program.SystemSetups
                                .FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"] + "");
                            //Display not available bettween two dates when cusor on box
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].ToolTipText = "Not Available from " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy")
                                + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex.ToString()); MessageBox.Show(ex.Message);
                        }
                    }
                    //Check for Provisional Booking
                    else if (bookingStatus == "Provisional Booking")
                    {
                        // Uses the same PROVISIONAL_COLOR key as the legend swatch set in Load.
                        try
                        { 
                            //Given the color for Provisional Booking
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].Style.BackColor = Color.FromName(Program.SystemSetups
                                .FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"] + "");
                            //Display the Tooltip rental details when cursor on box
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].ToolTipText = "Weekly rent for " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy")
                                + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex.ToString()); MessageBox.Show(ex.Message);
                        }
                    }
                    //Check for Completed
                    else if (bookingStatus == "Completed")
                    {
                        try
                        { 
                            //Given the color for Complete status
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].Style.BackColor = Color.FromName(Program.SystemSetups
                               .FindBySystemKeyName("COMPLETE_COLOR")["SystemKeyValue"] + "");
                            //Display the tooltip weekly rental detail when cursor box
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].ToolTipText = "Weekly rent for " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy")
                                + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex.ToString()); MessageBox.Show(ex.Message);
                        }
                    }
                    //Check for Cancelled
                    else if (bookingStatus == "Cancelled")
                    {
                        try
                        { 
                            //Given the Color for Cancelled status change
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].Style.BackColor = Color.FromName(Program.SystemSetups
                               .FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"] + "");
                            //Display the Tooltip Cancelled date when cursor on box
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].ToolTipText = "Cancelled from " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy")
                                + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex.ToString()); MessageBox.Show(ex.Message);
                        }
                    }
                    //Check for Booking Status 1
                    else if (bookingStatus == bookingstatus1)
                    {
                        // The configurable statuses take both their name and their colour from
                        // settings, and the legend has no swatch for them.
                        try
                        {
                            //Given the color for booking status 1
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].Style.BackColor = Color.FromName(Program.SystemSetups
                                .FindBySystemKeyName("BOOKING_COLOR_1")["SystemKeyValue"] + "");
                            //Display the Tooltip rental detail details when cursor on box
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].ToolTipText = "Weekly rent for " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy")
                                + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex.ToString()); MessageBox.Show(ex.Message);
                        }
                    }
                    //Check for Booking Status 2
                    else if (bookingStatus == bookingstatus2)
                    {
                        try
                        {
                            //Given the color for booking status 2
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].Style.BackColor = Color.FromName(Program.SystemSetups
                                .FindBySystemKeyName("BOOKING_COLOR_2")["SystemKeyValue"] + "");
                            //Display the Tooltip rental detail details when cursor on box
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].ToolTipText = "Weekly rent for " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy")
                                + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex.ToString()); MessageBox.Show(ex.Message);
                        }
                    }
                    else if (bookingStatus == "Web Booking")
                    {
                        // Web bookings get the Not Available wording with a Web System prefix, as
                        // in the Unavailable branch.
                        try
                        { 
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].Style.BackColor = Color.FromName(Program.SystemSetups
                                .FindBySystemKeyName("WEBBOOKING_COLOR")["SystemKeyValue"] + "");
                            //Display the weekly rental details when cursor on box
                            dgvAnnualView.Rows[rowCount].Cells[weekOfEnd].ToolTipText = "Web System: Not Available from " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy")
                                + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                        }
                        catch (Exception ex)
                        {
                            Log.Error(ex.ToString()); MessageBox.Show(ex.Message);
                        }
                    }

                }
                else
                {
                    //From start week to end week
                    for (int ctr = weekOfStar; ctr <= weekOfEnd; ctr++)
                    {

                        // Stays that cross two or more week boundaries colour every week from the
                        // start week to the end week inclusive. Example: fourteen nights from
                        // Saturday the 5th to Saturday the 19th give week numbers N and N+2, so
                        // three cells are coloured, including the start week that the
                        // adjacent-week branch would leave blank.
                        try
                        {
                            // The configurable status names already read above are passed in, so
                            // they are not read again for each week.
                            DisplayWeeklyCellColors(month, rowCount, ctr, startDate, endDate, bookingStatus, bookingstatus1, bookingstatus2);
                        }
                        catch (Exception ex)
                        {
                            // DisplayWeeklyCellColors logs its own failures and does not rethrow,
                            // so a week that fails there is skipped without a box.
                            Log.Error(ex.ToString()); MessageBox.Show(ex.Message);
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // Catches failures outside the per-status blocks, such as one raised while
                // colouring a short stay, and shows one box per failing booking.
                Log.Error(ex.ToString());
                MessageBox.Show(ex.Message);
            }


        }
        #endregion
        //Column index of the Monday-started week holding the date, the first Monday of the current year at index 2
        private int WeekColumnIndex(DateTime date)
        {
            DateTime firstOfYear = new DateTime(DateTime.Now.Year, 1, 1);
            DateTime firstMonday = firstOfYear.AddDays(((1 + 7) - (int)firstOfYear.DayOfWeek) % 7);
            return 2 + (int)Math.Floor((date.Date - firstMonday).Days / 7.0);
        }
        #region Set The Border Width
        /// <summary>
        /// Returns the placeholder with left and top set to Single whatever the flags say, since
        /// both arms of each conditional are the same. Right and bottom are copied from the input.
        /// It modifies and returns the same placeholder instance rather than a new one.
        /// </summary>
        public DataGridViewAdvancedBorderStyle AdjustCellBorderStyle(
                DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyleInput,
                    DataGridViewAdvancedBorderStyle
                                        dataGridViewAdvancedBorderStylePlaceHolder,
                    bool singleVerticalBorderAdded,
                    bool singleHorizontalBorderAdded,
                    bool firstVisibleColumn,
                    bool firstVisibleRow)
        {
            dataGridViewAdvancedBorderStylePlaceHolder.Left = firstVisibleColumn ?
                                                                DataGridViewAdvancedCellBorderStyle.Single :
                                                                DataGridViewAdvancedCellBorderStyle.Single;
            dataGridViewAdvancedBorderStylePlaceHolder.Top = firstVisibleRow ?
                                                                DataGridViewAdvancedCellBorderStyle.Single :
                                                                DataGridViewAdvancedCellBorderStyle.Single;
            dataGridViewAdvancedBorderStylePlaceHolder.Right = dataGridViewAdvancedBorderStyleInput.Right;
            dataGridViewAdvancedBorderStylePlaceHolder.Bottom = dataGridViewAdvancedBorderStyleInput.Bottom;
            return dataGridViewAdvancedBorderStylePlaceHolder;
        }
        #endregion
        #region Display Weekly Colors
        /// <summary>
        /// Colours one week cell of one row, at the column index the caller gives, using the same
        /// status order and settings keys as ShowColor. Unlike ShowColor, it only logs failures, so
        /// a week that fails is skipped silently while the caller goes on to the next week.
        /// </summary>
        private void DisplayWeeklyCellColors(int month, int rowCount, int columnCount, DateTime startDate, DateTime endDate, string bookingStatus, string bookingStatus1, string bookingStatus2)
        {
            try
            {
                //Check for Deposite Recieved           
                if (bookingStatus == "Deposit Received")
                {
                    try
                    {
                        mystyle = new DataGridViewAdvancedBorderStyle();
                        mystyle.Right = DataGridViewAdvancedCellBorderStyle.OutsetDouble;
                        DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStylePlaceHolder = new DataGridViewAdvancedBorderStyle();
                        mystyle.Bottom = DataGridViewAdvancedCellBorderStyle.InsetDouble;
                        mystyle.Top = DataGridViewAdvancedCellBorderStyle.InsetDouble;
                        mystyle.Left = DataGridViewAdvancedCellBorderStyle.InsetDouble;
                        mystyle.Right = DataGridViewAdvancedCellBorderStyle.InsetDouble;
                        dataGridViewAdvancedBorderStylePlaceHolder.Left = DataGridViewAdvancedCellBorderStyle.InsetDouble;
                        dataGridViewAdvancedBorderStylePlaceHolder.Top = DataGridViewAdvancedCellBorderStyle.InsetDouble;
                        dataGridViewAdvancedBorderStylePlaceHolder.Right = DataGridViewAdvancedCellBorderStyle.InsetDouble;
                        dataGridViewAdvancedBorderStylePlaceHolder.Bottom = DataGridViewAdvancedCellBorderStyle.InsetDouble;
                        //Given the color for Deposite booking
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].Style.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("DEPOSIT_COLOR")["SystemKeyValue"] + "");
                        //Display the tooltip details when cursor on the color box
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].ToolTipText = "Weekly rent for " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy") + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                    }
                }
                //Check for Full paid
                else if (bookingStatus == "Full Paid")
                {
                    try
                    {
                        //Given the color for Full Paid booking
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].Style.BackColor = Color.FromName(Program.SystemSetups
                            .FindBySystemKeyName("FULLPAID_COLOR")["SystemKeyValue"] + "");
                        ////Display the tooltip details when cursor on the color box
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].ToolTipText = "Weekly rent for " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy") + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                    }
                }
                //Check for Unavailable status
                else if (bookingStatus == "Unavailable")
                {
                    // Tooltips carry the whole booking's dates, so every coloured week of a long
                    // stay shows the same date range.
                    try
                    {
                        //Given the color for Unavailable status
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].Style.BackColor = Color.FromName(Program.SystemSetups
                            .FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"] + "");
                        //Display not available bettween two dates when cusor on box
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].ToolTipText = "Not Available from " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy") + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                    }
                }
                //Check for Provisional Booking
                else if (bookingStatus == "Provisional Booking")
                {
                    try
                    {
                        //Given the color for Provisional Booking
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].Style.BackColor = Color.FromName(Program.SystemSetups
                            .FindBySystemKeyName("PROVISIONAL_COLOR")["SystemKeyValue"] + "");
                        //Display the Tooltip rental details when cursor on box
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].ToolTipText = "Weekly rent for " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy") + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                    }
                }
                //Check for Completed status
                else if (bookingStatus == "Completed")
                {
                    try
                    {
                        //Given the color for Complete status
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].Style.BackColor = Color.FromName(Program.SystemSetups
                           .FindBySystemKeyName("COMPLETE_COLOR")["SystemKeyValue"] + "");
                        //Display the tooltip weekly rental detail when cursor box
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].ToolTipText = "Weekly rent for " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy") + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                    }
                }
                //Check for Cancelled status
                else if (bookingStatus == "Cancelled")
                {
                    try
                    {
                        //Given the Color for Cancelled status change
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].Style.BackColor = Color.FromName(Program.SystemSetups
                           .FindBySystemKeyName("CANCEL_COLOR")["SystemKeyValue"] + "");
                        //Display the Tooltip Cancelled date when cursor on box
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].ToolTipText = "Cancelled from " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy") + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                    }
                }
                //Check for Booking Status 1
                else if (bookingStatus == bookingStatus1)
                {
                    // Compares with the configurable name passed in by ShowColor, and only after
                    // every literal status has failed to match.
                    try
                    {
                        //Given the color for booking status 1
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].Style.BackColor = Color.FromName(Program.SystemSetups
                            .FindBySystemKeyName("BOOKING_COLOR_1")["SystemKeyValue"] + "");
                        //Display the Tooltip rental detail details when cursor on box
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].ToolTipText = "Weekly rent for " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy") + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                    }
                }
                //Check for Booking Status 2
                else if (bookingStatus == bookingStatus2)
                {
                    try
                    {
                        //Given the color for booking status 2
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].Style.BackColor = Color.FromName(Program.SystemSetups
                            .FindBySystemKeyName("BOOKING_COLOR_2")["SystemKeyValue"] + "");
                        //Display the Tooltip rental detail details when cursor on box
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].ToolTipText = "Weekly rent for " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy") + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                    }
                }
                //Check for Web Booking
                else if (bookingStatus == "Web Booking")
                {
                    try
                    {
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].Style.BackColor = Color.FromName(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_COLOR")["SystemKeyValue"] + "");
                        //Display the weekly rental details when cursor on box
                        dgvAnnualView.Rows[rowCount].Cells[columnCount].ToolTipText = "Web System: Not Available from " + Convert.ToDateTime(startDate).ToString("dd/MM/yyyy")
                            + " to " + Convert.ToDateTime(endDate).ToString("dd/MM/yyyy");
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                // Outer catch for anything outside the per-status blocks; like the inner ones, it
                // only logs.
                Log.Error(ex.ToString());
            }
        }
        #endregion

    }
}

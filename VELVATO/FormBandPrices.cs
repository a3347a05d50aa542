/*
 * Edits the week-by-week price bands of one holiday band for one year in a grid, then saves them
 * as new rows of the band price table and marks that year's earlier rows inactive. On load the
 * form fills both typed tables and reads the band's name, year, changeover day and charge mode. It
 * then shows that year's active rows or, when there are none, a blank year of seven-day periods
 * starting on the changeover day. The grid cells are the working copy: the date picker, Add/Remove
 * links, changeover day, price adjustment and previous-year import all edit cells, and Save alone
 * writes them back to the data set and database. Printing and closing both call Save when IsDirty
 * is set and read the flag again afterwards to learn whether the save succeeded, while the
 * short-break radio button decides which charge columns are shown, stored and hidden in the
 * printed report.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;
using TECHBD.UI.Forms;
using VELVATO.DBTableAdapters;
using VELVATO.DBProcTableAdapters;

namespace VELVATO
{
    public partial class FormBandPrices : Form
    {
        /// <summary>
        /// Unsaved-change flag. Nearly every edit path and every reload sets it; only the end of
        /// Load and a Save that gets past the row loop clear it, and btnPrint_Click and
        /// FormBandPrices_FormClosing read it after calling Save to tell success from failure.
        /// </summary>
        private bool IsDirty = false;        
        /// <summary>
        /// Band key given to the constructor; it is concatenated inside quotes into every
        /// DataTable.Select filter and into the report's IN list.
        /// </summary>
        private string BandID;
        /// <summary>
        /// "Yes" when daily charges are shown, "No" in short-break mode; ShowRelatedColumns writes
        /// it, and btnPrint_Click passes it to the report query and the IsDailyCharge parameter.
        /// </summary>
        private string IsDaily;
        /// <summary>
        /// Set by btnApplyPrice_Click. Save refuses to run while either adjustment box differs from
        /// "0.00" and this is still false, so a typed adjustment cannot be saved without first
        /// being applied to the grid.
        /// </summary>
        private bool IsApply;
        /// <summary>
        /// Year the grid belongs to: set from the band row on load and again whenever the year list
        /// is clicked. Save(SelectedYear) uses it to store the grid under the year it was edited
        /// for before another year is loaded.
        /// </summary>
        private string SelectedYear = "";
        /// <summary>
        /// Changeover day currently applied to the grid; changeOverDayComboBox_SelectedIndexChanged
        /// compares against it to decide whether to prompt, and restores it when the user declines.
        /// </summary>
        private string SelectedChangeoverDay = "";
        /// <summary>
        /// Set when the grid is clicked, so a later year switch offers to save first; cleared after
        /// that prompt.
        /// </summary>
        private bool IsYearChange;

        /// <summary>
        /// Creates the form for one band. bandID must match a band row, because LoadMasterData
        /// reads the first match without checking.
        /// </summary>
        public FormBandPrices(string bandID)
        {
            // Builds the controls and wires the designer events before BandID is stored, so no
            // designer-time code can rely on the key.
            InitializeComponent();
            BandID = bandID;
        }

        /// <summary>
        /// Order matters: the tables are filled before any lookup, the year list is built before
        /// the band's year is selected, and rows are loaded only after the band's year and
        /// changeover day sit in the combos.
        /// </summary>
        private void FormBandPrices_Load(object sender, EventArgs e)
        {
            // Both adapters have ClearBeforeFill set in the designer, so reloading replaces the
            // tables instead of appending to them.
            FillDataTable();
            // Runs first for the designer default (short break checked); LoadMasterData may check
            // the daily radio, whose CheckedChanged handler runs this again.
            ShowRelatedColumns();
            // Must come before LoadMasterData: the year combo is a drop-down list, so its Text can
            // only select a year already among the items.
            InitializeYears();
            LoadMasterData();
            // Printing stays off until existing rows are loaded or a save succeeds.
            btnPrint.Enabled = false;
            LoadExistingData();
            // Both boxes start at exactly "0.00", the string Save and btnApplyPrice_Click compare
            // against to mean no adjustment; "0" or a blank box counts as a pending adjustment.
            txtIncreasePrice.Text = "0.00";
            txtFixedAmount.Text = "0.00";
            // Attached only now, so the Text assignments made while loading neither prompt nor
            // reload.
            cmbYear.SelectedIndexChanged += cmbYear_SelectedIndexChanged;
            cmbChangeoverDay.SelectedIndexChanged += changeOverDayComboBox_SelectedIndexChanged;
            // Cleared last because ShowRelatedColumns and LoadExistingData both set the flag
            // during loading.
            IsDirty = false;
        }

        /// <summary>
        /// Copies the band's master row into the header controls and the saved-state fields. With
        /// no band row for BandID, dr[0] throws, and since Load has no try block the exception
        /// leaves Load.
        /// </summary>
        private void LoadMasterData()
        {
            DataRow[] dr = dB.tblPriceBands.Select("BandID='" + BandID + "'");
            txtBandName.Text = dr[0]["BandName"].ToString();
            string year = dr[0]["BandYear"].ToString();
            // Replaces the current year picked by InitializeYears, so the grid opens on the band's
            // saved year.
            cmbYear.Text =year;
            SelectedYear = year;
            SelectedChangeoverDay = dr[0]["CurrentChangeoverDay"].ToString();
            // An empty stored changeover day shows as Saturday in the combo, while
            // SelectedChangeoverDay keeps the empty string.
            cmbChangeoverDay.Text = SelectedChangeoverDay == "" ? "Saturday" : SelectedChangeoverDay;
            string isDailyCharge = dr[0]["IsDailyCharge"].ToString();
            // Only "yes" in any letter case selects daily charges; any other value leaves the
            // designer's default short-break radio checked. A change here raises CheckedChanged
            // and reruns ShowRelatedColumns.
            rdbDailyCharge.Checked = (isDailyCharge.ToUpper() == "YES");
        }

        /// <summary>
        /// Fills the year list with a window around today: for current year Y the items run from
        /// Y-4 to Y+9, fourteen entries, with Y preselected.
        /// </summary>
        private void InitializeYears()
        {
            int currentYear = DateTime.Today.Year - 4;
            while (currentYear < DateTime.Today.Year + 10)
            {
                cmbYear.Items.Add(currentYear.ToString());
                currentYear++;
            }
            cmbYear.Text = DateTime.Today.Year.ToString();
        }

        /// <summary>
        /// Loads both tables into the shared DB data set; every later Select, row edit and Update
        /// works on this in-memory copy.
        /// </summary>
        private void FillDataTable()
        {
            //band
            tblPriceBandsTableAdapter.Fill(dB.tblPriceBands);
            //band price
            tblBandPricesTableAdapter.Fill(dB.tblBandPrices);          
        }

        /// <summary>
        /// Both radio buttons share this handler, so one click can run it twice; ShowRelatedColumns
        /// reads rdbShortBreak.Checked each time, so the outcome is the same.
        /// </summary>
        private void rdbShortBreak_CheckedChanged(object sender, EventArgs e)
        {
            ShowRelatedColumns();
        }

        /// <summary>
        /// Switches the grid between short-break mode (week price, minimum short-break charge,
        /// calendar notes) and daily mode (week price, six per-night charges, period notes).
        /// SetParams later reads these same visibility flags to hide matching report columns.
        /// </summary>
        private void ShowRelatedColumns()
        {
            if (rdbShortBreak.Checked)
            {
                dgvBandPrice.Columns["MinShortBrChargeView"].Visible = true;

                dgvBandPrice.Columns["FirstNightView"].Visible = false;
                dgvBandPrice.Columns["SecondNightsView"].Visible = false;
                dgvBandPrice.Columns["ThirdNightsView"].Visible = false;
                dgvBandPrice.Columns["FourthNightsView"].Visible = false;
                dgvBandPrice.Columns["FifthNightsView"].Visible = false;
                dgvBandPrice.Columns["SixthNightsView"].Visible = false;
                dgvBandPrice.Columns["CalendarNotesView"].Visible = true;
                dgvBandPrice.Columns["PeriodNotes"].Visible = false;
                IsDaily = "No";
            }
            else
            {
                dgvBandPrice.Columns["MinShortBrChargeView"].Visible = false;

                dgvBandPrice.Columns["FirstNightView"].Visible = true;
                dgvBandPrice.Columns["SecondNightsView"].Visible = true;
                dgvBandPrice.Columns["ThirdNightsView"].Visible = true;
                dgvBandPrice.Columns["FourthNightsView"].Visible = true;
                dgvBandPrice.Columns["FifthNightsView"].Visible = true;
                dgvBandPrice.Columns["SixthNightsView"].Visible = true;
                dgvBandPrice.Columns["CalendarNotesView"].Visible = false;
                dgvBandPrice.Columns["PeriodNotes"].Visible = true;
                IsDaily = "Yes";
            }
            // Any mode switch counts as an unsaved edit, including the calls made while loading.
            IsDirty = true;
        }
        
        /// <summary>
        /// Validates the grid, then writes it for the selected year (oldYear empty) or for oldYear.
        /// The band's existing rows for that year are kept but flipped to InActive, and each grid
        /// row with both dates becomes a new Active row numbered 1, 2, 3… in grid order. An early
        /// return or a caught error before the web step leaves IsDirty set, which callers rely on.
        /// </summary>
        private void Save(string oldYear)
        {
            // Rows with no start date, apart from the last row, are painted red and block the
            // save.
            if (CheckEmptyRow())
            {
                MessageBox.Show("Please remove empty rows.", "Holiday Manager");
                return;
            }

            // Start dates must strictly increase down the grid; offending rows turn yellow.
            if (CheckRow())
            {                
                MessageBox.Show("Invalid Start Date", "Holiday Manager");
                return;
            }

            // An adjustment typed into either box but never applied to the grid blocks saving.
            if (txtIncreasePrice.Text != "0.00" || txtFixedAmount.Text != "0.00")
            {
                if (!IsApply)
                {                    
                    MessageBox.Show("Please apply price increase.", "Holiday Manager");
                    return;
                }
            }
            
            // The branches differ only in the year used for the last end date, the deactivation
            // filter, the band's BandYear and the new rows' Year.
            if (oldYear == "")
            {
                // Recomputes every end date from the following row's start date before rows are
                // copied, so end dates set by the picker or the import are overwritten here.
                FillDateTo("");
                try
                {
                    #region Update old data to inactive
                    // Earlier rows stay in the table as history; LoadExistingData and
                    // ImportPreviousData read only Active rows, so after this step the new rows
                    // added below are the ones shown.
                    foreach (DataRow drBP in dB.tblBandPrices.Select("BandID='" + BandID + "'and Year='" + Convert.ToInt32(cmbYear.SelectedItem) + "'"))
                    {
                        drBP["IsActive"]="InActive";
                    }
                    tblBandPricesTableAdapter.Update(dB.tblBandPrices);
                    #endregion

                    #region Update Band
                    // Every band row with this key gets the header's name, charge mode, year and
                    // changeover day, stamped with the current user and time.
                    foreach (DataRow dr in dB.tblPriceBands.Select("BandID='" + BandID + "'"))
                    {
                        dr["BandName"] = txtBandName.Text;
                        if (rdbShortBreak.Checked)
                        {
                            dr["IsDailyCharge"] = "No";
                        }
                        else
                        {
                            dr["IsDailyCharge"] = "Yes";
                        }
                        dr["BandYear"] = Convert.ToInt32(cmbYear.SelectedItem);
                        dr["CurrentChangeoverDay"] = cmbChangeoverDay.Text;
                        dr["ModifiedBy"] = Program.UserID;
                        dr["ModifiedDate"] = DateTime.Now;
                    }
                    // Ends any pending edit on the band binding source so the adapter sends the
                    // finished row.
                    tblPriceBandsBindingSource.EndEdit();
                    tblPriceBandsTableAdapter.Update(dB.tblPriceBands);
                    #endregion

                    // k counts only rows actually saved, so SerialNumber stays gapless when rows
                    // without dates are skipped; LoadExistingData orders by it.
                    int k = 0;
                    foreach (DataGridViewRow dr in dgvBandPrice.Rows)
                    {
                        try
                        {
                            // A row needs both a start and an end date to be stored; a blank last
                            // row passes CheckEmptyRow but is skipped here.
                            if ((dr.Cells["DateFromView"].Value != null && dr.Cells["DateFromView"].Value.ToString() != string.Empty) && (dr.Cells["DateToView"].Value != null && dr.Cells["DateToView"].Value.ToString() != string.Empty))
                            {
                                DataRow drBP = null;
                                drBP = dB.tblBandPrices.NewRow();
                                drBP["BandID"] = BandID;
                                // Convert.ToBoolean of a null cell gives false, so an unset tick
                                // stores "No".
                                if (Convert.ToBoolean(dr.Cells["IsShortBreakView"].Value))
                                {
                                    drBP["IsShortBreak"] = "Yes";
                                }
                                else
                                {
                                    drBP["IsShortBreak"] = "No";
                                }

                                // Only the active mode's charges are kept and the other mode's are
                                // stored as zero; calendar notes are stored only in short-break
                                // mode and period notes only in daily mode.
                                if (rdbShortBreak.Checked)
                                {
                                    // Convert.ToDecimal returns 0 for a null cell; text that is
                                    // not a number throws and ends the save in the catch below.
                                    drBP["MinShortBrCharge"] = Convert.ToDecimal(dr.Cells["MinShortBrChargeView"].Value);
                                    drBP["CalendarNotes"] = dr.Cells["CalendarNotesView"].Value;

                                    drBP["FirstNightCharge"] = 0;
                                    drBP["SecondNightCharge"] = 0;
                                    drBP["ThirdNightCharge"] = 0;
                                    drBP["FourthNightCharge"] = 0;
                                    drBP["FifthNightCharge"] = 0;
                                    drBP["SixthNightCharge"] = 0;
                                }
                                else
                                {
                                    drBP["MinShortBrCharge"] = 0;

                                    drBP["FirstNightCharge"] = Convert.ToDecimal(dr.Cells["FirstNightView"].Value);
                                    drBP["SecondNightCharge"] = Convert.ToDecimal(dr.Cells["SecondNightsView"].Value);
                                    drBP["ThirdNightCharge"] = Convert.ToDecimal(dr.Cells["ThirdNightsView"].Value);
                                    drBP["FourthNightCharge"] = Convert.ToDecimal(dr.Cells["FourthNightsView"].Value);
                                    drBP["FifthNightCharge"] = Convert.ToDecimal(dr.Cells["FifthNightsView"].Value);
                                    drBP["SixthNightCharge"] = Convert.ToDecimal(dr.Cells["SixthNightsView"].Value);
                                    drBP["PeriodNotes"] = dr.Cells["PeriodNotes"].Value;
                                }
                                drBP["Year"] = Convert.ToInt32(cmbYear.SelectedItem);
                                // Grid dates are dd/MM/yyyy text and are turned back into dates
                                // through Program.ConvertFromUKDate.
                                drBP["DateFrom"] = Program.ConvertFromUKDate(dr.Cells["DateFromView"].Value.ToString());
                                drBP["DateTo"] = Program.ConvertFromUKDate(dr.Cells["DateToView"].Value.ToString());
                                drBP["Price"] = Convert.ToDecimal(dr.Cells["PriceView"].Value);
                                k++;
                                drBP["SerialNumber"] = k;
                                drBP["IsActive"] = "Active";                                
                                drBP["CreatedBy"] = Program.UserID;
                                drBP["CreatedDate"] = DateTime.Now;
                                dB.tblBandPrices.Rows.Add(drBP);
                            }
                            // Sent once per grid row, so rows are committed as the loop goes; if a
                            // later row fails, the rows already sent remain written.
                            tblBandPricesTableAdapter.Update(dB.tblBandPrices);
                        }
                        catch (Exception exs)
                        {
                            // The exception text is discarded and only a generic message is shown;
                            // returning here leaves IsDirty set, so callers treat the save as
                            // failed.
                            exs.ToString();                            
                            MessageBox.Show("Error occurred.", "Holiday Manager");
                            return;
                        }
                    }
                    // Reached only after every row was written; clearing the flag is what lets
                    // btnPrint_Click and FormBandPrices_FormClosing see the save as successful.
                    IsDirty = false; //So user can print if required
                    btnPrint.Enabled = true;
                    btnCancel.Text = "Close";

                    #region save to web

                    int TaskExecegst = 0;
                    // The IS_SAVE_WEB setup value decides whether the band's prices are also
                    // pushed through Program.SaveToWeb_tblBandPrice; when it is off, the result is
                    // forced to 1 so the success message shows.
                    if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]) == true)
                    {
                        TaskExecegst = Program.SaveToWeb_tblBandPrice(BandID);
                    }
                    else
                    {
                        TaskExecegst = 1;
                    }
                    Program.HideProgress();

                    #endregion

                    // A negative web result means only the local save stood; zero or more counts
                    // as success.
                    if (TaskExecegst >= 0)
                    {
                        Program.MBox("Band Price Saved Successfully.");
                    }
                    else
                    {
                        Program.MBox("Band Price saved locally, but web update failed.");
                    }
                }
                catch (Exception ex)
                {
                    // Errors from deactivation, the band update or the web push land here with a
                    // generic message; IsDirty stays set unless the row loop had already finished.
                    ex.ToString();
                    Program.MBox("Error occurred.");
                }
            }
            else
            {
                // Used after the year combo has moved on: the grid still holds oldYear's rows, so
                // every year-dependent value in this branch comes from oldYear instead of the
                // combo.
                FillDateTo(oldYear);
                try
                {
                    #region Update old data to inactive
                    // Deactivates the rows of oldYear, not those of the year now shown in the
                    // combo.
                    foreach (DataRow drBP in dB.tblBandPrices.Select("BandID='" + BandID + "'and Year='" + Convert.ToInt32(oldYear) + "'"))
                    {
                        drBP["IsActive"] = "InActive";
                    }
                    tblBandPricesTableAdapter.Update(dB.tblBandPrices);
                    #endregion

                    #region Update Band
                    foreach (DataRow dr in dB.tblPriceBands.Select("BandID='" + BandID + "'"))
                    {
                        dr["BandName"] = txtBandName.Text;
                        if (rdbShortBreak.Checked)
                        {
                            dr["IsDailyCharge"] = "No";
                        }
                        else
                        {
                            dr["IsDailyCharge"] = "Yes";
                        }
                        // BandYear becomes oldYear here even though the combo already shows
                        // another year.
                        dr["BandYear"] = Convert.ToInt32(oldYear);
                        dr["CurrentChangeoverDay"] = cmbChangeoverDay.Text;
                        dr["ModifiedBy"] = Program.UserID;
                        dr["ModifiedDate"] = DateTime.Now;
                    }
                    tblPriceBandsBindingSource.EndEdit();
                    tblPriceBandsTableAdapter.Update(dB.tblPriceBands);
                    #endregion

                    int k = 0;
                    foreach (DataGridViewRow dr in dgvBandPrice.Rows)
                    {
                        try
                        {
                            if ((dr.Cells["DateFromView"].Value != null && dr.Cells["DateFromView"].Value.ToString() != string.Empty) && (dr.Cells["DateToView"].Value != null && dr.Cells["DateToView"].Value.ToString() != string.Empty))
                            {
                                DataRow drBP = null;
                                drBP = dB.tblBandPrices.NewRow();
                                drBP["BandID"] = BandID;
                                if (Convert.ToBoolean(dr.Cells["IsShortBreakView"].Value))
                                {
                                    drBP["IsShortBreak"] = "Yes";
                                }
                                else
                                {
                                    drBP["IsShortBreak"] = "No";
                                }

                                if (rdbShortBreak.Checked)
                                {
                                    drBP["MinShortBrCharge"] = Convert.ToDecimal(dr.Cells["MinShortBrChargeView"].Value);
                                    drBP["CalendarNotes"] = dr.Cells["CalendarNotesView"].Value;

                                    drBP["FirstNightCharge"] = 0;
                                    drBP["SecondNightCharge"] = 0;
                                    drBP["ThirdNightCharge"] = 0;
                                    drBP["FourthNightCharge"] = 0;
                                    drBP["FifthNightCharge"] = 0;
                                    drBP["SixthNightCharge"] = 0;
                                }
                                else
                                {
                                    drBP["MinShortBrCharge"] = 0;

                                    drBP["FirstNightCharge"] = Convert.ToDecimal(dr.Cells["FirstNightView"].Value);
                                    drBP["SecondNightCharge"] = Convert.ToDecimal(dr.Cells["SecondNightsView"].Value);
                                    drBP["ThirdNightCharge"] = Convert.ToDecimal(dr.Cells["ThirdNightsView"].Value);
                                    drBP["FourthNightCharge"] = Convert.ToDecimal(dr.Cells["FourthNightsView"].Value);
                                    drBP["FifthNightCharge"] = Convert.ToDecimal(dr.Cells["FifthNightsView"].Value);
                                    drBP["SixthNightCharge"] = Convert.ToDecimal(dr.Cells["SixthNightsView"].Value);
                                    drBP["PeriodNotes"] = dr.Cells["PeriodNotes"].Value;
                                }
                                // Rows are stamped with the year they were edited under, not the
                                // year now selected.
                                drBP["Year"] = Convert.ToInt32(oldYear);
                                drBP["DateFrom"] = Program.ConvertFromUKDate(dr.Cells["DateFromView"].Value.ToString());
                                drBP["DateTo"] = Program.ConvertFromUKDate(dr.Cells["DateToView"].Value.ToString());
                                drBP["Price"] = Convert.ToDecimal(dr.Cells["PriceView"].Value);
                                k++;
                                drBP["SerialNumber"] = k;
                                drBP["IsActive"] = "Active";
                                drBP["CreatedBy"] = Program.UserID;
                                drBP["CreatedDate"] = DateTime.Now;
                                dB.tblBandPrices.Rows.Add(drBP);
                            }
                            tblBandPricesTableAdapter.Update(dB.tblBandPrices);
                        }
                        catch (Exception exs)
                        {
                            exs.ToString();
                            MessageBox.Show("Error occurred.", "Holiday Manager");                            
                            return;
                        }
                    }
                    IsDirty = false; //So user can print if required
                    btnPrint.Enabled = true;
                    btnCancel.Text = "Close";

                    #region save to web

                    int TaskExecegst = 0;
                    if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]) == true)
                    {
                        TaskExecegst = Program.SaveToWeb_tblBandPrice(BandID);
                    }
                    else
                    {
                        TaskExecegst = 1;
                    }
                    Program.HideProgress();

                    #endregion

                    if (TaskExecegst >= 0)
                    {
                        Program.MBox("Band Price Saved Successfully.");
                    }
                    else
                    {
                        Program.MBox("Band Price saved locally, but web update failed.");
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    Program.MBox("Error occurred.");
                }
            }
        }

        /// <summary>
        /// Event handler that only sets IsDirty.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }
        
        /// <summary>
        /// Closing runs FormBandPrices_FormClosing, which offers to save while IsDirty is set.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        
        private void btnBandPriceSave_Click(object sender, EventArgs e)
        {
            // An empty oldYear saves under the year selected in the combo.
            Save("");
        }
        
        /// <summary>
        /// Rebuilds the dates after confirmation when the changeover day changes. For the current
        /// calendar year only start dates are moved and prices kept (ChangeoverData); for any other
        /// year the grid is replaced by a blank year (LoadBlankData).
        /// </summary>
        private void changeOverDayComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbChangeoverDay.Text != SelectedChangeoverDay)
            {
                if (MessageBox.Show("This will reset all dates and prices, are you sure?",
                    "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                    == System.Windows.Forms.DialogResult.Yes)
                {
                    // Compares against today's year, not the band's saved year.
                    if (cmbYear.Text == DateTime.Today.Year.ToString())
                    {                        
                        ChangeoverData();                        
                    }
                    else
                    {
                        LoadBlankData();                        
                    }
                }
                else
                {
                    // Restoring the text raises this handler again, but Text then equals
                    // SelectedChangeoverDay, so no second prompt appears and IsDirty is left as it
                    // was.
                    cmbChangeoverDay.Text = SelectedChangeoverDay;
                    return;
                }
                // Recorded only after a confirmed change, so the next comparison is against the
                // day now in use.
                SelectedChangeoverDay = cmbChangeoverDay.Text;
            }
            IsDirty = true;
        }

        /// <summary>
        /// Shows the band's Active rows for the selected year, ordered by SerialNumber, one grid
        /// row per data row; when there are none it builds a blank year instead. Both charge sets
        /// are loaded whatever the mode, and ShowRelatedColumns decides which are visible.
        /// </summary>
        private void LoadExistingData()
        {
            decimal Price = 0;
            decimal MinShortBrCharge = 0;
            decimal FirstNight = 0;
            decimal SecondNight = 0;
            decimal ThirdNight = 0;
            decimal FourthNight = 0;
            decimal FifthNight = 0;
            decimal SixthNight = 0;

            try
            {
                int selectedYear = Convert.ToInt32(cmbYear.SelectedItem);
                string filter = "BandID='" + BandID + "' AND IsActive = 'Active' AND Year=" + selectedYear + "";
                DataRow[] drs = dB.tblBandPrices.Select(filter, "SerialNumber asc");
                if (drs.Length != 0)
                {
                    // The grid is cleared only when rows exist; with none, LoadBlankData clears it
                    // itself.
                    dgvBandPrice.Rows.Clear();

                    for (int i = 0; i < drs.Length; i++)
                    {
                        dgvBandPrice.Rows.Add();
                        dgvBandPrice.Rows[i].Cells["BandIDView"].Value = BandID;

                        // Values pass through ToString and are parsed again, so Convert.ToDateTime
                        // and Convert.ToDecimal use the current culture.
                        DateTime DateFrom = Convert.ToDateTime(drs[i]["DateFrom"].ToString());
                        DateTime DateTo = Convert.ToDateTime(drs[i]["DateTo"].ToString());

                        Price = Convert.ToDecimal(drs[i]["Price"].ToString());
                        MinShortBrCharge = Convert.ToDecimal(drs[i]["MinShortBrCharge"].ToString());
                        FirstNight = Convert.ToDecimal(drs[i]["FirstNightCharge"].ToString());
                        SecondNight = Convert.ToDecimal(drs[i]["SecondNightCharge"].ToString());
                        ThirdNight = Convert.ToDecimal(drs[i]["ThirdNightCharge"].ToString());
                        FourthNight = Convert.ToDecimal(drs[i]["FourthNightCharge"].ToString());
                        FifthNight = Convert.ToDecimal(drs[i]["FifthNightCharge"].ToString());
                        SixthNight = Convert.ToDecimal(drs[i]["SixthNightCharge"].ToString());
                        dgvBandPrice.Rows[i].Cells["DateFromView"].Value = DateFrom.ToString("dd/MM/yyyy");
                        dgvBandPrice.Rows[i].Cells["DateToView"].Value = DateTo.ToString("dd/MM/yyyy");
                        dgvBandPrice.Rows[i].Cells["DateFromView"].ToolTipText = DateFrom.ToString("dd/MM/yyyy") + " to " + DateTo.ToString("dd/MM/yyyy");
                        
                        string isShortBreak = drs[i]["IsShortBreak"].ToString();
                        // An empty stored short-break flag shows as ticked; otherwise only "yes"
                        // in any letter case ticks it.
                        if (isShortBreak == "")
                        {
                            dgvBandPrice.Rows[i].Cells["IsShortBreakView"].Value = true;
                        }
                        else
                        {
                            dgvBandPrice.Rows[i].Cells["IsShortBreakView"].Value = (isShortBreak.ToUpper() == "YES");
                        }
                        
                        dgvBandPrice.Rows[i].Cells["PriceView"].Value = Price;
                        dgvBandPrice.Rows[i].Cells["MinShortBrChargeView"].Value = MinShortBrCharge;
                        dgvBandPrice.Rows[i].Cells["CalendarNotesView"].Value = drs[i]["CalendarNotes"].ToString();
                        dgvBandPrice.Rows[i].Cells["FirstNightView"].Value = FirstNight;
                        dgvBandPrice.Rows[i].Cells["SecondNightsView"].Value = SecondNight;
                        dgvBandPrice.Rows[i].Cells["ThirdNightsView"].Value = ThirdNight;
                        dgvBandPrice.Rows[i].Cells["FourthNightsView"].Value = FourthNight;
                        dgvBandPrice.Rows[i].Cells["FifthNightsView"].Value = FifthNight;
                        dgvBandPrice.Rows[i].Cells["SixthNightsView"].Value = SixthNight;
                        dgvBandPrice.Rows[i].Cells["PeriodNotes"].Value = drs[i]["PeriodNotes"].ToString();
                        dgvBandPrice.Rows[i].Cells["Year"].Value = selectedYear;
                        // The stored serial is kept in the hidden column; Save numbers rows afresh
                        // anyway.
                        dgvBandPrice.Rows[i].Cells["SerialNumberView"].Value = drs[i]["SerialNumber"].ToString();
                    }
                    btnPrint.Enabled = true;
                    // Loaded rows count as dirty, so printing or closing afterwards saves or
                    // prompts; Load clears the flag for the initial load.
                    IsDirty = true;
                }
                else
                {
                    LoadBlankData();
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                // A conversion failure shows a generic message and leaves the rows added so far in
                // the grid.
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Builds one zero-priced row per changeover day in the selected year. Example: with a
        /// Saturday changeover and the first Saturday on the 4th, rows start on the 4th, 11th, 18th
        /// and so on, 52 or 53 rows, each ending seven days after it starts, so the last row may
        /// end in the next year.
        /// </summary>
        private void LoadBlankData()
        {
            dgvBandPrice.Rows.Clear();
            string changeOverDay = cmbChangeoverDay.Text;
            if (changeOverDay == "")
            {
                // With no changeover day the grid is left empty.
                return;
            }

            int year = Convert.ToInt32(cmbYear.SelectedItem);
            try
            {
                DateTime date = new DateTime(year, 1, 1);
                // DayOfWeek.ToString gives the English enum names, which is why the combo holds
                // exactly those names; the loop walks at most six days.
                while (date.DayOfWeek.ToString() != changeOverDay)
                {
                    date = date.AddDays(1);
                }

                int i = 0;
                // Stops at the first weekly step that crosses into the next year.
                while (date.Year == year)
                {
                    dgvBandPrice.Rows.Add();

                    dgvBandPrice.Rows[i].Cells["DateFromView"].Value = date.ToString("dd/MM/yyyy");
                    dgvBandPrice.Rows[i].Cells["DateToView"].Value = date.AddDays(7).ToString("dd/MM/yyyy");
                    dgvBandPrice.Rows[i].Cells["DateFromView"].ToolTipText = date.ToString("dd/MM/yyyy") + " to " + date.AddDays(7).ToString("dd/MM/yyyy");
                    dgvBandPrice.Rows[i].Cells["BandIDView"].Value = BandID;
                    dgvBandPrice.Rows[i].Cells["IsShortBreakView"].Value = true;
                    // Stored as double zeros; the column's 0.00 format shows them as money.
                    dgvBandPrice.Rows[i].Cells["PriceView"].Value = 0.00;
                    dgvBandPrice.Rows[i].Cells["MinShortBrChargeView"].Value = 0.00;
                    dgvBandPrice.Rows[i].Cells["CalendarNotesView"].Value = "";
                    dgvBandPrice.Rows[i].Cells["FirstNightView"].Value = 0.00;
                    dgvBandPrice.Rows[i].Cells["SecondNightsView"].Value = 0.00;
                    dgvBandPrice.Rows[i].Cells["ThirdNightsView"].Value = 0.00;
                    dgvBandPrice.Rows[i].Cells["FourthNightsView"].Value = 0.00;
                    dgvBandPrice.Rows[i].Cells["FifthNightsView"].Value = 0.00;
                    dgvBandPrice.Rows[i].Cells["SixthNightsView"].Value = 0.00;
                    dgvBandPrice.Rows[i].Cells["PeriodNotes"].Value = "";
                    dgvBandPrice.Rows[i].Cells["Year"].Value = cmbYear.SelectedItem;
                    // Serial numbers start at 1.
                    dgvBandPrice.Rows[i].Cells["SerialNumberView"].Value = i + 1;

                    i++;
                    date = date.AddDays(7);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Moves existing rows onto the new changeover day while leaving their prices, notes and
        /// end dates as they are. Row i gets the i-th changeover day of the year; when the grid
        /// runs out of rows, Rows[i] throws and the catch adds a row and fills it. Rows beyond the
        /// year's last changeover day keep their old start dates.
        /// </summary>
        private void ChangeoverData()
        {
            try
            {
                int year = Convert.ToInt32(cmbYear.SelectedItem);
                DateTime date = new DateTime(year, 1, 1);
                while (date.DayOfWeek.ToString() != cmbChangeoverDay.Text)
                {
                    date = date.AddDays(1);
                }
                int i = 0;

                while (date.Year == year)
                {
                    try
                    {
                        dgvBandPrice.Rows[i].Cells["DateFromView"].Value = date.ToString("dd/MM/yyyy");
                        i++;
                        date = date.AddDays(7);
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        // The added row holds only a start date; FillDateTo supplies its end date
                        // on save and null charges save as 0.
                        dgvBandPrice.Rows.Add();
                        dgvBandPrice.Rows[i].Cells["DateFromView"].Value = date.ToString("dd/MM/yyyy");
                        i++;
                        date = date.AddDays(7);
                    }
                }
                IsDirty = true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Reloads the grid when the year selection changes. When IsYearChange is set and the
        /// selection differs from SelectedYear, the user is first offered a save under
        /// SelectedYear, the year the grid was edited for, before the new year's rows replace it.
        /// </summary>
        private void cmbYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedYear != cmbYear.SelectedItem && IsYearChange)
            {
                if (MessageBox.Show("Some information has changed, would you like to save?",
                "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == System.Windows.Forms.DialogResult.Yes)
                {
                    // Writes under the year being left while the combo already shows the new one.
                    Save(SelectedYear);
                }
                LoadExistingData();
                // Cleared so the next switch without further grid clicks reloads silently.
                IsYearChange = false;
                return;
            }
            else
            {
                LoadExistingData();
            }
            // Only the non-prompting path marks the form dirty here; the prompting path returns
            // before this point with whatever state Save and LoadExistingData left.
            IsDirty = true;
        }

        /// <summary>
        /// A click on a start-date cell (column 0, DateFromView) opens a calendar limited to the
        /// selected year, placed under the clicked row. A picked date becomes this row's start and
        /// the row above's end; this row's end moves to the next changeover day after the start,
        /// and its charges, notes and short-break tick are reset.
        /// </summary>
        private void dgvBandPrice_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    // The width of the euro sign in the form font serves as a small offset on both
                    // axes.
                    int currencyWidth = TextRenderer.MeasureText("€", this.Font).Width;
                    DateTime? date = null;

                    if (dgvBandPrice.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        date = Program.ConvertFromUKDate(dgvBandPrice.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());
                    }

                    // Y is the grid's screen top plus header height plus (row index + 1) times row
                    // height, minus the scroll offset. Example: a 25-pixel header, 22-pixel rows
                    // and row 2 unscrolled give 25 + 66 = 91 pixels below the grid's top, plus the
                    // offset.
                    DateTime? pickedDate = FormCalendar.ShowCalendar(
                        this.PointToScreen(dgvBandPrice.Location).X + currencyWidth,
                        this.PointToScreen(dgvBandPrice.Location).Y + dgvBandPrice.ColumnHeadersHeight + (e.RowIndex + 1) * dgvBandPrice.Rows[0].Height
                            - dgvBandPrice.VerticalScrollingOffset + currencyWidth,
                        new DateTime(Convert.ToInt32(cmbYear.SelectedItem), 1, 1),
                        new DateTime(Convert.ToInt32(cmbYear.SelectedItem), 12, 31), date);
                    if (pickedDate != null)
                    {
                        // Keeps periods contiguous: the row above ends where this one starts.
                        if (e.RowIndex > 0)
                        {
                            dgvBandPrice.Rows[e.RowIndex - 1].Cells["DateToView"].Value = pickedDate.Value.ToString("dd/MM/yyyy");
                        }
                        // Stored as dd/MM/yyyy text, the form every reader of this cell parses
                        // through Program.ConvertFromUKDate.
                        dgvBandPrice.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = pickedDate.Value.ToString("dd/MM/yyyy");

                        string changeOverDay = cmbChangeoverDay.Text;
                        if (changeOverDay == "")
                        {
                            // Without a changeover day the start date is set but the end date and
                            // charges stay unchanged.
                            return;
                        }

                        // Starts one day after the new start, so a start already on the changeover
                        // day ends a full week later. Example: a start on Saturday the 6th with a
                        // Saturday changeover ends on Saturday the 13th.
                        DateTime dateTo = Program.ConvertFromUKDate(dgvBandPrice.Rows[e.RowIndex].Cells["DateFromView"].Value.ToString()).AddDays(1);
                        if (e.RowIndex == dgvBandPrice.Rows.Count - 1)
                        {
                            // The last row instead ends on the first changeover day on or after 31
                            // December.
                            dateTo = new DateTime(Convert.ToInt32(cmbYear.Text), 12, 31);
                        }
                        while (dateTo.DayOfWeek.ToString() != changeOverDay)
                        {
                            dateTo = dateTo.AddDays(1);
                        }
                        dgvBandPrice.Rows[e.RowIndex].Cells["DateFromView"].ToolTipText = "to " + dateTo.ToString("dd/MM/yyyy");
                        dgvBandPrice.Rows[e.RowIndex].Cells["DateToView"].Value = dateTo.ToString("dd/MM/yyyy");
                        dgvBandPrice.Rows[e.RowIndex].Cells["IsShortBreakView"].Value = true;
                        dgvBandPrice.Rows[e.RowIndex].Cells["MinShortBrChargeView"].Value = "0.00";
                        dgvBandPrice.Rows[e.RowIndex].Cells["PriceView"].Value = "0.00";
                        dgvBandPrice.Rows[e.RowIndex].Cells["CalendarNotesView"].Value = "";
                        // The serial is set to the current row count.
                        dgvBandPrice.Rows[e.RowIndex].Cells["SerialNumberView"].Value = dgvBandPrice.Rows.Count;

                        dgvBandPrice.Rows[e.RowIndex].Cells["FirstNightView"].Value = "0.00";
                        dgvBandPrice.Rows[e.RowIndex].Cells["SecondNightsView"].Value = "0.00";
                        dgvBandPrice.Rows[e.RowIndex].Cells["ThirdNightsView"].Value = "0.00";
                        dgvBandPrice.Rows[e.RowIndex].Cells["FourthNightsView"].Value = "0.00";
                        dgvBandPrice.Rows[e.RowIndex].Cells["FifthNightsView"].Value = "0.00";
                        dgvBandPrice.Rows[e.RowIndex].Cells["SixthNightsView"].Value = "0.00";
                        dgvBandPrice.Rows[e.RowIndex].Cells["PeriodNotes"].Value = "";
                    }
                }
                IsDirty = true;
                // Any click on the grid, not only on a start-date cell, reaches these lines, so
                // any click makes a later year switch offer to save.
                IsYearChange = true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Returns false when selectedDate equals the current row's end date, is not after the row
        /// above's start date, or falls inside another row's start-to-end range with the end
        /// excluded. Rows without a start date are ignored; a row with a start but a null end date
        /// makes ToString throw.
        /// </summary>
        private bool CheckValidBand(DateTime? selectedDate, int currentRowIndex)
        {
            foreach (DataGridViewRow row in dgvBandPrice.Rows)
            {
                if (row.Cells["DateFromView"].Value != null)
                {
                    if (row.Index == currentRowIndex)
                    {
                        if (selectedDate == Program.ConvertFromUKDate(row.Cells["DateToView"].Value.ToString()))
                        {
                            return false;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else if (row.Index == currentRowIndex - 1)
                    {
                        if (selectedDate <= Program.ConvertFromUKDate(row.Cells["DateFromView"].Value.ToString()))
                        {
                            return false;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else if (selectedDate >= Program.ConvertFromUKDate(row.Cells["DateFromView"].Value.ToString()) &&
                        selectedDate < Program.ConvertFromUKDate(row.Cells["DateToView"].Value.ToString()))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Adjusts the week price of every row, first by the percentage and then by the fixed
        /// amount, each skipped when its box reads exactly "0.00". Example: a price of 200 with 5
        /// and 15 becomes 200 + 10 = 210, then 225. Only PriceView changes; per-night and minimum
        /// charges stay as they are.
        /// </summary>
        private void btnApplyPrice_Click(object sender, EventArgs e)
        {
            int rowNumber = dgvBandPrice.Rows.Count;
            try
            {
                if (txtIncreasePrice.Text != "0.00")
                {
                    for (int i = 0; i < rowNumber; i++)
                    {
                        // The increase is computed from each row's own current price; text that is
                        // not a number throws on the first row, and the catch reports it.
                        decimal increasedBy = (Convert.ToDecimal(dgvBandPrice.Rows[i].Cells["PriceView"].Value) * Convert.ToDecimal(txtIncreasePrice.Text)) / 100;
                        dgvBandPrice.Rows[i].Cells["PriceView"].Value = Convert.ToDecimal(dgvBandPrice.Rows[i].Cells["PriceView"].Value) + increasedBy;
                    }
                    IsDirty = true;
                }
                if (txtFixedAmount.Text != "0.00")
                {
                    for (int i = 0; i < rowNumber; i++)
                    {
                        dgvBandPrice.Rows[i].Cells["PriceView"].Value = Convert.ToDecimal(dgvBandPrice.Rows[i].Cells["PriceView"].Value) + Convert.ToDecimal(txtFixedAmount.Text);
                    }
                    IsDirty = true;
                }
                // Reached only when both steps succeed, which unlocks Save. Each click applies the
                // adjustment again, so two clicks compound it.
                IsApply = true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Prints the band's price list for the selected year through a local report. Unsaved
        /// changes are saved first; if IsDirty is still set afterwards, the save failed or was
        /// blocked and nothing is printed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsDirty)
                {
                    Save("");
                    if (IsDirty)
                    {
                        return;
                    }
                }

                string myValues = "";
                try
                {
                    // The quoted band key feeds the IN filter applied to the report data.
                    myValues = "'" + BandID + "'";
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    MessageBox.Show("Error occurred.", "Holiday Manager");
                }

                LocalReport report = new LocalReport();
                // The report definition is read from the Reports folder under the application's
                // base directory.
                report.ReportPath = @AppDomain.CurrentDomain.BaseDirectory + @"\Reports\RptBandPrices.rdlc";
                report.EnableExternalImages = true;
                SetParams(report);
                RptBandPricesTableAdapter ad = new RptBandPricesTableAdapter();
                DBProc.RptBandPricesDataTable dt = new DBProc.RptBandPricesDataTable();
                // The data table is filled by band name, charge mode, year and changeover day,
                // then narrowed to this band's ID.
                ad.Fill(dt, txtBandName.Text, IsDaily, Convert.ToInt32(cmbYear.SelectedItem), cmbChangeoverDay.Text);
                if (myValues != string.Empty)
                {
                    report.DataSources.Add(new ReportDataSource("ReportBandPrices", dt.Select("BandID in (" + myValues + ")")));
                }
                ReportPrintDocument rp = new ReportPrintDocument(report, false);
                // Printer settings are kept on Program and created on first use, so later prints
                // start from the same object.
                if (Program.StoredPrinterSettings == null)
                {
                    Program.StoredPrinterSettings = new System.Drawing.Printing.PrinterSettings();
                }
                rp.PrinterSettings = Program.StoredPrinterSettings;

                PrintDialog p = new PrintDialog();
                p.PrinterSettings = rp.PrinterSettings;
                // Printing happens only when the user confirms the dialog.
                if (p.ShowDialog() == DialogResult.OK)
                {
                    rp.Print();
                }
                // Disposal happens after printing or cancelling; an exception earlier in the try
                // skips these calls.
                p.Dispose();
                report.Dispose();
            }            
            catch (Exception ex)
            {
                ex.ToString();
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Sends the header values plus one flag per grid column, "Y" when the column is hidden and
        /// "" when visible, so the report hides what the grid hides. Example: in short-break mode
        /// FirstNightView is hidden, so FirstNightCharge is "Y" and MinShortCharge is "".
        /// </summary>
        private void SetParams(LocalReport rpt)
        {
            // This form never hides DateFromView, IsShortBreakView or PriceView and never shows
            // DateToView, so those four flags do not vary.
            ReportParameter param = new ReportParameter("DateFrom", dgvBandPrice.Columns["DateFromView"].Visible == true ? "" : "Y");
            ReportParameter param1 = new ReportParameter("DateTo", dgvBandPrice.Columns["DateToView"].Visible == true ? "" : "Y");
            ReportParameter param2 = new ReportParameter("IsShortBreak", dgvBandPrice.Columns["IsShortBreakView"].Visible == true ? "" : "Y");
            ReportParameter param3 = new ReportParameter("Price", dgvBandPrice.Columns["PriceView"].Visible == true ? "" : "Y");
            ReportParameter param4 = new ReportParameter("MinShortCharge", dgvBandPrice.Columns["MinShortBrChargeView"].Visible == true ? "" : "Y");
            ReportParameter param5 = new ReportParameter("CalendarNotes", dgvBandPrice.Columns["CalendarNotesView"].Visible == true ? "" : "Y");
            ReportParameter param6 = new ReportParameter("FirstNightCharge", dgvBandPrice.Columns["FirstNightView"].Visible == true ? "" : "Y");
            ReportParameter param7 = new ReportParameter("SecondNightCharge", dgvBandPrice.Columns["SecondNightsView"].Visible == true ? "" : "Y");
            ReportParameter param8 = new ReportParameter("ThirdNightCharge", dgvBandPrice.Columns["ThirdNightsView"].Visible == true ? "" : "Y");
            ReportParameter param9 = new ReportParameter("FourthNightCharge", dgvBandPrice.Columns["FourthNightsView"].Visible == true ? "" : "Y");
            ReportParameter param10 = new ReportParameter("FifthNightCharge", dgvBandPrice.Columns["FifthNightsView"].Visible == true ? "" : "Y");
            ReportParameter param11 = new ReportParameter("SixthNightCharge", dgvBandPrice.Columns["SixthNightsView"].Visible == true ? "" : "Y");
            ReportParameter param12 = new ReportParameter("PeriodNotes", dgvBandPrice.Columns["PeriodNotes"].Visible == true ? "" : "Y");
            ReportParameter BandName;
            // An empty band name is sent as "All".
            if (!string.IsNullOrEmpty(txtBandName.Text))
            {
                BandName = new ReportParameter("BandName", txtBandName.Text);
            }
            else
            {
                BandName = new ReportParameter("BandName", "All");
            }
            ReportParameter IsDaily1;
            if (IsDaily == "Yes")
            {
                IsDaily1 = new ReportParameter("IsDailyCharge", IsDaily);
            }
            else
            {
                IsDaily1 = new ReportParameter("IsDailyCharge", IsDaily);
            }

            ReportParameter ChangeoverDay;
            if (cmbChangeoverDay.Text != "")
            {
                ChangeoverDay = new ReportParameter("ChangeoverDay", cmbChangeoverDay.Text);
            }
            else
            {
                ChangeoverDay = new ReportParameter("BandFrom", "All");
            }

            ReportParameter Year;
            if (cmbYear.Text != "Select Year")
            {
                Year = new ReportParameter("BandYear", cmbYear.Text);
            }
            else
            {
                Year = new ReportParameter("BandYear", "All");
            }
            // All seventeen parameters are set in one call.
            rpt.SetParameters(new ReportParameter[] { BandName, IsDaily1, ChangeoverDay, Year,
                param, param1, param2, param3, param4, param5,
                param6, param7, param8, param9, param10, param11, param12 });
        }
        
        /// <summary>
        /// Asks first because a successful import clears the grid.
        /// </summary>
        private void btnImportYear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you want to import data from previous year?", "Holiday Manager",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                ImportPreviousData();
            }
        }

        /// <summary>
        /// Copies the previous year's Active rows into the grid for the selected year, keeping
        /// charges, notes and short-break ticks. Each start date moves one year on and then forward
        /// to its old weekday, so periods stay aligned to the changeover day. Example: a Saturday
        /// start moved one year lands one or two weekdays later and is advanced to the next
        /// Saturday.
        /// </summary>
        private void ImportPreviousData()
        {
            try
            {                
                int prevYear = Convert.ToInt32(cmbYear.SelectedItem) - 1;
                int currentYear = Convert.ToInt32(cmbYear.SelectedItem);
                DateTime date = new DateTime(currentYear, 1, 1);

                string filter = "BandID='" + BandID + "'and Year='" + prevYear + "'and IsActive='Active'";
                // Rows are ordered by SerialNumber and then by start date.
                DataRow[] drs = dB.tblBandPrices.Select(filter,"SerialNumber asc ,DateFrom asc ");
                if (drs.Length != 0)
                {
                    dgvBandPrice.Rows.Clear();

                    for (int i = 0; i < drs.Length; i++)
                    {
                        // Stops once the previous row's shifted start date has left the selected
                        // year.
                        if (date.Year != currentYear)
                        {
                            break;
                        }
                        dgvBandPrice.Rows.Add();

                        DateTime prevDateFrom = Convert.ToDateTime(drs[i]["DateFrom"]);
                        date = prevDateFrom.AddYears(1);
                        while (prevDateFrom.DayOfWeek != date.DayOfWeek)
                        {
                            date = date.AddDays(1);
                        }

                        DateTime prevDateTo = Convert.ToDateTime(drs[i]["DateTo"]);
                        // End dates get the same one-year shift and weekday alignment; Save
                        // recomputes them anyway through FillDateTo.
                        DateTime dateTo = prevDateTo.AddYears(1);
                        if (dgvBandPrice.Rows.Count - 1 == drs.Length)
                        {
                            dateTo = new DateTime(Convert.ToInt32(cmbYear.Text), 12, 31);
                        }
                        while (prevDateTo.DayOfWeek != dateTo.DayOfWeek)
                        {
                            dateTo = dateTo.AddDays(1);
                        }

                        decimal Price = Convert.ToDecimal(drs[i]["Price"].ToString());
                        decimal MinShortBrCharge = Convert.ToDecimal(drs[i]["MinShortBrCharge"].ToString());
                        decimal FirstNight = Convert.ToDecimal(drs[i]["FirstNightCharge"].ToString());
                        decimal SecondNight = Convert.ToDecimal(drs[i]["SecondNightCharge"].ToString());
                        decimal ThirdNight = Convert.ToDecimal(drs[i]["ThirdNightCharge"].ToString());
                        decimal FourthNight = Convert.ToDecimal(drs[i]["FourthNightCharge"].ToString());
                        decimal FifthNight = Convert.ToDecimal(drs[i]["FifthNightCharge"].ToString());
                        decimal SixthNight = Convert.ToDecimal(drs[i]["SixthNightCharge"].ToString());

                        dgvBandPrice.Rows[i].Cells["DateFromView"].Value = date.ToString("dd/MM/yyyy");
                        dgvBandPrice.Rows[i].Cells["DateToView"].Value = dateTo.ToString("dd/MM/yyyy");
                        dgvBandPrice.Rows[i].Cells["DateFromView"].ToolTipText = date.ToString("dd/MM/yyyy") + " to " + dateTo.ToString("dd/MM/yyyy");
                        dgvBandPrice.Rows[i].Cells["BandIDView"].Value = BandID;
                        string isShortBreak = drs[i]["IsShortBreak"].ToString();
                        dgvBandPrice.Rows[i].Cells["IsShortBreakView"].Value = (isShortBreak.ToUpper() == "YES");
                        dgvBandPrice.Rows[i].Cells["PriceView"].Value = Price;
                        dgvBandPrice.Rows[i].Cells["MinShortBrChargeView"].Value = MinShortBrCharge;
                        dgvBandPrice.Rows[i].Cells["CalendarNotesView"].Value = drs[i]["CalendarNotes"].ToString();
                        dgvBandPrice.Rows[i].Cells["FirstNightView"].Value = FirstNight;
                        dgvBandPrice.Rows[i].Cells["SecondNightsView"].Value = SecondNight;
                        dgvBandPrice.Rows[i].Cells["ThirdNightsView"].Value = ThirdNight;
                        dgvBandPrice.Rows[i].Cells["FourthNightsView"].Value = FourthNight;
                        dgvBandPrice.Rows[i].Cells["FifthNightsView"].Value = FifthNight;
                        dgvBandPrice.Rows[i].Cells["SixthNightsView"].Value = SixthNight;
                        dgvBandPrice.Rows[i].Cells["PeriodNotes"].Value = drs[i]["PeriodNotes"].ToString();
                        dgvBandPrice.Rows[i].Cells["Year"].Value = currentYear;
                        // Serial numbers restart at 1 for the imported rows.
                        dgvBandPrice.Rows[i].Cells["SerialNumberView"].Value = i + 1;
                        
                    }
                    IsDirty = true;
                }
                else
                {
                    // With no previous-year rows the grid is left untouched.
                    MessageBox.Show("No data found.", "Holiday Manager");
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Offers to save while IsDirty is set. Yes saves and keeps the form open if the flag is
        /// still set afterwards; No closes and discards; Cancel keeps the form open.
        /// </summary>
        private void FormBandPrices_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                System.Windows.Forms.DialogResult d = System.Windows.Forms.MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager",
                           System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                if (d == System.Windows.Forms.DialogResult.Yes)
                {
                    Save("");
                    e.Cancel = IsDirty;                    
                }
                else if (d == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Handles the link columns by position: in the designer's column order index 16 is Add and
        /// 17 is Remove, so reordering those columns changes what each click does.
        /// </summary>
        private void dgvBandPrice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 16 && e.RowIndex >= 0)
            {
                // Inserts an empty row under the clicked one; until it gets a start date,
                // CheckEmptyRow blocks saving unless it is the last row.
                dgvBandPrice.Rows.Insert(e.RowIndex + 1, 1);
            }

            if (e.ColumnIndex == 17 && e.RowIndex >= 0)
            {
                dgvBandPrice.Rows.RemoveAt(e.RowIndex);
            }
            // Any content click, including on ordinary cells, marks the form dirty.
            IsDirty = true;
        }

        /// <summary>
        /// Compares each pair of neighbouring rows that both have start dates; the lower row must
        /// start strictly later. Example: 14/06 followed by 07/06 or by 14/06 turns the second row
        /// yellow and returns true. A row without a start date breaks the pairs around it, so no
        /// comparison is made across it.
        /// </summary>
        private bool CheckRow()
        {
            bool isError = false;
            for (int i = 0; i < dgvBandPrice.Rows.Count - 1; i++)
            {
                if ((dgvBandPrice.Rows[i + 1].Cells["DateFromView"].Value != null && dgvBandPrice.Rows[i + 1].Cells["DateFromView"].Value.ToString() != string.Empty) && (dgvBandPrice.Rows[i].Cells["DateFromView"].Value != null && dgvBandPrice.Rows[i].Cells["DateFromView"].Value.ToString() != string.Empty))
                {
                    if (Program.ConvertFromUKDate(dgvBandPrice.Rows[i + 1].Cells["DateFromView"].Value.ToString()) <= Program.ConvertFromUKDate(dgvBandPrice.Rows[i].Cells["DateFromView"].Value.ToString()))
                    {
                        dgvBandPrice.Rows[i + 1].DefaultCellStyle.BackColor = Color.FromName("Yellow");
                        isError = true;
                    }
                }
            }

            return isError;
        }

        /// <summary>
        /// Makes periods contiguous: each row ends where the next starts, and the last row ends on
        /// the first changeover day on or after 31 December of the combo's year or oldYear.
        /// Example: if 31 December is a Tuesday and the changeover is Saturday, the last row ends
        /// on 4 January of the next year. An empty grid makes the last-row index -1, which throws.
        /// </summary>
        private void FillDateTo(string oldYear)
        {
            if (oldYear == "")
            {
                for (int i = 0; i < dgvBandPrice.Rows.Count - 1; i++)
                {
                    // Copies the next row's start-date cell as it is, so an empty start leaves the
                    // row above without an end date.
                    dgvBandPrice.Rows[i].Cells["DateToView"].Value = dgvBandPrice.Rows[i + 1].Cells["DateFromView"].Value;
                }
                DateTime dateTo = new DateTime(Convert.ToInt32(cmbYear.Text), 12, 31);
               
                while (dateTo.DayOfWeek.ToString() != cmbChangeoverDay.Text)
                {
                    dateTo = dateTo.AddDays(1);
                }
                dgvBandPrice.Rows[dgvBandPrice.Rows.Count - 1].Cells["DateToView"].Value = dateTo.ToString("dd/MM/yyyy");
            }
            else
            {
                for (int i = 0; i < dgvBandPrice.Rows.Count - 1; i++)
                {
                    dgvBandPrice.Rows[i].Cells["DateToView"].Value = dgvBandPrice.Rows[i + 1].Cells["DateFromView"].Value;
                }
                DateTime dateTo = new DateTime(Convert.ToInt32(oldYear), 12, 31);

                while (dateTo.DayOfWeek.ToString() != cmbChangeoverDay.Text)
                {
                    dateTo = dateTo.AddDays(1);
                }
                dgvBandPrice.Rows[dgvBandPrice.Rows.Count - 1].Cells["DateToView"].Value = dateTo.ToString("dd/MM/yyyy");
            }

        }

        /// <summary>
        /// Paints rows with a null start date red and reports whether any exist; the last row is
        /// not checked, and a cell holding empty text does not count as empty.
        /// </summary>
        private bool CheckEmptyRow()
        {
            bool isError = false;
            for (int i = 0; i < dgvBandPrice.Rows.Count - 1; i++)
            {
                if (dgvBandPrice.Rows[i].Cells["DateFromView"].Value == null)
                {
                    dgvBandPrice.Rows[i].DefaultCellStyle.BackColor = Color.FromName("Red");
                    isError = true;                   
                }
            }

            return isError;
        }

        /// <summary>
        /// Captures the shown year when the list is clicked, before a new pick, so
        /// cmbYear_SelectedIndexChanged can save under the year being left.
        /// </summary>
        private void cmbYear_Click(object sender, EventArgs e)
        {
            SelectedYear = cmbYear.Text;
        }
    }
}

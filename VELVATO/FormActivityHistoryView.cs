/*
 * Loads the whole history table once on opening, then narrows it in memory. Each time Search is
 * pressed, ShowRecords rebuilds the binding source's row filter from the two dates and the
 * reference box, sorts newest first and reports the count.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Lists the activity history between two dates, of every record or of the one whose reference
    /// number is given.
    /// </summary>
    public partial class FormActivityHistoryView : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormActivityHistoryView()
        {
            InitializeComponent();
        }

        private void FormActivityHistoryView_Load(object sender, EventArgs e)
        {
            // Opens on the month up to today, so the first listing, made just after the fill,
            // covers that range.
            dtpDateFrom.Value = DateTime.Today.AddMonths(-1);
            dtpDateTo.Value = DateTime.Today;
            try
            {
                tblHistoriesTableAdapter.Fill(dB.tblHistories);
                ShowRecords();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void ShowRecords()
        {
            // The upper bound is the day after the To date and is exclusive, so the whole To day
            // is included whatever its time: 1 to 31 March gives EventTime >= #03/01/…# AND <
            // #04/01/…#. Invariant culture keeps the month-first literal that filter expressions
            // read.
            string filter = string.Format(CultureInfo.InvariantCulture, "EventTime >= #{0:MM/dd/yyyy}# AND EventTime < #{1:MM/dd/yyyy}#",
                dtpDateFrom.Value.Date, dtpDateTo.Value.Date.AddDays(1));
            // Doubling quotes keeps a reference containing ' inside its filter literal; an empty
            // reference leaves only the date filter.
            string refNo = txtRefNo.Text.Trim().Replace("'", "''");
            if (refNo != "")
            {
                filter += " AND (OwnerRefNo='" + refNo + "' OR HolidayMakerRefNo='" + refNo + "' OR MaintenanceRefNo='" + refNo
                    + "' OR PropertyRefNo='" + refNo + "' OR BookingRefNo='" + refNo + "' OR RelatedRefNo1='" + refNo + "' OR RelatedRefNo2='" + refNo + "')";
            }
            tblHistoriesBindingSource.Filter = filter;
            tblHistoriesBindingSource.Sort = "EventTime DESC";
            // Count is read after Filter is set, so it counts only the matching rows.
            int count = tblHistoriesBindingSource.Count;
            lblPrompt.Text = count > 0 ? count + " records found" : "No record found";
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowRecords();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

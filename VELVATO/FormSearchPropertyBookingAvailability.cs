using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// The availability search: finds the active properties that match the criteria and are free for
    /// the nights asked for, and shows the calendars of the properties the user ticks, from which a
    /// booking (for the chosen holiday maker) or an owner's unavailability is made.
    /// </summary>
    public partial class FormSearchPropertyBookingAvailability : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        Dictionary<string, string> SelectedHolidayMaker;
        Dictionary<string, string[]> SelectedOwner;

        public FormSearchPropertyBookingAvailability(Dictionary<string, string> selectedHolidayMaker)
        {
            InitializeComponent();
            SelectedHolidayMaker = selectedHolidayMaker;
        }

        public FormSearchPropertyBookingAvailability(string propertyRefNo, Dictionary<string, string[]> selectedOwner)
        {
            InitializeComponent();
            SelectedOwner = selectedOwner;
            txtRefNo.Text = propertyRefNo;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // the search kept by Program is shown again from the main window: hide it instead of closing
            if (this == Program.mSearchForm && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        private void FormSearchPropertyBookingAvailability_Load(object sender, EventArgs e)
        {
            if (SelectedHolidayMaker != null && SelectedHolidayMaker.ContainsKey("HolidayMakerName"))
            {
                lblFor.Text = "Booking for " + SelectedHolidayMaker["HolidayMakerName"];
            }
            else if (SelectedOwner != null)
            {
                foreach (string[] owner in SelectedOwner.Values)
                {
                    lblFor.Text = "Owner " + owner[1];
                }
            }
            Search();
        }

        private static int? Number(NumericUpDown box)
        {
            return box.Value > 0 ? (int?)box.Value : null;
        }

        private static string Value(TextBox box)
        {
            return box.Text.Trim() == "" ? null : box.Text.Trim();
        }

        private void Search()
        {
            try
            {
                DateTime? dateFrom = null, dateTo = null;
                int? nights = null;
                if (dtpDateFrom.Checked)
                {
                    dateFrom = dtpDateFrom.Value.Date;
                    nights = (int)numNights.Value;
                    dateTo = dateFrom.Value.AddDays(nights.Value);
                }
                searchTableAdapter.Fill(dBProc.SearchPropertyBookingAvailabilityR2, Value(txtRefNo), Value(txtPropName), Value(txtLocality), Value(txtTown), null, null,
                    Number(numSleeps), null, Number(numBeds), null, null, null, null, null, null, null, dateFrom, dateTo, nights, null, null, null, null, "Active");
                int count = dBProc.SearchPropertyBookingAvailabilityR2.Rows.Count;
                lblPrompt.Text = count > 0 ? count + " records found" : "No record found";
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void btnShowAvailability_Click(object sender, EventArgs e)
        {
            dgvResults.EndEdit();
            List<string> selected = new List<string>();
            foreach (DataGridViewRow row in dgvResults.Rows)
            {
                if (Convert.ToBoolean(row.Cells["colSelect"].Value))
                {
                    selected.Add(row.Cells["colRefNo"].Value.ToString());
                }
            }
            if (selected.Count == 0)
            {
                MessageBox.Show("Please select a property", "Holiday Manager");
                return;
            }
            DateTime start = dtpDateFrom.Checked ? dtpDateFrom.Value.Date : DateTime.Today;
            FormBookingAvailability form = SelectedOwner != null
                ? new FormBookingAvailability(selected, SelectedHolidayMaker, SelectedOwner)
                : new FormBookingAvailability(selected, SelectedHolidayMaker);
            form.StartMonth = new DateTime(start.Year, start.Month, 1);
            form.Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

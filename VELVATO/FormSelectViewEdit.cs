/*
 * Launches the screens that view and edit records and their histories, and closing it only hides
 * it. Open shows screens that need no record. OpenSelected runs a search picker and builds the
 * screen from the returned dictionary. OpenByRefNo asks for a typed reference, checks that the
 * given table holds it, and opens the screen with the trimmed value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// Launcher of the screens that find, view and edit records, and of their histories: each entry
    /// lets the user choose the record where one is needed and opens its screen.
    /// </summary>
    public partial class FormSelectViewEdit : Form
    {
        public FormSelectViewEdit()
        {
            InitializeComponent();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // the launcher is kept by Program and shown again: hide it instead of closing
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        private void Open(Form form)
        {
            Hide();
            form.Show();
        }

        /// <summary>Opens the screen made from the chosen record's values, if one was chosen.</summary>
        private void OpenSelected(Func<Dictionary<string, string>> select, Func<Dictionary<string, string>, Form> screen)
        {
            // The launcher is hidden before the picker runs, so it stays hidden when nothing is
            // chosen; the screen factory runs only when the selection is not empty.
            Hide();
            Dictionary<string, string> selected = select();
            if (selected.Count > 0)
            {
                screen(selected).Show();
            }
        }

        /// <summary>Asks for a reference number and opens the screen for it, if the table holds it.</summary>
        private void OpenByRefNo(string prompt, System.Data.DataTable table, string column, Func<string, Form> screen)
        {
            string refNo = "";
            // A cancelled prompt, or text that is blank after trimming, returns silently with the
            // launcher still shown.
            if (Program.InputBox(prompt, ref refNo) != DialogResult.OK || refNo.Trim() == "")
            {
                return;
            }
            // Trimmed text with its quotes doubled is matched exactly, so " B12 " finds "B12";
            // with no match, a message is shown and the launcher stays.
            if (table.Select(column + "='" + refNo.Trim().Replace("'", "''") + "'").Length == 0)
            {
                MessageBox.Show("No record found", "Holiday Manager");
                return;
            }
            // The launcher is hidden only after the check passes, and the screen gets the trimmed
            // value.
            Hide();
            screen(refNo.Trim()).Show();
        }

        private void btnOwner_Click(object sender, EventArgs e)
        {
            OpenSelected(FormSearchOwner.SelectOne, s => new FormOwnerViewEdit(s["RefNo"]));
        }

        private void btnProperty_Click(object sender, EventArgs e)
        {
            OpenSelected(FormSearchProperty.SelectOne, s => new FormPropertyViewEdit(s["RefNo"]));
        }

        private void btnHolidayMaker_Click(object sender, EventArgs e)
        {
            OpenSelected(FormSearchHolidayMaker.SelectOne, s => new FormHolidayMakerViewEdit(s["RefNo"]));
        }

        private void btnBooking_Click(object sender, EventArgs e)
        {
            // The whole bookings table is loaded on each click just to check that the reference
            // exists.
            OpenByRefNo("Please enter booking reference number.", new DBTableAdapters.tblBookingsTableAdapter().GetData(), "RefNo", r => new FormBookingViewEdit(r));
        }

        private void btnMaintenanceCompany_Click(object sender, EventArgs e)
        {
            OpenSelected(FormSearchMaintenanceProvider.SelectOne, s => new FormMaintenanceCoViewEdit(s["RefNo"]));
        }

        private void btnTask_Click(object sender, EventArgs e)
        {
            // Tasks are matched on the TaskID column rather than RefNo.
            OpenByRefNo("Please enter task ID.", new DBTableAdapters.tblTasksTableAdapter().GetData(), "TaskID", r => new FormTasksViewEdit(r));
        }

        private void btnInvoices_Click(object sender, EventArgs e) { Open(new FormSearchInvoice(false)); }

        private void btnOwnerPayments_Click(object sender, EventArgs e) { Open(new FormSearchPayments(false)); }

        private void btnUnavailability_Click(object sender, EventArgs e) { Open(new FormSearchAvailibilities("Owner")); }

        private void btnPropertySchedule_Click(object sender, EventArgs e) { Open(new FormPropertyScheduleView()); }

        private void btnAnnualView_Click(object sender, EventArgs e) { Open(new FormPropertyAnnualView("")); }

        private void btnActivityHistory_Click(object sender, EventArgs e) { Open(new FormActivityHistory()); }

        private void btnOwnerHistory_Click(object sender, EventArgs e)
        {
            OpenSelected(FormSearchOwner.SelectOne, s => new FormOwnerHistory(s["RefNo"]));
        }

        private void btnPropertyHistory_Click(object sender, EventArgs e)
        {
            // Property history also reads a PropertyName entry from the picker's dictionary.
            OpenSelected(FormSearchProperty.SelectOne, s => new FormPropertyHistory(s["RefNo"], s["PropertyName"]));
        }

        private void btnHolidayMakerHistory_Click(object sender, EventArgs e)
        {
            OpenSelected(FormSearchHolidayMaker.SelectOne, s => new FormHolidayMakerHistory(s["RefNo"]));
        }

        private void btnMaintenanceHistory_Click(object sender, EventArgs e)
        {
            OpenSelected(FormSearchMaintenanceProvider.SelectOne, s => new FormMaintenanceHistory(s["RefNo"]));
        }
    }
}

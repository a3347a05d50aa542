/*
 * Shows one holiday maker's history: on load it fills the event history grid and the active and
 * cancelled booking grids for the reference number handed to the constructor. Clicking a link cell
 * in the history or booking grid opens the related record's form, or a file path for history
 * events. The constructor stores the reference number, which Load later uses to filter and fetch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VELVATO
{
    // Holiday maker history
    public partial class FormHolidayMakerHistory : Form
    {
        private string HMakerRefNo = "";

        public FormHolidayMakerHistory(string hMakerRefNo)
        {
            InitializeComponent();
            HMakerRefNo = hMakerRefNo;
        }

        private void FormHolidayMakerHistory_Load(object sender, EventArgs e)
        {
            this.tblHistoriesTableAdapter.Fill(this.dB.tblHistories);
            // The whole table is filled first and then narrowed in memory; single quotes are
            // doubled so a reference such as AB'1 becomes 'AB''1' in the filter expression.
            this.tblHistoriesBindingSource.Filter = "HolidayMakerRefNo='" + (HMakerRefNo ?? "").Replace("'", "''") + "'";
            this.tblHistoriesBindingSource.Sort = "EventTime desc";

            // Both booking queries cover one year either side of today.
            DateTime onYearAgo = DateTime.Today.AddYears(-1);
            DateTime oneYearFromNow = DateTime.Today.AddYears(1);

            this.getBookingTableAdapter.Fill(this.dBProc.GetBooking, null, HMakerRefNo, onYearAgo, oneYearFromNow);
            this.getCanceledBookingTableAdapter.Fill(this.dBProc.GetCanceledBooking, null, HMakerRefNo, onYearAgo, oneYearFromNow);
        }

        private void tblHistoriesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the RelatedRefNo2 link column; its first letter (T, A or J) picks the
            // form to open, and any other value opens the hidden EventLink value instead.
            if (e.RowIndex > -1 && e.ColumnIndex == 0)
            {
                string RefNo = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                if (RefNo.StartsWith("T"))
                {
                    FormTasksViewEdit f = new FormTasksViewEdit(RefNo);
                    f.Show();
                }
                else if (RefNo.StartsWith("A"))
                {
                    FormAppointmentViewEdit f = new FormAppointmentViewEdit(RefNo);
                    f.Show();
                }
                else if (RefNo.StartsWith("J"))
                {
                    FormPropertyMaintenanceView f = new FormPropertyMaintenanceView(RefNo);
                    f.Show();
                }
                else
                    Program.OpenFile(tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString());
            }
        }

        private void getBookingDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Cells 1 and 2 are the hidden PropertyRefNo and the PropName columns; they are
                // read for any click on a row but passed on only when the RefNo link in column 0
                // is clicked.
                Dictionary<string, string> parameters = new Dictionary<string, string>();
                parameters.Add("RefNo", ((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value.ToString());
                parameters.Add("PropName", ((DataGridView)sender).Rows[e.RowIndex].Cells[2].Value.ToString());

                if (e.ColumnIndex == 0 && e.RowIndex >= 0)
                {
                    FormBookingViewEdit.ShowBookingDetails(((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString(), parameters);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

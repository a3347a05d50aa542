/*
 * Lists the cancelled bookings and deletes the ticked ones together with the rows that refer to
 * them. Loading fills the whole bookings table of the shared dataset dB, and the binding source's
 * filter and sort decide what the grid shows, so the grid and the removal step work on the same
 * in-memory rows. Removal reads the ticked references from the grid and asks for confirmation. It
 * then fills the three related tables and marks the matching rows deleted in memory. Finally it
 * writes the deletions back, related tables first and the booking table last, and reloads.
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
    /// Removes cancelled bookings: lists the bookings whose status is Cancelled, and deletes the
    /// ticked ones with their booking lines, guests and booking information.
    /// </summary>
    public partial class FormRemoveCancelledBooking : Form
    {
        /// <summary>
        /// Both catch blocks write the full exception text here, while the user only sees a generic
        /// message.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormRemoveCancelledBooking()
        {
            InitializeComponent();
        }

        private void FormRemoveCancelledBooking_Load(object sender, EventArgs e)
        {
            LoadBookings();
        }

        private void LoadBookings()
        {
            try
            {
                tblBookingsTableAdapter.Fill(dB.tblBookings);
                // The filter only hides rows from the grid; dB.tblBookings still holds every
                // booking, which is why the delete step checks the status again.
                tblBookingsBindingSource.Filter = "BookingStatus='Cancelled'";
                tblBookingsBindingSource.Sort = "CancelledDate";
                lblPrompt.Text = tblBookingsBindingSource.Count > 0 ? tblBookingsBindingSource.Count + " cancelled bookings" : "No cancelled booking";
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Commits the check box the user is still editing; without it the last tick may not be
            // in the cell's Value yet, and that booking would be left out.
            dgvBookings.EndEdit();
            List<string> selected = new List<string>();
            foreach (DataGridViewRow row in dgvBookings.Rows)
            {
                // An unticked cell holds null, which Convert.ToBoolean turns into false.
                if (Convert.ToBoolean(row.Cells["colSelect"].Value))
                {
                    selected.Add(row.Cells["RefNo"].Value.ToString());
                }
            }
            if (selected.Count == 0)
            {
                MessageBox.Show("Please select a booking", "Holiday Manager");
                return;
            }
            if (MessageBox.Show("Remove " + selected.Count + " cancelled booking(s)? This cannot be undone.", "Holiday Manager",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                tblBookingDetailsTableAdapter.Fill(dB.tblBookingDetails);
                tblBookingGuestInfoTableAdapter.Fill(dB.tblBookingGuestInfo);
                tblBookingInfoTableAdapter.Fill(dB.tblBookingInfo);
                foreach (string refNo in selected)
                {
                    // Doubles single quotes so the reference can sit inside a quoted
                    // DataTable.Select expression, e.g. AB'1 becomes 'AB''1'.
                    string key = refNo.Replace("'", "''");
                    // Select returns an array, so deleting while looping is allowed; Delete only
                    // marks rows until Update runs.
                    foreach (DataRow row in dB.tblBookingDetails.Select("BookingRefNo='" + key + "'")) row.Delete();
                    foreach (DataRow row in dB.tblBookingGuestInfo.Select("BookingID='" + key + "'")) row.Delete();
                    foreach (DataRow row in dB.tblBookingInfo.Select("BookingRefNo='" + key + "'")) row.Delete();
                    foreach (DataRow row in dB.tblBookings.Select("RefNo='" + key + "' AND BookingStatus='Cancelled'")) row.Delete();
                }
                // Rows that refer to the booking are written away before the booking row itself.
                tblBookingDetailsTableAdapter.Update(dB.tblBookingDetails);
                tblBookingGuestInfoTableAdapter.Update(dB.tblBookingGuestInfo);
                tblBookingInfoTableAdapter.Update(dB.tblBookingInfo);
                tblBookingsTableAdapter.Update(dB.tblBookings);
                MessageBox.Show("Cancelled bookings removed successfully", "Holiday Manager");
                LoadBookings();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

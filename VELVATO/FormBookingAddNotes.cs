/*
 * A modal dialog adds a note to one booking. Load fills the bookings table and filters the binding
 * source to the booking's RefNo, so the two bound text boxes hold that booking's holiday-maker and
 * property references. Picking a note type copies that type's stored text into the editor. Add
 * writes the note through the EmailHistoryR2 query and fills SelectedValue, which SelectOne
 * returns once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VELVATO.Properties;
using TECHBD.UI.Forms;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormBookingAddNotes : Form
    {
        string BookingRefNo;
        /// <summary>
        /// Created up front so SelectOne returns an empty dictionary, not null, when the dialog is
        /// closed without pressing Add.
        /// </summary>
        Dictionary<string, string> SelectedValue = new Dictionary<string, string>();
        public FormBookingAddNotes(string bookingRefNo)
        {
            InitializeComponent();
            BookingRefNo = bookingRefNo;
        }

        public static Dictionary<string, string> SelectOne(string bookingRefNo)
        {
            var f = new FormBookingAddNotes(bookingRefNo);
            f.ShowDialog();
            return f.SelectedValue;
        }

        private void FormBookingAddNotes_Load(object sender, EventArgs e)
        {
            // The filter limits the bound rows to this booking, so once Fill loads the table,
            // txtPropertyRefNo and txtHMakerRefNo show its PropertyRefNo and HolidayMakerRefNo.
            tblBookingsBindingSource.Filter = "RefNo='" + BookingRefNo + "'";
            this.tblBookingsTableAdapter.Fill(this.dB.tblBookings);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The flags are strings because SelectedValue maps strings to strings. At most one
            // becomes "True". For example, choosing "Complaint" or "Booking Feedback" leaves all
            // four as "False", and only NotesType records the choice.
            string vbooking = "False";
            string vguest = "False";
            string vowner = "False";
            string vmaint = "False";
            var Notes = txtADDNotes.Text;
            var NotesType = cmbReference.Text;

            if (cmbReference.Text == "Guest Note")
            {
                vguest = "True";
            }
            else if (cmbReference.Text == "Maintenance Note")
            {
                vmaint = "True";
            }
            else if (cmbReference.Text == "Owner Note")
            {
                vowner = "True";
            }
            else if (cmbReference.Text == "Booking Note")
            {
                vbooking = "True";
            }

            // Callers read these keys from the dictionary returned by SelectOne. The maintenance
            // flag is stored under "isMain".
            SelectedValue.Add("Notes", Notes);
            SelectedValue.Add("NotesType", NotesType);
            SelectedValue.Add("isBooking", vbooking);
            SelectedValue.Add("isOwner", vowner);
            SelectedValue.Add("isMain", vmaint);
            SelectedValue.Add("isGuest", vguest);


            this.tblHistoriesTableAdapter.Fill(this.dB.tblHistories);
            var notesAdapter = new DBProcTableAdapters.QueriesTableAdapter();
            // Passes the holiday-maker, property and booking references, the note type and text,
            // the current user ID and the local time, with null for the remaining parameters.
            notesAdapter.EmailHistoryR2(txtHMakerRefNo.Text, null, null, txtPropertyRefNo.Text, BookingRefNo, null, cmbReference.Text, txtADDNotes.Text,
               null, Program.UserID, DateTime.Now, null);

            this.Close();
        }

        /// <summary>
        /// Searches only the rows that Load put into tblBookings for this RefNo; if none match,
        /// neither the editor nor the warning changes. A match replaces whatever is typed in the
        /// editor with the stored column for the chosen type. The warning is shown only for "Guest
        /// Note".
        /// </summary>
        private void cmbReference_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (DataRow r in dB.tblBookings.Select("RefNo='" + BookingRefNo + "'"))
            {
                if (cmbReference.Text == "Guest Note")
                {
                    txtADDNotes.Text = r["GuestNotes"].ToString();
                    lblWarning.Visible = true;
                    lblWarning.Text = "Please Note:\r\nAny notes added here will be available and seen by your guests.\r\nPlease use Agent notes for any internal notes you want to record!";
                }
                else if (cmbReference.Text == "Maintenance Note")
                {
					txtADDNotes.Text = r["MaintenanceNotes"].ToString();
					lblWarning.Visible = false;
				}
                else if (cmbReference.Text == "Owner Note")
                {
                    txtADDNotes.Text = r["OwnerNotes"].ToString();
					lblWarning.Visible = false;
				}
                else if (cmbReference.Text == "Booking Note")
                {
                    txtADDNotes.Text = r["BookingNote"].ToString();
					lblWarning.Visible = false;
				}
				else
                {
                    lblWarning.Visible = false;
                }
            }
        }
    }
}

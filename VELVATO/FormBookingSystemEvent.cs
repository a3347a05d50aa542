using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// After a booking is saved, paid, amended, cancelled or refunded, lists the booking system events
    /// that are set up; the ticked ones run for the booking (their letters, SMS and tasks). The events
    /// that fit the change (new booking, refund, or the others) are ticked to begin with.
    /// </summary>
    public partial class FormBookingSystemEvent : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        static readonly string[] NewBookingEvents = { "New Booking - Provisional", "New Booking - Deposit Received", "New Booking - Full Paid" };
        static readonly string[] CompleteEvents = { "Refund to Holidaymaker" };
        static readonly string[] ChangeEvents = { "Booking Amendment", "New Booking Status - Deposit Paid", "New Booking Status - Full Paid", "Cancellation - Booking" };

        string BookingRefNo;
        string HolidayMakerName;
        string HolidayMakerRefNo;
        string PropertyRefNo;
        string Mode;

        public FormBookingSystemEvent(string bookingRefNo, string holidayMakerName, string holidayMakerRefNo, string propertyRefNo, string mode)
        {
            InitializeComponent();
            BookingRefNo = bookingRefNo;
            HolidayMakerName = holidayMakerName;
            HolidayMakerRefNo = holidayMakerRefNo;
            PropertyRefNo = propertyRefNo;
            Mode = mode;
        }

        private void FormBookingSystemEvent_Load(object sender, EventArgs e)
        {
            lblBooking.Text = "Booking " + BookingRefNo + "  " + HolidayMakerName;
            string[] ticked = Mode == "New" ? NewBookingEvents : Mode == "Complete" ? CompleteEvents : ChangeEvents;
            try
            {
                tblSystemEventsTableAdapter.Fill(dB.tblSystemEvents);
                foreach (string[] group in new string[][] { NewBookingEvents, ChangeEvents, CompleteEvents })
                {
                    foreach (string systemEvent in group)
                    {
                        if (dB.tblSystemEvents.Select("SystemEvent='" + systemEvent.Replace("'", "''") + "'").Length > 0)
                        {
                            chkEvents.Items.Add(systemEvent, Array.IndexOf(ticked, systemEvent) >= 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Program.ShowProgress("Creating System Events…");
                foreach (object systemEvent in chkEvents.CheckedItems)
                {
                    SystemEvents.NewEvents(systemEvent.ToString(), PropertyRefNo, HolidayMakerName, HolidayMakerRefNo, null, null, null, null, BookingRefNo, null);
                }
                Program.HideProgress();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Program.HideProgress();
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

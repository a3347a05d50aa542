/*
 * Lets the user choose, for one property and date, between making a booking and marking the
 * property unavailable, then opens the matching form and closes itself. Each constructor and
 * ShowNewDialog pair stores either a holiday-maker map or an owner map; the other field stays
 * null. btnNextSelect_Click relies on that null to pick which FormUnavailabilityNew constructor to
 * call.
 */
namespace VELVATO
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using TECHBD.UI.Forms;


	public partial class FormBooking : Form
	{
		Dictionary<string, string> Property;
		Dictionary<string, string> SelectedHolidayMaker;
		Dictionary<string, string[]> SelectedOwner;
		DateTime ScheduleDate;


		/// <summary>
		/// Shows the form modelessly with Show rather than ShowDialog and returns true in every
		/// case, so the return value carries no user choice.
		/// </summary>
		public static bool ShowNewDialog(Dictionary<string, string> property, DateTime scheduleDate, Dictionary<string, string> selectedHolidayMaker)
		{
			FormBooking newDialog = new FormBooking(property, scheduleDate, selectedHolidayMaker);
			newDialog.Show();

			return true;
		}
		public FormBooking(Dictionary<string, string> property, DateTime scheduleDate, Dictionary<string, string> selectedHolidayMaker)
		{
			InitializeComponent();

			Property = property;
			ScheduleDate = scheduleDate;
			SelectedHolidayMaker = selectedHolidayMaker;
		}

		public static bool ShowNewDialog(Dictionary<string, string> property, DateTime scheduleDate, Dictionary<string, string[]> selectedOwner)
		{
			FormBooking newDialog = new FormBooking(property, scheduleDate, selectedOwner);
			newDialog.Show();

			return true;
		}
		public FormBooking(Dictionary<string, string> property, DateTime scheduleDate, Dictionary<string, string[]> selectedOwner)
		{
			InitializeComponent();

			Property = property;
			ScheduleDate = scheduleDate;
			SelectedOwner = selectedOwner;
		}
		private void btnNextSelect_Click(object sender, EventArgs e)
		{
			// The booking path passes SelectedHolidayMaker as stored, which is null when the owner
			// constructor built this form.
			if (rdbBooking.Checked)
			{
				FormBookingNew frm = new FormBookingNew(Property, ScheduleDate, SelectedHolidayMaker);
				frm.Show();
				Close();
			}
			else
			{
				// Both unavailability paths index Property["RefNo"], so the property map must
				// contain that key or a KeyNotFoundException is thrown.
				if (SelectedOwner != null)
				{
					var f = new FormUnavailabilityNew(Property["RefNo"], ScheduleDate, SelectedOwner);
					f.Show();
					Close();
				}
				else
				{
					var f = new FormUnavailabilityNew(Property["RefNo"], ScheduleDate);
					f.Show();
					Close();
				}

			}
		}
		private void btnCloseSelect_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}

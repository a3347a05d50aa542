using System;
using System.Drawing;
using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// A month calendar shown at a point of the screen to pick one day between two dates (the start
    /// of a band price period within its year). ShowCalendar gives back the day picked, or null when
    /// the calendar is closed without one.
    /// </summary>
    public partial class FormCalendar : Form
    {
        private DateTime? PickedDate;

        public FormCalendar(DateTime minDate, DateTime maxDate, DateTime? date)
        {
            InitializeComponent();
            calDate.MinDate = minDate;
            calDate.MaxDate = maxDate;
            if (date.HasValue && date.Value >= minDate && date.Value <= maxDate) calDate.SetDate(date.Value);
        }

        public static DateTime? ShowCalendar(int x, int y, DateTime minDate, DateTime maxDate, DateTime? date)
        {
            using (FormCalendar form = new FormCalendar(minDate, maxDate, date))
            {
                form.Location = new Point(x, y);
                form.ShowDialog();
                return form.PickedDate;
            }
        }

        private void calDate_DateSelected(object sender, DateRangeEventArgs e)
        {
            PickedDate = e.Start.Date;
            Close();
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}

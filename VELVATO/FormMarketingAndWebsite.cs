/*
 * Serves as a small menu form whose three buttons each open another form with the modeless Show
 * call and then close this menu. InitializeComponent creates the buttons and attaches their Click
 * handlers.
 */
using System;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormMarketingAndWebsite : Form
    {
        public FormMarketingAndWebsite()
        {
            this.InitializeComponent();
        }

        private void btnConfigureWebModule_Click(object sender, EventArgs e)
        {
            FormConfigureWebModule frmConfigureWebModule = new FormConfigureWebModule();
            // Show returns at once, so Close runs just after the new form appears, and the same
            // order repeats in the other two handlers.
            frmConfigureWebModule.Show();
            this.Close();
        }

        private void btnConfigureWebBooking_Click(object sender, EventArgs e)
        {
            FormConfigureWebBooking frmConfigureWebBooking = new FormConfigureWebBooking();
            frmConfigureWebBooking.Show();
            this.Close();
        }

        private void btnHolidayLetting_Click(object sender, EventArgs e)
        {
            FormHolidayLettingFinder frmHolidayLettingFinder = new FormHolidayLettingFinder();
            frmHolidayLettingFinder.Show();
            this.Close();
        }
    }
}

using System;
using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// The main window: it opens the four launchers (new records, view and edit, letters, reports),
    /// the availability search with its calendars, the activity history, system settings, and
    /// marketing and website. Closing it ends the program.
    /// </summary>
    public partial class FormMain : Form
    {
        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            Program.IsSplashThreadActive = false;
            lblUser.Text = "User: " + Program.UserID;
            System.Data.DataRow company = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME");
            lblCompany.Text = company == null ? "" : company["SystemKeyValue"].ToString();
        }

        private void btnNew_Click(object sender, EventArgs e) { Program.SelectNewForm.Show(); Program.SelectNewForm.Activate(); }

        private void btnViewEdit_Click(object sender, EventArgs e) { Program.SelectViewEditForm.Show(); Program.SelectViewEditForm.Activate(); }

        private void btnAvailability_Click(object sender, EventArgs e) { Program.SearchForm.Show(); Program.SearchForm.Activate(); }

        private void btnLetters_Click(object sender, EventArgs e) { Program.SelectLetterForm.Show(); Program.SelectLetterForm.Activate(); }

        private void btnReports_Click(object sender, EventArgs e) { Program.SelectReportForm.Show(); Program.SelectReportForm.Activate(); }

        private void btnActivityHistory_Click(object sender, EventArgs e) { new FormActivityHistory().Show(); }

        private void btnSystemSettings_Click(object sender, EventArgs e) { new FormSystemSettings().Show(); }

        private void btnMarketing_Click(object sender, EventArgs e) { new FormMarketingAndWebsite().Show(); }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

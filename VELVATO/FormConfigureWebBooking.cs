/*
 * Edits the five WEBBOOKING_DB_* system settings and starts a web booking pull or push. On load,
 * each setting's SystemKeyValue is copied into its text box. Save copies the trimmed texts back
 * and saves the settings.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Settings of the web booking database (WEBBOOKING_DB_* system settings) that WebBookingSync
    /// reads, and the pull and push of web bookings and unavailability.
    /// </summary>
    public partial class FormConfigureWebBooking : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        static readonly string[] Keys = { "WEBBOOKING_DB_SERVER_NAME", "WEBBOOKING_DB_SERVER_PORT", "WEBBOOKING_DB_NAME", "WEBBOOKING_DB_USER_NAME", "WEBBOOKING_DB_PASSWORD" };
        TextBox[] Boxes;

        public FormConfigureWebBooking()
        {
            InitializeComponent();
            // Built after InitializeComponent, because the text boxes exist only then. Its order
            // must match Keys, since box i holds the value of Keys[i] in both Load and Save.
            Boxes = new TextBox[] { txtServerName, txtServerPort, txtDbName, txtUserName, txtPassword };
        }

        private void FormConfigureWebBooking_Load(object sender, EventArgs e)
        {
            try
            {
                // A failure on any setting ends the loop, so the boxes after it keep their empty
                // text.
                for (int i = 0; i < Keys.Length; i++)
                    Boxes[i].Text = Program.SystemSetups.FindBySystemKeyName(Keys[i])["SystemKeyValue"].ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Program.ShowProgress("Saving system settings.");
            for (int i = 0; i < Keys.Length; i++)
                Program.SystemSetups.FindBySystemKeyName(Keys[i])["SystemKeyValue"] = Boxes[i].Text.Trim();
            // The confirmation appears only for a result above zero. Zero or less ends without a
            // message.
            int result = Program.SaveSystemSetups();
            Program.HideProgress();
            if (result > 0)
                Program.MBox("Saved.");
        }

        private void btnPull_Click(object sender, EventArgs e)
        {
            // Passes whether the "Pull all web bookings again" box is ticked.
            WebBookingSync.Pull(chkAll.Checked);
        }

        private void btnPush_Click(object sender, EventArgs e)
        {
            WebBookingSync.Push();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Checks the login name and password against tblUsers and sets Program.UserID. Cancel closes it
    /// with DialogResult.Cancel, which ends the program.
    /// </summary>
    public partial class FormLogin : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormLogin()
        {
            InitializeComponent();
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            Program.IsSplashThreadActive = false;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtLoginName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter user name", "Holiday Manager");
                txtLoginName.Focus();
                return;
            }
            try
            {
                DB.tblUsersDataTable users = new DB.tblUsersDataTable();
                new DBTableAdapters.tblUsersTableAdapter().Fill(users);
                DataRow[] found = users.Select("LoginName='" + txtLoginName.Text.Trim().Replace("'", "''") + "'");
                if (found.Length == 0 || found[0]["Password"].ToString() != txtPassword.Text)
                {
                    MessageBox.Show("Invalid user name or password", "Holiday Manager");
                    txtPassword.Clear();
                    txtPassword.Focus();
                    return;
                }
                Program.UserID = found[0]["LoginName"].ToString();
                Log.Info("User logged in: " + Program.UserID);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

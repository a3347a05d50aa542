using System;
using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// Asks for the serial number and activation code when no valid activation is saved. The licence
    /// service refuses every code, so this screen never closes with OK: Cancel ends the program.
    /// </summary>
    public partial class FormActivation : Form
    {
        public FormActivation()
        {
            InitializeComponent();
        }

        private void FormActivation_Load(object sender, EventArgs e)
        {
            Program.IsSplashThreadActive = false;
            txtWorkstation.Text = Environment.MachineName;
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            if (txtSerialNumber.Text.Trim() == "")
            {
                MessageBox.Show("Please enter serial number", "Holiday Manager");
                txtSerialNumber.Focus();
                return;
            }
            if (txtActivationCode.Text.Trim() == "")
            {
                MessageBox.Show("Please enter activation code", "Holiday Manager");
                txtActivationCode.Focus();
                return;
            }
            if (!Licensing.Activate(txtSerialNumber.Text.Trim(), txtActivationCode.Text.Trim()))
            {
                MessageBox.Show("Activation failed. The activation code is not valid for this serial number.", "Holiday Manager");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}

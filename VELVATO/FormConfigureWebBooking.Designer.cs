using System.Windows.Forms;

namespace VELVATO
{
    partial class FormConfigureWebBooking
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtServerName;
        private TextBox txtServerPort;
        private TextBox txtDbName;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private CheckBox chkAll;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            FormLayout.Label(this, "Server name", 20, 15);
            this.txtServerName = FormLayout.TextBox(this, "txtServerName", 150, 15, 250);
            FormLayout.Label(this, "Server port", 20, 45);
            this.txtServerPort = FormLayout.TextBox(this, "txtServerPort", 150, 45, 80);
            FormLayout.Label(this, "Database name", 20, 75);
            this.txtDbName = FormLayout.TextBox(this, "txtDbName", 150, 75, 250);
            FormLayout.Label(this, "User name", 20, 105);
            this.txtUserName = FormLayout.TextBox(this, "txtUserName", 150, 105, 250);
            FormLayout.Label(this, "Password", 20, 135);
            this.txtPassword = FormLayout.TextBox(this, "txtPassword", 150, 135, 250);
            this.txtPassword.UseSystemPasswordChar = true;
            this.chkAll = new CheckBox();
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.Location = new System.Drawing.Point(150, 165);
            this.chkAll.Name = "chkAll";
            this.chkAll.Text = "Pull all web bookings again";
            this.Controls.Add(this.chkAll);
            FormLayout.Button(this, "btnPull", "P&ull", 78, 200, this.btnPull_Click);
            FormLayout.Button(this, "btnPush", "Pu&sh", 160, 200, this.btnPush_Click);
            FormLayout.Button(this, "btnSave", "&Save", 242, 200, this.btnSave_Click);
            FormLayout.Button(this, "btnClose", "&Close", 324, 200, this.btnClose_Click);
            FormLayout.Setup(this, "FormConfigureWebBooking", "Configure Web Booking", 420, 240);
            this.Load += new System.EventHandler(this.FormConfigureWebBooking_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormLogin
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtLoginName;
        private TextBox txtPassword;
        private ImageButton btnLogin;
        private ImageButton btnCancel;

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
            FormLayout.Label(this, "User Name", 20, 25);
            this.txtLoginName = FormLayout.TextBox(this, "txtLoginName", 110, 25, 200);
            FormLayout.Label(this, "Password", 20, 55);
            this.txtPassword = FormLayout.TextBox(this, "txtPassword", 110, 55, 200);
            this.txtPassword.UseSystemPasswordChar = true;
            this.btnLogin = FormLayout.Button(this, "btnLogin", "&Login", 150, 95, this.btnLogin_Click);
            this.btnCancel = FormLayout.Button(this, "btnCancel", "&Cancel", 232, 95, this.btnCancel_Click);
            FormLayout.Setup(this, "FormLogin", "Login", 330, 135);
            this.AcceptButton = this.btnLogin;
            this.Load += new System.EventHandler(this.FormLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

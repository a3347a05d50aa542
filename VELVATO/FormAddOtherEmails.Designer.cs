using System.Windows.Forms;

namespace VELVATO
{
    partial class FormAddOtherEmails
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView grdEmails;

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
            this.grdEmails = FormLayout.Grid(this, "grdEmails", 20, 20, 360, 200);
            this.grdEmails.AllowUserToAddRows = true;
            this.grdEmails.AllowUserToDeleteRows = true;
            this.grdEmails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdEmails.Columns.Add("Email", "E-mail address");
            FormLayout.Button(this, "btnOk", "&OK", 220, 235, null).DialogResult = DialogResult.OK;
            FormLayout.Button(this, "btnCancel", "&Cancel", 302, 235, null).DialogResult = DialogResult.Cancel;
            FormLayout.Setup(this, "FormAddOtherEmails", "Other E-mail Addresses", 400, 275);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

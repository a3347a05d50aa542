using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormActivation
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtWorkstation;
        private TextBox txtSerialNumber;
        private TextBox txtActivationCode;
        private ImageButton btnActivate;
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
            FormLayout.Label(this, "This copy of Holiday Manager is not activated.", 20, 15);
            FormLayout.Label(this, "Workstation", 20, 50);
            this.txtWorkstation = FormLayout.TextBox(this, "txtWorkstation", 140, 50, 250);
            this.txtWorkstation.ReadOnly = true;
            FormLayout.Label(this, "Serial Number", 20, 80);
            this.txtSerialNumber = FormLayout.TextBox(this, "txtSerialNumber", 140, 80, 250);
            FormLayout.Label(this, "Activation Code", 20, 110);
            this.txtActivationCode = FormLayout.TextBox(this, "txtActivationCode", 140, 110, 250);
            this.btnActivate = FormLayout.Button(this, "btnActivate", "&Activate", 230, 150, this.btnActivate_Click);
            this.btnCancel = FormLayout.Button(this, "btnCancel", "&Cancel", 312, 150, this.btnCancel_Click);
            FormLayout.Setup(this, "FormActivation", "Activation", 410, 190);
            this.AcceptButton = this.btnActivate;
            this.Load += new System.EventHandler(this.FormActivation_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

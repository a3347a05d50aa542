using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSelectLetter
    {
        private System.ComponentModel.IContainer components = null;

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
            FormLayout.Label(this, "Letters, e-mail and SMS", 30, 15).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            FormLayout.Entry(this, "Letter to Owner", 30, 50, this.btnOwnerLetter_Click);
            FormLayout.Entry(this, "Letter to Holiday Maker", 30, 75, this.btnHolidayMakerLetter_Click);
            FormLayout.Entry(this, "Letter to Maintenance Company", 30, 100, this.btnMaintenanceLetter_Click);
            FormLayout.Entry(this, "Document E-mail", 30, 125, this.btnDocumentEmail_Click);
            FormLayout.Entry(this, "E-mail History", 30, 150, this.btnEmailHistory_Click);
            FormLayout.Entry(this, "SMS to Holiday Maker", 30, 175, this.btnHolidayMakerSms_Click);
            FormLayout.Entry(this, "SMS to Owner", 30, 200, this.btnOwnerSms_Click);
            FormLayout.Setup(this, "FormSelectLetter", "Letters, E-mail & SMS", 330, 240);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

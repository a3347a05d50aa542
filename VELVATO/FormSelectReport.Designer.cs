using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSelectReport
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
            FormLayout.Label(this, "Reports", 30, 15).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            FormLayout.Entry(this, "General Reports", 30, 50, this.btnGeneralReports_Click);
            FormLayout.Entry(this, "Account Reports", 30, 75, this.btnAccountReports_Click);
            FormLayout.Entry(this, "Invoices", 30, 100, this.btnInvoiceReports_Click);
            FormLayout.Entry(this, "Owner Payments", 30, 125, this.btnPaymentReports_Click);
            FormLayout.Setup(this, "FormSelectReport", "Reports", 330, 165);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSelectNew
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
            FormLayout.Label(this, "Add a new record", 30, 15).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            FormLayout.Entry(this, "Owner", 30, 50, this.btnOwner_Click);
            FormLayout.Entry(this, "Property", 30, 75, this.btnProperty_Click);
            FormLayout.Entry(this, "Holiday Maker", 30, 100, this.btnHolidayMaker_Click);
            FormLayout.Entry(this, "Booking", 30, 125, this.btnBooking_Click);
            FormLayout.Entry(this, "Maintenance Company", 30, 150, this.btnMaintenanceCompany_Click);
            FormLayout.Entry(this, "Task", 30, 175, this.btnTask_Click);
            FormLayout.Entry(this, "Owner Payment", 30, 200, this.btnOwnerPayment_Click);
            FormLayout.Entry(this, "Receive Payment", 30, 225, this.btnReceivePayment_Click);
            FormLayout.Entry(this, "Job Sheet Payment", 30, 250, this.btnJobSheetPayment_Click);
            FormLayout.Setup(this, "FormSelectNew", "Add New Record", 330, 290);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

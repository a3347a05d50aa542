using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSelectViewEdit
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
            FormLayout.Label(this, "View / edit records", 30, 15).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            FormLayout.Entry(this, "Owner", 30, 50, this.btnOwner_Click);
            FormLayout.Entry(this, "Property", 30, 75, this.btnProperty_Click);
            FormLayout.Entry(this, "Holiday Maker", 30, 100, this.btnHolidayMaker_Click);
            FormLayout.Entry(this, "Booking", 30, 125, this.btnBooking_Click);
            FormLayout.Entry(this, "Maintenance Company", 30, 150, this.btnMaintenanceCompany_Click);
            FormLayout.Entry(this, "Task", 30, 175, this.btnTask_Click);
            FormLayout.Entry(this, "Invoices", 30, 200, this.btnInvoices_Click);
            FormLayout.Entry(this, "Owner Payments", 30, 225, this.btnOwnerPayments_Click);
            FormLayout.Entry(this, "Unavailability", 30, 250, this.btnUnavailability_Click);
            FormLayout.Label(this, "Schedules and histories", 320, 15).Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            FormLayout.Entry(this, "Property Schedule", 320, 50, this.btnPropertySchedule_Click);
            FormLayout.Entry(this, "Annual View", 320, 75, this.btnAnnualView_Click);
            FormLayout.Entry(this, "Activity History", 320, 100, this.btnActivityHistory_Click);
            FormLayout.Entry(this, "Owner History", 320, 125, this.btnOwnerHistory_Click);
            FormLayout.Entry(this, "Property History", 320, 150, this.btnPropertyHistory_Click);
            FormLayout.Entry(this, "Holiday Maker History", 320, 175, this.btnHolidayMakerHistory_Click);
            FormLayout.Entry(this, "Maintenance History", 320, 200, this.btnMaintenanceHistory_Click);
            FormLayout.Setup(this, "FormSelectViewEdit", "View / Edit Records", 610, 290);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

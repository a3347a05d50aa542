using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormBookingAvailability
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlCalendars;
        private Label lblPeriod;
        private ImageButton btnPrevious;
        private ImageButton btnNext;
        private ImageButton btnClose;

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
            this.btnPrevious = FormLayout.Button(this, "btnPrevious", "<< &Prev", 15, 10, this.btnPrevious_Click);
            this.lblPeriod = FormLayout.Label(this, "", 110, 12);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.btnNext = FormLayout.Button(this, "btnNext", "&Next >>", 660, 10, this.btnNext_Click);
            this.pnlCalendars = new Panel();
            this.pnlCalendars.AutoScroll = true;
            this.pnlCalendars.Location = new Point(15, 45);
            this.pnlCalendars.Name = "pnlCalendars";
            this.pnlCalendars.Size = new Size(760, 530);
            this.Controls.Add(this.pnlCalendars);
            this.btnClose = FormLayout.Button(this, "btnClose", "&Close", 697, 585, this.btnClose_Click);
            FormLayout.Setup(this, "FormBookingAvailability", "Booking Availability", 790, 625);
            this.Load += new System.EventHandler(this.FormBookingAvailability_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormBookingSystemEvent
    {
        private System.ComponentModel.IContainer components = null;
        private DB dB;
        private DBTableAdapters.tblSystemEventsTableAdapter tblSystemEventsTableAdapter;
        private Label lblBooking;
        private CheckedListBox chkEvents;
        private ImageButton btnOk;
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
            this.dB = new DB();
            this.tblSystemEventsTableAdapter = new DBTableAdapters.tblSystemEventsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.SuspendLayout();
            this.dB.DataSetName = "DB";
            this.lblBooking = FormLayout.Label(this, "", 15, 10);
            this.lblBooking.Name = "lblBooking";
            FormLayout.Label(this, "Run these system events:", 15, 35);
            this.chkEvents = new CheckedListBox();
            this.chkEvents.CheckOnClick = true;
            this.chkEvents.Location = new System.Drawing.Point(15, 60);
            this.chkEvents.Name = "chkEvents";
            this.chkEvents.Size = new System.Drawing.Size(360, 170);
            this.Controls.Add(this.chkEvents);
            this.btnOk = FormLayout.Button(this, "btnOk", "&OK", 215, 240, this.btnOk_Click);
            this.btnCancel = FormLayout.Button(this, "btnCancel", "&Cancel", 297, 240, this.btnCancel_Click);
            FormLayout.Setup(this, "FormBookingSystemEvent", "Booking System Events", 390, 280);
            this.Load += new System.EventHandler(this.FormBookingSystemEvent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

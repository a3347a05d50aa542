using System;
using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox picLogo;
        private Label lblCompany;
        private Label lblUser;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private ImageButton MainButton(string name, string text, Image image, Image hotImage, int x, int y, EventHandler click)
        {
            ImageButton button = FormLayout.Button(this, name, text, x, y, click);
            button.Image = image;
            button.HotImage = hotImage;
            button.Size = new Size(220, 60);
            button.TextAlign = ContentAlignment.BottomCenter;
            return button;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.picLogo = new PictureBox();
            this.picLogo.Image = Properties.Resources.hls_logo;
            this.picLogo.Location = new Point(20, 10);
            this.picLogo.Size = new Size(250, 60);
            this.picLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.Controls.Add(this.picLogo);
            this.lblCompany = FormLayout.Label(this, "", 290, 20);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            this.lblUser = FormLayout.Label(this, "", 290, 45);
            this.lblUser.Name = "lblUser";
            MainButton("btnNew", "Add New Record", Properties.Resources.AddNewRecord, Properties.Resources.AddNewRecord_Hot, 20, 90, this.btnNew_Click);
            MainButton("btnViewEdit", "View / Edit Records", Properties.Resources.PrintSendDocuments, Properties.Resources.PrintSendDocuments_Hot, 260, 90, this.btnViewEdit_Click);
            MainButton("btnAvailability", "Booking Availability", Properties.Resources.BookingAvailabilitySchedules, Properties.Resources.BookingAvailabilitySchedules_Hot, 20, 160, this.btnAvailability_Click);
            MainButton("btnLetters", "Letters, E-mail and SMS", Properties.Resources.CreateLetter, Properties.Resources.CreateLetter_Hot, 260, 160, this.btnLetters_Click);
            MainButton("btnReports", "Reporting", Properties.Resources.Reporting, Properties.Resources.Reporting_Hot, 20, 230, this.btnReports_Click);
            MainButton("btnActivityHistory", "Activity History", Properties.Resources.AuditTrails, Properties.Resources.AuditTrails_Hot, 260, 230, this.btnActivityHistory_Click);
            MainButton("btnSystemSettings", "System Settings", Properties.Resources.SystemSettings, Properties.Resources.SystemSettings_Hot, 20, 300, this.btnSystemSettings_Click);
            MainButton("btnMarketing", "Marketing and Website", Properties.Resources.MarketingWebsite, Properties.Resources.MarketingWebsite_Hot, 260, 300, this.btnMarketing_Click);
            FormLayout.Button(this, "btnExit", "E&xit", 402, 375, this.btnExit_Click);
            FormLayout.Setup(this, "FormMain", "Main", 500, 415);
            this.Text = "Holiday Manager";
            this.Load += new EventHandler(this.FormMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

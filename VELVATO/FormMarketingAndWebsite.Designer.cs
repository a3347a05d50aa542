using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    public partial class FormMarketingAndWebsite
    {
        private IContainer components;
        private BulletButton btnConfigureWebModule;
        private BulletButton btnConfigureWebBooking;
        private BulletButton btnHolidayLetting;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMarketingAndWebsite));
            this.btnConfigureWebModule = new BulletButton();
            this.btnConfigureWebBooking = new BulletButton();
            this.btnHolidayLetting = new BulletButton();
            this.SuspendLayout();
            // 
            // btnConfigureWebModule
            // 
            this.btnConfigureWebModule.BackColor = Color.Transparent;
            this.btnConfigureWebModule.Cursor = Cursors.Hand;
            this.btnConfigureWebModule.FlatAppearance.BorderColor = Color.White;
            this.btnConfigureWebModule.FlatAppearance.BorderSize = 0;
            this.btnConfigureWebModule.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnConfigureWebModule.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnConfigureWebModule.FlatStyle = FlatStyle.Flat;
            this.btnConfigureWebModule.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnConfigureWebModule.ForeColor = Color.Black;
            this.btnConfigureWebModule.HotColor = Color.FromArgb(255, 78, 85);
            this.btnConfigureWebModule.HotImage = (Image)resources.GetObject("btnConfigureWebModule.HotImage");
            this.btnConfigureWebModule.Image = (Image)resources.GetObject("btnConfigureWebModule.Image");
            this.btnConfigureWebModule.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnConfigureWebModule.Location = new Point(189, 162);
            this.btnConfigureWebModule.Name = "btnConfigureWebModule";
            this.btnConfigureWebModule.Size = new Size(178, 23);
            this.btnConfigureWebModule.TabIndex = 0;
            this.btnConfigureWebModule.Text = "Configure Web Module";
            this.btnConfigureWebModule.TextAlign = ContentAlignment.MiddleLeft;
            this.btnConfigureWebModule.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnConfigureWebModule.UseVisualStyleBackColor = false;
            this.btnConfigureWebModule.Click += new System.EventHandler(this.btnConfigureWebModule_Click);
            // 
            // btnConfigureWebBooking
            // 
            this.btnConfigureWebBooking.BackColor = Color.Transparent;
            this.btnConfigureWebBooking.Cursor = Cursors.Hand;
            this.btnConfigureWebBooking.FlatAppearance.BorderColor = Color.White;
            this.btnConfigureWebBooking.FlatAppearance.BorderSize = 0;
            this.btnConfigureWebBooking.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnConfigureWebBooking.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnConfigureWebBooking.FlatStyle = FlatStyle.Flat;
            this.btnConfigureWebBooking.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnConfigureWebBooking.ForeColor = Color.Black;
            this.btnConfigureWebBooking.HotColor = Color.FromArgb(255, 78, 85);
            this.btnConfigureWebBooking.HotImage = (Image)resources.GetObject("btnConfigureWebBooking.HotImage");
            this.btnConfigureWebBooking.Image = (Image)resources.GetObject("btnConfigureWebBooking.Image");
            this.btnConfigureWebBooking.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnConfigureWebBooking.Location = new Point(189, 186);
            this.btnConfigureWebBooking.Name = "btnConfigureWebBooking";
            this.btnConfigureWebBooking.Size = new Size(178, 23);
            this.btnConfigureWebBooking.TabIndex = 66;
            this.btnConfigureWebBooking.Text = "Configure Web Booking";
            this.btnConfigureWebBooking.TextAlign = ContentAlignment.MiddleLeft;
            this.btnConfigureWebBooking.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnConfigureWebBooking.UseVisualStyleBackColor = false;
            this.btnConfigureWebBooking.Click += new System.EventHandler(this.btnConfigureWebBooking_Click);
            // 
            // btnHolidayLetting
            // 
            this.btnHolidayLetting.BackColor = Color.Transparent;
            this.btnHolidayLetting.Cursor = Cursors.Hand;
            this.btnHolidayLetting.FlatAppearance.BorderColor = Color.White;
            this.btnHolidayLetting.FlatAppearance.BorderSize = 0;
            this.btnHolidayLetting.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnHolidayLetting.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnHolidayLetting.FlatStyle = FlatStyle.Flat;
            this.btnHolidayLetting.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnHolidayLetting.ForeColor = Color.Black;
            this.btnHolidayLetting.HotColor = Color.FromArgb(255, 78, 85);
            this.btnHolidayLetting.HotImage = (Image)resources.GetObject("btnHolidayLetting.HotImage");
            this.btnHolidayLetting.Image = (Image)resources.GetObject("btnHolidayLetting.Image");
            this.btnHolidayLetting.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnHolidayLetting.Location = new Point(189, 210);
            this.btnHolidayLetting.Name = "btnHolidayLetting";
            this.btnHolidayLetting.Size = new Size(189, 23);
            this.btnHolidayLetting.TabIndex = 67;
            this.btnHolidayLetting.Text = "HolidayLettingFinder.com";
            this.btnHolidayLetting.TextAlign = ContentAlignment.MiddleLeft;
            this.btnHolidayLetting.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnHolidayLetting.UseVisualStyleBackColor = false;
            this.btnHolidayLetting.Click += new System.EventHandler(this.btnHolidayLetting_Click);
            // 
            // FormMarketingAndWebsite
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(584, 421);
            this.Controls.Add(this.btnHolidayLetting);
            this.Controls.Add(this.btnConfigureWebBooking);
            this.Controls.Add(this.btnConfigureWebModule);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "FormMarketingAndWebsite";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager: Marketing & Website";
            this.ResumeLayout(false);
        }
    }
}

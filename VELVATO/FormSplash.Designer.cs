using System.Drawing;
using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSplash
    {
        private System.ComponentModel.IContainer components = null;
        private PictureBox picLogo;
        private Label lblTitle;
        private Label lblVersion;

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
            this.picLogo = new PictureBox();
            this.lblTitle = new Label();
            this.lblVersion = new Label();
            this.SuspendLayout();
            this.picLogo.Image = Properties.Resources.logo;
            this.picLogo.Location = new Point(20, 20);
            this.picLogo.Size = new Size(380, 150);
            this.picLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            this.lblTitle.Location = new Point(20, 185);
            this.lblTitle.Text = "Holiday Manager";
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new Point(22, 220);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblVersion);
            FormLayout.Setup(this, "FormSplash", "Starting", 420, 250);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.BackColor = Color.White;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

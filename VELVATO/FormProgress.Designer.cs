using System.Windows.Forms;

namespace VELVATO
{
    partial class FormProgress
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblMessage;
        private ProgressBar progressBar;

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
            this.lblMessage = FormLayout.Label(this, "", 15, 12);
            this.lblMessage.Name = "lblMessage";
            this.progressBar = new ProgressBar();
            this.progressBar.Location = new System.Drawing.Point(15, 45);
            this.progressBar.Size = new System.Drawing.Size(330, 18);
            this.progressBar.Style = ProgressBarStyle.Marquee;
            this.Controls.Add(this.progressBar);
            FormLayout.Setup(this, "FormProgress", "Please wait", 360, 80);
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

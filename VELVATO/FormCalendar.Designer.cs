using System.Windows.Forms;

namespace VELVATO
{
    partial class FormCalendar
    {
        private System.ComponentModel.IContainer components = null;
        private MonthCalendar calDate;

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
            this.calDate = new MonthCalendar();
            this.calDate.Location = new System.Drawing.Point(0, 0);
            this.calDate.MaxSelectionCount = 1;
            this.calDate.Name = "calDate";
            this.calDate.DateSelected += new DateRangeEventHandler(this.calDate_DateSelected);
            this.Controls.Add(this.calDate);
            FormLayout.Setup(this, "FormCalendar", "Select Date", this.calDate.Width, this.calDate.Height);
            this.AutoSize = true;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

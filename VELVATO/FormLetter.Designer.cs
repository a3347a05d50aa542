using System.Windows.Forms;

namespace VELVATO
{
    partial class FormLetter
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblLetter;
        private ListBox lstRecipients;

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
            FormLayout.Label(this, "Letter", 20, 15);
            this.lblLetter = FormLayout.Label(this, "", 120, 15);
            this.lblLetter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            FormLayout.Label(this, "Recipients", 20, 45);
            this.lstRecipients = new ListBox();
            this.lstRecipients.Location = new System.Drawing.Point(120, 45);
            this.lstRecipients.Name = "lstRecipients";
            this.lstRecipients.Size = new System.Drawing.Size(400, 120);
            this.Controls.Add(this.lstRecipients);
            FormLayout.Button(this, "btnPreview", "&Preview", 278, 180, this.btnPreview_Click);
            FormLayout.Button(this, "btnPrint", "P&rint", 360, 180, this.btnPrint_Click);
            FormLayout.Button(this, "btnClose", "&Close", 442, 180, this.btnClose_Click);
            FormLayout.Setup(this, "FormLetter", "Letter", 540, 220);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

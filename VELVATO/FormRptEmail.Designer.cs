using System.Windows.Forms;

namespace VELVATO
{
    partial class FormRptEmail
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtTo;
        private TextBox txtCC;
        private TextBox txtSubject;
        private TextBox txtPath;
        private TextBox txtBody;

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
            FormLayout.Label(this, "To", 20, 15);
            this.txtTo = FormLayout.TextBox(this, "txtTo", 100, 15, 440);
            FormLayout.Label(this, "CC", 20, 45);
            this.txtCC = FormLayout.TextBox(this, "txtCC", 100, 45, 440);
            FormLayout.Label(this, "Subject", 20, 75);
            this.txtSubject = FormLayout.TextBox(this, "txtSubject", 100, 75, 440);
            FormLayout.Label(this, "Attachment", 20, 105);
            this.txtPath = FormLayout.TextBox(this, "txtPath", 100, 105, 358);
            this.txtPath.ReadOnly = true;
            FormLayout.Button(this, "btnView", "&View", 462, 103, this.btnView_Click);
            this.txtBody = FormLayout.TextBox(this, "txtBody", 20, 140, 520);
            this.txtBody.Multiline = true;
            this.txtBody.ScrollBars = ScrollBars.Vertical;
            this.txtBody.Size = new System.Drawing.Size(520, 200);
            FormLayout.Button(this, "btnSend", "&Send", 380, 355, this.btnSend_Click);
            FormLayout.Button(this, "btnClose", "&Close", 462, 355, this.btnClose_Click);
            FormLayout.Setup(this, "FormRptEmail", "E-mail", 560, 395);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSMSTemplateViewEdit
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblID;
        private Label lblSize;
        private TextBox txtName;
        private TextBox txtRecipient;
        private TextBox txtMessage;
        private TECHBD.UI.Forms.ImageButton btnSave;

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
            FormLayout.Label(this, "Template ID", 20, 15);
            this.lblID = FormLayout.Label(this, "", 120, 15);
            FormLayout.Label(this, "Name", 20, 45);
            this.txtName = FormLayout.TextBox(this, "txtName", 120, 45, 300);
            FormLayout.Label(this, "Recipients", 20, 75);
            this.txtRecipient = FormLayout.TextBox(this, "txtRecipient", 120, 75, 300);
            FormLayout.Label(this, "Message", 20, 105);
            this.txtMessage = FormLayout.TextBox(this, "txtMessage", 120, 105, 300);
            this.txtMessage.Multiline = true;
            this.txtMessage.Size = new System.Drawing.Size(300, 120);
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            this.lblSize = FormLayout.Label(this, "0 characters", 120, 230);
            this.btnSave = FormLayout.Button(this, "btnSave", "&Save", 260, 260, this.btnSave_Click);
            FormLayout.Button(this, "btnClose", "&Close", 342, 260, this.btnClose_Click);
            FormLayout.Setup(this, "FormSMSTemplateViewEdit", "SMS Template", 440, 300);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSMSSend
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblRecipient;
        private Label lblSize;
        private ComboBox cboTemplate;
        private TextBox txtMessage;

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
            this.lblRecipient = FormLayout.Label(this, "", 110, 15);
            FormLayout.Label(this, "Template", 20, 45);
            this.cboTemplate = new ComboBox();
            this.cboTemplate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTemplate.Location = new System.Drawing.Point(110, 45);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(300, 22);
            this.cboTemplate.SelectedIndexChanged += new System.EventHandler(this.cboTemplate_SelectedIndexChanged);
            this.Controls.Add(this.cboTemplate);
            FormLayout.Label(this, "Message", 20, 80);
            this.txtMessage = FormLayout.TextBox(this, "txtMessage", 110, 80, 300);
            this.txtMessage.Multiline = true;
            this.txtMessage.Size = new System.Drawing.Size(300, 120);
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            this.lblSize = FormLayout.Label(this, "0 characters", 110, 205);
            FormLayout.Button(this, "btnSend", "&Send", 250, 235, this.btnSend_Click);
            FormLayout.Button(this, "btnClose", "&Close", 332, 235, this.btnClose_Click);
            FormLayout.Setup(this, "FormSMSSend", "Send SMS", 430, 275);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

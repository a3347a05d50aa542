using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSearchSmsForEvents
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView grdSms;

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
            this.grdSms = FormLayout.Grid(this, "grdSms", 20, 20, 520, 260);
            this.grdSms.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Select", HeaderText = "" });
            this.grdSms.Columns.Add("CreateSmsID", "SMS ID");
            this.grdSms.Columns.Add("TemplateName", "Template");
            this.grdSms.Columns.Add("Message", "Message");
            for (int i = 1; i < 4; i++) this.grdSms.Columns[i].ReadOnly = true;
            FormLayout.Button(this, "btnSelect", "&Select", 380, 295, null).DialogResult = DialogResult.OK;
            FormLayout.Button(this, "btnCancel", "&Cancel", 462, 295, null).DialogResult = DialogResult.Cancel;
            FormLayout.Setup(this, "FormSearchSmsForEvents", "Select SMS", 560, 335);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSearchOwnerForEmail
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtSearch;
        private DataGridView grdRecipients;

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
            FormLayout.Label(this, "Search", 20, 15);
            this.txtSearch = FormLayout.TextBox(this, "txtSearch", 80, 15, 250);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.grdRecipients = FormLayout.Grid(this, "grdRecipients", 20, 50, 620, 300);
            this.grdRecipients.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Select", HeaderText = "" });
            this.grdRecipients.Columns.Add("RefNo", "Ref No");
            this.grdRecipients.Columns.Add("OwnerName", "Name");
            this.grdRecipients.Columns.Add("DefaultEmail", "E-mail");
            this.grdRecipients.Columns.Add("Town", "Town");
            this.grdRecipients.Columns.Add("Postcode", "Post Code");
            for (int i = 1; i < this.grdRecipients.Columns.Count; i++) this.grdRecipients.Columns[i].ReadOnly = true;
            FormLayout.Button(this, "btnSelect", "&Select", 480, 365, null).DialogResult = DialogResult.OK;
            FormLayout.Button(this, "btnCancel", "&Cancel", 562, 365, null).DialogResult = DialogResult.Cancel;
            FormLayout.Setup(this, "FormSearchOwnerForEmail", "Select Owners", 660, 405);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

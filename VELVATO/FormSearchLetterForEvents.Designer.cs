using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSearchLetterForEvents
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView grdLetters;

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
            this.grdLetters = FormLayout.Grid(this, "grdLetters", 20, 20, 520, 260);
            this.grdLetters.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Select", HeaderText = "" });
            this.grdLetters.Columns.Add("CreateLetterID", "Letter ID");
            this.grdLetters.Columns.Add("Subject", "Letter");
            this.grdLetters.Columns.Add("RecipientAdd", "Recipient");
            for (int i = 1; i < 4; i++) this.grdLetters.Columns[i].ReadOnly = true;
            FormLayout.Button(this, "btnSelect", "&Select", 380, 295, this.btnSelect_Click);
            FormLayout.Button(this, "btnCancel", "&Cancel", 462, 295, this.btnCancel_Click);
            FormLayout.Setup(this, "FormSearchLetterForEvents", "Select Letters", 560, 335);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSearchLetter
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtSearch;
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
            FormLayout.Label(this, "Letter name", 20, 15);
            this.txtSearch = FormLayout.TextBox(this, "txtSearch", 120, 15, 300);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.grdLetters = FormLayout.Grid(this, "grdLetters", 20, 50, 560, 260);
            this.grdLetters.ReadOnly = true;
            this.grdLetters.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdLetters.MultiSelect = false;
            this.grdLetters.Columns.Add("CreateLetterID", "Letter ID");
            this.grdLetters.Columns.Add("Subject", "Letter");
            this.grdLetters.Columns.Add("RecipientAdd", "Recipient");
            this.grdLetters.Columns.Add("Pages", "Pages");
            this.grdLetters.CellDoubleClick += new DataGridViewCellEventHandler(this.grdLetters_CellDoubleClick);
            FormLayout.Button(this, "btnSelect", "&Select", 420, 325, this.btnSelect_Click);
            FormLayout.Button(this, "btnClose", "&Close", 502, 325, this.btnClose_Click);
            FormLayout.Setup(this, "FormSearchLetter", "Search Letter", 600, 365);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

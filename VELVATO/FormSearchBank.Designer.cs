using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSearchBank
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtSearch;
        private DataGridView grdBanks;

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
            this.grdBanks = FormLayout.Grid(this, "grdBanks", 20, 50, 580, 300);
            this.grdBanks.ReadOnly = true;
            this.grdBanks.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdBanks.MultiSelect = false;
            this.grdBanks.Columns.Add("SortCode", "Sort Code");
            this.grdBanks.Columns.Add("BankName", "Bank");
            this.grdBanks.Columns.Add("BankBranch", "Branch");
            this.grdBanks.Columns.Add("BankTown", "Town");
            this.grdBanks.Columns.Add("BankPostcode", "Post Code");
            this.grdBanks.CellDoubleClick += new DataGridViewCellEventHandler(this.grdBanks_CellDoubleClick);
            FormLayout.Button(this, "btnSelect", "&Select", 440, 365, this.btnSelect_Click);
            FormLayout.Button(this, "btnCancel", "&Cancel", 522, 365, (s, e) => Close());
            FormLayout.Setup(this, "FormSearchBank", "Search Bank", 620, 405);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

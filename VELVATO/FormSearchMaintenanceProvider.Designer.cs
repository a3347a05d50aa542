using System.Drawing;
using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSearchMaintenanceProvider
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtSearch;
        private CheckBox chkAllStatus;
        private DataGridView grdProviders;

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
            this.txtSearch.TextChanged += new System.EventHandler(this.Search);
            this.chkAllStatus = new CheckBox();
            this.chkAllStatus.AutoSize = true;
            this.chkAllStatus.BackColor = Color.Transparent;
            this.chkAllStatus.Location = new Point(350, 17);
            this.chkAllStatus.Name = "chkAllStatus";
            this.chkAllStatus.Text = "Show All Status";
            this.chkAllStatus.CheckedChanged += new System.EventHandler(this.Search);
            this.Controls.Add(this.chkAllStatus);
            this.grdProviders = FormLayout.Grid(this, "grdProviders", 20, 50, 680, 300);
            this.grdProviders.ReadOnly = true;
            this.grdProviders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdProviders.MultiSelect = false;
            this.grdProviders.Columns.Add("RefNo", "Ref No");
            this.grdProviders.Columns.Add("CompanyName", "Company");
            this.grdProviders.Columns.Add("ContactName", "Contact");
            this.grdProviders.Columns.Add("TradeSpecialty", "Trade");
            this.grdProviders.Columns.Add("Town", "Town");
            this.grdProviders.Columns.Add("Status", "Status");
            this.grdProviders.CellDoubleClick += new DataGridViewCellEventHandler(this.grdProviders_CellDoubleClick);
            FormLayout.Button(this, "btnSelect", "&Select", 540, 365, this.btnSelect_Click);
            FormLayout.Button(this, "btnCancel", "&Cancel", 622, 365, (s, e) => Close());
            FormLayout.Setup(this, "FormSearchMaintenanceProvider", "Search Maintenance Company", 720, 405);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

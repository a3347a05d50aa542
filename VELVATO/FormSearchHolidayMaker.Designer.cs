using System.Drawing;
using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSearchHolidayMaker
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtSearch;
        private CheckBox chkAllStatus;
        private DataGridView grdHolidayMakers;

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
            this.grdHolidayMakers = FormLayout.Grid(this, "grdHolidayMakers", 20, 50, 620, 300);
            this.grdHolidayMakers.ReadOnly = true;
            this.grdHolidayMakers.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdHolidayMakers.MultiSelect = false;
            this.grdHolidayMakers.Columns.Add("RefNo", "Ref No");
            this.grdHolidayMakers.Columns.Add("HolidayMakerName", "Name");
            this.grdHolidayMakers.Columns.Add("Town", "Town");
            this.grdHolidayMakers.Columns.Add("Postcode", "Post Code");
            this.grdHolidayMakers.Columns.Add("Status", "Status");
            this.grdHolidayMakers.CellDoubleClick += new DataGridViewCellEventHandler(this.grdHolidayMakers_CellDoubleClick);
            FormLayout.Button(this, "btnSelect", "&Select", 480, 365, this.btnSelect_Click);
            FormLayout.Button(this, "btnCancel", "&Cancel", 562, 365, (s, e) => Close());
            FormLayout.Setup(this, "FormSearchHolidayMaker", "Search Holiday Maker", 660, 405);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSearchJobSheet
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView grdJobs;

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
            this.grdJobs = FormLayout.Grid(this, "grdJobs", 20, 20, 680, 330);
            this.grdJobs.ReadOnly = true;
            this.grdJobs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdJobs.MultiSelect = false;
            this.grdJobs.Columns.Add("JobTaskID", "Job Ref No");
            this.grdJobs.Columns.Add("TaskTitle", "Title");
            this.grdJobs.Columns.Add("CompanyName", "Company");
            this.grdJobs.Columns.Add("PropertyRefNo", "Property Ref No");
            this.grdJobs.Columns.Add("NetAmount", "Amount");
            this.grdJobs.CellDoubleClick += new DataGridViewCellEventHandler(this.grdJobs_CellDoubleClick);
            FormLayout.Button(this, "btnSelect", "&Select", 540, 365, this.btnSelect_Click);
            FormLayout.Button(this, "btnCancel", "&Cancel", 622, 365, (s, e) => Close());
            FormLayout.Setup(this, "FormSearchJobSheet", "Search Job", 720, 405);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

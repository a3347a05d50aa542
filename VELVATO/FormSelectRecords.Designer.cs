using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSelectRecords
    {
        private System.ComponentModel.IContainer components = null;
        private ComboBox cmbKind;
        private TextBox txtSearch;
        private DataGridView grdRecords;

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
            FormLayout.Label(this, "Show", 20, 15);
            this.cmbKind = new ComboBox();
            this.cmbKind.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbKind.Items.AddRange(new object[] { "All", "Owner", "HolidayMaker", "Property", "Maintenance Provider" });
            this.cmbKind.Location = new System.Drawing.Point(80, 15);
            this.cmbKind.Name = "cmbKind";
            this.cmbKind.Size = new System.Drawing.Size(160, 22);
            this.cmbKind.SelectedIndexChanged += new System.EventHandler(this.Search);
            this.Controls.Add(this.cmbKind);
            FormLayout.Label(this, "Search", 260, 15);
            this.txtSearch = FormLayout.TextBox(this, "txtSearch", 320, 15, 200);
            this.txtSearch.TextChanged += new System.EventHandler(this.Search);
            this.grdRecords = FormLayout.Grid(this, "grdRecords", 20, 50, 620, 300);
            this.grdRecords.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Select", HeaderText = "" });
            this.grdRecords.Columns.Add("Kind", "Record");
            this.grdRecords.Columns.Add("RefNo", "Ref No");
            this.grdRecords.Columns.Add("RecordName", "Name");
            this.grdRecords.Columns.Add("Town", "Town");
            for (int i = 1; i < 5; i++) this.grdRecords.Columns[i].ReadOnly = true;
            FormLayout.Button(this, "btnSelect", "&Select", 480, 365, null).DialogResult = DialogResult.OK;
            FormLayout.Button(this, "btnCancel", "&Cancel", 562, 365, null).DialogResult = DialogResult.Cancel;
            FormLayout.Setup(this, "FormSelectRecords", "Select Records", 660, 405);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

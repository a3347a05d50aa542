using System.Windows.Forms;

namespace VELVATO
{
    partial class FormSearchSMSProvider
    {
        private System.ComponentModel.IContainer components = null;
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
            this.grdProviders = FormLayout.Grid(this, "grdProviders", 20, 20, 620, 220);
            this.grdProviders.AllowUserToAddRows = true;
            this.grdProviders.AllowUserToDeleteRows = true;
            this.grdProviders.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.grdProviders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdProviders.MultiSelect = false;
            this.grdProviders.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.grdProviders_DataBindingComplete);
            this.grdProviders.DataError += new DataGridViewDataErrorEventHandler(this.grdProviders_DataError);
            FormLayout.Button(this, "btnSelect", "&Select", 480, 255, this.btnSelect_Click);
            FormLayout.Button(this, "btnCancel", "&Cancel", 562, 255, (s, e) => Close());
            FormLayout.Setup(this, "FormSearchSMSProvider", "SMS Provider", 660, 295);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

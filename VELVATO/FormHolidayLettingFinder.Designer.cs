using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormHolidayLettingFinder
    {
        private System.ComponentModel.IContainer components = null;
        private DB dB;
        private BindingSource tblPropertiesBindingSource;
        private DBTableAdapters.tblPropertiesTableAdapter tblPropertiesTableAdapter;
        private DataGridView dgvProperties;
        private Label lblPrompt;
        private ImageButton btnSave;
        private ImageButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Column(string property, string header)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.Name = property;
            column.ReadOnly = true;
            this.dgvProperties.Columns.Add(column);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dB = new DB();
            this.tblPropertiesBindingSource = new BindingSource(this.components);
            this.tblPropertiesTableAdapter = new DBTableAdapters.tblPropertiesTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertiesBindingSource)).BeginInit();
            this.SuspendLayout();
            this.dB.DataSetName = "DB";
            this.tblPropertiesBindingSource.DataMember = "tblProperties";
            this.tblPropertiesBindingSource.DataSource = this.dB;
            this.lblPrompt = FormLayout.Label(this, "", 15, 10);
            this.lblPrompt.Name = "lblPrompt";
            this.dgvProperties = FormLayout.Grid(this, "dgvProperties", 15, 35, 740, 330);
            this.dgvProperties.AutoGenerateColumns = false;
            DataGridViewCheckBoxColumn listed = new DataGridViewCheckBoxColumn();
            listed.DataPropertyName = "IsUploadFinder";
            listed.FalseValue = "False";
            listed.HeaderText = "Listed";
            listed.Name = "IsUploadFinder";
            listed.TrueValue = "True";
            this.dgvProperties.Columns.Add(listed);
            Column("RefNo", "Ref No");
            Column("PropName", "Property");
            Column("Locality", "Locality");
            Column("Town", "Town");
            Column("Sleeps", "Sleeps");
            Column("Beds", "Beds");
            Column("WebAddress", "Web Address");
            this.dgvProperties.DataSource = this.tblPropertiesBindingSource;
            this.btnSave = FormLayout.Button(this, "btnSave", "&Save", 595, 375, this.btnSave_Click);
            this.btnClose = FormLayout.Button(this, "btnClose", "&Close", 677, 375, this.btnClose_Click);
            FormLayout.Setup(this, "FormHolidayLettingFinder", "HolidayLettingFinder.com", 770, 415);
            this.Load += new System.EventHandler(this.FormHolidayLettingFinder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPropertiesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

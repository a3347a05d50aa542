using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormAddHistory
    {
        private System.ComponentModel.IContainer components = null;
        private DB dB;
        private DBTableAdapters.tblEventTypesTableAdapter tblEventTypesTableAdapter;
        private TextBox txtRefNo;
        private ComboBox cmbEventType;
        private TextBox txtDescription;
        private ImageButton btnAdd;
        private ImageButton btnCancel;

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
            this.dB = new DB();
            this.tblEventTypesTableAdapter = new DBTableAdapters.tblEventTypesTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.SuspendLayout();
            this.dB.DataSetName = "DB";
            FormLayout.Label(this, "Ref No", 15, 15);
            this.txtRefNo = FormLayout.TextBox(this, "txtRefNo", 115, 15, 150);
            FormLayout.Label(this, "Event Type", 15, 45);
            this.cmbEventType = new ComboBox();
            this.cmbEventType.Location = new System.Drawing.Point(115, 45);
            this.cmbEventType.Name = "cmbEventType";
            this.cmbEventType.Size = new System.Drawing.Size(260, 22);
            this.Controls.Add(this.cmbEventType);
            FormLayout.Label(this, "Description", 15, 75);
            this.txtDescription = FormLayout.TextBox(this, "txtDescription", 115, 75, 260);
            this.txtDescription.Multiline = true;
            this.txtDescription.ScrollBars = ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(260, 130);
            this.btnAdd = FormLayout.Button(this, "btnAdd", "&Add", 215, 215, this.btnAdd_Click);
            this.btnCancel = FormLayout.Button(this, "btnCancel", "&Cancel", 297, 215, this.btnCancel_Click);
            FormLayout.Setup(this, "FormAddHistory", "Add History", 390, 255);
            this.Load += new System.EventHandler(this.FormAddHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

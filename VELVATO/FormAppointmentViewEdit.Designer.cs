using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormAppointmentViewEdit
    {
        private System.ComponentModel.IContainer components = null;
        private DB dB;
        private DBTableAdapters.tblAppointmentTableAdapter tblAppointmentTableAdapter;
        private Panel pnlFields;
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

        private void InitializeComponent()
        {
            this.dB = new DB();
            this.tblAppointmentTableAdapter = new DBTableAdapters.tblAppointmentTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            this.SuspendLayout();
            this.dB.DataSetName = "DB";
            this.pnlFields = new Panel();
            this.pnlFields.AutoScroll = true;
            this.pnlFields.Location = new System.Drawing.Point(10, 10);
            this.pnlFields.Name = "pnlFields";
            this.pnlFields.Size = new System.Drawing.Size(540, 400);
            this.Controls.Add(this.pnlFields);
            this.btnSave = FormLayout.Button(this, "btnSave", "&Save", 390, 420, this.btnSave_Click);
            this.btnClose = FormLayout.Button(this, "btnClose", "&Close", 472, 420, this.btnClose_Click);
            FormLayout.Setup(this, "FormAppointmentViewEdit", "Appointment", 560, 460);
            this.Load += new System.EventHandler(this.FormAppointmentViewEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

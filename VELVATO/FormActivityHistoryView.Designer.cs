using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormActivityHistoryView
    {
        private System.ComponentModel.IContainer components = null;
        private DB dB;
        private BindingSource tblHistoriesBindingSource;
        private DBTableAdapters.tblHistoriesTableAdapter tblHistoriesTableAdapter;
        private DateTimePicker dtpDateFrom;
        private DateTimePicker dtpDateTo;
        private TextBox txtRefNo;
        private Label lblPrompt;
        private DataGridView tblHistoriesDataGridView;
        private ImageButton btnSearch;
        private ImageButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DateTimePicker Date(string name, int x)
        {
            DateTimePicker picker = new DateTimePicker();
            picker.Format = DateTimePickerFormat.Short;
            picker.Location = new Point(x, 15);
            picker.Name = name;
            picker.Size = new Size(110, 22);
            this.Controls.Add(picker);
            return picker;
        }

        private void Column(string property, string header)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.Name = property;
            this.tblHistoriesDataGridView.Columns.Add(column);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dB = new DB();
            this.tblHistoriesBindingSource = new BindingSource(this.components);
            this.tblHistoriesTableAdapter = new DBTableAdapters.tblHistoriesTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).BeginInit();
            this.SuspendLayout();
            this.dB.DataSetName = "DB";
            this.tblHistoriesBindingSource.DataMember = "tblHistories";
            this.tblHistoriesBindingSource.DataSource = this.dB;
            FormLayout.Label(this, "From", 15, 15);
            this.dtpDateFrom = Date("dtpDateFrom", 60);
            FormLayout.Label(this, "To", 185, 15);
            this.dtpDateTo = Date("dtpDateTo", 215);
            FormLayout.Label(this, "Ref No", 345, 15);
            this.txtRefNo = FormLayout.TextBox(this, "txtRefNo", 400, 15, 130);
            this.btnSearch = FormLayout.Button(this, "btnSearch", "&Search", 545, 12, this.btnSearch_Click);
            this.lblPrompt = FormLayout.Label(this, "", 15, 45);
            this.lblPrompt.Name = "lblPrompt";
            this.tblHistoriesDataGridView = FormLayout.Grid(this, "tblHistoriesDataGridView", 15, 70, 850, 380);
            this.tblHistoriesDataGridView.AutoGenerateColumns = false;
            this.tblHistoriesDataGridView.ReadOnly = true;
            Column("EventTime", "Time");
            Column("EventType", "Event");
            Column("Description", "Description");
            Column("EventBy", "By");
            Column("OwnerRefNo", "Owner");
            Column("PropertyRefNo", "Property");
            Column("HolidayMakerRefNo", "Holiday Maker");
            Column("MaintenanceRefNo", "Maintenance");
            Column("BookingRefNo", "Booking");
            Column("RelatedRefNo1", "Related Ref");
            this.tblHistoriesDataGridView.DataSource = this.tblHistoriesBindingSource;
            this.btnClose = FormLayout.Button(this, "btnClose", "&Close", 787, 460, this.btnClose_Click);
            FormLayout.Setup(this, "FormActivityHistoryView", "Activity History", 880, 500);
            this.AcceptButton = this.btnSearch;
            this.Load += new System.EventHandler(this.FormActivityHistoryView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHistoriesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

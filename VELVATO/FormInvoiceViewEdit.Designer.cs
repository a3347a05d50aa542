using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormInvoiceViewEdit
    {
        private System.ComponentModel.IContainer components = null;
        private DB dB;
        private BindingSource tblInvoiceDetailsBindingSource;
        private DBTableAdapters.tblInvoicesTableAdapter tblInvoicesTableAdapter;
        private DBTableAdapters.tblInvoiceDetailsTableAdapter tblInvoiceDetailsTableAdapter;
        private TextBox txtInvoiceNo;
        private TextBox txtInvoiceFor;
        private TextBox txtRefNo;
        private TextBox txtBookingRefNo;
        private DateTimePicker dtpInvDate;
        private DateTimePicker dtpDueDate;
        private TextBox txtAddress;
        private TextBox txtNetAmount;
        private Label lblStatus;
        private DataGridView tblInvoiceDetailsDataGridView;
        private ImageButton btnSave;
        private ImageButton btnIssue;
        private ImageButton btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private TextBox Field(string label, string name, int x, int y)
        {
            FormLayout.Label(this, label, x, y);
            TextBox box = FormLayout.TextBox(this, name, x + 100, y, 160);
            box.ReadOnly = true;
            return box;
        }

        private DateTimePicker Date(string label, string name, int x, int y)
        {
            FormLayout.Label(this, label, x, y);
            DateTimePicker picker = new DateTimePicker();
            picker.Format = DateTimePickerFormat.Short;
            picker.Location = new Point(x + 100, y);
            picker.Name = name;
            picker.Size = new Size(160, 22);
            this.Controls.Add(picker);
            return picker;
        }

        private void Column(string property, string header)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.Name = property;
            this.tblInvoiceDetailsDataGridView.Columns.Add(column);
            column.ReadOnly = property == "Total" || property == "NetAmount";
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dB = new DB();
            this.tblInvoiceDetailsBindingSource = new BindingSource(this.components);
            this.tblInvoicesTableAdapter = new DBTableAdapters.tblInvoicesTableAdapter();
            this.tblInvoiceDetailsTableAdapter = new DBTableAdapters.tblInvoiceDetailsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoiceDetailsBindingSource)).BeginInit();
            this.SuspendLayout();
            this.dB.DataSetName = "DB";
            this.tblInvoiceDetailsBindingSource.DataMember = "tblInvoiceDetails";
            this.tblInvoiceDetailsBindingSource.DataSource = this.dB;
            this.txtInvoiceNo = Field("Invoice No", "txtInvoiceNo", 15, 15);
            this.txtInvoiceFor = Field("Invoice For", "txtInvoiceFor", 15, 45);
            this.txtRefNo = Field("Ref No", "txtRefNo", 15, 75);
            this.txtBookingRefNo = Field("Booking Ref", "txtBookingRefNo", 15, 105);
            this.dtpInvDate = Date("Invoice Date", "dtpInvDate", 300, 15);
            this.dtpDueDate = Date("Due Date", "dtpDueDate", 300, 45);
            FormLayout.Label(this, "Address", 300, 75);
            this.txtAddress = FormLayout.TextBox(this, "txtAddress", 400, 75, 250);
            this.txtAddress.Multiline = true;
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new Size(250, 55);
            this.lblStatus = FormLayout.Label(this, "", 600, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.ForeColor = Color.Red;
            this.tblInvoiceDetailsDataGridView = FormLayout.Grid(this, "tblInvoiceDetailsDataGridView", 15, 145, 640, 200);
            this.tblInvoiceDetailsDataGridView.AutoGenerateColumns = false;
            this.tblInvoiceDetailsDataGridView.AllowUserToDeleteRows = true;
            this.tblInvoiceDetailsDataGridView.CellEndEdit += new DataGridViewCellEventHandler(this.tblInvoiceDetailsDataGridView_CellEndEdit);
            this.dB.tblInvoiceDetails.TableNewRow += new System.Data.DataTableNewRowEventHandler(this.tblInvoiceDetails_TableNewRow);
            this.dB.tblInvoiceDetails.RowChanging += new System.Data.DataRowChangeEventHandler(this.tblInvoiceDetails_RowChanging);
            this.dB.tblInvoiceDetails.RowChanged += new System.Data.DataRowChangeEventHandler(this.tblInvoiceDetails_RowChanged);
            Column("InvDescription", "Description");
            Column("Qty", "Qty");
            Column("Price", "Price");
            Column("Discount", "Discount");
            Column("Total", "Total");
            Column("Vat", "VAT");
            Column("NetAmount", "Net Amount");
            this.tblInvoiceDetailsDataGridView.AllowUserToAddRows = true;
            this.txtNetAmount = Field("Net Amount", "txtNetAmount", 390, 355);
            this.btnIssue = FormLayout.Button(this, "btnIssue", "&Issue", 15, 450, this.btnIssue_Click);
            this.btnSave = FormLayout.Button(this, "btnSave", "&Save", 495, 450, this.btnSave_Click);
            this.btnClose = FormLayout.Button(this, "btnClose", "&Close", 577, 450, this.btnClose_Click);
            FormLayout.Setup(this, "FormInvoiceViewEdit", "Invoice View / Edit", 670, 490);
            this.Load += new System.EventHandler(this.FormInvoiceViewEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoiceDetailsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

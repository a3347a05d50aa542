using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormInvoiceView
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
        private TextBox txtInvDate;
        private TextBox txtDueDate;
        private TextBox txtAddress;
        private TextBox txtNetAmount;
        private TextBox txtReceived;
        private TextBox txtOutstanding;
        private Label lblStatus;
        private DataGridView tblInvoiceDetailsDataGridView;
        private ImageButton btnReceivePayment;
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

        private void Column(string property, string header)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.Name = property;
            this.tblInvoiceDetailsDataGridView.Columns.Add(column);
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
            this.txtInvDate = Field("Invoice Date", "txtInvDate", 300, 15);
            this.txtDueDate = Field("Due Date", "txtDueDate", 300, 45);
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
            this.tblInvoiceDetailsDataGridView.ReadOnly = true;
            Column("InvDescription", "Description");
            Column("Qty", "Qty");
            Column("Price", "Price");
            Column("Discount", "Discount");
            Column("Total", "Total");
            Column("Vat", "VAT");
            Column("NetAmount", "Net Amount");
            this.tblInvoiceDetailsDataGridView.DataSource = this.tblInvoiceDetailsBindingSource;
            this.txtNetAmount = Field("Net Amount", "txtNetAmount", 390, 355);
            this.txtReceived = Field("Received", "txtReceived", 390, 385);
            this.txtOutstanding = Field("Outstanding", "txtOutstanding", 390, 415);
            this.btnReceivePayment = FormLayout.Button(this, "btnReceivePayment", "&Receive", 15, 415, this.btnReceivePayment_Click);
            this.btnClose = FormLayout.Button(this, "btnClose", "&Close", 577, 450, this.btnClose_Click);
            FormLayout.Setup(this, "FormInvoiceView", "Invoice View", 670, 490);
            this.Load += new System.EventHandler(this.FormInvoiceView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblInvoiceDetailsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

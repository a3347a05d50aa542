using System.Drawing;
using System.Windows.Forms;
using TECHBD.UI.Forms;

namespace VELVATO
{
    partial class FormPaymentViewEdit
    {
        private System.ComponentModel.IContainer components = null;
        private DB dB;
        private BindingSource tblStatementDetailsBindingSource;
        private DBTableAdapters.tblPaymentStatementsTableAdapter tblPaymentStatementsTableAdapter;
        private DBTableAdapters.tblStatementDetailsTableAdapter tblStatementDetailsTableAdapter;
        private TextBox txtStatementNo;
        private TextBox txtPaymentTo;
        private TextBox txtRecipient;
        private TextBox txtProperty;
        private DateTimePicker dtpStatementDate;
        private ComboBox cmbPaymentMethod;
        private TextBox txtReference;
        private TextBox txtNotes;
        private TextBox txtIncome;
        private TextBox txtExpenditure;
        private TextBox txtStatementTotal;
        private TextBox txtWithheld;
        private TextBox txtTotalPayment;
        private Label lblStatus;
        private DataGridView tblStatementDetailsDataGridView;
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

        private TextBox Field(string label, string name, int x, int y, bool readOnly)
        {
            FormLayout.Label(this, label, x, y);
            TextBox box = FormLayout.TextBox(this, name, x + 110, y, 180);
            box.ReadOnly = readOnly;
            return box;
        }

        private void Column(string property, string header)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.DataPropertyName = property;
            column.HeaderText = header;
            column.Name = property;
            this.tblStatementDetailsDataGridView.Columns.Add(column);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dB = new DB();
            this.tblStatementDetailsBindingSource = new BindingSource(this.components);
            this.tblPaymentStatementsTableAdapter = new DBTableAdapters.tblPaymentStatementsTableAdapter();
            this.tblStatementDetailsTableAdapter = new DBTableAdapters.tblStatementDetailsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblStatementDetailsBindingSource)).BeginInit();
            this.SuspendLayout();
            this.dB.DataSetName = "DB";
            this.tblStatementDetailsBindingSource.DataMember = "tblStatementDetails";
            this.tblStatementDetailsBindingSource.DataSource = this.dB;
            this.txtStatementNo = Field("Statement No", "txtStatementNo", 15, 15, true);
            this.txtPaymentTo = Field("Payment To", "txtPaymentTo", 15, 45, true);
            this.txtRecipient = Field("Recipient", "txtRecipient", 15, 75, true);
            this.txtProperty = Field("Property", "txtProperty", 15, 105, true);
            FormLayout.Label(this, "Statement Date", 340, 15);
            this.dtpStatementDate = new DateTimePicker();
            this.dtpStatementDate.Format = DateTimePickerFormat.Short;
            this.dtpStatementDate.Location = new Point(450, 15);
            this.dtpStatementDate.Name = "dtpStatementDate";
            this.dtpStatementDate.Size = new Size(180, 22);
            this.Controls.Add(this.dtpStatementDate);
            FormLayout.Label(this, "Payment Method", 340, 45);
            this.cmbPaymentMethod = new ComboBox();
            this.cmbPaymentMethod.Items.AddRange(new object[] { "BACs", "Bank transfer", "Cash", "Cheque", "Credit Card", "Paypal" });
            this.cmbPaymentMethod.Location = new Point(450, 45);
            this.cmbPaymentMethod.Name = "cmbPaymentMethod";
            this.cmbPaymentMethod.Size = new Size(180, 22);
            this.Controls.Add(this.cmbPaymentMethod);
            this.txtReference = Field("Reference", "txtReference", 340, 75, false);
            this.txtNotes = Field("Notes", "txtNotes", 340, 105, false);
            this.lblStatus = FormLayout.Label(this, "", 650, 15);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.ForeColor = Color.Red;
            this.tblStatementDetailsDataGridView = FormLayout.Grid(this, "tblStatementDetailsDataGridView", 15, 140, 690, 200);
            this.tblStatementDetailsDataGridView.AutoGenerateColumns = false;
            this.tblStatementDetailsDataGridView.ReadOnly = true;
            Column("StDate", "Date");
            Column("IncomeRefNo", "Ref No");
            Column("PropRefNo", "Property");
            Column("StDescription", "Description");
            Column("Credit", "Credit");
            Column("Debit", "Debit");
            Column("VAT", "VAT");
            Column("InvoiceNo", "Invoice No");
            this.tblStatementDetailsDataGridView.DataSource = this.tblStatementDetailsBindingSource;
            this.txtIncome = Field("Total Income", "txtIncome", 15, 350, true);
            this.txtExpenditure = Field("Expenditure", "txtExpenditure", 15, 380, true);
            this.txtStatementTotal = Field("Statement Total", "txtStatementTotal", 340, 350, true);
            this.txtWithheld = Field("Withheld Monies", "txtWithheld", 340, 380, false);
            this.txtWithheld.Leave += new System.EventHandler(this.txtWithheld_Leave);
            this.txtTotalPayment = Field("Total Payment", "txtTotalPayment", 340, 410, true);
            this.btnSave = FormLayout.Button(this, "btnSave", "&Save", 545, 445, this.btnSave_Click);
            this.btnClose = FormLayout.Button(this, "btnClose", "&Close", 627, 445, this.btnClose_Click);
            FormLayout.Setup(this, "FormPaymentViewEdit", "Payment View / Edit", 720, 485);
            this.Load += new System.EventHandler(this.FormPaymentViewEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblStatementDetailsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

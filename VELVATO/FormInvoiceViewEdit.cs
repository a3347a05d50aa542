using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Views and amends an invoice: its lines are edited (total = quantity x price - discount, net
    /// amount = total + VAT), the invoice's net amount is their sum, and a draft invoice is issued.
    /// </summary>
    public partial class FormInvoiceViewEdit : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        string InvoiceNo;
        string BookingRefNo;
        string ReceiverName;
        string Address;
        DataRow Invoice;

        public FormInvoiceViewEdit(string invoiceNo, string bookingRefNo, string receiverName, string address)
        {
            InitializeComponent();
            InvoiceNo = invoiceNo;
            BookingRefNo = bookingRefNo;
            ReceiverName = receiverName;
            Address = address;
        }

        private void FormInvoiceViewEdit_Load(object sender, EventArgs e)
        {
            try
            {
                tblInvoicesTableAdapter.Fill(dB.tblInvoices);
                DataRow[] invoice = dB.tblInvoices.Select("InvoiceNo='" + InvoiceNo.Replace("'", "''") + "'");
                if (invoice.Length == 0)
                {
                    MessageBox.Show("Invoice " + InvoiceNo + " not found.", "Holiday Manager");
                    btnSave.Enabled = false;
                    btnIssue.Visible = false;
                    return;
                }
                Invoice = invoice[0];
                txtInvoiceNo.Text = InvoiceNo;
                txtInvoiceFor.Text = Invoice["InvFor"].ToString();
                txtRefNo.Text = Invoice["RefNo"].ToString();
                txtBookingRefNo.Text = BookingRefNo;
                txtAddress.Text = ReceiverName + "\r\n" + Address;
                if (Invoice["InvDate"] != DBNull.Value) dtpInvDate.Value = Convert.ToDateTime(Invoice["InvDate"]);
                if (Invoice["DueDate"] != DBNull.Value) dtpDueDate.Value = Convert.ToDateTime(Invoice["DueDate"]);
                btnIssue.Visible = Invoice["IsUpdate"].ToString() == "No";
                lblStatus.Text = Invoice["IsUpdate"].ToString() == "No" ? "Draft" : "";

                tblInvoiceDetailsBindingSource.Filter = "InvoiceNo='" + InvoiceNo.Replace("'", "''") + "'";
                tblInvoiceDetailsTableAdapter.Fill(dB.tblInvoiceDetails);
                tblInvoiceDetailsDataGridView.DataSource = tblInvoiceDetailsBindingSource; // bound once filled: Mono's grid takes the fill's reset for a row the user adds
                ShowTotal();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private static decimal Amount(object value)
        {
            decimal amount;
            return value == null || value == DBNull.Value || !decimal.TryParse(value.ToString(), out amount) ? 0 : amount;
        }

        /// <summary>Works out a line's total and net amount from its quantity, price, discount and VAT.</summary>
        internal static void Calculate(DataRow line)
        {
            decimal total = Amount(line["Qty"]) * Amount(line["Price"]) - Amount(line["Discount"]);
            line["Total"] = total;
            line["NetAmount"] = total + Amount(line["Vat"]);
        }

        private decimal ShowTotal()
        {
            decimal net = 0;
            foreach (DataRowView line in tblInvoiceDetailsBindingSource)
            {
                net += Amount(line["NetAmount"]);
            }
            txtNetAmount.Text = net.ToString("0.00");
            return net;
        }

        private void tblInvoiceDetailsDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView line = tblInvoiceDetailsDataGridView.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (line != null)
            {
                Calculate(line.Row);
                // Mono's grid keeps a line typed into its new row as that row, and cancels it as the edit ends: end it into the table first
                if (e.RowIndex == tblInvoiceDetailsDataGridView.NewRowIndex) tblInvoiceDetailsBindingSource.EndEdit();
                ShowTotal();
            }
        }

        private void tblInvoiceDetails_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            DataRow line = e.Row;
            line["InvoiceNo"] = InvoiceNo;
            line["Qty"] = 1;
            line["Price"] = 0;
            line["Discount"] = 0;
            line["Vat"] = 0;
            line["PaymentTo"] = Invoice == null ? "" : Invoice["InvFor"].ToString();
            line["CreatedBy"] = Program.UserID;
            line["CreatedDate"] = DateTime.Now;
        }

        private void tblInvoiceDetails_RowChanging(object sender, DataRowChangeEventArgs e)
        {
            // a new row, as it is committed, is announced to the list once more, and Mono's grid then no longer takes its new row: keep that from the grid
            if (e.Action == DataRowAction.Add) tblInvoiceDetailsBindingSource.RaiseListChangedEvents = false;
        }

        private void tblInvoiceDetails_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            tblInvoiceDetailsBindingSource.RaiseListChangedEvents = true; // the grid follows the list again
            // Mono's grid, entering its new row, adds two and commits the first one empty: drop that one
            if (e.Action == DataRowAction.Add && e.Row.RowState == DataRowState.Added && e.Row.IsNull("InvDescription")) dB.tblInvoiceDetails.Rows.Remove(e.Row);
        }

        private bool Save(string isUpdate)
        {
            try
            {
                Validate();
                tblInvoiceDetailsBindingSource.EndEdit();
                foreach (DataRow line in dB.tblInvoiceDetails.Select("InvoiceNo='" + InvoiceNo.Replace("'", "''") + "'", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent)) // lines typed or changed: the others keep the amounts they were given
                {
                    Calculate(line);
                }
                Invoice["InvDate"] = dtpInvDate.Value.Date;
                Invoice["DueDate"] = dtpDueDate.Value.Date;
                Invoice["NetAmount"] = ShowTotal();
                Invoice["IsUpdate"] = isUpdate;
                tblInvoiceDetailsTableAdapter.Update(dB.tblInvoiceDetails);
                tblInvoicesTableAdapter.Update(dB.tblInvoices);
                if (isUpdate == "Yes") (new DBProcTableAdapters.QueriesTableAdapter()).Register_Invoice(InvoiceNo); // the lines not yet registered, for Receive Payment
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
                return false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Save(Invoice["IsUpdate"].ToString()))
            {
                MessageBox.Show("Invoice saved successfully", "Holiday Manager");
            }
        }

        private void btnIssue_Click(object sender, EventArgs e)
        {
            if (Save("Yes"))
            {
                btnIssue.Visible = false;
                lblStatus.Text = "";
                MessageBox.Show("Invoice issued successfully", "Holiday Manager");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

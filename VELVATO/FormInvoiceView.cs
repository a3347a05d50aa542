/*
 * Shows one invoice, chosen by its number, in the read-only fields and grid that the designer part
 * lays out. On load, the invoice header comes from the full invoices table and the owner's name
 * and address come from the SearchInvoice procedure. Any load error is logged and shown as a
 * generic message. The header values are kept in fields so that the Receive button can pass them
 * to FormReceivePayment.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Shows an invoice: who it is for, its dates, its lines, what it comes to, what has been received
    /// and what is outstanding; an outstanding issued invoice can be paid from here.
    /// </summary>
    public partial class FormInvoiceView : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        string InvoiceNo;
        string BookingRefNo = "";
        string RefNo = "";
        string InvFor = "";
        string ReceiverName = "";
        string Address = "";

        public FormInvoiceView(string invoiceNo)
        {
            InitializeComponent();
            InvoiceNo = invoiceNo;
        }

        private void FormInvoiceView_Load(object sender, EventArgs e)
        {
            try
            {
                tblInvoicesTableAdapter.Fill(dB.tblInvoices);
                // Single quotes are doubled so the number stays one literal in the DataTable
                // filter. With no match, the form stays open with its fields empty.
                DataRow[] invoice = dB.tblInvoices.Select("InvoiceNo='" + InvoiceNo.Replace("'", "''") + "'");
                if (invoice.Length == 0)
                {
                    MessageBox.Show("Invoice " + InvoiceNo + " not found.", "Holiday Manager");
                    return;
                }
                DataRow row = invoice[0];
                BookingRefNo = row["BookingRefNo"].ToString();
                RefNo = row["RefNo"].ToString();
                InvFor = row["InvFor"].ToString();
                string status = row["IsUpdate"].ToString();

                DBProc.SearchInvoiceDataTable search = new DBProc.SearchInvoiceDataTable();
                // The invoice's status goes in as the last argument. Only the first result row is
                // read, and with none the name and address stay empty.
                new DBProcTableAdapters.SearchInvoiceTableAdapter().Fill(search, InvoiceNo, null, null, null, null, null, status);
                if (search.Rows.Count > 0)
                {
                    ReceiverName = search.Rows[0]["OwnerName"].ToString();
                    Address = search.Rows[0]["OwnerAddress"].ToString();
                }

                // A missing amount counts as 0. For example, net 150 and received 100 show 50.00
                // outstanding.
                decimal net = row["NetAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(row["NetAmount"]);
                decimal received = row["Received"] == DBNull.Value ? 0 : Convert.ToDecimal(row["Received"]);
                txtInvoiceNo.Text = InvoiceNo;
                txtInvoiceFor.Text = InvFor;
                txtRefNo.Text = RefNo;
                txtBookingRefNo.Text = BookingRefNo;
                txtInvDate.Text = row["InvDate"] == DBNull.Value ? "" : Convert.ToDateTime(row["InvDate"]).ToString("dd/MM/yyyy");
                txtDueDate.Text = row["DueDate"] == DBNull.Value ? "" : Convert.ToDateTime(row["DueDate"]).ToString("dd/MM/yyyy");
                txtAddress.Text = ReceiverName + "\r\n" + Address;
                txtNetAmount.Text = net.ToString("0.00");
                txtReceived.Text = received.ToString("0.00");
                txtOutstanding.Text = (net - received).ToString("0.00");
                // "No" shows Draft and "Cancelled" shows Cancelled; any other status, "Yes"
                // included, leaves the label blank.
                lblStatus.Text = status == "No" ? "Draft" : status == "Cancelled" ? "Cancelled" : "";
                // Payment is offered only on an issued invoice that still has something
                // outstanding, so a settled or overpaid invoice hides the button.
                btnReceivePayment.Visible = status == "Yes" && net - received > 0;

                // The filter is set before the fill, so the grid shows only this invoice's lines
                // out of the whole details table.
                tblInvoiceDetailsBindingSource.Filter = "InvoiceNo='" + InvoiceNo.Replace("'", "''") + "'";
                tblInvoiceDetailsTableAdapter.Fill(dB.tblInvoiceDetails);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnReceivePayment_Click(object sender, EventArgs e)
        {
            // This form closes first, but its fields can still be read for the payment form's
            // arguments.
            Close();
            new FormReceivePayment(InvoiceNo, BookingRefNo, RefNo, ReceiverName, Address, InvFor, true, "").Show();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

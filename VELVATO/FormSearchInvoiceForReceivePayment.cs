/*
 * Shows a modal list of invoices for one invoice-for type and returns the fields of the invoice
 * the user picks. SelectOne builds the form with that type, and the load handler fills the
 * SearchInvoice table through the adapter. The binding source keeps only rows where NetAmount
 * exceeds Received. A click on an invoice number link copies that row into SelectedValue and
 * closes the dialog, while the search handlers refill the same table with other arguments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using System.Reflection;

namespace VELVATO
{
    public partial class FormSearchInvoiceForReceivePayment : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        private string IsUpdate;
        private string InvFor;
        /// <summary>
        /// Filled only by a link click; if the dialog is closed any other way it stays empty, so
        /// callers receive an empty dictionary.
        /// </summary>
        private Dictionary<string, string> SelectedValue = new Dictionary<string, string>();
        bool IsReport;
        public FormSearchInvoiceForReceivePayment(string invFor)
        {
            InitializeComponent();
            InvFor = invFor;
        }
        /// <summary>
        /// Blocks in ShowDialog until the form closes, then returns the selection; the using
        /// disposes the form after the dictionary reference is read.
        /// </summary>
        public static Dictionary<string, string> SelectOne(string invoiceFor)
        {
            using (FormSearchInvoiceForReceivePayment frm = new FormSearchInvoiceForReceivePayment(invoiceFor))
            {
                frm.ShowDialog();
                return frm.SelectedValue;
            }
        }
        /// <summary>
        /// Also wired to the change events of the invoice number box, the invoice-for combo and the
        /// date pickers, so each such edit reruns this same fill, which passes only InvFor and
        /// "Yes" and leaves the other arguments null.
        /// </summary>
        private void FormSearchInvoiceForReceivePayment_Load(object sender, EventArgs e)
        {
            try
            {
                // Set before the fill so the grid shows only rows with an outstanding balance.
                searchInvoiceBindingSource.Filter = "NetAmount > Received";
                searchInvoiceTableAdapter.Fill(dBProc.SearchInvoice, null, InvFor, null, null, null, null, "Yes");
            }
            catch (Exception exc)
            {
                Log.Error(exc.ToString());
                MessageBox.Show(exc.Message);
            }
        }
        private void rdbDraft_CheckedChanged(object sender, EventArgs e)
        {
            // Maps the radio state to the string the adapter takes: Draft checked gives "No",
            // otherwise "Yes".
            IsUpdate = (rdbDraft.Checked) ? "No" : "Yes";

            try
            {
                searchInvoiceTableAdapter.Fill(dBProc.SearchInvoice, null, InvFor, null, null, null, null, IsUpdate);

            }
            catch (Exception exc)
            {
                Log.Error(exc.ToString());
                MessageBox.Show(exc.Message);
            }
            
        }
        private void searchInvoiceDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the invoice number link column; RowIndex is -1 for the header, which is
            // skipped.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // Cell indexes follow the designer's column order, so reordering columns changes
                // which value lands under each key. Dates come from the cell value, not the grid's
                // dd/MM/yyyy display text.
                string invoiceNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString();
                string bookingRefNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value.ToString();
                string refNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[2].Value.ToString();
                string acName = ((DataGridView)sender).Rows[e.RowIndex].Cells[3].Value.ToString();
                string address = ((DataGridView)sender).Rows[e.RowIndex].Cells[4].Value.ToString();
                string invDate = ((DataGridView)sender).Rows[e.RowIndex].Cells[5].Value.ToString();
                string dueDate = ((DataGridView)sender).Rows[e.RowIndex].Cells[6].Value.ToString();
                // Add throws on a duplicate key; the Close that follows limits each form to one
                // pick.
                SelectedValue.Add("InvoiceNo", invoiceNo);
                SelectedValue.Add("BookingRefNo", bookingRefNo);
                SelectedValue.Add("RefNo", refNo);
                SelectedValue.Add("ACName", acName);
                SelectedValue.Add("Address", address);
                SelectedValue.Add("InvDate", invDate);
                SelectedValue.Add("DueDate", dueDate);


                Close();
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // An unchecked picker leaves its bound null, and .Date drops the time of day from
                // a checked one.
                DateTime? fromInvDate = null, toInvDate = null, fromDueDate = null, toDueDate = null;
                if (dtpInvDateFrom.Checked)
                    fromInvDate = dtpInvDateFrom.Value.Date;
                if (dtpInvDateTo.Checked)
                    toInvDate = dtpInvDateTo.Value.Date;
                if (dtpDueDateFrom.Checked)
                    fromDueDate = dtpDueDateFrom.Value.Date;
                if (dtpDueDateTo.Checked)
                    toDueDate = dtpDueDateTo.Value.Date;
                // IsUpdate is still null here unless the Draft radio's state has changed.
                searchInvoiceTableAdapter.Fill(dBProc.SearchInvoice, txtInvoiceNo.Text, cmbInvoiceFor.Text, fromInvDate, toInvDate, fromDueDate, toDueDate, IsUpdate);
                int recordCount = dBProc.SearchInvoice.Rows.Count;
                if (recordCount > 0)
                    lblPrompt.Text = String.Format("{0} records found", recordCount);
                else
                    lblPrompt.Text = String.Format("No record found");
            }
            catch (Exception exc)
            {
                Log.Error(exc.ToString());
                MessageBox.Show(exc.Message);
            }
        }
    }
}

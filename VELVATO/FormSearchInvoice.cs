/*
 * Lets the user find an invoice and open it for viewing or editing. Each filter control reruns
 * btnSearch_Click when it changes, which fills the shared dBProc.SearchInvoice table through the
 * table adapter, and the grid shows that table through its binding source. Clicking an invoice
 * number copies the row into SelectedValue, opens FormInvoiceViewEdit and closes this form, so
 * SelectOne can hand those values back to its caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TECHBD.UI.Forms;
using VELVATO.DBProcTableAdapters;

namespace VELVATO
{
    public partial class FormSearchInvoice : Form
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        bool IsReport;
        /// <summary>
        /// Holds "No" when the Draft radio button is checked and "Yes" otherwise; it is passed as
        /// the last argument of every Fill, so it must be set before the first one in
        /// FormSearchInvoice_Load.
        /// </summary>
        string IsUpdate;
        /// <summary>
        /// Filled only by a click on an invoice-number link, so it stays empty if the form is
        /// closed any other way.
        /// </summary>
        Dictionary<string, string> SelectedValue = new Dictionary<string, string>();

        public FormSearchInvoice(bool isReport)
            : base()
        {
            InitializeComponent();
            IsReport = isReport;
        }

        public static Dictionary<string, string> SelectOne()
        {
            using (FormSearchInvoice objSearchPrimaryMember = new FormSearchInvoice(false))
            {
                // Blocks until the form closes; the dictionary is read before the using block
                // disposes the form.
                objSearchPrimaryMember.ShowDialog();
                return objSearchPrimaryMember.SelectedValue;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A picker whose check box is cleared passes null for that bound; a checked one
                // passes only the date part, so the time of day held by the control does not reach
                // the query.
                DateTime? InvDateFrom = null, InvDateTo = null, DueDateFrom = null, DueDateTo = null;
                if (dtpInvDateFrom.Checked) InvDateFrom = dtpInvDateFrom.Value.Date;
                if (dtpInvDateTo.Checked) InvDateTo = dtpInvDateTo.Value.Date;
                if (dtpDueDateFrom.Checked) DueDateFrom = dtpDueDateFrom.Value.Date;
                if (dtpDueDateTo.Checked) DueDateTo = dtpDueDateTo.Value.Date;

                // The adapter clears the table before filling, so the grid shows only this
                // search's rows.
                searchInvoiceTableAdapter.Fill(dBProc.SearchInvoice, txtInvoiceNo.Text, cmbInvoiceFor.Text, InvDateFrom, InvDateTo, 
                    DueDateFrom, DueDateTo, IsUpdate);

                int RecordCount = dBProc.SearchInvoice.Rows.Count;

                if (RecordCount > 0)
                {
                    lblPrompt.Text = RecordCount + " records found";
                }
                else
                {
                    lblPrompt.Text = "No record found";
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void FormSearchInvoice_Load(object sender, EventArgs e)
        {
            // Draft is unchecked at design time, so the first load passes "Yes" with every other
            // filter null.
            IsUpdate = rdbDraft.Checked ? "No" : "Yes";

            try
            {
                searchInvoiceTableAdapter.Fill(dBProc.SearchInvoice, null, null, null, null, null, null, IsUpdate);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void searchInvoiceDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the invoice-number link column, and a negative row index means the
            // header row.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                string InvoiceNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString();
                string BookingRefNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value.ToString();
                string RefNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[2].Value.ToString();
                string ACName = ((DataGridView)sender).Rows[e.RowIndex].Cells[3].Value.ToString();
                // Cell 4 is the hidden address column; a hidden cell still carries its bound
                // value.
                string Address = ((DataGridView)sender).Rows[e.RowIndex].Cells[4].Value.ToString();
                string InvDate = ((DataGridView)sender).Rows[e.RowIndex].Cells[5].Value.ToString();
                string DueDate = ((DataGridView)sender).Rows[e.RowIndex].Cells[6].Value.ToString();

                SelectedValue.Add("InvoiceNo", InvoiceNo);
                SelectedValue.Add("BookingRefNo", BookingRefNo);
                SelectedValue.Add("RefNo", RefNo);
                SelectedValue.Add("ACName", ACName);
                SelectedValue.Add("Address", Address);
                SelectedValue.Add("InvDate", InvDate);
                SelectedValue.Add("DueDate", DueDate);

                FormInvoiceViewEdit frm = new FormInvoiceViewEdit(InvoiceNo, BookingRefNo, ACName, Address);
                frm.Show();
                this.Close();
            }
        }

        private void rdbDraft_CheckedChanged(object sender, EventArgs e)
        {
            IsUpdate = rdbDraft.Checked ? "No" : "Yes";

            try
            {
                // Only the flag is applied here; text, type and dates in the filter fields take
                // effect on their next change.
                searchInvoiceTableAdapter.Fill(dBProc.SearchInvoice, null, null, null, null, null, null, IsUpdate);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }
    }
}

/*
 * Lets the user filter payment statements and open one of them. Every edit to a filter control
 * runs btnSearch_Click, which refills the dataset's SearchPayments table that the grid is bound
 * to, passing IsUpdate as the last filter. IsUpdate is "No" when the hidden Draft radio is checked
 * and "Yes" otherwise, and the Load handler must set it before the first unfiltered fill. Clicking
 * a statement number saves that row's values into SelectedValue, opens FormPaymentViewEdit for it
 * and closes this form; SelectOne shows the form modally and returns that dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using TECHBD.UI.Forms;
using System.Reflection;
namespace VELVATO
{
    /// <summary>
    /// Form to search payment statements
    /// </summary>
    /// <remarks></remarks>
    public partial class FormSearchPayments : System.Windows.Forms.Form
    {
        /// <summary>
        /// Form to search payment statements
        /// </summary>
        /// <remarks></remarks>
        public FormSearchPayments(bool isReport)
        {
            InitializeComponent();
            // Only stored here; the shown handlers never read it.
            IsReport = isReport;
        }


        #region Private methods

        /// <summary>
        /// Opens the clicked payment statement.
        /// </summary>

        private void searchPaymentsGridView_CellContentClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Column 0 is the Statement No link column, and a row index of -1 is the header row,
            // so only link clicks on data rows get through.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // Cell 9 is the hidden StNo column, so the "StatementNo" key and the form opened
                // below get StNo rather than the displayed link text.
                string stmtNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[9].Value.ToString();
                string payTo = ((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value.ToString();
                string refNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[2].Value.ToString();
                string name = ((DataGridView)sender).Rows[e.RowIndex].Cells[3].Value.ToString();
                string propRefNo = ((DataGridView)sender).Rows[e.RowIndex].Cells[5].Value.ToString();
                string address = ((DataGridView)sender).Rows[e.RowIndex].Cells[7].Value.ToString();
                string isUpdate = ((DataGridView)sender).Rows[e.RowIndex].Cells[8].Value.ToString();

                SelectedValue.Add("StatementNo", stmtNo);
                SelectedValue.Add("PaymentTo", payTo);
                SelectedValue.Add("RefNo", refNo);
                SelectedValue.Add("Name", name);
                SelectedValue.Add("PropertyRefNo", propRefNo);
                SelectedValue.Add("Address", address);
                SelectedValue.Add("IsUpdate", isUpdate);
                // The statement number goes in as the second argument and the first is an empty
                // string.
                FormPaymentViewEdit frmPaymentViewEdit = new FormPaymentViewEdit("", stmtNo);
                frmPaymentViewEdit.Show();
                this.Close();
            }
        }

        /// <summary>
        /// Returns an empty dictionary if the dialog closes without a link click.
        /// </summary>
        public static Dictionary<string, string> SelectOne()
        {
            using (FormSearchPayments newFormSearchPayments = new FormSearchPayments(false))
            {
                newFormSearchPayments.ShowDialog();
                // The return value is read before the using block disposes the form, and the
                // dictionary is a plain field, so it is still usable afterwards.
                return newFormSearchPayments.SelectedValue;
            }
        }

        /// <summary>
        /// Runs for the text boxes, the combo box and both date pickers, so every keystroke or pick
        /// refills the grid.
        /// </summary>
        private void btnSearch_Click(System.Object sender, System.EventArgs e)
        {

            try
            {
                Nullable<DateTime> fromDate = null;
                Nullable<DateTime> toDate = null;
                // An unchecked picker passes null, so that end of the date range is left open.
                if (dtpStatementDateFrom.Checked)
                {
                    // Date drops the time of day, so the range works on whole days.
                    fromDate = dtpStatementDateFrom.Value.Date;
                }
                if (dtpStatementDateTo.Checked)
                {
                    toDate = dtpStatementDateTo.Value.Date;
                }
                  
                // ClearBeforeFill is set, so each call replaces the old rows instead of adding to
                // them.
                this.searchPaymentsTableAdapter.Fill(this.dBProc.SearchPayments, txtStatementNo.Text, txtRefNo.Text, cmbPaymentTo.Text, fromDate, toDate, this.IsUpdate);

                int rowCount = this.dBProc.SearchPayments.Rows.Count;
                if (rowCount > 0)
                {
                    // For example, 3 matching rows give "3 records found".
                    lblPrompt.Text = rowCount + " records found";
                }
                else
                {
                    lblPrompt.Text = "No record found";
                }
            }
            catch (Exception ex)
            {
                //Log Exception Message
                Log.Error(ex.ToString());

                //Show message
                MessageBox.Show(ex.Message);
            }
        }

        private void FormSearchPayments_Load(object sender, EventArgs e)
        {
            // rdbPreview starts checked, so on load this gives "Yes".
            if (rdbDraft.Checked == true)
            {
                IsUpdate = "No";
            }
            else
            {
                IsUpdate = "Yes";
            }
            try
            {
                // Null filters give an initial list limited only by IsUpdate.
                searchPaymentsTableAdapter.Fill(dBProc.SearchPayments, null, null, null, null, null, this.IsUpdate);
            }
            catch (Exception ex)
            {
                //Log Exception Message
                Log.Error(ex.ToString());

                //Show message
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs both when Draft is checked and when it is unchecked, so switching either way
        /// reloads the list.
        /// </summary>
        private void rdbDraft_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbDraft.Checked == true)
            {
                IsUpdate = "No";
            }
            else
            {
                IsUpdate = "Yes";
            }
            try
            {
                searchPaymentsTableAdapter.Fill(dBProc.SearchPayments, null, null, null, null, null, this.IsUpdate);
            }
            catch (Exception ex)
            {
                //Log Exception Message
                Log.Error(ex.ToString());

                //Show message
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Private methods

        /// <summary>
        /// The logger is named after the declaring type, FormSearchPayments.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}

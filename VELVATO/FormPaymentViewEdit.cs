/*
 * Loads the payment statement with the given number, shows its detail lines in a read-only grid
 * and works out totals from those lines. It then writes the edited fields and the recomputed
 * totals back to the statement row. Load fills the statements table, keeps the matching row in
 * Statement and copies its fields into the controls. ShowTotals and Save both depend on that row
 * and on the filled details table. ShowTotals runs after a successful load, whenever the withheld
 * box loses focus, and again before each save.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Views and edits a payment statement: its lines (of one property, when one is given), income,
    /// expenditure, statement total (income - expenditure) and total payment (statement total -
    /// withheld monies); payment method, reference and notes are edited, and on a draft statement
    /// also its date and the monies withheld.
    /// </summary>
    public partial class FormPaymentViewEdit : Form
    {
        /// <summary>
        /// Logger named after this form's type; both catch blocks write the full exception text to
        /// it.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        string PropertyRefNo;
        string StatementNo;
        /// <summary>
        /// The statement row chosen in Load; Save edits it in place and then passes the whole table
        /// to the adapter's Update.
        /// </summary>
        DataRow Statement;

        public FormPaymentViewEdit(string propertyRefNo, string statementNo)
        {
            InitializeComponent();
            PropertyRefNo = propertyRefNo;
            StatementNo = statementNo;
        }

        /// <summary>
        /// Reads a money value as a decimal, giving 0 for null, DBNull or text that does not parse.
        /// So Amount("12.50") is 12.50 and Amount("abc") is 0, and a bad entry counts as zero
        /// instead of raising an error.
        /// </summary>
        private static decimal Amount(object value)
        {
            decimal amount;
            return value == null || value == DBNull.Value || !decimal.TryParse(value.ToString(), out amount) ? 0 : amount;
        }

        /// <summary>The statement's value of the column, or "" where the statement has no such column.</summary>
        private string Value(string column)
        {
            return Statement.Table.Columns.Contains(column) ? Statement[column].ToString() : "";
        }

        private void FormPaymentViewEdit_Load(object sender, EventArgs e)
        {
            try
            {
                tblPaymentStatementsTableAdapter.Fill(dB.tblPaymentStatements);
                // Apostrophes are doubled so that a statement number containing one still forms a
                // valid filter expression; only the first matching row is used.
                DataRow[] found = dB.tblPaymentStatements.Select("StatementNo='" + StatementNo.Replace("'", "''") + "'");
                if (found.Length == 0)
                {
                    MessageBox.Show("Statement " + StatementNo + " not found.", "Holiday Manager");
                    btnSave.Enabled = false;
                    return;
                }
                Statement = found[0];
                txtStatementNo.Text = StatementNo;
                txtPaymentTo.Text = Statement["PaymentTo"].ToString();
                txtRecipient.Text = Statement["RefNo"].ToString();
                // Trimming drops the separating space when either part is empty, so a missing
                // PropertyName column leaves just the property reference.
                txtProperty.Text = (Value("PropertyRefNo") + " " + Value("PropertyName")).Trim();
                // With no stored date the picker keeps its initial value, and Save writes that
                // value back.
                if (Statement["StatementDate"] != DBNull.Value) dtpStatementDate.Value = Convert.ToDateTime(Statement["StatementDate"]);
                cmbPaymentMethod.Text = Statement["PaymentType"].ToString();
                txtReference.Text = Statement["PaymentRefNo"].ToString();
                txtNotes.Text = Statement["StatementNotes"].ToString();
                txtWithheld.Text = Amount(Statement["WithheldMonies"]).ToString("0.00");
                // A statement counts as a draft only when IsUpdate is "No", and only then can its
                // date and withheld monies be changed.
                bool isDraft = Statement["IsUpdate"].ToString() == "No";
                lblStatus.Text = isDraft ? "Draft" : "";
                dtpStatementDate.Enabled = isDraft;
                txtWithheld.ReadOnly = !isDraft;

                string filter = "StatementNo='" + StatementNo.Replace("'", "''") + "'";
                if (!string.IsNullOrEmpty(PropertyRefNo))
                {
                    filter += " AND PropRefNo='" + PropertyRefNo.Replace("'", "''") + "'";
                }
                // The grid shows only this statement's lines, narrowed further to one property
                // when a property reference was given.
                tblStatementDetailsBindingSource.Filter = filter;
                tblStatementDetailsTableAdapter.Fill(dB.tblStatementDetails);
                ShowTotals();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void ShowTotals()
        {
            decimal income = 0, expenditure = 0;
            // Totals come from the table rather than the binding source, so they cover every line
            // of the statement even when the grid shows one property. For example, credits of 500
            // and 200 with a debit of 150 give 700.00, 150.00 and a total of 550.00; with 50
            // withheld the payment is 500.00.
            foreach (DataRow line in dB.tblStatementDetails.Select("StatementNo='" + StatementNo.Replace("'", "''") + "'"))
            {
                income += Amount(line["Credit"]);
                expenditure += Amount(line["Debit"]);
            }
            decimal total = income - expenditure;
            txtIncome.Text = income.ToString("0.00");
            txtExpenditure.Text = expenditure.ToString("0.00");
            txtStatementTotal.Text = total.ToString("0.00");
            txtTotalPayment.Text = (total - Amount(txtWithheld.Text)).ToString("0.00");
        }

        private void txtWithheld_Leave(object sender, EventArgs e)
        {
            // Text that Program.IsNumeric rejects is replaced by 0.00 before the totals are
            // recomputed.
            if (!Program.IsNumeric(txtWithheld.Text))
            {
                txtWithheld.Text = "0.00";
            }
            ShowTotals();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // StatementTotal and TotalPayment are read back from the text boxes, so
                // recomputing first makes them match the current withheld amount.
                ShowTotals();
                Statement["StatementDate"] = dtpStatementDate.Value.Date;
                Statement["PaymentType"] = cmbPaymentMethod.Text;
                Statement["PaymentRefNo"] = txtReference.Text;
                Statement["StatementNotes"] = txtNotes.Text;
                Statement["WithheldMonies"] = Amount(txtWithheld.Text);
                Statement["StatementTotal"] = Amount(txtStatementTotal.Text);
                Statement["TotalPayment"] = Amount(txtTotalPayment.Text);
                Statement["ModifiedDate"] = DateTime.Now;
                Statement["ModifiedBy"] = Program.UserID;
                tblPaymentStatementsTableAdapter.Update(dB.tblPaymentStatements);
                MessageBox.Show("Payment information saved successfully", "Holiday Manager");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// Launcher of the reports: the general and accounts report lists, and the invoice and payment
    /// searches in report mode.
    /// </summary>
    public partial class FormSelectReport : Form
    {
        public FormSelectReport()
        {
            InitializeComponent();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // the launcher is kept by Program and shown again: hide it instead of closing
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            base.OnFormClosing(e);
        }

        private void Open(Form form)
        {
            Hide();
            form.Show();
        }

        private void btnGeneralReports_Click(object sender, EventArgs e) { Open(new FormGeneralReport()); }

        private void btnAccountReports_Click(object sender, EventArgs e) { Open(new FormGeneralReportingAccount()); }

        private void btnInvoiceReports_Click(object sender, EventArgs e) { Open(new FormSearchInvoice(true)); }

        private void btnPaymentReports_Click(object sender, EventArgs e) { Open(new FormSearchPayments(true)); }
    }
}

/*
 * The statement of a saved payment to a payee other than an owner or holiday maker (RptPayment,
 * read into the report's Payment data set), in the three layouts the system settings offer: one
 * logo on every page, on the first page only, or header and footer logos.
 */
using System.Data;

namespace VELVATO
{
    public class FormReportPayment : ReportScreen
    {
        private readonly string StatementNo;
        private readonly string PaymentTo;

        public FormReportPayment(string statementNo, string paymentTo, string logoLink)
            : base("ReportPayment.rdlc", "Payment", "Holiday Manager: Payment Report")
        {
            UseLogo(logoLink);
            StatementNo = statementNo;
            PaymentTo = paymentTo;
        }

        protected override DataTable GetData()
        {
            DBProc.RptPaymentDataTable table = new DBProc.RptPaymentDataTable();
            new DBProcTableAdapters.RptPaymentTableAdapter().Fill(table, StatementNo, PaymentTo);
            return table;
        }
    }

    public class FormRptPaymentFPage : FormReportPayment
    {
        public FormRptPaymentFPage(string statementNo, string paymentTo, string logoLink)
            : base(statementNo, paymentTo, logoLink)
        {
            ReportFile = "RptPaymentFPage.rdlc";
        }
    }

    public class FormRptPaymentHF : FormReportPayment
    {
        public FormRptPaymentHF(string statementNo, string paymentTo, string logoHLink, string logoFLink, string page)
            : base(statementNo, paymentTo, "")
        {
            ReportFile = "RptPaymentHF.rdlc";
            UseHeaderFooter(logoHLink, logoFLink, page);
        }
    }
}

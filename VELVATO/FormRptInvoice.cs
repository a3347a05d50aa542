/*
 * A saved invoice (RptInvoice, read into the report's Invoice data set) with one logo on every
 * page, or with header and footer logos; the system settings open both to preview the layouts.
 */
using System.Data;

namespace VELVATO
{
    public class FormRptInvoice : ReportScreen
    {
        private readonly string InvoiceNo;
        private readonly string InvFor;

        public FormRptInvoice(string invoiceNo, string invFor, string logoLink)
            : base("RptInvoice.rdlc", "Invoice", "Holiday Manager :  Invoice Report")
        {
            UseLogo(logoLink, "logoLink");
            InvoiceNo = invoiceNo;
            InvFor = invFor;
        }

        protected override DataTable GetData()
        {
            DBProc.RptInvoiceDataTable table = new DBProc.RptInvoiceDataTable();
            new DBProcTableAdapters.RptInvoiceTableAdapter().Fill(table, InvoiceNo, InvFor);
            return table;
        }
    }

    public class FormRptInvoiceHF : FormRptInvoice
    {
        public FormRptInvoiceHF(string invoiceNo, string invFor, string logoHLink, string logoFLink, string page)
            : base(invoiceNo, invFor, "")
        {
            ReportFile = "RptInvoiceHF.rdlc";
            UseHeaderFooter(logoHLink, logoFLink, page);
        }
    }
}

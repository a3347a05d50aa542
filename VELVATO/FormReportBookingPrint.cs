/*
 * The printed booking confirmation of a saved booking, in the three layouts the system settings
 * offer: one logo on every page, one logo on the first page only, or header and footer logos.
 * Each fills RptBookingPrintR2 for the booking reference and passes DepositOf "Y" unless the
 * deposit text is exactly "0.00", as the booking screens do when they send the same report.
 */
using System.Collections.Generic;
using System.Data;
using Microsoft.Reporting.WinForms;

namespace VELVATO
{
    public class FormReportBookingPrint : ReportScreen
    {
        private readonly string RefNo;
        private readonly string DepositOf;

        public FormReportBookingPrint(string refNo, string depositOf, string logoLink)
            : base("ReportBookingPrint.rdlc", "DBProc_RptBookingPrintR2TableAdapter", "Holiday Manager: Booking Report")
        {
            RefNo = refNo;
            DepositOf = depositOf;
            UseLogo(logoLink, "logoLink");
        }

        protected override DataTable GetData()
        {
            DBProc.RptBookingPrintR2DataTable table = new DBProc.RptBookingPrintR2DataTable();
            new DBProcTableAdapters.RptBookingPrintR2TableAdapter().Fill(table, RefNo);
            return table;
        }

        protected override IEnumerable<ReportParameter> OwnParameters()
        {
            return new[] { new ReportParameter("DepositOf", DepositOf != "0.00" ? "Y" : "") };
        }
    }

    public class FormReportBookingPrintFPage : FormReportBookingPrint
    {
        public FormReportBookingPrintFPage(string refNo, string depositOf, string logoLink)
            : base(refNo, depositOf, logoLink)
        {
            ReportFile = "ReportBookingPrintFPage.rdlc";
        }
    }

    public class FormReportBookingPrintHF : FormReportBookingPrint
    {
        public FormReportBookingPrintHF(string refNo, string depositOf, string logoHLink, string logoFLink, string page)
            : base(refNo, depositOf, "")
        {
            ReportFile = "ReportBookingPrintHF.rdlc";
            UseHeaderFooter(logoHLink, logoFLink, page);
        }
    }
}

/*
 * The receipt of a saved payment received, in the three layouts the system settings offer (one
 * logo on every page, on the first page only, or header and footer logos), for an owner or other
 * payer (RptReceipt) or for a holiday maker (RptReceiptHolidayMaker). Both read into the report's
 * RptReceipt data set, as the receipt screens do when they send the same report by e-mail.
 */
using System.Data;

namespace VELVATO
{
    public class FormRptReceipt : ReportScreen
    {
        private readonly string ReceiptNo;
        private readonly string ReceivedFrom;

        public FormRptReceipt(string receiptNo, string receivedFrom, string logoLink)
            : base("ReportReceipt.rdlc", "RptReceipt", "Holiday Manager : Receipt Report")
        {
            UseLogo(logoLink);
            ReceiptNo = receiptNo;
            ReceivedFrom = receivedFrom;
        }

        /// <summary>True for the holiday-maker receipts.</summary>
        protected virtual bool ForHolidayMaker { get { return false; } }

        protected override DataTable GetData()
        {
            if (ForHolidayMaker)
            {
                DBProc.RptReceiptHolidayMakerDataTable hmaker = new DBProc.RptReceiptHolidayMakerDataTable();
                new DBProcTableAdapters.RptReceiptHolidayMakerTableAdapter().Fill(hmaker, ReceiptNo, ReceivedFrom);
                return hmaker;
            }
            DBProc.RptReceiptDataTable table = new DBProc.RptReceiptDataTable();
            new DBProcTableAdapters.RptReceiptTableAdapter().Fill(table, ReceiptNo, ReceivedFrom);
            return table;
        }
    }

    public class FormRptReceiptFPage : FormRptReceipt
    {
        public FormRptReceiptFPage(string receiptNo, string receivedFrom, string logoLink)
            : base(receiptNo, receivedFrom, logoLink)
        {
            ReportFile = "RptReceiveFPage.rdlc";
        }
    }

    public class FormRptReceiveHF : FormRptReceipt
    {
        public FormRptReceiveHF(string receiptNo, string receivedFrom, string logoHLink, string logoFLink, string page)
            : base(receiptNo, receivedFrom, "")
        {
            ReportFile = "RptReceiveHF.rdlc";
            UseHeaderFooter(logoHLink, logoFLink, page);
        }
    }

    public class FormRptReceiptHMaker : FormRptReceipt
    {
        public FormRptReceiptHMaker(string receiptNo, string receivedFrom, string logoLink)
            : base(receiptNo, receivedFrom, logoLink)
        {
            ReportFile = "ReportReceiptHMaker.rdlc";
        }

        protected override bool ForHolidayMaker { get { return true; } }
    }

    public class FormRptReceiptHMakerFPage : FormRptReceipt
    {
        public FormRptReceiptHMakerFPage(string receiptNo, string receivedFrom, string logoLink)
            : base(receiptNo, receivedFrom, logoLink)
        {
            ReportFile = "RptReceiveHMakerFPage.rdlc";
        }

        protected override bool ForHolidayMaker { get { return true; } }
    }

    public class FormRptReceiveHMakerHF : FormRptReceipt
    {
        public FormRptReceiveHMakerHF(string receiptNo, string receivedFrom, string logoHLink, string logoFLink, string page)
            : base(receiptNo, receivedFrom, "")
        {
            ReportFile = "RptReceiveHMakerHF.rdlc";
            UseHeaderFooter(logoHLink, logoFLink, page);
        }

        protected override bool ForHolidayMaker { get { return true; } }
    }
}

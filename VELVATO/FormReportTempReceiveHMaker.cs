/*
 * Previews a holiday maker's receipt before it is saved, with one logo on every page, and deletes
 * that receipt's temporary rows (tblTempReceivePayment, then tblTempReceiveDetails, each in its own
 * try) when the window closes, like the other temporary receipt previews.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VELVATO
{
    public class FormReportTempReceiveHMaker : ReportScreen
    {
        private readonly string ReceiptNo;
        private readonly string ReceivedFrom;

        public FormReportTempReceiveHMaker(string receiptNo, string receivedFrom, string logoLink)
            : base("ReportTempReceiptHMaker.rdlc", "ReportTempReceipt", "Holiday Manager : Receipt Report")
        {
            ReceiptNo = receiptNo;
            ReceivedFrom = receivedFrom;
            UseLogo(logoLink);
            this.FormClosing += new FormClosingEventHandler(this.FormReportTempReceiveHMaker_FormClosing);
        }

        protected override DataTable GetData()
        {
            DBProc.RptTempReceiptHolidayMakerDataTable table = new DBProc.RptTempReceiptHolidayMakerDataTable();
            new DBProcTableAdapters.RptTempReceiptHolidayMakerTableAdapter().Fill(table, ReceiptNo, ReceivedFrom);
            return table;
        }

        private void FormReportTempReceiveHMaker_FormClosing(object sender, FormClosingEventArgs e)
        {
            string filter = "ReceiptNo='" + (ReceiptNo ?? "").Replace("'", "''") + "'";
            try
            {
                DBTableAdapters.tblTempReceivePaymentTableAdapter adapter = new DBTableAdapters.tblTempReceivePaymentTableAdapter();
                DB.tblTempReceivePaymentDataTable table = new DB.tblTempReceivePaymentDataTable();
                adapter.Fill(table);
                table.Select(filter)[0].Delete();
                adapter.Update(table);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
            try
            {
                DBTableAdapters.tblTempReceiveDetailsTableAdapter adapter = new DBTableAdapters.tblTempReceiveDetailsTableAdapter();
                DB.tblTempReceiveDetailsDataTable table = new DB.tblTempReceiveDetailsDataTable();
                adapter.Fill(table);
                foreach (DataRow row in table.Select(filter))
                {
                    row.Delete();
                }
                adapter.Update(table);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }
    }
}

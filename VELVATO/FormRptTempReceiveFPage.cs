/*
 * Shows a receipt report for one receipt number and payer, then removes that receipt's temporary
 * rows when the form closes. On Load it loads RptTempReceiveFPage.rdlc, fills the bound
 * RptTempReceipt table with ReceiptNo and ReceivedFrom, sets the file location and logo parameters
 * and refreshes the viewer. On closing it deletes matching rows from tblTempReceivePayment and
 * tblTempReceiveDetails through their own adapters. Each table is handled in a separate try, so a
 * failure on one does not stop the other.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using log4net;


namespace VELVATO
{
    public partial class FormRptTempReceiveFPage : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        string ReceiptNo;
        string ReceivedFrom;       
        string LogoLink;
        public FormRptTempReceiveFPage(String receiptNo, String receivedFrom, String logoLink)
        {
            this.InitializeComponent();
            ReceiptNo = receiptNo;
            ReceivedFrom = receivedFrom;
            LogoLink = logoLink;
        }

        private void FormRptTempReceiveFPage_Load(object sender, EventArgs e)
        {
            if (LogoLink == "") { LogoLink = Common.GetBlankImage(); }
            try
            {
                this.reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptTempReceiveFPage.rdlc";
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                // Both ReceiptNo and ReceivedFrom go to the fill query. The table is cleared
                // first, so only the rows from this call are bound.
                this.RptTempReceiptTableAdapter.Fill(this.DBProc.RptTempReceipt, ReceiptNo, ReceivedFrom);
                Microsoft.Reporting.WinForms.ReportParameter Parameter1 = new Microsoft.Reporting.WinForms.ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                Microsoft.Reporting.WinForms.ReportParameter Parameter2 = new Microsoft.Reporting.WinForms.ReportParameter("LogoLink", LogoLink);
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { Parameter1, Parameter2 });
                this.reportViewer1.RefreshReport();               
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }

        }
        private void FormRptTempReceiveFPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                //delete data from tblTempReceivePayment
                VELVATO.DBTableAdapters.tblTempReceivePaymentTableAdapter tblTempReceivePaymentAdapter = new VELVATO.DBTableAdapters.tblTempReceivePaymentTableAdapter();
                DB.tblTempReceivePaymentDataTable tblTempReceivePaymentDataTable = new DB.tblTempReceivePaymentDataTable();
                tblTempReceivePaymentAdapter.Fill(tblTempReceivePaymentDataTable);
                // Only the first payment row whose ReceiptNo matches is deleted. With no match,
                // indexing [0] throws and the catch logs it. Single quotes are doubled for
                // DataTable expression syntax, so R'12 becomes ReceiptNo='R''12', and a null
                // number filters on ''.
                tblTempReceivePaymentDataTable.Select("ReceiptNo='" + (ReceiptNo ?? "").Replace("'", "''") + "'")[0].Delete();
                // Update sends the deletion to the database; unchanged rows are not written.
                tblTempReceivePaymentAdapter.Update(tblTempReceivePaymentDataTable);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
            try
            {
                //delete data from tblTempReceiveDetails
                VELVATO.DBTableAdapters.tblTempReceiveDetailsTableAdapter tblTempReceiveDetailsAdapter = new VELVATO.DBTableAdapters.tblTempReceiveDetailsTableAdapter();
                DB.tblTempReceiveDetailsDataTable tblTempReceiveDetailsDataTable = new DB.tblTempReceiveDetailsDataTable();
                tblTempReceiveDetailsAdapter.Fill(tblTempReceiveDetailsDataTable);
                // Every matching detail row is marked deleted; with no match nothing is deleted.
                foreach (DataRow r in tblTempReceiveDetailsDataTable.Select("ReceiptNo='" + (ReceiptNo ?? "").Replace("'", "''") + "'"))
                {
                    r.Delete();
                }

                tblTempReceiveDetailsAdapter.Update(tblTempReceiveDetailsDataTable);
            }
            catch (Exception ex)
            {
                // Errors here are only logged, and closing is never cancelled.
                Log.Error(ex.ToString());
            }
        }
        
    }
}

/*
 * Shows one payment statement in the Report Viewer from a local report template, then removes that
 * statement's provisional rows when the window closes. The constructor only stores the statement
 * number, the recipient and the logo link. Load fills the report table from the first two and
 * passes the logo and the file-server location as report parameters. FormClosing deletes the
 * statement's detail rows and then its header row, each in its own try block so that a failure in
 * one still lets the other run.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;
using VELVATO.DBProcTableAdapters;

namespace VELVATO
{
    public partial class FormReportPaymentHMaker : Form
    {
        private readonly string StatementNo;
        private readonly string PaymentTo;
        /// <summary>
        /// Not readonly, because Load replaces an empty link.
        /// </summary>
        private string LogoLink;
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public FormReportPaymentHMaker(string statementNo, string paymentTo, string logoLink)
        {
            InitializeComponent();
            this.StatementNo = statementNo;
            this.PaymentTo = paymentTo;
            this.LogoLink = logoLink;
        }

        private void FormReportPaymentHMaker_Load(object sender, EventArgs e)
        {
            // Only an exact empty string is replaced; a null link is passed on unchanged.
            if (LogoLink == "")
            {
                LogoLink = Common.GetBlankImage();
            }

            try
            {
                reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptPaymenHMaker.rdlc";
                // The logo is an image from outside the report, and the viewer blocks such images
                // unless this is set.
                reportViewer1.LocalReport.EnableExternalImages = true;
                // The binding source behind the "PaymentHMaker" report data source reads this
                // table, so it must be filled before RefreshReport; ClearBeforeFill drops rows
                // from any earlier fill.
                RptPaymentHMakerTableAdapter.Fill(this.DBProc.RptPaymentHMaker, StatementNo, PaymentTo);
                // With no FILE_SERVER setup row the lookup returns null, the indexer throws, and
                // the catch shows the generic message instead of the report.
                ReportParameter paramFile = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter paramLogo = new ReportParameter("logoLink", LogoLink);

                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { paramFile, paramLogo });

                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void FormReportPaymentHMaker_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter ad = new VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter();
                DB.tblTempStatementDetailsDataTable dt = new DB.tblTempStatementDetailsDataTable();
                ad.Fill(dt);
                // The whole table is loaded and filtered in memory; Update then sends one delete
                // for each row marked here, and nothing when no row matches.
                DataRow[] drs = dt.Select("StatementNo='" + StatementNo + "'");
                foreach (DataRow dr in drs)
                {
                    dr.Delete();
                }
                ad.Update(dt);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
            

            try
            {
                VELVATO.DBTableAdapters.tblTempPaymentStatementsTableAdapter ad = new VELVATO.DBTableAdapters.tblTempPaymentStatementsTableAdapter();
                DB.tblTempPaymentStatementsDataTable dt = new DB.tblTempPaymentStatementsDataTable();
                ad.Fill(dt);
                // One header row is expected; with none, indexing [0] throws, and the catch only
                // logs it.
                DataRow dr = dt.Select("StatementNo='" + StatementNo + "'")[0];
                dr.Delete();
                ad.Update(dt);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }
    }
}

/*
 * Shows one payment statement with the template for this page layout, then deletes the statement's
 * provisional rows when the window closes. The constructor only keeps the statement number, the
 * recipient and the logo link. Load fills the shared report table with the first two and hands the
 * logo and the file-server location to the template as parameters. On closing, the detail rows are
 * removed first and the single header row second, each in a separate try block so that one failed
 * delete does not stop the other.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;
using VELVATO.DBProcTableAdapters;

namespace VELVATO
{
    public partial class FormReportPaymentHMakerFPage : Form
    {
        private readonly string StatementNo;
        private readonly string PaymentTo;
        /// <summary>
        /// Left writable so that Load can substitute a blank image.
        /// </summary>
        private string LogoLink;
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public FormReportPaymentHMakerFPage(string statementNo, string paymentTo, string logoLink)
        {
            InitializeComponent();
            this.StatementNo = statementNo;
            this.PaymentTo = paymentTo;
            this.LogoLink = logoLink;
        }

        private void FormReportPaymentHMakerFPage_Load(object sender, EventArgs e)
        {
            // A null link is not caught by this test and reaches the report parameter as it is.
            if (LogoLink == "")
            {
                LogoLink = Common.GetBlankImage();
            }

            try
            {
                reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptPaymentHMakerFPage.rdlc";
                // Needed because the logo is shown as an external image, which the viewer refuses
                // by default.
                reportViewer1.LocalReport.EnableExternalImages = true;
                // Fill has to run before RefreshReport, because the "PaymentHMaker" data source is
                // bound to this table; ClearBeforeFill removes rows from any earlier fill.
                RptPaymentHMakerTableAdapter.Fill(this.DBProc.RptPaymentHMaker, StatementNo, PaymentTo);
                ReportParameter paramFile = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                // Each name must match a parameter declared in this template; this one is spelled
                // "LogoLink", unlike the other payment layout.
                ReportParameter paramLogo = new ReportParameter("LogoLink", LogoLink);

                // A missing FILE_SERVER setup row makes the lookup above return null and throw,
                // which ends in the generic error message.
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { paramFile, paramLogo });

                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void FormReportPaymentHMakerFPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter ad = new VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter();
                DB.tblTempStatementDetailsDataTable dt = new DB.tblTempStatementDetailsDataTable();
                ad.Fill(dt);
                // All rows are fetched and filtered locally; Delete only marks the matches, and
                // Update writes those deletions.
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
                // Expects one header row; if none matches, [0] throws and the exception is only
                // logged.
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

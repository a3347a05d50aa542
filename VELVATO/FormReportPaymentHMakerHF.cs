/*
 * Shows one payment statement in a layout with a separate header logo and footer logo, and removes
 * the statement's provisional rows when the window closes. The constructor stores the statement
 * number, the recipient, both logo links and a page value. Load fills the report table from the
 * statement number and the recipient, then passes the file-server location, both logos and the
 * page value to the template as parameters. FormClosing deletes the detail rows and then the
 * header row for the statement, in two independent try blocks so that the second delete still runs
 * if the first fails.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Data;
using System.Windows.Forms;
using VELVATO.DBProcTableAdapters;

namespace VELVATO
{
    public partial class FormReportPaymentHMakerHF : Form
    {
        private readonly string StatementNo;
        private readonly string PaymentTo;
        /// <summary>
        /// Both logo links stay writable because Load may replace either of them.
        /// </summary>
        private string HeaderLogoLink;
        private string FooterLogoLink;
        /// <summary>
        /// Passed through unchanged as the template's "ShowLogo" parameter; the code does not check
        /// its value.
        /// </summary>
        private readonly string ShowPage;
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public FormReportPaymentHMakerHF(string statementNo, string paymentTo, string logoHLink, string logoFLink, string page)
        {
            InitializeComponent();
            this.StatementNo = statementNo;
            this.PaymentTo = paymentTo;
            this.HeaderLogoLink = logoHLink;
            this.FooterLogoLink = logoFLink;
            this.ShowPage = page;
        }

        private void FormReportPaymentHMakerHF_Load(object sender, EventArgs e)
        {
            // Each logo is checked on its own, so a header logo with no footer logo gets one blank
            // image; a null link is not replaced.
            if (HeaderLogoLink == "")
            {
                HeaderLogoLink = Common.GetBlankImage();
            }

            if (FooterLogoLink == "")
            {
                FooterLogoLink = Common.GetBlankImage();
            }

            try
            {
                reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptPaymentHMakertHF.rdlc";
                // Required for the two logos, which are external images that the viewer otherwise
                // refuses to load.
                reportViewer1.LocalReport.EnableExternalImages = true;
                // This must happen before RefreshReport, because the "PaymentHMaker" data source
                // reads this table through the binding source; ClearBeforeFill discards any
                // earlier rows.
                RptPaymentHMakerTableAdapter.Fill(this.DBProc.RptPaymentHMaker, StatementNo, PaymentTo);
                // If no FILE_SERVER setup row exists, the lookup returns null and indexing it
                // throws, which leads to the generic message.
                ReportParameter paramFile = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter paramHLogo = new ReportParameter("HeaderLogoLink", HeaderLogoLink);
                ReportParameter paramFLogo = new ReportParameter("FooterLogoLink", FooterLogoLink);
                ReportParameter paramPage = new ReportParameter("ShowLogo", ShowPage);

                // All four names must match parameters declared in this template.
                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { paramFile, paramHLogo,paramFLogo,paramPage});

                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Only the message is logged here, not the full exception text.
                Log.Error(ex.Message);
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void FormReportPaymentHMakerHF_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter ad = new VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter();
                DB.tblTempStatementDetailsDataTable dt = new DB.tblTempStatementDetailsDataTable();
                ad.Fill(dt);
                // The full table is loaded and filtered in memory; Update sends a delete for each
                // row marked in the loop, and nothing when there are no matches.
                DataRow[] drs = dt.Select("StatementNo='" + StatementNo + "'");
                foreach (DataRow dr in drs)
                {
                    dr.Delete();
                }
                ad.Update(dt);
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
            }


            try
            {
                VELVATO.DBTableAdapters.tblTempPaymentStatementsTableAdapter ad = new VELVATO.DBTableAdapters.tblTempPaymentStatementsTableAdapter();
                DB.tblTempPaymentStatementsDataTable dt = new DB.tblTempPaymentStatementsDataTable();
                ad.Fill(dt);
                // One header row is expected; with none, [0] throws, and the catch only logs it.
                DataRow dr = dt.Select("StatementNo='" + StatementNo + "'")[0];
                dr.Delete();
                ad.Update(dt);
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
            }
        }
    }
}

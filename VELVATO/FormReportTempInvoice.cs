/*
 * Shows a provisional invoice from a local report template, then removes that invoice's
 * provisional rows when the window closes. The constructor stores the invoice number, the value
 * the query filters on as well, and the logo link. Load fills the invoice report table from the
 * first two and passes the logo and the file-server location to the template. FormClosing deletes
 * the invoice header row first and then its detail rows, each in its own try block so that a
 * failure in one does not skip the other.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using VELVATO.DBProcTableAdapters;

namespace VELVATO
{
    public partial class FormReportTempInvoice : Form
    {
        private readonly string InvoiceNo;
        private readonly string InvFor;
        /// <summary>
        /// Writable because Load swaps an empty link for a blank image.
        /// </summary>
        private string LogoLink;
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public FormReportTempInvoice(string invoiceNo, string invFor, string logoLink)
        {
            InitializeComponent();
            this.InvoiceNo = invoiceNo;
            this.InvFor = invFor;
            this.LogoLink = logoLink;
        }

        private void FormReportTempInvoice_Load(object sender, EventArgs e)
        {
            // The test matches only the empty string; a null link goes through unchanged.
            if (LogoLink == "")
            {
                LogoLink = Common.GetBlankImage();
            }
            
            try
            {
                reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptTempInvoice.rdlc";
                // The logo is an external image, which the viewer blocks unless this flag is on.
                reportViewer1.LocalReport.EnableExternalImages = true;
                // The "TempInvoice" report data source is bound to this table, so it is filled
                // before RefreshReport; ClearBeforeFill clears rows from any earlier fill.
                RptTempInvoiceTableAdapter.Fill(this.DBProc.RptTempInvoice, InvoiceNo, InvFor);
                // A missing FILE_SERVER setup row makes this lookup null, and the indexer throws
                // into the catch below.
                ReportParameter paramFile = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter paramLogo = new ReportParameter("logoLink", LogoLink);

                reportViewer1.LocalReport.SetParameters(new ReportParameter[] { paramFile,paramLogo });

                this.reportViewer1.RefreshReport();
            }
            catch (Exception x)
            {
                Log.Error(x.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void FormReportTempInvoice_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempInvoicesTableAdapter ad = new VELVATO.DBTableAdapters.tblTempInvoicesTableAdapter();
                DB.tblTempInvoicesDataTable dt = new DB.tblTempInvoicesDataTable();
                ad.Fill(dt);
                // Assumes exactly one header row; if none matches, [0] throws, and the failure is
                // only logged before the details are still deleted.
                DataRow dr = dt.Select("InvoiceNo='" + InvoiceNo + "'")[0];
                dr.Delete();
                ad.Update(dt);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
            

            try
            {
                VELVATO.DBTableAdapters.tblTempInvoiceDetailsTableAdapter ad = new VELVATO.DBTableAdapters.tblTempInvoiceDetailsTableAdapter();
                DB.tblTempInvoiceDetailsDataTable dt = new DB.tblTempInvoiceDetailsDataTable();
                ad.Fill(dt);
                // Every detail row is fetched and filtered locally; Update sends the marked
                // deletions, and does nothing when no row matches.
                DataRow[] drs = dt.Select("InvoiceNo='" + InvoiceNo + "'");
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
        }
        
    }
}

/*
 * Previews one booking's confirmation and deletes that booking's temporary records when the window
 * closes. Load points the viewer at a report file and fills the designer's RptBookingPreviewR2
 * table for the reference, which the viewer reads through its binding source. It then passes the
 * file-server location, logo and deposit flag as parameters and renders. FormClosing removes the
 * matching tblTempBookings row and tblTempBookingDetails rows in two separate steps, so a failure
 * in one does not stop the other.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.Data;
using log4net;
using System.Reflection;

namespace VELVATO
{
    public partial class FormReportBookingPreview : Form
    {
        /// <summary>
        /// An empty link is replaced on Load by Common.GetBlankImage(), so the report still has an
        /// image to show.
        /// </summary>
        private string LogoLink = "";
        private string RefNo;
        /// <summary>
        /// Deposit amount as text; only the exact string "0.00" counts as no deposit.
        /// </summary>
        private string DepositOf;
        public FormReportBookingPreview(string refNo, string depositOf, string logoLink)
        {
            InitializeComponent();
            RefNo = refNo;
            DepositOf = depositOf;
            LogoLink = logoLink;
        }

        private void FormReportBookingPreview_Load(object sender, EventArgs e)
        {
            try
            {
                if (LogoLink == "")
                {
                    LogoLink = Common.GetBlankImage();
                }

                // The path starts from the application's base directory, so the Reports folder
                // must sit beside the executable. It is set before SetParameters, which checks
                // parameter names against this definition.
                reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\ReportBookingPreviewFPages.rdlc";
                reportViewer1.LocalReport.EnableExternalImages = true;


                // Fills the same DataSet table that the DBProc_RptBookingPreviewR2 data source
                // reads. ClearBeforeFill is set, so rows from an earlier fill are dropped.
                this.RptBookingPreviewR2TableAdapter.Fill(this.DBProc.RptBookingPreviewR2, RefNo);
                // A missing FILE_SERVER setting makes this line throw; the catch below logs it and
                // no report is shown.
                ReportParameter p3 = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());

                ReportParameter p2 = new ReportParameter("logoLink", LogoLink);
                ReportParameter p5;
                // This compares text, not amounts. "0.00" gives an empty flag, while "0", "0.0" or
                // any other string gives "Y".
                if (DepositOf != "0.00" )
                {
                    p5 = new ReportParameter("DepositOf", "Y");
                }
                else
                {
                    p5 = new ReportParameter("DepositOf", "");
                }
                // Each name must exist as a parameter in the report definition, or the call throws
                // into the catch.
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p3 , p2  , p5});

                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

      
        /// <summary>
        /// Runs on every close. Doubling single quotes turns a reference like AB'1 into AB''1, so
        /// it stays inside the Select string literal; a null reference is treated as empty.
        /// </summary>
        private void FormReportBookingPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            string filterRefNo = (RefNo ?? "").Replace("'", "''");
            try
            {
                DB.tblTempBookingsDataTable dt = new DB.tblTempBookingsDataTable();
                DBTableAdapters.tblTempBookingsTableAdapter da = new DBTableAdapters.tblTempBookingsTableAdapter();
                // The whole temp bookings table is loaded and filtered in memory; Update then
                // sends only the rows marked deleted.
                da.Fill(dt);
                // Indexing [0] throws when nothing matches, and the catch only logs it. When
                // several rows match, only the first is deleted.
                dt.Select("RefNo='" + filterRefNo + "'")[0].Delete();
                da.Update(dt);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
               
            }
          
            // A separate try, so the detail rows are still removed if the booking row step failed.
            try
            {
                DB.tblTempBookingDetailsDataTable dtd = new DB.tblTempBookingDetailsDataTable();
                DBTableAdapters.tblTempBookingDetailsTableAdapter dad = new DBTableAdapters.tblTempBookingDetailsTableAdapter();
                dad.Fill(dtd);
                // Every detail row for the booking is deleted; if none match, Update has nothing
                // to send.
                DataRow[] rows = dtd.Select("BookingRefNo='" + filterRefNo + "'");
                foreach (DataRow row in rows)
                {
                    row.Delete();
                }
                dad.Update(dtd);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                
            }
        }
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        
    }
}

/*
 * Renders a booking confirmation from the ReportBookingPreviewFPages report file and deletes the
 * booking's temporary rows when the form closes. The constructor keeps the reference, deposit text
 * and logo link. Load fills the bound RptBookingPreviewR2 table, then sets the FileLocation,
 * logoLink and DepositOf parameters before refreshing. Closing clears tblTempBookings and
 * tblTempBookingDetails in independent try blocks that only log failures.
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
    public partial class FormReportBookingPreviewFPages : Form
    {
        /// <summary>
        /// Empty means no logo; Load substitutes the blank image from Common before building the
        /// parameter.
        /// </summary>
        private string LogoLink = "";
        private string RefNo;
        /// <summary>
        /// Kept as formatted text and tested only against the literal "0.00".
        /// </summary>
        private string DepositOf;
        public FormReportBookingPreviewFPages(string refNo, string depositOf, string logoLink)
        {
            InitializeComponent();
            RefNo = refNo;
            DepositOf = depositOf;
            LogoLink = logoLink;
        }

        private void FormReportBookingPreviewFPages_Load(object sender, EventArgs e)
        {
            try
            {
                if (LogoLink == "")
                {
                    LogoLink = Common.GetBlankImage();
                }

                // The report file is resolved under the executable's base directory and must be
                // loaded before parameters are set.
                reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\ReportBookingPreviewFPages.rdlc";
                reportViewer1.LocalReport.EnableExternalImages = true;


                // The reference selects the rows; the binding source from the designer exposes
                // this table to the report.
                this.RptBookingPreviewR2TableAdapter.Fill(this.DBProc.RptBookingPreviewR2, RefNo);
                // Throws if FILE_SERVER is not configured, ending Load in the catch with the error
                // box.
                ReportParameter p3 = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());

                ReportParameter p2 = new ReportParameter("logoLink", LogoLink);
                ReportParameter p5;
                // For example, "150.00" or "0" both give "Y"; only the exact text "0.00" clears
                // the flag.
                if (DepositOf != "0.00")
                {
                    p5 = new ReportParameter("DepositOf", "Y");
                }
                else
                {
                    p5 = new ReportParameter("DepositOf", "");
                }
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p3, p2, p5 });

                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());

                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }


        /// <summary>
        /// Quotes are doubled so the reference can sit inside the filter literals below; null
        /// becomes an empty filter value.
        /// </summary>
        private void FormReportBookingPreviewFPages_FormClosing(object sender, FormClosingEventArgs e)
        {
            string filterRefNo = (RefNo ?? "").Replace("'", "''");
            try
            {
                DB.tblTempBookingsDataTable dt = new DB.tblTempBookingsDataTable();
                DBTableAdapters.tblTempBookingsTableAdapter da = new DBTableAdapters.tblTempBookingsTableAdapter();
                da.Fill(dt);
                // No matching row makes [0] throw, which is only logged; with duplicates just the
                // first row goes.
                dt.Select("RefNo='" + filterRefNo + "'")[0].Delete();
                da.Update(dt);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());

            }

            // Independent of the step above, so detail rows are cleared even when the booking row
            // could not be.
            try
            {
                DB.tblTempBookingDetailsDataTable dtd = new DB.tblTempBookingDetailsDataTable();
                DBTableAdapters.tblTempBookingDetailsTableAdapter dad = new DBTableAdapters.tblTempBookingDetailsTableAdapter();
                dad.Fill(dtd);
                DataRow[] rows = dtd.Select("BookingRefNo='" + filterRefNo + "'");
                foreach (DataRow row in rows)
                {
                    row.Delete();
                }
                // Writes back only the deletions marked in the loop.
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

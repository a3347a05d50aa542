/*
 * Previews a booking confirmation with separate header and footer logos and deletes that booking's
 * temporary records on close. The constructor stores the reference, deposit text, both logo links
 * and a page value. Load loads ReportBookingPreviewHF.rdlc, fills the bound RptBookingPreviewR2
 * table, replaces empty logo links with a blank image and sets five report parameters before
 * rendering. FormClosing deletes the tblTempBookings row and then the tblTempBookingDetails rows,
 * each in its own try that only logs.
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
    public partial class FormReportBookingPreviewHF : Form
    {
        
        private string RefNo;
        private string DepositOf;
        /// <summary>
        /// An empty link is swapped on Load for Common.GetBlankImage(); the footer link below is
        /// handled the same way.
        /// </summary>
        private string HeaderLogoLink;
        private string FooterLogoLink;
        /// <summary>
        /// Passed through untouched as the ShowLogo report parameter; the report decides what its
        /// values mean.
        /// </summary>
        private string ShowPage;


        public FormReportBookingPreviewHF(string refNo, string depositOf, string logoHLink, string logoFLink, string page)
        {
            InitializeComponent();
            RefNo = refNo;
            DepositOf = depositOf;
            HeaderLogoLink = logoHLink;
            FooterLogoLink = logoFLink;
            ShowPage = page;
        }

        private void FormReportBookingPreviewHF_Load(object sender, EventArgs e)
        {
            try
            {
                

                // The report file is found under the application's base directory and must be set
                // before SetParameters.
                reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\ReportBookingPreviewHF.rdlc";
                reportViewer1.LocalReport.EnableExternalImages = true;


                // ClearBeforeFill is on, so the table holds only this reference's rows, which the
                // DBProc_RptBookingPreviewR2 data source reads.
                this.RptBookingPreviewR2TableAdapter.Fill(this.DBProc.RptBookingPreviewR2, RefNo);
                // The FILE_SERVER lookup runs before the logo checks, so a missing setting throws
                // before the logos are touched and lands in the catch.
                ReportParameter p3 = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());

                // Each logo is checked on its own, so one may be real while the other is blank.
                if (HeaderLogoLink == "")
                {
                    HeaderLogoLink = Common.GetBlankImage();
                }

                if (FooterLogoLink == "")
                {
                    FooterLogoLink = Common.GetBlankImage();
                }
                
                ReportParameter p5;
                
                    // This is a text comparison: "0.00" gives an empty DepositOf, and anything
                    // else, even "0", gives "Y".
                    if (DepositOf != "0.00" )
                    {
                        p5 = new ReportParameter("DepositOf", "Y");
                    }
                    else
                    {
                        p5 = new ReportParameter("DepositOf", "");
                    }
                
                ReportParameter p6 = new ReportParameter("HeaderLogoLink", HeaderLogoLink);
                ReportParameter p7 = new ReportParameter("FooterLogoLink", FooterLogoLink);
                ReportParameter p8 = new ReportParameter("ShowLogo", ShowPage);
                // Parameters are matched by name, so the array order does not matter, but each
                // name must exist in the report or the call throws.
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p3 , p6 , p7  , p8,p5});

                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        
        /// <summary>
        /// Handles every close. Single quotes are doubled so AB'1 filters as AB''1 inside the
        /// Select literal, and a null reference is treated as empty.
        /// </summary>
        private void FormReportBookingPreviewHF_FormClosing(object sender, FormClosingEventArgs e)
        {
            string filterRefNo = (RefNo ?? "").Replace("'", "''");
            try
            {
                DB.tblTempBookingsDataTable dt = new DB.tblTempBookingsDataTable();
                DBTableAdapters.tblTempBookingsTableAdapter da = new DBTableAdapters.tblTempBookingsTableAdapter();
                // Loads every temp booking and filters locally; Update then deletes only the
                // marked row.
                da.Fill(dt);
                // With no match, [0] throws and the error is only logged. With duplicates, only
                // the first row is deleted.
                dt.Select("RefNo='" + filterRefNo + "'")[0].Delete();
                da.Update(dt);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
               
            }
          
            // Kept apart from the first try so detail cleanup still runs when the booking row
            // delete fails.
            try
            {
                DB.tblTempBookingDetailsDataTable dtd = new DB.tblTempBookingDetailsDataTable();
                DBTableAdapters.tblTempBookingDetailsTableAdapter dad = new DBTableAdapters.tblTempBookingDetailsTableAdapter();
                dad.Fill(dtd);
                // All detail rows for the booking are marked; an empty result means Update sends
                // nothing.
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
        /// <summary>
        /// A static logger named after this form's type.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        
    }
}

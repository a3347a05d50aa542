/*
 * Shows a temporary receipt report for one receipt, then deletes that receipt's temporary records
 * when the form closes. Load fills the report's data table through the table adapter, using the
 * receipt number and payer. It then passes the file-server location and the logo link to the RDLC
 * report as parameters. FormClosing reloads the temporary payment and detail tables, deletes the
 * rows whose ReceiptNo matches, and writes the deletions back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using log4net;
using System.Reflection;

namespace VELVATO
{
    public partial class FormRptTempReceiveHMakerFPage : Form
    {
        /// <summary>
        /// Logger named after this class, which is the declaring type of the static initializer.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType); 

        /// <summary>
        /// The same receipt key drives the report fill and the cleanup filter on close.
        /// </summary>
        private string ReceiptNo;
        private string ReceivedFrom;
        private string LogoLink;

        public FormRptTempReceiveHMakerFPage(string receiptNo, string receivedFrom, string logoLink)
        {
            InitializeComponent();
            this.ReceiptNo = receiptNo;
            this.ReceivedFrom = receivedFrom;
            this.LogoLink = logoLink;
        }

        private void FormRptTempReceiveHMakerFPage_Load(object sender, EventArgs e)
        {
            // Only an exactly empty string is replaced, so a null link passes through unchanged.
            if (LogoLink == "")
            {
                LogoLink = Common.GetBlankImage();
            }

            try
            {
                // The report path is built from the application's base directory, so the Reports
                // folder must sit beside the executable.
                this.reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\RptTempReceiveHMakerFPage.rdlc";

                // This lets the report load the logo from an external path.
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.RptTempReceiptHolidayMakerTableAdapter.Fill(this.DBProc.RptTempReceiptHolidayMaker, ReceiptNo, ReceivedFrom);

                ReportParameter pathParam = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter logoParam = new ReportParameter("LogoLink", LogoLink);
                // These names must match the parameters declared in the RDLC file.
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { pathParam, logoParam });
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, while the user sees only a generic message.
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Each cleanup has its own try block, so a failure in the payment delete still lets the
        /// detail delete run, and neither cancels the close.
        /// </summary>
        private void FormRptTempReceiveHMakerFPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempReceivePaymentTableAdapter adapter = new VELVATO.DBTableAdapters.tblTempReceivePaymentTableAdapter();
                DB.tblTempReceivePaymentDataTable table = new DB.tblTempReceivePaymentDataTable();
                adapter.Fill(table);
                DataRow[] rows = table.Select("ReceiptNo='" + this.ReceiptNo + "'");
                // Only the first matching payment row is deleted. With no match, indexing the
                // empty array throws, and the exception is only logged.
                rows[0].Delete();
                adapter.Update(table);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString()); 
            }

            try
            {
                VELVATO.DBTableAdapters.tblTempReceiveDetailsTableAdapter adapter = new VELVATO.DBTableAdapters.tblTempReceiveDetailsTableAdapter();
                DB.tblTempReceiveDetailsDataTable table = new DB.tblTempReceiveDetailsDataTable();
                adapter.Fill(table);
                DataRow[] rows = table.Select("ReceiptNo='" + this.ReceiptNo + "'");
                // Every matching detail row is marked deleted, and adapter.Update then sends those
                // deletes to the database.
                foreach (DataRow row in rows)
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

//
// Added selection of statement details only for the payment payTo and statement no. to avoid including 2 or more payment details
//

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VELVATO;
using Microsoft.Reporting.WinForms;

namespace VELVATO
{
    /// <summary>
    /// Variant of the temporary payment report that uses its own RDLC file and a stretched
    /// background image. It reads and deletes the same temporary tables as the plain payment form.
    /// </summary>
    public class FormReportTempPaymentFPage : Form
    {
        private string StatementNo;
        private string PaymentTo;
        private string LogoLink;
        private System.ComponentModel.IContainer components;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource RptTempPaymentBindingSource;
        private DBProc DBProc;
        private VELVATO.DBProcTableAdapters.RptTempPaymentTableAdapter RptTempPaymentTableAdapter;
        
        /// <summary>
        /// Stores the statement number, payee and logo path for use in Load.
        /// </summary>
        public FormReportTempPaymentFPage(string statementNo, string paymentTo, string logoLink)
        {
            InitializeComponent();
            StatementNo = statementNo;
            PaymentTo = paymentTo;
            LogoLink = logoLink;
        }

        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private void FormReportTempPaymentFPage_Load(object sender, EventArgs e)
        {
            
            // An empty logo path is swapped for the blank image from Common so the report always
            // gets a value; null is left unchanged.
            if (LogoLink == "")
            {
                LogoLink = Common.GetBlankImage();
            }

            try
            {
                // The file is looked up under Reports in the application's base directory; if it
                // is missing, rendering fails and the catch below reports it.
                reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\ReportTempPaymentFPage.rdlc";
                reportViewer1.LocalReport.EnableExternalImages = true;
                // Filters by statement number and payee, so only that payee's rows for the
                // statement reach the report.
                this.RptTempPaymentTableAdapter.Fill(this.DBProc.RptTempPayment, StatementNo, PaymentTo);

                ReportParameter rptParamFileLocation = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                // The parameter is named LogoLink with a capital L here, and it must match the
                // declaration in ReportTempPaymentFPage.rdlc exactly.
                ReportParameter rptParamlogoLink = new ReportParameter("LogoLink", LogoLink);
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rptParamFileLocation,rptParamlogoLink });

                // Renders only after data and parameters are in place, so the first render already
                // has both.
                reportViewer1.RefreshReport();
            }
            catch (Exception err)
            {
                // Only the log keeps the exception details; the user sees a fixed message.
                Log.Error(err.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }

        }


        private void FormReportTempPaymentFPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter aTempStatementDetails = new VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter();
                DB.tblTempStatementDetailsDataTable dtTempStatementDetail = new DB.tblTempStatementDetailsDataTable();
                aTempStatementDetails.Fill(dtTempStatementDetail);
                // Every row for this statement is marked deleted; with no match, Update has
                // nothing to send.
                foreach (DataRow dr in dtTempStatementDetail.Select("StatementNo='" + StatementNo + "'"))
                {
                    dr.Delete();
                }
                aTempStatementDetails.Update(dtTempStatementDetail);
            }
            catch (Exception err)
            {
                Log.Error(err.ToString());
            }
            // Runs even if the detail delete failed, since that failure was caught above.
            try
            {
                VELVATO.DBTableAdapters.tblTempPaymentStatementsTableAdapter aTempStatements = new VELVATO.DBTableAdapters.tblTempPaymentStatementsTableAdapter();
                DB.tblTempPaymentStatementsDataTable dtTempStmt = new DB.tblTempPaymentStatementsDataTable();
                aTempStatements.Fill(dtTempStmt);
                // Only the first matching statement row is deleted; any further duplicates stay in
                // the table.
                dtTempStmt.Select("StatementNo='" + StatementNo + "'")[0].Delete();
                aTempStatements.Update(dtTempStmt);
            }
            catch (Exception err)
            {
                Log.Error(err.ToString());
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The report data source name "TempPayment" must equal the dataset name in the RDLC. The
        /// binding source's DataMember picks RptTempPayment from DBProc.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportTempPaymentFPage));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.DBProc = new DBProc();
            this.RptTempPaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RptTempPaymentTableAdapter = new VELVATO.DBProcTableAdapters.RptTempPaymentTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempPaymentBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "TempPayment";
            reportDataSource1.Value = this.RptTempPaymentBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(794, 572);
            this.reportViewer1.TabIndex = 0;
            // 
            // DBProc
            // 
            this.DBProc.DataSetName = "DBProc";
            this.DBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.DBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RptTempPaymentBindingSource
            // 
            this.RptTempPaymentBindingSource.DataMember = "RptTempPayment";
            this.RptTempPaymentBindingSource.DataSource = this.DBProc;
            // 
            // RptTempPaymentTableAdapter
            // 
            this.RptTempPaymentTableAdapter.ClearBeforeFill = true;
            // 
            // FormReportTempPaymentFPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::VELVATO.Properties.Resources.body;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.reportViewer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReportTempPaymentFPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager: Payment Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReportTempPaymentFPage_FormClosing);
            this.Load += new System.EventHandler(this.FormReportTempPaymentFPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempPaymentBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        
    }
}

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
    /// Renders a temporary payment statement in a report viewer and clears that statement's
    /// temporary rows on close. The report reads its rows through the binding source, which the
    /// designer wires to DBProc's RptTempPayment table.
    /// </summary>
    public class FormReportTempPayment : Form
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
        /// Only stores the arguments; the query and rendering wait until Load.
        /// </summary>
        public FormReportTempPayment(string statementNo, string paymentTo, string logoLink)
        {
            InitializeComponent();
            StatementNo = statementNo;
            PaymentTo = paymentTo;
            LogoLink = logoLink;
        }

        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private void FormReportTempPayment_Load(object sender, EventArgs e)
        {
            
            // A null path is not caught by this test and is passed through as is.
            if (LogoLink == "")
            {
                LogoLink = Common.GetBlankImage();
            }

            try
            {
                reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptTempPayment.rdlc";
                // Lets the report show images from paths or URLs, such as the logo and the
                // file-server location, instead of only embedded images.
                reportViewer1.LocalReport.EnableExternalImages = true;
                // Both the statement number and the payee go to the query, so the table holds only
                // that payee's rows for the statement. ClearBeforeFill empties the table first.
                this.RptTempPaymentTableAdapter.Fill(this.DBProc.RptTempPayment, StatementNo, PaymentTo);

                ReportParameter rptParamFileLocation = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter rptParamlogoLink = new ReportParameter("logoLink", LogoLink);
                // Both parameters must be declared in RptTempPayment.rdlc under these exact names,
                // or SetParameters throws.
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rptParamFileLocation,rptParamlogoLink });

                reportViewer1.RefreshReport();
            }
            catch (Exception err)
            {
                // Errors from the path, the query, the settings lookup or the parameters all end
                // here.
                Log.Error(err.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }

        }


        /// <summary>
        /// Deletes the detail rows first and the statement row second, each in its own try block,
        /// so one failure does not block the other.
        /// </summary>
        private void FormReportTempPayment_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter aTempStatementDetails = new VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter();
                DB.tblTempStatementDetailsDataTable dtTempStatementDetail = new DB.tblTempStatementDetailsDataTable();
                // Fill loads the whole details table, and Select then filters it in memory by
                // statement number only, not by payee.
                aTempStatementDetails.Fill(dtTempStatementDetail);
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
            try
            {
                VELVATO.DBTableAdapters.tblTempPaymentStatementsTableAdapter aTempStatements = new VELVATO.DBTableAdapters.tblTempPaymentStatementsTableAdapter();
                DB.tblTempPaymentStatementsDataTable dtTempStmt = new DB.tblTempPaymentStatementsDataTable();
                aTempStatements.Fill(dtTempStmt);
                // If no statement row matches, indexing [0] throws, and the error is only logged.
                dtTempStmt.Select("StatementNo='" + StatementNo + "'")[0].Delete();
                aTempStatements.Update(dtTempStmt);
            }
            catch (Exception err)
            {
                Log.Error(err.ToString());
            }

        }

        /// <summary>
        /// Disposes the container that owns the binding source; base Form disposal then handles the
        /// child controls, including the viewer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportTempPayment));
            this.RptTempPaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DBProc = new DBProc();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.RptTempPaymentTableAdapter = new VELVATO.DBProcTableAdapters.RptTempPaymentTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempPaymentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // RptTempPaymentBindingSource
            // 
            this.RptTempPaymentBindingSource.DataMember = "RptTempPayment";
            this.RptTempPaymentBindingSource.DataSource = this.DBProc;
            // 
            // DBProc
            // 
            this.DBProc.DataSetName = "DBProc";
            this.DBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.DBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // RptTempPaymentTableAdapter
            // 
            this.RptTempPaymentTableAdapter.ClearBeforeFill = true;
            // 
            // FormReportTempPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReportTempPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager: Payment Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReportTempPayment_FormClosing);
            this.Load += new System.EventHandler(this.FormReportTempPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RptTempPaymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            this.ResumeLayout(false);
        }
        
    }
}

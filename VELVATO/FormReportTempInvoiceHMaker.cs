/*
 * Shows a temporary holiday-maker invoice in a report viewer and deletes that invoice's temporary
 * rows when the window closes. The constructor only stores the invoice number, the second filter
 * value and a logo path. Load loads the RDLC file and fills the DBProc dataset through the table
 * adapter. The designer-wired binding source hands that data to the report as "TempInvoice", and
 * Load then sets the report parameters. FormClosing removes the header row from tblTempInvoices
 * and then every matching row in tblTempInvoiceDetails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using VELVATO;
using Microsoft.Reporting.WinForms;

namespace VELVATO
{
    public class FormReportTempInvoiceHMaker : Form
    {
        private string InvoiceNo;
        private string InvFor;
        private string LogoLink;
        private System.ComponentModel.IContainer components;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private DBProc DBProc;
        private System.Windows.Forms.BindingSource RptTempInvoiceHolidayMakerBindingSource;
        private VELVATO.DBProcTableAdapters.RptTempInvoiceHolidayMakerTableAdapter RptTempInvoiceHolidayMakerTableAdapter;

        public FormReportTempInvoiceHMaker(string invoiceNo, string invFor, string logoLink)
        {
            InitializeComponent();
            InvoiceNo = invoiceNo;
            InvFor = invFor;
            LogoLink = logoLink;
        }

        /// <summary>
        /// In a static field initializer the current method is the static constructor, so
        /// DeclaringType is this class and the logger is named after it.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private void FormReportTempInvoiceHMaker_Load(object sender, EventArgs e)
        {
            
            // Only an empty string is replaced; a null logo path reaches the report unchanged.
            if (LogoLink == "")
            {
                LogoLink = Common.GetBlankImage();
            }

            try
            {
                reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptTempInvoiceHMaker.rdlc";
                reportViewer1.LocalReport.EnableExternalImages = true;
                // ClearBeforeFill is set in InitializeComponent, so the table is emptied before
                // the query's rows for this invoice are loaded.
                this.RptTempInvoiceHolidayMakerTableAdapter.Fill(this.DBProc.RptTempInvoiceHolidayMaker, InvoiceNo, InvFor);

                // Parameter names must match those declared in the RDLC, or SetParameters throws
                // and the catch below handles it.
                ReportParameter rptParamFileLocation = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter rptParamlogoLink = new ReportParameter("logoLink", LogoLink);
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { rptParamFileLocation, rptParamlogoLink });

                reportViewer1.RefreshReport();
            }
            catch (Exception err)
            {
                // Any failure above is logged in full, the user sees only a generic message, and
                // the viewer stays empty.
                Log.Error(err.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }

        }

        private void FormReportTempInvoiceHMaker_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempInvoicesTableAdapter aTempInvoices = new VELVATO.DBTableAdapters.tblTempInvoicesTableAdapter();
                DB.tblTempInvoicesDataTable dtTempInvoice = new DB.tblTempInvoicesDataTable();
                aTempInvoices.Fill(dtTempInvoice);
                // Takes the first matching row; if none matches, indexing the empty array throws
                // and the catch only logs it.
                dtTempInvoice.Select("InvoiceNo='" + InvoiceNo + "'")[0].Delete();
                aTempInvoices.Update(dtTempInvoice);
            }
            catch (Exception err)
            {
                Log.Error(err.ToString());
            }
            // A separate try block means a failed header delete still lets the detail rows be
            // removed.
            try
            {
                VELVATO.DBTableAdapters.tblTempInvoiceDetailsTableAdapter aTempInvoiceDetails = new VELVATO.DBTableAdapters.tblTempInvoiceDetailsTableAdapter();
                DB.tblTempInvoiceDetailsDataTable dtTempInvoiceDetails = new DB.tblTempInvoiceDetailsDataTable();
                aTempInvoiceDetails.Fill(dtTempInvoiceDetails);
                // Each matching row is only marked deleted; Update then sends a DELETE for each
                // marked row, and with no match it sends none.
                foreach (DataRow dr in dtTempInvoiceDetails.Select("InvoiceNo='" + InvoiceNo + "'"))
                {
                    dr.Delete();
                }
                aTempInvoiceDetails.Update(dtTempInvoiceDetails);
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportTempInvoice));
            this.DBProc = new DBProc();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.RptTempInvoiceHolidayMakerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RptTempInvoiceHolidayMakerTableAdapter = new VELVATO.DBProcTableAdapters.RptTempInvoiceHolidayMakerTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempInvoiceHolidayMakerBindingSource)).BeginInit();
            this.SuspendLayout();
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
            reportDataSource1.Name = "TempInvoice";
            reportDataSource1.Value = this.RptTempInvoiceHolidayMakerBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(794, 572);
            this.reportViewer1.TabIndex = 0;
            // 
            // RptTempInvoiceHolidayMakerBindingSource
            // 
            this.RptTempInvoiceHolidayMakerBindingSource.DataMember = "RptTempInvoiceHolidayMaker";
            this.RptTempInvoiceHolidayMakerBindingSource.DataSource = this.DBProc;
            // 
            // RptTempInvoiceHolidayMakerTableAdapter
            // 
            this.RptTempInvoiceHolidayMakerTableAdapter.ClearBeforeFill = true;
            // 
            // FormReportTempInvoiceHMaker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReportTempInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager :  Invoice Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReportTempInvoiceHMaker_FormClosing);
            this.Load += new System.EventHandler(this.FormReportTempInvoiceHMaker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempInvoiceHolidayMakerBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

    }
}

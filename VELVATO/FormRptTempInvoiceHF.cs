/*
 * Shows a temporary invoice in a report viewer with separate header and footer logos, then removes
 * that invoice's temporary rows when the window closes. The constructor only stores its arguments.
 * Load fills the RptTempInvoice table of the DBProc dataset using the invoice number and InvFor,
 * passes the logos, the page flag and the file server setting as report parameters, and renders.
 * FormClosing deletes the matching tblTempInvoices row and all matching tblTempInvoiceDetails rows
 * through fresh adapters.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using VELVATO;
using log4net;
using System.Globalization;

namespace VELVATO
{
    public class FormRptTempInvoiceHF : System.Windows.Forms.Form
    {
        public static ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Used twice: as a query argument in Load and as the key for the deletes in FormClosing.
        /// </summary>
        private string InvoiceNo; 
        private string InvFor;
        private string HeaderLogoLink;
        private string FooterLogoLink;
        /// <summary>
        /// Passed unchanged to the report as its ShowLogo parameter.
        /// </summary>
        private string ShowPage;
        private System.ComponentModel.IContainer components;
        private ReportViewer reportViewer1;
        private BindingSource RptTempInvoiceBindingSource;
        private DBProc DBProc;
        private VELVATO.DBProcTableAdapters.RptTempInvoiceTableAdapter RptTempInvoiceTableAdapter;

        /// <summary>
        /// InitializeComponent runs first so the viewer and adapter exist; the arguments are only
        /// stored here and are read when Load fires.
        /// </summary>
        public FormRptTempInvoiceHF(string invoiceNo, string invFor, string logoHLink, string logoFLink, string page)
        {
            InitializeComponent();
            this.InvoiceNo = invoiceNo;
            this.InvFor = invFor;
            this.HeaderLogoLink = logoHLink;
            this.FooterLogoLink = logoFLink;
            this.ShowPage = page;
        }
        
        private void FormRptTempInvoiceHF_Load(object sender, EventArgs e)
        {
            // Only an empty string is swapped for the blank image; a null link reaches the report
            // parameter as is.
            if(HeaderLogoLink == "")
            {
                HeaderLogoLink = Common.GetBlankImage();
            }
            if(FooterLogoLink == "")
            {
                FooterLogoLink = Common.GetBlankImage();
            }            
            try
            {
                this.reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptTempInvoiceHF.rdlc";
                // Lets the report fetch the logo images from the links passed as parameters.
                this.reportViewer1.LocalReport.EnableExternalImages = true;

                // Fills the table the binding source points at; because ClearBeforeFill is set,
                // earlier rows are dropped first, so the report holds only this invoice and InvFor
                // result.
                this.RptTempInvoiceTableAdapter.Fill(this.DBProc.RptTempInvoice, InvoiceNo, InvFor);
                
                ReportParameter p1 = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter p2 = new ReportParameter("HeaderLogoLink", HeaderLogoLink);
                ReportParameter p3 = new ReportParameter("FooterLogoLink", FooterLogoLink);
                ReportParameter p4 = new ReportParameter("ShowLogo", ShowPage);
                
                // Parameter names must match those declared in the report definition; all four are
                // set before RefreshReport renders with the filled data.
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1, p2, p3, p4 });
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Any failure here, such as a missing report file, is logged in full and shown
                // only as a generic message.
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Runs on every close, even when Load failed. Each delete has its own try block, so a
        /// failure on the invoice row does not stop the detail rows from being removed.
        /// </summary>
        private void FormRptTempInvoiceHF_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempInvoicesTableAdapter tblTempInvoicesAdapter = new VELVATO.DBTableAdapters.tblTempInvoicesTableAdapter();
                DB.tblTempInvoicesDataTable tblTempInvoicesTable = new DB.tblTempInvoicesDataTable();
                // Loads the whole table and filters in memory; Update then sends only the rows
                // marked deleted back to the database.
                tblTempInvoicesAdapter.Fill(tblTempInvoicesTable);
                // Single quotes are doubled for DataTable.Select syntax, so invoice O'B1 gives
                // InvoiceNo='O''B1'; a null number is matched as an empty string.
                string filter = "InvoiceNo='" + (InvoiceNo ?? "").Replace("'", "''") + "'";
                DataRow[] tblTempInvoicesRow = tblTempInvoicesTable.Select(filter);
                // Only the first match is deleted; with no match the index throws, which is caught
                // and logged, and nothing is removed from this table.
                tblTempInvoicesRow[0].Delete();
                tblTempInvoicesAdapter.Update(tblTempInvoicesTable);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }

            try
            {
                VELVATO.DBTableAdapters.tblTempInvoiceDetailsTableAdapter tblTempInvoiceDetailsAdapter = new VELVATO.DBTableAdapters.tblTempInvoiceDetailsTableAdapter();
                DB.tblTempInvoiceDetailsDataTable tblTempInvoiceDetailsTable = new DB.tblTempInvoiceDetailsDataTable();
                tblTempInvoiceDetailsAdapter.Fill(tblTempInvoiceDetailsTable);
                string filter = "InvoiceNo='" + (InvoiceNo ?? "").Replace("'", "''") + "'";
                DataRow[] rows = tblTempInvoiceDetailsTable.Select(filter);
                // Every detail row of the invoice is marked deleted; with no matches the Update
                // below has nothing to send.
                foreach (DataRow row in rows)
                {
                    row.Delete();
                }
                tblTempInvoiceDetailsAdapter.Update(tblTempInvoiceDetailsTable);

            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the binding source, which was created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the viewer's data source is named TempInvoice, which must match the
        /// dataset name in the report definition, and reads DBProc's RptTempInvoice table through
        /// the binding source. Load and FormClosing are wired here, so neither handler runs without
        /// these lines.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRptTempInvoiceHF));
            this.RptTempInvoiceBindingSource = new BindingSource(this.components);
            this.DBProc = new DBProc();
            this.reportViewer1 = new ReportViewer();
            this.RptTempInvoiceTableAdapter = new VELVATO.DBProcTableAdapters.RptTempInvoiceTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempInvoiceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // RptTempInvoiceBindingSource
            // 
            this.RptTempInvoiceBindingSource.DataMember = "RptTempInvoice";
            this.RptTempInvoiceBindingSource.DataSource = this.DBProc;
            // 
            // DBProc
            // 
            this.DBProc.DataSetName = "DBProc";
            this.DBProc.Locale = new CultureInfo("en-US");
            this.DBProc.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "TempInvoice";
            reportDataSource1.Value = this.RptTempInvoiceBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(794, 572);
            this.reportViewer1.TabIndex = 0;
            // 
            // RptTempInvoiceTableAdapter
            // 
            this.RptTempInvoiceTableAdapter.ClearBeforeFill = true;
            // 
            // FormRptTempInvoiceHF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormRptTempInvoiceHF";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager :  Invoice Report";
            this.FormClosing += new FormClosingEventHandler(this.FormRptTempInvoiceHF_FormClosing);
            this.Load += new EventHandler(this.FormRptTempInvoiceHF_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RptTempInvoiceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

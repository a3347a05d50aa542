/*
 * Shows a temporary holiday maker invoice with a single logo and deletes that invoice's temporary
 * rows on close. The constructor stores the invoice number, InvFor and logo link. Load fills
 * DBProc's RptTempInvoiceHolidayMaker table with the first two, passes the logo and the file
 * server setting as report parameters, and renders. FormClosing removes the matching
 * tblTempInvoices row and all matching tblTempInvoiceDetails rows, each in its own try block.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using VELVATO;
using Microsoft.Reporting.WinForms;
using log4net;

namespace VELVATO
{
    public class FormRptTempInvoiceHMakerFPage : System.Windows.Forms.Form
    {
        public static ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private string InvoiceNo;
        private string InvFor;
        /// <summary>
        /// Sent to the report as the logoLink parameter; an empty value is replaced in Load.
        /// </summary>
        private string LogoLink;
        private System.ComponentModel.IContainer components;
        private ReportViewer reportViewer1;
        private DBProc DBProc;
        private BindingSource RptTempInvoiceHolidayMakerBindingSource;
        private VELVATO.DBProcTableAdapters.RptTempInvoiceHolidayMakerTableAdapter RptTempInvoiceHolidayMakerTableAdapter;
                
        /// <summary>
        /// The arguments are only stored; nothing is queried until the form loads.
        /// </summary>
        public FormRptTempInvoiceHMakerFPage(string invoiceNo, string invFor, string logoLink)
        {
            InitializeComponent();
            this.InvoiceNo = invoiceNo;
            this.InvFor = invFor;
            this.LogoLink = logoLink;
        }

        private void FormRptTempInvoiceHMakerFPage_Load(object sender, EventArgs e)
        {
            // Only an empty string gets the blank image; null passes through unchanged.
            if(LogoLink == "")
            {
                LogoLink = Common.GetBlankImage();
            }
            try
            {
                this.reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptTempInvoiceHMakerFPage.rdlc";
                // Needed so the report can load the logo from the given link.
                this.reportViewer1.LocalReport.EnableExternalImages = true;

                // ClearBeforeFill is set, so each fill replaces the table's rows rather than
                // adding to them.
                this.RptTempInvoiceHolidayMakerTableAdapter.Fill(this.DBProc.RptTempInvoiceHolidayMaker, InvoiceNo, InvFor);

                ReportParameter p1 = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter p2 = new ReportParameter("logoLink", LogoLink);
                                
                // Only two parameters here, named FileLocation and logoLink; both must exist in
                // the report definition or SetParameters throws into the catch below.
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1, p2});
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Logs the full exception and shows a generic message.
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }
                
        /// <summary>
        /// Runs on every close, including after a failed Load; the two deletes are independent so
        /// one failing does not block the other.
        /// </summary>
        private void FormRptTempInvoiceHMakerFPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempInvoicesTableAdapter tblTempInvoicesAdapter = new VELVATO.DBTableAdapters.tblTempInvoicesTableAdapter();
                DB.tblTempInvoicesDataTable tblTempInvoicesTable = new DB.tblTempInvoicesDataTable();
                tblTempInvoicesAdapter.Fill(tblTempInvoicesTable);
                // Quotes are doubled so an invoice number containing ' cannot break the Select
                // expression; null becomes an empty match.
                string filter = "InvoiceNo='" + (InvoiceNo ?? "").Replace("'", "''") + "'";
                DataRow[] tblTempInvoicesRow = tblTempInvoicesTable.Select(filter);
                // No matching row makes the index throw; that is caught and logged and the header
                // table is left unchanged.
                tblTempInvoicesRow[0].Delete();
                tblTempInvoicesAdapter.Update(tblTempInvoicesTable);
            }
            catch(Exception ex)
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
                // All matching detail rows are marked deleted and sent together by the Update
                // below.
                foreach(DataRow row in rows)
                {
                    row.Delete();
                }
                tblTempInvoiceDetailsAdapter.Update(tblTempInvoiceDetailsTable);

            }
            catch(Exception ex)
            {
                Log.Error(ex.ToString());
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
        /// Binds the report data source TempInvoice to DBProc's RptTempInvoiceHolidayMaker table
        /// through the binding source and wires the Load and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRptTempInvoiceHMakerFPage));
            this.DBProc = new DBProc();
            this.reportViewer1 = new ReportViewer();
            this.RptTempInvoiceHolidayMakerBindingSource = new BindingSource(this.components);
            this.RptTempInvoiceHolidayMakerTableAdapter = new VELVATO.DBProcTableAdapters.RptTempInvoiceHolidayMakerTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempInvoiceHolidayMakerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DBProc
            // 
            this.DBProc.DataSetName = "DBProc";
            this.DBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.DBProc.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = DockStyle.Fill;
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
            // FormRptTempInvoiceFPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormRptTempInvoiceFPage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager :  Invoice Report";
            this.FormClosing += new FormClosingEventHandler(this.FormRptTempInvoiceHMakerFPage_FormClosing);
            this.Load += new EventHandler(this.FormRptTempInvoiceHMakerFPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempInvoiceHolidayMakerBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

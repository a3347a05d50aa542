/*
 * Shows a temporary receipt for one receipt number and payer, then deletes that receipt's
 * temporary rows when the window closes. The constructor stores the receipt number, payer and logo
 * link. The Load handler fills DBProc's RptTempReceipt table, which the viewer reads through the
 * binding source, sets the file-location and logo parameters, and renders. Closing removes the
 * receipt's payment row first and then its detail rows, each step in its own try block, so a
 * failure in one still lets the other run.
 */
using System;
using System.Data;
using System.Linq;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace VELVATO
{
    public class FormReportTempReceive : Form
    {
        /// <summary>
        /// For Logger
        /// </summary>
        public static log4net.ILog Log =
            log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Receipt key, given to Fill and used at close to pick the temporary rows to delete.
        /// </summary>
        private String ReceiptNo;
        private String ReceivedFrom;
        /// <summary>
        /// An empty link becomes Common.GetBlankImage() on load, while null is left unchanged.
        /// </summary>
        private String LogoLink;

        private System.ComponentModel.IContainer components;
        private ReportViewer reportViewer1;
        private BindingSource RptTempReceiptBindingSource;
        private DBProc DBProc;
        private VELVATO.DBProcTableAdapters.RptTempReceiptTableAdapter RptTempReceiptTableAdapter;

        public FormReportTempReceive(string receiptNo, string receivedFrom, string logoLink)
        {
            InitializeComponent();
            ReceiptNo = receiptNo;
            ReceivedFrom = receivedFrom;
            LogoLink = logoLink;
        }

        /// <summary>
        /// Any load failure is logged with its stack trace and shown to the user only as a generic
        /// message.
        /// </summary>
        private void FormReportTempReceive_Load(object sender, EventArgs e)
        {
            if (LogoLink == "")
            {
                LogoLink = Common.GetBlankImage();
            }
            try
            {
                this.reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\ReportTempReceipt.rdlc";
                this.reportViewer1.LocalReport.EnableExternalImages = true;

                // Fill must precede RefreshReport so the receipt renders with data;
                // ClearBeforeFill empties the table first.
                this.RptTempReceiptTableAdapter.Fill(this.DBProc.RptTempReceipt, ReceiptNo, ReceivedFrom);
                ReportParameter p1 = new ReportParameter("FileLocation", Common.SystemSetups.
                    FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter p2 = new ReportParameter("LogoLink", LogoLink);
                // Parameter names must match those declared in ReportTempReceipt.rdlc, or
                // SetParameters throws.
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1, p2 });
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void FormReportTempReceive_FormClosing(object sender, FormClosingEventArgs e)
        {
            try{
                VELVATO.DBTableAdapters.tblTempReceivePaymentTableAdapter tblTempReceivePaymentTA = new VELVATO.DBTableAdapters.tblTempReceivePaymentTableAdapter();
                DB.tblTempReceivePaymentDataTable tblTempReceivePayment = new DB.tblTempReceivePaymentDataTable();
                tblTempReceivePaymentTA.Fill(tblTempReceivePayment);

                // Quote doubling keeps the receipt number inside the filter literal, so R'7
                // becomes ReceiptNo='R''7', and null becomes ''. Only the first match is deleted;
                // with no match the index throws and the error is logged.
                DataRow dr1 = tblTempReceivePayment.Select("ReceiptNo='" + (ReceiptNo ?? "").Replace("'", "''") + "'")[0];
                dr1.Delete();

                tblTempReceivePaymentTA.Update(tblTempReceivePayment);
            }
            catch(Exception ex)
            {
                Log.Error(ex.ToString());
            }

            try{
                VELVATO.DBTableAdapters.tblTempReceiveDetailsTableAdapter tblTempReceiveDetailsTA = new VELVATO.DBTableAdapters.tblTempReceiveDetailsTableAdapter();
                DB.tblTempReceiveDetailsDataTable tblTempReceiveDetails = new DB.tblTempReceiveDetailsDataTable();
                tblTempReceiveDetailsTA.Fill(tblTempReceiveDetails);

                // All matching detail rows are marked deleted, and the Update that follows removes
                // them from the database.
                foreach (DataRow dr in tblTempReceiveDetails.Select("ReceiptNo='" + (ReceiptNo ?? "").Replace("'", "''") + "'"))
                {
                    dr.Delete();
                }

                tblTempReceiveDetailsTA.Update(tblTempReceiveDetails);
            }
            catch (Exception ex)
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
        /// The report data source name ReportTempReceipt must match the dataset in the .rdlc file;
        /// it reads DBProc's RptTempReceipt table through the binding source, and the layout scales
        /// by font rather than by DPI.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportTempReceive));
            this.RptTempReceiptBindingSource = new BindingSource(this.components);
            this.DBProc = new DBProc();
            this.reportViewer1 = new ReportViewer();
            this.RptTempReceiptTableAdapter = new VELVATO.DBProcTableAdapters.RptTempReceiptTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempReceiptBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            this.SuspendLayout();

            this.RptTempReceiptBindingSource.DataMember = "RptTempReceipt";
            this.RptTempReceiptBindingSource.DataSource = this.DBProc;

            this.DBProc.DataSetName = "DBProc";
            this.DBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.DBProc.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            this.reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "ReportTempReceipt";
            reportDataSource1.Value = this.RptTempReceiptBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(794, 572);
            this.reportViewer1.TabIndex = 0;

            this.RptTempReceiptTableAdapter.ClearBeforeFill = true;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(794, 572);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReportTempReceive";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager: Receive Report";
            this.FormClosing += new FormClosingEventHandler(this.FormReportTempReceive_FormClosing);
            this.Load += new EventHandler(this.FormReportTempReceive_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RptTempReceiptBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

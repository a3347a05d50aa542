/*
 * Displays a payment statement report for one statement and one payee, then removes that
 * statement's temporary rows when the window closes. The constructor only stores its three
 * arguments. The Load handler later uses them to fill the DBProc table that the viewer reads
 * through the binding source, sets the report parameters and renders the report. The FormClosing
 * handler uses the same statement number to delete matching rows from two temporary tables, each
 * in its own try block, so a failure in the first does not stop the second.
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
    public class FormReportTempPaymentHMaker : Form
    {
        /// <summary>
        /// For Logger
        /// </summary>
        public static log4net.ILog Log =
            log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Statement key, passed to Fill as a query argument and reused at close to choose which
        /// temporary rows to delete.
        /// </summary>
        private String StatementNo;
        private String PaymentTo;
        /// <summary>
        /// Image link handed to the report; on load an empty string is replaced by
        /// Common.GetBlankImage(), while a null value is left unchanged because null is not equal
        /// to "".
        /// </summary>
        private String LogoLink;

        private System.ComponentModel.IContainer components;
        private ReportViewer reportViewer1;
        private BindingSource RptTempPaymentHMakerBindingSource;
        private DBProc DBProc;
        private VELVATO.DBProcTableAdapters.RptTempPaymentHMakerTableAdapter RptTempPaymentHMakerTableAdapter;

        public FormReportTempPaymentHMaker(string statementNo, string paymentTo, string logoLink)
        {
            InitializeComponent();
            StatementNo = statementNo;
            PaymentTo = paymentTo;
            LogoLink = logoLink;
        }

        /// <summary>
        /// Any exception during loading is logged with its full stack trace, the user sees only a
        /// generic message, and the form stays open.
        /// </summary>
        private void FormReportTempPaymentHMaker_Load(object sender, EventArgs e)
        {
            if (LogoLink == "")
            {
                LogoLink = Common.GetBlankImage();
            }

            try
            {
                this.reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\RptTempPaymenHMaker.rdlc";
                this.reportViewer1.LocalReport.EnableExternalImages = true;

                // Fill has to run before RefreshReport so the bound table has rows when the report
                // renders; ClearBeforeFill empties the table first, so only this statement's rows
                // are shown.
                this.RptTempPaymentHMakerTableAdapter.Fill(this.DBProc.RptTempPaymentHMaker, StatementNo, PaymentTo);
                ReportParameter p1 = new ReportParameter("FileLocation", Common.SystemSetups.
                    FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter p2 = new ReportParameter("logoLink", LogoLink);
                // SetParameters fails for a name the .rdlc file does not declare, so these names
                // must match the report definition exactly, including case.
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1, p2 });
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void FormReportTempPaymentHMaker_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter tblTempStatementDetailsTA = new VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter();
                DB.tblTempStatementDetailsDataTable tblTempStatementDetails = new DB.tblTempStatementDetailsDataTable();
                tblTempStatementDetailsTA.Fill(tblTempStatementDetails);

                // Quotes are doubled so the value stays inside the filter literal, and null
                // becomes empty: O'Neil-1 gives StatementNo='O''Neil-1', while null gives
                // StatementNo=''. Delete only marks each row, and the Update that follows sends
                // the deletes to the database.
                foreach (DataRow dr in tblTempStatementDetails.Select("StatementNo='" + (StatementNo ?? "").Replace("'", "''") + "'"))
                {
                    dr.Delete();
                }

                tblTempStatementDetailsTA.Update(tblTempStatementDetails);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
            try{
                VELVATO.DBTableAdapters.tblTempPaymentStatementsTableAdapter tblTempPaymentStatementsTA = new VELVATO.DBTableAdapters.tblTempPaymentStatementsTableAdapter();
                DB.tblTempPaymentStatementsDataTable tblTempPaymentStatements = new DB.tblTempPaymentStatementsDataTable();
                tblTempPaymentStatementsTA.Fill(tblTempPaymentStatements);

                // Only the first matching statement row is removed; if nothing matches, indexing
                // the empty array throws and the catch only logs it.
                DataRow dr1 = tblTempPaymentStatements.Select("StatementNo='" + (StatementNo ?? "").Replace("'", "''") + "'")[0];
                dr1.Delete();

                tblTempPaymentStatementsTA.Update(tblTempPaymentStatements);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// components holds the binding source, and the viewer, as a child control, is disposed by
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source points at DBProc's RptTempPaymentHMaker table, and the report data
        /// source named TempPaymentHMaker wraps it, so that name must match the dataset name in the
        /// .rdlc file; BeginInit and EndInit bracket the setup so the binding source and data set
        /// apply their settings together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportTempPaymentHMaker));
            this.RptTempPaymentHMakerBindingSource = new BindingSource(this.components);
            this.DBProc = new DBProc();
            this.reportViewer1 = new ReportViewer();
            this.RptTempPaymentHMakerTableAdapter = new VELVATO.DBProcTableAdapters.RptTempPaymentHMakerTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempPaymentHMakerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            this.SuspendLayout();

            this.RptTempPaymentHMakerBindingSource.DataMember = "RptTempPaymentHMaker";
            this.RptTempPaymentHMakerBindingSource.DataSource = this.DBProc;

            this.DBProc.DataSetName = "DBProc";
            this.DBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.DBProc.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            this.reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "TempPaymentHMaker";
            reportDataSource1.Value = this.RptTempPaymentHMakerBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(784, 561);
            this.reportViewer1.TabIndex = 2;

            this.RptTempPaymentHMakerTableAdapter.ClearBeforeFill = true;

            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = VELVATO.Properties.Resources.body;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.reportViewer1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReportTempPaymentHMaker";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager: Payment Report";
            this.FormClosing += new FormClosingEventHandler(this.FormReportTempPaymentHMaker_FormClosing);
            this.Load += new EventHandler(this.FormReportTempPaymentHMaker_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RptTempPaymentHMakerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

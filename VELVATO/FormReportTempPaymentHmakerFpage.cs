/*
 * Shows the first-page layout of the temporary payment statement for one statement and payee, then
 * clears that statement's temporary rows when the window closes. The constructor stores the
 * statement number, payee and logo link. The Load handler fills the DBProc table bound to the
 * viewer, passes the file-server location and logo as parameters, and renders. On closing, detail
 * rows and then the statement row matching the stored number are deleted in two independent try
 * blocks.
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
    public class FormReportTempPaymentHmakerFpage : Form
    {
        /// <summary>
        /// For Logger
        /// </summary>
        public static log4net.ILog Log =
            log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Used both as a Fill argument and as the key for the deletions made at close.
        /// </summary>
        private String StatementNo;
        private String PaymentTo;
        /// <summary>
        /// Sent to the report as the LogoLink parameter; an empty string is swapped for
        /// Common.GetBlankImage(), but null passes through unchanged.
        /// </summary>
        private String LogoLink;

        private System.ComponentModel.IContainer components;
        private ReportViewer reportViewer1;
        private BindingSource RptTempPaymentHMakerBindingSource;
        private DBProc DBProc;
        private VELVATO.DBProcTableAdapters.RptTempPaymentHMakerTableAdapter RptTempPaymentHMakerTableAdapter;

        public FormReportTempPaymentHmakerFpage(string statementNo, string paymentTo, string logoLink)
        {
            InitializeComponent();
            StatementNo = statementNo;
            PaymentTo = paymentTo;
            LogoLink = logoLink;
        }

        /// <summary>
        /// Failures are logged with their stack trace and reported to the user only as a generic
        /// message box.
        /// </summary>
        private void FormReportTempPaymentHmakerFpage_Load(object sender, EventArgs e)
        {
            if (LogoLink == "")
            {
                LogoLink = Common.GetBlankImage();
            }

            try
            {
                this.reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\RptTempPaymenHMakerFPage.rdlc";
                this.reportViewer1.LocalReport.EnableExternalImages = true;

                // ClearBeforeFill is set, so this Fill replaces any earlier rows, and it must come
                // before RefreshReport for the report to see the data.
                this.RptTempPaymentHMakerTableAdapter.Fill(this.DBProc.RptTempPaymentHMaker, StatementNo, PaymentTo);
                // The FILE_SERVER row of the system setup supplies the FileLocation parameter, and
                // a missing row raises an exception that the catch handles.
                ReportParameter p1 = new ReportParameter("FileLocation", Common.SystemSetups.
                    FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter p2 = new ReportParameter("LogoLink", LogoLink);
                // The names FileLocation and LogoLink must match the parameters declared in
                // RptTempPaymenHMakerFPage.rdlc, or SetParameters throws.
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1, p2});
                this.reportViewer1.RefreshReport();
            }
            catch(Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

       
        private void FormReportTempPaymentHmakerFpage_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter tblTempStatementDetailsTA = new VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter();
                DB.tblTempStatementDetailsDataTable tblTempStatementDetails = new DB.tblTempStatementDetailsDataTable();
                tblTempStatementDetailsTA.Fill(tblTempStatementDetails);

                // Doubling single quotes keeps the statement number inside the filter literal; a
                // null number yields StatementNo='' and matches only rows with an empty key. The
                // rows are marked deleted here and removed from the database by Update.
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

                // Removes just the first matching row; when no row matches, the [0] index throws
                // and the error is only logged.
                DataRow dr1 = tblTempPaymentStatements.Select("StatementNo='" + (StatementNo ?? "").Replace("'", "''") + "'")[0];
                dr1.Delete();

                tblTempPaymentStatementsTA.Update(tblTempPaymentStatements);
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
        /// Wires DBProc's RptTempPaymentHMaker table through the binding source into a report data
        /// source named TempPaymentHMaker, which must match the .rdlc dataset name, and docks the
        /// viewer over the whole form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportTempPaymentHmakerFpage));
            this.reportViewer1 = new ReportViewer();
            this.DBProc = new DBProc();
            this.RptTempPaymentHMakerBindingSource = new BindingSource(this.components);
            this.RptTempPaymentHMakerTableAdapter = new VELVATO.DBProcTableAdapters.RptTempPaymentHMakerTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempPaymentHMakerBindingSource)).BeginInit();
            this.SuspendLayout();

            this.reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "TempPaymentHMaker";
            reportDataSource1.Value = this.RptTempPaymentHMakerBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(784, 561);
            this.reportViewer1.TabIndex = 3;

            this.DBProc.DataSetName = "DBProc";
            this.DBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.DBProc.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            this.RptTempPaymentHMakerBindingSource.DataMember = "RptTempPaymentHMaker";
            this.RptTempPaymentHMakerBindingSource.DataSource = this.DBProc;

            this.RptTempPaymentHMakerTableAdapter.ClearBeforeFill = true;

            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = VELVATO.Properties.Resources.body;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.reportViewer1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReportTempPaymentHmakerFpage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager: Payment Report";
            this.FormClosing += new FormClosingEventHandler(this.FormReportTempPaymentHmakerFpage_FormClosing);
            this.Load += new EventHandler(this.FormReportTempPaymentHmakerFpage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempPaymentHMakerBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

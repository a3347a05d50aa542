/*
 * Shows the temporary payment statement in the layout with a header and a footer logo for one
 * statement and payee, and deletes that statement's temporary rows on close. The constructor keeps
 * five values, and the Load handler turns them into a Fill call and four report parameters before
 * rendering. The closing handler deletes matching detail rows, then the matching statement row, in
 * separate try blocks so each runs whatever the other does. Unlike the other payment screens,
 * errors here are logged by message only, without a stack trace.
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
    public class FormReportTempPaymentHMakerHF : Form
    {
        /// <summary>
        /// For Logger
        /// </summary>
        public static log4net.ILog Log =
            log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Key for both the Fill call and the deletion of temporary rows at close.
        /// </summary>
        private String StatementNo;
        private String PaymentTo;
        /// <summary>
        /// The header and footer links are checked separately on load, so either one can fall back
        /// to Common.GetBlankImage() while the other keeps its value; null values are not replaced.
        /// </summary>
        private String HeaderLogoLink;
        private String FooterLogoLink;
        /// <summary>
        /// Passed unchanged to the report as the ShowLogo parameter.
        /// </summary>
        private String ShowPage;

        private System.ComponentModel.IContainer components;
        private ReportViewer reportViewer1;
        private BindingSource RptTempPaymentHMakerBindingSource;
        private DBProc DBProc;
        private VELVATO.DBProcTableAdapters.RptTempPaymentHMakerTableAdapter RptTempPaymentHMakerTableAdapter;

        public FormReportTempPaymentHMakerHF(string statementNo, string paymentTo, string logoHLink,string logoFLink,string page)
        {
            InitializeComponent();
            StatementNo = statementNo;
            PaymentTo = paymentTo;
            HeaderLogoLink = logoHLink;
            FooterLogoLink = logoFLink;
            ShowPage = page;

        }

        /// <summary>
        /// Errors are logged as ex.Message only, and the user sees a generic message.
        /// </summary>
        private void FormReportTempPaymentHMakerHF_Load(object sender, EventArgs e)
        {
            if (HeaderLogoLink == "")
            {
                HeaderLogoLink = Common.GetBlankImage();
            }
            if (FooterLogoLink == "")
            {
                FooterLogoLink = Common.GetBlankImage();
            }

            try
            {
                this.reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\RptTempPaymenHMakertHF.rdlc";
                this.reportViewer1.LocalReport.EnableExternalImages = true;

                // Fill runs before the parameters and RefreshReport so the report renders with
                // this statement's rows; ClearBeforeFill discards any rows left from an earlier
                // fill.
                this.RptTempPaymentHMakerTableAdapter.Fill(this.DBProc.RptTempPaymentHMaker, StatementNo, PaymentTo);
                ReportParameter p1 = new ReportParameter("FileLocation", Common.SystemSetups.
                    FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter p2 = new ReportParameter("HeaderLogoLink", HeaderLogoLink);
                ReportParameter p3 = new ReportParameter("FooterLogoLink", FooterLogoLink);
                ReportParameter p4 = new ReportParameter("ShowLogo", ShowPage);
                // All four names, including ShowLogo for the page value, must be declared in
                // RptTempPaymenHMakertHF.rdlc, or SetParameters throws.
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1, p2, p3, p4 });
                this.reportViewer1.RefreshReport();
            }
            catch(Exception ex)
            {
                Log.Error(ex.Message);
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void FormReportTempPaymentHMakerHF_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter tblTempStatementDetailsTA = new VELVATO.DBTableAdapters.tblTempStatementDetailsTableAdapter();
                DB.tblTempStatementDetailsDataTable tblTempStatementDetails = new DB.tblTempStatementDetailsDataTable();
                tblTempStatementDetailsTA.Fill(tblTempStatementDetails);

                // Single quotes are doubled so a value such as A'1 becomes StatementNo='A''1' and
                // stays one literal; null is treated as an empty key. Rows are only marked here,
                // and Update issues the deletes.
                foreach (DataRow dr in tblTempStatementDetails.Select("StatementNo='" + (StatementNo ?? "").Replace("'", "''") + "'"))
                {
                    dr.Delete();
                }

                tblTempStatementDetailsTA.Update(tblTempStatementDetails);
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
            }
            try
            {
                VELVATO.DBTableAdapters.tblTempPaymentStatementsTableAdapter tblTempPaymentStatementsTA = new VELVATO.DBTableAdapters.tblTempPaymentStatementsTableAdapter();
                DB.tblTempPaymentStatementsDataTable tblTempPaymentStatements = new DB.tblTempPaymentStatementsDataTable();
                tblTempPaymentStatementsTA.Fill(tblTempPaymentStatements);

                // Deletes only the first matching statement row; an empty match makes the index
                // throw, which is logged.
                DataRow dr1 = tblTempPaymentStatements.Select("StatementNo='" + (StatementNo ?? "").Replace("'", "''") + "'")[0];
                dr1.Delete();

                tblTempPaymentStatementsTA.Update(tblTempPaymentStatements);
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
            }
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposing components releases the binding source; the viewer is a child control and is
        /// released by base.Dispose.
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
        /// Points the binding source at DBProc's RptTempPaymentHMaker table and registers it with
        /// the viewer as TempPaymentHMaker, the dataset name the .rdlc file must use; the form has
        /// a fixed single border and no maximize box.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportTempPaymentHMakerHF));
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
            this.reportViewer1.TabIndex = 1;

            this.RptTempPaymentHMakerTableAdapter.ClearBeforeFill = true;

            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackgroundImage = VELVATO.Properties.Resources.body;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(784, 561);
            this.Controls.Add(this.reportViewer1);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReportTempPaymentHMakerHF";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager: Payment Report";
            this.FormClosing += new FormClosingEventHandler(this.FormReportTempPaymentHMakerHF_FormClosing);
            this.Load += new EventHandler(this.FormReportTempPaymentHMakerHF_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RptTempPaymentHMakerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

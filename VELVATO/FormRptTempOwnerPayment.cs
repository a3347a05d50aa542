/*
 * Shows a temporary owner payment report for one reference number with a single logo. The
 * constructor stores the reference and logo link; Load sets the FileLocation and logoLink
 * parameters, fills DBProc's rptTempOwnerPayment table and renders. No close handler is attached
 * here, so this form deletes no rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELVATO;
using Microsoft.Reporting.WinForms;
using log4net;

namespace VELVATO
{
    public class FormRptTempOwnerPayment : Form
    {
        public static ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private string RefNo;
        private System.ComponentModel.IContainer components;
        private ReportViewer reportViewer1;
        private BindingSource rptTempOwnerPaymentBindingSource;
        private DBProc DBProc;
        private VELVATO.DBProcTableAdapters.rptTempOwnerPaymentTableAdapter rptTempOwnerPaymentTableAdapter;
        /// <summary>
        /// Starts empty but is always overwritten by the constructor.
        /// </summary>
        string LogoLink = "";
        public FormRptTempOwnerPayment(string refNo, string logoLink)
        {
            InitializeComponent();
            this.RefNo = refNo;
            this.LogoLink = logoLink;
        }

        /// <summary>
        /// Parameters are set before the fill; both happen before RefreshReport, so the render sees
        /// both.
        /// </summary>
        private void FormRptTempOwnerPayment_Load(object sender, EventArgs e)
        {
            // Only an empty string gets the blank image; null is passed on unchanged.
            if(LogoLink == "")
            {
                LogoLink = Common.GetBlankImage();
            }
            try
            {
                this.reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptTempOwner.rdlc";
                this.reportViewer1.LocalReport.EnableExternalImages = true;

                ReportParameter p1 = new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                ReportParameter p2 = new ReportParameter("logoLink", LogoLink);
                this.reportViewer1.LocalReport.SetParameters(new ReportParameter[] { p1, p2});
                
                // The second query argument is always an empty string; ClearBeforeFill drops rows
                // from any earlier fill first.
                this.rptTempOwnerPaymentTableAdapter.Fill(this.DBProc.rptTempOwnerPayment, RefNo, "");
                this.reportViewer1.RefreshReport();
            }
            catch (Exception ex)
            {
                // Errors are logged in full and the user sees only a generic message.
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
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
        /// The report data source is named rptTempOwnerPayment, matching the dataset in the report
        /// definition, and only the Load handler is wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRptTempOwnerPayment));
            this.rptTempOwnerPaymentBindingSource = new BindingSource(this.components);
            this.DBProc = new DBProc();
            this.reportViewer1 = new ReportViewer();
            this.rptTempOwnerPaymentTableAdapter = new VELVATO.DBProcTableAdapters.rptTempOwnerPaymentTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.rptTempOwnerPaymentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // rptTempOwnerPaymentBindingSource
            // 
            this.rptTempOwnerPaymentBindingSource.DataMember = "rptTempOwnerPayment";
            this.rptTempOwnerPaymentBindingSource.DataSource = this.DBProc;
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
            reportDataSource1.Name = "rptTempOwnerPayment";
            reportDataSource1.Value = this.rptTempOwnerPaymentBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new Size(794, 572);
            this.reportViewer1.TabIndex = 0;
            // 
            // rptTempOwnerPaymentTableAdapter
            // 
            this.rptTempOwnerPaymentTableAdapter.ClearBeforeFill = true;
            // 
            // FormRptTempOwnerPayment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(794, 572);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRptTempOwnerPayment";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Owner Report";
            this.Load += new EventHandler(this.FormRptTempOwnerPayment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rptTempOwnerPaymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

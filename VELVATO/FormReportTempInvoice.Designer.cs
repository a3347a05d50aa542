namespace VELVATO
{
    partial class FormReportTempInvoice
    {
        private System.ComponentModel.IContainer components = null;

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
            this.RptTempInvoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DBProc = new VELVATO.DBProc();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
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
            this.DBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.DBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            // FormReportTempInvoice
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
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReportTempInvoice_FormClosing);
            this.Load += new System.EventHandler(this.FormReportTempInvoice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RptTempInvoiceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource RptTempInvoiceBindingSource;
        private DBProc DBProc;
        private VELVATO.DBProcTableAdapters.RptTempInvoiceTableAdapter RptTempInvoiceTableAdapter;
    }
}

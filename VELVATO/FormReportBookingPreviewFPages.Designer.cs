namespace VELVATO
{
    partial class FormReportBookingPreviewFPages
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportBookingPreviewFPages));
            this.RptBookingPreviewR2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DBProc = new VELVATO.DBProc();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.RptBookingPreviewR2TableAdapter = new VELVATO.DBProcTableAdapters.RptBookingPreviewR2TableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.RptBookingPreviewR2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // RptBookingPreviewR2BindingSource
            // 
            this.RptBookingPreviewR2BindingSource.DataMember = "RptBookingPreviewR2";
            this.RptBookingPreviewR2BindingSource.DataSource = this.DBProc;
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
            reportDataSource1.Name = "DBProc_RptBookingPreviewR2";
            reportDataSource1.Value = this.RptBookingPreviewR2BindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(794, 572);
            this.reportViewer1.TabIndex = 0;
            // 
            // RptBookingPreviewR2TableAdapter
            // 
            this.RptBookingPreviewR2TableAdapter.ClearBeforeFill = true;
            // 
            // FormReportBookingPreviewFPages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReportBookingPreviewFPages";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager: Booking Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReportBookingPreviewFPages_FormClosing);
            this.Load += new System.EventHandler(this.FormReportBookingPreviewFPages_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RptBookingPreviewR2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            this.ResumeLayout(false);

        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource RptBookingPreviewR2BindingSource;
        private VELVATO.DBProc DBProc;
        private VELVATO.DBProcTableAdapters.RptBookingPreviewR2TableAdapter RptBookingPreviewR2TableAdapter;
    }
}

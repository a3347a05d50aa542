namespace VELVATO
{
    partial class FormReportPaymentHMakerHF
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportPaymentHMakerHF));
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.DBProc = new VELVATO.DBProc();
            this.RptPaymentHMakerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RptPaymentHMakerTableAdapter = new VELVATO.DBProcTableAdapters.RptPaymentHMakerTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RptPaymentHMakerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "PaymentHMaker";
            reportDataSource1.Value = this.RptPaymentHMakerBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(784, 561);
            this.reportViewer1.TabIndex = 2;
            // 
            // DBProc
            // 
            this.DBProc.DataSetName = "DBProc";
            this.DBProc.Locale = new System.Globalization.CultureInfo("en-US");
            this.DBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // RptPaymentHMakerBindingSource
            // 
            this.RptPaymentHMakerBindingSource.DataMember = "RptPaymentHMaker";
            this.RptPaymentHMakerBindingSource.DataSource = this.DBProc;
            // 
            // RptPaymentHMakerTableAdapter
            // 
            this.RptPaymentHMakerTableAdapter.ClearBeforeFill = true;
            // 
            // FormReportPaymentHMakerHF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::VELVATO.Properties.Resources.body;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.reportViewer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormReportPaymentHMakerHF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager: Payment Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReportPaymentHMakerHF_FormClosing);
            this.Load += new System.EventHandler(this.FormReportPaymentHMakerHF_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RptPaymentHMakerBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource RptPaymentHMakerBindingSource;
        private DBProc DBProc;
        private VELVATO.DBProcTableAdapters.RptPaymentHMakerTableAdapter RptPaymentHMakerTableAdapter;
    }
}

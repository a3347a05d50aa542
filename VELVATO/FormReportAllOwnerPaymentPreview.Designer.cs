namespace VELVATO
{
    partial class FormReportAllOwnerPaymentPreview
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportAllOwnerPaymentPreview));
            this.DBProc = new VELVATO.DBProc();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.showAllOwnerTransactionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.showAllOwnerTransactionsTableAdapter = new VELVATO.DBProcTableAdapters.ShowAllOwnerTransactionsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllOwnerTransactionsBindingSource)).BeginInit();
            this.SuspendLayout();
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
            reportDataSource1.Name = "ShowAllOwnerPaymentPrint";
            reportDataSource1.Value = this.showAllOwnerTransactionsBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(784, 561);
            this.reportViewer1.TabIndex = 0;
            // 
            // showAllOwnerTransactionsBindingSource
            // 
            this.showAllOwnerTransactionsBindingSource.DataMember = "ShowAllOwnerTransactions";
            this.showAllOwnerTransactionsBindingSource.DataSource = this.DBProc;
            // 
            // showAllOwnerTransactionsTableAdapter
            // 
            this.showAllOwnerTransactionsTableAdapter.ClearBeforeFill = true;
            // 
            // FormReportAllOwnerPaymentPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormReportAllOwnerPaymentPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Owner Payment Report";
            this.Load += new System.EventHandler(this.FormReportAllOwnerPaymentPreview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showAllOwnerTransactionsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private VELVATO.DBProc DBProc;
        private System.Windows.Forms.BindingSource showAllOwnerTransactionsBindingSource;
        private VELVATO.DBProcTableAdapters.ShowAllOwnerTransactionsTableAdapter showAllOwnerTransactionsTableAdapter;
    }
}

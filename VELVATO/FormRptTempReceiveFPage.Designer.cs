namespace VELVATO
{
    partial class FormRptTempReceiveFPage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRptTempReceiveFPage));
            this.RptTempReceiptBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DBProc = new VELVATO.DBProc();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.RptTempReceiptTableAdapter = new VELVATO.DBProcTableAdapters.RptTempReceiptTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempReceiptBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            this.SuspendLayout();
            // 
            // RptTempReceiptBindingSource
            // 
            this.RptTempReceiptBindingSource.DataMember = "RptTempReceipt";
            this.RptTempReceiptBindingSource.DataSource = this.DBProc;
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
            reportDataSource1.Name = "ReportTempReceipt";
            reportDataSource1.Value = this.RptTempReceiptBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(784, 562);
            this.reportViewer1.TabIndex = 0;
            // 
            // RptTempReceiptTableAdapter
            // 
            this.RptTempReceiptTableAdapter.ClearBeforeFill = true;
            // 
            // FormRptTempReceiveFPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::VELVATO.Properties.Resources.body;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.reportViewer1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "FormRptTempReceiveFPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Receive Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRptTempReceiveFPage_FormClosing);
            this.Load += new System.EventHandler(this.FormRptTempReceiveFPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RptTempReceiptBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource RptTempReceiptBindingSource;
        private VELVATO.DBProc DBProc;
        private VELVATO.DBProcTableAdapters.RptTempReceiptTableAdapter RptTempReceiptTableAdapter;
    }
}

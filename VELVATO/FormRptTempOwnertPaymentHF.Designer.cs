namespace VELVATO
{
    partial class FormRptTempOwnertPaymentHF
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRptTempOwnertPaymentHF));
            this.rptTempOwnerPaymentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DBProc = new VELVATO.DBProc();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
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
            this.DBProc.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "rptTempOwnerPayment";
            reportDataSource1.Value = this.rptTempOwnerPaymentBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(784, 562);
            this.reportViewer1.TabIndex = 0;
            // 
            // rptTempOwnerPaymentTableAdapter
            // 
            this.rptTempOwnerPaymentTableAdapter.ClearBeforeFill = true;
            // 
            // FormRptTempOwnertPaymentHF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRptTempOwnertPaymentHF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Owner Report";
            this.Load += new System.EventHandler(this.FormRptTempOwnertPaymentHF_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rptTempOwnerPaymentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource rptTempOwnerPaymentBindingSource;
        private VELVATO.DBProc DBProc;
        private VELVATO.DBProcTableAdapters.rptTempOwnerPaymentTableAdapter rptTempOwnerPaymentTableAdapter;
    }
}

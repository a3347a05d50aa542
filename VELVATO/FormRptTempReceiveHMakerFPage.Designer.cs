namespace VELVATO
{
    partial class FormRptTempReceiveHMakerFPage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRptTempReceiveFPage));
            this.DBProc = new VELVATO.DBProc();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.RptTempReceiptHolidayMakerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.RptTempReceiptHolidayMakerTableAdapter = new VELVATO.DBProcTableAdapters.RptTempReceiptHolidayMakerTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempReceiptHolidayMakerBindingSource)).BeginInit();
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
            reportDataSource1.Name = "ReportTempReceipt";
            reportDataSource1.Value = this.RptTempReceiptHolidayMakerBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(784, 562);
            this.reportViewer1.TabIndex = 0;
            // 
            // RptTempReceiptHolidayMakerBindingSource
            // 
            this.RptTempReceiptHolidayMakerBindingSource.DataMember = "RptTempReceiptHolidayMaker";
            this.RptTempReceiptHolidayMakerBindingSource.DataSource = this.DBProc;
            // 
            // RptTempReceiptHolidayMakerTableAdapter
            // 
            this.RptTempReceiptHolidayMakerTableAdapter.ClearBeforeFill = true;
            // 
            // FormRptTempReceiveHMakerFPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::VELVATO.Properties.Resources.body;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.reportViewer1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "FormRptTempReceiveFPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Receive Report";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRptTempReceiveHMakerFPage_FormClosing);
            this.Load += new System.EventHandler(this.FormRptTempReceiveHMakerFPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DBProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RptTempReceiptHolidayMakerBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private VELVATO.DBProc DBProc;
        private System.Windows.Forms.BindingSource RptTempReceiptHolidayMakerBindingSource;
        private VELVATO.DBProcTableAdapters.RptTempReceiptHolidayMakerTableAdapter RptTempReceiptHolidayMakerTableAdapter;
    }
}

/*
 * Shows the owner payment report for one reference number in a report viewer that fills the form.
 * The constructor stores the reference and logo link. On Load the form resolves the logo, points
 * the viewer at the .rdlc file and sets its two parameters. It then fills the bound
 * rptTempOwnerPayment table and refreshes the view.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using log4net;

namespace VELVATO
{
    public partial class FormRptTempOwnerPaymentFPage : Form
    {
        string RefNo;
        string LogoLink = "";
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public FormRptTempOwnerPaymentFPage(String refNo, String logoLink)
        {
            this.InitializeComponent();
            RefNo = refNo;
            LogoLink = logoLink;
        }

        private void FormRptTempOwnerPaymentFPage_Load(object sender, EventArgs e)
        {
            // An empty logo link is replaced with the value from Common.GetBlankImage before the
            // parameter is built.
            if (LogoLink == "") { LogoLink = Common.GetBlankImage(); }
            try
            {
                this.reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptTempOwnerPaymentFpage.rdlc";
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                Microsoft.Reporting.WinForms.ReportParameter Parameter1 = new Microsoft.Reporting.WinForms.ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                Microsoft.Reporting.WinForms.ReportParameter Parameter2 = new Microsoft.Reporting.WinForms.ReportParameter("LogoLink", LogoLink);
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { Parameter1, Parameter2 });
                // The adapter is set to clear the table first, so the viewer binds only the rows
                // this call returns for RefNo.
                this.rptTempOwnerPaymentTableAdapter.Fill(this.DBProc.rptTempOwnerPayment, RefNo, "");
                                
                this.reportViewer1.RefreshReport();               
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }

        }

        
    }
}

/*
 * Shows the owner payment report in a layout with separate header and footer logos and a
 * caller-supplied display value. The constructor arguments are kept in fields. On Load the form
 * swaps blank images in for empty logo links, loads RptTempOwnerPaymentHF.rdlc and fills the bound
 * rptTempOwnerPayment table for RefNo. It then sets four report parameters and refreshes the
 * viewer. Any failure in that sequence is logged in full, and the user sees only a generic
 * message.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using log4net;

namespace VELVATO
{
    public partial class FormRptTempOwnertPaymentHF : Form
    {
        string RefNo;
        string HeaderLogoLink;
        string FooterLogoLink;
        string ShowPage;
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public FormRptTempOwnertPaymentHF(String refNo, String logoHLink,String logoFLink,String page)
        {
            this.InitializeComponent();
            RefNo = refNo;
            HeaderLogoLink = logoHLink;
            FooterLogoLink = logoFLink;
            ShowPage = page;
        }

        private void FormRptTempOwnertPaymentHF_Load(object sender, EventArgs e)
        {
            // Each empty link is replaced on its own, so one logo can be blank while the other is
            // shown.
            if (HeaderLogoLink == "") { HeaderLogoLink = Common.GetBlankImage(); }
            if (FooterLogoLink == "") { FooterLogoLink = Common.GetBlankImage(); }
            try
            {
                this.reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptTempOwnerPaymentHF.rdlc";
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.rptTempOwnerPaymentTableAdapter.Fill(this.DBProc.rptTempOwnerPayment, RefNo, "");
                Microsoft.Reporting.WinForms.ReportParameter Parameter1 = new Microsoft.Reporting.WinForms.ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
                Microsoft.Reporting.WinForms.ReportParameter Parameter2 = new Microsoft.Reporting.WinForms.ReportParameter("HeaderLogoLink", HeaderLogoLink);
                Microsoft.Reporting.WinForms.ReportParameter Parameter3 = new Microsoft.Reporting.WinForms.ReportParameter("FooterLogoLink", FooterLogoLink);
                // The ShowPage value reaches the report under the name ShowLogo. The name must
                // match a parameter declared in the .rdlc, or SetParameters throws into the catch
                // below.
                Microsoft.Reporting.WinForms.ReportParameter Parameter4 = new Microsoft.Reporting.WinForms.ReportParameter("ShowLogo", ShowPage);
                this.reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[] { Parameter1, Parameter2, Parameter3, Parameter4 });
                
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

/*
 * The shape that the report screens share: a ReportViewer filling the form. Load points it at
 * Reports\<file> beside the program, hands it the screen's data under the data set name its report
 * declares, passes the file-server location, the logo parameters and any of the screen's own, and
 * renders. An empty logo link becomes Common.GetBlankImage(). Any exception is logged and the user
 * sees only "Error occurred.". The screens that differ only in report file and data derive from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace VELVATO
{
    public class ReportScreen : Form
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        protected ReportViewer reportViewer1;
        /// <summary>The report file in the Reports folder; a screen deriving from another may name its own.</summary>
        protected string ReportFile;
        private readonly string DataSetName;
        private string LogoParameter;
        private string LogoLink;
        private string HeaderLogoLink;
        private string FooterLogoLink;
        private string ShowPage;

        protected ReportScreen(string reportFile, string dataSetName, string title)
        {
            ReportFile = reportFile;
            DataSetName = dataSetName;
            this.reportViewer1 = new ReportViewer();
            this.SuspendLayout();
            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.TabIndex = 0;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.reportViewer1);
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = title;
            this.Load += new EventHandler(this.ReportScreen_Load);
            this.ResumeLayout(false);
        }

        /// <summary>One logo on the report; the parameter's name is as the report file spells it.</summary>
        protected void UseLogo(string logoLink, string parameterName = "LogoLink")
        {
            LogoLink = logoLink;
            LogoParameter = parameterName;
        }

        /// <summary>A header and a footer logo; page is passed on as ShowLogo ("FPage": first page only).</summary>
        protected void UseHeaderFooter(string logoHLink, string logoFLink, string page)
        {
            LogoParameter = null;
            HeaderLogoLink = logoHLink;
            FooterLogoLink = logoFLink;
            ShowPage = page;
        }

        /// <summary>The rows the report shows.</summary>
        protected virtual DataTable GetData() { return null; }

        /// <summary>The screen's own parameters besides the file location and logos.</summary>
        protected virtual IEnumerable<ReportParameter> OwnParameters() { return new ReportParameter[0]; }

        /// <summary>Whether the report declares FileLocation.</summary>
        protected virtual bool UsesFileLocation { get { return true; } }

        private void ReportScreen_Load(object sender, EventArgs e)
        {
            try
            {
                this.reportViewer1.LocalReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\" + ReportFile;
                this.reportViewer1.LocalReport.EnableExternalImages = true;
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(DataSetName, GetData()));

                List<ReportParameter> parameters = new List<ReportParameter>();
                if (UsesFileLocation)
                {
                    parameters.Add(new ReportParameter("FileLocation", Common.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString()));
                }
                if (LogoParameter != null)
                {
                    parameters.Add(new ReportParameter(LogoParameter, LogoLink == "" ? Common.GetBlankImage() : LogoLink));
                }
                if (ShowPage != null)
                {
                    parameters.Add(new ReportParameter("HeaderLogoLink", HeaderLogoLink == "" ? Common.GetBlankImage() : HeaderLogoLink));
                    parameters.Add(new ReportParameter("FooterLogoLink", FooterLogoLink == "" ? Common.GetBlankImage() : FooterLogoLink));
                    parameters.Add(new ReportParameter("ShowLogo", ShowPage));
                }
                parameters.AddRange(OwnParameters());
                this.reportViewer1.LocalReport.SetParameters(parameters);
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

/*
 * Shows the owner payment report in a ReportViewer that fills the whole form. The constructor
 * stores a reference and a date range. On Load the transactions adapter is filled for that range,
 * external images are enabled and the report is rendered. Any exception is logged and the user
 * sees only a generic message box.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using log4net;
using System.Reflection;

namespace VELVATO
{
    public partial class FormReportAllOwnerPaymentPreview : Form
    {
        
        private string OwnerRefNo = "";
        /// <summary>
        /// Nullable, so a caller may leave either end of the range open; the value is handed to
        /// Fill exactly as given.
        /// </summary>
        DateTime? DateFrom = null;
        DateTime? DateTo = null;
        public FormReportAllOwnerPaymentPreview(string refNo, DateTime? dateFrom, DateTime? dateTo)
        {
            InitializeComponent();

            OwnerRefNo = refNo;
            DateFrom = dateFrom;
            DateTo = dateTo;
        }


        private void FormReportAllOwnerPaymentPreview_Load(object sender, EventArgs e)
        {
            try
            {
                VELVATO.DBProcTableAdapters.ShowAllOwnerTransactionsTableAdapter daReport = new VELVATO.DBProcTableAdapters.ShowAllOwnerTransactionsTableAdapter();
                DBProc.ShowAllOwnerTransactionsDataTable dt = new DBProc.ShowAllOwnerTransactionsDataTable();
                // The date bounds go straight to the adapter query, so any range filtering happens
                // there and not in this form.
                daReport.Fill(dt, DateFrom, DateTo);
                reportViewer1.LocalReport.DataSources.Clear();
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("ShowAllOwnerPaymentPrint", (System.Data.DataTable)dt));
                SetParams(reportViewer1.LocalReport);

                this.reportViewer1.RefreshReport();


            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void SetParams(LocalReport rpt)
        {
            // Set before RefreshReport so the report can load images from paths outside the report
            // definition.
            rpt.EnableExternalImages = true;
            
        }
        /// <summary>
        /// A static logger named after this form's type and shared by every instance.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);





    }
    
}

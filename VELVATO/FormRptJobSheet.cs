/*
 * The job sheet of one maintenance task (rptJobsheets), as the maintenance screens also send it
 * by e-mail; the report takes no parameters.
 */
using System.Data;

namespace VELVATO
{
    public class FormRptJobSheet : ReportScreen
    {
        private readonly string JobTaskID;

        public FormRptJobSheet(string jobTaskID)
            : base("ReportJobSheet.rdlc", "DBProc_rptJobsheets", "Holiday Manager : Job Sheet")
        {
            JobTaskID = jobTaskID;
        }

        protected override bool UsesFileLocation { get { return false; } }

        protected override DataTable GetData()
        {
            DBProc.rptJobsheetsDataTable table = new DBProc.rptJobsheetsDataTable();
            new DBProcTableAdapters.rptJobsheetsTableAdapter().Fill(table, JobTaskID);
            return table;
        }
    }
}

/*
 * Owner statements. The detailed statement of a saved owner payment (rptOwnerPayment) and the
 * grouped layout of a saved one or of one not yet saved (rptTempOwnerPayment), each in the three
 * layouts the system settings offer: one logo on every page, on the first page only, or header and
 * footer logos. The data set keeps the adapter's name, as FormRptTempOwnerPayment's does.
 */
using System.Data;

namespace VELVATO
{
    /// <summary>
    /// Base of the owner-statement screens in this file. Each subclass only picks a report file and
    /// the temporary flag for the protected constructor, then makes its logo call; loading the data
    /// stays in GetData.
    /// </summary>
    public class FormRptOwnerPayment : ReportScreen
    {
        /// <summary>
        /// Statement number that GetData passes to whichever adapter fills the table.
        /// </summary>
        private readonly string StatementNo;
        /// <summary>
        /// Set once at construction. It chooses both the data set name handed to the base and the
        /// table GetData fills, so the two always agree.
        /// </summary>
        private readonly bool Temporary;

        /// <summary>
        /// Detailed statement with one logo. It chains with temporary false, so the data comes from
        /// rptOwnerPayment, and then applies the logo link.
        /// </summary>
        public FormRptOwnerPayment(string statementNo, string logoLink)
            : this("RptOwner.rdlc", statementNo, false)
        {
            UseLogo(logoLink);
        }

        /// <summary>
        /// The base gets the report file, a data set name matching the table GetData returns, and
        /// the window title. For example, temporary true gives rptTempOwnerPayment.
        /// </summary>
        protected FormRptOwnerPayment(string reportFile, string statementNo, bool temporary)
            : base(reportFile, temporary ? "rptTempOwnerPayment" : "rptOwnerPayment", "Holiday Manager : Owner Report")
        {
            StatementNo = statementNo;
            Temporary = temporary;
        }

        /// <summary>
        /// Builds and fills a new typed table on each call. Both branches pass the statement number
        /// and an empty second argument to Fill.
        /// </summary>
        protected override DataTable GetData()
        {
            if (Temporary)
            {
                DBProc.rptTempOwnerPaymentDataTable temp = new DBProc.rptTempOwnerPaymentDataTable();
                new DBProcTableAdapters.rptTempOwnerPaymentTableAdapter().Fill(temp, StatementNo, "");
                return temp;
            }
            DBProc.rptOwnerPaymentDataTable table = new DBProc.rptOwnerPaymentDataTable();
            new DBProcTableAdapters.rptOwnerPaymentTableAdapter().Fill(table, StatementNo, "");
            return table;
        }
    }

    /// <summary>
    /// Subclasses for saved statements pass false, so they read rptOwnerPayment; only the report
    /// file and logo call differ.
    /// </summary>
    public class FormRptOwnerPaymentFPage : FormRptOwnerPayment
    {
        public FormRptOwnerPaymentFPage(string statementNo, string logoLink)
            : base("RptOwnerPaymentFpage.rdlc", statementNo, false) { UseLogo(logoLink); }
    }

    public class FormRptOwnertPaymentHF : FormRptOwnerPayment
    {
        public FormRptOwnertPaymentHF(string statementNo, string logoHLink, string logoFLink, string page)
            : base("RptOwnerPaymentHF.rdlc", statementNo, false) { UseHeaderFooter(logoHLink, logoFLink, page); }
    }

    public class FormRptGroupOwnerPayment : FormRptOwnerPayment
    {
        public FormRptGroupOwnerPayment(string statementNo, string logoLink)
            : base("RptGroupOwner.rdlc", statementNo, false) { UseLogo(logoLink); }
    }

    public class FormRptGroupOwnerPaymentFPage : FormRptOwnerPayment
    {
        public FormRptGroupOwnerPaymentFPage(string statementNo, string logoLink)
            : base("RptGroupOwnerPaymentFpage.rdlc", statementNo, false) { UseLogo(logoLink); }
    }

    public class FormRptGroupOwnertPaymentHF : FormRptOwnerPayment
    {
        public FormRptGroupOwnertPaymentHF(string statementNo, string logoHLink, string logoFLink, string page)
            : base("RptGroupOwnerPaymentHF.rdlc", statementNo, false) { UseHeaderFooter(logoHLink, logoFLink, page); }
    }

    /// <summary>
    /// The three GroupTemp screens pass true and so read rptTempOwnerPayment, the statement not yet
    /// saved.
    /// </summary>
    public class FormRptGroupTempOwnerPayment : FormRptOwnerPayment
    {
        public FormRptGroupTempOwnerPayment(string statementNo, string logoLink)
            : base("RptGroupTempOwner.rdlc", statementNo, true) { UseLogo(logoLink); }
    }

    public class FormRptGroupTempOwnerPaymentFPage : FormRptOwnerPayment
    {
        public FormRptGroupTempOwnerPaymentFPage(string statementNo, string logoLink)
            : base("RptGroupTempOwnerPaymentFpage.rdlc", statementNo, true) { UseLogo(logoLink); }
    }

    public class FormRptGroupTempOwnertPaymentHF : FormRptOwnerPayment
    {
        public FormRptGroupTempOwnertPaymentHF(string statementNo, string logoHLink, string logoFLink, string page)
            : base("RptGroupTempOwnerPaymentHF.rdlc", statementNo, true) { UseHeaderFooter(logoHLink, logoFLink, page); }
    }
}

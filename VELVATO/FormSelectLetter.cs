/*
 * Launches letters, e-mail and SMS, and closing it only hides it. Each letter entry asks the
 * matching search form for one record and fills a table adapter's table for that RefNo. It picks
 * the exact row and hands SendLetter the recipient's kind and the names of the columns that hold
 * its first name, surname and full name. SendLetter packs one recipient into a GUID-keyed
 * dictionary, hides the launcher and opens FormSearchLetter. SMS entries pass only the chosen
 * RefNo to FormSMSSend, and document e-mail passes its picker's selection on unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Launcher of letters, e-mail and SMS: letters and SMS go to an owner, holiday maker or
    /// maintenance company the user chooses.
    /// </summary>
    public partial class FormSelectLetter : Form
    {
        /// <summary>
        /// Logger named after the declaring type, used to record the full exception text when a
        /// lookup fails.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormSelectLetter()
        {
            InitializeComponent();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // the launcher is kept by Program and shown again: hide it instead of closing
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
            // Closes for any reason other than the user, such as application exit, are not
            // cancelled, so the form really closes then; the base call still raises FormClosing
            // either way.
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Opens the letter screen for one recipient: type, reference, e-mail, first name, surname and
        /// full name, as the record screens pass them.
        /// </summary>
        private void SendLetter(string type, DataRow[] clientinfo, string firstName, string surname, string fullName)
        {
            // Guards the clientinfo[0] reads below: when no row matched, nothing opens and the
            // launcher stays on view.
            if (clientinfo.Length == 0)
            {
                return;
            }
            // The key is a fresh GUID, so it never clashes with another entry.
            Dictionary<string, string[]> selected = new Dictionary<string, string[]>();
            // Array order is kind, RefNo, DefaultEmail, then the values of the three named
            // columns; callers pick the columns, so each recipient kind maps its own fields.
            selected.Add(Guid.NewGuid().ToString(), new string[] { type, clientinfo[0]["RefNo"].ToString(), clientinfo[0]["DefaultEmail"].ToString(),
                clientinfo[0][firstName].ToString(), clientinfo[0][surname].ToString(), clientinfo[0][fullName].ToString() });
            // Hidden rather than closed, so the same launcher instance can be shown again later.
            Hide();
            new FormSearchLetter(selected).Show();
        }

        private void btnOwnerLetter_Click(object sender, EventArgs e)
        {
            // An empty dictionary means no owner was chosen, and the method returns before
            // touching the database.
            Dictionary<string, string> owner = FormSearchOwner.SelectOne();
            if (owner.Count == 0) return;
            try
            {
                DBProc.SearchOwnerForEmailDataTable table = new DBProc.SearchOwnerForEmailDataTable();
                // The RefNo is passed with null for the other four arguments; the Select below
                // then keeps only rows whose RefNo equals it exactly.
                new DBProcTableAdapters.SearchOwnerForEmailTableAdapter().Fill(table, owner["RefNo"], null, null, null, null);
                // Single quotes are doubled for the filter expression, so a RefNo of O'B becomes
                // 'O''B' and still parses.
                SendLetter("Owner", table.Select("RefNo='" + owner["RefNo"].Replace("'", "''") + "'"), "FName", "Surname", "OwnerName");
            }
            catch (Exception ex)
            {
                // Any failure in the fill, the select or opening the screen is logged in full,
                // while the user sees only a generic message and the launcher stays visible.
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnHolidayMakerLetter_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> maker = FormSearchHolidayMaker.SelectOne();
            if (maker.Count == 0) return;
            try
            {
                DBProc.SearchHolidayMakerForEmailDataTable table = new DBProc.SearchHolidayMakerForEmailDataTable();
                new DBProcTableAdapters.SearchHolidayMakerForEmailTableAdapter().Fill(table, maker["RefNo"], null, null, null, null);
                // Holiday makers go in as kind "Holiday", with HolidayMakerName as the full name.
                SendLetter("Holiday", table.Select("RefNo='" + maker["RefNo"].Replace("'", "''") + "'"), "FName", "Surname", "HolidayMakerName");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnMaintenanceLetter_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> provider = FormSearchMaintenanceProvider.SelectOne();
            if (provider.Count == 0) return;
            try
            {
                DBProc.SearchMaintenanceProviderForEmailDataTable table = new DBProc.SearchMaintenanceProviderForEmailDataTable();
                new DBProcTableAdapters.SearchMaintenanceProviderForEmailTableAdapter().Fill(table, provider["RefNo"], null, null, null, null);
                // Maintenance companies go in as kind "Main", with ContactName used for both the
                // first name and the surname and CompanyName as the full name.
                SendLetter("Main", table.Select("RefNo='" + provider["RefNo"].Replace("'", "''") + "'"), "ContactName", "ContactName", "CompanyName");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// A document e-mail is a letter e-mailed from its preview, which opens the e-mail screen with
        /// the letter and its recipient: the holiday makers ticked here get the letter chosen next.
        /// </summary>
        private void btnDocumentEmail_Click(object sender, EventArgs e)
        {
            Dictionary<string, string[]> selected = FormSearchHolidayMakerForEmail.SelectOne();
            // The selection is returned as is, and when it is empty the launcher stays on view.
            if (selected.Count == 0) return;
            Hide();
            new FormSearchLetter(selected).Show();
        }

        private void btnEmailHistory_Click(object sender, EventArgs e)
        {
            // E-mail history needs no record, so it opens straight away.
            Hide();
            new FormEmailHistory().Show();
        }

        private void btnHolidayMakerSms_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> maker = FormSearchHolidayMaker.SelectOne();
            // SMS screens receive only the RefNo; no database lookup happens here.
            if (maker.Count > 0)
            {
                Hide();
                new FormSMSSend(maker["RefNo"]).Show();
            }
        }

        private void btnOwnerSms_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> owner = FormSearchOwner.SelectOne();
            if (owner.Count > 0)
            {
                Hide();
                new FormSMSSend(owner["RefNo"]).Show();
            }
        }
    }
}

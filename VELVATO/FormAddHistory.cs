/*
 * Records one history entry by hand. The load fills the event-type list from the event types
 * table. Add requires a description, then passes the reference, event type, description, current
 * user and time to a single stored query, putting the reference in the argument slot that its
 * first letter picks.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using VELVATO.DBProcTableAdapters;

namespace VELVATO
{
    /// <summary>
    /// Adds an entry to the activity history by hand: its event type, description and the record it
    /// is about, whose reference number's prefix says whether it is an owner, holiday maker,
    /// maintenance company, property or booking.
    /// </summary>
    public partial class FormAddHistory : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormAddHistory()
        {
            InitializeComponent();
        }

        private void FormAddHistory_Load(object sender, EventArgs e)
        {
            try
            {
                // A failed load is only logged; the list then stays empty, and any text typed into
                // the combo is still sent as the event type.
                tblEventTypesTableAdapter.Fill(dB.tblEventTypes);
                foreach (DataRow row in dB.tblEventTypes.Rows)
                {
                    cmbEventType.Items.Add(row["EventName"].ToString());
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string refNo = txtRefNo.Text.Trim();
            // The description is the only required field; the reference and event type may be
            // empty.
            if (txtDescription.Text.Trim() == "")
            {
                MessageBox.Show("Please enter description", "Holiday Manager");
                txtDescription.Focus();
                return;
            }
            try
            {
                QueriesTableAdapter queries = new QueriesTableAdapter();
                string eventType = cmbEventType.Text;
                string description = txtDescription.Text.Trim();
                // The test is case-sensitive: O fills the second slot, H the first, M the third
                // and P the fourth. Any other start, including a lower-case letter, goes to the
                // fifth slot, where an empty reference is sent as null so the entry is tied to no
                // record.
                if (refNo.StartsWith("O"))
                    queries.EmailHistoryR2(null, refNo, null, null, null, null, eventType, description, null, Program.UserID, DateTime.Now, null);
                else if (refNo.StartsWith("H"))
                    queries.EmailHistoryR2(refNo, null, null, null, null, null, eventType, description, null, Program.UserID, DateTime.Now, null);
                else if (refNo.StartsWith("M"))
                    queries.EmailHistoryR2(null, null, refNo, null, null, null, eventType, description, null, Program.UserID, DateTime.Now, null);
                else if (refNo.StartsWith("P"))
                    queries.EmailHistoryR2(null, null, null, refNo, null, null, eventType, description, null, Program.UserID, DateTime.Now, null);
                else
                    queries.EmailHistoryR2(null, null, null, null, refNo == "" ? null : refNo, null, eventType, description, null, Program.UserID, DateTime.Now, null);
                // OK tells the caller that an entry was saved; after an error the form stays open
                // with its text kept.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

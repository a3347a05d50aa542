/*
 * Templates are loaded once into a table that the constructor, the template combo and Send all
 * read by TemplateName. The constructor lists a blank entry plus the sorted template names,
 * preselects the requested template and shows the recipient's reference, name and mobile. Choosing
 * a template copies its text into the message box, whose changes update the character count. Send
 * resolves the recipient again, fills recipient and then company merge codes, checks the mobile
 * number and default provider, sends, saves the message and an SMS history entry, and closes the
 * form only on success.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Sends an SMS to one owner, holiday maker or maintenance company: the text is typed or taken
    /// from an SMS template (tblCreateSms), its merge codes are filled from the recipient's record,
    /// and it goes out through the default SMS provider (tblSmsProvider). The sent message is kept
    /// as SMS history of the recipient.
    /// </summary>
    public partial class FormSMSSend : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        string RefNo;
        /// <summary>
        /// Filled in the constructor and not reloaded, so templates added while the form is open do
        /// not appear.
        /// </summary>
        DB.tblCreateSmsDataTable Templates = new DB.tblCreateSmsDataTable();

        /// <param name="refNo">Reference of the owner, holiday maker or maintenance company</param>
        public FormSMSSend(string refNo) : this("", refNo)
        {
        }

        /// <param name="smsId">SMS template (CreateSmsID) to start from</param>
        /// <param name="refNo">Reference of the owner, holiday maker or maintenance company</param>
        public FormSMSSend(string smsId, string refNo)
        {
            // Must come first: the controls used below are created here.
            InitializeComponent();
            RefNo = refNo;
            try
            {
                new DBTableAdapters.tblCreateSmsTableAdapter().Fill(Templates);
                // The blank first entry allows a free message; with it selected, the history
                // subject becomes "SMS".
                cboTemplate.Items.Add("");
                // An empty filter with sort "TemplateName" returns every row, ordered by name.
                foreach (DataRow row in Templates.Select("", "TemplateName"))
                    cboTemplate.Items.Add(row["TemplateName"].ToString());
                // Replace is called on smsId, so a null value throws here and ends in the catch
                // with "Data was not loaded."
                DataRow[] chosen = Templates.Select("CreateSmsID='" + smsId.Replace("'", "''") + "'");
                // Setting SelectedItem raises SelectedIndexChanged, which copies this template's
                // message into txtMessage.
                if (chosen.Length > 0) cboTemplate.SelectedItem = chosen[0]["TemplateName"].ToString();
                string name, mobile;
                GetRecipient(RefNo, "", out name, out mobile);
                lblRecipient.Text = RefNo + "  " + name + "  " + mobile;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
        }

        /// <summary>
        /// The recipient's name and mobile number, and the message with its merge codes filled:
        /// the reference is looked up as owner, then holiday maker, then maintenance company. The
        /// kind found is returned ("O", "H", "M"), or "" when none has the reference.
        /// </summary>
        public static string GetRecipient(string refNo, string message, out string name, out string mobile, out string filled)
        {
            // The code treats a result equal to the raw codes as "not an owner". For example, a
            // holiday maker's reference leaves "#o_firstname #o_surname" unchanged, so the
            // holiday-maker lookup runs next.
            name = MergeCodes.ReplaceAllValuesOwner(refNo, "#o_firstname #o_surname", "");
            if (name != "#o_firstname #o_surname")
            {
                mobile = MergeCodes.ReplaceAllValuesOwner(refNo, "#o_mobile", "");
                filled = MergeCodes.ReplaceAllValuesOwner(refNo, message, "");
                return "O";
            }
            name = MergeCodes.ReplaceAllValuesHoliday(refNo, "#h_firstname #h_surname");
            if (name != "#h_firstname #h_surname")
            {
                mobile = MergeCodes.ReplaceAllValuesHoliday(refNo, "#h_mobile");
                filled = MergeCodes.ReplaceAllValuesHoliday(refNo, message);
                return "H";
            }
            name = MergeCodes.ReplaceAllValuesMain(refNo, "#m_coname", "");
            if (name != "#m_coname")
            {
                mobile = MergeCodes.ReplaceAllValuesMain(refNo, "#m_mob", "");
                filled = MergeCodes.ReplaceAllValuesMain(refNo, message, "");
                return "M";
            }
            // Nothing matched: the name and mobile are empty, the message stays unfilled, and the
            // kind is "".
            name = mobile = "";
            filled = message;
            return "";
        }

        /// <summary>
        /// Overload that drops the filled message; the constructor needs only the name and mobile
        /// for the label.
        /// </summary>
        static string GetRecipient(string refNo, string message, out string name, out string mobile)
        {
            string filled;
            return GetRecipient(refNo, message, out name, out mobile, out filled);
        }

        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When no row matches, the message box keeps its current text.
            DataRow[] rows = Templates.Select("TemplateName='" + cboTemplate.Text.Replace("'", "''") + "'");
            if (rows.Length > 0) txtMessage.Text = rows[0]["Message"].ToString();
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            // Counts the raw text before merge codes are filled, so the sent length can differ;
            // for example, "#o_mobile" counts as 9.
            lblSize.Text = txtMessage.Text.Length + " characters";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtMessage.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the message.", "Holiday Manager");
                return;
            }
            try
            {
                string name, mobile, message;
                // The recipient is looked up again at send time, so merge codes use the record's
                // current values.
                string kind = GetRecipient(RefNo, txtMessage.Text, out name, out mobile, out message);
                // Company codes are filled after the recipient's, using the signed-in user's id.
                message = MergeCodes.ReplaceAllValuesCompany(Program.UserID, message);
                // An empty mobile covers both a record without a number and no match at all; kind
                // "" falls through to the maintenance-provider wording.
                if (String.IsNullOrEmpty(mobile))
                {
                    MessageBox.Show((kind == "O" ? "Owner" : kind == "H" ? "Holiday maker" : "Maintenance provider") + " has no mobile number.", "Holiday Manager");
                    return;
                }

                string providerName = "";
                DB.tblSmsProviderDataTable providers = new DB.tblSmsProviderDataTable();
                new DBTableAdapters.tblSmsProviderTableAdapter().Fill(providers);
                // The filter reads "IsDefaultProvider=True". If several rows match, the last one
                // wins.
                foreach (DataRow row in providers.Select("IsDefaultProvider=" + true))
                    providerName = row["ProviderName"].ToString();
                if (String.IsNullOrEmpty(providerName))
                {
                    MessageBox.Show("Please select sms provider from system settings.", "Holiday Manager");
                    return;
                }
                // The provider gets a single "mobile,message" string, and a positive result counts
                // as sent.
                if (MergeCodes.SendSms(providerName, mobile + "," + message) > 0)
                {
                    MessageBox.Show("SMS sent successfully.", "Holiday Manager");
                    // Stores the filled message with its length as text; the returned id links the
                    // history entry below.
                    string historyId = MergeCodes.SaveSMS(mobile, message, message.Length.ToString());
                    // Looked up by the current combo text, so a free message leaves smsId null.
                    DataRow[] template = Templates.Select("TemplateName='" + cboTemplate.Text.Replace("'", "''") + "'");
                    string smsId = template.Length > 0 ? template[0]["CreateSmsID"].ToString() : null;
                    // RefNo goes only into the argument for its kind (holiday maker, owner,
                    // maintenance) and the others get null. The recipient is recorded as
                    // name(mobile).
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(kind == "H" ? RefNo : null, kind == "O" ? RefNo : null, kind == "M" ? RefNo : null, null,
                        null, smsId, cboTemplate.Text == "" ? "SMS" : cboTemplate.Text, name + "(" + mobile + ")", "SMS", Program.UserID, DateTime.Now, historyId);
                    Close();
                }
                else
                {
                    // The form stays open so the user can correct the settings and try again.
                    MessageBox.Show("Sms send failed. Please check system settings or consult with your administrator.", "Holiday Manager");
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

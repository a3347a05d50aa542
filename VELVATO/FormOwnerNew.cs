/*
 * Adds a new owner: the load handler fills the title and salutation lists and sets the default
 * reference, status and date. Save checks names, phones and emails in order and stops at the first
 * failure with a message. It then takes the next number for the year prefix from the database and
 * copies every entry of the Fields map of column name to text box into a new tblOwners row.
 * Finally it writes the row, records a "New Owner" event, closes the form and opens the owner in
 * the view and edit screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Adds a new owner: the general details of the owner screen, saved with the next owner reference
    /// number (O + year + /nnnn); the owner then opens in the view and edit screen.
    /// </summary>
    public partial class FormOwnerNew : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>The reference number given to the owner when saved.</summary>
        public string RefNo { get; private set; }

        public FormOwnerNew()
        {
            InitializeComponent();
        }

        private void FormOwnerNew_Load(object sender, EventArgs e)
        {
            try
            {
                tblEnumTitlesTableAdapter.Fill(dB.tblEnumTitles);
                tblEnumSalutationsTableAdapter.Fill(dB.tblEnumSalutations);
                foreach (DataRow row in dB.tblEnumTitles.Rows) cmbTitle.Items.Add(row["Description"].ToString());
                foreach (DataRow row in dB.tblEnumSalutations.Rows) cmbSalutation.Items.Add(row["Description"].ToString());
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
            // Set after the try, so these defaults appear even when the lookup lists fail to load.
            refNoTextBox.Text = "Auto";
            cmbStatus.Text = "LIVE";
            lblDateTime.Text = DateTime.Today.ToShortDateString();
        }

        /// <summary>
        /// Returns the trimmed text of the box mapped to the column name, so a box holding only
        /// spaces counts as empty.
        /// </summary>
        private string Field(string column)
        {
            return Fields[column].Text.Trim();
        }

        private void Save()
        {
            // The first checked radio gives "1", "2" or "3", or "" with none checked; for example,
            // with the second checked, email becomes the trimmed Email2 text.
            string defaultEmail = rdbDefaultEmail1.Checked ? "1" : rdbDefaultEmail2.Checked ? "2" : rdbDefaultEmail3.Checked ? "3" : "";
            string email = defaultEmail == "" ? "" : Field("Email" + defaultEmail);
            if (Field("FName") == "")
            {
                MessageBox.Show("Please enter first name", "Holiday Manager");
                Fields["FName"].Focus();
                return;
            }
            if (Field("Surname") == "")
            {
                MessageBox.Show("Please enter surname", "Holiday Manager");
                Fields["Surname"].Focus();
                return;
            }
            // The phone rules apply only once any phone is typed: the chosen contact radio must
            // point at a filled box, and a mobile number is required whichever radio is chosen.
            if (Field("HomePhone") != "" || Field("WorkPhone") != "" || Field("MobTel") != "")
            {
                if ((rdbHomePhone.Checked && Field("HomePhone") == "") || (rdbWorkPhone.Checked && Field("WorkPhone") == "") || (rdbMobile.Checked && Field("MobTel") == ""))
                {
                    MessageBox.Show("Please select the radio button according to your contact number.", "Holiday Manager");
                    return;
                }
                if (Field("MobTel") == "")
                {
                    MessageBox.Show("Please enter mobile number", "Holiday Manager");
                    Fields["MobTel"].Focus();
                    return;
                }
            }
            // Fails only when some address is typed but the box chosen as default is empty.
            if ((Field("Email1") != "" || Field("Email2") != "" || Field("Email3") != "") && defaultEmail != "" && email == "")
            {
                MessageBox.Show("Please select the radio button according to your email address.", "Holiday Manager");
                Fields["Email" + defaultEmail].Focus();
                return;
            }

            try
            {
                string prefix = "O" + DateTime.Now.ToString("yyyy") + "/";
                string lastID = new DBProcTableAdapters.QueriesTableAdapter().GetNextOwnerID(prefix).ToString();
                // With GetNextOwnerID returning 7, the number becomes "0007" after the prefix;
                // PadLeft never shortens a number longer than four digits.
                string refNo = prefix + lastID.PadLeft(4, '0');

                DataRow row = dB.tblOwners.NewRow();
                row["RefNo"] = refNo;
                // Each key is written to the column of the same name, so every key must be a
                // tblOwners column.
                foreach (KeyValuePair<string, TextBox> field in Fields)
                {
                    row[field.Key] = field.Value.Text.Trim();
                }
                row["Title"] = cmbTitle.Text;
                row["Salutation"] = cmbSalutation.Text;
                row["DefaultEmail"] = defaultEmail;
                row["ContactNumber"] = rdbHomePhone.Checked ? "1" : rdbWorkPhone.Checked ? "2" : rdbMobile.Checked ? "3" : "";
                // ARCHIVE maps to Inactive and PROSPECTIVE to Prospective; LIVE or any other text
                // is stored as Active.
                row["Status"] = cmbStatus.Text == "ARCHIVE" ? "Inactive" : cmbStatus.Text == "PROSPECTIVE" ? "Prospective" : "Active";
                row["CreatedDate"] = DateTime.Now;
                row["CreatedBy"] = Program.UserID;
                dB.tblOwners.Rows.Add(row);
                tblOwnersTableAdapter.Update(dB.tblOwners);
                // Set only after Update succeeds, so a failed save leaves RefNo unset.
                RefNo = refNo;
                refNoTextBox.Text = refNo;

                SystemEvents.NewEvents("New Owner", null, null, null, Field("FName") + " " + Field("Surname"), refNo, null, null, null, email);

                MessageBox.Show("Owner information saved successfully", "Holiday Manager");
                // Set before Close so a caller of ShowDialog receives OK.
                DialogResult = DialogResult.OK;
                Close();
                new FormOwnerViewEdit(refNo).Show();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TitleCase(object sender, EventArgs e)
        {
            // The cast makes this handler usable only for events raised by text boxes.
            TextBox box = (TextBox)sender;
            box.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(box.Text);
        }
    }
}

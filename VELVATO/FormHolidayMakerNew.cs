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
    /// Adds a new holiday maker: the general details of the holiday maker screen, saved with the next
    /// reference number (H + year + /nnnn); the holiday maker then opens in the view and edit screen,
    /// where additional guests and cards are added.
    /// </summary>
    public partial class FormHolidayMakerNew : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>The reference number given to the holiday maker when saved.</summary>
        public string RefNo { get; private set; }

        public FormHolidayMakerNew()
        {
            InitializeComponent();
        }

        private void FormHolidayMakerNew_Load(object sender, EventArgs e)
        {
            try
            {
                tblEnumTitlesTableAdapter.Fill(dB.tblEnumTitles);
                tblEnumEnquirySourcesTableAdapter.Fill(dB.tblEnumEnquirySources);
                foreach (DataRow row in dB.tblEnumTitles.Rows) cmbTitle.Items.Add(row["Description"].ToString());
                foreach (DataRow row in dB.tblEnumEnquirySources.Rows) cmbEnquirySource.Items.Add(row["Description"].ToString());
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
            refNoTextBox.Text = "Auto";
            cmbStatus.Text = "LIVE";
            lblDateTime.Text = DateTime.Today.ToShortDateString();
        }

        private string Field(string column)
        {
            return Fields[column].Text.Trim();
        }

        private void Save()
        {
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
            if (Field("Email1") != "" || Field("Email2") != "" || Field("Email3") != "")
            {
                if (defaultEmail != "" && email == "")
                {
                    MessageBox.Show("Please select the radio button according to your email address.", "Holiday Manager");
                    Fields["Email" + defaultEmail].Focus();
                    return;
                }
                if (Field("MobTel") == "")
                {
                    MessageBox.Show("Please enter mobile number", "Holiday Manager");
                    Fields["MobTel"].Focus();
                    return;
                }
            }

            try
            {
                string prefix = "H" + DateTime.Now.ToString("yyyy") + "/";
                string lastID = new DBProcTableAdapters.QueriesTableAdapter().GetNextHolidayMakerID(prefix).ToString();
                string refNo = prefix + lastID.PadLeft(4, '0');

                DataRow row = dB.tblHolidayMakers.NewRow();
                row["RefNo"] = refNo;
                foreach (KeyValuePair<string, TextBox> field in Fields)
                {
                    row[field.Key] = field.Value.Text.Trim();
                }
                row["Title"] = cmbTitle.Text;
                row["EnquirySource"] = cmbEnquirySource.Text;
                row["DefaultEmail"] = defaultEmail;
                row["Status"] = cmbStatus.Text == "ARCHIVE" ? "Inactive" : cmbStatus.Text == "BLACKLISTED" ? "Blacklisted" : "Active";
                row["CreatedDate"] = DateTime.Now;
                row["CreatedBy"] = Program.UserID;
                dB.tblHolidayMakers.Rows.Add(row);
                tblHolidayMakersTableAdapter.Update(dB.tblHolidayMakers);
                RefNo = refNo;
                refNoTextBox.Text = refNo;

                SystemEvents.NewEvents("New Holidaymaker", null, Field("FName") + " " + Field("Surname"), refNo, null, null, null, null, null, email);

                MessageBox.Show("Holiday maker information saved successfully", "Holiday Manager");
                DialogResult = DialogResult.OK;
                Close();
                new FormHolidayMakerViewEdit(refNo).Show();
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
            TextBox box = (TextBox)sender;
            box.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(box.Text);
        }
    }
}

using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Shows and edits one SMS template (tblCreateSms): its name, the kinds of recipient it is for
    /// and its text with merge codes.
    /// </summary>
    public partial class FormSMSTemplateViewEdit : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        DBTableAdapters.tblCreateSmsTableAdapter Adapter = new DBTableAdapters.tblCreateSmsTableAdapter();
        DB.tblCreateSmsDataTable Templates = new DB.tblCreateSmsDataTable();
        DataRow Template;

        /// <param name="createSmsId">CreateSmsID of the template</param>
        public FormSMSTemplateViewEdit(string createSmsId)
        {
            InitializeComponent();
            try
            {
                Adapter.Fill(Templates);
                DataRow[] rows = Templates.Select("CreateSmsID='" + createSmsId.Replace("'", "''") + "'");
                if (rows.Length == 0)
                {
                    MessageBox.Show("The SMS template was not found.", "Holiday Manager");
                    btnSave.Enabled = false;
                    return;
                }
                Template = rows[0];
                lblID.Text = Template["CreateSmsID"].ToString();
                txtName.Text = Template["TemplateName"].ToString();
                txtRecipient.Text = Template["Recipient"].ToString();
                txtMessage.Text = Template["Message"].ToString();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            lblSize.Text = txtMessage.Text.Length + " characters";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter the template name.", "Holiday Manager");
                return;
            }
            try
            {
                Template["TemplateName"] = txtName.Text.Trim();
                Template["Recipient"] = txtRecipient.Text.Trim();
                Template["Message"] = txtMessage.Text;
                Template["MsgSize"] = txtMessage.Text.Length.ToString();
                Adapter.Update(Template);
                MessageBox.Show("Saved successfully.", "Holiday Manager");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not saved.", "Holiday Manager");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

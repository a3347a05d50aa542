using System;
using System.IO;
using System.Net.Mail;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// E-mails a pending report letter (a "PE" pending letter): the report file goes as attachment,
    /// the footer image under the text. Sent through the SMTP server of the system settings.
    /// </summary>
    public partial class FormRptEmail : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        string FooterLink;

        /// <param name="to">Address (or addresses, comma separated) to send to</param>
        /// <param name="cc">Copy addresses, comma separated</param>
        /// <param name="attachmentLink">Report file under the file server</param>
        /// <param name="subject">Subject of the e-mail</param>
        /// <param name="body">Text of the e-mail</param>
        /// <param name="footerLink">Footer image under the file server, or ""</param>
        public FormRptEmail(string to, string cc, string attachmentLink, string subject, string body, string footerLink)
        {
            InitializeComponent();
            txtTo.Text = to;
            txtCC.Text = cc;
            txtPath.Text = attachmentLink;
            txtSubject.Text = subject;
            txtBody.Text = body;
            FooterLink = footerLink;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtTo.Text.Trim() == "")
            {
                MessageBox.Show("Please enter email address in To field", "Holiday Manager");
                return;
            }
            MailMessage message = new MailMessage();
            try
            {
                foreach (string to in txtTo.Text.Split(new[] { ",", ";" }, StringSplitOptions.RemoveEmptyEntries)) message.To.Add(to.Trim());
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Invalid email address in To field", "Holiday Manager");
                return;
            }
            try
            {
                foreach (string cc in txtCC.Text.Split(new[] { ",", ";" }, StringSplitOptions.RemoveEmptyEntries)) message.CC.Add(cc.Trim());
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Invalid email address in CC field", "Holiday Manager");
                return;
            }
            string attachment = Program.GetFileLocation(txtPath.Text);
            if (txtPath.Text != "" && attachment == "")
            {
                MessageBox.Show("The report file is missing.", "Holiday Manager");
                return;
            }
            try
            {
                message.From = new MailAddress(Program.SystemSetups.FindBySystemKeyName("EMAIL_FROM_ADDRESS")["SystemKeyValue"].ToString());
                message.Subject = txtSubject.Text;
                string footer = Common.GetFileLocation(FooterLink);
                if (footer == "")
                    message.Body = txtBody.Text;
                else
                {
                    AlternateView html = AlternateView.CreateAlternateViewFromString("<p>" + System.Net.WebUtility.HtmlEncode(txtBody.Text).Replace("\n", "<br>")
                        + "</p><img src=\"cid:footer\">", null, "text/html");
                    html.LinkedResources.Add(new LinkedResource(footer) { ContentId = "footer" });
                    message.AlternateViews.Add(AlternateView.CreateAlternateViewFromString(txtBody.Text, null, "text/plain"));
                    message.AlternateViews.Add(html);
                }
                if (attachment != "") message.Attachments.Add(new Attachment(attachment));

                SmtpClient client = new SmtpClient(Program.SystemSetups.FindBySystemKeyName("EMAIL_SMTP_SERVER")["SystemKeyValue"].ToString(),
                    Convert.ToInt32(Program.SystemSetups.FindBySystemKeyName("EMAIL_SMTP_PORT")["SystemKeyValue"]));
                client.UseDefaultCredentials = false;
                client.Credentials = new System.Net.NetworkCredential(Program.SystemSetups.FindBySystemKeyName("EMAIL_USERNAME")["SystemKeyValue"].ToString(),
                    Program.SystemSetups.FindBySystemKeyName("EMAIL_PASSWORD")["SystemKeyValue"].ToString());
                client.EnableSsl = Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("EMAIL_SECURED")["SystemKeyValue"]);
                client.Timeout = 30 * 60 * 1000;

                Program.ShowProgress("Sending mail…");
                client.Send(message);
                Program.HideProgress();
                message.Dispose();
                Program.MBox("Email sent successfully.");
                Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                Program.HideProgress();
                message.Dispose();
                Program.MBox(@"Email setting is not correct. Please check system settings or consult with your administrator.");
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            string attachment = Program.GetFileLocation(txtPath.Text);
            if (attachment == "")
                MessageBox.Show("The report file is missing.", "Holiday Manager");
            else
                System.Diagnostics.Process.Start(attachment);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

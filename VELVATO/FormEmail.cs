using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using System.Threading;
using System.Reflection;
using log4net;
using log4net.Repository;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace VELVATO
{
    public partial class FormEmail : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        String AttachFilePath;
        String AttachExtraFile;
        String AttachExtraPath = "";
        String RefNo;
        string ReportName = "";
        Dictionary<String, String[]> EmailAndSalutationSelectedAllTogether = new Dictionary<string, string[]>();
        string TotalAttachFile = "";

        public FormEmail(string to, string cc, string subject, string name, string refNo)
        {
            InitializeComponent();
            txtTo.Text = to;
            txtCC.Text = cc;
            txtSubject.Text = subject;
            txtName.Text = name;
            this.RefNo = refNo;
            this.emailSelectionComboBox.Visible = false;
        }

        public FormEmail(string to, string refNo, string attachment, string reportName)
        {
            InitializeComponent();
            this.AttachFilePath = attachment;
            txtTo.Text = to;
            this.txtPath.Text = reportName;
            this.ReportName = reportName;
            this.emailSelectionComboBox.SelectedIndex = 0;
            this.RefNo = refNo;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (chkRecCopy.Checked)
            {
                if (txtCC.Text == "")
                {
                    MessageBox.Show("There is no  email address in the CC field.", "Holiday Manager");
                    txtCC.Focus();
                    return;
                }
            }

            if (txtSubject.Text == "")
            {
                MessageBox.Show("There is no subject in the Subject field.", "Holiday Manager");
                txtSubject.Focus();
                return;
            }
            try
            {
                MailAddress _from;
                MailAddress _cc = null;
                MailAddress _to;

                if (txtTo.Text != "")
                {
                    try
                    {
                        if (txtTo.Text == "")
                            txtTo.Text = txtName.Text;

                        MailAddressCollection _toList = new MailAddressCollection();
                        _toList.Add(txtTo.Text);
                        _to = _toList[0];

                    }
                    catch (Exception ex) 
                    {
                        FormEmail.Log.Error(ex.ToString());
                        MessageBox.Show("Invalid email address in To field", "Holiday Manager");
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("Please enter email address in To field", "Holiday Manager");
                    return;
                }

              
                if (txtCC.Text != "")
                {
                    try
                    {
                        MailAddressCollection _ccList = new MailAddressCollection();
                        _ccList.Add(txtCC.Text);
                        _cc = _ccList[0];
                    }
                    catch (Exception ex) 
                    {
                        FormEmail.Log.Error(ex.ToString());
                        MessageBox.Show("Invalid email address in CC field", "Holiday Manager");
                        return;
                    }
                }

                try
                {
                    _from = new MailAddress(((System.Data.DataRow)Program.SystemSetups.FindBySystemKeyName("EMAIL_FROM_ADDRESS"))["SystemKeyValue"].ToString());
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    throw;
                }
               
                //'The subject of the email

                
                String subject = txtSubject.Text;
                //'The body of the email
                String body = txtBody.Text;
                String server = ((System.Data.DataRow)Program.SystemSetups.FindBySystemKeyName("EMAIL_SMTP_SERVER"))["SystemKeyValue"].ToString();
                short port = Convert.ToInt16(((System.Data.DataRow)Program.SystemSetups.FindBySystemKeyName("EMAIL_SMTP_PORT"))["SystemKeyValue"]);
                String user = ((System.Data.DataRow)Program.SystemSetups.FindBySystemKeyName("EMAIL_USERNAME"))["SystemKeyValue"].ToString();
                String pass = ((System.Data.DataRow)Program.SystemSetups.FindBySystemKeyName("EMAIL_PASSWORD"))["SystemKeyValue"].ToString();
                Boolean secured = Convert.ToBoolean(((System.Data.DataRow)Program.SystemSetups.FindBySystemKeyName("EMAIL_SECURED"))["SystemKeyValue"]);
                SmtpClient clnt;
                System.Net.NetworkCredential credential;


                clnt = new SmtpClient(server, port);

                credential = new System.Net.NetworkCredential(user, pass);

                // Set up the Network Credentials to use for Authentication
                clnt.UseDefaultCredentials = false;
                clnt.Credentials = credential;
                clnt.EnableSsl = secured;

                clnt.Timeout = 30 * 60 * 1000;  // = 30 Minutes

                MailMessage _message = new MailMessage(_from, _to);
                _message.To.Clear();
                _message.To.Add(txtTo.Text);

                if (_cc != null)
                {
                    string[] cc = txtCC.Text.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string email in cc)
                        _message.CC.Add(email);
                }



                if (txtPath.Text.Trim() != string.Empty)
                {

                    if (!string.IsNullOrEmpty(AttachExtraFile))
                    {
                        foreach (string item in AttachExtraFile.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            if (string.IsNullOrEmpty(this.AttachFilePath))
                            {
                                System.Net.Mail.Attachment MESSattachment;
                                MESSattachment = new System.Net.Mail.Attachment(item);
                                _message.Attachments.Add(MESSattachment);
                            }
                            else
                            {
                                Attachment attachment;
                                attachment = new Attachment(AttachFilePath);
                                _message.Attachments.Add(attachment);
                                AttachFilePath = "";
                            }

                        }
                    }
                    else
                    {
                        Attachment attachment;
                        attachment = new Attachment(AttachFilePath);
                        _message.Attachments.Add(attachment);
                    }

                }

                _message.Subject = txtSubject.Text;
                _message.Body = txtBody.Text;
                

                Program.ShowProgress("Sending mail…");
                try
                {
                    clnt.Send(_message);
                }
                finally
                {
                    _message.Dispose();
                    clnt.Dispose();
                }
                Program.HideProgress();
                Program.MBox("Email sent successfully.");

                string filename = null;
                try
                {
                    filename = SaveEmail();
                }
                catch (Exception ex)
                {
                    FormEmail.Log.Error(ex.ToString());
                }

                string[] split = new string[] { "," };

                if (!string.IsNullOrEmpty(RefNo))
                {
                    foreach (string item in RefNo.Split(split, StringSplitOptions.RemoveEmptyEntries))
                    {
                        if (item.StartsWith("O"))
                        {
                            new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, item, null, null, null, "Email", "Email", txtSubject.Text + " (" + txtTo.Text + ")", "Email", Program.UserID, DateTime.Now, filename);
                        }
                        if (item.StartsWith("H"))
                        {
                            new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(item, null, null, null, null, "Email", "Email", txtSubject.Text + " (" + txtTo.Text + ")", "Email", Program.UserID, DateTime.Now, filename);
                        }
                        if (item.StartsWith("P"))
                        {
                            new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, item, null, "Email", "Email", txtSubject.Text + " (" + txtTo.Text + ")", "Email", Program.UserID, DateTime.Now, filename);
                        }
                        if (item.StartsWith("M"))
                        {
                            new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, item, null, null, "Email", "Email", txtSubject.Text + " (" + txtTo.Text + ")", "Email", Program.UserID, DateTime.Now, filename);
                        }
                    }

                }

                this.Close();
            }
            catch (Exception ex)// data incorrect or something is missing in database
            {
                FormEmail.Log.Error(ex.ToString());
                Program.HideProgress();
                Program.MBox(@"Email setting is not correct. Please check system settings or consult with your administrator.");
                return;
            }
        }
        
        private void btnAttach_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = openFileDialog1.FileName;

                FileInfo MyFile = new FileInfo(txtPath.Text.Trim());

                if (MyFile.Length > 5 * 1024 * 1024)
                {
                    if (MessageBox.Show("File size is more than 5 MB, do you want to send it?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        if (TotalAttachFile == "")
                        {
                            txtPath.Text = ReportName;
                        }
                        else
                        {
                            txtPath.Text = TotalAttachFile;
                        }
                        return;
                    }
                }

                string GetCurrentPath = txtPath.Text;
                string FileName = Path.GetFileNameWithoutExtension(openFileDialog1.SafeFileName);

                if (AttachExtraPath == "")
                {

                    if (string.IsNullOrEmpty(AttachFilePath))
                    {
                        AttachExtraPath += GetCurrentPath;
                        AttachExtraFile = AttachExtraPath;
                        TotalAttachFile += FileName;
                        txtPath.Text = TotalAttachFile;
                    }
                    else
                    {
                        AttachExtraPath = AttachExtraPath + AttachFilePath + "," + GetCurrentPath;
                        AttachExtraFile = AttachExtraPath;
                        if (ReportName != "")
                        {
                            TotalAttachFile = TotalAttachFile + ReportName + ",\r\n" + FileName;
                            txtPath.Text = TotalAttachFile;
                            return;
                        }
                        else
                        {
                            TotalAttachFile = FileName;
                            txtPath.Text = TotalAttachFile;
                        }

                    }




                }
                else
                {
                    AttachExtraFile = AttachExtraFile + "," + GetCurrentPath;
                    if (TotalAttachFile != "")
                    {
                        TotalAttachFile = TotalAttachFile + ",\r\n" + FileName;
                    }
                    else
                    {
                        TotalAttachFile = FileName;
                    }
                    txtPath.Text = TotalAttachFile;
                }
            }
        }

        private void emailSelectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            String EmailAddressOnly = "";
            String Salutation = "";
            RefNo = "";
            if (emailSelectionComboBox.Text == "Holiday Maker")
            {
                EmailAndSalutationSelectedAllTogether = FormSearchHolidayMakerForEmail.SelectOne();
                if (EmailAndSalutationSelectedAllTogether.Count > 0)
                {
                    int Counter = 0;
                    foreach (KeyValuePair<String, String[]> pair in EmailAndSalutationSelectedAllTogether)
                    {
                        if (Counter == 0)
                        {
                            EmailAddressOnly = pair.Value[2].ToString();
                            RefNo = pair.Value[1].ToString();
                            Salutation = pair.Value[3].ToString() + " " + pair.Value[4].ToString();
                        }
                        else
                        {
                            EmailAddressOnly = pair.Value[2].ToString() + "," + EmailAddressOnly;
                            RefNo = pair.Value[1].ToString() + "," + RefNo;
                            Salutation = pair.Value[3].ToString() + " " + pair.Value[4].ToString() + "," + Salutation;
                        }
                        Counter = 1;
                    }
                }
                else
                {
                    EmailAddressOnly = "";
                }
            }
            if (emailSelectionComboBox.Text == "Owner")
            {
                EmailAndSalutationSelectedAllTogether = FormSearchOwnerForEmail.SelectOne();
                if (EmailAndSalutationSelectedAllTogether.Count > 0)
                {
                    int Counter = 0;
                    foreach (KeyValuePair<String, String[]> pair in EmailAndSalutationSelectedAllTogether)
                    {
                        if (Counter == 0)
                        {
                            EmailAddressOnly = pair.Value[2].ToString();
                            RefNo = pair.Value[1].ToString();
                            Salutation = pair.Value[3].ToString() + " " + pair.Value[4].ToString();
                        }
                        else
                        {
                            EmailAddressOnly = pair.Value[2].ToString() + "," + EmailAddressOnly;
                            RefNo = pair.Value[1].ToString() + "," + RefNo;
                            Salutation = pair.Value[3].ToString() + " " + pair.Value[4].ToString() + "," + Salutation;
                        }
                        Counter = 1;
                    }
                }
                else
                {
                    EmailAddressOnly = "";
                }
            }
            if (emailSelectionComboBox.Text == "Maintenance Provider")
            {
                EmailAndSalutationSelectedAllTogether = FormSearchMaintenanceProviderForEmail.SelectOne();
                if (EmailAndSalutationSelectedAllTogether.Count > 0)
                {
                    int Counter = 0;
                    foreach (KeyValuePair<String, String[]> pair in EmailAndSalutationSelectedAllTogether)
                    {
                        if (Counter == 0)
                        {
                            EmailAddressOnly = pair.Value[2].ToString();
                            RefNo = pair.Value[1].ToString();
                            Salutation = pair.Value[5].ToString();
                        }
                        else
                        {
                            EmailAddressOnly = pair.Value[2].ToString() + "," + EmailAddressOnly;
                            RefNo = pair.Value[1].ToString() + "," + RefNo;
                            Salutation = pair.Value[5].ToString() + "," + Salutation;
                        }
                        Counter = 1;
                    }
                }
                else
                {
                    EmailAddressOnly = "";
                }
            }
            if (emailSelectionComboBox.Text == "Property")
            {
                EmailAndSalutationSelectedAllTogether = FormSearchPropertyForEmail.SelectOne(emailSelectionComboBox.Text);
                if (EmailAndSalutationSelectedAllTogether.Count > 0)
                {
                    int Counter = 0;
                    foreach (KeyValuePair<String, String[]> pair in EmailAndSalutationSelectedAllTogether)
                    {
                        if (Counter == 0)
                        {
                            EmailAddressOnly = pair.Value[3].ToString();
                            RefNo = pair.Value[2].ToString();
                            Salutation = pair.Value[6].ToString();
                        }
                        else
                        {
                            EmailAddressOnly = pair.Value[3].ToString() + "," + EmailAddressOnly;
                            RefNo = pair.Value[2].ToString() + "," + RefNo;
                            Salutation = pair.Value[6].ToString() + "," + Salutation;
                        }
                        Counter = 1;
                    }
                }
                else
                {
                    EmailAddressOnly = "";
                }
            }
            if (emailSelectionComboBox.Text == "Others")
            {
                EmailAndSalutationSelectedAllTogether = FormAddOtherEmails.SelectOne();
                if (EmailAndSalutationSelectedAllTogether.Count > 0)
                {
                    int Counter = 0;
                    foreach (KeyValuePair<String, String[]> pair in EmailAndSalutationSelectedAllTogether)
                    {
                        if (Counter == 0)
                        {
                            EmailAddressOnly = pair.Value[2].ToString();
                        }
                        else
                        {
                            EmailAddressOnly = pair.Value[2].ToString() + "," + EmailAddressOnly;
                        }
                        Counter = 1;
                    }
                }
                else
                {
                    EmailAddressOnly = "";
                }
            }

            if (emailSelectionComboBox.SelectedIndex == 0)
            {
                EmailAddressOnly = txtTo.Text;
            }
            txtTo.Text = EmailAddressOnly;
            txtName.Text = Salutation;
        }
       
        public string SaveEmail()
        {
            LocalReport lx = new LocalReport();
            lx.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptEmail.rdlc";
            lx.EnableExternalImages = true;


            ReportParameter To = new ReportParameter("To", txtTo.Text);
            ReportParameter CC = new ReportParameter("CC", txtCC.Text);
            ReportParameter Attach = new ReportParameter("Attach", txtPath.Text);
            ReportParameter Subject = new ReportParameter("Subject", txtSubject.Text);
            ReportParameter Body = new ReportParameter("Body", txtBody.Text);
            lx.SetParameters(new ReportParameter[] { To, CC, Attach, Subject, Body });

            FileStream fs = null;

            String MyHolidayManagerPath = ((System.Data.DataRow)Program.SystemSetups.FindBySystemKeyName("FILE_SERVER"))["SystemKeyValue"].ToString();
            String MyHolidayManagerLetterPath = MyHolidayManagerPath + "Emails";
            DirectoryInfo MyHolidayManagerLetterInfo = new DirectoryInfo(MyHolidayManagerLetterPath);
            if (!MyHolidayManagerLetterInfo.Exists)
            {
                try
                {
                    MyHolidayManagerLetterInfo.Create();
                }
                catch (Exception ex)
                {
                    FormEmail.Log.Warn(ex.ToString());
                    MessageBox.Show("Unable to create folder at " + MyHolidayManagerPath, "Holiday Manager");
                }
            }


            string guid = Guid.NewGuid().ToString();
            string OutputFolderName = MyHolidayManagerLetterPath + @"\" + guid;
            Directory.CreateDirectory(OutputFolderName);

            string outfile = OutputFolderName + @"\" + txtSubject.Text + "." + "pdf";



            try
            {
                Warning[] warnings;
                string[] streamids;
                string mimeType;
                string encoding;
                string extension;
                byte[] bytes = null;

                bytes = lx.Render("PDF", null, out mimeType, out encoding, out extension, out streamids, out warnings);

                if (bytes != null)
                {
                    fs = File.Create(outfile);
                    fs.Write(bytes, 0, bytes.Length);
                }

            }
            catch (Exception ex)
            {
                FormEmail.Log.Error(ex.ToString());
                return "";
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }

            return "Emails" + @"\" + guid + @"\" + txtSubject.Text + "." + "pdf";
        }

        private void FormEmail_Load(object sender, EventArgs e)
        {
            tblUsersTableAdapter.Fill(dB.tblUsers);
            if (txtTo.Text == "")
            {
                txtName.Text = "";
            }
        }

        private void chkRecCopy_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRecCopy.Checked)
            {
                txtUser.Text = Program.UserID;
                string Email = dB.tblUsers.Select("LoginName='" + txtUser.Text.Replace("'", "''") + "'")[0]["Email"].ToString();
                txtCC.Text = Email;
                if (Email == "" || Email == null)
                {
                    txtCC.Text = ((System.Data.DataRow)Program.SystemSetups.FindBySystemKeyName("COMPANY_EMAIL"))["SystemKeyValue"].ToString();
                }
            }
            else
            {
                chkRecCopy.Checked = false;
                txtCC.Text = "";
            }
        }
        
        
    }
}

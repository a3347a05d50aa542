/*
 * Presents an email composer whose message body is a document editor embedded in a panel, and
 * records and sends the message over SMTP. A static Show method creates the form, sets the fields
 * for one kind of email and loads or builds the editor document. The kind is chosen by which
 * fields are set: RecipientData, RecipientId with ReportName or LetterId, PropRefNo, or an
 * existing EmailNo to view. On Send the form first inserts a property-email or accounts-email row,
 * which assigns EmailNo, then exports the editor body as HTML, sends it, and writes email history.
 * Queue instead stores a pending-letter row without sending, and attachment paths pass from the
 * Show methods through the Attach button to Send in shared string fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using static VELVATO.DB;
using DBTableAdapters = VELVATO.DBTableAdapters;
using System.Net.Mail;
using System.Net;
using System.Drawing.Imaging;
using DBProcTableAdapters = VELVATO.DBProcTableAdapters;
using System.IO;
using Lorrizo.Utility;
using TECHBD.UI.Forms;
using System.Xml.Schema;

namespace VELVATO
{
    public partial class FormDocumentEmail : Form
    {
        /// <summary>
        /// Embedded document editor that holds the message body. The static Show methods assign it
        /// only after calling Show, and btnSend_Click, the save methods and FormClosing all
        /// dereference it. The save methods call it outside their try blocks.
        /// </summary>
        OOEditor Editor;

        #region New Variable

        /// <summary>
        /// Link of the chosen footer image, or empty when no KeyValuePair item is selected. Send
        /// embeds it only while the footer box is checked.
        /// </summary>
        string FooterImage = "";
        /// <summary>
        /// Comma-separated full paths to attach once Attach has been used. Send splits it with
        /// empty entries removed, so a leading comma is dropped, and prefers it over FileName.
        /// </summary>
        string AttachExtraFile = "";
        /// <summary>
        /// Name of the last preset attachment handled by the loop in btnAttach_Click.
        /// </summary>
        string totalReportName = "";
        /// <summary>
        /// Set by the first Attach click that finds FileName non-null, which merges the preset
        /// paths with the picked file. Once it is non-empty, later clicks only append to
        /// AttachExtraFile and TotalAttachFile.
        /// </summary>
        string AttachExtraPath = "";
        /// <summary>
        /// Display list of attachment names joined by a comma and a line break. btnAttach_Click
        /// writes it to txtPath and restores it when a large file is declined.
        /// </summary>
        string TotalAttachFile = "";
        /// <summary>
        /// Full path, or comma-separated full paths, of the preset attachments set by a Show
        /// method. ShowEmailSelection leaves a trailing comma on the list, while ShowEmail and
        /// ShowEmailForAll store a single path.
        /// </summary>
        string FileName;
        /// <summary>
        /// Stored-file reference written into a queued pending-letter row; only ShowEmailForAll
        /// sets it.
        /// </summary>
        string LetterFileLink;
        /// <summary>
        /// Path or comma-separated paths handed to the history methods after a successful send.
        /// </summary>
        string HistoryFileLink;
        /// <summary>
        /// Recipient address used when neither a property number nor RecipientData applies. Queue
        /// refuses to run while it is empty.
        /// </summary>
        string RecipientEmail = "";
        /// <summary>
        /// Recipient reference whose first letter (H, O, M, P, B or U) picks which ID column the
        /// queue row and the history call receive.
        /// </summary>
        string RecipientId = "";
        /// <summary>
        /// Comma-separated letter references, with a trailing comma, built by ShowEmailSelection.
        /// SaveEmailHistory clears the pending flag for each one, and it replaces an empty value
        /// with Email or Letter.
        /// </summary>
        string LetterId = "";
        /// <summary>
        /// Source letter's file name, from which GetNewFileName and GetBodyFileName derive their
        /// output names.
        /// </summary>
        string LetterName = "";
        /// <summary>
        /// Booking number or maintenance task ID from ShowEmailForAll. It is stored as OtherID and
        /// RecipientAdd when queuing and passed to the history call.
        /// </summary>
        string BookingRefNo = "";
        /// <summary>
        /// Report file name from ShowEmailForAll. A non-empty value selects the AE key prefix and
        /// the Accounts Email history entry.
        /// </summary>
        string ReportName = "";
        /// <summary>
        /// True when ShowEmail loaded the export as the body, false when it attached the export.
        /// </summary>
        bool IsEmail = false;
        /// <summary>
        /// Single-letter recipient from ShowEmail. When it is set, Send addresses its DefaultEmail,
        /// SaveToAccountsEmail uses the CLet prefix, and history goes through SaveLetterHistory.
        /// </summary>
        FormLetter.RecipientData RecipientData;
        /// <summary>
        /// Dictionary passed to ShowEmailForAll, kept as given.
        /// </summary>
        Dictionary<string, string> Recipients;
        /// <summary>
        /// Property references for a property email. A non-empty list routes Send through
        /// SaveToPropertyEmail and makes Send embed one picture per property, numbered in list
        /// order.
        /// </summary>
        List<string> PropRefNo = new List<string>();
        /// <summary>
        /// Holiday-maker reference; Send passes it in the first history slot only when it starts
        /// with H.
        /// </summary>
        string HMakerRefNo = "";
        /// <summary>
        /// Recipients passed to ShowEmailSelection, kept as given.
        /// </summary>
        Dictionary<string, FormLetter.RecipientData> SelectedRecipient;

        /// <summary>
        /// Set true after a message is sent, and false after a failed send or a queued letter.
        /// </summary>
        bool Emailed = false;
        /// <summary>
        /// Holiday-maker entry from ShowPropertyEmail, read with the keys RefNo and DefaultEmail.
        /// </summary>
        Dictionary<string, string> SelectedHolidayMaker;

        /// <summary>
        /// Cached relative path of the property-email .doc; GetRawFileName creates it on first use.
        /// </summary>
        string RawFileName;
        /// <summary>
        /// Saved email record ID. An empty value after saving means no record was written and stops
        /// Send. A prefixed value passed to ShowPropertyEmail opens that saved email for viewing.
        /// </summary>
        string EmailNo = "";

        /// <summary>
        /// Full path of the property-email .doc built by ShowPropertyEmail.
        /// </summary>
        string PropEmailFileName;
        /// <summary>
        /// Comma-separated PropRefNo list built by SaveToPropertyEmail. A non-empty value makes
        /// btnSend_Click send one message per To address.
        /// </summary>
        string PropertyNo = "";
        /// <summary>
        /// Adapter and table for property-email records, kept as fields so that ShowPropertyEmail
        /// can look up a saved email by ID.
        /// </summary>
        DBTableAdapters.tblPropertiesEmailTableAdapter adptPropEmail;
        tblPropertiesEmailDataTable tablePropEmail;

        /// <summary>
        /// Adapter and table for accounts-email records; they are used for both inserting a record
        /// and viewing one.
        /// </summary>
        DBTableAdapters.tblAccountsEmailTableAdapter adptAccountsEmail;
        tblAccountsEmailDataTable tableAccountsEmail;

        /// <summary>
        /// Class logger. Handlers write the full exception text here and show the user only a short
        /// message.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        #region Form Constructor/Init

        /// <summary>
        /// Builds only the controls. Editor and the recipient fields stay unset until a static Show
        /// method fills them.
        /// </summary>
        public FormDocumentEmail()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Runs inside Show, before the calling factory sets any field, so it touches only the
        /// footer list and focus.
        /// </summary>
        private void FormDocumentEmail_Load(object sender, EventArgs e)
        {
            try
            {
                // Loads the whole footer table; its ImageName and ImageLink columns feed the combo
                // through LoadImagesCombos.
                DBTableAdapters.tblImageFooterTableAdapter adptImage = new DBTableAdapters.tblImageFooterTableAdapter();
                tblImageFooterDataTable tableImage = new tblImageFooterDataTable();
                adptImage.Fill(tableImage);
                LoadImagesCombos(cmbFooter, tableImage);
                // The footer list starts disabled and is enabled only while the footer box is
                // checked.
                cmbFooter.Enabled = false;
                txtSubject.Focus();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which closes the editor document.
            this.Close();
        }

        /// <summary>
        /// Validates the To field, saves the email record, exports the editor body as HTML and
        /// sends it, then reports how many messages went out and closes the form.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // total and success feed the final "x out of y" message.
            string mailBody = "";
          
            int total = 0;
            int success = 0;

            // Only an empty To field is blocked here; address syntax is checked later by
            // MailAddress in Send.
            if (txtName.Text == "")
            {
                MessageBox.Show("Please enter email address in To field.", "Holiday Manager");
                txtName.Focus();
                return;
            }

            // Property emails skip the CC and subject checks below and go straight to saving their
            // record.
            if (PropRefNo.Count != 0)
            {
                SaveToPropertyEmail();
            }
            else
            {
                // A copy cannot be requested without a CC address; chkRecCopy_CheckedChanged
                // normally fills the field when the box is checked.
                if (chkRecCopy.Checked == true && txtCC.Text == "")
                {
                    MessageBox.Show("There is no  email address in the CC field.", "Holiday Manager");
                    txtCC.Focus();
                    return;
                }

                if (txtSubject.Text == "")
                {
                    MessageBox.Show("There is no subject in the Subject field.", "Holiday Manager");
                    txtSubject.Focus();
                    return;
                }

                // The record must be saved before sending because saving assigns EmailNo, which
                // the history calls record.
                SaveToAccountsEmail();
            }

            // Both save methods clear EmailNo when their insert fails and have already told the
            // user, so nothing is sent.
            if (EmailNo == "")
            {
                return;
            }

            try
            {
                // The body is written as HTML to a new GUID folder under the letter location, then
                // read back as text for the message's HTML view.
                string fileName = GetBodyFileName(".html");
                Editor.SaveAsHTML(Program.GetLetterFileLocationNoCheck(fileName));
                using (StreamReader reader = new StreamReader(Program.GetLetterFileLocationNoCheck(fileName)))
                {
                    mailBody = reader.ReadToEnd();
                }
                if (PropertyNo != "")
                {
                    // A property email sends a separate message to each comma-separated To entry,
                    // all recorded under the same EmailNo and PropertyNo. Two addresses give a
                    // total of 2, and success counts each Send that returns true.
                    string[] emailAdd = txtName.Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    total = emailAdd.Length;
                    foreach (string item in emailAdd)
                    {
                        if (Send(PropertyNo, item, mailBody))
                        {
                            success++;
                        }
                    }
                }
                else
                {
                    // Other emails are a single message. With an empty first argument Send takes
                    // the recipient from RecipientData or RecipientEmail and does not read its
                    // second argument.
                    total = 1;
                    if (Send("", "", mailBody))
                    {
                        success = 1;
                    }
                }

            }
            catch (Exception ex)
            {
                // SMTP and attachment errors from Send arrive here. Progress is hidden because
                // Send shows it before sending.
                Log.Error(ex.ToString());
                Program.HideProgress();
                MessageBox.Show("Email setting is not correct. Please check system settings or consult with your administrator.", "Holiday Manager");
                Emailed = false;
                Editor.CloseDocument();
            }

            // The count is shown even after an exception, with success holding the messages sent
            // before the error. The form then closes.
            MessageBox.Show(success.ToString() + " out of " + total.ToString() + " email(s) are sent.", "Holiday Manager");
            Close();
            // FormClosing also calls CloseDocument, inside a try that logs any exception.
            Editor.CloseDocument();
        }

        private void chkEmailFooter_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the footer list usable only while the box is checked. ShowPropertyEmail
            // disables the list again right after it checks this box.
            if (chkEmailFooter.Checked)
                cmbFooter.Enabled = true;
            else
                cmbFooter.Enabled = false;
        }

        private void chkRecCopy_CheckedChanged(object sender, EventArgs e)
        {
            
            // Checking the box fills CC with the logged-in user's Email from the users table and
            // falls back to the COMPANY_EMAIL setting when that value is empty. Unchecking clears
            // CC.
            if (chkRecCopy.Checked)
            {
                // Loads the whole users table and filters it in memory by LoginName, taking the
                // first match.
                DBTableAdapters.tblUsersTableAdapter adptUser = new DBTableAdapters.tblUsersTableAdapter();
                tblUsersDataTable tableUser = new tblUsersDataTable();
                adptUser.Fill(tableUser);
             
            DataRow[] drUserEmail = tableUser.Select("LoginName='" + Program.UserID + "'");
            string userEmailAdd = drUserEmail[0]["Email"].ToString();
                
                txtCC.Text = userEmailAdd;
                  
                if (userEmailAdd == "" || userEmailAdd == null)
                {
                    txtCC.Text = Program.SystemSetups.FindBySystemKeyName("COMPANY_EMAIL")["SystemKeyValue"].ToString();
                }
            }
            else
            {
                chkRecCopy.Checked = false;
                txtCC.Text = "";
            }
        }

        /// <summary>
        /// Adds one picked file per click and keeps two parallel strings: AttachExtraFile with full
        /// paths for Send, and TotalAttachFile with extension-less names for txtPath.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = openFileDialog1.FileName;

                string filename = txtPath.Text;
                FileInfo fileInfo = new System.IO.FileInfo(txtPath.Text.Trim());
                // 5242880 bytes is 5 MB. If the user declines a larger file, txtPath goes back to
                // the preset file's name or the previous list, and nothing is added.
                if (fileInfo.Length > 5242880)
                {
                    if (MessageBox.Show("File size is more than 5 MB, do you want to send it?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        if (TotalAttachFile == "")
                        {
                            txtPath.Text = string.IsNullOrEmpty(this.FileName) ? "" : new System.IO.FileInfo(this.FileName).Name;
                        }
                        else
                        {
                            txtPath.Text = TotalAttachFile;
                        }

                        return;
                    }
                }
                // Display names drop the extension, while the path lists keep the full path held
                // in filename.
                string fileName = Path.GetFileNameWithoutExtension(openFileDialog1.SafeFileName);
                // The first pick that finds FileName set merges the preset paths into
                // AttachExtraPath. Every later pick takes the final else branch and only appends.
                if (AttachExtraPath == "")
                {
                    if (FileName != null)
                    {
                        // Preset lists from ShowEmailSelection end with a comma, so appending the
                        // picked path yields a proper list. For example, FileName
                        // "C:\L\x.pdf,C:\L\y.pdf," with pick "C:\D\z.txt" gives AttachExtraFile
                        // "C:\L\x.pdf,C:\L\y.pdf,C:\D\z.txt".
                        if (FileName.Contains(","))
                        {
                          
                            AttachExtraPath = AttachExtraPath + FileName + filename;
                            AttachExtraFile = AttachExtraPath;

                            string[] reportName = FileName.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string item1 in reportName)
                            {

                                totalReportName = new System.IO.FileInfo(item1).Name;
                                
                                // For the two-preset example, the first pass adds "x.pdf," plus a
                                // line break. The second adds "y.pdf," plus a line break and then
                                // "z", giving the display "x.pdf / y.pdf / z" on separate lines.
                                if (TotalAttachFile == "")
                                {
                                    if (reportName.Length > 1)
                                    {
                                        TotalAttachFile += totalReportName + ",\r\n";
                                    }
                                    else
                                    {
                                        TotalAttachFile += totalReportName + ",\r\n" + fileName;
                                    }
                                }
                                else
                                {
                                    TotalAttachFile += totalReportName + ",\r\n" + fileName;
                                }
                               
                            }
                            txtPath.Text = TotalAttachFile;
                        }
                        else
                        {
                            // A single preset path gets a comma before the picked path. If
                            // FileName is empty, the list starts with a comma that Send's split
                            // drops, and only the picked name is displayed.
                            AttachExtraPath = AttachExtraPath + FileName + "," + filename;
                            AttachExtraFile = AttachExtraPath;
                            if (!string.IsNullOrEmpty(FileName))
                            {
                                string fileInfoName = new System.IO.FileInfo(FileName).Name;
                                TotalAttachFile += fileInfoName + ",\r\n" + fileName;
                                txtPath.Text = TotalAttachFile;
                            }
                            else
                            {
                                TotalAttachFile = fileName;
                                txtPath.Text = TotalAttachFile;
                            }
                        }
                    }
                    else
                    {
                        // With no presets the path list begins with a comma, which Send removes
                        // when it splits with RemoveEmptyEntries.
                        AttachExtraFile = AttachExtraFile + "," + filename;
                        if (TotalAttachFile != "")
                        {
                            TotalAttachFile += ",\r\n" + fileName;
                        }
                        else
                        {
                            TotalAttachFile = fileName;
                        }
              
                        txtPath.Text = TotalAttachFile;
                    }
                }
                else
                {
                    // Later picks append to both strings and leave AttachExtraPath as it is.
                    AttachExtraFile = AttachExtraFile + "," + filename;
                    if (TotalAttachFile != "")
                    {
                        TotalAttachFile += ",\r\n" + fileName;
                    }
                    else
                    {
                        TotalAttachFile = fileName;
                    }
                   
                    txtPath.Text = TotalAttachFile;
                    
                }
            }
           
        }

        private void cmbFooter_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The --None-- entry is a plain string, so selecting it clears FooterImage. Every
                // other entry is a KeyValuePair whose Value is the image link.
                FooterImage = cmbFooter.SelectedItem is KeyValuePair<string, string> ? ((KeyValuePair<string, string>)cmbFooter.SelectedItem).Value : "";
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }

        private void FormDocumentEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Closes the editor document on every close path. Any exception, including one
                // thrown when Editor was never assigned, is only logged.
                Editor.CloseDocument();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }

        private void FormDocumentEmail_Shown(object sender, EventArgs e)
        {
            // Moves focus into the editor panel once the form is on screen.
            pnlEditor.Focus();
        }

        /// <summary>
        /// Stores the email as a pending letter instead of sending it. Only ShowEmailForAll makes
        /// this button visible, and it needs a subject and a non-empty RecipientEmail.
        /// </summary>
        private void btnQueue_Click(object sender, EventArgs e)
        {
            if (txtSubject.Text == "")
            {
                MessageBox.Show("There is no subject in the subject field.", "Holiday Manager");
                txtSubject.Focus();
                return;
            }

            if (RecipientEmail != string.Empty)
            {
                try
                {
                    // IDs are "PE", a space, the four-digit year, a slash and the next number
                    // padded to four digits, so a next number of 7 ends in "/0007". PadLeft never
                    // shortens a value, so 12345 stays five digits.
                    string keyPre = "PE " + DateTime.Now.ToString("yyyy") + "/";
                    string newPendingLetterNo = new DBProcTableAdapters.QueriesTableAdapter().GetNextPendingLetterID(keyPre).ToString();
                    string pendingLetterID = keyPre + newPendingLetterNo.PadLeft(4, '0');

                    DBTableAdapters.tblPendingLettersTableAdapter adptPendingLetter = new DBTableAdapters.tblPendingLettersTableAdapter();
                    tblPendingLettersDataTable tablePendingLetter = new tblPendingLettersDataTable();
                    // The full pending-letters table is filled so that the new row can be added
                    // and written with Update, which sends only changed rows.
                    adptPendingLetter.Fill(tablePendingLetter);

                    DataRow drPendingLetter = tablePendingLetter.NewRow();
                    drPendingLetter["PendingLetterID"] = pendingLetterID;
                    drPendingLetter["LetterID"] = "1";
                    drPendingLetter["LetterName"] = txtSubject.Text;
                    drPendingLetter["DateAdd"] = DateTime.Now;
                    // The recipient's first letter picks the column: O owner, P property, H
                    // holiday maker, M maintenance provider. Any other prefix sets none of these
                    // columns.
                    if (RecipientId.StartsWith("O"))
                        drPendingLetter["OwnerID"] = RecipientId;
                    else if (RecipientId.StartsWith("P"))
                        drPendingLetter["PropertyID"] = RecipientId;
                    else if (RecipientId.StartsWith("H"))
                        drPendingLetter["HolidayMakerID"] = RecipientId;
                    else if (RecipientId.StartsWith("M"))
                        drPendingLetter["MaintenanceProviderID"] = RecipientId;
                    drPendingLetter["OtherID"] = BookingRefNo;
                    drPendingLetter["To"] = RecipientEmail;
                    drPendingLetter["LetterSub"] = txtSubject.Text;
                    drPendingLetter["Salutation"] = "";
                    drPendingLetter["LetterFileLink"] = LetterFileLink;
                    // RecipientAdd holds the booking or task number when there is one, and the
                    // recipient reference otherwise.
                    if (!string.IsNullOrEmpty(BookingRefNo))
                        drPendingLetter["RecipientAdd"] = BookingRefNo;
                    else
                        drPendingLetter["RecipientAdd"] = RecipientId;
                    drPendingLetter["CreatedBy"] = Program.UserID;
                    drPendingLetter["CreatedDate"] = DateTime.Now;
                    // Footer name and link are stored only when the box is checked and a real
                    // image, not --None--, is selected.
                    if (chkEmailFooter.Checked && cmbFooter.SelectedItem is KeyValuePair<string, string>)
                    {
                        drPendingLetter["FooterImageName"] = cmbFooter.Text;
                        drPendingLetter["FooterImageLink"] = ((KeyValuePair<string, string>)cmbFooter.SelectedItem).Value;
                    }
                    // Marked pending. SaveEmailHistory later sets IsPending to No for the IDs it
                    // finds in LetterId.
                    drPendingLetter["IsPending"] = "Yes";
                    tablePendingLetter.Rows.Add(drPendingLetter);
                    adptPendingLetter.Update(tablePendingLetter);

                    Program.MBox("Letter(s) added to queue.");
                    Emailed = false;

                    // The form closes only after the row is saved; on error it stays open with the
                    // error shown.
                    this.Close();
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                    MessageBox.Show("Error occurred while filling the table.", "Holiday Manager");
                }
            }
            else
            {
                MessageBox.Show("Please select recipient(s).", "Holiday Manager");
                return;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new GUID-named folder under the letter location and returns the relative path
        /// "folder\name" plus the extension, with name taken from LetterName. A .doc request with
        /// an empty LetterName uses PropertyEmail as the name. Example: LetterName "Welcome.html"
        /// with ".pdf" gives "&lt;guid&gt;\Welcome.pdf".
        /// </summary>
        string GetNewFileName(string extension)
        {
            string folderName = System.Guid.NewGuid().ToString();
            string localPath = Program.GetLetterFileLocationNoCheck(folderName);
            if (!Directory.Exists(localPath))
                Directory.CreateDirectory(localPath);

            string letterName = this.LetterName;
            if (extension.Contains(".doc") && letterName == "")
            {
                return folderName + @"\PropertyEmail" + extension;
            }
            // Contains picks the case, but the suffix is removed by length, 5 characters for .html
            // and 4 for .pdf, so the extension is assumed to end the name.
            if (letterName.Contains(".html"))
            {
                letterName = letterName.Substring(0, letterName.Length - 5);
            }
            else if (letterName.Contains(".pdf"))
            {
                letterName = letterName.Substring(0, letterName.Length - 4);
            }
            return folderName + @"\" + letterName + extension;
        }

        /// <summary>
        /// Works like GetNewFileName, but any LetterName without .html becomes BodyText, so a PDF
        /// letter's body is saved as "&lt;guid&gt;\BodyText.html".
        /// </summary>
        string GetBodyFileName(string extension)
        {
            string folderName = System.Guid.NewGuid().ToString();
            string localPath = Program.GetLetterFileLocationNoCheck(folderName);
            if (!Directory.Exists(localPath))
                Directory.CreateDirectory(localPath);

            string letterName = this.LetterName;
            if (letterName.Contains(".html"))
            {
                letterName = letterName.Substring(0, letterName.Length - 5);
            }
            else
            {
                letterName = "BodyText";
            }
            return folderName + @"\" + letterName + extension;
        }

        /// <summary>
        /// Returns the same relative .doc path on every call after the first, so the property-email
        /// document is saved and reloaded at one place.
        /// </summary>
        string GetRawFileName()
        {
            if (this.RawFileName == null || this.RawFileName == "")
            {
                this.RawFileName = GetNewFileName(".doc");
            }
            return this.RawFileName;
        }

        /// <summary>
        /// Adds a --None-- string first, then one KeyValuePair(ImageName, ImageLink) per row. With
        /// no rows the list holds only --None--.
        /// </summary>
        void LoadImagesCombos(ComboBox cmbBox, DataTable source)
        {
            cmbBox.Items.Add("--None--");
            if (source.Rows.Count > 0)
            {
                for (int i = 0; i < source.Rows.Count; i++)
                {
                    string key = source.Rows[i]["ImageName"].ToString();
                    string value = source.Rows[i]["ImageLink"].ToString();
                    cmbBox.Items.Add(new KeyValuePair<string, string>(key, value));
                    // Replaces the designer's ImageName/ImageLink members with Key and Value so
                    // that the pair's Key is shown in the list.
                    cmbBox.DisplayMember = "Key";
                    cmbBox.ValueMember = "Value";

                }
            }
        }

        /// <summary>
        /// Builds and sends one message, then records history. A non-empty propNo means a property
        /// email addressed to emailID; otherwise the recipient is RecipientData.DefaultEmail or
        /// RecipientEmail. Returns false after a message box when an address fails to parse; SMTP,
        /// attachment and image errors propagate to btnSend_Click.
        /// </summary>
        private bool Send(string propNo, string emailID, string bodyText)
        {
            string[] propRefNo = new string[500];
            string propertyBrocPic = "";
            MailAddress fromAdd;
            MailAddress ccAdd = null;
            try
            {
                // The address built here becomes the message's recipient. MailMessage below takes
                // ToAdd, the configured address, as the sender.
                if (propNo != "")
                {
                    if (this.SelectedHolidayMaker != null)
                    {
                        fromAdd = new MailAddress(emailID);
                    }
                    else
                    {
                        fromAdd = new MailAddress(emailID);
                    }
                }
                else if (RecipientData != null)
                {
                    fromAdd = new MailAddress(RecipientData.DefaultEmail);
                }
                else
                {
                    fromAdd = new MailAddress(RecipientEmail);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Invalid email address in To field", "Holiday Manager");
                return false;
            }

            // Each CC entry is parsed only to validate it. ccAdd ends up as the last entry and
            // later serves only as a sign that CC is non-empty.
            if (txtCC.Text != "")
            {
                try
                {
                    foreach (string ccItem in txtCC.Text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        ccAdd = new MailAddress(ccItem);
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                    MessageBox.Show("Invalid email address in CC field", "Holiday Manager");
                    return false;
                }
            }
            // The sender address comes from the EMAIL_FROM_ADDRESS setting.
            MailAddress ToAdd = new MailAddress(Program.SystemSetups.FindBySystemKeyName("EMAIL_FROM_ADDRESS")["SystemKeyValue"].ToString());

            string smtpAddress = Program.SystemSetups.FindBySystemKeyName("EMAIL_SMTP_SERVER")["SystemKeyValue"].ToString();
            // The port goes through Convert.ToInt16, so a setting above 32767 throws
            // OverflowException.
            int smtpPort = Convert.ToInt16(Program.SystemSetups.FindBySystemKeyName("EMAIL_SMTP_PORT")["SystemKeyValue"]);
            string username = Program.SystemSetups.FindBySystemKeyName("EMAIL_USERNAME")["SystemKeyValue"].ToString();
            string password = Program.SystemSetups.FindBySystemKeyName("EMAIL_PASSWORD")["SystemKeyValue"].ToString();
            bool isSecured = Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("EMAIL_SECURED")["SystemKeyValue"]);

            // Uses the stored username and password rather than the Windows login, with SSL taken
            // from EMAIL_SECURED. Timeout is in milliseconds, so 1800000 allows 30 minutes per
            // send.
            SmtpClient smtp = new SmtpClient(smtpAddress, smtpPort);
            NetworkCredential netCred = new NetworkCredential(username, password);
            smtp.UseDefaultCredentials = false;
            smtp.Credentials = netCred;
            smtp.EnableSsl = isSecured;
            smtp.Timeout = 1800000;
            // Disposed in the finally block; disposing a MailMessage also releases the attachments
            // and alternate views added below.
            MailMessage msg = new MailMessage(ToAdd, fromAdd);
            try
            {
            // CC entries are added as raw strings from the text box, the same list that was
            // validated above.
            if (ccAdd != null)
            {
                foreach (string item in this.txtCC.Text.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    msg.CC.Add(item);
                }
            }
            // Attachments are added only when txtPath shows text. Paths come from AttachExtraFile
            // after any Attach click, or otherwise from the preset FileName list.
            if (txtPath.Text.Trim() != string.Empty)
            {
                if (AttachExtraFile != "")
                {
                    string[] filesToAttach = AttachExtraFile.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (String file in filesToAttach)
                    {
                        Attachment att = new Attachment(file);
                        msg.Attachments.Add(att);
                    }
                }
                else
                {
                    string[] filesToAttach = this.FileName.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (String file in filesToAttach)
                    {
                        Attachment att = new Attachment(file);
                        msg.Attachments.Add(att);
                    }
                }

            }

            msg.Subject = txtSubject.Text;

            // Progress is shown here. It is hidden at the end on success, or by btnSend_Click's
            // catch on failure.
            Program.ShowProgress("Sending mail…");
            // An empty body adds no HTML view, so neither property pictures nor the footer are
            // attached.
            if (!string.IsNullOrEmpty(bodyText))
            {
                if (chkEmailFooter.Checked && this.FooterImage != "")
                {
                    // Inserts the footer image before the first closing body tag, found
                    // case-insensitively, or appends it when there is no such tag. cid:emailfooter
                    // must match the ContentId set below.
                    int bodyIndex = bodyText.ToLower().IndexOf("</body>");
                    if (bodyIndex == -1)
                    {
                        bodyText = bodyText + "<br />" + "<img src=cid:emailfooter />";
                    }
                    else
                    {
                        bodyText = bodyText.Insert(bodyIndex, "<br />" + "<img src=cid:emailfooter />");
                    }
                }

                AlternateView avHTML = AlternateView.CreateAlternateViewFromString
                (bodyText, null, "text/html");

                // Embeds one resized picture per property with ContentId pic1, pic2 and so on in
                // PropRefNo order. ShowPropertyEmail wrote img tags with the same numbering, so
                // the list order must not change between the two.
                if ((this.PropRefNo).Count != 0)
                {
                    int count = 1;

                    DBProcTableAdapters.SearchPropertyBookingAvailabilityR2TableAdapter adptProperties = new DBProcTableAdapters.SearchPropertyBookingAvailabilityR2TableAdapter();
                    DBProc.SearchPropertyBookingAvailabilityR2DataTable PropertyTable = new DBProc.SearchPropertyBookingAvailabilityR2DataTable();
                    for (int i = 0; i < (this.PropRefNo).Count; i++)
                    {
                        propRefNo[i] = (this.PropRefNo)[i];
                        // Searches by reference number only; every other filter of the search
                        // procedure is passed as null.
                        adptProperties.Fill(PropertyTable, propRefNo[i], null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
                        propertyBrocPic = "";
                        // The same table is refilled on each pass and filtered to this reference.
                        // If there is no row, or the location comes back empty, the blank image
                        // under FILE_SERVER is used instead.
                        DataRow[] dr = PropertyTable.Select("RefNo='" + propRefNo[i] + "'");
                        if (dr.Length != 0)
                        {
                            propertyBrocPic = Program.GetFileLocation(dr[0]["ImageLink"].ToString());
                        }
                        if (propertyBrocPic == "")
                        {
                            propertyBrocPic = Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString() + Program.GetBlankImage();
                        }
                        // ImageFileName writes a resized JPEG copy, and that copy is the file
                        // embedded.
                        LinkedResource img = new LinkedResource(ImageFileName(propertyBrocPic), "image/jpeg");
                        img.ContentId = "pic" + count;
                        avHTML.LinkedResources.Add(img);
                        count++;
                    }

                }

                // The footer file is embedded with ContentId emailfooter so that the cid inserted
                // above resolves.
                if (chkEmailFooter.Checked && this.FooterImage != "")
                {
                    LinkedResource img = new LinkedResource(Program.GetFileLocation(this.FooterImage));
                    img.ContentId = "emailfooter";
                    avHTML.LinkedResources.Add(img);
                }
                msg.AlternateViews.Add(avHTML);
            }
           
            // Sends synchronously; the form waits here for up to the timeout set above.
            smtp.Send(msg);
            }
            finally
            {
                msg.Dispose();
            }
            // History is written only after a successful send. Property emails call EmailHistoryR2
            // directly with the description "subject (To field)", and pass the holiday-maker
            // reference only when it starts with H.
            if (propNo != "")
            {
                if (HMakerRefNo.StartsWith("H"))
                {
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(this.HMakerRefNo, null, null, propNo, null, null, "Email",
                    txtSubject.Text + " (" + txtName.Text + ")", this.EmailNo, Program.UserID, DateTime.Now, "");
                }
                else 
                {
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, propNo, null, null, "Email",
                    txtSubject.Text + " (" + txtName.Text + ")", this.EmailNo, Program.UserID, DateTime.Now, "");
                }
                
            }
            else
            {
                // Other emails use SaveLetterHistory for a RecipientData recipient and
                // SaveEmailHistory otherwise; both are given HistoryFileLink.
                if (RecipientData != null)
                {
                    SaveLetterHistory(this.HistoryFileLink);
                }
                else
                    SaveEmailHistory(this.HistoryFileLink);
            }

            Program.HideProgress();
            Emailed = true;
            return true;
        }


        /// <summary>
        /// Saves the editor as .doc in a new GUID folder and inserts a tblPropertiesEmail row. The
        /// row's ID, "PM", the year, a slash and a four-digit padded number, is written to EmailNo.
        /// On failure EmailNo and PropertyNo are cleared so that btnSend_Click stops.
        /// </summary>
        private void SaveToPropertyEmail()
        {
            string fileName = GetNewFileName(".doc");
       
            Editor.SaveAsDoc(Program.GetLetterFileLocationNoCheck(fileName));
            // Marks the editor unmodified once its content is on disk.
            Editor.IsModified = false;
            try
            {
                adptPropEmail = new DBTableAdapters.tblPropertiesEmailTableAdapter();
                tablePropEmail = new tblPropertiesEmailDataTable();
                adptPropEmail.Fill(tablePropEmail);
            
                // The next number is requested per prefix, so each year's sequence is separate.
                string keyPre = "PM" + DateTime.Now.ToString("yyyy") + "/";
                string newNo = new DBProcTableAdapters.QueriesTableAdapter().GetNextPropEmailID(keyPre).ToString();
                EmailNo = keyPre + newNo.PadLeft(4, '0');

                DataRow drPropertiesEmail = null;
                drPropertiesEmail = tablePropEmail.NewRow();
                drPropertiesEmail["EmailID"] = EmailNo;
                drPropertiesEmail["RecipientRefNo"] = HMakerRefNo;
           
                // Joins PropRefNo into a comma list and drops the trailing comma, so references A1
                // and B2 give "A1,B2". The list is appended to whatever PropertyNo already holds.
                for (int i = 0; i < PropRefNo.Count; i++)
                {
                    PropertyNo = PropertyNo + PropRefNo[i] + ",";
                }
                if (PropertyNo.EndsWith(","))
                {
                    PropertyNo = PropertyNo.TrimEnd(new char[] { ',' })??"";
                }
                drPropertiesEmail["PropertyRefNo"] = PropertyNo;
                drPropertiesEmail["RecipientEmail"] = txtName.Text;
                drPropertiesEmail["CarbonCopy"] = txtCC.Text;
    
                // BodyText stores the relative .doc path, which ShowPropertyEmail loads later to
                // view this email.
                drPropertiesEmail["BodyText"] = fileName;
                       
                drPropertiesEmail["CreatedBy"] = Program.UserID;
                drPropertiesEmail["CreatedDate"] = DateTime.Now;

                tablePropEmail.Rows.Add(drPropertiesEmail);
                adptPropEmail.Update(tablePropEmail);

            }
            catch (Exception ex)
            {
                EmailNo = "";
                PropertyNo = "";
                Log.Error(ex.ToString());
                MessageBox.Show("Data not saved.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Same flow for non-property emails: a .doc body file, then a tblAccountsEmail row whose
        /// ID is written to EmailNo, or an empty EmailNo on failure.
        /// </summary>
        private void SaveToAccountsEmail()
        {
            string fileName = GetNewFileName(".doc");
            Editor.SaveAsDoc(Program.GetLetterFileLocationNoCheck(fileName));        
            Editor.IsModified = false;
            try
            {
                adptAccountsEmail = new DBTableAdapters.tblAccountsEmailTableAdapter();
                tableAccountsEmail = new tblAccountsEmailDataTable();
                adptAccountsEmail.Fill(tableAccountsEmail);
                string keyPre = "";

                DataRow drAccountsEmail = null;
                drAccountsEmail = tableAccountsEmail.NewRow();
               
                // The key prefix records the email kind: CLet for a RecipientData letter, AE for a
                // report, PLet for selected letters, and no prefix when none of these is set.
                // ShowPropertyEmail recognises AE, CLet and PLet to reopen the record read-only.
                if (RecipientData != null)
                {
                    keyPre = "CLet" + DateTime.Now.ToString("yyyy") + "/";
                    drAccountsEmail["RecipientRefNo"] = RecipientData.RefNo;
                    drAccountsEmail["LetterRefNo"] = RecipientData.LetterRefNo;
                }
                else if (ReportName != "")
                {
                    keyPre = "AE" + DateTime.Now.ToString("yyyy") + "/";
                    drAccountsEmail["RecipientRefNo"] = RecipientId;
                }                
                else if (LetterId != "")
                {
                    keyPre = "PLet" + DateTime.Now.ToString("yyyy") + "/";
                    drAccountsEmail["RecipientRefNo"] = RecipientId;
                }                

                // The number is padded to four digits, so 12 becomes "0012" after the prefix.
                string newNo = new DBProcTableAdapters.QueriesTableAdapter().GetNextEmailID(keyPre).ToString();
                EmailNo = keyPre + newNo.PadLeft(4, '0');

                drAccountsEmail["EmailID"] = EmailNo;
                drAccountsEmail["Subject"] = txtSubject.Text;
                drAccountsEmail["CarbonCopy"] = txtCC.Text;
                // Attachment stores the names displayed in txtPath, not the full paths.
                drAccountsEmail["Attachment"] = txtPath.Text;
                // FooterImage stores the displayed footer name; ShowPropertyEmail writes it back
                // into the combo's text.
                drAccountsEmail["FooterImage"] = cmbFooter.Text;
                if (chkRecCopy.Checked)
                {
                    drAccountsEmail["ReceiveCopy"] = "Yes";
                }
                else 
                    drAccountsEmail["ReceiveCopy"] = "No";

                drAccountsEmail["RecipientEmail"] = txtName.Text;
               
                drAccountsEmail["BodyText"] = fileName;

                drAccountsEmail["CreatedBy"] = Program.UserID;
                drAccountsEmail["CreatedDate"] = DateTime.Now;

                tableAccountsEmail.Rows.Add(drAccountsEmail);
                adptAccountsEmail.Update(tableAccountsEmail);

            }
            catch (Exception ex)
            {
                EmailNo = "";
                Log.Error(ex.ToString());
                MessageBox.Show("Data not saved.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Builds the HTML block for one property from the search procedure. It has a heading of
        /// name, locality and brochure reference, then a table with a thumbnail, a link to
        /// WebAddress, sleeps, bedrooms, price band, changeover day, short breaks and four
        /// marketing options. The thumbnail's src is cid plus pic, matched to a LinkedResource in
        /// Send. Returns an empty string when the reference has no row.
        /// </summary>
        private string ShowProperty(string RefNo, string pic)
        {
            string strOwnerName = "";
            string strProp = "";
            string band = "";
            string currChangeoverDay = "";
            string sleepNum = "";
            string bedroomNum = "";
            string bathroomNum = "";
            string brocref = "";
            string shortBreak = "";
            string marketOptionLabel1 = "";
            string marketOptionLabel2 = "";
            string marketOptionLabel3 = "";
            string marketOptionLabel4 = "";
            string marketOption1 = "";
            string marketOption2 = "";
            string marketOption3 = "";
            string marketOption4 = "";
            string detailPage = "";
            string output = "";

            DBProcTableAdapters.SearchPropertyBookingAvailabilityR2TableAdapter adptSearchProperty = new DBProcTableAdapters.SearchPropertyBookingAvailabilityR2TableAdapter();
            DBProc.SearchPropertyBookingAvailabilityR2DataTable tableSearchProperty = new DBProc.SearchPropertyBookingAvailabilityR2DataTable();
            
            adptSearchProperty.Fill(tableSearchProperty, RefNo, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            // Only the first row matching the reference is used.
            DataRow[] RowProperty = tableSearchProperty.Select("RefNo='" + RefNo + "'");
            if (RowProperty.Length != 0)
            {
                DataRow rowProperty = RowProperty[0];
                strOwnerName = rowProperty["PropName"].ToString();
                strProp = rowProperty["Locality"].ToString();
                band = rowProperty["BandName"].ToString();
                currChangeoverDay = rowProperty["CurrentChangeoverDay"].ToString();
                sleepNum = rowProperty["Sleeps"].ToString();
                bedroomNum = rowProperty["Beds"].ToString();
                bathroomNum = (rowProperty["Bathrooms"]).ToString();
                brocref = rowProperty["BrocRef"].ToString();
                // ShortBreaks shows Available only when its text is True; each marketing option
                // shows Yes only for 1.
                shortBreak = (rowProperty["ShortBreaks"].ToString() == "True" ? "Available" : "Not Available");
                marketOptionLabel1 = rowProperty["MarketingOptionLabel1"].ToString();
                marketOptionLabel2 = rowProperty["MarketingOptionLabel2"].ToString();
                marketOptionLabel3 = rowProperty["MarketingOptionLabel3"].ToString();
                marketOptionLabel4 = rowProperty["MarketingOptionLabel4"].ToString();
                marketOption1 = (rowProperty["MarketingOption1"].ToString() == "1" ? "Yes" : "No");
                marketOption2 = (rowProperty["MarketingOption2"].ToString() == "1" ? "Yes" : "No");
                marketOption3 = (rowProperty["MarketingOption3"].ToString() == "1" ? "Yes" : "No");
                marketOption4 = (rowProperty["MarketingOption4"].ToString() == "1" ? "Yes" : "No");
                detailPage = rowProperty["WebAddress"].ToString();
                output = "<div style='color:#0033CC;font-weight:bold;float: none;margin:10px 0px 0px 0px;'>" + strOwnerName + " | " + strProp + " | " + brocref +
                    "</div><br/><br/>" +
                 "<table><tr>" +

                 "<td width='190px' style='margin: 4px;'" + "rowspan='5'> " + 
                 "<img alt='xyz' src='cid:" + pic + "' " + "style='height: 35px; width: 50px' />" + "</td>" +
                    "<td  colspan='6' height='20px' style='text-align:right;" +
                 "margin: 4px;'> " +
                "<a href='" + detailPage + "'>Full Description</a></td>" +
                    "</tr><tr>" +
                    "<td width='60px' height='20px' style='font-size: 13px;margin: 4px;'>" +
                    "Sleeps" + "</td>" +
                    "<td width='60px' height='20px' style='font-size: 13px;margin: 4px;'>" +
                    sleepNum + "</td>" +   
                    "<td width='60px'height='20px' style='font-size: 13px;margin: 4px;'>" +
                    "Bedroom" + "</td>" +
                    "<td width='180px' height='20px' style='font-size: 13px;margin: 4px;'>" +
                    bedroomNum + "</td" + 
                    "><td width='240px' height='20px' style='font-size: 13px;" +
                    "margin: 4px;'>" +
                    marketOptionLabel1 + "</td" +
                    "><td width='60px' height='20px' style='font-size: 13px;margin: 4px;'>" +
                     marketOption1 + "</td>" + "</tr><tr>" +
                    "<td colspan='2' style='font-size: 13px;margin: 4px;'>" +
                    "Price Band" + "</td>" +
                    "<td colspan='2' style='font-size: 13px;margin: 4px;'>" +
                    band + "</td>" +
                    "<td width='240px' style='font-size: 13px;margin: 4px;'>" +
                    marketOptionLabel2 + "</td" +
                    "><td width='60px' style='font-size: 13px;margin: 4px;'>" +
                    marketOption2 + "</td> </tr><tr><td colspan='2' style='font-size: 13px;" +
                    "margin: 4px;'>" + "Changeover Day" + "</td>" + "<td colspan='2' style='" +
                    "font-size: 13px;margin: 4px;'>" + currChangeoverDay + "</td>" +
                    "<td width='240px' style='font-size: 13px;margin: 4px;'>" +
                    marketOptionLabel3 + "</td" +
                    "><td width='60px' style='font-size: 13px;margin: 4px;'>" +
                     marketOption3 + "</td>" + "</tr><tr><td colspan='2' " +
                     "style='font-size: 13px;" +
                     "margin: 4px;'>" +
                     "Short Breaks" +
                     "</td>" + "<td colspan='2' style='font-size: 13px;margin: 4px;'>" +
                     shortBreak + "</td>" +
                    "<td width='240px' style='font-size: 13px;margin: 4px;'>" +
                    marketOptionLabel4 + "</td" +
                    "><td width='60px' style='font-size: 13px;margin: 4px;'>" +
                    marketOption4 + "</td></tr></table>";
            }
            return output;
        }

        /// <summary>
        /// Records history for a single RecipientData letter. The path is cut to start at Letters,
        /// and the recipient's first letter picks the argument slot: H first, O second, M third, P
        /// fourth, B or U fifth. Errors are only logged, including the Substring failure on a path
        /// without Letters, where IndexOf gives -1.
        /// </summary>
        private void SaveLetterHistory(string expoerFileName)
        {
            try
            {
                // An empty LetterName is replaced with Letter on the object passed to ShowEmail.
                if (RecipientData.LetterName == "")
                {
                    RecipientData.LetterName = "Letter";
                }
                if (this.IsEmail)
                {
                    string reportLibrary = "Letters";
                    // For an export at C:\Files\Letters\a\b.pdf, the stored path is
                    // "Letters\a\b.pdf".
                    int iStartIndex = expoerFileName.IndexOf(reportLibrary);
                    string reportFileName = expoerFileName.Substring(iStartIndex);

                    if ((RecipientData.RefNo).StartsWith("H"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(RecipientData.RefNo, null, null, null, null, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, reportFileName);
                    }
                    if ((RecipientData.RefNo).StartsWith("O"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, RecipientData.RefNo, null, null, null, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, reportFileName);
                    }
                    if ((RecipientData.RefNo).StartsWith("M"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, RecipientData.RefNo, null, null, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, reportFileName);
                    }
                    if ((RecipientData.RefNo).StartsWith("P"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, RecipientData.RefNo, null, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, reportFileName);
                    }
                    if ((RecipientData.RefNo).StartsWith("B"))
                    { 
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, null, RecipientData.RefNo, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, reportFileName);
                    }
                    if ((RecipientData.RefNo).StartsWith("U"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, null, RecipientData.RefNo, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, reportFileName);
                    }
                }
                else
                {
                    string reportLibrary = "Letters";
                    int iStartIndex = expoerFileName.IndexOf(reportLibrary);
                    string reportFileName = expoerFileName.Substring(iStartIndex);

                    if ((RecipientData.RefNo).StartsWith("H"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(RecipientData.RefNo, null, null, null, null, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, reportFileName);
                    }
                    if ((RecipientData.RefNo).StartsWith("O"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, RecipientData.RefNo, null, null, null, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, reportFileName);
                    }
                    if ((RecipientData.RefNo).StartsWith("M"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, RecipientData.RefNo, null, null, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, reportFileName);
                    }
                    if ((RecipientData.RefNo).StartsWith("P"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, RecipientData.RefNo, null, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, reportFileName);
                    }
                    if ((RecipientData.RefNo).StartsWith("B"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, null, RecipientData.RefNo, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, reportFileName);
                    }
                    if ((RecipientData.RefNo).StartsWith("U"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, null, RecipientData.RefNo, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, reportFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the form for one recipient's exported letter. With email true, the export becomes
        /// the editor body and is also saved as a PDF in a new GUID folder for history. Otherwise
        /// the export becomes the attachment under a blank body. Show runs first, so Load has
        /// filled the footer list before these fields are set.
        /// </summary>
        public static void ShowEmail(string exportFileName, bool email, FormLetter.RecipientData recipientData)
        {

            FormDocumentEmail frmEmailForDoc = new FormDocumentEmail();
            frmEmailForDoc.Show();
            frmEmailForDoc.IsEmail = email;
            frmEmailForDoc.Editor = new OOEditor();

            #region Email
            try
            {
                if (email == true)
                {
                    frmEmailForDoc.txtName.Text =
                    recipientData.FullName;
                    try
                    {
                        // A load error is shown, but setup continues, so the form can open with an
                        // empty editor.
                        frmEmailForDoc.Editor.LoadDocumentFromFile(Program.GetLetterFileLocation(exportFileName), false, false);

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    // LetterName must be set before GetNewFileName, which derives the PDF name
                    // from it.
                    frmEmailForDoc.LetterName = new FileInfo(exportFileName).Name;
                    frmEmailForDoc.HistoryFileLink
                    = Program.GetLetterFileLocationNoCheck(frmEmailForDoc.GetNewFileName(".pdf"));
                    frmEmailForDoc.Editor.SaveAsPDF(frmEmailForDoc.HistoryFileLink);
                }
                else
                {

                    frmEmailForDoc.txtName.Text = recipientData.FullName;
                    // FileName holds the full path used by Send; txtPath shows only the file name.
                    frmEmailForDoc.FileName = Program.GetLetterFileLocationNoCheck(exportFileName);
                    frmEmailForDoc.txtPath.Text = new FileInfo(frmEmailForDoc.FileName).Name;
                    frmEmailForDoc.LetterName = new FileInfo(frmEmailForDoc.FileName).Name;
                    frmEmailForDoc.HistoryFileLink = Program.GetLetterFileLocationNoCheck(exportFileName);
                    frmEmailForDoc.Editor.CreateBlankDocument(false);

                }
                // The editor is embedded and its toolbars shown only after its document is loaded
                // or created.
                frmEmailForDoc.Editor.EmbedOpenOffice(frmEmailForDoc.pnlEditor);
                frmEmailForDoc.Editor.ShowToolbars(true);
                // Setting RecipientData makes Send, SaveToAccountsEmail and the history step take
                // the single-letter path.
                if (recipientData != null)
                {
                    frmEmailForDoc.RecipientData = recipientData;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }

            #endregion

            frmEmailForDoc.pnlEditor.Focus();
        }

        /// <summary>
        /// Opens the form for several selected letters. Each entry overwrites LetterName,
        /// RecipientId, RecipientEmail and the To field, so the last entry wins, while LetterId and
        /// the path lists accumulate with trailing commas.
        /// </summary>
        public static void ShowEmailSelection( Dictionary<string, FormLetter.RecipientData> recipientData)
        {

            FormDocumentEmail frmEmailForDoc = new FormDocumentEmail();
            frmEmailForDoc.Show();
            frmEmailForDoc.Editor = new OOEditor();

            if (recipientData != null)
            {
                string FileName = "";
                string RawFileName = "";
                string localPath = "";
                frmEmailForDoc.SelectedRecipient = recipientData;
                frmEmailForDoc.Editor = new OOEditor();
                foreach (KeyValuePair<string, FormLetter.RecipientData> item1 in recipientData)
                {

                    frmEmailForDoc.LetterName = item1.Value.LetterName;
         
                    // Collects each letter reference. SaveEmailHistory later splits this list to
                    // clear the pending flags and uses its first letter to pick the history kind.
                    frmEmailForDoc.LetterId = frmEmailForDoc.LetterId + item1.Value.LetterRefNo + ",";
                    string letterRefNo = item1.Value.LetterRefNo;
              
                    frmEmailForDoc.RecipientId = item1.Value.RefNo;
                
                    frmEmailForDoc.RecipientEmail = item1.Value.DefaultEmail;
               
                    frmEmailForDoc.txtName.Text = item1.Value.FullName;
                    string letterFileLink = item1.Value.LetterFileLink;
                    
                    RawFileName += item1.Value.LetterFileLink+",";
                    try
                    {
                        if (letterFileLink != "")
                        {
                            // An HTML letter is loaded into the editor as the body and exported to
                            // a PDF for history. A later HTML letter replaces the earlier one in
                            // the editor.
                            if (letterFileLink.Contains(".html"))
                            {
                                try
                                {
                                    frmEmailForDoc.Editor.LoadDocumentFromFile(Program.GetLetterFileLocation(letterFileLink), false, false);
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }

                                frmEmailForDoc.Editor.EmbedOpenOffice(frmEmailForDoc.pnlEditor);
                                frmEmailForDoc.Editor.ShowToolbars(true);

                                string localPDFPath = Program.GetLetterFileLocationNoCheck(frmEmailForDoc.GetNewFileName(".pdf"));
                                frmEmailForDoc.Editor.SaveAsPDF(localPDFPath);
                                localPath = localPath + localPDFPath + ",";
                            }
                            else
                            {

                                // Other letters become attachments. References starting with PE
                                // resolve through GetFileLocation, and all others through the
                                // letter location.
                                if (letterRefNo.StartsWith("PE"))
                                {
                                    FileName = FileName + Program.GetFileLocation(letterFileLink) + ",";
                                    localPath = localPath + Program.GetFileLocation(letterFileLink) + ",";
                                }
                                else
                                {
                                    FileName = FileName + Program.GetLetterFileLocationNoCheck(letterFileLink) + ",";
                                    localPath = localPath + Program.GetLetterFileLocationNoCheck(letterFileLink) + ",";
                                }
                                // txtPath gets each attachment name followed by a comma.
                                frmEmailForDoc.txtPath.Text += new FileInfo(letterFileLink).Name + ",";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                       
                    }
                }
                // FileName becomes the attachment list read by Send and btnAttach_Click;
                // HistoryFileLink combines attachment paths and exported PDFs.
                frmEmailForDoc.FileName = FileName;
                frmEmailForDoc.HistoryFileLink = localPath;

                // A blank body document is created only when the links include .pdf and no .html.
                // With both, the editor keeps the last HTML letter loaded; with neither, no editor
                // is embedded.
                if (!(RawFileName.Contains(".html")) || !(RawFileName.Contains(".pdf")))
                {
                    if (RawFileName.Contains(".pdf"))
                    {
                        frmEmailForDoc.Editor.CreateBlankDocument(false);
                        frmEmailForDoc.Editor.EmbedOpenOffice(frmEmailForDoc.pnlEditor);
                        frmEmailForDoc.Editor.ShowToolbars(true);
                    }
                          
                }
                
            }

            frmEmailForDoc.pnlEditor.Focus();
         }

         /// <summary>
         /// Opens the form for a report or invoice file with a blank body and the file attached.
         /// The dictionary must hold Name, Email, RefNo and ReportName, plus BookingNo or TaskId
         /// for the matching reports. A missing key throws KeyNotFoundException before the editor
         /// is set up.
         /// </summary>
         public static void ShowEmailForAll(Dictionary<string, string> recipients,string fileName)
         {
             FormDocumentEmail frmEmailForDoc = new FormDocumentEmail();
             frmEmailForDoc.Show();
             frmEmailForDoc.Editor = new OOEditor();

             frmEmailForDoc.Recipients = recipients;

             frmEmailForDoc.txtName.Text = recipients["Name"].ToString();
          
             frmEmailForDoc.RecipientEmail = recipients["Email"].ToString();
             frmEmailForDoc.RecipientId = recipients["RefNo"].ToString();
             frmEmailForDoc.ReportName = recipients["ReportName"].ToString();
             // Only these four report names copy BookingNo, and only when it is non-empty;
             // Maintenance Task.pdf takes TaskId instead.
             if (frmEmailForDoc.ReportName == "Holiday Invoice.pdf"
                || frmEmailForDoc.ReportName == "Receive.pdf" 
                || frmEmailForDoc.ReportName == "Invoice.pdf"
                || frmEmailForDoc.ReportName == "Payment.pdf"
                )
             {
                 if (recipients["BookingNo"].ToString() != "")
                 frmEmailForDoc.BookingRefNo = recipients["BookingNo"].ToString();
             }
             if (frmEmailForDoc.ReportName == "Maintenance Task.pdf") 
             {
                 frmEmailForDoc.BookingRefNo = recipients["TaskId"].ToString();
             }

             // The same resolved path serves as the attachment and as the history link.
             frmEmailForDoc.FileName = Program.GetFileLocation(fileName);
             frmEmailForDoc.HistoryFileLink = Program.GetFileLocation(fileName);

             frmEmailForDoc.txtPath.Text = new FileInfo(frmEmailForDoc.FileName).Name;
             frmEmailForDoc.LetterFileLink = fileName;
       
             try
             {
        
                frmEmailForDoc.Editor.CreateBlankDocument(false);
                frmEmailForDoc.Editor.EmbedOpenOffice(frmEmailForDoc.pnlEditor);
                frmEmailForDoc.Editor.ShowToolbars(true);

                frmEmailForDoc.pnlEditor.Focus();
                    // Queue and Close sit at the same position in the designer, so showing Queue
                    // requires hiding Close.
                    frmEmailForDoc.btnQueue.Visible = true;
                    frmEmailForDoc.btnClose.Visible = false;
             }
             catch (Exception ex)
             {
                 Log.Error(ex.ToString());
             }
         }
        

        /// <summary>
        /// Reopens a saved email for viewing when emailID is given, or composes a new property
        /// email when it is empty. The view path is chosen by prefix: PM hides most fields and
        /// Send, while AE, CLet and PLet make every field read-only and disable Send. Any other
        /// prefix leaves the empty form with nothing loaded.
        /// </summary>
        public static void ShowPropertyEmail(string emailID, List<string> selectedProperties, Dictionary<string, string> hMakerEmail)
        {
            FormDocumentEmail frmEmailForDoc = new FormDocumentEmail();
            frmEmailForDoc.Show();
            frmEmailForDoc.Editor = new OOEditor();
            frmEmailForDoc.EmailNo = emailID;
            try
            {
                if (frmEmailForDoc.EmailNo != "")
                {
                    if (frmEmailForDoc.EmailNo.StartsWith("PM"))
                    {
                        // The To box grows to several lines, and CC and its label move below it,
                        // because subject, attachment and footer controls are hidden.
                        frmEmailForDoc.txtName.Multiline = true;
                        frmEmailForDoc.txtName.Size = new Size(457, 80);
                        frmEmailForDoc.txtCC.Visible = true;
                        frmEmailForDoc.txtCC.Location = new Point(84, 120);
                        frmEmailForDoc.txtPath.Visible = false;
                        frmEmailForDoc.txtSubject.Visible = false;
                        frmEmailForDoc.btnAttach.Visible = false;
                        frmEmailForDoc.cmbFooter.Visible = false;
                        frmEmailForDoc.chkEmailFooter.Visible = false;
                        frmEmailForDoc.chkRecCopy.Visible = false;
                        frmEmailForDoc.btnQueue.Visible = false;
                        frmEmailForDoc.btnClose.Visible = false;

                        frmEmailForDoc.lblFooter.Visible = false;
                        frmEmailForDoc.lblMsg.Visible = false;
                        frmEmailForDoc.lblSub.Visible = false;
                        frmEmailForDoc.lblCC.Visible = true;
                        frmEmailForDoc.lblCC.Location = new Point(55, 120);
                        frmEmailForDoc.lblAttach.Visible = false;
                        
                        frmEmailForDoc.adptPropEmail = new DBTableAdapters.tblPropertiesEmailTableAdapter();
                        frmEmailForDoc.tablePropEmail = new tblPropertiesEmailDataTable();
                        frmEmailForDoc.adptPropEmail.Fill(frmEmailForDoc.tablePropEmail);

                        // Takes the first row with this ID, which supplies To, CC and the relative
                        // .doc body path.
                        DataRow[] dr = frmEmailForDoc.tablePropEmail.Select("EmailID='" + frmEmailForDoc.EmailNo + "'");


                        frmEmailForDoc.txtName.Text = dr[0]["RecipientEmail"].ToString();
                        frmEmailForDoc.txtCC.Text = dr[0]["CarbonCopy"].ToString();
                        string bodyText = dr[0]["BodyText"].ToString();

                        try
                        {
                            frmEmailForDoc.Editor.LoadDocumentFromFile(Program.GetLetterFileLocation(bodyText), false, true);                              
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }

                        // The editor panel moves up and grows into the space freed by the hidden
                        // fields.
                        frmEmailForDoc.pnlEditor.Location = new Point(0, 150);
                        frmEmailForDoc.pnlEditor.Size = new Size(984, 480);
                        frmEmailForDoc.Editor.EmbedOpenOffice(frmEmailForDoc.pnlEditor);
                        frmEmailForDoc.Editor.ShowToolbars(false);
                        frmEmailForDoc.pnlEditor.Focus();
                        // Viewing a saved property email offers no send; only the hidden Close and
                        // the window frame remain.
                        frmEmailForDoc.btnSend.Visible = false;
                        frmEmailForDoc.txtName.ReadOnly = true;
                    }
                    else if (frmEmailForDoc.EmailNo.StartsWith("AE") || frmEmailForDoc.EmailNo.StartsWith("CLet") || frmEmailForDoc.EmailNo.StartsWith("PLet"))
                    {
                        // Accounts and letter emails are shown with every field read-only and Send
                        // disabled, filled from the saved row.
                        frmEmailForDoc.txtName.ReadOnly = true;
                        frmEmailForDoc.txtCC.ReadOnly = true;
                        frmEmailForDoc.txtPath.ReadOnly = true;
                        frmEmailForDoc.txtSubject.ReadOnly = true;
                        frmEmailForDoc.btnAttach.Enabled = false;
                        frmEmailForDoc.cmbFooter.Enabled = false;
                        frmEmailForDoc.chkEmailFooter.Enabled = false;
                        frmEmailForDoc.chkRecCopy.Enabled = false;
                        frmEmailForDoc.btnSend.Enabled = false;

                        frmEmailForDoc.adptAccountsEmail = new DBTableAdapters.tblAccountsEmailTableAdapter();
                        frmEmailForDoc.tableAccountsEmail = new tblAccountsEmailDataTable();
                        frmEmailForDoc.adptAccountsEmail.Fill(frmEmailForDoc.tableAccountsEmail);

                        DataRow[] dr = frmEmailForDoc.tableAccountsEmail.Select("EmailID='" + frmEmailForDoc.EmailNo + "'");

                        frmEmailForDoc.txtName.Text = dr[0]["RecipientEmail"].ToString();
                        frmEmailForDoc.txtSubject.Text = dr[0]["Subject"].ToString();
                        frmEmailForDoc.txtCC.Text = dr[0]["CarbonCopy"].ToString();

                        // Checking the footer box raises chkEmailFooter_CheckedChanged, which
                        // enables the list, so the list is disabled again right after.
                        frmEmailForDoc.cmbFooter.Text = dr[0]["FooterImage"].ToString();
                        if (frmEmailForDoc.cmbFooter.Text != "")
                        {
                            frmEmailForDoc.chkEmailFooter.Checked = true;
                            frmEmailForDoc.cmbFooter.Enabled = false;
                        }

                        if (dr[0]["ReceiveCopy"].ToString() == "Yes")
                        {
                            frmEmailForDoc.chkRecCopy.Checked = true;
                        }
                        else
                        {
                            frmEmailForDoc.chkRecCopy.Checked = false;
                        }

                        frmEmailForDoc.txtPath.Text = dr[0]["Attachment"].ToString();
                        string bodyText = dr[0]["BodyText"].ToString();

                        try
                        {
                            frmEmailForDoc.Editor.LoadDocumentFromFile(Program.GetLetterFileLocation(bodyText), false, true);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        frmEmailForDoc.Editor.EmbedOpenOffice(frmEmailForDoc.pnlEditor);
                        frmEmailForDoc.Editor.ShowToolbars(false);
                        frmEmailForDoc.pnlEditor.Focus();
                    }
                }
                else
                {
                    // New property email: keeps the selected references for Send and prefills To
                    // from the holiday maker's DefaultEmail.
                    frmEmailForDoc.PropRefNo = selectedProperties;
                    frmEmailForDoc.SelectedHolidayMaker = hMakerEmail;
                    if (frmEmailForDoc.SelectedHolidayMaker != null)
                    {
                        frmEmailForDoc.HMakerRefNo = frmEmailForDoc.SelectedHolidayMaker["RefNo"];
                        frmEmailForDoc.txtName.Text = frmEmailForDoc.SelectedHolidayMaker["DefaultEmail"];
                    }
                    string companyTel = Program.SystemSetups.FindBySystemKeyName("COMPANY_TELEPHONE")["SystemKeyValue"].ToString();
                    // The body is built as HTML: an introduction with the COMPANY_TELEPHONE
                    // number, then one ShowProperty block per reference.
                    string bodyHTML = "<html>" + "<head></head>" + "<body>" + "<p>Thank you for your enquiry, please find below a selection of properties that meet your holiday requirements. <br/>If you would like any further information, please do not hesitate to contact us on " + companyTel + ".</p>";
                    string[] PropRefno = new string[500];
                    if (frmEmailForDoc.PropRefNo != null)
                    {
                        
                    
                    string imgCID = "";
            int count = 1;

                    // Images are named pic1, pic2 and so on in list order, matching the resources
                    // that Send attaches for PropRefNo.
                    for (int i = 0; i < frmEmailForDoc.PropRefNo.Count; i++)
                    {
                            imgCID = "pic" + count;
                        PropRefno[i] = frmEmailForDoc.PropRefNo[i];
                        bodyHTML += frmEmailForDoc.ShowProperty(PropRefno[i], imgCID);
                        count++;
                        
                    }

                    }
                    bodyHTML += "</body>" + "</html>";

                    // The HTML becomes an editor document, saved as .doc at the cached raw path.
                    // The name is PropertyEmail.doc because LetterName is still empty here.
                    frmEmailForDoc.Editor.CreateDocumentFromHtml(bodyHTML, true);

                    string fileName = Program.GetLetterFileLocationNoCheck(frmEmailForDoc.GetRawFileName());
                    if (fileName != "")
                    {
                        frmEmailForDoc.Editor.SaveAsDoc(fileName);
                    }

                    // The generated document is closed and reopened from the saved .doc, so the
                    // user edits the file version.
                    frmEmailForDoc.Editor.CloseDocument();

                    try
                    {
                        frmEmailForDoc.Editor.LoadDocumentFromFile(fileName, false, false);

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                    
                    frmEmailForDoc.PropEmailFileName = fileName;

                    frmEmailForDoc.Editor.EmbedOpenOffice(frmEmailForDoc.pnlEditor);

                    frmEmailForDoc.Editor.ShowToolbars(true);
                    frmEmailForDoc.pnlEditor.Focus();
                    
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }
        #endregion

        #region Saving Email Data

        /// <summary>
        /// Records history for emails sent without RecipientData. It turns each stored path into a
        /// library-relative one and clears the pending flag on every letter in LetterId. It then
        /// sets the reference and description by email kind and calls EmailHistoryR2 with the slot
        /// chosen by the recipient's first letter. Every error is logged and swallowed.
        /// </summary>
        private void SaveEmailHistory(string expoerFileName)
        {
            try
            {
                string AttachFileName = "";
                string localPath = "";
                string fileName = "";
                string historyRef = "";
                int iStartIndex = 0;
                // Paths that contain Letters after the start are cut from that word, and others
                // from AccountReports. One path C:\F\Letters\a.pdf gives "Letters\a.pdf", while
                // two paths give both cut paths, each followed by a comma.
                string[] reportName = expoerFileName.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
           
            
                foreach (string item1 in reportName)
                {
                    string reportLibrary = "Letters";
                    iStartIndex = item1.IndexOf(reportLibrary);
                    if (iStartIndex > 0)
                    {
                        if (reportName.Length > 1)
                        {
                            localPath += item1.Substring(iStartIndex) + ",";
                        }
                        else
                        {
                            localPath = item1.Substring(iStartIndex);
                        }
                    }
                    else
                    {
                        reportLibrary = "AccountReports";
                        iStartIndex = item1.IndexOf(reportLibrary);
                        localPath += item1.Substring(iStartIndex) + ",";
                    }
       
                }

                try
                {
                    if (this.LetterId != "")
                    {
                        // For each pending letter ID the whole table is reloaded and matches get
                        // IsPending set to No. Failures here are logged and do not stop the
                        // history write.
                        string[] pendingLetterID = this.LetterId.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string item2 in pendingLetterID)
                        {

                            DBTableAdapters.tblPendingLettersTableAdapter adptPendingLetters = new DBTableAdapters.tblPendingLettersTableAdapter();
                            tblPendingLettersDataTable tablePendingLetters = new tblPendingLettersDataTable();
                            adptPendingLetters.Fill(tablePendingLetters);
                            DataRow[] drPendingLetters = tablePendingLetters.Select("PendingLetterID ='" + item2 + "'");
                            foreach (DataRow dr in drPendingLetters)
                            {
                                dr["IsPending"] = "No";
                            }
                            adptPendingLetters.Update(tablePendingLetters);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                }

                fileName = "";
                AttachFileName = "";
                historyRef = "";
                // A report email is referenced as EmailNo plus ",Email" with the description
                // Accounts Email. A letter email, when LetterId is empty or starts with P, uses
                // EmailNo plus ",Letter". LetterId is replaced by Email or Letter only when empty,
                // and any other LetterId leaves reference and description empty.
                if (ReportName != "")
                {
                    historyRef = EmailNo + ",Email";
                    fileName = EmailNo + ",Email";

                    AttachFileName = "Accounts Email";
                    
                    if (this.LetterId == "")
                    {
                        LetterId = "Email";
                    }

                }
                else if (this.LetterId == "" || this.LetterId.StartsWith("P"))
                {
                    historyRef = EmailNo + ",Letter";
                    fileName = EmailNo + ",Letter";

                    if (this.LetterId == "")
                    {
                        LetterId = "Letter";
                    }

                    AttachFileName = "Letter";
                }
                // The first letter of RecipientId picks the slot: H first, O second, M third, P
                // fourth, B or U fifth. For H, O, M and P, BookingRefNo fills the fifth slot.
                if (RecipientId != "")
                {
                    if (RecipientId.StartsWith("H"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(RecipientId, null, null, null, BookingRefNo, historyRef, AttachFileName,
                            txtName.Text + "(" + LetterId + "," + RecipientEmail + ")", fileName, Program.UserID, DateTime.Now, localPath);
                    }
                    if (RecipientId.StartsWith("O"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, RecipientId, null, null, BookingRefNo, historyRef, AttachFileName,
                            txtName.Text + "(" + LetterId + "," + RecipientEmail + ")", fileName, Program.UserID, DateTime.Now, localPath);
                    }
                    if (RecipientId.StartsWith("M"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, RecipientId, null, BookingRefNo, historyRef, AttachFileName,
                            txtName.Text + "(" + LetterId + "," + RecipientEmail + ")", fileName, Program.UserID, DateTime.Now, localPath);
                    }
                    if (RecipientId.StartsWith("P"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, RecipientId, BookingRefNo, historyRef, AttachFileName,
                            txtName.Text + "(" + LetterId + "," + RecipientEmail + ")", fileName, Program.UserID, DateTime.Now, localPath);
                    }
                    if (RecipientId.StartsWith("B"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, null, RecipientId, historyRef, AttachFileName,
                            txtName.Text + "(" + LetterId + "," + RecipientEmail + ")", fileName, Program.UserID, DateTime.Now, localPath);
                    }
                    if (RecipientId.StartsWith("U"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, null, RecipientId, historyRef, AttachFileName,
                            txtName.Text + "(" + LetterId + "," + RecipientEmail + ")", fileName, Program.UserID, DateTime.Now, localPath);
                    }
                }
                else
                {
                    // Without RecipientId the RecipientData fields are used, with the same slot
                    // mapping and EmailNo plus ",Letter" as reference.
                    if ((RecipientData.RefNo).StartsWith("H"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(RecipientData.RefNo, null, null, null, null, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, localPath);
                    }
                    if ((RecipientData.RefNo).StartsWith("O"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, RecipientData.RefNo, null, null, null, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, localPath);
                    }
                    if ((RecipientData.RefNo).StartsWith("M"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, RecipientData.RefNo, null, null, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, localPath);
                    }
                    if ((RecipientData.RefNo).StartsWith("P"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, RecipientData.RefNo, null, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, localPath);
                    }
                    if ((RecipientData.RefNo).StartsWith("B"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, null, RecipientData.RefNo, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, localPath);
                    }
                    if ((RecipientData.RefNo).StartsWith("U"))
                    {
                        new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, null, RecipientData.RefNo, EmailNo + "," + "Letter", RecipientData.LetterRefNo
                            + "(" + RecipientData.LetterName + ")", txtName.Text + "(" + RecipientData.DefaultEmail + ")", EmailNo + "," + "Letter", Program.UserID,
                            DateTime.Now, localPath);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Makes a resized JPEG copy of a picture under FILE_SERVER plus Images and returns its
        /// path for embedding. The folder is created if missing, and a failure is shown to the user
        /// but not rethrown.
        /// </summary>
        string ImageFileName(string imageLink)
        {
            string localPath = Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            localPath += @"Images\";
            DirectoryInfo dirInfo = new DirectoryInfo(localPath);
            if (!dirInfo.Exists)
            {
                try
                {
                    dirInfo.Create();
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                    MessageBox.Show("Unable to create folder at " + localPath, "Holiday Manager");
                }
            }
            // A new GUID name per call keeps copies for different properties and sends from
            // overwriting each other.
            string fileName = System.Guid.NewGuid().ToString();
            string fileToSave = localPath + fileName + ".jpg";
            // Loading the file into a Bitmap makes a missing or non-image file throw here, before
            // ResizeImage runs; the bitmap is disposed at once.
            Bitmap img = new Bitmap(imageLink);
            img.Dispose();
            // Passes the source path and 180 to ResizeImage and saves the result at the new path.
            Program.ResizeImage(imageLink, 180).Save(fileToSave);
            return fileToSave;
        }

     
    }
}

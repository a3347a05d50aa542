/*
 * Shows a letter document in an embedded OpenOffice editor inside a preview window, with a print
 * action and optional send options. Each static ShowPreview overload creates and shows a new
 * window, then attaches or loads an editor. Where a created-letter row is found, it applies that
 * row's page size and header, footer and body images. It then embeds the editor in the panel and
 * clears its modified flag. Sending exports a duplicate of the document into a new GUID-named
 * folder and hands the file to the email form. On closing, a window that holds a letter ID offers
 * to save edits as a new .doc and records that file on the pending-letter row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using Lorrizo.Utility;

namespace VELVATO
{
    public class FormDocumentPreview : Form
    {
        /// <summary>
        /// Logger named after the declaring type; it records the exceptions caught while opening,
        /// closing, printing and saving.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger
               (MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The editor showing the document
        /// </summary>
        private Lorrizo.Utility.OOEditor Editor;
        /// <summary>
        /// Written by SaveLetterToDB on both success and failure; FormClosing reads it right after
        /// that call to decide whether closing goes ahead.
        /// </summary>
        private bool IsSaved;
        /// <summary>
        /// Passed to the email form by btnSend_Click; it is left null by the overloads that hide
        /// the send controls.
        /// </summary>
        private FormLetter.RecipientData RecipientData;
        /// <summary>
        /// Assigned only by the ShowPreview overload that takes a read-only flag, when the ID
        /// starts with "P" or "CL"; the other overloads use local adapters.
        /// </summary>
        private VELVATO.DBTableAdapters.tblCreateLetterTableAdapter LetterTableAdapter;
        private DB.tblCreateLetterDataTable LetterTable;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RadioButton rdbEmail;
        private System.Windows.Forms.RadioButton rdbAttachment;
        private System.Windows.Forms.Label lblSendOptions;
        private TECHBD.UI.Forms.ImageButton btnSend;
        private TECHBD.UI.Forms.ImageButton btnPrint;
        private System.Windows.Forms.Panel pnlEditor;

        /// <summary>
        /// Shows a letter file in a new preview window
        /// </summary>
        /// <param name="fileName">Letter file to load</param>
        /// <param name="isReadOnly">Whether the document is opened read only</param>
        /// <param name="pendingLetterId">Pending letter or created letter ID</param>
        public static void ShowPreview(string fileName, bool isReadOnly,string pendingLetterId)
        {
            // The form is shown before Editor is assigned, so Load and Resize can fire while
            // Editor is still null.
            FormDocumentPreview formDocument = new FormDocumentPreview();
            formDocument.Show();
            formDocument.Focus();
            formDocument.Editor = new Lorrizo.Utility.OOEditor();            
            
            try
            {
                try
                {
                    // A load failure is only shown as a message and the method carries on; any
                    // later exception falls to the outer catch below.
                    formDocument.Editor.LoadDocumentFromFile(Program.GetLetterFileLocation(fileName), false, isReadOnly);
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                System.Data.DataRow[] myDataRows = null;
                // An ID starting with "P" needs two lookups: the pending-letter row gives a
                // LetterID, which is then matched as a CreateLetterID. For example, "P7" leads to
                // its row's LetterID, say "CL3", and then to row CL3 of the created-letter table.
                if( pendingLetterId.StartsWith("P"))
                {
                    VELVATO.DBTableAdapters.tblPendingLettersTableAdapter pendingLettersTableAdapter = new VELVATO.DBTableAdapters.tblPendingLettersTableAdapter();
                    DB.tblPendingLettersDataTable pendingLettersDataTable = new DB.tblPendingLettersDataTable();
                    pendingLettersTableAdapter.Fill(pendingLettersDataTable);
                    myDataRows = pendingLettersDataTable.Select("PendingLetterID = '"+ pendingLetterId +"'");
                    string letterId = myDataRows[0]["LetterID"].ToString();
                    formDocument.LetterTableAdapter = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
                    formDocument.LetterTable = new DB.tblCreateLetterDataTable();
                    formDocument.LetterTableAdapter.Fill(formDocument.LetterTable);
                    myDataRows = formDocument.LetterTable.Select("CreateLetterID = '" + letterId + "'");
                }
                else if (pendingLetterId.StartsWith("CL"))
                {
                    formDocument.LetterTableAdapter = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
                    formDocument.LetterTable = new DB.tblCreateLetterDataTable();
                    formDocument.LetterTableAdapter.Fill(formDocument.LetterTable);
                    myDataRows = formDocument.LetterTable.Select("CreateLetterID = '" + pendingLetterId + "'");
                }

                if (myDataRows.Length != 0)
                {
                    // Reads twelve image columns, a name and a link each for header, footer and
                    // body, in normal and first-page variants.
                    string headerImageName = myDataRows[0]["HeaderImageName"].ToString();
                    string headerImageNameFirst = myDataRows[0]["HeaderImageNameFirst"].ToString();
                    string headerImageLink = myDataRows[0]["HeaderImageLink"].ToString();
                    string headerImageLinkFirst = myDataRows[0]["HeaderImageLinkFirst"].ToString();
                    
                    string footerImageName = myDataRows[0]["FooterImageName"].ToString();
                    string footerImageNameFirst = myDataRows[0]["FooterImageNameFirst"].ToString();
                    string footerImageLink = myDataRows[0]["FooterImageLink"].ToString();
                    string footerImageLinkFirst = myDataRows[0]["FooterImageLinkFirst"].ToString();

                    string bodyImageName = myDataRows[0]["BodyImageName"].ToString();
                    string bodyImageNameFirst = myDataRows[0]["BodyImageNameFirst"].ToString();
                    string bodyImageLink = myDataRows[0]["BodyImageLink"].ToString();
                    string bodyImageLinkFirst = myDataRows[0]["BodyImageLinkFirst"].ToString();

                    string differentFirstPage = myDataRows[0]["DifferentFirstPage"].ToString();

                    // Defaults to false when the column is empty; DBNull.ToString() returns an
                    // empty string. Convert.ToBoolean accepts "True" or "False" in any case and
                    // throws FormatException on other text, which the outer catch reports.
                    bool isDifferentFirstPage = false;
                    if (!string.IsNullOrEmpty(differentFirstPage))
                    {
                        isDifferentFirstPage = Convert.ToBoolean(differentFirstPage);
                    }
                    FormLetter.PrepareDocumentSize(formDocument.Editor, isDifferentFirstPage);
                    // Each image is passed as a (name, link) pair; the three first-page pairs go
                    // in together with the same isDifferentFirstPage flag that was given to
                    // PrepareDocumentSize.
                    FormLetter.PrepareDocumentImages(formDocument.Editor, new KeyValuePair<string, string>(headerImageName, headerImageLink), new KeyValuePair<string, string>(footerImageName, footerImageLink), new KeyValuePair<string, string>(bodyImageName, bodyImageLink), new KeyValuePair<string, string>(headerImageNameFirst, headerImageLinkFirst), new KeyValuePair<string, string>(footerImageNameFirst, footerImageLinkFirst), new KeyValuePair<string, string>(bodyImageNameFirst, bodyImageLinkFirst), isDifferentFirstPage);          
                }                 
                // The editor is embedded only after the document has been loaded and its layout
                // prepared.
                formDocument.Editor.EmbedOpenOffice(formDocument.pnlEditor); 
                // Toolbars are shown exactly when the document is not read-only.
                bool show = false;
                if (isReadOnly)
                    show = false;
                else
                    show = true;
                formDocument.Editor.ShowToolbars(show);

                // FileName and LetterName both get the file name. GetNewFileName takes its
                // file-name part for saved copies, and a non-empty LetterID enables the save
                // prompt on closing.
                formDocument.FileName = fileName;
                formDocument.LetterName = fileName;
                formDocument.LetterID = pendingLetterId;
                
                // Cleared last so that FormClosing only sees edits made after the window has
                // opened.
                formDocument.Editor.IsModified = false;
                // This overload never sets RecipientData, so the send label, both radio buttons
                // and the Send button are hidden.
                formDocument.lblSendOptions.Visible = formDocument.rdbEmail.Visible = formDocument.rdbAttachment.Visible = formDocument.btnSend.Visible = false;
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, while the user gets a generic message; the
                // window has already been shown and stays open.
                Log.Error(ex.ToString());
                MessageBox.Show("Unable to open the file.The file is missing or corrupted.");
            }

        }

        /// <summary>
        /// Shows the document of the given editor in a new preview window
        /// </summary>
        /// <param name="editor">Editor holding the document</param>
        /// <param name="subject">Name of the letter</param>
        /// <param name="recipientData">Recipient to send to, or null to hide the send options</param>
        internal static void ShowPreview(Lorrizo.Utility.OOEditor editor, string subject, FormLetter.RecipientData recipientData)
        {
            // Reuses the caller's editor as it is: no file load and no database lookup. LetterID
            // stays empty, so closing this window never offers to save.
            FormDocumentPreview formDocument = new FormDocumentPreview();            
            formDocument.Show();
            formDocument.Focus();
            formDocument.Editor = editor;            
            formDocument.Editor.EmbedOpenOffice(formDocument.pnlEditor);            
            formDocument.Editor.ShowToolbars(true);
            formDocument.LetterName = subject;
            // A recipient enables sending to it; null hides all send controls.
            if (recipientData != null)
            {
                formDocument.RecipientData = recipientData;
            }
            else
            {
                formDocument.lblSendOptions.Visible = formDocument.rdbEmail.Visible = formDocument.rdbAttachment.Visible = formDocument.btnSend.Visible = false;
            }
            formDocument.Editor.IsModified = false;
        }

        /// <summary>
        /// Shows the document of the given editor in a new preview window
        /// </summary>
        /// <param name="editor">Editor holding the document</param>
        public static void ShowPreview(Lorrizo.Utility.OOEditor editor)
        {
            // Passes an empty subject and no recipient, so the send controls are hidden.
            ShowPreview(editor, "", null);
        }



        /// <summary>
        /// Loads the file as editable and takes its layout from the created-letter row whose ID is
        /// recipientData.LetterRefNo. The database steps are outside any try, so their exceptions
        /// reach the caller. LetterID stays empty, so there is no save prompt on closing.
        /// </summary>
        internal static void ShowPreview(string fileName, string subject, FormLetter.RecipientData recipientData)
        {
            FormDocumentPreview formDocument = new FormDocumentPreview();
            formDocument.Show();
            formDocument.Focus();
            formDocument.Editor = new Lorrizo.Utility.OOEditor();
            
            try
            {
                formDocument.Editor.LoadDocumentFromFile(Program.GetLetterFileLocation(fileName), false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            VELVATO.DBTableAdapters.tblCreateLetterTableAdapter letterTA = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
            DB.tblCreateLetterDataTable letterDt = new DB.tblCreateLetterDataTable();
            letterTA.Fill(letterDt);
            // With no recipient there is no ID to look up, so an empty array makes the layout step
            // below skip. The table has still been filled above.
            System.Data.DataRow[] myDataRows = recipientData == null ? new System.Data.DataRow[0] : letterDt.Select("CreateLetterID = '" + recipientData.LetterRefNo + "'");
            if (myDataRows.Length != 0)
            {
                string headerImageName = myDataRows[0]["HeaderImageName"].ToString();
                string headerImageNameFirst = myDataRows[0]["HeaderImageNameFirst"].ToString();
                string headerImageLink = myDataRows[0]["HeaderImageLink"].ToString();
                string headerImageLinkFirst = myDataRows[0]["HeaderImageLinkFirst"].ToString();

                string footerImageName = myDataRows[0]["FooterImageName"].ToString();
                string footerImageNameFirst = myDataRows[0]["FooterImageNameFirst"].ToString();
                string footerImageLink = myDataRows[0]["FooterImageLink"].ToString();
                string footerImageLinkFirst = myDataRows[0]["FooterImageLinkFirst"].ToString();

                string bodyImageName = myDataRows[0]["BodyImageName"].ToString();
                string bodyImageNameFirst = myDataRows[0]["BodyImageNameFirst"].ToString();
                string bodyImageLink = myDataRows[0]["BodyImageLink"].ToString();
                string bodyImageLinkFirst = myDataRows[0]["BodyImageLinkFirst"].ToString();

                string differentFirstPage = myDataRows[0]["DifferentFirstPage"].ToString();

                bool isDifferentFirstPage = false;
                if (!string.IsNullOrEmpty(differentFirstPage))
                {
                    isDifferentFirstPage = Convert.ToBoolean(differentFirstPage);
                }
                FormLetter.PrepareDocumentSize(formDocument.Editor, isDifferentFirstPage);
                FormLetter.PrepareDocumentImages(formDocument.Editor, new KeyValuePair<string, string>(headerImageName, headerImageLink), new KeyValuePair<string, string>(footerImageName, footerImageLink), new KeyValuePair<string, string>(bodyImageName, bodyImageLink), new KeyValuePair<string, string>(headerImageNameFirst, headerImageLinkFirst), new KeyValuePair<string, string>(footerImageNameFirst, footerImageLinkFirst), new KeyValuePair<string, string>(bodyImageNameFirst, bodyImageLinkFirst), isDifferentFirstPage);
            }
            formDocument.Editor.EmbedOpenOffice(formDocument.pnlEditor);
            formDocument.Editor.ShowToolbars(true);
            formDocument.LetterName = subject;
            if (recipientData != null)
            {
                formDocument.RecipientData = recipientData;
            }
            else
            {               
                formDocument.lblSendOptions.Visible = formDocument.rdbEmail.Visible = formDocument.rdbAttachment.Visible = formDocument.btnSend.Visible = false;
            }
            
            formDocument.Editor.IsModified = false;
        }

        /// <summary>
        /// Loads an editable file and applies the layout of the given created-letter ID. The send
        /// controls are always hidden, and LetterName is not set here, so it keeps its empty
        /// default.
        /// </summary>
        internal static void ShowPreview(string priFileName, string letterId)
        {
            FormDocumentPreview formDocument = new FormDocumentPreview();
            formDocument.Show();
            formDocument.Focus();
            formDocument.Editor = new Lorrizo.Utility.OOEditor();

            try
            {
                formDocument.Editor.LoadDocumentFromFile(Program.GetLetterFileLocation(priFileName), false, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            VELVATO.DBTableAdapters.tblCreateLetterTableAdapter letterTA = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
            DB.tblCreateLetterDataTable letterDt = new DB.tblCreateLetterDataTable();
            letterTA.Fill(letterDt);
            // No matching row leaves the document without prepared size or images, with no error.
            System.Data.DataRow[] myDataRows = letterDt.Select("CreateLetterID = '" + letterId + "'");
            if (myDataRows.Length != 0)
            {
                string headerImageName = myDataRows[0]["HeaderImageName"].ToString();
                string headerImageNameFirst = myDataRows[0]["HeaderImageNameFirst"].ToString();
                string headerImageLink = myDataRows[0]["HeaderImageLink"].ToString();
                string headerImageLinkFirst = myDataRows[0]["HeaderImageLinkFirst"].ToString();

                string footerImageName = myDataRows[0]["FooterImageName"].ToString();
                string footerImageNameFirst = myDataRows[0]["FooterImageNameFirst"].ToString();
                string footerImageLink = myDataRows[0]["FooterImageLink"].ToString();
                string footerImageLinkFirst = myDataRows[0]["FooterImageLinkFirst"].ToString();

                string bodyImageName = myDataRows[0]["BodyImageName"].ToString();
                string bodyImageNameFirst = myDataRows[0]["BodyImageNameFirst"].ToString();
                string bodyImageLink = myDataRows[0]["BodyImageLink"].ToString();
                string bodyImageLinkFirst = myDataRows[0]["BodyImageLinkFirst"].ToString();

                string differentFirstPage = myDataRows[0]["DifferentFirstPage"].ToString();

                bool isDifferentFirstPage = false;
                if (!string.IsNullOrEmpty(differentFirstPage))
                {
                    isDifferentFirstPage = Convert.ToBoolean(differentFirstPage);
                }
                FormLetter.PrepareDocumentSize(formDocument.Editor, isDifferentFirstPage);
                FormLetter.PrepareDocumentImages(formDocument.Editor, new KeyValuePair<string, string>(headerImageName, headerImageLink), new KeyValuePair<string, string>(footerImageName, footerImageLink), new KeyValuePair<string, string>(bodyImageName, bodyImageLink), new KeyValuePair<string, string>(headerImageNameFirst, headerImageLinkFirst), new KeyValuePair<string, string>(footerImageNameFirst, footerImageLinkFirst), new KeyValuePair<string, string>(bodyImageNameFirst, bodyImageLinkFirst), isDifferentFirstPage);
            }
            formDocument.Editor.EmbedOpenOffice(formDocument.pnlEditor);
            formDocument.Editor.ShowToolbars(true);
            // Send controls are hidden whatever the letter ID.
            formDocument.lblSendOptions.Visible = formDocument.rdbEmail.Visible = formDocument.rdbAttachment.Visible = formDocument.btnSend.Visible = false;
            formDocument.Editor.IsModified = false;
        }

        /// <summary>
        /// The file name
        /// </summary>
        string FileName = "";

        /// <summary>
        /// Holds the file name or subject given to ShowPreview; only its file-name part is used
        /// when naming saved or exported copies.
        /// </summary>
        string LetterName = "";
        /// <summary>
        /// Empty unless set by the read-only-flag overload. When non-empty, it enables the save
        /// prompt and is the PendingLetterID that SaveLetterToDB updates.
        /// </summary>
        string LetterID = "";
        /// <summary>
        /// Initialises a new instance of the FormDocumentPreview class
        /// </summary>
        public FormDocumentPreview()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load runs during Show, which every ShowPreview overload calls before assigning Editor,
        /// hence the null check.
        /// </summary>
        private void FormDocumentPreview_Load(object sender, EventArgs e)
        {
            if (Editor != null)
            {
                Editor.IsModified = false;
            }
        }

        /// <summary>
        /// Prompts only when a letter ID is held and the document was edited. Cancel keeps the
        /// window open, and No closes without saving. Yes writes a new .doc file and records its
        /// link; if recording fails, the modified flag is restored and closing is cancelled so the
        /// user can try again.
        /// </summary>
        private void FormDocumentPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (LetterID != "" && Editor.IsModified)                
            {
                DialogResult result = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                if (result == DialogResult.Yes)
                {
                    // Each save gets a new GUID folder, so earlier saved files are never
                    // overwritten.
                    string fileLink = GetNewFileName(".doc");
                    Editor.SaveAsDoc(Program.GetLetterFileLocationNoCheck(fileLink));
                    // Cleared before the database step and set back to true below if that step
                    // fails.
                    Editor.IsModified = false;
                    SaveLetterToDB(fileLink);
                    if (!IsSaved)
                    {
                        Editor.IsModified = true;
                        e.Cancel = true;
                        return;
                    }
                }
            }
            try
            {
                // Runs for every close that is not cancelled, including a No answer; errors here
                // are only logged, and the form still closes.
                Editor.IsModified = false;
                Editor.CloseDocument();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }


        /// <summary>
        /// Keeps the embedded editor sized to the anchored panel; the event can fire before
        /// ShowPreview assigns Editor.
        /// </summary>
        private void FormDocumentPreview_Resize(object sender, EventArgs e)
        {
            if (Editor != null)
            {
                Editor.Resize(pnlEditor);
            }
        }

        /// <summary>
        /// Print errors are logged and shown to the user; they are not rethrown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Editor.Print();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show(ex.Message, "Holiday Manager");
            }
        }

        /// <summary>
        /// Works on a duplicate, so removing images and exporting leave the document shown in the
        /// window unchanged. The Email choice gives HTML without images; otherwise, with Attachment
        /// checked by default, it gives a PDF. The duplicate is closed once saved.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            Lorrizo.Utility.OOEditor ed = Editor.CreateDuplicate(true, true);
            string fileLink;
            if (rdbEmail.Checked)
            {
                fileLink = GetNewFileName(".html");
                ed.RemoveAllImages();
                ed.SaveAsHTML(Program.GetLetterFileLocationNoCheck(fileLink));
                ed.CloseDocument();
            }
            else
            {
                fileLink = GetNewFileName(".pdf");
                ed.SaveAsPDF(Program.GetLetterFileLocationNoCheck(fileLink));
                ed.CloseDocument();
            }
            // fileLink is the relative "guid\name.ext" form returned by GetNewFileName, not the
            // full path.
            FormDocumentEmail.ShowEmail(fileLink,this.rdbEmail.Checked, RecipientData);
        }

        /// <summary>
        /// Creates a folder named by a new GUID under the letter location and returns a link
        /// relative to that location. The extension is appended, not substituted: with LetterName
        /// "Letters\Offer.doc" and extension ".pdf", FileInfo.Name gives "Offer.doc", and the
        /// result is "{guid}\Offer.doc.pdf".
        /// </summary>
        private string GetNewFileName(string extension)
        {
            string guid = Guid.NewGuid().ToString();
            string folderPath = Program.GetLetterFileLocationNoCheck(guid);
            if (!System.IO.Directory.Exists(folderPath))
            {
                System.IO.Directory.CreateDirectory(folderPath);
            }
            string fileName = new System.IO.FileInfo(LetterName).Name;
            return guid + "\\" + fileName + extension;
        }

        /// <summary>
        /// Loads the whole pending-letters table, takes the row whose PendingLetterID equals
        /// LetterID, and stores the new file link with the current time and user. Any failure,
        /// including no matching row, is logged and reported and leaves IsSaved false; success sets
        /// it true.
        /// </summary>
        private void SaveLetterToDB(string fileLink)
        {

            try
            {
                VELVATO.DBTableAdapters.tblPendingLettersTableAdapter pendingLettersTA = new VELVATO.DBTableAdapters.tblPendingLettersTableAdapter();
                DB.tblPendingLettersDataTable pendingLettersDT = new DB.tblPendingLettersDataTable();
                pendingLettersTA.Fill(pendingLettersDT);
                
                System.Data.DataRow pendingLetterRow = null; 
                // Indexing [0] throws when no row matches; the catch below handles that as a
                // failed save.
                pendingLetterRow = pendingLettersDT.Select("PendingLetterID = '" + LetterID + "'")[0];

               
                pendingLetterRow["LetterFileLink"] = fileLink;
                pendingLetterRow["ModifiedDate"] = DateTime.Now;                 
                pendingLetterRow["ModifiedBy"] = Program.UserID; 
               

                // Only this row is written back through the adapter.
                pendingLettersTA.Update(pendingLetterRow);
                MessageBox.Show("Saved successfully.", "Holiday Manager");
                
                IsSaved = true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not saved.", "Holiday Manager");
                IsSaved = false;
            }

        }

        /// <summary>
        /// Stores the export path from the first "Letters" in the full path onwards. For example,
        /// "C:\Data\Letters\{guid}\Offer.pdf" becomes "Letters\{guid}\Offer.pdf". Without that
        /// folder name, IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
        /// </summary>
        private void SaveLetter(string exportFileName)
        {
            string folderName = "Letters";
            int index = Program.GetLetterFileLocationNoCheck(exportFileName).IndexOf(folderName);
            string exportFileObj = Program.GetLetterFileLocationNoCheck(exportFileName).Substring(index);
            VELVATO.DBProcTableAdapters.QueriesTableAdapter Qtbl = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
            // The first letter of RefNo picks which of the first five EmailHistoryR2 arguments
            // carries it, in order H, O, M, P, B, with the other four set to null. Any other
            // prefix records nothing. The recipient is stored as "FullName(DefaultEmail)".
            if (RecipientData.RefNo.StartsWith("H"))
            {
                Qtbl.EmailHistoryR2(RecipientData.RefNo, null, null, null, null, LetterID, LetterName, RecipientData.FullName + "(" + RecipientData.DefaultEmail + ")", "Letter", Program.UserID, DateTime.Now,exportFileObj);
            }
            else if (RecipientData.RefNo.StartsWith("O"))
            {
                Qtbl.EmailHistoryR2(null, RecipientData.RefNo, null, null, null, LetterID, LetterName, RecipientData.FullName + "(" + RecipientData.DefaultEmail + ")", "Letter", Program.UserID, DateTime.Now, exportFileObj);
            }
            else if (RecipientData.RefNo.StartsWith("M"))
            {
                Qtbl.EmailHistoryR2(null, null, RecipientData.RefNo, null, null, LetterID, LetterName, RecipientData.FullName + "(" + RecipientData.DefaultEmail + ")", "Letter", Program.UserID, DateTime.Now, exportFileObj);
            }
            else if (RecipientData.RefNo.StartsWith("P"))
            {
                Qtbl.EmailHistoryR2(null, null, null, RecipientData.RefNo, null, LetterID, LetterName, RecipientData.FullName + "(" + RecipientData.DefaultEmail + ")", "Letter", Program.UserID, DateTime.Now, exportFileObj);
            }
            else if (RecipientData.RefNo.StartsWith("B"))
            {
                Qtbl.EmailHistoryR2(null, null, null, null, RecipientData.RefNo, LetterID, LetterName, RecipientData.FullName + "(" + RecipientData.DefaultEmail + ")", "Letter", Program.UserID, DateTime.Now, exportFileObj);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            // components may be null because the designer code never creates it; only the base
            // form's own cleanup runs in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDocumentPreview));
            this.pnlEditor = new System.Windows.Forms.Panel();
            this.rdbEmail = new System.Windows.Forms.RadioButton();
            this.rdbAttachment = new System.Windows.Forms.RadioButton();
            this.lblSendOptions = new System.Windows.Forms.Label();
            this.btnSend = new TECHBD.UI.Forms.ImageButton();
            this.btnPrint = new TECHBD.UI.Forms.ImageButton();
            this.SuspendLayout();
            // 
            // pnlEditor
            // 
            this.pnlEditor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlEditor.BackColor = System.Drawing.Color.Transparent;
            this.pnlEditor.Location = new System.Drawing.Point(0, 32);
            this.pnlEditor.Name = "pnlEditor";
            this.pnlEditor.Size = new System.Drawing.Size(984, 621);
            this.pnlEditor.TabIndex = 134;
            // 
            // rdbEmail
            // 
            this.rdbEmail.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.rdbEmail.AutoSize = true;
            this.rdbEmail.BackColor = System.Drawing.Color.Transparent;
            this.rdbEmail.Location = new System.Drawing.Point(215, 675);
            this.rdbEmail.Name = "rdbEmail";
            this.rdbEmail.Size = new System.Drawing.Size(54, 18);
            this.rdbEmail.TabIndex = 136;
            this.rdbEmail.Text = "Email";
            this.rdbEmail.UseVisualStyleBackColor = false;
            // 
            // rdbAttachment
            // 
            this.rdbAttachment.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.rdbAttachment.AutoSize = true;
            this.rdbAttachment.BackColor = System.Drawing.Color.Transparent;
            this.rdbAttachment.Checked = true;
            this.rdbAttachment.Location = new System.Drawing.Point(109, 675);
            this.rdbAttachment.Name = "rdbAttachment";
            this.rdbAttachment.Size = new System.Drawing.Size(87, 18);
            this.rdbAttachment.TabIndex = 137;
            this.rdbAttachment.TabStop = true;
            this.rdbAttachment.Text = "Attachment";
            this.rdbAttachment.UseVisualStyleBackColor = false;
            // 
            // lblSendOptions
            // 
            this.lblSendOptions.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblSendOptions.AutoSize = true;
            this.lblSendOptions.BackColor = System.Drawing.Color.Transparent;
            this.lblSendOptions.Location = new System.Drawing.Point(15, 677);
            this.lblSendOptions.Name = "lblSendOptions";
            this.lblSendOptions.Size = new System.Drawing.Size(80, 14);
            this.lblSendOptions.TabIndex = 140;
            this.lblSendOptions.Text = "Send Options";
            // 
            // btnSend
            // 
            this.btnSend.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSend.BackColor = System.Drawing.Color.Transparent;
            this.btnSend.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnSend.BackgroundImage");
            this.btnSend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSend.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSend.HotColor = System.Drawing.Color.Black;
            this.btnSend.HotImage = (System.Drawing.Image)resources.GetObject("btnSend.HotImage");
            this.btnSend.Image = (System.Drawing.Image)resources.GetObject("btnSend.Image");
            this.btnSend.Location = new System.Drawing.Point(786, 671);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(90, 27);
            this.btnSend.TabIndex = 138;
            this.btnSend.Text = "&Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnPrint.BackgroundImage");
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnPrint.HotColor = System.Drawing.Color.Black;
            this.btnPrint.HotImage = (System.Drawing.Image)resources.GetObject("btnPrint.HotImage");
            this.btnPrint.Image = (System.Drawing.Image)resources.GetObject("btnPrint.Image");
            this.btnPrint.Location = new System.Drawing.Point(882, 671);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 27);
            this.btnPrint.TabIndex = 141;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // FormDocumentPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(243, 249, 251);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(984, 711);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.rdbEmail);
            this.Controls.Add(this.rdbAttachment);
            this.Controls.Add(this.lblSendOptions);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.pnlEditor);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "FormDocumentPreview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Holiday Manager : Document Preview";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDocumentPreview_FormClosing);
            this.Load += new System.EventHandler(this.FormDocumentPreview_Load);
            this.Resize += new System.EventHandler(this.FormDocumentPreview_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


    }
}

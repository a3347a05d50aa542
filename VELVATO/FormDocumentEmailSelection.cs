/*
 * Lists pending letters, one grid row per recipient entry, and lets the user choose for each row
 * whether the letter is sent as a PDF attachment or saved as HTML for merging into the email. The
 * constructor fills the grid from the dictionary passed in, then locks the Mail checkbox on rows
 * whose letter ID starts with "PE". On Next, each row gets a fresh GUID key from ProcessRecipient,
 * and PopulateRecipientEmails writes the chosen output into a new GUID-named folder obtained from
 * GetNewFileName. The collected entries go to FormDocumentEmail.ShowEmailSelection, but a failure
 * on any row abandons the whole batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

namespace VELVATO {
public partial class FormDocumentEmailSelection : Form
{
    /// <summary>
    /// Stays null unless the constructor receives a non-null dictionary; while null, LoadLetter
    /// adds no rows.
    /// </summary>
    Dictionary<string, FormLetter.RecipientData> RecipientData = null;

    /// <summary>
    /// InitializeComponent must run first because it creates the grid and its named columns. The
    /// "PE" locking loop runs after LoadLetter so that the rows already exist.
    /// </summary>
    public FormDocumentEmailSelection(Dictionary<string, FormLetter.RecipientData> recipientData)
    {
        InitializeComponent();

        if(recipientData != null)
        {
            RecipientData = recipientData;
        }
        LoadLetter();

        foreach(DataGridViewRow row in tblPendingLettersDataGridView.Rows) {
            // A locked "PE" row can still be ticked As Attachment, and PopulateRecipientEmails
            // then reuses its stored file link unchanged instead of exporting a PDF.
            if(row.Cells["LetterID"].Value.ToString().StartsWith("PE")) {
                row.Cells["Mail"].ReadOnly = true;
                row.Cells["Mail"].Style.BackColor = Color.FromName("Gray");
            }
        }
    }

    private void FormDocumentEmailSelection_Load(object sender, EventArgs e)
    {
    }

    private void LoadLetter()
    {
        // With a null or empty dictionary the grid keeps no rows, because the designer sets
        // AllowUserToAddRows to false.
        if (RecipientData != null && RecipientData.Count > 0)
        {
            int index = 0;
            // Clearing first keeps index equal to the position of the row that Rows.Add() appends.
            // The dictionary keys are not shown in the grid; rows follow the dictionary's
            // enumeration order.
            tblPendingLettersDataGridView.Rows.Clear();
            foreach (KeyValuePair<string, FormLetter.RecipientData> data in RecipientData)
            {
                string letterName = data.Value.LetterName;

                // LetterRefNo is stored in the hidden LetterID column, which the constructor and
                // PopulateRecipientEmails read back as the letter ID.
                string letterNo = data.Value.LetterRefNo;
                string refNo = data.Value.RefNo;
                string email = data.Value.DefaultEmail;
                string fullname = data.Value.FullName;
                string link = data.Value.LetterFileLink;

                tblPendingLettersDataGridView.Rows.Add();
                tblPendingLettersDataGridView.Rows[index].Cells["LetterID"].Value = letterNo; // first column
                tblPendingLettersDataGridView.Rows[index].Cells["LetterName"].Value = letterName; // second column
                tblPendingLettersDataGridView.Rows[index].Cells["RefNo"].Value = refNo; // third column
                tblPendingLettersDataGridView.Rows[index].Cells["RecipientName"].Value = fullname; // forth column
                tblPendingLettersDataGridView.Rows[index].Cells["DefaultEmail"].Value = email; // fifth column
                tblPendingLettersDataGridView.Rows[index].Cells["FileLink"].Value = link; // sixth column
                index++;
            }
        }
    }

    /// <summary>
    /// Column indexes 6 and 7 are Attach and Mail in the designer's AddRange order.
    /// EditedFormattedValue is read because the clicked checkbox has not yet committed its Value.
    /// For example, ticking Mail on row 2 clears Attach on row 2 and Mail on every other row, so at
    /// most one row is merged. Ticking Attach on row 0 clears only row 0's Mail. RowIndex -1 is the
    /// header row and is ignored.
    /// </summary>
    private void tblPendingLettersDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0)
        {
            if (e.ColumnIndex == 7 && (bool)((DataGridViewCheckBoxCell)tblPendingLettersDataGridView.Rows[e.RowIndex].Cells["Mail"]).EditedFormattedValue)
            {
                tblPendingLettersDataGridView.Rows[e.RowIndex].Cells["Attach"].Value = false;
                for (int i = 0; i < tblPendingLettersDataGridView.RowCount; i++)
                {
                    if(i != e.RowIndex)
                    {
                        tblPendingLettersDataGridView.Rows[i].Cells["Mail"].Value = false;
                    }
                }
            }
            if (e.ColumnIndex == 6 && (bool)((DataGridViewCheckBoxCell)tblPendingLettersDataGridView.Rows[e.RowIndex].Cells["Attach"]).EditedFormattedValue)
            {
                tblPendingLettersDataGridView.Rows[e.RowIndex].Cells["Mail"].Value = false;
            }
        }
    }

    KeyValuePair<string, string[]> ProcessRecipient(DataGridViewRow row)
    {
        // The caller uses only the Key. A new GUID on each call means the keys added in
        // imageBtnNext_Click cannot repeat.
        string[] refNo = new string[] { row.Cells["RefNo"].Value.ToString() };
        return new KeyValuePair<string, string[]>(Guid.NewGuid().ToString(), refNo);
    }

    /// <summary>
    /// Attach is checked before Mail, so it wins if both are set. If neither is ticked, no file is
    /// written and LetterFileLink ends up "". A returned pair with a null Value signals failure to
    /// the caller.
    /// </summary>
    KeyValuePair<string, FormLetter.RecipientData> PopulateRecipientEmails(DataGridViewRow row, KeyValuePair<string, string[]> currentRecipient, Lorrizo.Utility.OOEditor editor)
    {
        string filelink = "";
        string newlink = "";
        string imageNamehead = "";
        string imageLinkHead = "";
        string imageNamefoot = ""; 
        string imageLinkfoot = "";
        string imageNamebody = "";
        string imageLinkbody = "";

        string imageNameheadfirst = "";
        string imageLinkHeadfirst = "";
        string imageNamefootfirst = "";
        string imageLinkfootfirst = "";
        string imageNamebodyfirst = "";
        string imageLinkbodyfirst = "";

        string differentFirstPage = "";

        DataGridViewCheckBoxCell cellAttach = (DataGridViewCheckBoxCell)row.Cells["Attach"];
        if(editor == null) {
            editor = new Lorrizo.Utility.OOEditor();
        }
        if((bool)cellAttach.EditedFormattedValue)
        {
            string letterno = row.Cells["LetterID"].Value.ToString();
            if(letterno.StartsWith("PE")) {
                newlink = row.Cells["FileLink"].Value.ToString();
            } else {
                DBTableAdapters.tblPendingLettersTableAdapter letteradap = new DBTableAdapters.tblPendingLettersTableAdapter();
                DB.tblPendingLettersDataTable letters = new DB.tblPendingLettersDataTable();
                letteradap.Fill(letters);
                // Loads the whole tblPendingLetters table and filters it by ID; doubling single
                // quotes keeps the ID a valid string literal in the Select expression. If no row
                // matches, every image name and link stays "" and the first-page flag stays false.
                DataRow[] foundletters = letters.Select("PendingLetterID='" + letterno.Replace("'", "''") + "'");
                if (foundletters.Length >= 1)
                {
                    imageNamehead = foundletters[0]["HeaderImageName"].ToString();
                    imageLinkHead = foundletters[0]["HeaderImageLink"].ToString();
                    imageNamefoot = foundletters[0]["FooterImageName"].ToString();
                    imageLinkfoot = foundletters[0]["FooterImageLink"].ToString();
                    imageNamebody = foundletters[0]["BodyImageName"].ToString();
                    imageLinkbody = foundletters[0]["BodyImageLink"].ToString();

                    imageNameheadfirst = foundletters[0]["HeaderImageNameFirst"].ToString();
                    imageLinkHeadfirst = foundletters[0]["HeaderImageLinkFirst"].ToString();
                    imageNamefootfirst = foundletters[0]["FooterImageNameFirst"].ToString();
                    imageLinkfootfirst = foundletters[0]["FooterImageLinkFirst"].ToString();
                    imageNamebodyfirst = foundletters[0]["BodyImageNameFirst"].ToString();
                    imageLinkbodyfirst = foundletters[0]["BodyImageLinkFirst"].ToString();

                    differentFirstPage = foundletters[0]["DifferentFirstPage"].ToString();
                }
                bool isDiffFirstPage = false;
                // A boolean column's ToString gives "True"; any other text, including "" from a
                // missing row or DBNull, is treated as false.
                if(differentFirstPage == "True") {
                    isDiffFirstPage = true;
                }


                filelink = row.Cells["FileLink"].Value.ToString();
                try
                {
                    // When the source file fails to load, the error is shown and a null Value is
                    // returned, which stops the whole Next operation.
                    editor.LoadDocumentFromFile(Program.GetLetterFileLocation(filelink), true, false);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return new KeyValuePair<string, FormLetter.RecipientData>(currentRecipient.Key, null);
                }
                // Page size and the header, footer and body images are applied before export, so
                // the PDF carries them, including the separate first-page set when that flag is
                // on.
                FormLetter.PrepareDocumentSize(editor, isDiffFirstPage);
                FormLetter.PrepareDocumentImages(editor, 
                                                 new KeyValuePair<string, string>(imageNamehead, imageLinkHead), 
                                                 new KeyValuePair<string, string>(imageNamefoot, imageLinkfoot),
                                                 new KeyValuePair<string, string>(imageNamebody, imageLinkbody), 
                                                 new KeyValuePair<string, string>(imageNameheadfirst, imageLinkHeadfirst), 
                                                 new KeyValuePair<string, string>(imageNamefootfirst, imageLinkfootfirst),
                                                 new KeyValuePair<string, string>(imageNamebodyfirst, imageLinkbodyfirst), 
                                                 isDiffFirstPage);
                
                newlink = GetNewFileName(row.Cells["LetterName"].Value.ToString(), ".pdf");
                // An empty name means GetNewFileName could not create the folder. The loaded
                // document is closed before bailing out.
                if (newlink == "")
                {
                    editor.CloseDocument();
                    return new KeyValuePair<string, FormLetter.RecipientData>(currentRecipient.Key, null);
                }
                
                // The PDF is saved from a duplicate of the document, and then both documents are
                // closed.
                Lorrizo.Utility.OOEditor newEditor = editor.CreateDuplicate(true,false);
                newEditor.SaveAsPDF(Program.GetLetterFileLocationNoCheck(newlink));
                newEditor.CloseDocument();
                editor.CloseDocument();
            }
        } else if((bool)((DataGridViewCheckBoxCell)row.Cells["Mail"]).EditedFormattedValue)
        {
            // Merged-to-email branch: images are removed before the document is saved as HTML.
            filelink = row.Cells["FileLink"].Value.ToString();
            try
            {
                editor.LoadDocumentFromFile(Program.GetLetterFileLocation(filelink), true, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return new KeyValuePair<string, FormLetter.RecipientData>(currentRecipient.Key, null);
            }
            editor.RemoveAllImages();
            newlink = GetNewFileName(row.Cells["LetterName"].Value.ToString(), ".html");
            if (newlink == "")
            {
                editor.CloseDocument();
                return new KeyValuePair<string, FormLetter.RecipientData>(currentRecipient.Key, null);
            }

            editor.SaveAsHTML(Program.GetLetterFileLocationNoCheck(newlink));
            editor.CloseDocument();
        }
        // All fields come from the row's cells unchanged except LetterFileLink. It holds the new
        // relative path, the stored link for an attached "PE" letter, or "" when nothing was
        // ticked.
        FormLetter.RecipientData  recipientData = new FormLetter.RecipientData();
        recipientData.RefNo = row.Cells["RefNo"].Value.ToString();
        recipientData.FullName = row.Cells["RecipientName"].Value.ToString(); 
        recipientData.DefaultEmail = row.Cells["DefaultEmail"].Value.ToString(); 
        recipientData.LetterRefNo = row.Cells["LetterID"].Value.ToString(); 
        recipientData.LetterName = row.Cells["LetterName"].Value.ToString();
        recipientData.LetterFileLink = newlink;
        
        return new KeyValuePair<string, FormLetter.RecipientData>(currentRecipient.Key, recipientData);
    }

    private void imageBtnNext_Click(object sender, EventArgs e)
    {

        // Each row gets its own editor, and the first row that returns a null Value ends the
        // handler without opening the email form.
        Dictionary<string, FormLetter.RecipientData> newRecipientData = new Dictionary<string, FormLetter.RecipientData>();
        foreach (DataGridViewRow row in tblPendingLettersDataGridView.Rows)
        {
            Lorrizo.Utility.OOEditor editor = new Lorrizo.Utility.OOEditor();
            KeyValuePair<string, string[]> currentRecipient = ProcessRecipient(row);
            KeyValuePair<string, FormLetter.RecipientData> populated = PopulateRecipientEmails(row, currentRecipient, editor);
            if (populated.Value == null)
            {
                return;
            }
            newRecipientData.Add(populated.Key, populated.Value);
        }

        // Reached only when every row produced recipient data.
        FormDocumentEmail.ShowEmailSelection(newRecipientData);
    }

    /// <summary>
    /// Returns a path relative to the letter file location, such as "&lt;guid&gt;\Offer.pdf" for
    /// subject "Offer" and extension ".pdf". Callers resolve it with
    /// Program.GetLetterFileLocationNoCheck. Because each call uses a new GUID folder, same-named
    /// letters do not overwrite each other.
    /// </summary>
    private string GetNewFileName(string subject, string extension)
    {
        string newFolderName = Guid.NewGuid().ToString();
        string folderPath = Program.GetLetterFileLocationNoCheck(newFolderName);
        if(!Directory.Exists(folderPath)) {
            try {
                Directory.CreateDirectory(folderPath);
            } catch(Exception ex) {
                Log.Error(ex.ToString());
                // The error is logged in full, the user is shown the root of the target path, and
                // "" tells the callers to abort.
                MessageBox.Show("Invalid file server directory, unable to create folder at "+Directory.GetDirectoryRoot(folderPath));
                return "";
            }
        }
        return newFolderName+@"\"+subject+extension;
    }

    private void imageBtnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void FormDocumentEmailSelection_FormClosing(object sender, FormClosingEventArgs e)
    {
    }
}
}

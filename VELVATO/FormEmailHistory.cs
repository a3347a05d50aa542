/*
 * Shows the pending letters (rows whose IsPending is 'Yes') and a history of email and letter
 * events, and lets the user preview, print, send or delete the ticked letters. Loading marks each
 * row's real recipient ID cell with a trailing '*'. ProcessRecipient, LoadLetter and
 * PopulateRecipientEmails then turn one grid row into a recipient ID array, a prepared document
 * file and a name/email entry, which a selection dialog receives. Group mode sorts by RecipientAdd
 * so that one Select tick can cover adjacent rows for the same recipient. The fields SysRecipient,
 * LetterTable and RecipientEmails are overwritten by whichever method runs last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace VELVATO
{
  public partial class FormEmailHistory : Form
  {
    /// <summary>
    /// The logger is named after the declaring type, found by reflection on the static initializer
    /// that runs this line.
    /// </summary>
    public static log4net.ILog Log 
      = log4net.LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
    string RefNo = "";
    /// <summary>
    /// Holds the CreateLetterID of the row being marked in LoadLetterToGrid. LoadLetter declares a
    /// local of the same name, which hides this field inside that method.
    /// </summary>
    string letterId = "";
    /// <summary>
    /// The recipient role that GetSearchFor returns while LoadLetterToGrid marks a row whose
    /// RecipientAdd starts with "M".
    /// </summary>
    string recipient = "";
    /// <summary>
    /// The RecipientAdd value of the row that LoadLetterToGrid is currently processing.
    /// </summary>
    string receipentID;
    /// <summary>
    /// Recipient role text such as "Owner" or "Caretaker", read from tblCreateLetter.RecipientAdd.
    /// Both LoadLetterToGrid and PopulateRecipientEmails write it, so its value only holds for the
    /// row currently being handled.
    /// </summary>
    string SysRecipient = "";
    /// <summary>
    /// Entries for one send dialog, keyed by the GUID that ProcessRecipient creates. btnSend_Click
    /// replaces it for each dialog it opens.
    /// </summary>
    Dictionary<string, FormLetter.RecipientData> RecipientEmails;
    KeyValuePair<string, string[]> Recipients;
    /// <summary>
    /// A new adapter and a new table are created and the whole tblCreateLetter table is filled
    /// again each time LoadLetterToGrid or LoadLetter needs a template row.
    /// </summary>
    VELVATO.DBTableAdapters.tblCreateLetterTableAdapter LetterTableAdapter;
    DB.tblCreateLetterDataTable LetterTable;

    public FormEmailHistory()
    {
      InitializeComponent();
      // Called after InitializeComponent, so the binding source already points at
      // dB.tblPendingLetters. The table itself is filled later, in the Load handler.
      tblPendingLettersBindingSource.AddNew();
    }

    private void FormEmailHistory_Load(object sender, EventArgs e)
    {
      // Any failure while filling or marking the grid is logged with its full exception text, and
      // the user sees only a generic message.
      try
      {
        LoadLetterToGrid();
      }
      catch (Exception err)
      {
        Log.Error(err.ToString());
        MessageBox.Show("Error occurred.", "Holiday Manager");
      }
    }

    /// <summary>
    /// Fills the pending grid and marks each row's recipient ID cell with '*'. It also runs again
    /// after sending, so each pass first removes existing markers before adding new ones. Writing
    /// to a cell changes the bound DataRow, so the markers exist only in the in-memory table unless
    /// an Update later saves them.
    /// </summary>
    private void LoadLetterToGrid()
    {


      // The filter only limits the grid view. dB.tblPendingLetters still holds every filled row,
      // and LoadLetter searches that table directly.
      tblPendingLettersBindingSource.Filter = "IsPending='Yes'";
      tblPendingLettersTableAdapter.Fill(dB.tblPendingLetters);
      // Index 1 is the SelectLetter column, following the designer's column order. It stays hidden
      // until group mode is turned on.
      tblPendingLettersDataGridView.Columns[1].Visible = false;
      foreach (DataGridViewRow row in tblPendingLettersDataGridView.Rows)
      {

        // Although the check looks only at the end of the value, Replace removes every '*' in it.
        // For example, "O12*" becomes "O12". Without this step, a second load would produce
        // "O12**".
        if (row.Cells["OwnerID"].Value.ToString().EndsWith("*"))
          row.Cells["OwnerID"].Value = row.Cells["OwnerID"].Value.ToString().Replace("*", "");

        if (row.Cells["MainCleanerID"].Value.ToString().EndsWith("*"))
          row.Cells["MainCleanerID"].Value = row.Cells["MainCleanerID"].Value.ToString().Replace("*", "");

        if (row.Cells["MaintenanceProviderID"].Value.ToString().EndsWith("*"))
          row.Cells["MaintenanceProviderID"].Value = row.Cells["MaintenanceProviderID"].Value.ToString().Replace("*", "");

        if (row.Cells["CareTakerID"].Value.ToString().EndsWith("*"))
          row.Cells["CareTakerID"].Value = row.Cells["CareTakerID"].Value.ToString().Replace("*", "");

        if (row.Cells["holidayMakerID"].Value.ToString().EndsWith("*"))
          row.Cells["holidayMakerID"].Value = row.Cells["holidayMakerID"].Value.ToString().Replace("*", "");
        receipentID = row.Cells["RecipientAdd"].Value.ToString();
        // Rows created by a system event take their recipient role from the letter template, not
        // from the RecipientAdd prefix. The '*' is appended to the ID that the role's column
        // already holds.
        if (row.Cells["SpecialNotes"].Value.ToString() == "System Event")
        {
          LetterTableAdapter = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
          LetterTable = new DB.tblCreateLetterDataTable();
          LetterTableAdapter.Fill(LetterTable);

          // The code assumes that a template with this CreateLetterID exists. Only the first match
          // is used.
          DB.tblCreateLetterRow[] Letterrows = (DB.tblCreateLetterRow[])LetterTable.Select("CreateLetterID='" + row.Cells["CreateLetterID"].Value.ToString() + "'");

          
          SysRecipient = Letterrows[0]["RecipientAdd"].ToString();
          // The Owner test is a separate if, but the role strings cannot match each other, so at
          // most one column is marked. Any other role string leaves the row unmarked.
          if (SysRecipient == "Owner")
          {
            row.Cells["OwnerID"].Value = row.Cells["OwnerID"].Value + "*";
          }
          if (SysRecipient == "Maintenance Cleaner")
          {
            row.Cells["MainCleanerID"].Value = row.Cells["MainCleanerID"].Value + "*";
          }
          else if (SysRecipient == "Maintenance Provider")
          {
            row.Cells["MaintenanceProviderID"].Value = row.Cells["MaintenanceProviderID"].Value + "*";
          }
          else if (SysRecipient == "Caretaker")
          {
            row.Cells["CareTakerID"].Value = row.Cells["CareTakerID"].Value + "*";
          }
          else if (SysRecipient == "Holidaymaker")
          {
            row.Cells["holidayMakerID"].Value = row.Cells["holidayMakerID"].Value + "*";
          }
        }
        else
        {
          // For other rows, the first letter of RecipientAdd selects the column, and that column
          // is overwritten with RecipientAdd plus '*'. Prefixes other than O, H and M leave the
          // row unmarked.
          if (receipentID.StartsWith("O"))
          {
            row.Cells["OwnerID"].Value = receipentID + "*";
          }
          if (receipentID.StartsWith("H"))
          {
            row.Cells["holidayMakerID"].Value = receipentID + "*";
          }
          if (receipentID.StartsWith("M"))
          {
            letterId = row.Cells["CreateLetterID"].Value.ToString();
            // When the template ID is "1", or the role is not one of the three listed, the code
            // falls back to the provider column. For example, RecipientAdd "M7" with role
            // "Caretaker" sets CareTakerID to "M7*", while the same ID with template "1" sets
            // MaintenanceProviderID to "M7*".
            if (letterId != "1")
            {
              recipient = GetSearchFor(letterId);

              if (recipient == "Maintenance Cleaner")
              {
                row.Cells["MainCleanerID"].Value = receipentID + "*";
              }
              else if (recipient == "Maintenance Provider")
              {
                row.Cells["MaintenanceProviderID"].Value = receipentID + "*";
              }
              else if (recipient == "Caretaker")
              {
                row.Cells["CareTakerID"].Value = receipentID + "*";
              }
              else
              {
                row.Cells["MaintenanceProviderID"].Value = receipentID + "*";
              }
            }
            else
            {
              row.Cells["MaintenanceProviderID"].Value = receipentID + "*";
            }
          }
        }
      }
    }

    /// <summary>
    /// Builds or locates the document for one pending-letter row and returns its file link relative
    /// to the letter file location. The status argument "Print" selects print handling; any other
    /// value ("Send" or "Preview") prepares a file without printing. There are three cases: no
    /// stored file and no body (use the template), a body without a file (build a .doc from HTML),
    /// or an existing file. If the template or stored file cannot be loaded, it returns "".
    /// </summary>
    private string LoadLetter(DataGridViewRow row, string status, Lorrizo.Utility.OOEditor editor)
    {
      // ProcessRecipient runs for every call, including preview. It may query bookings, and its
      // result feeds the merge and prepare steps below.
      KeyValuePair<string, string[]> keyPair = ProcessRecipient(row);
      string body = "";
      string fileLink = "";
      string letterName = "";
      string pages = "";
      string letterId = "";

      string h_name = "";
      string h_link = "";

      string f_name = "";
      string f_link = "";

      string b_name = "";
      string b_link = "";

      string h_nameFirst = "";
      string h_linkFirst = "";

      string f_nameFirst = "";
      string f_linkFirst = "";

      string b_nameFirst = "";
      string b_linkFirst = "";
      string DifferentFirstPage = "";
      string SpecialNotes = "";
      // The search uses the PendingLetterID cell. If no row matches, every value stays "", so the
      // template branch runs with an empty letterId.
      DB.tblPendingLettersRow[] rows = (DB.tblPendingLettersRow[])dB.tblPendingLetters.Select("PendingLetterID='" + row.Cells["PendingLetterID"].Value.ToString() + "'");
      if (rows.Length > 0)
      {
        body = rows[0]["LetterBody"].ToString();
        fileLink = rows[0]["LetterFileLink"].ToString();
        pages = rows[0]["Pages"].ToString();
        letterName = rows[0]["LetterName"].ToString();
        letterId = rows[0]["LetterID"].ToString();

        h_name = rows[0]["HeaderImageName"].ToString();
        h_link = rows[0]["HeaderImageLink"].ToString();

        f_name = rows[0]["FooterImageName"].ToString();
        f_link = rows[0]["FooterImageLink"].ToString();

        b_name = rows[0]["BodyImageName"].ToString();
        b_link = rows[0]["BodyImageLink"].ToString();

        h_nameFirst = rows[0]["HeaderImageNameFirst"].ToString();
        h_linkFirst = rows[0]["HeaderImageLinkFirst"].ToString();

        f_nameFirst = rows[0]["FooterImageNameFirst"].ToString();
        f_linkFirst = rows[0]["FooterImageLinkFirst"].ToString();

        b_nameFirst = rows[0]["BodyImageNameFirst"].ToString();
        b_linkFirst = rows[0]["BodyImageLinkFirst"].ToString(); 


        DifferentFirstPage = rows[0]["DifferentFirstPage"].ToString();
        SpecialNotes = rows[0]["SpecialNotes"].ToString();

      }
      try
      {
        // With neither a file nor a body, the letter falls back to its template in
        // tblCreateLetter, matched by the pending row's LetterID. The returned link is then the
        // template's own file link.
        if (fileLink == "" && body == "")
        {
          LetterTableAdapter = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
          LetterTable = new DB.tblCreateLetterDataTable();
          LetterTableAdapter.Fill(LetterTable);

          DB.tblCreateLetterRow[] letterRows = (DB.tblCreateLetterRow[])LetterTable.Select("CreateLetterID='" + letterId + "'");
          fileLink = letterRows[0]["LetterFileLink"].ToString();
          body = letterRows[0]["LetterBody"].ToString();
          DifferentFirstPage = letterRows[0]["DifferentFirstPage"].ToString();
          try
          {
            editor.LoadDocumentFromFile(Program.GetLetterFileLocation(fileLink), true, false);
          }
          catch (Exception ex)
          {
            MessageBox.Show(ex.Message);
            return "";
          }
          // The image pairs are still read from the pending row. When the template's
          // DifferentFirstPage is empty, the template is loaded but no PrepareFinalDocument call
          // is made.
          if (!String.IsNullOrEmpty(DifferentFirstPage))
          {
            if (DifferentFirstPage == "True")
            {
              h_name = rows[0]["HeaderImageName"].ToString();
              h_link = rows[0]["HeaderImageLink"].ToString();

              f_name = rows[0]["FooterImageName"].ToString();
              f_link = rows[0]["FooterImageLink"].ToString();

              b_name = rows[0]["BodyImageName"].ToString();
              b_link = rows[0]["BodyImageLink"].ToString();


              h_nameFirst = rows[0]["HeaderImageNameFirst"].ToString();
              h_linkFirst = rows[0]["HeaderImageLinkFirst"].ToString();

              f_nameFirst = rows[0]["FooterImageNameFirst"].ToString();
              f_linkFirst = rows[0]["FooterImageLinkFirst"].ToString();

              b_nameFirst = rows[0]["BodyImageNameFirst"].ToString();
              b_linkFirst = rows[0]["BodyImageLinkFirst"].ToString();
            }
            else
            {
              // When the template has no distinct first page, the first-page image slots reuse the
              // regular header, footer and body images, so every page gets the same images.
              h_name = rows[0]["HeaderImageName"].ToString();
              h_link = rows[0]["HeaderImageLink"].ToString();

              f_name = rows[0]["FooterImageName"].ToString();
              f_link = rows[0]["FooterImageLink"].ToString();

              b_name = rows[0]["BodyImageName"].ToString();
              b_link = rows[0]["BodyImageLink"].ToString();


              h_nameFirst = rows[0]["HeaderImageName"].ToString();
              h_linkFirst = rows[0]["HeaderImageLink"].ToString();

              f_nameFirst = rows[0]["FooterImageName"].ToString();
              f_linkFirst = rows[0]["FooterImageLink"].ToString();

              b_nameFirst = rows[0]["BodyImageName"].ToString();
              b_linkFirst = rows[0]["BodyImageLink"].ToString();
            }
            // The two calls differ only in the fifth argument, which is true for "Print" and false
            // otherwise.
            if (status == "Print")
              FormLetter.PrepareFinalDocument(keyPair, GetSearchFor(letterId),
                editor, Program.GetLetterFileLocationNoCheck(fileLink), true,
                new KeyValuePair<string, string>(h_name, h_link),
                new KeyValuePair<string, string>(f_name, f_link),
                new KeyValuePair<string, string>(b_name, b_link),
                new KeyValuePair<string, string>(h_nameFirst, h_linkFirst),
                new KeyValuePair<string, string>(f_nameFirst, f_linkFirst),
                new KeyValuePair<string, string>(b_nameFirst, b_linkFirst),
                false);
            else
              FormLetter.PrepareFinalDocument(keyPair, GetSearchFor(letterId),
                editor, Program.GetLetterFileLocationNoCheck(fileLink), false,
                new KeyValuePair<string, string>(h_name, h_link),
                new KeyValuePair<string, string>(f_name, f_link),
                new KeyValuePair<string, string>(b_name, b_link),
                new KeyValuePair<string, string>(h_nameFirst, h_linkFirst),
                new KeyValuePair<string, string>(f_nameFirst, f_linkFirst),
                new KeyValuePair<string, string>(b_nameFirst, b_linkFirst),
                false);
          }

        }
        else if (fileLink == "")
        {
          // Removes the Office namespace processing-instruction markup, in its two spellings, from
          // the HTML body before the editor parses it.
          string xmlns = "<?xml"
            + ":namespace prefix = o ns = \""
            + "urn:schemas-microsoft-com:office:office\" />";


          body = body.Replace(xmlns, "");
          xmlns = "<?xml" + ":namespace prefix = o />";

          body = body.Replace(xmlns, "");

          editor.CreateDocumentFromHtml(body, true);
          // Each generated document gets its own new GUID folder, so letters with the same name
          // never overwrite each other.
          string uniqueId = Guid.NewGuid().ToString();
          string directory = Program.GetLetterFileLocationNoCheck(uniqueId);

          if (!System.IO.Directory.Exists(directory))
            System.IO.Directory.CreateDirectory(directory);

          // Characters that are invalid in file names become separators. For example, "Rent: May"
          // splits at ':' into "Rent" and " May", which gives "<guid>\Rent_ May.doc".
          fileLink = uniqueId + @"\" + string.Join("_", letterName.Split(System.IO.Path.GetInvalidFileNameChars())) + ".doc";
          if (status == "Print")
          {
            // For a "Page 1" letter, only the body image pair is passed, in the fifth image
            // position, and the last flag is true. Otherwise the regular header, footer and body
            // images are passed, the first-page slots are left empty, and the last flag is false.
            if (pages == "Page 1")
            {
              FormLetter.PrepareFinalDocument(keyPair, GetSearchFor(letterId),
                editor, Program.GetLetterFileLocationNoCheck(fileLink), true,
                new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>(b_name, b_link),
                new KeyValuePair<string, string>("", ""), true);
            }
            else
            {
              FormLetter.PrepareFinalDocument(keyPair, GetSearchFor(letterId),
                editor, Program.GetLetterFileLocationNoCheck(fileLink), true,
                new KeyValuePair<string, string>(h_name, h_link),
                new KeyValuePair<string, string>(f_name, f_link),
                new KeyValuePair<string, string>(b_name, b_link),
                new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""),
                new KeyValuePair<string, string>("", ""), false);
            }
          }
          else
            if (pages == "Page 1")
          {
            FormLetter.PrepareFinalDocument(keyPair, GetSearchFor(letterId),
              editor, Program.GetLetterFileLocationNoCheck(fileLink), false,
              new KeyValuePair<string, string>("", ""),
              new KeyValuePair<string, string>("", ""),
              new KeyValuePair<string, string>("", ""),
              new KeyValuePair<string, string>("", ""),
              new KeyValuePair<string, string>(b_name, b_link),
              new KeyValuePair<string, string>("", ""), true);
          }
          else
            FormLetter.PrepareFinalDocument(keyPair, GetSearchFor(letterId), editor,
              Program.GetLetterFileLocationNoCheck(fileLink), false,
              new KeyValuePair<string, string>(h_name, h_link),
              new KeyValuePair<string, string>(f_name, f_link),
              new KeyValuePair<string, string>(b_name, b_link),
              new KeyValuePair<string, string>("", ""),
              new KeyValuePair<string, string>("", ""),
              new KeyValuePair<string, string>("", ""), false);
        }
        else if (fileLink != "")
        {

          // Only the exact string "True" enables a distinct first page. Any other stored value
          // counts as false.
          bool HasDiffFirstPage = false;
          if (DifferentFirstPage == "True")
          {
            HasDiffFirstPage = true;
          }
          // For a system event letter, preview and send save a merged copy under a new GUID folder
          // and return that link, so the stored file is not changed. Printing prepares a duplicate
          // of the loaded document.
          if (SpecialNotes == "System Event")
          {
            if (status == "Print")
            {
              try
              {
                editor.LoadDocumentFromFile(Program.GetLetterFileLocation(fileLink), true, false);
              }
              catch (Exception ex)
              {
                // In the print path, a load failure is only shown to the user and processing
                // continues. The preview/send path returns "" instead.
                MessageBox.Show(ex.Message);
              }
              FormLetter.PrepareFinalDocument(keyPair, GetSearchFor(letterId), editor.CreateDuplicate(true, false),
                Program.GetLetterFileLocationNoCheck(fileLink), true,
                new KeyValuePair<string, string>(h_name, h_link),
                new KeyValuePair<string, string>(f_name, f_link),
                new KeyValuePair<string, string>(b_name, b_link),
                 new KeyValuePair<string, string>(h_nameFirst, h_linkFirst),
                new KeyValuePair<string, string>(f_nameFirst, f_linkFirst),
                new KeyValuePair<string, string>(b_nameFirst, b_linkFirst), false);
              editor.CloseDocument();
            }
            else
            {
              try
              {
                editor.LoadDocumentFromFile(Program.GetLetterFileLocation(fileLink), true, false);
              }
              catch (Exception ex)
              {
                MessageBox.Show(ex.Message);
                return "";
              }
              // Merge codes are filled for the recipient array built at the start of this method
              // and for the template's recipient role.
              FormLetter.PrepareDocumentMergeCodes(keyPair, editor, GetSearchFor(letterId));

              string newFileLink = Guid.NewGuid().ToString() + @"\" + string.Join("_", letterName.Split(System.IO.Path.GetInvalidFileNameChars())) + ".doc";
              editor.SaveAsDoc(Program.GetLetterFileLocationNoCheck(newFileLink));
              editor.CloseDocument();
              fileLink = newFileLink;
            }
          }
          else
       if (status == "Print")
            {
              editor.LoadDocumentFromFile(Program.GetLetterFileLocationNoCheck(fileLink), true, false);
          FormLetter.PrepareDocumentSize(editor, HasDiffFirstPage);

              FormLetter.PrepareDocumentImages(editor, new KeyValuePair<string, string>(h_name, h_link),
                new KeyValuePair<string, string>(f_name, f_link), new KeyValuePair<string, string>(b_name, b_link),
                new KeyValuePair<string, string>(h_nameFirst, h_linkFirst),
                new KeyValuePair<string, string>(f_nameFirst, f_linkFirst), new KeyValuePair<string, string>(b_nameFirst, b_linkFirst), HasDiffFirstPage);
              editor.Print();
              editor.CloseDocument();
            }
        }
      }
      catch (Exception ex)
      {
        // Errors here are logged and reported, and the method still returns whatever fileLink held
        // at that point.
        Log.Error(ex.ToString());
        MessageBox.Show("Data was not loaded.", "Holiday Manager");
      }

      return fileLink;
    }

    /// <summary>
    /// Returns "&lt;guid&gt;\" + subject + extension, after creating the GUID folder under the
    /// letter file location. If the folder cannot be created, it logs the error, shows the drive
    /// root and returns "".
    /// </summary>
    private string GetNewFileName(string subject, string extension)
    {
      string filename;
      filename = Guid.NewGuid().ToString();
      string directory = Program.GetLetterFileLocationNoCheck(filename);

      if (!System.IO.Directory.Exists(directory))
      {
        try
        {
          System.IO.Directory.CreateDirectory(directory);
        }
        catch (Exception err)
        {
          Log.Error(err.ToString());
          MessageBox.Show("Invalid file server directory, unable to create folder at " +
              System.IO.Directory.GetDirectoryRoot(directory));
          return "";
        }
      }
      return filename + @"\" + subject + extension;
    }



    /// <summary>
    /// Looks up the recipient's name and email and packs them, together with a prepared file link,
    /// into a RecipientData entry. When slot 1 of the recipient array is empty, or no contact is
    /// found, the pair keeps its default value with a null Key, which btnSend_Click uses to skip
    /// the entry.
    /// </summary>
    private KeyValuePair<string, FormLetter.RecipientData> PopulateRecipientEmails(DataGridViewRow row,
      KeyValuePair<string, string[]> currentRecipient, Lorrizo.Utility.OOEditor sendEditor)
    {
      KeyValuePair<string, FormLetter.RecipientData> keydata = new KeyValuePair<string, FormLetter.RecipientData>();

      // Slot 1 is the primary ID that ProcessRecipient chose, already stripped of '*'.
      if (currentRecipient.Value[1].ToString() != "")
      {
        VELVATO.DBProcTableAdapters.GetNameNEmailTableAdapter rec = new VELVATO.DBProcTableAdapters.GetNameNEmailTableAdapter();
        DBProc.GetNameNEmailDataTable recDT = new DBProc.GetNameNEmailDataTable();

        if (row.Cells["SpecialNotes"].Value.ToString() == "System Event")
        {
          SysRecipient = GetSearchFor(row.Cells["CreateLetterID"].Value.ToString());
          // For a system event sent against a booking ("B") or a "U" ID, the contact is looked up
          // from the role column named by the template, not from slot 1. For example, role
          // "Caretaker" with CareTakerID "C9*" fills the table using "C9".
          if (currentRecipient.Value[1].StartsWith("B") || currentRecipient.Value[1].StartsWith("U"))
          {
            if (SysRecipient == "Owner")
            {
              if (row.Cells["OwnerID"].Value.ToString().EndsWith("*"))
              {
                string ownerid = row.Cells["OwnerID"].Value.ToString().Replace("*", "");
                rec.Fill(recDT, ownerid);
              }
              else
              {
                rec.Fill(recDT, row.Cells["OwnerID"].Value.ToString());
              }
            }
            
            if (SysRecipient == "Maintenance Cleaner")
            {
              if (row.Cells["MainCleanerID"].Value.ToString().EndsWith("*"))
              {
                string cleanerid = row.Cells["MainCleanerID"].Value.ToString().Replace("*", "");
                rec.Fill(recDT, cleanerid);
              }
              else
              {
                rec.Fill(recDT, row.Cells["MainCleanerID"].Value.ToString());
              }
            }
            else if (SysRecipient == "Maintenance Provider")
            {
              if (row.Cells["MaintenanceProviderID"].Value.ToString().EndsWith("*"))
              {
                string mainprovid = row.Cells["MaintenanceProviderID"].Value.ToString().Replace("*", "");
                rec.Fill(recDT, mainprovid);
              }
              else
              {
                rec.Fill(recDT, row.Cells["MaintenanceProviderID"].Value.ToString());
              }
            }
            else if (SysRecipient == "Caretaker")
            {
              if (row.Cells["CareTakerID"].Value.ToString().EndsWith("*"))
              {
                string careid = row.Cells["CareTakerID"].Value.ToString().Replace("*", "");
                rec.Fill(recDT, careid);
              }
              else
              {
                rec.Fill(recDT, row.Cells["CareTakerID"].Value.ToString());
              }
            }
            else if (SysRecipient == "Holidaymaker")
            {
              if (row.Cells["holidayMakerID"].Value.ToString().EndsWith("*"))
              {
                string holidayMakerID = row.Cells["holidayMakerID"].Value.ToString().Replace("*", "");
                rec.Fill(recDT, holidayMakerID);
              }
              else
              {
                rec.Fill(recDT, row.Cells["holidayMakerID"].Value.ToString());
              }
            }
          }
          else
          {
            // Other system events, and all other letters, look up the contact by slot 1 directly.
            rec.Fill(recDT, currentRecipient.Value[1]);
          }
        }
        else
        {
          rec.Fill(recDT, currentRecipient.Value[1]);
          
        }
        try
        {
          if (recDT.Rows.Count > 0)
          {
            FormLetter.RecipientData recipientData = new FormLetter.RecipientData();
            // For "U" IDs, slot 3 (OwnerID in both the Booking and fallback branches of
            // ProcessRecipient) is preferred, and slot 4 is used when slot 3 is empty.
            if (row.Cells["SpecialNotes"].Value.ToString() == "System Event" && currentRecipient.Value[1].StartsWith("U"))
            {
              if (currentRecipient.Value[3] == "")
                recipientData.RefNo = currentRecipient.Value[4];
              else
                recipientData.RefNo = currentRecipient.Value[3];
            }
            else if (row.Cells["SpecialNotes"].Value.ToString() == "System Event" && currentRecipient.Value[1].StartsWith("B"))
            {
              // For bookings, the reference is the same role column used for the lookup above,
              // without its '*'.
              if (SysRecipient == "Owner")
              {
                if (row.Cells["OwnerID"].Value.ToString().EndsWith("*"))
                {
                  recipientData.RefNo = row.Cells["OwnerID"].Value.ToString().Replace("*", "");
                }
                else
                {
                  recipientData.RefNo = row.Cells["OwnerID"].Value.ToString();
                }
              }
              if (SysRecipient == "Maintenance Cleaner")
              {
                if (row.Cells["MainCleanerID"].Value.ToString().EndsWith("*"))
                {
                  recipientData.RefNo = row.Cells["MainCleanerID"].Value.ToString().Replace("*", "");
                }
                else
                {
                  recipientData.RefNo = row.Cells["MainCleanerID"].Value.ToString();
                }
              }
              else if (SysRecipient == "Maintenance Provider")
              {
                if (row.Cells["MaintenanceProviderID"].Value.ToString().EndsWith("*"))
                {
                  recipientData.RefNo = row.Cells["MaintenanceProviderID"].Value.ToString().Replace("*", "");
                }
                else
                {
                  recipientData.RefNo = row.Cells["MaintenanceProviderID"].Value.ToString();
                }
              }
              else if (SysRecipient == "Caretaker")
              {
                if (row.Cells["CareTakerID"].Value.ToString().EndsWith("*"))
                {
                  recipientData.RefNo = row.Cells["CareTakerID"].Value.ToString().Replace("*", "");
                }
                else
                {
                  recipientData.RefNo = row.Cells["CareTakerID"].Value.ToString();
                }
              }
              else if (SysRecipient == "Holidaymaker")
              {
                if (row.Cells["holidayMakerID"].Value.ToString().EndsWith("*"))
                {
                  string holidayMakerID = row.Cells["holidayMakerID"].Value.ToString().Replace("*", "");
                  recipientData.RefNo = holidayMakerID;
                }
                else
                {
                  recipientData.RefNo = row.Cells["holidayMakerID"].Value.ToString();
                }
              }
            }
            else
            {
              // In all other cases the reference is the row's raw RecipientAdd.
              recipientData.RefNo = row.Cells["RecipientAdd"].Value.ToString();
            }
            // Only the first contact row is used.
            recipientData.FullName = recDT.Rows[0]["Name"].ToString();
            recipientData.DefaultEmail = recDT.Rows[0]["Email"].ToString();

            recipientData.LetterRefNo = row.Cells["PendingLetterID"].Value.ToString();
            recipientData.LetterName = row.Cells["Subject"].Value.ToString();
            // The file link comes from LoadLetter in send mode, so system event letters get a
            // newly merged copy here.
            recipientData.LetterFileLink = LoadLetter(row, "Send", sendEditor) ;
            // The key is the GUID from ProcessRecipient, so two letters for the same person still
            // get distinct dictionary entries.
            keydata = new KeyValuePair<string, FormLetter.RecipientData>(currentRecipient.Key, recipientData);
          }
        }
        catch (Exception ex)
        {
          // A failure here is only logged. The caller then receives an entry with a null Key, or
          // no entry if the failure happened first.
          Log.Error(ex.ToString());
        }
      }
      return keydata;
    }

    /// <summary>
    /// Returns the recipient role text stored in tblCreateLetter.RecipientAdd for a template ID.
    /// Each call fills the whole table again and assumes a matching row exists.
    /// </summary>
    private string GetSearchFor(string createLetterId)
    {
      VELVATO.DBTableAdapters.tblCreateLetterTableAdapter newTableReader = new VELVATO.DBTableAdapters.tblCreateLetterTableAdapter();
      DB.tblCreateLetterDataTable newdataTable = new DB.tblCreateLetterDataTable();

      newTableReader.Fill(newdataTable);
      DB.tblCreateLetterRow[] rows = (DB.tblCreateLetterRow[])newdataTable.Select("CreateLetterID = '" + createLetterId + "'");


      return rows[0]["RecipientAdd"].ToString();
    }
    /// <summary>
    /// Builds a 14-slot string array describing who a letter is for and which related IDs the merge
    /// can use. Slot 0 is a category label and slot 1 the primary ID. The meaning of the other
    /// slots depends on the RecipientAdd prefix, and slots that are not set stay null. The key is a
    /// new GUID on every call.
    /// </summary>
    private KeyValuePair<string, string[]> ProcessRecipient(DataGridViewRow row)
    {
      string[] recipientInfo = new string[14];

      string recipientAdd = row.Cells["RecipientAdd"].Value.ToString();
      // For bookings, slot 1 is the booking ID (OtherID), and the row's other IDs fill slots 2–4
      // and 9–11.
      if (recipientAdd.StartsWith("B"))
      {
        recipientInfo[0] = "Booking";
        recipientInfo[1] = row.Cells["OtherID"].Value.ToString();
        recipientInfo[2] = row.Cells["HolidayMakerID"].Value.ToString();
        recipientInfo[3] = row.Cells["OwnerID"].Value.ToString();
        recipientInfo[4] = row.Cells["PropertyID"].Value.ToString();

        recipientInfo[9] = row.Cells["MainCleanerID"].Value.ToString();
        recipientInfo[10] = row.Cells["MaintenanceProviderID"].Value.ToString();
        recipientInfo[11] =row.Cells["CareTakerID"].Value.ToString();
      }
      else if (recipientAdd.StartsWith("O"))
      {
        recipientInfo[0] = "Owner";
        recipientInfo[1] = row.Cells["OwnerID"].Value.ToString();
        recipientInfo[2] = row.Cells["OtherID"].Value.ToString();

        // An owner letter tied to a booking takes holidaymaker, cleaner, maintenance, caretaker
        // and property references from the booking search, which is passed the booking ID and six
        // nulls.
        if (row.Cells["OtherID"].Value.ToString().StartsWith("B"))
        {
          VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter sbReader =
            new VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter();
          DBProc.SearchBookingForEmailDataTable sbDT = new DBProc.SearchBookingForEmailDataTable();
          DBProc.SearchBookingForEmailRow[] sbRows;
          sbReader.Fill(sbDT, row.Cells["OtherID"].Value.ToString(), null, null, null, null, null, null);
          sbRows = (DBProc.SearchBookingForEmailRow[])sbDT.Select();

          if (sbRows.Length > 0)
          {
            recipientInfo[3] = sbRows[0]["HolidayMakerRefNo"].ToString();
            recipientInfo[4] = sbRows[0]["PropClean"].ToString();
            recipientInfo[5] = sbRows[0]["PropMain"].ToString();
            recipientInfo[6] = sbRows[0]["PropCareTaker"].ToString();
            recipientInfo[7] = sbRows[0]["PropertyRefNo"].ToString();
          }
        }
        // For system events, slot 3 and slots 7–9 are overwritten with the row's property and
        // maintenance IDs, replacing any values taken from the booking.
        if (row.Cells["SpecialNotes"].Value.ToString() == "System Event")
        {
          recipientInfo[3] = row.Cells["PropertyID"].Value.ToString();
          recipientInfo[7] = row.Cells["MainCleanerID"].Value.ToString();
          recipientInfo[8] = row.Cells["MaintenanceProviderID"].Value.ToString();
          recipientInfo[9] = row.Cells["CareTakerID"].Value.ToString();
        }
        
      }
      else if (recipientAdd.StartsWith("H"))
      {
        recipientInfo[0] = "Holiday";
        recipientInfo[1] = row.Cells["HolidayMakerID"].Value.ToString();
        recipientInfo[2] = row.Cells["OtherID"].Value.ToString();

        // Holidaymaker letters always search the booking named in OtherID. Without a match, slots
        // 3–7 stay null.
        VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter sbReader =
          new VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter();
        DBProc.SearchBookingForEmailDataTable sbDT = new DBProc.SearchBookingForEmailDataTable();

        sbReader.Fill(sbDT, row.Cells["OtherID"].Value.ToString(), null, null, null, null, null, null);

        DBProc.SearchBookingForEmailRow[] rows = (DBProc.SearchBookingForEmailRow[])sbDT.Select();

        if (rows.Length > 0)
        {
          recipientInfo[3] = rows[0]["OwnerRefNo"].ToString();
          recipientInfo[4] = rows[0]["PropClean"].ToString();
          recipientInfo[5] = rows[0]["PropMain"].ToString();
          recipientInfo[6] = rows[0]["PropCareTaker"].ToString();
          recipientInfo[7] = rows[0]["PropertyRefNo"].ToString();
        }
      }
      else if (recipientAdd.StartsWith("M"))
      {
        recipientInfo[0] = "Main";
        // For maintenance recipients, slot 1 is RecipientAdd itself, because the role-specific
        // column is not known here.
        recipientInfo[1] = recipientAdd.ToString();
        recipientInfo[2] = row.Cells["OtherID"].Value.ToString();

        if (row.Cells["OtherID"].Value.ToString().StartsWith("B"))
        {
          VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter sbReader =
            new VELVATO.DBProcTableAdapters.SearchBookingForEmailTableAdapter();
          DBProc.SearchBookingForEmailDataTable sbDT = new DBProc.SearchBookingForEmailDataTable();
          DBProc.SearchBookingForEmailRow[] sbRows;
          sbReader.Fill(sbDT, row.Cells["OtherID"].Value.ToString(), null, null, null, null, null, null);
          sbRows = (DBProc.SearchBookingForEmailRow[])sbDT.Select();

          if (sbRows.Length > 0)
          {
            recipientInfo[3] = sbRows[0]["OwnerRefNo"].ToString();
            recipientInfo[4] = sbRows[0]["HolidayMakerRefNo"].ToString();
            recipientInfo[5] = sbRows[0]["PropertyRefNo"].ToString();
          }
        }
        else
        {
          recipientInfo[3] = row.Cells["OwnerID"].Value.ToString();
          recipientInfo[4] = row.Cells["HolidayMakerID"].Value.ToString();
          // Without a booking, slot 2 is overwritten with PropertyID, replacing the OtherID stored
          // just above.
          recipientInfo[2] = row.Cells["PropertyID"].Value.ToString();
          recipientInfo[7] = row.Cells["MainCleanerID"].Value.ToString();
          recipientInfo[8] = row.Cells["MaintenanceProviderID"].Value.ToString();
          recipientInfo[9] = row.Cells["CareTakerID"].Value.ToString();
        }
      }
      else
      {
        // The fallback covers every other prefix. Slot 4 gets the last non-empty value among
        // provider, cleaner and caretaker, checked in that order. For example, provider "M1",
        // cleaner "" and caretaker "M3" give "M3".
        recipientInfo[0] = "Availibility";
        recipientInfo[1] = row.Cells["OtherID"].Value.ToString();
        recipientInfo[2] = row.Cells["PropertyID"].Value.ToString();
        recipientInfo[3] = row.Cells["OwnerID"].Value.ToString();
        if (row.Cells["MaintenanceProviderID"].Value.ToString() != "")
        {
          recipientInfo[4] = row.Cells["MaintenanceProviderID"].Value.ToString();
        }
        if (row.Cells["MainCleanerID"].Value.ToString() != "")
        {
          recipientInfo[4] = row.Cells["MainCleanerID"].Value.ToString();
        }
        if (row.Cells["CareTakerID"].Value.ToString() != "")
        {
          recipientInfo[4] = row.Cells["CareTakerID"].Value.ToString();
        }        
       
        recipientInfo[11] = row.Cells["CareTakerID"].Value.ToString();
        recipientInfo[12] = row.Cells["MainCleanerID"].Value.ToString();
        recipientInfo[13] = row.Cells["MaintenanceProviderID"].Value.ToString();
      }
      // Removes the grid's recipient markers, so "O12*" in any slot becomes "O12" before lookups
      // and merges.
      for (int i = 0; i < recipientInfo.Length; i++)
      {
        if (!string.IsNullOrEmpty(recipientInfo[i]))
        {
          if (recipientInfo[i].EndsWith("*"))
          {
            recipientInfo[i] = recipientInfo[i].Replace("*", "");
          }
        }
      }
      return new KeyValuePair<string, string[]>(Guid.NewGuid().ToString(), recipientInfo);
    }
    /// <summary>
    /// Previews every ticked letter with one shared editor. IDs starting with "PE" open an email
    /// report form; all other letters are prepared through LoadLetter and shown in the document
    /// preview.
    /// </summary>
    private void btnPreview_Click(object sender, EventArgs e)
    {
      string pendingLetterId;
      string to;
      string link;
      string subject;
      string footerLink;

      pendingLetterId = "";
      to = "";
      link = "";
      subject = "";
      footerLink = "";

      Program.ShowProgress("Loading…");
      Lorrizo.Utility.OOEditor editor = new Lorrizo.Utility.OOEditor();

      // In group mode, each ticked Select row acts as a group header. Every row with SelectLetter
      // ticked and the same RecipientAdd is previewed, and the email report takes its fields from
      // the header row, not from the matched row.
      if (checkGroup.Checked)
      {
        foreach (DataGridViewRow selectRow in tblPendingLettersDataGridView.Rows)
        {
          // EditedFormattedValue includes a checkbox click that has not been committed yet, so a
          // tick the user just made is counted.
          if ((bool)((DataGridViewCheckBoxCell)selectRow.Cells["Select"]).EditedFormattedValue)
          {
            string recipAdd = selectRow.Cells["RecipientAdd"].Value.ToString();
            foreach (DataGridViewRow row in tblPendingLettersDataGridView.Rows)
            {
              if ((bool)((DataGridViewCheckBoxCell)row.Cells["SelectLetter"]).EditedFormattedValue)
              {
                if (recipAdd == row.Cells["RecipientAdd"].Value.ToString())
                {
                  pendingLetterId = row.Cells["PendingLetterID"].Value.ToString();
                  if (pendingLetterId.StartsWith("PE"))
                  {
                    to = selectRow.Cells["To"].Value.ToString();
                    link = selectRow.Cells["LetterFileLink"].Value.ToString();
                    subject = selectRow.Cells["LetterSub"].Value.ToString();
                    footerLink = selectRow.Cells["FooterImageLink"].Value.ToString();
                    FormRptEmail formrpt = new FormRptEmail(to, "", link, subject, "", footerLink);
                    formrpt.Show();
                  }
                  else
                  {
                    FormDocumentPreview.ShowPreview(LoadLetter(row, "Preview", editor), false, pendingLetterId);                    
                  }
                }
              }
            }
          }
        }
        // Group mode returns here, so the ungrouped loop below does not process the same rows
        // again.
        Program.HideProgress();
        return;
      }

      foreach (DataGridViewRow row in tblPendingLettersDataGridView.Rows)
      {
        if ((bool)((DataGridViewCheckBoxCell)row.Cells["Select"]).EditedFormattedValue)
        {
          pendingLetterId = row.Cells["PendingLetterID"].Value.ToString();
          if (pendingLetterId.StartsWith("PE"))
          {
            to = row.Cells["To"].Value.ToString();
            link = row.Cells["LetterFileLink"].Value.ToString();
            subject = row.Cells["LetterSub"].Value.ToString();
            footerLink = row.Cells["FooterImageLink"].Value.ToString();
            FormRptEmail formrpt = new FormRptEmail(to, "", link, subject, "", footerLink);
            formrpt.Show();
          }
          else
          {
            FormDocumentPreview.ShowPreview(LoadLetter(row, "Preview", editor), false, pendingLetterId);
          }
        }
      }
      Program.HideProgress();


    }
    /// <summary>
    /// Uses the same selection rules as preview, but creates a new editor for each letter. For
    /// file-based letters, LoadLetter in print mode sends the document to the printer itself, so
    /// its return value is not needed.
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
    {
      string to;
      string link;
      string subject;
      string footerLink;

      to = "";
      link = "";
      subject = "";
      footerLink = "";


      if (checkGroup.Checked)
      {
        foreach (DataGridViewRow selectRow in tblPendingLettersDataGridView.Rows)
        {
          if ((bool)((DataGridViewCheckBoxCell)selectRow.Cells["Select"]).EditedFormattedValue)
          {
            string recipAdd = selectRow.Cells["RecipientAdd"].Value.ToString();
            foreach (DataGridViewRow row in tblPendingLettersDataGridView.Rows)
            {
              if ((bool)((DataGridViewCheckBoxCell)row.Cells["SelectLetter"]).EditedFormattedValue)
              {
                Lorrizo.Utility.OOEditor editor = new Lorrizo.Utility.OOEditor();

                if (recipAdd == row.Cells["RecipientAdd"].Value.ToString())
                {
                  if (row.Cells["PendingLetterID"].Value.ToString().StartsWith("PE"))
                  {
                    to = selectRow.Cells["To"].Value.ToString();
                    link = selectRow.Cells["LetterFileLink"].Value.ToString();
                    subject = selectRow.Cells["LetterSub"].Value.ToString();
                    footerLink = selectRow.Cells["FooterImageLink"].Value.ToString();
                    FormRptEmail formrpt = new FormRptEmail(to, "", link, subject, "", footerLink);
                    formrpt.Show();
                  }
                  else
                  {
                    LoadLetter(row, "Print", editor);
                  }
                }
              }
            }
          }
        }
        return;
      }
      foreach (DataGridViewRow row in tblPendingLettersDataGridView.Rows)
      {
        if ((bool)((DataGridViewCheckBoxCell)row.Cells["Select"]).EditedFormattedValue)
        {
          Lorrizo.Utility.OOEditor editor = new Lorrizo.Utility.OOEditor();

          if (row.Cells["PendingLetterID"].Value.ToString().StartsWith("PE"))
          {
            to = row.Cells["To"].Value.ToString();
            link = row.Cells["LetterFileLink"].Value.ToString();
            subject = row.Cells["LetterSub"].Value.ToString();
            footerLink = row.Cells["FooterImageLink"].Value.ToString();
            FormRptEmail formrpt = new FormRptEmail(to, "", link, subject, "", footerLink);
            formrpt.Show();
          }
          else
          {
            LoadLetter(row, "Print", editor);
          }
        }
      }

    }

    /// <summary>
    /// Opens one email selection dialog per group in group mode, or one per ticked letter
    /// otherwise. It then reloads the grid and turns grouping off, which triggers
    /// checkGroup_CheckedChanged if grouping was on.
    /// </summary>
    private void btnSend_Click(object sender, EventArgs e)
    {
      Lorrizo.Utility.OOEditor editor = new Lorrizo.Utility.OOEditor();

      if (checkGroup.Checked)
      {
        foreach (DataGridViewRow selectRow in tblPendingLettersDataGridView.Rows)
        {
          if ((bool)((DataGridViewCheckBoxCell)selectRow.Cells["Select"]).EditedFormattedValue)
          {
            // A new dictionary for each group header collects all of that recipient's ticked
            // letters into a single dialog.
            RecipientEmails = new Dictionary<string, FormLetter.RecipientData>();
            string recipAdd = selectRow.Cells["RecipientAdd"].Value.ToString();
            foreach (DataGridViewRow row in tblPendingLettersDataGridView.Rows)
            {
              if ((bool)((DataGridViewCheckBoxCell)row.Cells["SelectLetter"]).EditedFormattedValue)
              {
                if (recipAdd == row.Cells["RecipientAdd"].Value.ToString())
                {
                  Recipients = ProcessRecipient(row);
                  KeyValuePair<string, FormLetter.RecipientData> recipientEmail = PopulateRecipientEmails(row, Recipients, editor);
                  // A null Key means no contact was found, so that letter is left out of the
                  // dialog.
                  if (recipientEmail.Key != null)
                    RecipientEmails.Add(recipientEmail.Key, recipientEmail.Value);
                }
              }
            }

            FormDocumentEmailSelection formSendEmail = new FormDocumentEmailSelection(RecipientEmails);

            formSendEmail.ShowDialog();

          }
        }
      }
      else
      {
        foreach (DataGridViewRow row in tblPendingLettersDataGridView.Rows)
        {
          // Here each dictionary holds at most one entry, so each ticked letter opens its own
          // dialog.
          RecipientEmails = new Dictionary<string, FormLetter.RecipientData>();
          if ((bool)((DataGridViewCheckBoxCell)row.Cells["Select"]).EditedFormattedValue)
          {
            KeyValuePair<string, string[]> recipient = ProcessRecipient(row);
            KeyValuePair<string, FormLetter.RecipientData> recipientEmail = PopulateRecipientEmails(row, recipient, editor);
            if (recipientEmail.Key != null)
              RecipientEmails.Add(recipientEmail.Key, recipientEmail.Value);
            FormDocumentEmailSelection formSendEmail = new FormDocumentEmailSelection(RecipientEmails);

            formSendEmail.ShowDialog();
          }

        }
      }
      // Reloads the grid to show the current IsPending state and rebuild the '*' markers.
      LoadLetterToGrid();
      checkGroup.Checked = false;
    }
    private void btnSelectAll_Click(object sender, EventArgs e)
    {
      // Sets only the unbound Select column. SelectLetter ticks are not changed here.
      foreach (DataGridViewRow row in tblPendingLettersDataGridView.Rows)
      {
        row.Cells["Select"].Value = true;
      }
    }

    private void btnDeselectAll_Click(object sender, EventArgs e)
    {
      foreach (DataGridViewRow row in tblPendingLettersDataGridView.Rows)
      {
        row.Cells["Select"].Value = false;
      }
    }

    /// <summary>
    /// Any content click on a row copies that row's Select state to SelectLetter on this row and on
    /// the following rows with the same RecipientAdd, stopping at the first different row. This
    /// relies on the grouped sort. For example, with recipients O1, O1, H2, a Select click on row 0
    /// ticks SelectLetter on rows 0 and 1 only.
    /// </summary>
    private void tblPendingLettersDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex >= 0)
      {
        int currentRow = e.RowIndex;
        string currentRecipient = tblPendingLettersDataGridView.Rows[currentRow].Cells["RecipientAdd"].Value.ToString();
        if ((bool)((DataGridViewCheckBoxCell)tblPendingLettersDataGridView.Rows[currentRow].Cells["Select"]).EditedFormattedValue)
        {

          for (int i = currentRow; i < tblPendingLettersDataGridView.Rows.Count; i++)
          {
            if (tblPendingLettersDataGridView.Rows[i].Cells["RecipientAdd"].Value.ToString() == currentRecipient)
            {
              tblPendingLettersDataGridView.Rows[i].Cells["SelectLetter"].Value = true;
            }
            else
            {
              break;
            }
          }

        }
        else
        {
          for (int i = currentRow; i < tblPendingLettersDataGridView.Rows.Count; i++)
          {
            if (tblPendingLettersDataGridView.Rows[i].Cells["RecipientAdd"].Value.ToString() == currentRecipient)
            {
              tblPendingLettersDataGridView.Rows[i].Cells["SelectLetter"].Value = false;
            }
            else
            {
              break;
            }
          }
        }
        // Column index 21 is the Remove link column in the designer's order. The removal deletes
        // the bound row, and Update then removes it from the database without any confirmation.
        if (e.ColumnIndex == 21 && e.RowIndex >= 0)
        {
          tblPendingLettersDataGridView.Rows.RemoveAt(e.RowIndex);
          tblPendingLettersBindingSource.EndEdit();
          tblPendingLettersTableAdapter.Update(dB.tblPendingLetters);
        }
      }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      Close();
    }


    /// <summary>
    /// Refills history on every click on the tab control, keeps only entries whose RelatedRefNo2
    /// contains "Email" or "Letter", and sorts them newest first.
    /// </summary>
    private void tabControl1_Click(object sender, EventArgs e)
    {
      try
      {
        tblHistoriesTableAdapter.Fill(dB.tblHistories);
        tblHistoriesBindingSource.Filter = "RelatedRefNo2 LIKE '%Email%' Or RelatedRefNo2 LIKE '%Letter%' ";
        tblHistoriesBindingSource.Sort = "EventTime desc";
      }
      catch (Exception err) { Log.Error(err.ToString()); MessageBox.Show("Error occurred while filling the table.", "Holiday Manager"); }


    }




    private void tblHistoriesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex < 0)
        return;
      string id = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["RelatedRefNo1"].Value.ToString();
      // IDs starting with AE, PLet or CLet refer to stored documents shown by FormDocumentEmail.
      // Any other entry opens the files listed, comma-separated, in EventLink.
      if (id.StartsWith("AE") || id.StartsWith("PLet") || id.StartsWith("CLet"))
      {
        string commaID = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["RelatedRefNo1"].Value.ToString();

        if (commaID.Contains(","))
        {

          string[] id_arr = commaID.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
          bool linksOpened = false;
          // In a comma list, document IDs are shown one by one, and the first other item opens
          // every EventLink path once. For example, "AE1,X2,X3" shows AE1, X2 opens all the links,
          // and X3 does nothing.
          foreach (var item in id_arr)
          {
            if (item.Contains("AE") || item.Contains("PLet") || item.Contains("CLet"))
            {
              FormDocumentEmail.ShowPropertyEmail(item, null, null);
            }
            else if (!linksOpened)
            {
              linksOpened = true;
              string pdfpath = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString();

              string[] pdf_arr = pdfpath.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
              foreach (var item_link in pdf_arr)
              {
                Program.OpenFile(item_link);
              }

            }
          }
        }
        else
        {
          FormDocumentEmail.ShowPropertyEmail(commaID, null, null);
        }


        return;

      }

      else
      {
        string id_link = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString();
        string[] pdf_arr = id_link.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
        foreach (var item_link in pdf_arr)
        {
          Program.OpenFile(item_link);
        }
      }
    }

    /// <summary>
    /// Grouping sorts by RecipientAdd so that a recipient's letters are adjacent, which the Select
    /// propagation in CellContentClick needs. Each sort raises Sorted, which restores the Select
    /// ticks.
    /// </summary>
    private void checkGroup_CheckedChanged(object sender, EventArgs e)
    {
      if (checkGroup.Checked)
      {
        tblPendingLettersDataGridView.Sort(RecipientAdd, ListSortDirection.Ascending);
        int rowcount = tblPendingLettersDataGridView.Rows.Count;
        for (int i = 1; i < rowcount; i++)
        {

          // A repeat row gets a 100-pixel top padding on its Select cell, more than the row
          // height, so its checkbox is pushed out of view and only the first row of each recipient
          // shows one.
          if (tblPendingLettersDataGridView.Rows[i].Cells["RecipientAdd"].Value.ToString() ==
            tblPendingLettersDataGridView.Rows[i - 1].Cells["RecipientAdd"].Value.ToString())
          {
            tblPendingLettersDataGridView.Rows[i].Cells["Select"].Style.Padding = new Padding(0, 100, 0, 0);
          }

        }
        tblPendingLettersDataGridView.Columns[0].Visible = true;
        tblPendingLettersDataGridView.Columns[1].Visible = true;
      }
      else
      {
        // Ungrouping sorts back by letter ID and hides SelectLetter again. The Select column stays
        // visible.
        tblPendingLettersDataGridView.Sort(PendingLetterID, ListSortDirection.Ascending);
        tblPendingLettersDataGridView.Columns[1].Visible = false;
      }
    }

    private void tblPendingLettersDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      // A click on the Select column flips the stored value directly. Convert.ToBoolean treats a
      // null value as false, so the first click sets it to true.
      if (e.ColumnIndex == 0 && e.RowIndex >= 0)
      {
        if (tblPendingLettersDataGridView.Rows[e.RowIndex].Cells[0].Value != null && Convert.ToBoolean(tblPendingLettersDataGridView.Rows[e.RowIndex].Cells[0].Value))
        {
          tblPendingLettersDataGridView.Rows[e.RowIndex].Cells[0].Value = false;
        }
        else
        {
          tblPendingLettersDataGridView.Rows[e.RowIndex].Cells[0].Value = true;
        }
      }
      else
      {
        int count = tblPendingLettersDataGridView.Rows.Count;

        // A click on any other column takes a snapshot of every row's Select state, keyed by the
        // PendingLetterID text in column 2. Letter IDs must be unique in the grid, because
        // Dictionary.Add rejects a duplicate key.
        CurrentSelection = new Dictionary<string, bool>();

        for (int i = 0; i < count; i++)
        {
          CurrentSelection.Add(Convert.ToString(tblPendingLettersDataGridView.Rows[i].Cells[2].Value), Convert.ToBoolean(tblPendingLettersDataGridView.Rows[i].Cells[0].Value));

        }
      }
    }
    /// <summary>
    /// Set only by CellClick. Until the first click outside column 0, this is null.
    /// </summary>
    Dictionary<string, bool> CurrentSelection;
    /// <summary>
    /// Select has no DataPropertyName, so its values are not stored with the data rows. After a
    /// sort, this puts them back by letter ID. If there is no snapshot, or an ID is missing from
    /// it, the lookup throws, the catch only logs it, and the remaining rows are not restored.
    /// </summary>
    private void tblPendingLettersDataGridView_Sorted(object sender, EventArgs e)
    {
      try
      {
        int count = tblPendingLettersDataGridView.Rows.Count;
        for (int i = 0; i < count; i++)
        {
          tblPendingLettersDataGridView.Rows[i].Cells[0].Value = CurrentSelection[Convert.ToString(tblPendingLettersDataGridView.Rows[i].Cells[2].Value)];
        }
      }
      catch (Exception err)
      {
        Log.Error(err.ToString());
      }
    }
  }
}

/*
 * Shared static helpers that cache the system settings table, build paths on the file server named
 * by its FILE_SERVER row, and show two small modal dialogs. SystemSetups loads the table from the
 * database on first use and keeps it for the rest of the process. Every path helper reads
 * FILE_SERVER from that cached table and concatenates file names onto it directly, so the stored
 * value must already end with a path separator. File helpers return an empty string where no
 * usable path exists rather than throwing, and report folder or copy failures through the log and
 * a message box.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using VELVATO.DBTableAdapters;
using System.Reflection;
using log4net;

namespace VELVATO
{
    public class Common
    {
        private static log4net.ILog Log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Backing field for SystemSetups; stays null until the property is first read.
        /// </summary>
        private static DB.tblSystemSetupsDataTable mSystemSetups;
        public static DB.tblSystemSetupsDataTable SystemSetups
        {
            get
            {
                // Lazy load: the first read fills the table from the database and every later read
                // returns the same cached instance, so edits made through it persist in memory
                // until saved.
                if (mSystemSetups == null)
                {
                    //load System Setups
                    mSystemSetups = new DB.tblSystemSetupsDataTable();
                    tblSystemSetupsTableAdapter adapter = new tblSystemSetupsTableAdapter();
                    adapter.Fill(mSystemSetups);
                }
                return mSystemSetups;
            }
        }
        public static int SaveSystemSetups()
        {
            tblSystemSetupsTableAdapter adapter = new tblSystemSetupsTableAdapter();
            // Writes back changes made to the cached table, so SystemSetups must have been read at
            // least once before this call; returns the adapter's count of affected rows.
            return adapter.Update(mSystemSetups);
        }
        static public string UserID;

        public static string GetBlankImage()
        {
            string fileserver = SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            DirectoryInfo di = new DirectoryInfo(fileserver);
            if (!di.Exists)
            {
                try
                {
                    // A failed create is logged and reported, but the method carries on and still
                    // tries to write the image.
                    di.Create();                    
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                    MessageBox.Show("Unable to create folder at " + fileserver, "Holiday Manager");
                }
            }
            // With FILE_SERVER set to "X\" the file lands at "X\blank.jpg".
            string Tempjpg = fileserver + "blank.jpg";
            // The one-pixel image is created only once; later calls find it and skip straight to
            // the return.
            if (!File.Exists(Tempjpg))
            {
                //create a blank image
                Bitmap myBitmap = new Bitmap(1, 1);
                Graphics mg = Graphics.FromImage(myBitmap);
                mg.Dispose();
                GC.Collect();
                myBitmap.Save(Tempjpg);
            }
            // Returns a name relative to the file server, so callers resolve it through
            // GetFileLocation like any other stored image.
            return "blank.jpg";
        }

        public static string GetFileLocation(string fileName)
        {
            // Null or empty names, and names whose file is absent, both yield "" so callers can
            // test one value.
            if (string.IsNullOrEmpty(fileName))
                return "";
            string fileserver = SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            string destFilePath = fileserver + fileName;
            if (File.Exists(destFilePath))
                return destFilePath;
            else
                return "";
        }
        public static string GetFileLocationNoCheck(string fileName)
        {
            // Unlike GetFileLocation this neither checks existence nor rejects empty input; a null
            // name returns the server folder itself.
            string fileserver = SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            return fileserver + fileName;
        }
        public static string SetFileLocation(string fileName)
        {
            try
            {
                string fileserver = SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();

                DirectoryInfo di = new DirectoryInfo(fileserver);
                if (!di.Exists)
                {                   
                    try
                    {
                        di.Create();
                    }
                    catch (Exception ex)
                    {
                        Log.Error(ex.ToString());
                        MessageBox.Show("Unable to create folder at " + fileserver, "Holiday Manager");
                    }
                }
                FileInfo fi = new FileInfo(fileName);
                // Each copy goes into its own new GUID-named subfolder, so two uploads with the
                // same file name never overwrite each other.
                Guid gd = Guid.NewGuid();
                string SubFolder = gd.ToString();
                string destDir = fileserver + SubFolder;
                Directory.CreateDirectory(destDir);
                string destFile = "";

                // The extension test is case-sensitive, so ".BMP" or ".GIF" falls through to the
                // last branch and keeps its original name.
                if (fi.Extension == ".bmp")
                {
                    // Only the name changes here: "house.gif" would be stored as
                    // "<guid>\house.jpg", with the bytes copied unchanged.
                    destFile = destDir + "\\" + fi.Name.Replace(".bmp", ".jpg");
                    fi.CopyTo(destFile);
                    return SubFolder + "\\" + fi.Name.Replace(".bmp", ".jpg");
                }
                else if (fi.Extension == ".gif")
                {
                    destFile = destDir + "\\" + fi.Name.Replace(".gif", ".jpg");
                    fi.CopyTo(destFile);
                    return SubFolder + "\\" + fi.Name.Replace(".gif", ".jpg");
                }
                else
                {
                    destFile = destDir + "\\" + fi.Name;
                    fi.CopyTo(destFile);
                    return SubFolder + "\\" + fi.Name;
                }
            }
            catch (Exception ex)
            {
                // Any failure in reading the setting, creating folders or copying is logged, shown
                // once to the user, and reported to the caller as "".
                Log.Error(ex.ToString());
                MessageBox.Show("Unable to save file at File Server, check System Settings.", "Holiday Manager"); 
                return "";
            }
        }
        public static string GetLetterFileLocation(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
                return "";
            string fileserver = SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            // Same lookup as GetFileLocation, but under the "Letters" subfolder of the file
            // server.
            string destFilePath = (fileserver + "Letters\\" + fileName).Replace('\\', Path.DirectorySeparatorChar);
            if (File.Exists(destFilePath))
                return destFilePath;
            else
                return "";
        }
        public static string GetLetterFileLocationNoCheck(string fileName)
        {
            string fileserver = SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            return (fileserver + "Letters\\" + fileName).Replace('\\', Path.DirectorySeparatorChar);
        }

        public static DialogResult MBox(string value)
        {
            Form PromptForm = new Form();
            Label DisplayLabel = new Label();
            Panel panel1 = new Panel();
            Button ViewButton = new Button();

            PromptForm.AutoSize = true;
            PromptForm.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            PromptForm.SuspendLayout();

            DisplayLabel.Text = value;

            // Button main View
            ViewButton.Text = "OK";
            ViewButton.DialogResult = DialogResult.OK;
            DisplayLabel.AutoSize = true;
            // A zero height in MaximumSize means no height limit, so long text wraps at 180 pixels
            // wide and grows downward.
            DisplayLabel.MaximumSize = new System.Drawing.Size(180, 0);

            ViewButton.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
            ViewButton.SetBounds(114, 88, 75, 27);

            //BackGroud peanel
            panel1.BackColor = Color.White;
            panel1.Location = new Point(1, 0);
            panel1.Dock = DockStyle.Top;
            panel1.Size = new Size(195, 75);
            DisplayLabel.Location = new Point(11, 25);
            DisplayLabel.Size = new Size(165, 26);

            // Main Screen 
            PromptForm.ClientSize = new Size(200, 130);
            PromptForm.BackColor = Color.WhiteSmoke;
            PromptForm.Controls.AddRange(new Control[] { DisplayLabel, ViewButton });
            PromptForm.Controls.Add(panel1);
            // Adding the label to the panel moves it out of the form's own controls, so it is
            // drawn on the white panel.
            panel1.Controls.Add(DisplayLabel);
            
            PromptForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            PromptForm.StartPosition = FormStartPosition.CenterScreen;
            PromptForm.MinimizeBox = false;
            PromptForm.MaximizeBox = false;
            PromptForm.AcceptButton = ViewButton;

            PromptForm.Text = "Holiday Manager";

            // Enter presses OK through AcceptButton; closing with the title bar instead returns
            // Cancel.
            DialogResult dialogResult = PromptForm.ShowDialog();
            value = DisplayLabel.Text;
            PromptForm.Dispose();
            return dialogResult;
        }
        public static DialogResult InputBox(string title, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();

            label.Text = title;
            // The ref value pre-fills the box and is overwritten with the box's text whatever
            // button closed the dialog, so callers must check the returned result.
            textBox.Text = value;
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);

            // AutoSize is applied after SetBounds, so label.Right below reflects the title's real
            // text width.
            label.AutoSize = true;
            textBox.Anchor |= AnchorStyles.Right;
            buttonOk.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk});
            // Width is at least 300: a label ending at 200 gives 300, one ending at 500 gives 510.
            // Going from 396 to 300 shrinks the right-anchored text box from 372 to 276 wide and
            // moves the OK button from 228 to 132.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }

    }
}

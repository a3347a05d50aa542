/*
 * Builds letter documents and handles the maintenance-provider grid and several other controls of
 * the property view/edit form. ProcessRecipient turns a grid row's recipient code into a type and
 * a target id. LoadLetter joins that with the matching letter template, renders the row's HTML
 * body through the editor and has FormLetter.PrepareFinalDocument write a .doc file in a new
 * folder, returning its relative name. The maintenance grid handlers keep the cleaning,
 * maintenance and caretaker flags to one row each, show hover help and open related forms.
 * IsDirty, set by additions, deletions and ticked flags, decides whether a save is offered before
 * the property maintenance form opens. ProcessMergeCodes and StripHTML are text helpers: the first
 * fills merge codes from each non-empty reference, and the second reduces HTML to plain text.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// Property View Edit Form
    /// </summary>
    public partial class FormPropertyViewEdit : Form
    {
        /// <summary>
        /// Logging for this class
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger("Holiday Manager");

        /// <summary>
        /// Picks a letter's recipient type and target reference from one grid row, using only the
        /// first character of the LetterReceipient cell. For example, a value starting with "O"
        /// yields "Owner" with the OwnerRefNo cell. Any value whose first letter is not B, O, H or
        /// M, including an empty one, falls through to "Availibility" with the BookingRefNo cell.
        /// The key is a fresh GUID on every call, so two calls for the same row never share a key.
        /// </summary>
        KeyValuePair<string, string[]> ProcessRecipient(DataGridViewRow row)
        {
            // Slot 0 holds the recipient type and slot 1 the target id; both start null.
            string[] letRecp = new string[2];
            string letterReceipientId = row.Cells["LetterReceipient"].Value.ToString();
            if (letterReceipientId.StartsWith("B"))
            {
                letRecp[0] = "Booking"; //recipient type, this is determinant of merge codes
                letRecp[1] = row.Cells["BookingRefNo"].Value.ToString(); //target id
            }
            else if (letterReceipientId.StartsWith("O"))
            {
                letRecp[0] = "Owner";
                letRecp[1] = row.Cells["OwnerRefNo"].Value.ToString();
            }
            else if (letterReceipientId.StartsWith("H"))
            {
                letRecp[0] = "Holiday";
                letRecp[1] = row.Cells["HolidayMakerRefNo"].Value.ToString();
            }
            else if (letterReceipientId.StartsWith("M"))
            {
                letRecp[0] = "Main";
                // When MainProRefNo is empty, slot 1 is left null rather than set to an empty
                // string.
                if (row.Cells["MainProRefNo"].Value.ToString() != "")
                {
                    letRecp[1] = row.Cells["MainProRefNo"].Value.ToString();
                }
            }
            else
            {
                letRecp[0] = "Availibility";
                letRecp[1] = row.Cells["BookingRefNo"].Value.ToString();
            }

            return new KeyValuePair<string, string[]>(Guid.NewGuid().ToString(), letRecp);
        }


        /// <summary>
        /// Loads and saves a letter (found in the given datagridview row) to the resource folder / return name of the doc file
        /// </summary>
        string LoadLetter(DataGridViewRow row)
        {
            // The whole letter template table is loaded on each call and then filtered in memory.
            DBTableAdapters.tblCreateLetterTableAdapter ad = new DBTableAdapters.tblCreateLetterTableAdapter();
            DB.tblCreateLetterDataTable dt = new DB.tblCreateLetterDataTable();
            ad.Fill(dt);

            // This call and the template lookup below run outside the try block, so their
            // exceptions reach the caller instead of producing the "Data was not loaded" message.
            KeyValuePair<string, string[]> recp = ProcessRecipient(row);
            string letterReceipientId = row.Cells["LetterReceipient"].Value.ToString();

            //find body text in the letter table 
            string bodyText = "";
            string fileNm = "";
            string subject = "";
            string pages = "";
            string hiName = "";
            string hiLink = "";
            string fiName = "";
            string fiLink = "";
            string bimgName = "";
            string bimgLink = "";

            // The template is matched on RelatedRefNo2. Single quotes are doubled because
            // DataTable.Select takes a filter expression in which a lone quote would end the
            // string literal. Only the first match is used.
            DataRow[] bdr = dt.Select("CreateLetterID='" + row.Cells["RelatedRefNo2"].Value.ToString().Replace("'", "''") + "'");
            if (bdr.Length != 0)
            {
                // The body text comes from the grid row, not the template; the template supplies
                // the subject, the page mode and the three image name/link pairs. With no matching
                // template, all of these stay empty, and a document is still written, named after
                // an empty subject.
                bodyText = row.Cells["BodyText"].Value.ToString();
                pages = bdr[0]["Pages"].ToString();
                subject = bdr[0]["Subject"].ToString();
                hiName = bdr[0]["HeaderImageName"].ToString();
                hiLink = bdr[0]["HeaderImageLink"].ToString();
                fiName = bdr[0]["FooterImageName"].ToString();
                fiLink = bdr[0]["FooterImageLink"].ToString();
                bimgName = bdr[0]["BodyImageName"].ToString();
                bimgLink = bdr[0]["BodyImageLink"].ToString();
            }

            try
            {
                if (fileNm == "")
                {
                    // Two forms of the Office "o" namespace declaration are removed from the HTML
                    // before it reaches the editor.
                    string delStr = "<?xml:namespace prefix = o ns = \"urn:schemas-microsoft-com:office:office\" />";
                    bodyText = bodyText.Replace(delStr, "");
                    delStr = "<?xml:namespace prefix = o />";
                    bodyText = bodyText.Replace(delStr, "");

                    // The editor builds the document from the cleaned HTML; this instance is then
                    // passed to PrepareFinalDocument together with the target path.
                    Lorrizo.Utility.OOEditor ed = new Lorrizo.Utility.OOEditor();
                    ed.CreateDocumentFromHtml(bodyText, true);

                    // Each letter gets its own new GUID-named subfolder under the letter location,
                    // so letters with the same subject never overwrite each other. The folder is
                    // created first because the file path built below points inside it.
                    string ignorDir = Guid.NewGuid().ToString();
                    string dir = Program.GetLetterFileLocationNoCheck(ignorDir);
                    if (!System.IO.Directory.Exists(dir))
                    {
                        System.IO.Directory.CreateDirectory(dir);
                    }

                    // Every character that is invalid in a file name becomes a split point, and
                    // the pieces are joined with underscores. For example, on Windows the subject
                    // "Arrival: Info?" splits on ':' and '?' into "Arrival", " Info" and "",
                    // giving "<guid>\Arrival_ Info_.doc". The returned name is relative: the
                    // folder GUID plus the file name.
                    fileNm = ignorDir + "\\" + string.Join("_", subject.Split(System.IO.Path.GetInvalidFileNameChars())) + ".doc";
                    // The "Page 1" mode passes empty header and footer slots and puts the body
                    // image pair in the fifth slot with the final flag true. Every other Pages
                    // value passes header, footer and body image in the first three slots with the
                    // flag false.
                    if (pages == "Page 1")
                    {
                        FormLetter.PrepareFinalDocument(recp, letterReceipientId, ed,
                            Program.GetLetterFileLocationNoCheck(fileNm), false,
                                new KeyValuePair<string, string>("", ""),
                                new KeyValuePair<string, string>("", ""),
                                new KeyValuePair<string, string>("", ""),
                                new KeyValuePair<string, string>("", ""),
                                new KeyValuePair<string, string>(bimgName, bimgLink),
                                new KeyValuePair<string, string>("", ""),
                                true);
                    }
                    else
                    {
                        FormLetter.PrepareFinalDocument(recp, letterReceipientId, ed,
                            Program.GetLetterFileLocationNoCheck(fileNm), false,
                                new KeyValuePair<string, string>(hiName, hiLink),
                                new KeyValuePair<string, string>(fiName, fiLink),
                                new KeyValuePair<string, string>(bimgName, bimgLink),
                                new KeyValuePair<string, string>("", ""),
                                new KeyValuePair<string, string>("", ""),
                                new KeyValuePair<string, string>("", ""),
                                false);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // A failure during document creation is logged, the name is cleared and the user
                // sees a message. Callers then get an empty string instead of an exception and
                // must check for it.
                Log.Error(ex.ToString());
                fileNm = "";
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
            return fileNm;
        }

        /// <summary>
        /// Adds the provider typed in the entry boxes as a new row of the maintenance grid. A
        /// reference already in the list is rejected and all four boxes are cleared. An empty
        /// reference is rejected, but the boxes keep their text.
        /// </summary>
        private void btnAddMaintenance_Click(object sender, EventArgs e)
        {
            if (tblPropertyMaintenanceBindingSource.Find("MainProvRefNo", maintenProv1TextBox.Text) > -1)
            {
                MessageBox.Show("Maintenance provider already exists.", "Holiday Manager");
                maintenProv1TextBox.Focus();
                maintenProv1TextBox.Text = "";
                maintenProvName1TextBox.Text = "";
                txtTrade.Text = "";
                maintenProvNotes1TextBox.Text = "";
                return;
            }

            if (maintenProv1TextBox.Text == "")
            {
                MessageBox.Show("Please Select Maintenance Provider", "Holiday Manager");
                maintenProv1TextBox.Focus();
                return;
            }

            try
            {
                // AddNew creates the row in the bound list. The cells are then set through the
                // grid at RowCount - 1, which relies on the new row being shown as the grid's last
                // row.
                DataRowView added = (DataRowView)tblPropertyMaintenanceBindingSource.AddNew();
                tblPropMainDataGridView["IDdataGridView", tblPropMainDataGridView.RowCount - 1].Value = Guid.NewGuid();
                tblPropMainDataGridView["MainProvRefNo", tblPropMainDataGridView.RowCount - 1].Value = maintenProv1TextBox.Text;
                tblPropMainDataGridView["PropertyRef", tblPropMainDataGridView.RowCount - 1].Value = refNoTextBox.Text;
                tblPropMainDataGridView["OwnerRefNoData", tblPropMainDataGridView.RowCount - 1].Value = ownerRef;
                tblPropMainDataGridView["CompanyName", tblPropMainDataGridView.RowCount - 1].Value = maintenProvName1TextBox.Text;
                tblPropMainDataGridView["Trade", tblPropMainDataGridView.RowCount - 1].Value = txtTrade.Text;
                tblPropMainDataGridView["NotesData", tblPropMainDataGridView.RowCount - 1].Value = maintenProvNotes1TextBox.Text;
                // Both flags start unticked, so adding a provider does not move cleaning or
                // maintenance away from the row that already has it.
                tblPropMainDataGridView["PropClean", tblPropMainDataGridView.RowCount - 1].Value = false;
                tblPropMainDataGridView["PropMain", tblPropMainDataGridView.RowCount - 1].Value = false;

                // The entry boxes are emptied only after the row values are written, since those
                // values are read from the boxes.
                maintenProv1TextBox.Text = "";
                maintenProvName1TextBox.Text = "";
                txtTrade.Text = "";
                maintenProvNotes1TextBox.Text = "";

                added.EndEdit(); // the new company into the table, whichever row the list has current
                tblPropertyMaintenanceBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh

                // Marks unsaved changes; the column 10 branch of the grid click handler uses this
                // flag to offer a save before opening the maintenance form.
                IsDirty = true;
            }
            catch (System.Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Dispatches clicks on the maintenance grid by column index. Columns 7, 8 and 9 are the
        /// flags whose hover text describes cleaning, maintenance and caretaker. Column 1 opens the
        /// provider's own form, column 10 opens the property maintenance form for that provider and
        /// column 11 deletes the row. Header clicks have RowIndex -1 and are ignored by every
        /// branch.
        /// </summary>
        private void tblPropMainDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The pending edit is committed first, so a checkbox click has already updated
            // Cell.Value when it is read below; without this step the old value would be seen.
            tblPropMainDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);

            // Ticking a flag clears the same column in every other row, so only the clicked row
            // keeps it. Unticking leaves the others alone and does not mark the form dirty. The
            // value is compared as text because Boolean.ToString gives "True". For example, with
            // rows 0 to 2 and row 0 ticked, ticking row 2 sets rows 0 and 1 to false.
            if (e.RowIndex >= 0 && e.ColumnIndex == 7)
            {
                if (tblPropMainDataGridView.Rows[e.RowIndex].Cells[7].Value.ToString() == "True")
                {
                    for (int i = 0; i < tblPropMainDataGridView.RowCount; i++)
                    {
                        if (i != e.RowIndex)
                        {
                            tblPropMainDataGridView.Rows[i].Cells[7].Value = false;
                        }
                    }
                    IsDirty = true;
                }
            }
            if (e.RowIndex >= 0 && e.ColumnIndex == 8)
            {
                if (tblPropMainDataGridView.Rows[e.RowIndex].Cells[8].Value.ToString() == "True")
                {
                    for (int i = 0; i < tblPropMainDataGridView.RowCount; i++)
                    {
                        if (i != e.RowIndex)
                        {
                            tblPropMainDataGridView.Rows[i].Cells[8].Value = false;
                        }
                    }
                    IsDirty = true;
                }
            }

            if (e.RowIndex >= 0 && e.ColumnIndex == 9)
            {
                // This column's cells are read by the name PropCareTaker, while the branches for
                // columns 7 and 8 read cells by index.
                if (tblPropMainDataGridView.Rows[e.RowIndex].Cells["PropCareTaker"].Value.ToString() == "True")
                {
                    for (int i = 0; i < tblPropMainDataGridView.RowCount; i++)
                    {
                        if (i != e.RowIndex)
                        {
                            tblPropMainDataGridView.Rows[i].Cells["PropCareTaker"].Value = false;
                        }
                    }
                    IsDirty = true;
                }
            }
            if (e.RowIndex >= 0 && e.ColumnIndex == 1)
            {
                // Column 1 holds the provider reference, which is passed to the provider's
                // view/edit form; that form opens without blocking this one.
                FormMaintenanceCoViewEdit formMaintenanceCoView = new FormMaintenanceCoViewEdit(((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value.ToString());
                formMaintenanceCoView.Show();
            }
            if (e.ColumnIndex == 10)
                if (e.RowIndex >= 0)
                {

                    // Yes saves first, No goes on with the unsaved changes, and Cancel returns
                    // before the maintenance form opens.
                    if (IsDirty)
                    {
                        DialogResult answer = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (answer == DialogResult.Yes)
                        {
                            Save();
                        }
                        else if (answer == DialogResult.Cancel)
                        {
                            return;
                        }
                    }

                    // The provider's reference, company name, trade and notes are handed over from
                    // the clicked row under fixed keys, together with the property reference from
                    // this form.
                    Dictionary<string, string> Data = new Dictionary<string, string>();
                    Data.Add("RefNo", ((DataGridView)sender).Rows[e.RowIndex].Cells["MainProvRefNo"].Value.ToString());
                    Data.Add("CompanyName", ((DataGridView)sender).Rows[e.RowIndex].Cells["CompanyName"].Value.ToString());
                    Data.Add("Trade", ((DataGridView)sender).Rows[e.RowIndex].Cells["Trade"].Value.ToString());
                    Data.Add("Notes", ((DataGridView)sender).Rows[e.RowIndex].Cells["NotesData"].Value.ToString());

                    FormPropertyMaintenance frmPropMaintenance = new FormPropertyMaintenance(refNoTextBox.Text, Data);
                    frmPropMaintenance.Show();
                }

            if (e.ColumnIndex == 11)
                if (e.RowIndex >= 0)
                {
                    // Removing the grid row removes the item from the bound list. EndEdit then
                    // commits any pending edit on the binding source, and IsDirty records the
                    // change as unsaved.
                    tblPropMainDataGridView.Rows.RemoveAt(e.RowIndex);

                    tblPropertyMaintenanceBindingSource.EndEdit();
                    IsDirty = true;
                }

        }

        /// <summary>
        /// Shows hover help for the three flag columns. The box is emptied on every move, so over
        /// any other column it shows nothing, and CellMouseLeave hides it. The first line of each
        /// text is the title, which FindAndChangeFont then sets in bold.
        /// </summary>
        private void tblPropMainDataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            richtxtProMain.Text = "";
            if (e.ColumnIndex == 7)
            {
                richtxtProMain.Visible = true;
                richtxtProMain.Text = "Property Cleaning " + "\r\n";
                richtxtProMain.Text += "\r\n";
                richtxtProMain.Text += "Please select one Maintenance company who will be responsible for the HouseKeeping/Cleaning of this property." + "\r\n";
                richtxtProMain.Text += "\r\n";
                richtxtProMain.Text += "This maintenance company will be linked" + "\n" + " to this property as the main supplier for all cleaning requirements.";
                propTitle = "Property Cleaning";
                FindAndChangeFont(richtxtProMain, propTitle);
            }
            if (e.ColumnIndex == 8)
            {
                richtxtProMain.Visible = true;
                richtxtProMain.Text = "Property Maintenance " + "\r\n";
                richtxtProMain.Text += "\r\n";
                richtxtProMain.Text += "Please select one Maintenance company who will be responsible for the out of hours or general maintenance of this property." + "\r\n";
                richtxtProMain.Text += "\r\n";
                richtxtProMain.Text += "This maintenance company will be linked to this property as the main supplier for all maintenance requirements. You can select the same supplier for both the property cleaning and maintenance if preferred.";
                propTitle = "Property Maintenance";
                FindAndChangeFont(richtxtProMain, propTitle);
            }

            if (e.ColumnIndex == 9)
            {
                richtxtProMain.Visible = true;
                richtxtProMain.Text = "Caretaker " + "\r\n";
                richtxtProMain.Text += "\r\n";
                richtxtProMain.Text += "Please select one maintenance company who will act as the caretaker for this property." + "\r\n";
                richtxtProMain.Text += "\r\n";
                richtxtProMain.Text += "This will enable letters, reports and other documents to be produced using this linked information.";
                propTitle = "Caretaker";
                FindAndChangeFont(richtxtProMain, propTitle);
            }

        }

        /// <summary>
        /// One bold font is shared by every instance of the form and held for the life of the
        /// process, so no font is created or disposed per hover event.
        /// </summary>
        private static readonly System.Drawing.Font titleFont = new System.Drawing.Font("Tahoma", 9, System.Drawing.FontStyle.Bold);

        /// <summary>
        /// Bolds the first occurrence of the given text. RichTextBox.Find returns -1 when the text
        /// is absent, and Select then throws for a negative start; the catch logs that and reports
        /// it to the user. The titles used here open the text, so the match is at index 0.
        /// </summary>
        private void FindAndChangeFont(RichTextBox richProMain, string text)
        {
            try
            {
                if (richProMain != null)
                {
                    int index = richProMain.Find(text);
                    int length = text.Length;
                    richProMain.Select(index, length);
                    richProMain.SelectionFont = titleFont;
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void tblPropMainDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            richtxtProMain.Visible = false;
        }



        /// <summary>
        /// Opens the band prices view for the chosen band, passing the combo box's selected value
        /// and its display text.
        /// </summary>
        private void btnBandShow_Click(object sender, EventArgs e)
        {
            FormBandPricesView formBandPricesViewEdit = new FormBandPricesView(priceBandComboBox1.SelectedValue.ToString(), priceBandComboBox1.Text);
            formBandPricesViewEdit.Show();
        }

        /// <summary>
        /// Swallows printable keys pressed while the save button has focus; control characters such
        /// as Enter are left unhandled.
        /// </summary>
        private void btnSave_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shows the label as a tooltip while the pointer is over the button; MouseLeave hides it
        /// again.
        /// </summary>
        private void btnBandShow_MouseMove(object sender, MouseEventArgs e)
        {
            lblPriceBand.Visible = true;
            lblPriceBand.Text = "Show Price Band";
        }

        private void btnBandShow_MouseLeave(object sender, EventArgs e)
        {
            lblPriceBand.Visible = false;
        }


        /// <summary>
        /// Reduces each of the PropClean, PropMain and PropCareTaker columns to one ticked row. For
        /// each column, the first loop finds the ticked row with the highest index, and the second
        /// loop sets every other row to false. When no row in the first column is ticked, index
        /// stays 0 and row 0 is left as it is.
        /// </summary>
        private void CheckMaintenance()
        {
            int index = 0;
            for (int n = 0; n < tblPropMainDataGridView.Rows.Count; n++)
            {
                if (tblPropMainDataGridView.Rows[n].Cells["PropClean"].Value.ToString() == "True")
                {
                    index = n;
                }
            }
            for (int i = 0; i < tblPropMainDataGridView.RowCount; i++)
            {
                if (i != index)
                {
                    tblPropMainDataGridView.Rows[i].Cells["PropClean"].Value = false;
                }
            }

            for (int n = 0; n < tblPropMainDataGridView.Rows.Count; n++)
            {
                if (tblPropMainDataGridView.Rows[n].Cells["PropMain"].Value.ToString() == "True")
                {
                    index = n;
                }
            }
            for (int i = 0; i < tblPropMainDataGridView.RowCount; i++)
            {
                if (i != index)
                {
                    tblPropMainDataGridView.Rows[i].Cells["PropMain"].Value = false;
                }
            }
            for (int n = 0; n < tblPropMainDataGridView.Rows.Count; n++)
            {
                if (tblPropMainDataGridView.Rows[n].Cells["PropCareTaker"].Value.ToString() == "True")
                {
                    index = n;
                }
            }
            for (int i = 0; i < tblPropMainDataGridView.RowCount; i++)
            {
                if (i != index)
                {
                    tblPropMainDataGridView.Rows[i].Cells["PropCareTaker"].Value = false;
                }
            }
        }

        #region Title Case Conversion
        private void propNameTextBox_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ToTitleCase uses the current culture and capitalises the first letter of each word, so
        /// "main street" becomes "Main Street". Words already in all capitals are left unchanged.
        /// </summary>
        private void localityTextBox_Leave(object sender, EventArgs e)
        {
            localityTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(localityTextBox.Text);
        }

        private void streetNameTextBox_Leave(object sender, EventArgs e)
        {
            streetNameTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(streetNameTextBox.Text);
        }

        private void townTextBox_Leave(object sender, EventArgs e)
        {
            townTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(townTextBox.Text);
        }

        private void countyTextBox_Leave(object sender, EventArgs e)
        {
            countyTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(countyTextBox.Text);
        }

        private void countryTextBox_Leave(object sender, EventArgs e)
        {
            countryTextBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(countryTextBox.Text);
        }
        #endregion

        /// <summary>
        /// Steps to the next reference in MultipleRefNos and reloads the form for it by calling the
        /// load handler directly with null arguments. For example, with three references and
        /// CurrentPropertyIndex 2, the test 3 &lt; 3 fails and the button is hidden. An empty entry
        /// also hides the button, with the index already advanced.
        /// </summary>
        private void btnNextProperty_Click(object sender, EventArgs e)
        {
            if (CurrentPropertyIndex + 1 < MultipleRefNos.Length)
            {
                CurrentPropertyIndex++;
                this.RefNo = MultipleRefNos[CurrentPropertyIndex];
                if (RefNo == "")
                {
                    btnNextProperty.Visible = false;
                    return;
                }
                FormPropertyViewEdit_Load(null, null);
            }
            else
            {
                btnNextProperty.Visible = false;
            }
        }

        /// <summary>
        /// Closes this form and then, unless AddNewCancel is set, opens the new property form
        /// modally. The flag is cleared afterwards, so it affects only this one click.
        /// </summary>
        void btnAdd_Click(object sender, System.EventArgs e)
        {
            Close();
            if (!AddNewCancel)
            {
                FormPropertyNew f = new FormPropertyNew();
                f.ShowDialog();
            }
            AddNewCancel = false;
        }

        /// <summary>
        /// Replaces merge codes in the body, subject and address for each reference that is not
        /// empty, in a fixed order, so each replacement works on the text left by the one before.
        /// All parameters are ref, but only bodyAndOthers, subject, address and agentAddress are
        /// assigned. agentAddress is filled from the company of Program.UserID on every call.
        /// </summary>
        private void ProcessMergeCodes(ref string ownerRefNo, ref string propertyRefNo, ref string holidayMakerRefNo, ref string maintenanceProviderRefNo, ref string bookingRefNo, ref string bodyAndOthers, ref string subject, ref string address, ref string agentAddress, ref string otherId)
        {
            // An otherId starting with "U" runs the availability replacement on the body and
            // subject only; the address is not passed through it.
            if (otherId.StartsWith("U"))
            {
                bodyAndOthers = MergeCodes.ReplaceAllValuesAvailability(otherId, bodyAndOthers, "");
                subject = MergeCodes.ReplaceAllValuesAvailability(otherId, subject, "");
            }

            if (ownerRefNo != string.Empty)
            {
                bodyAndOthers = MergeCodes.ReplaceAllValuesOwner(ownerRefNo, bodyAndOthers, otherId);
                subject = MergeCodes.ReplaceAllValuesOwner(ownerRefNo, subject, otherId);
                address = MergeCodes.ReplaceAllValuesOwner(ownerRefNo, address, otherId);
            }
            if (propertyRefNo != string.Empty)
            {
                bodyAndOthers = MergeCodes.ReplaceAllValuesProperty(propertyRefNo, bodyAndOthers, LetterID, otherId);
                subject = MergeCodes.ReplaceAllValuesProperty(propertyRefNo, subject, LetterID, otherId);
                address = MergeCodes.ReplaceAllValuesProperty(propertyRefNo, address, LetterID, otherId);
            }
            if (holidayMakerRefNo != string.Empty)
            {
                bodyAndOthers = MergeCodes.ReplaceAllValuesHoliday(holidayMakerRefNo, bodyAndOthers);
                subject = MergeCodes.ReplaceAllValuesHoliday(holidayMakerRefNo, subject);
                address = MergeCodes.ReplaceAllValuesHoliday(holidayMakerRefNo, address);
            }
            // The maintenance replacement is chosen by the full LetterReceipientId text. For
            // "Maintenance Cleaner", only the body uses the cleaner variant, while the subject and
            // address use the general one. A value matching none of the three names leaves the
            // text unchanged.
            if (maintenanceProviderRefNo != string.Empty)
            {
                if (LetterReceipientId == "Maintenance Cleaner")
                {
                    bodyAndOthers = MergeCodes.ReplaceAllValuesMainCleaner(maintenanceProviderRefNo, bodyAndOthers, otherId);
                    subject = MergeCodes.ReplaceAllValuesMain(maintenanceProviderRefNo, subject, otherId);
                    address = MergeCodes.ReplaceAllValuesMain(maintenanceProviderRefNo, address, otherId);
                }
                if (LetterReceipientId == "Maintenance Provider")
                {

                    bodyAndOthers = MergeCodes.ReplaceAllValuesMain(maintenanceProviderRefNo, bodyAndOthers, otherId);
                    subject = MergeCodes.ReplaceAllValuesMain(maintenanceProviderRefNo, subject, otherId);
                    address = MergeCodes.ReplaceAllValuesMain(maintenanceProviderRefNo, address, otherId);
                }

                if (LetterReceipientId == "CareTaker")
                {
                    bodyAndOthers = MergeCodes.ReplaceAllValuesCareTaker(maintenanceProviderRefNo, bodyAndOthers, otherId);
                    subject = MergeCodes.ReplaceAllValuesCareTaker(maintenanceProviderRefNo, subject, otherId);
                    address = MergeCodes.ReplaceAllValuesCareTaker(maintenanceProviderRefNo, address, otherId);
                }
            }
            // Booking references starting with "J" are skipped even when they are not empty.
            if (bookingRefNo != string.Empty && !bookingRefNo.StartsWith("J"))
            {
                bodyAndOthers = MergeCodes.ReplaceAllValuesBooking(bookingRefNo, bodyAndOthers, LetterID);
                subject = MergeCodes.ReplaceAllValuesBooking(bookingRefNo, subject, LetterID);
                address = MergeCodes.ReplaceAllValuesBooking(bookingRefNo, address, LetterID);
            }

            agentAddress = MergeCodes.ReplaceAllValuesCompany(Program.UserID, agentAddress);
        }


        /// <summary>
        /// Refills the dataset's histories table from the database.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            tblHistoriesTableAdapter.Fill(dB.tblHistories);
        }

        /// <summary>
        /// Opens the notes form for the current property reference without blocking this form.
        /// </summary>
        private void btnAddNotes_Click(object sender, System.EventArgs e)
        {
            FormAddNotes f = new FormAddNotes(RefNo);
            f.Show();
        }

        /// <summary>
        /// Opens the map for the current property reference without blocking this form.
        /// </summary>
        private void btnMap_Click(object sender, System.EventArgs e)
        {
            FormPropertyMap mapViewEdit = new FormPropertyMap(RefNo);
            mapViewEdit.Show();
        }

        /// <summary>
        /// Strips the HTML.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <returns></returns>
        internal static string StripHTML(string source)
        {
            // Turns HTML into plain text in stages. Whitespace is normalised, head, script and
            // style blocks are dropped, and layout tags become tabs and line breaks. The remaining
            // tags are removed, a few entities are decoded and the rest dropped, then runs of
            // breaks and tabs are shortened. Any exception, including one from a null source, is
            // caught and shown as a message, and the source is returned unchanged.
            try
            {
                string result;

                // Line breaks become spaces up front because HTML renders them as spaces; breaks
                // in the output come only from tags such as br, p, div and tr.
                result = source.Replace("\r", " ");//Replace line breaks with space
                //because browsers inserts space
                result = result.Replace("\n", " ");//Replace line breaks with space
                //because browsers inserts space
                result = result.Replace("\t", string.Empty);//Remove step-formatting
                // Runs of spaces collapse to one, as a browser shows them; for example, "a   b"
                // becomes "a b".
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"( )+", " ");//Remove repeating spaces because browsers ignore them
                // Head tags with attributes or spaces are first rewritten to a bare <head> and
                // </head>, so the removal pattern below has to match only one form.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"<( )*head([^>])*>", @"<head>",
                                                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"(<( )*(/)( )*head( )*>)", @"</head>",
                                                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Because every \r and \n is already a space, "." spans the whole block. The match
                // is greedy, so it runs from the first <head> to the last </head>. The script and
                // style steps below work the same way.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"(<head>).*(</head>)", string.Empty,
                                                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                //remove all scrips (e.g. javascript)
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"<( )*script([^>])*>", @"<script>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                         @"(<( )*(/)( )*script( )*>)", @"</script>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"(<script>).*(</script>)", string.Empty,
                                                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                //remove all styles (prepare first by clearing attributes)
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"<( )*style([^>])*>", @"<style>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"(<( )*(/)( )*style( )*>)", @"</style>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"(<style>).*(</style>)", string.Empty,
                                                                      System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                //insert tabs in spaces of <td> tags
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"<( )*td([^>])*>", "\t", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                //insert line breaks in places of <BR> and <LI> tags
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"<( )*br( )*>", "\r", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Only an li tag with no attributes matches here; li tags with attributes are
                // removed by the later catch-all tag pattern without adding a break.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"<( )*li( )*>", "\r", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                //insert line paragraphs (double line breaks) in place
                //if <P>, <DIV> and <TR> tags
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"<( )*div([^>])*>", "\r\r", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"<( )*tr([^>])*>", "\r\r", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"<( )*p([^>])*>", "\r\r", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                //Remove remaining tags like <a>, links, images,
                //comments etc - anything thats enclosed inside < >
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"<[^>]*>", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                //replace special characters:
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                   @" ", " ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // Named entities that have a plain-text replacement are decoded here one by one;
                // entities not listed are deleted by the step that follows.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"&bull;", " * ", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"&lsaquo;", "<", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"&rsaquo;", ">", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"&trade;", "(tm)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"&frasl;", "/", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"&lt;", "<", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"&gt;", ">", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"&copy;", "(c)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"&reg;", "(r)", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Remove all others.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      @"&(.{2,6});", string.Empty, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                // make line breaking consistent
                result = result.Replace("\n", "\r");

                // Remove extra line breaks and tabs:
                // replace over 2 breaks with 2 and over 4 tabs with 4. 
                // Prepare first to remove any whitespaces inbetween
                // the escaped characters and remove redundant tabs inbetween linebreaks
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      "(\r)( )+(\r)", "\r\r", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // These steps remove spaces sitting between breaks and tabs, and tabs sitting
                // between breaks, so the loop below sees unbroken runs. For example, "\r \r"
                // becomes "\r\r".
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      "(\t)( )+(\t)", "\t\t", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      "(\t)( )+(\r)", "\t\r", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      "(\r)( )+(\t)", "\r\t", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // For example, "\r\t\t\r" becomes "\r\r".
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      "(\r)(\t)+(\r)", "\r\r", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // A run of tabs right after a break shrinks to a single tab, so indentation at the
                // start of a line is at most one tab.
                result = System.Text.RegularExpressions.Regex.Replace(result,
                                                                      "(\r)(\t)+", "\r\t", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                // Each pass replaces runs of the current length with the cap (two breaks, four
                // tabs) and then makes the pattern one character longer. The number of passes is
                // bounded by result.Length, which is re-read on each pass as the text shrinks. For
                // example, "\r\r\r" becomes "\r\r" on the first pass.
                string LineBreaks = "\r\r\r";
                string Tabs = "\t\t\t\t\t";
                for (int index = 0; index < result.Length; index++)
                {
                    result = result.Replace(LineBreaks, "\r\r");
                    result = result.Replace(Tabs, "\t\t\t\t");
                    LineBreaks = LineBreaks + "\r";
                    Tabs = Tabs + "\t";
                }

                // Thats it.
                return result;
            }
            catch
            {
                MessageBox.Show("Error occurred.", "Holiday Manager");
                return source;
            }
        }

        /// <summary>
        /// isNumeric decides validity. A failing entry is reset to "1.00", and focus is put back in
        /// the box so the user can correct it.
        /// </summary>
        private void txtDefaultQty_Leave(object sender, EventArgs e)
        {
            if (!(isNumeric(txtDefaultQty.Text)))
            {
                MessageBox.Show("Please enter valid value in the default quantity field.", "Holiday Manager");
                txtDefaultQty.Text = "1.00";
                txtDefaultQty.Focus();
                return;
            }
        }

        /// <summary>
        /// Clicking the first column of a data row opens that availability entry's form with the
        /// row's first cell value and the property reference. Header clicks have RowIndex -1 and
        /// are skipped.
        /// </summary>
        private void tblAvailabilitiesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
                if (e.ColumnIndex == 0)
                {
                    FormUnavailableViewEdit formUnavailableView = new FormUnavailableViewEdit(tblAvailabilitiesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString(), this.refNoTextBox.Text);
                    formUnavailableView.Show();
                }
        }

        /// <summary>
        /// Records the requested tab index in TabChanged; nothing in this method selects the tab.
        /// </summary>
        public void ChangeTab(int tabIndex)
        {
            TabChanged = tabIndex;
        }

        /// <summary>
        /// Disposes the designer-created components container when disposing is true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorrizo.Utility;
using log4net;
using TECHBD.UI.Forms;

namespace VELVATO
{
    public partial class FormHolidayMakerViewEdit : Form
    {
#if DUPLICATE
        public static ILog Log;
#endif
        private void tblAdditionalPartyMemberDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 16)
            {
                if (e.RowIndex >= 0)
                {
                    tblAdditionalPartyMemberBindingSource.RemoveAt(e.RowIndex); // the grid's row out of the bound list, and so out of the table
                    tblAdditionalPartyMemberBindingSource.EndEdit();
                    IsDirty = true;
                }
            }
        }

        private void fNameTextBox_Leave(object sender, EventArgs e)
        {
        }

        private void surnameTextBox_Leave(object sender, EventArgs e)
        {
        }

        private void houseNameTextBox_Leave(object sender, EventArgs e)
        {
            houseNameTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(houseNameTextBox.Text);
        }

        private void townTextBox_Leave(object sender, EventArgs e)
        {
            townTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(townTextBox.Text);
        }

        private void countyTextBox_Leave(object sender, EventArgs e)
        {
            countyTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(countyTextBox.Text);
        }

        private void countryTextBox_Leave(object sender, EventArgs e)
        {
            countryTextBox.Text = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(countryTextBox.Text);
        }
        private void txtAgeHmaker_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtAgeHmaker.Text != "")
                {
                    if (Program.IsNumeric(txtAgeHmaker.Text))
                    {
                        if (txtAgeHmaker.Text.Contains("."))
                        {
                            MessageBox.Show(@"Invalid age.","Holiday Manager");
                            txtAgeHmaker.Text = "";
                            return;
                        }

                        Convert.ToInt32(txtAgeHmaker.Text);
                    }
                    else
                    {
                        MessageBox.Show(@"Please insert valid age.","Holiday Manager");
                        txtAgeHmaker.Text = "";
                    }
                }
            }
            catch (OverflowException)
            {
                MessageBox.Show(@"Invalid age.","Holiday Manager");
                txtAgeHmaker.Text = "";
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString()); 
            }
        }
        private void tblCardsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 10)
            {
                if (e.RowIndex >= 0)
                {
                    tblCardsBindingSource.RemoveAt(e.RowIndex); // the grid's row out of the bound list, and so out of the table
                    tblCardsBindingSource.EndEdit();
                    IsDirty = true;
                }
            }
        }

        private void btnAddNewRecord_Click(object sender, EventArgs e)
        {
            Close();
            FormHolidayMakerNew fhm = new FormHolidayMakerNew();
            fhm.ShowDialog();
        }

        private void paymentInfoDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (e.RowIndex >= 0)
                {
                    string relCntRefNo = (sender as DataGridView).Rows[e.RowIndex].Cells[0].Value.ToString();
                    string relRefNo = (sender as DataGridView).Rows[e.RowIndex].Cells[1].Value.ToString();
                    string relCntRefType = (sender as DataGridView).Rows[e.RowIndex].Cells[2].Value.ToString();
                    string relRecipient = (sender as DataGridView).Rows[e.RowIndex].Cells[3].Value.ToString();
                    string relApp = (sender as DataGridView).Rows[e.RowIndex].Cells[5].Value.ToString();
                    string relCntType = (sender as DataGridView).Rows[e.RowIndex].Cells[6].Value.ToString();

                    FormPaymentsNew fpn = new FormPaymentsNew(relCntRefNo, relRefNo, relCntRefType, relRecipient, relApp, relCntType);
                    fpn.Show();

                }
            }
        }

        KeyValuePair<string, string[]> ProcessRecipient(DataGridViewRow row)
        {
            string[] rec = new string[2];
            if ((row.Cells["LetterReceipient"].Value.ToString()).StartsWith("H"))
            {
                rec[0] = "Holiday";
                rec[1] = row.Cells["HolidayMakerRefNoData"].Value.ToString();

            }
            return new KeyValuePair<string, string[]>(Guid.NewGuid().ToString(), rec);
        }
       
        string LoadLetter(DataGridViewRow row)
        {
            VELVATO.DBTableAdapters.tblCreateLetterTableAdapter tblCreateLetterTableAdapter = new DBTableAdapters.tblCreateLetterTableAdapter();
            DB.tblCreateLetterDataTable tblCreateLetterDataTable= new DB.tblCreateLetterDataTable();
            tblCreateLetterTableAdapter.Fill(tblCreateLetterDataTable);

            KeyValuePair<string, string[]> rec=ProcessRecipient(row);

            string addressTO = row.Cells["LetterReceipient"].Value.ToString();
            string docText="" , docLoc ="";
            string subject = "", pages = "", headLink="", headName="",footLink="", footName="", bodyLink="", bodyName="";
 
            DataRow[] dtrr = tblCreateLetterDataTable.Select("CreateLetterID='" + row.Cells["relatedRefNo2DataGridViewTextBoxColumn"].Value.ToString().Replace("'", "''") + "'");
         
            if (dtrr.Length > 0)
            {
                docText = row.Cells["BodyText"].Value.ToString();
                pages = dtrr[0]["Pages"].ToString();
                subject = dtrr[0]["Subject"].ToString();
                headName = dtrr[0]["HeaderImageName"].ToString();
                headLink = dtrr[0]["HeaderImageLink"].ToString();
                footName = dtrr[0]["FooterImageName"].ToString();
                footLink = dtrr[0]["FooterImageLink"].ToString();
                bodyName = dtrr[0]["BodyImageName"].ToString();
                bodyLink = dtrr[0]["BodyImageLink"].ToString();

            }

            try
            {

                if (docLoc == "")
                {
                    string garbageString = "<?xml:namespace prefix = o ns = \"urn:schemas-microsoft-com:office:office\" />";
                    docText = docText.Replace(garbageString, "");
                    garbageString = "<?xml:namespace prefix = o />";
                    docText = docText.Replace(garbageString, "");

                    OOEditor currentDocument = new OOEditor();
                    currentDocument.CreateDocumentFromHtml(docText, true);


                    string fileGuid = Guid.NewGuid().ToString();

                    string folder = Program.GetLetterFileLocationNoCheck(fileGuid);
                    if (!Directory.Exists(folder))
                    {
                        Directory.CreateDirectory(folder);
                    }
                    docLoc = fileGuid + "\\" + string.Join("_", subject.Split(Path.GetInvalidFileNameChars())) + ".doc";
                    if (pages == "Page 1")
                    {
                        FormLetter.PrepareFinalDocument(rec, addressTO, currentDocument,
                                                    Program.GetLetterFileLocationNoCheck(docLoc),
                                                    false, new KeyValuePair<string, string>("", ""),
                                                    new KeyValuePair<string, string>("", ""),
                                                    new KeyValuePair<string, string>("", ""),
                                                    new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>(bodyName, bodyLink), new KeyValuePair<string, string>("", ""), true);
                    }
                    else
                    {
                        FormLetter.PrepareFinalDocument(rec, addressTO, currentDocument,
                                                         Program.GetLetterFileLocationNoCheck(docLoc),
                                                         false, new KeyValuePair<string, string>(headName, headLink),
                                                         new KeyValuePair<string, string>(footName, footLink),
                                                         new KeyValuePair<string, string>(bodyName, bodyLink),
                                                         new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""), new KeyValuePair<string, string>("", ""), false);
                    }

                    
                }
            }
            catch (Exception exp)
            {
                Log.Error(exp.ToString());
                docLoc = "";
                MessageBox.Show("Data was not loaded.","Holiday Manager");
            }

            return docLoc;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            vHistoriesTableAdapter.Fill(dB.vHistories,HolidayMakerRefNo);
        }


        private void btnAddNotes_Click(object sender, EventArgs e)
        {
            FormAddNotes fan = new FormAddNotes(HolidayMakerRefNo);
            fan.Show();
        }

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

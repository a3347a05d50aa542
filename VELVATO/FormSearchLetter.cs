using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Lists the letter templates (tblCreateLetter) for the recipients chosen on the screen that
    /// opened it, filtered by name; the chosen template opens in the letter screen for them.
    /// </summary>
    public partial class FormSearchLetter : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        Dictionary<string, string[]> Recipients;
        DB.tblCreateLetterDataTable Letters = new DB.tblCreateLetterDataTable();

        /// <param name="recipients">Each value: the recipient's type ("Owner", "Holiday", "Main",
        /// "Booking") followed by its references, as FormLetter reads them.</param>
        public FormSearchLetter(Dictionary<string, string[]> recipients)
        {
            InitializeComponent();
            Recipients = recipients;
            try
            {
                new DBTableAdapters.tblCreateLetterTableAdapter().Fill(Letters);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
            ShowLetters();
        }

        private void ShowLetters()
        {
            string name = txtSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            grdLetters.Rows.Clear();
            foreach (DataRow row in Letters.Select(name == "" ? "" : "Subject LIKE '%" + name + "%'", "Subject"))
                grdLetters.Rows.Add(row["CreateLetterID"], row["Subject"], row["RecipientAdd"], row["Pages"]);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            ShowLetters();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (grdLetters.CurrentRow == null)
            {
                MessageBox.Show("Please select a letter.", "Holiday Manager");
                return;
            }
            new FormLetter(Recipients, grdLetters.CurrentRow.Cells[0].Value.ToString()).Show();
            Close();
        }

        private void grdLetters_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnSelect_Click(sender, e);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

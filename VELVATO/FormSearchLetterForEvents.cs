using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Chooses the letter templates (tblCreateLetter) a system event sends: SelectOne shows the
    /// list and gives back the ticked letters as { CreateLetterID, Subject }, none when cancelled.
    /// </summary>
    public partial class FormSearchLetterForEvents : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormSearchLetterForEvents()
        {
            InitializeComponent();
            try
            {
                DB.tblCreateLetterDataTable letters = new DB.tblCreateLetterDataTable();
                new DBTableAdapters.tblCreateLetterTableAdapter().Fill(letters);
                foreach (DataRow row in letters.Select("", "Subject"))
                    grdLetters.Rows.Add(false, row["CreateLetterID"], row["Subject"], row["RecipientAdd"]);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
        }

        public static Dictionary<string, string[]> SelectOne()
        {
            Dictionary<string, string[]> selected = new Dictionary<string, string[]>();
            using (FormSearchLetterForEvents form = new FormSearchLetterForEvents())
            {
                if (form.ShowDialog() != DialogResult.OK) return selected;
                foreach (DataGridViewRow row in form.grdLetters.Rows)
                    if (Convert.ToBoolean(row.Cells[0].Value))
                        selected.Add(Guid.NewGuid().ToString(), new string[] { row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString() });
            }
            return selected;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            grdLetters.EndEdit();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// Takes e-mail addresses of recipients who are in no list of the program, one a line: SelectOne
    /// gives back each address entered as { "Others", "", Email }; none when cancelled.
    /// </summary>
    public partial class FormAddOtherEmails : Form
    {
        public FormAddOtherEmails()
        {
            InitializeComponent();
        }

        public static Dictionary<string, string[]> SelectOne()
        {
            Dictionary<string, string[]> selected = new Dictionary<string, string[]>();
            using (FormAddOtherEmails form = new FormAddOtherEmails())
            {
                if (form.ShowDialog() != DialogResult.OK) return selected;
                foreach (DataGridViewRow row in form.grdEmails.Rows)
                {
                    string email = Convert.ToString(row.Cells[0].EditedFormattedValue).Trim();
                    if (!row.IsNewRow && email != "")
                        selected.Add(Guid.NewGuid().ToString(), new string[] { "Others", "", email });
                }
            }
            return selected;
        }
    }
}

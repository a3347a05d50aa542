using System.Windows.Forms;

namespace VELVATO
{
    /// <summary>
    /// The window that the e-mail screen's recipient searches share: a search box that filters a grid
    /// of rows to tick, with Select and Cancel. Columns come as pairs of name and header.
    /// </summary>
    public class FormSearchForEmail : Form
    {
        protected TextBox txtSearch;
        protected DataGridView grdRecipients;

        protected FormSearchForEmail(string name, string title, params string[] columns)
        {
            this.SuspendLayout();
            FormLayout.Label(this, "Search", 20, 15);
            this.txtSearch = FormLayout.TextBox(this, "txtSearch", 80, 15, 250);
            this.txtSearch.TextChanged += delegate { SearchFilter.Filter(grdRecipients, txtSearch.Text, null); };
            this.grdRecipients = FormLayout.Grid(this, "grdRecipients", 20, 50, 620, 300);
            this.grdRecipients.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Select", HeaderText = "" });
            for (int i = 0; i < columns.Length; i += 2)
                this.grdRecipients.Columns[this.grdRecipients.Columns.Add(columns[i], columns[i + 1])].ReadOnly = true;
            FormLayout.Button(this, "btnSelect", "&Select", 480, 365, null).DialogResult = DialogResult.OK;
            FormLayout.Button(this, "btnCancel", "&Cancel", 562, 365, null).DialogResult = DialogResult.Cancel;
            FormLayout.Setup(this, name, title, 660, 405);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

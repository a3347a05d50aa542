/*
 * Lets the user tick SMS templates in a grid filled with every row of tblCreateSms, sorted by
 * template name, and hands the ticked ones back. The constructor fills the grid before the dialog
 * is shown; SelectOne shows it modally and reads the ticks only after OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Chooses the SMS templates (tblCreateSms) a system event sends: SelectOne shows the list and
    /// gives back the ticked templates as { CreateSmsID, TemplateName }, none when cancelled.
    /// </summary>
    public partial class FormSearchSmsForEvents : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormSearchSmsForEvents()
        {
            InitializeComponent();
            try
            {
                // An empty filter string selects all rows, and the second argument sorts them by
                // TemplateName.
                foreach (DataRow row in new DBTableAdapters.tblCreateSmsTableAdapter().GetData().Select("", "TemplateName"))
                    SearchFilter.Add(grdSms, row, false, row["CreateSmsID"], row["TemplateName"], row["Message"]);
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
            using (FormSearchSmsForEvents form = new FormSearchSmsForEvents())
            {
                // Cancel or closing the window returns the empty dictionary before any tick is
                // read.
                if (form.ShowDialog() != DialogResult.OK) return selected;
                // Each ticked row gets a new GUID key, so keys carry no meaning and only the
                // two-value array matters.
                foreach (DataRow row in SearchFilter.Ticked(form.grdSms))
                    selected.Add(Guid.NewGuid().ToString(), new string[] { row["CreateSmsID"].ToString(), row["TemplateName"].ToString() });
            }
            return selected;
        }
    }
}

/*
 * Picks records for a general report from one grid built at construction from owners, holiday
 * makers, properties and maintenance providers. The kind combo and the search box both call
 * Search, which filters the grid through SearchFilter.Filter. SelectOne shows the form modally and
 * collects the ticked rows.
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
    /// Chooses the records a general report is narrowed to: owners, holiday makers, properties and
    /// maintenance companies in one list, shown by kind and by any part of their details. SelectOne
    /// gives back each ticked record as { kind ("Owner", "HolidayMaker", "Property" or "Maintenance
    /// Provider"), RefNo, name, town }; none when cancelled.
    /// </summary>
    public partial class FormSelectRecords : Form
    {
        /// <summary>
        /// Logger named after the declaring type, used when loading fails.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormSelectRecords()
        {
            InitializeComponent();
            try
            {
                // Each table's rows are sorted by RefNo and added unticked with a kind label; the
                // labels must match the combo items exactly, because Search compares the kind cell
                // with cmbKind.Text.
                foreach (DataRow row in new DBTableAdapters.tblOwnersTableAdapter().GetData().Select("", "RefNo"))
                    SearchFilter.Add(grdRecords, row, false, "Owner", row["RefNo"], row["FName"] + " " + row["Surname"], row["Town"]);
                foreach (DataRow row in new DBTableAdapters.tblHolidayMakersTableAdapter().GetData().Select("", "RefNo"))
                    SearchFilter.Add(grdRecords, row, false, "HolidayMaker", row["RefNo"], row["FName"] + " " + row["Surname"], row["Town"]);
                foreach (DataRow row in new DBTableAdapters.tblPropertiesTableAdapter().GetData().Select("", "RefNo"))
                    SearchFilter.Add(grdRecords, row, false, "Property", row["RefNo"], row["PropName"], row["Town"]);
                foreach (DataRow row in new DBTableAdapters.tblMaintenanceProvidersTableAdapter().GetData().Select("", "RefNo"))
                    SearchFilter.Add(grdRecords, row, false, "Maintenance Provider", row["RefNo"], row["CompanyName"], row["Town"]);
            }
            catch (Exception ex)
            {
                // A failure stops loading the remaining kinds, but the rows already added stay and
                // the form still opens.
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
            // Setting the index raises SelectedIndexChanged, so Search runs once at start with
            // "All".
            cmbKind.SelectedIndex = 0;
        }

        public static Dictionary<string, string[]> SelectOne()
        {
            Dictionary<string, string[]> selected = new Dictionary<string, string[]>();
            using (FormSelectRecords form = new FormSelectRecords())
            {
                // Any result other than OK gives back an empty dictionary.
                if (form.ShowDialog() != DialogResult.OK) return selected;
                // EditedFormattedValue is read, so a box ticked but still in edit mode counts;
                // each row gets a fresh GUID key, so equal RefNos of different kinds never
                // collide.
                foreach (DataGridViewRow row in form.grdRecords.Rows)
                    if (Convert.ToBoolean(row.Cells[0].EditedFormattedValue))
                        selected.Add(Guid.NewGuid().ToString(), new string[] { row.Cells[1].Value.ToString(), row.Cells[2].Value.ToString(), row.Cells[3].Value.ToString(), row.Cells[4].Value.ToString() });
            }
            return selected;
        }

        private void Search(object sender, EventArgs e)
        {
            // An index of 0 ("All") or -1 passes every row; otherwise the kind cell must equal the
            // combo text, for example "Property".
            SearchFilter.Filter(grdRecords, txtSearch.Text, r => cmbKind.SelectedIndex <= 0 || r.Cells[1].Value.ToString() == cmbKind.Text);
        }
    }
}

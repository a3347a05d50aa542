using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Finds a maintenance company (tblMaintenanceProviders) by any part of its reference, company,
    /// contact, trade or town, the inactive ones only when asked. SelectOne gives back the chosen
    /// company's columns by name (RefNo, CompanyName, ContactName, TradeSpecialty, Notes, ...; in any
    /// case); empty when none is chosen.
    /// </summary>
    public partial class FormSearchMaintenanceProvider : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private Dictionary<string, string> SelectedValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static Dictionary<string, string> SelectOne()
        {
            using (FormSearchMaintenanceProvider form = new FormSearchMaintenanceProvider())
            {
                form.ShowDialog();
                return form.SelectedValue;
            }
        }

        public FormSearchMaintenanceProvider()
        {
            InitializeComponent();
            try
            {
                foreach (DataRow row in new DBTableAdapters.tblMaintenanceProvidersTableAdapter().GetData().Select("", "RefNo"))
                    SearchFilter.Add(grdProviders, row, row["RefNo"], row["CompanyName"], row["ContactName"], row["TradeSpecialty"], row["Town"], row["Status"]);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
            Search(this, EventArgs.Empty);
        }

        private void Search(object sender, EventArgs e)
        {
            SearchFilter.Filter(grdProviders, txtSearch.Text, r => chkAllStatus.Checked || Convert.ToString(r.Cells["Status"].Value) == "Active");
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (grdProviders.CurrentRow == null)
            {
                MessageBox.Show("Please select a maintenance company.", "Holiday Manager");
                return;
            }
            DataRow row = (DataRow)grdProviders.CurrentRow.Tag;
            foreach (DataColumn column in row.Table.Columns)
                SelectedValue[column.ColumnName] = row[column].ToString();
            Close();
        }

        private void grdProviders_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnSelect_Click(sender, e);
        }
    }
}

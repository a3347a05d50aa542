using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Finds a holiday maker (tblHolidayMakers) by any part of its reference, name, town or post code,
    /// the archived and blacklisted ones only when asked. SelectOne gives back the chosen one's columns
    /// by name (in any case, so SurName and PostCode too) with HolidayMakerName, Address1, Address2 and
    /// DefaultEmail (the address the stored number points at) as the holiday maker screen hands them
    /// on; empty when none is chosen.
    /// </summary>
    public partial class FormSearchHolidayMaker : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private Dictionary<string, string> SelectedValue = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public static Dictionary<string, string> SelectOne()
        {
            using (FormSearchHolidayMaker form = new FormSearchHolidayMaker())
            {
                form.ShowDialog();
                return form.SelectedValue;
            }
        }

        public FormSearchHolidayMaker()
        {
            InitializeComponent();
            try
            {
                foreach (DataRow row in new DBTableAdapters.tblHolidayMakersTableAdapter().GetData().Select("", "RefNo"))
                    SearchFilter.Add(grdHolidayMakers, row, row["RefNo"], HolidayMakerName(row), row["Town"], row["Postcode"], row["Status"]);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
            Search(this, EventArgs.Empty);
        }

        private static string HolidayMakerName(DataRow row)
        {
            return (row["Title"] + " " + row["FName"] + " " + row["Surname"]).Trim();
        }

        private void Search(object sender, EventArgs e)
        {
            SearchFilter.Filter(grdHolidayMakers, txtSearch.Text, r => chkAllStatus.Checked || Convert.ToString(r.Cells["Status"].Value) == "Active");
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (grdHolidayMakers.CurrentRow == null)
            {
                MessageBox.Show("Please select a holiday maker.", "Holiday Manager");
                return;
            }
            SelectedValue = Values((DataRow)grdHolidayMakers.CurrentRow.Tag);
            Close();
        }

        /// <summary>A holiday maker's row of tblHolidayMakers as SelectOne gives it back.</summary>
        public static Dictionary<string, string> Values(DataRow row)
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataColumn column in row.Table.Columns)
                values[column.ColumnName] = row[column].ToString();
            string defaultEmail = "Email" + row["DefaultEmail"];
            values["DefaultEmail"] = row.Table.Columns.Contains(defaultEmail) ? row[defaultEmail].ToString() : row["DefaultEmail"].ToString();
            values["HolidayMakerName"] = HolidayMakerName(row);
            values["Address1"] = row["HouseName"].ToString() == "" ? row["AddressL1"].ToString() : row["HouseName"] + ", " + row["AddressL1"];
            values["Address2"] = row["AddressL2"].ToString();
            return values;
        }

        private void grdHolidayMakers_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnSelect_Click(sender, e);
        }
    }
}

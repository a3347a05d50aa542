using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Finds a bank branch (tblEnumBanks) by any part of its sort code, name, branch or town.
    /// SelectOne gives back the chosen branch as SortCode, BankName, BankBranch, AddressL1, AddressL2,
    /// Town, County, PostCode and Country; empty when none is chosen.
    /// </summary>
    public partial class FormSearchBank : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private Dictionary<string, string> SelectedValue = new Dictionary<string, string>();

        public static Dictionary<string, string> SelectOne()
        {
            using (FormSearchBank form = new FormSearchBank())
            {
                form.ShowDialog();
                return form.SelectedValue;
            }
        }

        public FormSearchBank()
        {
            InitializeComponent();
            try
            {
                foreach (DataRow row in new DBTableAdapters.tblEnumBanksTableAdapter().GetData().Select("", "BankName, BankBranch"))
                    SearchFilter.Add(grdBanks, row, row["SortCode"], row["BankName"], row["BankBranch"], row["BankTown"], row["BankPostcode"]);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            SearchFilter.Filter(grdBanks, txtSearch.Text, null);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (grdBanks.CurrentRow == null)
            {
                MessageBox.Show("Please select a bank.", "Holiday Manager");
                return;
            }
            DataRow row = (DataRow)grdBanks.CurrentRow.Tag;
            SelectedValue.Add("SortCode", row["SortCode"].ToString());
            SelectedValue.Add("BankName", row["BankName"].ToString());
            SelectedValue.Add("BankBranch", row["BankBranch"].ToString());
            SelectedValue.Add("AddressL1", row["BankAddressL1"].ToString());
            SelectedValue.Add("AddressL2", row["BankAddressL2"].ToString());
            SelectedValue.Add("Town", row["BankTown"].ToString());
            SelectedValue.Add("County", row["BankCounty"].ToString());
            SelectedValue.Add("PostCode", row["BankPostcode"].ToString());
            SelectedValue.Add("Country", row["BankCountry"].ToString());
            Close();
        }

        private void grdBanks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnSelect_Click(sender, e);
        }
    }
}

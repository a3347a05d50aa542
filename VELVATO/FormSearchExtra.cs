/*
 * Shows a modal list of extras and hands the clicked row back to the caller as name/text pairs. On
 * load, the table adapter fills the grid with all four filters null. After that, every keystroke
 * in the name, description, set-amount or per-night boxes refills it through btnSearch_Click using
 * the four texts. Each fill is re-sorted by name. Clicking a cell copies that row's values into
 * SelectedValue and closes the form, and SelectOne, which opened the dialog, returns that
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormSearchExtra : Form
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Filled once by a cell click, keyed by each copied column's DataPropertyName. It stays
        /// empty when the dialog is closed without a click, so callers of SelectOne should check
        /// Count. Add throws if the same key is added twice.
        /// </summary>
        private Dictionary<string, string> SelectedValue = new Dictionary<string, string>();

        public FormSearchExtra()
        {
            InitializeComponent();
        }

        private void FormSearchExtra_Load(object sender, EventArgs e)
        {
            try
            {
                // Passes null for all four filters. ClearBeforeFill is set on the adapter, so this
                // replaces any rows already in the SearchExtra table.
                searchExtraTableAdapter.Fill(dBProc.SearchExtra, null, null, null, null);
                dgvSearchExtra.Sort(extraName, ListSortDirection.Ascending);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }

        }

        /// <summary>
        /// Fires for a click on any cell's content, not only the name link. The guard drops header
        /// clicks, which report -1 for the row or column.
        /// </summary>
        private void dgvSearchExtra_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // Indexes 1 to 16 follow the column order in the designer's AddRange, after the
                // hidden ID column at 0. Reordering those columns would put values under the wrong
                // keys. A DBNull cell gives an empty string here.
                string extraName = dgvSearchExtra.Rows[e.RowIndex].Cells[1].Value.ToString();
                string extraDescription = dgvSearchExtra.Rows[e.RowIndex].Cells[2].Value.ToString();
                string setAmountFee = dgvSearchExtra.Rows[e.RowIndex].Cells[3].Value.ToString();
                string perNightFee = dgvSearchExtra.Rows[e.RowIndex].Cells[4].Value.ToString();
                string perWeekFee = dgvSearchExtra.Rows[e.RowIndex].Cells[5].Value.ToString();
                string percentOfHolidayFee = dgvSearchExtra.Rows[e.RowIndex].Cells[6].Value.ToString();
                string extraVAT = dgvSearchExtra.Rows[e.RowIndex].Cells[7].Value.ToString();
                string isDefault = dgvSearchExtra.Rows[e.RowIndex].Cells[8].Value.ToString();
                string isMoneyToOwnerComm = dgvSearchExtra.Rows[e.RowIndex].Cells[9].Value.ToString();
                string isMoneyToOwnerNoComm = dgvSearchExtra.Rows[e.RowIndex].Cells[10].Value.ToString();
                string isMoneyToAgent = dgvSearchExtra.Rows[e.RowIndex].Cells[11].Value.ToString();
                string isMoneyToMainProv = dgvSearchExtra.Rows[e.RowIndex].Cells[12].Value.ToString();
                string isMoneyToHMakerDep = dgvSearchExtra.Rows[e.RowIndex].Cells[13].Value.ToString();

                string mainProviderRefNo = dgvSearchExtra.Rows[e.RowIndex].Cells[14].Value.ToString();
                string moneyNotes = dgvSearchExtra.Rows[e.RowIndex].Cells[15].Value.ToString();
                string mainProvName = dgvSearchExtra.Rows[e.RowIndex].Cells[16].Value.ToString();


                // These two are read by column name, so their position in the grid doesn't matter.
                string IsSurcharge = dgvSearchExtra.Rows[e.RowIndex].Cells["IsSurcharge"].Value.ToString();
                string IsHolidayCost = dgvSearchExtra.Rows[e.RowIndex].Cells["IsHolidayCost"].Value.ToString();




                SelectedValue.Add("ExtraName", extraName);
                SelectedValue.Add("ExtraDesc", extraDescription);
                SelectedValue.Add("SetAmountFee", setAmountFee);
                SelectedValue.Add("PerNightFee", perNightFee);
                SelectedValue.Add("PerWeekFee", perWeekFee);
                SelectedValue.Add("PercentOfHolidayFee", percentOfHolidayFee);
                SelectedValue.Add("VAT", extraVAT);
                SelectedValue.Add("IsDefault", isDefault);
                SelectedValue.Add("IsMoneyToOwnerComm", isMoneyToOwnerComm);
                SelectedValue.Add("IsMoneyToOwnerNoComm", isMoneyToOwnerNoComm);
                SelectedValue.Add("IsMoneyToAgent", isMoneyToAgent);
                SelectedValue.Add("IsMoneyToMainProv", isMoneyToMainProv);
                SelectedValue.Add("IsMoneyToHMakerDep", isMoneyToHMakerDep);
                SelectedValue.Add("MainProviderRefNo", mainProviderRefNo);
                SelectedValue.Add("MoneyNotes", moneyNotes);
                SelectedValue.Add("MainProvName", mainProvName);
                
                SelectedValue.Add("IsSurcharge", IsSurcharge);
                SelectedValue.Add("IsHolidayCost", IsHolidayCost);
                


                // Closing ends ShowDialog in SelectOne, which then returns the filled dictionary.
                this.Close();
            }
        }

        /// <summary>
        /// Blocks until the dialog closes. The dictionary is returned before the using block
        /// disposes the form, and the caller keeps its reference.
        /// </summary>
        public static Dictionary<string, string> SelectOne()
        {
            using (FormSearchExtra f = new FormSearchExtra())
            {
                f.ShowDialog();
                return f.SelectedValue;
            }
        }

       
        /// <summary>
        /// Runs on TextChanged of all four boxes as well as on the hidden button's click, so the
        /// grid refreshes on each keystroke. The texts are passed as typed, including empty
        /// strings.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {


            //Fill the gridview as per the condition in various TextBoxes. 
            //The choices to search with are name, description, set amount and per night fee.
            searchExtraTableAdapter.Fill(dBProc.SearchExtra, txtName.Text, txtDescription.Text, txtSetAmount.Text, txtPerNight.Text);

            //When the result is loaded the gridview will be sorted on the extra name.
            dgvSearchExtra.Sort(extraName, ListSortDirection.Ascending);


        }

      
        
    }
}

/*
 * Modal property picker: SelectOne shows the form as a dialog and returns the dictionary filled
 * when the user clicks a reference link in the grid, or an empty one if the dialog closes any
 * other way. On load and on Refresh the table adapter fills the SearchProperty table with active
 * rows only. btnSearch_Click is wired to every criteria box's TextChanged and to the check boxes,
 * so it refills the table from all criteria and sets a binding-source filter on Status. Add New
 * opens the new-property form and then closes this one with no selection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormSearchProperty : Form
    {
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Stays empty unless a reference cell is clicked, so callers should check for the RefNo
        /// key.
        /// </summary>
        private Dictionary<string, string> SelectedValue = new Dictionary<string, string>();

        public static Dictionary<string, string> SelectOne()
        {
            using (FormSearchProperty keyOut = new FormSearchProperty())
            {
                keyOut.ShowDialog();
                // Read before the using block disposes the form.
                return keyOut.SelectedValue;
            }
        }

        public FormSearchProperty()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank or non-numeric box makes Convert.ToInt32 throw, e.g. "" or "abc", so
                // that bound becomes null instead of aborting the whole search.
                int? SleepsFrom, SleepsTo, BedsFrom, BedsTo;
                try { SleepsFrom = Convert.ToInt32(txtSleepsFrom.Text); }
                catch { SleepsFrom = null; }
                try { SleepsTo = Convert.ToInt32(txtSleepsTo.Text); }
                catch { SleepsTo = null; }
                try { BedsFrom = Convert.ToInt32(txtBedsFrom.Text); }
                catch { BedsFrom = null; }
                try { BedsTo = Convert.ToInt32(txtBedsTo.Text); }
                catch { BedsTo = null; }

                // statusField is "Active" only when neither box is ticked; otherwise it is null
                // and the Filter string alone picks which statuses appear, e.g. Archived only
                // shows Inactive and Active rows.
                string statusField;
                if (chkArchived.Checked && chkNotAvailable.Checked)
                {
                    searchPropertyBindingSource.Filter = "Status in ('Inactive','NOT AVAILABLE','Active')";
                    statusField = null;
                }
                else if (chkArchived.Checked && !chkNotAvailable.Checked)
                {
                    searchPropertyBindingSource.Filter = "Status in ('Inactive','Active')";
                    statusField = null;
                }
                else if (!chkArchived.Checked && chkNotAvailable.Checked)
                {
                    searchPropertyBindingSource.Filter = "Status in ('NOT AVAILABLE','Active')";
                    statusField = null;
                }
                else
                {
                    searchPropertyBindingSource.Filter = "Status='Active'";
                    statusField = "Active";
                }

                searchPropertyTableAdapter.Fill(dBProc.SearchProperty, txtRefNo.Text, txtPropertyName.Text, txtStreetName.Text, txtLocality.Text, txtTown.Text,
                    txtPostCode.Text, propertyTypeTextBox.Text, SleepsFrom, SleepsTo, BedsFrom, BedsTo, priceBandTextBox.Text, heatingTextBox.Text, txtBrochureRef.Text, statusField);


                int numRecords = dBProc.SearchProperty.Rows.Count;
                // The custom numeric format puts the count in place of 0, so 12 rows give "12
                // records found".
                if (numRecords > 0) lblPrompt.Text = numRecords.ToString("0 records found");
                else lblPrompt.Text = "No record found";
            }
            catch (Exception ex) { Log.Error(ex.ToString()); MessageBox.Show(ex.Message); }
        }
     
      
        private void dgvsearchproperty_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the RefNo link column selects a property; header clicks have RowIndex -1 and
            // are skipped below.
            if (e.ColumnIndex == 0)
            {
                if ((e.RowIndex >= 0))
             
                {

                    // Cells 0 and 1 are bound to RefNo and PropName.
                    string option1 = ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString();
                    string option2 = ((DataGridView)sender).Rows[e.RowIndex].Cells[1].Value.ToString();
                    // Add throws on a duplicate key, but Close follows at once, so each dialog
                    // records one selection.
                    SelectedValue.Add("RefNo", option1);
                    SelectedValue.Add("PropertyName", option2);
                    this.Close();
                }
            }
        }

        private void FormSearchProperty_Load(object sender, EventArgs e)
        {
            try
            {
                // Unlike a search, this fill passes no criteria and restricts the status to
                // Active.
                searchPropertyTableAdapter.Fill(dBProc.SearchProperty, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "Active");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnAddProperty_Click(object sender, EventArgs e)
        {
            using (FormPropertyNew PropertyNew = new FormPropertyNew())
            {
                // This form closes afterwards, so SelectOne returns an empty dictionary.
                PropertyNew.ShowDialog();
            }
            this.Close();
       }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Filter is not reset here, so the status filter from the last search still limits
                // the displayed rows.
                searchPropertyTableAdapter.Fill(dBProc.SearchProperty, null, null, null, null, null, null, null, null, null, null, null, null, null, null, "Active");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }



        }

   
    }
}

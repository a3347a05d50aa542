/*
 * Shows active properties by RefNo in a grid where Listed (IsUploadFinder) is the one column not
 * set read-only, and saves changed ticks to tblProperties. Load fills the table and sets the
 * filter and sort. Save commits edits, stamps changed rows and writes them.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// The properties listed with the holiday letting finder: each active property with the details
    /// the listing shows, and whether it is to be uploaded to the finder (IsUploadFinder), which is
    /// ticked here and saved.
    /// </summary>
    public partial class FormHolidayLettingFinder : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormHolidayLettingFinder()
        {
            InitializeComponent();
        }

        private void FormHolidayLettingFinder_Load(object sender, EventArgs e)
        {
            try
            {
                tblPropertiesTableAdapter.Fill(dB.tblProperties);
                // Inactive rows stay in dB.tblProperties but are hidden from the grid and left out
                // of the binding source's Count.
                tblPropertiesBindingSource.Filter = "Status='Active'";
                tblPropertiesBindingSource.Sort = "RefNo";
                ShowCount();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void ShowCount()
        {
            // Counts in the table itself, so it repeats the Status test. With 12 active rows of
            // which 5 are ticked, the label reads "5 of 12 properties listed".
            int listed = dB.tblProperties.Select("Status='Active' AND IsUploadFinder='True'").Length;
            lblPrompt.Text = listed + " of " + tblPropertiesBindingSource.Count + " properties listed";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Both EndEdit calls push a tick still being edited into its row, so the row
                // counts as modified below.
                dgvProperties.EndEdit();
                tblPropertiesBindingSource.EndEdit();
                foreach (DataRow row in dB.tblProperties.Select("", "", DataViewRowState.ModifiedCurrent))
                {
                    row["ModifiedBy"] = Program.UserID;
                    row["ModifiedDate"] = DateTime.Now;
                }
                tblPropertiesTableAdapter.Update(dB.tblProperties);
                ShowCount();
                MessageBox.Show("Holiday letting finder listing saved successfully", "Holiday Manager");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Lists the maintenance jobs (tblMaintenanceTasks) for the job-sheet payment. SelectOne gives back
    /// the chosen job's columns by name (JobTaskID, MainRefNo, CompanyName, PropertyRefNo, NetAmount, ...);
    /// empty when none is chosen.
    /// </summary>
    public partial class FormSearchJobSheet : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private Dictionary<string, string> SelectedValue = new Dictionary<string, string>();

        public static Dictionary<string, string> SelectOne()
        {
            using (FormSearchJobSheet form = new FormSearchJobSheet())
            {
                form.ShowDialog();
                return form.SelectedValue;
            }
        }

        public FormSearchJobSheet()
        {
            InitializeComponent();
            try
            {
                foreach (DataRow row in new DBTableAdapters.tblMaintenanceTasksTableAdapter().GetData().Select("", "JobTaskID"))
                    SearchFilter.Add(grdJobs, row, row["JobTaskID"], row["TaskTitle"], row["CompanyName"], row["PropertyRefNo"], row["NetAmount"]);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (grdJobs.CurrentRow == null)
            {
                MessageBox.Show("Please select a job.", "Holiday Manager");
                return;
            }
            DataRow row = (DataRow)grdJobs.CurrentRow.Tag;
            foreach (DataColumn column in row.Table.Columns)
                SelectedValue[column.ColumnName] = row[column].ToString();
            Close();
        }

        private void grdJobs_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btnSelect_Click(sender, e);
        }
    }
}

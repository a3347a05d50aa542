using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using VELVATO.DBProcTableAdapters;

namespace VELVATO
{
    public partial class FormSearchOwner : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public static Dictionary<string, string> SelectOne()
        {
            using (FormSearchOwner P = new FormSearchOwner())
            {
                P.ShowDialog();

                return P.SelectedValue;
            }
        }

        private Dictionary<string, string> SelectedValue = new Dictionary<string, string>();

        public FormSearchOwner()
        {
            InitializeComponent();
        }

        #region EventHandlers

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {

                searchOwnerTableAdapter.Fill(dBProc.SearchOwner, txtRefNo.Text, txtFName.Text, txtSurname.Text, txtTown.Text, txtPostcode.Text, (chkArchived.Checked == true ? null : "Active"));

                foreach (DataGridViewRow row in dgvSearchOwner.Rows)
                {
                    if (row.Cells["Status"].Value.ToString() == "Inactive")
                    {
                        row.Cells["Status"].Value = "Archive";
                    }
                }


                int intRecords = dBProc.SearchOwner.Rows.Count;
                if (intRecords > 0)
                    lblPrompt.Text = intRecords.ToString("0 records found");
                else
                    lblPrompt.Text = "No record found";
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void dgvSearchOwner_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                string strRefNo = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[0].Value.ToString();
                string strOwnerName = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[1].Value.ToString();
                string strMainProvRef1 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[5].Value.ToString();
                string strMainProvName1 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[8].Value.ToString();
                string strMainProvNotes1 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[11].Value.ToString();
                string strMainProvRef2 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[6].Value.ToString();
                string strMainProvName2 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[9].Value.ToString();
                string strMainProvNotes2 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[12].Value.ToString();
                string strMainProvRef3 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[7].Value.ToString();
                string strMainProvName3 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[10].Value.ToString();
                string strMainProvNotes3 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[13].Value.ToString();
                string MainProvRef4 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[14].Value.ToString();
                string MainProvName4 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[16].Value.ToString();
                string MaintenProvNotes4 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[18].Value.ToString();
                string MainProvRef5 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[15].Value.ToString();
                string MainProvName5 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[17].Value.ToString();
                string MaintenProvNotes5 = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[19].Value.ToString();
                string strSurName = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[2].Value.ToString();
                string strTown = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[3].Value.ToString();
                string strPostCode = ((DataGridView)(sender)).Rows[e.RowIndex].Cells[4].Value.ToString();

                SelectedValue.Add("RefNo", strRefNo);
                SelectedValue.Add("OwnerName", strOwnerName);
                SelectedValue.Add("MainProvRef1", strMainProvRef1);
                SelectedValue.Add("MainProvName1", strMainProvName1);
                SelectedValue.Add("MainProvNotes1", strMainProvNotes1);
                SelectedValue.Add("MainProvRef2", strMainProvRef2);
                SelectedValue.Add("MainProvName2", strMainProvName2);
                SelectedValue.Add("MainProvNotes2", strMainProvNotes2);
                SelectedValue.Add("MainProvRef3", strMainProvRef3);
                SelectedValue.Add("MainProvName3", strMainProvName3);
                SelectedValue.Add("MainProvNotes3", strMainProvNotes3);
                SelectedValue.Add("MainProvRef4", MainProvRef4);
                SelectedValue.Add("MainProvName4", MainProvName4);
                SelectedValue.Add("MainProvNotes4", MaintenProvNotes4);
                SelectedValue.Add("MainProvRef5", MainProvRef5);
                SelectedValue.Add("MainProvName5", MainProvName5);
                SelectedValue.Add("MainProvNotes5", MaintenProvNotes5);
                SelectedValue.Add("SurName", strSurName);
                SelectedValue.Add("Town", strTown);
                SelectedValue.Add("PostCode", strPostCode);
                this.Close();
            }
        }

        private void FormSearchOwner_Load(object sender, EventArgs e)
        {
            try
            {
                searchOwnerTableAdapter.Fill(dBProc.SearchOwner, txtRefNo.Text, txtFName.Text, txtSurname.Text, txtTown.Text, txtPostcode.Text, "Active");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnAddOwner_Click(object sender, EventArgs e)
        {
            using (FormOwnerNew forOwnerNew = new FormOwnerNew())
            {
                forOwnerNew.ShowDialog();
            }

            this.Close();
        }

        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                searchOwnerTableAdapter.Fill(dBProc.SearchOwner, null, null, null, null, null, "Active");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }
    }
}

/*
 * Shows the history rows of one maintenance reference, newest first, and lets the user open the
 * record each row points to. The constructor stores the reference, and the Load handler fills the
 * whole tblHistories table before narrowing the binding source to it. Clicking the link column
 * opens a task, appointment or maintenance view by the reference's first letter, or else passes
 * the row's hidden link value to Program.OpenFile.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using TECHBD.UI.Forms;

namespace VELVATO
{
    public partial class FormMaintenanceHistory : Form
    {
        private String MainProRefNo = "";

        public FormMaintenanceHistory(String mainRefNo)
        {
            InitializeComponent();
            MainProRefNo = mainRefNo;
        }

        private void FormMaintenanceHistory_Load(object sender, EventArgs e)
        {
            this.tblHistoriesTableAdapter.Fill(this.dB.tblHistories);
            // Single quotes are doubled for the filter expression, so AB'1 becomes
            // MaintenanceRefNo='AB''1'; a null reference filters on an empty string.
            this.tblHistoriesBindingSource.Filter = "MaintenanceRefNo='" + (MainProRefNo ?? "").Replace("'", "''") + "'";
            this.tblHistoriesBindingSource.Sort = "EventTime desc";
        }

        private void tblHistoriesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header row; column 0 is the RelatedRefNo2 link column.
            if (e.RowIndex > -1 && e.ColumnIndex == 0)
            {
                string propertyRef = this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();

                if (propertyRef.StartsWith("T"))
                {
                    FormTasksViewEdit fpr = new FormTasksViewEdit(propertyRef);
                    fpr.Show();
                }
                else if (propertyRef.StartsWith("A"))
                {
                    FormAppointmentViewEdit fpr = new FormAppointmentViewEdit(propertyRef);
                    fpr.Show();
                }
                else if (propertyRef.StartsWith("J"))
                {
                    FormPropertyMaintenanceView fpr = new FormPropertyMaintenanceView(propertyRef);
                    fpr.Show();
                }
                else
                {
                    // The cell is looked up by the designer's column Name, which is "EventLink" in
                    // this form.
                    Program.OpenFile(this.tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString());
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

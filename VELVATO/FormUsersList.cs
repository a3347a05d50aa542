using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// The program's users (tblUsers). Opened for editing (from system settings) users are added and
    /// edited in the list and saved; opened by SelectOne the chosen user is handed back, keyed RefNo
    /// (the login name), Password, Email and ID.
    /// </summary>
    public partial class FormUsersList : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        bool IsEdit;
        Dictionary<string, string> SelectedValue = new Dictionary<string, string>();

        public FormUsersList(bool isEdit)
        {
            InitializeComponent();
            IsEdit = isEdit;
        }

        public static Dictionary<string, string> SelectOne()
        {
            FormUsersList form = new FormUsersList(false);
            form.ShowDialog();
            return form.SelectedValue;
        }

        private void FormUsersList_Load(object sender, EventArgs e)
        {
            try
            {
                tblUsersTableAdapter.Fill(dB.tblUsers);
                if (!IsEdit) tblUsersBindingSource.Sort = "LoginName"; // not while rows are added: Mono's grid then loses rows of a sorted list
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
            tblUsersDataGridView.ReadOnly = !IsEdit;
            tblUsersDataGridView.AllowUserToAddRows = IsEdit;
            btnSave.Visible = IsEdit;
            btnSelect.Visible = !IsEdit;
            if (tblUsersDataGridView.Columns.Contains("ID")) tblUsersDataGridView.Columns["ID"].ReadOnly = true;
            if (!IsEdit && tblUsersDataGridView.Columns.Contains("Password")) tblUsersDataGridView.Columns["Password"].Visible = false;
        }

        private void tblUsers_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["CreatedBy"] = Program.UserID;
            e.Row["CreatedDate"] = DateTime.Now;
            e.Row["LoginName"] = "";
        }

        private void tblUsers_RowChanging(object sender, DataRowChangeEventArgs e)
        {
            // a new row, as it is committed, is announced to the list once more, and Mono's grid then adds a blank copy of it and no longer takes its new row: keep that from the grid
            if (e.Action == DataRowAction.Add) tblUsersBindingSource.RaiseListChangedEvents = false;
        }

        private void tblUsers_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            tblUsersBindingSource.RaiseListChangedEvents = true; // the grid follows the list again
            // Mono's grid, entering its new row, adds two and commits the first one empty: drop that one
            if (e.Action == DataRowAction.Add && e.Row["LoginName"].ToString() == "") dB.tblUsers.Rows.Remove(e.Row);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Validate();
                tblUsersBindingSource.EndEdit();
                List<string> names = new List<string>();
                foreach (DataRow user in dB.tblUsers.Select())
                {
                    string name = user["LoginName"].ToString().Trim();
                    if (name == "")
                    {
                        MessageBox.Show("Please enter login name", "Holiday Manager");
                        return;
                    }
                    if (names.Contains(name.ToLower()))
                    {
                        MessageBox.Show("You have entered same Login Name, Please enter different Login Name", "Holiday Manager");
                        return;
                    }
                    names.Add(name.ToLower());
                    if (user.RowState == DataRowState.Modified && dB.tblUsers.Columns.Contains("ModifiedBy"))
                    {
                        user["ModifiedBy"] = Program.UserID;
                        user["ModifiedDate"] = DateTime.Now;
                    }
                }
                tblUsersTableAdapter.Update(dB.tblUsers);
                MessageBox.Show("Users saved successfully", "Holiday Manager");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void SelectUser(int rowIndex)
        {
            if (IsEdit || rowIndex < 0) return;
            DataRowView user = tblUsersDataGridView.Rows[rowIndex].DataBoundItem as DataRowView;
            if (user == null) return;
            SelectedValue.Clear();
            SelectedValue.Add("RefNo", user["LoginName"].ToString());
            SelectedValue.Add("Password", user["Password"].ToString());
            SelectedValue.Add("Email", user["Email"].ToString());
            SelectedValue.Add("ID", user["ID"].ToString());
            Close();
        }

        private void tblUsersDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectUser(e.RowIndex);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (tblUsersDataGridView.CurrentRow != null) SelectUser(tblUsersDataGridView.CurrentRow.Index);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

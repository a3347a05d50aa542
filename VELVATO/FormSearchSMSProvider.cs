using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Sets up the SMS providers (tblSmsProvider): their accounts are entered and edited in the list,
    /// and the one selected is saved as the default provider the program sends through. SelectOne
    /// gives back its name as Id; empty when cancelled, and then nothing is saved.
    /// </summary>
    public partial class FormSearchSMSProvider : Form
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private DB.tblSmsProviderDataTable Providers = new DB.tblSmsProviderDataTable();
        private Dictionary<string, string> SelectedValue = new Dictionary<string, string>();

        public static Dictionary<string, string> SelectOne()
        {
            using (FormSearchSMSProvider form = new FormSearchSMSProvider())
            {
                form.ShowDialog();
                return form.SelectedValue;
            }
        }

        public FormSearchSMSProvider()
        {
            InitializeComponent();
            try
            {
                new DBTableAdapters.tblSmsProviderTableAdapter().Fill(Providers);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
            Providers.ProviderNameColumn.DefaultValue = "";
            Providers.RowChanged += (s, e) => { if (e.Action == DataRowAction.Add && e.Row["ProviderName"].ToString() == "") Providers.Rows.Remove(e.Row); }; // Mono's grid, entering its new row, adds two and commits the first one empty: drop that one
            grdProviders.DataSource = Providers;
        }

        private void grdProviders_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (string name in new string[] { "CreatedBy", "CreatedDate" })
                if (grdProviders.Columns.Contains(name)) grdProviders.Columns[name].Visible = false;
            if (grdProviders.Columns.Contains("IsDefaultProvider")) grdProviders.Columns["IsDefaultProvider"].ReadOnly = true;
        }

        private void grdProviders_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message, "Holiday Manager");
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (grdProviders.CurrentRow == null || grdProviders.CurrentRow.IsNewRow)
            {
                MessageBox.Show("Please select sms provider.", "Holiday Manager");
                return;
            }
            try
            {
                grdProviders.EndEdit();
                DataRowView current = (DataRowView)grdProviders.CurrentRow.DataBoundItem;
                current.EndEdit();
                if (current.Row.RowState == DataRowState.Detached) { MessageBox.Show("Please select sms provider.", "Holiday Manager"); return; } // Mono's grid binds its new row as a row of its own: left empty, it is dropped as it ends
                foreach (DataRow row in Providers.Select())
                {
                    row["IsDefaultProvider"] = row == current.Row;
                    if (row.RowState == DataRowState.Added)
                    {
                        row["CreatedBy"] = Program.UserID;
                        row["CreatedDate"] = DateTime.Now;
                    }
                }
                new DBTableAdapters.tblSmsProviderTableAdapter().Update(Providers);
                SelectedValue.Add("Id", current.Row["ProviderName"].ToString());
                Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show(ex.Message, "Holiday Manager");
            }
        }
    }
}

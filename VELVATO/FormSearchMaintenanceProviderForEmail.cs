using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Chooses the maintenance companies an e-mail goes to: SelectOne lists them
    /// (SearchMaintenanceProviderForEmail), filtered by any part of their details, and gives back each
    /// ticked one as { "Main", RefNo, DefaultEmail, ContactName, ContactName, CompanyName }, as the
    /// task and letter screens name a company; none when cancelled.
    /// </summary>
    public class FormSearchMaintenanceProviderForEmail : FormSearchForEmail
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormSearchMaintenanceProviderForEmail()
            : base("FormSearchMaintenanceProviderForEmail", "Select Maintenance Companies", "RefNo", "Ref No", "CompanyName", "Company", "ContactName", "Contact", "DefaultEmail", "E-mail", "Town", "Town")
        {
            try
            {
                DBProc.SearchMaintenanceProviderForEmailDataTable table = new DBProc.SearchMaintenanceProviderForEmailDataTable();
                new DBProcTableAdapters.SearchMaintenanceProviderForEmailTableAdapter().Fill(table, null, null, null, null, null);
                foreach (DataRow row in table.Select("", "RefNo"))
                    SearchFilter.Add(grdRecipients, row, false, row["RefNo"], row["CompanyName"], row["ContactName"], row["DefaultEmail"], row["Town"]);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Data was not loaded.", "Holiday Manager");
            }
        }

        public static Dictionary<string, string[]> SelectOne()
        {
            Dictionary<string, string[]> selected = new Dictionary<string, string[]>();
            using (FormSearchMaintenanceProviderForEmail form = new FormSearchMaintenanceProviderForEmail())
            {
                if (form.ShowDialog() != DialogResult.OK) return selected;
                foreach (DataRow row in SearchFilter.Ticked(form.grdRecipients))
                    selected.Add(Guid.NewGuid().ToString(), new string[] { "Main", row["RefNo"].ToString(), row["DefaultEmail"].ToString(), row["ContactName"].ToString(), row["ContactName"].ToString(), row["CompanyName"].ToString() });
            }
            return selected;
        }
    }
}

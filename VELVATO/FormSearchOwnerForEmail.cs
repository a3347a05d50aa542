using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Chooses the owners an e-mail goes to: SelectOne lists them (SearchOwnerForEmail), filtered by
    /// any part of their details, and gives back each ticked one as { "Owner", RefNo, DefaultEmail,
    /// FName, Surname, OwnerName }; none when cancelled.
    /// </summary>
    public class FormSearchOwnerForEmail : FormSearchForEmail
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormSearchOwnerForEmail()
            : base("FormSearchOwnerForEmail", "Select Owners", "RefNo", "Ref No", "OwnerName", "Name", "DefaultEmail", "E-mail", "Town", "Town", "Postcode", "Post Code")
        {
            try
            {
                DBProc.SearchOwnerForEmailDataTable table = new DBProc.SearchOwnerForEmailDataTable();
                new DBProcTableAdapters.SearchOwnerForEmailTableAdapter().Fill(table, null, null, null, null, null);
                foreach (DataRow row in table.Select("", "RefNo"))
                    SearchFilter.Add(grdRecipients, row, false, row["RefNo"], row["OwnerName"], row["DefaultEmail"], row["Town"], row["Postcode"]);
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
            using (FormSearchOwnerForEmail form = new FormSearchOwnerForEmail())
            {
                if (form.ShowDialog() != DialogResult.OK) return selected;
                foreach (DataRow row in SearchFilter.Ticked(form.grdRecipients))
                    selected.Add(Guid.NewGuid().ToString(), new string[] { "Owner", row["RefNo"].ToString(), row["DefaultEmail"].ToString(), row["FName"].ToString(), row["Surname"].ToString(), row["OwnerName"].ToString() });
            }
            return selected;
        }
    }
}

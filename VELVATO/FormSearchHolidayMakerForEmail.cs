using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using log4net;

namespace VELVATO
{
    /// <summary>
    /// Chooses the holiday makers an e-mail goes to: SelectOne lists them (SearchHolidayMakerForEmail),
    /// filtered by any part of their details, and gives back each ticked one as { "Holiday", RefNo,
    /// DefaultEmail, FName, Surname, HolidayMakerName }; none when cancelled.
    /// </summary>
    public class FormSearchHolidayMakerForEmail : FormSearchForEmail
    {
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormSearchHolidayMakerForEmail()
            : base("FormSearchHolidayMakerForEmail", "Select Holiday Makers", "RefNo", "Ref No", "HolidayMakerName", "Name", "DefaultEmail", "E-mail", "Town", "Town", "Postcode", "Post Code")
        {
            try
            {
                DBProc.SearchHolidayMakerForEmailDataTable table = new DBProc.SearchHolidayMakerForEmailDataTable();
                new DBProcTableAdapters.SearchHolidayMakerForEmailTableAdapter().Fill(table, null, null, null, null, null);
                foreach (DataRow row in table.Select("", "RefNo"))
                    SearchFilter.Add(grdRecipients, row, false, row["RefNo"], row["HolidayMakerName"], row["DefaultEmail"], row["Town"], row["Postcode"]);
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
            using (FormSearchHolidayMakerForEmail form = new FormSearchHolidayMakerForEmail())
            {
                if (form.ShowDialog() != DialogResult.OK) return selected;
                foreach (DataRow row in SearchFilter.Ticked(form.grdRecipients))
                    selected.Add(Guid.NewGuid().ToString(), new string[] { "Holiday", row["RefNo"].ToString(), row["DefaultEmail"].ToString(), row["FName"].ToString(), row["Surname"].ToString(), row["HolidayMakerName"].ToString() });
            }
            return selected;
        }
    }
}

using System;
using System.Data;

namespace VELVATO
{
    partial class FormBookingView : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //check if there is any short break
        private void GetShortBreak(DateTime from, DateTime to)
        {
            VELVATO.DBTableAdapters.tblPropertiesTableAdapter tblPropertiesTableAdapter = new VELVATO.DBTableAdapters.tblPropertiesTableAdapter();
            DB.tblPropertiesDataTable tblPropertiesdataTable = new DB.tblPropertiesDataTable();
            tblPropertiesTableAdapter.Fill(tblPropertiesdataTable, propertyRefNoTextBox.Text);
            DataRow[] proeprtyDr = tblPropertiesdataTable.Select("RefNo='" + Property["RefNo"] + "'");
            string PriceBand = proeprtyDr[0]["PriceBand"].ToString();
            VELVATO.DBProcTableAdapters.GetShortBreaksTableAdapter tableAdapterShortBreak = new VELVATO.DBProcTableAdapters.GetShortBreaksTableAdapter();
            DBProc.GetShortBreaksDataTable dataTableShotBreak = new DBProc.GetShortBreaksDataTable();
            tableAdapterShortBreak.Fill(dataTableShotBreak, PriceBand, from, to);
            DataRow[] ShortBreakDr = dataTableShotBreak.Select();
            if (ShortBreakDr.Length > 0)
            {
                int totalNoOfShortBreak = Convert.ToInt32(ShortBreakDr[0]["TotalRows"].ToString());
                string isShortBreak = ShortBreakDr[0]["TotalShortBreak"].ToString();
                if (totalNoOfShortBreak > 1)
                {
                    lblShortBreak.Text = "Multiple Short Breaks Available";
                }
                else if (isShortBreak == "Yes")
                {
                    lblShortBreak.Text = "Short Break Available";
                }
                else if (isShortBreak == "No")
                {
                    lblShortBreak.Text = "No Short Break Available";
                }
                else
                {
                    lblShortBreak.Text = "";
                }
            }
            else
            {
                lblShortBreak.Text = "";
            }
        }

        /// <summary>
        /// refresh data grid view
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            tblHistoriesTableAdapter.Fill(dB.tblHistories);
        }
    }
}

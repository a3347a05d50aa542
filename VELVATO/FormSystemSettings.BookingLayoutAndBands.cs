namespace VELVATO
{
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Management;
    using System.Windows.Forms;

    public partial class FormSystemSettings : Form
    {
#if DUPLICATE
        public static log4net.ILog Log;
#endif

        private void tblEnumInvoiceTypesDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Invoice Types can not be blank.", "Holiday Manager");
        }

        private void tblSystemEventsDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("System Event Name can not be blank.", "Holiday Manager");
        }

        private void cmbComplete_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbComplete.Text == "Grey")
            {
                this.pnlComplete.BackColor = Color.FromName("Gray");
            }
            else
            {
                this.pnlComplete.BackColor = Color.FromName(this.cmbComplete.Text);
            }
            this.IsDirty = true;
        }

        private void chkBookingFooter_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBookingFooter.Checked)
            {
                this.cmbBookFLogo.Enabled = true;
            }
            else
            {
                this.cmbBookFLogo.SelectedIndex = -1;
                this.cmbBookFLogo.Enabled = false;
            }
            this.IsDirty = true;
        }

        private void chkBookingHeader_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBookingHeader.Checked)
            {
                this.cmbBookHLogo.Enabled = true;
            }
            else
            {
                this.cmbBookHLogo.SelectedIndex = -1;
                this.cmbBookHLogo.Enabled = false;
            }
            this.IsDirty = true;
        }

        private void chkBooking_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBooking.Checked)
            {
                this.cmbBookLogo.Enabled = true;
            }
            else
            {
                this.cmbBookLogo.SelectedIndex = -1;
                this.cmbBookLogo.Enabled = false;
            }
            this.IsDirty = true;
        }

        private void btnBook_Click(object sender, EventArgs e)
        {
            string logo = "";
            if (this.cmbBookLayout.Text == "Default")
            {
                if (this.chkBooking.Checked)
                {
                    if (this.cmbBookLogo.Text != "")
                    {
                        logo = this.cmbBookLogo.SelectedValue.ToString();
                        FormReportBookingPrint print = new FormReportBookingPrint("", "", logo);
                        print.Show();
                    }
                    else
                    {
                        MessageBox.Show("Please select Logo .", "Holiday Manager.");
                    }
                }
                else
                {
                    MessageBox.Show("Please select Logo .", "Holiday Manager.");
                }
            }
            else if ((this.chkBookingHeader.Checked || this.chkBookingFooter.Checked) && (((this.cmbBookHLogo.Text != "") || (this.cmbBookFLogo.Text != ""))))
            {
                string Hlogo = "";
                string Flogo = "";
                try
                {
                    Hlogo = this.cmbBookHLogo.SelectedValue.ToString();
                }
                catch (Exception exception)
                {
                    Hlogo = "";
                    Log.Error(exception.ToString());
                }
                try
                {
                    Flogo = this.cmbBookFLogo.SelectedValue.ToString();
                }
                catch (Exception exception2)
                {
                    Flogo = "";
                    Log.Error(exception2.ToString());
                }
                FormReportBookingPrintHF print2 = new FormReportBookingPrintHF("", "", Hlogo, Flogo, "");
                print2.Show();
            }
            else
            {
                MessageBox.Show("Please select Logo .", "Holiday Manager.");
            }
        }

        private void cmbBookLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbBookLayout.SelectedIndex == 0)
            {
                this.chkBooking.Enabled = true;
                this.chkBookingHeader.Checked = false;
                this.chkBookingHeader.Enabled = false;
                this.cmbBookHLogo.SelectedIndex = -1;
                this.chkBookingFooter.Enabled = false;
                this.cmbBookFLogo.SelectedIndex = -1;
                this.chkBookingFooter.Checked = false;
            }
            else
            {
                this.chkBooking.Enabled = false;
                this.cmbBookLogo.SelectedIndex = -1;
                this.chkBooking.Checked = false;
                this.chkBookingHeader.Enabled = true;
                this.chkBookingFooter.Enabled = true;
            }
        }

        private void cmbWeb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbWeb.Text == "Grey")
            {
                this.pnlWeb.BackColor = Color.FromName("Gray");
            }
            else
            {
                this.pnlWeb.BackColor = Color.FromName(this.cmbWeb.Text);
            }
            this.IsDirty = true;
        }

        private void btnCoverArea_Click(object sender, EventArgs e)
        {
            string CoverageArea = "";
            string msg = "Please put Area Of Coverage.";
            string val = "";
            DialogResult result = Program.InputBox(msg, ref val);
            if (result == DialogResult.OK)
            {
                CoverageArea = val;
            }
            if (this.tblCoverageAreaBindingSource.Find("CoverageArea", CoverageArea) > -1)
            {
                MessageBox.Show("You have entered same Coverage Area,Please enter different area", "Holiday Manager");
            }
            else
            {
                if (!string.IsNullOrEmpty(CoverageArea))
                {
                    DataRowView view = (DataRowView)this.tblCoverageAreaBindingSource.AddNew();
                    view.Row["ID"] = Guid.NewGuid();
                    view.Row["CoverageArea"] = CoverageArea;
                    view.Row["CreatedBy"] = Program.UserID;
                    view.Row["CreatedDate"] = DateTime.Now;
                    view.EndEdit(); // the new row into the table, whichever row the list has current
                    this.tblCoverageAreaBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                }
                this.tblCoverageAreaBindingSource.EndEdit();
                this.tblCoverageAreaTableAdapter.Update(this.dB.tblCoverageArea);
                this.IsDirty = true;
            }
        }

        private void btnSecTrade_Click(object sender, EventArgs e)
        {
            string TradeName = "";
            string msg = "Please put Secondary Trade Name.";
            string val = "";
            DialogResult result = Program.InputBox(msg, ref val);
            if (result == DialogResult.OK)
            {
                TradeName = val;
            }
            if (this.tblSecondaryTradesBindingSource.Find("SecondaryTradeName", TradeName) > -1)
            {
                MessageBox.Show("You have entered same Secondary Trade Name,Please enter different Name", "Holiday Manager");
            }
            else
            {
                if (!string.IsNullOrEmpty(TradeName))
                {
                    DataRowView view = (DataRowView)this.tblSecondaryTradesBindingSource.AddNew();
                    view.Row["ID"] = Guid.NewGuid();
                    view.Row["SecondaryTradeName"] = TradeName;
                    view.Row["CreatedBy"] = Program.UserID;
                    view.Row["CreatedDate"] = DateTime.Now;
                    view.EndEdit(); // the new row into the table, whichever row the list has current
                    this.tblSecondaryTradesBindingSource.ResetBindings(false); // Mono's grid keeps a blank copy of a row just ended: show the list afresh
                }
                this.tblSecondaryTradesBindingSource.EndEdit();
                this.tblSecondaryTradesTableAdapter.Update(this.dB.tblSecondaryTrades);
                this.IsDirty = true;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            FormRemoveCancelledBooking booking = new FormRemoveCancelledBooking();
            booking.ShowDialog();
        }

        private void tblPriceBandsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string _priceband = "";
            string Properties = "";
            string PropNames = "";
            string CurrentChangeoverDay = "";
            string IsDailyCharge = "";
            string Year = "";
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                string name = "";
                string msg = "Please put Band Name.";
                string val = "";
                DialogResult result = Program.InputBox(msg, ref val);
                if (result == DialogResult.OK)
                {
                    name = val;
                }
                if (this.tblPriceBandsBindingSource.Find("BandName", name) > -1)
                {
                    MessageBox.Show("You have entered same band Name. Please enter different band Name.", "Holiday Manager");
                }
                else if (!string.IsNullOrEmpty(name))
                {
                    string _id = Guid.NewGuid().ToString();
                    DataRow[] rows = this.dB.tblPriceBands.Select("BandID='" + this.tblPriceBandsDataGridView.Rows[e.RowIndex].Cells["BandID"].Value.ToString() + "'");
                    Year = rows[0]["BandYear"].ToString();
                    CurrentChangeoverDay = rows[0]["CurrentChangeoverDay"].ToString();
                    IsDailyCharge = rows[0]["IsDailyCharge"].ToString();
                    DataRowView view = (DataRowView)this.tblPriceBandsBindingSource.AddNew();
                    view.Row["BandID"] = _id;
                    view.Row["BandName"] = name;
                    if (Year != "")
                    {
                        view.Row["BandYear"] = Year;
                    }
                    view.Row["CurrentChangeoverDay"] = CurrentChangeoverDay;
                    view.Row["IsDailyCharge"] = IsDailyCharge;
                    view.Row["CreatedBy"] = Program.UserID;
                    view.Row["CreatedDate"] = DateTime.Now;
                    view.EndEdit(); // the new band into the table, whichever row the list has current
                    this.tblPriceBandsBindingSource.EndEdit();
                    int updated = this.tblPriceBandsTableAdapter.Update(this.dB.tblPriceBands);

                    DBProcTableAdapters.QueriesTableAdapter adpt = new DBProcTableAdapters.QueriesTableAdapter();
                    adpt.Duplicate_BandPrice(tblPriceBandsDataGridView.Rows[e.RowIndex].Cells["BandID"].Value.ToString(), _id);

                    int webPriceBand = 1;
                    if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]))
                    {
                        webPriceBand = Program.SaveToWeb_tblPriceBand();
                    }

                    int webBandPrice = 0;
                    if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]))
                    {
                        webBandPrice = Program.SaveToWeb_tblBandPrice(_id);
                    }
                    else
                    {
                        webBandPrice = 1;
                    }
                    this.tblPriceBandsTableAdapter.Fill(this.dB.tblPriceBands);
                    if (updated > 0 && webPriceBand > 0 && webBandPrice >= 0)
                    {
                        MessageBox.Show("Duplicate Price band Added.", "Holiday Manager");
                    }
                    else if (updated > 0)
                    {
                        MessageBox.Show("Duplicate Price band Added locally, but web update failed.", "Holiday Manager");
                    }
                    else
                    {
                        MessageBox.Show("Duplicate Price band Adding failed.", "Holiday Manager");
                    }

                }
            }
            else if (e.ColumnIndex == 3 && e.RowIndex >= 0)
            {
                DBProc.AllPropertiesDataTable db = new DBProc.AllPropertiesDataTable();
                DBProcTableAdapters.AllPropertiesTableAdapter allPrTblAdp = new DBProcTableAdapters.AllPropertiesTableAdapter();
                allPrTblAdp.Fill(db);
                foreach (DataRow r in db.Select("PriceBand='" + this.tblPriceBandsDataGridView.Rows[e.RowIndex].Cells["BandID"].Value.ToString() + "'"))
                {
                    PropNames = PropNames + r["PropName"].ToString() + ",";
                    _priceband = r["PriceBand"].ToString();
                }
                Properties = PropNames.TrimEnd(new char[] { ',' });
                if (_priceband == this.tblPriceBandsDataGridView.Rows[e.RowIndex].Cells["BandID"].Value.ToString())
                {
                    MessageBox.Show("The tariff is currently in use with the following properties: " + Properties, "");
                }
                else
                {
                    this.tblBandPricesTableAdapter.Fill(this.dB.tblBandPrices);
                    foreach (DataRow r in this.dB.tblBandPrices.Select("BandID ='" + this.tblPriceBandsDataGridView.Rows[e.RowIndex].Cells["BandID"].Value.ToString() + "'"))
                    {
                        r.Delete();
                    }
                    this.tblBandPricesTableAdapter.Update(this.dB.tblBandPrices);
                    this.tblBandPricesTableAdapter.Fill(this.dB.tblBandPrices);
                    this.tblPriceBandsTableAdapter.Fill(this.dB.tblPriceBands);
                    this.tblPriceBandsBindingSource.RemoveAt(e.RowIndex); // the grid's row out of the bound list, and so out of the table
                    this.tblPriceBandsBindingSource.EndEdit();
                    allPrTblAdp.Fill(db);
                    this.tblPriceBandsTableAdapter.Update(this.dB.tblPriceBands);
                }
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            Program.RunProgram(AppDomain.CurrentDomain.BaseDirectory + @"MiveTor.exe", "/Backup");
        }

        private void rdbOne_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rdbTen_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

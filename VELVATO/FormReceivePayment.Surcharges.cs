namespace VELVATO
{
    #region Using u Directives

    using VELVATO.DBTableAdapters;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using log4net;

    #endregion

    public partial class FormReceivePayment : Form
    {
        #region Fields

#if DUPLICATE
        public static ILog Log;
#endif
        #endregion
        #region Methods
        private void AddSurcharge()
        {
            decimal dblBalance = 0;
            decimal dblSurcharge = 0, SurchargeOutstanding = 0;
            if (dB.tblReceiveDetails.Select("InvNo='" + InvoiceNo + "' and ReceiptNo='Auto' And (ItemDescription='Card Surcharge' Or ItemDescription='Surcharge')").Length > 0)
            {
                SurchargeDelete();
                IsDelete = false;
            }
            foreach (DataRow dr in dB.tblEnumCardTypes.Select("Description='" + cmbCardType.Text + "'"))
            {
                if (dr["PerSurcharge"].ToString() == "0.0000")
                {
                    SurchargeSettings = dr["FixedAmount"].ToString();
                    IsFixedSurcharge = true;
                }
                else
                {
                    SurchargeSettings = dr["PerSurcharge"].ToString();
                    IsFixedSurcharge = false;
                }
            }
            foreach (DataGridViewRow row in tblReceiveDetailsDataGridView.Rows)
            {
                if (row.Cells["IsSurcharge"].Value.ToString() == "Y")
                {
                    SurchargeOutstanding += Convert.ToDecimal(row.Cells["OutstandingTextBoxColumn"].Value);
                }
            }
            if (IsFixedSurcharge)
            {
                dblSurcharge = Convert.ToDecimal(SurchargeSettings);
                dblBalance = Convert.ToDecimal(txtBalance.Text) + dblSurcharge;
            }
            else
            {
                dblSurcharge = Convert.ToDecimal(SurchargeSettings) * (Convert.ToDecimal(txtBalance.Text) - SurchargeOutstanding) / 100;
                dblBalance = Convert.ToDecimal(txtBalance.Text)+dblSurcharge;
            } 
            txtBalance.Text = dblBalance.ToString("0.00");
            txtInvoiceOutstanding.Text = dblBalance.ToString("0.00");
            if (BookingRefNo != "")
            {
                var tblbookingdetails = new tblBookingDetailsTableAdapter();
                var tblbookingdetailsData = new DB.tblBookingDetailsDataTable();
                tblbookingdetails.Fill(tblbookingdetailsData);
                var tblInvoiceDetails = new tblInvoiceDetailsTableAdapter();
                var tblInvoiceDetailsData = new DB.tblInvoiceDetailsDataTable();
                tblInvoiceDetails.Fill(tblInvoiceDetailsData);
                if (IsCloseWithoutSave)
                {
                    var qSur = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
                    qSur.InsertSurCharge(BookingRefNo, txtReceiptNumber.Text, InvoiceNo, SurchargeTotal, cmbCardType.Text);
                }
                else
                {
                    var qSur = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
                    qSur.InsertSurCharge(BookingRefNo, txtReceiptNumber.Text, InvoiceNo, dblSurcharge, cmbCardType.Text);
                }
            }
            else
            {
                var qSur = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
                qSur.InsertSurCharge(BookingRefNo, txtReceiptNumber.Text, InvoiceNo, dblSurcharge, cmbCardType.Text);
            }
            tblReceiveDetailsTableAdapter.Fill(dB.tblReceiveDetails);
            IsCredit = true;
        }
        private void SurchargeDelete()
        {
            decimal dblBalance = 0;

            var tblbookingdetails = new tblBookingDetailsTableAdapter();
            var tblbookingdetailsData = new DB.tblBookingDetailsDataTable();
            tblbookingdetails.Fill(tblbookingdetailsData);

            var tblInvoiceDetails = new tblInvoiceDetailsTableAdapter();
            var tblInvoiceDetailsData = new DB.tblInvoiceDetailsDataTable();
            tblInvoiceDetails.Fill(tblInvoiceDetailsData);

            var tblBookingInfo = new tblBookingInfoTableAdapter();
            var tblBookingInfoData = new DB.tblBookingInfoDataTable();
            tblBookingInfo.Fill(tblBookingInfoData);
            try
            {
                foreach (var dr in tblInvoiceDetailsData.Select("InvoiceNo='" + InvoiceNo + "' AND InvDescription Like '%Surcharge'"))
                {
                    dblBalance += Convert.ToDecimal(dr["NetAmount"]);
                    dr.Delete();
                }
                tblInvoiceDetails.Update(tblInvoiceDetailsData);
                tblReceiveDetailsTableAdapter.Fill(dB.tblReceiveDetails);
                if (dB.tblReceiveDetails.Select("ReceiptNo='Auto' AND ItemDescription Like '%Surcharge' And InvNo='" + InvoiceNo + "'").Length > 0)
                {
                    foreach (var dr in dB.tblReceiveDetails.Select("ReceiptNo='Auto' AND ItemDescription Like '%Surcharge' And InvNo='" + InvoiceNo + "'"))
                    {
                        dr.Delete();
                    }
                    tblReceiveDetailsTableAdapter.Update(dB.tblReceiveDetails);
                }
                if (tblBookingInfoData.Select("BookingRefNo='" + BookingRefNo + "'").Length > 1)
                {
                    foreach (var dr in tblbookingdetailsData.Select("BookingRefNo='" + BookingRefNo + "' AND LineType = 'SURCHARGE'"))
                    {
                        decimal sur = Convert.ToDecimal(dr["SellPricePrice"]);
                        dr["SellPricePrice"] = sur - dblBalance;
                        if (Convert.ToDecimal(dr["SellPricePrice"]) == 0)
                        {
                            foreach (var drdel in tblbookingdetailsData.Select("BookingRefNo='" + BookingRefNo + "' AND LineType = 'SURCHARGE'"))
                            {
                                drdel.Delete();
                            }
                        }
                    }
                    tblbookingdetails.Update(tblbookingdetailsData);
                }
                else
                {
                    foreach (var dr in tblbookingdetailsData.Select("BookingRefNo='" + BookingRefNo + "' AND LineType = 'SURCHARGE'"))
                    {
                        dr.Delete();
                    }
                    tblbookingdetails.Update(tblbookingdetailsData);
                }
                tblInvoicesTableAdapter.Fill(dB.tblInvoices);
                foreach (var dr in dB.tblInvoices.Select("InvoiceNo='" + InvoiceNo + "'"))
                {
                    decimal net = Convert.ToDecimal(dr["NetAmount"]);
                    dr["NetAmount"] = net - dblBalance;
                    dr["PaymentMethod"] = "";
                    dr["PaymentType"] = "";
                }
                tblInvoicesTableAdapter.Update(dB.tblInvoices);
                tblBookingsTableAdapter.Fill(dB.tblBookings);
                foreach (var dr in dB.tblBookings.Select("RefNo='" + BookingRefNo + "'And DepositInvRefNo='" + InvoiceNo + "'"))
                {
                    decimal ta = Convert.ToDecimal(dr["TotalAmount"]);
                    dr["TotalAmount"] = ta - dblBalance;
                    decimal tr = Convert.ToDecimal(dr["TotalReceivable"]);
                    dr["TotalReceivable"] = tr - dblBalance;
                    decimal depof = Convert.ToDecimal(dr["Depositof"]);
                    dr["Depositof"] = depof - dblBalance;
                }
                foreach (var dr in dB.tblBookings.Select("RefNo='" + BookingRefNo + "'And BalanceInvRefNo='" + InvoiceNo + "'"))
                {
                    decimal ta = Convert.ToDecimal(dr["TotalAmount"]);
                    dr["TotalAmount"] = ta - dblBalance;
                    decimal tr = Convert.ToDecimal(dr["TotalReceivable"]);
                    dr["TotalReceivable"] = tr - dblBalance;
                    decimal balof = Convert.ToDecimal(dr["Balanceof"]);
                    dr["Balanceof"] = balof - dblBalance;
                }
                tblBookingsTableAdapter.Update(dB.tblBookings);
                var datTemp = Convert.ToDateTime(dB.tblInvoices.Select("InvoiceNo='" + InvoiceNo + "'")[0]["DueDate"]);
                foreach (var dr in tblBookingInfoData.Select("BookingRefNo='" + BookingRefNo + "'And InvoiceDate='" + datTemp + "'And LineItem= 'Deposit'"))
                {
                    decimal total = Convert.ToDecimal(dr["Total"]);
                    dr["Total"] = total - dblBalance;
                    decimal tempSurcharge = Convert.ToDecimal(dr["Surcharge"]);
                    dr["Surcharge"] = tempSurcharge - dblBalance;
                }
                foreach (var dr in tblBookingInfoData.Select("BookingRefNo='" + BookingRefNo + "'And InvoiceDate='" + datTemp + "'And LineItem= 'Balance'"))
                {
                    decimal total = Convert.ToDecimal(dr["Total"]);
                    dr["Total"] = total - dblBalance;
                    decimal tempSurcharge = Convert.ToDecimal(dr["Surcharge"]);
                    dr["Surcharge"] = tempSurcharge - dblBalance;
                }
                tblBookingInfo.Update(tblBookingInfoData);
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
            decimal sum = 0;
            sum = Convert.ToDecimal(txtBalance.Text) - Convert.ToDecimal(dblBalance);
            txtBalance.Text = sum.ToString("0.00");
            txtInvoiceOutstanding.Text = sum.ToString("0.00");
            tblReceiveDetailsTableAdapter.Fill(dB.tblReceiveDetails);
        }

        private void btnAdjust_Click(object sender, EventArgs e)
        {
            decimal amount;
            if (!decimal.TryParse(txtOutstandingAdjust.Text, out amount))
            {
                return;
            }
            if (amount > 0)
            {
                try
                {
                    if (amount > Convert.ToDecimal(txtInvoiceOutstanding.Text))
                    {
                        decimal outstanding = 0;
                        for (int i = 0; i < tblReceiveDetailsDataGridView.Rows.Count; i++)
                        {
                            outstanding = Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["outstandingTextBoxColumn"].Value);
                            if (amount >= outstanding)
                            {
                                tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value = outstanding;
                                amount = amount - outstanding;
                            }
                            else
                            {
                                tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value = amount;
                                amount = 0;
                            }
                            tblReceiveDetailsDataGridView.Rows[i].Cells["allAmountCheckBoxColumn"].ReadOnly = true;
                        }
                    }
                    else
                    {
                        decimal outstanding = 0;
                        for (int i = 0; i < tblReceiveDetailsDataGridView.Rows.Count; i++)
                        {
                            outstanding = Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["outstandingTextBoxColumn"].Value);
                            if (amount >= outstanding)
                            {
                                tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value = outstanding;
                                amount = amount - outstanding;
                            }
                            else
                            {
                                tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value = amount;
                                amount = 0;
                            }
                            tblReceiveDetailsDataGridView.Rows[i].Cells["allAmountCheckBoxColumn"].ReadOnly = true;
                        }
                    }
                    IsAdjust = true;
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                    MessageBox.Show("Error occurred.", "Holiday Manager");
                }
                cmbPaymentType.Text = "Cash";
                cmbPaymentType.Enabled = false;
                cmbCardType.Text = "";
                cmbCardType.Enabled = false;
            }
        }

        private void btnAmend_Click(object sender, EventArgs e)
        {
            this.Close();
            if (!IsAmend)
            {
                FormInvoiceViewEdit objInvoice = new FormInvoiceViewEdit(InvoiceNo, RefNo, ReceiverName, Address);
                objInvoice.ShowDialog();
            }
        }

        private void clearanceDaysNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            ShowClearanceDate();
        }

        private void ShowClearanceDate()
        {
            clearanceDateDateTimePicker.Value = dtpReceiptDate.Value.Date.AddDays((int)clearanceDaysNumericUpDown.Value);
        }
        private void chkPayment_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPayment.Checked)
            {

                if ((LineItem == "Manual") && (chkPayment.Enabled == true))
                {
                    btnUpdate.Enabled = true;
                }
            }
            else
            {
                btnUpdate.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

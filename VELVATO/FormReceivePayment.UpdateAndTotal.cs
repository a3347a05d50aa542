using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;
using System.Management;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;


namespace VELVATO
{
    public partial class FormReceivePayment : Form
    {
#if DUPLICATE
        public static ILog Log;
#endif
        private bool totalCalculationFailed;

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (cmbPaymentType.Text == "Credit Card" && cmbCardType.Text == "")
            {
              MessageBox.Show("Please select Card Type", "Holiday Manager");
                SelectedPaymentType = cmbPaymentType.Text;
                return;
            }

            VELVATO.DBTableAdapters.tblRegisterTableAdapter regta = new VELVATO.DBTableAdapters.tblRegisterTableAdapter();

            DB.tblRegisterDataTable regdatatable = new DB.tblRegisterDataTable();
            regta.Fill(regdatatable);

            CalculateTotal();
            if (totalCalculationFailed)
            {
                MessageBox.Show("Please enter valid amounts in the receipt details.", "Holiday Manager");
                return;
            }

            if (txtReceiptNumber.Text == "Auto")
            {
                Save();
                if (txtReceiptNumber.Text == "Auto") return;
            }
            else if (deposit == 0)
            {
                dB.tblReceivePayment.Rows[0]["DepositOf"] = Convert.ToDecimal(txtReceiveOnAcc.Text);
            }
            else if (Convert.ToDecimal(txtMoniesHeld.Text) == deposit)
            {
                dB.tblReceivePayment.Rows[0]["DepositOf"] = -deposit;
            }
            else
            {
                dB.tblReceivePayment.Rows[0]["DepositOf"] = -(Convert.ToDecimal(txtMoniesHeld.Text) - deposit);
            }

            foreach (DataRow dr in dB.tblReceivePayment.Select("ReceiptNo='" + txtReceiptNumber.Text + "'"))
            {
                dr["ClearanceDays"] = clearanceDaysNumericUpDown.Value;
                dr["ClearanceDate"] = clearanceDateDateTimePicker.Value;
                dr["ModifiedDate"] = DateTime.Now;
                dr["ModifiedBy"] = Program.UserID;
                dr["IsUpdate"] = "Yes";
            }
            tblReceivePaymentTableAdapter.Update(dB.tblReceivePayment);

            DBProcTableAdapters.QueriesTableAdapter DBP = new DBProcTableAdapters.QueriesTableAdapter();
            if (!BookingRefNo.StartsWith("B"))
            {
                if (Net != Bal && RecNo != "" && Desc!="")//Partial Payment
                {
                    foreach (DataGridViewRow dg in tblReceiveDetailsDataGridView.Rows)
                    {
                        if (Convert.ToDecimal(dg.Cells["apportiondataTextBoxColumn"].Value) != 0)
                        {
                            string itemdescription = dg.Cells["itemDescriptionTextBoxColumn"].Value.ToString();
                            if (Desc.Contains(itemdescription))
                            {
                                DBP.UpdateRegister_JobReceive(txtReceiptNumber.Text, itemdescription);
                            }
                            else
                            {
                                DBP.Register_JobReceive(txtReceiptNumber.Text);
                            }
                        }
                    }
                }
                else
                {
                    regta.Fill(regdatatable);
                    foreach (DataRow dr in regdatatable.Select("InvoiceNo='" + InvoiceNo + "' And IsAllocate='False'"))
                    {
                        dr["IsPaid"] = "No";
                        dr["IsAllocate"] = 1;
                    }

                    regta.Update(regdatatable);
                   
                    DBP.Register_JobReceive(txtReceiptNumber.Text);
                }
                if (RefNo.StartsWith("O"))
                {
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, RefNo, null, PropRef, BookingRefNo, null, null, "Monies received in", txtReceiptNumber.Text, Program.UserID, DateTime.Now, null);
                }
                else if (RefNo.StartsWith("M"))
                {
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, RefNo, PropRef, BookingRefNo, null, null, "Monies received in", txtReceiptNumber.Text, Program.UserID, DateTime.Now, null);
                }
                else if (RefNo.StartsWith("H"))
                {
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(RefNo, null, null, PropRef, BookingRefNo, null, null, "Monies received in", txtReceiptNumber.Text, Program.UserID, DateTime.Now, null);
                }
                
               
            }
            else
            {
                getOwnerPropertyTableAdapter.Fill(dBProc.GetOwnerProperty);
                string OwnerRefNo = dBProc.GetOwnerProperty.Select("RefNo='" + PropRef + "'")[0]["OwnerRefNo"].ToString();
                if (IsAdjust == false)
                {
                    if (Net != Bal && RecNo != "" && Desc!="")
                    {
                        foreach (DataGridViewRow dg in tblReceiveDetailsDataGridView.Rows)
                        {
                            if (Convert.ToDecimal(dg.Cells["apportiondataTextBoxColumn"].Value) != 0)
                            {
                                string itemdescription = dg.Cells["itemDescriptionTextBoxColumn"].Value.ToString();
                                if (Desc.Contains(itemdescription))
                                {
                                    DBP.UpdateRegister_Receive(txtReceiptNumber.Text, cmbReceivedFrom.Text, itemdescription);
                                }
                                else
                                {
                                    DBP.Register_ReceiveItem(txtReceiptNumber.Text, cmbReceivedFrom.Text, itemdescription);
                                }
                            }
                        }
                    }
                    else
                    {
                        DBP.Register_Receive(txtReceiptNumber.Text, cmbReceivedFrom.Text);
                    }
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(RefNo, OwnerRefNo, null, PropRef, BookingRefNo, null, null, "Monies received in", txtReceiptNumber.Text, Program.UserID, DateTime.Now, null);
                }
                else if (IsAdjust == true)
                {
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(RefNo, OwnerRefNo, null, PropRef, BookingRefNo, null, null, "Monies received in", txtReceiptNumber.Text, Program.UserID, DateTime.Now, null);
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(RefNo, OwnerRefNo, null, PropRef, BookingRefNo, null, null, "Outstanding Adjustment", txtReceiptNumber.Text, Program.UserID, DateTime.Now, null);
                }
            }

            string item = "";
            string BDepositInvRefNo = "";
            string BBalanceInvRefNo = "";
            string HpCost = "";
            for (int i = 0; i < tblReceiveDetailsDataGridView.Rows.Count; i++)
            {
                if (Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value) > 0 || Convert.ToBoolean(tblReceiveDetailsDataGridView[11, i].Value))
                {
                    item = tblReceiveDetailsDataGridView.Rows[i].Cells[3].Value.ToString();
                    if (BookingRefNo.StartsWith("B"))
                    {
                        if (item.EndsWith("Cost") || item.StartsWith("Rent"))
                        {
                            DataRow[] bookingRows = dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");
                            if (bookingRows.Length >= 1)
                            {
                                BDepositInvRefNo = bookingRows[0]["DepositInvRefNo"].ToString();
                                BBalanceInvRefNo = bookingRows[0]["BalanceInvRefNo"].ToString();
                                if (!string.IsNullOrEmpty(BDepositInvRefNo) && !string.IsNullOrEmpty(BBalanceInvRefNo))
                                {
                                    if (InvoiceNo == BDepositInvRefNo)
                                    {
                                        HpCost = "Twice Cost";
                                    }
                                }
                            }

                            if (Net != Bal && RecNo != "" && Desc.Contains(item))
                            {
                                DBP.UpdateCalculateOwnerAmount(BookingRefNo, txtReceiptNumber.Text, item, HpCost);
                            }
                            else
                            {
                                DBP.CalculateOwnerAmount(BookingRefNo, txtReceiptNumber.Text, item, HpCost);
                            }
                            if (Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value) > 0 && Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value) == Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["outstandingTextBoxColumn"].Value))
                            {
                                if (Net != Bal && RecNo != "")
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().UpdateSaveVAT(BookingRefNo, txtReceiptNumber.Text, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                                else
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().SaveVAT(BookingRefNo, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                            }
                        }
                        else if (item == "Card Surcharge")
                        {
                            if (Net != Bal && RecNo != "")
                            {
                                DBP.UpdateCalculateSurcharge(BookingRefNo, txtReceiptNumber.Text, item);
                            }
                            else
                            {
                                DBP.CalculateSurcharge(BookingRefNo, txtReceiptNumber.Text, item);
                            }
                            if (Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value) > 0 && Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value) == Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["outstandingTextBoxColumn"].Value))
                            {
                                if (Net != Bal && RecNo != "")
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().UpdateSaveVAT(BookingRefNo, txtReceiptNumber.Text, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                                else
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().SaveVAT(BookingRefNo, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                            }
                        }
                        else if (item == "Cancellation Fee")
                        {
                            if (Net != Bal && RecNo != "" && Desc.Contains(item))
                            {
                                new DBProcTableAdapters.QueriesTableAdapter().UpdateRegister_Cancel(BookingRefNo, InvoiceNo);
                            }
                            else
                            {
                                new DBProcTableAdapters.QueriesTableAdapter().Register_Cancel(BookingRefNo, InvoiceNo);
                            }
                        }
                        else if (IsAdjust == true)
                        {
                            if (Net != Bal && RecNo != "" && Desc.Contains(item))
                            {
                                DBP.UpdateCalculateExtraR2ForOutStanding(BookingRefNo, txtReceiptNumber.Text, item);
                            }
                            else
                            {
                                DBP.CalculateExtraR2ForOutStanding(BookingRefNo, txtReceiptNumber.Text, item);
                            }
                            if (Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value) > 0 && Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value) == Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["outstandingTextBoxColumn"].Value))
                            {

                                if (Net != Bal && RecNo != "")
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().UpdateSaveVAT(BookingRefNo, txtReceiptNumber.Text, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                                else
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().SaveVAT(BookingRefNo, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                            }
                        }
                        else
                        {
                            if (Net != Bal && RecNo != "" && Desc.Contains(item))
                            {
                                DBP.UpdateCalculateExtraR2(BookingRefNo, txtReceiptNumber.Text, item);
                            }
                            else
                            {
                                DBP.CalculateExtraR2(BookingRefNo, txtReceiptNumber.Text, item);
                            }

                            if (Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value) > 0 && Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value) == Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["outstandingTextBoxColumn"].Value))
                            {
                                if (Net != Bal && RecNo != "")
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().UpdateSaveVAT(BookingRefNo, txtReceiptNumber.Text, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                                else
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().SaveVAT(BookingRefNo, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                            }
                        }
                    }
                    else
                    {
                        if (item.EndsWith("Cost") || item.StartsWith("Rent"))
                        {
                            if (Net != Bal && RecNo != "" && Desc.Contains(item))
                            {
                                DBP.UpdateCalculateOwnerAmount(BookingRefNo, txtReceiptNumber.Text, item, "");
                            }
                            else
                            {
                                DBP.CalculateOwnerAmount(BookingRefNo, txtReceiptNumber.Text, item, "");
                            }
                            if (Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value) > 0 && Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value) == Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["outstandingTextBoxColumn"].Value))
                            {
                                if (Net != Bal && RecNo != "")
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().UpdateSaveVAT(BookingRefNo, txtReceiptNumber.Text, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                                else
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().SaveVAT(BookingRefNo, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                            }
                        }
                        else if (item == "Card Surcharge")
                        {
                            if (Net != Bal && RecNo != "")
                            {
                                DBP.UpdateCalculateSurcharge(BookingRefNo, txtReceiptNumber.Text, item);
                            }
                            else
                            {
                                DBP.CalculateSurcharge(BookingRefNo, txtReceiptNumber.Text, item);
                            }
                            if (Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value) > 0 && Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value) == Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["outstandingTextBoxColumn"].Value))
                            {
                                if (Net != Bal && RecNo != "")
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().UpdateSaveVAT(BookingRefNo, txtReceiptNumber.Text, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                                else
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().SaveVAT(BookingRefNo, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                            }
                        }
                        else
                        {
                            if (Net != Bal && RecNo != "" && Desc.Contains(item))
                            {
                                DBP.UpdateCalculateExtraR2ForNewInvoice(txtReceiptNumber.Text, item);
                            }
                            else
                            {
                                DBP.CalculateExtraR2ForNewInvoice(txtReceiptNumber.Text, item);
                            }
                            if (Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value) > 0 && Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value) == Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["outstandingTextBoxColumn"].Value))
                            {
                                if (Net != Bal && RecNo != "")
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().UpdateSaveVAT(BookingRefNo, txtReceiptNumber.Text, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                                else
                                {
                                    new DBProcTableAdapters.QueriesTableAdapter().SaveVAT(BookingRefNo, InvoiceNo, Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value), tblReceiveDetailsDataGridView.Rows[i].Cells["itemDescriptionTextBoxColumn"].Value.ToString());
                                }
                            }
                        }
                    }
                }
            }

            regta.Fill(regdatatable);
            foreach (DataRow dr in regdatatable.Select("InvoiceNo='" + InvoiceNo + "' And IsAllocate='False'"))
            {
                dr["IsPaid"] = "Yes";
            }
            regta.Update(regdatatable);

            tblBookingsTableAdapter.Fill(dB.tblBookings);
            tblBookingsTableAdapter.Update(dB.tblBookings);

            decimal Outstanding = 0;
            for (int i = 0; i < tblReceiveDetailsDataGridView.RowCount; i++)
            {
                if (Convert.ToBoolean(tblReceiveDetailsDataGridView[11, i].Value))
                {
                    Outstanding += Convert.ToDecimal(tblReceiveDetailsDataGridView[14, i].Value.ToString());
                }
            }

            string Line = "";
            tblInvoicesTableAdapter.Fill(dB.tblInvoices);
            foreach (DataRow dr in dB.tblInvoices.Select("InvoiceNo='" + InvoiceNo + "'"))
            {
                decimal apportion = 0;
                foreach (DataGridViewRow dg in tblReceiveDetailsDataGridView.Rows)
                {
                    if (Convert.ToDecimal(dg.Cells["apportiondataTextBoxColumn"].Value) != 0)
                    {
                        apportion += Convert.ToDecimal(dg.Cells["apportiondataTextBoxColumn"].Value.ToString());
                    }
                }
                if (Convert.ToDecimal(Net) == Convert.ToDecimal(txtBalance.Text))
                {
                    dr["Received"] = Convert.ToDecimal(txtTotalReceive.Text) + Outstanding;
                }
                else
                {
                    dr["Received"] = apportion + Convert.ToDecimal(Bal);
                }
                Line = dr["LineItem"].ToString();
            }
            tblInvoicesTableAdapter.Update(dB.tblInvoices);

            if (Line == "Deposit")
            {
                decimal Received = 0;
                decimal invoiceamount = 0;
                tblInvoicesTableAdapter.Fill(dB.tblInvoices);
                foreach (DataRow dr in dB.tblInvoices.Select("InvoiceNo='" + InvoiceNo + "'"))
                {
                    Received = Convert.ToDecimal(dr["Received"]);
                    invoiceamount = Convert.ToDecimal(dr["NetAmount"]);

                }

                
                DBP.UpdateBookingDepositStatus(BookingRefNo, InvoiceNo, Received, invoiceamount,Line);
            }

            if (chkPayment.Checked)
            {
                regta.Fill(regdatatable);
                foreach (DataGridViewRow r in tblReceiveDetailsDataGridView.Rows)
                {
                    foreach (DataRow dr in dB.tblInvoices.Select("InvoiceNo='" + InvoiceNo + "'"))
                    {
                        if (dr["LineItem"].ToString().ToLower() == "manual")
                        {
                            foreach (DataRow dr1 in regdatatable.Select("InvoiceNo = '" + InvoiceNo + "'  and DrAccount <> '0.00' and Recipient = 'Maintenance Provider'"))
                            {
                                dr1["IsNegativeAmount"] = "Yes";
                            }
                        }
                    }
                }
                regta.Update(regdatatable);
            }

            MessageBox.Show("Updated successfully.", "Holiday Manager");
            btnUpdate.Enabled = false;
            btnSendMail.Enabled = true;
            this.btnPreview.Visible = false;
            this.btnPrint.Visible = true;  
            IsDirty = false;
            this.IsCredit = false;
        }

        private void txtTotalReceive_Validating(object sender, CancelEventArgs e)
        {
            CalculateTotal();
        }

        private void CalculateTotal()
        {
            if (txtBalance.Text == "")
                txtBalance.Text = "0.00";

            if (txtTotalReceive.Text == "")
                txtTotalReceive.Text = "0.00";

            if (txtInvoiceOutstanding.Text == "")
                txtInvoiceOutstanding.Text = "0.00";

            totalCalculationFailed = false;
            try
            {

                decimal Outstanding = 0;
                foreach (DataGridViewRow dg in tblReceiveDetailsDataGridView.Rows)
                {
                    string item = (dg as DataGridViewRow).Cells["itemDescriptionTextBoxColumn"].Value.ToString();

                    if ((dg as DataGridViewRow).Cells["HiddenExtra"].Value.ToString() == "Y")
                    {
                        Outstanding = Outstanding + Convert.ToDecimal((dg as DataGridViewRow).Cells["OutstandingTextBoxColumn"].Value);
                    }
                }

                decimal table_vat_Am_value = 0;
                for (int i = 0; i < tblReceiveDetailsDataGridView.Rows.Count; i++)
                {

                    if (tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value.ToString() != "")
                    {
                        table_vat_Am_value = table_vat_Am_value + Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["amountTextBoxColumn"].Value.ToString()) + Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value.ToString());
                    }
                    else {
                        table_vat_Am_value = table_vat_Am_value + Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["amountTextBoxColumn"].Value.ToString());
                    }

                }
                txtBalance.Text = (table_vat_Am_value).ToString("0.00");



                decimal Total = 0;
                decimal totalReceiving = 0;
                decimal totalApportion = 0;
                for (int i = 0; i < tblReceiveDetailsDataGridView.Rows.Count; i++)
                {
                    if (Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value.ToString()) == 0 && Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["receivedTextBoxColumn"].Value.ToString()) > 0 && !Convert.ToBoolean(tblReceiveDetailsDataGridView.Rows[i].Cells["allAmountCheckBoxColumn"].Value.ToString()))
                    {
                        tblReceiveDetailsDataGridView.Rows[i].Cells["outstandingTextBoxColumn"].Value = (Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["amountTextBoxColumn"].Value.ToString()) + Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value.ToString()) - Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["receivedTextBoxColumn"].Value.ToString())).ToString("0.00");
                    }
                    Total += Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["receivedTextBoxColumn"].Value.ToString());
                    if (Convert.ToBoolean(tblReceiveDetailsDataGridView.Rows[i].Cells["allAmountCheckBoxColumn"].Value.ToString()))
                    {
                        totalReceiving += Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value.ToString());
                    }
                    if (Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value.ToString()) > 0 && !Convert.ToBoolean(tblReceiveDetailsDataGridView.Rows[i].Cells["allAmountCheckBoxColumn"].Value.ToString()))
                    {
                        totalApportion += Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value.ToString());

                        decimal DecimalAmount = Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["amountTextBoxColumn"].Value.ToString()) + Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["vATTextBoxColumn"].Value.ToString()) - (Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["apportiondataTextBoxColumn"].Value.ToString()) + Convert.ToDecimal(tblReceiveDetailsDataGridView.Rows[i].Cells["receivedTextBoxColumn"].Value.ToString()));
                        tblReceiveDetailsDataGridView.Rows[i].Cells["outstandingTextBoxColumn"].Value = (DecimalAmount).ToString("0.00");
                    }
                }

                if (totalReceiving != 0)
                {
                    txtTotalReceive.Text = (Total + totalReceiving + totalApportion).ToString("0.00");
                }
                else
                {
                    txtTotalReceive.Text = (Total + totalApportion).ToString("0.00");
                }

                decimal AmountWithoutVAT = (Convert.ToDecimal(txtBalance.Text)) - (Convert.ToDecimal(txtTotalReceive.Text));

                txtInvoiceOutstanding.Text = AmountWithoutVAT.ToString("0.00");


            }
            catch (Exception ex)
            {
                totalCalculationFailed = true;
                Log.Error(ex.ToString());
            }
        }

        private bool isNumeric(string str)
        {
            try
            {
                Convert.ToSingle(str);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());

                return false;
            }
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            ShowClearanceDate();
        }
    }
}

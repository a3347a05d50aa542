using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TECHBD.UI.Forms;
using VELVATO.DBTableAdapters;
using System.Linq;


namespace VELVATO
{
 public partial class FormReceivePayment : Form
    {
#if DUPLICATE
        public static log4net.ILog Log;
#endif

        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void Save()
        {
            DataRow[] DtRow = dB.tblInvoices.Select("InvoiceNo='" + EscapeFilterValue(InvoiceNo) + "'");
            Net = DtRow[0]["NetAmount"].ToString();
            Bal = DtRow[0]["Received"].ToString();
            string LTItem = DtRow[0]["LineItem"].ToString();
            if (LTItem != "Deposit")
            {
                DataRow[] DtRowItem = dB.tblInvoices.Select("BookingRefNo='" + EscapeFilterValue(BookingRefNo) + "' and LineItem='Deposit'");
                foreach (DataRow drw in DtRowItem)
                {
                    if (Convert.ToDecimal(drw["NetAmount"]) > Convert.ToDecimal(drw["Received"]))
                    {
                        if (LTItem != "Cancel")
                        {
                            MessageBox.Show("Deposit amount not paid.", "Holiday Manager");
                            return;
                        }
                    }
                }
            }

          

            if (propertyNameComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Please select property", "Holiday Manager");
                propertyNameComboBox.Focus();
                return;
            }

            if (cmbReceivedFrom.SelectedIndex == 0)
            {
                MessageBox.Show("Please select received from.", "Holiday Manager");
                cmbReceivedFrom.Focus();
                return;
            }

            if (cmbPaymentType.Text == "")
            {
                MessageBox.Show("Please select payment type.", "Holiday Manager");
                cmbPaymentType.Focus();
                return;
            }

            if (cmbPaymentType.Text == "Cheque" && txtReferenceNumber.Text.Trim() == "")
            {
                MessageBox.Show("Please enter Reference Number.", "Holiday Manager");
                txtReferenceNumber.Focus();
                return;
            }

            if (txtTotalReceive.Text.Trim() == "" || txtTotalReceive.Text.Trim() == "0.00")
            {
                if (deposit <= 0)
                {
                    MessageBox.Show("Please enter total receive.", "Holiday Manager");
                    txtTotalReceive.Focus();
                    return;
                }
            }
            this.Validate();
            try
            {
                foreach (DataRow drw in dB.tblReceiveDetails.Select("InvNo='" + EscapeFilterValue(InvoiceNo) + "' And ReceiptNo <> 'Auto' And (Amount > Received)"))
                {
                    Desc = Desc + drw["ItemDescription"].ToString() + ",";
                }

                VELVATO.DBProcTableAdapters.QueriesTableAdapter ta = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
                if (Convert.ToDouble(Bal) != 0)
                {
                    RecNo = ta.GetReceiptNo(InvoiceNo).ToString();
                    if (RecNo != "")
                    {
                        txtReceiptNumber.Text = RecNo;
                    }
                }

                if ((Net != Bal) && RecNo != "")
                {
                    decimal APD = 0;
                    foreach (DataGridViewRow drX in tblReceiveDetailsDataGridView.Rows)
                    {
                        if (Convert.ToDecimal(drX.Cells["apportiondataTextBoxColumn"].Value) != 0)
                        {
                            APD = APD + Convert.ToDecimal(drX.Cells["apportiondataTextBoxColumn"].Value.ToString());
                        }
                    }

                    if (Convert.ToDecimal(Net) == Convert.ToDecimal(txtBalance.Text))
                    {
                        ta.UpdateReceivePayment(RecNo, Convert.ToDecimal(txtTotalReceive.Text),
                                                Convert.ToDecimal(txtInvoiceOutstanding.Text), Convert.ToDecimal(Net), clearanceDaysNumericUpDown.Value.ToString(),
                                                Convert.ToDateTime(clearanceDateDateTimePicker.Value), DateTime.Now, Program.UserID, "Yes");
                    }
                    else
                    {
                        ta.UpdateReceivePayment(RecNo, APD + Convert.ToDecimal(Bal),
                                               Convert.ToDecimal(txtInvoiceOutstanding.Text), Convert.ToDecimal(Net), clearanceDaysNumericUpDown.Value.ToString(),
                                               Convert.ToDateTime(clearanceDateDateTimePicker.Value), DateTime.Now, Program.UserID, "Yes");
                    }

                    foreach (DataGridViewRow dr in tblReceiveDetailsDataGridView.Rows)
                    {
                        string INvDesc = dr.Cells["itemDescriptionTextBoxColumn"].Value.ToString();
                        if (Convert.ToDecimal(dr.Cells["apportiondataTextBoxColumn"].Value) != 0)
                        {
                            decimal Outstanding = Convert.ToDecimal(dr.Cells["amountTextBoxColumn"].Value.ToString()) + Convert.ToDecimal(dr.Cells["vATTextBoxColumn"].Value.ToString())
                                        - (Convert.ToDecimal(dr.Cells["receivedTextBoxColumn"].Value.ToString()) + Convert.ToDecimal(dr.Cells["apportiondataTextBoxColumn"].Value.ToString()));
                            decimal Rec = Convert.ToDecimal(dr.Cells["receivedTextBoxColumn"].Value.ToString()) + Convert.ToDecimal(dr.Cells["apportiondataTextBoxColumn"].Value.ToString());
                            decimal outs = Convert.ToDecimal(dr.Cells["apportiondataTextBoxColumn"].Value.ToString());
                            if (Convert.ToDecimal(dr.Cells["amountTextBoxColumn"].Value.ToString()) == Rec)
                            {
                                outs = Rec;
                            }

                            if (Convert.ToDecimal(dr.Cells["outstandingTextBoxColumn"].Value.ToString()) > Convert.ToDecimal(dr.Cells["apportiondataTextBoxColumn"].Value.ToString()))
                            {
                                ta.UpdateReceiveDetails(RecNo, InvoiceNo, INvDesc, Rec, Outstanding, Rec, dtpReceiptDate.Value.Date, Program.UserID);
                            }
                            else if (Convert.ToDecimal(dr.Cells["outstandingTextBoxColumn"].Value) == outs)
                            {
                                ta.UpdateReceiveDetails(RecNo, InvoiceNo, INvDesc, Rec, Outstanding, outs, dtpReceiptDate.Value.Date, Program.UserID);
                            }
                            else
                            {
                                ta.UpdateReceiveDetails(RecNo, InvoiceNo, INvDesc, Rec, Outstanding, Rec, dtpReceiptDate.Value.Date, Program.UserID);
                            }
                        }
                        if (Convert.ToBoolean(dr.Cells["allAmountCheckBoxColumn"].Value))
                        {
                            dr.ReadOnly = true;
                        }
                    }
                }
                else
                {
                    foreach (Binding b in BindingContext[tblReceivePaymentBindingSource].Bindings) b.WriteValue(); // as .NET's EndEdit does (Mono's takes no values from the controls)
                    tblReceivePaymentBindingSource.EndEdit();

                    const string Type = "REC";

                    string No = new VELVATO.DBProcTableAdapters.QueriesTableAdapter().GetNextReceiptNo(Type).ToString();
                    string RcpNo = Type + No.PadLeft(5, '0');
                    dB.tblReceivePayment.Rows[0]["ReceiptNo"] = RcpNo;
                    txtReceiptNumber.DataBindings["Text"].ReadValue(); // shows the new number, as .NET's binding does on the row's change
                    dB.tblReceivePayment.Rows[0]["BokingNo"] = BookingRefNo;
                    dB.tblReceivePayment.Rows[0]["InvoiceNo"] = InvoiceNo;
                    dB.tblReceivePayment.Rows[0]["RefNo"] = RefNo;
                    dB.tblReceivePayment.Rows[0]["PropertyName"] = propertyNameComboBox.Text;
                    dB.tblReceivePayment.Rows[0]["ReceivedFrom"] = cmbReceivedFrom.Text;
                    dB.tblReceivePayment.Rows[0]["ReceiptDate"] = dtpReceiptDate.Value.Date;
                    dB.tblReceivePayment.Rows[0]["CreatedDate"] = DateTime.Now;
                    dB.tblReceivePayment.Rows[0]["CreatedBy"] = Program.UserID;
                    dB.tblReceivePayment.Rows[0]["IsUpdate"] = "No";
                    dB.tblReceivePayment.Rows[0]["LineItem"] = LTItem;
                  
                    tblReceivePaymentTableAdapter.Update(dB.tblReceivePayment);

                    tblReceiveDetailsBindingSource.EndEdit();

                    foreach (DataGridViewRow dr in tblReceiveDetailsDataGridView.Rows)
                    {
                        string INvDesc = dr.Cells["itemDescriptionTextBoxColumn"].Value.ToString();
                        if (Convert.ToDecimal(dr.Cells["apportiondataTextBoxColumn"].Value) != 0)
                        {
                            decimal Outstanding = Convert.ToDecimal(dr.Cells["amountTextBoxColumn"].Value.ToString()) + Convert.ToDecimal(dr.Cells["vATTextBoxColumn"].Value.ToString())
                                        - (Convert.ToDecimal(dr.Cells["receivedTextBoxColumn"].Value.ToString()) + Convert.ToDecimal(dr.Cells["apportiondataTextBoxColumn"].Value.ToString()));

                            decimal Rec = Convert.ToDecimal(dr.Cells["receivedTextBoxColumn"].Value.ToString()) + Convert.ToDecimal(dr.Cells["apportiondataTextBoxColumn"].Value.ToString());

                            decimal outs = Convert.ToDecimal(dr.Cells["apportiondataTextBoxColumn"].Value.ToString());
                            if (Convert.ToDecimal(dr.Cells["amountTextBoxColumn"].Value.ToString()) == Rec)
                            {
                                outs = Rec;
                            }
                            if (Convert.ToDecimal(dr.Cells["outstandingTextBoxColumn"].Value) == outs)
                            {
                                ta.UpdateReceiveDetails(RcpNo, InvoiceNo, INvDesc, Rec, Outstanding, outs, dtpReceiptDate.Value.Date, Program.UserID);
                            }
                            else
                            {
                                ta.UpdateReceiveDetails(RcpNo, InvoiceNo, INvDesc, Rec, Outstanding, Rec, dtpReceiptDate.Value.Date, Program.UserID);
                            }
                            if (Convert.ToBoolean(dr.Cells["allAmountCheckBoxColumn"].Value))
                            {
                                dr.ReadOnly = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ae)
            {
                Log.Error(ae.ToString());
                MessageBox.Show("Error occured.", "Holiday Manager");
            }
        }

    }
}

/*
 * Builds or refreshes the one balance invoice for the booking shown on the form. It writes a
 * header row to tblInvoices and line rows to tblInvoiceDetails. CreateOneInvoice loads whole
 * tables into memory and filters them locally. It inserts a header when the form has no balance
 * invoice number yet, and otherwise updates the matching header. It then adds or updates a Holiday
 * Cost rent line, one Extra line per summary grid row and, when needed, a Card Surcharge line.
 * After saving, it calls stored queries to register the surcharge and the invoice, and stamps the
 * invoice number onto the booking row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using System.Security.Cryptography;
using Microsoft.VisualBasic;
using log4net;

namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted literal in a
        /// DataTable.Select filter, for example O'Neil becomes O''Neil; null is returned as null,
        /// which string concatenation then treats as empty text.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// BInvoiceNo is used only when a new header or a new detail row is created; updates locate
        /// their rows through txtBalanceInvRefNo.Text instead. Every Convert.ToDecimal on form text
        /// throws FormatException when the text is empty or not a number.
        /// </summary>
        private void CreateOneInvoice(string BInvoiceNo)
        {
            // These flag holders are declared outside the grid loop and overwritten for each row;
            // the recipient type and ID are cleared at the start of each row so one row's
            // recipient never carries into the next.
            string IsMoneyToOwnerNoCommTemp="";
            string IsMoneyToHolMakersDepTemp="";
            string IsMoneyToMainProvTemp="";
            string IsMoneyToAgentTemp="";
            string ExtraRecipientTypeTemp="";
            string ExtraRecipientIDTemp="";


            //update Invoice 
            VELVATO.DBTableAdapters.tblInvoicesTableAdapter tblInvoicesTableAdapter = new VELVATO.DBTableAdapters.tblInvoicesTableAdapter();
            // Fill loads every invoice header, so the Select calls below filter in memory and
            // Update later writes back only rows that were added or changed.
            DB.tblInvoicesDataTable tblInvoicesDataTable = new DB.tblInvoicesDataTable();
            tblInvoicesTableAdapter.Fill(tblInvoicesDataTable);
            DataRow tblInvoicesRow = null;

            VELVATO.DBTableAdapters.tblInvoiceDetailsTableAdapter tblInvoiceDetailsTableAdapter = new VELVATO.DBTableAdapters.tblInvoiceDetailsTableAdapter();
            DB.tblInvoiceDetailsDataTable tblInvoiceDetailsDataTable = new DB.tblInvoiceDetailsDataTable();
            tblInvoiceDetailsTableAdapter.Fill(tblInvoiceDetailsDataTable);

            DataRow tblInvoiceDetailsRow = null;
            

            // The form's booking details table is refilled from the database so the Rent
            // Adjustment lookup sees the stored values rather than an older in-memory copy.
            tblBookingDetailsTableAdapter.Fill(dB.tblBookingDetails);
            decimal RentAdjusmentTotal;
            RentAdjusmentTotal = 0;
            decimal RentAdjusmentVAT;
            RentAdjusmentVAT = 0;
            // Only the first Rent Adjustment row for the booking is used; when none exists, both
            // the adjustment amount and its VAT stay zero and add nothing to the rent line.
            DataRow[] dr = dB.tblBookingDetails.Select("BookingRefNo='" + EscapeFilterValue(bookingRefNoTextBox.Text) + "' AND ItemDescription = 'Rent Adjustment'");
            if (dr.Length > 0)
            {
                RentAdjusmentTotal = Convert.ToDecimal(dr[0]["SellPricePrice"].ToString());
                RentAdjusmentVAT = Convert.ToDecimal(dr[0]["VAT"].ToString());

            }

            


            // An empty balance invoice number means no header exists yet, so a new one is created;
            // any other text means the existing header with that number is updated.
            if (txtBalanceInvRefNo.Text == "")
            {
                // The text box is set before the detail lookups, which filter on
                // txtBalanceInvRefNo.Text, so the new invoice number is what they search for.
                txtBalanceInvRefNo.Text = BInvoiceNo;
                tblInvoicesRow = tblInvoicesDataTable.NewRow();
                tblInvoicesRow["InvoiceNo"] = BInvoiceNo;
                tblInvoicesRow["InvFor"] = "Holiday Maker";
                tblInvoicesRow["RefNo"] =  lnkHolidayMakerRefNo.Text;
                tblInvoicesRow["BookingRefNo"] = bookingRefNoTextBox.Text;
                tblInvoicesRow["InvDate"] = System.DateTime.Now.Date;
                tblInvoicesRow["DueDate"] = balanceofDueDateDateTimePicker.Value.Date;
                tblInvoicesRow["IsUpdate"] = "Yes";
                if (RentAdjusmentTotal != 0)
                {
                    tblInvoicesRow["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                }
                else
                {
                    tblInvoicesRow["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                }
                tblInvoicesRow["Received"] = 0;
                tblInvoicesRow["CreatedBy"] = Program.UserID;
                tblInvoicesRow["CreatedDate"] = System.DateTime.Now;
                tblInvoicesRow["LineItem"] = "Balance";
                tblInvoicesRow["PropertyRefNo"] = propertyRefNoTextBox.Text;

                // On a new header the payment method follows the combo box: any selected text
                // gives Credit Card with that text as the type, and an empty box gives Cash with
                // no type.
                if (paymentMethodComboBox.Text != "")
                {
                    tblInvoicesRow["PaymentMethod"] = "Credit Card";
                    tblInvoicesRow["PaymentType"] = paymentMethodComboBox.Text;

                }
                else
                {
                    tblInvoicesRow["PaymentMethod"] = "Cash";
                    tblInvoicesRow["PaymentType"] = "";

                }

                tblInvoicesDataTable.Rows.Add(tblInvoicesRow);
            }
            else
            {
                // Only headers matching both the BookingRefNo value and the current balance
                // invoice number are touched; if none match, the header is left as it is and the
                // details are still written.
                foreach (DataRow tblUpInvoicesRow in tblInvoicesDataTable.Select("BookingRefNo='" + EscapeFilterValue(BookingRefNo) + "' and InvoiceNo='" + EscapeFilterValue(txtBalanceInvRefNo.Text) + "'"))
                {
                    if (RentAdjusmentTotal != 0)
                    {
                        tblUpInvoicesRow["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                    }
                    else
                    {
                        tblUpInvoicesRow["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
                    }
                    // On an existing header the payment method follows the card surcharge amount
                    // instead: above zero gives Credit Card, and zero or below gives Cash.
                    if (Convert.ToDecimal(txtCardSurCharge.Text) > 0)
                    {
                        tblUpInvoicesRow["PaymentMethod"] = "Credit Card";
                        tblUpInvoicesRow["PaymentType"] = paymentMethodComboBox.Text;

                    }
                    else
                    {
                        tblUpInvoicesRow["PaymentMethod"] = "Cash";
                        tblUpInvoicesRow["PaymentType"] = "";

                    }

                    tblUpInvoicesRow["ModifiedBy"] = Program.UserID;
                    tblUpInvoicesRow["ModifiedDate"] = System.DateTime.Now;
                    tblUpInvoicesRow["LineItem"] = "Balance";
                }
            }
            // The header is saved before any detail rows, so the invoice number exists in
            // tblInvoices when its lines are written.
            tblInvoicesTableAdapter.Update(tblInvoicesDataTable);



            // The rent line is identified by InvoiceNo plus the fixed description Holiday Cost, so
            // each invoice has at most one such line, updated in place on later runs.
            DataRow[] tblInvoiceDetailsRows = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + EscapeFilterValue(txtBalanceInvRefNo.Text) + "' and InvDescription='Holiday Cost'");
            if (tblInvoiceDetailsRows.Length == 0)
            {
                tblInvoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                tblInvoiceDetailsRow["InvoiceNo"] = BInvoiceNo;
                // The recipient is the COMPANY_NAME system setting; if that key is missing, the
                // typed Find returns null and the indexer throws.
                tblInvoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                tblInvoiceDetailsRow["InvDescription"] = "Holiday Cost";
                tblInvoiceDetailsRow["Qty"] = 1;
                // Price is the rent plus any adjustment, and Total also subtracts the discount.
                // With rent 1000, discount 100 and adjustment 50, Price is 1050 and Total is 950.
                tblInvoiceDetailsRow["Price"] = Convert.ToDecimal(txtRentSummary.Text) + RentAdjusmentTotal;
                tblInvoiceDetailsRow["Discount"] = txtDiscount.Text;
                tblInvoiceDetailsRow["Total"] = Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) + RentAdjusmentTotal;
                if (IsApplyVat == "Yes")
                {

                    // VAT is charged on rent minus discount, and the adjustment adds its own VAT.
                    // With rent 1000, discount 100, VATRate 20, adjustment 50 and adjustment VAT
                    // 10: Vat is 20*900/100 + 10 = 190, and NetAmount is 900 + 50 + 180 + 10 =
                    // 1140.
                    tblInvoiceDetailsRow["Vat"] = (VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text))) / 100 + RentAdjusmentVAT;
                    tblInvoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) + RentAdjusmentTotal + (VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text))) / 100 + RentAdjusmentVAT;
                }
                else
                {
                    tblInvoiceDetailsRow["Vat"] = "0.00";
                    // Without VAT, the net comes from the balance holiday cost box rather than
                    // from rent minus discount, plus the adjustment.
                    tblInvoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + RentAdjusmentTotal;
                }

                tblInvoiceDetailsRow["HiddenExtra"] = "";
                tblInvoiceDetailsRow["LineType"] = "Rent";
                tblInvoiceDetailsRow["CreatedBy"] = Program.UserID;
                tblInvoiceDetailsRow["CreatedDate"] = System.DateTime.Now;
                tblInvoiceDetailsDataTable.Rows.Add(tblInvoiceDetailsRow);

            }
            else
            {
                // An existing rent line keeps its InvoiceNo, Recipient and description; only the
                // amounts, the type fields and the modified stamp are rewritten.
                tblInvoiceDetailsRow = tblInvoiceDetailsRows[0];
                tblInvoiceDetailsRow["Qty"] = 1;
                tblInvoiceDetailsRow["Price"] = Convert.ToDecimal(txtRentSummary.Text) + RentAdjusmentTotal;
                tblInvoiceDetailsRow["Discount"] = txtDiscount.Text;
                tblInvoiceDetailsRow["Total"] = Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) + RentAdjusmentTotal;
                if (IsApplyVat == "Yes")
                {

                    tblInvoiceDetailsRow["Vat"] = (VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text))) / 100 + RentAdjusmentVAT;
                    tblInvoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) + RentAdjusmentTotal + (VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text))) / 100 + RentAdjusmentVAT;
                }
                else
                {
                    tblInvoiceDetailsRow["Vat"] = "0.00";
                    tblInvoiceDetailsRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + RentAdjusmentTotal;
                }

                tblInvoiceDetailsRow["HiddenExtra"] = "";
                tblInvoiceDetailsRow["LineType"] = "Rent";
                tblInvoiceDetailsRow["ModifiedBy"] = Program.UserID;
                tblInvoiceDetailsRow["ModifiedDate"] = System.DateTime.Now;
            }

            // Each summary grid row becomes one Extra line. A null cell in any of the columns read
            // here throws on ToString or on conversion.
            foreach (DataGridViewRow tblBookingDetailsDataGridViewRow in tblBookingDetailsDataGridViewSummary.Rows)
            {
                // Lines are matched by description within the invoice. Rows added earlier in this
                // loop are visible to Select, so two grid rows with the same ItemDescription end
                // up sharing one detail line, and the later row's values win.
                DataRow[] tblInvoiceDetailsRows1 = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + EscapeFilterValue(txtBalanceInvRefNo.Text) + "' and InvDescription='" + EscapeFilterValue(tblBookingDetailsDataGridViewRow.Cells["ItemDescription"].Value.ToString()) + "'");
                tblInvoiceDetailsRow = null;
                ExtraRecipientTypeTemp = "";
                ExtraRecipientIDTemp = "";
                if (tblInvoiceDetailsRows1.Length == 0)
                {
                    tblInvoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                    tblInvoiceDetailsRow["InvoiceNo"] = BInvoiceNo;
                    tblInvoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                    tblInvoiceDetailsRow["InvDescription"] = tblBookingDetailsDataGridViewRow.Cells["ItemDescription"].Value.ToString();
                    tblInvoiceDetailsRow["Qty"] = tblBookingDetailsDataGridViewRow.Cells["Quantity"].Value.ToString();
                    tblInvoiceDetailsRow["Price"] = tblBookingDetailsDataGridViewRow.Cells["SellPrice"].Value.ToString();
                    tblInvoiceDetailsRow["Discount"] = tblBookingDetailsDataGridViewRow.Cells["AdditionalDiscountSummary"].Value.ToString();
                    // Total is price times quantity less the discount, and NetAmount adds the
                    // grid's VAT. With SellPrice 25, Quantity 3, discount 5 and VAT 14, Total is
                    // 70 and NetAmount is 84.
                    tblInvoiceDetailsRow["Total"] = ((Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["SellPrice"].Value) * Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["Quantity"].Value)) - Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["AdditionalDiscountSummary"].Value)).ToString();
                    tblInvoiceDetailsRow["NetAmount"] = ((Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["SellPrice"].Value) * Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["Quantity"].Value)) - Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["VATSummary"].Value)).ToString();
                    tblInvoiceDetailsRow["Vat"] = tblBookingDetailsDataGridViewRow.Cells["VATSummary"].Value.ToString();
                    tblInvoiceDetailsRow["HiddenExtra"] = tblBookingDetailsDataGridViewRow.Cells["HiddenExtra"].Value.ToString();

                    // Only the exact value Y sets a flag; any other cell text leaves that
                    // recipient unset.
                    string IsMoneyToOwnerComm = tblBookingDetailsDataGridViewRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
                    IsMoneyToOwnerNoCommTemp = tblBookingDetailsDataGridViewRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();

                    IsMoneyToHolMakersDepTemp = tblBookingDetailsDataGridViewRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
                    IsMoneyToMainProvTemp = tblBookingDetailsDataGridViewRow.Cells["IsMoneyToMainProv"].Value.ToString();
                    IsMoneyToAgentTemp = tblBookingDetailsDataGridViewRow.Cells["IsMoneyToAgent"].Value.ToString();

                  

                    // The checks run in a fixed order and each one overwrites the previous, so
                    // when several flags are Y the last match wins: Agent over Maintenance
                    // Provider, over Holiday Maker, over Owner. When none are Y, the type and ID
                    // stay empty.
                    if (IsMoneyToOwnerComm == "Y")
                    {
                        ExtraRecipientTypeTemp = "Owner";
                        ExtraRecipientIDTemp = OwnerRefNo;
                    }
                    if (IsMoneyToOwnerNoCommTemp == "Y")
                    {
                        ExtraRecipientTypeTemp = "Owner";
                        ExtraRecipientIDTemp = OwnerRefNo;
                    }
                    if (IsMoneyToHolMakersDepTemp == "Y")
                    {
                        ExtraRecipientTypeTemp = "Holiday Maker";
                        ExtraRecipientIDTemp = lnkHolidayMakerRefNo.Text;
                    }
                    if (IsMoneyToMainProvTemp == "Y")
                    {
                        ExtraRecipientTypeTemp = "Maintenance Provider";
                        // For a maintenance provider, the ID comes from the grid row itself, while
                        // the owner and holiday maker IDs come from the form.
                        ExtraRecipientIDTemp = tblBookingDetailsDataGridViewRow.Cells["MainProviderRefNo"].Value.ToString();
                    }
                    if (IsMoneyToAgentTemp == "Y")
                    {
                        ExtraRecipientTypeTemp = "Agent";
                        ExtraRecipientIDTemp = "1";
                    }

                    // The surcharge flag is copied as text from the grid's summary column,
                    // whatever its value.
                    tblInvoiceDetailsRow["IsSurcharge"] = tblBookingDetailsDataGridViewRow.Cells["IsSurchargeSummary"].Value.ToString();
                    tblInvoiceDetailsRow["ExtraRecipient"] = ExtraRecipientTypeTemp;
                    tblInvoiceDetailsRow["ExtraRecipientID"] = ExtraRecipientIDTemp;
                    tblInvoiceDetailsRow["LineType"] = "Extra";
                    tblInvoiceDetailsRow["CreatedBy"] = Program.UserID;
                    tblInvoiceDetailsRow["CreatedDate"] = System.DateTime.Now;
                    tblInvoiceDetailsDataTable.Rows.Add(tblInvoiceDetailsRow);
                }
                else
                {
                    // The update path rewrites the same amount, recipient and type fields as the
                    // insert path but keeps the row's identity columns and created stamp.
                    tblInvoiceDetailsRow = tblInvoiceDetailsRows1[0];
                    tblInvoiceDetailsRow["Qty"] = tblBookingDetailsDataGridViewRow.Cells["Quantity"].Value.ToString();
                    tblInvoiceDetailsRow["Price"] = tblBookingDetailsDataGridViewRow.Cells["SellPrice"].Value.ToString();
                    tblInvoiceDetailsRow["Discount"] = tblBookingDetailsDataGridViewRow.Cells["AdditionalDiscountSummary"].Value.ToString();
                    tblInvoiceDetailsRow["Total"] = ((Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["SellPrice"].Value) * Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["Quantity"].Value)) - Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["AdditionalDiscountSummary"].Value)).ToString();
                    tblInvoiceDetailsRow["NetAmount"] = ((Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["SellPrice"].Value) * Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["Quantity"].Value)) - Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(tblBookingDetailsDataGridViewRow.Cells["VATSummary"].Value)).ToString();
                    
                    tblInvoiceDetailsRow["Vat"] = tblBookingDetailsDataGridViewRow.Cells["VATSummary"].Value.ToString();
                    tblInvoiceDetailsRow["HiddenExtra"] = tblBookingDetailsDataGridViewRow.Cells["HiddenExtra"].Value.ToString();

                     // Same recipient rules as the insert path above: the last Y flag in the order
                     // Owner, Owner, Holiday Maker, Maintenance Provider, Agent decides
                     // ExtraRecipient.
                     string IsMoneyToOwnerComm = tblBookingDetailsDataGridViewRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
                    IsMoneyToOwnerNoCommTemp = tblBookingDetailsDataGridViewRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();

                    IsMoneyToHolMakersDepTemp = tblBookingDetailsDataGridViewRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
                    IsMoneyToMainProvTemp = tblBookingDetailsDataGridViewRow.Cells["IsMoneyToMainProv"].Value.ToString();
                    IsMoneyToAgentTemp = tblBookingDetailsDataGridViewRow.Cells["IsMoneyToAgent"].Value.ToString();

                    if (IsMoneyToOwnerComm == "Y")
                    {
                        ExtraRecipientTypeTemp = "Owner";
                        ExtraRecipientIDTemp = OwnerRefNo;
                    }
                    if (IsMoneyToOwnerNoCommTemp == "Y")
                    {
                        ExtraRecipientTypeTemp = "Owner";
                        ExtraRecipientIDTemp = OwnerRefNo;
                    }
                    if (IsMoneyToHolMakersDepTemp == "Y")
                    {
                        ExtraRecipientTypeTemp = "Holiday Maker";
                        ExtraRecipientIDTemp = lnkHolidayMakerRefNo.Text;
                    }
                    if (IsMoneyToMainProvTemp == "Y")
                    {
                        ExtraRecipientTypeTemp = "Maintenance Provider";
                        ExtraRecipientIDTemp = tblBookingDetailsDataGridViewRow.Cells["MainProviderRefNo"].Value.ToString();
                    }
                    if (IsMoneyToAgentTemp == "Y")
                    {
                        ExtraRecipientTypeTemp = "Agent";
                        ExtraRecipientIDTemp = "1";
                    }

                    // LineType is forced to Extra even if the matched row previously had another
                    // type.
                    tblInvoiceDetailsRow["IsSurcharge"] = tblBookingDetailsDataGridViewRow.Cells["IsSurchargeSummary"].Value.ToString();
                    tblInvoiceDetailsRow["ExtraRecipient"] = ExtraRecipientTypeTemp;
                    tblInvoiceDetailsRow["ExtraRecipientID"] = ExtraRecipientIDTemp;
                    tblInvoiceDetailsRow["LineType"] = "Extra";
                    tblInvoiceDetailsRow["ModifiedBy"] = Program.UserID;
                    tblInvoiceDetailsRow["ModifiedDate"] = System.DateTime.Now;

                }

            }

            // Only the exact text 0.00 skips the surcharge line; any other text, including 0 or an
            // empty box, leads to a surcharge row being added or updated.
            if (txtCardSurchargeBalance.Text != "0.00")
            {
                // The surcharge line is keyed by the fixed description Card Surcharge, so there is
                // at most one per invoice.
                DataRow[] tblInvoiceDetailsRows2 = tblInvoiceDetailsDataTable.Select("InvoiceNo='" + EscapeFilterValue(txtBalanceInvRefNo.Text) + "' and InvDescription='Card Surcharge'");
                tblInvoiceDetailsRow = null;
                if (tblInvoiceDetailsRows2.Length == 0)
                {
                    tblInvoiceDetailsRow = tblInvoiceDetailsDataTable.NewRow();
                    tblInvoiceDetailsRow["InvoiceNo"] = BInvoiceNo;
                    tblInvoiceDetailsRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
                    tblInvoiceDetailsRow["InvDescription"] = "Card Surcharge";
                    tblInvoiceDetailsRow["Qty"] = 1;
                    // The text box value goes into Price, Total and NetAmount unchanged, with no
                    // VAT or discount applied.
                    tblInvoiceDetailsRow["Price"] = (txtCardSurchargeBalance.Text);
                    tblInvoiceDetailsRow["Discount"] = "0.00";
                    tblInvoiceDetailsRow["Total"] = (txtCardSurchargeBalance.Text);
                    tblInvoiceDetailsRow["Vat"] = "0.00";
                    tblInvoiceDetailsRow["NetAmount"] = (txtCardSurchargeBalance.Text);
                    tblInvoiceDetailsRow["HiddenExtra"] = "N";
                    tblInvoiceDetailsRow["LineType"] = "Surcharge";
                    tblInvoiceDetailsRow["CreatedBy"] = Program.UserID;
                    tblInvoiceDetailsRow["CreatedDate"] = System.DateTime.Now;
                    tblInvoiceDetailsDataTable.Rows.Add(tblInvoiceDetailsRow);
                }
                else
                {
                    // The amount is kept as a decimal so it can be passed to Register_Surcharge
                    // after the row is saved.
                    decimal nCardSurchargeInDB = 0;
                    tblInvoiceDetailsRow = tblInvoiceDetailsRows2[0];
                    tblInvoiceDetailsRow["Qty"] = 1;
                    tblInvoiceDetailsRow["Price"] = (txtCardSurchargeBalance.Text);
                    tblInvoiceDetailsRow["Discount"] = "0.00";
                    tblInvoiceDetailsRow["Total"] = (txtCardSurchargeBalance.Text);
                    tblInvoiceDetailsRow["Vat"] = "0.00";
                    tblInvoiceDetailsRow["NetAmount"] = (txtCardSurchargeBalance.Text);
                    nCardSurchargeInDB = Convert.ToDecimal(txtCardSurchargeBalance.Text);
                    tblInvoiceDetailsRow["HiddenExtra"] = "N";
                    tblInvoiceDetailsRow["LineType"] = "Surcharge";
                    tblInvoiceDetailsRow["ModifiedBy"] = Program.UserID;
                    tblInvoiceDetailsRow["ModifiedDate"] = System.DateTime.Now;
                    // The detail table is saved before Register_Surcharge runs, so the database
                    // already holds the new surcharge amounts when the query is called.
                    tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);


                    VELVATO.DBProcTableAdapters.QueriesTableAdapter queriesTableAdapter = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
                    queriesTableAdapter.Register_Surcharge(txtBalanceInvRefNo.Text, "Card Surcharge", nCardSurchargeInDB);


                }
            }

            // Saves every detail row still pending. Rows already written in the surcharge branch
            // are accepted by the earlier Update and are not written again.
            tblInvoiceDetailsTableAdapter.Update(tblInvoiceDetailsDataTable);
            VELVATO.DBProcTableAdapters.QueriesTableAdapter queriesTableAdapter1 = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
            // The invoice is registered only after its header and all its detail lines are stored.
            queriesTableAdapter1.Register_Invoice(txtBalanceInvRefNo.Text);

            // update tblBookings info
            VELVATO.DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter1 = new VELVATO.DBTableAdapters.tblBookingsTableAdapter();
            // The whole bookings table is loaded just to change one row's balance invoice number.
            DB.tblBookingsDataTable tblBookingsDataTable1 = new DB.tblBookingsDataTable();
            tblBookingsTableAdapter1.Fill(tblBookingsDataTable1);

            // Indexing [0] throws IndexOutOfRangeException if no booking has this RefNo; if
            // several match, only the first is stamped.
            tblBookingsDataTable1.Select("RefNo='" + EscapeFilterValue(bookingRefNoTextBox.Text) + "'")[0]["BalanceInvRefNo"] = BInvoiceNo;
          

            // Only the BalanceInvRefNo change is pending on this table, so this Update writes just
            // that booking row.
            tblBookingsTableAdapter1.Update(tblBookingsDataTable1);
                      
            // Set only after every save above has finished; if any earlier step throws, IsEdit
            // keeps its previous value.
            IsEdit = true;
           


        }

    }
}

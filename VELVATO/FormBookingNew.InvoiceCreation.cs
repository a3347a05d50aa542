/*
 * Builds and saves the holiday maker's invoices for the booking shown on the form. It chooses one
 * of three outcomes from the two due dates and the deposit and balance amounts: a deposit-only
 * invoice, a deposit invoice plus a balance invoice, or a single invoice handed to
 * CreateOneInvoice. Each invoice is one header row in tblInvoices plus detail rows in
 * tblInvoiceDetails: one rent line, one line per chosen grid extra and an optional card surcharge
 * line. Once an invoice's details are saved, Register_Invoice is called with its number, and the
 * booking row in tblBookings gets the invoice numbers written here. The form fields DInvoiceNo,
 * BInvoiceNo and IsEdit hold the results for the rest of the form.
 */
using VELVATO.DBProcTableAdapters;
using VELVATO.DBTableAdapters;
using log4net;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DB = VELVATO.DB;

namespace VELVATO
{
	public partial class FormBookingNew : Form
	{
		/// <summary>
		/// Reads amounts, dates, the check box and the grid from the form controls, and the fields
		/// PerHoliCost, PerFixAmount, VATRate, IsApplyVat and OwnerRefNo. It writes DInvoiceNo,
		/// BInvoiceNo and IsEdit. An exception inside the try block is logged and shown in a
		/// message box rather than thrown to the caller. The number lookup and the rent adjustment
		/// read above the try block are outside it.
		/// </summary>
		private void CreateInvoices()
		{
			// Payee flags read from each grid row in the extras loops. They are declared once so
			// all three loops reuse them, and they are overwritten for every row.
			string isMoneyToOwnerNoCom = "";
			string isMoneyToHMakerDeposit = "";
			string isMoneyToMainProvs = "";
			string isMoneyToAgents = "";
			// Who an extra's money goes to, and that party's reference. Both are reset to empty
			// for each grid row, so a row with no "Y" flag gets blank values rather than the
			// previous row's.
			string extraRecipient = "";
			string extraRecipientID = "";
			string invoicePrefix = "INV";
			// Asks the database for the next free number for the prefix. In a two-invoice booking
			// the deposit takes this number and the balance takes the one after it, so no second
			// lookup is made.
			string nextInvoiceNo = new QueriesTableAdapter().GetNextInvoiceNo(invoicePrefix).ToString();
			// Numbers are zero-padded to five digits: a next number of 42 gives "INV00042".
			// PadLeft never truncates, so 123456 gives "INV123456". The balance-only and
			// single-invoice paths keep this value.
			BInvoiceNo = invoicePrefix + nextInvoiceNo.PadLeft(5, '0');
			// Parses the number back to build the balance number for when the deposit invoice
			// takes the first one. With 42 this gives "43", later padded to "INV00043". Text that
			// is not a whole number throws here, outside the try block.
			string followingInvoiceNo = (Convert.ToInt32(nextInvoiceNo) + 1).ToString();
			tblInvoicesTableAdapter invoicesAdapter = new tblInvoicesTableAdapter();
			DB.tblInvoicesDataTable invoices = new DB.tblInvoicesDataTable();
			// The whole invoices table is loaded so new rows can be added to it. Update later
			// sends only the rows added in this method, since the loaded rows are unchanged.
			invoicesAdapter.Fill(invoices);
			DataRow invoiceRow = null;
			tblInvoiceDetailsTableAdapter invoiceDetailsAdapter = new tblInvoiceDetailsTableAdapter();
			DB.tblInvoiceDetailsDataTable invoiceDetails = new DB.tblInvoiceDetailsDataTable();
			// The same details table collects the rows of both invoices. Each Update accepts the
			// rows it saved, so the second Update sends only the balance rows.
			invoiceDetailsAdapter.Fill(invoiceDetails);
			DataRow detailRow = null;
			// Refreshes the form's booking details so the rent adjustment lookup below sees the
			// stored lines.
			tblBookingDetailsTableAdapter.Fill(this.dB.tblBookingDetails);
			decimal rentAdjustment = default(decimal);
			decimal rentAdjustmentVat = default(decimal);
			// Doubling apostrophes keeps a quote in the booking reference from ending the filter
			// literal. Only the first matching "Rent Adjustment" line is used. With no match, both
			// adjustment values stay zero and add nothing to the rent lines.
			DataRow[] adjustmentRows = this.dB.tblBookingDetails.Select("BookingRefNo='" + this.bookingRefNoTextBox.Text.Replace("'", "''") + "' AND ItemDescription = 'Rent Adjustment'");
			if (adjustmentRows.Length > 0)
			{
				// Both values are read through ToString, so a DBNull becomes empty text and
				// Convert.ToDecimal throws, outside the try block.
				rentAdjustment = Convert.ToDecimal(adjustmentRows[0]["SellPricePrice"].ToString());
				rentAdjustmentVat = Convert.ToDecimal(adjustmentRows[0]["VAT"].ToString());
			}
			try
			{
				// Full date-time values are compared. When the balance is not due strictly after
				// the deposit, everything goes on one invoice through CreateOneInvoice instead.
				if (this.balanceofDueDateDateTimePicker.Value > this.depositofDueDateDateTimePicker.Value)
				{
					// A zero deposit skips the deposit invoice entirely. Control then falls to the
					// balance invoice code after this block, which uses the number set at the
					// start as BInvoiceNo.
					if (Convert.ToDecimal(this.depositofTextBox.Text) != 0m)
					{
						// Deposit-only case: the booking gets one invoice for the deposit, using
						// the next number, and the method returns before the balance code runs.
						if (Convert.ToDecimal(this.balanceofTextBox.Text) == 0m)
						{
							DInvoiceNo = invoicePrefix + nextInvoiceNo.PadLeft(5, '0');
							// Cleared because no balance invoice is created in this case.
							BInvoiceNo = "";
							invoiceRow = invoices.NewRow();
							invoiceRow["InvoiceNo"] = DInvoiceNo;
							invoiceRow["InvFor"] = "Holiday Maker";
							invoiceRow["RefNo"] = this.lnkHolidayMakerRefNo.Text;
							invoiceRow["BookingRefNo"] = this.bookingRefNoTextBox.Text;
							invoiceRow["InvDate"] = DateTime.Now.Date;
							invoiceRow["DueDate"] = this.depositofDueDateDateTimePicker.Value.Date;
							invoiceRow["IsUpdate"] = "Yes";
							// The header total is the deposit amount in either branch; the rent
							// adjustment only affects the detail lines.
							if (rentAdjustment != 0m)
							{
								invoiceRow["NetAmount"] = Convert.ToDecimal(this.depositofTextBox.Text);
							}
							else
							{
								invoiceRow["NetAmount"] = Convert.ToDecimal(this.depositofTextBox.Text);
							}
							invoiceRow["Received"] = 0;
							invoiceRow["CreatedBy"] = Program.UserID;
							invoiceRow["CreatedDate"] = DateTime.Now;
							invoiceRow["LineItem"] = "Deposit";
							invoiceRow["PropertyRefNo"] = this.propertyRefNoTextBox.Text;
							// Any chosen payment type marks the invoice as paid by card and stores
							// that type; an empty choice records cash.
							if (this.paymentMethodComboBox.Text != "")
							{
								invoiceRow["PaymentMethod"] = "Credit Card";
								invoiceRow["PaymentType"] = this.paymentMethodComboBox.Text;
							}
							else
							{
								invoiceRow["PaymentMethod"] = "Cash";
								invoiceRow["PaymentType"] = "";
							}
							invoices.Rows.Add(invoiceRow);
							// The header is written before its detail rows are built and saved
							// under the same invoice number.
							invoicesAdapter.Update(invoices);
							detailRow = invoiceDetails.NewRow();
							detailRow["InvoiceNo"] = DInvoiceNo;
							// Every detail line names the company from the COMPANY_NAME system
							// setting as its recipient.
							detailRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
							detailRow["InvDescription"] = lblPerDeposit.Text;
							detailRow["Qty"] = 1;
							// Price and Discount are set only when the check box is ticked;
							// otherwise they keep the new row's defaults.
							if (chkPerHoliCost.Checked)
							{
								decimal price = Convert.ToDecimal(txtPerHolidayCost.Text) + rentAdjustment;
								detailRow["Price"] = price;
								detailRow["Discount"] = Convert.ToDecimal(txtDiscount.Text);
							}
							// The deposit-only rent line carries the full rent adjustment and its
							// VAT. For example, a holiday cost of 400, VATRate 20, an adjustment
							// of 50 and adjustment VAT of 10 give Total 450, Vat 80 + 10 = 90 and
							// NetAmount 540.
							detailRow["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text) + rentAdjustment;
							// IsApplyVat is compared as text; only the exact value "Yes" adds VAT.
							if (IsApplyVat == "Yes")
							{
								detailRow["Vat"] = VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100m + rentAdjustmentVat;
								detailRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text) + rentAdjustment + VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100m + rentAdjustmentVat;
							}
							else
							{
								detailRow["Vat"] = "0.00";
								detailRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text) + rentAdjustment;
							}
							detailRow["CreatedBy"] = Program.UserID;
							detailRow["CreatedDate"] = DateTime.Now;
							detailRow["HiddenExtra"] = "";
							detailRow["LineType"] = "Rent";
							invoiceDetails.Rows.Add(detailRow);
							// With no balance invoice, every extra that is ticked or marked hidden
							// ("Y") goes on the deposit invoice. Rows that are unticked and not
							// hidden are left off.
							foreach (DataGridViewRow row in tblBookingDetailsDataGridViewSummary.Rows)
							{
								if (Convert.ToBoolean(row.Cells["Select"].Value) || row.Cells["HiddenExtra"].Value.ToString() == "Y")
								{
									detailRow = invoiceDetails.NewRow();
									detailRow["InvoiceNo"] = DInvoiceNo;
									detailRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
									detailRow["InvDescription"] = row.Cells["ItemDescription"].Value.ToString();
									detailRow["Qty"] = row.Cells["Quantity"].Value.ToString();
									// Cells 3, 5 and 6 are read by position as price, discount and
									// VAT, so reordering the grid columns changes what is billed.
									detailRow["Price"] = row.Cells[3].Value.ToString();
									detailRow["Discount"] = row.Cells[5].Value.ToString();
									// The line total is price times quantity less discount, and
									// the net adds the row's VAT. Price 25, quantity 2, discount 5
									// and VAT 9 give Total 45 and NetAmount 54. These values are
									// assigned as text.
									detailRow["Total"] = (Convert.ToDecimal(row.Cells[3].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells[5].Value)).ToString();
									detailRow["NetAmount"] = (Convert.ToDecimal(row.Cells[3].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells[5].Value) + Convert.ToDecimal(row.Cells[6].Value)).ToString();
									detailRow["Vat"] = row.Cells[6].Value.ToString();
									detailRow["CreatedBy"] = Program.UserID;
									detailRow["CreatedDate"] = DateTime.Now;
									detailRow["HiddenExtra"] = row.Cells["HiddenExtra"].Value.ToString();
									string isMoneyToOwnerCom = row.Cells["IsMoneyToOwnerCom"].Value.ToString();
									extraRecipient = "";
									extraRecipientID = "";
									isMoneyToOwnerNoCom = row.Cells["IsMoneyToOwnerNoCom"].Value.ToString();
									isMoneyToHMakerDeposit = row.Cells["IsMoneyToHMakerDeposit"].Value.ToString();
									isMoneyToMainProvs = row.Cells["IsMoneyToMainProvs"].Value.ToString();
									isMoneyToAgents = row.Cells["IsMoneyToAgents"].Value.ToString();
									// The flags are tested in a fixed order and each match
									// overwrites the one before. If several are "Y" the last one
									// wins: agent over maintenance provider over holiday maker
									// over owner.
									if (isMoneyToOwnerCom == "Y")
									{
										extraRecipient = "Owner";
										extraRecipientID = OwnerRefNo;
									}
									if (isMoneyToOwnerNoCom == "Y")
									{
										extraRecipient = "Owner";
										extraRecipientID = OwnerRefNo;
									}
									if (isMoneyToHMakerDeposit == "Y")
									{
										extraRecipient = "Holiday Maker";
										extraRecipientID = lnkHolidayMakerRefNo.Text;
									}
									if (isMoneyToMainProvs == "Y")
									{
										extraRecipient = "Maintenance Provider";
										extraRecipientID = row.Cells["MainProvidersRefNo"].Value.ToString();
									}
									if (isMoneyToAgents == "Y")
									{
										extraRecipient = "Agent";
										extraRecipientID = "1";
									}
									detailRow["ExtraRecipient"] = extraRecipient;
									detailRow["ExtraRecipientID"] = extraRecipientID;
									detailRow["LineType"] = "Extra";
									detailRow["IsSurcharge"] = row.Cells["IsSurchargeView"].Value.ToString();
									invoiceDetails.Rows.Add(detailRow);
								}
							}
							// Only the exact text "0.00" skips the surcharge line. Any other text,
							// including "0", adds a line whose price, total and net are that text.
							if (txtCardSurChargeDeposit.Text != "0.00")
							{
								detailRow = invoiceDetails.NewRow();
								detailRow["InvoiceNo"] = DInvoiceNo;
								detailRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
								detailRow["InvDescription"] = "Card Surcharge";
								detailRow["Qty"] = 1;
								detailRow["Price"] = txtCardSurChargeDeposit.Text;
								detailRow["Discount"] = 0;
								detailRow["Total"] = txtCardSurChargeDeposit.Text;
								detailRow["Vat"] = 0;
								detailRow["NetAmount"] = txtCardSurChargeDeposit.Text;
								detailRow["CreatedBy"] = Program.UserID;
								detailRow["CreatedDate"] = DateTime.Now;
								detailRow["HiddenExtra"] = "N";
								detailRow["LineType"] = "Surcharge";
								invoiceDetails.Rows.Add(detailRow);
							}
							// Saves the rows added above. Register_Invoice is then called with the
							// number, once the header and all its lines are stored.
							invoiceDetailsAdapter.Update(invoiceDetails);
							new QueriesTableAdapter().Register_Invoice(DInvoiceNo);
							tblBookingsTableAdapter depositBookingsAdapter = new tblBookingsTableAdapter();
							DB.tblBookingsDataTable depositBookings = new DB.tblBookingsDataTable();
							depositBookingsAdapter.Fill(depositBookings);
							// Finds the booking by reference to record the deposit invoice number
							// on it. If no booking row matches, indexing the empty array throws
							// and the catch reports it, after the invoice rows have already been
							// saved.
							DataRow[] depositBookingRows = depositBookings.Select("RefNo='" + bookingRefNoTextBox.Text.Replace("'", "''") + "'");
							depositBookingRows[0]["DepositInvRefNo"] = DInvoiceNo;
							depositBookingsAdapter.Update(depositBookings);
							// Returns before IsEdit is set at the end of the method.
							return;
						}
						else
						{
							// Two-invoice case: the deposit takes the next number and the balance
							// the one after, for example INV00042 and INV00043.
							DInvoiceNo = invoicePrefix + nextInvoiceNo.PadLeft(5, '0');
							BInvoiceNo = invoicePrefix + followingInvoiceNo.PadLeft(5, '0');
							invoiceRow = invoices.NewRow();
							invoiceRow["InvoiceNo"] = DInvoiceNo;
							invoiceRow["InvFor"] = "Holiday Maker";
							invoiceRow["RefNo"] = lnkHolidayMakerRefNo.Text;
							invoiceRow["BookingRefNo"] = bookingRefNoTextBox.Text;
							invoiceRow["InvDate"] = DateTime.Now.Date;
							invoiceRow["DueDate"] = depositofDueDateDateTimePicker.Value.Date;
							invoiceRow["IsUpdate"] = "Yes";
							// Every branch here sets the header total to the deposit amount, so
							// PerHoliCost and PerFixAmount do not change it.
							if (rentAdjustment != 0m)
							{
								if (PerHoliCost != 0m)
								{
									invoiceRow["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
								}
								else if (PerFixAmount != 0m)
								{
									invoiceRow["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
								}
								else
								{
									invoiceRow["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
								}
							}
							else
							{
								invoiceRow["NetAmount"] = Convert.ToDecimal(depositofTextBox.Text);
							}
							invoiceRow["Received"] = 0;
							invoiceRow["CreatedBy"] = Program.UserID;
							invoiceRow["CreatedDate"] = DateTime.Now;
							invoiceRow["LineItem"] = "Deposit";
							invoiceRow["PropertyRefNo"] = propertyRefNoTextBox.Text;
							if (paymentMethodComboBox.Text != "")
							{
								invoiceRow["PaymentMethod"] = "Credit Card";
								invoiceRow["PaymentType"] = paymentMethodComboBox.Text;
							}
							else
							{
								invoiceRow["PaymentMethod"] = "Cash";
								invoiceRow["PaymentType"] = "";
							}
							invoices.Rows.Add(invoiceRow);
							invoicesAdapter.Update(invoices);
							// The deposit rent line depends on PerHoliCost being positive (shown
							// as a percentage in the balance description), else on PerFixAmount
							// being positive, else neither. Unlike the deposit-only case, no rent
							// adjustment or its VAT is added here; the balance rent line carries
							// them.
							if (PerHoliCost > 0m)
							{
								detailRow = invoiceDetails.NewRow();
								detailRow["InvoiceNo"] = DInvoiceNo;
								detailRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
								detailRow["InvDescription"] = lblPerDeposit.Text;
								detailRow["Qty"] = 1;
								if (chkPerHoliCost.Checked)
								{
									// The booking discount is split by PerHoliCost percent. With
									// PerHoliCost 30 and a discount of 100 the deposit share is
									// 30, so a deposit cost of 300 gives Price 330, Discount 30
									// and Total 300. The balance line takes the remaining 70.
									decimal price = Convert.ToDecimal(txtPerHolidayCost.Text) + PerHoliCost * Convert.ToDecimal(txtDiscount.Text) / 100m;
									detailRow["Price"] = price;
									detailRow["Discount"] = PerHoliCost * Convert.ToDecimal(txtDiscount.Text) / 100m;
								}
								else
								{
									// When unticked, the price is the deposit cost alone, but the
									// discount share is still recorded.
									decimal price = Convert.ToDecimal(txtPerHolidayCost.Text);
									detailRow["Price"] = price;
									detailRow["Discount"] = PerHoliCost * Convert.ToDecimal(txtDiscount.Text) / 100m;
								}
								detailRow["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
								if (IsApplyVat == "Yes")
								{
									// Deposit VAT is VATRate percent of the deposit cost: VATRate
									// 20 on 300 gives 60 and NetAmount 360.
									detailRow["Vat"] = VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100m;
									detailRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text) + VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100m;
								}
								else
								{
									detailRow["Vat"] = "0.00";
									detailRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
								}
								detailRow["CreatedBy"] = Program.UserID;
								detailRow["CreatedDate"] = DateTime.Now;
								detailRow["HiddenExtra"] = "";
								detailRow["LineType"] = "Rent";
								invoiceDetails.Rows.Add(detailRow);
							}
							else if (PerFixAmount > 0m)
							{
								detailRow = invoiceDetails.NewRow();
								detailRow["InvoiceNo"] = DInvoiceNo;
								detailRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
								detailRow["InvDescription"] = lblPerDeposit.Text;
								detailRow["Qty"] = 1;
								if (chkPerHoliCost.Checked)
								{
									// With a PerFixAmount deposit the whole discount is left for
									// the balance line, so this line records none. Ticked and
									// unticked set the same values.
									decimal price = Convert.ToDecimal(txtPerHolidayCost.Text);
									detailRow["Price"] = price;
									detailRow["Discount"] = "0.00";
								}
								else
								{
									decimal price = Convert.ToDecimal(txtPerHolidayCost.Text);
									detailRow["Price"] = price;
									detailRow["Discount"] = "0.00";
								}
								detailRow["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
								if (IsApplyVat == "Yes")
								{
									detailRow["Vat"] = VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100m;
									detailRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text) + VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100m;
								}
								else
								{
									detailRow["Vat"] = "0.00";
									detailRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
								}
								detailRow["CreatedBy"] = Program.UserID;
								detailRow["CreatedDate"] = DateTime.Now;
								detailRow["HiddenExtra"] = "";
								detailRow["LineType"] = "Rent";
								invoiceDetails.Rows.Add(detailRow);
							}
							else
							{
								// With neither deposit setting, the rent line is built as in the
								// PerFixAmount case: the deposit cost as price and total, and no
								// discount.
								detailRow = invoiceDetails.NewRow();
								detailRow["InvoiceNo"] = DInvoiceNo;
								detailRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
								detailRow["InvDescription"] = lblPerDeposit.Text;
								detailRow["Qty"] = 1;
								if (chkPerHoliCost.Checked)
								{
									decimal price = Convert.ToDecimal(txtPerHolidayCost.Text);
									detailRow["Price"] = price;
									detailRow["Discount"] = "0.00";
								}
								else
								{
									decimal price = Convert.ToDecimal(txtPerHolidayCost.Text);
									detailRow["Price"] = price;
									detailRow["Discount"] = "0.00";
								}
								detailRow["Total"] = Convert.ToDecimal(txtPerHolidayCost.Text);
								if (IsApplyVat == "Yes")
								{
									detailRow["Vat"] = VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100m;
									detailRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text) + VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100m;
								}
								else
								{
									detailRow["Vat"] = "0.00";
									detailRow["NetAmount"] = Convert.ToDecimal(txtPerHolidayCost.Text);
								}
								detailRow["CreatedBy"] = Program.UserID;
								detailRow["CreatedDate"] = DateTime.Now;
								detailRow["HiddenExtra"] = "";
								detailRow["LineType"] = "Rent";
								invoiceDetails.Rows.Add(detailRow);
							}
							// Only ticked grid rows go on the deposit invoice here. Unticked rows
							// go on the balance invoice below, so each grid row lands on exactly
							// one of the two invoices.
							foreach (DataGridViewRow row2 in tblBookingDetailsDataGridViewSummary.Rows)
							{
								if (Convert.ToBoolean(row2.Cells["Select"].Value))
								{
									detailRow = invoiceDetails.NewRow();
									detailRow["InvoiceNo"] = DInvoiceNo;
									detailRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
									detailRow["InvDescription"] = row2.Cells["ItemDescription"].Value.ToString();
									detailRow["Qty"] = row2.Cells["Quantity"].Value.ToString();
									detailRow["Price"] = row2.Cells[3].Value.ToString();
									detailRow["Discount"] = row2.Cells[5].Value.ToString();
									detailRow["Total"] = (Convert.ToDecimal(row2.Cells[3].Value) * Convert.ToDecimal(row2.Cells["Quantity"].Value) - Convert.ToDecimal(row2.Cells[5].Value)).ToString();
									detailRow["NetAmount"] = (Convert.ToDecimal(row2.Cells[3].Value) * Convert.ToDecimal(row2.Cells["Quantity"].Value) - Convert.ToDecimal(row2.Cells[5].Value) + Convert.ToDecimal(row2.Cells[6].Value)).ToString();
									detailRow["Vat"] = row2.Cells[6].Value.ToString();
									detailRow["CreatedBy"] = Program.UserID;
									detailRow["CreatedDate"] = DateTime.Now;
									detailRow["HiddenExtra"] = row2.Cells["HiddenExtra"].Value.ToString();
									string isMoneyToOwnerCom = row2.Cells["IsMoneyToOwnerCom"].Value.ToString();
									extraRecipient = "";
									extraRecipientID = "";
									isMoneyToOwnerNoCom = row2.Cells["IsMoneyToOwnerNoCom"].Value.ToString();
									isMoneyToHMakerDeposit = row2.Cells["IsMoneyToHMakerDeposit"].Value.ToString();
									isMoneyToMainProvs = row2.Cells["IsMoneyToMainProvs"].Value.ToString();
									isMoneyToAgents = row2.Cells["IsMoneyToAgents"].Value.ToString();
									if (isMoneyToOwnerCom == "Y")
									{
										extraRecipient = "Owner";
										extraRecipientID = OwnerRefNo;
									}
									if (isMoneyToOwnerNoCom == "Y")
									{
										extraRecipient = "Owner";
										extraRecipientID = OwnerRefNo;
									}
									if (isMoneyToHMakerDeposit == "Y")
									{
										extraRecipient = "Holiday Maker";
										extraRecipientID = lnkHolidayMakerRefNo.Text;
									}
									if (isMoneyToMainProvs == "Y")
									{
										extraRecipient = "Maintenance Provider";
										extraRecipientID = row2.Cells["MainProvidersRefNo"].Value.ToString();
									}
									if (isMoneyToAgents == "Y")
									{
										extraRecipient = "Agent";
										extraRecipientID = "1";
									}
									detailRow["ExtraRecipient"] = extraRecipient;
									detailRow["ExtraRecipientID"] = extraRecipientID;
									detailRow["LineType"] = "Extra";
									detailRow["IsSurcharge"] = row2.Cells["IsSurchargeView"].Value.ToString();
									invoiceDetails.Rows.Add(detailRow);
								}
							}
							// Deposit surcharge, skipped only for the exact text "0.00", as in the
							// deposit-only case.
							if (txtCardSurChargeDeposit.Text != "0.00")
							{
								detailRow = invoiceDetails.NewRow();
								detailRow["InvoiceNo"] = DInvoiceNo;
								detailRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
								detailRow["InvDescription"] = "Card Surcharge";
								detailRow["Qty"] = 1;
								detailRow["Price"] = txtCardSurChargeDeposit.Text;
								detailRow["Discount"] = 0;
								detailRow["Total"] = txtCardSurChargeDeposit.Text;
								detailRow["Vat"] = 0;
								detailRow["NetAmount"] = txtCardSurChargeDeposit.Text;
								detailRow["CreatedBy"] = Program.UserID;
								detailRow["CreatedDate"] = DateTime.Now;
								detailRow["HiddenExtra"] = "N";
								detailRow["LineType"] = "Surcharge";
								invoiceDetails.Rows.Add(detailRow);
							}
							// After this save, control leaves the nested blocks and continues to
							// the balance invoice, with BInvoiceNo already set to the following
							// number.
							invoiceDetailsAdapter.Update(invoiceDetails);
							new QueriesTableAdapter().Register_Invoice(DInvoiceNo);
						}
					}
				}
				else
				{
					// The balance is not due after the deposit, so the single invoice takes the
					// number set at the start. This method then writes nothing more and leaves
					// IsEdit unchanged.
					CreateOneInvoice(BInvoiceNo);
					return;
				}
				// Balance invoice, reached after the two-invoice deposit or when the deposit is
				// zero. Its header is due on the balance date and its total is the balance text
				// box value.
				invoiceRow = invoices.NewRow();
				invoiceRow["InvoiceNo"] = BInvoiceNo;
				invoiceRow["InvFor"] = "Holiday Maker";
				invoiceRow["RefNo"] = lnkHolidayMakerRefNo.Text;
				invoiceRow["BookingRefNo"] = bookingRefNoTextBox.Text;
				invoiceRow["InvDate"] = DateTime.Now.Date;
				invoiceRow["DueDate"] = balanceofDueDateDateTimePicker.Value.Date;
				invoiceRow["IsUpdate"] = "Yes";
				if (rentAdjustment != 0m)
				{
					if (PerHoliCost != 0m)
					{
						invoiceRow["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
					}
					else if (PerFixAmount != 0m)
					{
						invoiceRow["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
					}
					else
					{
						invoiceRow["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
					}
				}
				else
				{
					invoiceRow["NetAmount"] = Convert.ToDecimal(balanceofTextBox.Text);
				}
				invoiceRow["Received"] = 0;
				invoiceRow["CreatedBy"] = Program.UserID;
				invoiceRow["CreatedDate"] = DateTime.Now;
				invoiceRow["LineItem"] = "Balance";
				invoiceRow["PropertyRefNo"] = propertyRefNoTextBox.Text;
				if (paymentMethodComboBox.Text != "")
				{
					invoiceRow["PaymentMethod"] = "Credit Card";
					invoiceRow["PaymentType"] = paymentMethodComboBox.Text;
				}
				else
				{
					invoiceRow["PaymentMethod"] = "Cash";
					invoiceRow["PaymentType"] = "";
				}
				invoices.Rows.Add(invoiceRow);
				invoicesAdapter.Update(invoices);
				detailRow = invoiceDetails.NewRow();
				detailRow["InvoiceNo"] = BInvoiceNo;
				detailRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
				detailRow["Qty"] = 1;
				// The balance rent line mirrors the deposit split. With PerHoliCost 30 the
				// description reads "70% of Holiday Cost", with no decimals. The discount is the
				// rest of the booking discount (100 - 30 = 70). When ticked, Price is the balance
				// cost + 70 + the rent adjustment, so Price less Discount equals Total.
				if (PerHoliCost != 0m)
				{
					detailRow["InvDescription"] = (100m - PerHoliCost).ToString("0") + "% of Holiday Cost";
					if (chkPerHoliCost.Checked)
					{
						detailRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + (Convert.ToDecimal(txtDiscount.Text) - PerHoliCost * Convert.ToDecimal(txtDiscount.Text) / 100m) + rentAdjustment;
						detailRow["Discount"] = Convert.ToDecimal(txtDiscount.Text) - PerHoliCost * Convert.ToDecimal(txtDiscount.Text) / 100m;
					}
					else
					{
						detailRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + rentAdjustment;
						detailRow["Discount"] = Convert.ToDecimal(txtDiscount.Text) - PerHoliCost * Convert.ToDecimal(txtDiscount.Text) / 100m;
					}
					detailRow["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + rentAdjustment;
					if (IsApplyVat == "Yes")
					{
						// Balance VAT is the rate on the balance cost plus the whole rent
						// adjustment VAT. A balance cost of 700, VATRate 20, an adjustment of 50
						// and adjustment VAT of 10 give Total 750, Vat 150 and NetAmount 900.
						detailRow["Vat"] = VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100m + rentAdjustmentVat;
						detailRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + rentAdjustment + (VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100m + rentAdjustmentVat);
					}
					else
					{
						detailRow["Vat"] = "0.00";
						detailRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + rentAdjustment;
					}
				}
				else if (PerFixAmount != 0m)
				{
					// With a PerFixAmount deposit the balance line carries the whole booking
					// discount. When ticked, the discount is added back into Price, so Price less
					// Discount again equals Total.
					detailRow["InvDescription"] = "Balance of Holiday Cost";
					if (chkPerHoliCost.Checked)
					{
						detailRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtDiscount.Text) + rentAdjustment;
						detailRow["Discount"] = Convert.ToDecimal(txtDiscount.Text);
					}
					else
					{
						detailRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + rentAdjustment;
						detailRow["Discount"] = Convert.ToDecimal(txtDiscount.Text);
					}
					detailRow["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + rentAdjustment;
					if (IsApplyVat == "Yes")
					{
						detailRow["Vat"] = VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100m + rentAdjustmentVat;
						detailRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + rentAdjustment + VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100m + rentAdjustmentVat;
					}
					else
					{
						detailRow["Vat"] = "0.00";
						detailRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + rentAdjustment;
					}
				}
				else
				{
					// With neither deposit setting, the line is labelled "Holiday Cost" and priced
					// as in the PerFixAmount case.
					detailRow["InvDescription"] = "Holiday Cost";
					if (chkPerHoliCost.Checked)
					{
						detailRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtDiscount.Text) + rentAdjustment;
						detailRow["Discount"] = Convert.ToDecimal(txtDiscount.Text);
					}
					else
					{
						detailRow["Price"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + rentAdjustment;
						detailRow["Discount"] = Convert.ToDecimal(txtDiscount.Text);
					}
					detailRow["Total"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + rentAdjustment;
					if (IsApplyVat == "Yes")
					{
						detailRow["Vat"] = VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100m + rentAdjustmentVat;
						detailRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + rentAdjustment + VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100m + rentAdjustmentVat;
					}
					else
					{
						detailRow["Vat"] = "0.00";
						detailRow["NetAmount"] = Convert.ToDecimal(txtBalancHolidayCost.Text) + rentAdjustment;
					}
				}
				detailRow["CreatedBy"] = Program.UserID;
				detailRow["CreatedDate"] = DateTime.Now;
				detailRow["HiddenExtra"] = "";
				detailRow["LineType"] = "Rent";
				invoiceDetails.Rows.Add(detailRow);
				// Unticked grid rows, including unticked hidden extras, go on the balance invoice;
				// ticked rows were billed on the deposit invoice. When the deposit is zero, ticked
				// rows are therefore billed on neither invoice.
				foreach (DataGridViewRow row3 in tblBookingDetailsDataGridViewSummary.Rows)
				{
					if (!Convert.ToBoolean(row3.Cells["Select"].Value))
					{
						detailRow = invoiceDetails.NewRow();
						detailRow["InvoiceNo"] = BInvoiceNo;
						detailRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
						detailRow["InvDescription"] = row3.Cells["ItemDescription"].Value.ToString();
						detailRow["Qty"] = row3.Cells["Quantity"].Value.ToString();
						detailRow["Price"] = row3.Cells[3].Value.ToString();
						detailRow["Discount"] = row3.Cells[5].Value.ToString();
						detailRow["Total"] = (Convert.ToDecimal(row3.Cells[3].Value) * Convert.ToDecimal(row3.Cells["Quantity"].Value) - Convert.ToDecimal(row3.Cells[5].Value)).ToString();
						detailRow["NetAmount"] = (Convert.ToDecimal(row3.Cells[3].Value) * Convert.ToDecimal(row3.Cells["Quantity"].Value) - Convert.ToDecimal(row3.Cells[5].Value) + Convert.ToDecimal(row3.Cells[6].Value)).ToString();
						detailRow["Vat"] = row3.Cells[6].Value.ToString();
						detailRow["CreatedBy"] = Program.UserID;
						detailRow["CreatedDate"] = DateTime.Now;
						detailRow["HiddenExtra"] = row3.Cells["HiddenExtra"].Value.ToString();
						string isMoneyToOwnerCom = row3.Cells["IsMoneyToOwnerCom"].Value.ToString();
						extraRecipient = "";
						extraRecipientID = "";
						isMoneyToOwnerNoCom = row3.Cells["IsMoneyToOwnerNoCom"].Value.ToString();
						isMoneyToHMakerDeposit = row3.Cells["IsMoneyToHMakerDeposit"].Value.ToString();
						isMoneyToMainProvs = row3.Cells["IsMoneyToMainProvs"].Value.ToString();
						isMoneyToAgents = row3.Cells["IsMoneyToAgents"].Value.ToString();
						if (isMoneyToOwnerCom == "Y")
						{
							extraRecipient = "Owner";
							extraRecipientID = OwnerRefNo;
						}
						if (isMoneyToOwnerNoCom == "Y")
						{
							extraRecipient = "Owner";
							extraRecipientID = OwnerRefNo;
						}
						if (isMoneyToHMakerDeposit == "Y")
						{
							extraRecipient = "Holiday Maker";
							extraRecipientID = lnkHolidayMakerRefNo.Text;
						}
						if (isMoneyToMainProvs == "Y")
						{
							extraRecipient = "Maintenance Provider";
							extraRecipientID = row3.Cells["MainProvidersRefNo"].Value.ToString();
						}
						if (isMoneyToAgents == "Y")
						{
							extraRecipient = "Agent";
							extraRecipientID = "1";
						}
						detailRow["LineType"] = "Extra";
						detailRow["ExtraRecipient"] = extraRecipient;
						detailRow["ExtraRecipientID"] = extraRecipientID;
						detailRow["IsSurcharge"] = row3.Cells["IsSurchargeView"].Value.ToString();
						invoiceDetails.Rows.Add(detailRow);
					}
				}
				// Uses the balance surcharge box, again skipped only for the exact text "0.00".
				if (txtCardSurchargeBalance.Text != "0.00")
				{
					detailRow = invoiceDetails.NewRow();
					detailRow["InvoiceNo"] = BInvoiceNo;
					detailRow["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
					detailRow["InvDescription"] = "Card Surcharge";
					detailRow["Qty"] = 1;
					detailRow["Price"] = txtCardSurchargeBalance.Text;
					detailRow["Discount"] = "0.00";
					detailRow["Total"] = txtCardSurchargeBalance.Text;
					detailRow["Vat"] = "0.00";
					detailRow["NetAmount"] = txtCardSurchargeBalance.Text;
					detailRow["CreatedBy"] = Program.UserID;
					detailRow["CreatedDate"] = DateTime.Now;
					detailRow["HiddenExtra"] = "N";
					detailRow["LineType"] = "Surcharge";
					invoiceDetails.Rows.Add(detailRow);
				}
				// Sends only the balance rows, since the deposit rows were accepted by the earlier
				// Update.
				invoiceDetailsAdapter.Update(invoiceDetails);
				new QueriesTableAdapter().Register_Invoice(BInvoiceNo);
				tblBookingsTableAdapter bookingsAdapter = new tblBookingsTableAdapter();
				DB.tblBookingsDataTable bookings = new DB.tblBookingsDataTable();
				bookingsAdapter.Fill(bookings);
				// Both numbers are written to the booking. When the deposit was zero no deposit
				// invoice was created here, so DepositInvRefNo receives whatever DInvoiceNo held
				// before this call.
				DataRow[] bookingRows = bookings.Select("RefNo='" + bookingRefNoTextBox.Text.Replace("'", "''") + "'");
				bookingRows[0]["DepositInvRefNo"] = DInvoiceNo;
				bookingRows[0]["BalanceInvRefNo"] = BInvoiceNo;
				bookingsAdapter.Update(bookings);
			}
			catch (Exception exception)
			{
				// Logs the full exception text and shows a generic message. Rows already sent by
				// an earlier Update in this method stay saved, and IsEdit is left unchanged.
				Log.Error(exception.ToString());
				MessageBox.Show("Error occurred.", "Holiday Manager");
				Program.HideProgress();
				return;
			}
			// Reached only after a balance invoice is saved; the deposit-only return, the
			// CreateOneInvoice return and the catch all skip it.
			IsEdit = true;
		}
	}
}

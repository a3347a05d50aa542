/*
 * Builds or refreshes the line items of a booking's deposit invoice, then updates the invoice
 * header and the booking record. It loads the whole invoice-detail table into memory. It adds
 * rows, or updates rows found by invoice number and description, for the rent, a rent-change
 * adjustment, each extra in the summary grid, a negated entry for each inactive extra, and a card
 * surcharge. New items are saved through the table adapter and registered through stored-procedure
 * queries. It then reloads the invoice headers and writes the deposit amount and payment method.
 * When nothing is left to pay it removes the balance invoice, and finally it stamps the deposit
 * invoice number, and possibly the Full Paid status, onto the booking.
 */
namespace VELVATO
{
  using log4net;
  using System;
  using System.Data;
  using System.Data.OleDb;
  using System.Resources;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using System.Data.SqlClient;
  using VELVATO.DBTableAdapters;

  public partial class FormBookingViewEdit : Form
  {
    /// <summary>
    /// Reads form state (text boxes, grid cells, OldRent/OldDiscount/OldVat, VATRate, IsApplyVat,
    /// InActiveTotalExtra, depositSurcharge) and writes to tblInvoiceDetails, tblInvoices and
    /// tblBookings in that order. Edits made to existing rows stay in memory until a later Update
    /// call on the same table saves them.
    /// </summary>
    private void CreateDepositInvoice()
    {
      // These recipient flags are declared once and reused by both grid loops. They are
      // overwritten for each grid row before being tested.
      string isMoneyToOwnerNoComm = "";
      string isMoneyToHMakersDep = "";
      string isMoneyToMainProv = "";
      string isMoneyToAgent = "";
      string ExtRecipient = "";
      string ExtRecipientID = "";
      // The invoice headers are loaded here, but they are not edited until after the detail rows
      // are saved. They are refilled before that.
      DBTableAdapters.tblInvoicesTableAdapter invoicesTableAdapter = new DBTableAdapters.tblInvoicesTableAdapter();
      DB.tblInvoicesDataTable tblInvoicesDataTable = new DB.tblInvoicesDataTable();
      invoicesTableAdapter.Fill(tblInvoicesDataTable);
      // The full detail table is loaded so that the Select calls below can test for an existing
      // line in memory. New rows are added to this same table, so Update inserts them.
      DBTableAdapters.tblInvoiceDetailsTableAdapter tblInvoiceDetailsTableAdapter = new DBTableAdapters.tblInvoiceDetailsTableAdapter();
      DB.tblInvoiceDetailsDataTable dT = new DB.tblInvoiceDetailsDataTable();
      tblInvoiceDetailsTableAdapter.Fill(dT);
      DataRow row = null;
      // The booking details are refilled so the rent-adjustment lookup sees the rows currently in
      // the database.
      this.tblBookingDetailsTableAdapter.Fill(this.dB.tblBookingDetails);
      decimal rentAdjustment = 0m;
      decimal rentAdjustmentVat = 0m;
      // Only the first matching row is used. With no match, both adjustment amounts stay 0. A
      // DBNull cell becomes an empty string, which Convert.ToDecimal rejects with a
      // FormatException.
      DataRow[] rentAdjustmentRows = this.dB.tblBookingDetails.Select("BookingRefNo='" + this.bookingRefNoTextBox.Text + "' AND ItemDescription = 'Rent Adjustment'");
      if (rentAdjustmentRows.Length != 0)
      {
        rentAdjustment = Convert.ToDecimal(rentAdjustmentRows[0]["SellPricePrice"].ToString());
        rentAdjustmentVat = Convert.ToDecimal(rentAdjustmentRows[0]["VAT"].ToString());
      }
      // The rent text boxes are read only after this call, so the figures below come from the
      // state it leaves behind.
      this.ReCalculateRent(true);
      
      // A rent line is added only when no line exists with this invoice number and the deposit
      // label text as its description. An existing rent line is not changed by this block.
      if (dT.Select("InvoiceNo='" + this.txtDepositInvRefNo.Text + "' and InvDescription='" + this.lblPerDeposit.Text + "'").Length == 0)
      {
        row = dT.NewRow();
        row["InvoiceNo"] = this.txtDepositInvRefNo.Text;
        row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
        row["InvDescription"] = this.lblPerDeposit.Text;
        string depositDescription = this.lblPerDeposit.Text;
        row["Qty"] = 1;
        // Example: a holiday cost of 1000 with a rent adjustment of 50 gives a Price and Total of
        // 1050. The discount is stored separately and is not taken out of Total.
        decimal rentPrice = (Convert.ToDecimal(this.txtPerHolidayCost.Text) + rentAdjustment);
        row["Price"] = rentPrice;
        row["Discount"] = Convert.ToDecimal(this.txtDiscount.Text);
        row["Total"] = (Convert.ToDecimal(this.txtPerHolidayCost.Text) + rentAdjustment);
        // IsApplyVat must equal the exact string "Yes". Any other value takes the zero-VAT branch.
        if (this.IsApplyVat == "Yes")
        {
          // VAT is the rate applied to the holiday cost alone, plus the adjustment's own VAT.
          // Example: rate 20, cost 1000 and adjustment VAT 10 give 200 + 10 = 210. NetAmount is
          // then 1050 + 210 = 1260.
          row["Vat"] = ((this.VATRate * Convert.ToDecimal(this.txtPerHolidayCost.Text)) / 100M) + rentAdjustmentVat;
          row["NetAmount"] = ((Convert.ToDecimal(this.txtPerHolidayCost.Text) + rentAdjustment) + ((this.VATRate * Convert.ToDecimal(this.txtPerHolidayCost.Text)) / 100M)) + rentAdjustmentVat;
        }
        else
        {
          row["Vat"] = "0.00";
          row["NetAmount"] = ((Convert.ToDecimal(this.txtPerHolidayCost.Text) + rentAdjustment));
        }
        row["CreatedBy"] = Program.UserID;
        row["CreatedDate"] = DateTime.Now;
        row["HiddenExtra"] = "";
        row["LineType"] = "Rent";
        dT.Rows.Add(row);
        // The new row is saved before Register_InvoiceItem is called with the same invoice number
        // and description, so the registered item matches a stored line.
        tblInvoiceDetailsTableAdapter.Update(dT);
        new DBProcTableAdapters.QueriesTableAdapter().Register_InvoiceItem(this.txtDepositInvRefNo.Text, depositDescription, "H");
      }
      // This adds a line only for a booking with a nonzero status whose rent summary differs from
      // Rent. There is no existence check, so each call that meets the condition adds another
      // adjustment row.
      if ((this.status != 0) && (Convert.ToDecimal(this.txtRentSummary.Text) != this.Rent))
      {
        row = dT.NewRow();
        row["InvoiceNo"] = this.txtDepositInvRefNo.Text;
        row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
        row["InvDescription"] = "Adjustment of Holiday Cost";
        row["Qty"] = 1;
        // Each figure is the difference from the stored old values. Example: a summary of 1200
        // against an OldRent of 1000 gives a Price of 200. A discount of 100 against an
        // OldDiscount of 50 gives a Discount of 50 and a Total of 150. At a rate of 20, VAT is 20%
        // of (1200 - 100) = 220, minus an OldVat of 180, which is 40, so NetAmount is 190.
        row["Price"] = Convert.ToDecimal(this.txtRentSummary.Text) - this.OldRent;
        row["Discount"] = Convert.ToDecimal(this.txtDiscount.Text) - this.OldDiscount;
        row["Total"] = (Convert.ToDecimal(this.txtRentSummary.Text) - this.OldRent - (Convert.ToDecimal(this.txtDiscount.Text) - this.OldDiscount));
        if (this.IsApplyVat == "Yes")
        {
          row["Vat"] = ((this.VATRate * (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text))) / 100M) - this.OldVat;
          row["NetAmount"] = (Convert.ToDecimal(this.txtRentSummary.Text) - this.OldRent - (Convert.ToDecimal(this.txtDiscount.Text) - this.OldDiscount)) + (((this.VATRate * (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text))) / 100M) - this.OldVat);
        }
        else
        {
          row["Vat"] = 0;
          row["NetAmount"] = (Convert.ToDecimal(this.txtRentSummary.Text) - this.OldRent - (Convert.ToDecimal(this.txtDiscount.Text) - this.OldDiscount));
        }
        row["HiddenExtra"] = "";
        row["LineType"] = "Rent";
        row["CreatedBy"] = Program.UserID;
        row["CreatedDate"] = DateTime.Now;
        dT.Rows.Add(row);
        tblInvoiceDetailsTableAdapter.Update(dT);
        new DBProcTableAdapters.QueriesTableAdapter().Register_InvoiceItem(this.txtDepositInvRefNo.Text, "Adjustment of Holiday Cost", "H");
      }
     
      // The first pass writes one Extra line per grid row, active or not. It inserts the line if
      // the description is new on this invoice and otherwise overwrites it.
      foreach (DataGridViewRow gridRow in this.tblBookingDetailsDataGridViewSummary.Rows)
      {
        // Doubling single quotes keeps a description with an apostrophe from breaking the
        // DataTable filter expression.
        DataRow[] existingRows = dT.Select("InvoiceNo='" + this.txtDepositInvRefNo.Text + "' and InvDescription='" + gridRow.Cells["ItemDescription"].Value.ToString().Replace("'", "''") + "'");
        // The recipient fields are cleared for every row, so a row with no flag set does not
        // inherit the previous row's recipient.
        row = null;
        ExtRecipient = "";
        ExtRecipientID = "";
        if (existingRows.Length == 0)
        {
          row = dT.NewRow();
          row["InvoiceNo"] = this.txtDepositInvRefNo.Text;
          row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
          row["InvDescription"] = gridRow.Cells["ItemDescription"].Value.ToString();
          string invDescription = gridRow.Cells["ItemDescription"].Value.ToString();
          row["Qty"] = gridRow.Cells["Quantity"].Value.ToString();
          row["Price"] = gridRow.Cells["SellPrice"].Value.ToString();
          row["Discount"] = gridRow.Cells["AdditionalDiscountSummary"].Value.ToString();
          // Total is price times quantity minus discount, and NetAmount adds the grid VAT.
          // Example: 3 × 20 - 5 = 55, and with VAT of 11 the net is 66. The values are stored as
          // strings and converted by the column types.
          row["Total"] = ((Convert.ToDecimal(gridRow.Cells["SellPrice"].Value) * Convert.ToDecimal(gridRow.Cells["Quantity"].Value)) - Convert.ToDecimal(gridRow.Cells["AdditionalDiscountSummary"].Value)).ToString();
          row["NetAmount"] = (((Convert.ToDecimal(gridRow.Cells["SellPrice"].Value) * Convert.ToDecimal(gridRow.Cells["Quantity"].Value)) - Convert.ToDecimal(gridRow.Cells["AdditionalDiscountSummary"].Value)) + Convert.ToDecimal(gridRow.Cells["VATSummary"].Value)).ToString();
          row["Vat"] = gridRow.Cells["VATSummary"].Value.ToString();
          row["HiddenExtra"] = gridRow.Cells["HiddenExtra"].Value.ToString();
          string isMoneyToOwnerComm = gridRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
          isMoneyToOwnerNoComm = gridRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
          isMoneyToHMakersDep = gridRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
          isMoneyToMainProv = gridRow.Cells["IsMoneyToMainProv"].Value.ToString();
          isMoneyToAgent = gridRow.Cells["IsMoneyToAgent"].Value.ToString();
          // The flags are tested in sequence, so when several are "Y" the last one wins. The order
          // is owner with commission, owner without commission, holiday maker, maintenance
          // provider, then agent. The agent case stores the literal ID "1".
          if (isMoneyToOwnerComm == "Y")
          {
            ExtRecipient = "Owner";
            ExtRecipientID = this.OwnerRefNo;
          }
          if (isMoneyToOwnerNoComm == "Y")
          {
            ExtRecipient = "Owner";
            ExtRecipientID = this.OwnerRefNo;
          }
          if (isMoneyToHMakersDep == "Y")
          {
            ExtRecipient = "Holiday Maker";
            ExtRecipientID = this.lnkHolidayMakerRefNo.Text;
          }
          if (isMoneyToMainProv == "Y")
          {
            ExtRecipient = "Maintenance Provider";
            ExtRecipientID = gridRow.Cells["MainProviderRefNo"].Value.ToString();
          }
          if (isMoneyToAgent == "Y")
          {
            ExtRecipient = "Agent";
            ExtRecipientID = "1";
          }
          row["IsSurcharge"] = gridRow.Cells["IsSurchargeSummary"].Value.ToString();
          row["ExtraRecipient"] = ExtRecipient;
          row["ExtraRecipientID"] = ExtRecipientID;
          row["LineType"] = "Extra";
          row["CreatedBy"] = Program.UserID;
          row["CreatedDate"] = DateTime.Now;
          dT.Rows.Add(row);
          // Only new lines are saved and registered inside the loop. The update branch below
          // changes the row in memory, and the Update call after the surcharge step persists it.
          tblInvoiceDetailsTableAdapter.Update(dT);
          new DBProcTableAdapters.QueriesTableAdapter().Register_InvoiceItem(this.txtDepositInvRefNo.Text, invDescription, "H");
        }
        else
        {
          // An existing line keeps its invoice number, recipient and description. Its amounts and
          // recipient are refreshed, and it gets Modified stamps instead of Created ones.
          row = existingRows[0];
          row["Qty"] = gridRow.Cells["Quantity"].Value.ToString();
          row["Price"] = gridRow.Cells["SellPrice"].Value.ToString();
          row["Discount"] = gridRow.Cells["AdditionalDiscountSummary"].Value.ToString();
          row["Total"] = ((Convert.ToDecimal(gridRow.Cells["SellPrice"].Value) * Convert.ToDecimal(gridRow.Cells["Quantity"].Value)) - Convert.ToDecimal(gridRow.Cells["AdditionalDiscountSummary"].Value)).ToString();
          row["NetAmount"] = (((Convert.ToDecimal(gridRow.Cells["SellPrice"].Value) * Convert.ToDecimal(gridRow.Cells["Quantity"].Value)) - Convert.ToDecimal(gridRow.Cells["AdditionalDiscountSummary"].Value)) + Convert.ToDecimal(gridRow.Cells["VATSummary"].Value)).ToString();
          row["Vat"] = gridRow.Cells["VATSummary"].Value.ToString();
          row["HiddenExtra"] = gridRow.Cells["HiddenExtra"].Value.ToString();
          string isMoneyToOwnerComm = gridRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
          isMoneyToOwnerNoComm = gridRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
          isMoneyToHMakersDep = gridRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
          isMoneyToMainProv = gridRow.Cells["IsMoneyToMainProv"].Value.ToString();
          isMoneyToAgent = gridRow.Cells["IsMoneyToAgent"].Value.ToString();
          if (isMoneyToOwnerComm == "Y")
          {
            ExtRecipient = "Owner";
            ExtRecipientID = this.OwnerRefNo;
          }
          if (isMoneyToOwnerNoComm == "Y")
          {
            ExtRecipient = "Owner";
            ExtRecipientID = this.OwnerRefNo;
          }
          if (isMoneyToHMakersDep == "Y")
          {
            ExtRecipient = "Holiday Maker";
            ExtRecipientID = this.lnkHolidayMakerRefNo.Text;
          }
          if (isMoneyToMainProv == "Y")
          {
            ExtRecipient = "Maintenance Provider";
            ExtRecipientID = gridRow.Cells["MainProviderRefNo"].Value.ToString();
          }
          if (isMoneyToAgent == "Y")
          {
            ExtRecipient = "Agent";
            ExtRecipientID = "1";
          }
          row["IsSurcharge"] = gridRow.Cells["IsSurchargeSummary"].Value.ToString();
          row["ExtraRecipient"] = ExtRecipient;
          row["ExtraRecipientID"] = ExtRecipientID;
          row["LineType"] = "Extra";
          row["ModifiedBy"] = Program.UserID;
          row["ModifiedDate"] = DateTime.Now;
        }
      }
      // These hold the figures of the inactive row just processed and are passed to
      // UpdateInActiveExtraRegister for that row.
      decimal inactiveTotal = 0M;
      decimal inactiveVat = 0M;
      // The second pass over the same grid handles inactive rows only. Because the first loop has
      // already inserted a line for each description it did not find, an inactive extra is
      // normally matched here, and its line is rewritten with negated figures.
      foreach (DataGridViewRow inactiveRow in this.tblBookingDetailsDataGridViewSummary.Rows)
      {
        DataRow[] existingInactiveRows = dT.Select("InvoiceNo='" + this.txtDepositInvRefNo.Text + "' and InvDescription='" + inactiveRow.Cells["ItemDescription"].Value.ToString().Replace("'", "''") + "'");
        ExtRecipient = "";
        ExtRecipientID = "";
        // Only rows whose status cell reads exactly "Inactive" are processed. All other rows are
        // left as the first loop wrote them.
        if (inactiveRow.Cells["statusdataGridView"].Value.ToString() == "Inactive")
        {
          if (existingInactiveRows.Length == 0)
          {
            string newInvDescription = inactiveRow.Cells["ItemDescription"].Value.ToString();
            row = dT.NewRow();
            row["InvoiceNo"] = this.txtDepositInvRefNo.Text;
            row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
            row["InvDescription"] = inactiveRow.Cells["ItemDescription"].Value.ToString();
            // A positive quantity is negated both on the line and in the grid cell. The cell
            // change makes the Total below come out negative. Because the sign is flipped only
            // when the quantity is positive, a later call does not flip it back.
            if (Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value.ToString()) > 0M)
            {
              row["Qty"] = -Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value.ToString());
              inactiveRow.Cells["Quantity"].Value = -Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value.ToString());
            }
            else
            {
              row["Qty"] = Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value.ToString());
            }
            row["Price"] = inactiveRow.Cells["SellPrice"].Value.ToString();
            row["Discount"] = inactiveRow.Cells["AdditionalDiscountSummary"].Value.ToString();
            row["Total"] = ((Convert.ToDecimal(inactiveRow.Cells["SellPrice"].Value) * Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value)) - Convert.ToDecimal(inactiveRow.Cells["AdditionalDiscountSummary"].Value)).ToString();
            // Example: a quantity of 2 becomes -2, and at a price of 30 with no discount Total is
            // -60. inactiveTotal is its negation, 60.
            inactiveTotal = -((Convert.ToDecimal(inactiveRow.Cells["SellPrice"].Value) * Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value)) - Convert.ToDecimal(inactiveRow.Cells["AdditionalDiscountSummary"].Value));
            // NetAmount subtracts the grid VAT from the negative total. A VAT of 12 gives -72, Vat
            // is stored as -12, and inactiveVat keeps +12.
            row["NetAmount"] = ((Convert.ToDecimal(inactiveRow.Cells["SellPrice"].Value) * Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value)) - Convert.ToDecimal(inactiveRow.Cells["AdditionalDiscountSummary"].Value)) - Convert.ToDecimal(inactiveRow.Cells["VATSummary"].Value);
            inactiveVat = Convert.ToDecimal(inactiveRow.Cells["VATSummary"].Value);
            row["Vat"] = -Convert.ToDecimal(inactiveRow.Cells["VATSummary"].Value);
            string isMoneyToOwnerComm = inactiveRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
            isMoneyToOwnerNoComm = inactiveRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
            isMoneyToHMakersDep = inactiveRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
            isMoneyToMainProv = inactiveRow.Cells["IsMoneyToMainProv"].Value.ToString();
            isMoneyToAgent = inactiveRow.Cells["IsMoneyToAgent"].Value.ToString();
            if (isMoneyToOwnerComm == "Y")
            {
              ExtRecipient = "Owner";
              ExtRecipientID = this.OwnerRefNo;
            }
            if (isMoneyToOwnerNoComm == "Y")
            {
              ExtRecipient = "Owner";
              ExtRecipientID = this.OwnerRefNo;
            }
            if (isMoneyToHMakersDep == "Y")
            {
              ExtRecipient = "Holiday Maker";
              ExtRecipientID = this.lnkHolidayMakerRefNo.Text;
            }
            if (isMoneyToMainProv == "Y")
            {
              ExtRecipient = "Maintenance Provider";
              ExtRecipientID = inactiveRow.Cells["MainProviderRefNo"].Value.ToString();
            }
            if (isMoneyToAgent == "Y")
            {
              ExtRecipient = "Agent";
              ExtRecipientID = "1";
            }
            row["IsSurcharge"] = inactiveRow.Cells["IsSurchargeSummary"].Value.ToString();
            row["ExtraRecipient"] = ExtRecipient;
            row["ExtraRecipientID"] = ExtRecipientID;
            row["LineType"] = "Extra";
            row["CreatedBy"] = Program.UserID;
            row["CreatedDate"] = DateTime.Now;
            row["ModifiedBy"] = Program.UserID;
            row["ModifiedDate"] = DateTime.Now;
            dT.Rows.Add(row);
            // The register query runs only for descriptions listed in InActiveTotalExtra. It
            // passes the holiday-maker and booking references along with the positive total and
            // VAT.
            if (this.InActiveTotalExtra.Contains(inactiveRow.Cells["ItemDescription"].Value.ToString()))
            {
              new DBProcTableAdapters.QueriesTableAdapter().UpdateInActiveExtraRegister(this.lnkHolidayMakerRefNo.Text, this.BookingRefNo, this.txtDepositInvRefNo.Text, newInvDescription, new decimal?(inactiveTotal), new decimal?(inactiveVat));
            }
          }
          else
          {
            row = existingInactiveRows[0];
            // Only the quantity conversion is guarded. If it throws, Qty is set to -1, the grid
            // cell is left unchanged, and the exception is discarded.
            try
            {
              if (Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value.ToString()) > 0M)
              {
                row["Qty"] = -Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value.ToString());
                inactiveRow.Cells["Quantity"].Value = -Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value.ToString());
              }
              else
              {
                row["Qty"] = Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value.ToString());
              }
            }
            catch (Exception exception)
            {
              exception.ToString();
              row["Qty"] = "-1";
            }
            string existingInvDescription = inactiveRow.Cells["ItemDescription"].Value.ToString();
            row["Price"] = inactiveRow.Cells["SellPrice"].Value.ToString();
            row["Discount"] = inactiveRow.Cells["AdditionalDiscountSummary"].Value.ToString();
            row["Total"] = ((Convert.ToDecimal(inactiveRow.Cells["SellPrice"].Value) * Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value)) - Convert.ToDecimal(inactiveRow.Cells["AdditionalDiscountSummary"].Value)).ToString();
            inactiveTotal = -((Convert.ToDecimal(inactiveRow.Cells["SellPrice"].Value) * Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value)) - Convert.ToDecimal(inactiveRow.Cells["AdditionalDiscountSummary"].Value));
            row["NetAmount"] = ((Convert.ToDecimal(inactiveRow.Cells["SellPrice"].Value) * Convert.ToDecimal(inactiveRow.Cells["Quantity"].Value)) - Convert.ToDecimal(inactiveRow.Cells["AdditionalDiscountSummary"].Value)) - Convert.ToDecimal(inactiveRow.Cells["VATSummary"].Value);
            inactiveVat = Convert.ToDecimal(inactiveRow.Cells["VATSummary"].Value.ToString());
            row["Vat"] = -Convert.ToDecimal(inactiveRow.Cells["VATSummary"].Value.ToString());
            string isMoneyToOwnerComm = inactiveRow.Cells["IsMoneyToOwnerComm"].Value.ToString();
            isMoneyToOwnerNoComm = inactiveRow.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
            isMoneyToHMakersDep = inactiveRow.Cells["IsMoneyToHMakersDep"].Value.ToString();
            isMoneyToMainProv = inactiveRow.Cells["IsMoneyToMainProv"].Value.ToString();
            isMoneyToAgent = inactiveRow.Cells["IsMoneyToAgent"].Value.ToString();
            if (isMoneyToOwnerComm == "Y")
            {
              ExtRecipient = "Owner";
              ExtRecipientID = this.OwnerRefNo;
            }
            if (isMoneyToOwnerNoComm == "Y")
            {
              ExtRecipient = "Owner";
              ExtRecipientID = this.OwnerRefNo;
            }
            if (isMoneyToHMakersDep == "Y")
            {
              ExtRecipient = "Holiday Maker";
              ExtRecipientID = this.lnkHolidayMakerRefNo.Text;
            }
            if (isMoneyToMainProv == "Y")
            {
              ExtRecipient = "Maintenance Provider";
              ExtRecipientID = inactiveRow.Cells["MainProviderRefNo"].Value.ToString();
            }
            if (isMoneyToAgent == "Y")
            {
              ExtRecipient = "Agent";
              ExtRecipientID = "1";
            }
            row["IsSurcharge"] = inactiveRow.Cells["IsSurchargeSummary"].Value.ToString();
            row["ExtraRecipient"] = ExtRecipient;
            row["ExtraRecipientID"] = ExtRecipientID;
            row["LineType"] = "Extra";
            row["ModifiedBy"] = Program.UserID;
            row["ModifiedDate"] = DateTime.Now;
            // This matches the insert branch above. Registration is limited to descriptions in
            // InActiveTotalExtra and uses the figures just computed.
            if (this.InActiveTotalExtra.Contains(inactiveRow.Cells["ItemDescription"].Value.ToString()))
            {
              new DBProcTableAdapters.QueriesTableAdapter().UpdateInActiveExtraRegister(this.lnkHolidayMakerRefNo.Text, this.BookingRefNo, this.txtDepositInvRefNo.Text, existingInvDescription, new decimal?(inactiveTotal), new decimal?(inactiveVat));
            }
          }
        }
      }
      // This is a string comparison, so only the exact text "0.00" skips the surcharge step.
      if (this.txtCardSurChargeDeposit.Text != "0.00")
      {
        DataRow[] surchargeRows = dT.Select("InvoiceNo='" + this.txtDepositInvRefNo.Text + "' and InvDescription='Card Surcharge'");
        row = null;
        // A new surcharge line carries no discount and no VAT. All three amount columns take the
        // deposit surcharge text.
        if (surchargeRows.Length == 0)
        {
          row = dT.NewRow();
          row["InvoiceNo"] = this.txtDepositInvRefNo.Text;
          row["Recipient"] = Program.SystemSetups.FindBySystemKeyName("COMPANY_NAME")["SystemKeyValue"].ToString();
          row["InvDescription"] = "Card Surcharge";
          row["Qty"] = 1;
          row["Price"] = this.txtCardSurChargeDeposit.Text;
          row["Discount"] = 0;
          row["Total"] = this.txtCardSurChargeDeposit.Text;
          row["Vat"] = 0;
          row["NetAmount"] = this.txtCardSurChargeDeposit.Text;
          row["CreatedBy"] = Program.UserID;
          row["CreatedDate"] = DateTime.Now;
          row["HiddenExtra"] = "N";
          row["LineType"] = "Surcharge";
          dT.Rows.Add(row);
          tblInvoiceDetailsTableAdapter.Update(dT);
          new DBProcTableAdapters.QueriesTableAdapter().Register_InvoiceItem(this.txtDepositInvRefNo.Text, "Card Surcharge", "H");
        }
        else
        {
          decimal? paidSurcharge = null;
          row = surchargeRows[0];
          row["Qty"] = 1;
          row["Price"] = this.txtCardSurChargeDeposit.Text;
          row["Discount"] = "0.00";
          row["Total"] = this.txtCardSurChargeDeposit.Text;
          row["Vat"] = "0.00";
          row["NetAmount"] = this.txtCardSurChargeDeposit.Text;
          // paidSurcharge is the stored depositSurcharge minus the new text. Example: 15 stored
          // and 12 entered gives 3. The amount is registered only when the two differ.
          paidSurcharge = new decimal?(this.depositSurcharge - Convert.ToDecimal(this.txtCardSurChargeDeposit.Text));
          row["HiddenExtra"] = "N";
          row["LineType"] = "Surcharge";
          row["ModifiedBy"] = Program.UserID;
          row["ModifiedDate"] = DateTime.Now;
          // The surcharge edit is saved before Register_Surcharge runs, so the query sees the
          // updated line.
          tblInvoiceDetailsTableAdapter.Update(dT);
          if (this.depositSurcharge != Convert.ToDecimal(this.txtCardSurChargeDeposit.Text))
          {
            new VELVATO.DBProcTableAdapters.QueriesTableAdapter().Register_Surcharge(this.txtDepositInvRefNo.Text, "Card Surcharge", new decimal?(paidSurcharge.Value));
          }
        }
      }
      // This Update persists the in-memory edits from the update branches and from the inactive
      // pass. This includes inactive rows that were added without a save inside the loop.
      tblInvoiceDetailsTableAdapter.Update(dT);
      // The bookings are loaded only after all detail lines are saved.
      DBTableAdapters.tblBookingsTableAdapter tblBookingsTableAdapter = new DBTableAdapters.tblBookingsTableAdapter();
      DB.tblBookingsDataTable tblBookingsDataTable = new DB.tblBookingsDataTable();
      tblBookingsTableAdapter.Fill(tblBookingsDataTable);

      // The headers are refilled here so that the rows edited below reflect the database after the
      // detail saves and registrations.
      invoicesTableAdapter.Fill(tblInvoicesDataTable);
      // Every header for this booking and deposit invoice number gets the deposit amount as its
      // NetAmount. If there is no match, nothing changes here.
      foreach (DataRow invoiceRow in tblInvoicesDataTable.Select("BookingRefNo='" + this.BookingRefNo + "' and InvoiceNo='" + this.txtDepositInvRefNo.Text + "'"))
      {
        invoiceRow["NetAmount"] = Convert.ToDecimal(this.depositofTextBox.Text);
        // Received is set only when the status is "Full Paid". Otherwise the stored value is kept.
        if (this.cmbStatus.Text == "Full Paid")
        {
          invoiceRow["Received"] = Convert.ToDecimal(this.depositofTextBox.Text);
        }
        // The payment method comes from the booking-level card surcharge box, not the deposit one.
        // Any amount above 0 marks the invoice as paid by credit card, with the type taken from
        // the combo box.
        if (Convert.ToDecimal(this.txtCardSurCharge.Text) > 0M)
        {
          invoiceRow["PaymentMethod"] = "Credit Card";
          invoiceRow["PaymentType"] = this.paymentMethodComboBox.Text;
        }
        else
        {
          invoiceRow["PaymentMethod"] = "Cash";
          invoiceRow["PaymentType"] = "";
        }
        invoiceRow["ModifiedBy"] = Program.UserID;
        invoiceRow["ModifiedDate"] = DateTime.Now;
        invoiceRow["LineItem"] = "Deposit"; 
        
      }
      // When the balance text is exactly "0.00", the balance invoice headers are deleted and the
      // booking's BalanceInvRefNo is cleared. Indexing [0] assumes the booking row exists and
      // throws if it does not.
      if (this.balanceofTextBox.Text == "0.00")
      {
        foreach (DataRow balanceInvoiceRow in tblInvoicesDataTable.Select("BookingRefNo='" + this.BookingRefNo + "' and InvoiceNo='" + this.txtBalanceInvRefNo.Text + "'"))
        {
          balanceInvoiceRow.Delete();
        }
        tblBookingsDataTable.Select("RefNo='" + this.bookingRefNoTextBox.Text + "'")[0]["BalanceInvRefNo"] = "";
      }
      // This Update sends both the header edits and the balance-invoice deletions.
      invoicesTableAdapter.Update(tblInvoicesDataTable);
      DataRow[] bookingRows = tblBookingsDataTable.Select("RefNo='" + this.bookingRefNoTextBox.Text + "'");
      // The booking is again found by the reference in the text box, with the same assumption that
      // the row exists.
      bookingRows[0]["DepositInvRefNo"] = this.txtDepositInvRefNo.Text;
      if (this.cmbStatus.Text == "Full Paid")
      {
        bookingRows[0]["BookingStatus"] = "Full Paid";
      }
      // The bookings are saved last, after the invoice tables.
      tblBookingsTableAdapter.Update(tblBookingsDataTable);
      // IsEdit is set only after every save above has completed without an exception.
      this.IsEdit = true;
    }
  }
}

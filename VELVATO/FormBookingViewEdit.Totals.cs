/*
 * Works out the money figures on the booking edit form: the earlier rent, discount and VAT; the
 * prices and VAT of extra lines; the net holiday cost after discount, VAT and card surcharge; and
 * the owner and agency income. ReCalculateRent copies txtRentSummary into txtRent and sets
 * OldRent, OldDiscount and OldVat. CalculateTotal uses txtRent and the number of nights to price
 * each included row of the details grid, and splits the results into TotalExtra and
 * TotalHiddenExtra. CalculateDetails sums the summary grid, applies discount, VAT and the payment
 * surcharge, writes txtNetTotal, then copies txtRent back into txtRentSummary. CalculateSummary
 * shows txtNetTotal as the holiday cost beside income figures read for the booking. Form fields
 * such as VATRate, IsApplyVat, SurchargeSettings and IsFixedSurcharge carry over between these
 * calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {

        /// <summary>
        /// Sets OldRent, OldDiscount and OldVat from one of three sources: rows the GetOldRent
        /// adapter returns, the booking's active RENT lines, or the form's own text boxes. A
        /// nonzero status selects one of the first two; status 0 selects the text boxes.
        /// </summary>
        private void ReCalculateRent(bool isAdjust)
        {
            // The RENT-line branch adds to these fields, so they must start at zero or earlier
            // values would be counted again.
            OldRent = 0;
            OldDiscount = 0;
            OldVat = 0;

            // CalculateTotal reads txtRent, so this copy makes it price percentage fees against
            // the summary rent.
            txtRent.Text = txtRentSummary.Text;
            if (this.status != 0)
            {
                // The isAdjust flag is passed straight to the adapter, which decides which rows
                // come back.
                getOldRentTableAdapter.Fill(dB.GetOldRent, this.BookingRefNo, isAdjust);
                if (dB.GetOldRent.Rows.Count > 0)
                {
                    // Each row overwrites the fields rather than adding to them, so with several
                    // rows the last one wins. OldDiscount takes the DiscountRent field, not a
                    // column of the row.
                    foreach (DataRow dr in dB.GetOldRent.Select())
                    {
                        OldRent = Convert.ToDecimal(dr["SellPricePrice"]) * Convert.ToDecimal(dr["Quantity"]);
                        OldDiscount = DiscountRent;
                        OldVat = Convert.ToDecimal(dr["Vat"]);
                    }
                }
                else
                {
                    // Falls back to summing the booking's active RENT lines. Quotes in the
                    // reference are doubled so the filter expression still parses. For example,
                    // lines of 400 x 1 and 50 x 2 give OldRent 500.
                    foreach (DataRow dr in dB.tblBookingDetails.Select("BookingRefNo='" + (this.BookingRefNo ?? string.Empty).Replace("'", "''") + "' and LineType='RENT' and Status='Active'"))
                    {
                        OldRent += Convert.ToDecimal(dr["SellPricePrice"]) * Convert.ToDecimal(dr["Quantity"]);
                        OldDiscount += Convert.ToDecimal(dr["AdditionalDiscount"]);
                        OldVat += Convert.ToDecimal(dr["Vat"]);
                    }
                }
            }
            else
            {
                // There is no try here, so non-numeric text in txtRentSummary or txtDiscount
                // throws to the caller.
                OldRent = Convert.ToDecimal(this.txtRentSummary.Text);
                OldDiscount = Convert.ToDecimal(this.txtDiscount.Text);
                if (this.IsApplyVat == "Yes")
                {
                    // VATRate and IsApplyVat are the values CalculateDetails loads from system
                    // setups. Example: rate 20, rent 500, discount 50 gives 20 * 450 / 100 = 90.
                    OldVat = VATRate * (OldRent - OldDiscount) / 100;
                }
                else
                {
                    OldVat = 0;
                }
            }
        }


        /// <summary>
        /// Prices every included row of the details grid and writes Price, line total and VatAmount
        /// back into the grid. Rows marked IsHolidayCost "Y" add to the hidden total; the other
        /// included rows add to the extra total. At the end it fills the extra-total text boxes.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                decimal Price = 0;
                decimal NumReq = 0;
                Decimal ExtraRent = 0;
                Decimal EVatRent = 0;
                Decimal HiddenExtraRent = 0;

                Decimal Rent = 0;
                Decimal EVat;
                EVat = 0;

                try
                {
                    // Text that does not parse leaves Rent at 0, which makes every
                    // percent-of-holiday fee 0.
                    Rent = Convert.ToDecimal(txtRent.Text);
                }
                catch (Exception)
                {

                }

                var startdate = bookingFromDateTimePicker.Value;
                var enddate = bookingToDateTimePicker.Value;
                var x = (enddate - startdate);
                // TimeSpan.Days counts whole days and drops the rest, so 7 days 23 hours gives 7
                // nights. An end date before the start date gives a negative count.
                int dnumber = x.Days;

                foreach (DataGridViewRow row in tblBookingDetailsDataGridView.Rows)
                {
                    // Hidden holiday-cost rows; excluded rows are skipped entirely.
                    if (Convert.ToBoolean(row.Cells["Include"].Value) == true && row.Cells["IsHolidayCost"].Value.ToString() == "Y")
                    {
                        // The VAT rate is read from the VATRATE setting for each row.
                        EVat = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]);

                        // The first positive fee wins, in this order: set amount, per night, per
                        // week, percent of holiday. If none is positive, the price already in the
                        // cell is kept.
                        if (row.Cells["SetAmountFee"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["SetAmountFee"].Value) > 0)
                        {
                            // Unlike the other fee kinds, a set amount is not written to the Price
                            // cell here. It reaches the grid only through the write to column
                            // index 4 below.
                            Price = Convert.ToDecimal(row.Cells["SetAmountFee"].Value);
                        }
                        else if (row.Cells["PerNightFee"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["PerNightFee"].Value) > 0)
                        {
                            Price = Convert.ToDecimal(row.Cells["PerNightFee"].Value) * dnumber;
                            row.Cells["Price"].Value = Price;
                        }
                        else if (row.Cells["PerWeekFee"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["PerWeekFee"].Value) > 0)
                        {
                            // Weeks round up. 10 nights gives 1.43 against 1, so 2 weeks are
                            // charged; 14 nights gives exactly 2; 0 nights gives 0.
                            double dNumWeek = dnumber / 7d;
                            int dw = dnumber / 7;
                            if (dNumWeek > dw)
                            {
                                dw = dw + 1;
                            }
                            Price = Convert.ToDecimal(row.Cells["PerWeekFee"].Value) * dw;
                            row.Cells["Price"].Value = Price;
                        }
                        else if (row.Cells["PercentOfHolidayFee"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["PercentOfHolidayFee"].Value) > 0)
                        {
                            // Example: a 10 percent fee on a rent of 800 gives 80.
                            Price = Convert.ToDecimal(row.Cells["PercentOfHolidayFee"].Value) * Rent / 100;
                            row.Cells["Price"].Value = Price;
                        }
                        else
                        {
                            Price = Convert.ToDecimal(row.Cells["Price"].Value);
                        }

                        // An empty quantity is filled from DefaultQuantity before use.
                        if (row.Cells["NumReq"].Value == null)
                        {
                            row.Cells["NumReq"].Value = row.Cells["DefaultQuantity"].Value;
                        }
                        NumReq = Convert.ToDecimal(row.Cells["NumReq"].Value);

                        HiddenExtraRent = HiddenExtraRent + (Price * NumReq);

                        // Columns 4 and 9 are written by position, so reordering the grid's
                        // columns changes which cells get the price and the line total.
                        row.Cells[4].Value = Price;
                        row.Cells[9].Value = Price * NumReq;

                        // A discount larger than the row's Total cancels the whole pass. The
                        // discount is reset to 0 and the method returns before the totals at the
                        // end are written, so the text boxes keep their earlier values.
                        if (row.Cells["AdditionalDiscount"].Value != null && Convert.ToDecimal(row.Cells["Total"].Value) < Convert.ToDecimal(row.Cells["AdditionalDiscount"].Value))
                        {
                            MessageBox.Show("Additional discount not more than Total.", "Holiday Manager");
                            row.Cells["AdditionalDiscount"].Value = 0;
                            return;
                        }
                        else
                        {
                            if (row.Cells["IsVAT"].Value.ToString() == "Y")
                            {
                                if (row.Cells["AdditionalDiscount"].Value != null)
                                {
                                    // VAT is charged on the line total less the row's discount.
                                    // Example: rate 20, total 150, discount 30 gives 24.
                                    EVatRent = (EVat * (Convert.ToDecimal(row.Cells[9].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscount"].Value)) / 100);
                                    // Rounds to two places, midpoint away from zero, only when the
                                    // amount's default string form is exactly five characters
                                    // long. Otherwise the unrounded amount is kept.
                                    if (EVatRent.ToString().Length == 5)
                                    {
                                        EVatRent = Math.Round(EVatRent, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    EVatRent = (EVat * Convert.ToDecimal(row.Cells[9].Value) / 100);
                                    if (EVatRent.ToString().Length == 5)
                                    {
                                        EVatRent = Math.Round(EVatRent, 2, MidpointRounding.AwayFromZero);
                                    }
                                }                                
                                row.Cells["VatAmount"].Value = EVatRent;
                            }
                            else
                            {
                                row.Cells["VatAmount"].Value = 0;
                                EVatRent = 0;
                            }
                        }
                        // The hidden total includes each row's VAT as well as its price.
                        HiddenExtraRent = HiddenExtraRent + EVatRent;
                    }
                    else if (Convert.ToBoolean(row.Cells["Include"].Value) == true)
                    {

                        // Included rows that are not hidden holiday costs; they feed ExtraRent
                        // with the same pricing and VAT rules.
                        EVat = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]);

                        // Here every positive fee is also written into the Price cell, so the
                        // read-back below sees it.
                        if (row.Cells["SetAmountFee"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["SetAmountFee"].Value) > 0)
                        {
                            Price = Convert.ToDecimal(row.Cells["SetAmountFee"].Value);
                            row.Cells["Price"].Value = Price;
                        }
                        else if (row.Cells["PerNightFee"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["PerNightFee"].Value) > 0)
                        {
                            Price = Convert.ToDecimal(row.Cells["PerNightFee"].Value) * dnumber;
                            row.Cells["Price"].Value = Price;
                        }
                        else if (row.Cells["PerWeekFee"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["PerWeekFee"].Value) > 0)
                        {
                            double dNumWeek = dnumber / 7d;
                            int dw = dnumber / 7;
                            if (dNumWeek > dw)
                            {
                                dw = dw + 1;
                            }
                            Price = Convert.ToDecimal(row.Cells["PerWeekFee"].Value) * dw;
                            row.Cells["Price"].Value = Price;
                        }
                        else if (row.Cells["PercentOfHolidayFee"].Value != DBNull.Value && Convert.ToDecimal(row.Cells["PercentOfHolidayFee"].Value) > 0)
                        {
                            Price = Convert.ToDecimal(row.Cells["PercentOfHolidayFee"].Value) * Rent / 100;
                            row.Cells["Price"].Value = Price;
                        }

                        // Both arms read the Price cell, so the price used is whatever the cell
                        // holds: the fee just written, or the existing price when no fee applied.
                        if(Price == 0)
                        {
                            Price = Convert.ToDecimal(row.Cells["Price"].Value);
                        }
                        else
                        {
                            Price = Convert.ToDecimal(row.Cells["Price"].Value);
                        }
                        // An empty quantity is filled from DefaultQuantity here as well.
                        if (row.Cells["NumReq"].Value == null)
                        {
                            row.Cells["NumReq"].Value = row.Cells["DefaultQuantity"].Value;
                        }
                        NumReq = Convert.ToDecimal(row.Cells["NumReq"].Value);
                        // ExtraRent collects price times quantity here and the row's VAT further
                        // down.
                        ExtraRent = ExtraRent + (Price * NumReq);


                        row.Cells["Price"].Value = Price;
                        row.Cells[9].Value = Price * NumReq;

                        // Same check as for hidden rows: an oversized discount is reset and the
                        // pass stops without updating totals.
                        if (row.Cells["AdditionalDiscount"].Value != null && Convert.ToDecimal(row.Cells["Total"].Value) < Convert.ToDecimal(row.Cells["AdditionalDiscount"].Value))
                        {
                            MessageBox.Show("Additional discount not more than Total.", "Holiday Manager");
                            row.Cells["AdditionalDiscount"].Value = 0;
                            return;
                        }
                        else
                        {
                            if (row.Cells["IsVAT"].Value.ToString() == "Y")
                            {
                                if (row.Cells["AdditionalDiscount"].Value != null)
                                {
                                    // VAT on the discounted line total, rounded under the same
                                    // five-character rule.
                                    EVatRent = (EVat * (Convert.ToDecimal(row.Cells[9].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscount"].Value)) / 100);
                                    if (EVatRent.ToString().Length == 5)
                                    {
                                        EVatRent = Math.Round(EVatRent, 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else
                                {
                                    EVatRent = (EVat * Convert.ToDecimal(row.Cells[9].Value) / 100);
                                    if (EVatRent.ToString().Length == 5)
                                    {
                                        EVatRent = Math.Round(EVatRent, 2, MidpointRounding.AwayFromZero);
                                    }
                                }                                
                                row.Cells["VatAmount"].Value = EVatRent;
                            }
                            else
                            {
                                row.Cells["VatAmount"].Value = 0;
                                EVatRent = 0;
                            }
                        }
                        // This branch's VAT goes into the extra total.
                        ExtraRent = ExtraRent + EVatRent;                        
                    }
                }

                // The two totals are stored in form fields as well as shown.
                TotalExtra = ExtraRent;
                TotalHiddenExtra = HiddenExtraRent;

                txtTotalRent.Text = txtRent.Text;
                // Example: extras 120.50 and hidden 30.00 show a total extra of 150.50 and an
                // inclusive extra of 30.00.
                txtTotalExtra.Text = (TotalExtra + TotalHiddenExtra).ToString("0.00");
                txtInclusiveExtra.Text = TotalHiddenExtra.ToString("0.00");

                txtHmakerRent.Text = txtRent.Text;
                // This subtracts the hidden total from the two-decimal text, so it equals
                // ExtraRent rounded to two places, 120.50 in the example.
                txtHmakerExtra.Text = (Convert.ToDecimal(txtTotalExtra.Text) - TotalHiddenExtra).ToString("0.00");
            }
            catch(Exception ex)
            {
                // Any failure, such as an empty cell or unparsable value, is only logged. Grid
                // cells and text boxes keep whatever was written before it.
                Log.Error(ex.ToString());
            }



        }


        /// <summary>
        /// Builds the net holiday cost: rent plus active summary lines, less the discount, plus
        /// rent VAT, the card surcharge and, when a balance is showing, active surcharge lines. It
        /// also sets the deposit label and writes the discount and VAT text boxes.
        /// </summary>
        private void CalculateDetails()
        {
            decimal Rent, tmpDiscountPer, tmpDiscountFixed;
            decimal Surcharge = 0;
            decimal VATRent = 0;
            decimal oldHiddenVat = 0;
            decimal iExtHidden = 0;
            decimal FlagSurchage = 0;
            decimal NetTotal = 0;
            decimal iHiddenExtra = 0;
            decimal iHiddenVAT = 0;
            decimal yHiddenVAT = 0;
             

            try
            {
                // An unparsable summary rent counts as 0.
                Rent = Convert.ToDecimal(txtRentSummary.Text);
            }
            catch (Exception ex)
            {
                ex.ToString();
                Rent = 0;
            }

            try
            {
                // The label's sign is dropped, so "-10" and "10" both give a 10 percent discount.
                // Text that does not parse gives 0.
                if (Convert.ToDecimal(lblDiscountPer.Text) < 0)
                {
                    tmpDiscountPer = Convert.ToDecimal(lblDiscountPer.Text) * -1;
                }
                else
                {
                    tmpDiscountPer = Convert.ToDecimal(lblDiscountPer.Text);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                tmpDiscountPer = 0;
            }

            try
            {
                // The fixed discount follows the same rule: the sign is dropped and unparsable
                // text gives 0.
                if (Convert.ToDecimal(lblDiscountFixed.Text) < 0)
                {
                    tmpDiscountFixed = Convert.ToDecimal(lblDiscountFixed.Text) * -1;
                }
                else
                {
                    tmpDiscountFixed = Convert.ToDecimal(lblDiscountFixed.Text);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
                tmpDiscountFixed = 0;
            }

            // Total Number Of Night of Booking.
            var startdate = bookingFromDateTimePicker.Value;
            var enddate = bookingToDateTimePicker.Value;
            var x = (enddate - startdate);
            int dnumber = x.Days;

            // Both fields are kept on the form; ReCalculateRent's status-0 branch uses them.
            VATRate = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]);
            IsApplyVat = Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"].ToString();


            // The setting counts as unset only when it is empty or exactly "0.00". A value of "0"
            // still takes this branch, giving PerHoliCost 0.
            if ((Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_DEPOSITE")["SystemKeyValue"].ToString()) != "" && (Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_DEPOSITE")["SystemKeyValue"].ToString()) != "0.00")
            {
                PerHoliCost = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_DEPOSITE")["SystemKeyValue"]);
                // The format "0" shows the percentage without decimals.
                lblPerDeposit.Text = PerHoliCost.ToString("0") + "% of Holiday Cost";
            }
            else if ((Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_FIXED_AMOUNT")["SystemKeyValue"].ToString()) != "" && (Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_FIXED_AMOUNT")["SystemKeyValue"].ToString()) != "0.00")
            {
                // PerHoliCost is not changed in this branch.
                PerFixAmount = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("BOOKING_PER_FIXED_AMOUNT")["SystemKeyValue"]);
                lblPerDeposit.Text = "Deposit of Holiday Cost";
            }
            else
            {
                PerHoliCost = 0;
                lblPerDeposit.Text = "Holiday Cost";
            }


            // Each summary line's amount is SellPrice x Quantity - discount + VAT. Lines flagged
            // HiddenExtra "Y" are skipped.
            foreach (DataGridViewRow row in tblBookingDetailsDataGridViewSummary.Rows)
            {
                // A balance that is empty or "0.00" selects the first branch. The two branches
                // differ only in where active surcharge lines and their VAT are collected.
                if (balanceofTextBox.Text == "0.00" || balanceofTextBox.Text == "")
                {
                    if (row.Cells["HiddenExtra"].Value.ToString() != "Y")
                    {
                        if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                // Inactive lines use a negated quantity. Price 100, quantity 2,
                                // discount 10 and VAT 38 give -200 - 10 + 38 = -172. Each row
                                // replaces the previous value instead of adding to it.
                                iHiddenExtra = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {                                
                                iHiddenExtra = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }

                            yHiddenVAT = Convert.ToDecimal(row.Cells["VATSummary"].Value);
                        }
                        else
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                // With no balance showing, active surcharge lines add to
                                // FlagSurchage, which does not enter the net total below.
                                FlagSurchage = FlagSurchage + (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {                                
                                // Example: price 100, quantity 2, discount 10 and VAT 38 add 228
                                // to NetTotal.
                                NetTotal = NetTotal + (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            // VAT of active lines collects here when no balance is showing, so
                            // txtVAT below shows only rent VAT.
                            oldHiddenVat = oldHiddenVat + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                        }
                    }
                }
                else
                {
                    if (row.Cells["HiddenExtra"].Value.ToString() != "Y")
                    {
                        if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                iHiddenExtra = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {                                
                                iHiddenExtra = (Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }

                            yHiddenVAT = Convert.ToDecimal(row.Cells["VATSummary"].Value);
                        }
                        else
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                // With a balance showing, active surcharge lines collect in
                                // iExtHidden, which is added after the card surcharge is worked
                                // out.
                                iExtHidden = iExtHidden + (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {                                
                                NetTotal = NetTotal + (Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            // This VAT is added to the rent VAT shown in txtVAT.
                            iHiddenVAT = iHiddenVAT + Convert.ToDecimal(row.Cells["VATSummary"].Value.ToString());
                        }
                    }
                }
            }

            string BalanceOf = balanceofTextBox.Text;

            // The holiday cost before discount is the rent plus active non-surcharge lines.
            decimal sHoliCost = Rent + NetTotal;
            // Surcharge holds the discount at this point. Ticking the override takes the typed
            // discount instead of the computed one.
            if (chkDisOverride.Checked == true)
            {
                Surcharge = Convert.ToDecimal(txtDiscount.Text);
            }
            else
            {
                // Example: 10 percent of rent 800 plus a fixed 25 gives 105.
                Surcharge = tmpDiscountPer * Rent / 100 + tmpDiscountFixed;
                txtDiscount.Text = Surcharge.ToString("0.00");
            }


            if (this.IsApplyVat == "Yes")
            {
                // VAT is charged on the rent less the discount only; the summary lines already
                // carry their own VAT. Example: 20 * (800 - 105) / 100 = 139.
                VATRent = VATRate * (Rent - Surcharge) / 100;
                txtVAT.Text = (VATRent + iHiddenVAT).ToString("0.00");
            }
            else
            {
                txtVAT.Text = (iHiddenVAT).ToString("0.00");
            }

            // Rent now holds the running net total.
            Rent = sHoliCost - Surcharge + VATRent;            

            // The card type is matched by its description; quotes are doubled for the filter. With
            // no method selected, the surcharge settings from the previous call stay in force.
            if (paymentMethodComboBox.SelectedIndex != -1)
            {
                string PaymentMethod = paymentMethodComboBox.Text;
                foreach (DataRow row in dB.tblEnumCardTypes.Select("Description='" + PaymentMethod.ToString().Replace("'", "''") + "'"))
                {
                    // Only the exact text "0.0000" counts as no percentage and switches to the
                    // fixed amount. If several types match, the last one wins.
                    if (row["PerSurcharge"].ToString() == "0.0000")
                    {
                        SurchargeSettings = row["FixedAmount"].ToString();
                        IsFixedSurcharge = true;
                    }
                    else
                    {
                        SurchargeSettings = row["PerSurcharge"].ToString();
                        IsFixedSurcharge = false;
                    }
                }
            }


            if (IsFixedSurcharge == true)
            {
                // A balance due date after the deposit due date means two payments, so the fixed
                // surcharge is charged twice.
                if (balanceofDueDateDateTimePicker.Value > depositofDueDateDateTimePicker.Value)
                {
                    Surcharge = Convert.ToDecimal(SurchargeSettings);
                    Rent = Rent + (Surcharge * 2) + iExtHidden;
                }
                else
                {
                    Surcharge = Convert.ToDecimal(SurchargeSettings);
                    Rent = Rent + Surcharge + iExtHidden;
                }
            }
            else
            {
                // The percentage applies to the total including VAT. Example: 2 percent of 1000
                // adds 20; iExtHidden is then added without surcharge.
                Surcharge = Convert.ToDecimal(SurchargeSettings) * Rent / 100;
                Rent = Rent + Surcharge + iExtHidden;
            }

            txtNetTotal.Text = Rent.ToString("0.00");
            // txtRent is copied back so the next call starts from it.
            txtRentSummary.Text = txtRent.Text;
        }

        /// <summary>
        /// Shows the net total as the holiday cost and fills the owner and agency income boxes from
        /// the first row the OwnerOrAgencyIncome adapter returns for this booking and property.
        /// </summary>
        private void CalculateSummary()
        {
            VELVATO.DBProcTableAdapters.OwnerOrAgencyIncomeTableAdapter adp = new VELVATO.DBProcTableAdapters.OwnerOrAgencyIncomeTableAdapter();
            DBProc.OwnerOrAgencyIncomeDataTable _dbOwnerOrAgencyIncome = new DBProc.OwnerOrAgencyIncomeDataTable();
            // The fill is outside the try, so a failure here reaches the caller.
            adp.Fill(_dbOwnerOrAgencyIncome, this.BookingRefNo, this.propertyRefNoTextBox.Text);
            try
            {
                // This copies whatever txtNetTotal holds, so CalculateDetails must have run for
                // the figure to be current.
                txtTotalHolidayCost.Text = txtNetTotal.Text;
                // Only the first row is read. With no rows, Rows[0] throws and the catch below
                // handles it.
                decimal OwnerIncome = Convert.ToDecimal(_dbOwnerOrAgencyIncome.Rows[0]["OwnerIncome"].ToString());
                decimal AgentIncome = Convert.ToDecimal(_dbOwnerOrAgencyIncome.Rows[0]["AgentIncome"].ToString());
                decimal AgentIncomeHoliday = Convert.ToDecimal(_dbOwnerOrAgencyIncome.Rows[0]["AgentIncomeHoliday"].ToString());
                decimal HmakerDeposit = Convert.ToDecimal(_dbOwnerOrAgencyIncome.Rows[0]["HmakerDeposit"].ToString());
                decimal OtherExtra = Convert.ToDecimal(_dbOwnerOrAgencyIncome.Rows[0]["OtherExtra"].ToString());


                txtOwnerIncome.Text = OwnerIncome.ToString("0.00");
                txtAgencyIncomeSubOwner.Text = AgentIncome.ToString("0.00");
                txtAgencyIncomeSubHmaker.Text = AgentIncomeHoliday.ToString("0.00");
                txtHmakerDeposit.Text = HmakerDeposit.ToString("0.00");
                txtOtherExtra.Text = OtherExtra.ToString("0.00");
            }
            catch (Exception ex)
            {
                ex.ToString();
                // On failure the progress display is hidden. Boxes written before the failing read
                // keep their new text; the rest keep their old text.
                Program.HideProgress();
            }
        }
    }
}

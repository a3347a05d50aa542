/*
 * Works out the money figures for a booking form from its two grids, the date pickers and the
 * system setup values. CalculateTotal prices each ticked row of the details grid from its fee
 * columns, writes Price, Total and VatAmount back into the row, and sums rows marked as holiday
 * cost apart from the rest into TotalExtra and TotalHiddenExtra. CalculateDetails reads rent,
 * discount settings, summary-grid lines, VAT settings and the chosen payment method to produce
 * VAT, card surcharge and net total. It then splits those figures into deposit and balance parts
 * by comparing the two due dates. Several fields persist between calls and are read or refreshed
 * here: VATRate, IsApplyVat, SurchargeSettings and IsFixedSurcharge.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace VELVATO
{
    public partial class FormBookingNew : Form
    {
        /// <summary>
        /// Each ticked row is priced by the same rules in both branches; the branches differ only
        /// in which accumulators they add to. A discount larger than a row's total stops the method
        /// early, after earlier rows' cells were already rewritten, and leaves TotalExtra,
        /// TotalHiddenExtra and the text boxes as they were.
        /// </summary>
        void CalculateTotal()
        {
            decimal PriceTotal = 0;
            decimal NumReq = 0;
            decimal ExtraTotal = 0;
            decimal HiddenExtraTotal = 0;
            decimal VatTotal = 0;
            decimal HiddenVatTotal = 0;
            decimal Price = 0;
            decimal VATRate = 0;
            decimal TotalAdditionalDis = 0;
            decimal HiddenAdditionalDisTotal = 0;
            // Unparseable or empty rent text falls back to 0 in the catch, so any
            // PercentOfHolidayFee price then comes out as 0.
            decimal myRent;
            try
            {
                myRent = Convert.ToDecimal(txtRent.Text);

            }
            catch (Exception exc)
            {
                exc.ToString();
                myRent = 0;

            }

            DateTime dtStart = bookingFromDateTimePicker.Value;
            TimeSpan ts = bookingToDateTimePicker.Value - dtStart;
            // TimeSpan.Days drops partial days, so 7 days 23 hours counts as 7 nights. A To date
            // before the From date gives a negative count, and with it a negative per-night price.
            int diff = ts.Days;
            foreach (DataGridViewRow row in tblBookingDetailsDataGridView.Rows)
            {
                // Convert.ToBoolean turns a null cell into false, so rows whose Include box was
                // never touched are skipped.
                if (Convert.ToBoolean(row.Cells["Include"].Value))
                {
                    // Reset per row, so a row with no positive fee column is priced at 0 instead
                    // of inheriting the previous row's price.
                    Price = 0;
                    // Holiday-cost rows keep their VAT in HiddenVatTotal, while the else branch
                    // folds VAT straight into PriceTotal.
                    if (row.Cells["IsHolidayCost"].Value.ToString() == "Y")
                    {
                        VATRate = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]);

                        // Fee columns are tried in a fixed priority, and the first non-null
                        // positive one wins; a row with both SetAmountFee and PerNightFee is
                        // charged the set amount only.
                        if ((row.Cells["SetAmountFee"].Value != DBNull.Value) && (Convert.ToDecimal(row.Cells["SetAmountFee"].Value) > 0))
                        {
                            Price = Convert.ToDecimal(row.Cells["SetAmountFee"].Value);
                        }
                        else if ((row.Cells["PerNightFee"].Value != DBNull.Value) && (Convert.ToDecimal(row.Cells["PerNightFee"].Value) > 0))
                        {
                            Price = Convert.ToDecimal(row.Cells["PerNightFee"].Value) * diff;
                        }
                        else if ((row.Cells["PerWeekFee"].Value != DBNull.Value) && (Convert.ToDecimal(row.Cells["PerWeekFee"].Value) > 0))
                        {
                            // Whole weeks are rounded up by comparing real and integer division:
                            // 10 nights gives 1.43 against 1, so 2 weeks; 14 nights gives 2.0
                            // against 2, so it stays at 2.
                            double tempnum1 = diff / 7.00;
                            int tempnum2 = diff / 7;
                            if (tempnum1 > tempnum2)
                            {
                                tempnum2 += 1;
                            }
                            Price = Convert.ToDecimal(row.Cells["PerWeekFee"].Value) * tempnum2;// rounds up to the nearest week
                        }
                        else if ((row.Cells["PercentOfHolidayFee"].Value != DBNull.Value) && (Convert.ToDecimal(row.Cells["PercentOfHolidayFee"].Value) > 0))
                        {
                            // Percentage of the rent: 10 percent of a 500 rent gives a price of
                            // 50.
                            Price = Convert.ToDecimal(row.Cells["PercentOfHolidayFee"].Value) * myRent / 100;
                        }

                        // A blank quantity is taken as 1 and written back so the grid shows the
                        // quantity that was priced.
                        if (row.Cells["NumReq"].Value == null)
                        {
                            row.Cells["NumReq"].Value = 1;
                        }
                        NumReq = Convert.ToDecimal(row.Cells["NumReq"].Value);
                        HiddenExtraTotal = HiddenExtraTotal + Price * NumReq;
                        row.Cells["Price"].Value = Price;
                        row.Cells["Total"].Value = Price * NumReq;

                        // A row's AdditionalDiscount may not exceed its Total; with Total 40 and
                        // discount 50, the user is warned, the discount is zeroed and the whole
                        // calculation stops.
                        if (row.Cells["AdditionalDiscount"].Value != null)
                        {
                            if (Convert.ToDecimal(row.Cells["Total"].Value) < Convert.ToDecimal(row.Cells["AdditionalDiscount"].Value))
                            {
                                MessageBox.Show("Additional discount not more than Total.", "Holiday Manager");
                                row.Cells["AdditionalDiscount"].Value = 0;
                                return;
                            }
                            HiddenAdditionalDisTotal = HiddenAdditionalDisTotal + Convert.ToDecimal(row.Cells["AdditionalDiscount"].Value);
                        }

                        if (row.Cells["IsVAT"].Value.ToString() == "Y")
                        {
                            if (row.Cells["AdditionalDiscount"].Value != null)
                            {
                                // VAT is charged on the total after the row discount: rate 20 on
                                // total 100 with discount 10 gives 18.
                                VatTotal = VATRate * (Convert.ToDecimal(row.Cells["Total"].Value) - (Convert.ToDecimal(row.Cells["AdditionalDiscount"].Value))) / 100;
                            }
                            else
                            {
                                VatTotal = VATRate * (Convert.ToDecimal(row.Cells["Total"].Value)) / 100;
                            }
                            // VatTotal holds only the current row's VAT; HiddenVatTotal carries
                            // the running sum.
                            HiddenVatTotal = HiddenVatTotal + VatTotal;
                            row.Cells["VatAmount"].Value = VatTotal;
                        }
                        else
                        {
                            row.Cells["VatAmount"].Value = 0;

                        }
                    }
                    else
                    {
                        VATRate = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]);

                        if ((row.Cells["SetAmountFee"].Value != DBNull.Value) && (Convert.ToDecimal(row.Cells["SetAmountFee"].Value) > 0))
                        {
                            Price = Convert.ToDecimal(row.Cells["SetAmountFee"].Value);
                        }
                        else if ((row.Cells["PerNightFee"].Value != DBNull.Value) && (Convert.ToDecimal(row.Cells["PerNightFee"].Value) > 0))
                        {
                            Price = Convert.ToDecimal(row.Cells["PerNightFee"].Value) * diff;
                        }
                        else if ((row.Cells["PerWeekFee"].Value != DBNull.Value) && (Convert.ToDecimal(row.Cells["PerWeekFee"].Value) > 0))
                        {
                            double tempnum1 = diff / 7.00;
                            int tempnum2 = diff / 7;
                            if (tempnum1 > tempnum2)
                            {
                                tempnum2 += 1;
                            }
                            Price = Convert.ToDecimal(row.Cells["PerWeekFee"].Value) * tempnum2;// rounds up to the nearest week
                        }
                        else if ((row.Cells["PercentOfHolidayFee"].Value != DBNull.Value) && (Convert.ToDecimal(row.Cells["PercentOfHolidayFee"].Value) > 0))
                        {
                            Price = Convert.ToDecimal(row.Cells["PercentOfHolidayFee"].Value) * myRent / 100;
                        }

                        if (row.Cells["NumReq"].Value == null)
                        {
                            row.Cells["NumReq"].Value = 1;
                        }
                        NumReq = Convert.ToDecimal(row.Cells["NumReq"].Value);
                        // For ordinary rows, price and (below) VAT both accumulate in PriceTotal,
                        // so it ends as a VAT-inclusive figure.
                        PriceTotal = PriceTotal + Price * NumReq;
                        row.Cells["Price"].Value = Price;
                        row.Cells["Total"].Value = Price * NumReq;

                        if (row.Cells["AdditionalDiscount"].Value != null)
                        {
                            if (Convert.ToDecimal(row.Cells["Total"].Value) < Convert.ToDecimal(row.Cells["AdditionalDiscount"].Value))
                            {
                                MessageBox.Show("Additional discount not more than Total.", "Holiday Manager");
                                row.Cells["AdditionalDiscount"].Value = 0;
                                return;
                            }
                            // Non-holiday discounts are kept apart and subtracted once when the
                            // net is formed after the loop.
                            TotalAdditionalDis = TotalAdditionalDis + Convert.ToDecimal(row.Cells["AdditionalDiscount"].Value);
                        }

                        if (row.Cells["IsVAT"].Value.ToString() == "Y")
                        {
                            if (row.Cells["AdditionalDiscount"].Value != null)
                            {
                                VatTotal = VATRate * (Convert.ToDecimal(row.Cells["Total"].Value) - (Convert.ToDecimal(row.Cells["AdditionalDiscount"].Value))) / 100;
                            }
                            else
                            {
                                VatTotal = VATRate * (Convert.ToDecimal(row.Cells["Total"].Value)) / 100;
                            }
                            PriceTotal = PriceTotal + VatTotal;
                            row.Cells["VatAmount"].Value = VatTotal;
                        }
                        else
                        {
                            row.Cells["VatAmount"].Value = 0;
                        }
                    }
                }
            }
            decimal NetTotalExtra = 0;
            // ExtraTotal is never changed from 0 in this method, so the net is the VAT-inclusive
            // PriceTotal less the ordinary rows' discounts.
            NetTotalExtra = PriceTotal - TotalAdditionalDis + ExtraTotal;
            decimal NetTotalHiddenExtra = 0;
            // Hidden net is holiday-cost prices, less their discounts, plus their separately
            // summed VAT.
            NetTotalHiddenExtra = HiddenExtraTotal - HiddenAdditionalDisTotal + HiddenVatTotal;
            TotalExtra = NetTotalExtra;
            TotalHiddenExtra = NetTotalHiddenExtra;
            // TotalBookingRent is not computed here; it is only shown in both rent boxes.
            txtTotalRent.Text = TotalBookingRent.ToString("0.00");
            txtTotalExtra.Text = (TotalExtra + TotalHiddenExtra).ToString("0.00");
            txtInclusiveExtra.Text = TotalHiddenExtra.ToString("0.00");
            txtHmakerRent.Text = TotalBookingRent.ToString("0.00");
            // Subtracting the hidden amount back out of the formatted combined box leaves
            // TotalExtra rounded to two places: 30 plus 20 shows as 50.00, and 50.00 less 20 gives
            // 30.00.
            txtHmakerExtra.Text = (Convert.ToDecimal(txtTotalExtra.Text) - TotalHiddenExtra).ToString("0.00");
        }

        /// <summary>
        /// Turns the summary grid and rent into VAT, surcharge and net totals, then splits them
        /// into deposit and balance text boxes. The split depends on whether the balance is due
        /// after the deposit. Ticked grid lines go to the deposit, unticked ones to the balance.
        /// </summary>
        private void CalculateDetails()
        {
            decimal PriceTotal = 0;
            decimal ExtraTotal = 0;
            decimal HiddenExtraTotal = 0;
            decimal SurchargeTotal = 0;
            decimal HiddenSurchargeTotal = 0;
            decimal ExtraSurchargeTotal = 0;
            decimal VatTotal = 0;
            decimal HiddenVatTotal = 0;
            decimal ExtraVatTotal = 0;
            decimal Total = 0;
            decimal TotalRent;
            decimal Discount;

            /*added discount fixed and discount percent*/
            decimal lblDscntPer;
            // The percentage and fixed discount labels are read as absolute values, so "-10"
            // counts as 10 and unparseable text as 0.
            decimal lblDscntFixed;

            ExtraTotal = 0;
            try
            {
                // Unparseable rent text counts as 0, which later forces the balance rent to 0.00
                // in the split case.
                TotalRent = Convert.ToDecimal(txtRentSummary.Text);
            }
            catch (Exception exc)
            {
                exc.ToString();
                TotalRent = 0;
            }

            try
            {
                if (Convert.ToDecimal(txtDiscount.Text) < 0)
                {
                    Discount = Convert.ToDecimal(txtDiscount.Text) * -1;

                }
                else
                {
                    Discount = Convert.ToDecimal(txtDiscount.Text);

                }
            }
            catch (Exception exc)
            {
                exc.ToString();
                Discount = 0;

            }

            try
            {
                if (Convert.ToDecimal(lblDiscountPer.Text) < 0)
                {
                    lblDscntPer = Convert.ToDecimal(lblDiscountPer.Text) * -1;
                }
                else
                {
                    lblDscntPer = Convert.ToDecimal(lblDiscountPer.Text);
                }
            }
            catch (Exception exc)
            {
                exc.ToString();
                lblDscntPer = 0;
            }

            try
            {
                if (Convert.ToDecimal(lblDiscountFixed.Text) < 0)
                {
                    lblDscntFixed = Convert.ToDecimal(lblDiscountFixed.Text) * -1;
                }
                else
                {
                    lblDscntFixed = Convert.ToDecimal(lblDiscountFixed.Text);
                }
            }
            catch (Exception exc)
            {
                exc.ToString();
                lblDscntFixed = 0;
            }

            DateTime dtStart = bookingFromDateTimePicker.Value;

            TimeSpan ts = bookingToDateTimePicker.Value - dtStart;
            int diff = ts.Days;
            
            // VATRate and IsApplyVat are refreshed from system setup on every call, so setup
            // changes take effect on the next recalculation.
            VATRate = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]);
            IsApplyVat = Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"].ToString();

            // Lines flagged HiddenExtra "Y" are left out of every total here. Ticked (Select)
            // lines build the group that goes to the deposit, and unticked lines the group that
            // goes to the balance.
            foreach (DataGridViewRow row in tblBookingDetailsDataGridViewSummary.Rows)
            {
                if (row.Cells["HiddenExtra"].Value.ToString() != "Y")
                {
                    if (Convert.ToBoolean(row.Cells["Select"].Value))
                    {
                        // Each line amount is price times quantity less its own discount: 50 times
                        // 2 less 10 gives 90. Its VAT is summed separately.
                        HiddenExtraTotal = HiddenExtraTotal + (Convert.ToDecimal(row.Cells["SellPricePrice"].Value) *
                            Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["Discount"].Value);
                        HiddenVatTotal = HiddenVatTotal + Convert.ToDecimal(row.Cells["VAT"].Value);
                        // Lines flagged IsSurchargeView also add their full amount including VAT
                        // to a total. That total is later taken out of the base a percentage card
                        // surcharge is charged on.
                        if (row.Cells["IsSurchargeView"].Value.ToString() == "Y")
                            HiddenSurchargeTotal = HiddenSurchargeTotal + Convert.ToDecimal(row.Cells["SellPricePrice"].Value) *
                            Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["Discount"].Value) + Convert.ToDecimal(row.Cells["VAT"].Value);
                    }
                    else
                    {
                        string StrIsMoneyToAgents;
                        StrIsMoneyToAgents = row.Cells["IsMoneyToAgents"].Value.ToString();
                        ExtraTotal = ExtraTotal + (Convert.ToDecimal(row.Cells["SellPricePrice"].Value) *
                        Convert.ToDecimal(row.Cells["Quantity"].Value)) - Convert.ToDecimal(row.Cells["Discount"].Value);
                        ExtraVatTotal = ExtraVatTotal + Convert.ToDecimal(row.Cells["VAT"].Value);
                        if (row.Cells["IsSurchargeView"].Value.ToString() == "Y")
                            ExtraSurchargeTotal = ExtraSurchargeTotal + Convert.ToDecimal(row.Cells["SellPricePrice"].Value) *
                            Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["Discount"].Value) + Convert.ToDecimal(row.Cells["VAT"].Value);
                    }
                }

            }

            // PriceTotal here holds only the VAT of the grid lines, not any price.
            PriceTotal = HiddenVatTotal + ExtraVatTotal;
            Total = (ExtraTotal + HiddenExtraTotal);
            // Rent plus line amounts, before the booking discount and any VAT.
            decimal NetTotal = TotalRent + Total;
            // When the override is ticked, the typed discount is used as is, with 0 if
            // unparseable. Otherwise it is rebuilt as percent of rent plus fixed amount and
            // written back: 10 percent of 1000 plus 25 gives 125.
            if (chkDisOverride.Checked == true)
            {
                if (!decimal.TryParse(txtDiscount.Text, out Discount)) Discount = 0;
            }

            else
            {
                Discount = (lblDscntPer * TotalRent) / 100 + lblDscntFixed;
                txtDiscount.Text = Discount.ToString("0.00");
            }

            // Rent VAT applies only when the setup value is exactly "Yes". It is charged on rent
            // after discount: rate 20 on 1000 less 125 gives 175. When it does not apply, VatTotal
            // stays 0, and the later VatTotal == 0 tests treat rent as VAT-free.
            if (IsApplyVat == "Yes")
            {
                decimal befVatTatalrent;
                befVatTatalrent = TotalRent - Discount;
                VatTotal = VATRate * (befVatTatalrent) / 100;
                txtVAT.Text = (VatTotal + PriceTotal).ToString("0.00");
            }
            else
                txtVAT.Text = PriceTotal.ToString("0.00");
            decimal myNetTotal;
            myNetTotal = NetTotal - Discount + VatTotal + PriceTotal;

            // The card type is looked up by its description, with apostrophes doubled to fit
            // DataTable.Select filter syntax. A PerSurcharge that reads exactly "0.0000" means the
            // fixed amount is used instead. With no method selected, the surcharge fields keep
            // whatever they held before.
            if (paymentMethodComboBox.SelectedIndex != -1)
            {
                string paymentMethod = paymentMethodComboBox.Text;
                foreach (DataRow row in dB.tblEnumCardTypes.Select("Description='" + paymentMethod.Replace("'", "''") + "'"))
                {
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
                // A fixed surcharge is added once per payment: twice when a separate later balance
                // payment exists (2.50 adds 5.00), once otherwise.
                if (balanceofDueDateDateTimePicker.Value > depositofDueDateDateTimePicker.Value)
                {
                    SurchargeTotal = Convert.ToDecimal(SurchargeSettings);
                    myNetTotal = myNetTotal + SurchargeTotal * 2;
                }
                else
                {
                    SurchargeTotal = Convert.ToDecimal(SurchargeSettings);
                    myNetTotal = myNetTotal + SurchargeTotal;
                }
            }
            else
            {
                // A percentage surcharge is charged on the net total less the surcharge-view
                // lines: 2 percent of 1500 less 100 gives 28.
                SurchargeTotal = Convert.ToDecimal(SurchargeSettings) * (myNetTotal - HiddenSurchargeTotal - ExtraSurchargeTotal) / 100;
                myNetTotal = myNetTotal + SurchargeTotal;
            }

            txtCardSurCharge.Text = SurchargeTotal.ToString("0.00");
            txtNetTotal.Text = myNetTotal.ToString("0.00");
            // When the balance is not due after the deposit there is a single payment. Everything
            // goes to the balance columns, the deposit columns are zeroed and the
            // deposit-percentage checkbox is disabled.
            if (balanceofDueDateDateTimePicker.Value <= depositofDueDateDateTimePicker.Value)
            {
                chkPerHoliCost.Enabled = false;
                txtBalancHolidayCost.Text = (TotalRent - Discount).ToString("0.00");
                txtExtraBalance.Text = (ExtraTotal + HiddenExtraTotal).ToString("0.00");
                txtVATBalance.Text = txtVAT.Text;
                if (IsFixedSurcharge == true)
                {
                    txtCardSurchargeBalance.Text = SurchargeTotal.ToString("0.00");
                }
                else
                {
                    // The percentage balance surcharge is rebuilt from the balance boxes. Both
                    // surcharge-view totals are left out, as in the net total above.
                    txtCardSurchargeBalance.Text = ((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) - ExtraSurchargeTotal - HiddenSurchargeTotal +
                        Convert.ToDecimal(txtVATBalance.Text)) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                }

                balanceofTextBox.Text = myNetTotal.ToString("0.00");
                txtPerHolidayCost.Text = "0.00";
                txtExtraDeposit.Text = "0.00";
                txtVATDeposit.Text = "0.00";
                txtCardSurChargeDeposit.Text = "0.00";
                depositofTextBox.Text = "0.00";

            }
            else
            {
                // Two payments: the deposit share is worked out first, and the balance figures are
                // then derived as what remains.
                chkPerHoliCost.Enabled = true;
                if (txtPerHolidayCost.ReadOnly == false)
                {
                    txtPerHolidayCost.Text = txtPerHolidayCost.Text;
                }
                else
                {
                    // A read-only deposit box is filled from the settings: PerHoliCost as a
                    // percentage of discounted rent (25 percent of 875 gives 218.75), or
                    // PerFixAmount when that percentage is 0.
                    if (PerHoliCost != 0)
                    {
                        txtPerHolidayCost.Text = (PerHoliCost * (TotalRent - Discount) / 100).ToString("0.00");
                    }
                    else
                    {
                        txtPerHolidayCost.Text = PerFixAmount.ToString("0.00");
                    }
                }
                txtExtraDeposit.Text = HiddenExtraTotal.ToString("0.00");

                // Rent VAT is added to the deposit only when rent VAT was charged above. It is
                // then taken at VATRate on the deposit rent share, on top of the ticked lines'
                // VAT.
                if (VatTotal == 0)
                {
                    txtVATDeposit.Text = (HiddenVatTotal).ToString("0.00");
                }
                else
                {
                    txtVATDeposit.Text = (HiddenVatTotal + VATRate * Convert.ToDecimal(txtPerHolidayCost.Text) / 100).ToString("0.00");
                }
                if (IsFixedSurcharge == true)
                {
                    txtCardSurChargeDeposit.Text = SurchargeTotal.ToString("0.00");
                }
                else
                {
                    // The deposit surcharge base drops only the ticked lines' surcharge-view
                    // amounts, since the unticked ones belong to the balance.
                    txtCardSurChargeDeposit.Text = ((Convert.ToDecimal(txtPerHolidayCost.Text) + Convert.ToDecimal(txtExtraDeposit.Text) - HiddenSurchargeTotal +
                        Convert.ToDecimal(txtVATDeposit.Text)) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                }

                // A deposit equal to the full undiscounted rent means the rent is paid entirely up
                // front. The deposit rent becomes rent less discount, and the balance rent becomes
                // zero.
                if (TotalRent == Convert.ToDecimal(txtPerHolidayCost.Text))
                {
                    txtPerHolidayCost.Text = (TotalRent - Discount).ToString("0.00");
                    depositofTextBox.Text = (Convert.ToDecimal(txtPerHolidayCost.Text) + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtCardSurChargeDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");
                    txtBalancHolidayCost.Text = "0.00";

                }
                else
                {
                    depositofTextBox.Text = (Convert.ToDecimal(txtPerHolidayCost.Text) + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtCardSurChargeDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");
                    if (TotalRent == 0)
                    {
                        txtBalancHolidayCost.Text = "0.00";
                    }
                    else
                    {
                        // Balance rent is what remains after discount and the deposit share: 1000
                        // less 125 less 218.75 gives 656.25.
                        txtBalancHolidayCost.Text = (TotalRent - Discount - Convert.ToDecimal(txtPerHolidayCost.Text)).ToString("0.00");
                    }

                }
                txtExtraBalance.Text = (ExtraTotal).ToString("0.00");
                // Balance VAT combines the unticked lines' VAT with rent VAT on the balance rent,
                // the latter only when rent VAT was charged; the nested branches cover the cases
                // where one part is zero.
                if (ExtraVatTotal > 0 && VatTotal > 0)
                {
                    txtVATBalance.Text = (ExtraVatTotal + VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100).ToString("0.00");
                }
                else
                {
                    if (VatTotal == 0)
                    {
                        txtVATBalance.Text = "0.00";
                    }
                    else
                    {
                        txtVATBalance.Text = (VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text) / 100).ToString("0.00");
                    }

                    if (ExtraVatTotal == 0)
                    {
                        txtVATBalance.Text = txtVATBalance.Text;
                    }
                    else
                    {
                        txtVATBalance.Text = (ExtraVatTotal + Convert.ToDecimal(txtVATBalance.Text)).ToString("0.00");
                    }
                }
                if (IsFixedSurcharge == true)
                {
                    // The check compares formatted text, relying on the "0.00" format written
                    // above. When no rent is left on the balance, the fixed surcharge moves from
                    // the balance to the deposit, raising both the deposit surcharge and the
                    // deposit total.
                    if (txtBalancHolidayCost.Text == "0.00")
                    {
                        txtCardSurchargeBalance.Text = "0.00";
                        txtCardSurChargeDeposit.Text = (Convert.ToDecimal(txtCardSurChargeDeposit.Text) + SurchargeTotal).ToString("0.00");
                        depositofTextBox.Text = (Convert.ToDecimal(depositofTextBox.Text) + SurchargeTotal).ToString("0.00");
                    }
                    else
                        txtCardSurchargeBalance.Text = SurchargeTotal.ToString("0.00");

                }
                else
                {
                    // Only the unticked lines' surcharge-view amounts are left out of the balance
                    // surcharge base.
                    txtCardSurchargeBalance.Text = ((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) - ExtraSurchargeTotal + Convert.ToDecimal(txtVATBalance.Text)) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                }
                // The balance total is the sum of its four component boxes, each already rounded
                // to two places.
                balanceofTextBox.Text = (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtVATBalance.Text)).ToString("0.00");
            }
        }
    }

}

/*
 * Recomputes the booking form's money boxes from the rent summary, the discount and the extras
 * grid, splitting amounts between a deposit side and a balance side and then totalling surcharge,
 * net amount and VAT across both. One of five paths is chosen from the status combo text, the
 * balance total text, IsInactive and NewEExtra. Each path works out rental VAT, sorts grid rows
 * into running sums, writes the component boxes, settles a card surcharge and adds the components
 * into that side's total. Boxes are read back as inputs after being written, and rentalVat, invNo
 * and txtCardSurCharge keep values between calls, so write order matters.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing; its results land in form text boxes, in the
        /// grid's Quantity cells and in the rentalVat and invNo fields. Amounts travel as text and
        /// are parsed with Convert.ToDecimal, so a box holding non-numeric text makes the guarded
        /// steps fall back to zero text. The row loops and the closing totals sit outside any try
        /// block and let such an exception escape to the caller.
        /// </summary>
        private void CalculateDeposit()
        {
            // Empty boxes are set to "0.00" first so that the later Convert.ToDecimal calls see a
            // number and the "0.00" text tests on balanceofTextBox can match an empty balance.
            // Boxes already holding other text, such as "0", are left as they are.
            if (this.txtPerHolidayCost.Text == "")
            {
                this.txtPerHolidayCost.Text = "0.00";
            }
            if (this.txtExtraDeposit.Text == "")
            {
                this.txtExtraDeposit.Text = "0.00";
            }
            if (this.txtCardSurChargeDeposit.Text == "")
            {
                this.txtCardSurChargeDeposit.Text = "0.00";
            }
            if (this.txtVATDeposit.Text == "")
            {
                this.txtVATDeposit.Text = "0.00";
            }
            if (this.depositofTextBox.Text == "")
            {
                this.depositofTextBox.Text = "0.00";
            }
            if (this.txtBalancHolidayCost.Text == "")
            {
                this.txtBalancHolidayCost.Text = "0.00";
            }
            if (this.txtExtraBalance.Text == "")
            {
                this.txtExtraBalance.Text = "0.00";
            }
            if (this.txtCardSurchargeBalance.Text == "")
            {
                this.txtCardSurchargeBalance.Text = "0.00";
            }
            if (this.txtVATBalance.Text == "")
            {
                this.txtVATBalance.Text = "0.00";
            }
            if (this.balanceofTextBox.Text == "")
            {
                this.balanceofTextBox.Text = "0.00";
            }
            // Per-call accumulators, all starting at zero. extraSum and extraVat collect plain
            // extras, surchargeExtraTotal and surchargeExtraVat collect rows flagged
            // IsSurchargeSummary "Y", and the inactive pair collects rows whose status is
            // "Inactive"; extraTotal mirrors extraSum after each row.
            decimal extraTotal = new decimal(0);
            decimal inactiveExtraDeduction = new decimal(0);
            decimal extraVat = new decimal(0);
            decimal surchargeExtraVat = new decimal(0);
            decimal inactiveExtraVat = new decimal(0);
            decimal surchargeExtraTotal = new decimal(0);
            decimal inactiveExtraTotal = new decimal(0);
            decimal extraSum = new decimal(0);
            // Surcharges read back from the stored Deposit and Balance rows of tblBookingInfo;
            // each stays zero when no such row exists for the booking.
            decimal depositSurcharge = new decimal(0);
            decimal balanceSurcharge = new decimal(0);
            // The flag and the three deposit totals below are used only by the fourth path: the
            // flag marks that the latest selected row appears on a Deposit invoice, and the totals
            // gather those rows' amounts for the deposit side.
            int depositInvoiceFound = 0;
            decimal depositExtraTotal = new decimal(0);
            decimal depositExtraVat = new decimal(0);
            decimal depositExtraSurchargeBase = new decimal(0);
            // First path: any status other than "Full Paid" while the balance total reads "0.00",
            // so the booking is priced on the deposit side and the balance boxes are not written.
            // The test is textual, so a balance of "0" or "0.0" does not count as zero and sends
            // the call to the fifth path.
            if (this.cmbStatus.Text != "Full Paid" && (this.balanceofTextBox.Text == "0.00" || this.balanceofTextBox.Text == ""))
            {
                try
                {
                    // Rental VAT is VATRate percent of rent less discount; for example rent 1000,
                    // discount 100 and VATRate 20 give 20 × 900 / 100 = 180. When IsApplyVat is
                    // anything other than "Yes" the rentalVat field is not touched and keeps the
                    // value it had before this call.
                    if (this.IsApplyVat == "Yes")
                    {
                        this.rentalVat = this.VATRate * (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text)) / 100m;
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    // Unparsable rent or discount text lands here and sets rental VAT to zero
                    // instead of stopping the calculation.
                    this.rentalVat = new decimal(0);
                }
                // Each grid row falls into one bucket by tests taken in turn: rows marked
                // HiddenExtra "Y" are ignored, "Inactive" rows go to the inactive sums, and the
                // rest go to surcharge or plain sums by IsSurchargeSummary. A null cell read
                // through Value.ToString() throws, and nothing in the loop catches it.
                foreach (DataGridViewRow row in this.tblBookingDetailsDataGridViewSummary.Rows)
                {
                    if (row.Cells["HiddenExtra"].Value.ToString() != "Y")
                    {
                        if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                // A positive ShowQuantity is copied into the Quantity cell before
                                // pricing, so the grid itself is changed and the product below
                                // uses the shown quantity; a zero or negative ShowQuantity leaves
                                // Quantity as it was.
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                _ = Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                // Inactive plain extras add with a negated quantity, so each pulls
                                // the total down: SellPrice 40, Quantity 2 and
                                // AdditionalDiscountSummary 5 give 40 × −2 − 5 = −85.
                                inactiveExtraTotal = inactiveExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                inactiveExtraVat = Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                        else if (Convert.ToBoolean(row.Cells["Select"].Value) && row.Cells["statusDataGridView"].Value.ToString() != "Inactive")
                        {
                            // Selected active rows flagged as surcharge items are kept apart from
                            // plain extras, which lets the percentage surcharge base below leave
                            // them out.
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                // A line amount is SellPrice × Quantity −
                                // AdditionalDiscountSummary, while VATSummary is taken as already
                                // worked out for the row and summed as it stands.
                                surchargeExtraTotal = surchargeExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                surchargeExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                // Example: SellPrice 50, Quantity 2 and a discount of 10 add 90 to
                                // extraSum, and a VATSummary of 18 adds 18 to extraVat.
                                extraSum = extraSum + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                extraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                        else if (!Convert.ToBoolean(row.Cells["Select"].Value) && row.Cells["statusDataGridView"].Value.ToString() != "Inactive")
                        {
                            // Unselected active rows are summed exactly like selected ones on this
                            // path, so the Select checkbox does not change the deposit figures
                            // here.
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                surchargeExtraTotal = surchargeExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                surchargeExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                extraSum = extraSum + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                extraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                    }
                    // extraTotal is refreshed from extraSum after every row, hidden ones included,
                    // so after the loop it equals the plain-extras sum; on an empty grid it stays
                    // zero.
                    extraTotal = extraSum;
                }
                try
                {
                    // The deposit side carries the whole rent less discount, so 1000 − 100 is
                    // shown as "900.00".
                    this.txtPerHolidayCost.Text = (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text)).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtPerHolidayCost.Text = "0.00";
                }
                try
                {
                    // Deposit extras are plain extras plus surcharge-flagged extras; the inactive
                    // sums are not added here.
                    this.txtExtraDeposit.Text = (extraTotal + surchargeExtraTotal).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtExtraDeposit.Text = "0.00";
                }
                try
                {
                    // Deposit VAT is extras VAT of both kinds plus rental VAT; continuing the
                    // example, 18 + 0 + 180 shows as "198.00".
                    this.txtVATDeposit.Text = (extraVat + surchargeExtraVat + this.rentalVat).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtVATDeposit.Text = "0.00";
                }
                // Only the first matching Deposit row for the booking is read, and its Surcharge
                // column becomes the stored deposit surcharge.
                DataRow[] bookingInfoRows = this.dB.tblBookingInfo.Select("LineItem='Deposit' AND BookingRefNo='" + this.BookingRefNo + "'");
                if (bookingInfoRows.Length != 0)
                {
                    depositSurcharge = Convert.ToDecimal(bookingInfoRows[0]["Surcharge"]);
                }
                // When countSurcharge is zero and IsDirty is false, the stored surcharge is shown
                // unchanged; otherwise the surcharge is worked out again from SurchargeSettings.
                if (this.countSurcharge == 0 && !this.IsDirty)
                {
                    this.txtCardSurChargeDeposit.Text = depositSurcharge.ToString("0.00");
                }
                else
                {
                    try
                    {
                        if (this.IsFixedSurcharge)
                        {
                            // With a fixed surcharge, SurchargeSettings is read as the money
                            // amount itself, so "5" is shown as "5.00".
                            this.txtCardSurChargeDeposit.Text = Convert.ToDecimal(this.SurchargeSettings).ToString("0.00");
                        }
                        else
                        {
                            // Otherwise SurchargeSettings is a percentage of holiday cost plus
                            // plain extras, their VAT and rental VAT, leaving surcharge-flagged
                            // extras and their VAT out of the base. Example: (900 + 90 + 18 + 180)
                            // × 2 / 100 = 23.76.
                            this.txtCardSurChargeDeposit.Text = ((Convert.ToDecimal(this.txtPerHolidayCost.Text) + extraTotal + extraVat + this.rentalVat) * Convert.ToDecimal(this.SurchargeSettings) / 100m).ToString("0.00");
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        // On a parse failure the box gets "0.0", which still converts to zero when
                        // the total below reads it.
                        this.txtCardSurChargeDeposit.Text = "0.0";
                    }
                }
                try
                {
                    // The deposit total sums the four component boxes read back as text, so it
                    // uses the two-place values just written: 900 + 90 + 23.76 + 198 = 1211.76.
                    this.depositofTextBox.Text = (Convert.ToDecimal(this.txtPerHolidayCost.Text) + Convert.ToDecimal(this.txtExtraDeposit.Text) + Convert.ToDecimal(this.txtCardSurChargeDeposit.Text) + Convert.ToDecimal(this.txtVATDeposit.Text)).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.depositofTextBox.Text = "0.00";
                }
            }
            else if (this.cmbStatus.Text == "Full Paid" && (this.balanceofTextBox.Text == "0.00" || this.balanceofTextBox.Text == "") && this.IsInactive && this.NewEExtra == "")
            {
                // Second path: status "Full Paid", balance "0.00", IsInactive true and NewEExtra
                // empty. Pricing matches the first path up to the surcharge, which here can be
                // rebuilt from the card type used on the deposit invoice.
                try
                {
                    if (this.IsApplyVat == "Yes")
                    {
                        this.rentalVat = this.VATRate * (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text)) / 100m;
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.rentalVat = new decimal(0);
                }
                // Rows are bucketed exactly as on the first path, with the same ShowQuantity copy
                // and the same sums.
                foreach (DataGridViewRow row in this.tblBookingDetailsDataGridViewSummary.Rows)
                {
                    if (row.Cells["HiddenExtra"].Value.ToString() != "Y")
                    {
                        if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                _ = Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                inactiveExtraTotal = inactiveExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                inactiveExtraVat = Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                        else if (Convert.ToBoolean(row.Cells["Select"].Value) && row.Cells["statusDataGridView"].Value.ToString() != "Inactive")
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                surchargeExtraTotal = surchargeExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                surchargeExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                extraSum = extraSum + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                extraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                        else if (!Convert.ToBoolean(row.Cells["Select"].Value) && row.Cells["statusDataGridView"].Value.ToString() != "Inactive")
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                surchargeExtraTotal = surchargeExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                surchargeExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                extraSum = extraSum + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                extraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                    }
                    extraTotal = extraSum;
                }
                try
                {
                    this.txtPerHolidayCost.Text = (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text)).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtPerHolidayCost.Text = "0.00";
                }
                try
                {
                    this.txtExtraDeposit.Text = (extraTotal + surchargeExtraTotal).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtExtraDeposit.Text = "0.00";
                }
                try
                {
                    this.txtVATDeposit.Text = (extraVat + surchargeExtraVat + this.rentalVat).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtVATDeposit.Text = "0.00";
                }
                DataRow[] bookingInfoRows = this.dB.tblBookingInfo.Select("LineItem='Deposit' AND BookingRefNo='" + this.BookingRefNo + "'");
                if (bookingInfoRows.Length != 0)
                {
                    depositSurcharge = Convert.ToDecimal(bookingInfoRows[0]["Surcharge"]);
                }
                if (this.countSurcharge == 0 && !this.IsDirty)
                {
                    this.txtCardSurChargeDeposit.Text = depositSurcharge.ToString("0.00");
                }
                else
                {
                    try
                    {
                        if (this.IsFixedSurcharge)
                        {
                            // A fixed surcharge is copied from txtCardSurCharge, which holds
                            // whatever the closing lines of the previous call wrote there unless
                            // it was changed since, so the result does not come from
                            // SurchargeSettings.
                            this.txtCardSurChargeDeposit.Text = this.txtCardSurCharge.Text;
                        }
                        else if (this.cmbStatus.Text == "Full Paid")
                        {
                            // When SurchargeSettings is "0" but the deposit box already shows a
                            // non-zero surcharge, the rate comes from the deposit invoice's card
                            // type. The settings are compared as text, so "0.00" skips this case
                            // and the percentage formula further down then yields zero.
                            if (this.SurchargeSettings == "0" && Convert.ToDecimal(this.txtCardSurChargeDeposit.Text) != new decimal(0))
                            {
                                // The deposit invoice is found by the number in
                                // txtDepositInvRefNo, with single quotes doubled for the DataTable
                                // filter syntax; only the first match is used, and with no match
                                // the deposit surcharge box keeps its current text.
                                DataRow[] depositInvoices = this.dB.tblInvoices.Select("LineItem='Deposit' AND InvoiceNo='" + this.txtDepositInvRefNo.Text.Replace("'", "''") + "'");
                                if (depositInvoices.Length != 0)
                                {
                                    string surchargeRate = "";
                                    bool isFixedRate = false;
                                    decimal cardSurcharge = new decimal(0);
                                    string paymentType = depositInvoices[0]["PaymentType"].ToString();
                                    // Card types are matched on Description equal to the invoice's
                                    // PaymentType; if several match, the last one decides both the
                                    // rate and whether it is fixed.
                                    foreach (DataRow cardType in this.dB.tblEnumCardTypes.Select("Description='" + paymentType.Replace("'", "''") + "'"))
                                    {
                                        // A PerSurcharge whose string form is exactly "0.0000"
                                        // marks a fixed-fee card, whose FixedAmount is used as
                                        // money; any other text is taken as a percentage.
                                        if (cardType["PerSurcharge"].ToString() == "0.0000")
                                        {
                                            surchargeRate = cardType["FixedAmount"].ToString();
                                            isFixedRate = true;
                                        }
                                        else
                                        {
                                            surchargeRate = cardType["PerSurcharge"].ToString();
                                            isFixedRate = false;
                                        }
                                    }
                                    // The percentage base here is the deposit boxes as written
                                    // above, holiday cost plus all extras plus deposit VAT, so
                                    // unlike the settings formula it includes surcharge-flagged
                                    // extras. Example: 1.5 percent of 900 + 90 + 198 gives 17.82.
                                    // With no matching card type the rate stays empty,
                                    // Convert.ToDecimal throws and the catch writes "0.0".
                                    cardSurcharge = isFixedRate ? Convert.ToDecimal(surchargeRate) : Convert.ToDecimal(surchargeRate) * (Convert.ToDecimal(this.txtPerHolidayCost.Text) + Convert.ToDecimal(this.txtExtraDeposit.Text) + Convert.ToDecimal(this.txtVATDeposit.Text)) / 100m;
                                    this.txtCardSurChargeDeposit.Text = cardSurcharge.ToString("0.00");
                                }
                            }
                            else if (Convert.ToDecimal(this.SurchargeSettings) > new decimal(0) && Convert.ToDecimal(this.txtCardSurChargeDeposit.Text) == new decimal(0))
                            {
                                // Opposite case: the settings give a positive rate but the deposit
                                // box shows zero, so the same card-type lookup is done to fill it
                                // in.
                                DataRow[] depositInvoices = this.dB.tblInvoices.Select("LineItem='Deposit' AND InvoiceNo='" + this.txtDepositInvRefNo.Text.Replace("'", "''") + "'");
                                if (depositInvoices.Length != 0)
                                {
                                    string surchargeRate = "";
                                    bool isFixedRate = false;
                                    decimal cardSurcharge = new decimal(0);
                                    string paymentType = depositInvoices[0]["PaymentType"].ToString();
                                    foreach (DataRow cardType in this.dB.tblEnumCardTypes.Select("Description='" + paymentType.Replace("'", "''") + "'"))
                                    {
                                        if (cardType["PerSurcharge"].ToString() == "0.0000")
                                        {
                                            surchargeRate = cardType["FixedAmount"].ToString();
                                            isFixedRate = true;
                                        }
                                        else
                                        {
                                            surchargeRate = cardType["PerSurcharge"].ToString();
                                            isFixedRate = false;
                                        }
                                    }
                                    cardSurcharge = isFixedRate ? Convert.ToDecimal(surchargeRate) : Convert.ToDecimal(surchargeRate) * (Convert.ToDecimal(this.txtPerHolidayCost.Text) + Convert.ToDecimal(this.txtExtraDeposit.Text) + Convert.ToDecimal(this.txtVATDeposit.Text)) / 100m;
                                    this.txtCardSurChargeDeposit.Text = cardSurcharge.ToString("0.00");
                                }
                            }
                            else
                            {
                                // In the remaining case the settings percentage is applied to the
                                // same base as on the first path.
                                this.txtCardSurChargeDeposit.Text = ((Convert.ToDecimal(this.txtPerHolidayCost.Text) + extraTotal + extraVat + this.rentalVat) * Convert.ToDecimal(this.SurchargeSettings) / 100m).ToString("0.00");
                            }
                        }
                        else
                        {
                            this.txtCardSurChargeDeposit.Text = ((Convert.ToDecimal(this.txtPerHolidayCost.Text) + extraTotal + extraVat + this.rentalVat) * Convert.ToDecimal(this.SurchargeSettings) / 100m).ToString("0.00");
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        this.txtCardSurChargeDeposit.Text = "0.0";
                    }
                }
                try
                {
                    // The deposit total is summed from the four deposit boxes as they now read.
                    this.depositofTextBox.Text = (Convert.ToDecimal(this.txtPerHolidayCost.Text) + Convert.ToDecimal(this.txtExtraDeposit.Text) + Convert.ToDecimal(this.txtCardSurChargeDeposit.Text) + Convert.ToDecimal(this.txtVATDeposit.Text)).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.depositofTextBox.Text = "0.00";
                }
            }
            else if (this.cmbStatus.Text == "Full Paid" && (this.balanceofTextBox.Text == "0.00" || this.balanceofTextBox.Text == "") && this.IsInactive && this.NewEExtra != "")
            {
                // Third path: "Full Paid", balance "0.00", IsInactive true and NewEExtra
                // non-empty. Only the balance boxes are written; the deposit boxes keep their
                // text, and grid extras, rental VAT and the surcharge all go to the balance side.
                try
                {
                    if (this.IsApplyVat == "Yes")
                    {
                        // Rental VAT is taken on full rent less discount and is later added to the
                        // balance VAT.
                        this.rentalVat = this.VATRate * (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text)) / 100m;
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.rentalVat = new decimal(0);
                }
                foreach (DataGridViewRow row in this.tblBookingDetailsDataGridViewSummary.Rows)
                {
                    if (row.Cells["HiddenExtra"].Value.ToString() != "Y")
                    {
                        if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                _ = Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                inactiveExtraTotal = inactiveExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                inactiveExtraVat = Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                        else if (Convert.ToBoolean(row.Cells["Select"].Value) && row.Cells["statusDataGridView"].Value.ToString() != "Inactive")
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                surchargeExtraTotal = surchargeExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                surchargeExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                extraSum = extraSum + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                extraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                        else if (!Convert.ToBoolean(row.Cells["Select"].Value) && row.Cells["statusDataGridView"].Value.ToString() != "Inactive")
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                surchargeExtraTotal = surchargeExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                surchargeExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                extraSum = extraSum + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                extraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                    }
                    extraTotal = extraSum;
                }
                try
                {
                    // The balance holiday cost is rent less discount less whatever
                    // txtPerHolidayCost currently shows, e.g. 1000 − 100 − 900 = 0.00; this path
                    // does not rewrite the deposit holiday cost first.
                    this.txtBalancHolidayCost.Text = (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text) - Convert.ToDecimal(this.txtPerHolidayCost.Text)).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtBalancHolidayCost.Text = "0.00";
                }
                try
                {
                    // All active, non-hidden extras are placed on the balance side here, selected
                    // or not.
                    this.txtExtraBalance.Text = (extraTotal + surchargeExtraTotal).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtExtraBalance.Text = "0.00";
                }
                try
                {
                    this.txtVATBalance.Text = (extraVat + surchargeExtraVat + this.rentalVat).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtVATBalance.Text = "0.00";
                }
                // The stored surcharge comes from the booking's first Balance row rather than its
                // Deposit row.
                DataRow[] bookingInfoRows = this.dB.tblBookingInfo.Select("LineItem='Balance' AND BookingRefNo='" + this.BookingRefNo + "'");
                if (bookingInfoRows.Length != 0)
                {
                    balanceSurcharge = Convert.ToDecimal(bookingInfoRows[0]["Surcharge"]);
                }
                if (this.countSurcharge == 0 && !this.IsDirty)
                {
                    this.txtCardSurchargeBalance.Text = balanceSurcharge.ToString("0.00");
                }
                else
                {
                    try
                    {
                        this.txtCardSurchargeBalance.Text = this.txtCardSurchargeBalance.Text;
                        if (this.IsFixedSurcharge)
                        {
                            // A fixed surcharge again copies the previous total from
                            // txtCardSurCharge.
                            this.txtCardSurchargeBalance.Text = this.txtCardSurCharge.Text;
                        }
                        else
                        {
                            // The balance percentage base is the balance holiday cost with plain
                            // extras, their VAT and rental VAT, e.g. (0 + 90 + 18 + 180) × 2 / 100
                            // = 5.76.
                            this.txtCardSurchargeBalance.Text = ((Convert.ToDecimal(this.txtBalancHolidayCost.Text) + extraTotal + extraVat + this.rentalVat) * Convert.ToDecimal(this.SurchargeSettings) / 100m).ToString("0.00");
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        this.txtCardSurchargeBalance.Text = "0.0";
                    }
                }
                try
                {
                    // The balance total is the sum of the four balance boxes as just written.
                    this.balanceofTextBox.Text = (Convert.ToDecimal(this.txtBalancHolidayCost.Text) + Convert.ToDecimal(this.txtExtraBalance.Text) + Convert.ToDecimal(this.txtCardSurchargeBalance.Text) + Convert.ToDecimal(this.txtVATBalance.Text)).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.balanceofTextBox.Text = "0.00";
                }
            }
            else if (this.cmbStatus.Text == "Full Paid" && this.balanceofTextBox.Text != "0.00" && this.IsInactive && this.NewEExtra == "")
            {
                // Fourth path: "Full Paid", a balance other than "0.00", IsInactive true and
                // NewEExtra empty. Selected extras that appear on a Deposit invoice move to the
                // deposit side, unselected extras go to the balance side, and both side totals are
                // rebuilt.
                try
                {
                    if (this.IsApplyVat == "Yes")
                    {
                        this.rentalVat = this.VATRate * (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text)) / 100m;
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.rentalVat = new decimal(0);
                }
                foreach (DataGridViewRow row in this.tblBookingDetailsDataGridViewSummary.Rows)
                {
                    if (row.Cells["HiddenExtra"].Value.ToString() != "Y")
                    {
                        if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                _ = Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                inactiveExtraTotal = inactiveExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                // Unlike the other paths, inactive VAT is summed across all
                                // inactive plain rows here.
                                inactiveExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                        else if (Convert.ToBoolean(row.Cells["Select"].Value) && row.Cells["statusDataGridView"].Value.ToString() != "Inactive")
                        {
                            // For each selected active row a fresh invoice details table is filled
                            // through its table adapter, so the lookup reads the stored invoice
                            // lines rather than the form's dB data set.
                            DBTableAdapters.tblInvoiceDetailsTableAdapter invoiceDetailsTableAdapter = new DBTableAdapters.tblInvoiceDetailsTableAdapter();
                            DB.tblInvoiceDetailsDataTable tblInvoiceDetailsDataTable = new DB.tblInvoiceDetailsDataTable();
                            invoiceDetailsTableAdapter.Fill(tblInvoiceDetailsDataTable);
                            // The flag and invNo are cleared for each selected row so that an
                            // earlier row's match does not carry over to this one.
                            depositInvoiceFound = 0;
                            this.invNo = "";
                            // A row is linked to an invoice by matching its ItemDescription to
                            // InvDescription, quotes doubled for the filter; the first match's
                            // InvoiceNo goes into the invNo field, which stays empty when nothing
                            // matches.
                            DataRow[] invoiceRows = tblInvoiceDetailsDataTable.Select("InvDescription='" + row.Cells["ItemDescription"].Value.ToString().Replace("'", "''") + "'");
                            if (invoiceRows.Length != 0)
                            {
                                this.invNo = invoiceRows[0]["InvoiceNo"].ToString();
                            }
                            // The linked invoice counts only if dB.tblInvoices lists it with
                            // LineItem 'Deposit'.
                            invoiceRows = this.dB.tblInvoices.Select("InvoiceNo='" + this.invNo + "'And LineItem='Deposit'");
                            if (invoiceRows.Length != 0)
                            {
                                depositInvoiceFound = 1;
                            }
                            // Selected rows not on a Deposit invoice are added to neither side on
                            // this path.
                            if (depositInvoiceFound == 1)
                            {
                                if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                                {
                                    if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                    {
                                        row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                    }
                                    surchargeExtraTotal = surchargeExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                    surchargeExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                                }
                                else
                                {
                                    if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                    {
                                        row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                    }
                                    extraSum = extraSum + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                    extraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                                }
                                // Whatever the accumulators hold at this point is folded into the
                                // deposit running totals: depositExtraTotal takes all extras,
                                // depositExtraVat all extras VAT, and depositExtraSurchargeBase
                                // only plain extras with their VAT.
                                depositExtraTotal += extraSum + surchargeExtraTotal;
                                depositExtraVat += surchargeExtraVat + extraVat;
                                depositExtraSurchargeBase += extraSum + extraVat;
                                // The deposit extra and VAT boxes are rewritten after each such
                                // row, end up holding the running totals and feed the inactive
                                // adjustments below; if no row matched, they keep the text they
                                // had before this call.
                                this.txtExtraDeposit.Text = depositExtraTotal.ToString("0.00");
                                this.txtVATDeposit.Text = (depositExtraVat + this.rentalVat).ToString();
                                this.txtCardSurChargeDeposit.Text = ((Convert.ToDecimal(this.txtPerHolidayCost.Text) + depositExtraSurchargeBase + this.rentalVat) * Convert.ToDecimal(this.SurchargeSettings) / 100m).ToString("0.00");
                                // The accumulators are zeroed after folding so that these amounts
                                // are not counted again by the next deposit row or on the balance
                                // side.
                                extraSum = new decimal(0);
                                extraVat = new decimal(0);
                                surchargeExtraTotal = new decimal(0);
                                surchargeExtraVat = new decimal(0);
                            }
                        }
                        else if (!Convert.ToBoolean(row.Cells["Select"].Value) && row.Cells["statusDataGridView"].Value.ToString() != "Inactive")
                        {
                            // Unselected active rows go into the ordinary sums, which after the
                            // loop become the balance figures.
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                surchargeExtraTotal = surchargeExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                surchargeExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                extraSum = extraSum + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                extraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                    }
                    extraTotal = extraSum;
                    // After each row, if the most recently checked selected row was not on a
                    // Deposit invoice, the inactive total so far becomes the deposit deduction;
                    // once a deposit row sets the flag, the deduction keeps its last value until a
                    // later selected row clears it.
                    if (depositInvoiceFound != 1)
                    {
                        inactiveExtraDeduction = inactiveExtraTotal;
                    }
                }
                try
                {
                    // The deposit holiday cost is reset to rent less discount only after the loop,
                    // so surcharge figures written inside the loop used the earlier text of this
                    // box.
                    this.txtPerHolidayCost.Text = (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text)).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtPerHolidayCost.Text = "0.00";
                }
                try
                {
                    // Deposit extras are reduced by the inactive deduction only when the box holds
                    // something other than "0.00". Inactive totals are negative, so subtracting
                    // one raises the figure, e.g. 100 − (−85) = 185.
                    if (this.txtExtraDeposit.Text != "0.00" && this.txtExtraDeposit.Text != "")
                    {
                        this.txtExtraDeposit.Text = (Convert.ToDecimal(this.txtExtraDeposit.Text) - inactiveExtraDeduction).ToString();
                    }
                    else
                    {
                        this.txtExtraDeposit.Text = "0.00";
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtExtraDeposit.Text = "0.00";
                }
                try
                {
                    // Deposit VAT likewise has the inactive VAT taken off when non-zero; when it
                    // reads "0.00" the box is set to rental VAT alone.
                    if (this.txtVATDeposit.Text != "0.00" && this.txtVATDeposit.Text != "")
                    {
                        this.txtVATDeposit.Text = (Convert.ToDecimal(this.txtVATDeposit.Text) - inactiveExtraVat).ToString();
                    }
                    else
                    {
                        this.txtVATDeposit.Text = (new decimal(0) + this.rentalVat).ToString("0.00");
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtVATDeposit.Text = "0.00";
                }
                DataRow[] bookingInfoRows = this.dB.tblBookingInfo.Select("LineItem='Deposit' AND BookingRefNo='" + this.BookingRefNo + "'");
                if (bookingInfoRows.Length != 0)
                {
                    depositSurcharge = Convert.ToDecimal(bookingInfoRows[0]["Surcharge"]);
                }
                // The deposit surcharge written inside the loop is replaced here, either by the
                // stored Deposit surcharge or by a fixed or percentage figure.
                if (this.countSurcharge == 0 && !this.IsDirty)
                {
                    this.txtCardSurChargeDeposit.Text = depositSurcharge.ToString("0.00");
                }
                else
                {
                    try
                    {
                        if (this.IsFixedSurcharge)
                        {
                            this.txtCardSurChargeDeposit.Text = this.txtCardSurCharge.Text;
                        }
                        else
                        {
                            // The percentage base is holiday cost plus the adjusted deposit extras
                            // box and rental VAT, without extras VAT. Example: (900 + 100 + 180) ×
                            // 2 / 100 = 23.60.
                            this.txtCardSurChargeDeposit.Text = ((Convert.ToDecimal(this.txtPerHolidayCost.Text) + Convert.ToDecimal(this.txtExtraDeposit.Text) + new decimal(0) + this.rentalVat) * Convert.ToDecimal(this.SurchargeSettings) / 100m).ToString("0.00");
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        this.txtCardSurChargeDeposit.Text = "0.0";
                    }
                }
                try
                {
                    // The deposit total is summed from the four rewritten deposit boxes before the
                    // balance side is worked out.
                    this.depositofTextBox.Text = (Convert.ToDecimal(this.txtPerHolidayCost.Text) + Convert.ToDecimal(this.txtExtraDeposit.Text) + Convert.ToDecimal(this.txtCardSurChargeDeposit.Text) + Convert.ToDecimal(this.txtVATDeposit.Text)).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.depositofTextBox.Text = "0.00";
                }
                try
                {
                    // Because txtPerHolidayCost was just set to rent less discount, the balance
                    // holiday cost comes to 0.00 for two-place amounts: 1000 − 100 − 900 = 0.
                    this.txtBalancHolidayCost.Text = (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text) - Convert.ToDecimal(this.txtPerHolidayCost.Text)).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtBalancHolidayCost.Text = "0.00";
                }
                try
                {
                    // Balance extras and VAT take what is left in the accumulators after the loop,
                    // which excludes amounts already folded into the deposit side.
                    this.txtExtraBalance.Text = (extraTotal + surchargeExtraTotal).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtExtraBalance.Text = "0.00";
                }
                try
                {
                    this.txtVATBalance.Text = (extraVat + surchargeExtraVat + this.rentalVat).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtVATBalance.Text = "0.00";
                }
                // The balance surcharge is then settled from the stored Balance row or
                // recalculated, the same way as on the third path.
                bookingInfoRows = this.dB.tblBookingInfo.Select("LineItem='Balance' AND BookingRefNo='" + this.BookingRefNo + "'");
                if (bookingInfoRows.Length != 0)
                {
                    balanceSurcharge = Convert.ToDecimal(bookingInfoRows[0]["Surcharge"]);
                }
                if (this.countSurcharge == 0 && !this.IsDirty)
                {
                    this.txtCardSurchargeBalance.Text = balanceSurcharge.ToString("0.00");
                }
                else
                {
                    try
                    {
                        this.txtCardSurchargeBalance.Text = this.txtCardSurchargeBalance.Text;
                        if (this.IsFixedSurcharge)
                        {
                            this.txtCardSurchargeBalance.Text = this.txtCardSurCharge.Text;
                        }
                        else
                        {
                            // The balance percentage base uses the balance holiday cost, which is
                            // zero here for two-place amounts, plus the remaining plain extras,
                            // their VAT and rental VAT.
                            this.txtCardSurchargeBalance.Text = ((Convert.ToDecimal(this.txtBalancHolidayCost.Text) + extraTotal + extraVat + this.rentalVat) * Convert.ToDecimal(this.SurchargeSettings) / 100m).ToString("0.00");
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        this.txtCardSurchargeBalance.Text = "0.0";
                    }
                }
                try
                {
                    // The balance total is summed from its four boxes.
                    this.balanceofTextBox.Text = (Convert.ToDecimal(this.txtBalancHolidayCost.Text) + Convert.ToDecimal(this.txtExtraBalance.Text) + Convert.ToDecimal(this.txtCardSurchargeBalance.Text) + Convert.ToDecimal(this.txtVATBalance.Text)).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.balanceofTextBox.Text = "0.00";
                }
            }
            else
            {
                // Fifth path, taken for any status other than "Full Paid" with a balance other
                // than "0.00", for "Full Paid" with IsInactive false, and for "Full Paid" with a
                // non-zero balance, IsInactive true and NewEExtra set. Only balance boxes are
                // rewritten; the deposit boxes keep their text and feed the closing totals.
                try
                {
                    if (this.IsApplyVat == "Yes")
                    {
                        // Rental VAT here is charged only on the rent not already on the deposit:
                        // rent 1000, discount 100, holiday cost 300 and VATRate 20 give 20 × 600 /
                        // 100 = 120.
                        this.rentalVat = this.VATRate * (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text) - Convert.ToDecimal(this.txtPerHolidayCost.Text)) / 100m;
                    }
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.rentalVat = new decimal(0);
                }
                foreach (DataGridViewRow row in this.tblBookingDetailsDataGridViewSummary.Rows)
                {
                    // Selected active rows are skipped on this path, and so are rows that pass
                    // neither of the unselected tests below.
                    if (row.Cells["HiddenExtra"].Value.ToString() != "Y")
                    {
                        if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                        {
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                _ = Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                inactiveExtraTotal = inactiveExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * -Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                inactiveExtraVat = Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                        else if (!Convert.ToBoolean(row.Cells["Select"].Value) && row.Cells["statusDataGridView"].Value.ToString() != "Inactive" && row.Cells["statusDataGridView"].Value.ToString() != "New" && this.txtBalanceInvRefNo.Text == "")
                        {
                            // While there is no balance invoice reference, unselected active rows
                            // count toward the balance unless their status is "New".
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                surchargeExtraTotal = surchargeExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                surchargeExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                extraSum = extraSum + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                extraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                        else if (!Convert.ToBoolean(row.Cells["Select"].Value) && row.Cells["statusDataGridView"].Value.ToString() != "Inactive" && this.txtBalanceInvRefNo.Text != "")
                        {
                            // Once txtBalanceInvRefNo holds text, unselected active rows count
                            // whatever their status, "New" included.
                            if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                surchargeExtraTotal = surchargeExtraTotal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                surchargeExtraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                            else
                            {
                                if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > new decimal(0))
                                {
                                    row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                                }
                                extraSum = extraSum + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                                extraVat += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            }
                        }
                    }
                    extraTotal = extraSum;
                }
                try
                {
                    // The balance holiday cost is rent less discount less the deposit holiday cost
                    // shown, e.g. 1000 − 100 − 300 = 600.00.
                    this.txtBalancHolidayCost.Text = (Convert.ToDecimal(this.txtRentSummary.Text) - Convert.ToDecimal(this.txtDiscount.Text) - Convert.ToDecimal(this.txtPerHolidayCost.Text)).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtBalancHolidayCost.Text = "0.00";
                }
                try
                {
                    this.txtExtraBalance.Text = (extraTotal + surchargeExtraTotal).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtExtraBalance.Text = "0.00";
                }
                try
                {
                    this.txtVATBalance.Text = (extraVat + surchargeExtraVat + this.rentalVat).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.txtVATBalance.Text = "0.00";
                }
                // The stored balance surcharge from the booking's Balance row is used only when
                // countSurcharge is zero and IsDirty is false.
                DataRow[] bookingInfoRows = this.dB.tblBookingInfo.Select("LineItem='Balance' AND BookingRefNo='" + this.BookingRefNo + "'");
                if (bookingInfoRows.Length != 0)
                {
                    balanceSurcharge = Convert.ToDecimal(bookingInfoRows[0]["Surcharge"]);
                }
                if (this.countSurcharge == 0 && !this.IsDirty)
                {
                    this.txtCardSurchargeBalance.Text = balanceSurcharge.ToString("0.00");
                }
                else
                {
                    try
                    {
                        this.txtCardSurchargeBalance.Text = this.txtCardSurchargeBalance.Text;
                        if (this.IsFixedSurcharge)
                        {
                            this.txtCardSurchargeBalance.Text = this.txtCardSurCharge.Text;
                        }
                        else
                        {
                            // Example: with no extras and a 2 percent setting, (600 + 0 + 0 + 120)
                            // × 2 / 100 = 14.40.
                            this.txtCardSurchargeBalance.Text = ((Convert.ToDecimal(this.txtBalancHolidayCost.Text) + extraTotal + extraVat + this.rentalVat) * Convert.ToDecimal(this.SurchargeSettings) / 100m).ToString("0.00");
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        this.txtCardSurchargeBalance.Text = "0.0";
                    }
                }
                try
                {
                    // Balance total, e.g. 600 + 0 + 14.40 + 120 = 734.40.
                    this.balanceofTextBox.Text = (Convert.ToDecimal(this.txtBalancHolidayCost.Text) + Convert.ToDecimal(this.txtExtraBalance.Text) + Convert.ToDecimal(this.txtCardSurchargeBalance.Text) + Convert.ToDecimal(this.txtVATBalance.Text)).ToString("0.00");
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    this.balanceofTextBox.Text = "0.00";
                }
            }
            // These closing totals run after whichever path was taken and combine deposit and
            // balance boxes, including boxes that path left untouched. They sit outside any try
            // block, so a box holding text Convert.ToDecimal cannot parse makes the method throw
            // here.
            decimal totalSurcharge = Convert.ToDecimal(this.txtCardSurChargeDeposit.Text) + Convert.ToDecimal(this.txtCardSurchargeBalance.Text);
            // txtCardSurCharge is written here and read back by the fixed-surcharge branches on
            // the next call.
            this.txtCardSurCharge.Text = totalSurcharge.ToString("0.00");
            decimal netTotal = Convert.ToDecimal(this.balanceofTextBox.Text) + Convert.ToDecimal(this.depositofTextBox.Text);
            // Net total is balance plus deposit; a deposit of 1211.76 with a balance of 0.00 gives
            // 1211.76.
            this.txtNetTotal.Text = netTotal.ToString("0.00");
            decimal totalVat = Convert.ToDecimal(this.txtVATBalance.Text) + Convert.ToDecimal(this.txtVATDeposit.Text);
            // Overall VAT is the balance VAT plus the deposit VAT, each read from its box.
            this.txtVAT.Text = totalVat.ToString("0.00");
        }
    }
}

/*
 * Recomputes the balance half of a booking's price breakdown, then the combined card surcharge,
 * net total and VAT totals. Blank amount boxes are first set to "0.00", and rental VAT is derived.
 * The summary grid rows are then summed into extras and VAT buckets. From these it writes the
 * holiday cost, extras and VAT balances, followed by a card surcharge taken from the stored
 * booking row, a card type's rate or the SurchargeSettings percentage, depending on form state.
 * Fields such as rentalVat, countSurcharge, IsDirty and IsFixedSurcharge carry state between
 * calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {
        private void CalculateBalance()
        {
            // Blank boxes become "0.00" because Convert.ToDecimal throws on an empty string, and
            // several sums near the end of the method run outside any try block.
            if (txtPerHolidayCost.Text == "")
            {
                txtPerHolidayCost.Text = "0.00";
            }
            if (txtExtraDeposit.Text == "")
            {
                txtExtraDeposit.Text = "0.00";
            }
            if (txtCardSurChargeDeposit.Text == "")
            {
                txtCardSurChargeDeposit.Text = "0.00";
            }
            if (txtVATDeposit.Text == "")
            {
                txtVATDeposit.Text = "0.00";
            }
            if (depositofTextBox.Text == "")
            {
                depositofTextBox.Text = "0.00";
            }
            if (txtBalancHolidayCost.Text == "")
            {
                txtBalancHolidayCost.Text = "0.00";
            }
            if (txtExtraBalance.Text == "")
            {
                txtExtraBalance.Text = "0.00";
            }
            if (txtCardSurchargeBalance.Text == "")
            {
                txtCardSurchargeBalance.Text = "0.00";
            }
            if (txtVATBalance.Text == "")
            {
                txtVATBalance.Text = "0.00";
            }
            if (balanceofTextBox.Text == "")
            {
                balanceofTextBox.Text = "0.00";
            }

            // bookingVatDep collects the VAT of surcharge-flagged rows and bookingVatBal the VAT
            // of the other rows; both end up in the VAT balance. additionalExtraBal holds
            // surcharge-row amounts and additionalExtraDeposit holds the rest.
            decimal bookingExtraBal = 0;
            decimal bookingVatBal = 0;
            decimal additionalExtraBal = 0;
            decimal additionalExtraDeposit = 0;
            decimal inactiveExtraDeposit = 0;
            decimal bookingVatDep = 0;
            decimal surchargePercentage = 0;

            try
            {
                // rentalVat is a field, so when IsApplyVat is not "Yes" it keeps its value from an
                // earlier call. Example: VATRate 20, rent 1000, discount 100 and per-holiday cost
                // 200 give 20 * 700 / 100 = 140.
                if (IsApplyVat == "Yes")
                {
                    rentalVat = VATRate * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) - Convert.ToDecimal(txtPerHolidayCost.Text)) / 100;
                }
            }
            catch (Exception e1)
            {
                e1.ToString();
                // A non-numeric rent, discount or cost box resets rental VAT to zero instead of
                // aborting the calculation.
                rentalVat = 0;
            }

            foreach (DataGridViewRow row in tblBookingDetailsDataGridViewSummary.Rows)
            {
                // Rows flagged HiddenExtra "Y" are skipped entirely. Every cell read here must be
                // non-null, because ToString is called on its value directly.
                if (row.Cells["HiddenExtra"].Value.ToString() != "Y")
                {
                    if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                    {
                        if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                        {
                            // A positive ShowQuantity overwrites the row's Quantity cell, so the
                            // amount is computed from the displayed quantity.
                            if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > 0)
                            {
                                row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                            }
                            decimal add = Convert.ToDecimal(row.Cells["SellPrice"].Value) * (-1) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                            decimal vat = Convert.ToDecimal(row.Cells["VATSummary"].Value);

                        }
                        else
                        {
                            if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > 0)
                            {
                                row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                            }
                            inactiveExtraDeposit = inactiveExtraDeposit + Convert.ToDecimal(row.Cells["SellPrice"].Value) * (-1) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                            decimal vat = Convert.ToDecimal(row.Cells["VATSummary"].Value);
                        }
                    }
                    else if (!Convert.ToBoolean(row.Cells["Select"].Value) && row.Cells["statusDataGridView"].Value.ToString() != "Inactive" && row.Cells["statusDataGridView"].Value.ToString() != "New" && txtBalanceInvRefNo.Text == "")
                    {

                        // Rows reach this branch only if they are unselected, not Inactive, not
                        // New, and no balance invoice number exists yet. Row amount is SellPrice *
                        // Quantity minus its discount; for example, 50 * 3 - 10 = 140.
                        if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                        {
                            if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > 0)
                            {
                                row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                            }
                            bookingVatDep += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            additionalExtraBal = additionalExtraBal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                        }
                        else
                        {

                            if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > 0)
                            {
                                row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                            }
                            bookingVatBal += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            additionalExtraDeposit = additionalExtraDeposit + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                        }
                    }
                    else if (!Convert.ToBoolean(row.Cells["Select"].Value) && row.Cells["statusDataGridView"].Value.ToString() != "Inactive" && txtBalanceInvRefNo.Text != "")
                    {
                        // Once a balance invoice number exists, New rows are counted too.
                        // Otherwise the bucket assignment matches the branch above.
                        if (row.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                        {
                            if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > 0)
                            {
                                row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                            }

                            additionalExtraBal = additionalExtraBal + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                            bookingVatDep += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                        }
                        else
                        {
                            if (Convert.ToDecimal(row.Cells["ShowQuantity"].Value) > 0)
                            {
                                row.Cells["Quantity"].Value = row.Cells["ShowQuantity"].Value.ToString();
                            }
                            bookingVatBal += Convert.ToDecimal(row.Cells["VATSummary"].Value);
                            additionalExtraDeposit = additionalExtraDeposit + Convert.ToDecimal(row.Cells["SellPrice"].Value) * Convert.ToDecimal(row.Cells["Quantity"].Value) - Convert.ToDecimal(row.Cells["AdditionalDiscountSummary"].Value);
                        }
                    }
                }
                // Reassigned on every iteration, so after the loop it equals the final
                // non-surcharge extras total, or 0 when the grid has no rows.
                bookingExtraBal = additionalExtraDeposit;

            }



            try
            {
                // Holiday cost balance is rent minus discount minus the per-holiday cost; with the
                // figures above, 1000 - 100 - 200 = 700.
                txtBalancHolidayCost.Text = (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) - Convert.ToDecimal(txtPerHolidayCost.Text)).ToString("0.00");
            }
            catch (Exception e1)
            {
                e1.ToString();
                txtBalancHolidayCost.Text = "0.00";
            }
            try
            {
                // Extras balance combines the non-surcharge and surcharge row totals.
                txtExtraBalance.Text = (bookingExtraBal + additionalExtraBal).ToString("0.00");
            }
            catch (Exception e1)
            {
                e1.ToString();
                txtExtraBalance.Text = "0.00";
            }

            try
            {
                // VAT balance adds both row VAT buckets to rental VAT.
                txtVATBalance.Text = (bookingVatBal + bookingVatDep + rentalVat).ToString("0.00");
            }
            catch (Exception e1)
            {
                e1.ToString();
                txtVATBalance.Text = "0.00";
            }

            //Card Surcharge

            #region "is_Surcharge"
            DataRow[] drsc = dB.tblBookingInfo.Select("LineItem='Balance' AND BookingRefNo='" + (BookingRefNo ?? "").Replace("'", "''") + "'");
            // The booking reference has its single quotes doubled for the DataTable filter, and a
            // null reference is searched as an empty string.
            if (drsc.Length > 0)
            {
                // Only the first matching booking row supplies the stored surcharge.
                surchargePercentage = Convert.ToDecimal(drsc[0]["Surcharge"]);
            }
            // For an untouched form with no surcharge count, the stored amount is shown as is; it
            // stays 0.00 when no Balance row exists.
            if (countSurcharge == 0 && IsDirty == false)
            {
                txtCardSurchargeBalance.Text = surchargePercentage.ToString("0.00");
            }
            else
            {
                try
                {
                    txtCardSurchargeBalance.Text = txtCardSurchargeBalance.Text;
                    // A fixed surcharge copies the total card surcharge box. That box still holds
                    // its value from the previous call, because it is only rewritten at the end of
                    // this method.
                    if (IsFixedSurcharge == true)
                    {
                        txtCardSurchargeBalance.Text = txtCardSurCharge.Text;
                    }
                    else if (cmbStatus.Text == "Full Paid" && SurchargeSettings == "0" && Convert.ToDecimal(txtCardSurchargeBalance.Text) != 0)
                    {
                        // A fully paid booking with a zero SurchargeSettings but a non-zero
                        // balance surcharge is repriced from the card type recorded on its balance
                        // invoice.
                        DataRow[] drs = dB.tblInvoices.Select("LineItem='Balance' AND InvoiceNo='" + txtBalanceInvRefNo.Text.Replace("'", "''") + "'");
                        if (drs.Length > 0)
                        {

                            string surcharge = "";
                            decimal surChargePer = 0;
                            bool isFixedAmount = false;
                            string enumCardTypesDescription = drs[0]["PaymentType"].ToString();
                            DataRow[] drsCardTypes = dB.tblEnumCardTypes.Select("Description='" + enumCardTypesDescription.Replace("'", "''") + "'");
                            // With several matching card types, the last one wins. A PerSurcharge
                            // text of exactly "0.0000" marks the card as a fixed-amount card.
                            foreach (DataRow dr in drsCardTypes)
                            {
                                if (dr["PerSurcharge"].ToString() == "0.0000")
                                {
                                    surcharge = dr["FixedAmount"].ToString();
                                    isFixedAmount = true;
                                }
                                else
                                {
                                    surcharge = dr["PerSurcharge"].ToString();
                                    isFixedAmount = false;
                                }
                            }
                            // This reads the holiday, extras and VAT balance boxes written above,
                            // so those must be set first. Example: rate 2 over 700 + 140 + 140
                            // gives 2 * 980 / 100 = 19.60.
                            surChargePer = isFixedAmount ? Convert.ToDecimal(surcharge) : Convert.ToDecimal(surcharge) * (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtVATBalance.Text)) / 100;
                            txtCardSurchargeBalance.Text = surChargePer.ToString("0.00");
                        }
                    }

                    else if (cmbStatus.Text == "Full Paid" && Convert.ToDecimal(SurchargeSettings) > 0 && Convert.ToDecimal(txtCardSurchargeBalance.Text) == 0)
                    {
                        // This branch uses the same invoice card-type lookup as the one above, but
                        // it applies when SurchargeSettings is positive and the current balance
                        // surcharge is zero. A non-numeric SurchargeSettings throws here and lands
                        // in the catch.
                        DataRow[] drs = dB.tblInvoices.Select("LineItem='Balance' AND InvoiceNo='" + txtBalanceInvRefNo.Text.Replace("'", "''") + "'");
                        if (drs.Length > 0)
                        {

                            string surcharge = "";
                            decimal surChargePer = 0;
                            bool isFixedAmount = false;
                            string enumCardTypesDescription = drs[0]["PaymentType"].ToString();
                            DataRow[] drsCardTypes = dB.tblEnumCardTypes.Select("Description='" + enumCardTypesDescription.Replace("'", "''") + "'");
                            foreach (DataRow dr in drsCardTypes)
                            {
                                if (dr["PerSurcharge"].ToString() == "0.0000")
                                {
                                    surcharge = dr["FixedAmount"].ToString();
                                    isFixedAmount = true;
                                }
                                else
                                {
                                    surcharge = dr["PerSurcharge"].ToString();
                                    isFixedAmount = false;
                                }
                            }
                            surChargePer = isFixedAmount ? Convert.ToDecimal(surcharge) : Convert.ToDecimal(surcharge) * (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtVATBalance.Text)) / 100;
                            txtCardSurchargeBalance.Text = surChargePer.ToString("0.00");
                        }
                    }

                    else
                    {
                        // The default percentage covers holiday cost, non-surcharge extras, their
                        // VAT and rental VAT, leaving surcharge-flagged rows out of the base.
                        // Example: (700 + 140 + 28 + 140) * 2 / 100 = 20.16.
                        txtCardSurchargeBalance.Text = ((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(bookingExtraBal)
                                + Convert.ToDecimal(bookingVatBal) + rentalVat)
                                * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                    }
                }
                catch (Exception e1)
                {
                    e1.ToString();
                    // Any parse or lookup failure in the surcharge logic yields a zero balance
                    // surcharge.
                    txtCardSurchargeBalance.Text = "0.00";
                }
            }
            #endregion "is_Surcharge"

            try
            {
                // The balance total is the sum of the four balance components, each read back from
                // its box.
                balanceofTextBox.Text = (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtVATBalance.Text)).ToString("0.00");
            }
            catch (Exception e1)
            {
                e1.ToString();
                balanceofTextBox.Text = "0.00";
            }

            // These conversions run outside any try block: blanks were normalised at the start,
            // but a non-numeric deposit or balance box throws to the caller.
            decimal totalCardSurcharge = Convert.ToDecimal(txtCardSurChargeDeposit.Text) + Convert.ToDecimal(txtCardSurchargeBalance.Text);
            txtCardSurCharge.Text = totalCardSurcharge.ToString("0.00");
            // Net total adds the deposit total to the freshly computed balance total.
            decimal netTotal = Convert.ToDecimal(balanceofTextBox.Text) + Convert.ToDecimal(depositofTextBox.Text);
            txtNetTotal.Text = netTotal.ToString("0.00");
            // The overall VAT total is the balance VAT plus the deposit VAT.
            decimal vatTotal = Convert.ToDecimal(txtVATBalance.Text) + Convert.ToDecimal(txtVATDeposit.Text);
            txtVAT.Text = vatTotal.ToString("0.00");
        }
    }
}

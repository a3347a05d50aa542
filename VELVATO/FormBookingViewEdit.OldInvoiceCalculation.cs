/*
 * Splits a booking's charges into deposit and balance figures and writes each one to a text box.
 * One pass over the summary grid's non-hidden rows files every extra under deposit or balance by
 * its Select tick, summing net amount, VAT and the gross of surcharge-flagged rows. The path then
 * depends on whether the booking-from date differs from oldBookingFrom and, if not, whether the
 * balance box is empty or zero, which puts all net rent on the deposit. Boxes are read after being
 * written: balance VAT is taken from the deposit VAT box, so where the deposit is recomputed it
 * comes first, and closing sums rebuild the combined totals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using log4net;


using Microsoft.Reporting.WinForms;
using Microsoft.Win32;
using TECHBD.UI.Forms;

namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {

        /// <summary>
        /// Takes no arguments and returns nothing: every result lands in a text box, in the grid's
        /// Quantity cells, or in the rentalVat field. Several boxes are both read and written here
        /// (txtPerHolidayCost, txtVAT, txtVATDeposit, txtCardSurchargeBalance,
        /// txtCardSurChargeDeposit, balanceofTextBox), so each call starts from what the previous
        /// call or the user left in them. A failed number parse inside one of the try blocks turns
        /// the target box into 0.00 instead of stopping the recalculation.
        /// </summary>
        private void CalculateInvoiceOld()
        {
            // All accumulators restart at zero on each call, so the only state carried between
            // calls is what sits in the text boxes, the grid and the form's fields. totPrice ends
            // equal to extraDeposit: it is reassigned after every selected row and stays 0 when no
            // row is selected.
            decimal totPrice = 0;
            decimal vat = 0;
            decimal surcharge = 0;
            decimal extraDeposit = 0;
            decimal extraBalance = 0;
            decimal vatExtBalance = 0;
            decimal additionalDiscount = 0;
            decimal VATExtrabalance = 0;
            // perHolidayCost is the rent share placed on the deposit. It starts from
            // txtPerHolidayCost and may be replaced from PerHoliCost or PerFixAmount when
            // chkPerCost is unticked; the balance rent is whatever net rent remains after it.
            decimal perHolidayCost = 0;
            decimal rentalVatDeposit = 0;
            decimal rentalVatBalance = 0;

            // txtRent takes txtRentSummary as it stands at entry, before the grid pass and the
            // ReCalculateRent(false) call below.
            txtRent.Text = txtRentSummary.Text;

            // An unparsable deposit rent box, including an empty one, is treated as 0, which
            // leaves the whole net rent for the balance in the paths that do not recompute it.
            // Parsing follows the current culture's number format.
            try
            {
                perHolidayCost = Convert.ToDecimal(txtPerHolidayCost.Text);
            }
            catch (Exception ex)
            {
                ex.ToString();
                perHolidayCost = 0;
            }
            // Only the picker side is truncated to its date, so oldBookingFrom must itself hold a
            // midnight value for an unchanged date to compare equal. A changed date takes the full
            // deposit-and-balance path; an unchanged one goes on to test the balance box.
            if (oldBookingFrom != bookingFromDateTimePicker.Value.Date)
            {
                // Classifies each grid row once: HiddenExtra rows are ignored, selected rows feed
                // the deposit sums, unselected rows the balance sums, and Inactive rows in either
                // group go to additionalDiscount instead. HiddenExtra, statusDataGridView and
                // IsSurchargeSummary must be non-null, since ToString is called on them outside
                // any try.
                foreach (DataGridViewRow dataRow in tblBookingDetailsDataGridViewSummary.Rows)
                {
                    if (dataRow.Cells["HiddenExtra"].Value.ToString() != "Y")
                    {
                        // A null or false Select cell counts as unticked, because
                        // Convert.ToBoolean returns false for null, so such rows land on the
                        // balance side. Values that are neither boolean nor boolean text throw out
                        // of the method.
                        if (Convert.ToBoolean(dataRow.Cells["Select"].Value))
                        {
                            if (dataRow.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                            {
                                // A positive ShowQuantity overwrites the grid's Quantity cell
                                // before the amount is taken, so the change stays in the grid
                                // after this call. A zero, negative or null ShowQuantity keeps the
                                // Quantity already there.
                                if (Convert.ToDecimal(dataRow.Cells["ShowQuantity"].Value) > 0)
                                {
                                    dataRow.Cells["Quantity"].Value = dataRow.Cells["ShowQuantity"].Value.ToString();
                                }
                                // Inactive rows add SellPrice × −Quantity −
                                // AdditionalDiscountSummary, e.g. 25 × −2 − 5 = −55, and
                                // contribute nothing to the extra, VAT or surcharge sums.
                                additionalDiscount = additionalDiscount + (Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * -Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value));
                            }
                            else
                            {
                                if (Convert.ToDecimal(dataRow.Cells["ShowQuantity"].Value) > 0)
                                {
                                    dataRow.Cells["Quantity"].Value = dataRow.Cells["ShowQuantity"].Value.ToString();
                                }
                                // The net amount of an active selected row is SellPrice × Quantity
                                // − AdditionalDiscountSummary: 25 × 2 − 5 adds 45 to extraDeposit.
                                // VAT is not in this figure; it is summed separately from
                                // VATSummary on the next line.
                                extraDeposit = extraDeposit + (Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value));
                                vat += Convert.ToDecimal(dataRow.Cells["VATSummary"].Value);
                                // Rows flagged Y in IsSurchargeSummary also add their gross amount
                                // (net plus VATSummary) to surcharge, which is later subtracted
                                // from the card-surcharge base. A flagged row of 25 × 1 − 0 with
                                // VAT 5 adds 30, so those 30 draw no card surcharge.
                                if (dataRow.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                                {
                                    surcharge = surcharge + ((Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value)) + Convert.ToDecimal(dataRow.Cells["VATSummary"].Value));
                                }
                            }
                            totPrice = extraDeposit;
                        }
                        else
                        {
                            // Unticked rows follow the same rules but feed the balance sums
                            // instead of the deposit ones.
                            if (dataRow.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                            {
                                if (Convert.ToDecimal(dataRow.Cells["ShowQuantity"].Value) > 0)
                                {
                                    dataRow.Cells["Quantity"].Value = dataRow.Cells["ShowQuantity"].Value.ToString();
                                }
                                additionalDiscount = additionalDiscount + (Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * -Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value));
                            }
                            else
                            {
                                if (Convert.ToDecimal(dataRow.Cells["ShowQuantity"].Value) > 0)
                                {
                                    dataRow.Cells["Quantity"].Value = dataRow.Cells["ShowQuantity"].Value.ToString();
                                }
                                // This is the same net formula as on the deposit side;
                                // extraBalance becomes txtExtraBalance once the balance part is
                                // written below.
                                extraBalance = extraBalance + (Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value));
                                vatExtBalance += Convert.ToDecimal(dataRow.Cells["VATSummary"].Value.ToString());
                                // The gross of flagged balance rows goes into VATExtrabalance,
                                // which the settings-rate balance surcharge subtracts from its
                                // base, mirroring surcharge on the deposit side.
                                if (dataRow.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                                {
                                    VATExtrabalance = VATExtrabalance + ((Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value)) + Convert.ToDecimal(dataRow.Cells["VATSummary"].Value));
                                }
                            }
                        }
                    }
                }
                // ReCalculateRent(false) runs after the grid pass and before txtRentSummary and
                // txtDiscount are read for the balance rent, so those reads see whatever state it
                // leaves.
                ReCalculateRent(false);
                // When the balance is due on or before the deposit date (equal dates included),
                // only the balance figures are rebuilt. The deposit boxes keep their current text
                // and feed the closing totals unchanged. Later balance due dates run the deposit
                // part first.
                if (balanceofDueDateDateTimePicker.Value <= depositofDueDateDateTimePicker.Value)
                {
                    try
                    {
                        // Balance rent is net rent minus the deposit rent share: with rent 1000,
                        // discount 100 and perHolidayCost 225 it is 675.00. Here perHolidayCost is
                        // the value parsed from txtPerHolidayCost at entry.
                        txtBalancHolidayCost.Text = (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) - perHolidayCost).ToString("0.00");
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        txtBalancHolidayCost.Text = "0.00";
                    }
                    try
                    {
                        // Formatting a decimal does not throw, so this always writes extraBalance
                        // to two places.
                        txtExtraBalance.Text = extraBalance.ToString("0.00");
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        txtExtraBalance.Text = "0.00";
                    }
                    try
                    {
                        // txtVAT still holds the combined VAT from before this call, so balance
                        // VAT is that total minus the deposit VAT box: 144 − 54 gives 90.00.
                        // Because the closing step sets txtVAT to balance plus deposit VAT, the
                        // total stays at 144 when this path runs.
                        txtVATBalance.Text = (Convert.ToDecimal(txtVAT.Text) - Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        txtVATBalance.Text = "0.00";
                    }
                    try
                    {
                        // Rental VAT on the balance rent is VATRate percent of it, e.g. 20 × 675 /
                        // 100 = 135. When IsApplyVat is anything other than Yes it stays 0. The
                        // value feeds rentalVat at the end, not a text box.
                        if (IsApplyVat == "Yes")
                        {
                            rentalVatBalance = ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100);
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        rentalVatBalance = 0;
                    }
                    DataRow[] SngDR = dB.tblBookingInfo.Select("LineItem='Balance' AND BookingRefNo='" + BookingRefNo + "'");
                    // While IsDirty is false, the balance card surcharge shown is the Surcharge
                    // column of the first Balance row stored in tblBookingInfo for this booking,
                    // or 0.00 when there is none, rather than a recalculated one. This read sits
                    // outside any try, so a DBNull Surcharge throws.
                    if (!IsDirty)
                    {
                        if (SngDR.Length > 0)
                        {
                            decimal decCardSur = Convert.ToDecimal(SngDR[0]["Surcharge"]);
                            txtCardSurchargeBalance.Text = decCardSur.ToString("0.00");
                        }
                        else
                        {
                            txtCardSurchargeBalance.Text = "0.00";
                        }
                    }
                    else
                    {
                        try
                        {
                            // A fixed surcharge uses SurchargeSettings as an amount rather than a
                            // percentage, e.g. 3 gives 3.00 whatever the balance size. Text that
                            // does not parse drops to the catch and gives 0.00.
                            if (IsFixedSurcharge)
                            {
                                decimal decCardSur = Convert.ToDecimal(SurchargeSettings);
                                txtCardSurchargeBalance.Text = decCardSur.ToString("0.00");
                            }
                            else if (cmbStatus.Text == "Full Paid")
                            {
                                // For a Full Paid booking, the rate comes from the payment card of
                                // the balance invoice in two cases: the settings rate is 0 but a
                                // surcharge is shown, or the settings rate is positive but none is
                                // shown. Otherwise the settings percentage applies.
                                // SurchargeSettings is compared as text here, so only exactly 0
                                // matches, not 0.00.
                                if (SurchargeSettings == "0" && Convert.ToDecimal(txtCardSurchargeBalance.Text) != 0)
                                {
                                    // The balance invoice is found in tblInvoices by
                                    // txtBalanceInvRefNo. With no match, the surcharge box keeps
                                    // the value it had, including one shown from a previous call.
                                    DataRow[] dr = dB.tblInvoices.Select("LineItem='Balance' AND InvoiceNo='" + txtBalanceInvRefNo.Text + "'");
                                    if (dr.Length > 0)
                                    {
                                        string Surcharg = "";
                                        decimal TotSur;
                                        bool FixedSur = false;
                                        string PayType = dr[0]["PaymentType"].ToString();

                                        // Every card type whose Description equals the invoice's
                                        // PaymentType is visited, and the last one wins. With no
                                        // match, Surcharg stays empty, Convert.ToDecimal fails on
                                        // it, and the catch sets the balance surcharge to 0.00.
                                        foreach (DataRow dr2 in dB.tblEnumCardTypes.Select("Description='" + PayType + "'"))
                                        {
                                            // The choice rests on the text of PerSurcharge: only a
                                            // value that prints as 0.0000 switches to FixedAmount,
                                            // and a zero that prints any other way keeps the zero
                                            // percentage.
                                            FixedSur = dr2["PerSurcharge"].ToString() == "0.0000";
                                            if (dr2["PerSurcharge"].ToString() == "0.0000")
                                            {
                                                Surcharg = dr2["FixedAmount"].ToString();
                                            }
                                            else
                                            {
                                                Surcharg = dr2["PerSurcharge"].ToString();
                                            }
                                        }
                                        // A FixedAmount is taken as it stands; a PerSurcharge is applied as a
                                        // percentage of balance rent plus balance extras plus balance VAT:
                                        // 2.5 × (675 + 75 + 90) / 100 = 21.00. Unlike the settings
                                        // formula below, flagged items are not subtracted from
                                        // this base.
                                        TotSur = FixedSur ? Convert.ToDecimal(Surcharg) : ((Convert.ToDecimal(Surcharg) * (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtVATBalance.Text))) / 100);
                                        txtCardSurchargeBalance.Text = TotSur.ToString("0.00");
                                    }
                                }
                                else if (Convert.ToDecimal(SurchargeSettings) > 0 && Convert.ToDecimal(txtCardSurchargeBalance.Text) == 0)
                                {
                                    DataRow[] dr = dB.tblInvoices.Select("LineItem='Balance' AND InvoiceNo='" + txtBalanceInvRefNo.Text + "'");
                                    if (dr.Length > 0)
                                    {
                                        string Surcharg = "";
                                        decimal TotSur;
                                        bool FixedSur = false;
                                        string PayType = dr[0]["PaymentType"].ToString();

                                        foreach (DataRow dr2 in dB.tblEnumCardTypes.Select("Description='" + PayType + "'"))
                                        {
                                            FixedSur = dr2["PerSurcharge"].ToString() == "0.0000";
                                            if (dr2["PerSurcharge"].ToString() == "0.0000")
                                            {
                                                Surcharg = dr2["FixedAmount"].ToString();
                                            }
                                            else
                                            {
                                                Surcharg = dr2["PerSurcharge"].ToString();
                                            }
                                        }
                                        TotSur = FixedSur ? Convert.ToDecimal(Surcharg) : ((Convert.ToDecimal(Surcharg) * (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtVATBalance.Text))) / 100);
                                        txtCardSurchargeBalance.Text = TotSur.ToString("0.00");
                                    }
                                }
                                else
                                {
                                    // The settings-rate formula takes balance rent plus balance
                                    // extras, minus the gross of flagged balance rows, plus
                                    // balance VAT, times SurchargeSettings percent. With 675, 60,
                                    // 12, 90 and a rate of 2: (735 − 12 + 90) × 2 / 100 = 16.26.
                                    // It also covers Full Paid with a 0 rate and a zero box,
                                    // giving 0.00.
                                    txtCardSurchargeBalance.Text = (((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text)) - VATExtrabalance + Convert.ToDecimal(txtVATBalance.Text)) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                                }
                            }
                            else
                            {
                                // Statuses other than Full Paid skip the invoice lookup and always
                                // use the settings-rate formula on the current balance figures.
                                txtCardSurchargeBalance.Text = (((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text)) - VATExtrabalance + Convert.ToDecimal(txtVATBalance.Text)) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any parse failure in the surcharge rules, such as an unmatched card
                            // type or unparsable settings, leaves the balance surcharge at 0.00
                            // rather than stopping the recalculation.
                            ex.ToString();
                            txtCardSurchargeBalance.Text = "0.00";
                        }
                    }
                    try
                    {
                        // Balance due is the rent share, extras, card surcharge and VAT: 675 + 60
                        // + 16.26 + 90 = 841.26. Each part is re-read from its box, so a value
                        // that fell back to 0.00 above counts as zero here.
                        balanceofTextBox.Text = (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtVATBalance.Text)).ToString("0.00");
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        balanceofTextBox.Text = "0.00";
                    }
                }
                else//Added On 26-10-2011 for Showing Empty Deposit
                {
                    // An unticked chkPerCost recalculates the deposit rent share from PerHoliCost
                    // or PerFixAmount; a ticked one keeps the figure typed in txtPerHolidayCost.
                    // With both fields zero, the parsed figure also stays.
                    if (chkPerCost.Checked == false)
                    {
                        try
                        {
                            if (PerHoliCost != 0)
                            {
                                // PerHoliCost is a percentage of OldRent minus OldDiscount: 25 ×
                                // (1000 − 100) / 100 = 225. It takes precedence, and PerFixAmount
                                // is used only when PerHoliCost is zero.
                                perHolidayCost = ((PerHoliCost * (OldRent - OldDiscount)) / 100);
                                txtPerHolidayCost.Text = perHolidayCost.ToString("0.00");
                            }
                            else
                                if (PerFixAmount != 0)
                                {
                                    // A fixed deposit rent replaces the computed one outright,
                                    // e.g. 300 gives 300.00 regardless of the rent.
                                    perHolidayCost = PerFixAmount;
                                    txtPerHolidayCost.Text = perHolidayCost.ToString("0.00");
                                }
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            txtPerHolidayCost.Text = "0.00";
                        }
                    }
                    try
                    {
                        // Extras on the deposit are the selected rows' net amounts from the grid
                        // pass, without VAT.
                        txtExtraDeposit.Text = totPrice.ToString("0.00");
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        txtExtraDeposit.Text = "0.00";
                    }
                    if (IsApplyVat == "Yes")
                    {
                        try
                        {
                            // With VAT applied, deposit VAT is the selected rows' VAT plus VATRate
                            // percent of the deposit rent: 9 + 20 × 225 / 100 = 54.00.
                            txtVATDeposit.Text = (vat + ((VATRate * perHolidayCost) / 100)).ToString("0.00");
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            txtVATDeposit.Text = "0.00";
                        }
                        try
                        {
                            if (IsApplyVat == "Yes")
                            {
                                // rentalVatDeposit reads the rent share back from
                                // txtPerHolidayCost rather than from the local variable; where the
                                // box holds 0.00 it becomes 0 too.
                                rentalVatDeposit = ((VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100);
                            }
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            rentalVatDeposit = 0;
                        }
                    }
                    else
                    {
                        // Without VAT on rent, deposit VAT is just the extras' VAT and is written
                        // without the 0.00 format. With no selected rows it prints as 0; otherwise
                        // it carries the decimal places of the summed VATSummary values.
                        txtVATDeposit.Text = vat.ToString();
                    }
                    try
                    {
                        // Only a Provisional Booking recomputes the deposit card surcharge from
                        // settings. A booking that is neither Provisional nor Full Paid keeps
                        // whatever txtCardSurChargeDeposit already shows.
                        if (cmbStatus.Text == "Provisional Booking")
                        {
                            if (IsFixedSurcharge)
                            {
                                decimal decCardSur = Convert.ToDecimal(SurchargeSettings);
                                txtCardSurChargeDeposit.Text = decCardSur.ToString("0.00");
                            }
                            else
                            {
                                // The settings-rate deposit surcharge takes deposit rent plus
                                // deposit extras plus deposit VAT, minus the gross of flagged
                                // deposit rows, times SurchargeSettings percent: (225 + 45 + 54 −
                                // 30) × 2 / 100 = 5.88.
                                txtCardSurChargeDeposit.Text = ((((perHolidayCost + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text)) - surcharge) * Convert.ToDecimal(SurchargeSettings)) / 100).ToString("0.00");
                            }
                        }
                        // Full Paid is tested as a separate if, and its rules here never consult
                        // IsFixedSurcharge. They choose between the deposit invoice's card rate
                        // and the settings rate on the same triggers as the balance.
                        if (cmbStatus.Text == "Full Paid")
                        {
                            if (SurchargeSettings == "0" && Convert.ToDecimal(txtCardSurChargeDeposit.Text) != 0)
                            {
                                // The deposit invoice is looked up by txtDepositInvRefNo. With no
                                // matching row, the deposit surcharge box is left as it was.
                                DataRow[] dr = dB.tblInvoices.Select("LineItem='Deposit' AND InvoiceNo='" + txtDepositInvRefNo.Text + "'");
                                if (dr.Length > 0)
                                {
                                    string Surcharg = "";
                                    decimal TotSur;
                                    bool FixedSur = false;
                                    string PayType = dr[0]["PaymentType"].ToString();

                                    foreach (DataRow dr2 in dB.tblEnumCardTypes.Select("Description='" + PayType + "'"))
                                    {
                                        FixedSur = dr2["PerSurcharge"].ToString() == "0.0000";
                                        if (dr2["PerSurcharge"].ToString() == "0.0000")
                                        {
                                            Surcharg = dr2["FixedAmount"].ToString();
                                        }
                                        else
                                        {
                                            Surcharg = dr2["PerSurcharge"].ToString();
                                        }
                                    }
                                    // The card rate is applied to the deposit rent from
                                    // txtPerHolidayCost plus deposit extras plus deposit VAT, with
                                    // no deduction for flagged rows: 2.5 × (225 + 45 + 54) / 100 =
                                    // 8.10.
                                    TotSur = FixedSur ? Convert.ToDecimal(Surcharg) : ((Convert.ToDecimal(Surcharg) * (Convert.ToDecimal(txtPerHolidayCost.Text) + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text))) / 100);
                                    txtCardSurChargeDeposit.Text = TotSur.ToString("0.00");
                                }
                            }
                            else if (Convert.ToDecimal(SurchargeSettings) > 0 && Convert.ToDecimal(txtCardSurChargeDeposit.Text) == 0)
                            {
                                DataRow[] dr = dB.tblInvoices.Select("LineItem='Deposit' AND InvoiceNo='" + txtDepositInvRefNo.Text + "'");
                                if (dr.Length > 0)
                                {
                                    string Surcharg = "";
                                    decimal TotSur;
                                    bool FixedSur = false;
                                    string PayType = dr[0]["PaymentType"].ToString();

                                    foreach (DataRow dr2 in dB.tblEnumCardTypes.Select("Description='" + PayType + "'"))
                                    {
                                        FixedSur = dr2["PerSurcharge"].ToString() == "0.0000";
                                        if (dr2["PerSurcharge"].ToString() == "0.0000")
                                        {
                                            Surcharg = dr2["FixedAmount"].ToString();
                                        }
                                        else
                                        {
                                            Surcharg = dr2["PerSurcharge"].ToString();
                                        }
                                    }
                                    TotSur = FixedSur ? Convert.ToDecimal(Surcharg) : ((Convert.ToDecimal(Surcharg) * (Convert.ToDecimal(txtPerHolidayCost.Text) + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text))) / 100);
                                    txtCardSurChargeDeposit.Text = TotSur.ToString("0.00");
                                }
                            }
                            else
                            {
                                // When neither lookup trigger holds, Full Paid falls back to the
                                // Provisional settings-rate formula, so a 0 rate with a zero box
                                // yields 0.00.
                                txtCardSurChargeDeposit.Text = ((((perHolidayCost + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text)) - surcharge) * Convert.ToDecimal(SurchargeSettings)) / 100).ToString("0.00");

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure anywhere in the deposit surcharge rules, such as an unmatched
                        // card type, sets the deposit surcharge to 0.00.
                        ex.ToString();
                        txtCardSurChargeDeposit.Text = "0.00";
                    }
                    try
                    {
                        // Deposit due is the rent share, extras, card surcharge and VAT: 225 + 45
                        // + 5.88 + 54 = 329.88. The rent share comes from the local
                        // perHolidayCost, not from the box.
                        depositofTextBox.Text = (perHolidayCost + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtCardSurChargeDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");

                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        depositofTextBox.Text = "0.00";
                    }

                    // Balance rent is computed after the deposit so that it subtracts the rent
                    // share just chosen: 1000 − 100 − 225 = 675.00. A recalculated percentage
                    // therefore moves rent between the two halves without changing their sum.
                    try
                    {
                        txtBalancHolidayCost.Text = (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) - perHolidayCost).ToString("0.00");

                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        txtBalancHolidayCost.Text = "0.00";
                    }
                    try
                    {
                        txtExtraBalance.Text = extraBalance.ToString("0.00");
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        txtExtraBalance.Text = "0.00";
                    }
                    try
                    {
                        // Balance VAT must follow the deposit VAT written above. It is the
                        // previous combined VAT minus that fresh deposit figure, so VAT moved onto
                        // the deposit by a larger rent share comes off the balance.
                        txtVATBalance.Text = (Convert.ToDecimal(txtVAT.Text) - Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        txtVATBalance.Text = "0.00";
                    }
                    try
                    {
                        if (IsApplyVat == "Yes")
                        {
                            // Rental VAT on the balance uses the rent that remains after the new
                            // deposit share.
                            rentalVatBalance = ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100);
                        }
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        rentalVatBalance = 0;
                    }
                    // As in the earlier balance step, a false IsDirty means the stored balance
                    // surcharge from tblBookingInfo is shown instead of a recalculated one.
                    DataRow[] dr3 = dB.tblBookingInfo.Select("LineItem='Balance' AND BookingRefNo='" + BookingRefNo + "'");
                    if (!IsDirty)
                    {
                        if (dr3.Length > 0)
                        {
                            decimal decCardSur = Convert.ToDecimal(dr3[0]["Surcharge"]);
                            txtCardSurchargeBalance.Text = decCardSur.ToString("0.00");
                        }
                        else
                        {
                            txtCardSurchargeBalance.Text = "0.00";
                        }
                    }
                    else
                    {
                        try
                        {
                            if (IsFixedSurcharge)
                            {
                                decimal decCardSur = Convert.ToDecimal(SurchargeSettings);
                                txtCardSurchargeBalance.Text = decCardSur.ToString("0.00");
                            }
                            else if (cmbStatus.Text == "Full Paid")
                            {
                                // The Full Paid rules here match the earlier balance step, now
                                // running on the balance rent, extras and VAT rebuilt after the
                                // deposit.
                                if (SurchargeSettings == "0" && Convert.ToDecimal(txtCardSurchargeBalance.Text) != 0)
                                {
                                    DataRow[] dr = dB.tblInvoices.Select("LineItem='Balance' AND InvoiceNo='" + txtBalanceInvRefNo.Text + "'");
                                    if (dr.Length > 0)
                                    {
                                        string Surcharg = "";
                                        decimal TotSur;
                                        bool FixedSur = false;
                                        string PayType = dr[0]["PaymentType"].ToString();

                                        foreach (DataRow dr2 in dB.tblEnumCardTypes.Select("Description='" + PayType + "'"))
                                        {
                                            FixedSur = dr2["PerSurcharge"].ToString() == "0.0000";
                                            if (dr2["PerSurcharge"].ToString() == "0.0000")
                                            {
                                                Surcharg = dr2["FixedAmount"].ToString();
                                            }
                                            else
                                            {
                                                Surcharg = dr2["PerSurcharge"].ToString();
                                            }
                                        }
                                        TotSur = FixedSur ? Convert.ToDecimal(Surcharg) : ((Convert.ToDecimal(Surcharg) * (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtVATBalance.Text))) / 100);
                                        txtCardSurchargeBalance.Text = TotSur.ToString("0.00");
                                    }
                                }
                                else if (Convert.ToDecimal(SurchargeSettings) > 0 && Convert.ToDecimal(txtCardSurchargeBalance.Text) == 0)
                                {
                                    DataRow[] dr = dB.tblInvoices.Select("LineItem='Balance' AND InvoiceNo='" + txtBalanceInvRefNo.Text + "'");
                                    if (dr.Length > 0)
                                    {
                                        string Surcharg = "";
                                        decimal TotSur;
                                        bool FixedSur = false;
                                        string PayType = dr[0]["PaymentType"].ToString();

                                        foreach (DataRow dr2 in dB.tblEnumCardTypes.Select("Description='" + PayType + "'"))
                                        {
                                            FixedSur = dr2["PerSurcharge"].ToString() == "0.0000";
                                            if (dr2["PerSurcharge"].ToString() == "0.0000")
                                            {
                                                Surcharg = dr2["FixedAmount"].ToString();
                                            }
                                            else
                                            {
                                                Surcharg = dr2["PerSurcharge"].ToString();
                                            }
                                        }
                                        TotSur = FixedSur ? Convert.ToDecimal(Surcharg) : ((Convert.ToDecimal(Surcharg) * (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtVATBalance.Text))) / 100);
                                        txtCardSurchargeBalance.Text = TotSur.ToString("0.00");
                                    }
                                }
                                else
                                {
                                    txtCardSurchargeBalance.Text = (((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text)) - VATExtrabalance + Convert.ToDecimal(txtVATBalance.Text)) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                                }
                            }
                            else
                            {
                                txtCardSurchargeBalance.Text = (((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text)) - VATExtrabalance + Convert.ToDecimal(txtVATBalance.Text)) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                            }
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            txtCardSurchargeBalance.Text = "0.00";
                        }
                    }
                    try
                    {
                        // Balance due now reflects the deposit settled above; the closing sums add
                        // both halves into the net total.
                        balanceofTextBox.Text = (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtVATBalance.Text)).ToString("0.00");
                    }
                    catch (Exception ex)
                    {
                        ex.ToString();
                        balanceofTextBox.Text = "0.00";
                    }
                }
            }
            else
                if (balanceofTextBox.Text == "0.00" || balanceofTextBox.Text == "")//Add As Show Nil Deposite at Start Up
                {
                    // With the booking-from date unchanged and the balance box showing 0.00 or
                    // nothing, all charges go onto the deposit. This path ends by writing 0.00 to
                    // balanceofTextBox, so later calls keep taking it until the booking-from date
                    // differs from oldBookingFrom or the box is given another value. Only ticked
                    // rows are summed; unticked active rows are skipped, since no balance is built
                    // here.
                    foreach (DataGridViewRow dataRow in tblBookingDetailsDataGridViewSummary.Rows)
                    {
                        if (dataRow.Cells["HiddenExtra"].Value.ToString() != "Y")
                        {
                            if (Convert.ToBoolean(dataRow.Cells["Select"].Value))
                            {
                                if (dataRow.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                                {
                                    if (Convert.ToDecimal(dataRow.Cells["ShowQuantity"].Value) > 0)
                                    {
                                        dataRow.Cells["Quantity"].Value = dataRow.Cells["ShowQuantity"].Value.ToString();
                                    }
                                    additionalDiscount = additionalDiscount + (Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * -Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value));
                                }
                                else
                                {
                                    if (Convert.ToDecimal(dataRow.Cells["ShowQuantity"].Value) > 0)
                                    {
                                        dataRow.Cells["Quantity"].Value = dataRow.Cells["ShowQuantity"].Value.ToString();
                                    }
                                    extraDeposit = extraDeposit + (Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value));
                                    vat += Convert.ToDecimal(dataRow.Cells["VATSummary"].Value);
                                    if (dataRow.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                                    {
                                        surcharge = surcharge + ((Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value)) + Convert.ToDecimal(dataRow.Cells["VATSummary"].Value));
                                    }
                                }
                                totPrice = extraDeposit;
                            }
                        }
                    }
                    // ReCalculateRent(false) runs before the deposit rent is set, at the same
                    // point as in the other paths.
                    ReCalculateRent(false);
                    {
                        // The whole net rent goes onto the deposit, ignoring chkPerCost,
                        // PerHoliCost and PerFixAmount: OldRent 1000 and OldDiscount 100 give
                        // 900.00. The local perHolidayCost is not updated, and the steps below
                        // read the box instead.
                        txtPerHolidayCost.Text = (OldRent - OldDiscount).ToString("0.00");
                        try
                        {
                            txtExtraDeposit.Text = totPrice.ToString("0.00");
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            txtExtraDeposit.Text = "0.00";
                        }
                        if (IsApplyVat == "Yes")
                        {
                            try
                            {
                                // Deposit VAT adds VATRate percent of the full net rent to the
                                // extras' VAT: 9 + 20 × 900 / 100 = 189.00. Because balance VAT is
                                // zeroed below, the closing step makes this the total VAT.
                                txtVATDeposit.Text = (vat + ((VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100)).ToString("0.00");
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                txtVATDeposit.Text = "0.00";
                            }
                            try
                            {
                                if (IsApplyVat == "Yes")
                                {
                                    rentalVatDeposit = ((VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100);
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                rentalVatDeposit = 0;
                            }
                        }
                        else
                        {
                            txtVATDeposit.Text = vat.ToString();
                        }
                        // Stored Deposit rows for the booking are fetched from tblBookingInfo, and
                        // the first one's Surcharge is used when countSurcharge is zero.
                        DataRow[] dr3 = dB.tblBookingInfo.Select("LineItem='Deposit' AND BookingRefNo='" + BookingRefNo + "'");
                        // A zero countSurcharge shows the stored deposit surcharge, or 0.00 when
                        // there is no stored row, instead of recalculating. The read sits outside
                        // any try, so a DBNull Surcharge throws.
                        if (countSurcharge == 0)
                        {
                            if (dr3.Length > 0)
                            {
                                decimal decCardSur = Convert.ToDecimal(dr3[0]["Surcharge"]);
                                txtCardSurChargeDeposit.Text = decCardSur.ToString("0.00");
                            }
                            else
                            {
                                txtCardSurChargeDeposit.Text = "0.00";
                            }
                        }
                        else
                        {
                            try
                            {
                                if (IsFixedSurcharge)
                                {
                                    // A fixed surcharge copies txtCardSurCharge, the combined
                                    // surcharge as it stands before this call's closing sum
                                    // rewrites it from the deposit and balance boxes.
                                    txtCardSurChargeDeposit.Text = txtCardSurCharge.Text;
                                }
                                else
                                {
                                    // The percentage case uses the same base as the other deposit
                                    // formulas but reads the rent from the box: (900 + 45 + 189 −
                                    // 30) × 2 / 100 = 22.08.
                                    txtCardSurChargeDeposit.Text = ((((Convert.ToDecimal(txtPerHolidayCost.Text) + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text)) - surcharge) * Convert.ToDecimal(SurchargeSettings)) / 100).ToString("0.00");
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                txtCardSurChargeDeposit.Text = "0.00";
                            }
                        }
                        try
                        {
                            // Deposit due sums the four deposit boxes. With all net rent on the
                            // deposit, it carries the whole booking, while the balance fields are
                            // zeroed next.
                            depositofTextBox.Text = (Convert.ToDecimal(txtPerHolidayCost.Text) + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtCardSurChargeDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");

                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            depositofTextBox.Text = "0.00";
                        }
                        // Zeroing every balance box keeps the closing sums consistent: the
                        // combined surcharge equals the deposit surcharge, total VAT equals
                        // deposit VAT, and the net total equals deposit due.
                        txtCardSurchargeBalance.Text = "0.00";
                        txtVATBalance.Text = "0.00";
                        txtExtraBalance.Text = "0.00";
                        txtBalancHolidayCost.Text = "0.00";
                        balanceofTextBox.Text = "0.00";

                    }
                }
                else
                {
                    // An unchanged date with a nonzero balance takes the same deposit-and-balance
                    // path as a changed date. The grid pass again sorts ticked rows to the deposit
                    // and unticked ones to the balance.
                    foreach (DataGridViewRow dataRow in tblBookingDetailsDataGridViewSummary.Rows)
                    {
                        if (dataRow.Cells["HiddenExtra"].Value.ToString() != "Y")
                        {
                            if (Convert.ToBoolean(dataRow.Cells["Select"].Value))
                            {
                                if (dataRow.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                                {
                                    if (Convert.ToDecimal(dataRow.Cells["ShowQuantity"].Value) > 0)
                                    {
                                        dataRow.Cells["Quantity"].Value = dataRow.Cells["ShowQuantity"].Value.ToString();
                                    }
                                    additionalDiscount = additionalDiscount + (Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * -Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value));
                                }
                                else
                                {
                                    if (Convert.ToDecimal(dataRow.Cells["ShowQuantity"].Value) > 0)
                                    {
                                        dataRow.Cells["Quantity"].Value = dataRow.Cells["ShowQuantity"].Value.ToString();
                                    }
                                    extraDeposit = extraDeposit + (Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value));
                                    vat += Convert.ToDecimal(dataRow.Cells["VATSummary"].Value);
                                    if (dataRow.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                                    {
                                        surcharge = surcharge + ((Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value)) + Convert.ToDecimal(dataRow.Cells["VATSummary"].Value));
                                    }
                                }
                                totPrice = extraDeposit;
                            }
                            else
                            {
                                if (dataRow.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                                {
                                    if (Convert.ToDecimal(dataRow.Cells["ShowQuantity"].Value) > 0)
                                    {
                                        dataRow.Cells["Quantity"].Value = dataRow.Cells["ShowQuantity"].Value.ToString();
                                    }
                                    additionalDiscount = additionalDiscount + (Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * -Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value));
                                }
                                else
                                {
                                    if (Convert.ToDecimal(dataRow.Cells["ShowQuantity"].Value) > 0)
                                    {
                                        dataRow.Cells["Quantity"].Value = dataRow.Cells["ShowQuantity"].Value.ToString();
                                    }
                                    extraBalance = extraBalance + (Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value));
                                    vatExtBalance += Convert.ToDecimal(dataRow.Cells["VATSummary"].Value.ToString());
                                    if (dataRow.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                                    {
                                        VATExtrabalance = VATExtrabalance + ((Convert.ToDecimal(dataRow.Cells["SellPrice"].Value) * Convert.ToDecimal(dataRow.Cells["Quantity"].Value) - Convert.ToDecimal(dataRow.Cells["AdditionalDiscountSummary"].Value)) + Convert.ToDecimal(dataRow.Cells["VATSummary"].Value));
                                    }
                                }
                            }
                        }
                    }
                    // ReCalculateRent(false) is called at the same point as in the changed-date
                    // path, between the grid pass and the rent reads.
                    ReCalculateRent(false);
                    // When the balance is due on or before the deposit date, the deposit boxes are
                    // left untouched and only the balance side is recalculated from them.
                    if (balanceofDueDateDateTimePicker.Value <= depositofDueDateDateTimePicker.Value)
                    {
                        try
                        {
                            // perHolidayCost here is the figure parsed from txtPerHolidayCost at
                            // entry, since this sub-path never recomputes it.
                            txtBalancHolidayCost.Text = (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) - perHolidayCost).ToString("0.00");
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            txtBalancHolidayCost.Text = "0.00";
                        }
                        try
                        {
                            txtExtraBalance.Text = extraBalance.ToString("0.00");
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            txtExtraBalance.Text = "0.00";
                        }
                        try
                        {
                            // Balance VAT reads a deposit VAT box that this sub-path does not
                            // rewrite, so the VAT split follows the last deposit written.
                            txtVATBalance.Text = (Convert.ToDecimal(txtVAT.Text) - Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            txtVATBalance.Text = "0.00";
                        }
                        try
                        {
                            if (IsApplyVat == "Yes")
                            {
                                rentalVatBalance = ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100);
                            }
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            rentalVatBalance = 0;
                        }
                        // This is the stored balance surcharge lookup for the non-dirty case, as
                        // in the changed-date path.
                        DataRow[] SngDR = dB.tblBookingInfo.Select("LineItem='Balance' AND BookingRefNo='" + BookingRefNo + "'");
                        if (!IsDirty)
                        {
                            if (SngDR.Length > 0)
                            {
                                decimal decCardSur = Convert.ToDecimal(SngDR[0]["Surcharge"]);
                                txtCardSurchargeBalance.Text = decCardSur.ToString("0.00");
                            }
                            else
                            {
                                txtCardSurchargeBalance.Text = "0.00";
                            }
                        }
                        else
                        {
                            try
                            {
                                if (IsFixedSurcharge)
                                {
                                    decimal decCardSur = Convert.ToDecimal(SurchargeSettings);
                                    txtCardSurchargeBalance.Text = decCardSur.ToString("0.00");
                                }
                                else if (cmbStatus.Text == "Full Paid")
                                {
                                    // The two Full Paid lookup triggers compare SurchargeSettings
                                    // with the surcharge already shown, so the outcome depends on
                                    // what an earlier call left in txtCardSurchargeBalance.
                                    if (SurchargeSettings == "0" && Convert.ToDecimal(txtCardSurchargeBalance.Text) != 0)
                                    {
                                        DataRow[] dr = dB.tblInvoices.Select("LineItem='Balance' AND InvoiceNo='" + txtBalanceInvRefNo.Text + "'");
                                        if (dr.Length > 0)
                                        {
                                            string Surcharg = "";
                                            decimal TotSur;
                                            bool FixedSur = false;
                                            string PayType = dr[0]["PaymentType"].ToString();

                                            foreach (DataRow dr2 in dB.tblEnumCardTypes.Select("Description='" + PayType + "'"))
                                            {
                                                FixedSur = dr2["PerSurcharge"].ToString() == "0.0000";
                                                if (dr2["PerSurcharge"].ToString() == "0.0000")
                                                {
                                                    Surcharg = dr2["FixedAmount"].ToString();
                                                }
                                                else
                                                {
                                                    Surcharg = dr2["PerSurcharge"].ToString();
                                                }
                                            }
                                            TotSur = FixedSur ? Convert.ToDecimal(Surcharg) : ((Convert.ToDecimal(Surcharg) * (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtVATBalance.Text))) / 100);
                                            txtCardSurchargeBalance.Text = TotSur.ToString("0.00");
                                        }
                                    }
                                    else if (Convert.ToDecimal(SurchargeSettings) > 0 && Convert.ToDecimal(txtCardSurchargeBalance.Text) == 0)
                                    {
                                        DataRow[] dr = dB.tblInvoices.Select("LineItem='Balance' AND InvoiceNo='" + txtBalanceInvRefNo.Text + "'");
                                        if (dr.Length > 0)
                                        {
                                            string Surcharg = "";
                                            decimal TotSur;
                                            bool FixedSur = false;
                                            string PayType = dr[0]["PaymentType"].ToString();

                                            foreach (DataRow dr2 in dB.tblEnumCardTypes.Select("Description='" + PayType + "'"))
                                            {
                                                FixedSur = dr2["PerSurcharge"].ToString() == "0.0000";
                                                if (dr2["PerSurcharge"].ToString() == "0.0000")
                                                {
                                                    Surcharg = dr2["FixedAmount"].ToString();
                                                }
                                                else
                                                {
                                                    Surcharg = dr2["PerSurcharge"].ToString();
                                                }
                                            }
                                            TotSur = FixedSur ? Convert.ToDecimal(Surcharg) : ((Convert.ToDecimal(Surcharg) * (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtVATBalance.Text))) / 100);
                                            txtCardSurchargeBalance.Text = TotSur.ToString("0.00");
                                        }
                                    }
                                    else
                                    {
                                        txtCardSurchargeBalance.Text = (((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text)) - VATExtrabalance + Convert.ToDecimal(txtVATBalance.Text)) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                                    }
                                }
                                else
                                {
                                    // Bookings other than Full Paid use the settings rate on the
                                    // balance base less flagged balance rows; with a rate of 0
                                    // this gives 0.00.
                                    txtCardSurchargeBalance.Text = (((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text)) - VATExtrabalance + Convert.ToDecimal(txtVATBalance.Text)) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                txtCardSurchargeBalance.Text = "0.00";
                            }
                        }
                        try
                        {
                            // Balance due adds its four boxes. The deposit total that feeds the
                            // net sum is the one already on screen.
                            balanceofTextBox.Text = (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtVATBalance.Text)).ToString("0.00");
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            balanceofTextBox.Text = "0.00";
                        }
                    }
                    else//Added On 08-10-2011
                    {
                        // When the balance is due after the deposit date, the deposit is rebuilt
                        // first, with the rent share recalculated unless chkPerCost is ticked.
                        if (chkPerCost.Checked == false)
                        {
                            try
                            {
                                if (PerHoliCost != 0)
                                {
                                    // Percentage example: PerHoliCost 30 on OldRent 800 less
                                    // OldDiscount 0 gives 240.00.
                                    perHolidayCost = ((PerHoliCost * (OldRent - OldDiscount)) / 100);
                                    txtPerHolidayCost.Text = perHolidayCost.ToString("0.00");
                                }
                                else
                                    if (PerFixAmount != 0)
                                    {
                                        perHolidayCost = PerFixAmount;
                                        txtPerHolidayCost.Text = perHolidayCost.ToString("0.00");
                                    }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                txtPerHolidayCost.Text = "0.00";
                            }
                        }
                        try
                        {
                            txtExtraDeposit.Text = totPrice.ToString("0.00");
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            txtExtraDeposit.Text = "0.00";
                        }
                        if (IsApplyVat == "Yes")
                        {
                            try
                            {
                                // Deposit VAT uses the local perHolidayCost, whereas
                                // rentalVatDeposit below parses txtPerHolidayCost.
                                txtVATDeposit.Text = (vat + ((VATRate * perHolidayCost) / 100)).ToString("0.00");
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                txtVATDeposit.Text = "0.00";
                            }
                            try
                            {
                                if (IsApplyVat == "Yes")
                                {
                                    rentalVatDeposit = ((VATRate * Convert.ToDecimal(txtPerHolidayCost.Text)) / 100);
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                rentalVatDeposit = 0;
                            }
                        }
                        else
                        {
                            // Without rental VAT, the extras' VAT is written unformatted, e.g. 0
                            // when there are no ticked rows.
                            txtVATDeposit.Text = vat.ToString();
                        }
                        try
                        {
                            // For a Provisional Booking, a fixed setting is used as an amount;
                            // otherwise the settings percent applies to the deposit base less
                            // flagged rows.
                            if (cmbStatus.Text == "Provisional Booking")
                            {
                                if (IsFixedSurcharge)
                                {
                                    decimal decCardSur = Convert.ToDecimal(SurchargeSettings);
                                    txtCardSurChargeDeposit.Text = decCardSur.ToString("0.00");
                                }
                                else
                                {
                                    txtCardSurChargeDeposit.Text = ((((perHolidayCost + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text)) - surcharge) * Convert.ToDecimal(SurchargeSettings)) / 100).ToString("0.00");
                                }
                            }
                            // Full Paid chooses between the deposit invoice's card rate and the
                            // settings rate, using the surcharge the box already holds as one of
                            // the triggers.
                            if (cmbStatus.Text == "Full Paid")
                            {
                                if (SurchargeSettings == "0" && Convert.ToDecimal(txtCardSurChargeDeposit.Text) != 0)
                                {
                                    DataRow[] dr = dB.tblInvoices.Select("LineItem='Deposit' AND InvoiceNo='" + txtDepositInvRefNo.Text + "'");
                                    if (dr.Length > 0)
                                    {
                                        string Surcharg = "";
                                        decimal TotSur;
                                        bool FixedSur = false;
                                        string PayType = dr[0]["PaymentType"].ToString();

                                        foreach (DataRow dr2 in dB.tblEnumCardTypes.Select("Description='" + PayType + "'"))
                                        {
                                            FixedSur = dr2["PerSurcharge"].ToString() == "0.0000";
                                            if (dr2["PerSurcharge"].ToString() == "0.0000")
                                            {
                                                Surcharg = dr2["FixedAmount"].ToString();
                                            }
                                            else
                                            {
                                                Surcharg = dr2["PerSurcharge"].ToString();
                                            }
                                        }
                                        // The card rate applies to deposit rent, extras and VAT,
                                        // e.g. 2 × (240 + 45 + 57) / 100 = 6.84.
                                        TotSur = FixedSur ? Convert.ToDecimal(Surcharg) : ((Convert.ToDecimal(Surcharg) * (Convert.ToDecimal(txtPerHolidayCost.Text) + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text))) / 100);
                                        txtCardSurChargeDeposit.Text = TotSur.ToString("0.00");
                                    }
                                }
                                else if (Convert.ToDecimal(SurchargeSettings) > 0 && Convert.ToDecimal(txtCardSurChargeDeposit.Text) == 0)
                                {
                                    DataRow[] dr = dB.tblInvoices.Select("LineItem='Deposit' AND InvoiceNo='" + txtDepositInvRefNo.Text + "'");
                                    if (dr.Length > 0)
                                    {
                                        string Surcharg = "";
                                        decimal TotSur;
                                        bool FixedSur = false;
                                        string PayType = dr[0]["PaymentType"].ToString();

                                        foreach (DataRow dr2 in dB.tblEnumCardTypes.Select("Description='" + PayType + "'"))
                                        {
                                            FixedSur = dr2["PerSurcharge"].ToString() == "0.0000";
                                            if (dr2["PerSurcharge"].ToString() == "0.0000")
                                            {
                                                Surcharg = dr2["FixedAmount"].ToString();
                                            }
                                            else
                                            {
                                                Surcharg = dr2["PerSurcharge"].ToString();
                                            }
                                        }
                                        TotSur = FixedSur ? Convert.ToDecimal(Surcharg) : ((Convert.ToDecimal(Surcharg) * (Convert.ToDecimal(txtPerHolidayCost.Text) + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text))) / 100);
                                        txtCardSurChargeDeposit.Text = TotSur.ToString("0.00");
                                    }
                                }
                                else
                                {
                                    txtCardSurChargeDeposit.Text = ((((perHolidayCost + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text)) - surcharge) * Convert.ToDecimal(SurchargeSettings)) / 100).ToString("0.00");
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            txtCardSurChargeDeposit.Text = "0.00";
                        }
                        try
                        {
                            // Deposit due is built from the local rent share and the three deposit
                            // boxes.
                            depositofTextBox.Text = (perHolidayCost + Convert.ToDecimal(txtExtraDeposit.Text) + Convert.ToDecimal(txtCardSurChargeDeposit.Text) + Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");

                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            depositofTextBox.Text = "0.00";
                        }
                        try
                        {
                            // Balance rent after the new deposit share is 800 − 0 − 240 = 560.00
                            // in the percentage example.
                            txtBalancHolidayCost.Text = (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text) - perHolidayCost).ToString("0.00");

                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            txtBalancHolidayCost.Text = "0.00";
                        }
                        try
                        {
                            txtExtraBalance.Text = extraBalance.ToString("0.00");
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            txtExtraBalance.Text = "0.00";
                        }
                        try
                        {
                            // Balance VAT is taken after deposit VAT is rewritten, so this call
                            // redistributes the combined VAT in txtVAT rather than changing it.
                            txtVATBalance.Text = (Convert.ToDecimal(txtVAT.Text) - Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            txtVATBalance.Text = "0.00";
                        }
                        try
                        {
                            if (IsApplyVat == "Yes")
                            {
                                rentalVatBalance = ((VATRate * Convert.ToDecimal(txtBalancHolidayCost.Text)) / 100);
                            }
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            rentalVatBalance = 0;
                        }
                        // Non-dirty bookings show the stored balance surcharge from
                        // tblBookingInfo.
                        DataRow[] dr3 = dB.tblBookingInfo.Select("LineItem='Balance' AND BookingRefNo='" + BookingRefNo + "'");
                        if (!IsDirty)
                        {
                            if (dr3.Length > 0)
                            {
                                decimal decCardSur = Convert.ToDecimal(dr3[0]["Surcharge"]);
                                txtCardSurchargeBalance.Text = decCardSur.ToString("0.00");
                            }
                            else
                            {
                                txtCardSurchargeBalance.Text = "0.00";
                            }
                        }
                        else
                        {
                            try
                            {
                                if (IsFixedSurcharge)
                                {
                                    decimal decCardSur = Convert.ToDecimal(SurchargeSettings);
                                    txtCardSurchargeBalance.Text = decCardSur.ToString("0.00");
                                }
                                else if (cmbStatus.Text == "Full Paid")
                                {
                                    // The Full Paid balance rules apply as before; the triggers
                                    // read the balance surcharge box as it stands.
                                    if (SurchargeSettings == "0" && Convert.ToDecimal(txtCardSurchargeBalance.Text) != 0)
                                    {
                                        DataRow[] dr = dB.tblInvoices.Select("LineItem='Balance' AND InvoiceNo='" + txtBalanceInvRefNo.Text + "'");
                                        if (dr.Length > 0)
                                        {
                                            string Surcharg = "";
                                            decimal TotSur;
                                            bool FixedSur = false;
                                            string PayType = dr[0]["PaymentType"].ToString();

                                            foreach (DataRow dr2 in dB.tblEnumCardTypes.Select("Description='" + PayType + "'"))
                                            {
                                                FixedSur = dr2["PerSurcharge"].ToString() == "0.0000";
                                                if (dr2["PerSurcharge"].ToString() == "0.0000")
                                                {
                                                    Surcharg = dr2["FixedAmount"].ToString();
                                                }
                                                else
                                                {
                                                    Surcharg = dr2["PerSurcharge"].ToString();
                                                }
                                            }
                                            TotSur = FixedSur ? Convert.ToDecimal(Surcharg) : ((Convert.ToDecimal(Surcharg) * (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtVATBalance.Text))) / 100);
                                            txtCardSurchargeBalance.Text = TotSur.ToString("0.00");
                                        }
                                    }
                                    else if (Convert.ToDecimal(SurchargeSettings) > 0 && Convert.ToDecimal(txtCardSurchargeBalance.Text) == 0)
                                    {
                                        DataRow[] dr = dB.tblInvoices.Select("LineItem='Balance' AND InvoiceNo='" + txtBalanceInvRefNo.Text + "'");
                                        if (dr.Length > 0)
                                        {
                                            string Surcharg = "";
                                            decimal TotSur;
                                            bool FixedSur = false;
                                            string PayType = dr[0]["PaymentType"].ToString();

                                            foreach (DataRow dr2 in dB.tblEnumCardTypes.Select("Description='" + PayType + "'"))
                                            {
                                                FixedSur = dr2["PerSurcharge"].ToString() == "0.0000";
                                                if (dr2["PerSurcharge"].ToString() == "0.0000")
                                                {
                                                    Surcharg = dr2["FixedAmount"].ToString();
                                                }
                                                else
                                                {
                                                    Surcharg = dr2["PerSurcharge"].ToString();
                                                }
                                            }
                                            TotSur = FixedSur ? Convert.ToDecimal(Surcharg) : ((Convert.ToDecimal(Surcharg) * (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtVATBalance.Text))) / 100);
                                            txtCardSurchargeBalance.Text = TotSur.ToString("0.00");
                                        }
                                    }
                                    else
                                    {
                                        txtCardSurchargeBalance.Text = (((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text)) - VATExtrabalance + Convert.ToDecimal(txtVATBalance.Text)) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                                    }
                                }
                                else
                                {
                                    // Other statuses apply the settings percent to the balance
                                    // base less flagged balance rows.
                                    txtCardSurchargeBalance.Text = (((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text)) - VATExtrabalance + Convert.ToDecimal(txtVATBalance.Text)) * Convert.ToDecimal(SurchargeSettings) / 100).ToString("0.00");
                                }
                            }
                            catch (Exception ex)
                            {
                                ex.ToString();
                                txtCardSurchargeBalance.Text = "0.00";
                            }
                        }
                        try
                        {
                            // Balance due comes from its four boxes, e.g. 560 + 0 + 0 + 112 =
                            // 672.00 with no extras or surcharge.
                            balanceofTextBox.Text = (Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtVATBalance.Text)).ToString("0.00");
                        }
                        catch (Exception ex)
                        {
                            ex.ToString();
                            balanceofTextBox.Text = "0.00";
                        }
                    }
                }
            // The closing sums run outside any try, so every box they read must hold a parseable
            // number at this point, including any deposit boxes a path left untouched. The
            // combined card surcharge is deposit plus balance surcharge, e.g. 5.88 + 16.26 =
            // 22.14.
            txtCardSurCharge.Text = (Convert.ToDecimal(txtCardSurChargeDeposit.Text) + Convert.ToDecimal(txtCardSurchargeBalance.Text)).ToString("0.00");
            // The net total is balance due plus deposit due: 841.26 + 329.88 = 1171.14.
            txtNetTotal.Text = (Convert.ToDecimal(balanceofTextBox.Text) + Convert.ToDecimal(depositofTextBox.Text)).ToString("0.00");
            // txtVAT is rebuilt from its two halves, and this is the value the balance VAT steps
            // read as the previous total on the next call.
            txtVAT.Text = (Convert.ToDecimal(txtVATBalance.Text) + Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");
            // rentalVat combines both rental VAT parts, and a part not computed on this call's
            // path stays 0. In the all-on-deposit path only rentalVatDeposit is set; in the
            // balance-only path only rentalVatBalance is set.
            rentalVat = rentalVatDeposit + rentalVatBalance;
        }
    }
}

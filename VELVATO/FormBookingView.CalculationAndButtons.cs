/*
 * Works out a booking's deposit and balance split from the selected and unselected lines of the
 * summary grid, the card surcharge and the stored rent, and writes every figure into the form's
 * text boxes as two-decimal strings. CalculateInvoice reads the summary grid, picks a surcharge
 * rate from the card tables, then uses ReCalculateRent for existing bookings (status not zero) or
 * the current rent boxes for new ones. Later steps read earlier results back out of the text
 * boxes, so the order of assignments matters. The button handlers open related forms, render and
 * mail the booking invoice, and raise a status event on close when a receipt was taken
 * (IsReceive). LoadExtra rebuilds the extras grid from a stored query.
 */
namespace VELVATO
{
    using VELVATO;
    using VELVATO.DBTableAdapters;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using TECHBD.UI.Forms;

    public partial class FormBookingView : Form
    {

        #region calculation
        /// <summary>
        /// Ticked summary rows (Select) go to the deposit side and unticked rows to the balance
        /// side. The rent share of the deposit is a percentage (PerHoliCost) or a fixed sum
        /// (PerFixAmount), and the card surcharge is fixed or a percentage of each side's total.
        /// Results are written into the deposit and balance text boxes.
        /// </summary>
        private void CalculateInvoice()
        {
            // vat_e sums VAT of ticked rows and vat_r of unticked rows; exclusive sums unticked
            // net amounts; inclusive and exclusive1 sum net plus VAT of surcharge-flagged ticked
            // and unticked rows; vatTemp takes the rental VAT for the new-booking path.
            decimal vat_r = 0, vat_e = 0, inclusive = 0, exclusive = 0, incTemp = 0, exclTemp = 0, vatTemp = RentalVat;
            decimal exclusive1 = 0;

            // Net of ticked Active rows minus net of ticked Inactive rows, used as the extras
            // figure on the deposit side.
            decimal balInc = 0;
            // Net amount per row is SellPrice × Quantity − discount. E.g. a ticked Active row 100
            // × 2 − 10 = 190 adds to exclTemp, a ticked Inactive row 50 × 1 − 0 = 50 adds to
            // incTemp, giving balInc = 140.
            foreach (DataGridViewRow dr in tblBookingDetailsDataGridViewSummary.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["Select"].Value) == true)
                {
                    // Inactive rows take their discount from a different column than Active rows,
                    // and their net amount is subtracted from, not added to, the deposit extras.
                    if (dr.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                        incTemp = incTemp + (Convert.ToDecimal(dr.Cells["SellPrice"].Value) * Convert.ToDecimal(dr.Cells["Quantity"].Value) - Convert.ToDecimal(dr.Cells["dataGridViewTextBoxColumn2"].Value));
                    else
                        exclTemp = exclTemp + (Convert.ToDecimal(dr.Cells["SellPrice"].Value) * Convert.ToDecimal(dr.Cells["Quantity"].Value) - Convert.ToDecimal(dr.Cells["AdditionalDiscountSummary"].Value));

                    // Recomputed on every ticked row from the running totals, so after the loop it
                    // holds the final difference; it stays 0 if nothing is ticked.
                    balInc = exclTemp - incTemp;

                    vat_e += System.Convert.ToDecimal(dr.Cells["VATSummary"].Value);
                    // Only rows flagged "Y" feed the amount that is later taken out of the
                    // percentage surcharge base, so that part is not charged again.
                    if (dr.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                    {
                        inclusive += (Convert.ToDecimal(dr.Cells["SellPrice"].Value) * Convert.ToDecimal(dr.Cells["Quantity"].Value) 
                            - Convert.ToDecimal(dr.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(dr.Cells["VATSummary"].Value));
                    }
                }
                else
                {
                    // Unticked rows are all left to the balance: their net goes to the balance
                    // extras and their VAT to vat_r.
                    exclusive += (Convert.ToDecimal(dr.Cells["SellPrice"].Value) * Convert.ToDecimal(dr.Cells["Quantity"].Value) - Convert.ToDecimal(dr.Cells["AdditionalDiscountSummary"].Value));
                    vat_r += System.Convert.ToDecimal(dr.Cells["VATSummary"].Value);
                    if (dr.Cells["IsSurchargeSummary"].Value.ToString() == "Y")
                    {
                        exclusive1 += (Convert.ToDecimal(dr.Cells["SellPrice"].Value) * Convert.ToDecimal(dr.Cells["Quantity"].Value)
                            - Convert.ToDecimal(dr.Cells["AdditionalDiscountSummary"].Value) + Convert.ToDecimal(dr.Cells["VATSummary"].Value));
                    }
                }
            }

            // The surcharge rate is only looked up when a card name is entered and the holiday
            // maker has at least one row in tblCards; otherwise SurchargeSettings and
            // IsFixedSurcharge keep the values they already held.
            if (txtCardName.Text != "")
            {

                DataRow[] harow = dB.tblCards.Select("HolidayMakersRefNo='" + holidayMakerRefNoTextBox.Text + "'");
                if (harow.Length > 0)
                {
                    // The card type comes from txtCardName each pass, so every pass over harow
                    // reads the same tblEnumCardTypes rows and the last match sets the result.
                    for (int i = 0; i < harow.Length; i++)
                    {
                        string cardType = txtCardName.Text;
                        DataRow[] cardrow = dB.tblEnumCardTypes.Select("Description='" + cardType + "'");
                        foreach (var item in cardrow)
                        {
                            // A percentage stored as exactly "0.0000" means the card type uses
                            // FixedAmount instead; IsFixedSurcharge is only ever set to true in
                            // this method, never back to false.
                            if (item["PerSurcharge"].ToString() == "0.0000")
                            {
                                SurchargeSettings = item["FixedAmount"].ToString();
                                IsFixedSurcharge = true;
                            }
                            else
                            {
                                // Here SurchargeSettings holds a percentage that is later divided
                                // by 100, e.g. "2.5000" charges 2.5 % of the base.
                                SurchargeSettings = item["PerSurcharge"].ToString();
                            }
                        }
                    }

                }
            }

            // A balance due on or before the deposit date means no separate deposit is taken: the
            // whole cost goes to the balance boxes and the deposit boxes are not touched.
            if (this.balanceofDueDateDateTimePicker.Value <= this.depositofDueDateDateTimePicker.Value)
            {

                // Blank rent or discount is written back as "0" so the Convert.ToDecimal calls
                // below and in later steps do not fail on an empty string.
                if (txtRentSummary.Text == "")
                    txtRentSummary.Text = "0";

                if (txtDiscount.Text == "")
                    txtDiscount.Text = "0";

                txtBalancHolidayCost.Text = ((Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text))).ToString("0.00");
                // With no deposit split, the balance extras cover both the ticked net difference
                // and every unticked line.
                txtExtraBalance.Text = (balInc + exclusive).ToString("0.00");
                txtVATBalance.Text = txtVAT.Text;

                if (IsFixedSurcharge == true)
                {
                    txtCardSurchargeBalance.Text = txtCardSurCharge.Text;
                }
                else
                {
                    // Percentage surcharge base is holiday cost + extras − surcharge-flagged
                    // unticked lines + VAT. E.g. (500 + 100 − 20 + 50) × 2 / 100 = 12.60.
                    txtCardSurchargeBalance.Text = ((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) - exclusive1 + Convert.ToDecimal(txtVATBalance.Text))
                        * Convert.ToDecimal(SurchargeSettings) / 100)
                        .ToString("0.00");
                }
                // In this case the balance equals the net total already shown.
                this.balanceofTextBox.Text = this.txtNetTotal.Text;

            }
            else
            {
                // A non-zero status marks a booking already saved, so the deposit share is taken
                // from stored rent rather than from the rent box.
                if (status != 0)
                {
                    // Fills OldRent, OldDiscount and OldVat; false is passed through as the adjust
                    // flag of the stored-rent query.
                    ReCalculateRent(false);

                    if (PerHoliCost != 0)
                    {
                        // Percentage deposit of the stored rent after discount, e.g. 25 × (800 −
                        // 0) / 100 = 200.00; its VAT share is added to the ticked lines' VAT, e.g.
                        // vat_e 10 + 25 × 160 / 100 = 50.00.
                        txtPerHolidayCost.Text = (PerHoliCost * (OldRent - OldDiscount) / 100).ToString("0.00");
                        txtVATDeposit.Text = (vat_e + PerHoliCost * OldVat / 100).ToString("0.00");
                    }
                    else if (PerFixAmount != 0)
                    {
                        txtPerHolidayCost.Text = (PerFixAmount).ToString("0.00");
                        txtVATDeposit.Text = (vat_e + PerFixAmount * OldVat / 100).ToString("0.00");
                    }
                    txtExtraDeposit.Text = balInc.ToString("0.00");

                    if (IsFixedSurcharge == true)
                    {
                        txtCardSurChargeDeposit.Text = txtCardSurCharge.Text;
                    }
                    else
                    {
                        // Deposit surcharge base subtracts inclusive, the surcharge-flagged ticked
                        // lines, mirroring exclusive1 on the balance side.
                        txtCardSurChargeDeposit.Text = ((Convert.ToDecimal(txtPerHolidayCost.Text) + Convert.ToDecimal(txtExtraDeposit.Text) - inclusive + Convert.ToDecimal(txtVATDeposit.Text))
                            * Convert.ToDecimal(SurchargeSettings) / 100)
                            .ToString("0.00");
                    }

                    // Deposit total is read back from the four deposit boxes just written, so they
                    // must be filled before this line.
                    depositofTextBox.Text = (Convert.ToDecimal(txtPerHolidayCost.Text) +
                        Convert.ToDecimal(txtExtraDeposit.Text) +
                        Convert.ToDecimal(txtCardSurChargeDeposit.Text) +
                        Convert.ToDecimal(txtVATDeposit.Text))
                        .ToString("0.00");

                    // Balance holiday cost is whatever rent remains after discount and the deposit
                    // share; it uses the current rent box, not OldRent.
                    txtBalancHolidayCost.Text = (Convert.ToDecimal(txtRentSummary.Text)
                        - Convert.ToDecimal(txtDiscount.Text)
                        - Convert.ToDecimal(txtPerHolidayCost.Text))
                        .ToString("0.00");
                    txtExtraBalance.Text = exclusive.ToString("0.00");
                    // Balance VAT is the total VAT box less what the deposit already carries.
                    txtVATBalance.Text = (Convert.ToDecimal(txtVAT.Text) - Convert.ToDecimal(txtVATDeposit.Text)).ToString("0.00");

                    if (IsFixedSurcharge == true)
                    {
                        txtCardSurchargeBalance.Text = txtCardSurCharge.Text;
                    }
                    else
                    {
                        txtCardSurchargeBalance.Text = ((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) - exclusive1 + Convert.ToDecimal(txtVATBalance.Text))
                            * Convert.ToDecimal(SurchargeSettings) / 100)
                            .ToString("0.00");
                    }

                    // Balance total is the sum of its four parts, each read back from the text
                    // boxes set just above.
                    this.balanceofTextBox.Text = ((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtVATBalance.Text))).ToString("0.00");
                        
                }
                else
                {
                    // New booking: the deposit share is worked from the current rent and discount
                    // boxes, and its VAT from the rental VAT in vatTemp.
                    if (PerHoliCost != 0)
                    {
                        this.txtPerHolidayCost.Text = (PerHoliCost * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100).ToString("0.00");
                        txtVATDeposit.Text = (vat_e + PerHoliCost * vatTemp / 100).ToString("0.00");
                    }
                    else if (PerFixAmount != 0)
                    {
                        this.txtPerHolidayCost.Text = (PerFixAmount).ToString("0.00");
                        txtVATDeposit.Text = (vat_e + PerFixAmount * vatTemp / 100).ToString("0.00");
                    }

                    txtExtraDeposit.Text = balInc.ToString("0.00");

                    if (IsFixedSurcharge == true)
                    {
                        txtCardSurChargeDeposit.Text = txtCardSurCharge.Text;
                    }
                    else
                    {
                        txtCardSurChargeDeposit.Text = ((Convert.ToDecimal(txtPerHolidayCost.Text) + Convert.ToDecimal(txtExtraDeposit.Text) - inclusive + Convert.ToDecimal(txtVATDeposit.Text))
                            * Convert.ToDecimal(SurchargeSettings) / 100)
                            .ToString("0.00");
                    }

                    depositofTextBox.Text = (Convert.ToDecimal(txtPerHolidayCost.Text) +
                        Convert.ToDecimal(txtExtraDeposit.Text) +
                        Convert.ToDecimal(txtCardSurChargeDeposit.Text) +
                        Convert.ToDecimal(txtVATDeposit.Text))
                        .ToString("0.00");

                    txtBalancHolidayCost.Text = (Convert.ToDecimal(txtRentSummary.Text)
                        - Convert.ToDecimal(txtDiscount.Text)
                        - Convert.ToDecimal(txtPerHolidayCost.Text))
                        .ToString("0.00");
                    txtExtraBalance.Text = exclusive.ToString("0.00");

                    // When both unticked lines and rental VAT carry VAT, the balance VAT is the
                    // unticked VAT plus the rental VAT left after the deposit VAT, e.g. 30 + (100
                    // − 40) = 90.00.
                    if (vat_r > 0 && vatTemp > 0)
                    {
                        txtVATBalance.Text = (vat_r + (vatTemp - Convert.ToDecimal(txtVATDeposit.Text))).ToString("0.00");
                    }
                    else
                    {
                        // Otherwise the rental VAT left after the percentage deposit is used, e.g.
                        // 100 − 30 × 100 / 100 = 70.00, and unticked VAT is added on top when
                        // present.
                        if (vatTemp == 0)
                            txtVATBalance.Text = "0.00";
                        else
                            txtVATBalance.Text = (vatTemp - PerHoliCost * vatTemp / 100).ToString("0.00");
                        if (vat_r != 0)
                            txtVATBalance.Text = (vat_r + Convert.ToDecimal(txtVATBalance.Text)).ToString("0.00");
                    }

                    if (IsFixedSurcharge == true)
                    {
                        txtCardSurchargeBalance.Text = txtCardSurCharge.Text;
                    }
                    else
                    {
                        txtCardSurchargeBalance.Text = ((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) - exclusive1 + Convert.ToDecimal(txtVATBalance.Text))
                            * Convert.ToDecimal(SurchargeSettings) / 100)
                            .ToString("0.00");
                    }

                    // Same four-part balance total as the existing-booking path.
                    this.balanceofTextBox.Text = ((Convert.ToDecimal(txtBalancHolidayCost.Text) + Convert.ToDecimal(txtExtraBalance.Text) + Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtVATBalance.Text))).ToString("0.00");
                }
            }
        }

        /// <summary>
        /// Loads the stored rent, discount and VAT of a saved booking into OldRent, OldDiscount and
        /// OldVat; all three stay 0 when status is 0.
        /// </summary>
        private void ReCalculateRent(bool isAdjust)
        {
            // Reset first so a booking without rent lines, or status 0, leaves zeros rather than
            // figures from an earlier call.
            OldRent = 0;
            OldDiscount = 0;
            OldVat = 0;

            if (status != 0)
            {
                this.getOldRentTableAdapter.Fill(dB.GetOldRent, BookingRefNo, isAdjust);
                if (dB.GetOldRent.Rows.Count > 0)
                {
                    // Values are assigned, not added, so when the query returns several rows the
                    // last row's figures are used.
                    foreach (DataRow dr in dB.GetOldRent.Select())
                    {
                        OldRent = Convert.ToDecimal(dr["SellPricePrice"]) * Convert.ToDecimal(dr["Quantity"]);

                        OldDiscount = Convert.ToDecimal(dr["AdditionalDiscount"]);

                        OldVat = Convert.ToDecimal(dr["Vat"]);
                    }
                }
                else
                {
                    // With no query result, the figures are summed over every Active RENT line of
                    // this booking held in the local tblBookingDetails table.
                    foreach (DataRow dr in dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' and LineType='RENT' and Status='Active'"))
                    {
                        // E.g. two active rent lines of 400 × 1 and 200 × 2 give OldRent 800.
                        OldRent += Convert.ToDecimal(dr["SellPricePrice"]) * Convert.ToDecimal(dr["Quantity"]);

                        OldDiscount += Convert.ToDecimal(dr["AdditionalDiscount"]);

                        OldVat += Convert.ToDecimal(dr["Vat"]);
                    }
                }
            }

        }

        /// <summary>
        /// Shows the owner and agency income split for this booking and property from a stored
        /// query, and copies the net total into the total holiday cost box.
        /// </summary>
        private void CalculateSummary()
        {
            var ta = new DBProcTableAdapters.OwnerOrAgencyIncomeTableAdapter();
            var dt = new DBProc.OwnerOrAgencyIncomeDataTable();
            // Fill runs outside the try block, so a failure of the query itself is not caught
            // here.
            ta.Fill(dt, BookingRefNo, propertyRefNoTextBox.Text);

            try
            {
                txtTotalHolidayCost.Text = this.txtNetTotal.Text;
                decimal ownerInc, agencyIncOwner, agencyIncHmaker, hmakerDep, otherExtra;
                // Only the first result row is read; with no rows the indexer throws and the catch
                // logs it, leaving the five income boxes as they were.
                ownerInc = Convert.ToDecimal(dt.Rows[0]["OwnerIncome"].ToString());
                agencyIncOwner = Convert.ToDecimal(dt.Rows[0]["AgentIncome"].ToString());
                agencyIncHmaker = Convert.ToDecimal(dt.Rows[0]["AgentIncomeHoliday"].ToString());
                hmakerDep = Convert.ToDecimal(dt.Rows[0]["HmakerDeposit"].ToString());
                otherExtra = Convert.ToDecimal(dt.Rows[0]["OtherExtra"].ToString());
                txtOwnerIncome.Text = ownerInc.ToString("0.00");
                txtAgencyIncomeSubOwner.Text = agencyIncOwner.ToString("0.00");
                txtAgencyIncomeSubHmaker.Text = agencyIncHmaker.ToString("0.00");
                this.txtHmakerDeposit.Text = hmakerDep.ToString("0.00");
                this.txtOtherExtra.Text = otherExtra.ToString("0.00");
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                // Hides the progress display, which may have been shown by the caller before this
                // method ran.
                Program.HideProgress();
            }
        }
        #endregion

        #region Button Events

        /// <summary>
        /// Closes the form, first offering to raise a booking-status system event when a receipt
        /// was started from this form (IsReceive).
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            var eventname = "";


            //New Booking Status - Deposit Paid
            //New Booking Status - Full Paid

            if (IsReceive == true)
            {
                // The whole bookings table is reloaded from the database so the status reflects
                // any payment just recorded, not the form's cached data.
                DBTableAdapters.tblBookingsTableAdapter ttb = new DBTableAdapters.tblBookingsTableAdapter();
                DB.tblBookingsDataTable ds_tb = new DB.tblBookingsDataTable();
                ttb.Fill(ds_tb);

                DataRow[] row = ds_tb.Select("RefNo='" + bookingRefNoTextBox.Text + "'");
                // Only "Deposit Received" and "Full Paid" map to an event; any other status leaves
                // eventname empty and no prompt appears.
                if (row[0]["BookingStatus"].ToString() == "Deposit Received")
                {
                    eventname = "New Booking Status - Deposit Paid";
                }
                else if (row[0]["BookingStatus"].ToString() == "Full Paid")
                {
                    eventname = "New Booking Status - Full Paid";
                }
                if (row[0]["BookingStatus"].ToString() != "Cancelled" && eventname != "")
                {
                    DialogResult result = MessageBox.Show("Do you want to generate the '" + eventname + "' System Event?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.No)
                    {
                        // Answering No clears the name, which skips the event step below but still
                        // closes the form.
                        eventname = "";
                    }
                }
            }


            if (eventname != "")
            {
                DBProcTableAdapters.QueriesTableAdapter ta = new DBProcTableAdapters.QueriesTableAdapter();

                // A result of "0" means the event is not enabled in System Settings, so nothing is
                // generated and the user is told where to enable it.
                if (ta.CheckSystemEvent(eventname).ToString() != "0")
                {

                    SystemEvents.NewEvents(eventname, propertyRefNoTextBox.Text, txtHolidaymakerName.Text, holidayMakerRefNoTextBox.Text, null, null, null, null, bookingRefNoTextBox.Text, null);

                    Program.MBox("System Events Generated.");
                }
                else
                {
                    Program.MBox("Please select system events in System Settings.");
                }
            }

            // Runs on every path, including when no event is raised.
            this.Close();

        }



        /// <summary>
        /// Opens whatever the clicked history entry refers to, chosen by the prefix of the
        /// reference in the first column.
        /// </summary>
        private void tblHistoriesDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index −1 is the header, so header clicks and clicks in other columns are
            // ignored.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                string refno = ((DataGridView)sender).Rows[e.RowIndex].Cells[0].Value.ToString();

                // References starting with "T" open the task viewer non-modally.
                if (refno.StartsWith("T"))
                {
                    var ftv = new FormTasksViewEdit(refno);
                    ftv.Show();

                    return;
                }
                else if (refno.StartsWith("AE") || refno.StartsWith("PLet") || refno.StartsWith("CLet"))
                {
                    var refnos = tblHistoriesDataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
                    // A comma-separated list may mix document references with others, e.g.
                    // "AE12,D5,D6" opens the AE12 email and then every EventLink file once.
                    if (refnos.Contains(","))
                    {
                        var refnosSpilit = refnos.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        bool linksOpened = false;
                        foreach (var nos in refnosSpilit)
                        {
                            if (nos.Contains("AE") || nos.Contains("PLet") || nos.Contains("CLet"))
                            {
                                FormDocumentEmail.ShowPropertyEmail(nos, null, null);
                            }
                            else if (!linksOpened)
                            {
                                // The flag makes the EventLink files open only once, however many
                                // non-document entries the list holds.
                                linksOpened = true;
                                var links = tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString();
                                var linkSpilit = links.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                                foreach (var lnks in linkSpilit)
                                {
                                    Program.OpenFile(lnks);
                                }
                            }
                        }
                        // Returns so the single-reference path below does not also run for a list.
                        return;
                    }
                    else
                        FormDocumentEmail.ShowPropertyEmail(refno, null, null);
                }
                else
                    Program.OpenFile(tblHistoriesDataGridView.Rows[e.RowIndex].Cells["EventLink"].Value.ToString());
            }
        }

        /// <summary>
        /// Opens the matching transaction document when the fifth column of a transaction row is
        /// clicked; the reference sits in the eighth column.
        /// </summary>
        private void showBookingTransactionDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            if (e.ColumnIndex == 4 && e.RowIndex >= 0)
            {
                string refno = ((DataGridView)sender).Rows[e.RowIndex].Cells[7].Value.ToString();
                string holiRef = holidayMakerRefNoTextBox.Text;
                string holiName = txtHolidaymakerName.Text;
                string xrefno = txtHAddress.Text;

                // Prefix "REC" opens the receipt view, "INV" the invoice view, and anything else
                // the payment view; each is modal.
                if (refno.StartsWith("REC"))
                {
                    new FormReceiveView(refno).ShowDialog();
                }
                else if (refno.StartsWith("INV"))
                {
                    new FormInvoiceView(refno).ShowDialog();
                }
                else
                {
                    new FormPaymentViewEdit("", refno).ShowDialog();
                }
            }
        }

        /// <summary>
        /// Picks one of the booking print previews according to the "Booking" documentation
        /// setting, passing the deposit box text through.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            //Check documentation setting
            DBTableAdapters.tblDocumentationsTableAdapter tbltd = new DBTableAdapters.tblDocumentationsTableAdapter();
            DB.tblDocumentationsDataTable dt_tbltd = new DB.tblDocumentationsDataTable();
            tbltd.Fill(dt_tbltd);
            string pages = "", imageName = "", imageLink = "", header = "", footer = "";

            // Only the first "Booking" row is used; with none, every setting stays empty and the
            // last branch runs with blank header and footer.
            DataRow[] rows = dt_tbltd.Select("AccountsType='Booking'");
            if (rows.Length != 0)
            {
                pages = rows[0]["Pages"].ToString();
                imageName = rows[0]["ImageName"].ToString();
                imageLink = rows[0]["ImageLink"].ToString();
                header = rows[0]["HeaderLink"].ToString();
                footer = rows[0]["footerLink"].ToString();
            }

            // A configured image selects the image layouts, on page 1 only or on every page.
            if (imageName != "" && pages == "Page 1")
            {
                new FormReportBookingPrintFPage(BookingRefNo, depositofTextBox.Text, imageLink).ShowDialog();
            }
            else if (imageName != "" && pages == "Every Page")
            {
                new FormReportBookingPrint(BookingRefNo, depositofTextBox.Text, imageLink).ShowDialog();
            }
            else if (pages == "Page 1")
            {
                // Without an image the header/footer layout is used, with "FPage" limiting it to
                // the first page.
                new FormReportBookingPrintHF(BookingRefNo, depositofTextBox.Text, header, footer, "FPage").ShowDialog();
            }
            else
            {
                new FormReportBookingPrintHF(BookingRefNo, depositofTextBox.Text, header, footer, "").ShowDialog();
            }

        }

        /// <summary>
        /// Renders the booking invoice to a PDF under the file server folder and opens the email
        /// form with it attached.
        /// </summary>
        private void btnSendMail_Click(object sender, EventArgs e)
        {
            // The outer finally below hides this progress display on every path, including the
            // early returns.
            Program.ShowProgress("Loading");

            var localReport = new LocalReport();
            localReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\Reports\\RptBookingPrintR2.rdlc";
            localReport.EnableExternalImages = true;

            // FILE_SERVER from the system setup table is both passed to the report and used as the
            // root folder for the output file.
            ReportParameter param = new ReportParameter("FileLocation", Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString());
            ReportParameter param77 = new ReportParameter("logoLink", Program.GetBlankImage());

            ReportParameter param99;
            // The report receives "Y" only when the deposit box differs from exactly "0.00".
            if (depositofTextBox.Text != "0.00")
            {
                param99 = new ReportParameter("DepositOf", "Y");
            }
            else
            {
                param99 = new ReportParameter("DepositOf", "");
            }

            localReport.SetParameters(new ReportParameter[] { param, param77, param99 });

            try
            {
            //Booking Invoice
            DBProcTableAdapters.RptBookingPrintR2TableAdapter ta = new DBProcTableAdapters.RptBookingPrintR2TableAdapter();
            DBProc.RptBookingPrintR2DataTable rs = new DBProc.RptBookingPrintR2DataTable();
            ta.Fill(rs, bookingRefNoTextBox.Text);

            // The data source name has to match the dataset name inside the report definition or
            // the report cannot bind its data.
            localReport.DataSources.Add(new ReportDataSource("DBProc_RptBookingPrintR2TableAdapter", rs));

            string filePath = Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            // The folder name is appended directly, so the FILE_SERVER value must end with a path
            // separator for the folder to sit inside it.
            string newFileName = filePath + "AccountReports";
            DirectoryInfo di = new DirectoryInfo(newFileName);
            if (!di.Exists)
            {
                try
                {
                    di.Create();
                }
                catch (Exception exi)
                {
                    Log.Warn(exi.ToString());
                    MessageBox.Show("Unable to create folder at " + filePath, "Holiday Manager");
                    return;
                }
            }

            // A new GUID folder per mailing lets every file keep the same name "Holiday
            // Invoice.pdf" without overwriting an earlier one.
            string fName = Guid.NewGuid().ToString();
            string newFileName1 = newFileName + "\\" + fName;
            Directory.CreateDirectory(newFileName1);

            string Output = newFileName1 + "\\" + "Holiday Invoice.pdf";

            FileStream stream = null;

            try
            {
                Warning[] warnings;
                string[] streamIds;
                string mimeType, encoding, extension;

                byte[] renderedBytes = null;

                // The three characters after the last dot of the fixed output name are "pdf", so
                // the PDF render always runs here.
                if (Output.Substring(Output.LastIndexOf(".") + 1, 3).ToUpper() == "PDF")
                    renderedBytes = localReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamIds, out warnings);

                if (renderedBytes != null)
                {
                    stream = File.Create(Output);
                    stream.Write(renderedBytes, 0, renderedBytes.Length);
                }


            }
            catch (Exception exi)
            {
                Log.Error(exi.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
                // A render or write failure logs, tells the user and stops before the email step;
                // the finally below still closes the stream.
                return;
            }

            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
            }



            //Send Email
            string fileName = "Holiday Invoice.pdf";
            // The attachment path is relative to the file server, matching the folder built above.
            string newFileName11 = "AccountReports" + "\\" + fName + "\\" + "Holiday Invoice.pdf";

            Dictionary<string, string> mailSetting = new Dictionary<string, string>{
                    {"RefNo", holidayMakerRefNoTextBox.Text}, {"Email", txtHEmail.Text}, 
{"Name", txtHolidaymakerName.Text}, {"ReportName", fileName}, {"BookingNo", BookingRefNo}
                    };

            // The dictionary keys carry the holiday maker, address, report name and booking number
            // to the email form.
            FormDocumentEmail.ShowEmailForAll(mailSetting, newFileName11);
            }
            finally
            {
                Program.HideProgress();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The Next and Back buttons only switch tabs; their visibility is set in
            // SelectedIndexChanged.
            flatTabBooking.SelectedTab = tabPageBookingSummary;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            flatTabBooking.SelectedTab = tabBookingInfo;
        }

        private void flatTabBooking_Click(object sender, EventArgs e)
        {
            // Filters are set before the Fill calls, so the history and transaction grids show
            // only this booking once reloaded.
            tblHistoriesBindingSource.Filter = "BookingRefNo='" + bookingRefNoTextBox.Text + "'";
            tblHistoriesTableAdapter.Fill(dB.tblHistories);
            // Transactions are narrowed to both this booking and this holiday maker.
            showBookingTransactionBindingSource.Filter = "BookingRefNo='" + BookingRefNo + "' and RefNo='" + holidayMakerRefNoTextBox.Text + "'";
            showBookingTransactionTableAdapter.Fill(dbProc.ShowBookingTransaction);
        }

        private void flatTabBooking_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Back shows only on the summary tab and Refresh only on the history tab; Next shows
            // everywhere else.
            if (flatTabBooking.SelectedTab == this.tabPageBookingSummary)
            {
                btnBack.Visible = true;
                btnNext.Visible = false;
                btnRefresh.Visible = false;
            }
            else if (flatTabBooking.SelectedTab == this.tabBookingHistory)
            {
                btnNext.Visible = true;
                btnBack.Visible = false;
                btnRefresh.Visible = true;
            }
            else
            {
                btnNext.Visible = true;
                btnBack.Visible = false;
                btnRefresh.Visible = false;
            }
        }

        /// <summary>
        /// Opens the receipt form against the deposit invoice while it is not fully paid, otherwise
        /// against the balance invoice.
        /// </summary>
        private void btnReceive_Click(object sender, EventArgs e)
        {
            if (txtDepositInvRefNo.Text != "")
            {
                // Expects the deposit invoice to be present in the local tblInvoices table, since
                // the first match is read directly.
                DataRow[] invRow = dB.tblInvoices.Select("InvoiceNo='" + txtDepositInvRefNo.Text + "'");

                decimal netAmount = Convert.ToDecimal(invRow[0]["NetAmount"]);
                decimal received = Convert.ToDecimal(invRow[0]["Received"]);


                // E.g. net 300 with 300 received counts as paid, so the balance invoice is used.
                if (received < netAmount)
                {
                    FormReceivePayment frm = new FormReceivePayment(txtDepositInvRefNo.Text, BookingRefNo, holidayMakerRefNoTextBox.Text, txtHolidaymakerName.Text, txtHAddress.Text, "Holiday Maker", true, "");
                    frm.Show();
                }
                else
                {
                    FormReceivePayment frm = new FormReceivePayment(txtBalanceInvRefNo.Text, BookingRefNo, holidayMakerRefNoTextBox.Text, txtHolidaymakerName.Text, txtHAddress.Text, "Holiday Maker", true, "");
                    frm.Show();
                }
            }
            else
            {
                FormReceivePayment frm = new FormReceivePayment(txtBalanceInvRefNo.Text, BookingRefNo, holidayMakerRefNoTextBox.Text, txtHolidaymakerName.Text, txtHAddress.Text, "Holiday Maker", true, "");
                frm.Show();
            }


            // Set as soon as the non-modal receipt form opens, whether or not a payment is saved;
            // btnClose_Click then re-reads the booking status.
            IsReceive = true;
        }

        private void btnGuestInformation_Click(object sender, EventArgs e)
        {

            FormAdditionalGuestInfoView frm = new FormAdditionalGuestInfoView(holidayMakerRefNoTextBox.Text, bookingRefNoTextBox.Text);
            frm.ShowDialog();
            // The dialog is disposed as soon as it closes because it was opened modally.
            frm.Dispose();
        }

        #endregion
        /// <summary>
        /// Rebuilds the extras grid from the stored extras query for this booking and property, one
        /// grid row per query row; with no rows the grid keeps its existing content.
        /// </summary>
        private void LoadExtra()
        {
            string isSurcharge = "";
            string totalQuantity = "";
            string name = "";
            string cost = "";
            string desc = "";
            string hiddenExtra = "";

            getBookingExtrasTableAdapter.Fill(dbProc.GetBookingExtras, BookingRefNo, Property["RefNo"]);

            // extraDataRow and the Rows collection list the same rows in the same order, so index
            // i refers to the same extra in both.
            DataRow[] extraDataRow = dbProc.GetBookingExtras.Select();
            if (dbProc.GetBookingExtras.Rows.Count > 0)
            {
                tblBookingDetailsDataGridView.Rows.Clear();
                for (int i = 0; i < dbProc.GetBookingExtras.Rows.Count; i++)
                {
                    // A non-empty RefNo marks an extra already booked, read from booking columns;
                    // otherwise the property's extra definition columns are used.
                    if (extraDataRow[i]["RefNo"].ToString() != "")
                    {
                        name = extraDataRow[i]["ItemDescription"].ToString();
                        totalQuantity = extraDataRow[i]["BookingQty"].ToString();
                        isSurcharge = extraDataRow[i]["Surcharge"].ToString();
                        cost = extraDataRow[i]["SellPricePrice"].ToString();
                        hiddenExtra = extraDataRow[i]["HiddenExtra"].ToString();
                    }
                    else
                    {
                        name = extraDataRow[i]["ExtraName"].ToString();
                        // desc is only assigned in this branch, so a booked extra shows the
                        // description left by the previous row, or empty for the first row.
                        desc = extraDataRow[i]["ExtraDesc"].ToString();
                        totalQuantity = extraDataRow[i]["Quantity"].ToString();
                        cost = extraDataRow[i]["SetAmountFee"].ToString();
                        isSurcharge = extraDataRow[i]["IsSurcharge"].ToString();
                        hiddenExtra = extraDataRow[i]["IsHolidayCost"].ToString();
                    }
                    string refNo = extraDataRow[i]["ID"].ToString();
                    // Convert.ToBoolean on the text needs "True" or "False"; other text, including
                    // empty, throws.
                    bool include = Convert.ToBoolean(extraDataRow[i]["Include"].ToString());
                    string vatAmount = extraDataRow[i]["Vat"].ToString();
                    string additionalDiscount = extraDataRow[i]["AdditionalDiscount"].ToString();
                    // Blank money values are replaced by "0.00" so the decimal conversions below
                    // do not fail; cost and totalQuantity have no such default.
                    if (additionalDiscount == "")
                    {
                        additionalDiscount = "0.00";
                    }
                    string isVat = extraDataRow[i]["IsVAT"].ToString();
                    string isDefault = extraDataRow[i]["IsDefault"].ToString();
                    string setAmountFee = extraDataRow[i]["SetAmountFee"].ToString();
                    if (setAmountFee == "")
                    {
                        setAmountFee = "0.00";
                    }
                    string perNightFee = extraDataRow[i]["PerNightFee"].ToString();
                    if (perNightFee == "")
                    {
                        perNightFee = "0.00";
                    }
                    string perWeekFee = extraDataRow[i]["PerWeekFee"].ToString();
                    if (perWeekFee == "")
                    {
                        perWeekFee = "0.00";
                    }
                    string percentHolidayFee = extraDataRow[i]["PercentOfHolidayFee"].ToString();
                    if (percentHolidayFee == "")
                    {
                        percentHolidayFee = "0.00";
                    }

                    string surcharge = extraDataRow[i]["IsMoneyToHMakerDep"].ToString();

                    // The grid was cleared above, so the row just added is at index i.
                    tblBookingDetailsDataGridView.Rows.Add();
                    tblBookingDetailsDataGridView.Rows[i].Cells["ID"].Value = refNo;
                    tblBookingDetailsDataGridView.Rows[i].Cells["ExtraName"].Value = name;
                    tblBookingDetailsDataGridView.Rows[i].Cells["ExtraDesc"].Value = desc;
                    tblBookingDetailsDataGridView.Rows[i].Cells["Include"].Value = include;
                    tblBookingDetailsDataGridView.Rows[i].Cells["IsHolidayCost"].Value = hiddenExtra;
                    tblBookingDetailsDataGridView.Rows[i].Cells["Price"].Value = Convert.ToDecimal(cost).ToString("0.00");
                    tblBookingDetailsDataGridView.Rows[i].Cells["TotalQuantity"].Value = Convert.ToDecimal(totalQuantity).ToString("0.00");
                    tblBookingDetailsDataGridView.Rows[i].Cells["AdditionalDiscount"].Value = Convert.ToDecimal(additionalDiscount).ToString("0.00");
                    tblBookingDetailsDataGridView.Rows[i].Cells["VatAmount"].Value = vatAmount;
                    // Total is filled with the unit price, not price × quantity.
                    tblBookingDetailsDataGridView.Rows[i].Cells["Total"].Value = Convert.ToDecimal(cost).ToString("0.00");
                    tblBookingDetailsDataGridView.Rows[i].Cells["IsDefault"].Value = isDefault;
                    tblBookingDetailsDataGridView.Rows[i].Cells["IsVAT"].Value = isVat;
                    tblBookingDetailsDataGridView.Rows[i].Cells["SetAmountFee"].Value = Convert.ToDecimal(setAmountFee).ToString("0.00");
                    tblBookingDetailsDataGridView.Rows[i].Cells["PerNightFee"].Value = Convert.ToDecimal(perNightFee).ToString("0.00");
                    tblBookingDetailsDataGridView.Rows[i].Cells["PerWeekFee"].Value = Convert.ToDecimal(perWeekFee).ToString("0.00");
                    tblBookingDetailsDataGridView.Rows[i].Cells["PercentOfHolidayFee"].Value = Convert.ToDecimal(percentHolidayFee).ToString("0.00");
                    tblBookingDetailsDataGridView.Rows[i].Cells["IsSurcharge"].Value = isSurcharge;
                    tblBookingDetailsDataGridView.Rows[i].Cells["IsMoneyToHMakerDep"].Value = surcharge;
                }
                // The quantity and fee columns are made read-only only after rows were loaded.
                tblBookingDetailsDataGridView.Columns["TotalQuantity"].ReadOnly = true;
                tblBookingDetailsDataGridView.Columns["SetAmountFee"].ReadOnly = true;
                tblBookingDetailsDataGridView.Columns["PerNightFee"].ReadOnly = true;
                tblBookingDetailsDataGridView.Columns["PerWeekFee"].ReadOnly = true;
                tblBookingDetailsDataGridView.Columns["PercentOfHolidayFee"].ReadOnly = true;
            }
        }
    }
}

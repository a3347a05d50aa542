/*
 * Saves a new booking entered on this form and handles picking a holiday maker and closing the
 * form. SaveBooking runs a chain of checks and returns with a message at the first one that fails.
 * It then stamps the booking with a reference made of "B", the current year, "/" and a padded
 * sequence number, and writes the booking row, guest-info rows still marked "Auto" and the money
 * lines through the table adapters. After that it runs fee totals, invoices, SMS, system events,
 * the web save and report printing, then locks the inputs and sets IsDirty false and IsEdit true.
 * The closing handler reads those two flags to decide whether to save, discard or show the booking
 * events form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using VELVATO;
using VELVATO.Properties;

using System.Web;




namespace VELVATO
{
    public partial class FormBookingNew : Form
    {
        
        #region proc

        /// <summary>
        /// Every check before the save section returns before any table is written, except
        /// WebBookingSync.Pull, which runs before the availability check and so may already have
        /// run when that check refuses the booking.
        /// </summary>
        private void SaveBooking()
        {
            // Form.Validate runs validation on the active control, so text still being typed is
            // committed before the checks below read the boxes.
            Validate();
            // The link text is filled only by PopulateHolidayMakerInfo, so an empty link means no
            // holiday maker has been picked yet.
            if (lnkHolidayMakerRefNo.Text == "")
            {
                MessageBox.Show("Please Select Holiday Maker.", "Holiday Manager");
                flatTabBooking.SelectedTab = tabPageBooking;
                txtHolidayMaker.Focus();
                return;
            }

            // The whole guest-info table is loaded here so that its rows marked "Auto" can be
            // given the new booking reference once that reference exists.
            VELVATO.DBTableAdapters.tblBookingGuestInfoTableAdapter tblBookingGuestInfoTableAdapter = new VELVATO.DBTableAdapters.tblBookingGuestInfoTableAdapter();
            DB.tblBookingGuestInfoDataTable tblBookingGuestInfoDataTable = new DB.tblBookingGuestInfoDataTable();
            tblBookingGuestInfoTableAdapter.Fill(tblBookingGuestInfoDataTable);
            

            // Status entries at index 1 and 2 are refused outright, and the user must choose
            // another status before saving.
            if (cmbStatus.SelectedIndex == 1 | cmbStatus.SelectedIndex == 2)
            {
                MessageBox.Show("Please change status.", "Holiday Manager");
                return;

            }


            // The discount is rejected only when its text is exactly "0.00". Any other text, such
            // as "0", passes this check.
            if (chkDisOverride.Checked == true & txtDiscount.Text == "0.00")
            {

                MessageBox.Show("Please insert discount amount", "Holiday Manager");
                return;
            }


            // The same rule applies to overridden rent: only the literal text "0.00" stops the
            // save.
            if (chkRentOverride.Checked == true & txtRentSummary.Text == "0.00")
            {
                MessageBox.Show("Please insert booking money.", "Holiday Manager");
                return;
            }





            // Convert.ToDecimal throws on text that is not a number. That exception is not caught
            // here, so the balance box must hold a number.
            if (Convert.ToDecimal(balanceofTextBox.Text) < 0)
            {
                MessageBox.Show("Please check booking.", "Holiday Manager");
                flatTabBooking.SelectedTab = tabPageBookingSummary;
                balanceofTextBox.Focus();
                return;
            }

            DateTime bfrom = bookingFromDateTimePicker.Value;
            DateTime bTo = bookingToDateTimePicker.Value;

            // A start date in the past is allowed once the user confirms. Only the start is
            // compared, against today's date with no time part.
            if (bfrom < DateTime.Now.Date)
            {
                if (MessageBox.Show("The dates selected for this booking are in the past, do you wish to continue with this booking?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }
            // Both date comparisons use the pickers' full Value, time of day included.
            if (bTo < bfrom)
            {
                MessageBox.Show("Date of booking to cannot be less than date of booking from.", "Holiday Manager");
                return;
            }
            // Equal start and end mean zero nights. Together with the previous check, only an end
            // later than the start gets through.
            if (bTo == bfrom)
            {
                MessageBox.Show("Select at least one nights.", "Holiday Manager");
                return;
            }


            // Column 7 of each detail row is summed as the beds available, and null cells are
            // skipped. For example, rows holding 4 and 2 give 6.
            decimal totalBeds = 0;
            for (int i = 0; i < tblBookingDetailsDataGridView.Rows.Count; i++)
            {
                if (tblBookingDetailsDataGridView.Rows[i].Cells[7].Value != null)
                totalBeds += Convert.ToDecimal(tblBookingDetailsDataGridView.Rows[i].Cells[7].Value.ToString());
            }

            // The NumReq column is summed the same way. If the rows above ask for 4 and 3, the
            // total is 7.
            decimal totalReq = 0;
            for (int i = 0; i < tblBookingDetailsDataGridView.Rows.Count; i++)
            {
                if (tblBookingDetailsDataGridView.Rows[i].Cells["NumReq"].Value != null)
                totalReq += Convert.ToDecimal(tblBookingDetailsDataGridView.Rows[i].Cells["NumReq"].Value.ToString());
            }

            // With the totals from the examples above, 6 beds against 7 requested is refused.
            // Equal totals are accepted.
            if (totalBeds < totalReq)
            {
                MessageBox.Show("This is invalid require number.", "Holiday Manager");
                return;
            }



            // Convert.ToBoolean on a setting's text accepts only "True" or "False" (any case) and
            // throws on other text. The pull runs before the availability query below.
            if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_SYNC_ENABLED")["SystemKeyValue"])==true)
            {
                WebBookingSync.Pull(false);
            }


            // With overwrite off, only the first availability row is examined. If its IsBooking
            // value, upper-cased, is anything other than CANCELLED, the property counts as taken.
            // An empty result counts as available.
            if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_ISOVERWRITE")["SystemKeyValue"]) == false)
            {
                getAvailabilityTableAdapter.Fill(dbProc.GetAvailability, Property["RefNo"], bfrom, bTo);
                if (dbProc.GetAvailability.Rows.Count > 0)
                {
                    if (dbProc.GetAvailability.Rows[0]["IsBooking"].ToString().ToUpper() != "CANCELLED")
                    {
                        MessageBox.Show("This property is not available in the desired timespan.", "Holiday Manager");
                        return;
                    }
                }
            }



            //----------------Save booking-----------

            foreach (Binding b in BindingContext[tblBookingsBindingSource].Bindings) b.WriteValue(); // as .NET's EndEdit does (Mono's takes no values from the controls)
            // EndEdit commits pending edits into the booking and detail rows, so the field
            // assignments below are not overwritten by a later commit.
            tblBookingsBindingSource.EndEdit();
            tblBookingDetailsBindingSource.EndEdit();


          
            // The prefix is "B", the four-digit current year and "/". GetNextBookingID is asked
            // for the next number under that prefix.
            string len = "B" + System.DateTime.Now.ToString("yyyy") + "/";

            VELVATO.DBProcTableAdapters.QueriesTableAdapter nextTableAdapter = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();

            // PadLeft gives at least four digits: 17 becomes "0017" after the prefix, and a number
            // with five digits is left as it is.
            string nxt = nextTableAdapter.GetNextBookingID(len).ToString();
            string resultt = len + nxt.PadLeft(4, '0');

            // The code assumes the booking table holds the one new booking at index 0. Every later
            // write to the booking goes to Rows[0].
            dB.tblBookings.Rows[0]["RefNo"] = resultt;
            bookingRefNoTextBox.DataBindings["Text"].ReadValue(); // shows the new number, as .NET's binding does on the row's change
            //Pass Global Reno No here
            BookingNo = resultt;

            
            
            //Update REQ FOR GUEST
            foreach (System.Data.DataRow row in tblBookingGuestInfoDataTable.Rows)
            {
                // Every guest-info row whose BookingID is still the "Auto" placeholder is given
                // the new reference.
                if (row["BookingID"].ToString() == "Auto")
                {
                    row["BookingID"] = resultt;
                }
                    
            }
            // The guest rows are written before the booking row itself, which is saved later by
            // tblBookingsTableAdapter.Update.
            tblBookingGuestInfoTableAdapter.Update(tblBookingGuestInfoDataTable);
            

            // The selected item object is stored as it is. It is not converted to text first.
            dB.tblBookings.Rows[0]["BookingStatus"] = cmbStatus.SelectedItem;

            // If the deposit text cannot be stored in the column, the catch stores 0 instead.
            try
            {
                dB.tblBookings.Rows[0]["Depositof"] = depositofTextBox.Text;
            }
            catch (Exception depE)
            {
                depE.ToString();
                dB.tblBookings.Rows[0]["Depositof"] = 0;
            }

            try
            {
                // If the balance text cannot be stored, the catch computes it as net total minus
                // deposit: 500.00 and 150.00 give 350.00. Those conversions throw outside any
                // handler if either text is not a number.
                dB.tblBookings.Rows[0]["Balanceof"] = balanceofTextBox.Text;
            }
            catch (Exception balE)
            {
                balE.ToString();
                dB.tblBookings.Rows[0]["Balanceof"] = Convert.ToDecimal(txtNetTotal.Text) - Convert.ToDecimal(depositofTextBox.Text);
            }

            // The deposit due date is written only when the balance is due strictly later.
            // Otherwise the row keeps the value the binding gave it.
            if (balanceofDueDateDateTimePicker.Value > depositofDueDateDateTimePicker.Value)
            {
                dB.tblBookings.Rows[0]["DepositofDueDate"] = depositofDueDateDateTimePicker.Value.Date;
            }

            dB.tblBookings.Rows[0]["BalanceofDueDate"] = balanceofDueDateDateTimePicker.Value.Date;

            // The override flags are stored as the strings "Yes" and "No".
            dB.tblBookings.Rows[0]["IsOverride"] = (chkRentOverride.Checked) ? "Yes" : "No";
            dB.tblBookings.Rows[0]["IsOverrideDiscount"] = (chkDisOverride.Checked) ? "Yes" : "No";
            dB.tblBookings.Rows[0]["CardNo"] = CardNo;
            // A new booking is saved with nothing paid.
            dB.tblBookings.Rows[0]["AmountPaid"] = 0;
            // The VAT rate and apply flag are copied from the settings at save time, so the
            // booking keeps the values that applied when it was saved.
            dB.tblBookings.Rows[0]["VatRate"] = Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"];
            dB.tblBookings.Rows[0]["ApplyVat"] = Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"].ToString();
            dB.tblBookings.Rows[0]["TotalInParty"] = txtTotalParty.Text;
            dB.tblBookings.Rows[0]["Adults"] = txtAdults.Text;
            dB.tblBookings.Rows[0]["Childrens"] = txtChildren.Text;
            dB.tblBookings.Rows[0]["Infants"] = txtInfants.Text;
            dB.tblBookings.Rows[0]["Pets"] = txtPets.Text;
            dB.tblBookings.Rows[0]["BookingSource"] = cmbSource.Text;

            // The summary-tab notes are copied into the booking-tab boxes, and the row is filled
            // from those boxes. Where the two tabs differ, the summary tab's text is what gets
            // saved.
            descriptionTextBox.Text = descriptionTextBoxSummary.Text;
            txtGuestNotes.Text = txtGuestNotesSummary.Text;
            txtOwnerNotes.Text = txtOwnerNotesSummary.Text;
            txtMainNotes.Text = txtMainNotesSummary.Text;

            // The typed row gives the RefNo, PropertyRefNo and date properties that the web push
            // below reads.
            DB.tblBookingsRow tblBookingsRow = (DB.tblBookingsRow)dB.tblBookings.Rows[0];

            
            tblBookingsRow["BookingNote"] = descriptionTextBox.Text;
            tblBookingsRow["GuestNotes"] = txtGuestNotes.Text;
            tblBookingsRow["OwnerNotes"] = txtOwnerNotes.Text;
            tblBookingsRow["MaintenanceNotes"] = txtMainNotes.Text;

            tblBookingsRow["CreatedBy"] = Program.UserID;
            tblBookingsRow["CreatedDate"] = System.DateTime.Now;

            if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_SYNC_ENABLED")["SystemKeyValue"]) == true)
            {
                // Push is given the row's values while the booking is not yet written locally,
                // because it runs before the adapter Update below.
                WebBookingSync.Push(tblBookingsRow.RefNo, tblBookingsRow.PropertyRefNo, tblBookingsRow.BookingFrom, tblBookingsRow.BookingTo, true, true, true);
            }

            tblBookingsTableAdapter.Update(dB.tblBookings);


            //--------------Additional Extras-------------
            //Save the remaining holiday cost
            foreach (DataGridViewRow x in tblBookingDetailsDataGridViewSummary.Rows)
            {
                // Each summary grid row becomes one "Extra" detail line. Cells are read by
                // position 1 to 8 and by name, and .Value.ToString() throws on a null cell, so
                // every one of those cells must hold a value. IsDeposit goes through
                // Convert.ToBoolean, which turns null into false.
                DataRow tblBD = dB.tblBookingDetails.NewRow();
                tblBD["BookingRefNo"] = resultt;
                tblBD["LineType"] = "Extra";
                tblBD["LineItem"] = x.Cells[1].Value.ToString();
                tblBD["ItemDescription"] = x.Cells[2].Value.ToString();
                tblBD["SellPricePrice"] = x.Cells[3].Value.ToString();
                tblBD["Quantity"] = x.Cells[4].Value.ToString();
                tblBD["CreatedBy"] = Program.UserID;
                tblBD["CreatedDate"] = System.DateTime.Now;
                tblBD["AdditionalDiscount"] = x.Cells[5].Value.ToString();
                tblBD["Vat"] = x.Cells[6].Value.ToString();
                tblBD["IsDeposit"] = Convert.ToBoolean(x.Cells[7].Value);
                tblBD["IsSurcharge"] = x.Cells[8].Value.ToString();
                tblBD["Status"] = "Active";
                tblBD["HiddenExtra"] = x.Cells["HiddenExtra"].Value.ToString();
                tblBD["IsMoneyToOwnerCom"] = x.Cells["IsMoneyToOwnerCom"].Value.ToString();
                tblBD["IsMoneyToOwnerNoCom"] = x.Cells["IsMoneyToOwnerNoCom"].Value.ToString();
                tblBD["IsMoneyToAgents"] = x.Cells["IsMoneyToAgents"].Value.ToString();
                tblBD["IsMoneyToMainProvs"] = x.Cells["IsMoneyToMainProvs"].Value.ToString();
                tblBD["IsMoneyToHMakerDeposit"] = x.Cells["IsMoneyToHMakerDeposit"].Value.ToString();
                tblBD["MainProvidersRefNo"] = x.Cells["MainProvidersRefNo"].Value.ToString();
                dB.tblBookingDetails.Rows.Add(tblBD);

            }
            // The extras are written first. A table adapter's Update sends the added rows and
            // accepts them, so later Update calls send only the lines added after this one.
            tblBookingDetailsTableAdapter.Update(dB.tblBookingDetails);

            //--------------Additional Discount---------------

            DataRow discountRow = null;
            // A discount line is always added, even for a zero discount. Its price is the negated
            // discount, so "25.00" is stored as -25.00.
            discountRow = dB.tblBookingDetails.NewRow();
            discountRow["BookingRefNo"] = resultt;
            discountRow["LineType"] = "DISCOUNT";
            discountRow["LineItem"] = "DISCOUNT";
            discountRow["Quantity"] = 1;
            discountRow["SellPricePrice"] = -Convert.ToDecimal(txtDiscount.Text);
            discountRow["CreatedBy"] = Program.UserID;
            discountRow["CreatedDate"] = System.DateTime.Now;
            discountRow["ItemDescription"] = "Discount";
            dB.tblBookingDetails.Rows.Add(discountRow);

            
            //--------------Card Surcharge-------------
            if (paymentMethodComboBox.SelectedIndex != -1)
            {
                // A surcharge line is added only when a payment method has been chosen. The
                // discountRow variable is reused for it.
                discountRow = dB.tblBookingDetails.NewRow();
                discountRow["BookingRefNo"] = resultt;
                discountRow["LineType"] = "SURCHARGE";
                discountRow["LineItem"] = "SURCHARGE";
                discountRow["Quantity"] = 1;



                // When SurchargeSettings is anything other than "0" and the balance is due after
                // the deposit, the stored price is the balance surcharge plus the deposit
                // surcharge, for example 3.00 and 1.50 give 4.50. In every other case the single
                // surcharge box's text is stored.
                if (SurchargeSettings != "0")
                {
                    if (balanceofDueDateDateTimePicker.Value > depositofDueDateDateTimePicker.Value)
                    {
                        discountRow["SellPricePrice"] = Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtCardSurChargeDeposit.Text);
                    }
                    else
                    {
                        discountRow["SellPricePrice"] = txtCardSurCharge.Text;
                    }
                }
                else
                {
                    discountRow["SellPricePrice"] = txtCardSurCharge.Text;
                }


                discountRow["CreatedBy"] = Program.UserID;
                discountRow["CreatedDate"] = System.DateTime.Now;
                discountRow["ItemDescription"] = "SURCHARGE";
                discountRow["Status"] = "Active";
                discountRow["HiddenExtra"] = "";
                dB.tblBookingDetails.Rows.Add(discountRow);
            }


            //save vat

            
            DataRow discountRow2 = dB.tblBookingDetails.NewRow();
            // A VAT line is always added with quantity 1, priced at the VAT box's value.
            discountRow2["BookingRefNo"] = resultt;
            discountRow2["LineType"] = "VAT";
            discountRow2["LineItem"] = "VAT";
            discountRow2["Quantity"] = 1;
            discountRow2["SellPricePrice"] = Convert.ToDecimal(txtVAT.Text);
            discountRow2["CreatedBy"] = Program.UserID;
            discountRow2["CreatedDate"] = System.DateTime.Now;
            discountRow2["ItemDescription"] = "VAT";
            dB.tblBookingDetails.Rows.Add(discountRow2);

            // One Update writes the discount, surcharge and VAT lines together.
            tblBookingDetailsTableAdapter.Update(dB.tblBookingDetails);

            //----------STEP 3-------Recalculate Fees-------------

            VELVATO.DBProcTableAdapters.QueriesTableAdapter summaryTableAdapter = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();

            // With the rent override on, the rent line is built here from the summary figures.
            // Without it, the stored procedures in the else branch produce the fees.
            if (chkRentOverride.Checked)
            {
                //overridden booking money total is added as a booking item.
                DataRow aRow = dB.tblBookingDetails.NewRow();
                aRow["BookingRefNo"] = resultt;
                aRow["LineItem"] = "1";
                aRow["ItemDescription"] = "Rent from " + bookingFromDateTimePicker.Value.Date.ToString("dd/MM/yy") + " to " + bookingToDateTimePicker.Value.Date.ToString("dd/MM/yy");
                aRow["SellPricePrice"] = Convert.ToDecimal(txtRentSummary.Text);
                aRow["Quantity"] = 1;
                aRow["LineType"] = "RENT";
                aRow["LineUOM"] = "All";
                aRow["AdditionalDiscount"] = txtDiscount.Text;

                if (Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"].ToString() == "Yes")
                {
                    // VAT is the rate times (rent minus discount) divided by 100. A rate of 20,
                    // rent of 1000.00 and a discount of 100.00 give 20 × 900 / 100 = 180.00.
                    // APPLY_VAT must equal "Yes" exactly for VAT to apply.
                    aRow["Vat"] = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]) * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100;
                }
                else
                {
                    aRow["Vat"] = 0;
                }

                aRow["CreatedBy"] = Program.UserID;
                aRow["CreatedDate"] = System.DateTime.Now;

                aRow["Status"] = "Active";
                aRow["HiddenExtra"] = "";
                dB.tblBookingDetails.Rows.Add(aRow);

                tblBookingDetailsTableAdapter.Update(dB.tblBookingDetails);

                /*-----------------HIDDEN EXTRA--------------------*/
                decimal totalPrice, totalDis, totalVat;
                totalPrice = 0;
                totalDis = 0;
                totalVat = 0;

                string hiddenExtraStr = "";
                DataRow hiddenExtraRow = null;
                // The filter uses the reference box, which already shows the new reference after
                // the ReadValue call above. It sums the price, discount and VAT of every line
                // marked as a hidden extra.
                foreach (DataRow row in dB.tblBookingDetails.Select("BookingRefNo='" + bookingRefNoTextBox.Text + "' AND HiddenExtra = 'Y'"))
                {
                    totalPrice = totalPrice + Convert.ToDecimal(row["SellPricePrice"].ToString());
                    totalDis = totalDis + Convert.ToDecimal(row["AdditionalDiscount"].ToString());
                    totalVat = totalVat + Convert.ToDecimal(row["VAT"].ToString());
                    hiddenExtraStr = row["HiddenExtra"].ToString();
                }
                // hiddenExtraStr is "Y" only if at least one row matched, so the adjustment line
                // is added only when hidden extras exist. It negates their totals: a price of 50,
                // discount of 0 and VAT of 10 give -50, 0 and -10.
                if (hiddenExtraStr == "Y")
                {
                    hiddenExtraRow = dB.tblBookingDetails.NewRow();
                    hiddenExtraRow["BookingRefNo"] = resultt;
                    hiddenExtraRow["LineItem"] = "Include Extra";
                    hiddenExtraRow["ItemDescription"] = "Rent Adjustment";
                    hiddenExtraRow["SellPricePrice"] = -totalPrice;
                    hiddenExtraRow["Quantity"] = 1;
                    hiddenExtraRow["LineType"] = "RENT";
                    hiddenExtraRow["LineUOM"] = "Week";
                    hiddenExtraRow["AdditionalDiscount"] = -totalDis;
                    hiddenExtraRow["Vat"] = -totalVat;
                    hiddenExtraRow["CreatedBy"] = Program.UserID;
                    hiddenExtraRow["CreatedDate"] = System.DateTime.Now;
                    hiddenExtraRow["HiddenExtra"] = "Y";
                    dB.tblBookingDetails.Rows.Add(hiddenExtraRow);

                    tblBookingDetailsTableAdapter.Update(dB.tblBookingDetails);
                }
                /*-----------------HIDDEN EXTRA END--------------------*/

            }
            else
            {
                // SaveBookingFee runs before RecalculateBookingFee for the new reference, and only
                // when the rent is not overridden.
                summaryTableAdapter.SaveBookingFee(resultt);
                summaryTableAdapter.RecalculateBookingFee(resultt);
            }

            // The fee total is saved in both branches, after all detail lines have been written.
            summaryTableAdapter.SaveBookingFeeTotal(resultt);

            // CalculateSummary reads income for the reference box, which now holds the saved
            // reference.
            CalculateSummary();

            CreateInvoices();

            //----FILL DATA LIST ADAPTER--------------

            BookingInfo();



            //sms sending

            try
            {
                // Any failure while loading events or sending is logged and does not stop the rest
                // of the save.
                VELVATO.DBTableAdapters.tblSystemEventsTableAdapter tblSystemEventsTableAdapter = new VELVATO.DBTableAdapters.tblSystemEventsTableAdapter();
                DB.tblSystemEventsDataTable tblSystemEventsDataTable = new DB.tblSystemEventsDataTable();
                tblSystemEventsTableAdapter.Fill(tblSystemEventsDataTable);

                string sid = "";

                // If several events match, the SmsID of the last matching row is used. An empty id
                // sends nothing.
                foreach (System.Data.DataRow row in tblSystemEventsDataTable.Select("SystemEvent='New Booking - Provisional'"))
                {

                    sid = row["SmsID"].ToString();

                }

                if (!String.IsNullOrEmpty(sid))
                {
                    Send(sid);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }



            // sms sending end



            //---------------SYSTEM EVENTS------------------//

            DataRow[] propertyOwnerRows = dbProc.GetOwnerProperty.Select("RefNo='" + propertyRefNoTextBox.Text + "'");
            // At least one owner row must match the property. Otherwise indexing throws, and the
            // web save, report and locking below do not run, even though the booking is already
            // stored.
            OwnerRefNo = propertyOwnerRows[0]["OwnerRefNo"].ToString();
            string PropertyOwner = propertyOwnerRows[0]["OwnerName"].ToString();

            // A system event and an email history entry are recorded against the holiday maker,
            // owner, property and new booking.
            SystemEvents.NewEvents("New Appointment", propertyRefNoTextBox.Text, txtHolidayMaker.Text, lnkHolidayMakerRefNo.Text, PropertyOwner, OwnerRefNo, null, null, bookingRefNoTextBox.Text, null);

            VELVATO.DBProcTableAdapters.QueriesTableAdapter queries = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
            queries.EmailHistoryR2(lnkHolidayMakerRefNo.Text, OwnerRefNo, null, propertyRefNoTextBox.Text, bookingRefNoTextBox.Text, null, null, "New holiday booking", null, Program.UserID, DateTime.Now, null);


            //----

            int updateRowsCount = 0;

            // When web saving is off, the count is set to 1 so that the failure message is not
            // shown. A result of 0 or less shows it.
            if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]))
                updateRowsCount = Program.SaveToWeb_tblBookings(resultt);
            else
                updateRowsCount = 1;
            Program.HideProgress();

            if (updateRowsCount <= 0)
                Program.MBox("Booking information saved locally, but web update failed.");

            //handle report depending on document settings
            //*****New Documents Settings****//
            string DocType, ImageName, ImageLink, headerLink, footerlink;
            DocType = ""; ImageName = ""; ImageLink = ""; headerLink = ""; footerlink = "";

            // The first Booking documentation row chooses the report layout. With no row, every
            // string stays empty and the final else is taken.
            DataRow[] DocumentSettings = dB.tblDocumentations.Select("AccountsType='Booking'");
            if (DocumentSettings.Length != 0)
            {
                DocType = DocumentSettings[0]["Pages"].ToString();
                ImageName = DocumentSettings[0]["ImageName"].ToString();
                ImageLink = DocumentSettings[0]["ImageLink"].ToString();
                headerLink = DocumentSettings[0]["HeaderLink"].ToString();
                footerlink = DocumentSettings[0]["footerLink"].ToString();
            }

            // With an image set, "Page 1" and "Every Page" open the two image reports. Without
            // one, "Page 1" opens the header/footer report in "FPage" mode, and anything else
            // opens it in default mode. An image combined with any other page setting also falls
            // to the default. ShowDialog blocks, so the form is locked only after the report is
            // closed.
            if (ImageName != "" & DocType == "Page 1")
            {
                FormReportBookingPrintFPage pagereports = new FormReportBookingPrintFPage(resultt, depositofTextBox.Text, ImageLink);
                pagereports.ShowDialog();
            }
            else if (ImageName != "" & DocType == "Every Page")
            {
                FormReportBookingPrint Alreports = new FormReportBookingPrint(resultt, depositofTextBox.Text, ImageLink);
                Alreports.ShowDialog();
            }
            else if (DocType == "Page 1")
            {
                FormReportBookingPrintHF headerfooterFPage = new FormReportBookingPrintHF(resultt, depositofTextBox.Text, headerLink, footerlink, "FPage");
                headerfooterFPage.ShowDialog();
            }
            else
            {
                FormReportBookingPrintHF headerfooter = new FormReportBookingPrintHF(resultt, depositofTextBox.Text, headerLink, footerlink, "");
                headerfooter.ShowDialog();
            }
            //*************************************//

           

            btnBook.Enabled = false;
            // After the save, the holiday maker, dates, money and note inputs are locked so the
            // saved booking cannot be changed on this form. The receive, mail and notes buttons
            // become available.
            btnReceive.Visible = true;
            txtRent.ReadOnly = true;
            txtDiscount.ReadOnly = true;
            btnSendMail.Visible = true;
            btnPreview.Visible = false;
            btnHolidayMaker.Enabled = false;
            chkDisOverride.Enabled = false;
            chkRentOverride.Enabled = false;
            paymentMethodComboBox.Enabled = false;
             chkPerHoliCost.Visible = false;
            txtPerHolidayCost.ReadOnly = true;
            btnAddNotes.Visible = true;


            btnGuestInformation.Enabled = false;
            btnSelectHolidayMaker.Enabled = false;
            bookingFromDateTimePicker.Enabled = false;
            bookingToDateTimePickerSummary.Enabled = false;
            bookingFromDateTimePickerSummary.Enabled = false;
            bookingToDateTimePicker.Enabled = false;
            cmbSource.Enabled = false;
            btnAddNewSource.Enabled = false;

            descriptionTextBox.ReadOnly = true;
            descriptionTextBoxSummary.ReadOnly = true;
            txtGuestNotes.ReadOnly= true;
            txtGuestNotesSummary.ReadOnly= true;
            txtOwnerNotes.ReadOnly = true;
            txtOwnerNotesSummary.ReadOnly = true;
            txtMainNotes.ReadOnly= true;
            txtMainNotesSummary.ReadOnly= true;

            // IsDirty false tells FormClosing that the save finished. IsEdit true makes closing
            // check for booking events.
            IsDirty = false;
            IsEdit = true;

        }

        #endregion

        /// <summary>
        /// The party counts are cleared before picking and stay empty if the search is cancelled.
        /// IsEdit is set whatever the result.
        /// </summary>
        private void btnSelectHolidayMaker_Click(object sender, EventArgs e)
        {

            txtTotalParty.Text = "";
            txtChildren.Text = "";
            txtInfants.Text = "";
            txtAdults.Text = "";
            txtPets.Text = "";

            // An empty dictionary from the search leaves the current holiday maker fields as they
            // were.
            Dictionary<string, string> result = FormSearchHolidayMaker.SelectOne();
            if (result.Count > 0) PopulateHolidayMakerInfo(result);
            // The guest information button is enabled whenever a reference is present, including
            // one kept from an earlier pick.
            if (lnkHolidayMakerRefNo.Text != "") btnGuestInformation.Enabled = true;
            IsEdit = true;
        }

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException, so every key read here must be
        /// present in the search result.
        /// </summary>
        private void PopulateHolidayMakerInfo(Dictionary<string, string> result)
        {
            HolidayMrefNo = result["RefNo"];
            lnkHolidayMakerRefNo.Text = HolidayMrefNo;

            HolidayMname = result["HolidayMakerName"];
            txtHolidaymakerName.Text = HolidayMname;
            txtHolidayMaker.Text = HolidayMname;

            HolidayMAdd1 = result["Address1"];
            HolidayMAdd2 = result["Address2"];
            HolidayMTown = result["Town"];
            HolidayMPostcode = result["Postcode"];
            // The address is built as Address1, then the town and postcode, then Address2, each on
            // its own line. For example, A1, T, P and A2 give "A1, " then "T - P, " then "A2".
            string address = HolidayMAdd1 + ", " + "\r\n" + HolidayMTown + " - " + HolidayMPostcode + ", \r\n" + HolidayMAdd2;

            txtHAddress.Text = address;

            HolidayMTelephone = result["MobTel"];
            txtHTelephone.Text = HolidayMTelephone;

            HolidayMDefaultEmail = result["DefaultEmail"];
            txtHEmail.Text = HolidayMDefaultEmail;

            HolidayMCarReg = result["CarReg"];
            txtHCarReg.Text = HolidayMCarReg;

            Source = result["EnquirySource"];
            cmbSource.Text = Source;

            // Fill takes no parameters here, so the whole additional party member table is
            // reloaded.
            tblAdditionalPartyMemberTableAdapter.Fill(dB.tblAdditionalPartyMember);


            // Marking the form dirty makes FormClosing offer to save.
            IsDirty = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

       
        /// <summary>
        /// Answering Yes saves only while the reference still reads "Auto". If SaveBooking returned
        /// early, IsDirty stays true and the close is cancelled. Answering No deletes every
        /// guest-info row still marked "Auto" and closes without the event check.
        /// </summary>
        private void FormBookingNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                DialogResult dialogResult = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    if (bookingRefNoTextBox.Text == "Auto")
                    {
                        SaveBooking();
                        if (IsDirty)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                else if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }

                else
                {
                    //Remove Rows from Temporary Table
                    VELVATO.DBTableAdapters.tblBookingGuestInfoTableAdapter tblBookingGuestInfoTableAdapter = new VELVATO.DBTableAdapters.tblBookingGuestInfoTableAdapter();
                    DB.tblBookingGuestInfoDataTable tblBookingGuestInfoDataTable = new DB.tblBookingGuestInfoDataTable();
                    tblBookingGuestInfoTableAdapter.Fill(tblBookingGuestInfoDataTable);

                    //Fill only booking new ids
                   foreach(DataRow row in tblBookingGuestInfoDataTable.Select("BookingID = 'Auto' "))
                   {
                        row.Delete();
                   }
                  tblBookingGuestInfoTableAdapter.Update(tblBookingGuestInfoDataTable);
                  return;
                }
            }

            if (IsEdit)
            {

                VELVATO.DBProcTableAdapters.QueriesTableAdapter query = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();

                // Convert.ToInt32 turns a null scalar into 0, which skips the events form.
                int i = Convert.ToInt32(query.CheckBookingEvents());

                if (i > 0)
                {
                    FormBookingSystemEvent em = new FormBookingSystemEvent(bookingRefNoTextBox.Text, txtHolidaymakerName.Text, lnkHolidayMakerRefNo.Text, propertyRefNoTextBox.Text, "New");
                    em.ShowDialog();
                }
            }

           //----------------------------------------

        }

       
        #region cost summary
        /// <summary>
        /// CalculateSummary reads income for the current booking and property from the first
        /// returned row and formats each value with "0.00", so 1234.5 shows as "1234.50". If there
        /// are no rows or a value is not a number, the error is logged and the progress display is
        /// hidden. The holiday cost box has already been set by then, and the income boxes keep
        /// their old text.
        /// </summary>
        private void CalculateSummary()
        {
            VELVATO.DBProcTableAdapters.OwnerOrAgencyIncomeTableAdapter ownerOrAgencyIncomeTableAdapter = new VELVATO.DBProcTableAdapters.OwnerOrAgencyIncomeTableAdapter();
            DBProc.OwnerOrAgencyIncomeDataTable ownerOrAgencyIncomeDataTable = new DBProc.OwnerOrAgencyIncomeDataTable();
            ownerOrAgencyIncomeTableAdapter.Fill(ownerOrAgencyIncomeDataTable, bookingRefNoTextBox.Text, propertyRefNoTextBox.Text);

            try
            {
                txtTotalHolidayCost.Text = txtNetTotal.Text;

                decimal ownerIncome = Convert.ToDecimal(ownerOrAgencyIncomeDataTable.Rows[0]["OwnerIncome"].ToString());
                decimal agentIncomeSub = Convert.ToDecimal(ownerOrAgencyIncomeDataTable.Rows[0]["AgentIncome"].ToString());
                decimal agentIncomeHoliday = Convert.ToDecimal(ownerOrAgencyIncomeDataTable.Rows[0]["AgentIncomeHoliday"].ToString());
                decimal hMakerDeposit = Convert.ToDecimal(ownerOrAgencyIncomeDataTable.Rows[0]["HmakerDeposit"].ToString());
                decimal otherExtra = Convert.ToDecimal(ownerOrAgencyIncomeDataTable.Rows[0]["OtherExtra"].ToString());

                txtOwnerIncome.Text = ownerIncome.ToString("0.00");
                txtAgencyIncomeSubOwner.Text = agentIncomeSub.ToString("0.00");
                txtAgencyIncomeSubHmaker.Text = agentIncomeHoliday.ToString("0.00");
                txtHmakerDeposit.Text = hMakerDeposit.ToString("0.00");
                txtOtherExtra.Text = otherExtra.ToString("0.00");


            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                Program.HideProgress();
            }
        }
        #endregion
    }

}

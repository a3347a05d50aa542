/*
 * Saves an edited booking and keeps its rent label current. SaveBooking checks the form, copies
 * unbound fields into the in-memory booking row and writes it to the database. It then rebuilds
 * the discount, surcharge, VAT, rent and included-extra detail lines and saves them, has the
 * database recompute the booking total, refreshes the summary and optionally pushes to the web.
 * Finally it recolours the detail grid and locks the pricing and date controls. CalculateRent asks
 * the database for the rent over the picked dates and then calls GetShortBreak, which uses the
 * property's price band to set the short-break label.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELVATO.DBProcTableAdapters;
using System.Data.SqlClient;
using System.Web;
using System.Net.NetworkInformation;
using Microsoft.Reporting.WinForms;
using log4net;

namespace VELVATO
{
    public partial class FormBookingViewEdit : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs top to bottom and returns early without writing anything if any check before the
        /// header update fails. After the header is saved, the later detail steps build on rows
        /// already written, so their order matters.
        /// </summary>
        private void SaveBooking()
        {
            // Form.Validate commits the pending edit in the focused control, so the text values
            // read below are current.
            Validate();
            // A booking cannot be saved without a holiday maker; the link text is the only thing
            // checked.
            if (lnkHolidayMakerRefNo.Text == "")
            {
                MessageBox.Show("Please Select Holiday Maker.", "Holiday Manager");
                return;
            }
            // A negative balance, e.g. "-10.00", moves the user to the summary tab and focuses the
            // balance field. Text that is not a number makes Convert.ToDecimal throw here, before
            // anything is written.
            if (Convert.ToDecimal(balanceofTextBox.Text) < 0)
            {                
                MessageBox.Show("Please check booking.", "Holiday Manager");
                flatTabBooking.SelectedTab = tabPageBookingSummary;
                balanceofTextBox.Focus();
                return;
            }

            #region Validations           
            DateTime fromDate = bookingFromDateTimePicker.Value;
            DateTime toDate = bookingToDateTimePicker.Value;
            // Only the Date parts are compared, so times of day are ignored. A from and to on the
            // same day means zero nights and is rejected.
            if (toDate.Date == fromDate.Date)
            {
                MessageBox.Show("Select at least one nights.", "Holiday Manager");
                return;
            }
            if (toDate.Date < fromDate.Date)
            {
                MessageBox.Show("Date of booking to cannot be less than date of booking from.", "Holiday Manager");
                return;
            }
            // The past-date prompt appears only when the start differs from oldBookingFrom. This
            // is a full DateTime comparison, so re-saving an old booking without touching its
            // start does not ask again.
            if (fromDate != oldBookingFrom)
            {
                if (fromDate.Date < DateTime.Now.Date)
                {
                    if (MessageBox.Show("The dates selected for this booking are in the past, do you wish to continue with this booking?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }
                }
            }

            
            // An overridden discount must be non-zero. The test is an exact text match on "0.00".
            if (chkDisOverride.Checked)
            {
                if (txtDiscount.Text == "0.00")
                {
                    MessageBox.Show("Please insert discount amount", "Holiday Manager");
                    return;
                }
            }

            #endregion

            string BookingRefNo = bookingRefNoTextBox.Text;
            string BPropRefNo = propertyRefNoTextBox.Text;
            #region Check ALREADY BOOKING
            // When this system setting is true, the overlap check below is skipped entirely and
            // the save proceeds whatever other bookings hold these dates.
            bool webBookingOverwrite = Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_ISOVERWRITE")["SystemKeyValue"]);
            if (!webBookingOverwrite)
            {
                // GetAvailability is filled for this property and date range. Any row with another
                // RefNo that is not CANCELLED (upper-cased before comparing) counts as a clash.
                // This booking's own row is skipped, so re-saving unchanged dates does not clash
                // with itself.
                getAvailabilityTableAdapter.Fill(dbProc.GetAvailability, BPropRefNo, fromDate, toDate);
                bool alreadyBooked = false;
                foreach (DataRow r in dbProc.GetAvailability.Rows)
                {
                    if (r["RefNo"].ToString() != BookingRefNo && r["IsBooking"].ToString().ToUpper() != "CANCELLED")
                    {
                        alreadyBooked = true;
                        break;
                    }
                }
                if (alreadyBooked)
                {
                    MessageBox.Show("Already Booked.", "Holiday Manager");
                    return;
                }
            }
            #endregion

            // Pushes pending edits from the bound controls into the current booking row before the
            // fields below are set by hand and the row is saved.
            tblBookingsBindingSource.EndEdit();            
            //UPDATE to tblBookings RECORD

            DataRow[] drUpdateRecord = dB.tblBookings.Select("RefNo='" + this.BookingRefNo + "'");
            // Each booking row matching this.BookingRefNo receives the unbound form values; a
            // reference number normally selects a single row.
            foreach (DataRow dr in drUpdateRecord)
            {
                // Storing text in a typed DataRow column converts it, and a failed conversion
                // throws. In that case the deposit falls back to 0.
                try
                {
                    dr["Depositof"] = depositofTextBox.Text;
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    dr["Depositof"] = 0;
                }
                // If the balance text cannot be stored, the balance is derived instead, e.g.
                // TotalAmount 500 minus Depositof 150 gives 350.
                try
                {
                    dr["Balanceof"] = balanceofTextBox.Text;
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    dr["Balanceof"] = Convert.ToDecimal(dr["TotalAmount"]) - Convert.ToDecimal(dr["Depositof"]);
                }


                // The override flags are stored as the text "Yes" or "No", not as booleans.
                dr["IsOverride"] = chkRentOverride.Checked ? "Yes" : "No";
                dr["IsOverrideDiscount"] = chkDisOverride.Checked ? "Yes" : "No";
                dr["CardNo"] = CardNo;
                // VAT rate and apply-VAT flag are copied from system settings at save time, so the
                // row keeps the values in force when it was last saved.
                dr["VatRate"] = Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"];
                dr["ApplyVat"] = Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"].ToString();
                dr["BookingSource"] = cmbSource.Text;
                // If any one of the five party counts fails to store, all five are reset to empty,
                // including those that stored without error.
                try
                {
                    dr["TotalInParty"] = txtTotalParty.Text;
                    dr["Adults"] = txtAdults.Text;
                    dr["Childrens"] = txtChildren.Text;
                    dr["Infants"] = txtInfants.Text;
                    dr["Pets"] = txtPets.Text;
                }
                catch (Exception ex)
                {
                    ex.ToString();
                    dr["TotalInParty"] = "";
                    dr["Adults"] = "";
                    dr["Childrens"] = "";
                    dr["Infants"] = "";
                    dr["Pets"] = "";
                }
                dr["RefundedNotes"] = txtRefundNotes.Text;
                dr["BookingNote"] = descriptionTextBox.Text;
                dr["GuestNotes"] = txtGuestNotes.Text;
                dr["OwnerNotes"] = txtOwnerNotes.Text;
                dr["MaintenanceNotes"] = txtMainNotes.Text;                
                // Audit stamps for the header row; the detail lines get their own stamps below.
                dr["ModifiedDate"] = DateTime.Now;
                dr["ModifiedBy"] = Program.UserID;
            }

            // From here on every exit must hide the progress display again. The catch below does
            // this before returning.
            Program.ShowProgress("Saving booking details…");
            // Commits pending edits in the detail grid before detail rows are looked up and
            // changed below.
            tblBookingDetailsBindingSource.EndEdit();

            // The header is saved on its own, before any detail line. If it fails, the error is
            // logged and the method stops with the detail lines untouched.
            try { tblBookingsTableAdapter.Update(dB.tblBookings); }
            catch (Exception e)
            {
                Log.Error(e.ToString());
                Program.HideProgress();
                MessageBox.Show("Booking information could not be saved.", "Holiday Manager");
                return;
            }
            // The web sync push runs right after the header save, using the dates just written to
            // each row, and before the detail lines are rebuilt.
            if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_SYNC_ENABLED")["SystemKeyValue"]))
            {
                foreach (DataRow drSync in drUpdateRecord)
                {
                    DB.tblBookingsRow row = (DB.tblBookingsRow)drSync;
                    WebBookingSync.Push(row.RefNo, row.PropertyRefNo, row.BookingFrom, row.BookingTo, true, false, false);
                }
            }
            #region UPDATE BOOKING DETAILS Discount
            // This adapter is reused later for UpdateBookingFee and SaveBookingFeeTotal.
            QueriesTableAdapter ta = new QueriesTableAdapter();

            // The discount is kept as one detail line keyed by LineItem 'DISCOUNT' and stored
            // negative, e.g. txtDiscount "25.00" gives SellPricePrice -25.00. The line is created
            // even when the discount is zero. Only the first match is updated.
            DataRow[] dForUpdateDiscount = dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineItem='DISCOUNT'");
            DataRow drUpdateDiscount = null;
            if (dForUpdateDiscount.Length == 0)
            {
                drUpdateDiscount = dB.tblBookingDetails.NewRow();
                drUpdateDiscount["BookingRefNo"] = BookingRefNo;
                drUpdateDiscount["LineType"] = "DISCOUNT";
                drUpdateDiscount["LineItem"] = "DISCOUNT";
                drUpdateDiscount["Quantity"] = 1;
                drUpdateDiscount["SellPricePrice"] = -Convert.ToDecimal(txtDiscount.Text);
                drUpdateDiscount["CreatedBy"] = Program.UserID;
                drUpdateDiscount["CreatedDate"] = DateTime.Now;
                drUpdateDiscount["ItemDescription"] = "Discount";
                dB.tblBookingDetails.Rows.Add(drUpdateDiscount);
            }
            else
            {
                drUpdateDiscount = dForUpdateDiscount[0];
                drUpdateDiscount["Quantity"] = 1;
                drUpdateDiscount["SellPricePrice"] = -Convert.ToDecimal(txtDiscount.Text);
                drUpdateDiscount["ModifiedBy"] = Program.UserID;
                drUpdateDiscount["ModifiedDate"] = DateTime.Now;
            }

            #endregion

            #region UPDATE BOOKING DETAILS Surcharge
            // DataTable.Select compares strings without regard to case unless CaseSensitive is
            // set, so 'Surcharge' matches lines stored as "SURCHARGE".
            DataRow[] dForUpdateSurcharge = dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineItem='Surcharge'");
            if (dForUpdateSurcharge.Length == 0)
            {
                // A new surcharge line is added only when a payment method is chosen; with no
                // method and no existing line, nothing is stored.
                if (paymentMethodComboBox.SelectedIndex != -1)
                {
                    DataRow drAddSurcharge = dB.tblBookingDetails.NewRow();
                    drAddSurcharge["BookingRefNo"] = BookingRefNo;
                    drAddSurcharge["LineType"] = "SURCHARGE";
                    drAddSurcharge["LineItem"] = "SURCHARGE";
                    drAddSurcharge["Quantity"] = 1;
                    // When SurchargeSettings is not "0" and the balance is due after the deposit,
                    // the surcharge is split into deposit and balance parts and their sum is
                    // stored, e.g. 3.00 + 7.00 gives 10.00. Otherwise the single card surcharge
                    // text is used.
                    if (SurchargeSettings != "0")
                    {
                        if (balanceofDueDateDateTimePicker.Value > depositofDueDateDateTimePicker.Value)
                        {
                            drAddSurcharge["SellPricePrice"] = Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtCardSurChargeDeposit.Text);
                        }
                        else
                        {
                            drAddSurcharge["SellPricePrice"] = txtCardSurCharge.Text;
                        }
                    }
                    else
                    {
                        drAddSurcharge["SellPricePrice"] = txtCardSurCharge.Text;
                    }


                    drAddSurcharge["CreatedBy"] = Program.UserID;
                    drAddSurcharge["CreatedDate"] = DateTime.Now;
                    drAddSurcharge["ItemDescription"] = "SURCHARGE";
                    drAddSurcharge["Status"] = "Active";
                    drAddSurcharge["HiddenExtra"] = "";

                    dB.tblBookingDetails.Rows.Add(drAddSurcharge);
                }
            }
            else
            {
                DataRow drUpdateSurcharge = dForUpdateSurcharge[0];

                // An existing surcharge is kept only while the card surcharge text is not exactly
                // "0.00". Otherwise the row is marked deleted, and the next adapter Update removes
                // it from the database.
                if (txtCardSurCharge.Text != "0.00")
                {
                    drUpdateSurcharge["Quantity"] = 1;
                    if (SurchargeSettings != "0")
                    {

                        if (balanceofDueDateDateTimePicker.Value > depositofDueDateDateTimePicker.Value)
                        {
                            drUpdateSurcharge["SellPricePrice"] = Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtCardSurChargeDeposit.Text);
                        }
                        else
                        {
                            drUpdateSurcharge["SellPricePrice"] = txtCardSurCharge.Text;
                        }
                    }
                    else
                    {
                        drUpdateSurcharge["SellPricePrice"] = txtCardSurCharge.Text;
                    }
                    drUpdateSurcharge["ModifiedBy"] = Program.UserID;
                    drUpdateSurcharge["ModifiedDate"] = DateTime.Now;
                    drUpdateSurcharge["Status"] = "Active";
                    drUpdateSurcharge["HiddenExtra"] = "";

                }
                else
                {
                    drUpdateSurcharge.Delete();
                }
            }
            #endregion

            #region UPDATE BOOKING DETAILS VAT
            // Unlike the discount, the VAT line is stored positive, straight from txtVAT. After
            // this step a VAT line always exists for the booking.
            DataRow[] dForUpdateVAT = dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineItem='VAT'");
            DataRow drUpdateVAT = null;
            if (dForUpdateVAT.Length == 0)
            {
                drUpdateVAT = dB.tblBookingDetails.NewRow();
                drUpdateVAT["BookingRefNo"] = BookingRefNo;
                drUpdateVAT["LineType"] = "VAT";
                drUpdateVAT["LineItem"] = "VAT";
                drUpdateVAT["Quantity"] = 1;
                drUpdateVAT["SellPricePrice"] = Convert.ToDecimal(txtVAT.Text);
                drUpdateVAT["CreatedBy"] = Program.UserID;
                drUpdateVAT["CreatedDate"] = DateTime.Now;
                drUpdateVAT["ItemDescription"] = "VAT";
                dB.tblBookingDetails.Rows.Add(drUpdateVAT);
            }
            else
            {
                drUpdateVAT = dForUpdateVAT[0];
                drUpdateVAT["Quantity"] = 1;
                drUpdateVAT["SellPricePrice"] = Convert.ToDecimal(txtVAT.Text);
                drUpdateVAT["ModifiedBy"] = Program.UserID;
                drUpdateVAT["ModifiedDate"] = DateTime.Now;
            }
            #endregion

            // One adapter update writes the discount, surcharge and VAT changes together, before
            // the rent lines are touched.
            tblBookingDetailsTableAdapter.Update(dB.tblBookingDetails);
            #region UPDATE RENT INCLUDING RENT ADJUSTMENT
            // For any status except the first in the list, the rent summary is reloaded from
            // txtRent. If it differs from this.Rent, each active RENT line is retired: it gets a
            // new GUID as LineItem and status Inactive, so it stays as history. It is saved at
            // once, so the rent lookups below find no active line and build a fresh one.
            if (cmbStatus.SelectedIndex != 0)
            {
                txtRentSummary.Text = txtRent.Text;

                if (Convert.ToDecimal(txtRentSummary.Text) != this.Rent)
                {
                    foreach (DataRow r2 in dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineType='RENT' AND Status='Active'"))
                    {
                        r2["LineItem"] = Guid.NewGuid();
                        r2["Status"] = "Inactive";
                        r2["ModifiedBy"] = Program.UserID;
                        r2["ModifiedDate"] = DateTime.Now;
                    }

                    tblBookingDetailsTableAdapter.Update(dB.tblBookingDetails);

                }
            }

            // Rent override: the active RENT lines decide the path. More than one means all are
            // deleted and saved, then a new row is built; none means a new row is built; exactly
            // one is updated in place.
            if (chkRentOverride.Checked)
            {
                DataRow drUpdate = null;
                DataRow[] drSelect =
                    dB.tblBookingDetails.Select(
                        "BookingRefNo='" + BookingRefNo + "' AND LineType='RENT' AND Status='Active'");

                #region Check Rent Record
                if (drSelect.Length > 1)
                {
                    foreach (DataRow r2 in dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineType='RENT' AND Status='Active'"))
                    {
                        r2.Delete();
                    }

                    tblBookingDetailsTableAdapter.Update(dB.tblBookingDetails);

                    drUpdate = dB.tblBookingDetails.NewRow();
                    drUpdate["CreatedBy"] = Program.UserID;
                    drUpdate["CreatedDate"] = DateTime.Now;
                }
                else if (drSelect.Length == 0)
                {
                    drUpdate = dB.tblBookingDetails.NewRow();
                    drUpdate["CreatedBy"] = Program.UserID;
                    drUpdate["CreatedDate"] = DateTime.Now;
                }
                else
                {
                    drUpdate = drSelect[0];
                    // A nights text of exactly "14" gives "Rent for two weeks". Any other count
                    // gives a dated range such as "Rent from 01/06/24 to 08/06/24".
                    if (txtNights.Text == "14")
                    {
                        drUpdate["ItemDescription"] = "Rent for two weeks";
                    }
                    else
                    {
                        drUpdate["ItemDescription"] = "Rent from " + bookingFromDateTimePicker.Value.Date.ToString("dd/MM/yy") +
                                  " to " + bookingToDateTimePicker.Value.Date.ToString("dd/MM/yy");
                    }
                    drUpdate["SellPricePrice"] = txtRentSummary.Text;
                    drUpdate["Quantity"] = 1;
                    drUpdate["AdditionalDiscount"] = txtDiscount.Text;
                    // VAT is the rate times rent less discount, over 100, e.g. rate 20, rent 700,
                    // discount 100 gives 120. When APPLY_VAT is not "Yes", VAT is 0.
                    if (Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"].ToString() == "Yes")
                    {
                        drUpdate["Vat"] =
                            Convert.ToDecimal(
                                Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]) *
                            (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) /
                            100;
                    }
                    else
                    {
                        drUpdate["Vat"] = 0;
                    }
                    drUpdate["HiddenExtra"] = "";
                    // The existing row is already in the table, so the jump skips the fields set
                    // only on new rows and the Rows.Add call.
                    goto skip;
                }


                #endregion
                // Fields for a newly built rent row: the active rent line always gets LineItem
                // "01" and unit "All".
                drUpdate["BookingRefNo"] = BookingRefNo;
                drUpdate["LineItem"] = "01";
                if (txtNights.Text == "14")
                {
                    drUpdate["ItemDescription"] = "Rent for two weeks";
                }
                else
                {
                    drUpdate["ItemDescription"] = "Rent from " + bookingFromDateTimePicker.Value.Date.ToString("dd/MM/yy") +
                                  " to " + bookingToDateTimePicker.Value.Date.ToString("dd/MM/yy");
                }
                drUpdate["SellPricePrice"] = txtRentSummary.Text;
                drUpdate["Quantity"] = 1;
                drUpdate["LineType"] = "RENT";
                drUpdate["LineUOM"] = "All";
                drUpdate["AdditionalDiscount"] = txtDiscount.Text;

                if (Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"].ToString() == "Yes")
                {
                    drUpdate["Vat"] = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]) *
                      (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100;
                }
                else
                {
                    drUpdate["Vat"] = 0;
                }
                drUpdate["Status"] = "Active";
                drUpdate["HiddenExtra"] = "";
                drUpdate["ModifiedBy"] = Program.UserID;
                drUpdate["ModifiedDate"] = DateTime.Now;
                dB.tblBookingDetails.Rows.Add(drUpdate);

            // Every path through the override branch ends here, so the included-extras adjustment
            // is recomputed after any rent change.
            skip:;
                {
                    decimal sellPriceSum = 0;
                    decimal vatAmount = 0;
                    decimal additionalDiscountSum = 0;
                    string hiddenextra = "";
                    DataRow drAddInclude = null;
                    #region CHECK INCLUDED EXTRAS
                    // Adds up price, additional discount and VAT over the lines flagged
                    // HiddenExtra 'Y', leaving out the adjustment line itself. This filter uses
                    // the reference number text box rather than the local copy.
                    foreach (DataRow dr in dB.tblBookingDetails.Select("BookingRefNo='" + bookingRefNoTextBox.Text + "' AND LineItem <> 'Include Extra' AND HiddenExtra = 'Y'"))
                    {

                        sellPriceSum += Convert.ToDecimal(dr["SellPricePrice"].ToString());
                        additionalDiscountSum += Convert.ToDecimal(dr["AdditionalDiscount"].ToString());
                        vatAmount += Convert.ToDecimal(dr["VAT"].ToString());
                        hiddenextra = dr["HiddenExtra"].ToString();
                    }


                    // hiddenextra is "Y" only when at least one hidden extra line was found. The
                    // "Include Extra" line then holds the negated sums, e.g. extras of 30 and 20
                    // give -50, so those extras net to zero in the booking total. With no hidden
                    // extras, an existing adjustment line is left as it is.
                    if (hiddenextra == "Y")
                    {
                        DataRow[] drSelectHiddenExtra =
                          dB.tblBookingDetails.Select(
                          "BookingRefNo='" + bookingRefNoTextBox.Text + "' AND LineItem = 'Include Extra'");
                        if (drSelectHiddenExtra.Length != 0)
                        {
                            drAddInclude = drSelectHiddenExtra[0];
                            drAddInclude["SellPricePrice"] = -sellPriceSum;
                            drAddInclude["Vat"] = -vatAmount;
                            drAddInclude["AdditionalDiscount"] = -additionalDiscountSum;
                            drAddInclude["ModifiedBy"] = Program.UserID;
                            drAddInclude["ModifiedDate"] = DateTime.Now;
                        }
                        else
                        {
                            drAddInclude = dB.tblBookingDetails.NewRow();
                            drAddInclude["BookingRefNo"] = BookingRefNo;
                            drAddInclude["LineItem"] = "Include Extra";
                            drAddInclude["ItemDescription"] = "Rent Adjustment";
                            drAddInclude["SellPricePrice"] = -sellPriceSum;
                            drAddInclude["Quantity"] = 1;
                            drAddInclude["LineType"] = "RENT";
                            drAddInclude["LineUOM"] = "Week";
                            drAddInclude["AdditionalDiscount"] = -additionalDiscountSum;
                            drAddInclude["Vat"] = -vatAmount;
                            drAddInclude["CreatedBy"] = Program.UserID;
                            drAddInclude["CreatedDate"] = DateTime.Now;

                            drAddInclude["HiddenExtra"] = "Y";

                            dB.tblBookingDetails.Rows.Add(drAddInclude);
                        }
                    }
                    // Saves the rent line and the adjustment line together.
                    tblBookingDetailsTableAdapter.Update(dB.tblBookingDetails);

                    #endregion


                }


            }
            else
            {
                // Without an override, changed dates make the database recompute the rent through
                // UpdateBookingFee instead of editing rows in the form.
                if (this.IsDateChange)
                {
                    //Changed Date                   
                    ta.UpdateBookingFee(BookingRefNo);

                }
                else
                {
                    // Same pattern as the override branch: several active rent lines are replaced
                    // by one, none leads to a new row, and a single line is updated in place.
                    DataRow drUpdate = null;
                    DataRow[] drSelect =
                        dB.tblBookingDetails.Select(
                            "BookingRefNo='" + BookingRefNo + "' AND LineType='RENT' AND Status='Active'");

                    #region Check Rent Record
                    if (drSelect.Length > 1)
                    {
                        foreach (DataRow r2 in dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineType='RENT' AND Status='Active'"))
                        {
                            r2.Delete();
                        }

                        tblBookingDetailsTableAdapter.Update(dB.tblBookingDetails);

                        drUpdate = dB.tblBookingDetails.NewRow();
                        drUpdate["CreatedBy"] = Program.UserID;
                        drUpdate["CreatedDate"] = DateTime.Now;
                    }
                    else if (drSelect.Length == 0)
                    {
                        drUpdate = dB.tblBookingDetails.NewRow();
                        drUpdate["CreatedBy"] = Program.UserID;
                        drUpdate["CreatedDate"] = DateTime.Now;
                    }
                    else
                    {
                        drUpdate = drSelect[0];
                        if (txtNights.Text == "14")
                        {
                            drUpdate["ItemDescription"] = "Rent for two weeks";
                        }
                        else
                        {
                            drUpdate["ItemDescription"] = "Rent from " + bookingFromDateTimePicker.Value.Date.ToString("dd/MM/yy") +
                                      " to " + bookingToDateTimePicker.Value.Date.ToString("dd/MM/yy");
                        }
                        // Only this in-place path reloads the rent summary from txtRent before
                        // writing it. The new-row path below uses the summary text as it stands.
                        txtRentSummary.Text = txtRent.Text;
                        drUpdate["SellPricePrice"] = txtRentSummary.Text;
                        drUpdate["Quantity"] = 1;
                        drUpdate["AdditionalDiscount"] = txtDiscount.Text;
                        if (Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"].ToString() == "Yes")
                        {
                            drUpdate["Vat"] =
                                Convert.ToDecimal(
                                    Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]) *
                                (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) /
                                100;
                        }
                        else
                        {
                            drUpdate["Vat"] = 0;
                        }
                        drUpdate["HiddenExtra"] = "";
                        goto skip;
                    }


                    #endregion
                    // New rent row in the non-override path, built with the same fields and VAT
                    // rule as in the override branch.
                    drUpdate["BookingRefNo"] = BookingRefNo;
                    drUpdate["LineItem"] = "01";
                    if (txtNights.Text == "14")
                    {
                        drUpdate["ItemDescription"] = "Rent for two weeks";
                    }
                    else
                    {
                        drUpdate["ItemDescription"] = "Rent from " + bookingFromDateTimePicker.Value.Date.ToString("dd/MM/yy") +
                                  " to " + bookingToDateTimePicker.Value.Date.ToString("dd/MM/yy");
                    }
                    drUpdate["SellPricePrice"] = txtRentSummary.Text;
                    drUpdate["Quantity"] = 1;
                    drUpdate["LineType"] = "RENT";
                    drUpdate["LineUOM"] = "All";
                    drUpdate["AdditionalDiscount"] = txtDiscount.Text;

                    if (Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"].ToString() == "Yes")
                    {
                        drUpdate["Vat"] = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]) *
                          (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100;
                    }
                    else
                    {
                        drUpdate["Vat"] = 0;
                    }
                    drUpdate["Status"] = "Active";
                    drUpdate["HiddenExtra"] = "";
                    drUpdate["ModifiedBy"] = Program.UserID;
                    drUpdate["ModifiedDate"] = DateTime.Now;
                    dB.tblBookingDetails.Rows.Add(drUpdate);

                // Same included-extras rollup as in the override branch, reached from both the
                // in-place and new-row paths.
                skip:;
                    {
                        decimal sellPriceSum = 0;
                        decimal vatAmount = 0;
                        decimal additionalDiscountSum = 0;
                        string hiddenextra = "";
                        DataRow drAddInclude = null;
                        #region CHECK INCLUDED EXTRAS
                        foreach (DataRow dr in dB.tblBookingDetails.Select("BookingRefNo='" + bookingRefNoTextBox.Text + "' AND LineItem <> 'Include Extra' AND HiddenExtra = 'Y'"))
                        {

                            sellPriceSum += Convert.ToDecimal(dr["SellPricePrice"].ToString());
                            additionalDiscountSum += Convert.ToDecimal(dr["AdditionalDiscount"].ToString());
                            vatAmount += Convert.ToDecimal(dr["VAT"].ToString());
                            hiddenextra = dr["HiddenExtra"].ToString();
                        }


                        if (hiddenextra == "Y")
                        {
                            DataRow[] drSelectHiddenExtra =
                              dB.tblBookingDetails.Select(
                              "BookingRefNo='" + bookingRefNoTextBox.Text + "' AND LineItem = 'Include Extra'");
                            if (drSelectHiddenExtra.Length != 0)
                            {
                                drAddInclude = drSelectHiddenExtra[0];
                                drAddInclude["SellPricePrice"] = -sellPriceSum;
                                drAddInclude["Vat"] = -vatAmount;
                                drAddInclude["AdditionalDiscount"] = -additionalDiscountSum;
                                drAddInclude["ModifiedBy"] = Program.UserID;
                                drAddInclude["ModifiedDate"] = DateTime.Now;
                            }
                            else
                            {
                                drAddInclude = dB.tblBookingDetails.NewRow();
                                drAddInclude["BookingRefNo"] = BookingRefNo;
                                drAddInclude["LineItem"] = "Include Extra";
                                drAddInclude["ItemDescription"] = "Rent Adjustment";
                                drAddInclude["SellPricePrice"] = -sellPriceSum;
                                drAddInclude["Quantity"] = 1;
                                drAddInclude["LineType"] = "RENT";
                                drAddInclude["LineUOM"] = "Week";
                                drAddInclude["AdditionalDiscount"] = -additionalDiscountSum;
                                drAddInclude["Vat"] = -vatAmount;
                                drAddInclude["CreatedBy"] = Program.UserID;
                                drAddInclude["CreatedDate"] = DateTime.Now;

                                drAddInclude["HiddenExtra"] = "Y";

                                dB.tblBookingDetails.Rows.Add(drAddInclude);
                            }
                        }
                        tblBookingDetailsTableAdapter.Update(dB.tblBookingDetails);

                        #endregion


                    }
                }
            }
            // Runs after every rent path, so the stored booking fee total reflects the lines just
            // written.
            ta.SaveBookingFeeTotal(BookingRefNo);
            #endregion            

            #region CURRENT INVOICE TERM AND BALANCE DUE
            // The summary, invoice terms and booking info are refreshed only after all database
            // writes, so they read the saved figures.
            CalculateSummary();
            InvoiceCriteria();
            BookingInfo();
            #endregion
            
            // k counts as success when greater than zero. When web saving is disabled, k is set to
            // 1, so the local save alone reports success.
            int k = 0;
            if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]))
            { k = Program.SaveToWeb_tblBookings(this.BookingRefNo); }
            else {k = 1;}

            #region GRID STATUS
            // Progress is hidden before the grid loop and the result message on every path that
            // reaches this point.
            Program.HideProgress();
            // Inactive lines are shown red with a displayed quantity of 0.00. Other lines are
            // white with the real quantity formatted to two places, e.g. 1 becomes "1.00".
            foreach (DataGridViewRow r in tblBookingDetailsDataGridViewSummary.Rows)
            {
                if (r.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                {
                    r.DefaultCellStyle.BackColor = Color.FromName("Red");
                    r.Cells["ShowQuantity"].Value = "0.00";
                }
                else
                {
                    r.DefaultCellStyle.BackColor = Color.FromName("White");
                    decimal quantity = Convert.ToDecimal(r.Cells["Quantity"].Value);
                    r.Cells["ShowQuantity"].Value = quantity.ToString("0.00");
                }

                // Hidden extra lines cannot be selected in the grid and are greyed out.
                if (r.Cells["HiddenExtra"].Value.ToString() == "Y")
                {
                    r.Cells["Select"].ReadOnly = true;
                    r.Cells["Select"].Style.BackColor = Color.FromName("Gray");
                }
            }

            #endregion

            // On success, a "Booking Amendment" entry is recorded in email history. On failure,
            // the local database writes above still stand, and only the message differs.
            if (k > 0)
            {
                Program.MBox("Booking information saved successfully.");
                QueriesTableAdapter dQEH = new QueriesTableAdapter();
                dQEH.EmailHistoryR2(lnkHolidayMakerRefNo.Text, null, null, propertyRefNoTextBox.Text, bookingRefNoTextBox.Text, null, null, "Booking Amendment", null, Program.UserID, DateTime.Now, null);
            }
            else
            {
                Program.MBox("Booking information saved locally, but web update failed.");
            }
            // After a save the form counts as unchanged, and the pricing, date and payment
            // controls are locked again.
            IsDirty = false;
            IsTextChange = false;
            btnBook.Enabled = false;
            txtRent.ReadOnly = true;
            txtDiscount.ReadOnly = true;
            chkDisOverride.Enabled = false;
            chkRentOverride.Enabled = false;
            paymentMethodComboBox.Enabled = false;
            bookingFromDateTimePicker.Enabled = false;
            bookingToDateTimePicker.Enabled = false;
            txtPerHolidayCost.ReadOnly = true;
            chkPerCost.Visible = false;

            // A refund booking leaves the form out of edit mode; any other booking returns to edit
            // mode.
            if (IsRefund)
            {
                IsEdit = false;
                return;
            }
            IsEdit = true;
        }

        /// <summary>
        /// Uses PropRefNo when it is not empty, otherwise Property["RefNo"]. Asks GetBookingFee for
        /// the rent between the picked dates and stores it in TotalBookingRent and in both rent
        /// text boxes as "0.00" format. The short-break label is then refreshed for the same dates.
        /// </summary>
        private void CalculateRent()
        {
            DateTime from = bookingFromDateTimePicker.Value;
            DateTime to = bookingToDateTimePicker.Value;
            QueriesTableAdapter da = new QueriesTableAdapter();
            if (PropRefNo != "")
            {
                object result = da.GetBookingFee(PropRefNo, from, to);
                TotalBookingRent = Convert.ToDecimal(result);
                txtRent.Text = Convert.ToDecimal(result).ToString("0.00");
                txtRentSummary.Text = Convert.ToDecimal(result).ToString("0.00");
            }
            else
            {
                object result = da.GetBookingFee(Property["RefNo"], from, to);
                TotalBookingRent = Convert.ToDecimal(result);
                txtRent.Text = Convert.ToDecimal(result).ToString("0.00");
                txtRentSummary.Text = Convert.ToDecimal(result).ToString("0.00");
            }
            GetShortBreak(from, to);
        }

        /// <summary>
        /// Fills the property table filtered by the property text box, then picks the row for
        /// PropRefNo or Property["RefNo"] to read its price band. The [0] index requires that
        /// property to be among the filled rows.
        /// </summary>
        private void GetShortBreak(DateTime from, DateTime to)
        {
            DBTableAdapters.tblPropertiesTableAdapter dta = new DBTableAdapters.tblPropertiesTableAdapter();
            DB.tblPropertiesDataTable dt = new DB.tblPropertiesDataTable();
            dta.Fill(dt, propertyRefNoTextBox.Text);
            string PriceBand = "";

            if (PropRefNo != "")
            {
                PriceBand = dt.Select("RefNo='" + PropRefNo + "'")[0]["PriceBand"].ToString();
            }
            else
            {
                PriceBand = dt.Select("RefNo='" + Property["RefNo"] + "'")[0]["PriceBand"].ToString();

            }

            GetShortBreaksTableAdapter dt2 = new GetShortBreaksTableAdapter();
            DBProc.GetShortBreaksDataTable dtGetShortBreaks = new DBProc.GetShortBreaksDataTable();
            dt2.Fill(dtGetShortBreaks, PriceBand, from, to);

            // Only the first result row is read. A TotalRows above 1 means several short breaks;
            // otherwise TotalShortBreak "Yes" or "No" picks the message. Any other value, or no
            // rows, clears the label.
            DataRow[] row = dtGetShortBreaks.Select();
            if (row.Length > 0)
            {
                int TotalRows = Convert.ToInt32(row[0]["TotalRows"].ToString());
                string TotalShortBreak = row[0]["TotalShortBreak"].ToString();
                if (TotalRows > 1)
                {
                    lblShortBreak.Text = "Multiple Short Breaks Available";
                }
                else if (TotalShortBreak == "Yes")
                {
                    lblShortBreak.Text = "Short Break Available";
                }
                else if (TotalShortBreak == "No")
                {
                    lblShortBreak.Text = "No Short Break Available";
                }
                else { lblShortBreak.Text = ""; }
            }
            else { lblShortBreak.Text = ""; }
        }
    }
}

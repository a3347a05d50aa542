/*
 * Runs the tabs of the booking view/edit form and the booking extras grid. Switching to the
 * summary tab copies notes and rent from the main tab into summary copies. It then colours and
 * reconciles the extras grid and runs the calculation routines, and moving to an ordinary tab
 * copies the summary values back. LoadExtra builds the details grid from the GetBookingExtras
 * result, and ReCalculateTotal writes included grid rows back into dB.tblBookingDetails, matching
 * on LineItem. The handlers share the IsDirty, IsPriceChange, BookingRefNo and PropRefNo state
 * with the rest of the form, and IsDirty decides whether the summary recomputes the new-style
 * invoice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;

namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {
        /// <summary>
        /// Has four branches: the summary tab, the history tab, the maintenance tab, and any other
        /// tab. Each branch sets which action buttons show. The summary branch and the final branch
        /// copy notes and rent in opposite directions, so edits made on either side carry over when
        /// the tab changes.
        /// </summary>
        private void flatTabBooking_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flatTabBooking.SelectedTab == tabPageBookingSummary)
            {
                // Seeds the summary copies from the main-tab controls. The final else branch
                // copies these back when the user leaves for another tab, so the two sets stay in
                // step.
                txtBookingNotesSummary.Text = descriptionTextBox.Text;
                txtGuestNotesSummary.Text = txtGuestNotes.Text;
                txtOwnerNotesSummary.Text = txtOwnerNotes.Text;
                txtMainNotesSummary.Text = txtMainNotes.Text;
                txtRentSummary.Text = txtRent.Text;

                foreach (DataGridViewRow row in tblBookingDetailsDataGridViewSummary.Rows)
                {
                    // Inactive rows turn red and show a quantity of "0.00". Other rows turn white
                    // and show Quantity to two decimals, for example 3 becomes "3.00".
                    if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                    {
                        row.DefaultCellStyle.BackColor = Color.FromName("Red");
                        row.Cells["ShowQuantity"].Value = "0.00";
                    }
                    else
                    {
                        row.DefaultCellStyle.BackColor = Color.FromName("White");
                        decimal qty = Convert.ToDecimal(row.Cells["Quantity"].Value);
                        row.Cells["ShowQuantity"].Value = qty.ToString("0.00");
                    }

                    // A hidden extra ("Y") gets its Select cell locked and greyed so it cannot be
                    // ticked on the summary.
                    if(row.Cells["HiddenExtra"].Value.ToString() == "Y")
                    {
                        row.Cells["Select"].ReadOnly = true;
                        row.Cells["Select"].Style.BackColor = Color.FromName("Gray");
                    }
                } 

                // Any non-zero status hides the Select column and locks the card surcharge deposit
                // box.
                if (status != 0)
                {
                    tblBookingDetailsDataGridViewSummary.Columns["Select"].Visible = false;
                    txtCardSurChargeDeposit.ReadOnly = true;
                }

                // Counts the Include ticks on the main details grid and compares the count with
                // the number of summary rows. For example, 5 ticks against 4 summary rows writes
                // the pending detail changes and reloads the table. With 3 ticks against 5 rows,
                // the loop below marks Inactive lines instead.
                int TickCount = 0;
                for (int i = 0; i < tblBookingDetailsDataGridView.RowCount; i++)
                {
                    if (Convert.ToBoolean(tblBookingDetailsDataGridView["Include", i].Value))
                        TickCount++;
                }

                if (TickCount > tblBookingDetailsDataGridViewSummary.RowCount)
                {
                    tblBookingDetailsTableAdapter.Update(dB.tblBookingDetails);
                    tblBookingDetailsTableAdapter.Fill(dB.tblBookingDetails);
                }
                else if (TickCount < tblBookingDetailsDataGridViewSummary.RowCount)
                {
                    for (int i = 0; i < tblBookingDetailsDataGridViewSummary.RowCount; i++)
                    {
                        // The filter is the same on every pass and returns every Inactive detail
                        // row of this booking, so each summary row is checked against that whole
                        // set.
                        DataRow[] checking = dB.tblBookingDetails.Select("BookingRefNo='" + bookingRefNoTextBox.Text + "'"+
                            " and Status='Inactive'");
                        
                        foreach (DataRow getrows in checking)
                        {
                            // Matches on the second column (index 1) of the summary grid against
                            // the second column of the data row. A match is painted red and its
                            // shown quantity set to "0.00", as for Inactive rows above.
                            if (tblBookingDetailsDataGridViewSummary[1, i].Value.ToString() == getrows[1].ToString())
                            {
                                tblBookingDetailsDataGridViewSummary.Rows[i].DefaultCellStyle.BackColor = Color.FromName("Red");
                                tblBookingDetailsDataGridViewSummary.Rows[i].Cells["ShowQuantity"].Value = "0.00";
                            }
                        }

                    }

                }


                // With a discount in effect, shows the rate and the fixed amount of the selected
                // discount code to two decimals. The selected item must be a DataRowView for the
                // cast to succeed.
                if (!string.IsNullOrEmpty(discount))
                {
                    lblDiscountPer.Text = Convert.ToDecimal(((DataRowView)discountCodeComboBox.SelectedItem)["DiscountRate"]).ToString("0.00");
                    lblDiscountFixed.Text = Convert.ToDecimal(((DataRowView)discountCodeComboBox.SelectedItem)["FixedAmount"]).ToString("0.00");
                }

                // With no tblBookingInfo row for this booking, the details and the old-style
                // invoice are computed. When IsDirty is set, the details and the new invoice are
                // computed. Both can run on the same visit, and CalculateSummary comes last so it
                // sees their results.
                if (dB.tblBookingInfo.Select("BookingRefNo='" + BookingRefNo + "'").Length < 1)
                {
                    CalculateDetails();
                    CalculateAllOldInvoice();
                }
                if (IsDirty)
                {
                    CalculateDetails();
                    CalculateInvoiceNew();
                }
                CalculateSummary();


                // When the balance due date is not after the deposit due date, the Select column
                // is hidden here and chkPerCost is disabled below.
                if (balanceofDueDateDateTimePicker.Value <= depositofDueDateDateTimePicker.Value)
                {
                    tblBookingDetailsDataGridViewSummary.Columns["Select"].Visible = false;
                }

                if (balanceofDueDateDateTimePicker.Value <= depositofDueDateDateTimePicker.Value)
                {
                    chkPerCost.Enabled = false;
                }
                else
                {
                    // Status index 0 enables the per-cost option and indexes 1 or 2 disable it.
                    // Any other index leaves its current state.
                    if (cmbStatus.SelectedIndex == 0)
                    { chkPerCost.Enabled = true; }
                    else if (cmbStatus.SelectedIndex == 1 || cmbStatus.SelectedIndex == 2)
                    { chkPerCost.Enabled = false; }
                }

                // Shows the booking action buttons and hides the maintenance save and close
                // buttons. The last lines set Refresh visibility to match btnNextBooking,
                // overriding the true set a few lines earlier.
                btnClose.Enabled = true;
                btnSendLetter.Visible = true;
                btnNotes.Visible = true;
                btnCancelBooking.Visible = true;
                btnReceive.Visible = true;
                btnSendMail.Visible = true;
                btnPreview.Visible = true;
                btnClose.Visible = true;
                btnRefresh.Visible = true;
                btnBook.Visible = true;
                if (!btnBook.Enabled) { btnBook.Enabled = false; }
                btnSaveMain.Visible = false;
                btnCloseMain.Visible = false;
                if (btnNextBooking.Visible) { btnRefresh.Visible = true; }
                else { btnRefresh.Visible = false; }
            }
            else if (flatTabBooking.SelectedTab == tabBookingHistory)
            {
                // The history tab shows the same button set as the summary tab.
                btnSendLetter.Visible = true;
                btnNotes.Visible = true;
                btnCancelBooking.Visible = true;
                btnReceive.Visible = true;
                btnSendMail.Visible = true;
                btnPreview.Visible = true;
                btnClose.Visible = true;
                btnRefresh.Visible = true;
                btnBook.Visible = true;
                if (!btnBook.Enabled) { btnBook.Enabled = false; }
                btnSaveMain.Visible = false;
                btnCloseMain.Visible = false;

                // Resets both rent boxes from the Rent field, so an unsaved rent typed on another
                // tab is replaced.
                txtRent.Text = Rent.ToString();
                txtRentSummary.Text = Rent.ToString();

                // The filter is set before Fill, so the history grid shows only this booking's
                // entries. The transaction list is filtered by both the booking and the holiday
                // maker reference.
                tblHistoriesBindingSource.Filter = "BookingRefNo='" + bookingRefNoTextBox.Text + "'";
                tblHistoriesTableAdapter.Fill(dB.tblHistories);

                showBookingTransactionBindingSource.Filter = "BookingRefNo='" + BookingRefNo + "' and RefNo='" + lnkHolidayMakerRefNo.Text + "'";
                showBookingTransactionTableAdapter.Fill(dbProc.ShowBookingTransaction);
                // Clearing IsDirty here means a later visit to the summary will not recompute the
                // new invoice until something sets the flag again.
                IsDirty = false;

                btnClose.Enabled = true;
                btnRefresh.Visible = true;
            }
            else if (flatTabBooking.SelectedTab == tabMaintenance)
            {
                // The maintenance tab resets rent, clears IsDirty, hides every booking action
                // button and leaves only the maintenance save and close buttons.
                txtRent.Text = Rent.ToString();
                txtRentSummary.Text = Rent.ToString();
                IsDirty = false;

                btnSendLetter.Visible = false;
                btnNotes.Visible = false;
                btnCancelBooking.Visible = false;
                btnReceive.Visible = false;
                btnSendMail.Visible = false;
                btnPreview.Visible = false;
                btnClose.Visible = false;
                btnRefresh.Visible = false;
                btnBook.Visible = false;
                btnSaveMain.Visible = true;
                btnCloseMain.Visible = true;
            }
            else
            {
                // Any other tab restores the booking button set.
                btnSendLetter.Visible = true;
                btnNotes.Visible = true;
                btnCancelBooking.Visible = true;
                btnReceive.Visible = true;
                btnSendMail.Visible = true;
                btnPreview.Visible = true;
                btnClose.Visible = true;
                btnRefresh.Visible = true;
                btnBook.Visible = true;
                btnSaveMain.Visible = false;
                btnCloseMain.Visible = false;

                //update notes in booking main screen

                descriptionTextBox.Text = txtBookingNotesSummary.Text;
                // Copies the summary notes and rent back into the main-tab controls, the reverse
                // of the copy made when the summary tab is entered.
                txtGuestNotes.Text = txtGuestNotesSummary.Text;
                txtOwnerNotes.Text = txtOwnerNotesSummary.Text;
                txtMainNotes.Text = txtMainNotesSummary.Text;
                txtRent.Text = txtRentSummary.Text;

                // Reloads history and transactions with the same filters as the history tab.
                tblHistoriesBindingSource.Filter = "BookingRefNo='" + bookingRefNoTextBox.Text + "'";
                tblHistoriesTableAdapter.Fill(dB.tblHistories);

                showBookingTransactionBindingSource.Filter = "BookingRefNo='" + BookingRefNo + "' and RefNo='" + lnkHolidayMakerRefNo.Text + "'";
                showBookingTransactionTableAdapter.Fill(dbProc.ShowBookingTransaction);

                if (!btnBook.Enabled) { btnBook.Enabled = false; }

                // Refresh is shown only while multi-booking navigation is available.
                if (btnNextBooking.Visible) { btnRefresh.Visible = true; }
                else { btnRefresh.Visible = false; }
            }

        }

        /// <summary>
        /// Ticking focuses the per-holiday-cost box, unlocks it, raises IsPriceChange and IsDirty,
        /// and runs ValueChanged so totals react. Unticking only relocks the box; the flags stay
        /// set.
        /// </summary>
        private void chkPerCost_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPerCost.Checked)
            {
                txtPerHolidayCost.Focus();
                txtPerHolidayCost.ReadOnly = false;
                IsPriceChange = true;
                IsDirty = true;
                ValueChanged(sender, e);
            }
            else
            {
                txtPerHolidayCost.ReadOnly = true;
            }
        }

        /// <summary>
        /// Syncs the summary notes first, then opens the add-notes dialog for this booking. The
        /// returned text goes into the booking row, which is saved and reloaded. Both the main and
        /// summary note boxes are then refreshed from the stored row.
        /// </summary>
        private void btnAddNotes_Click(object sender, EventArgs e)
        {
            txtBookingNotesSummary.Text = descriptionTextBox.Text;
            txtGuestNotesSummary.Text = txtGuestNotes.Text;
            txtOwnerNotesSummary.Text = txtOwnerNotes.Text;
            txtMainNotesSummary.Text = txtMainNotes.Text;

            string noteinfo = "";
            string notetype = "";
            string isBooking = "";
            string isOwner = "";
            string isMain = "";
            string isGuest = "";
            IsAddNotes = true;

            // An empty result leaves every flag as "", so no column is changed. The update, reload
            // and textbox refresh still run.
            Dictionary<string, string> result = FormBookingAddNotes.SelectOne(BookingRefNo);
            if (result.Count > 0)
            {
                noteinfo = result["Notes"];
                notetype = result["NotesType"];
                isBooking = result["isBooking"];
                isOwner = result["isOwner"];
                isMain = result["isMain"];
                isGuest = result["isGuest"];
            }

            // Reloads the whole bookings table before the note is applied, so the edit is made on
            // current database values.
            tblBookingsTableAdapter.Fill(dB.tblBookings);
            foreach (DataRow row in dB.tblBookings.Select("RefNo='" + BookingRefNo + "'"))
            {
               
                // Only one of the booking, guest or owner notes is written, and the first flag
                // equal to "True" wins in that order. The maintenance note is tested on its own.
                // For example, isGuest and isMain both "True" write the same text to GuestNotes
                // and MaintenanceNotes.
                if (isBooking == "True") { row["BookingNote"] = noteinfo; }
                else if (isGuest == "True") { row["GuestNotes"] = noteinfo; }
                else if (isOwner == "True") { row["OwnerNotes"] = noteinfo; }
                if (isMain == "True") { row["MaintenanceNotes"] = noteinfo; }
            }

            tblBookingsTableAdapter.Update(dB.tblBookings);
            tblBookingsTableAdapter.Fill(dB.tblBookings);

           // Reads the first matching booking row, so the booking must still exist after the
           // reload for rows[0] to be valid.
           DataRow[] rows = dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");
           descriptionTextBox.Text = rows[0]["BookingNote"].ToString();
           txtGuestNotes.Text = rows[0]["GuestNotes"].ToString();
           txtOwnerNotes.Text = rows[0]["OwnerNotes"].ToString();
           txtMainNotes.Text = rows[0]["MaintenanceNotes"].ToString();

           txtBookingNotesSummary.Text = descriptionTextBox.Text;
           txtGuestNotesSummary.Text = txtGuestNotes.Text;
           txtOwnerNotesSummary.Text = txtOwnerNotes.Text;
           txtMainNotesSummary.Text = txtMainNotes.Text;
        }

        private void btnGuestInformation_Click(object sender, EventArgs e)
        {
            // Opens the additional guest information dialog modally for this holiday maker and
            // booking, then disposes it once it closes.
            FormAdditionalGuestInfoView guestInfoView = new FormAdditionalGuestInfoView(lnkHolidayMakerRefNo.Text, bookingRefNoTextBox.Text);
            guestInfoView.ShowDialog();
            guestInfoView.Dispose();

        }

        /// <summary>
        /// Copies the date part of both summary pickers onto the main pickers, so a change to
        /// either one keeps the pair consistent. Then it runs the main date handler, rent and
        /// total. IsDirty is set just before it is tested, so the recalculation block runs on this
        /// path, and IsDateChange records that the dates were edited.
        /// </summary>
        private void bookingFromDateTimePickerSummary_ValueChanged(object sender, EventArgs e)
        {
            bookingFromDateTimePicker.Value = bookingFromDateTimePickerSummary.Value.Date;
            bookingToDateTimePicker.Value = bookingToDateTimePickerSummary.Value.Date;
            bookingDateTimePicker_ValueChanged(sender, e);
            CalculateRent();
            CalculateTotal();
            IsDirty = true;
            if (IsDirty)
            {
                ReCalculateTotal();
                CalculateDetails();
                CalculateInvoiceNew();
            }
            IsDateChange = true;
        }

        private void btnSendLetter_Click(object sender, EventArgs e)
        {
            // Clears earlier selections so only rows from this search reach the letter form.
            SelectedValue.Clear();
            //Query for Searching the database
            searchBookingForEmailTableAdapter.Fill(dbProc.SearchBookingForEmail, bookingRefNoTextBox.Text, null, null, null, null, null, null);
            //Binding the Result to the corresponding columns
            foreach (DataRow row in dbProc.SearchBookingForEmail.Select("RefNo='" + bookingRefNoTextBox.Text + "'"))
            {
                // Each row adds a twelve-element array under a fresh GUID key. The array starts
                // with "Booking", then the booking, holiday maker, owner and property references,
                // the two emails, the two names and the three property provider fields. A letter
                // form opens inside the loop, once per matching row, each receiving the collection
                // built so far.
                try
                {
                    SelectedValue.Add(Guid.NewGuid().ToString(), new string[] {
                    "Booking", row["RefNo"].ToString(), row["HolidayMakerRefNo"].ToString(),
                    row["OwnerRefNo"].ToString(), row["PropertyRefNo"].ToString(),
                    row["HEmail"].ToString(), row["OEmail"].ToString(), row["FName"].ToString(),
                    row["OwnerName"].ToString(), row["PropClean"].ToString(), row["PropMain"].ToString(),
                    row["PropCareTaker"].ToString()
                    });
                    FormSearchLetter letter;
                    letter = new FormSearchLetter(SelectedValue);
                    letter.Show();
                }
                catch (Exception error)
                {
                    Log.Error(error.ToString());
                    MessageBox.Show("Error occurred.", "Holiday Manager");
                }
            }

        }

        /// <summary>
        /// Fills the extras query for this booking, using PropRefNo or, when that is empty,
        /// Property["RefNo"]. It rebuilds the details grid with one row per result. Rows with a
        /// non-empty RefNo take their values from the ItemDescription, BookingQty, SellPricePrice
        /// and Surcharge columns. Rows with an empty RefNo use ExtraName, ExtraDesc, Quantity,
        /// SetAmountFee and IsSurcharge. Any exception is logged and reported, leaving the rows
        /// added so far in the grid.
        /// </summary>
        private void LoadExtra()
        {


            string name = "";
            string holidaycost = "";
            string surcharge = "";
            string amount = "";
            string description = "";
            string isholidaycost = "";
            string defaultquantity = "";
            try
            {
                if (PropRefNo != "")
                {
                    getBookingExtrasTableAdapter.Fill(dbProc.GetBookingExtras, BookingRefNo, PropRefNo);
                }
                else
                {
                    getBookingExtrasTableAdapter.Fill(dbProc.GetBookingExtras, BookingRefNo, Property["RefNo"]);
                }

                // Select() with no filter returns every row, so index i lines up with the
                // Rows.Count loop below.
                DataRow[] row = dbProc.GetBookingExtras.Select();
                if (dbProc.GetBookingExtras.Rows.Count > 0)
                {
                    // The grid is cleared only when the query returned rows. With zero results the
                    // existing grid rows stay as they were.
                    tblBookingDetailsDataGridView.Rows.Clear();
                    for (int i = 0; i < dbProc.GetBookingExtras.Rows.Count; i++)
                    {
                        string RefNo = row[i]["RefNo"].ToString();
                        if (RefNo != "")
                        {
                            name = row[i]["ItemDescription"].ToString();
                            description = row[i]["ItemDescription"].ToString();
                            holidaycost = row[i]["BookingQty"].ToString();
                            defaultquantity = row[i]["DefaultQuantity"].ToString();
                            // An empty DefaultQuantity becomes "0" so the Convert.ToDecimal for
                            // NumReq below gets a number.
                            if (string.IsNullOrEmpty(defaultquantity))
                            {
                                defaultquantity = "0";
                            }
                            surcharge = row[i]["Surcharge"].ToString();
                            amount = row[i]["SellPricePrice"].ToString();
                            isholidaycost = row[i]["IsHolidayCost"].ToString();
                            if (isholidaycost == "")
                            {
                                isholidaycost = "N";
                            }
                        }
                        else
                        {
                            name = row[i]["ExtraName"].ToString();
                            description = row[i]["ExtraDesc"].ToString();
                            holidaycost = row[i]["Quantity"].ToString();
                            defaultquantity = row[i]["DefaultQuantity"].ToString();
                            if (string.IsNullOrEmpty(defaultquantity))
                            {
                                defaultquantity = "0";
                            }
                            amount = row[i]["SetAmountFee"].ToString();
                            surcharge = row[i]["IsSurcharge"].ToString();
                            isholidaycost = row[i]["IsHolidayCost"].ToString();
                        }
                        // ID falls back to LineItem when empty. ReCalculateTotal later looks up
                        // detail rows by comparing LineItem with this grid ID.
                        string Id = row[i]["ID"].ToString();
                        if (Id == "")
                        {
                            Id = row[i]["LineItem"].ToString();
                        }
                        // Include must read "True" or "False". Any other text makes
                        // Convert.ToBoolean throw, which jumps to the catch below.
                        bool include = Convert.ToBoolean(row[i]["Include"].ToString());
                        string vat = row[i]["Vat"].ToString();
                        string AdditionalDiscount = row[i]["AdditionalDiscount"].ToString();
                        if (AdditionalDiscount == "") { AdditionalDiscount = "0.00"; }
                        string isvat = row[i]["IsVAT"].ToString();
                        // A missing IsVAT is derived. For example, Vat "2.50" on a row with RefNo
                        // "B1" gives "Y", while the same Vat on a row with no RefNo gives "N".
                        if (isvat == "")
                        {
                            if (Convert.ToDecimal(vat) > 0 && RefNo != "")
                            {
                                isvat = "Y";
                            }
                            else
                            {
                                isvat = "N";
                            }
                        }
                        string isdefault = row[i]["IsDefault"].ToString();
                        // A missing IsDefault becomes "Y" only for rows with a RefNo. Other rows
                        // keep an empty value.
                        if (isdefault == "" && RefNo != "")
                        {
                            isdefault = "Y";
                        }
                        // Empty fee columns default to "0.00" and empty money-routing flags to
                        // "N", so the decimal conversions and flag checks below get valid values.
                        string setAmountFee = row[i]["SetAmountFee"].ToString();
                        if (setAmountFee == "")
                        {
                            setAmountFee = "0.00";
                        }
                        string perNightFee = row[i]["PerNightFee"].ToString();
                        if (perNightFee == "")
                        {
                            perNightFee = "0.00";
                        }
                        string perWeekFee = row[i]["PerWeekFee"].ToString();
                        if (perWeekFee == "")
                        {
                            perWeekFee = "0.00";
                        }
                        string percentOfHolidayFee = row[i]["PercentOfHolidayFee"].ToString();
                        if (percentOfHolidayFee == "")
                        {
                            percentOfHolidayFee = "0.00";
                        }
                        string ismoneytohmakerdep = row[i]["IsMoneyToHMakerDep"].ToString();
                        if (ismoneytohmakerdep == "")
                        {
                            ismoneytohmakerdep = "N";
                        }
                        string ismoneytoownercomm = row[i]["IsMoneyToOwnerComm"].ToString();
                        if (ismoneytoownercomm == "")
                        {
                            ismoneytoownercomm = "N";
                        }
                        string ismoneytoownernocomm = row[i]["IsMoneyToOwnerNoComm"].ToString();
                        if (ismoneytoownernocomm == "")
                        {
                            ismoneytoownernocomm = "N";
                        }
                        string ismoneytomainprov = row[i]["IsMoneyToMainProv"].ToString();
                        if (ismoneytomainprov == "")
                        {
                            ismoneytomainprov = "N";
                        }
                        string ismoneytoagent = row[i]["IsMoneyToAgent"].ToString();
                        if (ismoneytoagent == "")
                        {
                            ismoneytoagent = "N";
                        }

                        string mainproviderrefno = row[i]["MainProviderRefNo"].ToString();
                        // The grid was cleared above, so the row just added sits at index i.
                        tblBookingDetailsDataGridView.Rows.Add();
                        tblBookingDetailsDataGridView.Rows[i].Cells["ID"].Value = Id;
                        tblBookingDetailsDataGridView.Rows[i].Cells["ExtraName"].Value = name;
                        tblBookingDetailsDataGridView.Rows[i].Cells["ExtraDesc"].Value = description;
                        tblBookingDetailsDataGridView.Rows[i].Cells["Include"].Value = include;
                        tblBookingDetailsDataGridView.Rows[i].Cells["IsHolidayCost"].Value = isholidaycost;
                        // Price and Total both start at the unit amount. TotalQuantity comes from
                        // the booking or template quantity and NumReq from the default quantity,
                        // all as two-decimal strings, for example "12.5" becomes "12.50".
                        tblBookingDetailsDataGridView.Rows[i].Cells["Price"].Value = Convert.ToDecimal(amount).ToString("0.00");
                        tblBookingDetailsDataGridView.Rows[i].Cells["TotalQuantity"].Value = Convert.ToDecimal(holidaycost).ToString("0.00");
                        tblBookingDetailsDataGridView.Rows[i].Cells["NumReq"].Value = Convert.ToDecimal(defaultquantity).ToString("0.00");
                        tblBookingDetailsDataGridView.Rows[i].Cells["AdditionalDiscount"].Value = Convert.ToDecimal(AdditionalDiscount).ToString("0.00");
                        tblBookingDetailsDataGridView.Rows[i].Cells["VatAmount"].Value = vat;
                        tblBookingDetailsDataGridView.Rows[i].Cells["Total"].Value = Convert.ToDecimal(amount).ToString("0.00");
                        tblBookingDetailsDataGridView.Rows[i].Cells["IsDefault"].Value = isdefault;
                        tblBookingDetailsDataGridView.Rows[i].Cells["IsVAT"].Value = isvat;
                        tblBookingDetailsDataGridView.Rows[i].Cells["SetAmountFee"].Value = Convert.ToDecimal(setAmountFee).ToString("0.00");
                        tblBookingDetailsDataGridView.Rows[i].Cells["PerNightFee"].Value = Convert.ToDecimal(perNightFee).ToString("0.00");
                        tblBookingDetailsDataGridView.Rows[i].Cells["PerWeekFee"].Value = Convert.ToDecimal(perWeekFee).ToString("0.00");
                        tblBookingDetailsDataGridView.Rows[i].Cells["PercentOfHolidayFee"].Value = Convert.ToDecimal(percentOfHolidayFee).ToString("0.00");
                        tblBookingDetailsDataGridView.Rows[i].Cells["IsSurcharge"].Value = surcharge;
                        tblBookingDetailsDataGridView.Rows[i].Cells["IsMoneyToHMakerDep"].Value = ismoneytohmakerdep;
                        tblBookingDetailsDataGridView.Rows[i].Cells["IsMoneyToOwnerCom"].Value = ismoneytoownercomm;
                        tblBookingDetailsDataGridView.Rows[i].Cells["IsMoneyToOwnerNoCom"].Value = ismoneytoownernocomm;
                        tblBookingDetailsDataGridView.Rows[i].Cells["IsMoneyToAgents"].Value = ismoneytoagent;
                        tblBookingDetailsDataGridView.Rows[i].Cells["IsMoneyToMainProvs"].Value = ismoneytomainprov;
                        tblBookingDetailsDataGridView.Rows[i].Cells["MainProvidersRefNo"].Value = mainproviderrefno;
                        // Holiday-cost lines cannot be excluded. The quantity and fee columns are
                        // always read-only, so only price, NumReq, discount and the other editable
                        // cells can change.
                        if (isholidaycost == "Y") { tblBookingDetailsDataGridView.Rows[i].Cells["Include"].ReadOnly = true; }
                        tblBookingDetailsDataGridView.Rows[i].Cells["TotalQuantity"].ReadOnly = true;
                        tblBookingDetailsDataGridView.Rows[i].Cells["SetAmountFee"].ReadOnly = true;
                        tblBookingDetailsDataGridView.Rows[i].Cells["PerNightFee"].ReadOnly = true;
                        tblBookingDetailsDataGridView.Rows[i].Cells["PerWeekFee"].ReadOnly = true;
                        tblBookingDetailsDataGridView.Rows[i].Cells["PercentOfHolidayFee"].ReadOnly = true;

                    }
                }
            }
            catch (Exception error)
            {
                Log.Error(error.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Steps through MultipleRefNos and reloads the whole form for the next booking by calling
        /// the Load handler with null arguments. For example, with 3 references at index 1, a click
        /// loads index 2. The next click fails 3 &lt; 3 and hides the button.
        /// </summary>
        private void btnNextBooking_Click(object sender, EventArgs e)
        {
            if (CurrentBookingIndex + 1 < MultipleRefNos.Length)
            {
                CurrentBookingIndex++;
                BookingRefNo = MultipleRefNos[CurrentBookingIndex];
                tblBookingsBindingSource.Filter = "RefNo='" + BookingRefNo + "'";
                tblBookingsTableAdapter.Fill(dB.tblBookings);
                DataRow[] rows = dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");
                // The property comes from the first matching booking row, so LoadExtra, run
                // through the Load handler, queries extras for the correct property.
                PropRefNo = rows[0]["PropertyRefNo"].ToString();
                FormBookingViewEdit_Load(null, null);
            }
            else
            {
                btnNextBooking.Visible = false;
            }
        }

        /// <summary>
        /// Writes each included grid row back into its tblBookingDetails row, found by booking and
        /// LineItem = grid ID. Each included row must have a matching detail row for rows[0] to be
        /// valid. Excluded rows are left untouched.
        /// </summary>
        private void ReCalculateTotal()
        {
            foreach (DataGridViewRow row in tblBookingDetailsDataGridView.Rows)
            {
                if (Convert.ToBoolean(row.Cells["Include"].Value))
                {
                    DataRow[] rows = dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineItem ='" + row.Cells["ID"].Value.ToString() + "' ");

                    rows[0]["SellPricePrice"] = row.Cells["Price"].Value.ToString();
                    // The stored Quantity comes from NumReq, not from TotalQuantity.
                    rows[0]["Quantity"] = Convert.ToDecimal(row.Cells["NumReq"].Value);
                    // A null discount cell is stored as 0 so the column never receives a null from
                    // here.
                    if (row.Cells["AdditionalDiscount"].Value == null)
                    {
                        rows[0]["AdditionalDiscount"] = 0;
                    }
                    else
                    {
                        rows[0]["AdditionalDiscount"] = row.Cells["AdditionalDiscount"].Value.ToString(); ;
                    }
                    rows[0]["Vat"] = row.Cells["VatAmount"].Value.ToString();
                }
            }
            // Flags the booking as changed with a price change, so later summary and save logic
            // recalculates.
            IsDirty = true;
            IsPriceChange = true;
        }

        /// <summary>
        /// Allows the period key only while the text has no '.', the top-row and numpad digits (key
        /// values 48–57 and 96–105), and Back, Delete, Left and Right. Every other key is
        /// suppressed. For example, in "12.5" a second '.' is blocked.
        /// </summary>
        private void txtPerHolidayCost_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = false;
            if (e.KeyCode == Keys.OemPeriod)
            {
                if (txtPerHolidayCost.Text.IndexOf('.') != -1)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }
            else
            {
                flag = ((e.KeyValue >= 48 && e.KeyValue <= 57) ||
                    (e.KeyValue >= 96 && e.KeyValue <= 105) ||
                    (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right) ||
                    e.KeyCode == Keys.Left);
            }
            if (!flag)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Applies the same key rule as the per-holiday-cost box to the discount field.
        /// </summary>
        private void txtDiscount_KeyDown(object sender, KeyEventArgs e)
        {

            bool flag = false;
            if (e.KeyCode == Keys.OemPeriod)
            {
                if (txtDiscount.Text.IndexOf('.') != -1)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }
            else
            {
                flag = ((e.KeyValue >= 48 && e.KeyValue <= 57) ||
                    (e.KeyValue >= 96 && e.KeyValue <= 105) ||
                    (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right) ||
                    e.KeyCode == Keys.Left);
            }
            if (!flag)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Applies the same key rule to the summary rent box.
        /// </summary>
        private void txtRentSummary_KeyDown(object sender, KeyEventArgs e)
        {
            bool flag = false;
            if (e.KeyCode == Keys.OemPeriod)
            {
                if (txtRentSummary.Text.IndexOf('.') != -1)
                {
                    flag = false;
                }
                else
                {
                    flag = true;
                }
            }
            else
            {
                flag = ((e.KeyValue >= 48 && e.KeyValue <= 57) ||
                    (e.KeyValue >= 96 && e.KeyValue <= 105) ||
                    (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Right) ||
                    e.KeyCode == Keys.Left);
            }
            if (!flag)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Copies a holiday maker record into the main and summary controls. The dictionary must
        /// hold every key read here.
        /// </summary>
        private void PopulateHolidayMakerInfo(Dictionary<string, string> result)
        {
            lnkHolidayMakerRefNo.Text = result["RefNo"];
            HolidayMname = result["HolidayMakerName"];
            txtHolidaymakerName.Text = HolidayMname;
            txtHolidayMakerSummary.Text = HolidayMname;

            string address1 = result["Address1"];
            string address2 = result["Address2"];
            string address3 = result["Town"];
            string address4 = result["Postcode"];

            // Builds three lines: Address1, then "Town - Postcode", then Address2. For example: "1
            // High St, ", "Town - AB1, ", "Flat 2".
            txtHAddress.Text = address1 + ", \r\n" + address3 + " - " + address4 + ", \r\n" + address2;

            txtHTelephone.Text = result["MobTel"];
            txtHEmail.Text = result["DefaultEmail"];
            txtHCarReg.Text = result["CarReg"];
            cmbSource.Text = result["EnquirySource"];

            tblAdditionalPartyMemberTableAdapter.Fill(dB.tblAdditionalPartyMember);

            // A different holiday maker reference is stored and marks the booking dirty. The same
            // reference clears IsDirty.
            if (HolidayMrefNo == result["RefNo"])
            {
                IsDirty = false;
            }
            else
            {
                HolidayMrefNo = result["RefNo"];
                IsDirty = true;
            }

        }

        private void lnkHolidayMakerRefNo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the holiday maker view only when a reference is present, and refills the form
            // from what it returns.
            if (lnkHolidayMakerRefNo.Text != "")
            {
                PopulateHolidayMakerInfo(FormHolidayMakerViewEdit.ShowHolidayMaker(lnkHolidayMakerRefNo.Text));
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The history filter set on an earlier tab switch remains on the binding source. The
            // transactions filter is reapplied for the current booking and holiday maker.
            tblHistoriesTableAdapter.Fill(dB.tblHistories);
            showBookingTransactionBindingSource.Filter = "BookingRefNo='" + BookingRefNo + "' and RefNo='" + lnkHolidayMakerRefNo.Text + "'";
            showBookingTransactionTableAdapter.Fill(dbProc.ShowBookingTransaction);
            IsRefresh = true;
        }

        private void cmbSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any source change marks the booking dirty. IsTextChange is raised only when the text
            // differs from the stored HMakerSource.
            IsDirty = true;
            TextChanged(sender, e);
            if (cmbSource.Text != HMakerSource)
            { IsTextChange = true; }

        }

        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A status change marks the booking dirty and goes through the shared TextChanged
            // handler.
            IsDirty = true;
            TextChanged(sender, e);
        }

        private void btnSelectPropCleaner_Click(object sender, EventArgs e)
        {
            // Fills the cleaner fields only when a provider was picked. IsMainTenance is raised
            // even when the search returns nothing.
            Dictionary<string, string> result = FormSearchMaintenanceProvider.SelectOne();
            if (result.Count > 0)
            {
                txtPropCleanerRefNo.Text = result["RefNo"];
                txtPropCleanerName.Text = result["CompanyName"];
                txtPropCleanerNotes.Text = result["Notes"];
            }
            IsMainTenance = true;
        }

        private void btnSelectPropMain_Click(object sender, EventArgs e)
        {
            // Same pattern as the cleaner button, filling the main provider fields.
            Dictionary<string, string> result = FormSearchMaintenanceProvider.SelectOne();
            if (result.Count > 0)
            {
                txtPropMainRefNo.Text = result["RefNo"];
                txtPropMainName.Text = result["CompanyName"];
                txtPropMainNotes.Text = result["Notes"];
            }
            IsMainTenance = true;
        }

        private void btnSelectPropCaretaker_Click(object sender, EventArgs e)
        {
            // Same pattern, filling the caretaker fields.
            Dictionary<string, string> result = FormSearchMaintenanceProvider.SelectOne();
            if (result.Count > 0)
            {

                txtPropCareRefNo.Text = result["RefNo"];
                txtPropCareName.Text = result["CompanyName"];
                txtPropCareNotes.Text = result["Notes"];
            }
            IsMainTenance = true;
        }

        private void btnUsePropCleaner_Click(object sender, EventArgs e)
        {
            // Loads every property maintenance row into a local table, then scans only those for
            // this property.
            VELVATO.DBTableAdapters.tblPropertyMaintenanceTableAdapter propertymaintenanceTableAdapter = new VELVATO.DBTableAdapters.tblPropertyMaintenanceTableAdapter();
            DB.tblPropertyMaintenanceDataTable propertyMain = new DB.tblPropertyMaintenanceDataTable();
            propertymaintenanceTableAdapter.Fill(propertyMain);
            string propclean = "";
            foreach (DataRow row in propertyMain.Select("PropertyRefNo='" + propertyRefNoTextBox.Text + "'"))
            {
                // When several rows flag PropClean, the last one scanned fills the fields. With
                // none, the fields are cleared below.
                if (row["PropClean"].ToString() == "True")
                {
                    propclean = "True";
                    txtPropCleanerRefNo.Text = row["MainProvRefNo"].ToString();
                    txtPropCleanerName.Text = row["CompanyName"].ToString();
                    txtPropCleanerNotes.Text = row["Notes"].ToString();
                }
            }
            if (propclean != "True")
            {
                txtPropCleanerRefNo.Text = "";
                txtPropCleanerName.Text = "";
                txtPropCleanerNotes.Text = "";
            }
            IsMainTenance = true;
        }        
    }
}

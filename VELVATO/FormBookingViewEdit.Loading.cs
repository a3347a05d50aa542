/*
 * Loads an existing booking into the edit form and prepares it for editing. The Load handler fills
 * the typed dataset tables, then LoadData copies the booking's property, rent, notes, party
 * counts, discount, payment method, surcharge, VAT, paid amounts and maintenance contacts into the
 * controls. LoadInvoiceData then reads the stored deposit and balance split, or computes it when
 * none is stored. Many loaded values are also kept in fields such as Rent, Adults, discount,
 * ReNotes and PerHoliRent, and the change handlers compare the current text against them to decide
 * whether to set IsDirty, IsTextChange or IsPriceChange. The handlers attached in this file are
 * wired only after all values are loaded, and IsDirty is cleared last, so the form opens
 * unmodified.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using System.Data.SqlClient;

using Microsoft.Reporting.WinForms;

using System.Net.Mail;
using TECHBD.UI.Forms;

namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {
        private void FormBookingViewEdit_Load(object sender, EventArgs e)
        {
            // The filter is set before the tables are filled, so the extras view shows only this
            // booking's 'Extra' lines as soon as the rows arrive.
            tblBookingDetailsBindingSource.Filter = "LineType='Extra' AND BookingRefNo='" + BookingRefNo + "'";

            // Lookup tables are filled and sorted before the booking data so the lists are ready
            // to show the booking's stored values.
            tblEnumEnquirySourcesTableAdapter.Fill(this.dB.tblEnumEnquirySources);
            tblEnumEnquirySourcesBindingSource.Sort = "Description";

            tblDiscountCodesTableAdapter.Fill(this.dB.tblDiscountCodes);
            tblDiscountCodesBindingSource.Sort = "DiscountCode";

            this.tblEnumCardTypesTableAdapter.Fill(this.dB.tblEnumCardTypes);
            this.tblCardsTableAdapter.Fill(this.dB.tblCards);
            tblEnumCardTypesBindingSource.Sort = "Description";
            // The payment method starts with no selection; LoadData later selects the booking's
            // stored method if it has one.
            paymentMethodComboBox.SelectedIndex = -1;

            tblAdditionalPartyMemberTableAdapter.Fill(this.dB.tblAdditionalPartyMember);

            // These fills load whole tables, not just this booking; every later lookup narrows
            // them in memory with Select on BookingRefNo or RefNo.
            this.tblBookingDetailsTableAdapter.Fill(this.dB.tblBookingDetails);
            this.tblBookingsTableAdapter.Fill(this.dB.tblBookings);
            this.tblInvoicesTableAdapter.Fill(this.dB.tblInvoices);
            this.tblBookingInfoTableAdapter.Fill(this.dB.tblBookingInfo);
            this.getOwnerPropertyTableAdapter.Fill(this.dbProc.GetOwnerProperty);
           
            // The holiday maker name and reference are read from controls that already hold them
            // at this point. Each holiday maker row with that RefNo is passed through
            // FormSearchHolidayMaker.Values to PopulateHolidayMakerInfo.
            HolidayMname = txtHolidaymakerName.Text;
            txtHolidayMakerSummary.Text = txtHolidaymakerName.Text;
            HolidayMrefNo = lnkHolidayMakerRefNo.Text;
            foreach (DataRow maker in new DBTableAdapters.tblHolidayMakersTableAdapter().GetData().Select("RefNo='" + HolidayMrefNo + "'")) PopulateHolidayMakerInfo(FormSearchHolidayMaker.Values(maker));

            // Snapshot of the dates and status as loaded. The snapshot must be taken before
            // LoadData, because LoadData reads status to decide which columns and paid-amount
            // fields to show.
            oldBookingFrom = bookingFromDateTimePicker.Value;
            oldBookingTo = bookingToDateTimePicker.Value;
            status = cmbStatus.SelectedIndex;

            tblBookingDetailsDataGridViewSummary.Columns[0].Visible = false;

            LoadExtra();
            // Extra status names from the system setup are added to the status list only when
            // their value is non-empty, so a blank setting adds no empty entry.
            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"].ToString()))
            {
                cmbStatus.Items.Add(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_1")["SystemKeyValue"]);
            }

            if (!string.IsNullOrEmpty(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"].ToString()))
            {
                cmbStatus.Items.Add(Program.SystemSetups.FindBySystemKeyName("BOOKING_STATUS_2")["SystemKeyValue"]);
            }

            // LoadData runs first so the rent, discount, surcharge and VAT boxes are filled before
            // the calculation calls that follow.
            LoadData();
            CalculateTotal();
            LoadInvoiceData();
            CalculateSummary();

            // Status index 1 locks the per-holiday cost and payment method but keeps the party
            // counts editable. For any index without a branch here, the controls keep the state
            // they already had.
            if (cmbStatus.SelectedIndex == 1)
            {
                this.gbAdditioanlGuestInformation.Enabled = true;
                txtPerHolidayCost.ReadOnly = true;

                chkPerCost.Visible = true;
                chkPerCost.Enabled = false;
                txtTotalParty.Enabled = true;
                txtAdults.Enabled = true;
                txtChildren.Enabled = true;
                txtInfants.Enabled = true;
                txtPets.Enabled = true;
                txtPets.ReadOnly = false;
                txtTotalParty.ReadOnly = false;
                txtAdults.ReadOnly = false;
                txtChildren.ReadOnly = false;
                txtInfants.ReadOnly = false;

                paymentMethodComboBox.Enabled = false;
            }
            else if (cmbStatus.SelectedIndex == 2)
            {
                chkPerCost.Visible = true;
                chkPerCost.Enabled = false;
                txtTotalParty.Enabled = true;
                txtAdults.Enabled = true;
                txtChildren.Enabled = true;
                txtInfants.Enabled = true;
                txtTotalParty.ReadOnly = false;
                txtPets.Enabled = true;
                txtPets.ReadOnly = false;
                txtAdults.ReadOnly = false;
                txtChildren.ReadOnly = false;
                txtInfants.ReadOnly = false;
                bookingFromDateTimePickerSummary.Enabled = false;
                bookingToDateTimePickerSummary.Enabled = false;
                bookingFromDateTimePicker.Enabled = false;
                bookingToDateTimePicker.Enabled = false;
                discountCodeComboBox.Enabled = false;
                paymentMethodComboBox.Enabled = false;
            }
            else if (cmbStatus.SelectedIndex == 0)
            {
                chkPerCost.Visible = true;
                txtTotalParty.Enabled = true;
                txtAdults.Enabled = true;
                txtChildren.Enabled = true;
                txtInfants.Enabled = true;
                txtPets.Enabled = true;
                txtPets.ReadOnly = false;
                txtTotalParty.ReadOnly = false;
                txtAdults.ReadOnly = false;
                txtChildren.ReadOnly = false;
                txtInfants.ReadOnly = false;
            }

            txtDiscount.ReadOnly = true;
            btnPreview.Enabled = true;

            // The loaded end date is kept in EndDate for comparison once the user edits dates.
            EndDate = bookingToDateTimePicker.Value.Date;

            // The summary pickers are set to match the main pickers before their ValueChanged
            // handlers are attached below, so this copy does not trigger a sync.
            bookingFromDateTimePickerSummary.Value = bookingFromDateTimePicker.Value.Date;
            bookingToDateTimePickerSummary.Value = bookingToDateTimePicker.Value.Date;

            GetShortBreak(bookingFromDateTimePicker.Value.Date, bookingToDateTimePicker.Value.Date);


            // Every handler below is attached only after all loaded values are in the controls, so
            // assignments made during loading do not raise these handlers.
            tblBookingDetailsDataGridView.CellEndEdit += new DataGridViewCellEventHandler(tblBookingDetailsDataGridView_CellEndEdit);
            tblBookingDetailsDataGridViewSummary.CellEndEdit += new DataGridViewCellEventHandler(tblBookingDetailsDataGridViewSummary_CellEndEdit);
            paymentMethodComboBox.SelectedIndexChanged += new EventHandler(paymentMethodComboBox_SelectedIndexChanged);
            bookingFromDateTimePicker.ValueChanged += new EventHandler(bookingDateTimePicker_ValueChanged);
            bookingToDateTimePicker.ValueChanged += new EventHandler(bookingDateTimePicker_ValueChanged);
            chkRentOverride.CheckedChanged += new EventHandler(chkRentOverride_CheckedChanged);
            discountCodeComboBox.SelectedIndexChanged += new EventHandler(discountCodeComboBox_SelectedIndexChanged);
            lnkDiscountClear.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkDiscountClear_LinkClicked);
            linkCardClear.LinkClicked += new LinkLabelLinkClickedEventHandler(linkCardClear_LinkClicked);

            // Both summary date pickers share one handler, so either date change is handled the
            // same way.
            bookingToDateTimePickerSummary.ValueChanged += new EventHandler(bookingFromDateTimePickerSummary_ValueChanged);
            bookingFromDateTimePickerSummary.ValueChanged += new EventHandler(bookingFromDateTimePickerSummary_ValueChanged);
            chkDisOverride.CheckedChanged += new EventHandler(chkDisOverride_CheckedChanged);
            chkPerCost.CheckedChanged += new EventHandler(chkPerCost_CheckedChanged);
            txtDiscount.TextChanged += new EventHandler(txtDiscount_TextChanged);
            refundDateTimePicker.ValueChanged += new EventHandler(refundDateTimePicker_ValueChanged);

            txtRent.TextChanged += new EventHandler(txtRent_TextChanged);
            txtRentSummary.TextChanged += new EventHandler(txtRentSummary_TextChanged);
            txtCardSurCharge.TextChanged += new EventHandler(txtCardSurCharge_TextChanged);
            txtPerHolidayCost.TextChanged += new EventHandler(txtPerHolidayCost_TextChanged);
            cmbStatus.SelectedIndexChanged += new EventHandler(cmbStatus_SelectedIndexChanged);

            descriptionTextBox.TextChanged += new EventHandler(descriptionTextBox_TextChanged);
            txtGuestNotes.TextChanged += new EventHandler(txtGuestNotes_TextChanged);
            txtOwnerNotes.TextChanged += new EventHandler(txtOwnerNotes_TextChanged);
            txtMainNotes.TextChanged += new EventHandler(txtMainNotes_TextChanged);
            txtBookingNotesSummary.TextChanged += new EventHandler(txtBookingNotesSummary_TextChanged);
            txtGuestNotesSummary.TextChanged += new EventHandler(txtGuestNotesSummary_TextChanged);
            txtOwnerNotesSummary.TextChanged += new EventHandler(txtOwnerNotesSummary_TextChanged);
            txtMainNotesSummary.TextChanged += new EventHandler(txtMainNotesSummary_TextChanged);
            txtAdults.TextChanged += new EventHandler(txtAdults_TextChanged);
            cmbSource.SelectedIndexChanged += new EventHandler(cmbSource_SelectedIndexChanged);
            txtRefundNotes.TextChanged += new EventHandler(txtRefundNotes_TextChanged);
            txtPets.TextChanged += new EventHandler(txtPets_TextChanged);
            btnBook.Enabled = true;

            // Cleared after all loading and wiring, so anything flagged earlier is discarded and
            // the form opens unmodified.
            IsDirty = false;

            // The refresh button is shown only when the next-booking button is visible.
            if (btnNextBooking.Visible == true)
            {
                btnRefresh.Visible = true;
            }
            else
            {
                btnRefresh.Visible = false;
            }
            btnSaveMain.Visible = false;
            btnCloseMain.Visible = false;
        }

        /// <summary>
        /// Any edit to the pet count marks the form dirty. Unlike most handlers here, there is no
        /// comparison against the loaded value.
        /// </summary>
        private void txtPets_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
            IsTextChange = true;
            TextChanged(sender, e);
        }

        /// <summary>
        /// IsTextChange is set only when the refund notes differ from the loaded ReNotes, but the
        /// change is always forwarded to TextChanged.
        /// </summary>
        private void txtRefundNotes_TextChanged(object sender, EventArgs e)
        {
            if (ReNotes != txtRefundNotes.Text)
            {
                IsTextChange = true;
            }
            TextChanged(sender, e);
        }

        /// <summary>
        /// Detaches itself so its own Text assignments below do not re-enter this handler. The
        /// finally block reattaches it even if a conversion throws, in which case the exception
        /// still leaves the handler.
        /// </summary>
        private void txtPerHolidayCost_TextChanged(object sender, EventArgs e)
        {
            txtPerHolidayCost.TextChanged -= new EventHandler(txtPerHolidayCost_TextChanged);
            try
            {
            // An emptied box becomes 0.00 with all four characters selected, so the next keystroke
            // replaces the placeholder.
            if (txtPerHolidayCost.Text == "")
            {
                txtPerHolidayCost.Text = "0.00";
                txtPerHolidayCost.Select(0, 4);
            }

            // A lone decimal point becomes "0." with the caret after the point, so typing can
            // continue as a fraction.
            if (txtPerHolidayCost.Text == ".")
            {
                txtPerHolidayCost.Text = "0.";
                txtPerHolidayCost.Select(2, 0);            
            }

            // The per-holiday cost may not exceed the rent summary. Both boxes go through
            // Convert.ToDecimal, so text that is not numeric throws here.
            if (Convert.ToDecimal(txtRentSummary.Text) < Convert.ToDecimal(txtPerHolidayCost.Text))
            {
                MessageBox.Show("Not more than holiday cost.", "Holiday Manager");

                // The rejected value is restored from the booking's rule. With a percentage, for
                // example PerHoliCost 25, rent 1000.00 and discount 100.00, the result is 25 × 900
                // / 100 = 225.00. Otherwise a fixed amount is used, and failing both, the deposit
                // price loaded by LoadInvoiceData.
                if (PerHoliCost != 0)
                {
                    txtPerHolidayCost.Text = (PerHoliCost * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100).ToString("0.00");
                }
                else if (PerFixAmount != 0)
                {
                    txtPerHolidayCost.Text = (PerFixAmount).ToString("0.00");
                }
                else
                {
                    txtPerHolidayCost.Text = PerHoliRent;
                }
                txtPerHolidayCost.Focus();
            }
            else
            {
                // Only an accepted value recalculates the invoice split.
                CalculateInvoiceNew();
            }
            }
            finally
            {
                txtPerHolidayCost.TextChanged += new EventHandler(txtPerHolidayCost_TextChanged);
            }
        }

        /// <summary>
        /// Acts only when the text parses and differs from the loaded Rent. For example, with Rent
        /// 500.00, typing "500.0" does nothing, while "550" is copied to the summary box and flags
        /// a price change.
        /// </summary>
        private void txtRent_TextChanged(object sender, EventArgs e)
        {
            decimal rent;
            if (decimal.TryParse(txtRent.Text, out rent) && Rent != rent)
            {
                txtRentSummary.Text = txtRent.Text;
                ValueChanged(sender, e);
                IsPriceChange = true;
            }
        }

        /// <summary>
        /// Each section has its own try block, so a missing row in one section skips only that
        /// section's assignments and the later sections still run.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // The property note is looked up by PropRefNo when one is set, otherwise by the
                // RefNo of the Property row.
                if (PropRefNo != "")
                {
                    var note = new DBProcTableAdapters.QueriesTableAdapter().GetPropertyNote1(PropRefNo);

                    txtPropertyNotes.Text = note.ToString();
                }
                else
                {
                    var note = new DBProcTableAdapters.QueriesTableAdapter().GetPropertyNote1(Property["RefNo"]);
                    
                    txtPropertyNotes.Text = note.ToString();
                }
            }
            catch(Exception ex)
            {
                Log.Error(ex.ToString());           
            }

            try
            {
                DataRow[] foundRows;
                // The property name and owner come from the GetOwnerProperty result matched on the
                // Property row's RefNo. If that throws, the catch repeats the lookup with
                // PropRefNo; that retry has no handler of its own, so a failure there leaves
                // LoadData.
                foundRows = dbProc.GetOwnerProperty.Select("RefNo='" + Property["RefNo"].ToString() + "'");
                txtPropName.Text = foundRows[0]["PropName"].ToString();
                OwnerRefNo = foundRows[0]["OwnerRefNo"].ToString();
            }
            catch(Exception ex)
            {
                Log.Error(ex.ToString());
                DataRow[] foundRows;
                foundRows = dbProc.GetOwnerProperty.Select("RefNo='" + PropRefNo + "'");
                txtPropName.Text = foundRows[0]["PropName"].ToString();
                OwnerRefNo = foundRows[0]["OwnerRefNo"].ToString();
            }

            try
            {
                
                DataRow[] dbBooking;
                dbBooking = dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");
                // The override flag is stored as the text "Yes". Any other value, including an
                // empty field, loads as not overridden.
                if (dbBooking[0]["IsOverride"].ToString() == "Yes")
                {
                    chkRentOverride.Checked = true;
                    OverrideRent = true;
                }
                else 
                {
                    chkRentOverride.Checked = false;
                    OverrideRent = false;
                }

                txtNights.Text = (dbBooking[0]["TotalNights"]).ToString();
                ReNotes = dbBooking[0]["RefundedNotes"].ToString();
                txtRefundNotes.Text = dbBooking[0]["RefundedNotes"].ToString();

                // An empty refund date, which includes a database null once converted to text,
                // leaves the picker unchecked and showing today.
                if (!string.IsNullOrEmpty(dbBooking[0]["RefundedDate"].ToString()))
                {
                    refundDateTimePicker.Checked = true;
                    refundDateTimePicker.Value = Convert.ToDateTime(dbBooking[0]["RefundedDate"].ToString());
                }
                else
                {
                    refundDateTimePicker.Checked = false;
                    refundDateTimePicker.Value = DateTime.Now.Date;
                }

                decimal rent = 0;
                VatRent = 0;

                // Rent is the sum of SellPricePrice × Quantity over active RENT lines; for
                // example, 300 × 2 + 150 × 1 gives 750.00. VatRent adds each line's VAT column as
                // stored, without multiplying by quantity.
                foreach (DataRow foundSell in dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineType = 'RENT' AND Status='Active'"))
                {
                    rent = rent + Convert.ToDecimal(foundSell["SellPricePrice"]) * Convert.ToDecimal(foundSell["Quantity"]);
                    VatRent = VatRent + Convert.ToDecimal(foundSell["VAT"]);
                }

                txtRent.Text = rent.ToString("0.00");
                // Rent is read back from the two-decimal text, so the baseline that
                // txtRent_TextChanged compares against is the rounded amount.
                Rent = Convert.ToDecimal(txtRent.Text);

                // Should several bookings match, the last one's TotalAmount is the one left in the
                // net total.
                foreach (DataRow foundBooking in dB.tblBookings.Select("RefNo='" + BookingRefNo + "'"))
                {
                    decimal total;
                    total = Convert.ToDecimal(foundBooking["TotalAmount"].ToString());

                    txtNetTotal.Text = total.ToString("0.00");
                    TotalNetAmount = total;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }

            try
            {
                DataRow[] foundItems;
                foundItems = dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");
                // Each note is kept in a field as well as in its main and summary boxes. The
                // fields are the baselines against which later edits are compared.
                BookingStatus = foundItems[0]["BookingStatus"].ToString();
                HMakerSource = foundItems[0]["BookingSource"].ToString();
                cmbSource.Text = HMakerSource;

               
                string agentNotes = foundItems[0]["BookingNote"].ToString();
                if (agentNotes != "")
                {
                    descriptionTextBox.Text = agentNotes;
                }
                else
                {
                    descriptionTextBox.Text = foundItems[0]["BookingNote"].ToString();
                }
                AgentNotes = descriptionTextBox.Text;
                txtBookingNotesSummary.Text = AgentNotes;


                GuestNotes = foundItems[0]["GuestNotes"].ToString();
                txtGuestNotes.Text = GuestNotes;
                txtGuestNotesSummary.Text = GuestNotes;


                OwnerNotes = foundItems[0]["OwnerNotes"].ToString();
                txtOwnerNotes.Text = OwnerNotes;
                txtOwnerNotesSummary.Text = OwnerNotes;


                MainNotes = foundItems[0]["MaintenanceNotes"].ToString();
                txtMainNotes.Text = MainNotes;
                txtMainNotesSummary.Text = MainNotes; 


                // A count of zero is shown blank, and the baseline field is blanked too, so an
                // empty box counts as unchanged in txtAdults_TextChanged.
                TotalParty = foundItems[0]["TotalInParty"].ToString();
                if (TotalParty == "0")
                {
                    TotalParty = "";
                }
                txtTotalParty.Text = TotalParty;

                Adults = foundItems[0]["Adults"].ToString();
                if (Adults == "0")
                {
                    Adults = "";
                }
                txtAdults.Text = Adults;

                Children = foundItems[0]["Childrens"].ToString();
                if (Children == "0")
                {
                    Children = "";
                }
                txtChildren.Text = Children;

                Infant = foundItems[0]["Infants"].ToString();
                if (Infant == "0")
                {
                    Infant = "";
                }
                txtInfants.Text = Infant;

                Pet = foundItems[0]["Pets"].ToString();
                if (Pet == "0")
                {
                    Pet = "";
                }
                txtPets.Text = Pet;

                DataRow[] lstDiscount;
                // The discount is stored as a negative sell price, so it is negated for display;
                // for example, -50 × 1 shows 50.00. With no discount line the indexing throws, the
                // empty catch ends the section, and the discount box keeps its previous text.
                lstDiscount = dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "'And LineType='Discount'");

                DiscountRent = -Convert.ToDecimal(lstDiscount[0]["SellPricePrice"]) * Convert.ToDecimal(lstDiscount[0]["Quantity"]);

                txtDiscount.Text = DiscountRent.ToString("0.00");

                
            }
            catch{ }

            try
            {
                DataRow[] rows;
                // The stored discount code is kept in the discount field, which
                // discountCodeComboBox_SelectedIndexChanged treats as the unchanged value.
                rows = dB.tblBookings.Select("RefNo='" + BookingRefNo + "' AND DiscountCode <> ''");
                if (rows.Length != 0)
                {
                    discount = rows[0]["DiscountCode"].ToString();
                    discountCodeComboBox.Text = discount;
                }
                else
                {
                    discountCodeComboBox.SelectedIndex = -1;
                    discount = "";
                }
                // When the discount is overridden the code list is disabled. When it is not
                // overridden and a code is selected, the override checkbox is disabled instead.
                if (dB.tblBookings.Select("RefNo='" + BookingRefNo + "'")[0]["IsOverrideDiscount"].ToString() == "Yes")
                {
                    chkDisOverride.Checked = true;

                    if (chkDisOverride.Checked == true)
                    {
                        discountCodeComboBox.Enabled = false;
                    }
                }
                else
                {
                    chkDisOverride.Checked = false;

                    if (discountCodeComboBox.SelectedIndex != -1)
                    {
                        chkDisOverride.Enabled = false;
                    }
                }
            }
            catch
            {
            }

            try
            {
                new DBProcTableAdapters.QueriesTableAdapter().GetBookingTotalPrice(BookingRefNo).ToString();
            }
            catch
            {
            }

            try
            {

                DataRow[] lstpaymentMethod;
                // A stored payment method is selected and kept in PaymentName; a blank one leaves
                // the list without a selection.
                lstpaymentMethod = dB.tblBookings.Select("RefNo='" + BookingRefNo + "' AND PaymentMethod <> ''");


                if (lstpaymentMethod.Length != 0)
                {
                    paymentMethodComboBox.Text = lstpaymentMethod[0]["PaymentMethod"].ToString();
                    PaymentName = paymentMethodComboBox.Text;
                }
                else
                {

                    paymentMethodComboBox.SelectedIndex = -1;
                }
            }
            catch
            {
            }

            try
            {
                DataRow[] lstSurcharge;
                // With no SURCHARGE line the indexing throws and the surcharge shows 0.00; the VAT
                // line below is handled the same way.
                lstSurcharge = dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "'And LineType='SURCHARGE'");

                decimal cardSurcharge = Convert.ToDecimal(lstSurcharge[0]["SellPricePrice"]) * Convert.ToDecimal(lstSurcharge[0]["Quantity"]);

                txtCardSurCharge.Text = cardSurcharge.ToString("0.00");
            }
            catch(Exception ex)
            {
                ex.ToString();
                txtCardSurCharge.Text = "0.00";
            }

            try
            {
                DataRow[] lstVat;
                lstVat = dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "'And LineType='VAT'");

                decimal VAT = Convert.ToDecimal(lstVat[0]["SellPricePrice"]) * Convert.ToDecimal(lstVat[0]["Quantity"]);

                txtVAT.Text = VAT.ToString("0.00");
            }
            catch (Exception ex)
            {
                ex.ToString();
                txtVAT.Text = "0.00";
            }

            // Uses the status index captured at load time. For any status other than index 0, the
            // selection column in the summary grid is hidden and the preview is shown.
            if (status != 0)
            {
                tblBookingDetailsDataGridViewSummary.Columns["Select"].Visible = false;
                btnPreview.Visible = true;
            }

            // Inactive booking lines are shaded red in the summary grid.
            foreach (DataGridViewRow row in tblBookingDetailsDataGridViewSummary.Rows)
            {
                if (row.Cells["statusDataGridView"].Value.ToString() == "Inactive")
                {
                    row.DefaultCellStyle.BackColor = Color.FromName("Red");
                }
            }

            // For status index 0, every paid-amount and old-balance field is hidden in the else
            // branch below.
            if (status != 0)
            {
                try
                {
                    // The amount received on the deposit invoice is shown as paid. When nothing
                    // has been received, or the invoice is not found, the paid field and its label
                    // are hidden.
                    DataRow[] foundDeposit;
                    foundDeposit = dB.tblInvoices.Select("InvoiceNo='" + txtDepositInvRefNo.Text + "'");
                    decimal totalPaid = Convert.ToDecimal(foundDeposit[0]["Received"]);

                    txtPaidAmount.Text = totalPaid.ToString("0.00");

                    if (txtPaidAmount.Text != "0.00")
                    {
                        lblDepositDue.Text = "Total Deposit Payable";
                        lblBalanceDue.Text = "Total Balance Payable";
                    }
                    else
                    {
                        txtPaidAmount.Visible = false;
                        lblPaid.Visible = false;
                    }
                }
                catch(Exception e1)
                {
                    e1.ToString();
                    txtPaidAmount.Visible = false;
                    lblPaid.Visible = false;
                }
                try
                {
                    // A non-zero net amount on the balance invoice is shown as the old balance.
                    // Otherwise, or when the invoice is not found, those fields are hidden.
                    DataRow[] foundDeposit;
                    foundDeposit = dB.tblInvoices.Select("InvoiceNo='" + txtBalanceInvRefNo.Text + "'");
                    decimal oldNet = Convert.ToDecimal(foundDeposit[0]["NetAmount"]);
                    decimal totalPaid = Convert.ToDecimal(foundDeposit[0]["Received"]);

                    if (oldNet != 0M)
                    {
                        txtOldBalance.Text = oldNet.ToString("0.00");
                        lblBalanceDue.Text = "Total Balance Payable";
                    }
                    else
                    {
                        txtOldBalance.Visible = false;
                        lblOldBalance.Visible = false;
                    }
                }
                catch (Exception e1)
                {
                    e1.ToString();
                    txtOldBalance.Visible = false;
                    lblOldBalance.Visible = false;
                }
            }
            else
            {
                txtPaidAmount.Visible = false;
                lblPaid.Visible = false;
                txtOldBalance.Visible = false;
                lblOldBalance.Visible = false;
            }
            try
            {
                DataRow[] propMaint;
                propMaint = dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");
                
                if (propMaint.Length != 0)
                {
                    string propCleaner=propMaint[0]["PropClean"].ToString();
                    string propCleanerName = propMaint[0]["PropCleanName"].ToString();
                    string propCleanerNotes = propMaint[0]["PropCleanNotes"].ToString();

                    string propMain = propMaint[0]["PropMain"].ToString();
                    string propMainName = propMaint[0]["PropMainName"].ToString();
                    string propMainNotes = propMaint[0]["PropMainNotes"].ToString();

                    string propCare = propMaint[0]["PropCareTaker"].ToString();
                    string propCareName = propMaint[0]["PropCaretakerName"].ToString();
                    string propCareNotes = propMaint[0]["PropCaretakerNotes"].ToString();


                    // Only when all nine maintenance fields on the booking are empty are the
                    // property's maintenance providers used instead. If even one field is filled,
                    // the booking's own values are shown as stored, blanks included.
                    if (propCleaner == "" && propCleanerName == "" && propCleanerNotes == ""
                        && propMain == "" && propMainName == "" && propMainNotes == ""
                        && propCare == "" && propCareName == "" && propCareNotes == "")
                    {
                        VELVATO.DBTableAdapters.tblPropertyMaintenanceTableAdapter maintenanceTa = new VELVATO.DBTableAdapters.tblPropertyMaintenanceTableAdapter();
                        DB.tblPropertyMaintenanceDataTable maintenanceDt = new DB.tblPropertyMaintenanceDataTable();
                        maintenanceTa.Fill(maintenanceDt);

                        // Each provider row fills any role whose flag is "True". When several rows
                        // carry the same role, the last one read wins.
                        foreach (DataRow found in maintenanceDt.Select("PropertyRefNo='" + propertyRefNoTextBox.Text + "'"))
                        {
                            if (found["PropClean"].ToString() == "True")
                            {
                                txtPropCleanerRefNo.Text = found["MainProvRefNo"].ToString();
                                txtPropCleanerName.Text = found["CompanyName"].ToString();
                                txtPropCleanerNotes.Text = found["Notes"].ToString();
                            }

                            if (found["PropMain"].ToString() == "True")
                            {
                                txtPropMainRefNo.Text = found["MainProvRefNo"].ToString();
                                txtPropMainName.Text = found["CompanyName"].ToString();
                                txtPropMainNotes.Text = found["Notes"].ToString();
                            }

                            if (found["PropCareTaker"].ToString() == "True")
                            {
                                txtPropCareRefNo.Text = found["MainProvRefNo"].ToString();
                                txtPropCareName.Text = found["CompanyName"].ToString();
                                txtPropCareNotes.Text = found["Notes"].ToString();
                            }
                        }
                    }
                    else
                    {
                        txtPropCleanerRefNo.Text = propMaint[0]["PropClean"].ToString();
                        txtPropCleanerName.Text = propMaint[0]["PropCleanName"].ToString();
                        txtPropCleanerNotes.Text = propMaint[0]["PropCleanNotes"].ToString();

                        txtPropMainRefNo.Text = propMaint[0]["PropMain"].ToString();
                        txtPropMainName.Text = propMaint[0]["PropMainName"].ToString();
                        txtPropMainNotes.Text = propMaint[0]["PropMainNotes"].ToString();


                        txtPropCareRefNo.Text = propMaint[0]["PropCareTaker"].ToString();
                        txtPropCareName.Text = propMaint[0]["PropCaretakerName"].ToString();
                        txtPropCareNotes.Text = propMaint[0]["PropCaretakerNotes"].ToString();
                    }
                }
            }
            catch(Exception ex)
            {
                ex.ToString();
            }

            try
            {
                // Both settings are checked in turn, so ROUNDFIGURE_TEN overrides ROUNDFIGURE_ONE
                // when both are "Yes". With neither set, RoundFigure keeps its current value.
                if (Program.SystemSetups.FindBySystemKeyName("ROUNDFIGURE_ONE")["SystemKeyValue"].ToString() == "Yes")
                {
                    RoundFigure = Convert.ToDecimal(1.0);
                }

                if (Program.SystemSetups.FindBySystemKeyName("ROUNDFIGURE_TEN")["SystemKeyValue"].ToString() == "Yes")
                {
                    RoundFigure = Convert.ToDecimal(10.0);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// When the booking already has stored invoice lines, the deposit and balance split is read
        /// from them. Otherwise CalculateDetails and CalculateAllOldInvoice build it.
        /// </summary>
        private void LoadInvoiceData()
        {
            if (dB.tblBookingInfo.Select("BookingRefNo='" + BookingRefNo + "'").Length >= 1)
            {
                DataRow[] existDeposit;
                existDeposit = dB.tblBookingInfo.Select("LineItem='Deposit' AND BookingRefNo='" + BookingRefNo + "'");
                if (existDeposit.Length != 0)
                {
                    // This runs before the per-holiday cost handler is attached, so loading the
                    // price does not trigger its limit check. PerHoliRent keeps this price as the
                    // fallback restored when an entry is rejected.
                    txtPerHolidayCost.Text = existDeposit[0]["Price"].ToString();
                    PerHoliRent=txtPerHolidayCost.Text;
                    lblPerDeposit.Text = existDeposit[0]["Wording"].ToString();
                    txtExtraDeposit.Text = existDeposit[0]["Extra"].ToString();
                    txtVATDeposit.Text = existDeposit[0]["VAT"].ToString();
                    txtCardSurChargeDeposit.Text = existDeposit[0]["Surcharge"].ToString();
                    depositofTextBox.Text = existDeposit[0]["Total"].ToString();
                    // Sets the per-cost override from the stored line before chkPerCost's
                    // CheckedChanged handler is attached.
                    chkPerCost.Checked = Convert.ToBoolean(existDeposit[0]["IsOverride"]);
                    depositSurcharge = Convert.ToDecimal(existDeposit[0]["Surcharge"]);
                }
                else
                {
                    // With no stored deposit line, the deposit due date is today plus
                    // DEPOSIT_OF_DAYS, never earlier than today. An empty setting becomes -1,
                    // which clamps to today; a setting of 7 gives seven days from today.
                    string day = Program.SystemSetups.FindBySystemKeyName("DEPOSIT_OF_DAYS")["SystemKeyValue"].ToString();
                    
                    if (string.IsNullOrEmpty(day))
                    {
                        day = "-1";
                    }
                    DateTime date = DateTime.Today.AddDays(Convert.ToDouble(day));
                    if (date < DateTime.Today)
                    {
                        depositofDueDateDateTimePicker.Value = DateTime.Today;
                    }
                    else
                    {
                        depositofDueDateDateTimePicker.Value = date;
                    }

                    // The balance due date is the booking start minus FULL_PAID_DAYS, clamped to
                    // today. For example, a start 60 days away with 42 days gives 18 days from
                    // today, while a start 30 days away falls to today. An empty setting means the
                    // start date itself.
                    string day2 = Program.SystemSetups.FindBySystemKeyName("FULL_PAID_DAYS")["SystemKeyValue"].ToString();
                    if (string.IsNullOrEmpty(day2))
                    {
                        day2 = "0";
                    }
                    DateTime date2 = bookingFromDateTimePicker.Value.Date.AddDays(-Convert.ToDouble(day2));
                    if (date2 < DateTime.Today)
                    {
                        balanceofDueDateDateTimePicker.Value = DateTime.Today;
                    }
                    else
                    {
                        balanceofDueDateDateTimePicker.Value = date2;
                    }
                }
                
                DataRow[] existBalance;
                existBalance = dB.tblBookingInfo.Select("LineItem='Balance' AND BookingRefNo='" + BookingRefNo + "'");
                // The balance figures are read only when a Balance line exists; otherwise those
                // boxes keep their current values.
                if (existBalance.Length != 0)
                {
                    
                    txtBalancHolidayCost.Text = existBalance[0]["Price"].ToString();
                    txtExtraBalance.Text = existBalance[0]["Extra"].ToString();
                    txtVATBalance.Text = existBalance[0]["VAT"].ToString();
                    txtCardSurchargeBalance.Text = existBalance[0]["Surcharge"].ToString();
                    balanceofTextBox.Text = existBalance[0]["Total"].ToString();
                    balanceSurcharge = Convert.ToDecimal(existBalance[0]["Surcharge"]);
                }
            }
            else
            {
                CalculateDetails();
                CalculateAllOldInvoice();
            }
        }

        /// <summary>
        /// Shows the selected code's percentage and fixed amount from its DataRowView, or zeros
        /// when nothing is selected.
        /// </summary>
        private void discountCodeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (discountCodeComboBox.SelectedIndex == -1)
            {
                lblDiscountPer.Text = "0.00";
                lblDiscountFixed.Text = "0.00";
            }
            else
            {
                lblDiscountPer.Text = Convert.ToDecimal(((DataRowView)discountCodeComboBox.SelectedItem)["DiscountRate"]).ToString("0.00");
                lblDiscountFixed.Text = Convert.ToDecimal(((DataRowView)discountCodeComboBox.SelectedItem)["FixedAmount"]).ToString("0.00");
            }

            // The change checks run only once the rent summary has text.
            if(!string.IsNullOrEmpty(txtRentSummary.Text))
            {
                // For any loaded status other than index 0, the code is put back to the loaded
                // value, so the comparison below finds no change.
                if (status != 0)
                {
                    discountCodeComboBox.Text = discount;
                }

                // A code that differs from the loaded one marks the form dirty and flags a price
                // change.
                if (discount != discountCodeComboBox.Text)
                {
                    IsDirty = true;
                    ValueChanged(sender, e);
                    IsPriceChange = true;
                }
            }
        }

        /// <summary>
        /// Makes the total read-only and derives it from the three counts, parsed as decimals; for
        /// example, 2 adults, 1 child and 1 infant give 4.
        /// </summary>
        private void txtAdults_TextChanged(object sender, EventArgs e)
        {
            decimal adults = 0;
            decimal children = 0;
            decimal infants = 0;

             txtTotalParty.ReadOnly = true;

            if(txtAdults.Text!="")
            {
                if (Program.IsNumeric(txtAdults.Text))
                {
                    adults = Convert.ToDecimal(txtAdults.Text);
                }
                else
                {
                    // A non-numeric count is reported and its box is cleared, and that count is
                    // treated as 0 in the total. Clearing the adults box raises this handler again
                    // with empty text.
                    MessageBox.Show("Please insert valid number of adult.", "Holiday Manager");
                    txtAdults.Text = "";
                }
            }

            if (txtChildren.Text != "")
            {
                if (Program.IsNumeric(txtChildren.Text))
                {
                    children = Convert.ToDecimal(txtChildren.Text);
                }
                else
                {
                    MessageBox.Show("Please insert valid number of children.", "Holiday Manager");
                    txtChildren.Text = "";
                }
            }

            if (txtInfants.Text != "")
            {
                if (Program.IsNumeric(txtInfants.Text))
                {
                    infants = Convert.ToDecimal(txtInfants.Text);
                }
                else
                {
                    MessageBox.Show("Please insert valid number of infant.", "Holiday Manager");
                    txtInfants.Text = "";
                }
            }

            // The total is rewritten and the form marked dirty only when a count differs from the
            // value loaded by LoadData.
            if (txtAdults.Text != Adults || txtChildren.Text != Children || txtInfants.Text != Infant)
            {
                txtTotalParty.Text = (adults + children + infants).ToString();
                IsDirty = true;
                TextChanged(sender, e);
                IsTextChange = true;
            }
        }

        /// <summary>
        /// While IsAddNotes is true, changes to this box are not forwarded to TextChanged. The
        /// other notes handlers below apply the same check.
        /// </summary>
        private void txtMainNotesSummary_TextChanged(object sender, EventArgs e)
        {
            if (IsAddNotes == false)
            {
                TextChanged(sender, e);
            }
        }

        private void txtOwnerNotesSummary_TextChanged(object sender, EventArgs e)
        {
            if (IsAddNotes == false)
            {
                TextChanged(sender, e);
            }
        }

        private void txtGuestNotesSummary_TextChanged(object sender, EventArgs e)
        {
            if (IsAddNotes == false)
            {
                TextChanged(sender, e);
            }
           
        }

        private void txtBookingNotesSummary_TextChanged(object sender, EventArgs e)
        {
            if (IsAddNotes == false)
            {
                TextChanged(sender, e);
            }
        }

        private void txtMainNotes_TextChanged(object sender, EventArgs e)
        {
            if (IsAddNotes == false)
            {
                TextChanged(sender, e);
            }
        }

        private void txtOwnerNotes_TextChanged(object sender, EventArgs e)
        {
            if (IsAddNotes == false)
            {
                TextChanged(sender, e);
            }
        }
    }
}

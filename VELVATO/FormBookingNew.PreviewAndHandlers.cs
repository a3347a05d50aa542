/*
 * Handlers for a booking form with a booking tab and a summary tab. Preview validates the entry,
 * then writes a temporary booking and its detail lines under a new GUID: either a RENT line or the
 * result of SaveTempBookingFee, plus the ticked extras, a discount line, a VAT line and an
 * optional surcharge line. It then opens one of several report preview dialogs chosen by the
 * Booking documentation settings. Switching tabs copies the four note fields between the two tabs.
 * Entering the summary tab runs ReCalculateTotal and then CalculateDetails. Leaving it deletes
 * Extra rows from the temp detail table.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VELVATO.DBProcTableAdapters;
using VELVATO.DBTableAdapters;
using Microsoft.Reporting.WinForms;

#endregion

namespace VELVATO{
    public partial class FormBookingNew : Form{
        /// <summary>
        /// Runs every check before any database write, so each early return leaves nothing saved.
        /// Validate() runs validation on the control losing focus, so its pending text is committed
        /// before the checks read it.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e){
            Validate();
            // The check is an exact text match on "0.00", so a discount box holding "0" or ""
            // passes it.
            if ((chkDisOverride.Checked && txtDiscount.Text == "0.00")){
                MessageBox.Show("Please insert discount amount", "Holiday Manager");
                return;
            }
            
            // The same exact "0.00" match is used for the rent on the summary tab.
            if (txtRentSummary.Text == "0.00"){
                MessageBox.Show("Please insert booking money.", "Holiday Manager");
                return;

            }
            // Value keeps its time of day while DateTime.Now.Date is midnight, so a start date of
            // today never counts as being in the past.
            if ((bookingFromDateTimePicker.Value < DateTime.Now.Date))
            {
                if ((MessageBox.Show("You are trying to book in the past. Are you wishing to continue with this booking?", "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes))
                {
                    return;
                }
            }
            var from1 = bookingFromDateTimePicker.Value;
            var to1 = bookingToDateTimePicker.Value;
            
            if ((to1 < from1)){
                MessageBox.Show("Date of booking to cannot be less than date of booking from.", "Holiday Manager");
                return;
            }
            
            // Equal start and end values would give zero nights.
            if ((to1 == from1)){
                MessageBox.Show("Select at least one nights.", "Holiday Manager");
                return;
            }

            // This one GUID is the RefNo of the temp booking and the BookingRefNo of every detail
            // line written below. It is also what the preview dialog receives.
            var guid = Guid.NewGuid().ToString();
            var newRecord = dB.tblTempBookings.NewRow();

            newRecord["RefNo"] = guid;
            newRecord["PropertyRefNo"] = propertyRefNoTextBox.Text;
            // The check runs after NewRow but before Rows.Add, so returning here leaves the new
            // row detached and it is never saved.
            if ((lnkHolidayMakerRefNo.Text == "")){
                MessageBox.Show("Please Select Holiday Maker.", "Holiday Manager");
                flatTabBooking.SelectedTab = tabPageBooking;
                txtHolidayMaker.Focus();
                return;
            }
            
            newRecord["HolidayMakerRefNo"] = lnkHolidayMakerRefNo.Text;
            newRecord["BookingStatus"] = cmbStatus.Text;
            newRecord["BookingFrom"] = from1;
            newRecord["BookingTo"] = to1;
            newRecord["TotalAmount"] = txtNetTotal.Text;
            newRecord["CreatedDate"] = DateTime.Now;
            // Storing text into a typed column can throw, for example on an empty box. If it does,
            // the deposit becomes 0 and the due-date line after it is skipped.
            try{
                newRecord["Depositof"] = depositofTextBox.Text;
                newRecord["DepositofDueDate"] = depositofDueDateDateTimePicker.Value;
            }
            catch (Exception ex){
                ex.ToString();
                newRecord["Depositof"] =  0;
            }

            // If the balance text cannot be stored, the balance falls back to total minus deposit.
            // For example, a total of 500.00 and a deposit of 100.00 give 400.00.
            try{
                newRecord["Balanceof"] = balanceofTextBox.Text;
                newRecord["BalanceofDueDate"] = balanceofDueDateDateTimePicker.Value;
            }
            catch (Exception ex){
                ex.ToString();
                newRecord["Balanceof"] = Convert.ToDecimal(newRecord["TotalAmount"])  - Convert.ToDecimal(newRecord["Depositof"]);
            }
            // The summary-tab notes are copied back first, so edits made on the summary tab are
            // what get saved.
            descriptionTextBox.Text = descriptionTextBoxSummary.Text;
            txtGuestNotes.Text = txtGuestNotesSummary.Text;
            txtOwnerNotes.Text = txtOwnerNotesSummary.Text;
            txtMainNotes.Text = txtMainNotesSummary.Text;
            newRecord["BookingNote"] = descriptionTextBox.Text;
            newRecord["GuestNotes"] = txtGuestNotes.Text;
            newRecord["OwnerNotes"] = txtOwnerNotes.Text;
            newRecord["MaintenanceNotes"] = txtMainNotes.Text;
            newRecord["ModifiedBy"] = Program.UserID;
            newRecord["ModifiedDate"] = DateTime.Now;
            dB.tblTempBookings.Rows.Add(newRecord);
            var booking = new tblTempBookingsTableAdapter();
            var bookingDetail = new tblTempBookingDetailsTableAdapter();
            // This Update inserts the temp booking header right away, before any detail line
            // exists.
            booking.Update(dB.tblTempBookings);

            var queryAdapter = new QueriesTableAdapter();
            // With the rent override ticked, one RENT line is built from the summary rent and
            // discount. Otherwise the GUID is passed to SaveTempBookingFee instead.
            if ((chkRentOverride.Checked == true)){
                var tempBookingDetails = dB.tblTempBookingDetails.NewRow();
                tempBookingDetails["BookingRefNo"] = guid;
                tempBookingDetails["LineItem"] = "1";
                tempBookingDetails["ItemDescription"] = "Rent from " + bookingFromDateTimePicker.Value.Date.ToString("dd/MM/yy") + " to " + bookingToDateTimePicker.Value.Date.ToString("dd/MM/yy");
                tempBookingDetails["SellPricePrice"] = txtRentSummary.Text;
                tempBookingDetails["Quantity"] = 1;
                tempBookingDetails["LineType"] = "RENT";
                tempBookingDetails["LineUOM"] = "All";
                tempBookingDetails["AdditionalDiscount"] = txtDiscount.Text;
                // VAT is VATRATE percent of rent minus discount, and only when APPLY_VAT is "Yes".
                // For example, rate 20, rent 1000 and discount 100 give 180.
                if (Program.SystemSetups.FindBySystemKeyName("APPLY_VAT")["SystemKeyValue"].ToString() == "Yes") {
                    tempBookingDetails["Vat"] = Convert.ToDecimal(Program.SystemSetups.FindBySystemKeyName("VATRATE")["SystemKeyValue"]) * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100;
                } else {
                    tempBookingDetails["Vat"] = 0;
                }
                tempBookingDetails["CreatedBy"] = Program.UserID;
                tempBookingDetails["CreatedDate"] = DateTime.Now;
                tempBookingDetails["HiddenExtra"] = "";
                
                dB.tblTempBookingDetails.Rows.Add(tempBookingDetails);
            }else {
                queryAdapter.SaveTempBookingFee(guid);
            }

            // Each grid row with Include ticked becomes an Extra line. Cells 0, 1 and 2 are read
            // by position. When IsMoneyToHMakerDep is "Y", the cell 2 value is added in
            // parentheses after the description. A null AdditionalDiscount is stored as 0, and
            // HiddenExtra is taken from IsHolidayCost.
            foreach (DataGridViewRow row in tblBookingDetailsDataGridView.Rows){
                if ((Convert.ToBoolean(row.Cells["Include"].Value) == true)){
                    var tempBooking = dB.tblTempBookingDetails.NewRow();
                    tempBooking["BookingRefNo"] = guid;
                    tempBooking["LineType"] = "Extra";
                    tempBooking["LineItem"] = row.Cells[0].Value.ToString();
                    if ((row.Cells["IsMoneyToHMakerDep"].Value.ToString() == "Y")){
                        tempBooking["ItemDescription"] = row.Cells[1].Value + " (" + row.Cells[2].Value + ")";
                    }else {
                        tempBooking["ItemDescription"] = row.Cells[1].Value.ToString();
                    }
                    tempBooking["Quantity"] = row.Cells["NumReq"].Value.ToString();
                    tempBooking["SellPricePrice"] = row.Cells["Price"].Value.ToString();
                    tempBooking["CreatedBy"] = Program.UserID;
                    tempBooking["CreatedDate"] = DateTime.Now;
                    if ((row.Cells["AdditionalDiscount"].Value == null)){
                        tempBooking["AdditionalDiscount"] = 0;
                    }else {
                        tempBooking["AdditionalDiscount"] = row.Cells["AdditionalDiscount"].Value.ToString();
                    }
                    tempBooking["Vat"] = row.Cells["VatAmount"].Value.ToString();
                    tempBooking["IsSurcharge"] = row.Cells["IsSurcharge"].Value.ToString();
                    
                    tempBooking["HiddenExtra"] = row.Cells["IsHolidayCost"].Value.ToString();

                    dB.tblTempBookingDetails.Rows.Add(tempBooking);
                }
            }

            // The discount line is always added, even when the discount is zero. Its price is
            // negated, so 50.00 is stored as -50.
            var discDetails = dB.tblTempBookingDetails.NewRow();
            discDetails["BookingRefNo"] = guid;
            discDetails["LineType"] = "DISCOUNT";
            discDetails["LineItem"] = "DISCOUNT";
            discDetails["Quantity"] = 1;
            discDetails["SellPricePrice"] = -Convert.ToDecimal(txtDiscount.Text);
            discDetails["CreatedBy"] = Program.UserID;
            discDetails["CreatedDate"] = DateTime.Now;
            discDetails["ItemDescription"] = "Discount";
            
            dB.tblTempBookingDetails.Rows.Add(discDetails);

            // The VAT line is always added. It reuses the variable, and its price comes from the
            // summary VAT box.
            discDetails = dB.tblTempBookingDetails.NewRow();
            discDetails["BookingRefNo"] = guid;
            discDetails["LineType"] = "VAT";
            discDetails["LineItem"] = "VAT";
            discDetails["Quantity"] = 1;
            discDetails["SellPricePrice"] = txtVAT.Text;
            discDetails["CreatedBy"] = Program.UserID;
            discDetails["CreatedDate"] = DateTime.Now;
            discDetails["ItemDescription"] = "VAT";
            
            dB.tblTempBookingDetails.Rows.Add(discDetails);

            // A surcharge line exists only when a payment method is selected.
            if ((paymentMethodComboBox.SelectedIndex != -1)){
                discDetails = dB.tblTempBookingDetails.NewRow();
                discDetails["BookingRefNo"] = guid;
                discDetails["LineType"] = "SURCHARGE";
                discDetails["LineItem"] = "SURCHARGE";
                discDetails["Quantity"] = 1;
                // When SurchargeSettings is not "0" and the balance falls due after the deposit,
                // the two part-surcharges are summed. For example, 3.00 on the balance and 1.50 on
                // the deposit give 4.50. In every other case the single card surcharge box is
                // used.
                if ((SurchargeSettings != "0")){
                    if ((balanceofDueDateDateTimePicker.Value > depositofDueDateDateTimePicker.Value)){
                        discDetails["SellPricePrice"] = Convert.ToDecimal(txtCardSurchargeBalance.Text) + Convert.ToDecimal(txtCardSurChargeDeposit.Text);
                    }else {
                        discDetails["SellPricePrice"] = txtCardSurCharge.Text;
                    }
                }else {
                    discDetails["SellPricePrice"] = txtCardSurCharge.Text;
                }

                discDetails["CreatedBy"] = Program.UserID;
                discDetails["CreatedDate"] = DateTime.Now;
                discDetails["ItemDescription"] = "SURCHARGE";
                discDetails["HiddenExtra"] = "";
                
                dB.tblTempBookingDetails.Rows.Add(discDetails);
            }

            // One Update inserts all the detail rows added to dB.tblTempBookingDetails above.
            bookingDetail.Update(dB.tblTempBookingDetails);

            string pageType = "";
            string imageName = "";
            string imageLink = "";
            string headerLink = "";
            string footerLink = "";
            // Only the first Booking documentation row is read. With none, every setting stays
            // empty and the code falls to the final else.
            DataRow[] bookingDocRows = dB.tblDocumentations.Select("AccountsType='Booking'");
            if (bookingDocRows.Length >0)
            {
                pageType = bookingDocRows[0]["Pages"].ToString();
                imageName = bookingDocRows[0]["ImageName"].ToString();
                imageLink = bookingDocRows[0]["ImageLink"].ToString();
                headerLink = bookingDocRows[0]["HeaderLink"].ToString();
                footerLink = bookingDocRows[0]["footerLink"].ToString();
            }
            // The choice is made in this order. Image with "Page 1" uses the F-pages preview, and
            // image with "Every Page" uses the plain preview. Without an image, "Page 1" uses the
            // header/footer preview with "FPage", and anything else uses the same preview with "".
            if ((imageName != "" & pageType == "Page 1"))
            {
                var f1Booking = new FormReportBookingPreviewFPages(guid, depositofTextBox.Text, imageLink);
                f1Booking.ShowDialog();
                return;
            }
            if ((imageName != "" & pageType == "Every Page")){
                var fBooking = new FormReportBookingPreview(guid, depositofTextBox.Text, imageLink);
                fBooking.ShowDialog();
                
                return;
            }
            if ((pageType == "Page 1"))
            {
                var fBooking = new FormReportBookingPreviewHF(guid, depositofTextBox.Text, headerLink, footerLink, "FPage");
                fBooking.ShowDialog();
                return;
            }
            else
            {
                var fBooking = new FormReportBookingPreviewHF(guid, depositofTextBox.Text, headerLink, footerLink, "");
                fBooking.ShowDialog();
            }


        }
        /// <summary>
        /// The surcharge state is reset and the payment method deselected before CalculateDetails
        /// runs, so the recalculation sees no card surcharge.
        /// </summary>
        private void linkCardClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            IsFixedSurcharge = false;
            SurchargeSettings = "0";
            paymentMethodComboBox.SelectedIndex = -1;
            CalculateDetails();
        }

        /// <summary>
        /// Shared change handler that marks the form as edited. BookingAddNotes clears the flag
        /// after it saves.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e){
            IsDirty = true;
        }

        /// <summary>
        /// Loads the whole booking info table, then appends a Deposit row and a Balance row for
        /// this booking when each amount is above zero. Update then sends the new rows.
        /// Convert.ToDecimal throws if either amount box is empty or not numeric.
        /// </summary>
        private void BookingInfo()
        {
            var booking = new tblBookingInfoTableAdapter();
            var bookingInfo = new DB.tblBookingInfoDataTable();
            booking.Fill(bookingInfo);

            DataRow bookingInfoRow = null;
            if ((Convert.ToDecimal(depositofTextBox.Text) > 0)){
                bookingInfoRow = bookingInfo.NewRow();

                bookingInfoRow["BookingRefNo"] = bookingRefNoTextBox.Text;
                bookingInfoRow["LineItem"] = "Deposit";
                bookingInfoRow["Wording"] = lblPerDeposit.Text;
                bookingInfoRow["Price"] = txtPerHolidayCost.Text;
                bookingInfoRow["Extra"] = txtExtraDeposit.Text;
                bookingInfoRow["Surcharge"] = txtCardSurChargeDeposit.Text;
                bookingInfoRow["VAT"] = txtVATDeposit.Text;
                bookingInfoRow["Total"] = depositofTextBox.Text;
                bookingInfoRow["InvoiceDate"] = depositofDueDateDateTimePicker.Value.Date;
                // Only the deposit row records whether the per-holiday cost was overridden, as 1
                // or 0. The balance row leaves IsOverride unset.
                bookingInfoRow["IsOverride"] = chkPerHoliCost.Checked ? 1 : 0;
                bookingInfo.Rows.Add(bookingInfoRow);
            }

            if ((Convert.ToDecimal(balanceofTextBox.Text) > 0)){
                bookingInfoRow = bookingInfo.NewRow();

                bookingInfoRow["BookingRefNo"] = bookingRefNoTextBox.Text;
                bookingInfoRow["LineItem"] = "Balance";
                bookingInfoRow["Wording"] = "Balance of Holiday Cost";
                bookingInfoRow["Price"] = txtBalancHolidayCost.Text;
                bookingInfoRow["Extra"] = txtExtraBalance.Text;
                bookingInfoRow["Surcharge"] = txtCardSurchargeBalance.Text;
                bookingInfoRow["VAT"] = txtVATBalance.Text;
                bookingInfoRow["Total"] = balanceofTextBox.Text;
                bookingInfoRow["InvoiceDate"] = balanceofDueDateDateTimePicker.Value.Date;
                bookingInfo.Rows.Add(bookingInfoRow);
            }

            
            booking.Update(bookingInfo);
        }

        /// <summary>
        /// Changing the tab raises SelectedIndexChanged, which enables btnBook. The disable for an
        /// existing booking (ref not "Auto") therefore has to come after the tab change.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e){
            flatTabBooking.SelectedTab = tabPageBookingSummary;
            if ((bookingRefNoTextBox.Text != "Auto")){
                btnBook.Enabled = false;
            }
        }

        /// <summary>
        /// The summary rent is copied back so the booking tab shows any rent edited on the summary
        /// tab.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e){
            flatTabBooking.SelectedTab = tabPageBooking;
            txtRent.Text = txtRentSummary.Text;
        }
        
        /// <summary>
        /// Entering the summary tab pushes the notes forward, rebuilds the extras grid with
        /// ReCalculateTotal and only then calls CalculateDetails. Leaving it pulls the notes and
        /// rent back.
        /// </summary>
        private void flatTabBooking_SelectedIndexChanged(object sender, EventArgs e){
            if ((flatTabBooking.SelectedTab == tabPageBookingSummary)){
                descriptionTextBoxSummary.Text = descriptionTextBox.Text;
                txtGuestNotesSummary.Text = txtGuestNotes.Text;
                txtOwnerNotesSummary.Text = txtOwnerNotes.Text;
                txtMainNotesSummary.Text = txtMainNotes.Text;
                ReCalculateTotal();
                CalculateDetails();
                // The Select column is shown only when the balance falls due strictly after the
                // deposit.
                if ((balanceofDueDateDateTimePicker.Value <= depositofDueDateDateTimePicker.Value))
                {
                    tblBookingDetailsDataGridViewSummary.Columns["Select"].Visible = false;
                }else {
                    tblBookingDetailsDataGridViewSummary.Columns["Select"].Visible = true;
                }
                // Rows flagged HiddenExtra "Y" get a read-only, grey Select cell.
                foreach (DataGridViewRow dr in tblBookingDetailsDataGridViewSummary.Rows){
                    if ((dr.Cells["HiddenExtra"].Value.ToString() == "Y")){
                        dr.Cells["Select"].ReadOnly = true;
                        dr.Cells["Select"].Style.BackColor = Color.FromName("Gray");
                    }
                }
                btnBook.Enabled = true;
                btnPreview.Enabled = true;
                btnBack.Visible = true;
                btnNext.Visible = false;
            }else {
                descriptionTextBox.Text = descriptionTextBoxSummary.Text;
                txtGuestNotes.Text = txtGuestNotesSummary.Text;
                txtOwnerNotes.Text = txtOwnerNotesSummary.Text;
                txtMainNotes.Text = txtMainNotesSummary.Text;
                txtRent.Text = txtRentSummary.Text;

                // The temp detail table is loaded whole and filtered only by LineType. This
                // deletes the Extra rows of every temp booking, including those ReCalculateTotal
                // wrote.
                var bookingDetail = new tblTempBookingDetailsTableAdapter();
                var dataTable = new DB.tblTempBookingDetailsDataTable();
                bookingDetail.Fill(dataTable);
                foreach (DataRow row in dataTable.Select("LineType='Extra'")){row.Delete();}

                bookingDetail.Update(dataTable);

                btnBook.Enabled = false;
                btnPreview.Enabled = false;
                btnBack.Visible = false;
                btnNext.Visible = true;
            }
        }
        
        /// <summary>
        /// The handler unhooks itself so its own Text assignments don't re-enter it, and rehooks at
        /// the end. An empty box becomes "0.00" with its four characters selected, so typing
        /// replaces them. A lone "." becomes "0." with the caret after it.
        /// </summary>
        private void txtPerHolidayCost_TextChanged(object sender, EventArgs e){
            txtPerHolidayCost.TextChanged -= txtPerHolidayCost_TextChanged;
            if ((txtPerHolidayCost.Text == "")){
                txtPerHolidayCost.Text = "0.00";
                txtPerHolidayCost.Select(0,4);
            }
            if ((txtPerHolidayCost.Text == ".")) {
                txtPerHolidayCost.Text = "0.";
                txtPerHolidayCost.Select(2, 0);
            }
            
            // An amount above the summary rent is reset. It becomes PerHoliCost percent of rent
            // minus discount, for example 25 × (1000 − 100) / 100 = 225.00. Failing that it
            // becomes PerFixAmount, and failing that "0.00". Only a valid amount triggers
            // CalculateDetails.
            if ((Convert.ToDecimal(txtRentSummary.Text) < Convert.ToDecimal(txtPerHolidayCost.Text)))
            {
                MessageBox.Show("Not more than holiday cost.", "Holiday Manager");
                if ((PerHoliCost != 0)){
                    txtPerHolidayCost.Text = (PerHoliCost * (Convert.ToDecimal(txtRentSummary.Text) - Convert.ToDecimal(txtDiscount.Text)) / 100).ToString("0.00");
                    txtPerHolidayCost.Focus();
                }else if ((PerFixAmount != 0))
                {
                    txtPerHolidayCost.Text = PerFixAmount.ToString("0.00");
                }else {
                    txtPerHolidayCost.Text = "0.00";
                }
                txtPerHolidayCost.Focus();
            }else {
                CalculateDetails();
            }
            txtPerHolidayCost.TextChanged += txtPerHolidayCost_TextChanged;
        }
        
        /// <summary>
        /// The cost box is editable only while the override is ticked. Focus is moved to it when
        /// ticked.
        /// </summary>
        private void chkPerHoliCost_CheckedChanged(object sender, EventArgs e){
            if ((chkPerHoliCost.Checked == true)){
                txtPerHolidayCost.Focus();
                txtPerHolidayCost.ReadOnly = false;
            }else {
                txtPerHolidayCost.ReadOnly = true;
            }
        }

        private void btnAddNotes_Click(object sender, EventArgs e){
            BookingAddNotes();
        }


        /// <summary>
        /// Syncs the notes to the summary tab and opens the notes dialog for BookingNo. It writes
        /// the chosen text into the matching booking row, then saves, reloads and shows the stored
        /// notes on both tabs.
        /// </summary>
        public void BookingAddNotes()
        {
            descriptionTextBoxSummary.Text = descriptionTextBox.Text;
            txtGuestNotesSummary.Text = txtGuestNotes.Text;
            txtOwnerNotesSummary.Text = txtOwnerNotes.Text;
            txtMainNotesSummary.Text = txtMainNotes.Text;
            var strNotes = "";
            var strNotesType = "";
            var strisBooking = "";
            var strisOwner = "";
            var strisMain = "";
            var strisGuest = "";
            try{
                var bRefNo = BookingNo;
                
                // SelectOne returns a keyed collection of strings. An empty result leaves every
                // flag "", so no note column is changed.
                var selectedOne = FormBookingAddNotes.SelectOne(bRefNo);

                if ((selectedOne.Count > 0)){
                    strNotes = selectedOne["Notes"];
                    strNotesType = selectedOne["NotesType"];
                    strisBooking = selectedOne["isBooking"];
                    strisOwner = selectedOne["isOwner"];
                    strisMain = selectedOne["isMain"];
                    strisGuest = selectedOne["isGuest"];
                }

                tblBookingsTableAdapter.Fill(dB.tblBookings);

                foreach (DataRow dr in dB.tblBookings.Select("RefNo='" + bRefNo + "'")){
                    // Booking, guest and owner notes are exclusive and checked in that order.
                    // Maintenance notes are set separately whenever isMain is "True". The flags
                    // are compared as the text "True".
                    if ((strisBooking == "True")){
                        dr["BookingNote"] = strNotes;
                    }else if ((strisGuest == "True"))
                    {
                        dr["GuestNotes"] = strNotes;
                    }else if ((strisOwner == "True"))
                    {
                        dr["OwnerNotes"] = strNotes;
                    }
                    if ((strisMain == "True")){
                        dr["MaintenanceNotes"] = strNotes;
                    }
                }
                tblBookingsTableAdapter.Update(dB.tblBookings);
                // Reloading after Update makes the boxes show what the database holds. If no
                // booking matches, bookingRows[0] throws and the exception is only logged.
                tblBookingsTableAdapter.Fill(dB.tblBookings);
                var bookingRows = dB.tblBookings.Select("RefNo='" + bRefNo + "'");

                descriptionTextBox.Text = bookingRows[0]["BookingNote"].ToString();
                txtGuestNotes.Text = bookingRows[0]["GuestNotes"].ToString();
                txtOwnerNotes.Text = bookingRows[0]["OwnerNotes"].ToString();
                txtMainNotes.Text = bookingRows[0]["MaintenanceNotes"].ToString();
                descriptionTextBoxSummary.Text = descriptionTextBox.Text;
                txtGuestNotesSummary.Text = txtGuestNotes.Text;
                txtOwnerNotesSummary.Text = txtOwnerNotes.Text;
                txtMainNotesSummary.Text = txtMainNotes.Text;
                IsDirty = false;
            }
            catch (Exception exception){
                Log.Error(exception.ToString());
            }
        }

        /// <summary>
        /// Prompts for a new enquiry source. Cancel or an empty name returns. A name already found
        /// in the Description column is refused. Otherwise the source is inserted, the list is
        /// refilled so the combo box contains it, and it is selected.
        /// </summary>
        private void btnAddNewSource_Click(object sender, EventArgs e){
            try{
                string strSource = "";
                string txtPropName = "Please put Source Name.";

                string strPropName = "";

                if (Program.InputBox(txtPropName, ref strPropName) == DialogResult.OK)
                {
                    strSource = strPropName;
                }
                if (string.IsNullOrEmpty(strSource))
                    return;
                
                var rowPosition = tblEnumEnquirySourcesBindingSource.Find("Description", strSource);

                if ((rowPosition > -1)){
                    MessageBox.Show("You have entered same Source Name, Please Enter different Source Name", "Holiday Manager");

                    return;
                }
                var sourceTableAdapter = new tblEnumEnquirySourcesTableAdapter();
                sourceTableAdapter.Insert(strSource, Program.UserID, DateTime.Now, null, null);
                tblEnumEnquirySourcesTableAdapter.Fill(dB.tblEnumEnquirySources);
                cmbSource.Text = strSource;
            }
            catch (Exception exception)
            {
                Log.Error(exception.ToString());
            }
        }

        /// <summary>
        /// The dialog is modal. IsEdit is set once it closes, whatever the user did in it.
        /// </summary>
        private void btnGuestInformation_Click(object sender, EventArgs e){
            var formAdditionalGuestInfoNew = new FormAdditionalGuestInfoNew(lnkHolidayMakerRefNo.Text, bookingRefNoTextBox.Text);

            formAdditionalGuestInfoNew.ShowDialog();
            IsEdit = true;
        }

        /// <summary>
        /// Reads all three party boxes, counting a blank box as 0. For example, "2", "1" and ""
        /// give a total of 3. A non-numeric box is cleared and the method returns without updating
        /// the total.
        /// </summary>
        private void txtAdults_TextChanged(object sender, EventArgs e){
            decimal adult = 0;
            decimal child = 0;
            decimal infant = 0;

            if ((txtAdults.Text != "")){
                if (Program.IsNumeric(txtAdults.Text)){
                    adult = Convert.ToDecimal(txtAdults.Text);
                }else {
                    MessageBox.Show("Please insert valid number of adult.", "Holiday Manager");
                    txtAdults.Text = "";
                    return;
                }
            }

            if ((txtChildren.Text != "")){
                if (Program.IsNumeric(txtChildren.Text)){
                    child = Convert.ToDecimal(txtChildren.Text);
                }else {
                    MessageBox.Show("Please insert valid number of children.", "Holiday Manager");
                    txtChildren.Text = "";
                    return;
                }
            }

            if ((txtInfants.Text != "")){
                if (Program.IsNumeric(txtInfants.Text)){
                    infant = Convert.ToDecimal(txtInfants.Text);
                }else {
                    MessageBox.Show("Please insert valid number of infant.", "Holiday Manager");
                    txtInfants.Text = "";
                    return;
                }
            }

            txtTotalParty.Text = (adult + child + infant).ToString();
        }

        /// <summary>
        /// The summary dates are pushed to the booking-tab pickers first, so the booking date
        /// handler and both recalculations work from the new range.
        /// </summary>
        private void bookingFromDateTimePickerSummary_ValueChanged(object sender, EventArgs e){
            bookingFromDateTimePicker.Value = bookingFromDateTimePickerSummary.Value;
            bookingToDateTimePicker.Value = bookingToDateTimePickerSummary.Value;
            bookingDateTimePicker_ValueChanged(sender, e);
            ReCalculateTotal();
            CalculateDetails();
        }

        /// <summary>
        /// Each call uses a fresh GUID, so the summary grid shows only the rows written by this
        /// call. Ticked extras are saved with their money-routing and provider fields, reloaded,
        /// and bound through a DataView filtered on that GUID.
        /// </summary>
        private void ReCalculateTotal()
        {

            var bookingDetail = new tblTempBookingDetailsTableAdapter();
            var dataTable = new DB.tblTempBookingDetailsDataTable();
            bookingDetail.Fill(dataTable);
            var guid = Guid.NewGuid().ToString();

            foreach (DataGridViewRow row in tblBookingDetailsDataGridView.Rows){
                if ((Convert.ToBoolean(row.Cells["Include"].Value) == true)){
                    var tempBooking = dataTable.NewRow();
                    tempBooking["BookingRefNo"] = guid;
                    tempBooking["LineType"] = "Extra";
                    tempBooking["LineItem"] = row.Cells[0].Value.ToString();
                    if ((row.Cells["IsMoneyToHMakerDep"].Value.ToString() == "Y")){
                        tempBooking["ItemDescription"] = row.Cells[1].Value + " (" + row.Cells[2].Value + ")";
                    }else{
                        tempBooking["ItemDescription"] = row.Cells[1].Value.ToString();
                    }

                    tempBooking["Quantity"] = row.Cells["NumReq"].Value.ToString();
                    tempBooking["SellPricePrice"] = row.Cells["Price"].Value.ToString();
                    tempBooking["CreatedBy"] = Program.UserID;
                    tempBooking["CreatedDate"] = DateTime.Now;
                    if ((row.Cells["AdditionalDiscount"].Value == null)){
                        tempBooking["AdditionalDiscount"] = 0;
                    }else {
                        tempBooking["AdditionalDiscount"] = row.Cells["AdditionalDiscount"].Value.ToString();
                    }
                    tempBooking["Vat"] = row.Cells["VatAmount"].Value.ToString();
                    tempBooking["IsSurcharge"] = row.Cells["IsSurcharge"].Value.ToString();
                    tempBooking["HiddenExtra"] = row.Cells["IsHolidayCost"].Value.ToString();
                    tempBooking["IsMoneyToOwnerCom"] = row.Cells["IsMoneyToOwnerComm"].Value.ToString();
                    tempBooking["IsMoneyToOwnerNoCom"] = row.Cells["IsMoneyToOwnerNoComm"].Value.ToString();
                    tempBooking["IsMoneyToAgents"] = row.Cells["IsMoneyToAgent"].Value.ToString();
                    tempBooking["IsMoneyToMainProvs"] = row.Cells["IsMoneyToMainProv"].Value.ToString();
                    tempBooking["IsMoneyToHMakerDeposit"] = row.Cells["IsMoneyToHMakerDep"].Value.ToString();
                    tempBooking["MainProvidersRefNo"] = row.Cells["MainProviderRefNo"].Value.ToString();
                    dataTable.Rows.Add(tempBooking);
                }
            }
            bookingDetail.Update(dataTable);
            

            // Filling again after Update loads the saved rows back into the same table before the
            // view filters them.
            bookingDetail.Fill(dataTable);
            tblBookingDetailsDataGridViewSummary.DataSource = new DataView(dataTable, "BookingRefNo='" + guid + "'", null, DataViewRowState.CurrentRows);
        }
        
        /// <summary>
        /// Lets through one period (only if none is present yet), top-row digits (KeyValue 48–57),
        /// keypad digits (96–105), Back, Delete, Left and Right. Any other key press is suppressed.
        /// </summary>
        private void txtPerHolidayCost_KeyDown(object sender, KeyEventArgs e){
            bool result;
            
            if ((e.KeyCode == Keys.OemPeriod))
            {
                if ((txtPerHolidayCost.Text.IndexOf('.') != -1))
                {
                    result = false;
                }else
                {
                    result = true;
                }
            }else{
                result = ((e.KeyValue >= 48 && e.KeyValue <= 57) || (e.KeyValue >= 96 && e.KeyValue <= 105)
                          || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete
                          || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left);
            }

            if ((!result))
            {
                e.SuppressKeyPress = true;
            }
        }
        
        /// <summary>
        /// Same key filter as the per-holiday cost box, applied to the summary rent.
        /// </summary>
        private void txtRentSummary_KeyDown(object sender, KeyEventArgs e){
            bool result;
            
            if ((e.KeyCode == Keys.OemPeriod))
            {
                if ((txtRentSummary.Text.IndexOf('.') != -1))
                {
                    result = false;
                }else
                {
                    result = true;
                }
            }else{
                result = ((e.KeyValue >= 48 && e.KeyValue <= 57) || (e.KeyValue >= 96 && e.KeyValue <= 105)
                          || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete
                          || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left);
            }

            if ((!result))
            {
                e.SuppressKeyPress = true;
            }
        }

        
        /// <summary>
        /// Same key filter, applied to the discount.
        /// </summary>
        private void txtDiscount_KeyDown(object sender, KeyEventArgs e){
            bool result;
            
            if ((e.KeyCode == Keys.OemPeriod))
            {
                if ((txtDiscount.Text.IndexOf('.') != -1))
                {
                    result = false;
                }else
                {
                    result = true;
                }
            }else{
                result = ((e.KeyValue >= 48 && e.KeyValue <= 57) || (e.KeyValue >= 96 && e.KeyValue <= 105)
                          || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete
                          || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left);
            }

            if ((!result))
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Opens the holiday maker for viewing or editing, and refills the form from whatever the
        /// dialog returns.
        /// </summary>
        private void lnkHolidayMakerRefNo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e){
            if (lnkHolidayMakerRefNo.Text != ""){
                var h = FormHolidayMakerViewEdit.ShowHolidayMaker(lnkHolidayMakerRefNo.Text);
                PopulateHolidayMakerInfo(h);
            }
        }
        
        private void bookingFromDateTimePickerSummary_Enter(object sender, EventArgs e){
            
        }

        private void bookingFromDateTimePickerSummary_MouseEnter(object sender, EventArgs e){
            
        }

        private void bookingFromDateTimePickerSummary_MouseDown(object sender, MouseEventArgs e){
        }

        
        /// <summary>
        /// When the text lacks ".00" and RoundFigure is non-zero, RoundFigure is added and the int
        /// cast truncates toward zero. With RoundFigure 0.5, 123.40 becomes 123 and 123.60 becomes
        /// 124. Conversion errors leave the text unchanged.
        /// </summary>
        private void FractionToRound(){
            try{
                if ((!txtPerHolidayCost.Text.Contains(".00") && RoundFigure != 0)){
                    var first = (int)(Convert.ToDecimal(txtPerHolidayCost.Text) + RoundFigure);
                    txtPerHolidayCost.Text = first.ToString();
                }
            }
            catch (Exception ex){
                ex.ToString();
            }
        }

        
        /// <summary>
        /// Disposes the form's component container only on an explicit dispose, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

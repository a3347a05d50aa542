/*
 * Handles control events on the booking view and edit form. Most edits mark the booking dirty and
 * price-changed through the shared ValueChanged method, and some also bump change counters.
 * Summary controls are kept in step with the main ones. Ticking or unticking an extra in the
 * details grid adds, updates, marks inactive or deletes the matching dB.tblBookingDetails rows in
 * memory. The refund picker reloads tblBookings, marks the booking completed with the refund date
 * and notes, saves it through the adapter and logs an email-history entry. Changing the booking
 * dates recomputes the deposit and balance due dates, the night count and the rent.
 */
using System;
using System.Data;
using System.Web;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.AccessControl;
using Microsoft.Win32;
using log4net;
using VELVATO.DBTableAdapters;
using Microsoft.Reporting.WinForms;
using LinkLabel = System.Windows.Forms.LinkLabel;
using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using ComboBox = System.Windows.Forms.ComboBox;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewCellEventArgs = System.Windows.Forms.DataGridViewCellEventArgs;
using DataGridViewDataErrorContexts = System.Windows.Forms.DataGridViewDataErrorContexts;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using DateTimePicker = System.Windows.Forms.DateTimePicker;
using GroupBox = System.Windows.Forms.GroupBox;
using LinkLabelLinkClickedEventArgs = System.Windows.Forms.LinkLabelLinkClickedEventArgs;
using NumericUpDown = System.Windows.Forms.NumericUpDown;
using TextBox = System.Windows.Forms.TextBox;
namespace VELVATO
{
    public partial class FormBookingViewEdit : Form
    {
        private void txtGuestNotes_TextChanged(object sender, EventArgs e)
      {
            // Edits to the notes are passed to the form's TextChanged method only while IsAddNotes
            // is false, so typing in note-adding mode is not treated as a booking change.
            if (!IsAddNotes)
            {
            TextChanged(sender,e);
            }
        }

        private void descriptionTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!IsAddNotes)
            {
                TextChanged(sender, e);
            }
        }
     
        private void txtCardSurCharge_TextChanged(object sender, EventArgs e)
        {
            // Counts every text change, including changes made from code. The payment method
            // handler increments the same counter.
            countSurcharge++;
        }

        private void txtRentSummary_TextChanged(object sender, EventArgs e)
      {
            // Counts every change to the summary rent, including changes this handler makes to
            // itself.
            countChangedRent++;

            // Empty text becomes "0.00" and is selected, so the next keystroke replaces it. The
            // handler is detached first so that setting Text does not re-enter this method.
            if (txtRentSummary.Text == "")
            {
                txtRentSummary.TextChanged -= txtRentSummary_TextChanged;
                txtRentSummary.Text = "0.00";
                txtRentSummary.Select(0, 4);
            }
            // A lone "." becomes "0." with the caret after the point, so typing "." then "5" gives
            // "0.5".
            if (txtRentSummary.Text == ".")
            {
                txtRentSummary.TextChanged -= txtRentSummary_TextChanged;
                txtRentSummary.Text = "0.";
                txtRentSummary.Select(2, 0);
            }
            // Convert.ToDecimal throws on text that is not a number. When either rent box differs
            // from Rent, the summary value is copied to txtRent and the overridable fields are
            // reopened before the change is flagged.
            if (Rent != Convert.ToDecimal(txtRent.Text) || Rent != Convert.ToDecimal(txtRentSummary.Text))
            {
                txtRent.Text = txtRentSummary.Text;
                if (chkDisOverride.Checked)
                {
                    txtDiscount.ReadOnly = false;
                }
                if (chkRentOverride.Checked)
                {
                    txtRentSummary.ReadOnly = false;
                    txtRentSummary.Enabled = true;
                }

                ValueChanged(sender, e);
                IsPriceChange = true;
            }

            // Removing a handler that is not attached does nothing, so this pair leaves exactly
            // one subscription whether or not a branch above detached it.
            txtRentSummary.TextChanged -= txtRentSummary_TextChanged;
            txtRentSummary.TextChanged += txtRentSummary_TextChanged;
        }

        private void refundDateTimePicker_ValueChanged(object sender, EventArgs e)
      {
            // Acts only when the picker's check box is ticked; unticking it does nothing.
            if (refundDateTimePicker.Checked)
        {
          Program.ShowProgress("Saving.........");
          // Reloads tblBookings so that the status check and the update below work on current
          // rows.
          tblBookingsTableAdapter.Fill(dB.tblBookings);
          // dr[0] requires a row with this RefNo; an empty result throws IndexOutOfRangeException.
          var dr= dB.tblBookings.Select("RefNo='" + BookingRefNo + "'");
          // In effect this proceeds for every status except "Completed".
          if (dr[0]["BookingStatus"].ToString() != "Completed" || dr[0]["BookingStatus"].ToString()=="Full Paid")
            {
                // Pushes pending edits from the bound controls into the row before the refund
                // fields are written over it.
                tblBookingsBindingSource.EndEdit();
                foreach (
                    DataRow dr1 in dB.tblBookings.Select("RefNo='" + BookingRefNo + "'")) 
              {
                dr1["RefundedDate"] = refundDateTimePicker.Value.Date;
                dr1["RefundedNotes"] = txtRefundNotes.Text;
                const string bookingStatus = "Completed";
                dr1["BookingStatus"] = bookingStatus;
              }
              // Writes every pending change in dB.tblBookings, not just the refund fields.
              tblBookingsTableAdapter.Update(dB.tblBookings);
              Program.HideProgress();
              var oDb = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
                 // Records a "Change of booking status" entry with the holiday maker, property and
                 // booking references, the current user and the current time.
                 oDb.EmailHistoryR2(lnkHolidayMakerRefNo.Text, null, null, propertyRefNoTextBox.Text,
                    bookingRefNoTextBox.Text, null, null, "Change of booking status", null, Program.UserID,
                    DateTime.Now, null);
                // The refund is already saved, so the form is no longer dirty or in edit mode.
                IsDirty = false;
              IsEdit = false;
              IsRefund = true;
            }
            else
            {
                Program.HideProgress();
                Program.MBox("Please check booking status");
            }
            
        } 
      }
     

        private void tblBookingDetailsDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
      {
        // Totals are recalculated before the commit. CommitEdit then pushes the edited cell value
        // to the grid, so the check box value read below is the new one.
        CalculateTotal();
        tblBookingDetailsDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);

        // Only column 5, the select check box, is handled, and only for data rows; header cells
        // have RowIndex -1.
        if (e.ColumnIndex == 5 && e.RowIndex >= 0) //Select column
        {
          if (Convert.ToBoolean(tblBookingDetailsDataGridView[e.ColumnIndex, e.RowIndex].Value))
          {
            var dr =
              dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineItem ='" +
                                          tblBookingDetailsDataGridView[0, e.RowIndex].Value + "' ");
            // No detail row exists for this booking and line item yet, so a new "Extra" row is
            // built from the grid cells.
            if (dr.Length == 0)
            {
              var drdbd = dB.tblBookingDetails.NewRow();
              drdbd["BookingRefNo"] = bookingRefNoTextBox.Text;
              drdbd["LineType"] = "Extra";
              drdbd["LineItem"] = tblBookingDetailsDataGridView[0, e.RowIndex].Value.ToString();
             // Deposit items append column 2 in brackets; description "X" with column 2 "Y" gives
             // "X (Y)".
             if (tblBookingDetailsDataGridView["IsMoneyToHMakerDep", e.RowIndex].Value.ToString() == "Y")
             {
                 drdbd["ItemDescription"] = tblBookingDetailsDataGridView[1, e.RowIndex].Value.ToString()+ " ("+ tblBookingDetailsDataGridView[2, e.RowIndex].Value.ToString()+")";
             }
             else
             {
                 drdbd["ItemDescription"] = tblBookingDetailsDataGridView[1, e.RowIndex].Value.ToString();
             }
              drdbd["Quantity"] = tblBookingDetailsDataGridView["NumReq", e.RowIndex].Value;
              drdbd["SellPricePrice"] = tblBookingDetailsDataGridView[4, e.RowIndex].Value.ToString();
              drdbd["CreatedBy"] = Program.UserID;
              drdbd["CreatedDate"] = DateTime.Now;
              // A null discount cell is stored as 0.
              if (tblBookingDetailsDataGridView["AdditionalDiscount", e.RowIndex].Value == null)
              {
                  drdbd["AdditionalDiscount"] = 0;
              }
              else
              {
                  drdbd["AdditionalDiscount"] = tblBookingDetailsDataGridView["AdditionalDiscount", e.RowIndex].Value.ToString();
              }
              drdbd["Vat"] = tblBookingDetailsDataGridView["VatAmount", e.RowIndex].Value.ToString();
              drdbd["IsSurcharge"] = tblBookingDetailsDataGridView["IsSurcharge", e.RowIndex].Value.ToString();
              drdbd["HiddenExtra"] = tblBookingDetailsDataGridView["IsHolidayCost", e.RowIndex].Value.ToString();
              // When the status combo is at index 2, the row is marked "NewE". Its description is
              // added to the comma-terminated NewEExtra list, so two items give "A,B,".
              // ExtraNewEItem keeps only the latest description.
              if (cmbStatus.SelectedIndex == 2) // New Extras
              {
                drdbd["Status"] = "NewE";
                NewEExtra = NewEExtra + drdbd["ItemDescription"].ToString() + ",";
                ExtraNewEItem = drdbd["ItemDescription"].ToString();
              }
              else
              {
                drdbd["Status"] = "New";
              }
              drdbd["IsMoneyToOwnerCom"] = tblBookingDetailsDataGridView["IsMoneyToOwnerCom", e.RowIndex].Value.ToString();
              drdbd["IsMoneyToOwnerNoCom"] = tblBookingDetailsDataGridView["IsMoneyToOwnerNoCom", e.RowIndex].Value.ToString();
              drdbd["IsMoneyToAgents"] = tblBookingDetailsDataGridView["IsMoneyToAgents", e.RowIndex].Value.ToString();
              drdbd["IsMoneyToMainProvs"] = tblBookingDetailsDataGridView["IsMoneyToMainProvs", e.RowIndex].Value.ToString();
              drdbd["IsMoneyToHMakerDeposit"] = tblBookingDetailsDataGridView["IsMoneyToHMakerDep", e.RowIndex].Value.ToString();
              drdbd["MainProvidersRefNo"] = tblBookingDetailsDataGridView["MainProvidersRefNo", e.RowIndex].Value.ToString();
              // The row is added to the dataset only; nothing is written to the database here.
              dB.tblBookingDetails.Rows.Add(drdbd);
            }
            else
            {
              // For an existing row, only the price, quantity, status, hidden flag and
              // money-routing fields are refreshed. The description, discount, VAT and surcharge
              // stay as they were.
              var drbd = dr[0];
              drbd["SellPricePrice"] = tblBookingDetailsDataGridView[4, e.RowIndex].Value.ToString();
              drbd["Quantity"] = Convert.ToDecimal(tblBookingDetailsDataGridView["NumReq", e.RowIndex].Value);
              if (cmbStatus.SelectedIndex == 2) // New Extras
              {
                drbd["Status"] = "NewE";
                NewEExtra = NewEExtra + tblBookingDetailsDataGridView[1, e.RowIndex].Value.ToString() + ",";
                ExtraNewEItem = tblBookingDetailsDataGridView[1, e.RowIndex].Value.ToString();
              }
              else
              {
                drbd["Status"] = "New";
              }
              drbd["HiddenExtra"] = tblBookingDetailsDataGridView["IsHolidayCost", e.RowIndex].Value.ToString();
              drbd["IsMoneyToOwnerCom"] = tblBookingDetailsDataGridView["IsMoneyToOwnerCom", e.RowIndex].Value.ToString();
              drbd["IsMoneyToOwnerNoCom"] = tblBookingDetailsDataGridView["IsMoneyToOwnerNoCom", e.RowIndex].Value.ToString();
              drbd["IsMoneyToAgents"] = tblBookingDetailsDataGridView["IsMoneyToAgents", e.RowIndex].Value.ToString();
              drbd["IsMoneyToMainProvs"] = tblBookingDetailsDataGridView["IsMoneyToMainProvs", e.RowIndex].Value.ToString();
              drbd["IsMoneyToHMakerDeposit"] = tblBookingDetailsDataGridView["IsMoneyToHMakerDep", e.RowIndex].Value.ToString();
              drbd["MainProvidersRefNo"] = tblBookingDetailsDataGridView["MainProvidersRefNo", e.RowIndex].Value.ToString();
            }
          }
          
          else
          {
            // When the box is unticked and status is not 0, rows are kept as reversals rather than
            // deleted.
            if (status != 0)
            {
              var dr =
                dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineItem ='" +
                                            tblBookingDetailsDataGridView[0, e.RowIndex].Value + "' ");

              foreach (DataRow item in dr)
              {
                ExtraInActiveItem = item["ItemDescription"].ToString();
                // Single quotes are doubled for the Select filter, so "Kid's pack" is matched as
                // 'Kid''s pack'. If several rows match, invNo ends up with the invoice of the last
                // item that has a match.
                var dritem = dB.tblInvoiceDetails.Select("InvDescription='" + ExtraInActiveItem.Replace("'", "''") + "'");
                if (dritem.Length != 0) 
                {
                    invNo = dritem[0]["InvoiceNo"].ToString();
                }
                item["BookingRefNo"] = bookingRefNoTextBox.Text;
                item["LineType"] = "Extra";
                item["LineItem"] = tblBookingDetailsDataGridView[0, e.RowIndex].Value.ToString();
                item["SellPricePrice"] = tblBookingDetailsDataGridView[4, e.RowIndex].Value.ToString();
                // The quantity is negated from TotalQuantity, so 3 becomes -3 and cancels the
                // earlier quantity.
                item["Quantity"] = -Convert.ToDecimal(tblBookingDetailsDataGridView["TotalQuantity", e.RowIndex].Value);
                item["Status"] = "Inactive";
                InActiveTotalExtra = InActiveTotalExtra + item["ItemDescription"].ToString()+",";
                // IsInactive is raised only for status 1 or 2, not for other non-zero values.
                if (status == 2 || status == 1)
                {
                  IsInactive = true;
                }
              }
            }
            else
            {
              var dr =
                dB.tblBookingDetails.Select("BookingRefNo='" + BookingRefNo + "' AND LineItem ='" +
                                            tblBookingDetailsDataGridView[0, e.RowIndex].Value + "' ");

              foreach (DataRow item in dr)
              {
                // DataRow.Delete removes a row that was only added and marks a loaded row for
                // deletion on the next adapter update.
                item.Delete(); //Delete the row
              }
            }
          }
          // Every change to the select column, ticked or unticked, flags the booking as changed.
          IsDirty = true;
          ValueChanged(sender, e);
          IsPriceChange = true;
        }
      }

        private void paymentMethodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex -1 means nothing is selected. The surcharge counter is still
            // incremented in that case.
            if (paymentMethodComboBox.SelectedIndex != -1)
            {
                IsDirty = true;
                ValueChanged(sender, e);
                IsPriceChange = true;
            }
            countSurcharge++;
  
        }

        private void tblBookingDetailsDataGridViewSummary_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            IsDirty = true;
            ValueChanged(sender, e);
            IsPriceChange = true;
        }

        private void bookingDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors the main date pickers into the summary pickers, keeping the date part only.
            bookingFromDateTimePickerSummary.Value = bookingFromDateTimePicker.Value.Date;
            bookingToDateTimePickerSummary.Value = bookingToDateTimePicker.Value.Date;
            //DepositOfDueDate
            var depositOfdate =
            Program.SystemSetups.FindBySystemKeyName("DEPOSIT_OF_DAYS")["SystemKeyValue"].ToString();
            // A missing DEPOSIT_OF_DAYS value defaults to -1, which makes the due date yesterday,
            // so the branch below sets it to today.
            if (string.IsNullOrEmpty(depositOfdate))
            { depositOfdate = "-1"; }
            // The number of days the start date has moved from oldBookingFrom.
            TimeSpan a = bookingFromDateTimePicker.Value.Date - oldBookingFrom;
            DateTime dueDate = DateTime.Today.AddDays(Convert.ToDouble(depositOfdate));
           
            // With a setting of 7 and a start moved 3 days later, the due date is today plus 10. A
            // start moved earlier gives today plus 7. A negative setting gives today.
            if (dueDate < DateTime.Today)
            {
                depositofDueDateDateTimePicker.Value = DateTime.Today;
            }
            else if (a.Days > 0)
            {
                depositofDueDateDateTimePicker.Value = dueDate.AddDays(a.Days);
            }   
            else
            {
                depositofDueDateDateTimePicker.Value = dueDate;
            }
            //BalanceofDueDate
            var fullPad = Program.SystemSetups.FindBySystemKeyName("FULL_PAID_DAYS")["SystemKeyValue"].ToString();
            if (string.IsNullOrEmpty(fullPad))
            { fullPad = "0"; }
            // The balance is due FULL_PAID_DAYS before the start; a start 42 days ahead with a
            // setting of 30 gives 12 days ahead, and a past result is raised to today.
            DateTime fullPaid = bookingFromDateTimePicker.Value.Date.AddDays(-Convert.ToDouble(fullPad));


            if (fullPaid < DateTime.Today)
            {
                balanceofDueDateDateTimePicker.Value = DateTime.Today;
            }
            else
            {
                balanceofDueDateDateTimePicker.Value = fullPaid;
            }
            //Nights
            TimeSpan n = (bookingToDateTimePicker.Value.Date - (bookingFromDateTimePicker.Value.Date));
            // Nights are the whole days between the two dates. The count is negative if the end
            // date is before the start date.
            txtNights.Text = n.Days.ToString();

            // Rent is recalculated only after the night count has been written.
            CalculateRent();
            IsDirty = true;
            ValueChanged(sender, e);
            IsPriceChange = true;
            // IsDateChange is set in addition to the usual change flags.
            IsDateChange = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

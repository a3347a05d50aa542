/*
 * Fills, saves and closes the care, cleaning and maintenance part of the booking form, and adds a
 * rounding helper and disposal. The two "use property" handlers load the property maintenance
 * table, look for a row for the current property that is flagged as maintenance provider or
 * caretaker, and copy its reference, company and notes into the text boxes, or clear them when no
 * row is flagged. Both handlers set IsMainTenance, the shared flag for unsaved changes. Saving
 * writes nine cleaner, maintenance and caretaker fields into the booking row matching BookingRefNo
 * and clears the flag, and closing prompts to save only while the flag is set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELVATO.DBTableAdapters;

namespace VELVATO
{
    /// <summary>
    /// Care, Cleaning & Maintenance tab of the booking form.
    /// </summary>
    public partial class FormBookingViewEdit : Form
    {
        #region Maintenance / Save

        private void btnUsePropMain_Click(object sender, EventArgs e)
        {
            // The whole table is filled on every click and then filtered in memory by property
            // reference; single quotes are doubled so a reference containing an apostrophe still
            // forms a valid filter expression.
            VELVATO.DBTableAdapters.tblPropertyMaintenanceTableAdapter tblPropertyMaintenanceTableAdapter = new tblPropertyMaintenanceTableAdapter();
            DB.tblPropertyMaintenanceDataTable tblPropertyMaintenance = new DB.tblPropertyMaintenanceDataTable();
            tblPropertyMaintenanceTableAdapter.Fill(tblPropertyMaintenance);
            String sMain = "";

            foreach (DataRow drM in tblPropertyMaintenance.Select("PropertyRefNo='" + propertyRefNoTextBox.Text.Replace("'", "''") + "'"))
            {
                sMain = drM["PropMain"].ToString();
                // The flag is compared as text, so only a value whose string form is "True"
                // counts, and the break keeps the first matching row.
                if (sMain == "True")
                {
                    txtPropMainRefNo.Text = drM["MainProvRefNo"].ToString();
                    txtPropMainName.Text = drM["CompanyName"].ToString();
                    txtPropMainNotes.Text = drM["Notes"].ToString();
                    break;
                }
            }

            // When nothing matched, sMain still holds the last row's value, or stays empty if the
            // property has no rows. For example, two rows both "False" leave sMain as "False", so
            // the fields are cleared.
            if (sMain != "True")
            {
                txtPropMainRefNo.Text = "";
                txtPropMainName.Text = "";
                txtPropMainNotes.Text = "";
            }

            // Set even when the fields were cleared, so closing the form will still offer to save.
            IsMainTenance = true;
        }

        private void btnUsePropCare_Click(object sender, EventArgs e)
        {
            VELVATO.DBTableAdapters.tblPropertyMaintenanceTableAdapter tblPropertyMaintenanceTableAdapter = new tblPropertyMaintenanceTableAdapter();
            DB.tblPropertyMaintenanceDataTable tblPropertyMaintenance = new DB.tblPropertyMaintenanceDataTable();
            tblPropertyMaintenanceTableAdapter.Fill(tblPropertyMaintenance);
            String sCare = "";

            foreach (DataRow drC in tblPropertyMaintenance.Select("PropertyRefNo='" + propertyRefNoTextBox.Text.Replace("'", "''") + "'"))
            {
                // Same search as the maintenance handler, but on the caretaker column; the
                // reference still comes from MainProvRefNo.
                sCare = drC["PropCareTaker"].ToString();
                if (sCare == "True")
                {
                    txtPropCareRefNo.Text = drC["MainProvRefNo"].ToString();
                    txtPropCareName.Text = drC["CompanyName"].ToString();
                    txtPropCareNotes.Text = drC["Notes"].ToString();
                    break;
                }
            }

            if (sCare != "True")
            {
                txtPropCareRefNo.Text = "";
                txtPropCareName.Text = "";
                txtPropCareNotes.Text = "";
            }

            IsMainTenance = true;
        }

        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            Program.ShowProgress("Saving maintenance…");

            DataRow[] rows;
            // Expects a booking with this RefNo to already be loaded in dB.tblBookings, because
            // rows[0] has no fallback; a null BookingRefNo is matched as an empty string.
            rows = dB.tblBookings.Select("RefNo='" + (BookingRefNo ?? "").Replace("'", "''") + "'");
            rows[0]["PropClean"] = txtPropCleanerRefNo.Text;
            rows[0]["PropCleanName"] = txtPropCleanerName.Text;
            rows[0]["PropCleanNotes"] = txtPropCleanerNotes.Text;
            rows[0]["PropMain"] = txtPropMainRefNo.Text;
            rows[0]["PropMainName"] = txtPropMainName.Text;
            rows[0]["PropMainNotes"] = txtPropMainNotes.Text;
            rows[0]["PropCaretaker"] = txtPropCareRefNo.Text;
            rows[0]["PropCaretakerName"] = txtPropCareName.Text;
            rows[0]["PropCaretakerNotes"] = txtPropCareNotes.Text;

            // Update sends every pending change in tblBookings, not just this row.
            tblBookingsTableAdapter.Update(dB.tblBookings);

            IsMainTenance = false;

            btnSaveMain.Enabled = false;

            Program.HideProgress();
        }

        private void btnCloseMain_Click(object sender, EventArgs e)
        {
            // Yes repeats the save steps without disabling the save button, No closes without
            // saving, and Cancel returns and leaves the form open.
            if (IsMainTenance)
            {
                DialogResult dr = MessageBox.Show("There are unsaved changes, do you want to save?",
                    "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    Program.ShowProgress("Saving maintenance…");

                    DataRow[] rows;
                    rows = dB.tblBookings.Select("RefNo='" + (BookingRefNo ?? "").Replace("'", "''") + "'");
                    rows[0]["PropClean"] = txtPropCleanerRefNo.Text;
                    rows[0]["PropCleanName"] = txtPropCleanerName.Text;
                    rows[0]["PropCleanNotes"] = txtPropCleanerNotes.Text;
                    rows[0]["PropMain"] = txtPropMainRefNo.Text;
                    rows[0]["PropMainName"] = txtPropMainName.Text;
                    rows[0]["PropMainNotes"] = txtPropMainNotes.Text;
                    rows[0]["PropCaretaker"] = txtPropCareRefNo.Text;
                    rows[0]["PropCaretakerName"] = txtPropCareName.Text;
                    rows[0]["PropCaretakerNotes"] = txtPropCareNotes.Text;

                    tblBookingsTableAdapter.Update(dB.tblBookings);

                    IsMainTenance = false;

                    Program.HideProgress();
                }
                else if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }
        #endregion

        /// <summary>
        /// Fractioning the total amount.
        /// </summary>
        private void FractionToRound()
        {
            try
            {
                // Runs only when the text lacks ".00" and RoundFigure is nonzero. For example,
                // "120.40" with RoundFigure 1 gives 121.40, and the int cast truncates it to
                // "121".
                if (!(System.Convert.ToString(txtPerHolidayCost.Text)).Contains(".00") && RoundFigure != 0)
                {
                    int r = (int)((System.Convert.ToDecimal(txtPerHolidayCost.Text)) + RoundFigure);
                    txtPerHolidayCost.Text = r.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as text that is not a number, is swallowed, so the box keeps
                // its value.
                ex.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only on an explicit dispose, before the base
            // form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

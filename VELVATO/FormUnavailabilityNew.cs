/*
 * Records a new unavailability period for one property, held against a holiday maker, a
 * maintenance provider or an owner, in the single tblAvailabilities row that the parameterised
 * constructors add to the bound data set. Load sets both date pickers to the schedule date and
 * fills the owner-property list. Only then does it hook the "unavailable for" combo, so changes to
 * that combo made earlier raise no search dialogs. Picking a party fills txtRefNo and txtName and
 * marks the form dirty. SaveUnavailability validates the dates, can refuse a range that clashes
 * with bookings, stamps a generated reference on the row, writes it to the database and logs
 * history. FormClosing offers to save and to generate system events.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELVATO.DBProcTableAdapters;
using System.Collections.Generic;

namespace VELVATO
{
    public partial class FormUnavailabilityNew : Form
    {
        /// <summary>
        /// Set only when the "unavailable for" choice changes and cleared by a completed save;
        /// FormClosing reads it to decide whether to prompt.
        /// </summary>
        private bool IsDirty;
        private bool IsSaved;

        /// <summary>
        /// Last owner resolved by the constructor or an owner lookup; stays unchanged when a lookup
        /// matches no row.
        /// </summary>
        string OwnerRefNo = "";
        string OwnerName = "";
        string PropRefNo;
        DateTime ScheduleDate;
        /// <summary>
        /// Each value holds the owner reference at index 0 and the name at index 1; the constructor
        /// keeps the last entry it iterates.
        /// </summary>
        Dictionary<string, string[]> SelectedOwner;

        public FormUnavailabilityNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form for a property and date with one blank availability row to edit.
        /// </summary>
        public FormUnavailabilityNew(string propRefNo, DateTime scheduleDate)
        {
            InitializeComponent();
            PropRefNo = propRefNo;
            ScheduleDate = scheduleDate;
            tblAvailabilitiesBindingSource.AddNew();
        }

        /// <summary>
        /// Opens the form with the owner already chosen, and locks the type combo on "Owner". This
        /// runs before Load hooks that combo's handler, so no lookup is triggered.
        /// </summary>
        public FormUnavailabilityNew(string property, DateTime scheduleDate, Dictionary<string, string[]> selectedOwner)
        {
            InitializeComponent();
            PropRefNo = property;
            ScheduleDate = scheduleDate;
            SelectedOwner = selectedOwner;
            tblAvailabilitiesBindingSource.AddNew();

            propertyRefNoTextBox.Text = PropRefNo;
            foreach (KeyValuePair<string, string[]> kvp in selectedOwner)
            {
                txtRefNo.Text = OwnerRefNo = kvp.Value[0].ToString(); // kept for cmbOwners_SelectedIndexChanged, which the owners' fill on Load raises
                txtName.Text = OwnerName = kvp.Value[1].ToString();
            }
            cmbUnavailableFor.Text = "Owner";
            cmbUnavailableFor.Enabled = false;
        }

        private void FormUnavailabilityNew_Load(object sender, EventArgs e)
        {            
            foreach (Binding b in BindingContext[tblAvailabilitiesBindingSource].Bindings) b.Control.Handle.ToString(); // Mono binds a hidden control only once it has a handle (.NET binds them all)
            // Both pickers start equal, so ValueChanged shows 0 nights until the end date is
            // moved.
            unAvailableFromDateTimePicker.Value = ScheduleDate;
            unAvailableToDateTimePicker.Value = ScheduleDate;
            // "Auto" tells FormClosing that no reference has been shown for this record yet.
            availabilityRefNoTextBox.Text = "Auto";
            // Filling the list selects an owner, which raises cmbOwners_SelectedIndexChanged and
            // can overwrite txtRefNo and txtName.
            getOwnerPropertyTableAdapter.Fill(dBProc.GetOwnerProperty);
            getOwnerPropertyBindingSource.Sort = "OwnerName";
            // Hooked here rather than in the designer, so that the constructor's preset text and
            // the initial fill do not open search dialogs.
            cmbUnavailableFor.SelectedIndexChanged += cmbUnavailableFor_SelectedIndexChanged;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Index 0 is holiday maker, 1 is maintenance provider and 2 is owner. Indexes 0 and 1 open
        /// a modal search, and an empty result leaves the current reference and name in place.
        /// </summary>
        private void cmbUnavailableFor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbUnavailableFor.SelectedIndex == 0)
            {
                cmbOwners.Visible = false;
                Dictionary<string, string> search = FormSearchHolidayMaker.SelectOne();

                if (search.Count > 0)
                {
                    txtRefNo.Text = search["RefNo"];
                    txtName.Text = search["HolidayMakerName"];
                }
            }

            if (cmbUnavailableFor.SelectedIndex == 2)
            {
                // With more than one owner row for the property, the list is filtered to that
                // property and shown so the user can choose. Otherwise the single matching row, or
                // the last of several, supplies the owner.
                if (dBProc.GetOwnerProperty.Select(@"RefNo='" + PropRefNo + "'").Length > 1)
                {
                    getOwnerPropertyBindingSource.Filter = "RefNo='" + PropRefNo + "'";
                    cmbOwners.Visible = true;

                    foreach (DataRow dr in dBProc.GetOwnerProperty.Select(@"OwnerRefNo='" + cmbOwners.SelectedValue + "'"))
                    {
                        OwnerRefNo = dr["OwnerRefNo"].ToString();
                        OwnerName = dr["OwnerName"].ToString();
                    }

                }
                else
                {
                    foreach (DataRow dr in dBProc.GetOwnerProperty.Select(@"RefNo='" + PropRefNo + "'"))
                    {
                        OwnerRefNo = dr["OwnerRefNo"].ToString();
                        OwnerName = dr["OwnerName"].ToString();
                    }
                }

                txtRefNo.Text = OwnerRefNo;
                txtName.Text = OwnerName;
            }

            if (cmbUnavailableFor.SelectedIndex == 1)
            {
                cmbOwners.Visible = false;
                Dictionary<string, string> search = FormSearchMaintenanceProvider.SelectOne();

                if (search.Count > 0)
                {
                    txtRefNo.Text = search["RefNo"];
                    txtName.Text = search["CompanyName"];
                }
            }

            // Any change of type counts as unsaved, even if the search was cancelled.
            IsDirty = true;
        }

        private void btnUnavailable_Click(object sender, EventArgs e)
        {
            SaveUnavailability();
        }

        private void SaveUnavailability()
        {
            // Pushes pending edits from bound controls, whose date bindings update only on
            // validation.
            this.Validate();

            DateTime dateFrom = unAvailableFromDateTimePicker.Value;
            DateTime dateTo = unAvailableToDateTimePicker.Value;

            // An empty reference means no party has been chosen yet.
            if (txtRefNo.Text.Trim() == "")
            {
                MessageBox.Show("Select unavailable for.", "Holiday Manager");
                cmbUnavailableFor.Focus();
                return;
            }

            // Equal picker values would give zero nights.
            if (dateTo == dateFrom)
            {
                MessageBox.Show("Select at least one night.", "Holiday Manager");
                return;
            }

            if (dateTo < dateFrom)
            {
                MessageBox.Show("Date of unavailable to cannot be less than date of unavailable from.", "Holiday Manager");                
                return;
            }

            // web booking sync pull if enabled
            if (System.Convert.ToBoolean(((System.Data.DataRow)Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_SYNC_ENABLED"))["SystemKeyValue"]))
            {
                // Runs before the clash check below, so that check queries data after the pull.
                WebBookingSync.Pull(false);
            }

            // When overwrite is off, bookings for the property and range are fetched. Only the
            // first returned row is tested: anything but "CANCELLED" (compared in upper case)
            // aborts the save.
            if (System.Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_ISOVERWRITE")["SystemKeyValue"]) == false)
            {
                // query for checking current bookings
                this.getAvailabilityTableAdapter.Fill(dBProc.GetAvailability, PropRefNo, dateFrom, dateTo);
                if (dBProc.GetAvailability.Rows.Count > 0)
                {
                    if (dBProc.GetAvailability.Rows[0]["IsBooking"].ToString().ToUpper() != "CANCELLED")
                    {
                        MessageBox.Show("The property cannot be set unavailable in the given timespan", "Holiday Manager");
                        return;
                    }
                }
            }

            Program.ShowProgress("Saving unavailability information..");

            // Set before the bindings write back, so the row receives status "Active" and the
            // property reference.
            unavailabilityStatusTextBox.Text = "Active";

            propertyRefNoTextBox.Text = PropRefNo;

            foreach (Binding b in BindingContext[tblAvailabilitiesBindingSource].Bindings) b.WriteValue(); // as .NET's EndEdit does (Mono's takes no values from the controls)
            // Commits the row that AddNew started in the constructor.
            this.tblAvailabilitiesBindingSource.EndEdit();

            string aCodePrefix = "U";
            DateTime currentDate = DateTime.Now;
            string stringDateWithFormat;
            string nextIDNumber;
            string availabilityRefNo;

            // The reference is "U", the four-digit current year, a slash and the next ID padded to
            // four digits: an ID of 7 gives "0007". PadLeft never truncates, so an ID of 12345
            // keeps all five digits.
            stringDateWithFormat = aCodePrefix + currentDate.ToString("yyyy") + "/";
            nextIDNumber = new QueriesTableAdapter().GetNextAvailableID(stringDateWithFormat).ToString();
            availabilityRefNo = stringDateWithFormat + nextIDNumber.PadLeft(4, '0');

            // Row 0 is the row the constructor added; the loops below find it again by this new
            // reference.
            dB.tblAvailabilities.Rows[0]["RefNo"] = availabilityRefNo;
            dB.tblAvailabilities.Rows[0]["CreatedDate"] = DateTime.Now;
            dB.tblAvailabilities.Rows[0]["CreatedBy"] = Program.UserID;
            dB.tblAvailabilities.Rows[0]["UnAvailableFor"] = cmbUnavailableFor.Text;

            // Only one of these three loops writes anything: index 0 stores the party in
            // HolidaymakerRefNo, index 2 in OwnerRefNo and index 1 in MaintenRefNo.
            foreach (DataRow dR in dB.tblAvailabilities.Rows)
            {
                if (cmbUnavailableFor.SelectedIndex==0)
                {
                    if (dR["RefNo"].ToString() == availabilityRefNo)
                    {
                        dR["HolidaymakerRefNo"] = txtRefNo.Text;
                    }
                } 
            }

            foreach (DataRow dR in dB.tblAvailabilities.Rows)
            {
                if (cmbUnavailableFor.SelectedIndex == 2)
                {
                    if (dR["RefNo"].ToString() == availabilityRefNo)
                    {
                        dR["OwnerRefNo"] = txtRefNo.Text;
                    }
                }
            }

            foreach (DataRow dR in dB.tblAvailabilities.Rows)
            {
                if (cmbUnavailableFor.SelectedIndex == 1)
                {
                    if (dR["RefNo"].ToString() == availabilityRefNo)
                    {
                        dR["MaintenRefNo"] = txtRefNo.Text;
                    }
                }
            }

            // web booking sync push if enabled
            if (System.Convert.ToBoolean(((System.Data.DataRow)Program.SystemSetups.FindBySystemKeyName("WEBBOOKING_SYNC_ENABLED"))["SystemKeyValue"]))
            {
                // The push happens before the local database update below and uses the row's typed
                // fields.
                var __avR = (DB.tblAvailabilitiesRow)dB.tblAvailabilities.Rows[0];
                WebBookingSync.Push(__avR.RefNo, __avR.PropertyRefNo, __avR.UnAvailableFrom, __avR.UnAvailableTo, false, true, true);
            }

            // Count of rows written, used below to choose the result message.
            int count = this.tblAvailabilitiesTableAdapter.Update(dB.tblAvailabilities);            

            int ok = 0;

            // EmailHistoryR2 takes the party reference in a different argument slot per type:
            // first for a holiday maker, third for a maintenance provider and second for an owner.
            if (cmbUnavailableFor.SelectedIndex == 0)
            {
                new QueriesTableAdapter().EmailHistoryR2(
                txtRefNo.Text, null, null, propertyRefNoTextBox.Text, null, null, null, "New Unavailable period", 
                availabilityRefNo, Program.UserID, DateTime.Now, null);
            }

            if (cmbUnavailableFor.SelectedIndex == 1)
            {
                new QueriesTableAdapter().EmailHistoryR2(
                null, null, txtRefNo.Text, propertyRefNoTextBox.Text, null, null, null, "New Unavailable period",
                availabilityRefNo, Program.UserID, DateTime.Now, null);
            }

            if (cmbUnavailableFor.SelectedIndex == 2)
            {
                new QueriesTableAdapter().EmailHistoryR2(
                null, txtRefNo.Text, null, propertyRefNoTextBox.Text, null, null, null, "New Unavailable period",
                availabilityRefNo, Program.UserID, DateTime.Now, null);
            }

            // With web saving off, ok is 1, so only the local count decides the message.
            if (Convert.ToBoolean(Program.SystemSetups.FindBySystemKeyName("IS_SAVE_WEB")["SystemKeyValue"]))
            {
                ok = Program.SaveToWeb_tblAvailability(availabilityRefNo);
            }
            else
            {
                ok = 1;
            }

            Program.HideProgress();

            // Any zero result, including a local count of 0, produces the "web update failed"
            // message.
            if (count > 0 && ok > 0)
            {
                Program.MBox("Availability information saved successfully.");
            }
            else
            {
                Program.MBox("Availability information saved locally, but web update failed.");
            }
            
            IsDirty = false;
            IsSaved = true;
        }

        private void FormUnavailabilityNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                // Yes saves and then offers system events, No closes without saving, and Cancel
                // keeps the form open.
                DialogResult dResult = MessageBox.Show("There are unsaved changes, do you want to save?",
                    "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dResult == DialogResult.Yes)
                {
                    SaveUnavailability();
                    // Reloads the whole table from the database to find the record by the
                    // reference shown in availabilityRefNoTextBox.
                    DBTableAdapters.tblAvailabilitiesTableAdapter tblAvailabilitiesTableAdapter = new DBTableAdapters.tblAvailabilitiesTableAdapter();
                    DB.tblAvailabilitiesDataTable dataTable = new DB.tblAvailabilitiesDataTable();
                    tblAvailabilitiesTableAdapter.Fill(dataTable);
                    var op = dataTable.Select("RefNo='" + availabilityRefNoTextBox.Text + "'");

                    if (MessageBox.Show("Do you want to generate System Events?",
                        "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Events are raised only for an active record. A maintenance provider's
                        // name and reference go in earlier parameter slots than those of the other
                        // two types.
                        if (op.Length > 0 && op[0]["UnavailabilityStatus"].ToString() == "Active")
                        {
                            if (cmbUnavailableFor.SelectedIndex == 1)
                            {
                                SystemEvents.NewEvents("New Booking - Unavailable", propertyRefNoTextBox.Text, null, null, txtName.Text, txtRefNo.Text, null, null, availabilityRefNoTextBox.Text, null);
                            }
                            else
                            {
                                SystemEvents.NewEvents("New Booking - Unavailable", propertyRefNoTextBox.Text, null, null, null, null, txtName.Text, txtRefNo.Text, availabilityRefNoTextBox.Text, null);
                            }
                        }

                        MessageBox.Show("Generating System Events", "Holiday Manager");                        
                    }
                    // If the save returned early on a validation message, IsDirty is still true
                    // and the close is cancelled.
                    e.Cancel = IsDirty;

                    
                }
                else if (dResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            else if (availabilityRefNoTextBox.Text!="Auto")
            {
                // Reached when nothing is unsaved but a reference other than "Auto" is shown, so
                // system events can still be offered.
                DBTableAdapters.tblAvailabilitiesTableAdapter tblAvailabilitiesTableAdapter = new DBTableAdapters.tblAvailabilitiesTableAdapter();
                DB.tblAvailabilitiesDataTable dataTable = new DB.tblAvailabilitiesDataTable();
                tblAvailabilitiesTableAdapter.Fill(dataTable);
                var op = dataTable.Select("RefNo='" + availabilityRefNoTextBox.Text + "'");

                if (MessageBox.Show("Do you want to generate System Events?",
                    "Holiday Manager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (op[0]["UnavailabilityStatus"].ToString() == "Active")
                    {
                        if (cmbUnavailableFor.SelectedIndex == 1)
                        {
                            SystemEvents.NewEvents("New Booking - Unavailable", propertyRefNoTextBox.Text, null, null, txtName.Text, txtRefNo.Text, null, null, availabilityRefNoTextBox.Text, null);
                        }
                        else
                        {
                            SystemEvents.NewEvents("New Booking - Unavailable", propertyRefNoTextBox.Text, null, null, null, null, txtName.Text, txtRefNo.Text, availabilityRefNoTextBox.Text, null);
                        }
                    }

                    MessageBox.Show("Generating System Events", "Holiday Manager");
                }
                // IsDirty is false in this branch, so the close always proceeds.
                e.Cancel = IsDirty;
            }
        }

        /// <summary>
        /// Runs on the initial fill as well as on user choice. With a single owner row it only
        /// copies the stored owner into the text boxes.
        /// </summary>
        private void cmbOwners_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dBProc.GetOwnerProperty.Select(@"RefNo='" + PropRefNo + "'").Length > 1)
            {
                getOwnerPropertyBindingSource.Filter = "RefNo='" + PropRefNo + "'";
                cmbOwners.Visible = true;

                foreach (DataRow dr in dBProc.GetOwnerProperty.Select(@"OwnerRefNo='" + cmbOwners.SelectedValue + "'"))
                {
                    OwnerRefNo = dr["OwnerRefNo"].ToString();
                    OwnerName = dr["OwnerName"].ToString();
                }
            }

            txtRefNo.Text = OwnerRefNo;
            txtName.Text = OwnerName;
        }

        private void unAvailableFromDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Uses only the date parts, so the time of day never changes the count: from the 10th
            // to the 13th gives 3 nights. Both pickers share this handler.
            TimeSpan TotalNights = unAvailableToDateTimePicker.Value.Date - unAvailableFromDateTimePicker.Value.Date;
            this.txtNights.Text = TotalNights.Days.ToString();
        }

    }
}

/*
 * Shows a grid of report definitions, takes an optional date range and an optional record
 * selection, and opens a report viewer window when a link in the grid's first column is clicked.
 * The Load handler fills the typed dataset: the report list is filtered to "General" rows, and the
 * property-ownership table is kept in memory for later owner-to-property lookups. The record
 * selection comes back from FormSelectRecords.SelectOne and is stored in a dictionary field until
 * a link is clicked. The click handler turns that dictionary into comma-separated lists of
 * single-quoted IDs, one list per record kind, and passes them with the dates to a viewer chosen
 * by the clicked row's position. The hover handlers show a fixed description for the same row
 * positions in a text box and hide it when the pointer leaves a cell.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

namespace VELVATO
{
    public partial class FormGeneralReport : Form
    {
        /// <summary>
        /// Holds the last selection from FormSelectRecords.SelectOne. In each value array, index 0
        /// is the record kind that the click handler compares against "Owner", "HolidayMaker",
        /// "Property" or "Maintenance Provider", and index 1 is the ID that gets quoted into the
        /// lists. The Property report also reads index 3. The field starts as an empty dictionary,
        /// so ticking chkRecords without selecting anything gives empty ID lists rather than an
        /// error.
        /// </summary>
        private Dictionary<String, String[]> OwnersAllTogether =new Dictionary<String, String[]>();   
        /// <summary>
        /// Recomputed at the start of every grid click and handed to the viewer forms. Both stay
        /// null when no date range is requested.
        /// </summary>
        DateTime? dateFrom;
        DateTime? dateTo;

        public FormGeneralReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This functionality shows the Selecting records sub-form with the collection of the arrays in Records 0=COL,1=ID
        /// </summary>        
        private void btnSelectRecords_Click(object sender, EventArgs e)
        {
            // Assigning the dialog's result replaces the whole field, so a second selection
            // discards the first instead of adding to it. The dictionary is only read later, when
            // a report link is clicked while chkRecords is ticked.
            OwnersAllTogether = FormSelectRecords.SelectOne();
        }

        private void FormGeneralReport_Load(object sender, EventArgs e)
        {
            // Must be filled before the Cleaner report link is used: that branch expands each
            // selected owner into property IDs by calling Select on this in-memory table. Against
            // an unfilled table every owner would look like it owns nothing.
            this.tblPropertyOwnershipsTableAdapter.Fill(this.dB.tblPropertyOwnerships);
            this.tblEnumEnquirySourcesTableAdapter.Fill(this.dB.tblEnumEnquirySources);
            // The filter is set on the binding source, so only the grid view is limited to
            // 'General' rows and the table itself keeps every row. The row indices tested in the
            // click and hover handlers count positions among these visible rows only.
            this.tblReportModuleBindingSource.Filter = "ReportType = 'General'";
            // ClearBeforeFill is true in the designer, so each fill replaces the table's rows
            // rather than appending duplicates.
            this.tblReportModuleTableAdapter.Fill(this.dB.tblReportModule);          
        }

        /// <summary>
        /// handles click event of all the report layout columns and displays the required report layout
        /// </summary>
        private void tblReportModuleDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // These three lists live at method scope because several branches write them. Only the
            // Extras branch (row 7) passes all three on, and the Owner Booking, Arrivals and
            // Detailed Arrivals branches (rows 8 to 10) pass OwnerString.
            String OwnerString = String.Empty, HolidayMakerString = String.Empty, PropertyString = String.Empty;
            // Acts as a "something already appended" flag for the list building: 0 means the next
            // ID is written with no leading comma. A click has only one RowIndex, so at most one
            // branch below runs, and count is 0 when that branch starts. Some branches set it to 1
            // and others keep incrementing it; only the test against zero matters.
            int count = 0;
            //check whether user wants to specify a date range
            if (chkDateRange.Checked)
            {
                // .Date drops the time of day, so the viewers get midnight values; for example
                // 14:30 on 10/05 becomes 10/05 00:00. The pickers are read only when the range box
                // is ticked, so their values are ignored otherwise.
                dateFrom = fromDateTimePicker.Value.Date;
                dateTo = toDateTimePicker.Value.Date;
            }
            else
            {
                // Null is what reaches the viewers when no range is wanted.
                dateFrom = null;
                dateTo = null;
            }

            // This comparison on nullable DateTime is false whenever either side is null, so an
            // unticked range never shows the message. With from 10/05 and to 09/05 the message
            // appears and no viewer opens; equal dates are accepted.
            if (dateFrom > dateTo)
            {
                MessageBox.Show("Invalid date range.", "Holiday Manager");
                return;
            }
            //Owner Reports layout details
            if (e.ColumnIndex == 0 && e.RowIndex == 0)
            {
                // Owner report, row 0. With chkRecords ticked, every selected entry must be an
                // owner. OwnerIDs and OwnerString are built identically, and only OwnerIDs is
                // passed on.
                String OwnerIDs = string.Empty;
                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<String, String[]> owners in OwnersAllTogether)
                    {
                        // The first entry of another kind aborts the whole click, even if owners
                        // were already collected. Selecting two owners and a property therefore
                        // opens nothing.
                        if (owners.Value[0].ToString() != "Owner")
                        {
                            MessageBox.Show("Please select owner records.", "Holiday Manager");
                            return;
                        }
                        else
                        {
                            if (count == 0)
                            {
                                // For a selection of owners A and B, the first pass writes "'A'"
                                // and the second (count now 1) gives "'A','B'".
                                OwnerIDs = "'" + owners.Value[1].ToString() + "'";
                                OwnerString = "'" + owners.Value[1].ToString() + "'";
                            }
                            else
                            {
                                OwnerIDs = OwnerIDs + ",'" + owners.Value[1].ToString() + "'";
                                OwnerString = OwnerString + ",'" + owners.Value[1].ToString() + "'";
                            }

                            count = 1;
                            HolidayMakerString = "";
                            PropertyString = "";
                        }
                    }
                }
                else
                {
                    // Without chkRecords the owner list is empty. Any stored selection is ignored.
                    OwnerIDs = "";
                    OwnerString = "";
                }

                FormReportLayout newForm = new FormReportLayout(dateFrom, dateTo, OwnerIDs);
                // Show is modeless and a new form is built on every click, so clicking the same
                // link twice opens two independent viewer windows.
                newForm.Show();
            }
            //Holidaymaker Reports layout details
            if (e.ColumnIndex == 0 && e.RowIndex == 1)
            {
                // Holidaymaker report, row 1. It follows the owner branch's rules: only
                // "HolidayMaker" entries are allowed, any other kind aborts with a message, and
                // the IDs are quoted and comma-joined in dictionary enumeration order.
                String CustIDs = string.Empty;

                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<String, String[]> customer in OwnersAllTogether)
                    {
                        if (customer.Value[0].ToString() != "HolidayMaker")
                        {
                            MessageBox.Show("Please select holidaymaker records.", "Holiday Manager");
                            return;
                        }
                        else
                        {
                            if (count == 0)
                            {
                                CustIDs = "'" + customer.Value[1].ToString() + "'";
                                HolidayMakerString = "'" + customer.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                CustIDs = CustIDs + ",'" + customer.Value[1].ToString() + "'";
                                HolidayMakerString = HolidayMakerString + ",'" + customer.Value[1].ToString() + "'";
                                count = count + 1;
                            }

                            OwnerString = "";
                            PropertyString = "";
                        }
                    }
                }
                else
                {
                    CustIDs = "";
                    HolidayMakerString = "";
                }

                FormReportHolidaymakerLayout newForm = new FormReportHolidaymakerLayout(dateFrom, dateTo, CustIDs);
                newForm.Show();
            }
            //Property Reports layout details
            if (e.ColumnIndex == 0 && e.RowIndex == 2)
            {
                // Property report, row 2. FetchCol is built in parallel with PropIDs from index 3
                // of each entry, joined by commas without quotes. For entries P1 with x and P2
                // with y, the result is PropIDs "'P1','P2'" and FetchCol "x,y".
                String PropIDs = string.Empty;
                String FetchCol = string.Empty;

                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<String, String[]> Properties in OwnersAllTogether)
                    {
                        if (Properties.Value[0].ToString() != "Property")
                        {
                            MessageBox.Show("Please select property records.", "Holiday Manager");
                            return;
                        }
                        else
                        {
                            if (count == 0)
                            {
                                PropIDs = "'" + Properties.Value[1].ToString() + "'";
                                // Property entries must have at least four elements. A shorter
                                // array throws IndexOutOfRangeException here and nothing opens.
                                FetchCol = Properties.Value[3].ToString();
                                PropertyString = "'" + Properties.Value[1].ToString() + "'";
                            }
                            else
                            {
                                PropIDs = PropIDs + ",'" + Properties.Value[1].ToString() + "'";
                                FetchCol = FetchCol + "," + Properties.Value[3].ToString() + "";
                                PropertyString = PropertyString + ",'" + Properties.Value[1].ToString() + "'";
                            }
                            count = 1;
                            OwnerString = "";
                            HolidayMakerString = "";
                        }
                    }
                }
                else
                {
                    PropIDs = "";
                    FetchCol = "";
                    PropertyString = "";
                }

                FormReportLayoutProperty newForm = new FormReportLayoutProperty(dateFrom, dateTo, PropIDs, FetchCol);
                newForm.Show();
            }
            //Holidaymaker Specific Booking Reports layout details
            if (e.ColumnIndex == 0 && e.RowIndex == 3)
            {
                // Booking report, row 3. Unlike rows 0 to 2, entries of other kinds are skipped
                // silently instead of aborting. Property and holidaymaker IDs go into two separate
                // lists.
                String PropIDs = string.Empty;
                String Ids = string.Empty;

                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<String, String[]> ForReport in OwnersAllTogether)
                    {
                        if (ForReport.Value[0].ToString() == "Property")
                        {
                            if (count == 0)
                            {
                                PropIDs = "'" + ForReport.Value[1].ToString() + "'";
                            }
                            else
                            {
                                // count is shared by both kinds, so a non-zero count does not
                                // prove that this list already has an item; the empty test decides
                                // whether a comma goes first. Selecting holidaymaker H1 then
                                // property P1 leaves count at 1 when P1 arrives, and PropIDs
                                // becomes "'P1'" rather than ",'P1'".
                                PropIDs = PropIDs == string.Empty ? "'" + ForReport.Value[1].ToString() + "'" : PropIDs + ",'" + ForReport.Value[1].ToString() + "'";
                            }

                            count = 1;
                        }
                        else if (ForReport.Value[0].ToString() == "HolidayMaker")
                        {
                            if (count == 0)
                            {
                                Ids = "'" + ForReport.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                // The same empty test covers the reverse order: property first,
                                // then holidaymaker, still gives a clean "'H1'".
                                Ids = Ids == string.Empty ? "'" + ForReport.Value[1].ToString() + "'" : Ids + ",'" + ForReport.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                    }
                }
                else
                {
                    PropIDs = "";
                    Ids = "";
                }

                FormReportLayoutBooking Bookingfrm = new FormReportLayoutBooking(dateFrom, dateTo, PropIDs, Ids);
                Bookingfrm.Show();
            }
            //Property Specific  Property Management Date 
            if (e.ColumnIndex == 0 && e.RowIndex == 4)
            {
                // Property management dates report, row 4. Only property entries are used and
                // every other kind is ignored.
                String PropIDs = string.Empty;

                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<String, String[]> Pro in OwnersAllTogether)
                    {
                        if (Pro.Value[0].ToString() == "Property")
                        {
                            if (count == 0)
                            {
                                PropIDs = "'" + Pro.Value[1].ToString() + "'";
                            }
                            else
                            {
                                // No empty test is needed in this branch, because count changes
                                // only on property entries here, so a non-zero count means PropIDs
                                // already holds an ID.
                                PropIDs = PropIDs + ",'" + Pro.Value[1].ToString() + "'";
                            }

                            count = 1;
                        }
                    }
                }
                else
                {
                    PropIDs = "";
                }

                FormReportModulePropertyDates newForm = new FormReportModulePropertyDates(dateFrom, dateTo, PropIDs);
                newForm.Show();
            }
            //Property Specific  Report Module Maintenance Task 
            if (e.ColumnIndex == 0 && e.RowIndex == 5)
            {
                // Maintenance task report, row 5. Property and maintenance provider IDs are
                // collected into separate lists, with the same empty test guarding against the
                // shared count.
                string PropIDs = string.Empty, MpIDs = string.Empty;

                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<String, String[]> MX in OwnersAllTogether)
                    {
                        if (MX.Value[0].ToString() == "Property")
                        {
                            if (count == 0)
                            {
                                PropIDs = "'" + MX.Value[1].ToString() + "'";
                            }
                            else
                            {
                                PropIDs = PropIDs == string.Empty ? "'" + MX.Value[1].ToString() + "'" : PropIDs + ",'" + MX.Value[1].ToString() + "'";
                            }
                            count = 1;
                        }
                        else if (MX.Value[0].ToString() == "Maintenance Provider")
                        {
                            if (count == 0)
                            {
                                MpIDs = "'" + MX.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                MpIDs = MpIDs == string.Empty ? "'" + MX.Value[1].ToString() + "'" : MpIDs + ",'" + MX.Value[1].ToString() + "'";
                            }
                            count = 1;
                        }
                    }
                }
                else
                {
                    PropIDs = "";
                    MpIDs = "";
                }

                FormReportModuleMaintenanceTasks newForm = new FormReportModuleMaintenanceTasks(dateFrom, dateTo, PropIDs, MpIDs);
                newForm.Show();
            }
            //Cleaner 
            if (e.ColumnIndex == 0 && e.RowIndex == 6)
            {
                // Cleaner report, row 6. Selected owners are expanded into the IDs of the
                // properties they own and merged with directly selected properties into PropID.
                // Holidaymaker and maintenance provider IDs get their own lists.
                String CheckForCount = "";
                String PropID = string.Empty;
                String HID = string.Empty;
                String CID = string.Empty;
                String MpID = string.Empty;
                String OwnerID = string.Empty;
                int OwnerPropCount = 0;

                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<String, String[]> Pro in OwnersAllTogether)
                    {
                        if (Pro.Value[0].ToString() == "Owner")
                        {
                            if (count == 0)
                            {                                
                                OwnerID = Pro.Value[1].ToString();
                                // The filter string matches OwnerRefNo against the selected ID in
                                // the table filled at load. The number of matching rows picks the
                                // switch case, and the same Select is run again below to read the
                                // PropertyRefNo values.
                                OwnerPropCount = dB.tblPropertyOwnerships.Select("OwnerRefNo='" + OwnerID + "'").Length;

                                switch (OwnerPropCount)
                                {
                                    // An owner with no ownership rows adds nothing to PropID and
                                    // only sets the marker that is checked after the loop.
                                    case 0:
                                        CheckForCount = "1";
                                        break;
                                    case 1:
                                        // With exactly one row the loop runs once. PropID is empty
                                        // at this point because nothing has been appended yet, so
                                        // plain assignment is enough.
                                        foreach (DataRow Propertys in dB.tblPropertyOwnerships.Select("OwnerRefNo='" + OwnerID + "'"))
                                        {
                                            PropID = "'" + Propertys["PropertyRefNo"].ToString() + "'";
                                        }
                                        break;
                                    default:
                                        // For owner O1 owning P1 and P2, this loop yields
                                        // "'P1','P2'".
                                        foreach (DataRow Propertys in dB.tblPropertyOwnerships.Select("OwnerRefNo='" + OwnerID + "'"))
                                        {
                                            if (PropID == string.Empty)
                                                PropID = "'" + Propertys["PropertyRefNo"].ToString() + "'";
                                            else
                                                PropID = PropID + ",'" + Propertys["PropertyRefNo"].ToString() + "'";
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                // Later owners append to whatever PropID already holds. An owner
                                // with properties sets the marker back to "0" and an owner with
                                // none sets it to "1", so the last owner processed decides its
                                // value.
                                OwnerID = Pro.Value[1].ToString();
                                OwnerPropCount = dB.tblPropertyOwnerships.Select("OwnerRefNo='" + OwnerID + "'").Length;

                                switch (OwnerPropCount)
                                {
                                    case 0:
                                        CheckForCount = "1";
                                        break;
                                    case 1:
                                        CheckForCount = "0";
                                        foreach (DataRow Propertys in dB.tblPropertyOwnerships.Select("OwnerRefNo='" + OwnerID + "'"))
                                        {
                                            // For example, if PropID is already "'P9'" and this
                                            // owner owns P1, the result is "'P9','P1'".
                                            PropID = PropID == string.Empty ? "'" + Propertys["PropertyRefNo"].ToString() + "'" : PropID + ",'" + Propertys["PropertyRefNo"].ToString() + "'";
                                        }
                                        break;
                                    default:
                                        CheckForCount = "0";
                                        foreach (DataRow Propertys in dB.tblPropertyOwnerships.Select("OwnerRefNo='" + OwnerID + "'"))
                                        {
                                            PropID = PropID == string.Empty ? "'" + Propertys["PropertyRefNo"].ToString() + "'" : PropID + ",'" + Propertys["PropertyRefNo"].ToString() + "'";
                                        }
                                        break;
                                }
                            }
                            count = 1;
                        }
                        else if (Pro.Value[0].ToString() == "Property")
                        {
                            if (count == 0)
                            {
                                PropID = "'" + Pro.Value[1].ToString() + "'";
                            }
                            else
                            {
                                // Directly selected properties join the same list as the
                                // owner-derived ones. A property that is both selected and owned
                                // by a selected owner therefore appears twice.
                                PropID = PropID == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : PropID + ",'" + Pro.Value[1].ToString() + "'";
                            }
                            count = 1;
                        }
                        else if (Pro.Value[0].ToString() == "HolidayMaker")
                        {
                            if (count == 0)
                            {
                                HID = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                HID = HID == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : HID + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                        else if (Pro.Value[0].ToString() == "Maintenance Provider")
                        {
                            if (count == 0)
                            {
                                MpID = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                MpID = MpID == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : MpID + ",'" + Pro.Value[1].ToString() + "'";
                            }
                            count = 1;
                        }
                    }

                    // Applies only when the marker is still "1" and no property ID was gathered at
                    // all. Selecting only owner O, who owns nothing, sends "1" as PropID instead
                    // of an empty string.
                    if (CheckForCount == "1" && PropID == string.Empty)
                    {
                        PropID = "1";
                    }
                }
                else
                {
                    // MpID keeps its empty initial value here, so all three ID arguments are empty
                    // without chkRecords.
                    PropID = "";
                    HID = "";
                }

                // The date values and three of the lists are passed on. An owner only influences
                // the report through the properties it was expanded into.
                FormReportModuleCleaner newForm = new FormReportModuleCleaner(dateFrom, dateTo, PropID, HID, MpID);
                newForm.Show();
            }
            //Extra Records Layout Details
            if (e.ColumnIndex == 0 && e.RowIndex == 7)
            {
                // Extras report, row 7. This branch fills the three method-scope lists directly:
                // owners, holidaymakers and properties, each joined with the empty-test pattern.
                // Other kinds are ignored.
                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<String, String[]> Pro in OwnersAllTogether)
                    {
                        if (Pro.Value[0].ToString() == "Owner")
                        {
                            if (count == 0)
                            {
                                OwnerString = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                OwnerString = OwnerString == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : OwnerString + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                        else if (Pro.Value[0].ToString() == "HolidayMaker")
                        {
                            if (count == 0)
                            {
                                HolidayMakerString = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                HolidayMakerString = HolidayMakerString == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : HolidayMakerString + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                        else if (Pro.Value[0].ToString() == "Property")
                        {
                            if (count == 0)
                            {
                                PropertyString = "'" + Pro.Value[1].ToString() + "'";
                            }
                            else
                            {
                                PropertyString = PropertyString == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : PropertyString + ",'" + Pro.Value[1].ToString() + "'";
                            }
                            count = 1;
                        }
                    }
                }
                else
                {
                    PropertyString = "";
                    HolidayMakerString = "";
                    // Resetting is redundant in effect, because nothing earlier in this click has
                    // written these strings. They are already empty here.
                    OwnerString = "";
                }

                // The three lists are passed as the owner, holidaymaker and property filters, in
                // that order.
                FormReportLayoutBookingExtras newForm = new FormReportLayoutBookingExtras(dateFrom, dateTo, OwnerString, HolidayMakerString, PropertyString);
                newForm.Show();
            }
            //Owner Specific Booking Reports Layout
            if (e.ColumnIndex == 0 && e.RowIndex == 8)
            {
                String CheckForCount = "";
                String PropIDs = string.Empty;
                String OwnerIDs = string.Empty;
                String HIDs = string.Empty;
                String MPIDs = string.Empty;

                // Owner booking report, row 8. Owners go into the method-scope OwnerString, and
                // properties and holidaymakers into local lists, using the same comma rules as
                // above.
                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<String, String[]> Pro in OwnersAllTogether)
                    {
                        if (Pro.Value[0].ToString() == "Owner")
                        {
                            if (count == 0)
                            {
                                OwnerString = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                OwnerString = OwnerString == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : OwnerString + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                        else if (Pro.Value[0].ToString() == "Property")
                        {
                            if (count == 0)
                            {
                                PropIDs = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                PropIDs = PropIDs == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : PropIDs + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                        else if (Pro.Value[0].ToString() == "HolidayMaker")
                        {
                            if (count == 0)
                            {
                                HIDs = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                HIDs = HIDs == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : HIDs + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                        else if (Pro.Value[0].ToString() == "Maintenance Provider")
                        {
                            if (count == 0)
                            {
                                MPIDs = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                MPIDs = MPIDs + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                    }

                    if (CheckForCount == "1")
                    {
                        PropIDs = "1";
                    }
                }
                else
                {
                    // OwnerString is not reset here, but it is still empty because no other branch
                    // ran on this click.
                    PropIDs = "";
                    HIDs = "";
                }

                // The owner list comes from the shared OwnerString filled in this branch, not from
                // the local OwnerIDs.
                FormReportLayoutOwnerBooking newForm = new FormReportLayoutOwnerBooking(dateFrom, dateTo, OwnerString, PropIDs, HIDs);
                newForm.Show();
            }

            //Arrivals and Departures Booking Reports Layout
            if (e.ColumnIndex == 0 && e.RowIndex == 9)
            {
                String CheckForCount = "";
                String PropIDs = string.Empty;
                String OwnerIDs = string.Empty;
                String HIDs = string.Empty;
                String MPIDs = string.Empty;

                // Arrivals and departures report, row 9. It repeats the row 8 collection unchanged
                // and passes the same three lists to a different viewer.
                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<String, String[]> Pro in OwnersAllTogether)
                    {
                        if (Pro.Value[0].ToString() == "Owner")
                        {
                            if (count == 0)
                            {
                                OwnerString = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                OwnerString = OwnerString == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : OwnerString + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                        else if (Pro.Value[0].ToString() == "Property")
                        {
                            if (count == 0)
                            {
                                PropIDs = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                PropIDs = PropIDs == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : PropIDs + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                        else if (Pro.Value[0].ToString() == "HolidayMaker")
                        {
                            if (count == 0)
                            {
                                HIDs = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                HIDs = HIDs == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : HIDs + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                        else if (Pro.Value[0].ToString() == "Maintenance Provider")
                        {
                            if (count == 0)
                            {
                                MPIDs = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                MPIDs = MPIDs + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                    }

                    if (CheckForCount == "1")
                    {
                        PropIDs = "1";
                    }
                }
                else
                {
                    PropIDs = "";
                    HIDs = "";
                }

                FormReportLayoutArrivalsDepartures newForm = new FormReportLayoutArrivalsDepartures(dateFrom, dateTo, OwnerString, PropIDs, HIDs);
                newForm.Show();
            }

            //More Detailed Arrivals and Departures report
            if (e.ColumnIndex == 0 && e.RowIndex == 10)
            {
                String CheckForCount = "";
                String PropIDs = string.Empty;
                String OwnerIDs = string.Empty;
                String HIDs = string.Empty;
                String MPIDs = string.Empty;

                // Detailed arrivals and departures report, row 10. Owners, properties and
                // holidaymakers are collected exactly as in rows 8 and 9.
                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<String, String[]> Pro in OwnersAllTogether)
                    {
                        if (Pro.Value[0].ToString() == "Owner")
                        {
                            if (count == 0)
                            {
                                OwnerString = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                OwnerString = OwnerString == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : OwnerString + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                        else if (Pro.Value[0].ToString() == "Property")
                        {
                            if (count == 0)
                            {
                                PropIDs = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                PropIDs = PropIDs == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : PropIDs + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                        else if (Pro.Value[0].ToString() == "HolidayMaker")
                        {
                            if (count == 0)
                            {
                                HIDs = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                HIDs = HIDs == string.Empty ? "'" + Pro.Value[1].ToString() + "'" : HIDs + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                        else if (Pro.Value[0].ToString() == "Maintenance Provider")
                        {
                            if (count == 0)
                            {
                                MPIDs = "'" + Pro.Value[1].ToString() + "'";
                                count = 1;
                            }
                            else
                            {
                                MPIDs = MPIDs + ",'" + Pro.Value[1].ToString() + "'";
                                count = count + 1;
                            }
                        }
                    }

                    if (CheckForCount == "1")
                    {
                        PropIDs = "1";
                    }
                }
                else
                {
                    PropIDs = "";
                    HIDs = "";
                }
                FormReportLayoutDetailedArrivalsDepartures newForm = new FormReportLayoutDetailedArrivalsDepartures(dateFrom, dateTo, OwnerString, PropIDs, HIDs);
                newForm.Show();
            }

            //New Booking Report Layout
            if (e.ColumnIndex == 0 && e.RowIndex == 11)
            {
                // Rows 11 to 13 take only the date range. Any record selection is ignored for
                // them, even with chkRecords ticked.
                FormReportLayoutNewBooking BookingRPTfrm = new FormReportLayoutNewBooking(dateFrom, dateTo);
                BookingRPTfrm.Show();
            }

            //New Extras Report
            if (e.ColumnIndex == 0 && e.RowIndex == 12)
            {
                FormReportLayoutNewExtras Extrafrm = new FormReportLayoutNewExtras(dateFrom, dateTo);
                Extrafrm.Show();
            }

            //Extra Count Report
            if (e.ColumnIndex == 0 && e.RowIndex == 13)
            {
                FormReportLayoutExtraCount Extrafrm = new FormReportLayoutExtraCount(dateFrom, dateTo);
                Extrafrm.Show();
            }

            //Key Code Report
            if (e.ColumnIndex == 0 && e.RowIndex == 14)
            {
                // Rows 14 to 17 open their forms with no arguments, so neither the date range nor
                // the selection reaches them.
                FormReportModuleKeyCodes newForm = new FormReportModuleKeyCodes();
                newForm.Show();
            }

            //Owner Detail Report
            if (e.ColumnIndex == 0 && e.RowIndex == 15)
            {
                FormReportModuleNewCustomer newForm = new FormReportModuleNewCustomer();
                newForm.Show();
            }

            //Cleaner Allocation Report
            if (e.ColumnIndex == 0 && e.RowIndex == 16)
            {
                FormReportModulePMAllocation newForm = new FormReportModulePMAllocation();
                newForm.Show();
            }

            //Total Extras Report
            if (e.ColumnIndex == 0 && e.RowIndex == 17)
            {
                FormReportModuleTotalExtras newForm = new FormReportModuleTotalExtras();
                newForm.Show();
            }
        }

        /// <summary>
        /// enales and disables the select records button base on wether the checkbox is checked or not
        /// </summary>
        private void chkRecords_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRecords.Checked)
            {
                // The selection button is usable only while the box is ticked. Unticking it does
                // not clear a stored selection; the click handler just ignores it while unticked.
                btnSelectRecords.Enabled = true;
            }
            else
            {
                btnSelectRecords.Enabled = false;
            }
        }

        /// <summary>
        /// enales and disables the datetime pickers base on wether the checkbox is checked or not
        /// </summary>
        private void chkDateRange_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDateRange.Checked)
            {
                // The pickers start disabled in the designer and are enabled together. Their
                // values only matter at click time, when chkDateRange is read again.
                fromDateTimePicker.Enabled = true;
                toDateTimePicker.Enabled = true;
            }
            else
            {
                fromDateTimePicker.Enabled = false;
                toDateTimePicker.Enabled = false;
            }
        }

        /// <summary>
        /// enales and disables the checkboxes base on wether the checkbox is checked or not
        /// </summary>
        private void chkAddiCriteria_CheckedChanged(object sender, EventArgs e)
        {                        
            // Enables or disables the holidaymaker and booking boxes together with this one. The
            // designer starts all three hidden and the two sub-boxes disabled.
            if (chkAddiCriteria.Checked)
            {
                chkHMaker.Enabled = true;
                chkBooking.Enabled = true;
            }
            else
            {
                chkHMaker.Enabled = false;
                chkBooking.Enabled = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult is also set to Cancel in the designer. Close ends the form
            // whether it was opened with Show or ShowDialog.
            Close();
        }

        /// <summary>
        /// display the report description on the text box
        /// </summary>
        private void tblReportModuleDataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Fires for every pointer move over any cell, including the column header, whose
            // RowIndex is -1. No branch matches -1, so the box then shows whatever text it held
            // last, which is empty on first use.
            txtReportDes.Visible = true;

            // Descriptions are keyed by displayed row position, using the same numbering as the
            // click handler. Sorting the grid or changing which rows the filter lets through
            // changes both the description shown and the viewer opened for a row.
            if (e.RowIndex == 0)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nA report of owners with their contact details and date they were added.";
            }
            else if (e.RowIndex == 1)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nA report showing holidaymaker information and their holiday history.\r Can be used for producing marketing and brochure lists.";
            }
            else if (e.RowIndex == 2)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nA property report with the date they were added and relevant property information.";
            }
            else if (e.RowIndex == 3)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nA booking report showing the bookings for a selected date period, or that were made during a selected date period.";
            }
            else if (e.RowIndex == 4)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nA report providing full information on the property management dates setup for each property.";
            }
            else if (e.RowIndex == 5)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nA report providing agent with detailed information on any maintenance tasks they have created, along with the current status and invoices raised.";
            }
            else if (e.RowIndex == 6)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nA cleaner report showing the guest information for bookings that are taking place within a selected date period.";
            }
            else if (e.RowIndex == 7)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nA report that provides a breakdown and total of the extras generated during a selected time period.";
            }
            else if (e.RowIndex == 8)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nFormatted and customised booking report to provide owners with booking information for their properties." +
                                    "Includes owner notes, booking status and numbers and types of guests.";
            }
            else if (e.RowIndex == 9)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nAn alternative, more simplified report to the standard Booking report." +
                                    "This report is designed for the Agent to use and displays the Agent booking notes, along with details of the booking and party details.";
            }
            else if (e.RowIndex == 10)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nA more detailed Arrivals and Departures report, containing information on the maintenance companies linked to a property in addition to the Arrival and Departure information.";
            }
            else if (e.RowIndex == 11)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nAlternative Booking Report layout containing a list of bookings grouped by the property cleaner assigned to the property. The report contains relevant guest information, along with maintenance and guest notes.";
            }
            else if (e.RowIndex == 12)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nAn alternative Extras Report layout containing a detailed list of the number of extras provided for each booking.";
            }
            else if (e.RowIndex == 13)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nThis report contains an analysis of the total number of extras provided. This can be filtered by Extra type in addition to the normal date range and record search.";
            }
            else if (e.RowIndex == 14)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nThis report is a simple key code report, which is picking up the property name and the Notes 2 field from the property screen. Can be used for Alarm codes, key codes, or any other pertinent information you need to access/print on a regular basis.";
            }
            else if (e.RowIndex == 15)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nPrintable Owner Report showing the owner and property information, along with more in depth information about the property setup. The report is filterable by owner surname.";
            }
            else if (e.RowIndex == 16)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nAlternative cleaner report showing the bookings grouped by property with the default cleaner and any alternative allocated cleaners assigned for specific bookings.";
            }
            else if (e.RowIndex == 17)
            {
                txtReportDes.Text = "Report Description : \r\n\r\nThis is an alternative analysis report, which displays the total number of extras available for current properties. It can be useful report to manage stock numbers and analyse extra information.";
            }
        }

        /// <summary>
        /// restore the report description textbox's visibility to false as a user moves out of the cell
        /// </summary>
        private void tblReportModuleDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Moving from one cell to the next fires this leave before the next cell's move event,
            // which makes the box visible again. It therefore stays hidden only after the pointer
            // leaves the cells.
            txtReportDes.Visible = false;
        }
    }
}

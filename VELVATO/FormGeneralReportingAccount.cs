/*
 * Lists the rows of tblReportModule whose ReportType is 'Account' in a grid. When the user clicks
 * a report's name cell, it opens that report's layout form, passing an optional date range and
 * optional comma-separated lists of quoted record values. The load handler fills the typed dataset
 * and then filters the binding source. The check boxes enable the date pickers and the
 * record-selection button, and the selection button stores the dictionary from
 * FormSelectRecords.SelectOne in a field that the click handler reads later. The layout form is
 * chosen only by the clicked row's position, and the hover handlers show and hide a matching
 * description.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormGeneralReportingAccount : Form
    {
        /// <summary>
        /// Set afresh on every report click from the pickers, or set to null when no range is
        /// chosen. They reach the layout forms only through the constructor arguments.
        /// </summary>
        private DateTime? dateFrom;
        private DateTime? dateTo;
        /// <summary>
        /// Holds the last record selection. Each value array carries a category at index 0
        /// ("Owner", "HolidayMaker", "Property" or "Maintenance Provider") and the value to quote
        /// at index 1. It starts empty, so a click with chkRecords checked before any selection
        /// yields empty lists. Every array needs index 0, and also index 1 when its category
        /// matches a branch of the clicked report.
        /// </summary>
        private Dictionary<string, string[]> OwnersAllTogether = new Dictionary<string, string[]>();
        public FormGeneralReportingAccount()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The adapter has ClearBeforeFill set, so the dataset table is emptied and refilled rather
        /// than appended to. The filter is applied after the fill, and the click and hover handlers
        /// match on row positions within this filtered view.
        /// </summary>
        private void FormReportingAccount_Load(object sender, EventArgs e)
        {
            this.tblReportModuleTableAdapter.Fill(this.dB.tblReportModule);
            tblReportModuleBindingSource.Filter = "ReportType = 'Account'";
        }

        /// <summary>
        /// Replaces the stored selection wholesale. It stays in force across later report clicks
        /// and after chkRecords is unchecked, but it is read only while chkRecords is checked.
        /// </summary>
        private void btnSelectRecords_Click(object sender, EventArgs e)
        {
            OwnersAllTogether = FormSelectRecords.SelectOne();
        }

        /// <summary>
        /// Works out the date range, rejects a reversed range, then picks a branch by row index,
        /// but only for column 0 (the link column). Each branch folds the stored selection into
        /// per-category strings and opens one layout form modelessly with Show, so several report
        /// forms can be open together. Clicks on other columns still run the date check but open
        /// nothing.
        /// </summary>
        private void tblAccountReportModuleDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string quoteStringOwner = string.Empty;
            string quoteStringHM = string.Empty;
            string quoteStringProp = string.Empty;
            int iCounter = 0;
            // Date is taken from each picker so the time of day is dropped. With the box unchecked
            // both values become null even if the pickers hold dates.
            if (chkDateRange.Checked)
            {
                dateFrom = fromDateTimePicker.Value.Date;
                dateTo = toDateTimePicker.Value.Date;
            }
            else
            {
                dateFrom = null;
                dateTo = null;
            }

            // Both values are either set or null together here, so this check runs only when a
            // range was chosen. Equal dates pass, and only from later than to is refused.
            if (dateFrom != null && dateTo != null)
            {
                if (dateFrom > dateTo)
                {
                    MessageBox.Show("Invalid date range.", "Holiday Manager");
                    // Returning here means no form opens and the stored selection is left
                    // untouched.
                    return;
                }
            }
            // Row 0 collects Owner, HolidayMaker and Property entries into three separate lists
            // and ignores Maintenance Provider.
            if (e.ColumnIndex == 0 && e.RowIndex == 0)
            {
                if (chkRecords.Checked)
                {
                        // Entries are visited in the dictionary's enumeration order. For example,
                        // Owner "A", Property "P", Owner "B" yields quoteStringOwner "'A','B'" and
                        // quoteStringProp "'P'".
                        foreach (KeyValuePair<string, string[]> pair in OwnersAllTogether)
                        {
                            if (pair.Value[0].ToString() == "Owner")
                            {
                                if (iCounter == 0)
                                {
                                    // iCounter is shared across categories and only chooses
                                    // between two branches that give the same result. The else
                                    // branch starts a fresh list when its string is still empty,
                                    // which happens for the first entry of any later category.
                                    quoteStringOwner = "'" + pair.Value[1].ToString() + "'";
                                    iCounter = 1;
                                }
                                else
                                {
                                    // The Length test avoids a leading comma. For example, an
                                    // empty string plus "X" gives "'X'", and "'A'" plus "B" gives
                                    // "'A','B'".
                                    quoteStringOwner = (quoteStringOwner.Length == 0 ? "" : quoteStringOwner + ",") + "'" + pair.Value[1].ToString() + "'";
                                    iCounter++;
                                }
                            }
                            else if (pair.Value[0].ToString() == "HolidayMaker")
                            {
                                if (iCounter == 0)
                                {
                                    quoteStringHM = "'" + pair.Value[1].ToString() + "'";
                                    iCounter = 1;
                                }
                                else
                                {
                                    quoteStringHM = (quoteStringHM.Length == 0 ? "" : quoteStringHM + ",") + "'" + pair.Value[1].ToString() + "'";
                                    iCounter++;
                                }
                            }
                            else if (pair.Value[0].ToString() == "Property")
                            {
                                if (iCounter == 0)
                                {
                                    // Property keeps iCounter at 1 rather than counting, which
                                    // changes no output because each list tests only its own
                                    // length.
                                    quoteStringProp = "'" + pair.Value[1].ToString() + "'";
                                }
                                else
                                {
                                    quoteStringProp = (quoteStringProp.Length == 0 ? "" : quoteStringProp + ",") + "'" + pair.Value[1].ToString() + "'";
                                }
                                iCounter = 1;
                            }
                        }
                }
                else
                {
                    // With no record selection all three lists stay empty and are passed as empty
                    // strings.
                    quoteStringProp = "";
                    quoteStringHM = "";
                    quoteStringOwner = "";
                }
                // The constructor takes the dates, then the owner, holiday-maker and property
                // lists, in that order.
                var frmSelectDatePeriod = new FormReportLayoutExtras(dateFrom, dateTo, quoteStringOwner, quoteStringHM, quoteStringProp);
                frmSelectDatePeriod.Show();

            }
            else if (e.ColumnIndex == 0 && e.RowIndex == 1)
            {
                // Row 1 puts Property entries in quoteStringNoOwner and HolidayMaker entries in
                // quoteStringAgent. Owner and Maintenance Provider entries are skipped.
                string quoteStringNoOwner = string.Empty;
                string quoteStringAgent = "";

                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<string, string[]> pair in OwnersAllTogether)
                    {
                        if (pair.Value[0].ToString() == "Property")
                        {
                            if (iCounter == 0)
                            {
                                quoteStringNoOwner = "'" + pair.Value[1].ToString() + "'";
                                iCounter = 1;
                            }
                            else
                            {
                                quoteStringNoOwner = (quoteStringNoOwner.Length == 0 ? "" : quoteStringNoOwner + ",") + "'" + pair.Value[1].ToString() + "'";
                                iCounter++;
                            }
                        }
                        else if (pair.Value[0].ToString() == "HolidayMaker")
                        {
                            if (iCounter == 0)
                            {
                                quoteStringAgent = "'" + pair.Value[1].ToString() + "'";
                                iCounter = 1;
                            }
                            else
                            {
                                quoteStringAgent = (quoteStringAgent.Length == 0 ? "" : quoteStringAgent + ",") + "'" + pair.Value[1].ToString() + "'";
                                iCounter++;
                            }
                            
                        }

                    }
                }
                else
                {
                    // quoteStringAgent needs no reset here because it was initialised to an empty
                    // string above and is only written inside the loop.
                    quoteStringNoOwner = "";
                }

                // The constructor takes the dates, then the property list, then the holiday-maker
                // list.
                FormReportLayoutAgentFees frmSelectDatePeriod = new FormReportLayoutAgentFees(dateFrom, dateTo, quoteStringNoOwner , quoteStringAgent);
                frmSelectDatePeriod.Show();
            }

            else if (e.ColumnIndex == 0 && e.RowIndex == 2)
            {
                // Row 2 collects only Owner and Property entries. The resets here and in later
                // rows act on strings that are still empty, because only one branch runs per
                // click.
                quoteStringOwner = string.Empty;
                string quoteStringPro = string.Empty;

                if (chkRecords.Checked)
                {
                        foreach (KeyValuePair<string, string[]> pair in OwnersAllTogether)
                        {
                            if (pair.Value[0].ToString() == "Owner")
                            {
                                if (iCounter == 0)
                                {
                                    quoteStringOwner = "'" + pair.Value[1].ToString() + "'";
                                }
                                else
                                {
                                    quoteStringOwner = (quoteStringOwner.Length == 0 ? "" : quoteStringOwner + ",") + "'" + pair.Value[1].ToString() + "'";
                                }
                                iCounter = 1;
                            }
                            else if (pair.Value[0].ToString() == "Property")
                            {
                                if (iCounter == 0)
                                {
                                    quoteStringPro = "'" + pair.Value[1].ToString() + "'";
                                    iCounter = 1;
                                }
                                else
                                {
                                    quoteStringPro = (quoteStringPro.Length == 0 ? "" : quoteStringPro + ",") + "'" + pair.Value[1].ToString() + "'";
                                    iCounter++;
                                }
                            }
                        }
                }
                else
                {
                    quoteStringOwner = "";
                    quoteStringPro = "";
                }

                // The constructor takes the dates, then the owner list, then the property list.
                FormReportLayoutYearEndTransaction frmSelectDatePeriod = new FormReportLayoutYearEndTransaction(dateFrom, dateTo, quoteStringOwner, quoteStringPro);
                frmSelectDatePeriod.Show();
            }

            else if (e.ColumnIndex == 0 && e.RowIndex == 3)
            {
                // Row 3 collects four categories, but each branch also clears the other three
                // lists. After the loop, only the category of the last entry visited keeps values,
                // and only the entries since the category last changed. For example, Owner "A",
                // HolidayMaker "H", Owner "B" ends with quoteStringOwner "'B'" and the rest empty.
                quoteStringOwner = string.Empty;
                quoteStringHM = string.Empty;
                quoteStringProp = string.Empty;
                string quoteStringServ = string.Empty;

                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<string, string[]> pair in OwnersAllTogether)
                    {
                        if (pair.Value[0].ToString() == "Owner")
                        {
                            if (iCounter == 0)
                            {
                                quoteStringOwner = "'" + pair.Value[1].ToString() + "'";
                            }
                            else
                            {
                                quoteStringOwner = (quoteStringOwner.Length == 0 ? "" : quoteStringOwner + ",") + "'" + pair.Value[1].ToString() + "'";
                            }
                            // Clearing the other lists here is what leaves only one category
                            // filled when the loop ends.
                            iCounter = 1;
                            quoteStringProp = "";
                            quoteStringHM = "";
                            quoteStringServ = "";
                        }
                        else if (pair.Value[0].ToString() == "HolidayMaker")
                        {
                            if (iCounter == 0)
                            {
                                quoteStringHM = "'" + pair.Value[1].ToString() + "'";
                                iCounter = 1;
                            }
                            else
                            {
                                quoteStringHM = (quoteStringHM.Length == 0 ? "" : quoteStringHM + ",") + "'" + pair.Value[1].ToString() + "'";
                                iCounter++;
                            }
                            // Clearing the owner list means a later Owner entry restarts that list
                            // from empty through the Length test.
                            quoteStringOwner = "";
                            quoteStringProp = "";
                            quoteStringServ = "";
                            
                        }
                        else if (pair.Value[0].ToString() == "Property")
                        {
                            if (iCounter == 0)
                            {
                                quoteStringProp = "'" + pair.Value[1].ToString() + "'";
                                iCounter = 1;
                            }
                            else
                            {
                                quoteStringProp = (quoteStringProp.Length == 0 ? "" : quoteStringProp + ",") + "'" + pair.Value[1].ToString() + "'";
                            }

                            iCounter = 1;
                            quoteStringOwner = "";
                            quoteStringHM = "";
                            quoteStringServ = "";
                        }
                        else if (pair.Value[0].ToString() == "Maintenance Provider")
                        {
                            // Maintenance Provider entries go into quoteStringServ, which becomes
                            // the last constructor argument.
                            if (iCounter == 0)
                            {
                                quoteStringServ = "'" + pair.Value[1].ToString() + "'";
                                iCounter = 1;
                            }
                            else
                            {
                                quoteStringServ = (quoteStringServ.Length == 0 ? "" : quoteStringServ + ",") + "'" + pair.Value[1].ToString() + "'";
                            }
                            iCounter = 1;
                            quoteStringOwner = "";
                            quoteStringProp = "";
                            quoteStringHM = "";
                        }
                    }
                }
                else
                {
                    quoteStringOwner = "";
                    quoteStringProp = "";
                    quoteStringHM = "";
                    quoteStringServ = "";
                }

                // The constructor takes the dates, then the owner, holiday-maker, property and
                // maintenance-provider lists, in that order.
                FormReportLayoutInvoiceArrears frmInvArrears = new FormReportLayoutInvoiceArrears(dateFrom, dateTo, quoteStringOwner, quoteStringHM, quoteStringProp, quoteStringServ);
                frmInvArrears.Show();
            }

            else if (e.ColumnIndex == 0 && e.RowIndex == 4)
            {
                // Row 4 collects Owner and Property entries without clearing either list, so both
                // can be passed filled.
                quoteStringOwner = string.Empty;
                quoteStringProp = string.Empty;

                if (chkRecords.Checked)
                {
                        foreach (KeyValuePair<string, string[]> pair in OwnersAllTogether)
                        {
                            if (pair.Value[0].ToString() == "Owner")
                            {
                                if (iCounter == 0)
                                {
                                    quoteStringOwner = "'" + pair.Value[1].ToString() + "'";
                                    iCounter = 1;
                                }
                                else
                                {
                                    quoteStringOwner = (quoteStringOwner.Length == 0 ? "" : quoteStringOwner + ",") + "'" + pair.Value[1].ToString() + "'";
                                    iCounter++;
                                }
                            }
                            else if (pair.Value[0].ToString() == "Property")
                            {
                                if (iCounter == 0)
                                {
                                    quoteStringProp = "'" + pair.Value[1].ToString() + "'";
                                    iCounter = 1;
                                }
                                else
                                {
                                    quoteStringProp = (quoteStringProp.Length == 0 ? "" : quoteStringProp + ",") + "'" + pair.Value[1].ToString() + "'";
                                    iCounter ++;
                                }
                            }
                        }
                }
                else
                {
                    quoteStringOwner = "";
                    quoteStringProp = "";
                }

                // The argument order differs from other rows: the property list comes before the
                // owner list.
                FormReportPropertyIncomeLayout frmInvArrears = new FormReportPropertyIncomeLayout(dateFrom, dateTo, quoteStringProp, quoteStringOwner);
                frmInvArrears.Show();
            }

            else if (e.ColumnIndex == 0 && e.RowIndex == 5)
            {
                // Row 5 follows the same clearing pattern as row 3, so only the last visited
                // category survives. Here Property entries go into quoteStringBoo and Maintenance
                // Provider entries go into quoteStringSer.
                quoteStringOwner = string.Empty;
                quoteStringHM = string.Empty;
                string quoteStringBoo = string.Empty;
                string quoteStringSer = string.Empty;

                if (chkRecords.Checked)
                {
                        foreach (KeyValuePair<string, string[]> pair in OwnersAllTogether)
                        {
                            if (pair.Value[0].ToString() == "Owner")
                            {
                                if (iCounter == 0)
                                {
                                    quoteStringOwner = "'" + pair.Value[1].ToString() + "'";
                                }
                                else
                                {
                                    quoteStringOwner = (quoteStringOwner.Length == 0 ? "" : quoteStringOwner + ",") + "'" + pair.Value[1].ToString() + "'";
                                }
                                iCounter = 1;
                                quoteStringSer = "";
                                quoteStringHM = "";
                                quoteStringBoo = "";
                            }
                            else if (pair.Value[0].ToString() == "HolidayMaker")
                            {
                                if (iCounter == 0)
                                {
                                    quoteStringHM = "'" + pair.Value[1].ToString() + "'";
                                    iCounter = 1;
                                }
                                else
                                {
                                    quoteStringHM = (quoteStringHM.Length == 0 ? "" : quoteStringHM + ",") + "'" + pair.Value[1].ToString() + "'";
                                    iCounter++;
                                }
                                quoteStringOwner = "";
                                quoteStringSer = "";
                                quoteStringBoo = "";
                            }
                            else if (pair.Value[0].ToString() == "Property")
                            {
                                if (iCounter == 0)
                                {
                                    // Property values land in quoteStringBoo, which is passed in
                                    // the property position of the constructor.
                                    quoteStringBoo = "'" + pair.Value[1].ToString() + "'";
                                    iCounter = 1;
                                }
                                else
                                {
                                    quoteStringBoo = (quoteStringBoo.Length == 0 ? "" : quoteStringBoo + ",") + "'" + pair.Value[1].ToString() + "'";
                                }

                                iCounter = 1;
                                quoteStringOwner = "";
                                quoteStringHM = "";
                                quoteStringSer = "";
                            }
                            else if (pair.Value[0].ToString() == "Maintenance Provider")
                            {
                                if (iCounter == 0)
                                {
                                    quoteStringSer = "'" + pair.Value[1].ToString() + "'";
                                    iCounter = 1;
                                }
                                else
                                {
                                    quoteStringSer = (quoteStringSer.Length == 0 ? "" : quoteStringSer + ",") + "'" + pair.Value[1].ToString() + "'";
                                }

                                iCounter = 1;
                                quoteStringOwner = "";
                                quoteStringBoo = "";
                                quoteStringHM = "";
                            }
                        }
                }
                else
                {
                    quoteStringOwner = "";
                    quoteStringBoo = "";
                    quoteStringHM = "";
                    quoteStringSer = "";
                }
                // The constructor takes the dates, then the owner, holiday-maker, property and
                // maintenance-provider lists.
                FormReportLayoutPaymentsDue frmPaymentDue = new FormReportLayoutPaymentsDue(dateFrom, dateTo, quoteStringOwner, quoteStringHM, quoteStringBoo, quoteStringSer);
                frmPaymentDue.Show();
            }


            else if (e.ColumnIndex == 0 && e.RowIndex == 6)
            {
                // Row 6 builds its lists the same way as row 5, including the clearing, and passes
                // them in the same order to a different layout form.
                quoteStringOwner = string.Empty;
                quoteStringHM = string.Empty;
                string quoteStringBoo = string.Empty;
                string quoteStringSer = string.Empty;

                if (chkRecords.Checked)
                {
                    foreach (KeyValuePair<string, string[]> pair in OwnersAllTogether)
                    {
                        if (pair.Value[0].ToString() == "Owner")
                        {
                            if (iCounter == 0)
                            {
                                quoteStringOwner = "'" + pair.Value[1].ToString() + "'";
                            }
                            else
                            {
                                quoteStringOwner = (quoteStringOwner.Length == 0 ? "" : quoteStringOwner + ",") + "'" + pair.Value[1].ToString() + "'";
                            }
                            iCounter = 1;
                            quoteStringSer = "";
                            quoteStringHM = "";
                            quoteStringBoo = "";
                        }
                        else if (pair.Value[0].ToString() == "HolidayMaker")
                        {
                            if (iCounter == 0)
                            {
                                quoteStringHM = "'" + pair.Value[1].ToString() + "'";
                                iCounter = 1;
                            }
                            else
                            {
                                quoteStringHM = (quoteStringHM.Length == 0 ? "" : quoteStringHM + ",") + "'" + pair.Value[1].ToString() + "'";
                                iCounter++;
                            }
                            quoteStringOwner = "";
                            quoteStringSer = "";
                            quoteStringBoo = "";
                        }
                        else if (pair.Value[0].ToString() == "Property")
                        {
                            if (iCounter == 0)
                            {
                                quoteStringBoo = "'" + pair.Value[1].ToString() + "'";
                                iCounter = 1;
                            }
                            else
                            {
                                quoteStringBoo = (quoteStringBoo.Length == 0 ? "" : quoteStringBoo + ",") + "'" + pair.Value[1].ToString() + "'";
                            }

                            iCounter = 1;
                            quoteStringOwner = "";
                            quoteStringHM = "";
                            quoteStringSer = "";
                        }
                        else if (pair.Value[0].ToString() == "Maintenance Provider")
                        {
                            if (iCounter == 0)
                            {
                                quoteStringSer = "'" + pair.Value[1].ToString() + "'";
                                iCounter = 1;
                            }
                            else
                            {
                                quoteStringSer = (quoteStringSer.Length == 0 ? "" : quoteStringSer + ",") + "'" + pair.Value[1].ToString() + "'";
                            }

                            iCounter = 1;
                            quoteStringOwner = "";
                            quoteStringBoo = "";
                            quoteStringHM = "";
                        }
                    }
                }
                else
                {
                    quoteStringOwner = "";
                    quoteStringBoo = "";
                    quoteStringHM = "";
                    quoteStringSer = "";
                }
                // The form is shown modelessly like the others, so this handler returns as soon as
                // it appears.
                FormReportLayoutOverDue frmOverDue = new FormReportLayoutOverDue(dateFrom, dateTo, quoteStringOwner, quoteStringHM, quoteStringBoo, quoteStringSer);
                frmOverDue.Show();
            }
        }

        /// <summary>
        /// Keeps the selection button's Enabled state equal to the box's state. The designer starts
        /// the button disabled, which matches the box starting unchecked. Unchecking the box does
        /// not clear the stored selection.
        /// </summary>
        private void chkRecords_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRecords.Checked == true)
            {
                btnSelectRecords.Enabled = true;
            }
            else
            {
                btnSelectRecords.Enabled = false;
            }
        }

        /// <summary>
        /// Both pickers follow the box together. The click handler reads them only while the box is
        /// checked, so values left in disabled pickers are ignored.
        /// </summary>
        private void chkDateRange_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDateRange.Checked == true)
            {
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
        /// Toggles the Holidaymaker and Booking boxes together. The designer starts all three boxes
        /// hidden, so this has a visible effect only once they are shown.
        /// </summary>
        private void chkAddiCriteria_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAddiCriteria.Checked == true)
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing here also applies to the button's Cancel DialogResult when the form is
            // opened with ShowDialog.
            Close();
        }

        /// <summary>
        /// Runs on every pointer move over any cell, including headers. The box is made visible
        /// first, so for the header row (index -1) or rows past 6 it shows whatever text it last
        /// held, or its designer default.
        /// </summary>
        private void tblAccountReportModuleDataGridView_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            txtAccountReportDes.Visible = true;
            // Texts are keyed by row position, matching the same positions used by the click
            // handler to choose a form.
            if (e.RowIndex == 0)
            {
                txtAccountReportDes.Text = "Report Description : \r\n\r\nA report that provides a breakdown and total of the extras generated during a selected time period.";
            }
            else if (e.RowIndex == 1)
            {
                txtAccountReportDes.Text = "Report Description : \r\n\r\nA report for Agents providing a breakdown of the fees earned within a selected time period.";
            }
            else if (e.RowIndex == 2)
            {
                txtAccountReportDes.Text = "Report Description : \r\n\r\nAn annual income/expenditure report designed to give to owners to pass to accountant, or to assist with annual returns. Can be accompanied with a guidance letter, to explain additional expenditure that can be offset.";
            }
            else if (e.RowIndex == 3)
            {
                txtAccountReportDes.Text = "Report Description : \r\n\r\nAn invoice arrears report providing detailed information about overdue invoices.";
            }
            else if (e.RowIndex == 4)
            {
                txtAccountReportDes.Text = "Report Description : \r\n\r\nA property income report providing a breakdown of the income earned per property within a selected time period.";
            }
            else if (e.RowIndex == 5)
            {
                txtAccountReportDes.Text = "Report Description : \r\n\r\nA report that provides you with details of all invoices that are currently outstanding.";
            }
            else if (e.RowIndex == 6)
            {
                txtAccountReportDes.Text = "Report Description : \r\n\r\nA report that provides you detailed record of receipts that have been made on the system.";
            }

        }

        /// <summary>
        /// Hides the description whenever the pointer leaves any cell. Moving between cells leaves
        /// one and enters the next, so the move handler shows the box again straight away.
        /// </summary>
        private void tblAccountReportModuleDataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            txtAccountReportDes.Visible = false;
        }
    }
}

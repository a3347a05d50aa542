/*
 * Lists the additional party members that belong to one holiday maker and lets the user add
 * members, delete them, and tick which of them join a given booking. The constructor filters the
 * member list to the holiday maker's reference, and Load fills both tables, works out ages from
 * dates of birth and ticks Include for members already linked to the booking. Add and the Delete
 * link write member changes to the database at once. Booking links are reconciled only in
 * FormClosing, which adds or deletes tblBookingGuestInfo rows to match the Include ticks and saves
 * them in one update.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.NetworkInformation;
using DataTable = System.Data.DataTable;
using TECHBD.UI.Forms;

namespace VELVATO
{
    public partial class FormAdditionalGuestInfoNew : Form
    {
        private string HolidayMakerRefNo;
        private string BookingRefNo;
        private DateTime GuestDOB;
        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public FormAdditionalGuestInfoNew(string holidayMakerRefNo, string bookingRefNo)
        {
            InitializeComponent();
            HolidayMakerRefNo = holidayMakerRefNo;
            BookingRefNo = bookingRefNo;
            // The filter is set before any data is loaded and applies to whatever Fill brings in
            // later; a reference such as O'Neil becomes O''Neil so the quoted literal stays
            // intact.
            this.tblAdditionalPartyMemberBindingSource.Filter = "RefNo='" + EscapeFilterValue(holidayMakerRefNo) + "'";
        }

        private static string EscapeFilterValue(string value)
        {
            // String concatenation turns the null result into an empty string, so a null reference
            // filters on RefNo=''.
            return value == null ? null : value.Replace("'", "''");
        }

        private void FormAdditionalGuestInfo_Load(object sender, EventArgs e)
        {
            txtHolidayMakerRefNo.Text = HolidayMakerRefNo;

            // The booking guest table is filled first because the Include loop below queries it.
            this.tblBookingGuestInfoTableAdapter.Fill(this.dB.tblBookingGuestInfo);
            this.tblAdditionalPartyMemberTableAdapter.Fill(this.dB.tblAdditionalPartyMember);

            if (tblAdditionalPartyMemberBindingSource.Count > 0)
            {
                foreach (DataGridViewRow row in tblAdditionalPartyMemberDataGridView.Rows)
                {
                    // A null DOB reads as an empty string here and leaves the Age cell blank.
                    if (row.Cells["DOB"].Value.ToString() != "")
                    {
                        GuestDOB = Convert.ToDateTime(row.Cells["DOB"].Value);
                        int age;
                        age = DateTime.Now.Year - GuestDOB.Year;
                        // Born in June with today in March, a year difference of 24 drops to 23
                        // because this year's birthday has not come yet.
                        if (GuestDOB.Date > DateTime.Today.AddYears(-age)) age--;
                        row.Cells["AgeTextBox"].Value = age;
                    }
                }
            }


            foreach (DataGridViewRow _row in this.tblAdditionalPartyMemberDataGridView.Rows)
            {
                // Include is an unbound column, so these ticks live only in the grid; a member's
                // ID is matched as GuestID.
                if (dB.tblBookingGuestInfo.Select("BookingID='" + EscapeFilterValue(BookingRefNo) + "' AND GuestID='" + _row.Cells["ID"].Value.ToString() + "'").Length > 0)
                {
                    _row.Cells["Include"].Value = true;
                }
            }
                        
        }

        

        private void dtpDOB_ValueChanged(object sender, EventArgs e)
        {
            // With the box unchecked the typed age is left alone.
            if (dtpDOB.Checked)
            {
                int Age = DateTime.Now.Year - dtpDOB.Value.Year;
                if (dtpDOB.Value.Date > DateTime.Today.AddYears(-Age)) Age--;
                txtAge.Text = Age.ToString();
            }
        }

        private bool isNumeric(string str)
        {
            try
            {
                Convert.ToSingle(str);
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                return false;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim() == "")
                {
                    MessageBox.Show("Please enter name", "Holiday Manager");
                    txtName.Focus();
                    return;
                }

                if (dtpDOB.Checked == true)
                {
                    if (dtpDOB.Value.Date > DateTime.Now.Date)
                    {
                        MessageBox.Show("Invalid Birth date!!", "Holiday Manager");
                        return;
                    }
                }

                DataRowView added = (DataRowView)this.tblAdditionalPartyMemberBindingSource.AddNew();
                // The grid row is found through the binding source index of the new item, so cells
                // set below flow into that DataRowView.
                DataGridViewRow row = tblAdditionalPartyMemberDataGridView.Rows[this.tblAdditionalPartyMemberBindingSource.IndexOf(added)];
                // This new Guid later becomes GuestID when the member is linked to the booking.
                row.Cells["ID"].Value = Guid.NewGuid();
                row.Cells["RefNo"].Value = txtHolidayMakerRefNo.Text;
                row.Cells["Name"].Value = txtName.Text;
                try
                {
                    if (dtpDOB.Checked == true)
                    {
                        // With the picker unchecked DOB is left null.
                        row.Cells["DOB"].Value = dtpDOB.Value.Date;
                    }
                }
                catch (Exception ex)
                {
                    Log.Error(ex.ToString());
                }
                // AgeTextBox is unbound, so the age shows only in the grid and is not saved.
                row.Cells["AgeTextBox"].Value = txtAge.Text;

                row.Cells["Email"].Value = txtEmail.Text;
                row.Cells["MobTel"].Value = txtMobile.Text;
                row.Cells["CarReg"].Value = txtCarReg.Text;

                added.EndEdit(); // the new row into the table, whichever row the list has current
                // The member is saved to the database immediately, then the grid is refreshed.
                this.tblAdditionalPartyMemberTableAdapter.Update(this.dB.tblAdditionalPartyMember);
                this.tblAdditionalPartyMemberBindingSource.ResetBindings(false);
                txtName.Text = "";
                // Setting Value fires ValueChanged, which may write an age, so the age box is
                // cleared only after the picker is unchecked.
                dtpDOB.Value = DateTime.Today;
                dtpDOB.Checked = false;
                txtAge.Text = "";
                txtEmail.Text = "";
                txtMobile.Text = "";
                txtCarReg.Text = "";
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");

            }
        }

        private void FormAdditionalGuestInfoNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (DataGridViewRow _row in this.tblAdditionalPartyMemberDataGridView.Rows)
            {
                
                // Closing by the Close button or the title bar both run this reconciliation.
                DataRow[] rs = dB.tblBookingGuestInfo.Select("BookingID='" + EscapeFilterValue(BookingRefNo) + "' AND GuestID='" + _row.Cells["ID"].Value.ToString() + "'");
                DataRow _rGdInfo = null;
                if (Convert.ToBoolean(_row.Cells["Include"].Value) == false)
                {
                    if (rs.Length == 1)
                    {
                        _rGdInfo = rs[0];
                        _rGdInfo.Delete();
                    }
                }
                else
                {
                    // A new link row is added whenever the match count is not exactly one.
                    if (rs.Length != 1)
                    {
                        _rGdInfo = dB.tblBookingGuestInfo.NewRow();
                        _rGdInfo["BookingID"] = BookingRefNo;
                        _rGdInfo["HolidayMakerID"] = _row.Cells["RefNo"].Value.ToString();
                        _rGdInfo["GuestID"] = _row.Cells["ID"].Value.ToString();
                        dB.tblBookingGuestInfo.Rows.Add(_rGdInfo);
                    }                    
                }
            }
            // One Update sends both the deleted and the added link rows.
            this.tblBookingGuestInfoTableAdapter.Update(this.dB.tblBookingGuestInfo);

        }



        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tblAdditionalPartyMemberDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 9 is the Delete link, tenth in the grid's column order; header clicks give a
            // negative row index.
            if (e.ColumnIndex == 9 && e.RowIndex >= 0)
            {
                // Removing a bound grid row marks its DataRow deleted, and Update then deletes it
                // from the database.
                tblAdditionalPartyMemberDataGridView.Rows.RemoveAt(e.RowIndex);
                this.tblAdditionalPartyMemberBindingSource.EndEdit();
                this.tblAdditionalPartyMemberTableAdapter.Update(this.dB.tblAdditionalPartyMember);
            }
        }

        private void txtAge_TextChanged(object sender, EventArgs e)
        {
            if (txtAge.Text != "")
            {
                // The message appears but the text stays, so the box keeps focus until the user
                // corrects it.
                if (Program.IsNumeric(txtAge.Text) == false)
                {
                    MessageBox.Show("Please enter valid age", "Holiday Manager");
                    txtAge.Focus();
                    return;
                }
            }
        }
    }
}

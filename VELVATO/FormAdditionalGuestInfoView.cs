/*
 * Shows the additional party members of one holiday maker, lets the user add or delete them, and
 * records which of them are included in one booking. All data lives in the shared dB dataset: the
 * constructor sets the grid's binding filter, Load fills both tables, works out ages and ticks
 * Include for guests already linked to the booking, and Add or Delete save member rows straight
 * away. Include ticks are only written to tblBookingGuestInfo when the form closes, so links to
 * the booking change only at close.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VELVATO
{
    public partial class FormAdditionalGuestInfoView : Form
    {
        /// <summary>
        /// Written to the new member's RefNo through the read-only reference box; also the value
        /// the grid filter matches.
        /// </summary>
        private String HolidayMakerRefNo;
        /// <summary>
        /// Matched against BookingID when links between guests and the booking are looked up, added
        /// or deleted.
        /// </summary>
        private String BookingRefNo;
        private DateTime GuestDOB;

        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public FormAdditionalGuestInfoView(String holidayMakerRefNo, String bookingRefNo)
        {
            InitializeComponent();
            
            HolidayMakerRefNo = holidayMakerRefNo;
            BookingRefNo = bookingRefNo;            
            // The filter is set before Load fills the table, so the grid only ever shows rows
            // whose RefNo equals this holiday maker's reference.
            tblAdditionalPartyMemberBindingSource.Filter = "RefNo='"+ holidayMakerRefNo +"'";

        }

        private void FormAdditionalGuestInfoView_Load(object sender, EventArgs e)
        {
            this.tblBookingGuestInfoTableAdapter.Fill(dB.tblBookingGuestInfo);
            this.tblAdditionalPartyMemberTableAdapter.Fill(dB.tblAdditionalPartyMember);
            txtHolidayMakerRefNo.Text = HolidayMakerRefNo;
            this.tblBookingGuestInfoTableAdapter.Fill(dB.tblBookingGuestInfo);
            this.tblAdditionalPartyMemberTableAdapter.Fill(dB.tblAdditionalPartyMember);
            // Age is not a bound column, so it is worked out from DOB for each row shown; rows
            // whose DOB cell is DBNull give an empty string and are skipped.
            if (tblAdditionalPartyMemberBindingSource.Count > 0)
            {
                foreach (DataGridViewRow dataGridViewRow in tblAdditionalPartyMemberDataGridView.Rows)
                {
                    if (dataGridViewRow.Cells["DOB"].Value.ToString() != "")
                    {
                        GuestDOB = Convert.ToDateTime(dataGridViewRow.Cells["DOB"].Value);
                        // Year difference minus one if this year's birthday is still ahead:
                        // someone turning 30 later this year first gets 30, and today minus 30
                        // years falls before their birth date, so 29 is shown.
                        int age = DateTime.Now.Year - GuestDOB.Year;
                        if (GuestDOB.Date > DateTime.Now.Date.AddYears(-age)) age--;
                        dataGridViewRow.Cells["AgeTextBox"].Value = age;
                    }
                }
            }
            foreach (DataGridViewRow dataGridViewRow in tblAdditionalPartyMemberDataGridView.Rows)
            {
                // Include is not bound to any column, so it is ticked here when a link row for
                // this booking and this guest's ID already exists.
                if (dB.tblBookingGuestInfo.Select("BookingID='" + BookingRefNo + "' AND GuestID='" + dataGridViewRow.Cells["ID"].Value.ToString() + "'").Length>0)
                {
                    dataGridViewRow.Cells["Include"].Value = true;
                }
                if (!Convert.ToBoolean(dataGridViewRow.Cells["Include"].Value))
                {
                    foreach (DataRow dataRow in dB.tblBookingGuestInfo.Select("BookingID='" + BookingRefNo + "' AND GuestID='" + dataGridViewRow.Cells["ID"].Value.ToString() + "'"))
                    {
                        dataRow.Delete();
                    }
                }
               
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
                if (dtpDOB.Checked)
                {
                    if (dtpDOB.Value.Date > DateTime.Now.Date)
                    {
                        MessageBox.Show("Invalid Birth date!!", "Holiday Manager");
                        return;
                    }
                }
            
                // AddNew creates the row in the filtered view; its index there is also its grid
                // row index, because the grid is bound to this binding source.
                DataRowView added = (DataRowView)tblAdditionalPartyMemberBindingSource.AddNew();
                DataGridViewRow dataGridViewRow = tblAdditionalPartyMemberDataGridView.Rows[tblAdditionalPartyMemberBindingSource.IndexOf(added)];                
                // A fresh GUID becomes the member ID, the key later used as GuestID in booking
                // links.
                dataGridViewRow.Cells["ID"].Value = Guid.NewGuid();
                dataGridViewRow.Cells["RefNo"].Value = txtHolidayMakerRefNo.Text;
                dataGridViewRow.Cells["ColumnName"].Value = txtName.Text;
                try
                {
                    if (dtpDOB.Checked)
                    {
                        dataGridViewRow.Cells["DOB"].Value = dtpDOB.Value.Date;
                    }
                }
                catch (Exception exception)
                {
                    Log.Error(exception.ToString());
                }
                dataGridViewRow.Cells["AgeTextBox"].Value = txtAge.Text;
                dataGridViewRow.Cells["Email"].Value = txtEmail.Text;
                dataGridViewRow.Cells["MobTel"].Value = txtMobile.Text;
                dataGridViewRow.Cells["CarReg"].Value = txtCarReg.Text;          
                added.EndEdit(); // the new row into the table, whichever row the list has current
                // Saves the new member to the database at once, before the form closes.
                tblAdditionalPartyMemberTableAdapter.Update(dB.tblAdditionalPartyMember);
                txtName.Text = "";
                // Setting Value while the box is still ticked can fire ValueChanged and refill the
                // age, which is why the age box is cleared only after the picker is reset.
                dtpDOB.Value = DateTime.Today;
                dtpDOB.Checked = false;
                txtAge.Text = "";
                txtEmail.Text = "";
                txtMobile.Text = "";
                txtCarReg.Text = "";
            }
            catch (Exception exception)
            {
                Log.Error(exception.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
                return;
            }
        }

        private void dtpDOB_ValueChanged(object sender, EventArgs e)
        {
            if (dtpDOB.Checked == true)
            {
                // Same birthday-adjusted calculation as in Load; it runs only when the date box is
                // ticked, so a cleared date leaves the age text alone.
                int age = DateTime.Now.Year - dtpDOB.Value.Year;
                if (dtpDOB.Value.Date > DateTime.Now.Date.AddYears(-age)) age--;
                txtAge.Text = age.ToString();
            }
        }

        /// <summary>
        /// Reports whether Convert.ToSingle accepts the text, logging the exception when it does
        /// not.
        /// </summary>
        private bool isNumeric(string str)
        {
            try
            {
                Convert.ToSingle(str);
                return true;
            }
            catch (Exception exception)
            {
                Log.Error(exception.ToString());
                return false;
            }
        }

        private void txtAge_TextChanged(object sender, EventArgs e)
        {
            // An empty box is allowed, so clearing the age after Add raises no message.
            if (txtAge.Text != "")
            {
                if (!Program.IsNumeric(txtAge.Text))
                {
                    MessageBox.Show("Please enter valid age", "Holiday Manager");
                    txtAge.Focus();
                    return;
                }
            }
        }

        private void FormAdditionalGuestInfoView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reconciles each member's Include tick with the booking links: unticked with exactly
            // one link deletes that link; ticked with a link count other than one adds a new link
            // row carrying the booking, holiday maker and guest IDs.
            foreach (DataGridViewRow dataGridViewRow in tblAdditionalPartyMemberDataGridView.Rows)
            {
                DataRow[] dataRow = dB.tblBookingGuestInfo.Select("BookingID='" + BookingRefNo + "' AND GuestID='" + dataGridViewRow.Cells["ID"].Value.ToString() + "'");
                DataRow dataRow1 = null;
                if (!Convert.ToBoolean(dataGridViewRow.Cells["Include"].Value))
                {
                    if (dataRow.Length == 1)
                    {
                        dataRow1 = dataRow[0];
                        dataRow1.Delete();
                    }
                } 
                else if (dataRow.Length != 1)
                {
                    dataRow1 = dB.tblBookingGuestInfo.NewRow();                   
                    dataRow1["BookingID"] = BookingRefNo;
                    dataRow1["HolidayMakerID"] = dataGridViewRow.Cells["RefNo"].Value.ToString();
                    dataRow1["GuestID"] = dataGridViewRow.Cells["ID"].Value.ToString();
                    dB.tblBookingGuestInfo.Rows.Add(dataRow1);
                }
            }
            // One update writes every insert and delete made here and in Load to the database.
            tblBookingGuestInfoTableAdapter.Update(dB.tblBookingGuestInfo);
        }

        private void tblAdditionalPartyMemberDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index 9 is the Delete link column (tenth in the grid's column list); a negative row
            // index means the header was clicked.
            if (e.ColumnIndex == 9 && e.RowIndex >= 0)
            {
                // Removing the grid row deletes its bound data row, and EndEdit commits this
                // before the adapter saves the deletion.
                tblAdditionalPartyMemberDataGridView.Rows.RemoveAt(e.RowIndex);
                tblAdditionalPartyMemberBindingSource.EndEdit();
                tblAdditionalPartyMemberTableAdapter.Update(dB.tblAdditionalPartyMember);
            }
            
        }
    }
}

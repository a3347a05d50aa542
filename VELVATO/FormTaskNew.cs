/*
 * Creates one task record through a form bound to the single row of the dataset's tasks table.
 * Load adds a blank row showing "Auto" as its ID. Save checks the fields, copies control values
 * into the row, issues a yearly sequential ID on the first save and writes the row through the
 * table adapter. IsDirty is raised by the editable fields' change handlers and the work-for
 * picker, cleared at the end of Load and after a successful Save, and read by FormClosing to offer
 * saving. The work-for combo ties the task to one holiday maker, maintenance provider, owner or
 * property picked from a search dialog, and each "Send Letter" link loads that party's contact
 * data and opens a letter form with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using log4net;
using System.Reflection;
using VELVATO.DBTableAdapters;

namespace VELVATO
{
    public partial class FormTaskNew : Form
    {
        /// <summary>
        /// Shared by every instance; Save and the letter links log caught exceptions here as full
        /// exception text.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public FormTaskNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: AddNew runs first so the assignments below land on the new row's bound
        /// controls. IsDirty is reset last because setting the combo index from -1 to 0 and filling
        /// the assignee both fire handlers that raise the flag.
        /// </summary>
        private void FormTaskNew_Load(object sender, EventArgs e)
        {
            tblTasksBindingSource.AddNew();
            // Save treats this placeholder text as meaning no ID has been issued yet.
            taskIDTextBox.Text = "Auto";
            taskIDTextBox.ReadOnly = true;
            workTypeComboBox.SelectedIndex = 0;
            // Seeds previousUser so a later New can put the same assignee on the next task.
            previousUser = Program.UserID;
            assignedToTextBox.Text = previousUser;
            // Letter links stay hidden until a party is picked, since they look up contact data by
            // the reference label's text.
            HolylinkLabel.Visible = false;
            OwnerlinkLabel.Visible = false;
            MainProlinkLabel.Visible = false;
            ProplinkLabel.Visible = false;
            IsDirty = false;
        }

        /// <summary>
        /// Set by field changes and the work-for picker. Cleared only at the end of Load and after
        /// a successful Save, so FormClosing can also read it after calling Save to learn whether
        /// that save went through.
        /// </summary>
        bool IsDirty;
        /// <summary>
        /// Assignee of the last saved task, or the logged-in user at start; New restores it into
        /// the fresh row.
        /// </summary>
        string previousUser;

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Each check shows a message and returns early without clearing IsDirty, so a close that
        /// called Save stays cancelled. For example, with title and assignee filled but the due
        /// date box unticked, only "Please select due date." appears and focus moves to the picker.
        /// Any exception from the ID query or the update is logged and reported as a generic error,
        /// also leaving IsDirty set.
        /// </summary>
        private void Save()
        {
            try
            {
            if (titleTextBox.Text == "")
            {
                MessageBox.Show("Please enter task title.", "Holiday Manager");
                return;
            }
            if (assignedToTextBox.Text == "")
            {
                MessageBox.Show("Please enter assigned person.", "Holiday Manager");
                return;
            }
            if (dueDateDateTimePicker.Checked == false)
            {
                MessageBox.Show("Please select due date.", "Holiday Manager");
                dueDateDateTimePicker.Focus();
                return;
            }
            // Compares against today at midnight, so any time on today's date passes while
            // yesterday is rejected.
            if (dueDateDateTimePicker.Value < DateTime.Now.Date)
            {
                MessageBox.Show("Task in the past is not allowed.", "Holiday Manager");
                return;
            }
            // Validate pushes the focused control's value; the due date picker and the completed
            // box only write to the source on validation.
            Validate();
            foreach (Binding b in BindingContext[tblTasksBindingSource].Bindings) b.WriteValue(); // as .NET's EndEdit does (Mono's takes no values from the controls)
            // Commits the pending AddNew row into dB.tblTasks so that Rows[0] below exists.
            tblTasksBindingSource.EndEdit();
            // The table holds only the task being edited, since Load starts from an empty dataset
            // and New clears it before adding, so row 0 is that task.
            object currentId = this.dB.tblTasks.Rows[0]["TaskID"];
            // An ID that is null, empty or still "Auto" marks a first save. Once an ID has been
            // written, later saves skip this block and go straight to the adapter update.
            if (currentId == DBNull.Value || currentId.ToString() == "" || currentId.ToString() == "Auto")
            {
            // The ID is "T", the four-digit year and "/", followed by the sequence number the
            // query returns for that prefix, padded to four digits. A returned 7 becomes
            // T<year>/0007, while 12345 stays 12345 because PadLeft never truncates.
            string year = "T" + DateTime.Now.ToString("yyyy") + "/";
            string recno = new VELVATO.DBProcTableAdapters.QueriesTableAdapter().GetNextTaskID(year).ToString();
            string taskid = year + recno.PadLeft(4, '0');
            this.dB.tblTasks.Rows[0]["TaskID"] = taskid;
            taskIDTextBox.Text = taskid; // the screen shows the new ID, which a later save writes back
            // Creation stamps are set only on this first save, so re-saving keeps the original
            // creator and time.
            this.dB.tblTasks.Rows[0]["CreatedDate"] = DateTime.Now;
            this.dB.tblTasks.Rows[0]["CreatedBy"] = Program.UserID;
            }
            // This is the only place the task is written to the database.
            this.tblTasksTableAdapter.Update(dB.tblTasks);
            // After success the form switches to its saved state. Save hides and New shows in
            // nearly the same spot, and Cancel becomes Close.
            btnSave.Visible = false;
            btnCancel.Text = "&Close";
            btnNew.Visible = true;
            MessageBox.Show("Saved Successfully.", "Holiday Manager");
            // Cleared after the update so FormClosing can tell a successful save from a failed
            // one.
            IsDirty = false;
            // Remembered so that New pre-fills this assignee.
            previousUser = assignedToTextBox.Text;

            }
            catch (Exception ev) { Log.Error(ev.ToString());  MessageBox.Show("Error occurred.", "Holiday Manager"); }
        }
        
        /// <summary>
        /// Close raises FormClosing, which may prompt about unsaved changes and cancel the close.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared change handler of every editable bound field; it only raises the flag.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Clears the table first so the one-row rule Save relies on still holds, then starts a
        /// fresh row. The due date is reset to today and unticked, so the user must pick it again
        /// before Save's due date check passes. IsDirty is not reset here.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            dB.tblTasks.Rows.Clear();
            tblTasksBindingSource.AddNew();
            taskIDTextBox.Text = "Auto";
            taskIDTextBox.ReadOnly = true;
            assignedToTextBox.Text = previousUser;
            dueDateDateTimePicker.Value = DateTime.Now.Date;
            dueDateDateTimePicker.Checked = false;
            btnNew.Visible = false;
            btnSave.Visible = true;
            btnCancel.Text = "&Cancel";  
        }
        /// <summary>
        /// The user list returns an empty dictionary when nothing is chosen, which leaves the
        /// assignee unchanged; otherwise its "RefNo" entry becomes the assignee.
        /// </summary>
        private void btnSelectBank_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> k = FormUsersList.SelectOne();
            if (k.Count > 0)
            {
                assignedToTextBox.Text = k["RefNo"];
            }
        }

        /// <summary>
        /// Index 1 is holiday maker, 2 maintenance provider, 3 owner and 4 property; index 0
        /// ("Select...") matches no branch but still raises IsDirty. Each branch clears the other
        /// three parties' reference, caption and letter link before opening its search dialog. So
        /// switching from an owner to a holiday maker and then cancelling the dialog leaves the
        /// task with no party at all.
        /// </summary>
        private void workTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (workTypeComboBox.SelectedIndex == 1)
            {
                ownerRefNoLinkLabel.Text = "";
                ownerLabel1.Text = "";
                OwnerlinkLabel.Visible = false;
                maintenanceRefNoLinkLabel.Text = "";
                maintenanceProLabel1.Text = "";
                MainProlinkLabel.Visible = false;
                propertyRefNoLinkLabel.Text = "";
                propertyLabel1.Text = "";
                ProplinkLabel.Visible = false;
                Dictionary<string, string> k  = FormSearchHolidayMaker.SelectOne();
                if (k.Count>0)
                {
                    holidayMakerRefNoLinkLabel.Text = k["RefNo"];
                    holidayMakerLabel1.Text = "H. Maker";
                    HolylinkLabel.Visible = true;
                }
            }
            if (workTypeComboBox.SelectedIndex == 3)
            {
                holidayMakerRefNoLinkLabel.Text = "";
                holidayMakerLabel1.Text = "";
                HolylinkLabel.Visible = false;
                maintenanceRefNoLinkLabel.Text = "";
                maintenanceProLabel1.Text = "";
                MainProlinkLabel.Visible = false;
                propertyRefNoLinkLabel.Text = "";
                propertyLabel1.Text = "";
                ProplinkLabel.Visible = false;
                Dictionary<string, string> k = FormSearchOwner.SelectOne();
                if (k.Count > 0)
                {
                    ownerRefNoLinkLabel.Text = k["RefNo"];
                    ownerLabel1.Text = "Owner";
                    OwnerlinkLabel.Visible = true;
                }
            }
            if (workTypeComboBox.SelectedIndex == 2)
            {
                holidayMakerRefNoLinkLabel.Text = "";
                holidayMakerLabel1.Text = "";
                HolylinkLabel.Visible = false;
                ownerRefNoLinkLabel.Text = "";
                ownerLabel1.Text = "";
                OwnerlinkLabel.Visible = false;
                propertyRefNoLinkLabel.Text = "";
                propertyLabel1.Text = "";
                ProplinkLabel.Visible = false;
                Dictionary<string, string> k = FormSearchMaintenanceProvider.SelectOne();
                if (k.Count > 0)
                {
                    maintenanceRefNoLinkLabel.Text = k["RefNo"];
                    maintenanceProLabel1.Text = "M.Provider";
                    MainProlinkLabel.Visible = true;
                }
            }
            if (workTypeComboBox.SelectedIndex == 4)
            {
                holidayMakerRefNoLinkLabel.Text = "";
                holidayMakerLabel1.Text = "";
                HolylinkLabel.Visible = false;
                ownerRefNoLinkLabel.Text = "";
                ownerLabel1.Text = "";
                OwnerlinkLabel.Visible = false;
                maintenanceRefNoLinkLabel.Text = "";
                maintenanceProLabel1.Text = "";
                MainProlinkLabel.Visible = false;
                Dictionary<string, string> k = FormSearchProperty.SelectOne();
                if (k.Count > 0)
                {
                    propertyRefNoLinkLabel.Text = k["RefNo"];
                    propertyLabel1.Text = "Property";
                    ProplinkLabel.Visible = true;
                }
            }
        
            IsDirty = true;
        }       

         /// <summary>
         /// The Remove label is blanked whenever there is no reference to remove. The owner
         /// controls are placed by whether a holiday maker reference is present, not by the owner's
         /// own value.
         /// </summary>
         private void ownerRefNoLinkLabel_TextChanged(object sender, EventArgs e)
        {
            if (ownerRefNoLinkLabel.Text == string.Empty)
                lblRemoveOwner.Text = "";
            else
                lblRemoveOwner.Text = "(Remove)";
            
            if (holidayMakerRefNoLinkLabel.Text == string.Empty)
            {
                ownerLabel1.Location = new System.Drawing.Point(184, 265);
                ownerRefNoLinkLabel.Location = new System.Drawing.Point(236, 265);
                lblRemoveOwner.Location = new System.Drawing.Point(311, 265);
            }
            else
            {
                ownerLabel1.Location = new System.Drawing.Point(383, 265);
                ownerRefNoLinkLabel.Location = new System.Drawing.Point(424, 265);
                lblRemoveOwner.Location = new System.Drawing.Point(499, 265);
            }
        }

        /// <summary>
        /// Uses the same placement rule as the owner handler, so the owner controls end up in the
        /// same place whichever of the two references changes last.
        /// </summary>
        private void holidayMakerRefNoLinkLabel_TextChanged(object sender, EventArgs e)
        {
            if (holidayMakerRefNoLinkLabel.Text == string.Empty)
                lblRemoveHoly.Text = "";
            else
                lblRemoveHoly.Text = "(Remove)";

            if (holidayMakerRefNoLinkLabel.Text == string.Empty)
            {
                ownerLabel1.Location = new System.Drawing.Point(184, 265);
                ownerRefNoLinkLabel.Location = new System.Drawing.Point(236, 265);
                lblRemoveOwner.Location = new System.Drawing.Point(311, 265);
            }
            else
            {
                ownerLabel1.Location = new System.Drawing.Point(383, 265);
                ownerRefNoLinkLabel.Location = new System.Drawing.Point(424, 265);
                lblRemoveOwner.Location = new System.Drawing.Point(499, 265);
            }
        }

        /// <summary>
        /// Property controls are placed by whether a maintenance reference is present, mirroring
        /// the owner and holiday maker pair.
        /// </summary>
        private void maintenanceRefNoLinkLabel_TextChanged(object sender, EventArgs e)
        {
            if (maintenanceRefNoLinkLabel.Text == string.Empty)
                lblRemoveMain.Text = "";
            else
                lblRemoveMain.Text = "(Remove)";

            if (maintenanceRefNoLinkLabel.Text == string.Empty)
            {
                propertyLabel1.Location = new System.Drawing.Point(182, 282);
                propertyRefNoLinkLabel.Location = new System.Drawing.Point(245, 282);
                lblRemovePro.Location = new System.Drawing.Point(320, 282);
            }
            else
            {
                propertyLabel1.Location = new System.Drawing.Point(384, 282);
                propertyRefNoLinkLabel.Location = new System.Drawing.Point(438, 282);
                lblRemovePro.Location = new System.Drawing.Point(513, 282);
            }
        }

        /// <summary>
        /// Shares the maintenance handler's placement rule, so the property controls' position does
        /// not depend on the order of changes.
        /// </summary>
        private void propertyRefNoLinkLabel_TextChanged(object sender, EventArgs e)
        {
            if (propertyRefNoLinkLabel.Text == string.Empty)
                lblRemovePro.Text = "";
            else
                lblRemovePro.Text = "(Remove)";

            if (maintenanceRefNoLinkLabel.Text == string.Empty)
            {
                propertyLabel1.Location = new System.Drawing.Point(182, 282);
                propertyRefNoLinkLabel.Location = new System.Drawing.Point(245, 282);
                lblRemovePro.Location = new System.Drawing.Point(320, 282);
            }
            else
            {
                propertyLabel1.Location = new System.Drawing.Point(384, 282);
                propertyRefNoLinkLabel.Location = new System.Drawing.Point(438, 282);
                lblRemovePro.Location = new System.Drawing.Point(513, 282);
            }
        }

        /// <summary>
        /// Emptying the reference fires its TextChanged handler, which also blanks this Remove
        /// label and repositions the dependent controls.
        /// </summary>
        private void lblRemoveHoly_Click(object sender, EventArgs e)
        {
            holidayMakerRefNoLinkLabel.Text = "";
            holidayMakerLabel1.Text = "";
            HolylinkLabel.Visible = false;
        }

        private void lblRemoveOwner_Click(object sender, EventArgs e)
        {
            ownerRefNoLinkLabel.Text = "";
            ownerLabel1.Text = "";
            OwnerlinkLabel.Visible = false;
        }

        private void lblRemoveMain_Click(object sender, EventArgs e)
        {
            maintenanceRefNoLinkLabel.Text = "";
            maintenanceProLabel1.Text = "";
            MainProlinkLabel.Visible = false;
        }

        private void lblRemovePro_Click(object sender, EventArgs e)
        {
            propertyRefNoLinkLabel.Text = "";
            propertyLabel1.Text = "";
            ProplinkLabel.Visible = false;
        }
        
        /// <summary>
        /// Yes runs Save and cancels the close only if Save left IsDirty set, which happens on a
        /// failed check or an error. Cancel keeps the form open. No falls through and closes
        /// without saving. When nothing has changed, the form closes without asking.
        /// </summary>
        private void FormTaskNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                DialogResult r = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                {
                    Save();
                    e.Cancel = IsDirty;
                    return;
                }
                else if (r == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Fill loads the email-search data for this reference, and Select then picks the row whose
        /// RefNo matches. If no row matches, clientinfo[0] throws and the catch logs it and shows a
        /// generic error. The entry holds a type tag, RefNo, DefaultEmail, first name, surname and
        /// display name, keyed by a new GUID so keys cannot collide. The letter form is shown
        /// modeless.
        /// </summary>
        private void HolylinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Dictionary<string, string[]> selected = new Dictionary<string, string[]>();
            if (holidayMakerRefNoLinkLabel.Text != string.Empty)
            {
                this.searchHolidayMakerForEmailTableAdapter.Fill(dBProc.SearchHolidayMakerForEmail, holidayMakerRefNoLinkLabel.Text, null, null, null, null);
                DataRow[] clientinfo = this.dBProc.SearchHolidayMakerForEmail.Select("RefNo='" + holidayMakerRefNoLinkLabel.Text + "'");
                try
                {
                    string[] add = new string[] { "Holiday", clientinfo[0]["RefNo"].ToString(), clientinfo[0]["DefaultEmail"].ToString(), clientinfo[0]["FName"].ToString(), clientinfo[0]["Surname"].ToString(), clientinfo[0]["HolidayMakerName"].ToString() };
                    selected.Add(Guid.NewGuid().ToString(), add);
                    FormSearchLetter f = new FormSearchLetter(selected);
                    f.Show();
                }
                catch (Exception ex) 
                {
                    Log.Error(ex.ToString());  MessageBox.Show("Error occurred.", "Holiday Manager"); 
                }
            }
        }

        /// <summary>
        /// Same lookup and entry layout as the holiday maker link, with the "Owner" tag and
        /// OwnerName as the display name.
        /// </summary>
        private void OwnerlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Dictionary<string, string[]> selected = new Dictionary<string, string[]>();
            if (ownerRefNoLinkLabel.Text != string.Empty)
            {
                this.searchOwnerForEmailTableAdapter.Fill(dBProc.SearchOwnerForEmail, ownerRefNoLinkLabel.Text, null, null, null, null);
                DataRow[] clientinfo = this.dBProc.SearchOwnerForEmail.Select("RefNo='" + ownerRefNoLinkLabel.Text + "'");
                try
                {
                    string[] add = new string[] { "Owner", clientinfo[0]["RefNo"].ToString(), clientinfo[0]["DefaultEmail"].ToString(), clientinfo[0]["FName"].ToString(), clientinfo[0]["Surname"].ToString(), clientinfo[0]["OwnerName"].ToString() };
                    selected.Add(Guid.NewGuid().ToString(), add);
                    FormSearchLetter f = new FormSearchLetter(selected);
                    f.Show();
                }
                catch (Exception ex) 
                {
                    Log.Error(ex.ToString());  MessageBox.Show("Error occurred.", "Holiday Manager"); 
                }
            }
        }

        /// <summary>
        /// Same shape again with the "Main" tag. ContactName fills both name slots and CompanyName
        /// is the display name.
        /// </summary>
        private void MainProlinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Dictionary<string, string[]> selected = new Dictionary<string, string[]>();
            if (maintenanceRefNoLinkLabel.Text != string.Empty)
            {
                this.searchMaintenanceProviderForEmailTableAdapter.Fill(dBProc.SearchMaintenanceProviderForEmail, maintenanceRefNoLinkLabel.Text, null, null, null, null);
                DataRow[] clientinfo = this.dBProc.SearchMaintenanceProviderForEmail.Select("RefNo='" + maintenanceRefNoLinkLabel.Text + "'");
                try
                {
                    string[] add = new string[] { "Main", clientinfo[0]["RefNo"].ToString(), clientinfo[0]["DefaultEmail"].ToString(), clientinfo[0]["ContactName"].ToString(), clientinfo[0]["ContactName"].ToString(), clientinfo[0]["CompanyName"].ToString() };
                    selected.Add(Guid.NewGuid().ToString(), add);
                    FormSearchLetter f = new FormSearchLetter(selected);
                    f.Show();
                }
                catch (Exception ex) 
                {
                    Log.Error(ex.ToString());  MessageBox.Show("Error occurred.", "Holiday Manager"); 
                }
            }
        }

        /// <summary>
        /// Unlike the other links, this builds one entry per owner of the property, and the entries
        /// carry a longer array. That array holds the tag, owner RefNo, property RefNo, chosen
        /// email, first name, surname, full name and three property fields. The ownerships and
        /// owners tables are loaded whole and filtered in memory. Errors here are logged and
        /// rethrown rather than shown.
        /// </summary>
        private void ProplinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Dictionary<string, string[]> selected = new Dictionary<string, string[]>();
            DB.tblPropertiesDataTable dt = new DB.tblPropertiesDataTable();
            tblPropertiesTableAdapter ta = new tblPropertiesTableAdapter();
            ta.Fill(dt, propertyRefNoLinkLabel.Text);
            DataRow[] clientinfo = dt.Select("RefNo='" + propertyRefNoLinkLabel.Text + "'");

            DB.tblPropertyOwnershipsDataTable dt1 = new DB.tblPropertyOwnershipsDataTable();
            tblPropertyOwnershipsTableAdapter ta1 = new tblPropertyOwnershipsTableAdapter();
            ta1.Fill(dt1);
            try
            {
                foreach (DataRow dr in dt1.Select("PropertyRefNo='" + propertyRefNoLinkLabel.Text + "'"))
                {
                    DB.tblOwnersDataTable tblOwners = new DB.tblOwnersDataTable();
                    tblOwnersTableAdapter taOwner = new tblOwnersTableAdapter();
                    taOwner.Fill(tblOwners);
                    foreach (DataRow DrOwn in tblOwners.Select("RefNo='" + dr["OwnerRefNo"].ToString() + "'"))
                    {
                        string strEmail = "";
                        // DefaultEmail "1", "2" or "3" selects Email1, Email2 or Email3; any other
                        // value leaves the address empty.
                        if (DrOwn["DefaultEmail"].ToString() == "1")
                        {
                            strEmail = DrOwn["Email1"].ToString();
                        }
                        if (DrOwn["DefaultEmail"].ToString() == "2")
                        {
                            strEmail = DrOwn["Email2"].ToString();
                        }
                        if (DrOwn["DefaultEmail"].ToString() == "3")
                        {
                            strEmail = DrOwn["Email3"].ToString();
                        }

                        string[] add = new string[] { "Property", DrOwn["RefNo"].ToString(), clientinfo[0]["RefNo"].ToString(), strEmail, DrOwn["FName"].ToString(), DrOwn["Surname"].ToString(), DrOwn["FName"].ToString() + " " + DrOwn["Surname"].ToString(), clientinfo[0]["PropClean"].ToString(), clientinfo[0]["PropMain"].ToString(), clientinfo[0]["PropCareTaker"].ToString() };
                        selected.Add(Guid.NewGuid().ToString(), add);
                    }
                }
                // The letter form opens only when at least one owner was found for the property.
                if (selected.Count > 0)
                {
                    FormSearchLetter f = new FormSearchLetter(selected);
                    f.Show();
                }
            }
            catch (Exception ex) { Log.Error(ex.ToString());  throw; }
            
        }
    }
}

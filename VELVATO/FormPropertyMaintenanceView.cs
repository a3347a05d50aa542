/*
 * Shows one maintenance task, picked by its job task ID, and lets the user edit it, raise or
 * update its invoice and contact the people involved. The constructor filters the task binding
 * source. Load then fills the typed DataSets and derives the provider contact, the owner list, the
 * property name, the invoice date and the history from the bound task row. Change handlers set
 * IsDirty, which FormClosing uses to offer a save and Save uses to write an amendment history
 * entry. Save checks the fields in order, writes invoices through ModifyInvoice, pushes control
 * values into the task row, updates the database and logs history, then locks the form with
 * Disabled until Edit unlocks part of it. Other buttons open search, email, SMS, notes and report
 * forms, or render the job sheet to a PDF for emailing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using Microsoft.Reporting.WinForms;
using System.IO;

namespace VELVATO
{
    public partial class FormPropertyMaintenanceView : Form
    {
        /// <summary>
        /// True once the user changes something. The shared change handler, the selection buttons
        /// and the invoice controls set it; the end of Load and a successful Save clear it.
        /// FormClosing offers to save while it is true, and Save writes a "Task Info Amended"
        /// history entry for it.
        /// </summary>
        bool IsDirty = false;
        string ownerRefNo="";
        string JobRefNo = "";
        /// <summary>
        /// Reference of the invoice recipient, set by cmbInvoiceFor_SelectedIndexChanged: the owner
        /// reference list for Owner, or the chosen holiday maker's RefNo. It stays null until a
        /// recipient is picked, and Save passes it to ModifyInvoice for non-owner invoices.
        /// </summary>
        string RecipientID;
        /// <summary>
        /// Owner details for the property, built by Load and btnSelectProperty_Click. With several
        /// owners each one holds the values joined by " ,", in the order GetOwnerProperty returns
        /// the rows.
        /// </summary>
        string OwnerName = "";
        string Ownermobile = "";
        string Owneremail = "";
        string OwnerRef = "";
        /// <summary>
        /// Zero while the owner loop has not yet seen a row, so the first owner's values replace
        /// the accumulators and later owners are appended. Load relies on its default of zero;
        /// btnSelectProperty_Click resets it.
        /// </summary>
        int counter;
        /// <summary>
        /// Counts calls to cmbStatus_SelectedIndexChanged; Save writes a "Status Changed" history
        /// entry only when it is above 1.
        /// </summary>
        int Status;
        /// <summary>
        /// Provider contact name as Load found it; Save compares it with txtContactName to log that
        /// the maintenance company changed.
        /// </summary>
        string MainContactName = "";
        bool IsEmail=false;

        /// <summary>
        /// Shared log4net logger named after this form's type; every catch in the form writes its
        /// exception here.
        /// </summary>
        public static ILog Log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public FormPropertyMaintenanceView(string JobrefNo)
        {
            InitializeComponent();
            JobRefNo = JobrefNo;
            // The filter is set before Load fills tblMaintenanceTasks, so once the table is filled
            // the binding source exposes only this task's row, and every control bound to it,
            // txtTaskID included, shows that row. Example: JobrefNo JT1 gives the expression
            // JobTaskID='JT1'.
            tblMaintenanceTasksBindingSource.Filter = "JobTaskID='" + JobrefNo + "'";
        }

        private void FormPropertyMaintenanceView_Load(object sender, EventArgs e)
        {
            try
            {
                tblTradesTableAdapter.Fill(dB.tblTrades);
                tblTradesBindingSource.Sort = "TradeName";
                // Filling the task table brings the filtered row into the bound controls that the
                // next steps read: txtTaskID, txtInvoiceNo, refNoCompTextBox and txtPropertyRefNo.
                tblMaintenanceTasksTableAdapter.Fill(dB.tblMaintenanceTasks);
                // Owner-per-property rows are loaded once here and then searched by property RefNo
                // below and in Save.
                getOwnerPropertyTableAdapter.Fill(dBProc.GetOwnerProperty);


                // txtTaskID already holds the task's JobTaskID through its binding. If no row
                // matches, taskRows[0] throws, and the outer catch logs it and shows the error, so
                // the rest of Load does not run.
                DataRow[] taskRows = dB.tblMaintenanceTasks.Select("JobTaskID='" + txtTaskID.Text + "'");
                     string dateVal=taskRows[0]["CompletedDate"].ToString();
                     // A null CompletedDate converts to an empty string. That leaves the picker
                     // unchecked, so Save does not treat the task as completed.
                     if (dateVal != "")
                     {
                         dateTimePickerTaskCompleteDate.Value = Convert.ToDateTime(dateVal);
                         dateTimePickerTaskCompleteDate.Checked = true; // as setting its value does on .NET
                        
                     }
                     else
                     {
                         dateTimePickerTaskCompleteDate.Checked = false;
                     }


                     // History for this task is matched on BookingRefNo, and sorting by ID
                     // descending puts the newest entry at the top of the grid; btnRefresh_Click
                     // repeats these three steps.
                     tblHistoriesBindingSource.Filter = "BookingRefNo='" + txtTaskID.Text + "'";
                     tblHistoriesBindingSource.Sort = "ID Desc";
                     tblHistoriesTableAdapter.Fill(dB.tblHistories);


                // txtInvoiceNo is bound to the task's InvoiceID, so an empty value means no
                // invoice has been raised for this task yet.
                string InvoiceNo = txtInvoiceNo.Text;
                string RefNo = refNoCompTextBox.Text;
                    tblInvoicesBindingSource.Filter = "InvoiceNo='" +InvoiceNo + "'";
                    tblInvoicesTableAdapter.Fill(dB.tblInvoices);

                    try
                    {
                        // Looks the invoice up in the filled table; only an existing invoice with
                        // an InvDate checks the date picker.
                        DataRow[] viewInvoice = dB.tblInvoices.Select("InvoiceNo='" + InvoiceNo + "'");

                        if (viewInvoice.Length > 0)
                        {
                            string invDate = viewInvoice[0]["InvDate"].ToString();
                            if (invDate != "")
                            {
                                dateTimePickerInvoiceDate.Value = Convert.ToDateTime(invDate);
                                dateTimePickerInvoiceDate.Checked = true; // as setting its value does on .NET
                            }
                        }
                        else 
                        {
                            // With no matching invoice the box is cleared, so Save and
                            // ModifyInvoice treat any invoice as new and create one.
                            txtInvoiceNo.Text = "";
                            dateTimePickerInvoiceDate.Checked = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here is only logged, so the rest of Load still runs.
                        Log.Error(ex.ToString());
                    }
                // Provider contact details come from GetNameNEmail for the task's provider
                // reference. If it returns several rows, the last one fills the boxes.
                getNameNEmailTableAdapter.Fill(dBProc.GetNameNEmail, RefNo);
                foreach (DataRow view in dBProc.GetNameNEmail.Select())
                {
                    txtContactName.Text = view["Name"].ToString();
                    MainContactName = txtContactName.Text;
                    txtCompMobileNo.Text = view["MobileNo"].ToString();
                    txtCompEmail1.Text = view["Email"].ToString();
                }

                // Builds the owner lists for the task's property. Example: owners A and B with
                // mobiles 1 and 2 give OwnerName "A ,B" and Ownermobile "1 ,2". With no owner rows
                // all four stay empty.
                foreach (DataRow view in this.dBProc.GetOwnerProperty.Select("RefNo='" + txtPropertyRefNo.Text + "'"))
                {
                    if (counter == 0)
                    {
                        OwnerRef = view["OwnerRefNo"].ToString();
                        OwnerName = view["OwnerName"].ToString();
                        Ownermobile = view["MobTel"].ToString();
                        Owneremail = view["DefaultEmail"].ToString();
                    }
                    else
                    {
                        OwnerRef = OwnerRef + " ," + view["OwnerRefNo"].ToString();
                        OwnerName = OwnerName + " ," + view["OwnerName"].ToString();
                        Ownermobile = Ownermobile + " ," + view["MobTel"].ToString();
                        Owneremail = Owneremail + " ," + view["DefaultEmail"].ToString();
                    }
                    counter = 1;
                }
                // txtOwnerRefNo has zero width; it carries the owner reference list that
                // cmbInvoiceFor_SelectedIndexChanged copies into RecipientID.
                txtOwnerRefNo.Text = OwnerRef;
                txtOwnerName.Text = OwnerName;
                txtOwnerMobNo.Text = Ownermobile;
                txtOwnerEmailNo.Text = Owneremail;


                // The property name is looked up only when a property reference is present; the
                // query result is passed through object so ToString can be called on it.
                if (txtPropertyRefNo.Text.Trim() != string.Empty)
                {
                    VELVATO.DBProcTableAdapters.QueriesTableAdapter qryPropForm = new VELVATO.DBProcTableAdapters.QueriesTableAdapter();
                    string propName = ((object)qryPropForm.GetPropertyNameJobSheet(txtPropertyRefNo.Text)).ToString();

                    txtPropertyName.Text = propName;
                    
                }
                // The recipient handler is attached only here, after the bound data has been
                // loaded, so values set while loading do not open the holiday maker search. Later
                // changes do run it, including btnInvoice_Click setting index 0.
                cmbInvoiceFor.SelectedIndexChanged += new System.EventHandler(cmbInvoiceFor_SelectedIndexChanged);
                // The invoice fields stay locked until btnInvoice_Click enables them.
                cmbInvoiceFor.Enabled = false;
                dateTimePickerInvoiceDate.Enabled = false;
                txtInvoiceAmount.Enabled = false;
                txtInvoiceReference.Enabled = false;
                txtInvoiceDescription.Enabled = false;
                // Setting bound text while loading fires the shared change handler, so the flag is
                // cleared last to start the form unchanged.
                IsDirty = false;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnSelectMaintenanceProvider_Click(object sender, EventArgs e)
        {
            // The fields are copied only when the search returns entries; the form is marked
            // changed either way.
            Dictionary<string, string> rel = FormSearchMaintenanceProvider.SelectOne();
            if (rel.Count > 0)
            {
                // These boxes are read-only on screen; Save later copies MainRefNo, CompanyName
                // and Trade from them straight into the task row.
                refNoCompTextBox.Text = rel["RefNo"].ToString();
                txtCompanyName.Text = rel["CompanyName"].ToString();
                txtContactName.Text = rel["ContactName"].ToString();
                cmbTrade.Text = rel["TradeSpecialty"].ToString();
                txtCompMobileNo.Text = rel["MobileNumber1"].ToString();
                txtCompEmail1.Text = rel["Email1"].ToString();
            }
            IsDirty = true;
        }

        private void btnSelectProperty_Click(object sender, EventArgs e)
        {
            // The property reference and name are replaced only when the search returns entries.
            Dictionary<string, string> rel = FormSearchProperty.SelectOne();
            if (rel.Count > 0)
            {
                txtPropertyRefNo.Text = rel["RefNo"];
                txtPropertyName.Text = rel["PropertyName"];
            }
            // Owner data is reloaded, and the accumulators and counter are reset before
            // rebuilding, so the previous property's owners are not appended to the new ones. This
            // runs even when no property was chosen, in which case it rebuilds the current
            // property's owners.
            getOwnerPropertyTableAdapter.Fill(dBProc.GetOwnerProperty);
            OwnerRef = "";
            OwnerName = "";
            Ownermobile = "";
            Owneremail = "";
            counter = 0;
            foreach (DataRow view in dBProc.GetOwnerProperty.Select("RefNo='" + txtPropertyRefNo.Text + "'"))
            {
                if (counter == 0)
                {
                    OwnerRef = view["OwnerRefNo"].ToString();
                    OwnerName = view["OwnerName"].ToString();
                    Ownermobile = view["MobTel"].ToString();
                    Owneremail = view["DefaultEmail"].ToString();
                }
                else
                {
                    OwnerRef = OwnerRef + " ," + view["OwnerRefNo"].ToString();
                    OwnerName = OwnerName + " ," + view["OwnerName"].ToString();
                    Ownermobile = Ownermobile + " ," + view["MobTel"].ToString();
                    Owneremail = Owneremail + " ," + view["DefaultEmail"].ToString();
                }
                counter = 1;
            }
            txtOwnerRefNo.Text = OwnerRef;
            txtOwnerName.Text = OwnerName;
            txtOwnerMobNo.Text = Ownermobile;
            txtOwnerEmailNo.Text = Owneremail;
            IsDirty = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Checks the form, writes any invoice, copies control values into the task row, saves it
        /// and records history. Each failed check shows a message, focuses the control and returns
        /// with IsDirty unchanged, which FormClosing uses to keep the form open; an exception is
        /// logged and reported the same way.
        /// </summary>
        private void Save()
        {
            try
            {
                // The checks run in this order, so the user is told about one missing field at a
                // time.
                if (cmbStatus.SelectedIndex == -1)
                {
                    MessageBox.Show("Please select status.", "Holiday Manager");
                    cmbStatus.Focus();
                    return;
                }
                if (txtTaskTitle.Text == "")
                {
                    MessageBox.Show("Please enter Task Title.", "Holiday Manager");
                    txtTaskTitle.Focus();
                    return;
                }

                if (txtTaskAssignTo.Text == "")
                {
                    MessageBox.Show("Please select Assign To.", "Holiday Manager");
                    txtTaskAssignTo.Focus();
                    return;
                }
                if (cmbTaskPriority.Text == "")
                {
                    MessageBox.Show("Please select Task Priority.", "Holiday Manager");
                    cmbTaskPriority.Focus();
                    return;
                }
                if (refNoCompTextBox.Text == "")
                {
                    MessageBox.Show("Please enter Maintenance Provider RefNo.", "Holiday Manager");
                    refNoCompTextBox.Focus();
                    return;
                }


                if (txtPropertyRefNo.Text == "")
                {
                    MessageBox.Show("Please enter Property RefNo.", "Holiday Manager");
                    txtPropertyRefNo.Focus();
                    return;
                }
                // A trade must be selected in the list; -1 means none is.
                if (cmbTrade.SelectedIndex == -1)
                {
                    MessageBox.Show("Please select trade.", "Holiday Manager");
                    cmbTrade.Focus();
                    return;
                }
                // The invoice fields are required only for the Invoice Raised status. Index 0 of
                // cmbInvoiceFor is the placeholder entry, and the amount test compares the text
                // with "0.00".
                if (cmbStatus.Text == "Invoice Raised")
                {
                    if (cmbInvoiceFor.SelectedIndex == 0)
                    {
                        MessageBox.Show("Please select Invoice For.", "Holiday Manager");
                        cmbInvoiceFor.Focus();
                        return;
                    }
                    if (dateTimePickerInvoiceDate.Checked == false)
                    {
                        MessageBox.Show("Please select Invoice Date.", "Holiday Manager");
                        dateTimePickerInvoiceDate.Focus();
                        return;
                    }
                    if (txtInvoiceAmount.Text == "0.00")
                    {
                        MessageBox.Show("Please enter valid amount in invoice amount field.", "Holiday Manager");
                        txtInvoiceAmount.Focus();
                        return;
                    }
                    if (txtInvoiceReference.Text == "")
                    {
                        MessageBox.Show("Please enter invoice reference.", "Holiday Manager");
                        txtInvoiceReference.Focus();
                        return;
                    }
                    // The description box is kept disabled by Load and btnInvoice_Click, so it is
                    // enabled here to let the user fill it in.
                    if (txtInvoiceDescription.Text == "")
                    {
                        txtInvoiceDescription.Enabled = true;
                        MessageBox.Show("Please enter invoice description.", "Holiday Manager");
                        txtInvoiceDescription.Focus();
                        return;
                    }
                }
                // Completed needs a checked completion date at least one day after the start.
                // Example with a start of 10/05: a completion of 10/05 or 09/05 is refused, and
                // 11/05 passes.
                if (cmbStatus.Text == "Completed")
                {

                    if (dateTimePickerTaskCompleteDate.Checked == false)
                    {
                        MessageBox.Show("Please select Completed Date.", "Holiday Manager");
                        dateTimePickerTaskCompleteDate.Focus();
                        return;
                    }
                    if (dateTimePickerTaskStartDate.Value.Date == dateTimePickerTaskCompleteDate.Value.Date)
                    {
                        MessageBox.Show("Please select at least one day.", "Holiday Manager");
                        dateTimePickerTaskCompleteDate.Focus();
                        return;
                    }
                    if (dateTimePickerTaskStartDate.Value.Date > dateTimePickerTaskCompleteDate.Value.Date)
                    {
                        MessageBox.Show("Completed Date cannot be less than Started Date.", "Holiday Manager");
                        dateTimePickerTaskCompleteDate.Focus();
                        return;
                    }
                }



                // Validate commits the focused control, which pushes values whose bindings update
                // on validation, such as the start date picker, before they are read below.
                Validate();

                // An invoice is written whenever the amount text is not "0.00", whatever the
                // status.
                if (txtInvoiceAmount.Text != "0.00")
                {
                    // For owners, each owner of the property gets its share of the amount by
                    // PercentOwn. Example: an amount of 200.00 with owners at 60 and 40 percent
                    // gives 120.00 and 80.00.
                    if (cmbInvoiceFor.Text == "Owner")
                    {
                        // Whether the invoice is new is decided once, before the loop.
                        // ModifyInvoice fills txtInvoiceNo, so clearing it before each owner gives
                        // every owner a separate new invoice, and afterwards the box holds the
                        // last one's number.
                        bool isNewInvoice = txtInvoiceNo.Text == "";
                        foreach (DataRow view in this.dBProc.GetOwnerProperty.Select("RefNo='" + txtPropertyRefNo.Text + "'"))
                        {
                            decimal netAmt = (((Convert.ToDecimal(view["PercentOwn"].ToString())) * (Convert.ToDecimal(txtInvoiceAmount.Text))) / 100);
                            if (isNewInvoice)
                            {
                                txtInvoiceNo.Text = "";
                            }
                            ModifyInvoice(view["OwnerRefNo"].ToString(), netAmt);
                        }
                    }
                    else
                    {
                        // A holiday maker invoice goes to the recipient chosen in
                        // cmbInvoiceFor_SelectedIndexChanged, with the full amount.
                        ModifyInvoice(RecipientID, Convert.ToDecimal(txtInvoiceAmount.Text));
                    }
                }

                foreach (Binding b in BindingContext[tblMaintenanceTasksBindingSource].Bindings) try { b.WriteValue(); } catch (ArgumentException) { } // as .NET's EndEdit does (Mono's takes no values from the controls); one that does not parse stays, as with .NET's formatting
                // EndEdit commits the current row's pending edit, including the invoice number
                // ModifyInvoice put in txtInvoiceNo, before the row is changed directly below.
                tblMaintenanceTasksBindingSource.EndEdit();
                // These columns are set straight on the row as well as through the bindings.
                // CompletedDate is written only while its picker is checked, so unchecking it
                // keeps the stored date.
                foreach (DataRow view in this.dB.tblMaintenanceTasks.Select("JobTaskID='" + txtTaskID.Text + "'"))
                {
                    view["InvoiceFor"] = txtInvoiceName.Text;
                    view["InvDescription"] = txtInvoiceDescription.Text;
                    view["MainRefNo"] = refNoCompTextBox.Text;
                    view["CompanyName"] = txtCompanyName.Text;
                    view["Trade"] = cmbTrade.Text;
                    if (dateTimePickerTaskCompleteDate.Checked == true)
                    {
                        view["CompletedDate"] = dateTimePickerTaskCompleteDate.Value.Date;
                    }

                    view["ModifiedDate"] = DateTime.Now;
                    view["ModifiedBy"] = Program.UserID;
                    // IsInvoice follows the invoice number: once an invoice has been created,
                    // txtInvoiceNo is no longer empty and the task is flagged Yes.
                    if (txtInvoiceNo.Text != "")
                    {
                        view["IsInvoice"] = "Yes";
                    }
                    else
                    {
                        view["IsInvoice"] = "No";
                    }
                }

                // One Update call sends every changed task row to the database.
                tblMaintenanceTasksTableAdapter.Update(dB.tblMaintenanceTasks);

                // History entries are added after the task is saved, and one save may write
                // several of them. Task Completed is written on every save while the completion
                // date is checked.
                if (Status > 1)
                {
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, refNoCompTextBox.Text, null, txtTaskID.Text, null, "Status Changed", cmbStatus.Text, null, Program.UserID, DateTime.Now, null);
                }

                if (IsDirty)
                {
                    new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, refNoCompTextBox.Text, null, txtTaskID.Text,null, "Task Info Amended", "Task information is updated", null,Program.UserID, DateTime.Now,null);
                }
                if (dateTimePickerTaskCompleteDate.Checked == true)
                {
                  new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, refNoCompTextBox.Text, null, txtTaskID.Text, null, "Task Completed", "Task closed", null, Program.UserID, DateTime.Now, null);
                }
                if (MainContactName != txtContactName.Text)
                {
                     new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, refNoCompTextBox.Text, null, txtTaskID.Text, null, "Task Info Amended", "Maintenance Company has been updated", null, Program.UserID, DateTime.Now, null);
                }
                MessageBox.Show("Saved successfully.", "Holiday Manager");
                IsDirty = false;
                // After a successful save the form is locked; btnEdit_Click unlocks only part of
                // it.
                Disabled();
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Creates or updates one invoice header and its single detail line for a recipient and
        /// amount. It works on freshly filled copies of tblInvoices and tblInvoiceDetails rather
        /// than the form's DataSet. An empty txtInvoiceNo selects creation, which also puts the new
        /// number into txtInvoiceNo for Save to store on the task.
        /// </summary>
        private void ModifyInvoice(string recipientID, decimal netAmount)
        {
            string prefix = "INV";



            // The next number is padded to five digits and prefixed, so 42 becomes INV00042. It is
            // computed on both paths but used only when creating.
            string nextInvNoStr = ((object)new DBProcTableAdapters.QueriesTableAdapter().GetNextInvoiceNo(prefix)).ToString().PadLeft(5, '0');
            string invoiceNo = prefix + nextInvNoStr;


            

            // Both whole tables are loaded so new rows can be added and existing ones found by
            // invoice number.
            DBTableAdapters.tblInvoicesTableAdapter ad = new DBTableAdapters.tblInvoicesTableAdapter();
            DB.tblInvoicesDataTable dat = new DB.tblInvoicesDataTable();
            ad.Fill(dat);
            DataRow mainRow = null;

            DBTableAdapters.tblInvoiceDetailsTableAdapter adDetail = new DBTableAdapters.tblInvoiceDetailsTableAdapter();
            DB.tblInvoiceDetailsDataTable datDetail = new DB.tblInvoiceDetailsDataTable();
            adDetail.Fill(datDetail);
            DataRow DetailRow = null;

            DBProcTableAdapters.QueriesTableAdapter qryInv = new DBProcTableAdapters.QueriesTableAdapter();    

            if (txtInvoiceNo.Text == "")
            {
               
                cmbInvoiceFor.Enabled = true;
                txtInvoiceNo.Text = invoiceNo;
                mainRow = dat.NewRow();
                mainRow["InvoiceNo"] = invoiceNo;
                mainRow["InvFor"] = cmbInvoiceFor.Text;
                mainRow["RefNo"] = recipientID;
                mainRow["BookingRefNo"] = txtTaskID.Text;
                // The invoice and due dates are set only when the date picker is checked, and both
                // get the same day.
                if (dateTimePickerInvoiceDate.Checked == true)
                {
                    mainRow["InvDate"] = dateTimePickerInvoiceDate.Value.Date;
                    mainRow["DueDate"] = dateTimePickerInvoiceDate.Value.Date;
                }

                mainRow["InvNotes1"] = txtInvoiceReference.Text;
                mainRow["NetAmount"] = netAmount;
                mainRow["Received"] = 0;
                mainRow["IsUpdate"] ="Yes";
                mainRow["CreatedBy"] = Program.UserID;
                // CreatedDate takes the task's start date, not the current time.
                mainRow["CreatedDate"] = dateTimePickerTaskStartDate.Value.Date;
                mainRow["LineItem"] = "Job";
                mainRow["PropertyRefNo"] = txtPropertyRefNo.Text;

                dat.Rows.Add(mainRow);
                // The header is inserted before the detail line that refers to its number.
                ad.Update(dat);

                // One detail line carries the whole amount: Qty 1, with Price, Total and NetAmount
                // all equal to netAmount and no discount or VAT. Its RecipientID is the
                // maintenance provider reference, not the invoice recipient.
                DetailRow = datDetail.NewRow();
                DetailRow["InvoiceNo"] = invoiceNo;
                DetailRow["Recipient"] = txtContactName.Text;
                DetailRow["InvDescription"] = txtInvoiceDescription.Text;
                DetailRow["Qty"] = 1;
                DetailRow["Price"] = netAmount;
                DetailRow["Discount"] = 0;
                DetailRow["Total"] = netAmount;
                DetailRow["Vat"] = 0;
                DetailRow["NetAmount"] = netAmount;
                DetailRow["PaymentTo"] = "Maintenance Provider";
                DetailRow["RecipientID"] = refNoCompTextBox.Text; ;
                DetailRow["CreatedBy"] = Program.UserID;
                DetailRow["CreatedDate"] = dateTimePickerTaskStartDate.Value.Date;
                datDetail.Rows.Add(DetailRow);
                adDetail.Update(datDetail);



                // The history entry uses the RecipientID field, not the recipientID parameter,
                // passing it as the second argument for owners and as the first otherwise.
                if (cmbInvoiceFor.Text == "Owner")
                {
                 new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, RecipientID, null, null, txtTaskID.Text,null, "Invoice Raised", txtInvoiceDescription.Text, null, Program.UserID, DateTime.Now, null);
                }
                else
                {
                 new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2( RecipientID, null, null, null, txtTaskID.Text,null, "Invoice Raised", txtInvoiceDescription.Text, null, Program.UserID, DateTime.Now, null);
                }


                // Registration uses the new number now held in txtInvoiceNo.
                qryInv.Register_JobInvoice(txtInvoiceNo.Text);

            }
            else
            {


                // For an existing invoice the first header with that number is updated. If there
                // is none, indexing [0] throws and Save's catch reports the error.
                mainRow = dat.Select("InvoiceNo='" + txtInvoiceNo.Text + "'")[0];
                 if (dateTimePickerInvoiceDate.Checked == true)
                {
                    mainRow["InvDate"] = dateTimePickerInvoiceDate.Value.Date;
                    mainRow["DueDate"] = dateTimePickerInvoiceDate.Value.Date;
                }
                mainRow["InvNotes1"] = txtInvoiceReference.Text;
                mainRow["NetAmount"] = netAmount;
                mainRow["IsUpdate"] = "Yes";
                mainRow["ModifiedBy"] = Program.UserID;
                mainRow["ModifiedDate"] = DateTime.Now;
                ad.Update(dat);


               
                
                // The first detail line of that invoice gets the same amount fields as on
                // creation, plus modification data.
                DetailRow = datDetail.Select("InvoiceNo='" + txtInvoiceNo.Text + "'")[0];
                 DetailRow["Recipient"] = txtContactName.Text;
                DetailRow["InvDescription"] = txtInvoiceDescription.Text;
                DetailRow["Qty"] = 1;
                DetailRow["Price"] = netAmount;
                DetailRow["Discount"] = 0;
                DetailRow["Total"] = netAmount;
                DetailRow["Vat"] = 0;
                DetailRow["NetAmount"] = netAmount;
                DetailRow["RecipientID"] = refNoCompTextBox.Text;
                DetailRow["ModifiedBy"] = Program.UserID;
                DetailRow["ModifiedDate"] =DateTime.Now;
                adDetail.Update(datDetail);
            }


        }

        private void btnUsers_Click(object sender, EventArgs e)
        {
            // The assignee is set to the chosen user's RefNo only when the search returns entries;
            // the form is marked changed either way.
            Dictionary<string, string> rel = FormUsersList.SelectOne();
            if (rel.Count > 0)
            {
                txtTaskAssignTo.Text = rel["RefNo"];
            }
            IsDirty = true;
        }

        /// <summary>
        /// Sets the invoice recipient for the chosen entry. Index 0 is the placeholder and clears
        /// the name. Index 2 is Owner and takes the owner names and reference list loaded for the
        /// property. Index 1 is Holiday Maker and opens a search, joining first name and surname
        /// with a space; cancelling that search keeps the previous name and RecipientID.
        /// </summary>
        private void cmbInvoiceFor_SelectedIndexChanged(object sender, EventArgs e)
        {
          
            if (cmbInvoiceFor.SelectedIndex == 0)
            {
                txtInvoiceName.Text = "";
            }
            if (cmbInvoiceFor.SelectedIndex == 2)
            {
                txtInvoiceName.Text = txtOwnerName.Text;
                this.RecipientID = txtOwnerRefNo.Text;
            }
            else if (cmbInvoiceFor.SelectedIndex == 1)
            {
                Dictionary<string, string> rel = FormSearchHolidayMaker.SelectOne();
                if (rel.Count > 0)
                {
                    txtInvoiceName.Text = rel["HolidayMakerName"] + " " + rel["SurName"];
                    this.RecipientID = rel["RefNo"].ToString();
                }
            }
            IsDirty = true;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // The report form opens without blocking, and the Task Printed history entry is
            // written as soon as it opens.
            FormRptJobSheet frm = new FormRptJobSheet(txtTaskID.Text);
            frm.Show();

            new DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, null, null, txtTaskID.Text,null, "Task Printed", "Task information is printed", null, Program.UserID, DateTime.Now, null);


        }

        private void btnAddNotes_Click(object sender, EventArgs e)
        {
            // The notes form opens without blocking, for this task ID.
            FormAddNotes frm = new FormAddNotes(txtTaskID.Text);
            frm.Show();
        }

        /// <summary>
        /// Renders the job sheet to a PDF in a new folder under the file server's AccountReports
        /// folder, then opens the email form with that file attached.
        /// </summary>
        private void btnSent_Click(object sender, EventArgs e)
        {
            LocalReport localReport = new LocalReport();
            localReport.ReportPath = AppDomain.CurrentDomain.BaseDirectory + "\\" + "Reports" + "\\" + "ReportJobSheet.rdlc";
            localReport.EnableExternalImages = true;
            DBProcTableAdapters.rptJobsheetsTableAdapter qry = new DBProcTableAdapters.rptJobsheetsTableAdapter();
            VELVATO.DBProc.rptJobsheetsDataTable dat = new VELVATO.DBProc.rptJobsheetsDataTable();
            qry.Fill(dat, txtTaskID.Text);

            // The report definition looks up its data by the name given here.
            localReport.DataSources.Add(new ReportDataSource("DBProc_rptJobsheets", dat));

            DataRow FileServer = VELVATO.Program.SystemSetups.FindBySystemKeyName("FILE_SERVER");
            string ftpSrc = FileServer["SystemKeyValue"].ToString();


            // The folder name is appended to the FILE_SERVER setting with no separator, so the
            // setting must end with one for the folder to land inside it.
            string outputFolderName = ftpSrc + "AccountReports";

            DirectoryInfo accountDir = new DirectoryInfo(outputFolderName);
            if (!accountDir.Exists)
            {
                try
                {
                    accountDir.Create();
                }
                catch (Exception ex)
                {
                    Log.Warn(ex.ToString());
                    MessageBox.Show("Unable to create folder at " + ftpSrc, "Holiday Manager");
                    return;
                }
            }

            // A new GUID folder for each send keeps every PDF apart while each file keeps the name
            // MaintenanceTask.pdf.
            string AccReportFolderName = Guid.NewGuid().ToString();
            string outputFilePath1 = outputFolderName + "\\" + AccReportFolderName;
            string outputFileName = outputFilePath1 + "\\" + "MaintenanceTask.pdf";

            System.IO.Directory.CreateDirectory(outputFilePath1);
            FileStream file1 = null;
            try
            {
                Warning[] warnings;
                string[] streamids;
                string mimeType;
                string encoding;
                string extension;
                byte[] bytes = null;

                // Rendering happens only for a PDF extension, and the fixed file name above always
                // passes this check.
                if (outputFileName.Substring(outputFileName.LastIndexOf(".") + 1, 3).ToUpper() == "PDF")
                {
                    bytes = localReport.Render("PDF", null, out mimeType, out encoding, out extension, out streamids, out warnings);
                }

                if (bytes != null)
                {
                    file1 = File.Create(outputFileName);
                    file1.Write(bytes, 0, bytes.Length);
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
                return;
            }
            finally
            {
                // The stream is closed here whether writing succeeded or failed.
                if (file1 != null)
                {
                    file1.Close();
                }
            }

            // The display name differs from the file on disk, and the attachment path is given
            // relative to the file server folder.
            string AttachedFile = "Maintenance Task.pdf";
            string NewAttachedFile = "AccountReports" + "\\" + AccReportFolderName + "\\" + "MaintenanceTask.pdf";

            Dictionary<string, string> values = new Dictionary<string, string>();
            values.Add("RefNo", refNoCompTextBox.Text);
            values.Add("Email", txtCompEmail1.Text);
            values.Add("Name", txtCompanyName.Text);
            values.Add("ReportName", AttachedFile);
            values.Add("TaskId", txtTaskID.Text);
            try
            {
                FormDocumentEmail.ShowEmailForAll(values, NewAttachedFile);
                // Sending is allowed once per opened form: the button is disabled after the email
                // form returns without error.
                btnSent.Enabled = false;
            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnMaintenComSendSMS_Click(object sender, EventArgs e)
        {
            
            // The SMS form is opened for the provider reference only when a mobile number is
            // shown.
            if (txtCompMobileNo.Text != "")
            {
                FormSMSSend frm = new FormSMSSend(refNoCompTextBox.Text);
                frm.Show();
            }
            else
            {
                MessageBox.Show("Maintenance Provider has no Mobile Number.", "Holiday Manager");
            }
        }

        private void btnMaintenComSendEmail_Click(object sender, EventArgs e)
        {

            if (txtCompEmail1.Text != "")
            {
                FormEmail frm = new FormEmail(txtCompEmail1.Text, "", "", txtCompanyName.Text, refNoCompTextBox.Text);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Maintenance Provider has no Email Id.", "Holiday Manager");
            }
        }

        private void btnOwnerSendSMS_Click(object sender, EventArgs e)
        {

            if (txtOwnerMobNo.Text != "")
            {
                // OwnerRef may hold several owner references joined by " ," when the property has
                // more than one owner.
                FormSMSSend frm = new FormSMSSend(OwnerRef);
                frm.Show();
            }
            else
            {
                MessageBox.Show("Owner has no Mobile Number.", "Holiday Manager");
            }
        }

        private void btnOwnerSendEmail_Click(object sender, EventArgs e)
        {
            if (txtOwnerEmailNo.Text != "")
            {
                // The email form is modal, unlike the SMS form, and is addressed to the owner list
                // shown in the box.
                FormEmail frm = new FormEmail(txtOwnerEmailNo.Text, "", "", txtOwnerName.Text, OwnerRef);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Owner has no Email Id.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Opens the invoice fields. With no invoice yet, the recipient can be chosen and is reset
        /// to the placeholder, which runs cmbInvoiceFor_SelectedIndexChanged and clears the name;
        /// an existing invoice keeps its recipient locked. The description stays disabled until
        /// Save asks for it.
        /// </summary>
        private void btnInvoice_Click(object sender, EventArgs e)
        {
            if (txtInvoiceNo.Text == "")
            {
                cmbInvoiceFor.Enabled = true;
                cmbInvoiceFor.SelectedIndex = 0;
            }
            else
            {
                cmbInvoiceFor.Enabled = false;
            }
            dateTimePickerInvoiceDate.Enabled = true;
            txtInvoiceAmount.Enabled = true;
            txtInvoiceReference.Enabled = true;
            txtInvoiceDescription.Enabled = false;
            IsDirty = true;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the history table from the database with the same filter and newest-first
            // order used in Load.
            tblHistoriesBindingSource.Filter = "BookingRefNo='" + txtTaskID.Text + "'";
            tblHistoriesBindingSource.Sort = "ID Desc";
            tblHistoriesTableAdapter.Fill(dB.tblHistories);
        }

        /// <summary>
        /// Shared change handler, also wired to the other invoice and task fields, the priority box
        /// and the notes box's Validated event; it only marks the form changed.
        /// </summary>
        private void txtInvoiceAmount_TextChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            Status++;
            IsDirty = true;
        }

        /// <summary>
        /// Closing with unsaved changes asks whether to save. Yes saves, and the form stays open if
        /// IsDirty is still set because a check failed or an error occurred. No closes and discards
        /// the changes. Cancel keeps the form open.
        /// </summary>
        private void FormPropertyMaintenanceView_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                DialogResult result = MessageBox.Show("There are unsaved changes, do you want to save?", "Holiday Manager", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    Save();
                    e.Cancel = IsDirty;
                }
                else if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Locks the editable parts after a save and relabels the cancel button as Close.
        /// </summary>
        private void Disabled()
        {
            btnSelectMaintenanceProvider.Enabled = false;
            cmbTrade.Enabled = false;
            btnSelectProperty.Enabled = false;
            txtPropertyNotes.Enabled = false;
            panelTask.Enabled = false;
            gbInvoice.Enabled = false;
            cmbStatus.Enabled = false;
            btnSave.Enabled = false;
            txtInvoiceDescription.Enabled = false;
            btnClose.Text = "&Close";
           
        }

        /// <summary>
        /// Unlocks only provider selection, trade and save; the task panel, invoice group, status,
        /// notes and property selection stay disabled.
        /// </summary>
        private void EnabledTools()
        {
            btnSelectMaintenanceProvider.Enabled = true;
            cmbTrade.Enabled = true;
            btnSave.Enabled = true;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EnabledTools();
        }
    }
}

/*
 * Records one new maintenance task for a property, along with any invoices it raises. Load fills
 * the trade list and, when a property reference is given, the provider's contact details and the
 * property's owners, whose values are joined into single strings. Save checks the inputs in a
 * fixed order and builds a job ID. It creates the invoices, splitting the amount by ownership
 * percentage when the owners pay, then stores the task row, writes history and event entries and
 * locks the form. The owner strings, RecipientID and the owner table filled by Load or by
 * btnSelectProperty_Click are shared between the handlers, and Save must succeed before Preview
 * and Add Notes are enabled.
 */
namespace VELVATO
{
    using VELVATO;
    using Microsoft.Reporting.WinForms;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using TECHBD.UI.Forms;
    using log4net;
    using log4net.Config;
    using log4net.Appender;
    using System.Reflection;

    public partial class FormPropertyMaintenance : Form
    {
        /// <summary>
        /// Set true by edits, selections and invoice creation, and cleared only at the end of Load
        /// and after a successful Save.
        /// </summary>
        private bool IsDirty;
        /// <summary>
        /// Set only by the two-argument constructor; when it stays empty, Load calls New instead of
        /// loading provider and owner details.
        /// </summary>
        private string PropertyRefNo = "";
        private string ownerRefNo = "";
        /// <summary>
        /// These four fields hold the values of every owner of the property, joined with " ," in
        /// row order; OwnerRef is later passed as the recipient for the owner SMS and email
        /// actions.
        /// </summary>
        private string OwnerName = "";
        private string Ownermobile = "";
        private string Owneremail = "";
        private string OwnerRef = "";
        /// <summary>
        /// Set by the Invoice For handler: the owner reference text for index 2, or the chosen
        /// holiday maker's RefNo for index 1. Save uses it as the invoice recipient for non-owner
        /// invoices and in the invoice history entry.
        /// </summary>
        private string RecipientID;
        /// <summary>
        /// Works as a first-row flag when joining owner values: 0 before the first matching row and
        /// 1 after it. Load relies on the field's initial zero, while btnSelectProperty_Click
        /// resets it.
        /// </summary>
        private int counter;

        public static log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Load reads the keys "RefNo", "Trade" and "Notes", and a missing key throws a
        /// KeyNotFoundException into Load's catch. The field is null when the parameterless
        /// constructor is used, but Load then takes the New path and never indexes it.
        /// </summary>
        private Dictionary<string, string> MainProvider;
      

        /// <summary>
        /// PropertyRefNo keeps its empty default here, so Load goes through New() to start a blank
        /// task.
        /// </summary>
        public FormPropertyMaintenance()
        {
            this.InitializeComponent();
        }

        public FormPropertyMaintenance(string propertyRefNo, Dictionary<string, string> mainProvider)
        {
            this.InitializeComponent();
            MainProvider = mainProvider;
            PropertyRefNo = propertyRefNo;
            // Starts the pending task row that Save later commits and writes to as
            // tblMaintenanceTasks[0]. Load's provider branch does not call New, so this is the
            // only AddNew on that path.
            tblMaintenanceTasksBindingSource.AddNew();
        }

        private void FormPropertyMaintenance_Load(object sender, EventArgs e)
        {
            try
            {
                tblTradesTableAdapter.Fill(dB.tblTrades);
                // Sorting by name orders the trade combo; Save refuses a save while no trade is
                // selected.
                tblTradesBindingSource.Sort = "TradeName";

                if (string.IsNullOrEmpty(PropertyRefNo))
                {
                    this.New();
                }
                else
                {
                    // The filter is set before the fill, so the grid shows only this provider's
                    // maintenance records once the rows arrive.
                    this.tblPropertyMaintenanceBindingSource.Filter = "MainProvRefNo='" + MainProvider["RefNo"] + "'";
                    this.tblPropertyMaintenanceTableAdapter.Fill(this.dB.tblPropertyMaintenance);
                    this.getOwnerPropertyTableAdapter.Fill(this.dBProc.GetOwnerProperty);
                    // Only one provider row is expected; if several come back, the text boxes keep
                    // the values of the last one.
                    this.getNameNEmailTableAdapter.Fill(this.dBProc.GetNameNEmail, MainProvider["RefNo"]);

                    foreach (DataRow dataRow in this.dBProc.GetNameNEmail.Select())
                    {
                        this.txtContactName.Text = dataRow["Name"].ToString();
                        this.txtCompMobileNo.Text = dataRow["MobileNo"].ToString();
                        this.txtCompEmail1.Text = dataRow["Email"].ToString();
                    }
                    this.cmbTrade.Text = MainProvider["Trade"];
                    this.txtPropertyRefNo.Text = PropertyRefNo;
                    // Looks up the property name from the reference number just placed in the text
                    // box, and converts the returned scalar with ToString.
                    this.txtPropertyName.Text = new VELVATO.DBProcTableAdapters.QueriesTableAdapter().GetPropertyNameJobSheet(this.txtPropertyRefNo.Text).ToString();
                    this.txtPropertyNotes.Text = MainProvider["Notes"];
                    // Every owner row for the property is folded into one string per field. For
                    // example, owners A1 and A2 give "A1 ,A2" in txtOwnerRefNo, and the other
                    // three fields are joined the same way.
                    foreach (DataRow dataRow2 in this.dBProc.GetOwnerProperty.Select("RefNo='" + this.txtPropertyRefNo.Text + "'"))
                    {
                        if (this.counter == 0)
                        {
                            this.OwnerRef = dataRow2["OwnerRefNo"].ToString();
                            this.OwnerName = dataRow2["OwnerName"].ToString();
                            this.Ownermobile = dataRow2["MobTel"].ToString();
                            this.Owneremail = dataRow2["DefaultEmail"].ToString();
                            
                        }
                        else
                        {
                            this.OwnerRef = this.OwnerRef + " ," + dataRow2["OwnerRefNo"].ToString();
                            this.OwnerName = this.OwnerName + " ," + dataRow2["OwnerName"].ToString();
                            this.Ownermobile = this.Ownermobile + " ," + dataRow2["MobTel"].ToString();
                            this.Owneremail = this.Owneremail + " ," + dataRow2["DefaultEmail"].ToString();
                            
                        }
                        this.counter = 1;
                    }
                    this.txtOwnerRefNo.Text = this.OwnerRef;
                    this.txtOwnerName.Text = this.OwnerName;
                    this.txtOwnerMob.Text = this.Ownermobile;
                    this.txtOwnerEmail.Text = this.Owneremail;
                    // "Auto" is a placeholder until Save replaces it with the generated job ID;
                    // btnInvoice_Click enables the invoice inputs only while this text is still
                    // shown.
                    this.txtTaskID.Text = "Auto";
                    this.dateTimePickerTaskStartDate.Value = DateTime.Now;
                    this.dateTimePickerTaskCompleteDate.Value = DateTime.Now;
                    // An index of -1 clears the selection, so Save's status and priority checks
                    // force the user to choose a value.
                    this.cmbStatus.SelectedIndex = -1;
                    this.cmbTaskPriority.SelectedIndex = -1;
                    // Index 0 means no invoice recipient. Save rejects an invoice while this index
                    // is selected.
                    this.cmbInvoiceFor.SelectedIndex = 0;
                    this.txtInvoiceAmount.Text = "0.00";
                }
                // The handler is attached only after both branches have set the index to 0, so
                // that initial assignment does not run it or clear txtInvoiceName.
                this.cmbInvoiceFor.SelectedIndexChanged += new EventHandler(this.cmbInvoiceFor_SelectedIndexChanged);
                // Invoice inputs stay disabled until btnInvoice_Click enables them, and Add Notes
                // and Preview stay disabled until a successful Save calls EnabledTools.
                this.dateTimePickerTaskCompleteDate.Enabled = false;
                this.dateTimePickerTaskCompleteDate.Checked = false;
                cmbInvoiceFor.Enabled = false;
                dateTimePickerInvoiceDate.Enabled = false;
                txtInvoiceAmount.Enabled = false;
                txtInvoiceReference.Enabled = false;
                txtInvoiceDescription.Enabled = false;
                btnAddNotes.Enabled = false;
                btnPreview.Enabled = false;
                // Cleared after all the initial assignments, so loading alone does not count as an
                // edit.
                IsDirty = false;
            }
            catch (Exception ex)
            {
                // The full exception text goes to the log while the user only sees a generic
                // message, and the form remains open with whatever was filled before the failure.
                Log.Error(ex.ToString());
                MessageBox.Show("Error occured.", "Holiday Manager");
            }
        }

        /// <summary>
        /// Index 0 clears the recipient name but leaves RecipientID unchanged. Index 2 copies the
        /// owner text, which may hold several joined owners. Index 1 opens the holiday maker
        /// search.
        /// </summary>
        private void cmbInvoiceFor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbInvoiceFor.SelectedIndex == 0)
            {
                this.txtInvoiceName.Text = "";
            }
            else if (this.cmbInvoiceFor.SelectedIndex == 2)
            {
                this.txtInvoiceName.Text = this.txtOwnerName.Text;
                this.RecipientID = this.txtOwnerRefNo.Text;
            }
            else if (this.cmbInvoiceFor.SelectedIndex == 1)
            {
                Dictionary<string, string> maker = FormSearchHolidayMaker.SelectOne();
                // An empty result means the search was cancelled, so the name and RecipientID keep
                // their previous values.
                if (maker.Count > 0)
                {
                    this.txtInvoiceName.Text = maker["HolidayMakerName"];
                    this.RecipientID = maker["RefNo"].ToString();
                }
            }
            IsDirty = true;
        }

        /// <summary>
        /// Each check shows a message, moves the focus to the failing control and returns before
        /// anything is written. Only when every check passes are the job ID, invoices, task row and
        /// history entries produced, in that order.
        /// </summary>
        private void Save()
        {
            try
            {
                if (this.cmbStatus.SelectedIndex == -1)
                {
                    MessageBox.Show("Please select status.", "Holiday Manager");
                    this.cmbStatus.Focus();
                    return;
                }
                if (this.txtTaskTitle.Text == "")
                {
                    MessageBox.Show("Please enter Task Title.", "Holiday Manager");
                    this.txtTaskTitle.Focus();
                    return;
                }
                if (this.txtTaskAssignTo.Text == "")
                {
                    MessageBox.Show("Please select Assign To.", "Holiday Manager");
                    this.txtTaskAssignTo.Focus();
                    return;
                }
                if (this.cmbTaskPriority.Text == "")
                {
                    MessageBox.Show("Please select Task Priority.", "Holiday Manager");
                    this.cmbTaskPriority.Focus();
                    return;
                }
                if (this.refNoCompTextBox.Text == "")
                {
                    MessageBox.Show("Please enter Maintenance Provider RefNo.", "Holiday Manager");
                    this.refNoCompTextBox.Focus();
                    return;
                }
                if (this.txtPropertyRefNo.Text == "")
                {
                    MessageBox.Show("Please enter Property RefNo.", "Holiday Manager");
                    this.txtPropertyRefNo.Focus();
                    return;
                }
                if (cmbTrade.SelectedIndex == -1)
                {
                    MessageBox.Show("Please select trade.", "Holiday Manager");
                    cmbTrade.Focus();
                    return;
                }
                // Invoice details are required when the status is "Invoice Raised" or when the
                // amount text differs from "0.00". The comparison is on text, so an entry of "0"
                // counts as an amount and also passes the zero check below.
                if (this.cmbStatus.Text == "Invoice Raised" || this.txtInvoiceAmount.Text != "0.00")
                {
                    if (this.cmbInvoiceFor.SelectedIndex == 0)
                    {
                        MessageBox.Show("Please select Invoice For.", "Holiday Manager");
                        this.cmbInvoiceFor.Focus();
                        return;
                    }
                    else if (!this.dateTimePickerInvoiceDate.Checked)
                    {
                        MessageBox.Show("Please select Invoice Date.", "Holiday Manager");
                        this.dateTimePickerInvoiceDate.Focus();
                        return;
                    }
                    else if (this.txtInvoiceAmount.Text == "0.00")
                    {
                        MessageBox.Show("Please enter valid amount in invoice amount field.", "Holiday Manager");
                        this.txtInvoiceAmount.Focus();
                        return;
                    }
                    else if (this.txtInvoiceReference.Text == "")
                    {
                        MessageBox.Show("Please enter invoice reference.", "Holiday Manager");
                        this.txtInvoiceReference.Focus();
                        return;
                    }
                    else if (this.txtInvoiceDescription.Text == "")
                    {
                        MessageBox.Show("Please enter invoice description.", "Holiday Manager");
                        this.txtInvoiceDescription.Focus();
                        return;
                    }
                }
                
                // A task whose status is "Completed" is refused here with a message, so the new
                // task cannot be stored with that status.
                if (this.cmbStatus.Text == "Completed")
                {
                    
                    MessageBox.Show("This is a new task.", "Holiday Manager");
                    this.cmbStatus.Focus();
                    return;
                }
              
                // Runs the form's validation for the focused control before the values are read
                // and written.
                Validate();
                // The prefix is "J", the four-digit current year and a slash. The next number for
                // that prefix is padded to four digits, so 7 becomes 0007, while a five-digit
                // number stays as it is.
                string task = "J" + DateTime.Now.ToString("yyyy") + "/";
                string nextJobSheetID = new VELVATO.DBProcTableAdapters.QueriesTableAdapter().GetNextJobSheetID(task).ToString();

                string taskID = task + nextJobSheetID.PadLeft(4, '0');
                // The ID is placed in the text box before the invoices are created, because
                // CreateInvoice stores it as each invoice's BookingRefNo.
                this.txtTaskID.Text = taskID;

                if (this.txtInvoiceAmount.Text != "0.00")
                {
                    if (this.cmbInvoiceFor.Text == "Owner")
                    {
                        // One invoice is created per owner row, each for amount × PercentOwn /
                        // 100. For example, 250.00 with owners at 60 and 40 gives invoices of
                        // 150.00 and 100.00. If the percentages do not add up to 100, the invoices
                        // do not add up to the entered amount.
                        foreach (DataRow dataRow in this.dBProc.GetOwnerProperty.Select("RefNo='" + this.txtPropertyRefNo.Text + "'"))
                        {
                            decimal num = (Convert.ToDecimal(dataRow["PercentOwn"].ToString()) * Convert.ToDecimal(this.txtInvoiceAmount.Text)) / new decimal(100);
                            this.CreateInvoice(dataRow["OwnerRefNo"].ToString(), num);
                        }
                    }
                    else
                    {
                        // A single invoice for the whole amount goes to the recipient chosen
                        // through Invoice For.
                        this.CreateInvoice(this.RecipientID, Convert.ToDecimal(this.txtInvoiceAmount.Text));
                    }
                    // Owner invoices put RecipientID in the second argument of the history call,
                    // while other invoices put it in the first.
                    if (this.cmbInvoiceFor.Text == "Owner")
                    {
                        new VELVATO.DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, this.RecipientID, null, null, this.txtTaskID.Text, null, "Invoice Raised", this.txtInvoiceDescription.Text, null, Program.UserID, DateTime.Now, null);
                    }
                    else
                    {
                        new VELVATO.DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(this.RecipientID, null, null, null, this.txtTaskID.Text, null, "Invoice Raised", this.txtInvoiceDescription.Text, null, Program.UserID, DateTime.Now, null);
                    }
                }
                foreach (Binding b in BindingContext[tblMaintenanceTasksBindingSource].Bindings) try { b.WriteValue(); } catch (ArgumentException) { } // as .NET's EndEdit does (Mono's takes no values from the controls); one that does not parse stays, as with .NET's formatting
                // Commits the pending row into tblMaintenanceTasks, so the direct writes to row 0
                // below reach the committed row.
                this.tblMaintenanceTasksBindingSource.EndEdit();
                // These columns are not filled from bound controls, so they are copied in from the
                // text boxes here.
                this.dB.tblMaintenanceTasks[0]["MainRefNo"] = this.refNoCompTextBox.Text;
                this.dB.tblMaintenanceTasks[0]["CompanyName"] = this.txtCompanyName.Text;
                this.dB.tblMaintenanceTasks[0]["Trade"] = this.cmbTrade.Text;

                
                // The completion date is written only when its check box is ticked; Load leaves it
                // unticked and disabled.
                if (this.dateTimePickerTaskCompleteDate.Checked)
                {
                    this.dB.tblMaintenanceTasks[0]["CompletedDate"] = this.dateTimePickerTaskCompleteDate.Value.Date;
                }
                this.dB.tblMaintenanceTasks[0]["CreatedDate"] = DateTime.Now;
                this.dB.tblMaintenanceTasks[0]["CreatedBy"] = Program.UserID;
                // txtInvoiceNo is set by CreateInvoice, so the task is marked as invoiced only
                // when an invoice was created in this save. With several owners, the text box
                // holds the last invoice number.
                if (this.txtInvoiceNo.Text != "")
                {
                    this.dB.tblMaintenanceTasks[0]["IsInvoice"] = "Yes";
                }
                else
                {
                    this.dB.tblMaintenanceTasks[0]["IsInvoice"] = "No";
                }
                // Update inserts the task row. The filter then keeps the binding source on the
                // task just saved, under its new ID.
                this.tblMaintenanceTasksTableAdapter.Update(this.dB.tblMaintenanceTasks);
                this.tblMaintenanceTasksBindingSource.Filter = "JobTaskID='" + this.txtTaskID.Text + "'";
                if (this.txtTaskID.Text != "")
                {
                    new VELVATO.DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, this.refNoCompTextBox.Text, this.txtPropertyRefNo.Text, this.txtTaskID.Text, null, "New Maintenance Task", this.txtTaskTitle.Text, null, Program.UserID, DateTime.Now, null);
                }
                SystemEvents.NewEvents("Property Maintenance Task", this.txtPropertyRefNo.Text, null, null, null, null, this.txtCompanyName.Text, this.refNoCompTextBox.Text, this.txtTaskID.Text, null);
                MessageBox.Show("Saved successfully.", "Holiday Manager");
                // After a successful save, EnabledTools locks the form against further edits of
                // this task.
                IsDirty = false;
                this.EnabledTools();

            }
            catch (Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        /// <summary>
        /// The invoice number is "INV" plus the next number padded to five digits, so 42 becomes
        /// INV00042. Each call writes one header row and one detail row, then registers the invoice
        /// against the job and overwrites txtInvoiceNo.
        /// </summary>
        private void CreateInvoice(string recipientID, decimal netAmount)
        {
            string prefix = "INV";
            string nextInvoiceNo = new VELVATO.DBProcTableAdapters.QueriesTableAdapter().GetNextInvoiceNo(prefix).ToString();
            string invoiceNo = prefix + nextInvoiceNo.PadLeft(5, '0');
            this.txtInvoiceNo.Text = invoiceNo;
            VELVATO.DBTableAdapters.tblInvoicesTableAdapter adapter = new VELVATO.DBTableAdapters.tblInvoicesTableAdapter();
            DB.tblInvoicesDataTable invoicess = new DB.tblInvoicesDataTable();
            // The existing invoices are loaded into the table first; Update inserts only the row
            // added below.
            adapter.Fill(invoicess);
            DataRow row = null;
            row = invoicess.NewRow();
            row["InvoiceNo"] = invoiceNo;
            row["InvFor"] = this.cmbInvoiceFor.Text;
            row["RefNo"] = recipientID;
            row["BookingRefNo"] = this.txtTaskID.Text;
            // Save requires the invoice date check box to be ticked before it calls this method,
            // so the invoice and due dates are both taken from that date.
            if (this.dateTimePickerInvoiceDate.Checked)
            {
                row["InvDate"] = this.dateTimePickerInvoiceDate.Value.Date;
                row["DueDate"] = this.dateTimePickerInvoiceDate.Value.Date;
            }
            row["InvNotes1"] = this.txtInvoiceReference.Text;
            row["NetAmount"] = netAmount;
            row["Received"] = 0;
            row["IsUpdate"] = "Yes";
            row["CreatedBy"] = Program.UserID;
            // The creation date comes from the task start date, not from the current time.
            row["CreatedDate"] = this.dateTimePickerTaskStartDate.Value.Date;
            row["LineItem"] = "Job";
            row["PropertyRefNo"] = this.txtPropertyRefNo.Text;
            invoicess.Rows.Add(row);
            adapter.Update(invoicess);
            VELVATO.DBTableAdapters.tblInvoiceDetailsTableAdapter adapter2 = new VELVATO.DBTableAdapters.tblInvoiceDetailsTableAdapter();
            DB.tblInvoiceDetailsDataTable table = new DB.tblInvoiceDetailsDataTable();
            adapter2.Fill(table);
            DataRow row2 = null;
            row2 = table.NewRow();
            // A single detail line is written: quantity 1, with price, total and net all equal to
            // the amount and discount and VAT set to zero. Its RecipientID is the provider's
            // reference, not the invoice recipient.
            row2["InvoiceNo"] = invoiceNo;
            row2["Recipient"] = this.txtContactName.Text;
            row2["InvDescription"] = this.txtInvoiceDescription.Text;
            row2["Qty"] = 1;
            row2["Price"] = netAmount;
            row2["Discount"] = 0;
            row2["Total"] = netAmount;
            row2["Vat"] = 0;
            row2["NetAmount"] = netAmount;
            row2["PaymentTo"] = "Maintenance Provider";
            row2["RecipientID"] = this.refNoCompTextBox.Text;
            row2["CreatedBy"] = Program.UserID;
            row2["CreatedDate"] = this.dateTimePickerTaskStartDate.Value.Date;
            table.Rows.Add(row2);
            adapter2.Update(table);
            new VELVATO.DBProcTableAdapters.QueriesTableAdapter().Register_JobInvoice(this.txtInvoiceNo.Text);
            IsDirty = true;
        }

        /// <summary>
        /// Shared change handler that marks the form as edited.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSelectMaintenanceProvider_Click(object sender, EventArgs e)
        {
            // An empty result means the search was cancelled; the provider fields are left
            // unchanged, but the form is still marked as edited.
            Dictionary<string, string> provider = FormSearchMaintenanceProvider.SelectOne();
            if (provider.Count > 0)
            {
                this.refNoCompTextBox.Text = provider["RefNo"].ToString();
                this.txtCompanyName.Text = provider["CompanyName"].ToString();
                this.txtContactName.Text = provider["ContactName"].ToString();
                this.cmbTrade.Text = provider["TradeSpecialty"].ToString();
                this.txtCompMobileNo.Text = provider["MobileNumber1"].ToString();
                this.txtCompEmail1.Text = provider["Email1"].ToString();
            }
            IsDirty = true;
        }

        private void btnSelectProperty_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> search = FormSearchProperty.SelectOne();
            if (search.Count > 0)
            {
                this.txtPropertyRefNo.Text = search["RefNo"];
                this.txtPropertyName.Text = search["PropertyName"];
            }
            // The owner table is refilled from the database, so both this list and Save's owner
            // split use current ownership rows.
            this.getOwnerPropertyTableAdapter.Fill(this.dBProc.GetOwnerProperty);
            this.OwnerRef = "";
            this.OwnerName = "";
            this.Ownermobile = "";
            this.Owneremail = "";
            // The joined strings and the first-row flag are reset so the owners of the newly
            // chosen property do not append to the previous ones. If the search was cancelled, the
            // owners are rebuilt for the reference already shown.
            this.counter = 0;
            foreach (DataRow row in this.dBProc.GetOwnerProperty.Select("RefNo='" + this.txtPropertyRefNo.Text + "'"))
            {
                if (this.counter == 0)
                {
                    this.OwnerRef = row["OwnerRefNo"].ToString();
                    this.OwnerName = row["OwnerName"].ToString();
                    this.Ownermobile = row["MobTel"].ToString();
                    this.Owneremail = row["DefaultEmail"].ToString();
                }
                else
                {
                    this.OwnerRef = this.OwnerRef + " ," + row["OwnerRefNo"].ToString();
                    this.OwnerName = this.OwnerName + " ," + row["OwnerName"].ToString();
                    this.Ownermobile = this.Ownermobile + " ," + row["MobTel"].ToString();
                    this.Owneremail = this.Owneremail + " ," + row["DefaultEmail"].ToString();
                }
                this.counter = 1;
            }
            this.txtOwnerRefNo.Text = this.OwnerRef;
            this.txtOwnerName.Text = this.OwnerName;
            this.txtOwnerMob.Text = this.Ownermobile;
            this.txtOwnerEmail.Text = this.Owneremail;
            IsDirty = true;
        }

        private void btnSelectUser_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> search = FormUsersList.SelectOne();
            if (search.Count > 0)
            {
                this.txtTaskAssignTo.Text = search["RefNo"];
            }
            IsDirty = true;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Opens the job sheet report for the current task ID and records a "Task Printed"
            // history entry as soon as the report is opened.
            new FormRptJobSheet(this.txtTaskID.Text).Show();
            new VELVATO.DBProcTableAdapters.QueriesTableAdapter().EmailHistoryR2(null, null, this.refNoCompTextBox.Text, this.txtPropertyRefNo.Text, this.txtTaskID.Text, null, "Task Printed", "Task information is printed", null, Program.UserID, DateTime.Now, null);
        }

        private void btnAddNotes_Click(object sender, EventArgs e)
        {
            FormAddNotes notes = new FormAddNotes(this.txtTaskID.Text);
            notes.Show();
        }

        private void New()
        {
            // Starts the pending row that Save commits; the values below reset the form to the
            // same defaults Load uses for the provider path.
            this.tblMaintenanceTasksBindingSource.AddNew();
            this.txtTaskID.Text = "Auto";
            this.dateTimePickerTaskStartDate.Value = DateTime.Now;
            this.dateTimePickerTaskCompleteDate.Value = DateTime.Now;
            this.cmbStatus.SelectedIndex = -1;
            this.cmbTaskPriority.SelectedIndex = -1;
            this.cmbTrade.SelectedIndex = -1;
            this.cmbInvoiceFor.SelectedIndex = 0;
            this.txtInvoiceAmount.Text = "0.00";
        }

        /// <summary>
        /// Renders the job sheet for the current task as a PDF in a new uniquely named folder under
        /// the file server's AccountReports folder, then opens the document email form with the
        /// path relative to the server root.
        /// </summary>
        private void btnSent_Click(object sender, EventArgs e)
        {
            LocalReport report = new LocalReport
            {
                ReportPath = AppDomain.CurrentDomain.BaseDirectory + @"\Reports\ReportJobSheet.rdlc"
            };
            report.EnableExternalImages = true;
            
            DBProcTableAdapters.rptJobsheetsTableAdapter jobsheets = new DBProcTableAdapters.rptJobsheetsTableAdapter();
            DBProc.rptJobsheetsDataTable table = new DBProc.rptJobsheetsDataTable();
            jobsheets.Fill(table, this.txtTaskID.Text);
            
            // The name "DBProc_rptJobsheets" must match the dataset name that the report file
            // expects.
            report.DataSources.Add(new ReportDataSource("DBProc_rptJobsheets", (DataTable)table));
            
            String ServerFilePath;
            // The FILE_SERVER setting is joined directly to "AccountReports", so it has to end
            // with a path separator. For example, a setting ending in "share\" gives
            // "share\AccountReports".
            string serverPath = Program.SystemSetups.FindBySystemKeyName("FILE_SERVER")["SystemKeyValue"].ToString();
            ServerFilePath = serverPath + "AccountReports";
            DirectoryInfo NetworkFolder = new DirectoryInfo(ServerFilePath);
            // If the folder cannot be created, a warning is logged and the send stops before any
            // rendering.
            if (!NetworkFolder.Exists)
            {
                try
                {
                    NetworkFolder.Create();
                }
                catch (Exception ex)
                {
                    Log.Warn(ex.ToString());
                    MessageBox.Show("Unable to create folder at " + serverPath, "Holiday Manager");
                    return;
                }
            }

            string guid;
            // A fresh GUID subfolder per send keeps every copy of "Maintenance Task.pdf" separate.
            guid = Guid.NewGuid().ToString();
            string subFolder = ServerFilePath + "\\" + guid;
            Directory.CreateDirectory(subFolder);
            string @filename = subFolder + "\\Maintenance Task.pdf";
            FileStream fs = null;
            try
            {
                if (@filename.Substring(@filename.LastIndexOf(".") + 1, 3).ToUpper() == "PDF")
                {
                    string filenameExtension;
                    string encoding, mimeType;
                    Warning[] warnings;
                    string[] streamIds;

                    // When rendering returns null, no file is written, and the email step below
                    // still runs with the path.
                    byte[] bytes = report.Render("PDF", null, out mimeType, out encoding, out filenameExtension, out streamIds, out warnings);
                    if (bytes != null)
                    {
                        fs = File.Create(filename);
                        fs.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
                return;
            }
            finally
            {
                // The stream is closed on both success and failure so the PDF is not held open
                // when the email form reads it.
                if (fs != null) fs.Close();
            }
            string reportName = "Maintenance Task.pdf";
            // The same relative path under the file server root is passed to the email form,
            // together with the provider's details.
            string pdfReport = "AccountReports\\" + guid + "\\Maintenance Task.pdf";
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("RefNo", this.refNoCompTextBox.Text);
            dic.Add("Email", this.txtCompEmail1.Text);
            dic.Add("Name", this.txtCompanyName.Text);
            dic.Add("ReportName", reportName);
            dic.Add("TaskId", this.txtTaskID.Text);
            
            try
            {
                FormDocumentEmail.ShowEmailForAll(dic, pdfReport);
                // Send is disabled once the email form returns without an exception, allowing one
                // send per opening of this form.
                this.btnSent.Enabled = false;
            }
            catch (System.Exception ex)
            {
                Log.Error(ex.ToString());
                MessageBox.Show("Error occurred.", "Holiday Manager");
            }
        }

        private void btnMaintenComSendSMS_Click(object sender, EventArgs e)
        {
            // Only checks that a provider mobile number is shown; the SMS form is given the
            // provider's reference number.
            if (this.txtCompMobileNo.Text != "")
            {
                new FormSMSSend(this.refNoCompTextBox.Text).Show();
            }
            else
            {
                MessageBox.Show("Maintenance Provider has no Mobile Number.", "Holiday Manager");
            }
        }

        private void btnMaintenComSendEmail_Click(object sender, EventArgs e)
        {
            if (this.txtCompEmail1.Text != "")
            {
                FormEmail email = new FormEmail(this.txtCompEmail1.Text, "", "", this.txtCompanyName.Text, this.refNoCompTextBox.Text);
                email.ShowDialog();
            }
            else
            {
                MessageBox.Show("Maintenance Provider has no Email Id.", "Holiday Manager");
            }
        }

        private void btnOwnerSendSMS_Click(object sender, EventArgs e)
        {
            // The owner reference passed to the SMS form may hold several joined owner references.
            if (this.txtOwnerMob.Text != "")
            {
                new FormSMSSend(this.OwnerRef).Show();
            }
            else
            {
                MessageBox.Show("Owner has no Mobile Number.", "Holiday Manager");
            }
        }

        private void btnOwnerSendEmail_Click(object sender, EventArgs e)
        {
            // The address and name may hold several joined owners, and they are passed to the
            // email form as shown.
            if (this.txtOwnerEmail.Text != "")
            {
                FormEmail email = new FormEmail(this.txtOwnerEmail.Text, "", "", this.txtOwnerName.Text, this.OwnerRef);
                email.ShowDialog();
            }
            else
            {
                MessageBox.Show("Owner has no Email Id.", "Holiday Manager");
            }
        }

        private void btnInvoice_Click(object sender, EventArgs e)
        {
            // The invoice inputs open only while the task ID still reads "Auto", that is, before
            // the task has been saved.
            if (this.txtTaskID.Text == "Auto")
            {
                this.cmbInvoiceFor.Enabled = true;
                this.dateTimePickerInvoiceDate.Enabled = true;
                this.txtInvoiceAmount.Enabled = true;
                this.txtInvoiceReference.Enabled = true;
                this.txtInvoiceDescription.Enabled = true;
                IsDirty = true;
            }
            else
            {
                MessageBox.Show("Please enter Maintenance Provider RefNo And Property RefNo.", "Holiday Manager");
                return;
            }
            IsDirty = true;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The filter and sort are set before the fill, so the history grid shows only this
            // task's entries, highest ID first.
            this.tblHistoriesBindingSource.Filter = "BookingRefNo='" + this.txtTaskID.Text + "'";
            this.tblHistoriesBindingSource.Sort = "ID Desc";
            this.tblHistoriesTableAdapter.Fill(this.dB.tblHistories);
        }

        /// <summary>
        /// Called after a successful save: it disables editing, status changes and further saves,
        /// and enables Add Notes and Preview, which need the saved task ID.
        /// </summary>
        private void EnabledTools()
        {
            this.btnSelectMaintenanceProvider.Enabled = false;
            this.cmbTrade.Enabled = false;
            this.btnSelectProperty.Enabled = false;
            this.txtPropertyNotes.Enabled = false;
            this.panelTask.Enabled = false;
            this.gbInvoice.Enabled = false;
            
            this.btnAddNotes.Enabled = true;
            this.cmbStatus.Enabled = false;
            this.btnPreview.Enabled = true;

            this.btnSave.Enabled = false;
            this.btnClose.Text = "&Close";
        }
    }
}

/*
 * Exercises the maintenance screens through the launchers a user clicks and checks both the
 * messages shown and the rows written. Start resets shared state and seeds a trade and, by
 * default, one active company. Type mimics keyboard entry so that focus leaves each field, and
 * Screens.Dialog is set before each click that opens a modal window so the window is answered.
 * Helpers from PaymentJobTests and OwnerJobTests supply the launchers, calls to private handlers,
 * tab changes and closing. Generated refs are checked as a letter, the current year, a slash and a
 * counter: 0001 for the first record in the fresh database and 0002 for the next.
 */
extern alias velvato;
using System;
using System.Linq;
using System.Windows.Forms;
using velvato::VELVATO;
using Xunit;

/// <summary>Maintenance companies and their tasks, appointments, job-sheet payments and history.</summary>
public class MaintenanceJobTests
{
    /// <summary>
    /// The seeded company's ref. Histories, uploads, jobs and payments are tied to it, and the
    /// history tests add rows for other refs that must stay hidden.
    /// </summary>
    const string Company = "M2020/0001";

    /// <summary>
    /// Errors, messages and the dialog handler are cleared alongside the rebuild, so nothing from
    /// an earlier test reaches this one's asserts. The Plumber trade is what index 0 of the trade
    /// list selects in the new-company tests, as their saved TradeSpecialty shows.
    /// </summary>
    static void Start(bool withCompany = true)
    {
        PaymentJobTests.Errors.Clear();
        TestDb.Fresh();
        Common.UserID = "admin";
        Screens.Messages.Clear();
        Screens.Dialog = null;
        TestKit.Exec("INSERT INTO tblTrades (ID, TradeName) VALUES ('1', 'Plumber')");
        if (withCompany)
            TestKit.Exec("INSERT INTO tblMaintenanceProviders (RefNo, CompanyName, ContactName, TradeSpecialty, MobileNumber1, Town, Status) VALUES (@p0, 'Drip Ltd', 'Dan', 'Plumber', '07700900000', 'Truro', 'Active')", Company);
    }

    /// <summary>Types into a field (a date ticked first) and leaves it for the next one, as the Tab key does.</summary>
    static void Type(Form form, string name, object value)
    {
        // The control is found by name and focused first, so that moving focus on below leaves
        // this control.
        Control c = Screens.Find<Control>(form, name);
        c.Focus();
        // Lists take an index, date pickers are ticked before the date is set, and other controls
        // take text. The value's type must match the control, or the cast throws.
        if (c is ComboBox) ((ComboBox)c).SelectedIndex = (int)value; else if (c is DateTimePicker) { ((DateTimePicker)c).Checked = true; ((DateTimePicker)c).Value = (DateTime)value; } else c.Text = (string)value;
        // Moving focus to the next control makes WinForms raise Leave and validation events on
        // this one, as a Tab press would.
        form.SelectNextControl(c, true, true, true, true);
    }

    /// <summary>
    /// Last returns the most recently opened form of the type, so a form opened afterwards is not
    /// confused with an older one still open.
    /// </summary>
    static T Opened<T>() where T : Form { return Application.OpenForms.OfType<T>().Last(); }

    /// <summary>Chooses the company in the maintenance-company search the launchers open (it lists live
    /// companies only: one without a status is not listed, and the search stays open).</summary>
    static void PickCompany(Form f)
    {
        // Dialogs of any other type are left alone. Select takes the grid's current row, which is
        // the only company seeded.
        if (f is FormSearchMaintenanceProvider) Screens.Find<Button>(f, "btnSelect").PerformClick();
    }

    [Fact]
    public void NewCompanyIsSavedAndShownForEditing()
    {
        Start(false);
        // Launcher opens the named launcher form, and this button on it opens the new-company
        // window.
        Screens.Click(PaymentJobTests.Launcher("SelectNewForm"), "btnMaintenanceCompany");
        Form form = Opened<FormMaintenanceCoNew>();
        Type(form, "companyNameTextBox", "Drip Ltd");
        Type(form, "contactNameTextBox", "Dan");
        Type(form, "cmbTrade", 0);
        Type(form, "mobileNumber1TextBox", "07700900000");
        string shown = null;
        // After saving, the company opens in its view window. The handler records the name shown
        // there and closes the window so the save click can return.
        Screens.Dialog = f => { if (f is FormMaintenanceCoViewEdit) { shown = Screens.Find<TextBox>(f, "companyNameTextBox").Text; f.Close(); } };
        Screens.Click(form, "btnSave");

        // This is the first company ref of the year in a fresh database.
        string refNo = "M" + DateTime.Now.Year + "/0001";
        Assert.Equal(new[] { "Maintenance Provider information saved successfully" }, Screens.Messages);
        // CreatedBy comes from Common.UserID set in Start. Status was never typed, so Active here
        // is set by the save.
        Assert.Equal("Drip Ltd Dan Plumber Active admin", TestDb.Scalar("SELECT CompanyName || ' ' || ContactName || ' ' || TradeSpecialty || ' ' || Status || ' ' || CreatedBy FROM tblMaintenanceProviders WHERE RefNo = '" + refNo + "'"));
        Assert.Equal("Drip Ltd", shown);
    }

    [Fact]
    public void CompanyIsChosenEditedAndSaved()
    {
        Start();
        Screens.Dialog = PickCompany;
        Screens.Click(PaymentJobTests.Launcher("SelectViewEditForm"), "btnMaintenanceCompany");
        Form form = Opened<FormMaintenanceCoViewEdit>();
        Assert.Equal("Drip Ltd", Screens.Find<TextBox>(form, "companyNameTextBox").Text);
        Type(form, "contactNameTextBox", "Dora");
        Type(form, "email1TextBox", "dora@example.com");
        // DefaultEmail stores '1' when the first address's button is chosen, as the assert below
        // expects.
        Screens.Find<RadioButton>(form, "rdbDefaultEmail1").Checked = true;
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "Maintenance Provider saved successfully" }, Screens.Messages);
        // ModifiedBy is the current user, admin.
        Assert.Equal("Dora admin 1", TestDb.Scalar("SELECT ContactName || ' ' || ModifiedBy || ' ' || DefaultEmail FROM tblMaintenanceProviders"));
        PaymentJobTests.Close(form);
    }

    /// <summary>A company's two coverage areas cut to one: the area unchecked is no longer saved.</summary>
    [Fact]
    public void CoverageAreaUncheckedIsNoLongerSaved()
    {
        Start();
        TestKit.Exec("INSERT INTO tblCoverageArea (ID, CoverageArea) VALUES ('1', 'Looe'), ('2', 'Truro')");
        // Both area columns are filled. After Looe is unchecked, Truro must move to the first
        // column and the second must be empty; IFNULL turns a null into empty text, giving 'Truro
        // '.
        TestKit.Exec("UPDATE tblMaintenanceProviders SET CoverageArea1 = 'Looe', CoverageArea2 = 'Truro'");
        Screens.Dialog = PickCompany;
        Screens.Click(PaymentJobTests.Launcher("SelectViewEditForm"), "btnMaintenanceCompany");
        Form form = Opened<FormMaintenanceCoViewEdit>();
        var areas = Screens.Find<CheckedListBox>(form, "chkCoverArea");
        areas.SetItemChecked(areas.Items.IndexOf("Looe"), false);
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "Maintenance Provider saved successfully" }, Screens.Messages);
        Assert.Equal("Truro ", TestDb.Scalar("SELECT IFNULL(CoverageArea1, '') || ' ' || IFNULL(CoverageArea2, '') FROM tblMaintenanceProviders"));
        PaymentJobTests.Close(form);
    }

    /// <summary>A document added to the company, then the window closed: it asks to save, and the document is kept.</summary>
    [Fact]
    public void DocumentAddedAndClosed()
    {
        Start();
        Screens.Dialog = PickCompany;
        Screens.Click(PaymentJobTests.Launcher("SelectViewEditForm"), "btnMaintenanceCompany");
        Form form = Opened<FormMaintenanceCoViewEdit>();
        OwnerJobTests.Tab(form, "flatTabMaintenanceEdit", "tabPageDocumentation");
        // Documents are picked from the folder named by VELVATO_SQLDATA, so the file is written
        // there first for the picker to find.
        string folder = Environment.GetEnvironmentVariable("VELVATO_SQLDATA");
        System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "Insurance.txt"), "Insurance");
        // The picker's answer is set up before btnDocumentLocation opens it.
        OwnerJobTests.PickFile(folder, "Insurance.txt");
        Screens.Click(form, "btnDocumentLocation");
        Type(form, "txtDocumentName", "Insurance");
        Screens.Click(form, "btnAddDocument");
        // Closing with an unadded save shows the unsaved-changes question first and then the save
        // message, in that order. The upload row then holds the typed name.
        Screens.Run(form.Close);
        Assert.Equal(new[] { "There are unsaved changes, do you want to save?", "Maintenance Provider saved successfully" }, Screens.Messages);
        Assert.Equal("Insurance", TestDb.Scalar("SELECT UploadName FROM tblUploads WHERE MainProviderRefNo = '" + Company + "'"));
    }

    /// <summary>A document removed from the company and saved: it is gone.</summary>
    [Fact]
    public void DocumentRemoved()
    {
        Start();
        TestKit.Exec("INSERT INTO tblUploads (ID, UploadName, UploadLink, MainProviderRefNo) VALUES ('1', 'Insurance', 'Insurance.txt', @p0)", Company);
        Screens.Dialog = PickCompany;
        Screens.Click(PaymentJobTests.Launcher("SelectViewEditForm"), "btnMaintenanceCompany");
        Form form = Opened<FormMaintenanceCoViewEdit>();
        OwnerJobTests.Tab(form, "flatTabMaintenanceEdit", "tabPageDocumentation");
        // Column 7 of the uploads grid is the remove action, and row 0 is the only document.
        Screens.Run(() => OwnerJobTests.CellClick(form, "tblUploadsDataGridView", 7, 0));
        Screens.Click(form, "btnSave");
        // SQL COUNT comes back as a long, hence 0L.
        Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblUploads"));
        PaymentJobTests.Close(form);
    }

    [Fact]
    public void CompanyNeedsNameContactTradeAndMobile()
    {
        Start(false);
        Screens.Click(PaymentJobTests.Launcher("SelectNewForm"), "btnMaintenanceCompany");
        Form form = Opened<FormMaintenanceCoNew>();
        // The form is saved once empty and then after each new field. Each refusal names the next
        // missing field, so the checks run name, contact, trade, then mobile. Take(4) ignores any
        // later messages.
        Screens.Click(form, "btnSave");
        Type(form, "companyNameTextBox", "Drip Ltd");
        Screens.Click(form, "btnSave");
        Type(form, "contactNameTextBox", "Dan");
        Screens.Click(form, "btnSave");
        Type(form, "cmbTrade", 0);
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "Please enter company name", "Please enter contact name", "Please select trade", "Please enter mobile number" }, Screens.Messages.Take(4));
        // None of the refused saves wrote a row.
        Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblMaintenanceProviders"));
        PaymentJobTests.Close(form);
    }

    [Fact]
    public void NewTaskIsSavedOnlyForATodayOrLaterDueDateAndOpensByItsIdForEditing()
    {
        Start();
        Screens.Click(PaymentJobTests.Launcher("SelectNewForm"), "btnTask");
        Form form = Opened<FormTaskNew>();
        Type(form, "titleTextBox", "Fix tap");
        // A due date of yesterday is refused; the same form is then saved with a date three days
        // ahead.
        Type(form, "dueDateDateTimePicker", DateTime.Today.AddDays(-1));
        Screens.Click(form, "btnSave");
        Type(form, "dueDateDateTimePicker", DateTime.Today.AddDays(3));
        Screens.Click(form, "btnSave");
        string taskId = "T" + DateTime.Now.Year + "/0001";
        Assert.Equal(new[] { "Task in the past is not allowed.", "Saved Successfully." }, Screens.Messages);
        // AssignedTo defaults to the creating user, admin.
        Assert.Equal("Fix tap admin admin", TestDb.Scalar("SELECT Title || ' ' || AssignedTo || ' ' || CreatedBy FROM tblTasks WHERE TaskID = '" + taskId + "'"));
        PaymentJobTests.Close(form);

        // The task-ID prompt's first text box takes the ref, and OK opens that task in its view.
        Screens.Dialog = f => { f.Controls.OfType<TextBox>().First().Text = taskId; f.DialogResult = DialogResult.OK; };
        Screens.Click(PaymentJobTests.Launcher("SelectViewEditForm"), "btnTask");
        form = Opened<FormTasksViewEdit>();
        Assert.Equal("Fix tap admin", Screens.Find<TextBox>(form, "titleTextBox").Text + " " + Screens.Find<TextBox>(form, "assignedToTextBox").Text);
        Type(form, "titleTextBox", "Fix hot tap"); // the due date stays as saved
        TestKit.Exec("INSERT INTO tblUsers (LoginName, Password) VALUES ('abe', 'abe')");
        Screens.Dialog = f => { if (f is FormUsersList) Screens.Find<Button>(f, "btnSelect").PerformClick(); };
        Screens.Click(form, "btnSelectBank"); // assigned to the first user listed
        Screens.Click(form, "btnSave");
        Assert.Equal("Saved Successfully.", Screens.Messages.Last());
        // The other user, abe, replaces admin as the assignee, while ModifiedBy records the user
        // who saved.
        Assert.Equal("Fix hot tap abe admin", TestDb.Scalar("SELECT Title || ' ' || AssignedTo || ' ' || ModifiedBy FROM tblTasks WHERE TaskID = '" + taskId + "'"));
        PaymentJobTests.Close(form);

        // a new task for a property of two owners: the property's letter link opens one letter window for both;
        // saved, edited and saved again on closing, the task keeps its ID
        Screens.Click(PaymentJobTests.Launcher("SelectNewForm"), "btnTask");
        form = Opened<FormTaskNew>();
        Type(form, "titleTextBox", "Paint door");
        Type(form, "dueDateDateTimePicker", DateTime.Today.AddDays(3));
        // Two owners share the property 50/50, which is what the letter link must handle as a
        // single window.
        TestKit.Exec("INSERT INTO tblOwners (RefNo, Title, Salutation, FName, Surname, Status, CreatedDate) VALUES ('O1', 'Ms', 'Olga', 'Olga', 'Owen', 'Active', GETDATE()), ('O2', 'Mr', 'Otto', 'Otto', 'Owen', 'Active', GETDATE())");
        TestKit.Exec("INSERT INTO tblProperties (RefNo, PropName, Locality, PropertyType, PriceBand, Status, ChangeOverDay) VALUES ('P1', 'House P1', 'Looe', 'Cottage', 'B1', 'Active', 'Saturday')");
        TestKit.Exec("INSERT INTO tblPropertyOwnerships (PropertyRefNo, OwnerRefNo, PercentOwn) VALUES ('P1', 'O1', 50), ('P1', 'O2', 50)");
        // The property search's private cell handler is called for row 0, choosing P1.
        Screens.Dialog = f => { if (f is FormSearchProperty) PaymentJobTests.Call(f, "dgvsearchproperty_CellContentClick", Screens.Find<DataGridView>(f, "dgvsearchproperty"), new DataGridViewCellEventArgs(0, 0)); };
        // Run wraps the change because this work type opens the property search, answered by the
        // handler above.
        Screens.Run(() => Type(form, "workTypeComboBox", 4));
        // The property link's private click handler opens the letter search. One window for both
        // owners gives the count 1.
        Screens.Run(() => PaymentJobTests.Call(form, "ProplinkLabel_LinkClicked", null, null));
        Assert.Equal("P1 1", Screens.Find<LinkLabel>(form, "propertyRefNoLinkLabel").Text + " " + Application.OpenForms.OfType<FormSearchLetter>().Count());
        // The letter search is disposed so that it does not linger into the saves below.
        Application.OpenForms.OfType<FormSearchLetter>().ToList().ForEach(f => f.Dispose());
        Screens.Click(form, "btnSave");
        Type(form, "titleTextBox", "Paint front door");
        // Closing after an edit saves again. Only one other task exists, holding the newer title,
        // so the close updated the saved task rather than adding a new one.
        Screens.Run(form.Close);
        Assert.Equal("T" + DateTime.Now.Year + "/0002 Paint front door", TestDb.Scalar("SELECT group_concat(TaskID || ' ' || Title) FROM tblTasks WHERE TaskID <> '" + taskId + "'"));
    }

    [Fact]
    public void HistoryOpensTheCompanysAppointmentForEditing()
    {
        Start();
        TestKit.Exec("INSERT INTO tblAppointment (RefNo, PropertyRefNo, AppointmentDate, Subject) VALUES ('A0001', 'P0001', @p0, 'Boiler service')", DateTime.Today.AddDays(2));
        TestKit.Exec("INSERT INTO tblHistories (RelatedRefNo2, EventType, EventBy, EventTime, Description, MaintenanceRefNo) VALUES ('A0001', 'Appointment', 'admin', @p0, 'Boiler service', @p1)", DateTime.Now, Company);
        // This history row belongs to a different company, so the history window must not list it.
        TestKit.Exec("INSERT INTO tblHistories (RelatedRefNo2, EventType, EventBy, EventTime, Description, MaintenanceRefNo) VALUES ('A0002', 'Appointment', 'admin', @p0, 'Other company', 'M2020/0002')", DateTime.Now);
        Screens.Dialog = PickCompany;
        Screens.Click(PaymentJobTests.Launcher("SelectViewEditForm"), "btnMaintenanceHistory");
        Form history = Opened<FormMaintenanceHistory>();
        DataGridView grid = Screens.Find<DataGridView>(history, "tblHistoriesDataGridView");
        // Only the seeded company's appointment is listed.
        Assert.Equal(new object[] { "A0001" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        // The history grid's private cell handler opens the row's record; an Appointment entry
        // opens the appointment view.
        Screens.Run(() => PaymentJobTests.Call(history, "tblHistoriesDataGridView_CellContentClick", grid, new DataGridViewCellEventArgs(0, 0)));

        Form form = Opened<FormAppointmentViewEdit>();
        TextBox subject = Screens.Find<TextBox>(form, "Subject");
        Assert.Equal("Boiler service", subject.Text);
        subject.Text = "Boiler and gas check";
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "Appointment saved successfully" }, Screens.Messages);
        Assert.Equal("Boiler and gas check", TestDb.Scalar("SELECT Subject FROM tblAppointment WHERE RefNo = 'A0001'"));
        form.Close();
        history.Close();
    }

    /// <summary>A completed job opened from the company's history: its completed date stands, and the user chosen for it is saved.</summary>
    [Fact]
    public void CompletedJobOpensFromTheHistoryAndIsReassigned()
    {
        Start();
        // The job was assigned to another user and completed yesterday. The assert below expects
        // admin afterwards, so the user list's Select picks admin.
        TestKit.Exec("INSERT INTO tblMaintenanceTasks (JobTaskID, MainRefNo, CompanyName, Trade, PropertyRefNo, StartDate, CompletedDate, AssignedTo, TaskTitle, Priority, NatureOfJob, NetAmount) VALUES ('J2020/0001', @p0, 'Drip Ltd', 'Plumber', 'P1', @p1, @p2, 'bob', 'Fix tap', 'High', 'Completed', 0)", Company, DateTime.Today.AddDays(-3), DateTime.Today.AddDays(-1));
        TestKit.Exec("INSERT INTO tblHistories (RelatedRefNo2, EventType, EventBy, EventTime, Description, MaintenanceRefNo) VALUES ('J2020/0001', 'Job', 'admin', @p0, 'Fix tap', @p1)", DateTime.Now, Company);
        Screens.Dialog = PickCompany;
        Screens.Click(PaymentJobTests.Launcher("SelectViewEditForm"), "btnMaintenanceHistory");
        Form history = Opened<FormMaintenanceHistory>();
        Screens.Run(() => PaymentJobTests.Call(history, "tblHistoriesDataGridView_CellContentClick", Screens.Find<DataGridView>(history, "tblHistoriesDataGridView"), new DataGridViewCellEventArgs(0, 0)));
        Form form = Opened<FormPropertyMaintenanceView>();
        Screens.Dialog = f => { if (f is FormUsersList) Screens.Find<Button>(f, "btnSelect").PerformClick(); };
        // The users list opened by btnUsers is answered by the handler above.
        Screens.Click(form, "btnUsers");
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "Saved successfully." }, Screens.Messages);
        // AssignedTo admin in place of the old user shows the chosen user was saved; ModifiedBy is
        // the current user.
        Assert.Equal("admin admin", TestDb.Scalar("SELECT AssignedTo || ' ' || ModifiedBy FROM tblMaintenanceTasks"));
        PaymentJobTests.Close(form);
        history.Close();
    }

    /// <summary>A property's job for the company, invoiced to the owner: the job keeps its invoice, which its
    /// view shows and saves without raising another, and the invoice's line waits for payment.</summary>
    [Fact]
    public void JobInvoiceRaisedForTheOwnerIsOpenForPayment()
    {
        Start();
        TestKit.Exec("INSERT INTO tblOwners (RefNo, Title, Salutation, FName, Surname, AddressL1, Town, Status, CreatedDate) VALUES ('O1', 'Ms', 'Olga', 'Olga', 'Owen', '2 Hill', 'Truro', 'Active', GETDATE())");
        TestKit.Exec("INSERT INTO tblProperties (RefNo, PropName, Locality, PropertyType, PriceBand, Status, ChangeOverDay) VALUES ('P1', 'House P1', 'Looe', 'Cottage', 'B1', 'Active', 'Saturday')");
        TestKit.Exec("INSERT INTO tblPropertyOwnerships (PropertyRefNo, OwnerRefNo, PercentOwn) VALUES ('P1', 'O1', 100)");
        TestKit.Exec("INSERT INTO tblPropertyMaintenance (ID, MainProvRefNo, PropertyRefNo, CompanyName, Trade) VALUES ('1', @p0, 'P1', 'Drip Ltd', 'Plumber')", Company);
        // The company's details are handed to the form as a dictionary keyed by column name.
        var company = new System.Collections.Generic.Dictionary<string, string> { { "RefNo", Company }, { "CompanyName", "Drip Ltd" }, { "Trade", "Plumber" }, { "Notes", "" } };
        Form form = Screens.Open(new FormPropertyMaintenance("P1", company));
        Type(form, "cmbStatus", 2);
        Type(form, "txtTaskTitle", "Fix the tap");
        Screens.Dialog = f => { if (f is FormUsersList) Screens.Find<Button>(f, "btnSelect").PerformClick(); };
        Screens.Click(form, "btnSelectUser");
        Type(form, "cmbTaskPriority", 0);
        Screens.Click(form, "btnInvoice");
        // Invoice-for index 2 raises the invoice for the owner, as the lookup by RefNo O1 below
        // shows.
        Type(form, "cmbInvoiceFor", 2);
        DateTime yesterday = DateTime.Today.AddDays(-1);
        Type(form, "dateTimePickerInvoiceDate", yesterday);
        Type(form, "txtInvoiceAmount", "80.00");
        Type(form, "txtInvoiceReference", "Tap");
        Type(form, "txtInvoiceDescription", "Tap repair");
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "Saved successfully." }, Screens.Messages);
        // The owner's invoice row with LineItem Job gives the number the job must now hold.
        string invoiceNo = (string)TestDb.Scalar("SELECT InvoiceNo FROM tblInvoices WHERE LineItem = 'Job' AND RefNo = 'O1'");
        Assert.Equal(invoiceNo + " Yes", TestDb.Scalar("SELECT InvoiceID || ' ' || IsInvoice FROM tblMaintenanceTasks"));

        Form view = Screens.Open(new FormPropertyMaintenanceView("J" + DateTime.Now.Year + "/0001")); // as the property's history opens the job
        DateTimePicker date = Screens.Find<DateTimePicker>(view, "dateTimePickerInvoiceDate");
        // The view loads the invoice number and a ticked date equal to the invoice date typed on
        // the job.
        Assert.Equal(invoiceNo + " True " + yesterday, Screens.Find<TextBox>(view, "txtInvoiceNo").Text + " " + date.Checked + " " + date.Value.Date);
        // Saving the view again must not raise a second invoice, so the count stays at 1.
        Screens.Click(view, "btnSave");
        Assert.Equal("Saved successfully.", Screens.Messages.Last());
        Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM tblInvoices"));
        PaymentJobTests.Close(view);

        Form invoice = Screens.Open(new FormInvoiceView(invoiceNo));
        Screens.Click(invoice, "btnReceivePayment");
        Form receive = Opened<FormReceivePayment>();
        // DoEvents runs inside Run so the payment form can finish loading its lines before they
        // are read.
        Screens.Run(() => Application.DoEvents());
        DataGridView lines = Screens.Find<DataGridView>(receive, "tblReceiveDetailsDataGridView");
        Assert.Equal(new[] { "Tap repair" }, lines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["itemDescriptionTextBoxColumn"].Value));
        PaymentJobTests.Close(receive);
        PaymentJobTests.Close(form);

        // a job invoiced to the owners from its view, the property now half O2's: each owner gets an invoice for their half
        TestKit.Exec("UPDATE tblPropertyOwnerships SET PercentOwn = 50");
        // With half shares, the 80.00 invoice splits into 40 for each owner. The CAST to INT drops
        // the decimal places for the string compare.
        TestKit.Exec("INSERT INTO tblPropertyOwnerships (PropertyRefNo, OwnerRefNo, PercentOwn) VALUES ('P1', 'O2', 50)");
        TestKit.Exec("INSERT INTO tblMaintenanceTasks (JobTaskID, MainRefNo, CompanyName, Trade, PropertyRefNo, StartDate, AssignedTo, TaskTitle, Priority, NatureOfJob) VALUES ('J2020/0002', @p0, 'Drip Ltd', 'Plumber', 'P1', @p1, 'admin', 'Fix the sink', 'High', 'Invoice Raised')", Company, yesterday);
        view = Screens.Open(new FormPropertyMaintenanceView("J2020/0002"));
        Screens.Click(view, "btnInvoice");
        Type(view, "cmbInvoiceFor", 2);
        Type(view, "dateTimePickerInvoiceDate", yesterday);
        Type(view, "txtInvoiceAmount", "80.00");
        Type(view, "txtInvoiceReference", "Sink");
        Type(view, "txtInvoiceDescription", "Sink repair");
        Screens.Click(view, "btnSave");
        Assert.Equal("Saved successfully.", Screens.Messages.Last());
        // Ordering inside the subquery fixes GROUP_CONCAT's order, so the joined string is stable.
        Assert.Equal("O1 40,O2 40", TestDb.Scalar("SELECT GROUP_CONCAT(x) FROM (SELECT RefNo || ' ' || CAST(NetAmount AS INT) AS x FROM tblInvoices WHERE BookingRefNo = 'J2020/0002' ORDER BY RefNo)"));
        PaymentJobTests.Close(view);
    }

    /// <summary>The job-sheet payment screen with the job picked through its button: a job whose total is 200.00, of which 50.00 is paid.</summary>
    static Form JobSheetPayment()
    {
        // Seeds one job with NetAmount 200 and an earlier cash payment of 50 against it, so the
        // form shows 200.00 receivable, 50.00 paid and 150.00 due (200 − 50).
        TestKit.Exec("INSERT INTO tblProperties (RefNo, PropName) VALUES ('P1', 'House P1')");
        TestKit.Exec("INSERT INTO tblMaintenanceTasks (JobTaskID, MainRefNo, CompanyName, Trade, PropertyRefNo, TaskTitle, NatureOfJob, NetAmount) VALUES ('J2020/0001', @p0, 'Drip Ltd', 'Plumber', 'P1', 'Fix tap', 'Invoice Raised', 200)", Company);
        TestKit.Exec("INSERT INTO tblTransactions (RefNo, Amount, JobRefNo, MainProviderRefNo, PaymentMethod, PaymentType) VALUES ('P2020/0001', 50, 'J2020/0001', @p0, 'Cash', 'JOBSHEET_PAYMENT')", Company);
        Screens.Click(PaymentJobTests.Launcher("SelectNewForm"), "btnJobSheetPayment");
        Form form = Opened<FormJobSheetPayment>();
        // The job-sheet search's Select fills the payment form from the only job.
        Screens.Dialog = f => { if (f is FormSearchJobSheet) Screens.Find<Button>(f, "btnSelect").PerformClick(); };
        Screens.Click(form, "btnSelectJobSheetRefNo");
        // The eight fields are joined with spaces and checked in a single assert.
        Assert.Equal("J2020/0001 " + Company + " Drip Ltd P1 House P1 200.00 50.00 150.00", string.Join(" ", new[] { "jobRefNoTextBox", "mainProviderRefNoTextBox", "txtMaintenanceProviderName", "txtPropertyRefNo", "txtPropertyName", "txtTotalReceivable", "txtPaidAmount", "txtDue" }.Select(n => Screens.Find<TextBox>(form, n).Text)));
        return form;
    }

    [Fact]
    public void JobSheetPaymentIsSavedWhenAboveZeroWithinWhatIsDueAndComplete()
    {
        Start();
        Form form = JobSheetPayment();
        TextBox amount = Screens.Find<TextBox>(form, "amountTextBox");
        // Zero, a negative amount and 150.01, one penny over the 150.00 due, are each refused with
        // their own message.
        foreach (string value in new[] { "0", "-5", "150.01" })
        {
            amount.Text = value;
            Screens.Click(form, "btnSave");
        }
        // The stored PaymentMethod shows that index 2 is Cheque. Saved without a cheque number,
        // the payment is refused and the count stays at the seeded 1.
        Type(form, "cmbPaymentMethod", 2);
        Type(form, "amountTextBox", "20");
        Screens.Click(form, "btnSave");
        Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM tblTransactions"));
        Type(form, "chequeNumberTextBox", "100200");
        Type(form, "chequeAccountCodeTextBox", "40-10-20");
        Type(form, "chequeBankTextBox", "Kernow Bank");
        // With the cheque details filled, the save goes through and the payment is stored as a
        // job-sheet payment made by admin.
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "You have entered zero amount.Please put valid amount.", "You have entered negative amount.Please put valid amount.", "You are trying to put more than due.Please put valid amount.", "Please enter cheque no.", "Saved Successfully." }, Screens.Messages);
        // An amount of 20 singles out the new row from the seeded payment of 50.
        Assert.Equal("P" + DateTime.Now.Year + "/0001 20 J2020/0001 " + Company + " Cheque 100200 JOBSHEET_PAYMENT admin", TestDb.Scalar("SELECT RefNo || ' ' || Amount || ' ' || JobRefNo || ' ' || MainProviderRefNo || ' ' || PaymentMethod || ' ' || ChequeNumber || ' ' || PaymentType || ' ' || CreatedBy FROM tblTransactions WHERE Amount = 20"));
        PaymentJobTests.Close(form);
    }
    /// <summary>The company's unavailable periods on two properties, and one since given to another company: each
    /// history entry opens its own period, which cancelled raises its reminder for that period's property.</summary>
    [Fact]
    public void HistoryOpensEachUnavailablePeriodForItsOwnProperty()
    {
        Start();
        DateTime from = DateTime.Today.AddDays(10);
        // This system event, with its reminder flag set, makes cancelling a period create a task
        // titled 'Period cancelled'; those tasks are checked at the end.
        TestKit.Exec("INSERT INTO tblSystemEvents (SystemEvent, Reminder, Assignedto, TaskTittle) VALUES ('Cancellation - Unavailability', '1', 'admin', 'Period cancelled')");
        // U2020/0001 now belongs to another company, yet its history row below is filed under this
        // company. It stands for a period given to another company since.
        TestKit.Exec("INSERT INTO tblAvailabilities (RefNo, PropertyRefNo, MaintenRefNo, UnAvailableFor, UnAvailableFrom, UnAvailableTo, TotalNights, UnavailabilityStatus) VALUES ('U2020/0001', 'P3', 'M2020/0002', 'Maintenance', @p0, @p1, 7, 'Active'), ('U2020/0002', 'P1', @p2, 'Maintenance', @p0, @p1, 7, 'Active'), ('U2020/0003', 'P2', @p2, 'Maintenance', @p0, @p1, 7, 'Active')", from, from.AddDays(7), Company);
        foreach (string u in new[] { "U2020/0002 P1", "U2020/0003 P2", "U2020/0001 P3" })
            TestKit.Exec("INSERT INTO tblHistories (RelatedRefNo2, PropertyRefNo, EventType, EventBy, EventTime, Description, MaintenanceRefNo) VALUES (@p0, @p1, 'Unavailability', 'admin', @p2, 'New Unavailable period', @p3)", u.Split(' ')[0], u.Split(' ')[1], DateTime.Now, Company);
        Screens.Dialog = PickCompany;
        Screens.Click(PaymentJobTests.Launcher("SelectViewEditForm"), "btnMaintenanceCompany");
        Form form = Opened<FormMaintenanceCoViewEdit>();
        OwnerJobTests.Tab(form, "flatTabMaintenanceEdit", "tabPageHistory");
        DataGridView grid = Screens.Find<DataGridView>(form, "tblHistoriesDataGridView");
        // The rows appear in reverse of insertion order, so row 0 is P3's period and row 1 is
        // P2's.
        Assert.Equal(new object[] { "U2020/0001", "U2020/0003", "U2020/0002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        // Only the first two rows are opened and cancelled, so U2020/0002 on P1 stays active.
        for (int row = 0; row < 2; row++)
        {
            Screens.Run(() => OwnerJobTests.CellClick(form, "tblHistoriesDataGridView", 0, row));
            Form period = Opened<FormUnavailableViewEdit>();
            // Each opened period shows the ref of the row clicked, not a period found through the
            // company.
            Assert.Equal(grid.Rows[row].Cells[0].Value, Screens.Find<TextBox>(period, "txtUnavailabilityRefNoEdit").Text);
            Screens.Click(period, "btnUnavailabilityCancel");
        }
        Assert.Equal("Your Unavailability Cancelled.", Screens.Messages.First());
        Assert.Equal("U2020/0001 cancelled,U2020/0003 cancelled", TestDb.Scalar("SELECT group_concat(RefNo || ' ' || UnavailabilityStatus) FROM (SELECT * FROM tblAvailabilities WHERE UnavailabilityStatus = 'cancelled' ORDER BY RefNo)"));
        // Tasks for P2 and P3 show that each reminder used its own period's property.
        Assert.Equal("P2,P3", TestDb.Scalar("SELECT group_concat(PropertyRefNo) FROM (SELECT PropertyRefNo FROM tblTasks WHERE Title = 'Period cancelled' ORDER BY PropertyRefNo)"));
        PaymentJobTests.Close(form);
    }
}

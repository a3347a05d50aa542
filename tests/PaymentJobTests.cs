/*
 * Drives the owner-payment screens end to end against a fresh test database. OwnerWithAccount
 * seeds an owner, a property, a booking and an invoice paid through the receive screen.
 * NewOwnerPayment opens the new-payment screen through the program's launcher and picks that
 * owner, and each test then saves, searches or edits and checks the stored rows with SQL. The
 * static Errors list, filled by the handler the static constructor attaches, and Screens.Messages
 * are shared between tests and cleared by OwnerWithAccount, so each test calls it first. Private
 * handlers run by reflection through Call, and Close answers No to save prompts before restoring
 * Yes.
 */
extern alias velvato;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using velvato::VELVATO;
using Xunit;

/// <summary>Owner payments: a new payment with its statement, finding payments, viewing and editing one.</summary>
public class PaymentJobTests
{
    /// <summary>
    /// Reference of the seeded owner. The SQL checks below embed its literal value, as in
    /// 'S:O0001-001' and 'O0001', so changing it means changing those strings too.
    /// </summary>
    const string Owner = "O0001";

    /// <summary>Errors the screens leave unhandled (kept instead of Mono's error window, which waits for a click).</summary>
    internal static readonly System.Collections.Generic.List<string> Errors = new System.Collections.Generic.List<string>();

    /// <summary>
    /// A static constructor runs once before the class is first used, so the handler is attached
    /// only once however many tests run.
    /// </summary>
    static PaymentJobTests()
    {
        // Entries read like "NullReferenceException in FormMain,FormPaymentsNew": the exception
        // type plus the names of the forms open at the time. The full exception goes to the
        // console.
        Application.ThreadException += (s, e) => { Errors.Add(e.Exception.GetType().Name + " in " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.Name))); Console.WriteLine(e.Exception); };
    }

    /// <summary>A fresh database with an owner whose property (20% commission) has a booking whose 500.00 holiday cost was
    /// invoiced as the booking screen invoices it and paid through the receive-payment screen: 500.00 income, 100.00 fee.</summary>
    static void OwnerWithAccount()
    {
        // Resets the state the helpers share: a new database, empty Errors and Screens.Messages,
        // and no leftover Screens.Dialog handler from another test to answer this test's windows.
        TestDb.Fresh();
        Errors.Clear();
        Common.UserID = "admin";
        Screens.Messages.Clear();
        Screens.Dialog = null;
        TestKit.Exec("INSERT INTO tblOwners (RefNo, Title, FName, Surname, Salutation, Town, Postcode, Status, CreatedDate) VALUES (@p0, 'Mrs', 'Ann', 'Smith', 'Ann', 'Truro', 'TR1 1AA', 'Active', @p1)", Owner, DateTime.Now);
        // CommisionRate 20 yields the fee checked later: 500.00 income × 20 / 100 = 100.00
        // expenditure, leaving 400.00 to pay the owner.
        TestKit.Exec("INSERT INTO tblProperties (RefNo, PropName, CommisionRate, Status) VALUES ('P0001', 'Sea View', 20, 'Active')");
        TestKit.Exec("INSERT INTO tblPropertyOwnerships (PropertyRefNo, OwnerRefNo, PercentOwn) VALUES ('P0001', @p0, 100)", Owner);
        TestKit.Exec("INSERT INTO tblHolidayMakers (RefNo, FName, Surname) VALUES ('H0001', 'Harry', 'Maker')");
        // The booking owes 500 with nothing paid, and points at its balance invoice INV00001
        // through BalanceInvRefNo.
        TestKit.Exec("INSERT INTO tblBookings (RefNo, PropertyRefNo, HolidayMakerRefNo, BookingFrom, BookingTo, BookingStatus, TotalAmount, AmountPaid, BalanceInvRefNo, CreatedDate) VALUES ('B0001', 'P0001', 'H0001', @p0, @p1, 'Provisional Booking', 500, 0, 'INV00001', @p0)", DateTime.Today.AddDays(-14), DateTime.Today.AddDays(-7));
        TestKit.Exec("INSERT INTO tblInvoices (InvoiceNo, InvFor, RefNo, BookingRefNo, PropertyRefNo, InvDate, DueDate, NetAmount, Received, LineItem, IsUpdate) VALUES ('INV00001', 'Holiday Maker', 'H0001', 'B0001', 'P0001', @p0, @p0, 500, 0, 'Balance', 'Yes')", DateTime.Today.AddDays(-14));
        // This single Rent line is the income the owner's statement later shows as "Holiday Cost
        // 500.00".
        TestKit.Exec("INSERT INTO tblInvoiceDetails (InvoiceNo, InvDescription, Qty, Price, Discount, Total, Vat, NetAmount, HiddenExtra, LineType) VALUES ('INV00001', 'Holiday Cost', 1, 500, 0, 500, 0, 500, '', 'Rent')");
        // The invoice is registered with the program's own query adapter before the receive screen
        // pays it, leaving it in the state the booking screen gives it.
        new velvato::VELVATO.DBProcTableAdapters.QueriesTableAdapter().Register_Invoice("INV00001");
        Form receive = Screens.Open(new FormReceivePayment("INV00001", "B0001", "H0001", "Harry Maker", "", "Holiday Maker", true, ""));
        Screens.Find<ComboBox>(receive, "cmbPaymentType").Text = "Cash";
        DataGridView lines = Screens.Find<DataGridView>(receive, "tblReceiveDetailsDataGridView");
        // Setting the check box value in code raises no CellContentClick, so the next line invokes
        // the grid's handler by name for column 10 of row 0.
        lines.Rows[0].Cells["allAmountCheckBoxColumn"].Value = true;
        Screens.Run(() => Call(receive, "tblReceiveDetailsDataGridView_CellContentClick", lines, new DataGridViewCellEventArgs(10, 0)));
        Screens.Click(receive, "btnUpdate");
        // The receive screen is disposed once saved. Its only message must be the success text,
        // which is then cleared so the tests start with an empty list.
        receive.Dispose();
        Assert.Equal(new[] { "Updated successfully." }, Screens.Messages);
        Screens.Messages.Clear();
    }

    /// <summary>Opens the new-payment screen from the main program's "new" launcher and picks the owner.</summary>
    static Form NewOwnerPayment()
    {
        // The launcher's owner-payment button opens the new-payment screen. Last takes the newest
        // one in case an earlier one is still open.
        Screens.Click(Launcher("SelectNewForm"), "btnOwnerPayment");
        Form form = Application.OpenForms.OfType<FormPaymentsNew>().Last();
        // The handler is set before the payment-to choice changes, because that change opens the
        // owner search. The handler picks row 0 through the search grid's private click handler,
        // and that row must be Owner.
        Screens.Dialog = f => { if (f is FormSearchOwner) Call(f, "dgvSearchOwner_CellContentClick", Screens.Find<DataGridView>(f, "dgvSearchOwner"), new DataGridViewCellEventArgs(0, 0)); };
        // Run through Screens.Run so the owner search this change opens gets answered by the
        // handler above.
        Screens.Run(() => Screens.Find<ComboBox>(form, "cmbPaymentTo").SelectedIndex = 5);
        // One income row (the paid rent) and one expenditure row (the fee) show that the account
        // was found. The two counts are joined as "1 1" so one assertion checks both.
        Assert.Equal(new[] { Owner, "1 1" }, new[] { Text(form, "refNoTextBox"), Screens.Find<DataGridView>(form, "IncomeDataGridView").RowCount + " " + Screens.Find<DataGridView>(form, "ExpenditureDataGridView").RowCount });
        return form;
    }

    /// <summary>One of the launchers the main window opens (Program's SelectNewForm, SelectViewEditForm), shown as the main window shows it.</summary>
    internal static Form Launcher(string name)
    {
        // Works through Program's non-public statics: name "SelectNewForm" reads field
        // mSelectNewForm and property SelectNewForm.
        Type program = typeof(Common).Assembly.GetType("VELVATO.Program");
        FieldInfo kept = program.GetField("m" + name, BindingFlags.Static | BindingFlags.NonPublic);
        if (((Form)kept.GetValue(null))?.IsDisposed == true) kept.SetValue(null, null); // disposed by an earlier test's clean-up: Program makes a new one
        // Reading the property yields the kept launcher, or a new one when the field is null, and
        // Screens.Open then shows it.
        return Screens.Open((Form)program.GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
    }

    /// <summary>
    /// Invokes a private instance method by name. A wrong name gives a null MethodInfo and so a
    /// NullReferenceException, and an exception thrown inside the method arrives wrapped in
    /// TargetInvocationException.
    /// </summary>
    internal static object Call(object o, string method, params object[] args)
    {
        return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
    }

    /// <summary>Closes a screen, not saving what it asks to save.</summary>
    internal static void Close(Form form)
    {
        // Save prompts shown while closing are answered No. The finally block puts Yes back even
        // if closing throws, so later steps see the default answer.
        Screens.Answer = DialogResult.No;
        try { Screens.Run(form.Close); } finally { Screens.Answer = DialogResult.Yes; }
    }

    static string Text(Control form, string name) { return Screens.Find<Control>(form, name).Text; }

    [Fact]
    public void NewOwnerPaymentWritesItsStatementAndIsFoundBySearch()
    {
        OwnerWithAccount();
        Form form = NewOwnerPayment();
        string[] totals = { "toalIncomeTextBox", "totalExpenditureTextBox", "statementTotalTextBox", "toalPaymentTextBox", "statementNoTextBox" };
        // These follow from OwnerWithAccount: 500.00 income − 100.00 fee = 400.00 statement total.
        // With nothing withheld, the payment equals the total. The number reads "Auto" until
        // saved.
        Assert.Equal(new[] { "500.00", "100.00", "400.00", "400.00", "Auto" }, totals.Select(n => Text(form, n)));
        // Update needs both a checked statement date and a payment method. Method index 0 is
        // stored as BACs, as the query below expects.
        Screens.Find<DateTimePicker>(form, "statementDateDateTimePicker").Checked = true;
        Screens.Find<ComboBox>(form, "cmbPaymentMethod").SelectedIndex = 0;
        Screens.Click(form, "btnUpdate");

        Assert.Equal(new[] { "Updated successfully." }, Screens.Messages);
        // After saving, no handler threw, and the screen shows the new statement's sequence 001.
        Assert.Equal(new[] { "", "001" }, new[] { string.Join(",", Errors), Text(form, "statementNoTextBox") });
        // The stored number joins the owner reference and that sequence into S:O0001-001. The
        // payment is 400.00 − 0.00 withheld = 400.00, and the owner invoice linked to the
        // statement carries the 100.00 fee.
        Assert.Equal("S:O0001-001 O0001 BACs 400.00 0.00 400.00 Yes 100.00", TestDb.Scalar("SELECT s.StatementNo || ' ' || s.RefNo || ' ' || s.PaymentType || ' ' || printf('%.2f %.2f %.2f', s.StatementTotal, s.WithheldMonies, s.TotalPayment) || ' ' || s.IsUpdate || ' ' || printf('%.2f', i.NetAmount) FROM tblPaymentStatements s JOIN tblInvoices i ON i.InvoiceNo = s.InvoiceNo AND i.InvFor = 'Owner'"));
        Assert.Equal("Holiday Cost 500.00 0.00,Management fee from Holiday Cost 0.00 100.00", TestDb.Scalar("SELECT group_concat(StDescription || printf(' %.2f %.2f', Credit, Debit)) FROM (SELECT * FROM tblStatementDetails WHERE StatementNo = 'S:O0001-001' ORDER BY ID)"));
        Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblIncomeOrExpenditure WHERE RefNo = 'O0001'")); // the paid rent is allocated to the statement
        Assert.Equal("Yes", TestDb.Scalar("SELECT IsUpdate FROM tblInvoices WHERE InvoiceNo = 'INV00001'")); // the booking's invoice stays
        Close(form);

        // The saved statement must then be listed by the owner-payments search, whose column 9
        // holds the statement number.
        Screens.Click(Launcher("SelectViewEditForm"), "btnOwnerPayments");
        Form search = Application.OpenForms.OfType<FormSearchPayments>().Last();
        Assert.Equal("S:O0001-001", Screens.Find<DataGridView>(search, "searchPaymentsGridView").Rows[0].Cells[9].Value);
        Close(search);
    }

    [Fact]
    public void SearchFindsTheDraftStatementAndOpensItForEditing()
    {
        OwnerWithAccount();
        // Temp-1 is a draft (IsUpdate 'No'): total 400, 50 withheld, 350 to pay, with one credit
        // line of 500 and one debit line of 100.
        TestKit.Exec("INSERT INTO tblPaymentStatements (StatementNo, RefNo, PaymentTo, StatementDate, PaymentType, StatementTotal, WithheldMonies, TotalPayment, IsUpdate) VALUES ('Temp-1', @p0, 'Owner', @p1, 'BACs', 400, 50, 350, 'No')", Owner, DateTime.Today);
        TestKit.Exec("INSERT INTO tblStatementDetails (StatementNo, PropRefNo, StDescription, Credit, Debit) VALUES ('Temp-1', 'P0001', 'Rent', 500, 0), ('Temp-1', 'P0001', 'Cleaning', 0, 100)");
        Screens.Click(Launcher("SelectViewEditForm"), "btnOwnerPayments");
        Form search = Application.OpenForms.OfType<FormSearchPayments>().Last();
        // The draft filter lists Temp-1 in row 0. Clicking that row through the search's private
        // handler opens the view-edit screen.
        Screens.Run(() => Screens.Find<RadioButton>(search, "rdbDraft").Checked = true);
        DataGridView grid = Screens.Find<DataGridView>(search, "searchPaymentsGridView");
        Assert.Equal("Temp-1", grid.Rows[0].Cells[9].Value);
        Screens.Run(() => Call(search, "searchPaymentsGridView_CellContentClick", grid, new DataGridViewCellEventArgs(0, 0)));

        Form view = Application.OpenForms.OfType<FormPaymentViewEdit>().Last();
        // Income and expenditure match the detail lines (500 and 100), next to the stored 400.00
        // total and 350.00 payment.
        Assert.Equal(new[] { "500.00", "100.00", "400.00", "350.00" }, new[] { "txtIncome", "txtExpenditure", "txtStatementTotal", "txtTotalPayment" }.Select(n => Text(view, n)));
        Screens.Find<TextBox>(view, "txtWithheld").Text = "70";
        Screens.Find<TextBox>(view, "txtNotes").Text = "Less boiler repair";
        // Withheld 70 gives 400 − 70 = 330.00, saved together with the notes.
        Screens.Click(view, "btnSave");

        Assert.Equal(new[] { "Payment information saved successfully" }, Screens.Messages);
        Assert.Equal("330.00 Less boiler repair", TestDb.Scalar("SELECT printf('%.2f', TotalPayment) || ' ' || StatementNotes FROM tblPaymentStatements WHERE StatementNo = 'Temp-1'"));
        Close(view);
    }

    [Fact]
    public void PaymentNeedsDateMethodAndNumericWithheld()
    {
        OwnerWithAccount();
        TestKit.Exec("UPDATE tblProperties SET CommisionRate = 100"); // the fee takes all the income: the statement comes to nothing
        Form form = NewOwnerPayment();
        // Typing "ten" through OwnerJobTests.Type leaves the box showing 0.00.
        Screens.Run(() => OwnerJobTests.Type(form, "withheldMoniesTextBox", "ten"));
        Assert.Equal("0.00", Text(form, "withheldMoniesTextBox"));
        // The first Update has no date checked. The second has a date and method index 3 but no
        // reference. Between them, the two clicks leave the three messages below and write no
        // statement.
        Screens.Click(form, "btnUpdate");
        Screens.Find<DateTimePicker>(form, "statementDateDateTimePicker").Checked = true;
        Screens.Find<ComboBox>(form, "cmbPaymentMethod").SelectedIndex = 3;
        Screens.Click(form, "btnUpdate");
        Assert.Equal(new[] { "Please enter valid value in the witheld money field.", "Please select statement date.", "Please enter Reference Number." }, Screens.Messages);
        Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblPaymentStatements"));

        Screens.Messages.Clear();
        var before = Application.OpenForms.Cast<Form>().ToList();
        // Preview still runs on this empty statement. The one form added to OpenForms since the
        // list taken before is the preview.
        Screens.Click(form, "btnPreview");
        Form preview = Application.OpenForms.Cast<Form>().Except(before).Single();
        // No handler threw and no message was shown. The total is 0.00 because a 100% fee takes
        // the whole 500.00.
        Assert.Equal(new[] { "", "", "0.00" }, new[] { string.Join(",", Errors), string.Join(",", Screens.Messages), Text(form, "statementTotalTextBox") });
        preview.Close();
        Close(form);
    }
}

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
    const string Owner = "O0001";

    /// <summary>Errors the screens leave unhandled (kept instead of Mono's error window, which waits for a click).</summary>
    internal static readonly System.Collections.Generic.List<string> Errors = new System.Collections.Generic.List<string>();

    static PaymentJobTests()
    {
        Application.ThreadException += (s, e) => { Errors.Add(e.Exception.GetType().Name + " in " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.Name))); Console.WriteLine(e.Exception); };
    }

    /// <summary>A fresh database with an owner whose account holds a 500.00 income and a 100.00 cost.</summary>
    static void OwnerWithAccount(decimal income = 500m, decimal cost = 100m)
    {
        TestDb.Fresh();
        Errors.Clear();
        Common.UserID = "admin";
        Screens.Messages.Clear();
        Screens.Dialog = null;
        TestKit.Exec("INSERT INTO tblOwners (RefNo, Title, FName, Surname, Salutation, Town, Postcode, Status, CreatedDate) VALUES (@p0, 'Mrs', 'Ann', 'Smith', 'Ann', 'Truro', 'TR1 1AA', 'Active', @p1)", Owner, DateTime.Now);
        string line = "INSERT INTO tblIncomeOrExpenditure (RefNo, BookingRefNo, PropertyRefNo, PropertyName, ItemDescription, CrAccount, DrAccount, VAT, ReceiveDate, Recipient, RecipientID, InvoiceNo, ReceiveNo, IsIncludeExtra) VALUES (@p0, 'B0001', 'P0001', 'Sea View', @p1, @p2, @p3, 0, @p4, 'Owner', @p0, 'INV00001', '', 'N')";
        TestKit.Exec(line, Owner, "Rent", income, 0m, DateTime.Today);
        TestKit.Exec(line, Owner, "Cleaning", 0m, cost, DateTime.Today);
    }

    /// <summary>Opens the new-payment screen from the main program's "new" launcher and picks the owner.</summary>
    static Form NewOwnerPayment()
    {
        Screens.Click(Launcher("SelectNewForm"), "btnOwnerPayment");
        Form form = Application.OpenForms.OfType<FormPaymentsNew>().Last();
        Screens.Dialog = f => { if (f is FormSearchOwner) Call(f, "dgvSearchOwner_CellContentClick", Screens.Find<DataGridView>(f, "dgvSearchOwner"), new DataGridViewCellEventArgs(0, 0)); };
        Screens.Run(() => Screens.Find<ComboBox>(form, "cmbPaymentTo").SelectedIndex = 5);
        Assert.Equal(new[] { Owner, "1 1" }, new[] { Text(form, "refNoTextBox"), Screens.Find<DataGridView>(form, "IncomeDataGridView").RowCount + " " + Screens.Find<DataGridView>(form, "ExpenditureDataGridView").RowCount });
        return form;
    }

    /// <summary>One of the launchers the main window opens (Program's SelectNewForm, SelectViewEditForm), shown as the main window shows it.</summary>
    internal static Form Launcher(string name)
    {
        return Screens.Open((Form)typeof(Common).Assembly.GetType("VELVATO.Program").GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
    }

    internal static object Call(object o, string method, params object[] args)
    {
        return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
    }

    /// <summary>Closes a screen, not saving what it asks to save.</summary>
    internal static void Close(Form form)
    {
        Screens.Answer = DialogResult.No;
        try { Screens.Run(form.Close); } finally { Screens.Answer = DialogResult.Yes; }
    }

    static string Text(Control form, string name) { return Screens.Find<Control>(form, name).Text; }

    [Fact]
    public void SearchFindsTheDraftStatementAndOpensItForEditing()
    {
        OwnerWithAccount();
        TestKit.Exec("INSERT INTO tblPaymentStatements (StatementNo, RefNo, PaymentTo, StatementDate, PaymentType, StatementTotal, WithheldMonies, TotalPayment, IsUpdate) VALUES ('Temp-1', @p0, 'Owner', @p1, 'BACs', 400, 50, 350, 'No')", Owner, DateTime.Today);
        TestKit.Exec("INSERT INTO tblStatementDetails (StatementNo, PropRefNo, StDescription, Credit, Debit) VALUES ('Temp-1', 'P0001', 'Rent', 500, 0), ('Temp-1', 'P0001', 'Cleaning', 0, 100)");
        Screens.Click(Launcher("SelectViewEditForm"), "btnOwnerPayments");
        Form search = Application.OpenForms.OfType<FormSearchPayments>().Last();
        Screens.Run(() => Screens.Find<RadioButton>(search, "rdbDraft").Checked = true);
        DataGridView grid = Screens.Find<DataGridView>(search, "searchPaymentsGridView");
        Assert.Equal("Temp-1", grid.Rows[0].Cells[9].Value);
        Screens.Run(() => Call(search, "searchPaymentsGridView_CellContentClick", grid, new DataGridViewCellEventArgs(0, 0)));

        Form view = Application.OpenForms.OfType<FormPaymentViewEdit>().Last();
        Assert.Equal(new[] { "500.00", "100.00", "400.00", "350.00" }, new[] { "txtIncome", "txtExpenditure", "txtStatementTotal", "txtTotalPayment" }.Select(n => Text(view, n)));
        Screens.Find<TextBox>(view, "txtWithheld").Text = "70";
        Screens.Find<TextBox>(view, "txtNotes").Text = "Less boiler repair";
        Screens.Click(view, "btnSave");

        Assert.Equal(new[] { "Payment information saved successfully" }, Screens.Messages);
        Assert.Equal("330.00 Less boiler repair", TestDb.Scalar("SELECT printf('%.2f', TotalPayment) || ' ' || StatementNotes FROM tblPaymentStatements WHERE StatementNo = 'Temp-1'"));
        Close(view);
    }

    [Fact]
    public void PaymentNeedsDateMethodAndNumericWithheld()
    {
        OwnerWithAccount();
        Form form = NewOwnerPayment();
        Screens.Find<TextBox>(form, "withhelsMoniesTextBox").Text = "ten";
        Screens.Run(() => Call(form, "withhelsMoniesTextBox_Leave", form, EventArgs.Empty));
        Assert.Equal("0.00", Text(form, "withhelsMoniesTextBox"));
        Screens.Click(form, "btnUpdate");
        Screens.Find<DateTimePicker>(form, "statementDateDateTimePicker").Checked = true;
        Screens.Find<ComboBox>(form, "cmbPaymentMethod").SelectedIndex = 3;
        Screens.Click(form, "btnUpdate");
        Assert.Equal(new[] { "Please enter valid value in the witheld money field.", "Please select statement date.", "Please enter Reference Number." }, Screens.Messages);
        Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblPaymentStatements"));
        Close(form);
    }
}

extern alias velvato;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using velvato::VELVATO;
using Xunit;

/// <summary>
/// Bookings, their invoices and receipts, run through the program's own screens: the availability
/// search and its calendars, the new-booking screen, the booking's view, edit, notes and cancel,
/// the invoice it raises and the payment received against it.
/// </summary>
public class BookingJobTests : IDisposable
{
    static readonly DateTime Week1 = new DateTime(2027, 7, 5);

    /// <summary>An owner, a property in band B1 (700 the week from Week1, 800 the next), a holiday maker and a discount code.</summary>
    static void Seed()
    {
        TestDb.Fresh();
        Common.UserID = "admin";
        TestKit.Exec("INSERT INTO tblOwners (RefNo, Title, FName, Surname, Salutation, CreatedDate) VALUES ('O9001', 'Mrs', 'Olive', 'Owner', 'Dear Olive', GETDATE())");
        TestKit.Exec("INSERT INTO tblPriceBands (BandID, BandName, CurrentChangeoverDay, IsDailyCharge) VALUES ('B1', 'Band One', 'Monday', 'No')");
        TestKit.Exec("INSERT INTO tblBandPrices (BandID, IsActive, DateFrom, DateTo, Price) VALUES ('B1', 'Yes', @p0, @p1, 700), ('B1', 'Yes', @p1, @p2, 800)", Week1, Week1.AddDays(7), Week1.AddDays(14));
        TestKit.Exec("INSERT INTO tblProperties (RefNo, PropName, Locality, Town, Sleeps, Beds, PriceBand, ChangeOverDay, ShortBreaks, Status) VALUES ('P9001', 'Sea View', 'Bay', 'Kingsbridge', 4, 2, 'B1', 'Monday', 'False', 'Active')");
        TestKit.Exec("INSERT INTO tblPropertyOwnerships (PropertyRefNo, OwnerRefNo, PercentOwn) VALUES ('P9001', 'O9001', 100)");
        TestKit.Exec("INSERT INTO tblHolidayMakers (RefNo, FName, Surname, AddressL1, Town, Postcode, MobTel, Email1, DefaultEmail, CarReg) VALUES ('H9001', 'Harry', 'Maker', '1 High St', 'Leeds', 'LS1 1AA', '07700 900123', 'harry@example.com', '1', 'AB12 CDE')");
        TestKit.Exec("INSERT INTO tblDiscountCodes (DiscountCode, DiscountRate, FixedAmount, Description) VALUES ('NONE', 0, 0, 'No discount')");
        Screens.Messages.Clear();
        OnDialog(f => f.Close());
    }

    static readonly List<Form> Dialogs = new List<Form>();

    /// <summary>Handles the modal windows the job opens; they are disposed after the test.</summary>
    static void OnDialog(Action<Form> handle) { Screens.Dialog = f => { Dialogs.Add(f); handle(f); }; }

    public void Dispose()
    {
        CloseAll();
        foreach (Form f in Dialogs) f.Dispose();
        Dialogs.Clear();
        Screens.Dialog = null;
        Screens.Messages.Clear();
    }

    static Dictionary<string, string> HolidayMaker()
    {
        return new Dictionary<string, string> { { "RefNo", "H9001" }, { "HolidayMakerName", "Harry Maker" }, { "Address1", "1 High St" }, { "Town", "Leeds" },
            { "Postcode", "LS1 1AA" }, { "County", "" }, { "Country", "" }, { "Address2", "" }, { "MobTel", "07700 900123" }, { "DefaultEmail", "harry@example.com" }, { "CarReg", "AB12 CDE" }, { "EnquirySource", "" } };
    }

    static T Opened<T>() where T : Form { return Application.OpenForms.OfType<T>().Last(); }

    /// <summary>Clicks a cell of a grid whose form handles CellContentClick, as the user's click does.</summary>
    static void ClickCell(Form form, string grid, string handler, int column, int row)
    {
        var g = Screens.Find<DataGridView>(form, grid);
        Screens.Run(() => form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { g, new DataGridViewCellEventArgs(column, row) }));
    }

    static void CloseAll()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
    }

    /// <summary>Clicks the day of the property's calendar as the user does.</summary>
    static void ClickDay(FormBookingAvailability calendars, DateTime day)
    {
        Label label = calendars.Controls.Find("lblDay", true).OfType<Label>().First(l => ((velvato::VELVATO.Calendar.CalendarData)l.Tag).Date == day);
        Control calendar = label;
        while (!(calendar is velvato::VELVATO.Calendar)) calendar = calendar.Parent;
        Screens.Run(() => typeof(velvato::VELVATO.Calendar).GetMethod("lblDay_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(calendar, new object[] { label, EventArgs.Empty }));
    }

    /// <summary>From the availability search to a saved booking of the given nights from Week1; fill is what the user enters on the summary page.</summary>
    static string Book(int nights, Action<FormBookingNew> fill = null, bool forHolidayMaker = true, int startOffset = 0)
    {
        DateTime start = Week1.AddDays(startOffset);
        var search = Screens.Open(new FormSearchPropertyBookingAvailability(forHolidayMaker ? HolidayMaker() : null));
        var grid = Screens.Find<DataGridView>(search, "dgvResults");
        grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["colRefNo"].Value.ToString() == "P9001").Cells["colSelect"].Value = true;
        var from = Screens.Find<DateTimePicker>(search, "dtpDateFrom");
        from.Checked = true;
        from.Value = start;
        Screens.Click(search, "btnShowAvailability");
        var calendars = Opened<FormBookingAvailability>();
        Screens.Run(() => Application.DoEvents());
        ClickDay(calendars, start);
        var choose = Opened<FormBooking>();
        Screens.Click(choose, "btnNextSelect");
        var booking = Opened<FormBookingNew>();
        Screens.Run(() => Application.DoEvents());
        Screens.Find<DateTimePicker>(booking, "bookingToDateTimePicker").Value = start.AddDays(nights);
        Screens.Click(booking, "btnNext");
        fill?.Invoke(booking);
        Screens.Click(booking, "btnBook");
        search.Dispose();
        return TestDb.Scalar("SELECT MAX(RefNo) FROM tblBookings")?.ToString();
    }

    static object Value(string sql) { return TestDb.Scalar(sql); }

    /// <summary>The texts the form's controls of those names show, joined by '|'.</summary>
    static string Shown(Form form, params string[] names) { return string.Join("|", names.Select(n => Screens.Find<Control>(form, n).Text)); }

    const string HolidayMakerShown = "Harry Maker|1 High St, \r\nLeeds - LS1 1AA, \r\n|07700 900123|harry@example.com|AB12 CDE";

    [Fact]
    public void NewBookingFromTheCalendarIsSavedWithItsInvoices()
    {
        Seed();
        string refNo = Book(7);
        Assert.Empty(Screens.Messages);
        Assert.Equal("B" + DateTime.Now.Year + "/0001", refNo);
        Assert.Equal("P9001|H9001|Provisional Booking|700.00|7", Value("SELECT PropertyRefNo || '|' || HolidayMakerRefNo || '|' || BookingStatus || '|' || printf('%.2f', TotalAmount) || '|' || TotalNights FROM tblBookings"));
        // a deposit invoice (25% of the holiday cost) and a balance invoice, each with its lines ready to be received
        Assert.Equal("175.00|525.00", Value("SELECT printf('%.2f', d.NetAmount) || '|' || printf('%.2f', x.NetAmount) FROM tblBookings b JOIN tblInvoices d ON d.InvoiceNo = b.DepositInvRefNo JOIN tblInvoices x ON x.InvoiceNo = b.BalanceInvRefNo"));
        Assert.Equal(700m, Convert.ToDecimal(Value("SELECT SUM(Outstanding) FROM tblReceiveDetails WHERE ReceiptNo = 'Auto'")));
        // the calendar now shows the week as booked, and opens the booking from it
        var calendars = Screens.Open(new FormBookingAvailability(new List<string> { "P9001" }, null) { StartMonth = new DateTime(2027, 7, 1) });
        string shown = null;
        OnDialog(f => { shown = f.GetType().Name; f.DialogResult = DialogResult.Cancel; });
        ClickDay(calendars, Week1.AddDays(1));
        Assert.Equal("FormBookingViewEdit", shown);
        // moved on to October, the label that showed 1 July shows 30 September greyed, and a click on it opens nothing
        Screens.Click(calendars, "btnNext");
        Label september30 = calendars.Controls.Find("lblDay", true).OfType<Label>().First(l => ((velvato::VELVATO.Calendar.CalendarData)l.Tag).Date == new DateTime(2027, 9, 30));
        Screens.Run(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(september30, new object[] { EventArgs.Empty }));
        Assert.Empty(Application.OpenForms.OfType<FormBooking>());
    }

    [Fact]
    public void PaymentReceivedAgainstTheDepositInvoice()
    {
        Seed();
        Book(7);
        string invoiceNo = Value("SELECT DepositInvRefNo FROM tblBookings").ToString();
        var invoice = Screens.Open(new FormInvoiceView(invoiceNo));
        Assert.Equal("175.00", Screens.Find<TextBox>(invoice, "txtOutstanding").Text);
        Screens.Click(invoice, "btnReceivePayment");
        var receive = Opened<FormReceivePayment>();
        Screens.Run(() => Application.DoEvents());
        Screens.Find<ComboBox>(receive, "cmbPaymentType").Text = "Cash";
        var grid = Screens.Find<DataGridView>(receive, "tblReceiveDetailsDataGridView");
        Assert.Equal(1, grid.Rows.Count);
        grid.Rows[0].Cells["allAmountCheckBoxColumn"].Value = true;
        ClickCell(receive, "tblReceiveDetailsDataGridView", "tblReceiveDetailsDataGridView_CellContentClick", 10, 0);
        Screens.Click(receive, "btnUpdate");
        Assert.Equal(new[] { "Updated successfully." }, Screens.Messages);
        Assert.Equal(175m, Convert.ToDecimal(Value("SELECT Received FROM tblInvoices WHERE InvoiceNo = '" + invoiceNo + "'")));
        string receiptNo = Value("SELECT ReceiptNo FROM tblReceivePayment").ToString();
        Assert.Equal(175m, Convert.ToDecimal(Value("SELECT SUM(Received) FROM tblReceiveDetails WHERE ReceiptNo = '" + receiptNo + "'")));
        var view = Screens.Open(new FormInvoiceView(invoiceNo));
        Assert.Equal("0.00", Screens.Find<TextBox>(view, "txtOutstanding").Text);
        Assert.Equal("Deposit Received|175", Value("SELECT BookingStatus || '|' || CAST(AmountPaid AS INT) FROM tblBookings"));
        // the receipt is viewed from the main window's View-Edit launcher: the activity history's row of the money received links it
        Screens.Click(Screens.Open(new FormSelectViewEdit()), "btnActivityHistory");
        var history = Opened<FormActivityHistory>();
        int row = Screens.Find<DataGridView>(history, "tblHistoriesDataGridView").Rows.Cast<DataGridViewRow>().Single(r => receiptNo.Equals(r.Cells[2].Value)).Index;
        string shown = null;
        OnDialog(f => { shown = f.GetType().Name + " " + Screens.Find<DataGridView>(f, "tblReceiveDetailsDataGridView").Rows.Count; f.DialogResult = DialogResult.Cancel; });
        ClickCell(history, "tblHistoriesDataGridView", "tblHistoriesDataGridView_CellContentClick", 2, row);
        Assert.Equal("FormReceiveView 1", shown);
    }

    [Fact]
    public void BookingEditedWithAGuestNote()
    {
        Seed();
        string refNo = Book(7);
        var edit = Screens.Open(new FormBookingViewEdit(refNo));
        OnDialog(f =>
        {
            if (!(f is FormBookingAddNotes)) return;
            Screens.Find<ComboBox>(f, "cmbReference").Text = "Guest Note";
            Screens.Find<TextBox>(f, "txtADDNotes").Text = "Arriving late";
            Screens.Find<Button>(f, "btnAdd").PerformClick();
        });
        Screens.Click(edit, "btnNotes");
        Assert.Equal("Arriving late", Value("SELECT GuestNotes FROM tblBookings"));
        Assert.Equal(1L, Value("SELECT COUNT(*) FROM tblHistories WHERE BodyText = 'Arriving late' OR Description = 'Arriving late'"));
        Screens.Find<TextBox>(edit, "txtAdults").Text = "2";
        Screens.Click(edit, "btnBook");
        Assert.Equal("2", Value("SELECT Adults FROM tblBookings"));
        Assert.DoesNotContain("Error occurred.", Screens.Messages);
        // the holiday maker opened from the booking's link, and closed: the booking shows the address as it now is
        TestKit.Exec("UPDATE tblHolidayMakers SET AddressL2 = 'Hill Top'");
        OnDialog(f => f.Close());
        Screens.Run(() => PaymentJobTests.Call(edit, "lnkHolidayMakerRefNo_LinkClicked", null, null));
        Assert.EndsWith("1 High St, \r\nLeeds - LS1 1AA, \r\nHill Top", Screens.Find<TextBox>(edit, "txtHAddress").Text);
    }

    /// <summary>The booking's view shows its holiday maker (name, address, phone, e-mail, car), rent, status and invoices; its property has no note.</summary>
    [Fact]
    public void BookingViewedWithItsExtra()
    {
        Seed();
        Extra();
        string refNo = Book(7);
        var view = Screens.Open(new FormBookingViewEdit(refNo));
        Assert.Empty(Screens.Messages);
        Assert.Equal(HolidayMakerShown + "|700.00|Provisional Booking|" + Value("SELECT DepositInvRefNo || '|' || BalanceInvRefNo FROM tblBookings"),
            Shown(view, "txtHolidaymakerName", "txtHAddress", "txtHTelephone", "txtHEmail", "txtHCarReg", "txtRent", "cmbStatus", "txtDepositInvRefNo", "txtBalanceInvRefNo"));
    }

    /// <summary>The property's history, from the View/Edit launcher, opens the booking read-only with its property, holiday maker, party, nights, rent, status, discount code, card, invoices and extra.</summary>
    [Fact]
    public void BookingViewedFromThePropertysHistory()
    {
        Seed();
        Extra();
        TestKit.Exec("INSERT INTO tblDiscountCodes (DiscountCode, DiscountRate, FixedAmount, Description) VALUES ('LOYAL10', 10, 0, 'Loyal guest')");
        Book(7, b =>
        {
            Screens.Click(b, "btnBack"); // the party on the first page, in the order shown
            foreach (var count in new[] { "txtPets", "txtChildren", "txtInfants", "txtAdults" }) Screens.Find<TextBox>(b, count).Text = count == "txtAdults" ? "2" : "1";
            Screens.Click(b, "btnNext");
            var codes = Screens.Find<ComboBox>(b, "discountCodeComboBox");
            codes.SelectedIndex = codes.FindStringExact("LOYAL10");
            var cards = Screens.Find<ComboBox>(b, "paymentMethodComboBox");
            cards.SelectedIndex = cards.FindStringExact("Maestro");
        });
        OnDialog(f => { if (f is FormSearchProperty) ClickCell(f, "dgvsearchproperty", "dgvsearchproperty_CellContentClick", 0, 0); });
        Screens.Click(Screens.Open(new FormSelectViewEdit()), "btnPropertyHistory");
        ClickCell(Opened<FormPropertyHistory>(), "tblBookingsDataGridView", "tblBookingsDataGridView_CellContentClick", 0, 0);
        var view = Opened<FormBookingView>();
        Assert.Empty(Screens.Messages);
        Assert.Equal("Sea View|" + HolidayMakerShown + "|4|2|1|1|1|7|700.00|Provisional Booking|LOYAL10|Maestro|" + Value("SELECT DepositInvRefNo || '|' || BalanceInvRefNo FROM tblBookings") + "|Cleaning",
            Shown(view, "txtPropName", "txtHolidaymakerName", "txtHAddress", "txtHTelephone", "txtHEmail", "txtHCarReg", "txtTotalParty", "txtAdults", "txtChildren", "txtInfants", "txtPets",
                "txtNights", "txtRent", "cmbStatus", "txtDiscountCode", "txtCardName", "txtDepositInvRefNo", "txtBalanceInvRefNo")
            + "|" + Screens.Find<DataGridView>(view, "tblBookingDetailsDataGridView").Rows[0].Cells["ExtraName"].Value);
    }

    [Fact]
    public void BookingViewedCancelledWithAFeeAndRemoved()
    {
        Seed();
        string refNo = Book(7);
        var view = Screens.Open(new FormBookingView(refNo, new Dictionary<string, string> { { "RefNo", "P9001" }, { "PropName", "Sea View" } }));
        Assert.Equal("H9001", Screens.Find<Control>(view, "holidayMakerRefNoTextBox").Text);
        TestKit.Exec("UPDATE tblBookings SET BookingStatus = 'Deposit Received'; UPDATE tblRegister SET IsPaid = 'Yes'");
        var edit = Screens.Open(new FormBookingViewEdit(refNo));
        int feeBoxes = 0; // the fee box closed without a fee leaves the booking as it was
        OnDialog(f => { var box = f.Controls.OfType<TextBox>().FirstOrDefault(); if (box != null && feeBoxes++ == 0) f.Close(); else if (box != null) { box.Text = "50"; f.DialogResult = DialogResult.OK; } });
        Screens.Click(edit, "btnCancelBooking");
        Assert.Equal("Deposit Received|1", Value("SELECT BookingStatus || '|' || COUNT(*) FROM tblBookings"));
        OnDialog(f => { var box = f.Controls.OfType<TextBox>().FirstOrDefault(); if (box != null) { box.Text = "50"; f.DialogResult = DialogResult.OK; } });
        Screens.Click(edit, "btnCancelBooking");
        Assert.Equal("Cancelled", Value("SELECT BookingStatus FROM tblBookings"));
        Assert.Equal("0|3", Value("SELECT SUM(IsPaid = 'Yes') || '|' || SUM(AcFor = 'Holiday Maker' AND CrAccount > 0) FROM tblRegister")); // a taken booking's lines are unpaid again
        Assert.Equal(50m, Convert.ToDecimal(Value("SELECT SellPricePrice FROM tblBookingDetails WHERE LineType = 'CANCELLATION'")));
        Assert.Equal(2L, Value("SELECT COUNT(*) FROM tblInvoices WHERE IsUpdate = 'Cancelled'"));
        Assert.Equal("Yes|50", Value("SELECT IsUpdate || '|' || CAST(NetAmount AS INT) FROM tblInvoices WHERE LineItem = 'Cancel'"));
        // the cancelled dates are free again
        var free = new DBProc().GetAvailability;
        new velvato::VELVATO.DBProcTableAdapters.GetAvailabilityTableAdapter().Fill(free, "P9001", Week1, Week1.AddDays(7));
        Assert.Equal(0, free.Select("IsBooking <> 'Cancelled'").Length);

        var remove = Screens.Open(new FormRemoveCancelledBooking());
        Screens.Find<DataGridView>(remove, "dgvBookings").Rows[0].Cells["colSelect"].Value = true;
        Screens.Click(remove, "btnRemove");
        Assert.Contains("Cancelled bookings removed successfully", Screens.Messages);
        Assert.Equal(0L, Value("SELECT COUNT(*) FROM tblBookings"));
        Assert.Equal(0L, Value("SELECT COUNT(*) FROM tblBookingDetails"));
    }

    [Fact]
    public void InvoicesSearchedAndOpened()
    {
        Seed();
        Extra();
        string refNo = Book(7);
        string balance = Value("SELECT BalanceInvRefNo FROM tblBookings").ToString();
        var search = Screens.Open(new FormSearchInvoice(false));
        Screens.Find<TextBox>(search, "txtInvoiceNo").Text = balance;
        Screens.Click(search, "btnSearch");
        Assert.Equal(1, Screens.Find<DataGridView>(search, "searchInvoiceDataGridView").Rows.Count);
        ClickCell(search, "searchInvoiceDataGridView", "searchInvoiceDataGridView_CellContentClick", 0, 0);
        var invoice = Opened<FormInvoiceViewEdit>();
        Screens.Run(() => Application.DoEvents());
        Assert.Equal(refNo, Screens.Find<TextBox>(invoice, "txtBookingRefNo").Text);
        Assert.Equal("555.00", Screens.Find<TextBox>(invoice, "txtNetAmount").Text);
        Assert.Equal("75% of Holiday Cost", Screens.Find<DataGridView>(invoice, "tblInvoiceDetailsDataGridView").Rows[0].Cells[0].Value);
        var lines = Screens.Find<DataGridView>(invoice, "tblInvoiceDetailsDataGridView"); // a line typed into the grid's new row, below the rent and the extra
        SettingsJobTests.TypeCell(lines, lines.NewRowIndex, "InvDescription", "Late checkout");
        SettingsJobTests.TypeCell(lines, lines.Rows.Cast<DataGridViewRow>().Single(r => "Late checkout".Equals(r.Cells[0].Value)).Index, "Price", "30");
        SettingsJobTests.TypeCell(lines, lines.NewRowIndex, "InvDescription", "Firewood"); // a second line on the same visit
        SettingsJobTests.TypeCell(lines, lines.Rows.Cast<DataGridViewRow>().Single(r => "Firewood".Equals(r.Cells[0].Value)).Index, "Price", "12");
        Screens.Click(invoice, "btnSave");
        Screens.Click(invoice, "btnClose");
        Assert.Equal("75% of Holiday Cost:525;Cleaning:30;Late checkout:30;Firewood:12", Value("SELECT GROUP_CONCAT(InvDescription || ':' || NetAmount, ';') FROM tblInvoiceDetails WHERE InvoiceNo = '" + balance + "'"));
        invoice = Screens.Open(new FormInvoiceViewEdit(balance, refNo, "Harry Maker", ""));
        Assert.Equal("597.00|Late checkout", Screens.Find<TextBox>(invoice, "txtNetAmount").Text + "|" + Screens.Find<DataGridView>(invoice, "tblInvoiceDetailsDataGridView").Rows[2].Cells[0].Value);

        // the payment launcher lists the outstanding invoices and receives against the one picked, the added lines with the others
        OnDialog(f => { if (f is FormSearchInvoiceForReceivePayment) { var found = Screens.Find<DataGridView>(f, "searchInvoiceDataGridView"); ClickCell(f, "searchInvoiceDataGridView", "searchInvoiceDataGridView_CellContentClick", 0, found.Rows.Cast<DataGridViewRow>().Single(r => balance.Equals(r.Cells[0].Value)).Index); } });
        Screens.Click(Screens.Open(new FormSelectNew()), "btnReceivePayment");
        var receive = Opened<FormReceivePayment>();
        Screens.Run(() => Application.DoEvents());
        var received = Screens.Find<DataGridView>(receive, "tblReceiveDetailsDataGridView");
        Assert.Equal("75% of Holiday Cost:525;Cleaning:30;Late checkout:30;Firewood:12", string.Join(";", received.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[3].Value + ":" + Convert.ToDecimal(r.Cells[5].Value).ToString("0.##"))));
        Assert.Equal(597m, Convert.ToDecimal(Screens.Find<TextBox>(receive, "txtInvoiceOutstanding").Text));
    }

    static decimal Total() { return Convert.ToDecimal(Value("SELECT TotalAmount FROM tblBookings")); }

    [Fact]
    public void PriceIsTheSumOfTheBandPricesOfTheNights()
    {
        Seed();
        Book(14);
        Assert.Equal(1500m, Total());
        Assert.Equal(1500m, Convert.ToDecimal(Value("SELECT SUM(NetAmount) FROM tblInvoices")));
    }

    /// <summary>With the full-paid days left empty in the settings, the balance falls due on the arrival day: in the new booking,
    /// in its edit as its arrival moves, and in one opened with no deposit line.</summary>
    [Fact]
    public void EmptyFullPaidDaysMakesTheBalanceDueOnArrival()
    {
        Seed();
        TestKit.Setting("FULL_PAID_DAYS", "");
        try
        {
            string refNo = Book(7);
            Assert.Equal(Week1, Convert.ToDateTime(Value("SELECT BalanceofDueDate FROM tblBookings")));
            var edit = Screens.Open(new FormBookingViewEdit(refNo));
            Screens.Find<DateTimePicker>(edit, "bookingFromDateTimePicker").Value = Week1.AddDays(7);
            Assert.Equal(Week1.AddDays(7), Screens.Find<DateTimePicker>(edit, "balanceofDueDateDateTimePicker").Value.Date);
            edit.Dispose();
            TestKit.Exec("DELETE FROM tblBookingInfo WHERE LineItem = 'Deposit'"); // and its balance saved while the setting was 56
            TestKit.Exec("UPDATE tblBookings SET BalanceofDueDate = @p0", Week1.AddDays(-56));
            Assert.Equal(Week1, Screens.Find<DateTimePicker>(Screens.Open(new FormBookingViewEdit(refNo)), "balanceofDueDateDateTimePicker").Value.Date);
        }
        finally { TestKit.Setting("FULL_PAID_DAYS", "56"); }
    }

    [Fact]
    public void DiscountCodeTakesItsRateOffTheHolidayCost()
    {
        Seed();
        TestKit.Exec("INSERT INTO tblDiscountCodes (DiscountCode, DiscountRate, FixedAmount, Description) VALUES ('LOYAL10', 10, 0, 'Loyal guest')");
        string refNo = Book(7, b => { var codes = Screens.Find<ComboBox>(b, "discountCodeComboBox"); codes.SelectedIndex = codes.FindStringExact("LOYAL10"); });
        Assert.Equal(-70m, Convert.ToDecimal(Value("SELECT SellPricePrice FROM tblBookingDetails WHERE LineType = 'DISCOUNT'")));
        Assert.Equal(630m, Total());
        // the balance invoice saved unchanged from View/Edit keeps the amounts the booking gave its line
        string balance = Value("SELECT BalanceInvRefNo FROM tblBookings").ToString();
        var invoice = Screens.Open(new FormInvoiceViewEdit(balance, refNo, "Harry Maker", ""));
        Screens.Click(invoice, "btnSave");
        Screens.Click(invoice, "btnClose");
        Assert.Equal("472.50", Screens.Find<TextBox>(Screens.Open(new FormInvoiceViewEdit(balance, refNo, "Harry Maker", "")), "txtNetAmount").Text);
        Assert.Equal(630m, Convert.ToDecimal(Value("SELECT SUM(NetAmount) FROM tblInvoices")));
        // the next week (800) with the discount typed over, a stray '£' first, and all of the rent taken as deposit
        string typed = Book(7, b =>
        {
            Screens.Find<CheckBox>(b, "chkDisOverride").Checked = true;
            var discount = Screens.Find<TextBox>(b, "txtDiscount");
            discount.Text = "£";
            discount.Text = "50";
            Screens.Find<CheckBox>(b, "chkPerHoliCost").Checked = true;
            Screens.Find<TextBox>(b, "txtPerHolidayCost").Text = "800";
        }, true, 7);
        Assert.Equal(750m, Convert.ToDecimal(Value("SELECT TotalAmount FROM tblBookings WHERE RefNo = '" + typed + "'")));
        Assert.Equal(750m, Convert.ToDecimal(Value("SELECT SUM(NetAmount) FROM tblInvoices WHERE BookingRefNo = '" + typed + "'")));
    }

    /// <summary>A default extra of the property, with a GUID for its ID as the property screen gives it.</summary>
    static void Extra(string name = "Cleaning")
    {
        TestKit.Exec("INSERT INTO tblExtras (PropertyRefNo, ID, ExtraName, ExtraDesc, PricePerItem, IsHolidayCost, IsDefault, VAT, IsVAT, SetAmountFee, PerNightFee, PerWeekFee, PercentOfHolidayFee, IsMoneyToHMakerDep, IsSurcharge, IsMoneyToOwnerComm, IsMoneyToOwnerNoComm, IsMoneyToAgent, IsMoneyToMainProv, MainProviderRefNo, DefaultQuantity, Quantity) " +
            "VALUES ('P9001', @p0, @p1, 'End clean', 30, 'N', 'Y', 'N', 'N', 30, 0, 0, 0, 'N', 'N', 'N', 'N', 'Y', 'N', '', 1, 1)", Guid.NewGuid().ToString(), name);
    }

    [Fact]
    public void DefaultExtraIsAddedToTheBookingAndItsInvoice()
    {
        Seed();
        Extra();
        Book(7);
        Assert.Empty(Screens.Messages);
        Assert.Equal(30m, Convert.ToDecimal(Value("SELECT SellPricePrice * Quantity FROM tblBookingDetails WHERE LineType = 'Extra'")));
        Assert.Equal(730m, Total());
        Assert.Equal(730m, Convert.ToDecimal(Value("SELECT SUM(NetAmount) FROM tblInvoices")));
        // an extra whose name has an apostrophe: the booking's second week, added on its edit screen, reaches the invoices' lines
        CloseAll();
        Seed();
        Extra("Owner's pack");
        var edit = Screens.Open(new FormBookingViewEdit(Book(7)));
        Screens.Run(() => Screens.Find<DateTimePicker>(edit, "bookingToDateTimePicker").Value = Week1.AddDays(14));
        Screens.Click(edit, "btnBook");
        Assert.Equal("25% of Holiday Cost:375;75% of Holiday Cost:1125;Owner's pack:30", Value("SELECT GROUP_CONCAT(InvDescription || ':' || NetAmount, ';') FROM tblInvoiceDetails"));
        Assert.Equal(1530m, Convert.ToDecimal(Value("SELECT SUM(NetAmount) FROM tblInvoices")));
    }

    [Fact]
    public void BookedAndUnavailableDatesAreNotAvailable()
    {
        Seed();
        Book(7);
        Book(7, null, true, -3);
        Assert.Equal(new[] { "This property is not available in the desired timespan." }, Screens.Messages);
        Assert.Equal(1L, Value("SELECT COUNT(*) FROM tblBookings"));
        CloseAll();
        // an owner's unavailability is listed by its search and blocks a booking over it
        TestKit.Exec("INSERT INTO tblAvailabilities (RefNo, PropertyRefNo, OwnerRefNo, UnAvailableFor, UnAvailableFrom, UnAvailableTo, TotalNights, UnavailabilityStatus) VALUES ('U9001', 'P9001', 'O9001', 'Owner', @p0, @p1, 7, 'Active')", Week1.AddDays(14), Week1.AddDays(21));
        var unavailable = Screens.Open(new FormSearchAvailibilities("Owner"));
        Assert.Equal(1, Screens.Find<DataGridView>(unavailable, "searchAvailabilitiesDataGridView").Rows.Count);
        Screens.Messages.Clear();
        Book(7, null, true, 10);
        Assert.Equal(new[] { "This property is not available in the desired timespan." }, Screens.Messages);
        Assert.Equal(1L, Value("SELECT COUNT(*) FROM tblBookings"));
    }

    [Fact]
    public void BookingNeedsAHolidayMakerAndANight()
    {
        Seed();
        Book(7, null, false);
        Assert.Equal(new[] { "Please Select Holiday Maker." }, Screens.Messages);
        CloseAll();
        Screens.Messages.Clear();
        Book(0);
        Assert.Equal(new[] { "Select at least one nights." }, Screens.Messages);
        Assert.Equal(0L, Value("SELECT COUNT(*) FROM tblBookings"));
        // an edit that moves only the end date onto the start date, or before it, is refused too
        CloseAll();
        var edit = Screens.Open(new FormBookingViewEdit(Book(7)));
        foreach (var to in new[] { Week1, Week1.AddDays(-1) })
        {
            Screens.Messages.Clear();
            Screens.Find<DateTimePicker>(edit, "bookingToDateTimePicker").Value = to;
            Screens.Click(edit, "btnBook");
            Assert.Contains(to == Week1 ? "Select at least one nights." : "Date of booking to cannot be less than date of booking from.", Screens.Messages);
            Assert.Equal(Week1.AddDays(7), Convert.ToDateTime(Value("SELECT BookingTo FROM tblBookings")).Date);
        }
    }

    /// <summary>The new source's box closed without OK adds no source; a name given with OK is added and booked with.</summary>
    [Fact]
    public void NewSourceIsAddedOnlyWhenNamed()
    {
        Seed();
        object sources = Value("SELECT COUNT(*) FROM tblEnumEnquirySources");
        Book(7, b =>
        {
            Screens.Click(b, "btnBack");
            OnDialog(f => { f.Controls.OfType<TextBox>().First().Text = "Radio"; f.Close(); });
            Screens.Click(b, "btnAddNewSource");
            Assert.Equal(sources, Value("SELECT COUNT(*) FROM tblEnumEnquirySources"));
            OnDialog(f => { f.Controls.OfType<TextBox>().First().Text = "Radio"; f.Controls.OfType<Button>().First().PerformClick(); });
            Screens.Click(b, "btnAddNewSource");
            OnDialog(f => f.Close());
            Screens.Click(b, "btnNext");
        });
        Assert.Equal("Radio|1", Value("SELECT BookingSource || '|' || (SELECT COUNT(*) FROM tblEnumEnquirySources WHERE Description = 'Radio') FROM tblBookings"));
        Assert.Equal(0L, Value("SELECT COUNT(*) FROM tblEnumEnquirySources WHERE Description = ''"));
    }

    /// <summary>With VAT applied to an overridden rent, the booking's view works out the rent's VAT in the deposit and the balance as the new booking did.</summary>
    [Fact]
    public void BookingViewSplitsTheRentVatBetweenDepositAndBalance()
    {
        Seed();
        TestKit.Setting("APPLY_VAT", "Yes");
        try
        {
            string refNo = Book(7, b => { Screens.Find<CheckBox>(b, "chkRentOverride").Checked = true; Screens.Find<TextBox>(b, "txtRentSummary").Text = "700"; });
            TestKit.Exec("DELETE FROM tblBookingInfo WHERE LineItem = 'Balance'"); // a booking with no balance kept: the view works it out
            var view = Screens.Open(new FormBookingView(refNo, new Dictionary<string, string> { { "RefNo", "P9001" }, { "PropName", "Sea View" } }));
            Assert.Equal("35.00|105.00|" + Value("SELECT printf('%.2f', i.NetAmount) FROM tblBookings b JOIN tblInvoices i ON i.InvoiceNo = b.BalanceInvRefNo"),
                Shown(view, "txtVATDeposit", "txtVATBalance", "balanceofTextBox"));
        }
        finally { TestKit.Setting("APPLY_VAT", "No"); }
    }

    [Fact]
    public void PartPaymentLeavesTheRestOutstanding()
    {
        Seed();
        Book(7);
        string invoiceNo = Value("SELECT DepositInvRefNo FROM tblBookings").ToString();
        var receive = Screens.Open(new FormReceivePayment(invoiceNo, Value("SELECT RefNo FROM tblBookings").ToString(), "H9001", "Harry Maker", "", "Holiday Maker", true, ""));
        Screens.Find<ComboBox>(receive, "cmbPaymentType").Text = "Cash";
        Screens.Find<DataGridView>(receive, "tblReceiveDetailsDataGridView").Rows[0].Cells["apportiondataTextBoxColumn"].Value = 100m;
        Screens.Click(receive, "btnUpdate");
        Assert.Equal(100m, Convert.ToDecimal(Value("SELECT Received FROM tblInvoices WHERE InvoiceNo = '" + invoiceNo + "'")));
        Assert.Equal(75m, Convert.ToDecimal(Value("SELECT Outstanding FROM tblReceiveDetails WHERE ReceiptNo = 'Auto' AND InvNo = '" + invoiceNo + "'")));
        Assert.Equal("75.00", Screens.Find<TextBox>(Screens.Open(new FormInvoiceView(invoiceNo)), "txtOutstanding").Text);
        Assert.Equal("Provisional Booking", Value("SELECT BookingStatus FROM tblBookings"));
    }

    /// <summary>An edit, then the booking mailed: closing still asks to save it, and Yes saves it.</summary>
    [Fact]
    public void EditedBookingMailedIsSavedOnClose()
    {
        Seed();
        var edit = Screens.Open(new FormBookingViewEdit(Book(7)));
        Screens.Find<TextBox>(edit, "txtAdults").Text = "2";
        Screens.Click(edit, "btnSendMail");
        Screens.Click(edit, "btnClose");
        Assert.Contains("There are unsaved changes, do you want to save?", Screens.Messages);
        Assert.Equal("2", Value("SELECT Adults FROM tblBookings"));
    }

    /// <summary>An extra on the deposit made inactive once the deposit is paid: its credit line and its register entry are on the balance invoice, and the booking's total no longer counts it.</summary>
    [Fact]
    public void InactiveDepositExtraIsCreditedOnTheBalanceInvoice()
    {
        Seed();
        Extra();
        string refNo = Book(7, b =>
        {
            var summary = Screens.Find<DataGridView>(b, "tblBookingDetailsDataGridViewSummary");
            Screens.Run(() => { summary.CurrentCell = summary.Rows[0].Cells["Select"]; summary.BeginEdit(true); ((DataGridViewCheckBoxCell)summary.CurrentCell).EditingCellFormattedValue = true; summary.EndEdit(); });
        });
        TestKit.Exec("UPDATE tblBookings SET BookingStatus = 'Deposit Received'; UPDATE tblInvoices SET Received = NetAmount WHERE InvoiceNo = (SELECT DepositInvRefNo FROM tblBookings)");
        var edit = Screens.Open(new FormBookingViewEdit(refNo));
        var extras = Screens.Find<DataGridView>(edit, "tblBookingDetailsDataGridView");
        Screens.Run(() => { extras.CurrentCell = extras.Rows[0].Cells["Include"]; extras.BeginEdit(true); ((DataGridViewCheckBoxCell)extras.CurrentCell).EditingCellFormattedValue = false; extras.EndEdit(); });
        Screens.Click(edit, "btnBook");
        string balance = Value("SELECT BalanceInvRefNo FROM tblBookings").ToString();
        Assert.Equal(balance + ":-30", Value("SELECT InvoiceNo || ':' || CAST(NetAmount AS INT) FROM tblInvoiceDetails WHERE InvDescription = 'Cleaning' AND NetAmount < 0"));
        Assert.Equal(balance + ":-30", Value("SELECT InvoiceNo || ':' || CAST(NetAmount AS INT) FROM tblRegister WHERE ItemDescription = 'Cleaning' AND NetAmount < 0"));
        Assert.Equal(700m, Total());
    }

    /// <summary>VAT applied, an included extra's adjustment on the rent, part of the deposit paid and the deposit share changed: the new balance rent line's VAT and net amount agree.</summary>
    [Fact]
    public void NewBalanceRentLineCarriesTheVatItsNetAmountAdds()
    {
        Seed();
        var setups = Common.SystemSetups;
        setups.FindBySystemKeyName("APPLY_VAT").SystemKeyValue = "Yes";
        try
        {
            string refNo = Book(7);
            TestKit.Exec("INSERT INTO tblBookingDetails (BookingRefNo, LineItem, ItemDescription, SellPricePrice, Quantity, LineType, LineUOM, AdditionalDiscount, Vat, HiddenExtra) VALUES (@p0, 'Include Extra', 'Rent Adjustment', -30, 1, 'RENT', 'Week', 0, -6, 'Y')", refNo);
            TestKit.Exec("UPDATE tblInvoices SET Received = 100 WHERE InvoiceNo = (SELECT DepositInvRefNo FROM tblBookings)");
            setups.FindBySystemKeyName("BOOKING_PER_DEPOSITE").SystemKeyValue = "30";
            var edit = Screens.Open(new FormBookingViewEdit(refNo));
            Screens.Run(() => Screens.Find<DateTimePicker>(edit, "bookingToDateTimePicker").Value = Week1.AddDays(14));
            Screens.Click(edit, "btnBook");
            Assert.Equal(0m, Convert.ToDecimal(Value("SELECT Total + Vat - NetAmount FROM tblInvoiceDetails WHERE InvDescription = '70% of Holiday Cost'")));
        }
        finally
        {
            setups.FindBySystemKeyName("APPLY_VAT").SystemKeyValue = "No";
            setups.FindBySystemKeyName("BOOKING_PER_DEPOSITE").SystemKeyValue = "25";
        }
    }

    /// <summary>A booking paid in full by a card then without surcharge, edited once the cards carry one: the deposit's new surcharge line counts on the deposit invoice, and the invoice raised for the change carries only its own lines.</summary>
    [Fact]
    public void CardChosenForAFullPaidBookingKeepsTheDepositSurchargeOnTheDepositInvoice()
    {
        Seed();
        string refNo = Book(7, b => { var card = Screens.Find<ComboBox>(b, "paymentMethodComboBox"); card.SelectedIndex = card.FindStringExact("Visa"); });
        TestKit.Exec("UPDATE tblEnumCardTypes SET PerSurcharge = 2 WHERE Description IN ('Visa', 'MasterCard'); UPDATE tblBookings SET BookingStatus = 'Full Paid'; UPDATE tblInvoices SET Received = NetAmount");
        var edit = Screens.Open(new FormBookingViewEdit(refNo));
        var cards = Screens.Find<ComboBox>(edit, "paymentMethodComboBox");
        Screens.Run(() => cards.SelectedIndex = cards.FindStringExact("MasterCard"));
        Screens.Click(edit, "btnBook");
        Assert.Equal(1L, Value("SELECT COUNT(*) FROM tblInvoiceDetails d JOIN tblBookings b ON d.InvoiceNo = b.DepositInvRefNo WHERE d.InvDescription = 'Card Surcharge'"));
        Assert.Equal(0L, Value("SELECT COUNT(*) FROM tblInvoices i WHERE i.NetAmount <> (SELECT COALESCE(SUM(d.NetAmount), 0) FROM tblInvoiceDetails d WHERE d.InvoiceNo = i.InvoiceNo)"));
    }

    /// <summary>A provisional booking with part of its deposit paid, saved again with another card: the deposit's card surcharge is registered again only by what it changed, once.</summary>
    [Fact]
    public void ResavedBookingRegistersOnlyTheChangeOfItsDepositSurcharge()
    {
        Seed();
        TestKit.Exec("UPDATE tblEnumCardTypes SET PerSurcharge = 2 WHERE Description IN ('Visa', 'MasterCard'); UPDATE tblEnumCardTypes SET PerSurcharge = 4 WHERE Description = 'Maestro'");
        string refNo = Book(7, b => { var card = Screens.Find<ComboBox>(b, "paymentMethodComboBox"); card.SelectedIndex = card.FindStringExact("Visa"); });
        TestKit.Exec("UPDATE tblInvoices SET Received = 100 WHERE InvoiceNo = (SELECT DepositInvRefNo FROM tblBookings)");
        foreach (var card in new[] { "MasterCard", "Maestro" }) // the same surcharge, then a higher one
        {
            var edit = Screens.Open(new FormBookingViewEdit(refNo));
            var cards = Screens.Find<ComboBox>(edit, "paymentMethodComboBox");
            Screens.Run(() => cards.SelectedIndex = cards.FindStringExact(card));
            Screens.Click(edit, "btnBook");
            Assert.Equal(card == "MasterCard" ? 1L : 2L, Value("SELECT COUNT(*) FROM tblRegister r JOIN tblBookings b ON r.InvoiceNo = b.DepositInvRefNo WHERE r.ItemDescription = 'Card Surcharge'"));
        }
    }
}

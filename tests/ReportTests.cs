/*
 * Tests that seed a fresh database with rows, open the program's report screens and check the rows
 * and parameter lines each screen's ReportViewer received. People builds the shared owner,
 * property and holiday-maker rows. Booking adds a booking with its detail lines. Each test calls
 * People or TestDb.Fresh before any insert. Show opens a report form, requires that it raised no
 * error or message, returns what was shown and closes the form. Launch opens a launcher screen and
 * clicks one report in its grid, then returns the form that the click opened, which is usually
 * passed on to Show.
 */
extern alias velvato;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using velvato::Microsoft.Reporting.WinForms;
using velvato::System.Data.SqlClient;
using velvato::VELVATO;
using Xunit;

/// <summary>The report screens, opened as the program opens them on rows the test wrote: what the
/// ReportViewer stand-in was given to show (the report's rows and parameters, computed).</summary>
public class ReportTests
{
    /// <summary>
    /// Two dates a week apart: June8 equals June1 plus seven days, the same length Booking gives
    /// every booking.
    /// </summary>
    static readonly DateTime June1 = new DateTime(2026, 6, 1), June8 = new DateTime(2026, 6, 8);

    static void Insert(string table, params object[] columnsAndValues)
    {
        using (var con = new SqlConnection(TestDb.ConnectionString))
        {
            con.Open();
            // The text starts empty because it can only be built once every column name has been
            // read in the loop below.
            var cmd = new SqlCommand("", con);
            var names = new string[columnsAndValues.Length / 2];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = (string)columnsAndValues[2 * i];
                cmd.Parameters.AddWithValue("@p" + i, columnsAndValues[2 * i + 1] ?? DBNull.Value);
            }
            cmd.CommandText = "INSERT INTO " + table + " ([" + string.Join("], [", names) + "]) VALUES ("
                + string.Join(", ", names.Select((n, i) => "@p" + i)) + ")";
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>A fresh database with owner O1 of P1 and holiday maker H1.</summary>
    static void People()
    {
        TestDb.Fresh();
        // Cleared so that Show's check for no messages sees only what this test's screens produce.
        Screens.Messages.Clear();
        Insert("tblOwners", "RefNo", "O1", "Title", "Ms", "Salutation", "Olga", "CreatedDate", June1, "FName", "Olga", "Surname", "Owen", "AddressL1", "2 Hill", "Town", "Truro", "Status", "Active");
        Insert("tblHolidayMakers", "RefNo", "H1", "FName", "Hana", "Surname", "Hill", "AddressL1", "1 Quay", "Town", "Fowey");
        Insert("tblProperties", "RefNo", "P1", "PropName", "House P1", "Status", "Active");
        // Links P1 to O1 at 100%, which is how the owner-name checks below reach "Olga Owen" from
        // a property.
        Insert("tblPropertyOwnerships", "PropertyRefNo", "P1", "OwnerRefNo", "O1", "PercentOwn", 100m);
    }

    /// <summary>
    /// Items come in triples of description, price and quantity. The first triple becomes the RENT
    /// line and the rest become Extra lines, with LineItem set to the array index. For ("Rent",
    /// 900, 1, "Towels", 50, 2) that gives LineItem 0 and LineItem 3.
    /// </summary>
    static void Booking(string refNo, DateTime from, decimal total, decimal paid, params object[] itemsPricesQuantities)
    {
        Insert("tblBookings", "RefNo", refNo, "PropertyRefNo", "P1", "HolidayMakerRefNo", "H1", "BookingFrom", from, "BookingTo", from.AddDays(7),
            "BookingStatus", "Deposit Received", "TotalAmount", total, "AmountPaid", paid, "TotalNights", 7);
        for (int i = 0; i < itemsPricesQuantities.Length; i += 3)
            Insert("tblBookingDetails", "BookingRefNo", refNo, "LineType", i == 0 ? "RENT" : "Extra", "ItemDescription", itemsPricesQuantities[i],
                "SellPricePrice", itemsPricesQuantities[i + 1], "Quantity", itemsPricesQuantities[i + 2], "HiddenExtra", "N", "LineItem", i);
    }

    /// <summary>Opens the report screen and returns what its viewer was given; no error, no message.</summary>
    static RenderedReport Show(Form screen)
    {
        Screens.Open(screen);
        // The finally closes the screen even when an assertion fails, so a failed test leaves no
        // form open for later ones.
        try
        {
            var viewer = Screens.Find<ReportViewer>(screen, "reportViewer1");
            Assert.Null(viewer.Error);
            Assert.Empty(Screens.Messages);
            return viewer.Shown;
        }
        finally { screen.Close(); }
    }

    static string[] Column(RenderedReport report, string box)
    {
        // Reads one column of the first table in row order. The string cast throws if a cell holds
        // anything else, including DBNull.
        return report.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r[box]).ToArray();
    }

    [Fact]
    public void BookingPrintShowsTheBookingsLinesAndBalanceAndItsPreviewDropsTheTemporaryBooking()
    {
        People();
        // Total 1000 less 250 paid gives the 750 balance. Towels at 50 × 2 gives the 100.00
        // amount.
        Booking("B1", June1, 1000m, 250m, "Rent", 900m, 1m, "Towels", 50m, 2m);
        var print = Show(new FormReportBookingPrint("B1", "250.00", ""));
        Assert.Equal(new[] { "Rent", "Towels" }, Column(print, "ItemDescription"));
        Assert.Equal(new[] { "900.00", "100.00" }, Column(print, "Amount"));
        Assert.All(Column(print, "BalanceOutstanding"), b => Assert.Equal("750.00", b));
        Assert.All(Column(print, "HolidayMakerName"), n => Assert.Equal("Hana Hill", n));
        // With a deposit of "250.00" the deposit parameter reads Y. The preview below passes
        // "0.00" and gets an empty value.
        Assert.Contains("ParamDepositOf: Y", print.Lines);

        Insert("tblTempBookings", "RefNo", "T-1", "PropertyRefNo", "P1", "HolidayMakerRefNo", "H1", "BookingFrom", June1, "BookingTo", June8, "TotalAmount", 600m);
        Insert("tblTempBookingDetails", "BookingRefNo", "T-1", "LineType", "RENT", "ItemDescription", "Rent", "SellPricePrice", 600m, "Quantity", 1m);
        var preview = Show(new FormReportBookingPreview("T-1", "0.00", ""));
        Assert.Equal("600.00", Column(preview, "Amount").Single());
        Assert.Contains("ParamDepositOf: ", preview.Lines);
        // Both temporary tables are empty once the preview has been shown, so showing it removed
        // T-1 and its lines.
        Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM tblTempBookings")));
        Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM tblTempBookingDetails")));
    }

    [Fact]
    public void ReportsShowTheDefaultEmailAddressNotItsNumber()
    {
        People();
        // DefaultEmail holds a column number. '2' picks Email2 for the owner and '1' picks Email1
        // for the holiday maker. Each report must show the address itself.
        TestKit.Exec("UPDATE tblOwners SET Email2 = @p0, DefaultEmail = '2'", "olga@example.com");
        TestKit.Exec("UPDATE tblHolidayMakers SET Email1 = @p0, DefaultEmail = '1'", "hana@example.com");
        Booking("B1", June1, 900m, 0m, "Rent", 900m, 1m);
        // With null filters only the single seeded owner exists, so Single holds.
        Assert.Equal("olga@example.com", Column(Show(new FormReportLayout(null, null, "")), "DefaultEmail").Single());
        Assert.Equal("hana@example.com", Column(Show(new FormReportHolidaymakerLayout(null, null, "")), "DefaultEmail").Single());
        Assert.Equal("olga@example.com", Column(Show(new FormReportModuleNewCustomer()), "DefaultEmail").Single());
        Assert.Equal("hana@example.com", Column(Show(new FormReportBookingPrint("B1", "0.00", "")), "DefaultEmail").Single());
    }

    [Fact]
    public void InvoiceShowsItsLinesForItsRecipientWithTheirTotal()
    {
        People();
        Insert("tblInvoices", "InvoiceNo", "I00001", "InvDate", June1, "DueDate", June8, "InvFor", "Owner", "RefNo", "O1", "PropertyRefNo", "P1");
        // 2 × 40 = 80 plus 16 VAT gives the 96 line total. The invoice total is 96 + 10 = 106.
        Insert("tblInvoiceDetails", "InvoiceNo", "I00001", "InvDescription", "Gardening", "Qty", 2m, "Price", 40m, "Vat", 16m, "Total", 96m);
        Insert("tblInvoiceDetails", "InvoiceNo", "I00001", "InvDescription", "Keys", "Qty", 1m, "Price", 10m, "Vat", 0m, "Total", 10m);
        var invoice = Show(new FormRptInvoice("I00001", "Owner", ""));
        Assert.Equal(new[] { "96.00", "10.00" }, Column(invoice, "NetAmount"));
        Assert.All(Column(invoice, "TotalAmount"), t => Assert.Equal("106.00", t));
        Assert.All(Column(invoice, "OwnerName"), n => Assert.Equal("Olga Owen", n));
        // The same invoice asked for a holiday maker yields no rows, because it was raised for an
        // owner.
        Assert.Empty(Show(new FormRptInvoice("I00001", "Holiday Maker", "")).Tables[0].Rows);
    }

    [Fact]
    public void ReceiptShowsWhatWasReceivedAgainstEachInvoiceAndTheTotal()
    {
        People();
        Insert("tblReceivePayment", "ReceiptNo", "R00001", "ReceiptDate", June8, "ReceivedFrom", "Owner", "RefNo", "O1", "PaymentMethod", "Cheque");
        // Received amounts 50 + 10 give the 60.00 total. Outstanding is shown as stored per line.
        Insert("tblReceiveDetails", "ReceiptNo", "R00001", "InvNo", "I00001", "ItemDescription", "Gardening", "Amount", 96m, "Received", 50m, "Outstanding", 46m);
        Insert("tblReceiveDetails", "ReceiptNo", "R00001", "InvNo", "I00002", "ItemDescription", "Keys", "Amount", 10m, "Received", 10m, "Outstanding", 0m);
        var receipt = Show(new FormRptReceipt("R00001", "Owner", ""));
        Assert.Equal(new[] { "46.00", "0.00" }, Column(receipt, "Outstanding"));
        Assert.All(Column(receipt, "TotalReceived"), t => Assert.Equal("60.00", t));
        // An empty logo argument makes the report use the blank image for the logo parameter.
        Assert.Contains("ParamLogoLink: " + Common.GetBlankImage(), receipt.Lines);
    }

    [Fact]
    public void OwnerStatementBalancesCreditsAgainstDebits()
    {
        People();
        // Balance is credits less debits: 500 − 50 = 450, which is also the stored StatementTotal.
        Insert("tblPaymentStatements", "StatementNo", "S1", "StatementDate", June8, "PaymentTo", "Owner", "RefNo", "O1", "StatementTotal", 450m, "IsUpdate", "Yes");
        Insert("tblStatementDetails", "StatementNo", "S1", "StDate", June1, "PropRefNo", "P1", "StDescription", "Rent B1", "Credit", 500m);
        Insert("tblStatementDetails", "StatementNo", "S1", "StDate", June8, "PropRefNo", "P1", "StDescription", "Commission", "Debit", 50m);
        var statement = Show(new FormRptOwnerPayment("S1", "logo.png"));
        Assert.Equal(new[] { "Rent B1", "Commission" }, Column(statement, "Description"));
        Assert.All(Column(statement, "Balance"), b => Assert.Equal("450.00", b));
        Assert.Contains("ParamLogoLink: logo.png", statement.Lines);
    }

    [Fact]
    public void JobSheetShowsTheTaskWithItsPropertyOwnerAndProvider()
    {
        People();
        Insert("tblMaintenanceProviders", "RefNo", "M1", "CompanyName", "Fix Co", "ContactName", "Cat");
        Insert("tblMaintenanceTasks", "JobTaskID", "J1", "TaskTitle", "Leaking tap", "PropertyRefNo", "P1", "MainRefNo", "M1", "CompanyName", "Fix Co",
            "Status", "Open", "NetAmount", 75m, "StartDate", June1);
        var sheet = Show(new FormRptJobSheet("J1")).Tables[0].Rows.Cast<DataRow>().Single();
        // The contact comes from provider M1 and the owner comes through P1's ownership. The start
        // date is shown day first.
        Assert.Equal(new[] { "Leaking tap", "House P1", "Olga Owen", "Cat", "75.00", "01/06/2026" },
            new[] { sheet["TaskTitle"], sheet["PropName"], sheet["OwnerName"], sheet["ContactName"], sheet["InvoiceAmount"], sheet["StartDate"] });
    }

    /// <summary>Opens a report launcher, checks its list, sets it up and clicks the report's name; returns the report screen it opened.</summary>
    static Form Launch(Form launcher, string gridName, int reports, int row, string name, Action<Form> setUp = null)
    {
        // The launcher is opened before its grid is looked up, since the grid rows are counted
        // right away.
        Screens.Open(launcher);
        try
        {
            var grid = Screens.Find<DataGridView>(launcher, gridName);
            // reports is the expected number of grid rows, and row is the index whose first cell
            // must carry the report name.
            Assert.Equal(reports, grid.Rows.Count);
            Assert.Equal(name, grid.Rows[row].Cells[0].Value);
            if (setUp != null) setUp(launcher);
            // Open forms are recorded before the click so the new report form is found as the
            // difference. Single fails if the click opened none or more than one.
            var before = Application.OpenForms.Cast<Form>().ToList();
            Screens.Run(() =>
            {
                // OnCellContentClick is protected, so it is called through reflection to raise
                // CellContentClick on column 0 of the chosen row, as a user click would.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
                // Pending window messages are processed so the form opened by the click is listed
                // in OpenForms.
                Application.DoEvents();
            });
            return Application.OpenForms.Cast<Form>().Except(before).Single();
        }
        finally { launcher.Close(); }
    }

    [Fact]
    public void GeneralLauncherCountsTheExtrasOfBookingsInTheChosenDates()
    {
        People();
        Insert("tblExtras", "ID", "E1", "PropertyRefNo", "P1", "ExtraName", "Towels");
        Booking("B1", June1, 800m, 0m, "Rent", 700m, 1m, "Towels", 50m, 2m);
        Booking("B2", June8, 800m, 0m, "Rent", 700m, 1m, "Towels", 50m, 1m);
        Booking("B3", new DateTime(2026, 8, 1), 800m, 0m, "Rent", 700m, 1m, "Towels", 50m, 5m);
        // Row 13 of the 18 reports. The range 1 to 30 June takes in B1 and B2 but not B3 in
        // August.
        var count = Show(Launch(new FormGeneralReport(), "tblReportModuleDataGridView", 18, 13, "Extra Count Report", launcher =>
        {
            Screens.Find<CheckBox>(launcher, "chkDateRange").Checked = true;
            Screens.Find<DateTimePicker>(launcher, "fromDateTimePicker").Value = June1;
            Screens.Find<DateTimePicker>(launcher, "toDateTimePicker").Value = new DateTime(2026, 6, 30);
        }));
        var towels = count.Tables[0].Rows.Cast<DataRow>().Single();
        // Towels appears on 2 bookings, with quantity 2 + 1 = 3 and amount 50 × 3 = 150.
        Assert.Equal(new object[] { "Towels", "2", "3.00", "150.00" }, new[] { towels["ExtraName"], towels["Count"], towels["Quantity"], towels["Amount"] });
        Assert.Contains("ParamDateFrom: 01/06/2026", count.Lines);

        // narrowed to owner O1 and holiday maker H1: H1's extras at O1's properties, not at another owner's
        Insert("tblOwners", "RefNo", "O2", "Title", "Mr", "Salutation", "Oscar", "CreatedDate", June1, "FName", "Oscar", "Surname", "Ode");
        Insert("tblProperties", "RefNo", "P2", "PropName", "House P2", "Status", "Active");
        Insert("tblPropertyOwnerships", "PropertyRefNo", "P2", "OwnerRefNo", "O2", "PercentOwn", 100m);
        // B4 is H1's booking at P2, which is owned only by O2. It must be left out when the
        // records are narrowed to O1 and H1.
        Insert("tblBookings", "RefNo", "B4", "PropertyRefNo", "P2", "HolidayMakerRefNo", "H1", "BookingFrom", June1, "BookingTo", June8, "BookingStatus", "Deposit Received");
        Insert("tblBookingDetails", "BookingRefNo", "B4", "LineType", "Extra", "ItemDescription", "Towels", "SellPricePrice", 50m, "Quantity", 4m, "HiddenExtra", "N", "LineItem", 1);
        // The picker dialog is answered by ticking every row whose third cell is O1 or H1, then
        // pressing its select button.
        Screens.Dialog = f => { foreach (DataGridViewRow r in Screens.Find<DataGridView>(f, "grdRecords").Rows) r.Cells[0].Value = r.Cells[2].Value.ToString() == "O1" || r.Cells[2].Value.ToString() == "H1"; Screens.Find<Button>(f, "btnSelect").PerformClick(); };
        try
        {
            // This is a new launcher with no date range set, so B3 in August is included this
            // time.
            var extras = Show(Launch(new FormGeneralReport(), "tblReportModuleDataGridView", 18, 7, "Booking Extras Report", launcher =>
            {
                Screens.Find<CheckBox>(launcher, "chkRecords").Checked = true;
                Screens.Click(launcher, "btnSelectRecords");
            }));
            // Sorted first, so the check does not depend on the report's row order.
            Assert.Equal(new[] { "B1", "B2", "B3" }, Column(extras, "BookingRefNo").OrderBy(b => b));
        }
        finally { Screens.Dialog = null; }
    }

    [Fact]
    public void AccountLauncherListsInvoicesStillOwedWithWhatIsOutstanding()
    {
        People();
        // I00001 has 100 net and 40 received, so 60 is outstanding. I00002 is fully received and
        // must not be listed.
        Insert("tblInvoices", "InvoiceNo", "I00001", "InvDate", June1, "DueDate", June8, "InvFor", "Owner", "RefNo", "O1", "NetAmount", 100m, "Received", 40m, "IsUpdate", "Yes");
        Insert("tblInvoices", "InvoiceNo", "I00002", "InvDate", June1, "DueDate", June8, "InvFor", "Owner", "RefNo", "O1", "NetAmount", 50m, "Received", 50m, "IsUpdate", "Yes");
        var due = Show(Launch(new FormGeneralReportingAccount(), "tblAccountReportModuleDataGridView", 7, 5, "Payments Due Report"));
        var owed = due.Tables[0].Rows.Cast<DataRow>().Single();
        Assert.Equal(new object[] { "I00001", "Olga Owen", "60.00" }, new[] { owed["InvoiceNo"], owed["OwnerName"], owed["Outstanding"] });
    }

    [Fact]
    public void InvoiceLayoutAskedForWithNoLogoChosenGetsTheMessageAndNoReport()
    {
        TestDb.Fresh();
        Screens.Messages.Clear();
        // A fresh database has no logo chosen, which is the case this test covers.
        var settings = Screens.Open(new FormSystemSettings());
        try
        {
            // Walks up from the tab page to the form and selects each enclosing tab page in its
            // TabControl, so the invoice button is on a shown tab.
            for (Control c = Screens.Find<TabPage>(settings, "tabPagePaymentType"); c != settings; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            // Counted before the click so the test can check afterwards that no report form was
            // opened.
            var before = Application.OpenForms.Count;
            Screens.Click(settings, "btnInvoice");
            Assert.Equal(new[] { "Please select Logo ." }, Screens.Messages);
            Assert.Equal(before, Application.OpenForms.Count);
        }
        finally { settings.Close(); }
    }
}

/*
 * Integration tests that seed a fresh database with raw INSERT statements, then read it back
 * through the typed DBProc tables, their table adapters and the scalar calls on
 * QueriesTableAdapter. Each test first calls People, which wipes the database through TestDb.Fresh
 * and writes the shared owners, holiday maker, cleaner, price band and properties. The test then
 * adds its own bookings, invoices, receipts or statements through Insert and the Booking and Line
 * wrappers. Each test asserts the exact figures it expects the procedures to derive from those
 * rows.
 */
extern alias velvato;
using System;
using System.Data;
using System.Linq;
using velvato::System.Data.SqlClient;
using velvato::VELVATO;
using velvato::VELVATO.DBProcTableAdapters;
using Xunit;

/// <summary>The procedures behind VELVATO.DBProc, through its adapters, on a database MiveTor set up:
/// rows the test writes come back with their totals, balances, date ranges and filters.</summary>
public class DBProcTests
{
    /// <summary>
    /// The three dates are a week apart and match the two priced weeks that People writes for band
    /// A. A stay from June1 to June8 therefore covers exactly one priced week, and a stay from
    /// June1 to June15 covers both.
    /// </summary>
    static readonly DateTime June1 = new DateTime(2026, 6, 1), June8 = new DateTime(2026, 6, 8), June15 = new DateTime(2026, 6, 15);

    /// <summary>The typed rows of a filled table.</summary>
    static T[] Rows<T>(DataTable table) { return table.Rows.Cast<T>().ToArray(); }

    /// <summary>Inserts one row: Insert("tblX", "Col", value, "Col", value, ...).</summary>
    static void Insert(string table, params object[] columnsAndValues)
    {
        // Each call opens its own connection and disposes it at the end of the block. No
        // transaction is opened, so every row stands on its own as soon as ExecuteNonQuery
        // returns.
        using (var con = new SqlConnection(TestDb.ConnectionString))
        {
            con.Open();
            var cmd = new SqlCommand("", con);
            // Arguments are read as name/value pairs, and integer division drops an unpaired last
            // argument. For example, five arguments give two columns and the fifth is ignored.
            var names = new string[columnsAndValues.Length / 2];
            for (int i = 0; i < names.Length; i++)
            {
                // A name slot that is not a string throws InvalidCastException before any SQL is
                // sent.
                names[i] = (string)columnsAndValues[2 * i];
                // Parameters are numbered by pair index, @p0, @p1 and so on. A C# null becomes
                // DBNull.Value so that the column receives SQL NULL.
                cmd.Parameters.AddWithValue("@p" + i, columnsAndValues[2 * i + 1] ?? DBNull.Value);
            }
            // Column names are bracketed, while the table name goes in exactly as given. For
            // example, Insert("tblX", "A", 1, "B", 2) builds INSERT INTO tblX ([A], [B]) VALUES
            // (@p0, @p1).
            cmd.CommandText = "INSERT INTO " + table + " ([" + string.Join("], [", names) + "]) VALUES ("
                + string.Join(", ", names.Select((n, i) => "@p" + i)) + ")";
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>Two owners of P1, a holiday maker, a cleaner, and P1/P2 in price band A (two priced weeks in June).</summary>
    static void People()
    {
        // The database is rebuilt before seeding, so no test sees rows left by another test.
        TestDb.Fresh();
        // O1 is active and has a default email. O2 is archived and has none, which lets searches
        // show whether archived owners are included.
        Insert("tblOwners", "RefNo", "O1", "Title", "Ms", "Salutation", "Olga", "CreatedDate", June1, "FName", "Olga", "Surname", "Owen", "Town", "Truro", "DefaultEmail", "olga@example.com", "Status", "Active");
        Insert("tblOwners", "RefNo", "O2", "Title", "Mr", "Salutation", "Oscar", "CreatedDate", June1, "FName", "Oscar", "Surname", "Orr", "Town", "Looe", "Status", "Archived");
        Insert("tblHolidayMakers", "RefNo", "H1", "FName", "Hana", "Surname", "Hill", "DefaultEmail", "hana@example.com", "AddressL1", "1 Quay", "Town", "Fowey");
        Insert("tblMaintenanceProviders", "RefNo", "M1", "CompanyName", "Clean Co", "ContactName", "Cat", "DefaultEmail", "cat@example.com");
        // Band A is not a daily charge. Its first week costs 500 and is marked as a short break,
        // and its second week costs 700 and is not.
        Insert("tblPriceBands", "BandID", "A", "BandName", "Band A", "IsDailyCharge", "No", "BandYear", 2026);
        Insert("tblBandPrices", "BandID", "A", "DateFrom", June1, "DateTo", June8, "Price", 500m, "IsShortBreak", "Yes");
        Insert("tblBandPrices", "BandID", "A", "DateFrom", June8, "DateTo", June15, "Price", 700m, "IsShortBreak", "No");
        // P1 and P2 share band A and cleaner M1. Only P1 gets owners, split 60/40 between O1 and
        // O2.
        foreach (var p in new[] { "P1", "P2" })
            Insert("tblProperties", "RefNo", p, "PropName", "House " + p, "PriceBand", "A", "Sleeps", 4m, "Status", "Active", "PropClean", "M1");
        Insert("tblPropertyOwnerships", "PropertyRefNo", "P1", "OwnerRefNo", "O1", "PercentOwn", 60m);
        Insert("tblPropertyOwnerships", "PropertyRefNo", "P1", "OwnerRefNo", "O2", "PercentOwn", 40m);
    }

    /// <summary>
    /// Every booking belongs to holiday maker H1. TotalNights comes from the date difference, so
    /// June1 to June8 gives 7, and Adults is stored as the text "2".
    /// </summary>
    static void Booking(string refNo, string property, DateTime from, DateTime to, string status, decimal total, decimal paid)
    {
        Insert("tblBookings", "RefNo", refNo, "PropertyRefNo", property, "HolidayMakerRefNo", "H1", "BookingFrom", from, "BookingTo", to,
            "BookingStatus", status, "TotalAmount", total, "AmountPaid", paid, "TotalNights", (int)(to - from).TotalDays, "Adults", "2");
    }

    /// <summary>
    /// The target table is a parameter so the same line shape can go into any table with these
    /// columns. HiddenExtra is always "N".
    /// </summary>
    static void Line(string table, string booking, string type, string item, decimal price, decimal quantity)
    {
        Insert(table, "BookingRefNo", booking, "LineType", type, "ItemDescription", item, "SellPricePrice", price, "Quantity", quantity, "HiddenExtra", "N");
    }

    [Fact]
    public void BookingPrintTotalsItsLinesAndPreviewPricesTheTempBookingFromTheBand()
    {
        People();
        Booking("B1", "P1", June1, June8, "Deposit Received", 1000m, 250m);
        Line("tblBookingDetails", "B1", "RENT", "Rent", 900m, 1m);
        Line("tblBookingDetails", "B1", "Extra", "Towels", 50m, 2m);

        // The print returns one row per booking line, with the booking-level figures repeated on
        // each row. HolidayCost 900 is the RENT line, and ExtraAmount 100 is the towels at 50 × 2.
        // BalanceOutstanding 750 is the total of 1000 minus the 250 paid.
        var print = new DBProc().RptBookingPrintR2;
        new RptBookingPrintR2TableAdapter().Fill(print, "B1");
        Assert.Equal(2, print.Rows.Count);
        var lines = Rows<DBProc.RptBookingPrintR2Row>(print);
        var first = lines[0];
        Assert.Equal("Hana Hill", first.HolidayMakerName);
        Assert.Equal(900m, first.HolidayCost);
        Assert.Equal(100m, first.ExtraAmount);
        Assert.Equal(750m, first.BalanceOutstanding);
        Assert.Equal(100m, lines.Single(r => r.LineType == "Extra").Amount);

        // The preview reads the temporary booking; its rent is the band's weekly prices inside the stay.
        Insert("tblTempBookings", "RefNo", "T-1", "PropertyRefNo", "P1", "HolidayMakerRefNo", "H1", "BookingFrom", June1, "BookingTo", June15, "TotalAmount", 1200m);
        // The fee is saved before the preview is filled. The preview expects a single RENT line of
        // 1200, which is 500 + 700 for the two band weeks inside the stay. GetBookingFee then
        // checks that the same 1200 comes from the property and dates alone.
        new QueriesTableAdapter().SaveTempBookingFee("T-1");
        var preview = new DBProc().RptBookingPreviewR2;
        new RptBookingPreviewR2TableAdapter().Fill(preview, "T-1");
        var rent = Rows<DBProc.RptBookingPreviewR2Row>(preview).Single();
        Assert.Equal(1200m, rent.Amount);
        Assert.Equal("RENT", rent.LineType);
        Assert.Equal(1200m, Convert.ToDecimal(new QueriesTableAdapter().GetBookingFee("P1", June1, June15)));
    }

    [Fact]
    public void InvoicesAreSearchedByDatesAndStateAndTheTempInvoiceTotalsItsLines()
    {
        People();
        // I00001 is the only invoice that is for an owner, dated in the first week and in state
        // "Yes". I00002 is dated later, and I00003 is for a holiday maker and cancelled.
        Insert("tblInvoices", "InvoiceNo", "I00001", "InvDate", June1, "DueDate", June8, "InvFor", "Owner", "RefNo", "O1", "NetAmount", 120m, "IsUpdate", "Yes");
        Insert("tblInvoices", "InvoiceNo", "I00002", "InvDate", June15, "DueDate", June15, "InvFor", "Owner", "RefNo", "O1", "NetAmount", 80m, "IsUpdate", "Yes");
        Insert("tblInvoices", "InvoiceNo", "I00003", "InvDate", June1, "DueDate", June8, "InvFor", "Holiday Maker", "RefNo", "H1", "IsUpdate", "Cancelled");

        var found = new DBProc().SearchInvoice;
        new SearchInvoiceTableAdapter().Fill(found, null, "Owner", June1, June8, null, null, "Yes");
        var invoice = Rows<DBProc.SearchInvoiceRow>(found).Single();
        Assert.Equal("I00001", invoice.InvoiceNo);
        Assert.Equal("Olga Owen", invoice.OwnerName);
        // The number fragment fits all three invoices, so it is the Cancelled state that narrows
        // the result to I00003.
        new SearchInvoiceTableAdapter().Fill(found, "I0000", null, null, null, null, null, "Cancelled");
        Assert.Equal("I00003", Rows<DBProc.SearchInvoiceRow>(found).Single().InvoiceNo);
        Assert.Equal(4, Convert.ToInt32(new QueriesTableAdapter().GetNextInvoiceNo("I")));

        // The temporary invoice totals its lines, 300 + 36 = 336, on every row. Filling it as an
        // owner invoice returns nothing because it was raised for a holiday maker.
        Insert("tblTempInvoices", "InvoiceNo", "TI1", "InvDate", June1, "InvFor", "Holiday Maker", "RefNo", "H1");
        Insert("tblTempInvoiceDetails", "InvoiceNo", "TI1", "InvDescription", "Rent", "Qty", 1m, "Price", 300m, "Vat", 0m, "Total", 300m);
        Insert("tblTempInvoiceDetails", "InvoiceNo", "TI1", "InvDescription", "Logs", "Qty", 3m, "Price", 10m, "Vat", 6m, "Total", 36m);
        var report = new DBProc().RptTempInvoiceHolidayMaker;
        new RptTempInvoiceHolidayMakerTableAdapter().Fill(report, "TI1", "Holiday Maker");
        Assert.Equal(2, report.Rows.Count);
        Assert.All(Rows<DBProc.RptTempInvoiceHolidayMakerRow>(report), r => Assert.Equal(336m, r.TotalAmount));
        Assert.Equal("Hana Hill", report[0].OwnerName);
        new RptTempInvoiceHolidayMakerTableAdapter().Fill(report, "TI1", "Owner");
        Assert.Empty(report);
    }

    [Fact]
    public void ReceiptsTotalTheirDetailLinesForTheAccountTheyCameFrom()
    {
        People();
        // The receipt's total is the sum of the Received column, 200 + 30 = 230, not the Amount
        // column. Outstanding stays per line.
        Insert("tblReceivePayment", "ReceiptNo", "R00001", "ReceiptDate", June8, "ReceivedFrom", "Holiday Maker", "RefNo", "H1", "PaymentMethod", "Card");
        Insert("tblReceiveDetails", "ReceiptNo", "R00001", "InvNo", "I00001", "ItemDescription", "Deposit", "Amount", 300m, "Received", 200m, "Outstanding", 100m);
        Insert("tblReceiveDetails", "ReceiptNo", "R00001", "InvNo", "I00002", "ItemDescription", "Logs", "Amount", 30m, "Received", 30m, "Outstanding", 0m);

        var receipt = new DBProc().RptReceiptHolidayMaker;
        new RptReceiptHolidayMakerTableAdapter().Fill(receipt, "R00001", "Holiday Maker");
        Assert.Equal(2, receipt.Rows.Count);
        var items = Rows<DBProc.RptReceiptHolidayMakerRow>(receipt);
        Assert.All(items, r => Assert.Equal(230m, r.TotalReceived));
        Assert.Equal("Hana Hill", receipt[0].ACName);
        Assert.Equal(100m, items.Single(r => r.InvoiceNo == "I00001").Outstanding);
        // Filtering by the wrong account type gives an empty table. One receipt numbered R00001
        // exists, so the next number expected is 2.
        new RptReceiptHolidayMakerTableAdapter().Fill(receipt, "R00001", "Owner");
        Assert.Empty(receipt);
        Assert.Equal(2, Convert.ToInt32(new QueriesTableAdapter().GetNextReceiptNo("R")));

        // The P1 invoice is written only after the receipt, and it reuses the receipt line's
        // invoice number I00001.
        Insert("tblInvoices", "InvoiceNo", "I00001", "PropertyRefNo", "P1", "RefNo", "H1", "InvDate", June1, "NetAmount", 300m);
        var account = new DBProc().ShowBookingTransaction; // the property's account tab filters it by PropertyRefNo
        new ShowBookingTransactionTableAdapter().Fill(account);
        // The casts to decimal would throw on DBNull, so the procedure must return 0 rather than
        // NULL. The row order is also asserted: first the 300 debit, then a row with no debit. The
        // credits for P1 sum to 200, which is the amount received against I00001, not the 230 of
        // the whole receipt.
        Assert.Equal(new[] { 300m, 0m }, account.Select("PropertyRefNo='P1'").Select(r => (decimal)r["Debit"]));
        Assert.Equal(200m, account.Select("PropertyRefNo='P1'").Sum(r => (decimal)r["Credit"]));
    }

    [Fact]
    public void OwnerStatementsBalanceCreditsAgainstDebitsWithinTheirDates()
    {
        People();
        Insert("tblPaymentStatements", "StatementNo", "S1", "StatementDate", June8, "PaymentTo", "Owner", "RefNo", "O1", "StatementTotal", 450m, "IsUpdate", "Yes");
        Insert("tblStatementDetails", "StatementNo", "S1", "StDate", June1, "PropRefNo", "P1", "StDescription", "Rent B1", "Credit", 500m);
        Insert("tblStatementDetails", "StatementNo", "S1", "StDate", June8, "PropRefNo", "P1", "StDescription", "Commission", "Debit", 50m);
        Insert("tblPaymentStatements", "StatementNo", "S2", "StatementDate", new DateTime(2026, 8, 1), "PaymentTo", "Owner", "RefNo", "O1", "IsUpdate", "Yes");
        Insert("tblStatementDetails", "StatementNo", "S2", "StDate", new DateTime(2026, 8, 1), "PropRefNo", "P1", "StDescription", "Rent B2", "Credit", 900m);

        // Each statement row carries the balance 500 credit − 50 debit = 450. S2's August credit
        // of 900 is left out because only S1 is requested.
        var statement = new DBProc().rptOwnerPayment;
        new rptOwnerPaymentTableAdapter().Fill(statement, "S1", "");
        Assert.Equal(2, statement.Rows.Count);
        Assert.All(Rows<DBProc.rptOwnerPaymentRow>(statement), r => Assert.Equal(450m, r.Balance));
        Assert.Equal("Olga Owen", statement[0].ACName);

        var all = new DBProc().ShowAllOwnerTransactions;
        // The date range excludes S2's August line, and rows come back in date order. Both rows
        // carry 450, so Balance is the range's net total rather than a running balance, which
        // would read 500 and then 450.
        new ShowAllOwnerTransactionsTableAdapter().Fill(all, June1, June15);
        var transactions = Rows<DBProc.ShowAllOwnerTransactionsRow>(all);
        Assert.Equal(new[] { "Rent B1", "Commission" }, transactions.Select(r => r.Description).ToArray());
        Assert.All(transactions, r => Assert.Equal(450m, r.Balance));

        var search = new DBProc().SearchPayments;
        // Only S2 is dated after the July cut-off. CountStatement counts both statements for O1.
        new SearchPaymentsTableAdapter().Fill(search, null, "O1", "Owner", new DateTime(2026, 7, 1), null, "Yes");
        Assert.Equal("S2", Rows<DBProc.SearchPaymentsRow>(search).Single().StatementNo);
        Assert.Equal(2, Convert.ToInt32(new QueriesTableAdapter().CountStatement("O1")));
    }

    [Fact]
    public void AvailabilityShowsBookingsAndUnavailabilityInTheRangeAndSearchesSkipBookedProperties()
    {
        People();
        Booking("B1", "P1", June1, June8, "Provisional Booking", 500m, 0m);
        Booking("B2", "P1", June8, June15, "Cancelled", 700m, 0m);
        Insert("tblAvailabilities", "RefNo", "U1", "PropertyRefNo", "P1", "UnAvailableFrom", June15, "UnAvailableTo", new DateTime(2026, 6, 20),
            "UnAvailableFor", "Owner", "OwnerRefNo", "O1", "UnavailabilityStatus", "Active", "TotalNights", 5m);

        // The range overlaps B1, B2 and U1. The expected order puts cancelled B2 last, after U1,
        // even though its dates come first.
        var availability = new DBProc().GetAvailability;
        new GetAvailabilityTableAdapter().Fill(availability, "P1", new DateTime(2026, 6, 5), new DateTime(2026, 6, 18));
        Assert.Equal(new[] { "B1", "U1", "B2" }, Rows<DBProc.GetAvailabilityRow>(availability).Select(r => r.RefNo).ToArray());
        Assert.Equal("Hana Hill", availability[0].RelatedRefName);
        Assert.Equal("Olga Owen", availability[1].OwnerName);
        // For June8 to June15 only B2 returns. B1, which ends on June8, and U1, which starts on
        // June15, only touch the range at its ends and do not count as overlapping. IsBooking
        // holds the booking status text.
        new GetAvailabilityTableAdapter().Fill(availability, "P1", June8, June15);
        Assert.Equal("Cancelled", Rows<DBProc.GetAvailabilityRow>(availability).Single().IsBooking);

        // ShowAvailability leaves out the cancelled B2. B1's DateFrom is cut back to the start of
        // the requested range, not the booking's own start.
        var shown = new DBProc().ShowAvailability;
        new ShowAvailabilityTableAdapter().Fill(shown, "P1", new DateTime(2026, 6, 3), new DateTime(2026, 6, 30));
        Assert.Equal(new[] { "B1", "U1" }, Rows<DBProc.ShowAvailabilityRow>(shown).Select(r => r.RefNo).ToArray());
        Assert.Equal(new DateTime(2026, 6, 3), shown[0].DateFrom);

        // Every filter is null except the dates. P1 is taken by provisional booking B1 that week,
        // so only P2 is free.
        var free = new DBProc().SearchPropertyBookingAvailabilityR2;
        new SearchPropertyBookingAvailabilityR2TableAdapter().Fill(free, null, null, null, null, null, null, null, null, null, null, null, null,
            null, null, null, null, June1, June8, null, null, null, null, null, null);
        Assert.Equal("P2", Rows<DBProc.SearchPropertyBookingAvailabilityR2Row>(free).Single().RefNo);
        // Band A's first week is its one short-break price.
        var breaks = new DBProc().GetShortBreaks;
        new GetShortBreaksTableAdapter().Fill(breaks, "A", June1, June8);
        Assert.Equal(1, breaks[0].TotalRows);
        Assert.Equal("Yes", breaks[0].TotalShortBreak);
    }

    [Fact]
    public void EmailSearchesFindTheirPeopleAndHistoryComesBackForItsDay()
    {
        People();
        Booking("B1", "P1", June1, June8, "Provisional Booking", 500m, 0m);

        var booking = new DBProc().SearchBookingForEmail;
        // P1 has two owners, yet exactly one row comes back, and it names O1. The cleaner is taken
        // from the property.
        new SearchBookingForEmailTableAdapter().Fill(booking, "B1", null, null, null, null, null, null);
        var found = Rows<DBProc.SearchBookingForEmailRow>(booking).Single();
        Assert.Equal("O1", found.OwnerRefNo);
        Assert.Equal("hana@example.com", found.HEmail);
        Assert.Equal("M1", found.PropClean);

        var owners = new DBProc().SearchOwnerForEmail;
        // The fragment matches both owners, including the archived O2. The reference O1 alone
        // narrows the result to one owner.
        new SearchOwnerForEmailTableAdapter().Fill(owners, null, "O", null, null, null);
        Assert.Equal(2, owners.Rows.Count);
        new SearchOwnerForEmailTableAdapter().Fill(owners, "O1", null, null, null, null);
        Assert.Equal("Olga Owen", Rows<DBProc.SearchOwnerForEmailRow>(owners).Single().OwnerName);
        var name = new DBProc().GetNameNEmail;
        // A maintenance provider's reference resolves to its default email.
        new GetNameNEmailTableAdapter().Fill(name, "M1");
        Assert.Equal("cat@example.com", Rows<DBProc.GetNameNEmailRow>(name).Single().Email);

        // The history entry is stamped with a time of day. Filling by that date still finds it,
        // while the next day returns nothing.
        var at = new DateTime(2026, 6, 2, 10, 30, 0);
        new QueriesTableAdapter().EmailHistoryR2("H1", null, null, "P1", "B1", null, "Email", "Welcome", null, "admin", at, null);
        var history = new DBProc().ActivityHistory;
        new ActivityHistoryTableAdapter().Fill(history, at.Date);
        Assert.Equal("B1", Rows<DBProc.ActivityHistoryRow>(history).Single().BookingRefNo);
        new ActivityHistoryTableAdapter().Fill(history, at.Date.AddDays(1));
        Assert.Empty(history);
    }
}

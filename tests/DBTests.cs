/*
 * Exercises the typed DataSet's table adapters against a freshly prepared database, one xUnit test
 * per group of tables. Most tests use RoundTrip, which saves a table through an adapter's Update
 * and compares each named column in what GetData returns. The owner, property and booking adapters
 * are driven by reflection in InsertAndUpdate instead, which finds their Insert and Update
 * overloads and fills every parameter from Values. The property test reuses the key that path
 * produces, and other tests check seeded lookup rows, the cached system settings and a refused
 * duplicate.
 */
extern alias velvato;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using velvato::VELVATO;
using velvato::VELVATO.DBTableAdapters;
using velvato::System.Data.SqlClient;
using Xunit;

/// <summary>The typed DataSet VELVATO.DB and its adapters, on a database MiveTor set up.</summary>
public class DBTests
{
    /// <summary>
    /// Fixed base date that Values offsets by parameter position, so the expected value of each
    /// date column is known exactly.
    /// </summary>
    static readonly DateTime Day = new DateTime(2026, 7, 4);

    /// <summary>
    /// xUnit creates a new instance of the class for every test, so TestDb.Fresh is called before
    /// each one.
    /// </summary>
    public DBTests() { TestDb.Fresh(); }

    /// <summary>A value for each parameter of an adapter method, told apart by its position.</summary>
    static object[] Values(MethodInfo method, int seed)
    {
        // Each value is seed plus parameter index, chosen by type: with seed 0 and parameters
        // (string, decimal?, int?, DateTime?) this gives "v0", 1m, 2 and Day plus three days. Any
        // type not listed falls through to a date. Because each position gets a different value, a
        // column written to the wrong place shows up in AssertRow.
        return method.GetParameters().Select((p, i) =>
            p.ParameterType == typeof(string) ? "v" + (seed + i) :
            p.ParameterType == typeof(decimal?) ? (object)(decimal)(seed + i) :
            p.ParameterType == typeof(int?) ? (object)(seed + i) :
            (object)Day.AddDays(seed + i)).ToArray();
    }

    /// <summary>
    /// Copies the rows into an array so callers can use LINQ such as Single and Select on them.
    /// </summary>
    static DataRow[] Rows(DataTable table) { return table.Rows.Cast<DataRow>().ToArray(); }

    static MethodInfo Method(Type adapter, string name, Func<ParameterInfo[], bool> which)
    {
        // Single throws unless exactly one public overload has this name and passes the filter, so
        // a filter matching two overloads fails here instead of silently picking one.
        return adapter.GetMethods().Single(m => m.Name == name && which(m.GetParameters()));
    }

    /// <summary>Inserts through the adapter's Insert, changes through its Update without the key, and reads each column back.</summary>
    static void InsertAndUpdate<TAdapter>(Func<TAdapter, DataTable> getData) where TAdapter : new()
    {
        var adapter = new TAdapter();
        // The full Insert overload, the one taking more than one parameter; with seed 0 its first
        // parameter, which AssertRow later finds the row by, gets v0 when it is a string.
        MethodInfo insert = Method(typeof(TAdapter), "Insert", p => p.Length > 1);
        object[] row = Values(insert, 0);
        Assert.Equal(1, insert.Invoke(adapter, row));
        AssertRow(getData(adapter), insert, row);

        // Keeps the Update overloads with several parameters whose first parameter is not the
        // Insert's first, which rules out the one-argument overloads and the one that starts with
        // the key. Single fails if more than one remains.
        MethodInfo update = Method(typeof(TAdapter), "Update", p => p.Length > 1 && p[0].Name != insert.GetParameters()[0].Name);
        var names = update.GetParameters().Select(p => p.Name).ToList();
        // Seed 1000 makes every new value differ from the inserted one: a string becomes v1000 at
        // position 0, v1001 at position 1, and so on.
        object[] changed = Values(update, 1000);
        for (int i = 0; i < names.Count; i++)
        {
            // Original_ parameters feed the WHERE clause, so Original_X is given X's inserted
            // value. A name with no Insert counterpart makes FindIndex return -1, and the indexing
            // throws.
            if (names[i].StartsWith("Original_"))
                changed[i] = row[Array.FindIndex(insert.GetParameters(), p => "Original_" + p.Name == names[i])];
        }
        Assert.Equal(1, update.Invoke(adapter, changed));
        // The row expected after the update: a column Update has a parameter for, matched by exact
        // name, takes the changed value, and any other column keeps its inserted value.
        object[] expected = insert.GetParameters().Select((p, i) => names.Contains(p.Name) ? changed[names.IndexOf(p.Name)] : row[i]).ToArray();
        AssertRow(getData(adapter), insert, expected);

        // The repeated call still carries the inserted values as originals. The row now holds the
        // changed values, so the WHERE clause matches nothing and 0 rows are affected.
        Assert.Equal(0, update.Invoke(adapter, changed)); // its originals no longer stand
    }

    static void AssertRow(DataTable table, MethodInfo insert, object[] values)
    {
        var parameters = insert.GetParameters();
        // The row is found by the first Insert parameter's column, and Single requires exactly one
        // match. Equals compares boxed values, so a value's type must match the column's exactly;
        // for example, a decimal 0m does not equal an int 0.
        DataRow found = Rows(table).Single(r => r[parameters[0].Name].Equals(values[0]));
        // Every Insert parameter must name a column of the returned table, and a value saved to
        // another column fails here.
        for (int i = 0; i < parameters.Length; i++) Assert.Equal(values[i], found[parameters[i].Name]);
    }

    static DataRow Set(DataRow row, params object[] columnsAndValues)
    {
        // Arguments alternate column name and value, so ("RefNo", "O1", "Title", "Mr") sets two
        // columns; an odd count throws when it reaches the missing value.
        for (int i = 0; i < columnsAndValues.Length; i += 2) row[(string)columnsAndValues[i]] = columnsAndValues[i + 1];
        return row;
    }

    /// <summary>Adds a row through Update(table) and returns it as GetData gives it back.</summary>
    static DataRow RoundTrip<T>(TableAdapterBase<T> adapter, T table, params object[] columnsAndValues) where T : DataTable
    {
        DataRow row = Set(table.NewRow(), columnsAndValues);
        table.Rows.Add(row);
        // Update sends the one added row and must report 1 affected. An identity key assigned by
        // the database is expected back in this row, as the price band test checks, and the next
        // line reads it.
        Assert.Equal(1, adapter.Update(table));
        // Only the first primary key column is read, so this suits tables with a single-column
        // key; Rows.Find with one value on a longer key throws.
        object key = row[table.PrimaryKey[0]];
        // GetData reloads the whole table from the database. Find returns null when the key is
        // missing, which then fails as a null reference on the next line.
        DataRow back = adapter.GetData().Rows.Find(key);
        // Values come back as the column's type, so callers must pass decimals as 100m, not 100.
        for (int i = 0; i < columnsAndValues.Length; i += 2) Assert.Equal(columnsAndValues[i + 1], back[(string)columnsAndValues[i]]);
        return back;
    }

    [Fact]
    public void SystemSetupsLoadFromTheSeedAndSaveBack()
    {
        // Sets the private static field mSystemSetups to null, so that Common.SystemSetups is read
        // again from this test's database.
        typeof(Common).GetField("mSystemSetups", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        Assert.Equal("32.0", Common.SystemSetups.FindBySystemKeyName("DATABASE_VERSION").SystemKeyValue);
        Assert.True(File.Exists(Path.Combine("Files", Common.GetBlankImage()))); // the seeded file server is a folder on every platform

        // Only the loaded row changes at first. SaveSystemSetups then writes the one changed row,
        // hence the count of 1, and the plain SQL read confirms the value reached the table.
        Common.SystemSetups.FindBySystemKeyName("VATRATE").SystemKeyValue = "17.5";
        Assert.Equal(1, Common.SaveSystemSetups());
        Assert.Equal("17.5", TestDb.Scalar("SELECT SystemKeyValue FROM tblSystemSetups WHERE SystemKeyName = 'VATRATE'"));
    }

    [Fact]
    public void TheSeedHoldsTheListsAndTheAdministrator()
    {
        // Single also requires the seed to hold exactly one user.
        Assert.Equal("admin", Rows(new tblUsersTableAdapter().GetData()).Single()["Password"]);
        Assert.Contains("Mr", Rows(new tblEnumTitlesTableAdapter().GetData()).Select(r => r["Description"]));
        Assert.NotEmpty(new tblEnumPropertyTypesTableAdapter().GetData());
        // The event is picked by its display name and checked by its tag; Single fails if the name
        // appears twice.
        Assert.Equal("BOOKING_AMENDMENT_BOOKING", Rows(new tblEventTypesTableAdapter().GetData()).Single(r => (string)r["EventName"] == "Booking Amendment")["EventTag"]);
    }

    [Fact]
    public void ActivationsAreKeptInHpldb()
    {
        var activations = new tblActivationsTableAdapter();
        // The activation is read back with plain SQL rather than through the adapter, so the check
        // does not depend on the adapter's own query.
        Assert.Equal(1, activations.Insert("S1", null, "PC1", Day, null, null, null, null));
        Assert.Equal("PC1", TestDb.Scalar("SELECT WorkstationName FROM tblActivations WHERE SerialNumber = 'S1'"));
        // One affected row shows that the arguments identifying the row matched the activation
        // inserted above.
        Assert.Equal(1, activations.Update("CODE", "PC1", Day, null, null, null, null, "S1", null, Day));
        Assert.Equal("CODE", Rows(activations.GetData()).Single()["ActivationCode"]);
    }

    [Fact]
    public void OwnersInsertAndUpdateEveryColumnInItsPlace()
    {
        InsertAndUpdate<tblOwnersTableAdapter>(a => a.GetData());
    }

    [Fact]
    public void PropertiesInsertAndUpdateAndFillByRefNo()
    {
        // Leaves one property whose first Insert column holds v0 and whose other columns hold the
        // Update values; the ownership row below refers to it by v0.
        InsertAndUpdate<tblPropertiesTableAdapter>(a => a.GetData());
        DataRow ownership = RoundTrip(new tblPropertyOwnershipsTableAdapter(), new DB().tblPropertyOwnerships, "PropertyRefNo", "v0", "OwnerRefNo", "O1", "PercentOwn", 100m);
        Assert.Equal("v1000", ownership["PropName"]); // read from the property, as updated
        var properties = new tblPropertiesTableAdapter();
        var table = new DB().tblProperties;
        // Fill with a reference number returns only that property. Each Fill replaces the table's
        // rows, as the Empty check after the next call requires.
        properties.Fill(table, "v0");
        Assert.Equal("v0", ((DB.tblPropertiesRow)Rows(table).Single()).RefNo);
        properties.Fill(table, "P-none");
        Assert.Empty(table);
        // A null reference number returns every property, here just the one inserted above.
        properties.Fill(table, null);
        Assert.Single(table);
    }

    [Fact]
    public void PriceBandsAndBandPricesComeBackWithTheirIdentity()
    {
        var db = new DB();
        RoundTrip(new tblPriceBandsTableAdapter(), db.tblPriceBands, "BandID", "A", "BandName", "Band A");
        DataRow price = RoundTrip(new tblBandPricesTableAdapter(), db.tblBandPrices, "BandID", "A", "DateFrom", Day, "Price", 450m);
        // ID is assigned by the database, and a positive value shows that Update copied it back
        // into the row.
        Assert.True((int)price["ID"] > 0);
        Assert.Equal(0m, price["FirstNightCharge"]); // numbers a new row leaves out are 0, not empty: screens bind them
        // The row added to db.tblBandPrices carries the same ID as the row read back, so the
        // refreshed key reached the caller's own table.
        Assert.Equal(price["ID"], Rows(db.tblBandPrices).Single()["ID"]);
    }

    [Fact]
    public void BookingsInsertAndUpdateEveryColumnInItsPlace()
    {
        InsertAndUpdate<tblBookingsTableAdapter>(a => a.GetData());
    }

    [Fact]
    public void AvailabilitiesAndTheOldRentOfAnAdjustedBooking()
    {
        var db = new DB();
        RoundTrip(new tblAvailabilitiesTableAdapter(), db.tblAvailabilities, "RefNo", "U1", "PropertyRefNo", "P1", "UnAvailableFrom", Day, "UnAvailableTo", Day.AddDays(7), "TotalNights", 7);
        var details = new tblBookingDetailsTableAdapter();
        // B1 gets an inactive rent line of 400 and an active one of 500; B2 gets an inactive line
        // of 300 that the B1 queries must leave out.
        RoundTrip(details, db.tblBookingDetails, "BookingRefNo", "B1", "LineType", "RENT", "Status", "Inactive", "SellPricePrice", 400m, "Quantity", 1m, "Vat", 0m);
        RoundTrip(details, db.tblBookingDetails, "BookingRefNo", "B1", "LineType", "RENT", "Status", "Active", "SellPricePrice", 500m, "Quantity", 1m, "Vat", 0m);
        RoundTrip(details, db.tblBookingDetails, "BookingRefNo", "B2", "LineType", "RENT", "Status", "Inactive", "SellPricePrice", 300m, "Quantity", 1m, "Vat", 0m);

        var oldRent = new GetOldRentTableAdapter();
        // With true the query returns B1's inactive line (400), and with false its active line
        // (500). Single also shows that the second Fill replaced the first result rather than
        // adding to it.
        oldRent.Fill(db.GetOldRent, "B1", true);
        Assert.Equal(400m, Rows(db.GetOldRent).Single()["SellPricePrice"]);
        oldRent.Fill(db.GetOldRent, "B1", false);
        Assert.Equal(500m, Rows(db.GetOldRent).Single()["SellPricePrice"]);
    }

    [Fact]
    public void InvoicesAndReceiptsWithTheirLinesAndADeletedLineGoes()
    {
        var db = new DB();
        RoundTrip(new tblInvoicesTableAdapter(), db.tblInvoices, "InvoiceNo", "INV1", "BookingRefNo", "B1", "InvDate", Day, "NetAmount", 120.5m);
        var lines = new tblInvoiceDetailsTableAdapter();
        RoundTrip(lines, db.tblInvoiceDetails, "InvoiceNo", "INV1", "InvDescription", "Rent", "Qty", 1m, "Price", 120.5m);
        RoundTrip(new tblReceivePaymentTableAdapter(), db.tblReceivePayment, "ReceiptNo", "R1", "InvoiceNo", "INV1", "TotalReceived", 120.5m, "ReceiptDate", Day);
        RoundTrip(new tblReceiveDetailsTableAdapter(), db.tblReceiveDetails, "ReceiptNo", "R1", "InvNo", "INV1", "Received", 120.5m);

        // Delete marks the row Deleted instead of removing it, so Update sends a delete and counts
        // it as one row.
        Rows(db.tblInvoiceDetails).Single().Delete();
        Assert.Equal(1, lines.Update(db.tblInvoiceDetails));
        Assert.Empty(lines.GetData());
    }

    [Fact]
    public void PaymentStatementsAndTheirTemporaryCopies()
    {
        var db = new DB();
        RoundTrip(new tblPaymentStatementsTableAdapter(), db.tblPaymentStatements, "StatementNo", "S1", "PaymentTo", "Owner", "StatementDate", Day, "StatementTotal", 900m,
            "PropertyRefNo", "P1", "Include", "Yes", "Recipient", "Owner", "RecipientID", "O1", "CreatedBy", "admin", "CreatedDate", Day);
        RoundTrip(new tblStatementDetailsTableAdapter(), db.tblStatementDetails, "StatementNo", "S1", "StDate", Day, "Credit", 900m, "Debit", 0m);
        RoundTrip(new tblTempPaymentStatementsTableAdapter(), db.tblTempPaymentStatements, "StatementNo", "S1", "WithheldMonies", 50m);
        RoundTrip(new tblTempStatementDetailsTableAdapter(), db.tblTempStatementDetails, "StatementNo", "S1", "Credit", 900m);
    }

    [Fact]
    public void MaintenanceCompaniesTasksAndBanksWithTheDuplicateRefused()
    {
        var db = new DB();
        RoundTrip(new tblMaintenanceProvidersTableAdapter(), db.tblMaintenanceProviders, "RefNo", "M1", "CompanyName", "Fixit", "CommissionRate", 10m);
        RoundTrip(new tblMaintenanceTasksTableAdapter(), db.tblMaintenanceTasks, "JobTaskID", "J1", "MainRefNo", "M1", "StartDate", Day);
        // ID is a text key here, so the test supplies a new GUID string for it.
        RoundTrip(new tblPropertyMaintenanceTableAdapter(), db.tblPropertyMaintenance, "ID", Guid.NewGuid().ToString(), "PropertyRefNo", "P1", "MainProvRefNo", "M1");

        var owners = new DB().tblOwners;
        owners.Rows.Add(Set(owners.NewRow(), "RefNo", "O1", "Title", "Mr", "FName", "Ann", "Surname", "Lee", "Salutation", "Dear", "CreatedDate", Day, "MaintenProv1", "M1"));
        // The owner is saved through Update(table) and then read back with a separate adapter.
        new tblOwnersTableAdapter().Update(owners);
        Assert.Equal("Fixit", Rows(new tblOwnersTableAdapter().GetData()).Single()["MaintenProvName1"]); // the company's name, read with the owner

        var banks = new tblEnumBanksTableAdapter();
        // The sort code comes first and is the key that FindBySortCode looks up.
        Assert.Equal(1, banks.Insert("10-20-30", "Bank", "Branch", "1 Road", "", "Town", "County", "AB1 2CD", "UK"));
        Assert.Equal("Branch", banks.GetData().FindBySortCode("10-20-30").BankBranch);
        // A second insert with the same sort code must throw, and checking the error number ties
        // the failure to the duplicate rather than to any other SQL error.
        var duplicate = Assert.Throws<SqlException>(() => banks.Insert("10-20-30", "Bank", null, null, null, null, null, null, null));
        Assert.Equal(2627, duplicate.Number);
    }

    [Fact]
    public void LettersEmailsAndTheHistoryOfOneHolidayMaker()
    {
        var db = new DB();
        RoundTrip(new tblCreateLetterTableAdapter(), db.tblCreateLetter, "CreateLetterID", "CL0001", "LetterName", "Welcome", "Pages", "1");
        RoundTrip(new tblPendingLettersTableAdapter(), db.tblPendingLetters, "PendingLetterID", "PE 2026/0001", "LetterName", "Welcome", "HolidayMakerID", "H1", "DateAdd", Day);
        RoundTrip(new tblPropertiesEmailTableAdapter(), db.tblPropertiesEmail, "EmailID", "PM1", "RecipientRefNo", "H1", "CreatedDate", Day);
        var histories = new tblHistoriesTableAdapter();
        // H1 gets a letter dated a day after an email, and H2 gets another email that the H1 fill
        // must leave out.
        RoundTrip(histories, db.tblHistories, "HolidayMakerRefNo", "H1", "EventType", "Letter", "EventTime", Day.AddDays(1));
        RoundTrip(histories, db.tblHistories, "HolidayMakerRefNo", "H1", "EventType", "Email", "EventTime", Day);
        RoundTrip(histories, db.tblHistories, "HolidayMakerRefNo", "H2", "EventType", "Email", "EventTime", Day);

        new vHistoriesTableAdapter().Fill(db.vHistories, "H1");
        // Only H1's two events come back, earliest first: the email on Day comes before the letter
        // a day later.
        Assert.Equal(new[] { "Email", "Letter" }, Rows(db.vHistories).Select(r => (string)r["EventType"]));
    }
}

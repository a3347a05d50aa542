/*
 * Drives the owner and holiday-maker screens of the VELVATO program end to end. Each test resets
 * shared state with Fresh, seeds rows with Sql, opens forms from the launchers and acts on them
 * through helpers that imitate user input. It then checks the rows written and the messages
 * collected in Screens.Messages. Screens.Dialog holds a callback for forms that open during a
 * click; it is set just before that click and cleared afterwards. Grid, header and check-box
 * clicks go through the controls' protected On... methods by reflection, so that the forms' own
 * handlers run.
 */
extern alias velvato;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using velvato::System.Data.SqlClient;
using velvato::VELVATO;
using Xunit;

/// <summary>The owner and holiday-maker jobs, run from the launchers through the program's own screens,
/// with the results checked in the database and on the screens that show them.</summary>
public class OwnerJobTests
{
    /// <summary>
    /// Takes the last matching entry of Application.OpenForms as the newest one, which is the form
    /// a click has just opened.
    /// </summary>
    internal static T Opened<T>() where T : Form { return Application.OpenForms.OfType<T>().Last(); }

    /// <summary>
    /// Resets the static state that every test shares: a new database, the user id that saved rows
    /// record (ModifiedBy is later checked as "admin"), no recorded messages, Yes as the reply to
    /// questions, and no pending dialog callback.
    /// </summary>
    internal static void Fresh()
    {
        TestDb.Fresh();
        Common.UserID = "admin";
        Screens.Messages.Clear();
        Screens.Answer = DialogResult.Yes;
        Screens.Dialog = null;
    }

    /// <summary>Types into a box and leaves it for the next one, as the Tab key does.</summary>
    internal static void Type(Control form, string name, string text)
    {
        var box = Screens.Find<Control>(form, name);
        box.Focus();
        box.Text = text;
        // Moving focus to the next control fires the box's Leave and Validating events, where a
        // form may act on the typed text; setting Text alone would skip them.
        form.SelectNextControl(box, true, true, true, true);
    }

    /// <summary>Clicks the content of a grid cell as the user does.</summary>
    internal static void CellClick(Control form, string grid, int column, int row)
    {
        var g = Screens.Find<DataGridView>(form, grid);
        // OnCellContentClick is protected, so it is called by reflection. It raises
        // CellContentClick, which the tests use on the columns whose click removes a row; setting
        // CurrentCell would not raise this event.
        typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { new DataGridViewCellEventArgs(column, row) });
    }

    /// <summary>Makes the first shown row of a grid the current one, as a click on it does.</summary>
    internal static void PickRow(Control form, string grid)
    {
        var g = Screens.Find<DataGridView>(form, grid);
        // Hidden rows and columns are skipped. If nothing is visible, First throws and the test
        // fails at this point.
        g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Visible).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
    }

    /// <summary>Shows a tab of the form's tab control, as a click on its tab does.</summary>
    internal static void Tab(Control form, string tabs, string page)
    {
        Screens.Find<TabControl>(form, tabs).SelectedTab = Screens.Find<TabPage>(form, page);
        // DoEvents lets queued messages from the tab change run before the next step acts on the
        // page.
        Application.DoEvents();
    }

    /// <summary>Answers the next open-file dialog as a user does: the file's folder typed and opened, then the file.</summary>
    internal static void PickFile(string folder, string file)
    {
        // The callback runs when the dialog opens. Typing the folder and pressing Open moves into
        // that folder, and the bare file name is then opened from there.
        Screens.Dialog = f =>
        {
            // The same rule as in MiveTorTests picks the editable file-name combo box and leaves
            // derived combo types alone.
            var box = f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox));
            foreach (string part in new[] { folder, file }) { box.Text = part; f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick(); }
        };
    }

    internal static void Sql(string sql, params object[] values)
    {
        using (var con = new SqlConnection(TestDb.ConnectionString))
        {
            con.Open();
            var cmd = new SqlCommand(sql, con);
            // The values bind by position to @p0, @p1 and so on, and a null value is sent as
            // DBNull.
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            cmd.ExecuteNonQuery();
        }
    }

    internal static void Owner(string refNo, string surname, string status)
    {
        // Seeds an owner whose salutation is a placeholder and whose CreatedDate is now; RefNo,
        // Surname and Status come from the caller.
        Sql("INSERT INTO tblOwners (RefNo, Title, FName, Surname, Salutation, Town, MobTel, ContactNumber, Status, CreatedDate) VALUES (@p0, 'Ms', 'Olga', @p1, '<FIRST NAME>', 'Truro', '07700', '3', @p2, @p3)", refNo, surname, status, DateTime.Now);
    }

    static void HolidayMaker(string refNo)
    {
        Sql("INSERT INTO tblHolidayMakers (RefNo, Title, FName, Surname, Town, MobTel, Status, CreatedDate) VALUES (@p0, 'Mr', 'Hugo', 'Hill', 'Fowey', '07711', 'Active', @p1)", refNo, DateTime.Now);
    }

    /// <summary>Opens the owner from the view-and-edit launcher, picking it in the owner search.</summary>
    static FormOwnerViewEdit OpenOwner(string surname, string launcherButton = "btnOwner")
    {
        var launcher = Screens.Open(new FormSelectViewEdit());
        // For the owner search only, the callback types the surname, runs the search and clicks
        // the first cell of the first result, which picks that owner and closes the search.
        Screens.Dialog = f => { if (f is FormSearchOwner) { Type(f, "txtSurname", surname); Screens.Find<Button>(f, "btnSearch").PerformClick(); CellClick(f, "dgvSearchOwner", 0, 0); } };
        Screens.Click(launcher, launcherButton);
        Screens.Dialog = null;
        launcher.Dispose();
        // Other launcher buttons open other forms, which the caller fetches with Opened itself, so
        // null is returned for them.
        return launcherButton == "btnOwner" ? Opened<FormOwnerViewEdit>() : null;
    }

    static FormHolidayMakerViewEdit OpenHolidayMaker(string launcherButton = "btnHolidayMaker")
    {
        var launcher = Screens.Open(new FormSelectViewEdit());
        Screens.Dialog = f => { if (f is FormSearchHolidayMaker) { Type(f, "txtSearch", "Hill"); PickRow(f, "grdHolidayMakers"); Screens.Find<Button>(f, "btnSelect").PerformClick(); } };
        Screens.Click(launcher, launcherButton);
        Screens.Dialog = null;
        launcher.Dispose();
        return launcherButton == "btnHolidayMaker" ? Opened<FormHolidayMakerViewEdit>() : null;
    }

    [Fact]
    public void OwnerAdd()
    {
        Fresh();
        var launcher = Screens.Open(new FormSelectNew());
        Screens.Click(launcher, "btnOwner");
        var form = Opened<FormOwnerNew>();
        Type(form, "fNameTextBox", "Olga");
        Type(form, "surnameTextBox", "Owen");
        Type(form, "mobTelTextBox", "07700 900123");
        Type(form, "email1TextBox", "olga@example.com");
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "Owner information saved successfully" }, Screens.Messages);
        // The quoted parts of the format string are literals and only yyyy is replaced, so the
        // first owner of a year gets "O", the four-digit year, then "/0001".
        string refNo = DateTime.Now.ToString("'O'yyyy'/0001'");
        Assert.Equal("Owen", TestDb.Scalar("SELECT Surname FROM tblOwners WHERE RefNo='" + refNo + "'"));
        var view = Opened<FormOwnerViewEdit>();
        Assert.Equal("Olga", Screens.Find<TextBox>(view, "fNameTextBox").Text);
        Assert.Equal(refNo, Screens.Find<TextBox>(view, "refNoTextBox").Text);
        Type(view, "townTextBox", "Penzance"); // a change saved for the owner without a title, then the window closed
        Screens.Click(view, "btnSave");
        Screens.Click(view, "btnCancel");
        Assert.Equal(new[] { "Owner information saved successfully", "Owner information saved successfully" }, Screens.Messages);
        // The second message comes from the view's Save, and Cancel then closes the view without
        // asking, because nothing is left unsaved.
        Assert.Empty(Application.OpenForms.OfType<FormOwnerViewEdit>());
        view.Dispose(); launcher.Dispose();
    }

    /// <summary>Maintenance providers' links removed from the owner: one saved with Save, then one with the window's close, which asks to save it.</summary>
    [Fact]
    public void OwnerMaintenanceLinksRemoved()
    {
        Fresh();
        Owner("O1", "Owen", "Active");
        Sql("INSERT INTO tblPropertyMaintenance (ID, MainProvRefNo, OwnerRefNo, CompanyName, Trade) VALUES ('1', 'M1', 'O1', 'Drip Ltd', 'Plumber'), ('2', 'M2', 'O1', 'Spark Ltd', 'Electrician')");
        var view = OpenOwner("Owen");
        Tab(view, "flatTabOwnerEdit", "tabMaintennce");
        // A click on column 9 of the first row removes that maintenance link. It is wrapped in
        // Screens.Run, as is every step here that can bring up a question.
        Screens.Run(() => CellClick(view, "tblPropMainDataGridView", 9, 0));
        Screens.Click(view, "btnSave");
        // Save deletes only the link removed so far, so one of the two rows is left.
        Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM tblPropertyMaintenance"));
        // After the first removal, the remaining link is row 0.
        Screens.Run(() => CellClick(view, "tblPropMainDataGridView", 9, 0));
        Screens.Run(() => view.Close());
        view.Dispose();
        // Closing with an unsaved removal asks whether to save, and the Yes answer set in Fresh
        // leads to the second save.
        Assert.Equal(new[] { "Owner information saved successfully", "There are unsaved changes, do you want to save?", "Owner information saved successfully" }, Screens.Messages);
        Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblPropertyMaintenance"));
    }

    /// <summary>A maintenance provider linked to the owner and a document added, then the window closed: it asks to save, and both are kept.</summary>
    [Fact]
    public void OwnerMaintenanceLinkAndDocumentAddedAndClosed()
    {
        Fresh();
        Owner("O1", "Owen", "Active");
        Sql("INSERT INTO tblMaintenanceProviders (RefNo, CompanyName, ContactName, TradeSpecialty, MobileNumber1, Town, Status) VALUES ('M1', 'Drip Ltd', 'Dan', 'Plumber', '07700900000', 'Truro', 'Active')");
        var view = OpenOwner("Owen");
        Tab(view, "flatTabOwnerEdit", "tabMaintennce");
        // Select on the provider search takes its current row, which here is the only provider,
        // M1.
        Screens.Dialog = f => { if (f is FormSearchMaintenanceProvider) Screens.Find<Button>(f, "btnSelect").PerformClick(); };
        Screens.Click(view, "btnSelectMaintenanceProvider1");
        Screens.Click(view, "btnAddMaintenance");
        Tab(view, "flatTabOwnerEdit", "tabPageDocumentation");
        // The document is written into the folder named by VELVATO_SQLDATA, which the open-file
        // dialog then browses.
        string folder = Environment.GetEnvironmentVariable("VELVATO_SQLDATA");
        System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "Deed.txt"), "Deed");
        PickFile(folder, "Deed.txt");
        Screens.Click(view, "btnDocumentLocation");
        Type(view, "txtDocumentName", "Deed");
        Screens.Click(view, "btnAddDocument");
        Screens.Run(() => view.Close());
        view.Dispose();
        Assert.Equal(new[] { "There are unsaved changes, do you want to save?", "Owner information saved successfully" }, Screens.Messages);
        // The two subqueries are joined into one string, so a single scalar checks both the kept
        // link and the kept document.
        Assert.Equal("M1 Deed", TestDb.Scalar("SELECT (SELECT MainProvRefNo FROM tblPropertyMaintenance WHERE OwnerRefNo = 'O1') || ' ' || (SELECT UploadName FROM tblUploads WHERE OwnerRefNo = 'O1')"));
    }

    /// <summary>A document removed from the owner and saved: it is gone.</summary>
    [Fact]
    public void OwnerDocumentRemoved()
    {
        Fresh();
        Owner("O1", "Owen", "Active");
        Sql("INSERT INTO tblUploads (ID, UploadName, UploadLink, OwnerRefNo) VALUES ('1', 'Deed', 'Deed.txt', 'O1')");
        var view = OpenOwner("Owen");
        Tab(view, "flatTabOwnerEdit", "tabPageDocumentation");
        // Column 7 of the uploads grid removes the document it is clicked on.
        Screens.Run(() => CellClick(view, "tblUploadsDataGridView", 7, 0));
        Screens.Click(view, "btnSave");
        view.Dispose();
        Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblUploads"));
    }

    [Fact]
    public void OwnerSearchViewEdit()
    {
        Fresh();
        Owner("O1", "Owen", "Active");
        var view = OpenOwner("Owen");
        Assert.Equal("Owen", Screens.Find<TextBox>(view, "surnameTextBox").Text);
        Type(view, "townTextBox", "Penzance");
        Type(view, "homePhoneTextBox", "01872 100200");
        // Choosing the home-phone radio button makes the home phone the contact number, and the
        // assertion below expects ContactNumber to be stored as 1.
        Screens.Find<RadioButton>(view, "rdbHomePhone").Checked = true;
        // Seeds the event that a status change would turn into a task, so the task count below can
        // detect a save that treats the status as changed.
        Sql("INSERT INTO tblSystemEvents (SystemEvent, Reminder, Assignedto, TaskTittle) VALUES ('Change of Record Status', '1', 'admin', 'Status changed')");
        Screens.Click(view, "btnSave");
        Assert.Equal(new[] { "Owner information saved successfully" }, Screens.Messages);
        Assert.Equal("Penzance 1", TestDb.Scalar("SELECT Town || ' ' || ContactNumber FROM tblOwners WHERE RefNo='O1'"));
        Assert.Equal("admin", TestDb.Scalar("SELECT ModifiedBy FROM tblOwners WHERE RefNo='O1'"));
        Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblTasks")); // the status stayed LIVE: no status-change event
        view.Dispose();
    }

    [Fact]
    public void OwnerHistory()
    {
        Fresh();
        Owner("O1", "Owen", "Active");
        var view = OpenOwner("Owen");
        Tab(view, "flatTabOwnerEdit", "tabHistory");
        Screens.Click(view, "btnAddNotes");
        var notes = Opened<FormAddNotes>();
        Type(notes, "txtADDNotes", "Keys left with neighbour");
        Screens.Click(notes, "btnAdd");
        view.Dispose();
        // The history form opened by this button is fetched below, because OpenOwner returns null
        // for any button other than btnOwner.
        OpenOwner("Owen", "btnOwnerHistory");
        var history = Opened<FormOwnerHistory>();
        var grid = Screens.Find<DataGridView>(history, "tblHistoriesDataGridView");
        // The note added on the edit screen must be the first row of the history grid, in its
        // "description" column.
        Assert.Equal("Keys left with neighbour", grid.Rows[0].Cells["description"].Value);
        history.Dispose();
    }

    [Fact]
    public void OwnerPropertyOwnership()
    {
        Fresh();
        Owner("O1", "Owen", "Active");
        Sql("INSERT INTO tblProperties (RefNo, PropName, Status) VALUES ('P1', 'Gull Cottage', 'Active')");
        Sql("INSERT INTO tblPropertyOwnerships (PropertyRefNo, OwnerRefNo, PercentOwn) VALUES ('P1', 'O1', 100)");
        var view = OpenOwner("Owen");
        Tab(view, "flatTabOwnerEdit", "tabPageProperties");
        var grid = Screens.Find<DataGridView>(view, "tblPropertyOwnershipsDataGridView");
        // The grid lists only the one seeded ownership, with property P1 in its first column.
        Assert.Equal(1, grid.Rows.Count);
        Assert.Equal("P1", grid.Rows[0].Cells[0].Value);
        // A price band is seeded before the new-property form opens, so that ddlPriceBand can be
        // given band A.
        Sql("INSERT INTO tblPriceBands (BandID, BandName) VALUES ('B1', 'A')");
        Screens.Click(view, "btnAddNewProperty"); // a new property owned by the owner shown
        var form = Opened<FormPropertyNew>();
        Type(form, "propNameTextBox", "Sea View");
        Type(form, "localityTextBox", "Looe");
        Tab(form, "flatTabProperty", "tabPageMarketingInformation");
        Screens.Find<ComboBox>(form, "ddlPropertyType").Text = "Cottage";
        Screens.Find<ComboBox>(form, "ddlPriceBand").Text = "A";
        object owner = null;
        // Saving the new property opens its view form. The callback reads the owner in that form's
        // first ownership row, keeps it through the closure and closes the form.
        Screens.Dialog = f => { if (f is FormPropertyViewEdit) { owner = Screens.Find<DataGridView>(f, "tblPropertyOwnershipsDataGridView").Rows[0].Cells[1].Value; f.Close(); } };
        Screens.Click(form, "btnSave");
        Assert.Equal("Property information saved successfully.", Screens.Messages.Last());
        Assert.Equal("O1", owner);
        // The new property is the one that is not P1, and it must be owned 100 percent by O1.
        Assert.Equal("O1|100", (string)TestDb.Scalar("SELECT OwnerRefNo || '|' || CAST(PercentOwn AS INT) FROM tblPropertyOwnerships WHERE PropertyRefNo <> 'P1'"));
        view.Dispose();
    }

    [Fact]
    public void OwnerRequiredFieldsAndSearchStatus()
    {
        Fresh();
        var form = Screens.Open(new FormOwnerNew());
        Type(form, "surnameTextBox", "Owen");
        Screens.Click(form, "btnSave");
        Type(form, "fNameTextBox", "Olga");
        Type(form, "homePhoneTextBox", "01872");
        Screens.Click(form, "btnSave");
        // The first save has no first name; the second has a home phone but no radio button
        // chosen. Both are refused, and no owner row is written.
        Assert.Equal(new[] { "Please enter first name", "Please select the radio button according to your contact number." }, Screens.Messages);
        Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM tblOwners")));
        form.Dispose();
        // the search runs as the user types; an archived owner is found only once "archived" is clicked, shown as Archive
        Owner("O2", "Owen", "Inactive");
        var search = Screens.Open(new FormSearchOwner());
        Type(search, "txtSurname", "Owen");
        var grid = Screens.Find<DataGridView>(search, "dgvSearchOwner");
        // With Status Inactive and "archived" not yet ticked, the search as typed returns no rows.
        Assert.Equal(0, grid.Rows.Count);
        // OnClick is protected, so it is called by reflection. It raises Click as a mouse click
        // does, whereas setting Checked alone would raise only CheckedChanged.
        Screens.Run(() => typeof(CheckBox).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Screens.Find<CheckBox>(search, "chkArchived"), new object[] { EventArgs.Empty }));
        // The owner's stored Status of Inactive is shown as "Archive" in the search grid.
        Assert.Equal("Archive", grid.Rows[0].Cells["Status"].Value);
        search.Dispose();
    }

    [Fact]
    public void HolidayMakerAdd()
    {
        Fresh();
        var launcher = Screens.Open(new FormSelectNew());
        Screens.Click(launcher, "btnHolidayMaker");
        var form = Opened<FormHolidayMakerNew>();
        Type(form, "fNameTextBox", "Hugo");
        Type(form, "surnameTextBox", "Hill");
        Type(form, "mobTelTextBox", "07711 900456");
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "Holiday maker information saved successfully" }, Screens.Messages);
        string refNo = (string)TestDb.Scalar("SELECT RefNo FROM tblHolidayMakers WHERE Surname='Hill'");
        // Only the leading "H" of the generated reference is checked; the view form must show the
        // same reference.
        Assert.StartsWith("H", refNo);
        var view = Opened<FormHolidayMakerViewEdit>();
        Assert.Equal("Hugo", Screens.Find<TextBox>(view, "fNameTextBox").Text);
        Assert.Equal(refNo, Screens.Find<TextBox>(view, "refNoTextBox").Text);
        view.Dispose(); launcher.Dispose();
    }

    [Fact]
    public void HolidayMakerViewEditWithGuestAndCard()
    {
        Fresh();
        HolidayMaker("H1");
        var view = OpenHolidayMaker();
        Type(view, "townTextBox", "Looe");
        Type(view, "email1TextBox", "hugo@example.com");
        Screens.Find<RadioButton>(view, "rdbDefaultEmail1").Checked = true;
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPageAdditionalPartyMembers");
        Type(view, "nameTextBox", "Ada Hill");
        Screens.Click(view, "btnAdd");
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPagePayment");
        var expiry = Screens.Find<DateTimePicker>(view, "cardValidToDateTimePicker");
        // The year is pre-incremented in the loop, so the two cards expire in May 2028 and May
        // 2029, as checked below.
        int year = 2027;
        foreach (string cardNo in new[] { "4111111111111111", "5500000000000004" }) // two cards on one visit
        {
            Screens.Click(view, "btnNewCard");
            Type(view, "cardNoTextBox", cardNo);
            Screens.Find<ComboBox>(view, "cardTypeComboBox").SelectedIndex = 0;
            Type(view, "nameOnCardTextBox", "H HILL");
            expiry.Focus(); expiry.Value = new DateTime(++year, 5, 1); view.SelectNextControl(expiry, true, true, true, true); // picked, then left
            Type(view, "securityCodeTextBox", "123");
            Screens.Click(view, "btnNewCard");
        }
        Screens.Click(view, "btnSave");
        Assert.Equal(new[] { "Holiday maker information saved successfully." }, Screens.Messages);
        // IFNULL turns a null DOB into an empty string, so "Looe 1 " means the town was saved, the
        // first email was made the default and no birth date was stored.
        Assert.Equal("Looe 1 ", TestDb.Scalar("SELECT Town || ' ' || DefaultEmail || ' ' || IFNULL(DOB, '') FROM tblHolidayMakers WHERE RefNo='H1'"));
        Assert.Equal("Ada Hill", TestDb.Scalar("SELECT Name FROM tblAdditionalPartyMember WHERE RefNo='H1'"));
        string stored = (string)TestDb.Scalar("SELECT group_concat(CardNo, ' ') FROM tblCards WHERE HolidayMakersRefNo='H1'");
        // The stored number must not contain the plain digits, yet the reopened grid shows them in
        // full, so the number is stored enciphered and read back decoded.
        Assert.DoesNotContain("1111", stored);
        // Only the year and month of each expiry are compared, which leaves out the time part of
        // the stored value.
        Assert.Equal("2028-05 2029-05", TestDb.Scalar("SELECT group_concat(substr(CardValidTo, 1, 7), ' ') FROM tblCards WHERE HolidayMakersRefNo='H1'"));
        view.Dispose();
        view = OpenHolidayMaker();
        Assert.Equal(1, Screens.Find<DataGridView>(view, "tblAdditionalPartyMemberDataGridView").Rows.Count);
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPagePayment");
        var cards = Screens.Find<DataGridView>(view, "tblCardsDataGridView").Rows.Cast<DataGridViewRow>();
        Assert.Equal(new[] { "4111111111111111 H HILL 2028", "5500000000000004 H HILL 2029" }, cards.Select(r => r.Cells[0].Value + " " + r.Cells["nameOnCardDataGridViewTextBoxColumn"].Value + " " + ((DateTime)r.Cells["cardValidToDataGridViewTextBoxColumn"].Value).Year));
        // Messages are cleared, so the assertion below covers only the second save.
        Screens.Messages.Clear();
        Screens.Click(view, "btnSave");
        Assert.Equal(new[] { "Holiday maker information saved successfully." }, Screens.Messages);
        // A save with nothing changed must leave the stored card numbers exactly as they were.
        Assert.Equal(stored, TestDb.Scalar("SELECT group_concat(CardNo, ' ') FROM tblCards WHERE HolidayMakersRefNo='H1'"));
        view.Dispose();
    }

    /// <summary>A card stored with the old cipher reads on the card tab; once its name on card is put right
    /// and saved, it is stored with the new one, and reads on the next visit.</summary>
    [Fact]
    public void HolidayMakerCardStoredTheOldWay()
    {
        Fresh();
        HolidayMaker("H1");
        // DESEncrypt is a non-public static method of the program's VELVATO.Encryption type; it is
        // called by reflection to store a card number and security code the old way.
        var des = typeof(FormHolidayMakerViewEdit).Assembly.GetType("VELVATO.Encryption").GetMethod("DESEncrypt", BindingFlags.Static | BindingFlags.NonPublic);
        string oldCardNo = (string)des.Invoke(null, new object[] { "4111111111111111" });
        Sql("INSERT INTO tblCards (HolidayMakersRefNo, CardNo, SecurityCode, CardType, NameOnCard) VALUES ('H1', @p0, @p1, 'Visa', 'H HILL')", oldCardNo, des.Invoke(null, new object[] { "123" }));
        var view = OpenHolidayMaker();
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPagePayment");
        PickRow(view, "tblCardsDataGridView");
        Type(view, "nameOnCardTextBox", "HUGO HILL");
        Screens.Click(view, "btnSave");
        Screens.Click(view, "btnCancel");
        // After the edit and save, the stored value differs from the old one, meaning the number
        // was stored again with the new cipher.
        Assert.NotEqual(oldCardNo, TestDb.Scalar("SELECT CardNo FROM tblCards"));
        view = OpenHolidayMaker();
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPagePayment");
        var card = Screens.Find<DataGridView>(view, "tblCardsDataGridView").Rows[0];
        // Cell 9 holds the security code, and it must read back as well as the card number and the
        // corrected name.
        Assert.Equal("4111111111111111 123 HUGO HILL", card.Cells[0].Value + " " + card.Cells[9].Value + " " + card.Cells["nameOnCardDataGridViewTextBoxColumn"].Value);
        Screens.Click(view, "btnCancel");
    }

    /// <summary>Two stored cards with one security code, listed by name on card on a later visit, where the
    /// second listed card's issuing bank is put in: on the next visit both cards' numbers and codes read.</summary>
    [Fact]
    public void HolidayMakerCardsListedByNameAndEdited()
    {
        Fresh();
        HolidayMaker("H1");
        var view = OpenHolidayMaker();
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPagePayment");
        foreach (string card in new[] { "4111111111111111 H HILL", "5500000000000004 A HILL" })
        {
            Screens.Click(view, "btnNewCard");
            Type(view, "cardNoTextBox", card.Substring(0, 16));
            Screens.Find<ComboBox>(view, "cardTypeComboBox").SelectedIndex = 0;
            Type(view, "nameOnCardTextBox", card.Substring(17));
            Type(view, "securityCodeTextBox", "123");
            Screens.Click(view, "btnNewCard");
        }
        Screens.Click(view, "btnSave");
        Screens.Click(view, "btnCancel");
        view = OpenHolidayMaker();
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPagePayment");
        var grid = Screens.Find<DataGridView>(view, "tblCardsDataGridView");
        // The protected header-click handler sorts the grid by column 3, name on card, so "A HILL"
        // comes first and row 1 becomes the card of H HILL, 4111….
        typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(3, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) }); // the name on card header clicked
        grid.CurrentCell = grid.Rows[1].Cells[3];
        // The bank typed here therefore belongs to the 4111 card, not to the second card that was
        // stored.
        Type(view, "issuingBankTextBox", "Lloyds");
        Screens.Click(view, "btnSave");
        Screens.Click(view, "btnCancel");
        view = OpenHolidayMaker();
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPagePayment");
        var cards = Screens.Find<DataGridView>(view, "tblCardsDataGridView").Rows.Cast<DataGridViewRow>();
        // The reopened grid lists 4111 first again. Cell 7 is the issuing bank, filled only for
        // the card that was edited.
        Assert.Equal(new[] { "4111111111111111 123 H HILL Lloyds", "5500000000000004 123 A HILL " }, cards.Select(r => r.Cells[0].Value + " " + r.Cells[9].Value + " " + r.Cells[3].Value + " " + r.Cells[7].Value));
        Screens.Click(view, "btnCancel");
    }

    /// <summary>A holiday maker blacklisted on the view-and-edit screen, with another holiday maker stored
    /// before: only the one on the screen is blacklisted.</summary>
    [Fact]
    public void HolidayMakerBlacklisted()
    {
        Fresh();
        Sql("INSERT INTO tblHolidayMakers (RefNo, Title, FName, Surname, Status, CreatedDate) VALUES ('H0', 'Mrs', 'Ann', 'Ash', 'Active', @p0)", DateTime.Now);
        HolidayMaker("H1");
        var view = OpenHolidayMaker();
        // Typing into the status combo and leaving it sets the status; it is saved as
        // "Blacklisted".
        Type(view, "cmbStatus", "BLACKLISTED");
        Screens.Click(view, "btnSave");
        Screens.Click(view, "btnCancel");
        // H0 is stored first and must stay Active, so a save that touched every holiday maker
        // would fail here.
        Assert.Equal("H0 Active, H1 Blacklisted", TestDb.Scalar("SELECT group_concat(RefNo || ' ' || Status, ', ') FROM (SELECT RefNo, Status FROM tblHolidayMakers ORDER BY RefNo)"));
    }

    /// <summary>Changes left unsaved on the holiday maker's screen, each on a visit of its own, then the window
    /// closed: it asks to save, and the change is kept.</summary>
    [Fact]
    public void HolidayMakerChangesClosedUnsaved()
    {
        Fresh();
        HolidayMaker("H1");
        var view = OpenHolidayMaker(); // a field edited before another tab is shown
        Type(view, "townTextBox", "Looe");
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPageAdditionalPartyMembers");
        Screens.Run(() => view.Close());
        Assert.Equal("Looe", TestDb.Scalar("SELECT Town FROM tblHolidayMakers WHERE RefNo='H1'"));
        view.Dispose();
        view = OpenHolidayMaker(); // a document added
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPageDocumentation");
        string folder = Environment.GetEnvironmentVariable("VELVATO_SQLDATA");
        System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "Passport.txt"), "Passport");
        PickFile(folder, "Passport.txt");
        Screens.Click(view, "btnDocumentLocation");
        Type(view, "txtDocumentName", "Passport");
        Screens.Click(view, "btnAddDocument");
        Screens.Run(() => view.Close());
        Assert.Equal("Passport", TestDb.Scalar("SELECT UploadName FROM tblUploads WHERE HolidayMakerRefNo='H1'"));
        view.Dispose();
        view = OpenHolidayMaker(); // a party member added
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPageAdditionalPartyMembers");
        Type(view, "nameTextBox", "Ada Hill");
        Screens.Click(view, "btnAdd");
        Screens.Run(() => view.Close());
        Assert.Equal("Ada Hill", TestDb.Scalar("SELECT Name FROM tblAdditionalPartyMember WHERE RefNo='H1'"));
        view.Dispose();
        // A card with no number is seeded so that the next visit has a card row to remove.
        Sql("INSERT INTO tblCards (HolidayMakersRefNo, CardType, NameOnCard) VALUES ('H1', 'Visa', 'H HILL')");
        view = OpenHolidayMaker(); // the party member, the document and the card removed
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPageAdditionalPartyMembers");
        // Columns 16, 7 and 10 of the party-member, uploads and cards grids hold the clicks that
        // remove a row.
        Screens.Run(() => CellClick(view, "tblAdditionalPartyMemberDataGridView", 16, 0));
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPageDocumentation");
        Screens.Run(() => CellClick(view, "tblUploadsDataGridView", 7, 0));
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPagePayment");
        Screens.Run(() => CellClick(view, "tblCardsDataGridView", 10, 0));
        Screens.Run(() => view.Close());
        Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblAdditionalPartyMember"));
        Assert.Equal(0L, TestDb.Scalar("SELECT (SELECT COUNT(*) FROM tblUploads) + (SELECT COUNT(*) FROM tblCards)"));
        view.Dispose();
        // Each of the four closes asks once and then saves once, so the two messages repeat four
        // times in this order.
        Assert.Equal(Enumerable.Repeat(new[] { "There are unsaved changes, do you want to save?", "Holiday maker information saved successfully." }, 4).SelectMany(m => m), Screens.Messages);
    }

    /// <summary>Two documents chosen in the open-file dialog and added on one visit to the holiday maker's
    /// documentation tab, then saved.</summary>
    [Fact]
    public void HolidayMakerDocumentsAdded()
    {
        Fresh();
        HolidayMaker("H1");
        var view = OpenHolidayMaker();
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPageDocumentation");
        string folder = Environment.GetEnvironmentVariable("VELVATO_SQLDATA");
        foreach (string name in new[] { "Passport", "Letter" })
        {
            System.IO.File.WriteAllText(System.IO.Path.Combine(folder, name + ".txt"), name);
            PickFile(folder, name + ".txt");
            Screens.Click(view, "btnDocumentLocation");
            Type(view, "txtDocumentName", name);
            Screens.Click(view, "btnAddDocument");
        }
        Screens.Click(view, "btnSave");
        view.Dispose();
        Assert.Equal(new[] { "Holiday maker information saved successfully." }, Screens.Messages);
        // The names are ordered in the inner query, so the concatenated result is alphabetical.
        Assert.Equal("Letter,Passport", TestDb.Scalar("SELECT GROUP_CONCAT(UploadName) FROM (SELECT UploadName FROM tblUploads WHERE HolidayMakerRefNo = 'H1' ORDER BY UploadName)"));
    }

    [Fact]
    public void AdditionalGuestsOfABooking()
    {
        Fresh();
        HolidayMaker("H1");
        // The form is given the holiday maker's reference H1 and the booking B1.
        var guests = Screens.Open(new FormAdditionalGuestInfoNew("H1", "B1"));
        // Pressing Add with an empty name gives the only message, "Please enter name"; the second
        // Add stores Ada Hill.
        Screens.Click(guests, "btnAdd");
        Type(guests, "txtName", "Ada Hill");
        Screens.Click(guests, "btnAdd");
        var grid = Screens.Find<DataGridView>(guests, "tblAdditionalPartyMemberDataGridView");
        // Ticking Include on the guest's row links that guest to booking B1, and the link is found
        // stored after the form closes.
        grid.Rows[0].Cells["Include"].Value = true;
        Screens.Click(guests, "btnClose");
        Assert.Equal(new[] { "Please enter name" }, Screens.Messages);
        string id = TestDb.Scalar("SELECT ID FROM tblAdditionalPartyMember WHERE RefNo='H1' AND Name='Ada Hill'").ToString();
        // The booking's GuestID must equal the party member's ID.
        Assert.Equal(id, TestDb.Scalar("SELECT GuestID FROM tblBookingGuestInfo WHERE BookingID='B1'").ToString());
        var view = Screens.Open(new FormAdditionalGuestInfoView("H1", "B1"));
        var row = Screens.Find<DataGridView>(view, "tblAdditionalPartyMemberDataGridView").Rows[0];
        Assert.Equal("Ada Hill", row.Cells["ColumnName"].Value);
        // The view form shows the guest with Include ticked for the same booking.
        Assert.True(Convert.ToBoolean(row.Cells["Include"].Value));
        view.Dispose();
    }

    [Fact]
    public void HolidayMakerHistory()
    {
        Fresh();
        HolidayMaker("H1");
        var view = OpenHolidayMaker();
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPageHistory");
        Screens.Click(view, "btnAddNotes");
        var notes = Opened<FormAddNotes>();
        Type(notes, "txtADDNotes", "Asked for a cot");
        Screens.Click(notes, "btnAdd");
        view.Dispose();
        OpenHolidayMaker("btnHolidayMakerHistory");
        var history = Opened<FormHolidayMakerHistory>();
        // The note must be the first row of the history form's grid.
        Assert.Equal("Asked for a cot", Screens.Find<DataGridView>(history, "tblHistoriesDataGridView").Rows[0].Cells["description"].Value);
        history.Dispose();
    }

    [Fact]
    public void HolidayMakerRequiredFieldsAndCardChecks()
    {
        Fresh();
        var form = Screens.Open(new FormHolidayMakerNew());
        Type(form, "fNameTextBox", "Hugo");
        Screens.Click(form, "btnSave");
        // Only the missing surname is reported, and no holiday-maker row is written.
        Assert.Equal(new[] { "Please enter surname" }, Screens.Messages);
        Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM tblHolidayMakers")));
        form.Dispose();
        HolidayMaker("H1");
        var view = OpenHolidayMaker();
        Screens.Messages.Clear();
        Tab(view, "flatTabHolydayMakerViewEdit", "tabPagePayment");
        Screens.Click(view, "btnNewCard");
        Type(view, "cardNoTextBox", "4111");
        Screens.Find<ComboBox>(view, "cardTypeComboBox").SelectedIndex = 0;
        Type(view, "nameOnCardTextBox", "H HILL");
        // A valid-from date after the valid-to date gives the first message. Once valid-from is
        // today, the missing security code gives the second. The four-digit card number gives no
        // message of its own.
        Screens.Find<DateTimePicker>(view, "cardValidFromDateTimePicker").Value = DateTime.Today.AddYears(3);
        Screens.Find<DateTimePicker>(view, "cardValidToDateTimePicker").Value = DateTime.Today.AddYears(2);
        Screens.Click(view, "btnNewCard");
        Screens.Find<DateTimePicker>(view, "cardValidFromDateTimePicker").Value = DateTime.Today;
        Screens.Click(view, "btnNewCard");
        Assert.Equal(new[] { "ValidFrom must be previous date from ValidTo", "Please enter security code" }, Screens.Messages);
        view.Dispose();
    }
}

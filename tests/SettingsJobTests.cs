/*
 * Tests the users list and system settings screens end to end. Each test resets the database and
 * reaches its screen through the same buttons a user presses from the main window. It drives the
 * screen with the Screens helpers, then checks the message texts Screens collected and the rows
 * written to the database. Every step that can raise a message box or a modal window runs inside
 * Screens.Run, so the window is answered instead of blocking the test. Screens.Dialog is static,
 * so a handler one test sets stays in place for later runs until it is replaced.
 */
extern alias velvato;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using velvato::VELVATO;
using Xunit;

/// <summary>Users and system settings, opened from the main window's system settings as the program does.</summary>
public class SettingsJobTests
{
    /// <summary>A fresh database, with the program's cached settings read from it again.</summary>
    static void Fresh()
    {
        OwnerJobTests.Fresh();
        // This is cleared only after the database reset, so the next read of the settings loads
        // the new database's rows rather than values cached from an earlier test.
        typeof(Common).GetField("mSystemSetups", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
    }

    static FormSystemSettings OpenSettings()
    {
        // Screens.Open shows the main window and pumps messages, so its Load has run before the
        // button is pressed.
        var main = Screens.Open(new FormMain());
        Screens.Click(main, "btnSystemSettings");
        // The main window is disposed once the click has opened the settings screen. The click
        // returns nothing, so the settings screen is fetched through OwnerJobTests.Opened.
        main.Dispose();
        return OwnerJobTests.Opened<FormSystemSettings>();
    }

    static FormUsersList OpenUsers()
    {
        // This is the same chain one level deeper: the users list is opened from the settings
        // screen, which is disposed once it has done so.
        var settings = OpenSettings();
        Screens.Click(settings, "btnUserCreateSearchUser");
        settings.Dispose();
        return OwnerJobTests.Opened<FormUsersList>();
    }

    static void SaveUsers(FormUsersList users)
    {
        // Save goes through Screens so its result message is answered and recorded. The form is
        // disposed afterwards, so callers must not use it again.
        Screens.Click(users, "btnSave");
        users.Dispose();
    }

    /// <summary>Types into a cell of a grid as the user does: the cell made current, edited and left.</summary>
    internal static void TypeCell(DataGridView grid, int row, string column, string text)
    {
        // BeginEdit creates the editing control whose Text is set, and EndEdit commits the value
        // through the grid's own handling. The whole sequence runs inside Screens.Run because
        // committing a cell can raise a validation message box.
        Screens.Run(() => { grid.CurrentCell = grid.Rows[row].Cells[column]; grid.BeginEdit(true); grid.EditingControl.Text = text; grid.EndEdit(); });
    }

    [Fact]
    public void UsersListAddEdit()
    {
        Fresh();
        var users = OpenUsers();
        var grid = Screens.Find<DataGridView>(users, "tblUsersDataGridView");
        // Typing into the new row turns it into a real row at index 1, after the one existing user
        // at index 0. That is why this user's other cells are addressed as row 1, while the new
        // row moves on to index 2.
        TypeCell(grid, grid.NewRowIndex, "LoginName", "sam");
        TypeCell(grid, 1, "Password", "pw");
        TypeCell(grid, 1, "Email", "sam@example.com");
        TypeCell(grid, grid.NewRowIndex, "LoginName", "tom"); // a second user on the same visit
        TypeCell(grid, 2, "Password", "t0m");
        SaveUsers(users);
        // There is exactly one message: the cell edits raised none, and a single Save stored both
        // users.
        Assert.Equal(new[] { "Users saved successfully" }, Screens.Messages);
        // SQLite's || joins three columns into one text, so a single assertion checks the creator,
        // the password and the email together.
        Assert.Equal("admin pw sam@example.com", TestDb.Scalar("SELECT CreatedBy || ' ' || Password || ' ' || Email FROM tblUsers WHERE LoginName='sam'"));
        Assert.Equal("t0m", TestDb.Scalar("SELECT Password FROM tblUsers WHERE LoginName='tom'"));
        // Three rows means the existing user plus the two added, so neither new row was stored
        // twice.
        Assert.Equal(3L, TestDb.Scalar("SELECT COUNT(*) FROM tblUsers"));
        users = OpenUsers();
        grid = Screens.Find<DataGridView>(users, "tblUsersDataGridView");
        // The row is found by login name, so the test does not rely on the order of the reopened
        // list.
        int sam = grid.Rows.Cast<DataGridViewRow>().Single(r => "sam".Equals(r.Cells["LoginName"].Value)).Index;
        Assert.Equal("sam@example.com", grid.Rows[sam].Cells["Email"].Value);
        TypeCell(grid, sam, "Email", "sam@example.org");
        SaveUsers(users);
        Assert.Equal("sam@example.org", TestDb.Scalar("SELECT Email FROM tblUsers WHERE LoginName='sam'"));
        // Editing an existing user records the acting login in ModifiedBy.
        Assert.Equal("admin", TestDb.Scalar("SELECT ModifiedBy FROM tblUsers WHERE LoginName='sam'"));
    }

    [Fact]
    public void UsersNeedDistinctLoginNames()
    {
        Fresh();
        var users = OpenUsers();
        var grid = Screens.Find<DataGridView>(users, "tblUsersDataGridView");
        // A login name of a single space is rejected on Save. The form must stay open for the next
        // step, so btnSave is clicked directly rather than through SaveUsers, which disposes the
        // form.
        TypeCell(grid, grid.NewRowIndex, "LoginName", " ");
        Screens.Click(users, "btnSave");
        // The same row then gets a login that differs from the existing admin only in case, and it
        // is still rejected as a duplicate.
        TypeCell(grid, 1, "LoginName", "ADMIN");
        SaveUsers(users);
        Assert.Equal(new[] { "Please enter login name", "You have entered same Login Name, Please enter different Login Name" }, Screens.Messages);
        // Only the original user remains, so neither rejected Save wrote a row.
        Assert.Equal(1L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM tblUsers")));
    }

    [Fact]
    public void SystemSettingsSavedAndReadBack()
    {
        Fresh();
        var settings = OpenSettings();
        OwnerJobTests.Type(settings, "txtOwnerNotes1", "Keyholder");
        Screens.Click(settings, "btnSave");
        settings.Dispose();
        Assert.Equal(new[] { "Saved." }, Screens.Messages);
        Assert.Equal("Keyholder", TestDb.Scalar("SELECT SystemKeyValue FROM tblSystemSetups WHERE SystemKeyName='OWNER_NOTES_1'"));
        // The cache is cleared again so the reopened screen reads the value from the database, not
        // from what the save left cached.
        typeof(Common).GetField("mSystemSetups", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        settings = OpenSettings();
        Assert.Equal("Keyholder", Screens.Find<TextBox>(settings, "txtOwnerNotes1").Text);
        settings.Dispose();
        // The saved text also labels the first notes field on an owner's view screen, so an owner
        // is created to open that screen.
        OwnerJobTests.Owner("O1", "Owen", "Active");
        var owner = Screens.Open(new FormOwnerViewEdit("O1"));
        Assert.Equal("Keyholder", Screens.Find<Label>(owner, "lblNotes1Edit").Text);
        owner.Dispose();
    }

    [Fact]
    public void WebLoginPickedFromTheUsersIsSavedWhenTheScreenCloses()
    {
        Fresh();
        var web = Screens.Open(new FormConfigureWebModule());
        // When Browse opens the users list modally, Select is pressed on its current row. As the
        // LOGIN_NAME assertion shows, that row is the admin user on a fresh database.
        Screens.Dialog = f => { if (f is FormUsersList) Screens.Find<Button>(f, "btnSelect").PerformClick(); };
        Screens.Click(web, "btnBrowse");
        // The close runs inside Screens.Run so the unsaved-changes question is answered Yes. The
        // screen then saves the picked login, which was never saved any other way.
        Screens.Run(() => web.Close());
        Assert.Equal(new[] { "There are unsaved changes,do you want to save?", "Saved." }, Screens.Messages);
        Assert.Equal("admin", TestDb.Scalar("SELECT SystemKeyValue FROM tblSystemSetups WHERE SystemKeyName='LOGIN_NAME'"));
    }

    [Fact]
    public void DepositIsPercentOrFixedNotBoth()
    {
        Fresh();
        var settings = OpenSettings();
        // Both deposit kinds are set at once, which Save rejects with a single message.
        Screens.Find<NumericUpDown>(settings, "numericUpDownBookingPerDeposit").Value = 25;
        Screens.Find<NumericUpDown>(settings, "numericUpPerFixAmount").Value = 100;
        Screens.Click(settings, "btnSave");
        settings.Dispose();
        Assert.Equal(new[] { "Please enter % Deposit Or Fixed Amount." }, Screens.Messages);
    }

    /// <summary>Two extras added on one visit to the settings' extras tab, then saved.</summary>
    [Fact]
    public void ExtrasAddedAndSaved()
    {
        Fresh();
        var settings = OpenSettings();
        // OwnerJobTests.Tab switches the settings tab control to the extras page before its fields
        // are used.
        OwnerJobTests.Tab(settings, "flatTabSystemSettings", "tabPageExtra");
        foreach (string name in new[] { "Linen", "Towels" })
        {
            Screens.Find<TextBox>(settings, "txtExtraName").Text = name;
            Screens.Find<TextBox>(settings, "txtDescription").Text = name + " pack";
            Screens.Find<TextBox>(settings, "txtSetAmount").Text = "25.00";
            // Choosing the agent option makes each extra stored with IsMoneyToAgent = 'Y', which
            // is what the final query filters on.
            Screens.Find<RadioButton>(settings, "rdbAgent").Checked = true;
            // Each Add takes the current field values, so the loop refills every field for the
            // second extra.
            Screens.Click(settings, "btnAddExtra");
        }
        Screens.Click(settings, "btnSave");
        settings.Dispose();
        Assert.Equal(new[] { "Saved." }, Screens.Messages);
        // The inner query orders by ExtraName, so the two descriptions come out comma-joined in
        // name order.
        Assert.Equal("Linen pack,Towels pack", TestDb.Scalar("SELECT GROUP_CONCAT(ExtraDesc) FROM (SELECT ExtraDesc FROM tblExtraSystemSettings WHERE IsMoneyToAgent = 'Y' ORDER BY ExtraName)"));
    }

    /// <summary>Two entries added on one visit to each of the settings' lists (those named in the input box,
    /// discount codes, system event names, price bands): both are kept, and after Save each list shows its entries once.</summary>
    [Fact]
    public void TwoEntriesAddedToEachList()
    {
        Fresh();
        var settings = OpenSettings();
        string name = null;
        // The input box a list's button opens gets the current value of name in its first text box
        // and closes with OK. The closure reads name when the box appears, so setting name before
        // each click chooses the entry.
        Screens.Dialog = f => { f.Controls.OfType<TextBox>().First().Text = name; f.DialogResult = DialogResult.OK; };
        // Each string holds a button, then the table and column its entries go to, then any text
        // boxes on the screen that take the entry. For example, the discount code line types into
        // discountCodeTextBox and descriptionTextBox and checks tblDiscountCodes.DiscountCode.
        foreach (string list in new[] { "btnTrade tblTrades TradeName", "btnHeating tblEnumHeatingTypes Description", "btnEnquirySource tblEnumEnquirySources Description",
            "btnTitle tblEnumTitles Description", "btnPropertyType tblEnumPropertyTypes Description", "btnCardType tblEnumCardTypes Description",
            "btnCreateProvider tblUtilityProviders Description", "btnAddInvoiceType tblEnumInvoiceTypes Description",
            "btnCoverArea tblCoverageArea CoverageArea", "btnSecTrade tblSecondaryTrades SecondaryTradeName",
            "btnDiscountCodeAdd tblDiscountCodes DiscountCode discountCodeTextBox descriptionTextBox", "btnNameSystemEvent tblEventTypes EventName txtSystemEvent", "btnAdd tblPriceBands BandName" })
        {
            string[] l = list.Split(' ');
            // The button's tab page is found by walking up its parents, so that page is shown
            // before the button is clicked.
            Control page = Screens.Find<Button>(settings, l[0]);
            while (!(page is TabPage)) page = page.Parent;
            OwnerJobTests.Tab(settings, "flatTabSystemSettings", page.Name);
            foreach (string entry in new[] { "Zed1", "Zed2" })
            {
                name = entry;
                foreach (string box in l.Skip(3)) Screens.Find<TextBox>(settings, box).Text = entry; // the names typed on the screen
                Screens.Find<NumericUpDown>(settings, "discountRateNumericUpDown").Value = 5; // a discount code's rate
                Screens.Click(settings, l[0]);
            }
            // This is checked before Save: after their clicks, the two entries are already in the
            // table, once each. The button name on both sides makes a failing assertion name the
            // list that differs.
            Assert.Equal(l[0] + " Zed1,Zed2", l[0] + " " + TestDb.Scalar("SELECT GROUP_CONCAT(x) FROM (SELECT " + l[2] + " AS x FROM " + l[1] + " WHERE x LIKE 'Zed%' ORDER BY x)"));
        }
        Screens.Click(settings, "btnSave");
        // Only the last message is checked, since the adds before it are not asserted on.
        Assert.Equal("Saved.", Screens.Messages.Last());
        // Every grid field of the settings form is compared with its BindingSource. Equal counts
        // mean Save did not show any entry in a grid a second time.
        foreach (var g in typeof(FormSystemSettings).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(settings)).OfType<DataGridView>())
            Assert.Equal(g.Name + " " + ((BindingSource)g.DataSource).Count, g.Name + " " + g.Rows.Count); // each entry shown once
        settings.Dispose();
    }

    /// <summary>A property type removed and the settings saved, and a system event removed: both are gone.</summary>
    [Fact]
    public void PropertyTypeAndSystemEventRemoved()
    {
        Fresh();
        // A property type and a system event are inserted directly, so the test has known rows to
        // remove.
        OwnerJobTests.Sql("INSERT INTO tblEnumPropertyTypes (Description) VALUES ('Zed')");
        OwnerJobTests.Sql("INSERT INTO tblSystemEvents (SystemEvent, EventCategory, EventTag, TurnOnOff) VALUES ('Booking Amendment', 'Booking', 'OTHER_EVENT', 'True')");
        // The count is taken after the insert, so the expected count after removal is this number
        // less one: with 6 here, the final query must give "5 0".
        long types = (long)TestDb.Scalar("SELECT COUNT(*) FROM tblEnumPropertyTypes");
        var settings = OpenSettings();
        OwnerJobTests.Tab(settings, "flatTabSystemSettings", "tabPageProperty");
        var grid = Screens.Find<DataGridView>(settings, "tblEnumPropertyTypesDataGridView");
        int zed = grid.Rows.Cast<DataGridViewRow>().Single(r => "Zed".Equals(r.Cells[1].Value)).Index;
        // Column 2 of that row is clicked to remove it, inside Screens.Run so any question the
        // click asks is answered.
        Screens.Run(() => OwnerJobTests.CellClick(settings, grid.Name, 2, zed));
        OwnerJobTests.Tab(settings, "flatTabSystemSettings", "tabPageSystemEvents");
        // Column 12 of the first event row removes the inserted event. As the expected count of 0
        // shows, that event is the only one.
        Screens.Run(() => OwnerJobTests.CellClick(settings, "tblSystemEventsDataGridView", 12, 0));
        Screens.Click(settings, "btnSave");
        settings.Dispose();
        // SQLite's || joins both counts into one text, which is compared with the long count
        // turned into a string.
        Assert.Equal((types - 1) + " 0", TestDb.Scalar("SELECT (SELECT COUNT(*) FROM tblEnumPropertyTypes) || ' ' || (SELECT COUNT(*) FROM tblSystemEvents)"));
    }

    /// <summary>A system event turned off and on again with clicks on its check box, each left after the click: each click is saved.</summary>
    [Fact]
    public void SystemEventTurnedOffAndOn()
    {
        Fresh();
        OwnerJobTests.Sql("INSERT INTO tblSystemEvents (SystemEvent, EventCategory, EventTag, TurnOnOff) VALUES ('Booking Amendment', 'Booking', 'OTHER_EVENT', 'True')");
        var settings = OpenSettings();
        OwnerJobTests.Tab(settings, "flatTabSystemSettings", "tabPageSystemEvents");
        var grid = Screens.Find<DataGridView>(settings, "tblSystemEventsDataGridView");
        // The event starts as True, so the first click turns it to False and the second turns it
        // back to True.
        foreach (string turned in new[] { "False", "True" })
        {
            // The check box cell is made current and then clicked. The value is asserted straight
            // after, with no Save, so each click is written to the database on its own.
            Screens.Run(() => { grid.CurrentCell = grid.Rows[0].Cells["TurnOnOff"]; OwnerJobTests.CellClick(settings, grid.Name, grid.CurrentCell.ColumnIndex, 0); });
            Assert.Equal(turned, TestDb.Scalar("SELECT TurnOnOff FROM tblSystemEvents"));
            Screens.Run(() => grid.CurrentCell = grid.Rows[0].Cells["SystemEvent"]); // the box left
        }
        // The close runs inside Screens.Run so any question it asks is answered. The final check
        // shows the close kept the last saved value.
        Screens.Run(() => settings.Close());
        settings.Dispose();
        Assert.Equal("True", TestDb.Scalar("SELECT TurnOnOff FROM tblSystemEvents"));
    }
}

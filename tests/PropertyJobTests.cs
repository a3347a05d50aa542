/*
 * Exercises the property screens end to end on a fresh test database. Each test seeds rows with
 * TestKit.Exec, then opens a screen directly or through a launcher. It answers the windows the
 * screen pops up through Dialogs or PickFile, and checks both the collected messages and the saved
 * rows through Row and TestDb.Scalar. Dispose runs after every test: it disposes the open forms
 * and resets the dialog handler and answer, so nothing left open reaches the next test. Fresh
 * comes first in a test, and Property after it where P1 is needed. Dialogs or PickFile must be set
 * before the click that opens the window they answer.
 */
extern alias velvato;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using velvato::System.Data.SqlClient;
using velvato::VELVATO;
using Xunit;

/// <summary>The property jobs through the program's screens, opened as its launchers open them, and the
/// rules they rest on (band prices, unavailability against bookings).</summary>
public class PropertyJobTests : IDisposable
{
    /// <summary>
    /// xUnit calls Dispose after each test on that test's own instance. The forms are copied with
    /// ToList first because disposing a form removes it from Application.OpenForms while the loop
    /// runs. Resetting Dialog and Answer keeps one test's handlers from answering the next test's
    /// windows.
    /// </summary>
    public void Dispose()
    {
        Screens.Dialog = null;
        Screens.Answer = DialogResult.Yes;
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { f.Dispose(); }
    }

    /// <summary>A fresh database with owner O1 and price band A (B1).</summary>
    static void Fresh()
    {
        // Band B1, named A, is the band that properties and band prices below refer to. Owner O1
        // is the first row the owner searches return.
        TestDb.Fresh();
        Screens.Messages.Clear();
        TestKit.Exec("INSERT INTO tblOwners (RefNo, Title, Salutation, FName, Surname, AddressL1, Town, Status, CreatedDate) VALUES ('O1', 'Ms', 'Olga', 'Olga', 'Owen', '2 Hill', 'Truro', 'Active', GETDATE())");
        TestKit.Exec("INSERT INTO tblPriceBands (BandID, BandName) VALUES ('B1', 'A')");
    }

    /// <summary>The first row the query gives, its values joined by '|'.</summary>
    static string Row(string sql, params object[] values)
    {
        // Opens its own connection on each call and binds values by position as @p0, @p1 and so
        // on. Each column becomes text through ToString, so a null column gives an empty part, and
        // no row gives null. For example, the property query below yields
        // "Looe|Cottage|B1|4|Active".
        using (var con = new SqlConnection(TestDb.ConnectionString))
        {
            con.Open();
            var cmd = new SqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            using (var r = cmd.ExecuteReader())
                return r.Read() ? string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => r[i].ToString())) : null;
        }
    }

    /// <summary>
    /// The newest open form of type T. Last throws InvalidOperationException when none is open,
    /// which fails the test where the screen was expected.
    /// </summary>
    static T Opened<T>() where T : Form { return Application.OpenForms.OfType<T>().Last(); }

    static T Find<T>(Control c, string name) where T : Control { return Screens.Find<T>(c, name); }

    /// <summary>Clicks the content of a grid cell as the user does (the grid's CellContentClick handlers run).</summary>
    static void Pick(Control form, string grid, int row, int column = 0)
    {
        // Invoking the protected OnCellContentClick raises the grid's CellContentClick event, so
        // every handler attached to it runs. Unlike PaymentJobTests.Call, it is not limited to one
        // named method. Note that row comes before column here, the reverse of
        // DataGridViewCellEventArgs.
        var g = Find<DataGridView>(form, grid);
        typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(g, new object[] { new DataGridViewCellEventArgs(column, row) });
    }

    /// <summary>Fills and closes the windows a job opens: the program's own message box (Program.MBox, its
    /// text kept in Screens.Messages, answered OK), then the screens the test handles.</summary>
    static void Dialogs(Action<Form> screens)
    {
        // Each call replaces the previous handler. A window counts as the message box only when
        // its type is exactly Form and it holds a Panel. Its first label's text is recorded, and
        // setting DialogResult to OK ends it as a modal window. Any other window, such as a
        // FormSearchOwner, goes to screens.
        Screens.Dialog = f =>
        {
            Panel box = f.GetType() == typeof(Form) ? f.Controls.OfType<Panel>().FirstOrDefault() : null;
            if (box == null) { screens(f); return; }
            Screens.Messages.Add(box.Controls.OfType<Label>().First().Text);
            f.DialogResult = DialogResult.OK;
        };
    }

    [Fact]
    public void AddProperty()
    {
        Fresh();
        var launcher = Screens.Open(new FormSelectNew());
        Screens.Click(launcher, "btnProperty");
        var form = Opened<FormPropertyNew>();
        // Saving a screen with no name is refused with the name message before any field is
        // filled.
        Screens.Click(form, "btnSave");
        Assert.Equal("Please enter Property name", Screens.Messages.Last());
        Find<TextBox>(form, "propNameTextBox").Text = "Sea View";
        Find<TextBox>(form, "localityTextBox").Text = "Looe";
        Find<TabControl>(form, "flatTabProperty").SelectedIndex = 1; // the marketing tab
        Find<ComboBox>(form, "ddlPropertyType").Text = "Cottage";
        // The band is chosen by value B1, the band Fresh inserted. The sleeps count of 4 is
        // checked in the saved row through CAST(Sleeps AS INT).
        Find<ComboBox>(form, "ddlPriceBand").SelectedValue = "B1";
        Find<NumericUpDown>(form, "sleepsNumericUpDown").Value = 4;
        Find<TabControl>(form, "flatTabProperty").SelectedIndex = 0;
        // A second owner, O2, is inserted so the owner search lists two rows.
        OwnerJobTests.Owner("O2", "Pike", "Active");
        string shown = null;
        int chosen = 0;
        Dialogs(f =>
        {
            // The counter makes the first search pick row 0 (O1) and the second pick row 1 (O2).
            if (f is FormSearchOwner) Pick(f, "dgvSearchOwner", chosen++);
            // After the save, the view-edit screen that opens is recorded as name/reference and
            // closed.
            if (f is FormPropertyViewEdit) { shown = Find<TextBox>(f, "propNameTextBox").Text + "/" + Find<TextBox>(f, "refNoTextBox").Text; f.Close(); }
        });
        Screens.Click(form, "bulletButton1");
        Screens.Click(form, "bulletButton1"); // a second owner, given no share
        var owners = Find<DataGridView>(form, "tblPropertyOwnershipsDataGridView");
        // The shares 60 and 40 add up to 100, and the saved ownerships must match them owner by
        // owner.
        SettingsJobTests.TypeCell(owners, 0, "PercentOwn", "60");
        SettingsJobTests.TypeCell(owners, 1, "PercentOwn", "40");
        Screens.Click(form, "btnSave");
        // New references join the current year and a four-digit sequence, so the first property is
        // P<year>/0001.
        string refNo = "P" + DateTime.Now.Year + "/0001";
        Assert.Equal("Property information saved successfully.", Screens.Messages.Last());
        Assert.Equal("Sea View/" + refNo, shown);
        Assert.Equal("Looe|Cottage|B1|4|Active", Row("SELECT Locality, PropertyType, PriceBand, CAST(Sleeps AS INT), Status FROM tblProperties WHERE RefNo = @p0", refNo));
        // GROUP_CONCAT over rows ordered by OwnerRefNo gives "O1 60,O2 40".
        Assert.Equal("O1 60,O2 40", TestDb.Scalar("SELECT GROUP_CONCAT(x) FROM (SELECT OwnerRefNo || ' ' || CAST(PercentOwn AS INT) AS x FROM tblPropertyOwnerships WHERE PropertyRefNo = '" + refNo + "' ORDER BY OwnerRefNo)"));
        }

    /// <summary>New properties saved with the owner commission option chosen on their extras tab: one with no extras
    /// set up, one with an extra set up, which then keeps the option.</summary>
    [Fact]
    public void PropertySavedWithOwnerCommissionChosen()
    {
        Fresh();
        // One handler serves both saves: it picks the first owner in each search and closes the
        // view-edit screen each save opens.
        Dialogs(f => { if (f is FormSearchOwner) Pick(f, "dgvSearchOwner", 0); if (f is FormPropertyViewEdit) f.Close(); });
        foreach (string name in new[] { "Sea View", "Hill Top" })
        {
            // Only the second property has an extra defined, with its owner-commission flag 'N'.
            // The first shows that saving with no extras works too.
            if (name == "Hill Top") TestKit.Exec("INSERT INTO tblExtraSystemSettings (ID, ExtraName, IsMoneyToOwnerComm) VALUES ('X0', 'Linen', 'N')");
            var form = Screens.Open(new FormPropertyNew());
            Find<TextBox>(form, "propNameTextBox").Text = name;
            Find<TextBox>(form, "localityTextBox").Text = "Looe";
            Find<TabControl>(form, "flatTabProperty").SelectedIndex = 1; // the marketing tab
            Find<ComboBox>(form, "ddlPropertyType").Text = "Cottage";
            Find<ComboBox>(form, "ddlPriceBand").SelectedValue = "B1";
            Find<TabControl>(form, "flatTabProperty").SelectedIndex = 0;
            Screens.Click(form, "bulletButton1");
            SettingsJobTests.TypeCell(Find<DataGridView>(form, "tblPropertyOwnershipsDataGridView"), 0, "PercentOwn", "100");
            // The extras tab is selected and messages are pumped inside Screens.Run so its
            // controls are shown. RadioButton.PerformClick does nothing on a control that cannot
            // be selected, such as one on a hidden tab page.
            Screens.Run(() => { Find<TabControl>(form, "flatTabProperty").SelectedTab = Find<TabPage>(form, "tabPageExtras"); Application.DoEvents(); });
            Find<RadioButton>(form, "rdbOwnerCommission").PerformClick();
            Screens.Click(form, "btnSave");
        }
        Assert.Equal(new[] { "Property information saved successfully.", "Property information saved successfully." }, Screens.Messages);
        // Saving the second property with owner commission chosen turned the extra's flag from 'N'
        // into "Yes".
        Assert.Equal("Yes", TestDb.Scalar("SELECT IsMoneyToOwnerComm FROM tblExtraSystemSettings WHERE ID = 'X0'"));
    }

    /// <summary>Property P1 (band B1, owner O1 at 100%).</summary>
    static void Property()
    {
        // P1 has Saturday as its change-over day. It relies on band B1 and owner O1, so it is
        // called after Fresh.
        TestKit.Exec("INSERT INTO tblProperties (RefNo, PropName, Locality, PropertyType, PriceBand, Status, ChangeOverDay) VALUES ('P1', 'House P1', 'Looe', 'Cottage', 'B1', 'Active', 'Saturday')");
        TestKit.Exec("INSERT INTO tblPropertyOwnerships (PropertyRefNo, OwnerRefNo, PercentOwn) VALUES ('P1', 'O1', 100)");
    }

    [Fact]
    public void SearchViewAndEditProperty()
    {
        Fresh();
        Property();
        var launcher = Screens.Open(new FormSelectViewEdit());
        // The property search opened by the launcher's button picks row 0, which is P1, the only
        // property.
        Dialogs(f => { if (f is FormSearchProperty) Pick(f, "dgvsearchproperty", 0); });
        Screens.Click(launcher, "btnProperty");
        var form = Opened<FormPropertyViewEdit>();
        Assert.Equal("House P1", Find<TextBox>(form, "propNameTextBox").Text);
        // An empty locality is refused with its own message before the valid value is saved.
        Find<TextBox>(form, "localityTextBox").Text = "";
        Screens.Click(form, "btnSave");
        Assert.Equal("Please enter locality.", Screens.Messages.Last());
        Find<TextBox>(form, "localityTextBox").Text = "Polperro";
        Screens.Click(form, "btnSave");
        Assert.Equal("Polperro", TestDb.Scalar("SELECT Locality FROM tblProperties WHERE RefNo = 'P1'"));
        Assert.Equal("Property information saved successfully.", Screens.Messages.Last());
    }

    /// <summary>Answers the next open-file dialog as a user does: the file's whole path typed and opened.</summary>
    static void PickFile(string path)
    {
        // The open-file window arrives through Screens.Dialog as a form. Its path box is taken as
        // the first editable combo of exact type ComboBox, so derived combo types on it are passed
        // over, and then its Open button is clicked.
        Screens.Dialog = f =>
        {
            f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
            f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        };
    }

    /// <summary>A photo chosen and added on P1's photographs tab, then the screen closed: it asks to save, and
    /// saves the photo; a new property's screen asks too.</summary>
    [Fact]
    public void PhotoAddedThenClosedAsksToSave()
    {
        Fresh();
        Property();
        string folder = Environment.GetEnvironmentVariable("VELVATO_SQLDATA");
        // A 2×2 bitmap saved as Front.png in the folder the environment variable names is the
        // photo to choose.
        using (var photo = new Bitmap(2, 2)) photo.Save(System.IO.Path.Combine(folder, "Front.png"));
        PickFile(System.IO.Path.Combine(folder, "Front.png"));
        // Both screens run the same steps: the view-edit screen for P1 and a blank new-property
        // screen. Their tab controls have different names.
        foreach (Form form in new Form[] { Screens.Open(new FormPropertyViewEdit("P1")), Screens.Open(new FormPropertyNew()) })
        {
            Screens.Run(() => { Find<TabControl>(form, form is FormPropertyNew ? "flatTabProperty" : "flatTabPropertyViewEdit").SelectedTab = Find<TabPage>(form, "tabPagePhotographs"); Application.DoEvents(); });
            Screens.Click(form, "btnBrowse");
            Screens.Click(form, "btnAddPicture");
            // Closing with an added photo asks to save, and Screens.Answer is Yes. P1 is therefore
            // saved, while the new screen's save is refused for its missing name.
            Screens.Run(form.Close);
        }
        Assert.Equal(new[] { "There are unsaved changes, do you want to save?", "Property information saved successfully.", "There are unsaved changes, do you want to save?", "Please enter Property name" }, Screens.Messages);
        // The image name is stored without the .png extension.
        Assert.Equal("Front", TestDb.Scalar("SELECT ImageName FROM tblImages WHERE PropertyRefNo = 'P1'"));
    }

    /// <summary>P1's locality changed, another tab looked at, then the screen closed: it asks to save, and saves the change.</summary>
    [Fact]
    public void ChangeKeptOverTabsAsksToSave()
    {
        Fresh();
        Property();
        var form = Screens.Open(new FormPropertyViewEdit("P1"));
        Find<TextBox>(form, "localityTextBox").Text = "Polperro";
        // Another tab is shown and messages pumped, so the close checks that the change still
        // counts as unsaved after a tab switch.
        Screens.Run(() => { Find<TabControl>(form, "flatTabPropertyViewEdit").SelectedTab = Find<TabPage>(form, "tabPageKeys"); Application.DoEvents(); });
        Screens.Run(form.Close);
        Assert.Equal(new[] { "There are unsaved changes, do you want to save?", "Property information saved successfully." }, Screens.Messages);
        Assert.Equal("Polperro", TestDb.Scalar("SELECT Locality FROM tblProperties WHERE RefNo = 'P1'"));
    }

    /// <summary>Two owners added to P1 (owned by O1) on one visit, each picked in the owner search (a search closed
    /// with none chosen adds no one), the shares typed in the grid, then saved.</summary>
    [Fact]
    public void OwnersAddedToProperty()
    {
        Fresh();
        Property();
        OwnerJobTests.Owner("O2", "Pike", "Active");
        OwnerJobTests.Owner("O3", "Rowe", "Active");
        var launcher = Screens.Open(new FormSelectViewEdit());
        int chosen = 0; // the first owner search is closed with no owner chosen
        Dialogs(f =>
        {
            if (f is FormSearchProperty) Pick(f, "dgvsearchproperty", 0);
            // For the later searches the counter doubles as the row to pick: row 1 gives O2 and
            // row 2 gives O3, with O1 in row 0.
            if (f is FormSearchOwner) { if (chosen == 0) f.Close(); else Pick(f, "dgvSearchOwner", chosen); chosen++; }
        });
        Screens.Click(launcher, "btnProperty");
        var form = Opened<FormPropertyViewEdit>();
        // Three clicks, the first cancelled, leave O1 plus the two added owners in the grid, read
        // from column 1.
        for (int i = 0; i < 3; i++) Screens.Click(form, "btnAddOwner");
        var grid = Find<DataGridView>(form, "tblPropertyOwnershipsDataGridView");
        Assert.Equal(new[] { "O1", "O2", "O3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
        // 50 + 30 + 20 = 100, so the save is accepted. IFNULL in the query would show '-' for a
        // row saved with no owner.
        SettingsJobTests.TypeCell(grid, 0, "PercentOwn", "50");
        SettingsJobTests.TypeCell(grid, 1, "PercentOwn", "30");
        SettingsJobTests.TypeCell(grid, 2, "PercentOwn", "20");
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "Property information saved successfully." }, Screens.Messages);
        Assert.Equal("O1 50,O2 30,O3 20", TestDb.Scalar("SELECT GROUP_CONCAT(x) FROM (SELECT IFNULL(OwnerRefNo, '-') || ' ' || CAST(PercentOwn AS INT) AS x FROM tblPropertyOwnerships WHERE PropertyRefNo = 'P1' ORDER BY OwnerRefNo)"));
        // shares with a decimal place that make 100 are saved
        SettingsJobTests.TypeCell(grid, 0, "PercentOwn", "10.1");
        // 10.1 + 74.2 + 15.7 = 100.0. The next query keeps PercentOwn uncast so the decimal places
        // are checked as saved.
        SettingsJobTests.TypeCell(grid, 1, "PercentOwn", "74.2");
        SettingsJobTests.TypeCell(grid, 2, "PercentOwn", "15.7");
        Screens.Click(form, "btnSave");
        Assert.Equal("Property information saved successfully.", Screens.Messages.Last());
        Assert.Equal("O1 10.1,O2 74.2,O3 15.7", TestDb.Scalar("SELECT GROUP_CONCAT(x) FROM (SELECT OwnerRefNo || ' ' || PercentOwn AS x FROM tblPropertyOwnerships WHERE PropertyRefNo = 'P1' ORDER BY OwnerRefNo)"));
    }

    /// <summary>A document chosen and added on P1's documentation tab, then the screen closed: it asks to save,
    /// and saves the document; a new property's screen asks too.</summary>
    [Fact]
    public void DocumentAddedThenClosedAsksToSave()
    {
        Fresh();
        Property();
        string folder = Environment.GetEnvironmentVariable("VELVATO_SQLDATA");
        // Lease.txt is written into that folder for the open-file window to choose.
        System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "Lease.txt"), "Lease");
        PickFile(System.IO.Path.Combine(folder, "Lease.txt"));
        foreach (Form form in new Form[] { Screens.Open(new FormPropertyViewEdit("P1")), Screens.Open(new FormPropertyNew()) })
        {
            Screens.Run(() => { Find<TabControl>(form, form is FormPropertyNew ? "flatTabProperty" : "flatTabPropertyViewEdit").SelectedTab = Find<TabPage>(form, "tabPageDocumentation"); Application.DoEvents(); });
            Screens.Click(form, "btnDocumentLocation");
            // The document gets a name before Add. P1's upload is then stored under that name when
            // the close's save prompt is answered Yes.
            Find<TextBox>(form, "txtDocumentName").Text = "Lease";
            Screens.Click(form, "btnAddDocument");
            Screens.Run(form.Close);
        }
        Assert.Equal(new[] { "There are unsaved changes, do you want to save?", "Property information saved successfully.", "There are unsaved changes, do you want to save?", "Please enter Property name" }, Screens.Messages);
        Assert.Equal("Lease", TestDb.Scalar("SELECT UploadName FROM tblUploads WHERE PropertyRefNo = 'P1'"));
    }

    /// <summary>Price bands on the system settings' owner and property tab (from the main window): one added by
    /// name, one duplicated from band A with its prices, one deleted unless a property uses it.</summary>
    [Fact]
    public void PriceBandsAddedDuplicatedAndDeletedInSettings()
    {
        Fresh();
        // B1 gets one price row, so the duplicate below can be checked for copying prices: the
        // copy's price for that year must also be 450.
        TestKit.Exec("INSERT INTO tblBandPrices (BandID, Year, SerialNumber, Price, IsActive) VALUES ('B1', 2030, '1', 450, 'Active')");
        var main = Screens.Open(new FormMain());
        // Settings are opened from the main window's button. The main window is then disposed, and
        // only the settings screen is used.
        Screens.Click(main, "btnSystemSettings");
        main.Dispose();
        var settings = Opened<FormSystemSettings>();
        Screens.Run(() => { Find<TabControl>(settings, "flatTabSystemSettings").SelectedTab = Find<TabPage>(settings, "tabPageProperty"); Application.DoEvents(); });
        string name = "Peak";
        // The handler fills the first text box of the window asking for a band name with the
        // current value of name, then ends it with OK. Because name is read when the window opens,
        // changing it to A2 before the duplicate names the copy.
        Dialogs(f => { f.Controls.OfType<TextBox>().First().Text = name; f.DialogResult = DialogResult.OK; });
        Screens.Click(settings, "btnAdd");
        Assert.Equal("Price band Added.", Screens.Messages.Last());
        name = "A2";
        Screens.Run(() => Pick(settings, "tblPriceBandsDataGridView", 0, 2)); // A, sorted first
        Assert.Equal("Duplicate Price band Added.", Screens.Messages.Last());
        Assert.Equal(450L, TestDb.Scalar("SELECT CAST(p.Price AS INT) FROM tblBandPrices p JOIN tblPriceBands b ON b.BandID = p.BandID WHERE b.BandName = 'A2' AND p.Year = 2030"));
        var grid = Find<DataGridView>(settings, "tblPriceBandsDataGridView");
        // Rows are listed by name (A, A2, Peak), so the row indexes below follow that order.
        Assert.Equal(new[] { "A", "A2", "Peak" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
        Property();
        // Column 3 deletes. Band A is refused once P1 uses B1, and the message lists the
        // property's name. Row 2, Peak, is used by no property and is deleted, leaving A and A2.
        Screens.Run(() => Pick(settings, "tblPriceBandsDataGridView", 0, 3));
        Assert.Equal("The tariff is currently in use with the following properties: House P1", Screens.Messages.Last());
        Screens.Run(() => Pick(settings, "tblPriceBandsDataGridView", 2, 3));
        Assert.Equal("A,A2", TestDb.Scalar("SELECT GROUP_CONCAT(BandName) FROM (SELECT BandName FROM tblPriceBands ORDER BY BandName)"));
    }

    /// <summary>Band A's weekly prices for next year (the screen FormSystemSettings opens on a band), raised by
    /// 10% only once applied; the property screen of a property in band A shows them.</summary>
    [Fact]
    public void BandPricesSavedWithAppliedIncrease()
    {
        Fresh();
        // The band-prices screen is opened directly on B1, with next year chosen.
        var form = Screens.Open(new FormBandPrices("B1"));
        int year = DateTime.Today.Year + 1;
        Find<ComboBox>(form, "cmbYear").SelectedItem = year.ToString();
        var grid = Find<DataGridView>(form, "dgvBandPrice");
        // Prices go into the first two rows' PriceView cells. Later rows stay unset and are stored
        // as 0.
        grid.Rows[0].Cells["PriceView"].Value = 500m;
        grid.Rows[1].Cells["PriceView"].Value = 600m;
        Find<TextBox>(form, "txtIncreasePrice").Text = "10.00";
        Screens.Click(form, "btnBandPriceSave");
        // With an increase typed but not applied, save is refused.
        Assert.Equal("Please apply price increase.", Screens.Messages.Last());
        // An empty handler still lets Dialogs record and close any message box that applying
        // shows.
        Dialogs(f => { });
        Screens.Click(form, "btnApplyPrice");
        Screens.Click(form, "btnBandPriceSave");
        Assert.Equal("Band Price Saved Successfully.", Screens.Messages.Last());
        // Applying 10% gives 500 × 1.10 = 550 and 600 × 1.10 = 660. The third row, left empty, is
        // 0, with rows ordered by SerialNumber read as a number.
        Assert.Equal("550,660,0", TestDb.Scalar("SELECT GROUP_CONCAT(Price) FROM (SELECT Price FROM tblBandPrices WHERE BandID = 'B1' AND IsActive = 'Active' AND Year = " + year + " ORDER BY CAST(SerialNumber AS INT) LIMIT 3)"));
        Property();
        var property = Screens.Open(new FormPropertyViewEdit("P1"));
        // The band button is clicked with tab index 1 shown. The view it opens must show next
        // year, with 550 in the first row.
        Screens.Run(() => { Find<TabControl>(property, "flatTabPropertyViewEdit").SelectedIndex = 1; Application.DoEvents(); });
        Screens.Click(property, "btnBandShow");
        var view = Opened<FormBandPricesView>();
        Assert.Equal(year.ToString(), Find<TextBox>(view, "txtYear").Text);
        Assert.Equal(550m, Convert.ToDecimal(Find<DataGridView>(view, "tblBandPricesDataGridView").Rows[0].Cells["dataGridViewTextBoxColumn5"].Value));
    }

    /// <summary>The owner's unavailable period from the given night; from the booking screen the owner comes preset.</summary>
    static FormUnavailabilityNew Unavailability(DateTime from, int nights, bool fromBooking = false)
    {
        FormUnavailabilityNew form;
        // Both paths end on the same unavailability screen. From the booking screen, the
        // dictionary under key "O" presets O1, and the unavailable option plus Next opens it.
        if (fromBooking)
        {
            var booking = Screens.Open(new FormBooking(new Dictionary<string, string> { { "RefNo", "P1" } }, from, new Dictionary<string, string[]> { { "O", new[] { "O1", "Ms Olga Owen" } } }));
            Find<RadioButton>(booking, "rdbUnavailable").Checked = true;
            Screens.Click(booking, "btnNextSelect");
            form = Opened<FormUnavailabilityNew>();
        }
        else
        {
            form = Screens.Open(new FormUnavailabilityNew("P1", from));
            Screens.Run(() => Find<ComboBox>(form, "cmbUnavailableFor").SelectedIndex = 2); // Owner: the property's only owner
        }
        // The end is the start plus nights, so 0 nights gives the same day and no night at all.
        Find<DateTimePicker>(form, "unAvailableToDateTimePicker").Value = from.AddDays(nights);
        Screens.Click(form, "btnUnavailable");
        // The screen is returned still open. Its outcome is read from Screens.Messages and the
        // database.
        return form;
    }

    /// <summary>The owner's unavailable period as the booking screen opens it; none over a booked week, none without a night.</summary>
    [Fact]
    public void UnavailabilityForOwnerOnlyWhereNotBooked()
    {
        Fresh();
        Property();
        // An empty handler is enough, since Dialogs itself records and closes the message boxes.
        Dialogs(f => { });
        DateTime june6 = new DateTime(DateTime.Today.Year + 1, 6, 6);
        Unavailability(june6, 0);
        Assert.Equal("Select at least one night.", Screens.Messages.Last());
        // The booking occupies days 7 to 14 after the start. A request from day 10 for 7 nights
        // overlaps it, so it is refused and nothing is saved.
        TestKit.Exec("INSERT INTO tblBookings (RefNo, PropertyRefNo, HolidayMakerRefNo, BookingFrom, BookingTo, BookingStatus) VALUES ('B1', 'P1', 'H1', @p0, @p1, 'Deposit Received')", june6.AddDays(7), june6.AddDays(14));
        Unavailability(june6.AddDays(10), 7);
        Assert.Equal("The property cannot be set unavailable in the given timespan", Screens.Messages.Last());
        Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblAvailabilities"));
        // Seven nights from the start end on the day the booking begins, so this request is
        // allowed. It is saved for O1 as Owner, Active.
        Unavailability(june6, 7, true);
        Assert.Equal("Availability information saved successfully.", Screens.Messages.Last());
        Assert.Equal("P1|O1|Owner|Active", Row("SELECT PropertyRefNo, OwnerRefNo, UnAvailableFor, UnavailabilityStatus FROM tblAvailabilities WHERE UnAvailableFrom = @p0", june6));
    }

    /// <summary>The schedule (from the view launcher) paints P1's unavailable nights; the annual view lists P1.</summary>
    [Fact]
    public void ScheduleAndAnnualViewShowProperty()
    {
        Fresh();
        Property();
        DateTime from = DateTime.Today.AddDays(2);
        // Unavailability starts two days out and runs three nights.
        TestKit.Exec("INSERT INTO tblAvailabilities (RefNo, PropertyRefNo, UnAvailableFrom, UnAvailableTo, TotalNights, UnavailabilityStatus) VALUES ('U1', 'P1', @p0, @p1, 3, 'Active')", from, from.AddDays(3));
        var launcher = Screens.Open(new FormSelectViewEdit());
        Screens.Click(launcher, "btnPropertySchedule");
        var schedule = Opened<FormPropertyScheduleView>();
        var row = Find<DataGridView>(schedule, "tblPropertiesGridView").Rows[0];
        // The expected colour is the system setup UNAVAILABLE_COLOR, turned into a Color by its
        // name.
        Color unavailable = Color.FromName(Common.SystemSetups.FindBySystemKeyName("UNAVAILABLE_COLOR")["SystemKeyValue"].ToString());
        Assert.Equal("P1", row.Cells["PropertyRefNo"].Value);
        // Four cells are expected, for the days from UnAvailableFrom to UnAvailableTo. Day offsets
        // 2 to 5 land in columns 4 to 7, two to the right.
        Assert.Equal(new[] { 4, 5, 6, 7 }, row.Cells.Cast<DataGridViewCell>().Where(c => c.Style.BackColor == unavailable).Select(c => c.ColumnIndex));
        object listed = null;
        // The annual view comes through Screens.Dialog. The handler reads its first cell and
        // closes it, and no message box is expected.
        Dialogs(f => { listed = Find<DataGridView>(f, "dgvAnnualView").Rows[0].Cells[0].Value; f.Close(); });
        Screens.Click(schedule, "btnAnnualView");
        Assert.Equal("House P1", listed);
        Assert.Empty(Screens.Messages);
    }

    /// <summary>A maintenance task for P1's plumber, as the property screen's maintenance tab opens it, and
    /// its view as the property's history opens it.</summary>
    [Fact]
    public void MaintenanceTaskForProperty()
    {
        Fresh();
        Property();
        TestKit.Exec("INSERT INTO tblMaintenanceProviders (RefNo, CompanyName) VALUES ('M1', 'Pipes Ltd')");
        TestKit.Exec("INSERT INTO tblTrades (ID, TradeName) VALUES ('1', 'Plumbing')");
        // Provider M1 is linked to P1 for plumbing. The data dictionary carries the same values
        // into the task screen.
        TestKit.Exec("INSERT INTO tblPropertyMaintenance (ID, MainProvRefNo, PropertyRefNo, CompanyName, Trade) VALUES ('1', 'M1', 'P1', 'Pipes Ltd', 'Plumbing')");
        var data = new Dictionary<string, string> { { "RefNo", "M1" }, { "CompanyName", "Pipes Ltd" }, { "Trade", "Plumbing" }, { "Notes", "" } };
        var form = Screens.Open(new FormPropertyMaintenance("P1", data));
        Find<ComboBox>(form, "cmbStatus").Text = "Instruct Work";
        Find<TextBox>(form, "txtTaskAssignTo").Text = "admin";
        Find<ComboBox>(form, "cmbTaskPriority").Text = "High";
        // Saving without a task title is refused first.
        Screens.Click(form, "btnSave");
        Assert.Equal("Please enter Task Title.", Screens.Messages.Last());
        Find<TextBox>(form, "txtTaskTitle").Text = "Fix the tap";
        Screens.Click(form, "btnSave");
        Assert.Equal("Saved successfully.", Screens.Messages.Last());
        // The first task's ID is J<year>/0001, saved with P1, M1, the trade and the chosen
        // priority.
        Assert.Equal("J" + DateTime.Now.Year + "/0001|P1|M1|Plumbing|High", Row("SELECT JobTaskID, PropertyRefNo, MainRefNo, Trade, Priority FROM tblMaintenanceTasks WHERE TaskTitle = 'Fix the tap'"));
        var view = Screens.Open(new FormPropertyMaintenanceView("J" + DateTime.Now.Year + "/0001"));
        // Messages are pumped so the view has loaded the task before its title is read.
        Screens.Run(() => Application.DoEvents());
        Assert.Equal("Fix the tap", Find<TextBox>(view, "txtTaskTitle").Text);
    }

    /// <summary>P1's history (from the view launcher) lists its unavailable period; opened from there and
    /// cancelled, the period no longer keeps the week from a new one.</summary>
    [Fact]
    public void HistoryShowsUnavailabilityWhichCancelledFreesTheWeek()
    {
        Fresh();
        Property();
        // The history button first opens a property search, and the handler picks P1.
        Dialogs(f => { if (f is FormSearchProperty) Pick(f, "dgvsearchproperty", 0); });
        DateTime june6 = new DateTime(DateTime.Today.Year + 1, 6, 6);
        Unavailability(june6, 7);
        var launcher = Screens.Open(new FormSelectViewEdit());
        Screens.Click(launcher, "btnPropertyHistory");
        var history = Opened<FormPropertyHistory>();
        // Some cell in the history grid must read "New Unavailable period", after the period saved
        // just above.
        Assert.Contains(Find<DataGridView>(history, "tblHistoriesDataGridView").Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()), c => "New Unavailable period".Equals(c.Value));
        Assert.Equal(1, Find<DataGridView>(history, "tblAvailabilitiesDataGridView").Rows.Count);
        // Picking the period's row opens its view-edit screen, whose start date must be the one
        // saved.
        Pick(history, "tblAvailabilitiesDataGridView", 0);
        var view = Opened<FormUnavailableViewEdit>();
        Screens.Run(() => Application.DoEvents());
        Assert.Equal(june6, Find<DateTimePicker>(view, "unAvailableFromDateTimePicker").Value.Date);
        Screens.Click(view, "btnUnavailabilityCancel");
        Assert.Contains("Your Unavailability Cancelled.", Screens.Messages);
        // Cancelling stores the status in lower case as 'cancelled'. The same week can then be set
        // unavailable again.
        Assert.Equal("cancelled", TestDb.Scalar("SELECT UnavailabilityStatus FROM tblAvailabilities"));
        Unavailability(june6, 7);
        Assert.Equal("Availability information saved successfully.", Screens.Messages.Last());
    }

    /// <summary>Two extras chosen from those defined in the settings, added on one visit to P1's extras tab: one kind of amount only.</summary>
    [Fact]
    public void ExtraChosenAndAddedToProperty()
    {
        Fresh();
        Property();
        // Two extras, Linen and Towels, each with a set fee of 25 and IsMoneyToAgent 'Y' as their
        // only 'Y' flag.
        foreach (string extra in new[] { "'X0', 'Linen', 'Bed linen'", "'X1', 'Towels', 'Bath towels'" })
            TestKit.Exec("INSERT INTO tblExtraSystemSettings (ID, ExtraName, ExtraDesc, SetAmountFee, PerNightFee, PerWeekFee, PercentOfHolidayFee, VAT, IsDefault, IsSurcharge, IsHolidayCost, IsMoneyToOwnerComm, IsMoneyToOwnerNoComm, IsMoneyToAgent, IsMoneyToMainProv, IsMoneyToHMakerDep) VALUES (" + extra + ", 25, 0, 0, 0, 'N', 'N', 'N', 'N', 'N', 'N', 'Y', 'N', 'N')");
        var form = Screens.Open(new FormPropertyViewEdit("P1"));
        // Tab index 7 of the view-edit screen is where the extras are added.
        Screens.Run(() => { Find<TabControl>(form, "flatTabPropertyViewEdit").SelectedIndex = 7; Application.DoEvents(); });
        int chosen = 0;
        // The search handler picks column 1 of the row in chosen: 0 for Linen, later 1 for Towels.
        Dialogs(f => { if (f is FormSearchExtra) Pick(f, "dgvSearchExtra", chosen, 1); });
        Screens.Click(form, "btnSearchExtra");
        Assert.Equal("25.00", Find<TextBox>(form, "txtSetAmount").Text);
        Find<TextBox>(form, "txtQuantity").Text = "1.00";
        // A set amount and a per-night fee together are refused. Clearing the per-night fee to
        // 0.00 lets the extra be added.
        Find<TextBox>(form, "txtPerNight").Text = "5.00";
        Screens.Click(form, "btnAddExtra");
        Assert.Equal("Please enter amount in a single type of amount.", Screens.Messages.Last());
        Find<TextBox>(form, "txtPerNight").Text = "0.00";
        Screens.Click(form, "btnAddExtra");
        chosen = 1;
        Screens.Click(form, "btnSearchExtra");
        // Towels is added with quantity 2, checked after CAST as 2.
        Find<TextBox>(form, "txtQuantity").Text = "2.00";
        Screens.Click(form, "btnAddExtra");
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "Please enter amount in a single type of amount.", "Property information saved successfully." }, Screens.Messages);
        Assert.Equal("Bed linen|25|Y", Row("SELECT ExtraDesc, SetAmountFee, IsMoneyToAgent FROM tblExtras WHERE PropertyRefNo = 'P1' AND ExtraName = 'Linen'"));
        Assert.Equal("Bath towels|2", Row("SELECT ExtraDesc, CAST(Quantity AS INT) FROM tblExtras WHERE PropertyRefNo = 'P1' AND ExtraName = 'Towels'"));
    }

    /// <summary>Two keys added on one visit to P1's keys tab, then saved.</summary>
    [Fact]
    public void KeysAddedToProperty()
    {
        Fresh();
        Property();
        var form = Screens.Open(new FormPropertyViewEdit("P1"));
        Screens.Run(() => { Find<TabControl>(form, "flatTabPropertyViewEdit").SelectedTab = Find<TabPage>(form, "tabPageKeys"); Application.DoEvents(); });
        foreach (string key in new[] { "Front", "Back" })
        {
            foreach (string box in new[] { "txtKeyName", "txtKeyDescription", "txtKeyLocation", "txtKeyNotes" }) Find<TextBox>(form, box).Text = key;
            // Status index 2 is saved as "Office", as the expected "Back Office,Front Office"
            // shows.
            Find<ComboBox>(form, "cmbKeyStatus").SelectedIndex = 2;
            Screens.Click(form, "btnkeyAdd");
        }
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "Property information saved successfully." }, Screens.Messages);
        Assert.Equal("Back Office,Front Office", TestDb.Scalar("SELECT GROUP_CONCAT(x) FROM (SELECT KeyName || ' ' || Status AS x FROM tblKeys WHERE PropertyRefNo = 'P1' ORDER BY KeyName)"));
    }

    /// <summary>A key added on P1's keys tab, then the screen closed: it asks to save, and saves the key; a new
    /// property's screen asks too.</summary>
    [Fact]
    public void KeyAddedThenClosedAsksToSave()
    {
        Fresh();
        Property();
        foreach (Form form in new Form[] { Screens.Open(new FormPropertyViewEdit("P1")), Screens.Open(new FormPropertyNew()) })
        {
            Screens.Run(() => { Find<TabControl>(form, form is FormPropertyNew ? "flatTabProperty" : "flatTabPropertyViewEdit").SelectedTab = Find<TabPage>(form, "tabPageKeys"); Application.DoEvents(); });
            foreach (string box in new[] { "txtKeyName", "txtKeyDescription", "txtKeyLocation", "txtKeyNotes" }) Find<TextBox>(form, box).Text = "Front";
            Find<ComboBox>(form, "cmbKeyStatus").SelectedIndex = 2;
            // The add-key button has different names on the two screens.
            Screens.Click(form, form is FormPropertyNew ? "btnAddKeys" : "btnkeyAdd");
            Screens.Run(form.Close);
        }
        Assert.Equal(new[] { "There are unsaved changes, do you want to save?", "Property information saved successfully.", "There are unsaved changes, do you want to save?", "Please enter Property name" }, Screens.Messages);
        Assert.Equal("Front", TestDb.Scalar("SELECT KeyName FROM tblKeys WHERE PropertyRefNo = 'P1'"));
    }

    /// <summary>Two maintenance companies chosen and added on P1's maintenance tab, then saved.</summary>
    [Fact]
    public void MaintenanceCompaniesAddedToProperty()
    {
        Fresh();
        Property();
        TestKit.Exec("INSERT INTO tblMaintenanceProviders (RefNo, CompanyName, TradeSpecialty, Status) VALUES ('M1', 'Pipes Ltd', 'Plumbing', 'Active'), ('M2', 'Sparks Ltd', 'Electrics', 'Active')");
        var form = Screens.Open(new FormPropertyViewEdit("P1"));
        Screens.Run(() => { Find<TabControl>(form, "flatTabPropertyViewEdit").SelectedTab = Find<TabPage>(form, "tabPageMaintenance"); Application.DoEvents(); });
        foreach (string company in new[] { "Pipes", "Sparks" })
        {
            // Dialogs is set inside the loop so each handler uses that round's company. The search
            // text filters to it, OwnerJobTests.PickRow selects a row of grdProviders, and Select
            // returns it.
            Dialogs(f => { if (f is FormSearchMaintenanceProvider) { Find<TextBox>(f, "txtSearch").Text = company; OwnerJobTests.PickRow(f, "grdProviders"); Find<Button>(f, "btnSelect").PerformClick(); } });
            Screens.Click(form, "btnSelectMaintenanceProvider1");
            // Both providers are then saved with their own trade, ordered by reference.
            Screens.Click(form, "btnAddMaintenance");
        }
        Screens.Click(form, "btnSave");
        Assert.Equal(new[] { "Property information saved successfully." }, Screens.Messages);
        Assert.Equal("M1 Pipes Ltd Plumbing,M2 Sparks Ltd Electrics", TestDb.Scalar("SELECT GROUP_CONCAT(x) FROM (SELECT MainProvRefNo || ' ' || CompanyName || ' ' || Trade AS x FROM tblPropertyMaintenance WHERE PropertyRefNo = 'P1' ORDER BY MainProvRefNo)"));
    }

    /// <summary>P1, owned by O1 (whose default email is the first) and O2 (with no default email), archived and
    /// saved: each owner's status-change task carries that owner's own email, and O2's none.</summary>
    [Fact]
    public void StatusChangeTaskCarriesEachOwnersOwnEmail()
    {
        Fresh();
        Property();
        OwnerJobTests.Owner("O2", "Pike", "Active");
        // O1's default email is its first, while O2 has none. The shares become 50 and 50 so both
        // own P1.
        TestKit.Exec("UPDATE tblOwners SET Email1 = 'olga@owen.test', DefaultEmail = '1' WHERE RefNo = 'O1'");
        TestKit.Exec("UPDATE tblPropertyOwnerships SET PercentOwn = 50");
        TestKit.Exec("INSERT INTO tblPropertyOwnerships (PropertyRefNo, OwnerRefNo, PercentOwn) VALUES ('P1', 'O2', 50)");
        // The status change below is expected to turn this 'Change of Record Status' event into
        // one task per owner, assigned to admin.
        TestKit.Exec("INSERT INTO tblSystemEvents (SystemEvent, Reminder, Assignedto, TaskTittle) VALUES ('Change of Record Status', '1', 'admin', 'Status changed')");
        var form = Screens.Open(new FormPropertyViewEdit("P1"));
        Find<ComboBox>(form, "statusComboBox").SelectedItem = "ARCHIVE";
        Screens.Click(form, "btnSave");
        Assert.Equal("Property information saved successfully.", Screens.Messages.Last());
        // NULLIF and IFNULL show '-' for an empty or missing Description, so O2's task is expected
        // to carry no email.
        Assert.Equal("O1 olga@owen.test,O2 -", TestDb.Scalar("SELECT GROUP_CONCAT(x) FROM (SELECT OwnerRefNo || ' ' || IFNULL(NULLIF(Description, ''), '-') AS x FROM tblTasks ORDER BY OwnerRefNo)"));
    }
}

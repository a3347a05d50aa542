/*
 * Tests sending SMS through the program against a messaging service process started for each test.
 * The constructor resets the database and starts the Python service on a free port. It then points
 * the program's generated settings at the service URL and stores one default provider account and
 * one holiday maker. Tests either drive the send screens through Screens or call
 * MergeCodes.SendSms directly. They then read back what the service received and check the message
 * texts, history rows and database. Dispose stops the service after each test.
 */
extern alias velvato;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using velvato::VELVATO;
using Xunit;

/// <summary>SMS through the program's messaging web service client to the stand-in service (stubs/SmsService).</summary>
public class SmsTests : IDisposable
{
    readonly Process service;
    readonly string url;

    public SmsTests()
    {
        TestDb.Fresh();
        Screens.Messages.Clear();
        TestKit.Setting("FILE_SERVER", TestKit.Folder("velvato-sms") + "/");
        int port = TestKit.FreePort();
        // The service is started on the same port the URL below uses, so the program talks to this
        // test's own process.
        service = TestKit.Start(TestKit.Python, "\"" + TestKit.Stubs + "/SmsService/sms_service.py\" --port " + port, port);
        url = "http://localhost:" + port + "/MessagingServicesWS.asmx";
        ((System.Configuration.ApplicationSettingsBase)typeof(MergeCodes).Assembly.GetType("VELVATO.Properties.Settings").GetProperty("Default").GetValue(null))["VELVATO_Dynmark_MessagingServicesWS"] = url;
        // This provider is the default and has an account and a mobile number, which the tests
        // expect to be used as the sender.
        TestKit.Exec("INSERT INTO tblSmsProvider (ProviderName, IsDefaultProvider, UserName, Password, MobilePhone) VALUES ('DYNMARK', 1, @p0, 'secret', '07700 900001')", "agency");
        TestKit.Exec("INSERT INTO tblHolidayMakers (RefNo, Title, FName, Surname, MobTel) VALUES ('H9001', 'Mr', 'Tom', 'Hardy', @p0)", "07700 900555");
    }

    public void Dispose() { TestKit.Stop(service); }

    /// <summary>
    /// A new client fetches the service's record of received messages as text on each call. Every
    /// assertion therefore sees all messages sent so far in the test, and the checks look for
    /// fragments of that JSON text.
    /// </summary>
    string Kept() { return new WebClient().DownloadString(url + "/messages"); }

    [Fact]
    public void TemplateSentFromTheScreenReachesTheServiceFilledForTheHolidayMakerAndIsInHistory()
    {
        // This template is for holiday makers (recipient H), and its merge codes are filled from
        // the holiday maker's record when it is sent.
        TestKit.Exec("INSERT INTO tblCreateSms (CreateSmsID, Recipient, Message, MsgSize, TemplateName) VALUES ('CS0001', 'H', @p0, '40', 'Welcome')", "Hello #h_firstname #h_surname, see you soon");
        var form = Screens.Open(new FormSMSSend(TestDb.Scalar("SELECT CreateSmsID FROM tblCreateSms").ToString(), "H9001"));

        Screens.Click(form, "btnSend");

        Assert.Equal(new[] { "SMS sent successfully." }, Screens.Messages);
        Assert.Contains("\"Text\": \"Hello Tom Hardy, see you soon\"", Kept());
        // The number 07700 900555 reaches the service as 447700900555: the space is removed and
        // the leading 0 is replaced by 44.
        Assert.Contains("\"447700900555\"", Kept());
        // The sender is the provider's own mobile number, converted the same way.
        Assert.Contains("\"Originator\": \"447700900001\"", Kept());
        // The send also writes a history row for the holiday maker, described by name and number.
        Assert.Equal("Tom Hardy(07700 900555)", TestDb.Scalar("SELECT Description FROM tblHistories WHERE HolidayMakerRefNo = 'H9001' AND RelatedRefNo2 = 'SMS'"));
    }

    [Fact]
    public void CompanyVatNumberAndRateTypedIntoTheMessageAreFilledFromTheSettings()
    {
        Common.UserID = "admin";
        TestKit.Setting("VAT_NO", "GB123456789");
        var form = Screens.Open(new FormSMSSend("H9001"));
        // The message is typed in directly, with no template. VAT_NO is filled from the setting
        // just stored, and the rate comes out as 20 with this database.
        Screens.Find<TextBox>(form, "txtMessage").Text = "VAT no. #c_vat, rate #c_vatrate%";

        Screens.Click(form, "btnSend");

        Assert.Contains("\"Text\": \"VAT no. GB123456789, rate 20%\"", Kept());
    }

    [Fact]
    public void OwnerChosenFromTheLauncherGetsTheChosenTemplateFilledForThem()
    {
        TestKit.Exec("INSERT INTO tblOwners (RefNo, Title, FName, Surname, Salutation, MobTel, Status, CreatedDate) VALUES ('O9001', 'Mrs', 'Ann', 'Smith', 'Ann', @p0, 'Active', @p1)",
            "07700 900777", DateTime.Now);
        TestKit.Exec("INSERT INTO tblCreateSms (CreateSmsID, Recipient, Message, MsgSize, TemplateName) VALUES ('CS0001', 'O', @p0, '40', 'Statement')", "Dear #o_firstname, your statement is ready");
        var launcher = Screens.Open(new FormSelectLetter());
        // The owner search the launcher opens modally is answered by searching and then calling
        // its cell-content handler for row 0, column 0, as a click on the first owner found would.
        Screens.Dialog = search =>
        {
            Screens.Click(search, "btnSearch");
            search.GetType().GetMethod("dgvSearchOwner_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(search, new object[] { Screens.Find<DataGridView>(search, "dgvSearchOwner"), new DataGridViewCellEventArgs(0, 0) });
        };
        // The button is found by its text. The finally clears Screens.Dialog so later Run calls do
        // not hand their windows to this handler.
        try { Screens.Run(() => launcher.Controls.OfType<Button>().Single(b => b.Text == "SMS to Owner").PerformClick()); }
        finally { Screens.Dialog = null; }
        // The send screen the launcher opened is taken as the last open FormSMSSend.
        var form = Application.OpenForms.OfType<FormSMSSend>().Last();
        Screens.Find<ComboBox>(form, "cboTemplate").SelectedItem = "Statement";

        Screens.Click(form, "btnSend");

        Assert.Equal(new[] { "SMS sent successfully." }, Screens.Messages);
        Assert.Contains("\"Text\": \"Dear Ann, your statement is ready\"", Kept());
        Assert.Contains("\"447700900777\"", Kept());
        Assert.Equal("Ann Smith(07700 900777)", TestDb.Scalar("SELECT Description FROM tblHistories WHERE OwnerRefNo = 'O9001' AND RelatedRefNo2 = 'SMS'"));
        launcher.Dispose();
    }

    /// <summary>On a database without providers, the provider's account typed into the settings' provider list is saved as
    /// the default, and an SMS goes through it.</summary>
    [Fact]
    public void ProviderTypedIntoTheSettingsListIsSavedAndSendsTheSms()
    {
        // All providers are removed, so the picker's list starts empty.
        TestKit.Exec("DELETE FROM tblSmsProvider");
        var main = Screens.Open(new FormMain());
        Screens.Click(main, "btnSystemSettings");
        main.Dispose();
        var settings = Application.OpenForms.OfType<FormSystemSettings>().Last();
        // The provider picker that btnSetupProvider opens modally gets a row typed in. The name
        // goes into the new row, which becomes row 0 on the empty list, and the account cells go
        // into that row before Select picks it.
        Screens.Dialog = f =>
        {
            var grid = Screens.Find<DataGridView>(f, "grdProviders");
            SettingsJobTests.TypeCell(grid, grid.NewRowIndex, "ProviderName", "DYNMARK");
            foreach (var cell in new[] { new[] { "UserName", "agency" }, new[] { "Password", "secret" }, new[] { "MobilePhone", "07700 900001" } })
                SettingsJobTests.TypeCell(grid, 0, cell[0], cell[1]);
            Screens.Click(f, "btnSelect");
        };
        try { Screens.Click(settings, "btnSetupProvider"); }
        finally { Screens.Dialog = null; }
        Assert.Equal("DYNMARK", Screens.Find<TextBox>(settings, "txtCurrentProvider").Text);
        settings.Dispose();
        Assert.Empty(Screens.Messages);
        Assert.Equal("agency 1", TestDb.Scalar("SELECT UserName || ' ' || IsDefaultProvider FROM tblSmsProvider WHERE ProviderName = 'DYNMARK'"));

        // SendSms takes a provider name and entries of a number, a comma and the text, and returns
        // 1 here when it has sent.
        Assert.Equal(1, MergeCodes.SendSms("DYNMARK", "07700 900123,Hello"));
        Assert.Contains("\"Text\": \"Hello\"", Kept());
    }

    /// <summary>Select on the list's empty new row gets the screen's own answer; the default provider stays.</summary>
    [Fact]
    public void SelectOnTheEmptyNewRowAsksForAProviderAndChangesNothing()
    {
        // Select is pressed with the empty new row current, which raises the screen's own message,
        // and then Cancel closes the picker.
        Screens.Dialog = f =>
        {
            var grid = Screens.Find<DataGridView>(f, "grdProviders");
            grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["ProviderName"];
            Screens.Click(f, "btnSelect");
            Screens.Click(f, "btnCancel");
        };
        // With the picker cancelled, SelectOne returns an empty result.
        try { Assert.Empty(Screens.Run(() => FormSearchSMSProvider.SelectOne())); }
        finally { Screens.Dialog = null; }
        Assert.Equal(new[] { "Please select sms provider." }, Screens.Messages);
        Assert.Equal("1 1", TestDb.Scalar("SELECT COUNT(*) || ' ' || SUM(IsDefaultProvider) FROM tblSmsProvider"));
        Assert.Equal(1, MergeCodes.SendSms("DYNMARK", "07700 900123,Hello"));
    }

    [Fact]
    public void EachEntryIsSentToItsNumberWithItsWholeText()
    {
        // Entries are separated by <br/>, and each is split at its first comma only. The first
        // text keeps its own commas, and a number written without a space is accepted too.
        Assert.Equal(1, MergeCodes.SendSms("DYNMARK", "07700 900123,Your stay, from Friday, is booked<br/>07700900124,Thanks"));

        Assert.Contains("\"Text\": \"Your stay, from Friday, is booked\"", Kept());
        Assert.Contains("\"Text\": \"Thanks\"", Kept());
        Assert.Contains("\"447700900124\"", Kept());
    }

    [Fact]
    public void ProviderWithoutAccountSendsNothing()
    {
        // With an empty account user name, SendSms returns 0 and the service's list stays empty.
        TestKit.Exec("UPDATE tblSmsProvider SET UserName = @p0", "");

        Assert.Equal(0, MergeCodes.SendSms("DYNMARK", "07700 900123,Hello"));
        Assert.Contains("\"messages\": []", Kept());
    }

    [Fact]
    public void RecipientWithoutMobileGetsTheMessageAndNothingIsSent()
    {
        // With the holiday maker's mobile cleared, the screen shows its message instead of
        // sending.
        TestKit.Exec("UPDATE tblHolidayMakers SET MobTel = @p0", "");
        var form = Screens.Open(new FormSMSSend("H9001"));
        Screens.Find<TextBox>(form, "txtMessage").Text = "Hello";

        Screens.Click(form, "btnSend");

        Assert.Equal(new[] { "Holiday maker has no mobile number." }, Screens.Messages);
        Assert.Contains("\"messages\": []", Kept());
    }
}

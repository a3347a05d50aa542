/*
 * Drives the program's Windows Forms screens to test letters raised by system events, and the
 * activity history. The constructor resets the database, points the file server setting at a new
 * temporary folder and registers a letter template for the New Holidaymaker event. NewHolidayMaker
 * saves a holiday maker through its screen, which queues that letter. SendFromHistory then sends
 * every queued letter through a scripted dialog and the e-mail screen to a local aiosmtpd process,
 * which writes the messages into a mailbox folder. Dispose stops that process and disposes the
 * program's forms so the next test starts without them.
 */
extern alias velvato;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using velvato::VELVATO;
using Xunit;

/// <summary>
/// Letters of system events: saving a new holiday maker queues the event's letter, which the e-mail
/// history lists and sends to the local SMTP server (Debian's aiosmtpd); and the activity history, whose rows
/// open the booking or task they are about.
/// </summary>
public class EmailHistoryTests : IDisposable
{
    /// <summary>
    /// A new folder for each test instance, since Folder adds a GUID; it serves as the file server
    /// and holds the mailbox.
    /// </summary>
    readonly string files = TestKit.Folder("velvato-history");
    /// <summary>
    /// Set only by the sending test, and stopped in Dispose when present.
    /// </summary>
    Process server;

    public EmailHistoryTests()
    {
        TestDb.Fresh();
        TestKit.Setting("FILE_SERVER", files + "/");
        // Template CL0001, with placeholders in its body. The next insert links it to the New
        // Holidaymaker event with SendLetter Yes, so saving a holiday maker queues it.
        TestKit.Exec("INSERT INTO tblCreateLetter (CreateLetterID, Subject, RecipientAdd, Pages, LetterBody) VALUES ('CL0001', 'Welcome', 'Holidaymaker', 'Page 1', @p0)", "<p>Dear #h_firstname #h_surname, welcome.</p>");
        TestKit.Exec("INSERT INTO tblSystemEvents (SystemEvent, LetterID, SendLetter) VALUES ('New Holidaymaker', @p0, 'Yes')", "CL0001");
        // Messages collects what the screens report, and clearing it keeps earlier tests' messages
        // out of the assertions.
        Screens.Messages.Clear();
    }

    public void Dispose()
    {
        if (server != null) TestKit.Stop(server);
        // Removes the scripted dialog handler so a later test does not answer its dialogs with it.
        Screens.Dialog = null;
        // Application.OpenForms is shared by the whole process, so the program's forms left open
        // are disposed here. ToList takes a copy first because disposing a form removes it from
        // that collection.
        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly == typeof(Common).Assembly).ToList()) f.Dispose();
    }

    /// <summary>Saves a holiday maker on the new holiday maker screen; returns its reference.</summary>
    static string NewHolidayMaker(string email)
    {
        var form = Screens.Open(new FormHolidayMakerNew());
        // The entry boxes live in the private Fields dictionary, keyed by column name, and are
        // reached by reflection.
        var fields = (Dictionary<string, TextBox>)typeof(FormHolidayMakerNew).GetField("Fields", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        fields["FName"].Text = "Tom";
        fields["Surname"].Text = "Hardy";
        fields["MobTel"].Text = "07700900555";
        fields["Email1"].Text = email;
        // The first e-mail is marked as the default only when one is given, so the empty case
        // leaves no default address.
        Screens.Find<RadioButton>(form, "rdbDefaultEmail1").Checked = email != "";
        Screens.Click(form, "btnSave");
        return form.RefNo;
    }

    /// <summary>Sends the queued letters from the e-mail history, attached, as the dialogs ask.</summary>
    static FormEmailHistory SendFromHistory()
    {
        var history = Screens.Open(new FormEmailHistory());
        var grid = Screens.Find<DataGridView>(history, "tblPendingLettersDataGridView");
        // Ticks every pending letter so that all of them are sent.
        foreach (DataGridViewRow row in grid.Rows) row.Cells["Select"].Value = true;
        // Must be set before Send is clicked. The handler answers the dialog that the history
        // opens: it ticks Attach on each letter, goes Next to the e-mail screen, fills the
        // subject, sends, and closes the dialog with OK.
        Screens.Dialog = dialog =>
        {
            foreach (DataGridViewRow row in Screens.Find<DataGridView>(dialog, "tblPendingLettersDataGridView").Rows) row.Cells["Attach"].Value = true;
            Screens.Find<Button>(dialog, "imageBtnNext").PerformClick();
            // Last() takes the most recently opened e-mail screen, the one Next has just shown.
            Form email = Application.OpenForms.OfType<FormDocumentEmail>().Last();
            Screens.Find<TextBox>(email, "txtSubject").Text = "Welcome";
            Screens.Click(email, "btnSend");
            dialog.DialogResult = DialogResult.OK;
        };
        Screens.Click(history, "btnSend");
        return history;
    }

    [Fact]
    public void NewHolidayMakerQueuesTheEventsLetterFilledForThem()
    {
        string refNo = NewHolidayMaker("tom@example.com");

        Assert.Contains("Holiday maker information saved successfully", Screens.Messages);
        // Pending letter numbers carry the current year and start at 0001. The || concatenation
        // joins six columns into one string, so a single comparison checks them all.
        Assert.Equal("PL" + DateTime.Now.Year + "/0001|Welcome|" + refNo + "|tom@example.com|Yes|System Event",
            TestDb.Scalar("SELECT PendingLetterID || '|' || LetterName || '|' || RecipientAdd || '|' || [To] || '|' || IsPending || '|' || SpecialNotes FROM tblPendingLetters"));
        // The letter file that the pending row links to has been written under the file server.
        Assert.True(File.Exists(Common.GetLetterFileLocationNoCheck(TestDb.Scalar("SELECT LetterFileLink FROM tblPendingLetters").ToString())));
    }

    [Fact]
    public void QueuedLetterIsSentFromTheHistoryWithTheLetterAttachedAndListedAsSent()
    {
        string mailbox = Path.Combine(files, "mailbox");
        int port = TestKit.FreePort(short.MaxValue);
        // The Mailbox handler stores each message as a file in the mailbox's new subfolder, which
        // is read below. Start returns only once the port accepts connections.
        server = TestKit.Start(TestKit.Python, "-m aiosmtpd -n -l 127.0.0.1:" + port + " -c aiosmtpd.handlers.Mailbox \"" + mailbox + "\"", port);
        TestKit.Setting("EMAIL_SMTP_SERVER", "127.0.0.1");
        TestKit.Setting("EMAIL_SMTP_PORT", port.ToString());
        TestKit.Setting("EMAIL_FROM_ADDRESS", "bookings@localhost");
        string refNo = NewHolidayMaker("tom@example.com");

        FormEmailHistory history = SendFromHistory();

        Assert.Contains("1 out of 1 email(s) are sent.", Screens.Messages);
        // Single requires that exactly one message arrived.
        string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(mailbox, "new")).Single());
        Assert.Contains("To: tom@example.com", mail);
        // The letter is attached as a PDF named after it.
        Assert.Contains("filename=Welcome.pdf", mail);
        Assert.Equal("No", TestDb.Scalar("SELECT IsPending FROM tblPendingLetters"));
        Assert.Empty(Screens.Find<DataGridView>(history, "tblPendingLettersDataGridView").Rows);
        // The sent list is loaded by the tab's private click handler, called by reflection with no
        // sender because no real click happens.
        typeof(FormEmailHistory).GetMethod("tabControl1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(history, new object[] { null, EventArgs.Empty });
        DataGridViewRow sent = Screens.Find<DataGridView>(history, "tblHistoriesDataGridView").Rows.Cast<DataGridViewRow>().Single();
        // The history entry's EventType text includes the recipient's address.
        Assert.Contains("tom@example.com", sent.Cells["EventType"].Value.ToString());
    }

    [Fact]
    public void HolidayMakerWithoutEmailGetsTheMessageAndNothingIsSent()
    {
        // No SMTP server is started here; the missing To address is expected to stop the send
        // before any connection.
        TestKit.Setting("EMAIL_FROM_ADDRESS", "bookings@localhost");
        NewHolidayMaker("");

        SendFromHistory();

        Assert.Contains("Invalid email address in To field", Screens.Messages);
        Assert.Contains("0 out of 1 email(s) are sent.", Screens.Messages);
        // The letter stays pending, so it can still be sent later.
        Assert.Equal("Yes", TestDb.Scalar("SELECT IsPending FROM tblPendingLetters"));
    }

    [Fact]
    public void HistoryRowsOfABookingAndATaskOpenThemFromTheActivityHistory()
    {
        TestKit.Exec("INSERT INTO tblProperties (RefNo, PropName) VALUES ('P0001', 'Sea View')");
        TestKit.Exec("INSERT INTO tblBookings (RefNo, PropertyRefNo, HolidayMakerRefNo, BookingFrom, BookingTo, BookingStatus) VALUES ('B2026/0007', 'P0001', 'H0001', @p0, @p1, 'Confirmed')", DateTime.Today, DateTime.Today.AddDays(7));
        TestKit.Exec("INSERT INTO tblMaintenanceTasks (JobTaskID, TaskTitle, PropertyRefNo) VALUES ('J2026/0003', 'Leaking tap', 'P0001')"); // no start date yet
        var launcher = Screens.Open(new FormSelectViewEdit());
        Screens.Click(launcher, "btnActivityHistory");
        var history = Application.OpenForms.OfType<FormActivityHistory>().Last();
        foreach (string refNo in new[] { "B2026/0007", "J2026/0003" })
        {
            Screens.Click(history, "btnNewHistory");
            var add = Application.OpenForms.OfType<FormAddHistory>().Last();
            Screens.Find<TextBox>(add, "txtRefNo").Text = refNo;
            Screens.Find<TextBox>(add, "txtDescription").Text = "Phoned about " + refNo;
            Screens.Click(add, "btnAdd");
        }
        Screens.Click(history, "btnPrevious");
        Screens.Click(history, "btnNext");
        var grid = Screens.Find<DataGridView>(history, "tblHistoriesDataGridView");
        var opened = new List<Form>();
        // Each form the clicks open is recorded and cancelled, so no modal screen stays up.
        Screens.Dialog = f => { opened.Add(f); f.DialogResult = DialogResult.Cancel; };
        // Four clicks in all, on columns 10 and 11 of both rows. Only two forms are expected, one
        // per row, with the task row's form first.
        foreach (DataGridViewRow row in grid.Rows)
            foreach (int column in new[] { 10, 11 })
                Screens.Run(() => PaymentJobTests.Call(history, "tblHistoriesDataGridView_CellContentClick", grid, new DataGridViewCellEventArgs(column, row.Index)));

        // Each opened form is identified by its type and by the private field holding the
        // reference it was opened with.
        Assert.Equal(new[] { "FormPropertyMaintenanceView J2026/0003", "FormBookingViewEdit B2026/0007" },
            opened.Select(f => f.GetType().Name + " " + f.GetType().GetField(f is FormBookingViewEdit ? "BookingRefNo" : "JobRefNo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)));
    }
}

/*
 * Drives velvato's start-up screens by reflection: the licence check and activation, the login and
 * every button of the main window and of the launchers it shows. FreshDb gives each test a new
 * HPLDB and resets Common's static mSystemSetups, so nothing an earlier test left there is reused.
 * Modal forms are handed to Screens.Dialog, whose callbacks post their clicks with BeginInvoke so
 * they run inside the form's own loop; the messages the screens show are read back from
 * Screens.Messages. Each callback is cleared in a finally so it cannot drive a later test's forms.
 */
extern alias velvato;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using velvato::VELVATO;
using Xunit;

/// <summary>The program's start behind the licence check: login, the main window and its launchers.</summary>
public class StartTests
{
    /// <summary>
    /// throwOnError true makes a missing Program type fail when the class loads instead of leaving
    /// null.
    /// </summary>
    static readonly Type Program = typeof(Common).Assembly.GetType("VELVATO.Program", true);

    /// <summary>
    /// Reads a static property, public or not; Program's forms and UserID are reached this way.
    /// </summary>
    static object Get(string property)
    {
        return Program.GetProperty(property, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue(null);
    }

    static void FreshDb()
    {
        TestDb.Fresh();
        typeof(Common).GetField("mSystemSetups", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    [Fact]
    public void LicenceCheckFailsOnAFreshDatabaseAndActivationRefusesACode()
    {
        FreshDb();
        Type licensing = typeof(Common).Assembly.GetType("VELVATO.Licensing", true);
        // A fresh database holds no saved activation, so the check returns false.
        Assert.False((bool)licensing.GetMethod("CheckSavedActivationCode", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));

        Screens.Messages.Clear();
        var form = new FormActivation();
        Screens.Dialog = f => f.BeginInvoke((Action)delegate // from the form's loop, so the timer answers the message
        {
            // The code does not match the serial, so Activate shows the failure message, and
            // Cancel then ends the dialog with DialogResult.Cancel.
            Screens.Find<TextBox>(f, "txtSerialNumber").Text = "HM-0001";
            Screens.Find<TextBox>(f, "txtActivationCode").Text = "ABCD-EFGH-IJKL";
            Screens.Find<Button>(f, "btnActivate").PerformClick();
            Screens.Find<Button>(f, "btnCancel").PerformClick();
        });
        try { Assert.Equal(DialogResult.Cancel, Screens.Run(() => form.ShowDialog())); }
        finally { Screens.Dialog = null; form.Dispose(); }
        Assert.Equal(new[] { "Activation failed. The activation code is not valid for this serial number." }, Screens.Messages);
        // Convert.ToInt64 compares the count whatever integer type comes back; zero means the
        // refused code was not stored.
        Assert.Equal(0L, Convert.ToInt64(TestDb.Scalar("SELECT COUNT(*) FROM tblActivations")));
    }

    [Fact]
    public void SeededAdministratorLogsInWhileWrongPasswordAndEmptyNameAreRefused()
    {
        FreshDb();
        // Cleared so that the null read after the failed attempts shows they set no user.
        Program.GetProperty("UserID").SetValue(null, null);
        var login = (FormLogin)Get("LoginForm");
        // Starts non-null so Assert.Null passes only if the callback really ran and read UserID.
        object refused = "";
        Screens.Messages.Clear();
        Screens.Dialog = f => f.BeginInvoke((Action)delegate
        {
            Action<string, string> attempt = (name, password) =>
            {
                Screens.Find<TextBox>(f, "txtLoginName").Text = name;
                Screens.Find<TextBox>(f, "txtPassword").Text = password;
                Screens.Find<Button>(f, "btnLogin").PerformClick();
            };
            // Empty name, then wrong password, each refused with its own message; the seeded
            // admin/admin login then closes the form with OK.
            attempt("", "admin");
            attempt("admin", "wrong");
            refused = Get("UserID");
            attempt("admin", "admin");
        });
        try { Assert.Equal(DialogResult.OK, Screens.Run(() => login.ShowDialog())); }
        finally { Screens.Dialog = null; }
        Assert.Equal(new[] { "Please enter user name", "Invalid user name or password" }, Screens.Messages);
        Assert.Null(refused);
        Assert.Equal("admin", Get("UserID"));

        // Cancel closes the login so that Main does not run the main window
        Screens.Dialog = f => Screens.Find<Button>(f, "btnCancel").PerformClick();
        try { Assert.Equal(DialogResult.Cancel, Screens.Run(() => login.ShowDialog())); }
        finally { Screens.Dialog = null; }
    }

    [Fact]
    public void EveryEntryOfTheMainWindowAndItsLaunchersOpensItsScreen()
    {
        FreshDb();
        Program.GetProperty("UserID").SetValue(null, "admin");
        // UserID is set as if logged in, since the main window is opened without the login.
        var main = Screens.Open((FormMain)Get("MainForm"));
        // The main window's buttons that show these selection forms; they are kept open, unlike
        // other screens, so their own buttons can be tried next.
        var launchers = new Dictionary<string, Form>
        {
            { "btnNew", (Form)Get("SelectNewForm") }, { "btnViewEdit", (Form)Get("SelectViewEditForm") },
            { "btnLetters", (Form)Get("SelectLetterForm") }, { "btnReports", (Form)Get("SelectReportForm") },
        };
        var failures = new List<string>();
        string clicked = "";
        // clicked tags each caught exception with the button that caused it.
        System.Threading.ThreadExceptionEventHandler died = (s, e) => failures.Add(clicked + ": " + e.Exception);
        Application.ThreadException += died; // errors of the screens' own events, which would end the program
        Action<Form, Button> open = (owner, button) =>
        {
            clicked = owner.Name + "." + button.Name;
            // Snapshot of visible forms, so only forms that appear after the click count as
            // opened.
            var before = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            var dialogs = new List<Form>();
            Screens.Messages.Clear();
            // Each modal dialog is recorded and then cancelled from its own loop so the click
            // returns.
            Screens.Dialog = f => { dialogs.Add(f); f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.Cancel)); };
            // DoEvents lets posted work and loading run before the check.
            try { Screens.Run(() => { button.PerformClick(); Application.DoEvents(); }); }
            catch (Exception e) { failures.Add(clicked + ": " + e); }
            finally { Screens.Dialog = null; }
            var opened = Application.OpenForms.Cast<Form>().Where(f => f.Visible && !before.Contains(f)).ToList();
            // A button fails if it opens neither a form nor a dialog, or if any message shows.
            if (opened.Count + dialogs.Count == 0) failures.Add(clicked + ": nothing opened");
            if (Screens.Messages.Count > 0) failures.Add(clicked + ": " + string.Join(" | ", Screens.Messages));
            Screens.Answer = DialogResult.No; // keep nothing on closing
            foreach (Form f in opened.Where(f => !launchers.ContainsValue(f))) Screens.Run(() => f.Close());
            Screens.Answer = DialogResult.Yes;
        };
        try
        {
            // ToList copies the buttons first, so controls changing during clicks cannot break the
            // loop; btnExit is left out.
            foreach (Button button in main.Controls.OfType<Button>().Where(b => b.Name != "btnExit").ToList())
            {
                open(main, button);
                Form launcher;
                if (!launchers.TryGetValue(button.Name, out launcher)) continue;
                Assert.True(launcher.Visible, button.Name);
                // The launcher is shown again before each entry so every entry starts from a
                // visible launcher.
                foreach (Button entry in launcher.Controls.OfType<Button>().ToList()) { Screens.Run(() => launcher.Show()); open(launcher, entry); }
                Screens.Run(() => launcher.Close());
                // Closing must hide the launcher.
                Assert.False(launcher.Visible);
            }
        }
        finally { Application.ThreadException -= died; }
        // Failures are gathered rather than asserted at once, so one run lists every broken entry.
        Assert.Empty(failures);
    }
}

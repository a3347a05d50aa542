/*
 * Sends e-mails through the program's own screens to a local aiosmtpd process, then checks the
 * stored message, its headers, an attached letter and the database record. Each test resets the
 * database, makes a temporary file server folder, starts the server on a free port and points the
 * SMTP settings at it. Dispose stops every server started. TestKit holds helpers shared with the
 * e-mail history tests: temporary folders, free ports, starting and stopping processes, running
 * SQL with parameters and changing a loaded system setting.
 */
extern alias velvato;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using velvato::Lorrizo.Utility;
using velvato::VELVATO;
using velvato::System.Data.SqlClient;
using Xunit;

/// <summary>A document e-mail through the program's own e-mail screen to a local SMTP server (Debian's aiosmtpd).</summary>
public class EmailTests : IDisposable
{
    /// <summary>
    /// Every server a test starts is kept here so that Dispose stops it, even after a failed
    /// assertion.
    /// </summary>
    readonly List<Process> servers = new List<Process>();

    public void Dispose() { servers.ForEach(TestKit.Stop); }

    [Fact]
    public void LetterEmailedToSelectedRecipientArrivesWithTheLetterAttached()
    {
        TestDb.Fresh();
        string files = TestKit.Folder("velvato-mail"), mailbox = Path.Combine(files, "mailbox");
        // FreePort picks from 10000 up to 32766, since Random.Next excludes short.MaxValue itself.
        int port = TestKit.FreePort(short.MaxValue); // the e-mail screens read the port as a 16-bit number
        // The Mailbox handler writes each received message as a file under mailbox/new.
        servers.Add(TestKit.Start(TestKit.Python, "-m aiosmtpd -n -l 127.0.0.1:" + port + " -c aiosmtpd.handlers.Mailbox \"" + mailbox + "\"", port));
        TestKit.Setting("FILE_SERVER", files + "/");
        TestKit.Setting("EMAIL_SMTP_SERVER", "127.0.0.1");
        TestKit.Setting("EMAIL_SMTP_PORT", port.ToString());
        TestKit.Setting("EMAIL_FROM_ADDRESS", "bookings@localhost");
        // Builds a .doc letter from HTML and saves it where the link L1/Welcome.doc is expected to
        // point under the file server, creating that folder first.
        var editor = new OOEditor();
        editor.CreateDocumentFromHtml("<p>Dear Ann, your stay is booked.</p>", false);
        Directory.CreateDirectory(Path.Combine(files, "Letters", "L1"));
        Assert.True(editor.SaveAsDoc(Common.GetLetterFileLocationNoCheck("L1/Welcome.doc")));
        editor.CloseDocument();

        Screens.Messages.Clear();
        // ShowEmail runs through Screens.Run, and the e-mail screen it opens is then taken from
        // the open forms.
        Screens.Run(() => FormDocumentEmail.ShowEmail("L1/Welcome.doc", false, new FormLetter.RecipientData { RefNo = "O9001", FullName = "Ann Smith", DefaultEmail = "ann@example.com", LetterName = "Welcome" }));
        Form form = Application.OpenForms.OfType<FormDocumentEmail>().Last();
        Screens.Find<TextBox>(form, "txtSubject").Text = "Your stay";
        // Two CC addresses go in one comma-separated field.
        Screens.Find<TextBox>(form, "txtCC").Text = "carl@example.com,dora@example.com";
        Screens.Click(form, "btnSend");

        // The sent count is the only message reported.
        Assert.Equal(new[] { "1 out of 1 email(s) are sent." }, Screens.Messages);
        string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(mailbox, "new")).Single());
        Assert.Contains("To: ann@example.com", mail);
        // The header lists the CC addresses joined by a comma and a space.
        Assert.Contains("Cc: carl@example.com, dora@example.com", mail);
        Assert.Contains("Subject: Your stay", mail);
        // Captures the base64 body that follows the attachment's filename line and a blank line,
        // allowing either line ending.
        Match attached = Regex.Match(mail, @"filename=Welcome\.doc\r?\n\r?\n([A-Za-z0-9+/=\r\n]+)");
        // Once decoded, the attachment must equal the saved letter byte for byte.
        Assert.Equal(File.ReadAllBytes(Common.GetLetterFileLocation("L1/Welcome.doc")), Convert.FromBase64String(attached.Groups[1].Value));
        // The sent e-mail is recorded with its subject against the recipient's reference, under an
        // EmailID starting with CLet.
        Assert.Equal("Your stay", TestDb.Scalar("SELECT Subject FROM tblAccountsEmail WHERE RecipientRefNo = 'O9001' AND EmailID LIKE 'CLet%'"));
    }

    [Fact]
    public void EmailToSeveralAddressesWithoutANameReachesThemAll()
    {
        TestDb.Fresh();
        string files = TestKit.Folder("velvato-mail"), mailbox = Path.Combine(files, "mailbox");
        int port = TestKit.FreePort(short.MaxValue);
        servers.Add(TestKit.Start(TestKit.Python, "-m aiosmtpd -n -l 127.0.0.1:" + port + " -c aiosmtpd.handlers.Mailbox \"" + mailbox + "\"", port));
        TestKit.Setting("FILE_SERVER", files + "/");
        TestKit.Setting("EMAIL_SMTP_SERVER", "127.0.0.1");
        TestKit.Setting("EMAIL_SMTP_PORT", port.ToString());
        TestKit.Setting("EMAIL_FROM_ADDRESS", "bookings@localhost");

        Screens.Messages.Clear();
        var form = Screens.Open(new FormEmail("ann@example.com,bob@example.com", "carl@example.com,dora@example.com", "Keys", "", "M0001"));
        Screens.Click(form, "btnSend");

        Assert.Contains("Email sent successfully.", Screens.Messages);
        string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(mailbox, "new")).Single());
        // Both To addresses arrive in a single message's To header, with no display name given for
        // either.
        Assert.Contains("To: ann@example.com, bob@example.com", mail);
        Assert.Contains("Cc: carl@example.com, dora@example.com", mail);
    }
}

/// <summary>For tests: stand-in servers on free local ports (stopped by the test), rows and the program's settings.</summary>
static class TestKit
{
    /// <summary>Debian's Python (with python3-aiosmtpd), else the first python3 on the path.</summary>
    public static readonly string Python = File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";

    public static string Stubs
    {
        get
        {
            // Walks up from the test binaries' folder until one contains stubs. Trimming the
            // trailing slash makes GetDirectoryName step up a level instead of only dropping the
            // slash. If no folder has stubs, the walk ends in an exception.
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(d, "stubs"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return Path.Combine(d, "stubs");
        }
    }

    public static string Folder(string name)
    {
        // A GUID in N format makes each call's folder new, so tests never share files.
        string dir = Path.Combine(Path.GetTempPath(), name, Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>A free local port (from 10000 up to max, if given).</summary>
    public static int FreePort(int max = 0)
    {
        var random = new Random();
        while (true)
        {
            // With max 0 the system picks any free port. Otherwise a random port from 10000 to max
            // - 1 is tried, and one already taken throws SocketException so another is drawn.
            var listener = new TcpListener(IPAddress.Loopback, max == 0 ? 0 : random.Next(10000, max));
            try { listener.Start(); }
            catch (SocketException) { continue; }
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The listener is stopped so the port is free for the server that will bind it.
            listener.Stop();
            return port;
        }
    }

    /// <summary>Starts a server and waits until it listens on the port.</summary>
    public static Process Start(string file, string args, int port)
    {
        // UseShellExecute false starts the file directly as a child process.
        Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
        // Up to 100 tries, 100 ms apart, about ten seconds in all. A process that exits first
        // fails at once with its exit code.
        for (int i = 0; i < 100; i++)
        {
            if (p.HasExited) throw new InvalidOperationException(file + " " + args + " stopped with " + p.ExitCode);
            // A successful connection shows that the port is listening, and the client is disposed
            // right away.
            try { using (new TcpClient("127.0.0.1", port)) return p; }
            catch (SocketException) { System.Threading.Thread.Sleep(100); }
        }
        // The process is killed before the timeout is thrown, so it does not outlive the test.
        Stop(p);
        throw new TimeoutException(file + " " + args + " does not listen on " + port);
    }

    public static void Stop(Process p)
    {
        // Kills only if the process is still running, then waits for it to end before disposing
        // its handle.
        if (!p.HasExited) p.Kill();
        p.WaitForExit();
        p.Dispose();
    }

    /// <summary>Runs SQL on HPLDB with the values as parameters @p0, @p1, ...</summary>
    public static void Exec(string sql, params object[] values)
    {
        using (var con = new SqlConnection(TestDb.ConnectionString))
        {
            con.Open();
            var cmd = new SqlCommand(sql, con);
            // Values bind by position, the first as @p0 and the second as @p1, and AddWithValue
            // takes each parameter's type from its value.
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>Sets a system setting as the program holds it (Program.SystemSetups).</summary>
    public static void Setting(string key, string value) { Common.SystemSetups.FindBySystemKeyName(key)["SystemKeyValue"] = value; }
}

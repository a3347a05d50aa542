/*
 * Runs velvato's web sync code both ways against the Python web_site.py server over HTTPS. Each
 * test's constructor makes a fresh HPLDB, a WebBooking database file, a self-signed certificate,
 * starts the site on a free port and writes the program settings that point at it; Dispose stops
 * the site and drops the certificate callback. Tests call the program's methods through Call and
 * check the outcome on the site, in HPLDB and in WebBooking.
 */
extern alias velvato;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using velvato::System.Data.SqlClient;
using Xunit;

/// <summary>Web sync through the program's own code, both ways, against the stand-in website (stubs/WebSite).</summary>
public class WebSiteTests : IDisposable
{
    /// <summary>
    /// Connection to WebBooking as the program's settings name it; the site is given the same
    /// database's file under the data folder.
    /// </summary>
    const string WebDb = "Data Source=localhost,1433;Initial Catalog=WebBooking;User ID=web;Password=web";
    readonly Process site;
    readonly string baseUrl;

    /// <summary>A fresh database and the site on a free port, with a certificate of its own that this test trusts.</summary>
    public WebSiteTests()
    {
        string root = TestDb.Fresh(), dir = TestKit.Folder("velvato-web");
        // The folder must exist before the site opens WebBooking.db inside it.
        Directory.CreateDirectory(Path.Combine(root, "localhost_1433"));
        // A two-day key and certificate for localhost; WaitForExit makes sure both files exist
        // before they are read.
        Process.Start(new ProcessStartInfo("openssl", "req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=localhost -addext subjectAltName=DNS:localhost -keyout \"" + dir + "/site.key\" -out \"" + dir + "/site.crt\"")
            { UseShellExecute = false, RedirectStandardError = true }).WaitForExit();
        string hash = new X509Certificate2(Path.Combine(dir, "site.crt")).GetCertHashString();
        // Accepts only this site's certificate by its hash; the callback is process-wide, hence
        // the reset in Dispose.
        ServicePointManager.ServerCertificateValidationCallback = (s, cert, chain, errors) => cert.GetCertHashString() == hash;
        int port = TestKit.FreePort();
        // The site's login, password and company match the settings written below.
        site = TestKit.Start(TestKit.Python, string.Format("\"{0}/WebSite/web_site.py\" --port {1} --cert \"{2}/site.crt\" --key \"{2}/site.key\" --data \"{2}/data\" --login agency --password pw --company HPLDB --webdb \"{3}\"",
            TestKit.Stubs, port, dir, Path.Combine(root, "localhost_1433", "WebBooking.db")), port);
        baseUrl = "https://localhost:" + port;
        // Settings the program reads to reach the site and the WebBooking database.
        foreach (var setting in new Dictionary<string, string> { { "SERVER_NAME", "localhost:" + port }, { "LOGIN_NAME", "agency" }, { "PASSWORD", "pw" }, { "COMPANY_DB", "HPLDB" },
            { "WEBBOOKING_DB_SERVER_NAME", "localhost" }, { "WEBBOOKING_DB_SERVER_PORT", "1433" }, { "WEBBOOKING_DB_NAME", "WebBooking" }, { "WEBBOOKING_DB_USER_NAME", "web" }, { "WEBBOOKING_DB_PASSWORD", "web" } })
            TestKit.Setting(setting.Key, setting.Value);
    }

    public void Dispose()
    {
        TestKit.Stop(site);
        ServicePointManager.ServerCertificateValidationCallback = null;
    }

    static object Call(string type, string method, params object[] args)
    {
        // The overload is chosen from the arguments' runtime types, so no argument may be null;
        // the inner exception is rethrown so tests see the program's own error.
        try { return typeof(velvato::VELVATO.Common).Assembly.GetType(type).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static, null, Array.ConvertAll(args, a => a.GetType()), null).Invoke(null, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    [Fact]
    public void SavedPropertyArrivesAtTheSiteAsTheProgramsXml()
    {
        // Creation date of 10 Jan 2027, sent as a parameter.
        TestKit.Exec("INSERT INTO tblProperties (RefNo, PropName, CreatedDate) VALUES ('P0001', 'Sea View', @p0)", new DateTime(2027, 1, 10));

        // SaveToWeb_tblProperty returns 1 for the saved property.
        Assert.Equal(1, Call("VELVATO.Program", "SaveToWeb_tblProperty", "P0001"));

        // /saved shows what the site received; the date arrives formatted as 10-Jan-2027.
        string saved = new WebClient().DownloadString(baseUrl + "/saved");
        Assert.Contains("\"PropName\": \"Sea View\"", saved);
        Assert.Contains("\"CreatedDate\": \"10-Jan-2027\"", saved);
    }

    [Fact]
    public void WebBookingPlacedOnTheSiteComesBackAsUnavailableOnTheProperty()
    {
        // A seven-night booking, 1 to 8 February, placed on the site.
        Assert.Contains("W0001", new WebClient().UploadString(baseUrl + "/book", "PropertyRefNo=P0001&From=2027-02-01&To=2027-02-08&RefNo=W0001"));

        Screens.Messages.Clear();
        // Pull runs inside Screens.Run, and no message may result.
        Screens.Run(() => Call("VELVATO.WebBookingSync", "Pull", false));

        Assert.Empty(Screens.Messages);

        // TotalNights 7 is 8 February minus 1 February.
        Assert.Equal("Web Booking", TestDb.Scalar("SELECT UnAvailableFor FROM tblAvailabilities WHERE RefNo = 'W0001' AND PropertyRefNo = 'P0001' AND TotalNights = 7"));
        Assert.Equal("Active", TestDb.Scalar("SELECT UnavailabilityStatus FROM tblAvailabilities WHERE RefNo = 'W0001'"));
        using (var con = new SqlConnection(WebDb))
        {
            con.Open();
            // After the pull the site's row is no longer marked new.
            Assert.Equal(0L, Convert.ToInt64(new SqlCommand("SELECT IsNew FROM tblMergedAvailability WHERE RefNo = 'W0001'", con).ExecuteScalar()));
            // The guest shortens the stay on the site; a row changed there whose local copy is gone does not stop it coming in.
            new SqlCommand("UPDATE tblMergedAvailability SET UnavailableTo = '2027-02-05 00:00:00', IsModified = 1 WHERE RefNo = 'W0001'", con).ExecuteNonQuery();
            // W0000 exists only on the site, with no local copy.
            new SqlCommand("INSERT INTO tblMergedAvailability VALUES ('W0000', 'P0001', 'Web Booking', '2027-03-01 00:00:00', '2027-03-08 00:00:00', 0, 0, 1, 'Web', '2026-12-01 00:00:00', NULL, NULL)", con).ExecuteNonQuery();
        }
        Screens.Run(() => Call("VELVATO.WebBookingSync", "Pull", false));
        Assert.Empty(Screens.Messages);
        // Shortened to 1–5 February, so 4 nights, still Active.
        Assert.Equal("4|Active", TestDb.Scalar("SELECT TotalNights || '|' || UnavailabilityStatus FROM tblAvailabilities WHERE RefNo = 'W0001'"));
    }

    [Fact]
    public void WrongPasswordGetsTheCodesMessageAndNoToken()
    {
        // The site refuses this password, so no token is returned.
        TestKit.Setting("PASSWORD", "wrong");
        Screens.Messages.Clear();

        // GetAuthToken returns null and shows one connection message.
        Assert.Null(Screens.Run(() => Call("VELVATO.Program", "GetAuthToken")));
        Assert.Equal(new[] { "Error in connecting the server. Please check your internet connection and/or System settings." }, Screens.Messages);
    }
}

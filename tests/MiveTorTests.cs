/*
 * Runs MiveTor's database jobs (set-up, upgrade, backup and restore) against a database that
 * TestDb rebuilds for each test. Each test checks the string the job returns and the data the job
 * leaves behind. Dump takes a sorted text snapshot of every table, so a test can compare the
 * database before and after a job. Answering answers the program's open-file and confirmation
 * dialogs from a WinForms timer while the job runs on the test thread, because the job does not
 * return until those dialogs are answered.
 */
extern alias velvato;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using velvato::System.Data.SqlClient;
using Xunit;

/// <summary>MiveTor's jobs, each through its own code, on stand-in data folders of their own.</summary>
public class MiveTorTests
{
    /// <summary>
    /// Reads the stored schema version label; a freshly set-up database is expected to hold "32.0"
    /// here.
    /// </summary>
    const string Version = "Select SystemKeyValue from tblSystemSetups Where SystemKeyName='DATABASE_VERSION'";

    [Fact]
    public void SetUpCreatesHpldbWithSeedAndAskedAgainLeavesItsData()
    {
        TestDb.Fresh();
        Assert.Equal("32.0", TestDb.Scalar(Version));
        TestDb.Scalar("INSERT INTO tblSystemSetups (SystemKeyName, SystemKeyValue) VALUES ('TEST_KEY', 'kept')");

        // Asking for set-up a second time must report that the database exists and must not reseed
        // it, so the TEST_KEY row inserted just above has to survive.
        Assert.Contains("already exists", TestDb.MiveTor("SetupDatabase"));
        Assert.Equal("kept", TestDb.Scalar("SELECT SystemKeyValue FROM tblSystemSetups WHERE SystemKeyName = 'TEST_KEY'"));
    }

    [Fact]
    public void UpgradeAtCurrentVersionSaysAlreadyUpgraded()
    {
        TestDb.Fresh();
        Assert.Equal("Database already upgraded.", TestDb.MiveTor("UpgradeDatabase"));
    }

    [Fact]
    public void UpgradeOfAnUnknownVersionLabelChangesNothing()
    {
        TestDb.Fresh();
        // Stores "32" where "32.0" is expected; the job answers with a version-reading error, and
        // the dump comparison proves it changed no row.
        TestDb.Scalar("UPDATE tblSystemSetups SET SystemKeyValue = '32' WHERE SystemKeyName = 'DATABASE_VERSION'");
        var before = Dump();

        Assert.Equal("Error reading database version from database.", TestDb.MiveTor("UpgradeDatabase"));
        Assert.Equal(before, Dump());
    }

    [Fact]
    public void BackupWritesTheVersionMarkerFirst()
    {
        string root = TestDb.Fresh();
        string file = Path.Combine(root, "backup.bak");

        Assert.StartsWith("Database backup completed", TestDb.MiveTor("BackupDatabase", file));
        string[] lines = File.ReadAllLines(file);
        // The version marker must be the first line of the backup; the restore test with a notes
        // file shows that a file without this line is refused.
        Assert.Equal("/*DBVERSION32*/", lines[0]);
        Assert.Contains(lines, l => l.StartsWith("INSERT INTO [tblSystemSetups]") && l.Contains("N'DATABASE_VERSION', N'32.0'"));
    }

    [Fact]
    public void RestoreIntoAFreshDataFolderBringsEveryRowBack()
    {
        string root = TestDb.Fresh();
        using (var con = new SqlConnection(TestDb.ConnectionString))
        {
            con.Open();
            var cmd = new SqlCommand("INSERT INTO tblSystemSetups (SystemKeyName, SystemKeyValue) VALUES (@k, @v)", con);
            cmd.Parameters.AddWithValue("@k", "TEST_TEXT");
            // An apostrophe, a CRLF, accented letters and a pound sign, followed by a NULL row,
            // test how the backup quotes and types values. Dump records each value's type name, so
            // a value restored with another type also fails the comparison.
            cmd.Parameters.AddWithValue("@v", "O'Brien's\r\nvilla \u00e9t\u00e9 \u00a3100");
            cmd.ExecuteNonQuery();
            cmd.Parameters[0].Value = "TEST_NULL";
            cmd.Parameters[1].Value = DBNull.Value;
            cmd.ExecuteNonQuery();
        }
        var before = Dump();
        string file = Path.Combine(root, "backup.bak");
        TestDb.MiveTor("BackupDatabase", file);

        // The database is rebuilt before the restore, so equality with the earlier dump proves
        // that every row came back from the file.
        TestDb.Fresh();
        Assert.Equal("Database restoration completed.", Answering(file, () => TestDb.MiveTor("RestoreDatabase")));
        Assert.Equal(before, Dump());
    }

    [Fact]
    public void RestoreOfAFileWithoutAVersionLineKeepsTheExistingData()
    {
        string root = TestDb.Fresh();
        TestDb.Scalar("INSERT INTO tblSystemSetups (SystemKeyName, SystemKeyValue) VALUES ('TEST_KEY', 'kept')");
        var before = Dump();
        string file = Path.Combine(root, "notes.txt");
        File.WriteAllText(file, "Owners to ring back\n");

        Assert.Equal("Error reading database version from backup file.", Answering(file, () => TestDb.MiveTor("RestoreDatabase")));
        Assert.Equal(before, Dump());
    }

    [Fact]
    public void RestoreWithNoServerSetUpSaysToSetUpFirst()
    {
        string root = TestDb.Empty();
        string file = Path.Combine(root, "backup.bak");
        File.WriteAllText(file, "/*DBVERSION32*/\n");

        Assert.Equal("Please select setup database option to configure the database engine for the first time.", Answering(file, () => TestDb.MiveTor("RestoreDatabase")));
        // Afterwards the folder must hold only the backup file, which shows the refused restore
        // created no database files.
        Assert.Equal(new[] { file }, Directory.GetFileSystemEntries(root));
    }

    /// <summary>Every row of every table of HPLDB, as text.</summary>
    static List<string> Dump()
    {
        var rows = new List<string>();
        using (var con = new SqlConnection(TestDb.ConnectionString))
        {
            con.Open();
            var tables = new List<string>();
            using (var r = new SqlCommand("SELECT TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = 'BASE TABLE'", con).ExecuteReader())
                while (r.Read()) tables.Add(r.GetString(0));
            // Tables are read in name order and the rows are later sorted ordinally, so two dumps
            // of the same data compare equal whatever order the server returns rows in.
            foreach (string table in tables.OrderBy(t => t))
                using (var r = new SqlCommand("SELECT * FROM [" + table + "]", con).ExecuteReader())
                    while (r.Read())
                        rows.Add(table + ": " + string.Join(" | ", Enumerable.Range(0, r.FieldCount).Select(i => r.IsDBNull(i) ? "NULL" : r.GetValue(i) + " (" + r.GetValue(i).GetType().Name + ")")));
        }
        rows.Sort(StringComparer.Ordinal);
        return rows;
    }

    /// <summary>Runs a job that asks for a file (MiveTor's open-file dialog) and may ask to confirm:
    /// the dialog is given the file and Yes is chosen. Returns the job's result.</summary>
    static string Answering(string file, Func<string> job)
    {
        // A Forms timer ticks through this thread's message loop, and that loop keeps running
        // while a modal dialog opened by the job is shown. Every 100 ms the timer looks over the
        // open forms.
        var timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            // The open forms are copied to a list first, because a click can close a form and
            // change Application.OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                var controls = All(form).ToList();
                // The file-name box of the open-file dialog is taken to be a plain ComboBox with
                // an editable drop-down; the exact type check skips combo types derived from it.
                var name = controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name != null) name.Text = file;
                // If a file name was filled in, Open is pressed; otherwise a Yes button, compared
                // without its mnemonic ampersand, answers a confirmation. Only one click is made
                // per tick, and a later dialog is handled on a later tick.
                var button = controls.OfType<Button>().FirstOrDefault(b => (name != null && b.Text == "Open") || b.Text.Replace("&", "") == "Yes");
                if (button != null) { button.PerformClick(); return; }
            }
        };
        timer.Start();
        // The timer is stopped and disposed in finally, so it cannot go on clicking dialogs raised
        // by later tests.
        try { return job(); }
        finally { timer.Stop(); timer.Dispose(); }
    }

    /// <summary>
    /// Yields every descendant control depth-first, each parent before its children, so controls
    /// nested in panels of a dialog are also searched.
    /// </summary>
    static IEnumerable<Control> All(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control d in All(c)) yield return d;
        }
    }
}

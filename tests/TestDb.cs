extern alias mivetor;
extern alias velvato;
using System;
using System.IO;
using System.Reflection;
using velvato::System.Data.SqlClient;

/// <summary>
/// A database for tests: TestDb.Fresh() makes a new, empty stand-in data folder, points VELVATO_SQLDATA
/// at it and sets up HPLDB there through MiveTor's own set-up (schema and seed data of its scripts).
/// </summary>
public static class TestDb
{
    /// <summary>HPLDB on the stand-in's .\HPLSQLSRV instance, in the current data folder.</summary>
    public const string ConnectionString = @"Data Source=.\HPLSQLSRV;Initial Catalog=HPLDB;Integrated Security=True";

    /// <summary>A new data folder with HPLDB set up; returns the folder.</summary>
    public static string Fresh()
    {
        string root = Empty();
        string message = MiveTor("SetupDatabase");
        if (!message.Contains("successfully")) throw new InvalidOperationException("MiveTor's set-up failed: " + message);
        return root;
    }

    /// <summary>A new, empty data folder (no server set up yet); returns the folder.</summary>
    public static string Empty()
    {
        string root = Path.Combine(Path.GetTempPath(), "velvato-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(root);
        Environment.SetEnvironmentVariable("VELVATO_SQLDATA", root);
        return root;
    }

    /// <summary>Runs one of MiveTor's jobs (a method of its Program) and returns the MessageToShow it leaves.</summary>
    internal static string MiveTor(string job, params object[] args)
    {
        Type program = typeof(mivetor::System.Data.SqlClient.SqlConnection).Assembly.GetType("MiveTor.Program", true);
        MethodInfo method = program.GetMethod(job, BindingFlags.NonPublic | BindingFlags.Static, null, Array.ConvertAll(args, a => a.GetType()), null);
        try { method.Invoke(null, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
        return (string)program.GetField("MessageToShow", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    }

    /// <summary>Runs a query on HPLDB and returns the first value.</summary>
    internal static object Scalar(string sql)
    {
        using (var con = new SqlConnection(ConnectionString))
        {
            con.Open();
            return new SqlCommand(sql, con).ExecuteScalar();
        }
    }
}

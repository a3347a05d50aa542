/*
 * Checks the SQL Server emulation behind velvato's SqlClient against a new HPLDB per test: stored
 * procedures with bound parameters, T-SQL rewritten so SQLite can run it, and failures raised as
 * SqlException with SQL Server's error numbers.
 */
extern alias velvato;
using System;
using System.Data;
using velvato::System.Data.SqlClient;
using Xunit;

/// <summary>The SQL Server stand-in's rules that the programs and MiveTor rest on.</summary>
public class SqlServerTests
{
    /// <summary>
    /// Empty moves VELVATO_SQLDATA to a new folder before Create, so the instance and HPLDB are
    /// made there and not beside an earlier test's; the connection comes back open on HPLDB and the
    /// caller disposes it.
    /// </summary>
    static SqlConnection Database()
    {
        TestDb.Empty();
        SqlServerInstance.Create(TestDb.ConnectionString);
        var master = new SqlConnection(@"Data Source=.\HPLSQLSRV;Integrated Security=True");
        master.Open();
        new SqlCommand("CREATE DATABASE HPLDB", master).ExecuteNonQuery();
        master.ChangeDatabase("HPLDB");
        return master;
    }

    /// <summary>
    /// Also used for DDL, whose result is ignored.
    /// </summary>
    static object Scalar(SqlConnection con, string sql) { return new SqlCommand(sql, con).ExecuteScalar(); }

    [Fact]
    public void ProceduresRunTheirStoredBodyWithTheParametersBound()
    {
        using (var con = Database())
        {
            Scalar(con, "CREATE TABLE tblNotes (Owner NVARCHAR(20), Note NVARCHAR(100))");
            // The body reads @owner while the parameter is @Owner, so names must match
            // case-insensitively; @Note falls back to N'none' when omitted.
            Scalar(con, "CREATE PROCEDURE [dbo].[spAddNote] @Owner NVARCHAR(20), @Note NVARCHAR(100) = N'none'\r\nAS\r\nBEGIN\r\n SET NOCOUNT ON;\r\n INSERT INTO tblNotes (Owner, Note) VALUES (@Owner, @Note);\r\n SELECT COUNT(*) FROM tblNotes WHERE Owner = @owner;\r\nEND");

            // Positional call: Smith with Note 'none', one Smith row, returned as a long.
            Assert.Equal(1L, Scalar(con, "EXEC spAddNote 'Smith'"));
            // Named parameters in any order, with the dbo. prefix: a second Smith row.
            Assert.Equal(2L, Scalar(con, "EXEC dbo.spAddNote @Note = 'late', @Owner = 'Smith'"));
            // CommandType.StoredProcedure with a parameter name lacking '@' still binds.
            var cmd = new SqlCommand("dbo.spAddNote", con) { CommandType = CommandType.StoredProcedure };
            cmd.Parameters.AddWithValue("Owner", "Jones");
            Assert.Equal(1L, cmd.ExecuteScalar());
            // group_concat lists the notes in insertion order: none, late, none.
            Assert.Equal("none|late|none", Scalar(con, "SELECT group_concat(Note, '|') FROM tblNotes"));

            // No @Owner and no default for it gives error 201.
            var missing = Assert.Throws<SqlException>(() => Scalar(con, "EXEC spAddNote"));
            Assert.Equal(201, missing.Number);
        }
    }

    [Fact]
    public void TSqlThatSqliteLacksIsRewritten()
    {
        using (var con = Database())
        {
            // Brackets, IDENTITY, NVARCHAR(MAX), a GETDATE() default and a clustered key
            // constraint must all be accepted.
            Scalar(con, "CREATE TABLE [dbo].[tblItems] ([ItemID] [int] IDENTITY(1,1) NOT NULL, [Name] NVARCHAR(MAX) NULL, [Added] DATETIME DEFAULT (GETDATE()), CONSTRAINT [PK_tblItems] PRIMARY KEY CLUSTERED ([ItemID] ASC))");
            // IDENTITY numbering starts at 1 and SCOPE_IDENTITY returns it, with or without the
            // dbo. schema.
            Assert.Equal(1L, Scalar(con, "INSERT INTO dbo.tblItems (Name) VALUES (N'first'); SELECT SCOPE_IDENTITY()"));
            Assert.Equal(2L, Scalar(con, "INSERT INTO tblItems (Name) VALUES (NULL); SELECT SCOPE_IDENTITY()"));
            // TOP 1 with ORDER BY DESC picks row 2, whose NULL Name ISNULL turns into 'second'.
            Assert.Equal("second", Scalar(con, "SELECT TOP 1 ISNULL(Name, 'second') FROM tblItems ORDER BY ItemID DESC"));
            // Only the date part is compared, since the default holds the time of the insert.
            Assert.Equal(DateTime.Now.Date, ((DateTime)Scalar(con, "SELECT Added FROM tblItems WHERE ItemID = 1")).Date);
            Assert.Equal(new byte[] { 0x0A, 0xFF }, Scalar(con, "SELECT 0x0AFF"));
            // The doubled quote and the -- inside the literal survive, while the block comment is
            // dropped even though it holds an apostrophe.
            Assert.Equal("it's -- not a comment", Scalar(con, "SELECT N'it''s -- not a comment' /* a comment's end */"));
        }
    }

    [Fact]
    public void ErrorsSurfaceAsSqlExceptionWithSqlServersNumbers()
    {
        using (var con = Database())
        {
            Scalar(con, "CREATE TABLE tblKeys (KeyName NVARCHAR(50) NOT NULL PRIMARY KEY)");
            Scalar(con, "INSERT INTO tblKeys VALUES ('A')");
            // Duplicate primary key.
            Assert.Equal(2627, Assert.Throws<SqlException>(() => Scalar(con, "INSERT INTO tblKeys VALUES ('A')")).Number);
            // Missing table.
            Assert.Equal(208, Assert.Throws<SqlException>(() => Scalar(con, "SELECT * FROM tblMissing")).Number);
            // Unknown database.
            Assert.Equal(911, Assert.Throws<SqlException>(() => con.ChangeDatabase("NOSUCHDB")).Number);
            // HPLDB already exists.
            Assert.Equal(1801, Assert.Throws<SqlException>(() => Scalar(con, "CREATE DATABASE HPLDB")).Number);
        }
        // After emptying, the new data folder holds no HPLDB, so opening fails.
        TestDb.Empty();
        Assert.Throws<SqlException>(() => new SqlConnection(TestDb.ConnectionString).Open());
    }
}

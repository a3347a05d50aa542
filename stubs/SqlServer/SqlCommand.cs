// A stand-in for SQL Server over SQLite: SqlCommand hands each batch to SQLite after rewriting the T-SQL
// that SQLite lacks, and runs the stand-in's own statements itself: CREATE/DROP DATABASE, and CREATE
// PROCEDURE (the body is kept in the database file's _procedures table) with EXEC or
// CommandType.StoredProcedure binding the parameters into the stored body. Errors become SqlException.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : DbCommand, ICloneable
    {
        internal const string ProceduresTable = "CREATE TABLE IF NOT EXISTS _procedures (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT)";
        const RegexOptions Opt = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        const string Name = @"((?:\[?\w+\]?\.)?\[?\w+\]?)";
        static readonly Regex DatabaseStatement = new Regex(@"^\s*(CREATE|DROP)\s+DATABASE\s+\[?(\w+)\]?\s*;?\s*$", Opt);
        static readonly Regex CreateProcedure = new Regex(@"^\s*(?:CREATE|ALTER)\s+PROC(?:EDURE)?\s+" + Name + @"(.*?)\bAS\b(.*)$", Opt);
        static readonly Regex DropProcedure = new Regex(@"^\s*DROP\s+PROC(?:EDURE)?\s+" + Name + @"\s*;?\s*$", Opt);
        static readonly Regex Execute = new Regex(@"^\s*EXEC(?:UTE)?\s+" + Name + @"(.*?);?\s*$", Opt);
        static readonly Regex Variable = new Regex(@"(?<![@\w])@(\w+)");

        string commandText = "";
        SqlConnection connection;
        SqlTransaction transaction;
        readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand() { }
        public SqlCommand(string cmdText) { CommandText = cmdText; }
        public SqlCommand(string cmdText, SqlConnection connection) : this(cmdText) { this.connection = connection; }
        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction) : this(cmdText, connection) { this.transaction = transaction; }

        public override string CommandText { get { return commandText; } set { commandText = value ?? ""; } }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public new SqlConnection Connection { get { return connection; } set { connection = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (SqlConnection)value; } }
        public new SqlParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        public new SqlTransaction Transaction { get { return transaction; } set { transaction = value; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = (SqlTransaction)value; } }
        /// <summary>
        /// Cancel and Prepare do nothing in this stub; in SqlClient, Cancel asks the server to stop
        /// a running command and Prepare creates a prepared statement on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        public new SqlParameter CreateParameter() { return new SqlParameter(); }
        protected override DbParameter CreateDbParameter() { return CreateParameter(); }
        public object Clone()
        {
            var c = new SqlCommand(commandText, connection, transaction) { CommandType = CommandType, CommandTimeout = CommandTimeout, UpdatedRowSource = UpdatedRowSource };
            foreach (SqlParameter p in parameters) c.Parameters.Add((SqlParameter)p.Clone());
            return c;
        }

        public override int ExecuteNonQuery() { return (int)Run(0, CommandBehavior.Default); }
        public override object ExecuteScalar() { return Run(1, CommandBehavior.Default); }
        public new SqlDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new SqlDataReader ExecuteReader(CommandBehavior behavior) { return (SqlDataReader)Run(2, behavior); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }

        object Run(int mode, CommandBehavior behavior)
        {
            // Every Execute method reports this one message, which names ExecuteNonQuery and a
            // closed state, even from ExecuteReader or when Connection is null; SqlClient names
            // the calling method and throws a different message when Connection is unset.
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection. The connection's current state is closed.");
            // A parameter whose Value is null is bound here as DBNull; SqlClient does not send a
            // null-valued parameter, so the server reports it as expected but not supplied.
            var args = parameters.Cast<SqlParameter>().Where(p => p.Direction != ParameterDirection.ReturnValue)
                .GroupBy(p => Key(p.ParameterName)).ToDictionary(g => g.Key, g => g.First().Value ?? DBNull.Value);
            try
            {
                string sql = Clean(commandText);
                Match m;
                if (CommandType == CommandType.StoredProcedure)
                    sql = Procedure(Unquote(commandText), args, out args);
                else if ((m = DatabaseStatement.Match(sql)).Success)
                {
                    if (m.Groups[1].Value.ToUpperInvariant() == "CREATE") connection.CreateDatabase(m.Groups[2].Value); else connection.DropDatabase(m.Groups[2].Value);
                    return Result(mode, -1);
                }
                else if ((m = CreateProcedure.Match(sql)).Success)
                {
                    string ps = m.Groups[2].Value.Trim(), body = m.Groups[3].Value.Trim();
                    if (ps.StartsWith("(") && ps.EndsWith(")")) ps = ps.Substring(1, ps.Length - 2);
                    var bm = Regex.Match(body, @"^BEGIN\b(.*)\bEND\s*;?$", Opt);
                    if (bm.Success) body = bm.Groups[1].Value;
                    var decl = Split(ps, ',').Where(p => p.Trim() != "").Select(p => Regex.Match(p, @"^\s*(@\w+)[^=]*?(?:=\s*(.*?))?\s*(?:\bOUT(?:PUT)?\b)?\s*$", Opt))
                        .Select(pm => pm.Groups[1].Value + "\t" + pm.Groups[2].Value);
                    // Procedures are kept as text in a _procedures table of the database file, and
                    // CREATE only stores the body; SQL Server checks the body's syntax when the
                    // procedure is created.
                    Sqlite(ProceduresTable, null, 0, behavior);
                    if (Regex.IsMatch(sql, @"^\s*CREATE", Opt) && Row("SELECT 1 FROM _procedures WHERE name = @n", new Dictionary<string, object> { { "n", Unquote(m.Groups[1].Value) } }, false) != null)
                        throw new SqlException("There is already an object named '" + Unquote(m.Groups[1].Value) + "' in the database.", 2714);
                    Sqlite("INSERT OR REPLACE INTO _procedures (name, params, body) VALUES (@n, @p, @b)",
                        new Dictionary<string, object> { { "n", Unquote(m.Groups[1].Value) }, { "p", string.Join("\n", decl) }, { "b", body } }, 0, behavior, false);
                    return Result(mode, -1);
                }
                else if ((m = DropProcedure.Match(sql)).Success)
                {
                    if (Convert.ToInt32(Sqlite("DELETE FROM _procedures WHERE name = @n", new Dictionary<string, object> { { "n", Unquote(m.Groups[1].Value) } }, 0, behavior, false)) == 0)
                        throw new SqlException("Cannot drop the procedure '" + Unquote(m.Groups[1].Value) + "', because it does not exist or you do not have permission.", 3701);
                    return Result(mode, -1);
                }
                else if ((m = Execute.Match(sql)).Success)
                {
                    // EXEC name [@p =] value, ...: the values are evaluated by SQLite with the command's parameters bound.
                    var list = Split(m.Groups[2].Value, ',').Where(a => a.Trim() != "").Select(a => Regex.Match(a, @"^\s*(?:(@\w+)\s*=\s*)?(.*?)(?:\s+OUT(?:PUT)?)?\s*$", Opt)).ToList();
                    var named = new Dictionary<string, object>();
                    if (list.Count > 0)
                    {
                        var values = Row("SELECT " + string.Join(", ", list.Select(a => a.Groups[2].Value)), args);
                        for (int i = 0; i < list.Count; i++) named[list[i].Groups[1].Success ? Key(list[i].Groups[1].Value) : "#" + i] = values[i];
                    }
                    sql = Procedure(Unquote(m.Groups[1].Value), named, out args);
                }
                object result = Sqlite(sql, args, mode, behavior);
                // Return-value parameters are always set to 0, and Output or InputOutput
                // parameters are never written back; SqlClient fills them from the procedure's
                // RETURN value and output values.
                foreach (SqlParameter p in parameters) if (p.Direction == ParameterDirection.ReturnValue) p.Value = 0;
                return result;
            }
            catch (SqliteException e) { throw new SqlException(e); }
        }

        static object Result(int mode, int rows) { return mode == 0 ? (object)rows : null; }
        static string Key(string name) { return name.TrimStart('@').ToLowerInvariant(); }
        static string Unquote(string name) { return Regex.Replace(name, @"^\s*(\[?dbo\]?\.)?|[\[\]]|\s+$", "", RegexOptions.IgnoreCase); }

        /// <summary>Looks the procedure up and returns its body, with args keyed by its parameter names
        /// (given by name, by position "#i", or else its declared default).</summary>
        string Procedure(string name, Dictionary<string, object> given, out Dictionary<string, object> args)
        {
            var row = Row("SELECT params, body FROM _procedures WHERE name = @n", new Dictionary<string, object> { { "n", name } }, false);
            if (row == null) throw new SqlException("Could not find stored procedure '" + name + "'.", 2812);
            args = new Dictionary<string, object>();
            string[] decl = row[0].ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < decl.Length; i++)
            {
                string[] d = decl[i].Split('\t');
                object v;
                if (given.TryGetValue(Key(d[0]), out v) || given.TryGetValue("#" + i, out v)) args[Key(d[0])] = v;
                else if (d[1].Trim() != "") args[Key(d[0])] = Row("SELECT " + d[1], null)[0];
                else throw new SqlException("Procedure or function '" + name + "' expects parameter '" + d[0] + "', which was not supplied.", 201);
            }
            return row[1].ToString();
        }

        object[] Row(string sql, Dictionary<string, object> args, bool rewrite = true)
        {
            using (var r = (SqliteDataReader)Sqlite(sql, args, 3, CommandBehavior.Default, rewrite))
            {
                if (!r.Read()) return null;
                var values = new object[r.FieldCount];
                r.GetValues(values);
                return values;
            }
        }

        /// <summary>mode 0: rows affected, 1: scalar, 2: SqlDataReader, 3: SqliteDataReader.</summary>
        object Sqlite(string sql, Dictionary<string, object> args, int mode, CommandBehavior behavior, bool rewrite = true)
        {
            var names = new HashSet<string>();
            if (rewrite) sql = Rewrite(sql, names);
            else foreach (Match v in Variable.Matches(sql)) names.Add(v.Groups[1].Value.ToLowerInvariant());
            // An empty CommandText gives -1, null or an empty reader here; SqlClient throws
            // InvalidOperationException when CommandText is empty.
            if (sql.Trim().Trim(';').Trim() == "") return mode == 1 ? null : mode == 0 ? (object)-1 : Sqlite("SELECT NULL WHERE 0", null, mode, behavior);
            var cmd = new SqliteCommand(sql, connection.Inner) { CommandTimeout = CommandTimeout };
            // Nothing checks the command's Transaction against a pending one on the connection;
            // SqlClient throws when the connection has a local transaction and the command's
            // Transaction is unset or belongs to another connection.
            if (transaction != null) cmd.Transaction = transaction.Inner;
            foreach (string n in names)
            {
                object v;
                if (args == null || !args.TryGetValue(n, out v)) throw new SqlException("Must declare the scalar variable \"@" + n + "\".", 137);
                cmd.Parameters.Add(new SqliteParameter("@" + n, Bindable(v)));
            }
            switch (mode)
            {
                case 0: using (cmd) return cmd.ExecuteNonQuery();
                case 1: using (cmd) return cmd.ExecuteScalar();
                case 2: return new SqlDataReader(cmd.ExecuteReader(behavior & ~CommandBehavior.CloseConnection), (behavior & CommandBehavior.CloseConnection) != 0 ? connection : null);
                default: return cmd.ExecuteReader();
            }
        }

        /// <summary>Dates are kept as ISO 8601 text, the form GETDATE() gives and SQL Server reads in any language.</summary>
        static object Bindable(object v)
        {
            if (v == null) return DBNull.Value;
            // DateTime and Guid values are stored in SQLite as text and bool values as 1 or 0,
            // where SQL Server keeps them as datetime, uniqueidentifier and bit values.
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd'T'HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is Guid) return v.ToString();
            if (v is bool) return (bool)v ? 1 : 0;
            return v;
        }

        /// <summary>Drops comments; literals and quoted names are kept as they are.</summary>
        internal static string Clean(string sql)
        {
            var sb = new StringBuilder();
            foreach (var s in Segments(sql)) if (s.Kind != 'c') sb.Append(s.Text); else sb.Append(' ');
            return sb.ToString();
        }

        struct Segment { public char Kind; public string Text; }

        /// <summary>Cuts T-SQL into code (k), string literals ('), quoted names (") and comments (c).</summary>
        static IEnumerable<Segment> Segments(string sql)
        {
            int i = 0, start = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                int end = -1; char kind = ' ';
                if (c == '\'' || c == '"')
                {
                    end = i + 1;
                    while (end < sql.Length && (sql[end] != c || (end + 1 < sql.Length && sql[end + 1] == c && end++ >= 0))) end++;
                    end = Math.Min(end + 1, sql.Length); kind = c;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { end = sql.IndexOf('\n', i); end = end < 0 ? sql.Length : end; kind = 'c'; }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); end = end < 0 ? sql.Length : end + 2; kind = 'c'; }
                if (end < 0) { i++; continue; }
                if (i > start) yield return new Segment { Kind = 'k', Text = sql.Substring(start, i - start) };
                yield return new Segment { Kind = kind, Text = sql.Substring(i, end - i) };
                i = start = end;
            }
            if (start < sql.Length) yield return new Segment { Kind = 'k', Text = sql.Substring(start) };
        }

        /// <summary>Splits at a separator outside literals and parentheses.</summary>
        static List<string> Split(string sql, char separator)
        {
            var parts = new List<string>(); var sb = new StringBuilder(); int depth = 0;
            foreach (var s in Segments(sql))
            {
                if (s.Kind != 'k') { sb.Append(s.Text); continue; }
                foreach (char c in s.Text)
                {
                    depth += c == '(' ? 1 : c == ')' ? -1 : 0;
                    if (c == separator && depth == 0) { parts.Add(sb.ToString()); sb.Clear(); } else sb.Append(c);
                }
            }
            parts.Add(sb.ToString());
            return parts;
        }

        static readonly KeyValuePair<Regex, string>[] Rewrites = new[]
        {
            new[] { @"\[?dbo\]?\.", "" },
            new[] { @"\[?\b(?:BIG)?INT(?:EGER)?\]?\s+IDENTITY\s*(?:\(\s*\d+\s*,\s*\d+\s*\))?", "INTEGER PRIMARY KEY AUTOINCREMENT" },
            new[] { @"(AUTOINCREMENT(?:\s+NOT\s+NULL|\s+NULL)?)\s+PRIMARY\s+KEY", "$1" },
            new[] { @"\b(?:NON)?CLUSTERED\b", "" },
            new[] { @"\bON\s+\[PRIMARY\]", "" },
            new[] { @"\(\s*MAX\s*\)", "" },
            new[] { @"\bGETDATE\s*\(\s*\)", "strftime('%Y-%m-%dT%H:%M:%f', 'now', 'localtime')" },
            new[] { @"\bISNULL\s*\(", "IFNULL(" },
            new[] { @"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", "last_insert_rowid()" },
            new[] { @"\b0x([0-9A-Fa-f]*)", "X'$1'" },
            new[] { @"\bSET\s+(?:NOCOUNT|ANSI_NULLS|QUOTED_IDENTIFIER|IDENTITY_INSERT\s+\S+)\s+(?:ON|OFF)\b\s*;?", "" },
            new[] { @"\bINFORMATION_SCHEMA\.TABLES\b", "(SELECT name AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%' AND name <> '_procedures')" },
        }.Select(p => new KeyValuePair<Regex, string>(new Regex(p[0], RegexOptions.IgnoreCase), p[1])).ToArray();

        static readonly Regex ObjectHasIdentity = new Regex(@"OBJECTPROPERTY\s*\(\s*OBJECT_ID\s*\(([^()]*)\)\s*,\s*'TableHasIdentity'\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex Top = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase);
        static readonly Regex TablePrimaryKey = new Regex(@",\s*(?:CONSTRAINT\s+\S+\s+)?PRIMARY\s+KEY\s*\(\s*\[?\w+\]?(?:\s+ASC)?\s*\)", RegexOptions.IgnoreCase);

        /// <summary>T-SQL to SQLite: the rewrites above outside literals, N'..' to '..', SELECT TOP n to LIMIT n,
        /// and @names lower-cased (SQL Server's names are case-blind); the names met are collected.</summary>
        internal static string Rewrite(string sql, HashSet<string> names)
        {
            sql = ObjectHasIdentity.Replace(sql, "(SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = $1 AND sql LIKE '%AUTOINCREMENT%')");
            var statements = new List<string>();
            foreach (string statement in Split(sql, ';'))
            {
                var sb = new StringBuilder();
                foreach (var s in Segments(statement))
                {
                    if (s.Kind == '\'' && Regex.IsMatch(sb.ToString(), @"(?:^|[^\w@#])N$")) sb.Length--;
                    if (s.Kind == 'c') { sb.Append(' '); continue; }
                    if (s.Kind != 'k') { sb.Append(s.Text); continue; }
                    string code = s.Text;
                    foreach (var r in Rewrites) code = r.Key.Replace(code, r.Value);
                    code = Variable.Replace(code, v => { names.Add(v.Groups[1].Value.ToLowerInvariant()); return "@" + v.Groups[1].Value.ToLowerInvariant(); });
                    sb.Append(code);
                }
                string text = sb.ToString();
                if (text.Contains("AUTOINCREMENT")) text = TablePrimaryKey.Replace(text, "", 1);
                Match top = Top.Match(text);
                if (top.Success) text = top.Groups[1].Value + text.Substring(top.Length).TrimEnd() + " LIMIT " + top.Groups[2].Value;
                statements.Add(text);
            }
            return string.Join(";", statements);
        }
    }
}

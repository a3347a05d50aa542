// A stand-in for SQL Server over SQLite (Mono.Data.Sqlite): SqlConnection, SqlTransaction, SqlException
// and the engine's instances. The data folder root is the environment variable VELVATO_SQLDATA (read at
// each Open), by default <ApplicationData>/VELVATO/SqlServer; a server instance (Data Source, e.g.
// .\HPLSQLSRV or host,port) is a folder under it, each database a file <name>.db in that folder, and
// master stands for the server itself. Written from the callers in this project.
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>The installed engine: an instance exists once its folder does.</summary>
    public static class SqlServerInstance
    {
        /// <summary>Sets up the instance the connection string's Data Source names (does nothing if it exists).</summary>
        public static void Create(string connectionString) { Directory.CreateDirectory(new SqlConnection(connectionString).InstanceFolder); }
    }

    public sealed class SqlConnection : DbConnection, ICloneable
    {
        string connectionString = "", dataSource = "", catalog = "master", database = "master";
        ConnectionState state = ConnectionState.Closed;
        internal SqliteConnection Inner;

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                // Any keyword is accepted, and the string can be replaced while the connection is
                // open, with only Database waiting until Close; SqlClient rejects unknown keywords
                // with ArgumentException and rejects a change while open with
                // InvalidOperationException.
                var b = new DbConnectionStringBuilder { ConnectionString = value ?? "" };
                object v;
                dataSource = new[] { "Data Source", "Server", "Address", "Addr", "Network Address" }.Select(k => b.TryGetValue(k, out v) ? v.ToString() : null).FirstOrDefault(s => s != null) ?? "";
                catalog = new[] { "Initial Catalog", "Database" }.Select(k => b.TryGetValue(k, out v) ? v.ToString() : null).FirstOrDefault(s => !string.IsNullOrEmpty(s)) ?? "master";
                connectionString = value ?? "";
                if (state == ConnectionState.Closed) database = catalog;
            }
        }
        public override string Database { get { return database; } }
        public override string DataSource { get { return dataSource; } }
        /// <summary>
        /// The version string is fixed whatever database is open; SqlClient returns the connected
        /// server's version.
        /// </summary>
        public override string ServerVersion { get { return "10.50.1600"; } }
        public override ConnectionState State { get { return state; } }
        public object Clone() { return new SqlConnection(connectionString); }

        internal static string Root
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("VELVATO_SQLDATA");
                return string.IsNullOrEmpty(root) ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VELVATO", "SqlServer") : root;
            }
        }

        /// <summary>.\HPLSQLSRV -> HPLSQLSRV; host,port -> host_port; a bare local name -> MSSQLSERVER.</summary>
        internal string InstanceFolder
        {
            get
            {
                string ds = dataSource.Trim();
                if (ds.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) ds = ds.Substring(4);
                foreach (string local in new[] { ".", "(local)", "localhost", Environment.MachineName })
                    if (ds.StartsWith(local + "\\", StringComparison.OrdinalIgnoreCase)) { ds = ds.Substring(local.Length + 1); break; }
                    else if (ds.Equals(local, StringComparison.OrdinalIgnoreCase) || ds == "") { ds = "MSSQLSERVER"; break; }
                foreach (char c in "\\/:,") ds = ds.Replace(c, '_');
                return Path.Combine(Root, ds);
            }
        }

        internal string FileOf(string name)
        {
            string folder = InstanceFolder, file = Path.Combine(folder, name + ".db");
            return Directory.Exists(folder) ? Directory.GetFiles(folder, "*.db").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)) ?? file : file;
        }

        static bool IsMaster(string name) { return string.Equals(name, "master", StringComparison.OrdinalIgnoreCase); }

        /// <summary>
        /// User ID, Password, Integrated Security and Connect Timeout are never read; SqlClient
        /// checks the login against the server.
        /// </summary>
        public override void Open()
        {
            if (state != ConnectionState.Closed) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            if (!Directory.Exists(InstanceFolder))
                throw new SqlException("A network-related or instance-specific error occurred while establishing a connection to SQL Server. The server was not found or was not accessible. (provider: SQL Network Interfaces, error: 26 - Error Locating Server/Instance Specified)", -1);
            if (!IsMaster(catalog) && !File.Exists(FileOf(catalog)))
                throw new SqlException("Cannot open database \"" + catalog + "\" requested by the login. The login failed.", 4060);
            Attach(catalog);
            state = ConnectionState.Open;
        }

        void Attach(string name)
        {
            // master is an in-memory SQLite database, so anything created in it is lost at Close,
            // unlike SQL Server's master.
            var inner = new SqliteConnection("Data Source=" + (IsMaster(name) ? ":memory:" : FileOf(name)) + ";Version=3;Pooling=False;Default Timeout=30");
            inner.Open();
            if (Inner != null) Inner.Dispose();
            Inner = inner;
            database = IsMaster(name) ? "master" : Path.GetFileNameWithoutExtension(FileOf(name));
        }

        public override void ChangeDatabase(string databaseName)
        {
            if (state != ConnectionState.Open) throw new InvalidOperationException("Invalid operation. The connection is closed.");
            if (!IsMaster(databaseName) && !File.Exists(FileOf(databaseName)))
                throw new SqlException("Database '" + databaseName + "' does not exist. Make sure that the name is entered correctly.", 911);
            Attach(databaseName);
        }

        internal void CreateDatabase(string name)
        {
            if (IsMaster(name) || File.Exists(FileOf(name)))
                throw new SqlException("Database '" + name + "' already exists. Choose a different database name.", 1801);
            using (var c = new SqliteConnection("Data Source=" + FileOf(name) + ";Version=3;Pooling=False"))
            {
                c.Open();
                using (var cmd = new SqliteCommand(SqlCommand.ProceduresTable, c)) cmd.ExecuteNonQuery();
            }
        }

        internal void DropDatabase(string name)
        {
            if (IsMaster(name) || !File.Exists(FileOf(name)))
                throw new SqlException("Cannot drop the database '" + name + "', because it does not exist or you do not have permission.", 3701);
            // Only this connection's own current database counts as in use; SQL Server refuses the
            // drop while any session uses the database.
            if (string.Equals(database, name, StringComparison.OrdinalIgnoreCase))
                throw new SqlException("Cannot drop database \"" + name + "\" because it is currently in use.", 3702);
            File.Delete(FileOf(name));
        }

        public override void Close()
        {
            if (Inner != null) Inner.Dispose();
            Inner = null;
            state = ConnectionState.Closed;
            database = catalog;
        }

        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }
        public new SqlTransaction BeginTransaction() { return BeginTransaction(IsolationLevel.ReadCommitted); }
        public new SqlTransaction BeginTransaction(IsolationLevel iso)
        {
            if (state != ConnectionState.Open) throw new InvalidOperationException("BeginTransaction requires an open and available Connection.");
            // The isolation level is only recorded and not applied to the SQLite transaction;
            // SqlClient sets it on the server.
            return new SqlTransaction(this, Inner.BeginTransaction(), iso);
        }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return BeginTransaction(isolationLevel); }
        public new SqlCommand CreateCommand() { return new SqlCommand(null, this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }
    }

    public sealed class SqlTransaction : DbTransaction
    {
        readonly SqlConnection connection;
        readonly IsolationLevel isolation;
        internal SqliteTransaction Inner;
        internal SqlTransaction(SqlConnection connection, SqliteTransaction inner, IsolationLevel isolation) { this.connection = connection; Inner = inner; this.isolation = isolation; }
        public new SqlConnection Connection { get { return connection; } }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return isolation; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    /// <summary>SQL Server's error numbers for the SQLite errors the code meets (2627: duplicate key).</summary>
    [Serializable]
    public sealed class SqlException : DbException
    {
        readonly int number;
        internal SqlException(string message, int number, Exception inner = null) : base(message, inner) { this.number = number; HResult = unchecked((int)0x80131904); }
        internal SqlException(SqliteException e) : this(e.Message.Replace("\r", "").Replace("\n", ": "), NumberOf(e), e) { }
        public int Number { get { return number; } }
        /// <summary>
        /// Class and State are fixed in this stub; SqlClient takes both from the server's error.
        /// </summary>
        public byte Class { get { return 16; } }
        public byte State { get { return 1; } }

        static int NumberOf(SqliteException e)
        {
            string m = e.Message;
            return m.Contains("UNIQUE constraint") || m.Contains("PRIMARY KEY") ? 2627 : m.Contains("FOREIGN KEY") ? 547 : m.Contains("NOT NULL constraint") ? 515
                : m.Contains("no such table") ? 208 : m.Contains("no such column") ? 207 : m.Contains("syntax error") ? 102 : 50000;
        }
    }
}

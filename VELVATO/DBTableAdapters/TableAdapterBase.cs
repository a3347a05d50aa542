/*
 * Shared body of the table adapters of VELVATO.DB. An adapter reads the shape of its typed table
 * (columns, primary key, identity column) and builds from it the SELECT that Fill and GetData run
 * and the INSERT, UPDATE and DELETE commands that Update(...) sends for changed rows: rows are
 * written by primary key (and, where asked, by the original values of other columns, as the Update
 * methods beside the owners', properties' and bookings' adapters expect), and an identity key is
 * read back after each insert. Extra queries (FillBy...) are SQL with named
 * parameters whose values are given in the order the names first appear in the text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;

namespace VELVATO.DBTableAdapters {
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    public class TableAdapterBase<TTable> : Component where TTable : DataTable {
        internal const string ConnectionString = "Data Source=.\\HPLSQLSRV;Initial Catalog=HPLDB;Integrated Security=True";
        private static readonly TTable Shape = NewTable();
        private SqlDataAdapter _adapter;
        private SqlConnection _connection;
        private SqlTransaction _transaction;
        private SqlCommand[] _commandCollection;

        private readonly string[] _concurrencyColumns;
        private readonly int _columnsInPlace;
        private readonly IDictionary<string, string> _computed;

        // The generated tables' constructors are internal to the assembly.
        private static TTable NewTable() {
            return (TTable)Activator.CreateInstance(typeof(TTable), true);
        }

        public TableAdapterBase() : this(new string[0], int.MaxValue, null) {
        }

        /// <summary>
        /// An adapter whose UPDATE and DELETE also require the given columns to hold their original
        /// values; the UPDATE's parameters of the columns past the first columnsInPlace come after the
        /// originals. Computed columns are read with the SQL given for them and never written.
        /// </summary>
        public TableAdapterBase(string[] concurrencyColumns, int columnsInPlace, IDictionary<string, string> computed) {
            _concurrencyColumns = concurrencyColumns;
            _columnsInPlace = columnsInPlace;
            _computed = computed ?? new Dictionary<string, string>();
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>The table or view the adapter reads and writes.</summary>
        protected virtual string SourceName {
            get { return Shape.TableName; }
        }

        /// <summary>True for views and query results, which have no write commands.</summary>
        protected virtual bool IsReadOnly {
            get { return Shape.PrimaryKey.Length == 0; }
        }

        protected virtual string SelectText {
            get { return "SELECT " + ColumnList + " FROM [" + SourceName + "]"; }
        }

        protected string ColumnList {
            get { return string.Join(", ", Shape.Columns.Cast<DataColumn>().Select(c => _computed.ContainsKey(c.ColumnName) ? "(" + _computed[c.ColumnName] + ") AS [" + c.ColumnName + "]" : "[" + c.ColumnName + "]").ToArray()); }
        }

        protected internal SqlDataAdapter Adapter {
            get {
                if (_adapter == null) {
                    InitAdapter();
                }
                return _adapter;
            }
        }

        internal SqlConnection Connection {
            get {
                if (_connection == null) {
                    _connection = new SqlConnection(ConnectionString);
                }
                return _connection;
            }
            set {
                _connection = value;
                foreach (SqlCommand command in AllCommands()) {
                    command.Connection = value;
                }
            }
        }

        internal SqlTransaction Transaction {
            get { return _transaction; }
            set {
                _transaction = value;
                foreach (SqlCommand command in AllCommands()) {
                    command.Transaction = value;
                }
            }
        }

        protected SqlCommand[] CommandCollection {
            get {
                if (_commandCollection == null) {
                    _commandCollection = new SqlCommand[] { NewCommand(SelectText) };
                }
                return _commandCollection;
            }
        }

        private IEnumerable<SqlCommand> AllCommands() {
            return CommandCollection.Concat(new[] { Adapter.InsertCommand, Adapter.UpdateCommand, Adapter.DeleteCommand }).Where(c => c != null);
        }

        private static SqlDbType DbTypeOf(Type type) {
            if (type == typeof(int)) return SqlDbType.Int;
            if (type == typeof(decimal)) return SqlDbType.Decimal;
            if (type == typeof(DateTime)) return SqlDbType.DateTime;
            if (type == typeof(bool)) return SqlDbType.Bit;
            if (type == typeof(double)) return SqlDbType.Float;
            if (type == typeof(long)) return SqlDbType.BigInt;
            if (type == typeof(byte[])) return SqlDbType.Image;
            return SqlDbType.NVarChar;
        }

        private static SqlParameter ColumnParameter(string name, DataColumn column, DataRowVersion version) {
            return new SqlParameter(name, DbTypeOf(column.DataType), 0, ParameterDirection.Input, 0, 0, column.ColumnName, version, false, null, "", "", "");
        }

        private SqlCommand NewCommand(string text) {
            SqlCommand command = new SqlCommand(text, Connection);
            command.CommandType = CommandType.Text;
            command.Transaction = _transaction;
            return command;
        }

        private void InitAdapter() {
            _adapter = new SqlDataAdapter();
            DataTableMapping tableMapping = new DataTableMapping("Table", Shape.TableName);
            foreach (DataColumn column in Shape.Columns) {
                tableMapping.ColumnMappings.Add(column.ColumnName, column.ColumnName);
            }
            _adapter.TableMappings.Add(tableMapping);
            if (IsReadOnly) {
                return;
            }
            List<DataColumn> written = Shape.Columns.Cast<DataColumn>().Where(c => !c.AutoIncrement && !_computed.ContainsKey(c.ColumnName)).ToList();
            DataColumn identity = Shape.Columns.Cast<DataColumn>().FirstOrDefault(c => c.AutoIncrement);
            List<DataColumn> compared = Shape.PrimaryKey.Concat(_concurrencyColumns.Select(n => Shape.Columns[n]).Where(c => !Shape.PrimaryKey.Contains(c))).ToList();
            string keyWhere = string.Join(" AND ", compared.Select(c => c.AllowDBNull
                ? "((@IsNull_" + c.ColumnName + " = 1 AND [" + c.ColumnName + "] IS NULL) OR ([" + c.ColumnName + "] = @Original_" + c.ColumnName + "))"
                : "([" + c.ColumnName + "] = @Original_" + c.ColumnName + ")").ToArray());

            string insert = "INSERT INTO [" + SourceName + "] (" + string.Join(", ", written.Select(c => "[" + c.ColumnName + "]").ToArray())
                + ") VALUES (" + string.Join(", ", written.Select(c => "@" + c.ColumnName).ToArray()) + ")";
            if (identity != null) {
                insert += ";\r\nSELECT " + ColumnList + " FROM [" + SourceName + "] WHERE ([" + identity.ColumnName + "] = SCOPE_IDENTITY())";
            }
            _adapter.InsertCommand = NewCommand(insert);
            foreach (DataColumn column in written) {
                _adapter.InsertCommand.Parameters.Add(ColumnParameter("@" + column.ColumnName, column, DataRowVersion.Current)).Value = DBNull.Value;
            }

            _adapter.UpdateCommand = NewCommand("UPDATE [" + SourceName + "] SET " + string.Join(", ", written.Select(c => "[" + c.ColumnName + "] = @" + c.ColumnName).ToArray()) + " WHERE " + keyWhere);
            foreach (DataColumn column in written.Take(_columnsInPlace)) {
                _adapter.UpdateCommand.Parameters.Add(ColumnParameter("@" + column.ColumnName, column, DataRowVersion.Current));
            }
            AddOriginalParameters(_adapter.UpdateCommand.Parameters, compared);
            foreach (DataColumn column in written.Skip(_columnsInPlace)) {
                _adapter.UpdateCommand.Parameters.Add(ColumnParameter("@" + column.ColumnName, column, DataRowVersion.Current)).Value = DBNull.Value;
            }

            _adapter.DeleteCommand = NewCommand("DELETE FROM [" + SourceName + "] WHERE " + keyWhere);
            AddOriginalParameters(_adapter.DeleteCommand.Parameters, compared);
        }

        private static void AddOriginalParameters(SqlParameterCollection parameters, IEnumerable<DataColumn> compared) {
            foreach (DataColumn column in compared) {
                if (column.AllowDBNull) {
                    parameters.Add(new SqlParameter("@IsNull_" + column.ColumnName, SqlDbType.Int, 0, ParameterDirection.Input, 0, 0, column.ColumnName, DataRowVersion.Original, true, null, "", "", ""));
                }
                parameters.Add(ColumnParameter("@Original_" + column.ColumnName, column, DataRowVersion.Original));
            }
        }

        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(TTable dataTable) {
            Adapter.SelectCommand = CommandCollection[0];
            if (ClearBeforeFill) {
                dataTable.Clear();
            }
            return Adapter.Fill(dataTable);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public virtual TTable GetData() {
            TTable dataTable = NewTable();
            Adapter.SelectCommand = CommandCollection[0];
            Adapter.Fill(dataTable);
            return dataTable;
        }

        public virtual int Update(TTable dataTable) {
            return Adapter.Update(dataTable);
        }

        public virtual int Update(DB dataSet) {
            return Adapter.Update(dataSet, Shape.TableName);
        }

        public virtual int Update(DataRow dataRow) {
            return Adapter.Update(new DataRow[] { dataRow });
        }

        public virtual int Update(DataRow[] dataRows) {
            return Adapter.Update(dataRows);
        }

        /// <summary>Builds a command from SQL whose parameters take the values in the order their names first appear.</summary>
        protected internal SqlCommand Query(string text, params object[] values) {
            SqlCommand command = NewCommand(text);
            List<string> names = Regex.Matches(text, @"@\w+").Cast<Match>().Select(m => m.Value).Distinct().ToList();
            for (int index = 0; index < names.Count; index++) {
                command.Parameters.Add(new SqlParameter(names[index], index < values.Length ? (values[index] ?? DBNull.Value) : DBNull.Value));
            }
            return command;
        }

        /// <summary>Fills the table with the adapter's SELECT narrowed by the given clause (WHERE/ORDER BY ...).</summary>
        protected internal int FillBy(TTable dataTable, string clause, params object[] values) {
            Adapter.SelectCommand = Query(SelectText + " " + clause, values);
            if (ClearBeforeFill) {
                dataTable.Clear();
            }
            return Adapter.Fill(dataTable);
        }

        private static T Run<T>(SqlCommand command, Func<SqlCommand, T> action) {
            ConnectionState previousConnectionState = command.Connection.State;
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open) {
                command.Connection.Open();
            }
            try {
                return action(command);
            } finally {
                if (previousConnectionState == ConnectionState.Closed) {
                    command.Connection.Close();
                }
            }
        }

        /// <summary>Sets the command's parameters from the values, then from the original values (each with its IsNull_ flag where it has one), and runs it.</summary>
        private static int Execute(SqlCommand command, object[] values, object[] originals) {
            int index = 0;
            foreach (object value in values) {
                command.Parameters[index++].Value = value ?? DBNull.Value;
            }
            foreach (object original in originals) {
                if (command.Parameters[index].ParameterName.StartsWith("@IsNull_")) {
                    command.Parameters[index++].Value = original == null ? 1 : 0;
                }
                command.Parameters[index++].Value = original ?? DBNull.Value;
            }
            return Run(command, c => c.ExecuteNonQuery());
        }

        /// <summary>Inserts one row: the values of the written columns, in column order.</summary>
        protected internal int InsertRow(params object[] values) {
            return Execute(Adapter.InsertCommand, values, new object[0]);
        }

        /// <summary>Updates the row whose key (and compared columns) hold the original values.</summary>
        protected internal int UpdateRow(object[] values, params object[] originals) {
            return Execute(Adapter.UpdateCommand, values, originals);
        }
    }
}

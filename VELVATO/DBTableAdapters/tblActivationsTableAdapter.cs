/*
 * Reads and writes rows of the tblActivations SQL Server table through a typed data table. A
 * lazily built SqlDataAdapter holds the table mapping and the delete, insert and update commands,
 * and a one-entry command array holds the SELECT used by Fill and GetData. The connection, adapter
 * and command array are each created on first access and share one SqlConnection, so assigning
 * Connection or Transaction pushes the new object into every command. Row-based updates go through
 * Adapter.Update. The overloads that take column values fill command parameters by position and
 * run the command directly through ExecuteCommand.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace VELVATO.DBTableAdapters {
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [DataObject(true)]
    [Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [HelpKeyword("vs.data.TableAdapter")]
    public class tblActivationsTableAdapter : Component {
        /// <summary>
        /// Built on first read of Adapter; it holds the mapping and the delete, insert and update
        /// commands, but its SelectCommand stays unset until Fill or GetData assigns it.
        /// </summary>
        private SqlDataAdapter _adapter;
        /// <summary>
        /// Shared by every command; created with a fixed connection string on first read of
        /// Connection unless a caller assigns one before that.
        /// </summary>
        private SqlConnection _connection;
        /// <summary>
        /// Only stored here and copied into the commands by the Transaction setter; nothing in this
        /// class begins, commits or rolls it back.
        /// </summary>
        private SqlTransaction _transaction;
        /// <summary>
        /// Holds one entry, the full-table SELECT at index 0.
        /// </summary>
        private SqlCommand[] _commandCollection;
        private bool _clearBeforeFill;

        public tblActivationsTableAdapter() {
            // Defaults to true, so a Fill replaces the table's contents instead of keeping rows
            // already there.
            ClearBeforeFill = true;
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
                    InitConnection();
                }
                return _connection;
            }
            // _connection is stored before Adapter is read, so if the adapter does not exist yet,
            // InitAdapter picks up this connection through the getter instead of creating the
            // default one. Reading Adapter and CommandCollection here builds them if needed.
            set {
                _connection = value;
                if (Adapter.InsertCommand != null) {
                    Adapter.InsertCommand.Connection = value;
                }
                if (Adapter.DeleteCommand != null) {
                    Adapter.DeleteCommand.Connection = value;
                }
                if (Adapter.UpdateCommand != null) {
                    Adapter.UpdateCommand.Connection = value;
                }
                for (int index = 0; index < CommandCollection.Length; index++) {
                    if (CommandCollection[index] != null) {
                        CommandCollection[index].Connection = value;
                    }
                }
            }
        }

        internal SqlTransaction Transaction {
            get {
                return _transaction;
            }
            // Reading CommandCollection and Adapter here creates them, and with them the default
            // connection if none was assigned. A SqlCommand only runs when its transaction belongs
            // to its own connection, so set Connection before Transaction.
            set {
                _transaction = value;
                for (int index = 0; index < CommandCollection.Length; index++) {
                    CommandCollection[index].Transaction = _transaction;
                }
                if (Adapter != null && Adapter.DeleteCommand != null) {
                    Adapter.DeleteCommand.Transaction = _transaction;
                }
                if (Adapter != null && Adapter.InsertCommand != null) {
                    Adapter.InsertCommand.Transaction = _transaction;
                }
                if (Adapter != null && Adapter.UpdateCommand != null) {
                    Adapter.UpdateCommand.Transaction = _transaction;
                }
            }
        }

        protected SqlCommand[] CommandCollection {
            get {
                if (_commandCollection == null) {
                    InitCommandCollection();
                }
                return _commandCollection;
            }
        }

        public bool ClearBeforeFill {
            get {
                return _clearBeforeFill;
            }
            set {
                _clearBeforeFill = value;
            }
        }

        private void InitConnection() {
            _connection = new SqlConnection();
            // Integrated Security means the login is the Windows account running the process.
            _connection.ConnectionString = "Data Source=.\\HPLSQLSRV;Initial Catalog=HPLDB;Integrated Security=True";
        }

        /// <summary>
        /// Every parameter is an input, with size, precision and scale left at 0. With
        /// sourceColumnNullMapping true, the adapter sets the parameter to 1 when the row's source
        /// column is null and to 0 otherwise, which the IsNull_ flags in the WHERE clauses depend
        /// on.
        /// </summary>
        private static SqlParameter CreateParameter(string name, SqlDbType type, string sourceColumn, DataRowVersion version, bool sourceColumnNullMapping) {
            return new SqlParameter(name, type, 0, ParameterDirection.Input, 0, 0, sourceColumn, version, sourceColumnNullMapping, null, "", "", "");
        }

        /// <summary>
        /// Adds the eight current-value parameters in column order; SetRowValues writes them by
        /// index 0 to 7, so both orders must match.
        /// </summary>
        private static void AddRowParameters(SqlParameterCollection parameters) {
            parameters.Add(CreateParameter("@SerialNumber", SqlDbType.VarChar, "SerialNumber", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@ActivationCode", SqlDbType.VarChar, "ActivationCode", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@WorkstationName", SqlDbType.VarChar, "WorkstationName", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@ActivationDate", SqlDbType.DateTime, "ActivationDate", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@LicenseData1", SqlDbType.VarChar, "LicenseData1", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@LicenseData2", SqlDbType.VarChar, "LicenseData2", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@LicenseData3", SqlDbType.VarChar, "LicenseData3", DataRowVersion.Current, false));
            parameters.Add(CreateParameter("@LicenseData4", SqlDbType.VarChar, "LicenseData4", DataRowVersion.Current, false));
        }

        /// <summary>
        /// Adds five parameters in the order SetOriginalValues writes them: serial number, then
        /// flag and value for ActivationCode, then flag and value for ActivationDate. Only these
        /// three columns take part in the concurrency check.
        /// </summary>
        private static void AddOriginalParameters(SqlParameterCollection parameters) {
            parameters.Add(CreateParameter("@Original_SerialNumber", SqlDbType.VarChar, "SerialNumber", DataRowVersion.Original, false));
            parameters.Add(CreateParameter("@IsNull_ActivationCode", SqlDbType.Int, "ActivationCode", DataRowVersion.Original, true));
            parameters.Add(CreateParameter("@Original_ActivationCode", SqlDbType.VarChar, "ActivationCode", DataRowVersion.Original, false));
            parameters.Add(CreateParameter("@IsNull_ActivationDate", SqlDbType.Int, "ActivationDate", DataRowVersion.Original, true));
            parameters.Add(CreateParameter("@Original_ActivationDate", SqlDbType.DateTime, "ActivationDate", DataRowVersion.Original, false));
        }

        private void InitAdapter() {
            _adapter = new SqlDataAdapter();
            // Maps the adapter's default result name "Table" to the tblActivations data table, so
            // Fill and Update pair columns by name.
            DataTableMapping tableMapping = new DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "tblActivations";
            tableMapping.ColumnMappings.Add("SerialNumber", "SerialNumber");
            tableMapping.ColumnMappings.Add("ActivationCode", "ActivationCode");
            tableMapping.ColumnMappings.Add("WorkstationName", "WorkstationName");
            tableMapping.ColumnMappings.Add("ActivationDate", "ActivationDate");
            tableMapping.ColumnMappings.Add("LicenseData1", "LicenseData1");
            tableMapping.ColumnMappings.Add("LicenseData2", "LicenseData2");
            tableMapping.ColumnMappings.Add("LicenseData3", "LicenseData3");
            tableMapping.ColumnMappings.Add("LicenseData4", "LicenseData4");
            _adapter.TableMappings.Add(tableMapping);

            _adapter.DeleteCommand = new SqlCommand();
            _adapter.DeleteCommand.Connection = Connection;
            // The row is deleted only if its key and both checked columns still hold their
            // original values. Example: an original ActivationCode of null gives
            // @IsNull_ActivationCode = 1, so the IS NULL branch matches; "ABC" gives 0, so only
            // equality matches. If another writer changed those columns, no row is affected, and
            // Adapter.Update then raises DBConcurrencyException.
            _adapter.DeleteCommand.CommandText = "DELETE FROM [tblActivations] WHERE (([SerialNumber] = @Original_SerialNumber) AND ((@IsNull_ActivationCode = 1 AND [ActivationCode] IS NULL) OR ([ActivationCode] = @Original_ActivationCode)) AND ((@IsNull_ActivationDate = 1 AND [ActivationDate] IS NULL) OR ([ActivationDate] = @Original_ActivationDate)))";
            _adapter.DeleteCommand.CommandType = CommandType.Text;
            AddOriginalParameters(_adapter.DeleteCommand.Parameters);

            _adapter.InsertCommand = new SqlCommand();
            _adapter.InsertCommand.Connection = Connection;
            // The trailing SELECT re-reads the new row by serial number. Under Adapter.Update,
            // SqlCommand's default UpdatedRowSource copies that row back into the DataRow. Insert
            // runs it with ExecuteNonQuery, which discards the result.
            _adapter.InsertCommand.CommandText = "INSERT INTO [tblActivations] ([SerialNumber], [ActivationCode], [WorkstationName], [ActivationDate], [LicenseData1], [LicenseData2], [LicenseData3], [LicenseData4]) VALUES (@SerialNumber, @ActivationCode, @WorkstationName, @ActivationDate, @LicenseData1, @LicenseData2, @LicenseData3, @LicenseData4);\r\nSELECT SerialNumber, ActivationCode, WorkstationName, ActivationDate, LicenseData1, LicenseData2, LicenseData3, LicenseData4 FROM tblActivations WHERE (SerialNumber = @SerialNumber)";
            _adapter.InsertCommand.CommandType = CommandType.Text;
            AddRowParameters(_adapter.InsertCommand.Parameters);

            _adapter.UpdateCommand = new SqlCommand();
            _adapter.UpdateCommand.Connection = Connection;
            // SET may change SerialNumber itself, so WHERE finds the row by
            // @Original_SerialNumber, while the refresh SELECT uses the new @SerialNumber.
            _adapter.UpdateCommand.CommandText = "UPDATE [tblActivations] SET [SerialNumber] = @SerialNumber, [ActivationCode] = @ActivationCode, [WorkstationName] = @WorkstationName, [ActivationDate] = @ActivationDate, [LicenseData1] = @LicenseData1, [LicenseData2] = @LicenseData2, [LicenseData3] = @LicenseData3, [LicenseData4] = @LicenseData4 WHERE (([SerialNumber] = @Original_SerialNumber) AND ((@IsNull_ActivationCode = 1 AND [ActivationCode] IS NULL) OR ([ActivationCode] = @Original_ActivationCode)) AND ((@IsNull_ActivationDate = 1 AND [ActivationDate] IS NULL) OR ([ActivationDate] = @Original_ActivationDate)));\r\nSELECT SerialNumber, ActivationCode, WorkstationName, ActivationDate, LicenseData1, LicenseData2, LicenseData3, LicenseData4 FROM tblActivations WHERE (SerialNumber = @SerialNumber)";
            _adapter.UpdateCommand.CommandType = CommandType.Text;
            AddRowParameters(_adapter.UpdateCommand.Parameters);
            // Parameters 0 to 7 hold current values and 8 to 12 hold original values, which is why
            // the column-value Update passes firstIndex 8.
            AddOriginalParameters(_adapter.UpdateCommand.Parameters);
        }

        private void InitCommandCollection() {
            _commandCollection = new SqlCommand[1];
            _commandCollection[0] = new SqlCommand();
            _commandCollection[0].Connection = Connection;
            // Has no WHERE clause, so every Fill or GetData reads the whole table.
            _commandCollection[0].CommandText = "SELECT        SerialNumber, ActivationCode, WorkstationName, ActivationDate, LicenseData1, LicenseData2, LicenseData3, LicenseData4\r\nFROM            tblActivations";
            _commandCollection[0].CommandType = CommandType.Text;
        }

        [DataObjectMethod(DataObjectMethodType.Fill, true)]
        public virtual int Fill(DB.tblActivationsDataTable dataTable) {
            // Assigned on each call because InitAdapter never sets SelectCommand. The return value
            // is the row count Adapter.Fill reports.
            Adapter.SelectCommand = CommandCollection[0];
            if (ClearBeforeFill) {
                dataTable.Clear();
            }
            return Adapter.Fill(dataTable);
        }

        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public virtual DB.tblActivationsDataTable GetData() {
            // Fills a fresh table, so ClearBeforeFill plays no part here.
            Adapter.SelectCommand = CommandCollection[0];
            DB.tblActivationsDataTable dataTable = new DB.tblActivationsDataTable();
            Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Adapter.Update picks the insert, update or delete command from each row's RowState and
        /// returns the total rows affected. A command that affects no row raises
        /// DBConcurrencyException.
        /// </summary>
        public virtual int Update(DB.tblActivationsDataTable dataTable) {
            return Adapter.Update(dataTable);
        }

        public virtual int Update(DB dataSet) {
            // Updates only the table named "tblActivations" in the given set.
            return Adapter.Update(dataSet, "tblActivations");
        }

        public virtual int Update(DataRow dataRow) {
            // Wraps the single row so the same array-based Adapter.Update handles it.
            return Adapter.Update(new DataRow[] { dataRow });
        }

        public virtual int Update(DataRow[] dataRows) {
            return Adapter.Update(dataRows);
        }

        /// <summary>
        /// ADO.NET sends DBNull.Value as SQL NULL, whereas a parameter whose Value is null counts
        /// as not supplied.
        /// </summary>
        private static object ValueOrDBNull(object value) {
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// firstIndex is 0 for the delete command and 8 for the update command, where the
        /// original-value parameters start after the eight row parameters.
        /// </summary>
        private static void SetOriginalValues(SqlParameterCollection parameters, int firstIndex, string originalSerialNumber, string originalActivationCode, DateTime? originalActivationDate) {
            if (originalSerialNumber == null) {
                throw new ArgumentNullException("Original_SerialNumber");
            }
            parameters[firstIndex].Value = originalSerialNumber;
            // Example: an original ActivationCode of null writes flag 1 and DBNull, matching rows
            // whose column IS NULL; "ABC" writes flag 0 and "ABC", matching by equality.
            parameters[firstIndex + 1].Value = originalActivationCode == null ? 1 : 0;
            parameters[firstIndex + 2].Value = ValueOrDBNull(originalActivationCode);
            parameters[firstIndex + 3].Value = originalActivationDate.HasValue ? 0 : 1;
            // The cast to object lets the conditional operator return either a DateTime or DBNull.
            parameters[firstIndex + 4].Value = originalActivationDate.HasValue ? (object)originalActivationDate.Value : DBNull.Value;
        }

        /// <summary>
        /// SerialNumber is required; every other null argument is sent as SQL NULL.
        /// </summary>
        private static void SetRowValues(SqlParameterCollection parameters, string serialNumber, string activationCode, string workstationName, DateTime? activationDate, string licenseData1, string licenseData2, string licenseData3, string licenseData4) {
            if (serialNumber == null) {
                throw new ArgumentNullException("SerialNumber");
            }
            parameters[0].Value = serialNumber;
            parameters[1].Value = ValueOrDBNull(activationCode);
            parameters[2].Value = ValueOrDBNull(workstationName);
            parameters[3].Value = activationDate.HasValue ? (object)activationDate.Value : DBNull.Value;
            parameters[4].Value = ValueOrDBNull(licenseData1);
            parameters[5].Value = ValueOrDBNull(licenseData2);
            parameters[6].Value = ValueOrDBNull(licenseData3);
            parameters[7].Value = ValueOrDBNull(licenseData4);
        }

        /// <summary>
        /// Example: if the connection was Closed, it is opened and then closed in finally, even
        /// when the command throws. If it was already open, for instance under a caller's
        /// transaction, it is left open.
        /// </summary>
        private static int ExecuteCommand(SqlCommand command) {
            ConnectionState previousConnectionState = command.Connection.State;
            // State is a flags value, so the Open bit is tested rather than compared for equality.
            if ((command.Connection.State & ConnectionState.Open) != ConnectionState.Open) {
                command.Connection.Open();
            }
            try {
                // Returns the rows affected by the INSERT, UPDATE or DELETE; the trailing SELECT
                // adds nothing. A failed concurrency check returns 0 here with no exception,
                // unlike Adapter.Update.
                return command.ExecuteNonQuery();
            } finally {
                if (previousConnectionState == ConnectionState.Closed) {
                    command.Connection.Close();
                }
            }
        }

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
        public virtual int Delete(string Original_SerialNumber, string Original_ActivationCode, DateTime? Original_ActivationDate) {
            // Fills only the five original-value parameters the DELETE uses, starting at index 0.
            SetOriginalValues(Adapter.DeleteCommand.Parameters, 0, Original_SerialNumber, Original_ActivationCode, Original_ActivationDate);
            return ExecuteCommand(Adapter.DeleteCommand);
        }

        [DataObjectMethod(DataObjectMethodType.Insert, true)]
        public virtual int Insert(string SerialNumber, string ActivationCode, string WorkstationName, DateTime? ActivationDate, string LicenseData1, string LicenseData2, string LicenseData3, string LicenseData4) {
            // Sets all eight row parameters; the INSERT has no original-value parameters.
            SetRowValues(Adapter.InsertCommand.Parameters, SerialNumber, ActivationCode, WorkstationName, ActivationDate, LicenseData1, LicenseData2, LicenseData3, LicenseData4);
            return ExecuteCommand(Adapter.InsertCommand);
        }

        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public virtual int Update(string SerialNumber, string ActivationCode, string WorkstationName, DateTime? ActivationDate, string LicenseData1, string LicenseData2, string LicenseData3, string LicenseData4, string Original_SerialNumber, string Original_ActivationCode, DateTime? Original_ActivationDate) {
            SetRowValues(Adapter.UpdateCommand.Parameters, SerialNumber, ActivationCode, WorkstationName, ActivationDate, LicenseData1, LicenseData2, LicenseData3, LicenseData4);
            // Writes the original values after the eight row parameters, at indexes 8 to 12.
            SetOriginalValues(Adapter.UpdateCommand.Parameters, 8, Original_SerialNumber, Original_ActivationCode, Original_ActivationDate);
            return ExecuteCommand(Adapter.UpdateCommand);
        }

        /// <summary>
        /// Keeps the key unchanged by passing Original_SerialNumber as the new serial number too.
        /// Example: an original "S1" yields SET SerialNumber = "S1" WHERE SerialNumber = "S1".
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Update, true)]
        public virtual int Update(string ActivationCode, string WorkstationName, DateTime? ActivationDate, string LicenseData1, string LicenseData2, string LicenseData3, string LicenseData4, string Original_SerialNumber, string Original_ActivationCode, DateTime? Original_ActivationDate) {
            return Update(Original_SerialNumber, ActivationCode, WorkstationName, ActivationDate, LicenseData1, LicenseData2, LicenseData3, LicenseData4, Original_SerialNumber, Original_ActivationCode, Original_ActivationDate);
        }
    }
}

// A stand-in for SQL Server over SQLite: SqlDataAdapter (Fill and Update as DbDataAdapter does them, with
// the stand-in's commands) and SqlDataReader over SQLite's reader.
using System.Collections;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) : this(new SqlCommand(selectCommandText, selectConnection)) { }
        public SqlDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new SqlConnection(selectConnectionString)) { }
        public new SqlCommand SelectCommand { get { return (SqlCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SqlCommand InsertCommand { get { return (SqlCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SqlCommand UpdateCommand { get { return (SqlCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SqlCommand DeleteCommand { get { return (SqlCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }
    }

    public sealed class SqlDataReader : DbDataReader
    {
        readonly SqliteDataReader r;
        readonly SqlConnection closeWith;
        internal SqlDataReader(SqliteDataReader reader, SqlConnection closeWith) { r = reader; this.closeWith = closeWith; }

        public override void Close() { r.Close(); if (closeWith != null) closeWith.Close(); }
        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }
        public override int Depth { get { return r.Depth; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override object this[int ordinal] { get { return r.GetValue(ordinal); } }
        public override object this[string name] { get { return r.GetValue(GetOrdinal(name)); } }
        public override bool GetBoolean(int i) { return r.GetBoolean(i); }
        public override byte GetByte(int i) { return r.GetByte(i); }
        public override long GetBytes(int i, long o, byte[] b, int bo, int n) { return r.GetBytes(i, o, b, bo, n); }
        public override char GetChar(int i) { return r.GetChar(i); }
        public override long GetChars(int i, long o, char[] b, int bo, int n) { return r.GetChars(i, o, b, bo, n); }
        public override string GetDataTypeName(int i) { return r.GetDataTypeName(i); }
        public override DateTime GetDateTime(int i) { return r.GetDateTime(i); }
        public override decimal GetDecimal(int i) { return r.GetDecimal(i); }
        public override double GetDouble(int i) { return r.GetDouble(i); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override Type GetFieldType(int i) { return r.GetFieldType(i); }
        public override float GetFloat(int i) { return r.GetFloat(i); }
        public override Guid GetGuid(int i) { return r.GetGuid(i); }
        public override short GetInt16(int i) { return r.GetInt16(i); }
        public override int GetInt32(int i) { return r.GetInt32(i); }
        public override long GetInt64(int i) { return r.GetInt64(i); }
        public override string GetName(int i) { return r.GetName(i); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
        public override string GetString(int i) { return r.GetString(i); }
        public override object GetValue(int i) { return r.GetValue(i); }
        public override int GetValues(object[] values) { return r.GetValues(values); }
        public override bool IsDBNull(int i) { return r.IsDBNull(i); }
        public override bool NextResult() { return r.NextResult(); }
        /// <summary>
        /// Only Read turns a SqliteException into a SqlException here, so NextResult and the
        /// getters pass SQLite's own exceptions on, whereas SqlDataReader raises SqlException for
        /// server errors from NextResult as well.
        /// </summary>
        public override bool Read() { try { return r.Read(); } catch (SqliteException e) { throw new SqlException(e); } }
    }
}

// A stand-in for SQL Server over SQLite: SqlParameter and SqlParameterCollection as the code builds them
// (names with or without '@'; SQL Server matches them without regard to case).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter : DbParameter, ICloneable
    {
        string name = "", sourceColumn = "";
        public SqlParameter() { }
        public SqlParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }
        public SqlParameter(string parameterName, SqlDbType dbType) { ParameterName = parameterName; SqlDbType = dbType; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType) { Size = size; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn) : this(parameterName, dbType, size) { SourceColumn = sourceColumn; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
            : this(parameterName, dbType, size, sourceColumn) { Direction = direction; IsNullable = isNullable; Precision = precision; Scale = scale; SourceVersion = sourceVersion; Value = value; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value, string xmlSchemaCollectionDatabase, string xmlSchemaCollectionOwningSchema, string xmlSchemaCollectionName)
            : this(parameterName, dbType, size, direction, false, precision, scale, sourceColumn, sourceVersion, value) { SourceColumnNullMapping = sourceColumnNullMapping; }

        /// <summary>
        /// SqlDbType and DbType are stored apart in this stub, so setting one leaves the other
        /// unchanged, and a Value never sets either; SqlParameter keeps the two in step and infers
        /// both from Value while neither was set.
        /// </summary>
        public SqlDbType SqlDbType { get; set; } = SqlDbType.NVarChar;
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get { return name; } set { name = value ?? ""; } }
        public override int Size { get; set; }
        public override string SourceColumn { get { return sourceColumn; } set { sourceColumn = value ?? ""; } }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public new byte Precision { get; set; }
        public new byte Scale { get; set; }
        /// <summary>
        /// Only DbType goes back to String and SqlDbType stays as set, whereas SqlParameter's reset
        /// clears both so that they follow Value again.
        /// </summary>
        public override void ResetDbType() { DbType = DbType.String; }
        public object Clone() { return MemberwiseClone(); }
        public override string ToString() { return name; }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        readonly List<SqlParameter> items = new List<SqlParameter>();
        internal SqlParameterCollection() { }

        /// <summary>
        /// A null or an already added parameter is simply stored, where SqlParameterCollection
        /// throws an ArgumentNullException or an ArgumentException.
        /// </summary>
        public SqlParameter Add(SqlParameter value) { items.Add(value); return value; }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) { return Add(new SqlParameter(parameterName, sqlDbType)); }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size) { return Add(new SqlParameter(parameterName, sqlDbType, size)); }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size, string sourceColumn) { return Add(new SqlParameter(parameterName, sqlDbType, size, sourceColumn)); }
        public SqlParameter AddWithValue(string parameterName, object value) { return Add(new SqlParameter(parameterName, value)); }
        public new SqlParameter this[int index] { get { return items[index]; } set { items[index] = value; } }
        /// <summary>
        /// A name that is not found reaches the list as index -1 and throws
        /// ArgumentOutOfRangeException, where SqlParameterCollection throws
        /// IndexOutOfRangeException for a name it lacks.
        /// </summary>
        public new SqlParameter this[string parameterName] { get { return items[IndexOf(parameterName)]; } set { items[IndexOf(parameterName)] = value; } }

        public override int Add(object value) { items.Add((SqlParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as SqlParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override int Count { get { return items.Count; } }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        public override int IndexOf(object value) { return items.IndexOf(value as SqlParameter); }
        public override int IndexOf(string parameterName)
        {
            string key = (parameterName ?? "").TrimStart('@');
            return items.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), key, StringComparison.OrdinalIgnoreCase));
        }
        public override void Insert(int index, object value) { items.Insert(index, (SqlParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { items.Remove(value as SqlParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (SqlParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (SqlParameter)value; }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }
    }
}

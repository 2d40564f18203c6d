// Stand-in for the Jet OLE DB provider (System.Data.OleDb) on machines without Jet: the data reader and
// the data adapter, as thin wrappers over Mono.Data.Sqlite. Values come back as Jet gives them: integers
// as Int32, TINYINT as Byte, GUID (stored as text) as Guid, DATETIME as DateTime, REAL as Double.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteCommand command;
        private readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteCommand command, SqliteDataReader inner)
        {
            this.command = command;
            this.inner = inner;
        }

        // The column's declared type decides; where SQLite lost it (expressions in views) the stored
        // value's type does, with Int64 as Int32.
        public override Type GetFieldType(int i)
        {
            string d = (inner.GetDataTypeName(i) ?? "").ToUpperInvariant();
            int k = d.IndexOf('(');
            if (k >= 0) d = d.Substring(0, k);
            switch (d.Trim())
            {
                case "INTEGER": case "INT": case "LONG": case "COUNTER": case "AUTOINCREMENT": case "SMALLINT":
                    return typeof(int);
                case "TINYINT": case "BYTE":
                    return typeof(byte);
                case "GUID": case "UNIQUEIDENTIFIER":
                    return typeof(Guid);
                case "DATETIME": case "DATE":
                    return typeof(DateTime);
                case "REAL": case "DOUBLE": case "FLOAT":
                    return typeof(double);
                case "TEXT": case "VARCHAR": case "CHAR": case "MEMO": case "NVARCHAR":
                    return typeof(string);
            }
            Type t = inner.GetFieldType(i);
            if (t == typeof(long) || t == typeof(short)) return typeof(int);
            if (t == typeof(float)) return typeof(double);
            return t;
        }

        public override object GetValue(int i)
        {
            object v = inner.GetValue(i);
            Type t = GetFieldType(i);
            if (v is DBNull || v.GetType() == t) return v;
            if (t == typeof(Guid)) return v is byte[] ? new Guid((byte[])v) : new Guid(v.ToString());
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override DataTable GetSchemaTable()
        {
            DataTable t = inner.GetSchemaTable();
            foreach (DataRow r in t.Rows) r["DataType"] = GetFieldType(Convert.ToInt32(r["ColumnOrdinal"]));
            return t;
        }

        public override object this[int i] { get { return GetValue(i); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        /// <summary>
        /// These typed getters pass the value through Convert, so an Int32 1 gives true from
        /// GetBoolean. The getters of System.Data.OleDb do no conversion and throw
        /// InvalidCastException when the type differs.
        /// </summary>
        public override bool GetBoolean(int i) { return Convert.ToBoolean(GetValue(i)); }
        public override byte GetByte(int i) { return Convert.ToByte(GetValue(i)); }
        public override char GetChar(int i) { return Convert.ToChar(GetValue(i)); }
        public override DateTime GetDateTime(int i) { return (DateTime)GetValue(i); }
        public override decimal GetDecimal(int i) { return Convert.ToDecimal(GetValue(i)); }
        public override double GetDouble(int i) { return Convert.ToDouble(GetValue(i)); }
        public override float GetFloat(int i) { return Convert.ToSingle(GetValue(i)); }
        public override Guid GetGuid(int i) { return (Guid)GetValue(i); }
        public override short GetInt16(int i) { return Convert.ToInt16(GetValue(i)); }
        public override int GetInt32(int i) { return Convert.ToInt32(GetValue(i)); }
        public override long GetInt64(int i) { return Convert.ToInt64(GetValue(i)); }
        public override string GetString(int i) { return (string)GetValue(i); }
        public override long GetBytes(int i, long offset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(i, offset, buffer, bufferOffset, length); }
        public override long GetChars(int i, long offset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(i, offset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int i) { return inner.GetDataTypeName(i); }
        public override string GetName(int i) { return inner.GetName(i); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override bool IsDBNull(int i) { return inner.IsDBNull(i); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }

        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }

        public override void Close()
        {
            inner.Close();
            command.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
            : this(new OleDbCommand(selectCommandText, connection))
        {
        }

        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new OleDbCommand InsertCommand
        {
            get { return (OleDbCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new OleDbCommand UpdateCommand
        {
            get { return (OleDbCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new OleDbCommand DeleteCommand
        {
            get { return (OleDbCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }
}

// Stand-in for the Jet OLE DB provider (System.Data.OleDb) on machines without Jet: commands and
// their `?` positional parameters, as thin wrappers over Mono.Data.Sqlite. SQL passes through as written.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        BigInt = 20, Boolean = 11, Char = 129, Currency = 6, Date = 7, DBDate = 133, DBTimeStamp = 135,
        Double = 5, Guid = 72, Integer = 3, LongVarWChar = 203, SmallInt = 2, Single = 4, TinyInt = 16,
        UnsignedTinyInt = 17, VarChar = 200, VarWChar = 202, WChar = 130
    }

    public sealed class OleDbCommand : DbCommand
    {
        private OleDbConnection connection;
        private OleDbTransaction transaction;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            CommandType = CommandType.Text;
            UpdatedRowSource = UpdateRowSource.Both;
            DesignTimeVisible = true;
        }

        public OleDbCommand(string commandText) : this()
        {
            CommandText = commandText;
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this(commandText)
        {
            this.connection = connection;
        }

        public override string CommandText { get; set; }
        /// <summary>
        /// CommandTimeout starts at 0 here and is never handed to the SQLite command, so it has no
        /// effect. System.Data.OleDb starts it at 30 seconds and passes it to the provider.
        /// </summary>
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public override bool DesignTimeVisible { get; set; }

        public new OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        public new OleDbTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (OleDbTransaction)value; }
        }

        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        // A fresh SQLite command per execution; parameters are bound unnamed, in order, to the `?` marks.
        private SqliteCommand Build()
        {
            // With no Connection set, this line throws NullReferenceException, where
            // System.Data.OleDb throws InvalidOperationException.
            SqliteCommand c = new SqliteCommand(CommandText, connection.Inner);
            if (transaction != null) c.Transaction = transaction.Inner;
            foreach (OleDbParameter p in parameters)
            {
                object v = p.Value;
                // Only Value and position reach SQLite: ParameterName, OleDbType, Size and
                // Direction are ignored, whereas System.Data.OleDb passes type, size and direction
                // to the provider. A Guid becomes hyphenated text and a bool becomes 1 or 0.
                if (v == null) v = DBNull.Value;
                else if (v is Guid) v = ((Guid)v).ToString("D");
                else if (v is bool) v = (bool)v ? 1 : 0;
                SqliteParameter sp = new SqliteParameter();
                sp.Value = v;
                c.Parameters.Add(sp);
            }
            return c;
        }

        public new OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand c = Build();
            return new OleDbDataReader(c, c.ExecuteReader(behavior));
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand c = Build()) return c.ExecuteNonQuery();
        }

        // Jet has no 64-bit integer: counts and identities come back as Int32.
        public override object ExecuteScalar()
        {
            using (SqliteCommand c = Build())
            {
                object v = c.ExecuteScalar();
                return v is long ? (object)Convert.ToInt32(v) : v;
            }
        }

        /// <summary>
        /// Prepare does nothing here, where System.Data.OleDb has the provider prepare the command.
        /// </summary>
        public override void Prepare()
        {
        }

        /// <summary>
        /// Cancel does nothing here, where System.Data.OleDb asks the provider to stop the running
        /// command.
        /// </summary>
        public override void Cancel()
        {
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter()
        {
            OleDbType = OleDbType.VarWChar;
            DbType = DbType.String;
            Direction = ParameterDirection.Input;
            SourceVersion = DataRowVersion.Current;
            ParameterName = "";
            SourceColumn = "";
        }

        public OleDbParameter(string name, OleDbType type) : this()
        {
            ParameterName = name;
            OleDbType = type;
        }

        public OleDbParameter(string name, OleDbType type, int size, string sourceColumn) : this(name, type)
        {
            Size = size;
            SourceColumn = sourceColumn;
        }

        public OleDbParameter(string name, OleDbType type, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
            : this(name, type, size, sourceColumn)
        {
            Direction = direction;
            IsNullable = isNullable;
            SourceVersion = sourceVersion;
            Value = value;
        }

        public OleDbType OleDbType { get; set; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            OleDbType = OleDbType.VarWChar;
            DbType = DbType.String;
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            items.Add(value);
            return value;
        }

        public OleDbParameter Add(string name, OleDbType type)
        {
            return Add(new OleDbParameter(name, type));
        }

        public override int Add(object value)
        {
            items.Add((OleDbParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values) Add(v);
        }

        public new OleDbParameter this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }

        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }
        public override int IndexOf(string name) { return items.FindIndex(p => p.ParameterName == name); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { items.Remove(value as OleDbParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string name) { items.RemoveAt(IndexOf(name)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string name) { return items[IndexOf(name)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string name, DbParameter value) { items[IndexOf(name)] = (OleDbParameter)value; }
    }
}

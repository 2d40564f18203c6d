// Stand-in for the Jet OLE DB provider (System.Data.OleDb) on machines without Jet: the connection
// and its transaction, as thin wrappers over Mono.Data.Sqlite (an ".mdb" file is an SQLite file).
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString = "";
        private SqliteConnection inner;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        // Only Data Source is used; Provider, password and the other Jet keys are ignored. As with Jet,
        // a missing file is not created: Open fails.
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                // Setting ConnectionString on an open connection quietly drops that connection
                // here, where System.Data.OleDb throws InvalidOperationException.
                if (inner != null) inner.Dispose();
                inner = null;
                connectionString = value ?? "";
            }
        }

        public override string Database { get { return ""; } }

        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder b = new DbConnectionStringBuilder();
                b.ConnectionString = connectionString;
                object v;
                string file = b.TryGetValue("Data Source", out v) ? v.ToString() : "";
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                file = file.Replace("|DataDirectory|", dir);
                if (Path.DirectorySeparatorChar != '\\') file = file.Replace('\\', '/');
                return file;
            }
        }

        public override string ServerVersion { get { return Inner.ServerVersion; } }

        public override ConnectionState State
        {
            get { return inner == null ? ConnectionState.Closed : inner.State; }
        }

        internal SqliteConnection Inner
        {
            get
            {
                if (inner == null) inner = new SqliteConnection("Data Source=" + DataSource + ";BinaryGUID=False;FailIfMissing=True");
                return inner;
            }
        }

        public override void Open()
        {
            Inner.Open();
        }

        public override void Close()
        {
            if (inner != null) inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public new OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(this);
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolation level is ignored here and the SQLite connection's default is used,
            // where System.Data.OleDb passes the level to the provider.
            return new OleDbTransaction(this);
        }

        public new OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && inner != null) inner.Dispose();
            inner = null;
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection connection;
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(OleDbConnection connection)
        {
            this.connection = connection;
            Inner = connection.Inner.BeginTransaction();
        }

        public new OleDbConnection Connection { get { return connection; } }

        protected override DbConnection DbConnection { get { return connection; } }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}

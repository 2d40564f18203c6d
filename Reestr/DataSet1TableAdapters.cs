/*
 * Reads and writes the tables and views of DataSet1 through OleDb, with one adapter class per
 * table. Each adapter passes its SQL texts to the base class, which builds one command per text on
 * a connection made lazily from the settings, with one positional parameter per ? mark. Public
 * methods pick a query by its index, bind values in order and run it, opening the connection only
 * for that call when it was closed. Table adapters fill typed tables through a data adapter whose
 * insert, update and delete commands InitAdapter sets on first use. Assigning a new Connection
 * drops every command and the data adapter, so they are rebuilt on it.
 */
#pragma warning disable 1591

namespace Reestr.DataSet1TableAdapters {

    /// <summary>
    ///What every adapter of DataSet1 shares: the connection, made from the reestrnewConnectionString setting
    ///when first used, and the adapter's queries (SQL with ? parameters, values given in order).
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerNonUserCode]
    public abstract class DataSet1AdapterBase : System.ComponentModel.Component {

        /// <summary>
        /// Made on the first read of Connection and kept after that; every command of this adapter
        /// is built on it.
        /// </summary>
        private System.Data.OleDb.OleDbConnection _connection;

        /// <summary>
        /// Holds one command per entry of _queries, at the same index. It is null until first read,
        /// and again after ResetCommands. The index a public method passes to ExecuteBy, FillBy or
        /// GetDataBy is the position of its SQL in the constructor's array, so inserting a query
        /// there shifts every later index.
        /// </summary>
        private System.Data.OleDb.OleDbCommand[] _commandCollection;

        private readonly string[] _queries;

        protected DataSet1AdapterBase(string[] queries) {
            this._queries = queries;
        }

        internal System.Data.OleDb.OleDbConnection Connection {
            get {
                // A null connection, whether at start or after the setter was given null, is
                // replaced by a new one built from the setting. It is not opened here; Run or the
                // data adapter opens it for each call.
                if ((this._connection == null)) {
                    this._connection = new System.Data.OleDb.OleDbConnection();
                    this._connection.ConnectionString = global::Reestr.Properties.Settings.Default.reestrnewConnectionString;
                }
                return this._connection;
            }
            set {
                this._connection = value;
                // Commands keep the connection they were made on, so they are dropped here and
                // rebuilt on the new one at next use. In a table adapter the override also drops
                // the data adapter.
                this.ResetCommands();
            }
        }

        /// <summary>
        ///Drops the commands made on the previous connection; they are made again on the new one when used.
        ///</summary>
        protected virtual void ResetCommands() {
            this._commandCollection = null;
        }

        protected System.Data.OleDb.OleDbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    // The parameter count equals the number of ? marks, because Split('?') returns
                    // one piece more than there are marks. For example, "SELECT * FROM main WHERE
                    // id = ?" splits into 2 pieces, giving 1 parameter; a text without ? gives 0.
                    this._commandCollection = new System.Data.OleDb.OleDbCommand[this._queries.Length];
                    for (int i = 0; (i < this._queries.Length); i = (i + 1)) {
                        // An array of nulls makes parameters that are unnamed and bound to no
                        // column; they get values only by position, in Bind.
                        this._commandCollection[i] = this.Command(this._queries[i], new string[(this._queries[i].Split('?').Length - 1)]);
                    }
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        ///A command on the adapter's connection with a parameter for each ? mark, bound to the given source
        ///columns; a name "Original_X" binds the original value of column X.
        ///</summary>
        protected System.Data.OleDb.OleDbCommand Command(string commandText, params string[] sourceColumns) {
            // Reading Connection here creates the connection if it has not been made yet.
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(commandText, this.Connection);
            foreach (string column in sourceColumns) {
                System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter();
                // A null name leaves the parameter unnamed and bound to no column, as
                // CommandCollection needs.
                if ((column != null)) {
                    parameter.ParameterName = column;
                    // "Original_" has 9 characters, so "Original_id" binds column id with the
                    // row's Original version. This lets a WHERE clause find the row by the value
                    // it had when loaded, even after the key was edited in memory.
                    parameter.SourceColumn = column.StartsWith("Original_") ? column.Substring(9) : column;
                    parameter.SourceVersion = column.StartsWith("Original_") ? System.Data.DataRowVersion.Original : System.Data.DataRowVersion.Current;
                }
                // Parameters are added in sourceColumns order, which must follow the order of the
                // ? marks, since OleDb matches parameters by position and not by name.
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Sets values[i] on parameter i, in order; a null, including a null Nullable boxed to
        /// null, becomes DBNull. Parameters beyond values.Length keep the value they had before.
        /// The same command is returned so the call can be nested.
        /// </summary>
        protected System.Data.OleDb.OleDbCommand Bind(System.Data.OleDb.OleDbCommand command, object[] values) {
            for (int i = 0; (i < values.Length); i = (i + 1)) {
                command.Parameters[i].Value = (values[i] ?? System.DBNull.Value);
            }
            return command;
        }

        protected int Execute(System.Data.OleDb.OleDbCommand command, params object[] values) {
            // The lambda reads the command after Bind has set its values; the boxed int it returns
            // is the number of rows affected.
            return (int)this.Run(this.Bind(command, values), () => command.ExecuteNonQuery());
        }

        protected int ExecuteBy(int query, params object[] values) {
            // query is an index into CommandCollection, and values fill its ? marks in order.
            return this.Execute(this.CommandCollection[query], values);
        }

        protected object ExecuteScalarBy(int query, params object[] values) {
            System.Data.OleDb.OleDbCommand command = this.Bind(this.CommandCollection[query], values);
            // ExecuteScalar returns the first column of the first row, or null when there is no
            // row.
            return this.Run(command, command.ExecuteScalar);
        }

        /// <summary>
        ///Runs the command on its connection, opened for the call when it was closed.
        ///</summary>
        protected object Run(System.Data.OleDb.OleDbCommand command, System.Func<object> execute) {
            // The state is taken before opening so that finally can restore it. A connection the
            // caller already had open is left open, which lets a Run inside another Run, as in
            // SetReportDate, share one open connection.
            System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & System.Data.ConnectionState.Open) != System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            try {
                return execute();
            }
            finally {
                // Only a connection that was Closed before the call is closed again, and this
                // close runs even when execute throws.
                if ((previousConnectionState == System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
        }
    }

    /// <summary>
    ///A table adapter: fills the typed table with its queries (the first fills the whole table) and, where
    ///InitAdapter gives the data adapter its commands, writes the table's changes.
    ///</summary>
    [System.ComponentModel.DataObject(true)]
    [System.Diagnostics.DebuggerNonUserCode]
    public abstract class DataSet1TableAdapterBase<TTable> : DataSet1AdapterBase
            where TTable : System.Data.DataTable, new() {

        /// <summary>
        /// Made on the first read of Adapter; ResetCommands drops it together with its commands.
        /// </summary>
        private System.Data.OleDb.OleDbDataAdapter _adapter;

        private bool _clearBeforeFill;

        protected DataSet1TableAdapterBase(params string[] queries) :
                base(queries) {
            // New adapters clear the table before each FillBy unless this is set to false.
            this.ClearBeforeFill = true;
        }

        protected System.Data.OleDb.OleDbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    // _adapter is assigned before InitAdapter runs, so an override may use either
                    // _adapter or Adapter without recursion.
                    this._adapter = new System.Data.OleDb.OleDbDataAdapter();
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        public bool ClearBeforeFill {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        protected override void ResetCommands() {
            base.ResetCommands();
            // The data adapter's insert, update and delete commands were made on the old
            // connection, so the whole adapter is rebuilt on next use.
            this._adapter = null;
        }

        /// <summary>
        /// Adapters that keep this empty body get a data adapter with no insert, update or delete
        /// commands, so they can only read.
        /// </summary>
        protected virtual void InitAdapter() {
        }

        /// <summary>
        ///INSERT of the columns and, with a key, UPDATE and DELETE of the row with the original key.
        ///</summary>
        protected void InitCommands(string table, string key, params string[] columns) {
            // For InitCommands("ActList", null, "person_id", "Activity", "Area") the INSERT is
            // "INSERT INTO ActList ([person_id], [Activity], [Area]) VALUES (?, ?, ?)", with
            // parameters bound to those three columns; no UPDATE or DELETE is made.
            string[] set = new string[columns.Length];
            string[] marks = new string[columns.Length];
            // One slot more than the columns, for the key's original value, which fills the ? of
            // the WHERE clause after the SET marks.
            string[] updateColumns = new string[(columns.Length + 1)];
            for (int i = 0; (i < columns.Length); i = (i + 1)) {
                set[i] = "[" + columns[i] + "] = ?";
                marks[i] = "?";
                updateColumns[i] = columns[i];
            }
            // The key parameter comes last because its ? is the last mark in the UPDATE text.
            updateColumns[columns.Length] = "Original_" + key;
            // Uses _adapter directly, so this must only be called from InitAdapter, after Adapter
            // has created it. Only the listed columns are inserted; a key not among them, such as
            // id for main, is left for the database to assign.
            this._adapter.InsertCommand = this.Command("INSERT INTO " + table + " ([" + string.Join("], [", columns) + "]) VALUES ("
                        + string.Join(", ", marks) + ")", columns);
            if ((key != null)) {
                // For clsCodeTC this gives "UPDATE clsCodeTC SET [Id] = ?, [Code] = ?,
                // [Description] = ? WHERE [Id] = ?". The first three parameters take current
                // values and the last takes the original Id.
                this._adapter.UpdateCommand = this.Command("UPDATE " + table + " SET " + string.Join(", ", set) + " WHERE [" + key + "] = ?", updateColumns);
                // The DELETE matches the row by the key's original value only.
                this._adapter.DeleteCommand = this.Command("DELETE FROM " + table + " WHERE [" + key + "] = ?", "Original_" + key);
            }
        }

        protected int FillBy(TTable dataTable, int query, params object[] values) {
            // The chosen query becomes the SelectCommand and stays so until the next FillBy or
            // GetDataBy.
            this.Adapter.SelectCommand = this.Bind(this.CommandCollection[query], values);
            if ((this.ClearBeforeFill == true)) {
                // With ClearBeforeFill false, the fetched rows are merged into the rows already in
                // the table.
                dataTable.Clear();
            }
            // Fill returns the number of rows added or refreshed; it opens and closes the
            // connection itself when the connection is closed.
            return this.Adapter.Fill(dataTable);
        }

        protected TTable GetDataBy(int query, params object[] values) {
            this.Adapter.SelectCommand = this.Bind(this.CommandCollection[query], values);
            // A new empty table is made on each call, so ClearBeforeFill has no effect here.
            TTable dataTable = new TTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(TTable dataTable) {
            // Query 0 of every table adapter is the SELECT of the whole table or view.
            return this.FillBy(dataTable, 0);
        }

        [System.ComponentModel.DataObjectMethod(System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual TTable GetData() {
            return this.GetDataBy(0);
        }
    }

    /// <summary>
    ///A dictionary: its rows are replaced by the dictionaries import (DeleteAll, then Update).
    ///</summary>
    [System.Diagnostics.DebuggerNonUserCode]
    public abstract class DictionaryTableAdapter<TTable> : DataSet1TableAdapterBase<TTable>
            where TTable : System.Data.DataTable, new() {

        /// <summary>
        /// The table name is used in the SELECT and DELETE texts here and in the commands
        /// InitAdapter makes.
        /// </summary>
        private readonly string _table;

        /// <summary>
        /// The first name is the key. For example, clsAreaTableAdapter passes "id", "dskArea" and
        /// "Text", so the key is id and all three columns are inserted.
        /// </summary>
        private readonly string[] _columns;

        protected DictionaryTableAdapter(string table, params string[] columns) :
                base("SELECT * FROM " + table, "DELETE FROM " + table) {
            this._table = table;
            this._columns = columns;
        }

        protected override void InitAdapter() {
            // The key is also in the column list, so the INSERT sends the key value from the row
            // rather than letting the database choose it, and the UPDATE may change it.
            this.InitCommands(this._table, this._columns[0], this._columns);
        }

        public virtual int Update(TTable dataTable) {
            // Runs INSERT, UPDATE or DELETE for each row according to its state; after DeleteAll,
            // rows still in the Added state are all inserted.
            return this.Adapter.Update(dataTable);
        }

        public virtual int DeleteAll() {
            // Returns the number of rows deleted.
            return this.ExecuteBy(1);
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class MainViewTableAdapter : DataSet1TableAdapterBase<DataSet1.MainViewDataTable> {

        /// <summary>
        /// Query indexes: 0 is the whole view, 1 the records of exported reports, 2 selects by
        /// ReportId and 3 by id.
        /// </summary>
        public MainViewTableAdapter() :
                base("SELECT * FROM MainView",
                     "SELECT * FROM MainView WHERE ReportId IN (SELECT id FROM ReportLog WHERE ExportDate IS NOT NULL)",
                     "SELECT * FROM MainView WHERE ReportId = ?",
                     "SELECT * FROM MainView WHERE id = ?") {
        }

        public virtual int FillAllReports(DataSet1.MainViewDataTable dataTable) {
            return this.FillBy(dataTable, 1);
        }

        public virtual DataSet1.MainViewDataTable GetDataByReport(object ReportId) {
            // ReportId is taken as object; a null becomes DBNull in Bind.
            return this.GetDataBy(2, ReportId);
        }

        public virtual DataSet1.MainViewDataTable GetDataById(int id) {
            return this.GetDataBy(3, id);
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class mainTableAdapter : DataSet1TableAdapterBase<DataSet1.mainDataTable> {

        // Records of an exported report are not changed by SetReady and MoveToReport.
        private const string NotExported = " AND (ReportId IS NULL OR ReportId NOT IN (SELECT id FROM ReportLog WHERE ExportDate IS NOT NULL))";

        /// <summary>
        /// Query indexes used below: 0 all rows, 1 by report, 2 by id, 3 delete, 4 set ready, 5
        /// move, 6 set deleted and 7 the highest id.
        /// </summary>
        public mainTableAdapter() :
                base("SELECT * FROM main",
                     "SELECT * FROM main WHERE ReportId = ?",
                     "SELECT * FROM main WHERE id = ?",
                     "DELETE FROM main WHERE id = ?",
                     "UPDATE main SET AttReady = ? WHERE id = ?" + NotExported,
                     "UPDATE main SET ReportId = ? WHERE id = ? AND (? = 0 OR AttReady = 0)" + NotExported,
                     "UPDATE main SET IsDeleted = ? WHERE id = ?",
                     "SELECT MAX(id) FROM main") {
        }

        protected override void InitAdapter() {
            // id is the key but not in the column list, so the INSERT leaves it to the database
            // and Update reads it back afterwards.
            this.InitCommands("main", "id", "LastName", "FirstName", "ParentName", "Work", "Job", "CodeAC1", "Level", "Number",
                        "NumIncl", "CodeAC2", "CodeAP", "AttDate", "PeriodDate", "ExtendDate", "AttType", "AttPeriod", "AttReady",
                        "reserve1", "reserve2", "reserve3", "ReportId", "Comment", "TrainNumber", "CodeAP1", "tn", "tc", "tl", "IsDeleted");
        }

        public virtual DataSet1.mainDataTable GetDataByReport(System.Nullable<System.Guid> ReportId) {
            return this.GetDataBy(1, ReportId);
        }

        public virtual int FillById(DataSet1.mainDataTable dataTable, int id) {
            return this.FillBy(dataTable, 2, id);
        }

        /// <summary>
        ///Writes the table's changes; an added record gets the id the database gave it.
        ///</summary>
        public virtual int Update(DataSet1.mainDataTable dataTable) {
            int count = 0;
            // Selecting the Added state yields only rows not yet in the database.
            foreach (DataSet1.mainRow row in dataTable.Select("", "", System.Data.DataViewRowState.Added)) {
                // Each new row is inserted on its own, so the id read next belongs to that row.
                count = (count + this.Adapter.Update(new System.Data.DataRow[] { row }));
                // The largest id in main, read right after this row's insert, is written into the
                // row.
                row.id = System.Convert.ToInt32(this.ExecuteScalarBy(7));
                // The data adapter has already accepted the inserted row, so setting id marks it
                // Modified again. AcceptChanges returns it to Unchanged so the final Update does
                // not send it as an UPDATE.
                row.AcceptChanges();
            }
            // The remaining modified and deleted rows are written here. For example, 2 added rows
            // and 1 modified row return 2 + 1 = 3.
            return (count + this.Adapter.Update(dataTable));
        }

        public virtual int DeleteById(int id) {
            // Removes the row from main outright, unlike SetIsDeleted, which only sets the flag.
            return this.ExecuteBy(3, id);
        }

        public virtual int SetReady(int AttReady, int id) {
            // AttReady is set only where the record is not in an exported report, so the result is
            // 0 for such a record or for an unknown id.
            return this.ExecuteBy(4, AttReady, id);
        }

        /// <summary>
        ///Moves a record to the report (or folder); with checkReady only a record marked ready (AttReady 0).
        ///Returns the number of records moved.
        ///</summary>
        public virtual int MoveToReport(System.Nullable<System.Guid> ReportId, int id, bool checkReady) {
            // checkReady becomes the third ? mark. False gives "0 = 0", which is true for any
            // AttReady; true gives "1 = 0", which is false, so AttReady = 0 must hold. A null
            // ReportId is sent as DBNull and sets ReportId to NULL.
            return this.ExecuteBy(5, ReportId, id, (checkReady ? 1 : 0));
        }

        public virtual int SetIsDeleted(int IsDeleted, int id) {
            // This query has no NotExported condition, so it also marks records of exported
            // reports, which MainView then shows with AttReady 3.
            return this.ExecuteBy(6, IsDeleted, id);
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class ReportLogTableAdapter : DataSet1TableAdapterBase<DataSet1.ReportLogDataTable> {

        /// <summary>
        /// Query indexes: 0 all rows, 1 reports not yet exported ordered by date then caption, 2
        /// counts of main per level for one report, 3 export marking, 4 cancel, 5 rename and 6
        /// delete.
        /// </summary>
        public ReportLogTableAdapter() :
                base("SELECT * FROM ReportLog",
                     "SELECT * FROM ReportLog WHERE ExportDate IS NULL ORDER BY ReportDate, Caption",
                     "SELECT [Level], COUNT(*) FROM main WHERE ReportId = ? GROUP BY [Level]",
                     "UPDATE ReportLog SET ExportDate = ?, Level1Cnt = ?, Level2Cnt = ?, Level3Cnt = ?, Level4Cnt = ?, Cnt = ? WHERE id = ?",
                     "UPDATE ReportLog SET ExportDate = NULL WHERE id = ?",
                     "UPDATE ReportLog SET Caption = ? WHERE id = ?",
                     "DELETE FROM ReportLog WHERE id = ?") {
        }

        protected override void InitAdapter() {
            // The key id is also a column, so the INSERT sends the row's Guid id and the database
            // assigns nothing.
            this.InitCommands("ReportLog", "id", "id", "ExportDate", "ReportDate", "Level1Cnt", "Level2Cnt", "Level3Cnt", "Level4Cnt",
                        "Cnt", "Caption", "AC");
        }

        public virtual DataSet1.ReportLogDataTable GetDataNewReports() {
            return this.GetDataBy(1);
        }

        public virtual int Update(DataSet1.ReportLogDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Insert(System.Guid id, System.Nullable<System.DateTime> ExportDate, System.Nullable<System.DateTime> ReportDate,
                    System.Nullable<int> Level1Cnt, System.Nullable<int> Level2Cnt, System.Nullable<int> Level3Cnt, System.Nullable<int> Level4Cnt,
                    System.Nullable<int> Cnt, string Caption, System.Nullable<int> AC) {
            // Values go to the InsertCommand parameters by position, which follows the column
            // order given in InitAdapter, so the arguments must stay in that order. Reading
            // Adapter here builds the data adapter first if needed.
            return this.Execute(this.Adapter.InsertCommand, id, ExportDate, ReportDate, Level1Cnt, Level2Cnt, Level3Cnt, Level4Cnt,
                        Cnt, Caption, AC);
        }

        /// <summary>
        ///Marks the report exported on the date and stores its counts of records: all (Cnt) and per level.
        ///</summary>
        public virtual int SetReportDate(System.DateTime ExportDate, System.Guid id) {
            // counts[0] is the total, and counts[1] to counts[4] are the totals for levels 1 to 4.
            int[] counts = new int[5];
            // The grouping query takes the report id as its only parameter.
            System.Data.OleDb.OleDbCommand command = this.Bind(this.CommandCollection[2], new object[] { id });
            // The read and the update run inside one Run, so the connection is opened once; the
            // inner ExecuteBy finds it open and leaves it open.
            return (int)this.Run(command, () => {
                using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader()) {
                    while (reader.Read()) {
                        // A NULL level becomes 0, which the range check below leaves out of every
                        // level, though it still counts in the total.
                        int level = reader.IsDBNull(0) ? 0 : System.Convert.ToInt32(reader.GetValue(0));
                        int count = System.Convert.ToInt32(reader.GetValue(1));
                        counts[0] = (counts[0] + count);
                        // Rows (1, 5), (3, 2) and (NULL, 1) give counts {8, 5, 0, 2, 0}: Cnt 8,
                        // Level1Cnt 5, Level2Cnt 0, Level3Cnt 2 and Level4Cnt 0. A report with no
                        // records stores zeros everywhere.
                        if (((level >= 1) && (level <= 4))) {
                            counts[level] = (counts[level] + count);
                        }
                    }
                }
                // The using block has already disposed the reader before this update runs on the
                // same connection. The result is the number of ReportLog rows updated, which is 0
                // for an unknown id.
                return this.ExecuteBy(3, ExportDate, counts[1], counts[2], counts[3], counts[4], counts[0], id);
            });
        }

        public virtual int CancelReport(System.Guid id) {
            // Clearing ExportDate puts the report back among those GetDataNewReports reads, and
            // through NotExported lets its records be changed again.
            return this.ExecuteBy(4, id);
        }

        public virtual int Rename(string Caption, System.Guid id) {
            return this.ExecuteBy(5, Caption, id);
        }

        public virtual int DeleteById(System.Guid id) {
            return this.ExecuteBy(6, id);
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class FoldersTableAdapter : DataSet1TableAdapterBase<DataSet1.FoldersDataTable> {

        public FoldersTableAdapter() :
                base("SELECT * FROM Folders") {
        }

        protected override void InitAdapter() {
            // Built by hand instead of with InitCommands because the UPDATE and DELETE match on
            // both the original id and the original caption.
            this.Adapter.InsertCommand = this.Command("INSERT INTO Folders (id, caption) VALUES (?, ?)", "id", "caption");
            // The three parameters follow the three ? marks: new caption, original id, original
            // caption. A row whose stored caption no longer equals the original is left unchanged.
            this.Adapter.UpdateCommand = this.Command("UPDATE Folders SET caption = ? WHERE id = ? AND caption = ?", "caption", "Original_id", "Original_caption");
            this.Adapter.DeleteCommand = this.Command("DELETE FROM Folders WHERE id = ? AND caption = ?", "Original_id", "Original_caption");
        }

        public virtual int Update(DataSet1.FoldersDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Insert(System.Guid id, string caption) {
            // Uses the data adapter's InsertCommand, so reading Adapter builds it first if needed.
            return this.Execute(this.Adapter.InsertCommand, id, caption);
        }

        public virtual int Update(string caption, System.Guid Original_id, string Original_caption) {
            // Returns 0 when no row has both the original id and the original caption.
            return this.Execute(this.Adapter.UpdateCommand, caption, Original_id, Original_caption);
        }

        public virtual int Delete(System.Guid Original_id, string Original_caption) {
            return this.Execute(this.Adapter.DeleteCommand, Original_id, Original_caption);
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class ActListTableAdapter : DataSet1TableAdapterBase<DataSet1.ActListDataTable> {

        /// <summary>
        /// Query indexes: 0 all rows, 1 rows of a person, 2 deletes the rows of a person.
        /// </summary>
        public ActListTableAdapter() :
                base("SELECT * FROM ActList",
                     "SELECT * FROM ActList WHERE person_id = ?",
                     "DELETE FROM ActList WHERE person_id = ?") {
        }

        protected override void InitAdapter() {
            // With a null key only the INSERT is made; the rows of a person are removed with
            // DeleteByPerson, not through Update.
            this.InitCommands("ActList", null, "person_id", "Activity", "Area");
        }

        public virtual int FillByPerson(DataSet1.ActListDataTable dataTable, int person_id) {
            return this.FillBy(dataTable, 1, person_id);
        }

        public virtual int Update(DataSet1.ActListDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        public virtual int DeleteByPerson(int person_id) {
            // Returns the number of rows removed.
            return this.ExecuteBy(2, person_id);
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class CommentListTableAdapter : DataSet1TableAdapterBase<DataSet1.CommentListDataTable> {

        public CommentListTableAdapter() :
                base("SELECT * FROM CommentList",
                     "SELECT * FROM CommentList WHERE person_id = ?",
                     "DELETE FROM CommentList WHERE person_id = ?") {
        }

        protected override void InitAdapter() {
            // As with ActList, only an INSERT of person_id and Cmnt is made.
            this.InitCommands("CommentList", null, "person_id", "Cmnt");
        }

        public virtual int FillByPerson(DataSet1.CommentListDataTable dataTable, int person_id) {
            return this.FillBy(dataTable, 1, person_id);
        }

        public virtual int Update(DataSet1.CommentListDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        public virtual int DeleteByPerson(int person_id) {
            return this.ExecuteBy(2, person_id);
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class ConfigTableAdapter : DataSet1TableAdapterBase<DataSet1.ConfigDataTable> {

        /// <summary>
        /// Keeps the empty InitAdapter, as do the report and statistics adapters below, so it only
        /// fills from its one SELECT.
        /// </summary>
        public ConfigTableAdapter() :
                base("SELECT * FROM Config") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class reportListSQLTableAdapter : DataSet1TableAdapterBase<DataSet1.reportListSQLDataTable> {

        public reportListSQLTableAdapter() :
                base("SELECT * FROM reportListSQL") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class rptActTableAdapter : DataSet1TableAdapterBase<DataSet1.rptActDataTable> {

        public rptActTableAdapter() :
                base("SELECT * FROM rptAct") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class rptCommentTableAdapter : DataSet1TableAdapterBase<DataSet1.rptCommentDataTable> {

        public rptCommentTableAdapter() :
                base("SELECT * FROM rptComment") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class statAttTypeTableAdapter : DataSet1TableAdapterBase<DataSet1.statAttTypeDataTable> {

        public statAttTypeTableAdapter() :
                base("SELECT * FROM statAttType") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class statLevelCntTableAdapter : DataSet1TableAdapterBase<DataSet1.statLevelCntDataTable> {

        public statLevelCntTableAdapter() :
                base("SELECT * FROM statLevelCnt") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class statAttTypeReportedTableAdapter : DataSet1TableAdapterBase<DataSet1.statAttTypeReportedDataTable> {

        public statAttTypeReportedTableAdapter() :
                base("SELECT * FROM statAttTypeReported") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class statLevelCntReportedTableAdapter : DataSet1TableAdapterBase<DataSet1.statLevelCntReportedDataTable> {

        public statLevelCntReportedTableAdapter() :
                base("SELECT * FROM statLevelCntReported") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsActivityTableAdapter : DictionaryTableAdapter<DataSet1.clsActivityDataTable> {

        /// <summary>
        /// The first name is the key; the names go into the SQL as given.
        /// </summary>
        public clsActivityTableAdapter() :
                base("clsActivity", "id", "dskActivity", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsActivityITableAdapter : DictionaryTableAdapter<DataSet1.clsActivityIDataTable> {

        public clsActivityITableAdapter() :
                base("clsActivityI", "id", "dskActivityI", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsActivityIITableAdapter : DictionaryTableAdapter<DataSet1.clsActivityIIDataTable> {

        public clsActivityIITableAdapter() :
                base("clsActivityII", "id", "dskActivityII", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsAreaTableAdapter : DictionaryTableAdapter<DataSet1.clsAreaDataTable> {

        public clsAreaTableAdapter() :
                base("clsArea", "id", "dskArea", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsAttTypeTableAdapter : DictionaryTableAdapter<DataSet1.clsAttTypeDataTable> {

        public clsAttTypeTableAdapter() :
                base("clsAttType", "id", "dskAttType", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsCodeACTableAdapter : DictionaryTableAdapter<DataSet1.clsCodeACDataTable> {

        public clsCodeACTableAdapter() :
                base("clsCodeAC", "id", "dskCodeAC", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsCodeAPTableAdapter : DictionaryTableAdapter<DataSet1.clsCodeAPDataTable> {

        public clsCodeAPTableAdapter() :
                base("clsCodeAP", "id", "dskCodeAP", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsCodeTCTableAdapter : DictionaryTableAdapter<DataSet1.clsCodeTCDataTable> {

        /// <summary>
        /// Here the key is Id and the other columns are Code and Description, so the SQL uses those
        /// names.
        /// </summary>
        public clsCodeTCTableAdapter() :
                base("clsCodeTC", "Id", "Code", "Description") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsCommentTableAdapter : DictionaryTableAdapter<DataSet1.clsCommentDataTable> {

        public clsCommentTableAdapter() :
                base("clsComment", "id", "dskComment", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsJobTableAdapter : DictionaryTableAdapter<DataSet1.clsJobDataTable> {

        public clsJobTableAdapter() :
                base("clsJob", "id", "dskJob", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsLevelTableAdapter : DictionaryTableAdapter<DataSet1.clsLevelDataTable> {

        public clsLevelTableAdapter() :
                base("clsLevel", "id", "dskLevel", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsNumInclTableAdapter : DictionaryTableAdapter<DataSet1.clsNumInclDataTable> {

        public clsNumInclTableAdapter() :
                base("clsNumIncl", "id", "dskNumIncl", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsReadyTableAdapter : DictionaryTableAdapter<DataSet1.clsReadyDataTable> {

        public clsReadyTableAdapter() :
                base("clsReady", "id", "dskReady", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsReadyForEditTableAdapter : DictionaryTableAdapter<DataSet1.clsReadyForEditDataTable> {

        public clsReadyForEditTableAdapter() :
                base("clsReadyForEdit", "id", "dskReadyForEdit", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsRes1TableAdapter : DictionaryTableAdapter<DataSet1.clsRes1DataTable> {

        public clsRes1TableAdapter() :
                base("clsRes1", "id", "dskRes1", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsRes2TableAdapter : DictionaryTableAdapter<DataSet1.clsRes2DataTable> {

        public clsRes2TableAdapter() :
                base("clsRes2", "id", "dskRes2", "Text") {
        }
    }

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    public partial class clsRes3TableAdapter : DictionaryTableAdapter<DataSet1.clsRes3DataTable> {

        public clsRes3TableAdapter() :
                base("clsRes3", "id", "dskRes3", "Text") {
        }
    }

    /// <summary>
    ///Commands that bring an older database up to date: the IsDeleted column of main and the MainView view.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Diagnostics.DebuggerNonUserCode]
    public partial class QueriesTableAdapter : DataSet1AdapterBase {

        /// <summary>
        /// Query indexes: 0 probes for IsDeleted, 1 adds it, 2 drops the view and 3 creates it.
        /// None of these has a ? mark, so no command takes parameters.
        /// </summary>
        public QueriesTableAdapter() :
                base(new string[] {
                    "SELECT COUNT(IsDeleted) FROM main",
                    "ALTER TABLE main ADD COLUMN IsDeleted INT",
                    "DROP VIEW MainView",
                    "CREATE VIEW MainView AS\n"
                    + "SELECT main.id, main.LastName, main.FirstName, main.ParentName, main.Work, main.Job, main.CodeAC1,\n"
                    + "    main.Level, main.Number, main.NumIncl, main.CodeAC2, main.CodeAP, main.AttDate, main.PeriodDate,\n"
                    + "    main.ExtendDate, main.AttType, main.AttPeriod, main.reserve1, main.reserve2, main.reserve3,\n"
                    + "    clsAttType.dskAttType, ac2.dskCodeAC AS dskCodeAC2, clsLevel.dskLevel, clsCodeAP.dskCodeAP,\n"
                    + "    clsNumIncl.dskNumIncl, clsCodeAC.dskCodeAC, main.ReportId,\n"
                    + "    CAST(CASE WHEN ReportLog.ExportDate IS NOT NULL AND main.IsDeleted = 1 THEN 3\n"
                    + "        WHEN ReportLog.ExportDate IS NOT NULL THEN 2 ELSE main.AttReady END AS INT) AS AttReady,\n"
                    + "    main.Comment, main.TrainNumber, main.CodeAP1, main.tn, main.tc, main.tl, clsReady.dskReady\n"
                    + "FROM main\n"
                    + "    LEFT JOIN ReportLog ON ReportLog.id = main.ReportId\n"
                    + "    LEFT JOIN clsAttType ON clsAttType.id = main.AttType\n"
                    + "    LEFT JOIN clsCodeAC ac2 ON ac2.id = main.CodeAC2\n"
                    + "    LEFT JOIN clsLevel ON clsLevel.id = main.Level\n"
                    + "    LEFT JOIN clsCodeAP ON clsCodeAP.id = main.CodeAP\n"
                    + "    LEFT JOIN clsNumIncl ON clsNumIncl.id = main.NumIncl\n"
                    + "    LEFT JOIN clsCodeAC ON clsCodeAC.id = main.CodeAC1\n"
                    + "    LEFT JOIN clsReady ON clsReady.id = CASE WHEN ReportLog.ExportDate IS NOT NULL AND main.IsDeleted = 1 THEN 3\n"
                    + "        WHEN ReportLog.ExportDate IS NOT NULL THEN 2 ELSE main.AttReady END"}) {
        }

        /// <summary>
        ///Fails when main has no IsDeleted column.
        ///</summary>
        public virtual object ExistsIsDeleted() {
            // COUNT over the column returns a number when the column exists; otherwise the call
            // throws, so a caller learns of the column by whether it throws.
            return this.ExecuteScalarBy(0);
        }

        public virtual int AlterMain() {
            // Adds IsDeleted as an INT column to main.
            return this.ExecuteBy(1);
        }

        public virtual int DropMainView() {
            return this.ExecuteBy(2);
        }

        public virtual int UpdateMainView() {
            // Creates the view under the name DropMainView removes, so on a database that has the
            // view they run in that order. Its AttReady is 3 for a deleted record of an exported
            // report, 2 for any other record of an exported report, and otherwise main.AttReady;
            // for example, a set ExportDate with IsDeleted 0 gives 2. clsReady is joined on the
            // same CASE, so dskReady describes that value.
            return this.ExecuteBy(3);
        }
    }

    /// <summary>
    ///The adapters of the tables that can be written, as the designer sets them.
    ///</summary>
    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Diagnostics.DebuggerNonUserCode]
    public partial class TableAdapterManager : System.ComponentModel.Component {

        public UpdateOrderOption UpdateOrder { get; set; }

        public bool BackupDataSetBeforeUpdate { get; set; }

        /// <summary>
        /// Each adapter property is set from outside and stays null until assigned.
        /// </summary>
        public ActListTableAdapter ActListTableAdapter { get; set; }

        public CommentListTableAdapter CommentListTableAdapter { get; set; }

        public ConfigTableAdapter ConfigTableAdapter { get; set; }

        public FoldersTableAdapter FoldersTableAdapter { get; set; }

        public mainTableAdapter mainTableAdapter { get; set; }

        public ReportLogTableAdapter ReportLogTableAdapter { get; set; }

        public clsActivityTableAdapter clsActivityTableAdapter { get; set; }

        public clsAreaTableAdapter clsAreaTableAdapter { get; set; }

        public clsAttTypeTableAdapter clsAttTypeTableAdapter { get; set; }

        public clsCodeACTableAdapter clsCodeACTableAdapter { get; set; }

        public clsCodeAPTableAdapter clsCodeAPTableAdapter { get; set; }

        public clsCodeTCTableAdapter clsCodeTCTableAdapter { get; set; }

        public clsCommentTableAdapter clsCommentTableAdapter { get; set; }

        public clsJobTableAdapter clsJobTableAdapter { get; set; }

        public clsLevelTableAdapter clsLevelTableAdapter { get; set; }

        public clsNumInclTableAdapter clsNumInclTableAdapter { get; set; }

        public clsReadyForEditTableAdapter clsReadyForEditTableAdapter { get; set; }

        public clsReadyTableAdapter clsReadyTableAdapter { get; set; }

        public clsRes1TableAdapter clsRes1TableAdapter { get; set; }

        public clsRes2TableAdapter clsRes2TableAdapter { get; set; }

        public clsRes3TableAdapter clsRes3TableAdapter { get; set; }

        /// <summary>
        ///Update Order Option
        ///</summary>
        public enum UpdateOrderOption {

            InsertUpdateDelete = 0,

            UpdateInsertDelete = 1,
        }
    }
}

#pragma warning restore 1591

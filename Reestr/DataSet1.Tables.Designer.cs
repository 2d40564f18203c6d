#pragma warning disable 1591

namespace Reestr {

    [System.ComponentModel.DesignerCategory("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlRoot("DataSet1")]
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DataSet1 : System.Data.DataSet {

        private ActListDataTable tableActList;

        private CommentListDataTable tableCommentList;

        private ConfigDataTable tableConfig;

        private FoldersDataTable tableFolders;

        private MainViewDataTable tableMainView;

        private MisedNumbersTableDataTable tableMisedNumbersTable;

        private ReportLogDataTable tableReportLog;

        private clsActivityIIDataTable tableclsActivityII;

        private clsActivityIDataTable tableclsActivityI;

        private clsActivityDataTable tableclsActivity;

        private clsAreaDataTable tableclsArea;

        private clsAttTypeDataTable tableclsAttType;

        private clsCodeACDataTable tableclsCodeAC;

        private clsCodeAPDataTable tableclsCodeAP;

        private clsCodeTCDataTable tableclsCodeTC;

        private clsCommentDataTable tableclsComment;

        private clsJobDataTable tableclsJob;

        private clsLevelDataTable tableclsLevel;

        private clsNumInclDataTable tableclsNumIncl;

        private clsReadyForEditDataTable tableclsReadyForEdit;

        private clsReadyDataTable tableclsReady;

        private clsRes1DataTable tableclsRes1;

        private clsRes2DataTable tableclsRes2;

        private clsRes3DataTable tableclsRes3;

        private dtReportHeaderDataTable tabledtReportHeader;

        private mainDataTable tablemain;

        private reportListSQLDataTable tablereportListSQL;

        private rptActDataTable tablerptAct;

        private rptCommentDataTable tablerptComment;

        private statAttTypeReportedDataTable tablestatAttTypeReported;

        private statAttTypeDataTable tablestatAttType;

        private statLevelCntReportedDataTable tablestatLevelCntReported;

        private statLevelCntDataTable tablestatLevelCnt;

        public DataSet1() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.ComponentModel.Browsable(false)]
        public ActListDataTable ActList {
            get { return this.tableActList; }
        }

        [System.ComponentModel.Browsable(false)]
        public CommentListDataTable CommentList {
            get { return this.tableCommentList; }
        }

        [System.ComponentModel.Browsable(false)]
        public ConfigDataTable Config {
            get { return this.tableConfig; }
        }

        [System.ComponentModel.Browsable(false)]
        public FoldersDataTable Folders {
            get { return this.tableFolders; }
        }

        [System.ComponentModel.Browsable(false)]
        public MainViewDataTable MainView {
            get { return this.tableMainView; }
        }

        [System.ComponentModel.Browsable(false)]
        public MisedNumbersTableDataTable MisedNumbersTable {
            get { return this.tableMisedNumbersTable; }
        }

        [System.ComponentModel.Browsable(false)]
        public ReportLogDataTable ReportLog {
            get { return this.tableReportLog; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsActivityIIDataTable clsActivityII {
            get { return this.tableclsActivityII; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsActivityIDataTable clsActivityI {
            get { return this.tableclsActivityI; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsActivityDataTable clsActivity {
            get { return this.tableclsActivity; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsAreaDataTable clsArea {
            get { return this.tableclsArea; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsAttTypeDataTable clsAttType {
            get { return this.tableclsAttType; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsCodeACDataTable clsCodeAC {
            get { return this.tableclsCodeAC; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsCodeAPDataTable clsCodeAP {
            get { return this.tableclsCodeAP; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsCodeTCDataTable clsCodeTC {
            get { return this.tableclsCodeTC; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsCommentDataTable clsComment {
            get { return this.tableclsComment; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsJobDataTable clsJob {
            get { return this.tableclsJob; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsLevelDataTable clsLevel {
            get { return this.tableclsLevel; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsNumInclDataTable clsNumIncl {
            get { return this.tableclsNumIncl; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsReadyForEditDataTable clsReadyForEdit {
            get { return this.tableclsReadyForEdit; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsReadyDataTable clsReady {
            get { return this.tableclsReady; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsRes1DataTable clsRes1 {
            get { return this.tableclsRes1; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsRes2DataTable clsRes2 {
            get { return this.tableclsRes2; }
        }

        [System.ComponentModel.Browsable(false)]
        public clsRes3DataTable clsRes3 {
            get { return this.tableclsRes3; }
        }

        [System.ComponentModel.Browsable(false)]
        public dtReportHeaderDataTable dtReportHeader {
            get { return this.tabledtReportHeader; }
        }

        [System.ComponentModel.Browsable(false)]
        public mainDataTable main {
            get { return this.tablemain; }
        }

        [System.ComponentModel.Browsable(false)]
        public reportListSQLDataTable reportListSQL {
            get { return this.tablereportListSQL; }
        }

        [System.ComponentModel.Browsable(false)]
        public rptActDataTable rptAct {
            get { return this.tablerptAct; }
        }

        [System.ComponentModel.Browsable(false)]
        public rptCommentDataTable rptComment {
            get { return this.tablerptComment; }
        }

        [System.ComponentModel.Browsable(false)]
        public statAttTypeReportedDataTable statAttTypeReported {
            get { return this.tablestatAttTypeReported; }
        }

        [System.ComponentModel.Browsable(false)]
        public statAttTypeDataTable statAttType {
            get { return this.tablestatAttType; }
        }

        [System.ComponentModel.Browsable(false)]
        public statLevelCntReportedDataTable statLevelCntReported {
            get { return this.tablestatLevelCntReported; }
        }

        [System.ComponentModel.Browsable(false)]
        public statLevelCntDataTable statLevelCnt {
            get { return this.tablestatLevelCnt; }
        }

        public override System.Data.DataSet Clone() {
            DataSet1 cln = ((DataSet1)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        protected override bool ShouldSerializeTables() {
            return false;
        }

        protected override bool ShouldSerializeRelations() {
            return false;
        }

        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }

        internal void InitVars() {
            this.tableActList = ((ActListDataTable)(base.Tables["ActList"]));
            this.tableCommentList = ((CommentListDataTable)(base.Tables["CommentList"]));
            this.tableConfig = ((ConfigDataTable)(base.Tables["Config"]));
            this.tableFolders = ((FoldersDataTable)(base.Tables["Folders"]));
            this.tableMainView = ((MainViewDataTable)(base.Tables["MainView"]));
            this.tableMisedNumbersTable = ((MisedNumbersTableDataTable)(base.Tables["MisedNumbersTable"]));
            this.tableReportLog = ((ReportLogDataTable)(base.Tables["ReportLog"]));
            this.tableclsActivityII = ((clsActivityIIDataTable)(base.Tables["clsActivityII"]));
            this.tableclsActivityI = ((clsActivityIDataTable)(base.Tables["clsActivityI"]));
            this.tableclsActivity = ((clsActivityDataTable)(base.Tables["clsActivity"]));
            this.tableclsArea = ((clsAreaDataTable)(base.Tables["clsArea"]));
            this.tableclsAttType = ((clsAttTypeDataTable)(base.Tables["clsAttType"]));
            this.tableclsCodeAC = ((clsCodeACDataTable)(base.Tables["clsCodeAC"]));
            this.tableclsCodeAP = ((clsCodeAPDataTable)(base.Tables["clsCodeAP"]));
            this.tableclsCodeTC = ((clsCodeTCDataTable)(base.Tables["clsCodeTC"]));
            this.tableclsComment = ((clsCommentDataTable)(base.Tables["clsComment"]));
            this.tableclsJob = ((clsJobDataTable)(base.Tables["clsJob"]));
            this.tableclsLevel = ((clsLevelDataTable)(base.Tables["clsLevel"]));
            this.tableclsNumIncl = ((clsNumInclDataTable)(base.Tables["clsNumIncl"]));
            this.tableclsReadyForEdit = ((clsReadyForEditDataTable)(base.Tables["clsReadyForEdit"]));
            this.tableclsReady = ((clsReadyDataTable)(base.Tables["clsReady"]));
            if ((this.tableclsReady != null)) {
                this.tableclsReady.InitVars();
            }
            this.tableclsRes1 = ((clsRes1DataTable)(base.Tables["clsRes1"]));
            if ((this.tableclsRes1 != null)) {
                this.tableclsRes1.InitVars();
            }
            this.tableclsRes2 = ((clsRes2DataTable)(base.Tables["clsRes2"]));
            this.tableclsRes3 = ((clsRes3DataTable)(base.Tables["clsRes3"]));
            this.tabledtReportHeader = ((dtReportHeaderDataTable)(base.Tables["dtReportHeader"]));
            this.tablemain = ((mainDataTable)(base.Tables["main"]));
            this.tablereportListSQL = ((reportListSQLDataTable)(base.Tables["reportListSQL"]));
            this.tablerptAct = ((rptActDataTable)(base.Tables["rptAct"]));
            this.tablerptComment = ((rptCommentDataTable)(base.Tables["rptComment"]));
            this.tablestatAttTypeReported = ((statAttTypeReportedDataTable)(base.Tables["statAttTypeReported"]));
            this.tablestatAttType = ((statAttTypeDataTable)(base.Tables["statAttType"]));
            this.tablestatLevelCntReported = ((statLevelCntReportedDataTable)(base.Tables["statLevelCntReported"]));
            this.tablestatLevelCnt = ((statLevelCntDataTable)(base.Tables["statLevelCnt"]));
        }

        private void InitClass() {
            this.DataSetName = "DataSet1";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSet1.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableActList = new ActListDataTable();
            base.Tables.Add(this.tableActList);
            this.tableCommentList = new CommentListDataTable();
            base.Tables.Add(this.tableCommentList);
            this.tableConfig = new ConfigDataTable();
            base.Tables.Add(this.tableConfig);
            this.tableFolders = new FoldersDataTable();
            base.Tables.Add(this.tableFolders);
            this.tableMainView = new MainViewDataTable();
            base.Tables.Add(this.tableMainView);
            this.tableMisedNumbersTable = new MisedNumbersTableDataTable();
            base.Tables.Add(this.tableMisedNumbersTable);
            this.tableReportLog = new ReportLogDataTable();
            base.Tables.Add(this.tableReportLog);
            this.tableclsActivityII = new clsActivityIIDataTable();
            base.Tables.Add(this.tableclsActivityII);
            this.tableclsActivityI = new clsActivityIDataTable();
            base.Tables.Add(this.tableclsActivityI);
            this.tableclsActivity = new clsActivityDataTable();
            base.Tables.Add(this.tableclsActivity);
            this.tableclsArea = new clsAreaDataTable();
            base.Tables.Add(this.tableclsArea);
            this.tableclsAttType = new clsAttTypeDataTable();
            base.Tables.Add(this.tableclsAttType);
            this.tableclsCodeAC = new clsCodeACDataTable();
            base.Tables.Add(this.tableclsCodeAC);
            this.tableclsCodeAP = new clsCodeAPDataTable();
            base.Tables.Add(this.tableclsCodeAP);
            this.tableclsCodeTC = new clsCodeTCDataTable();
            base.Tables.Add(this.tableclsCodeTC);
            this.tableclsComment = new clsCommentDataTable();
            base.Tables.Add(this.tableclsComment);
            this.tableclsJob = new clsJobDataTable();
            base.Tables.Add(this.tableclsJob);
            this.tableclsLevel = new clsLevelDataTable();
            base.Tables.Add(this.tableclsLevel);
            this.tableclsNumIncl = new clsNumInclDataTable();
            base.Tables.Add(this.tableclsNumIncl);
            this.tableclsReadyForEdit = new clsReadyForEditDataTable();
            base.Tables.Add(this.tableclsReadyForEdit);
            this.tableclsReady = new clsReadyDataTable();
            base.Tables.Add(this.tableclsReady);
            this.tableclsRes1 = new clsRes1DataTable();
            base.Tables.Add(this.tableclsRes1);
            this.tableclsRes2 = new clsRes2DataTable();
            base.Tables.Add(this.tableclsRes2);
            this.tableclsRes3 = new clsRes3DataTable();
            base.Tables.Add(this.tableclsRes3);
            this.tabledtReportHeader = new dtReportHeaderDataTable();
            base.Tables.Add(this.tabledtReportHeader);
            this.tablemain = new mainDataTable();
            base.Tables.Add(this.tablemain);
            this.tablereportListSQL = new reportListSQLDataTable();
            base.Tables.Add(this.tablereportListSQL);
            this.tablerptAct = new rptActDataTable();
            base.Tables.Add(this.tablerptAct);
            this.tablerptComment = new rptCommentDataTable();
            base.Tables.Add(this.tablerptComment);
            this.tablestatAttTypeReported = new statAttTypeReportedDataTable();
            base.Tables.Add(this.tablestatAttTypeReported);
            this.tablestatAttType = new statAttTypeDataTable();
            base.Tables.Add(this.tablestatAttType);
            this.tablestatLevelCntReported = new statLevelCntReportedDataTable();
            base.Tables.Add(this.tablestatLevelCntReported);
            this.tablestatLevelCnt = new statLevelCntDataTable();
            base.Tables.Add(this.tablestatLevelCnt);
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ActListDataTable : System.Data.DataTable {

            public ActListDataTable() {
                this.TableName = "ActList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn person_idColumn {
                get { return this.Columns["person_id"]; }
            }

            public System.Data.DataColumn ActivityColumn {
                get { return this.Columns["Activity"]; }
            }

            public System.Data.DataColumn AreaColumn {
                get { return this.Columns["Area"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.ActListRow this[int index] {
                get { return ((DataSet1.ActListRow)(this.Rows[index])); }
            }

            public void AddActListRow(DataSet1.ActListRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.ActListRow AddActListRow(int person_id, int Activity, int Area) {
                DataSet1.ActListRow rowActListRow = ((DataSet1.ActListRow)(this.NewRow()));
                rowActListRow.ItemArray = new object[] { person_id, Activity, Area };
                this.Rows.Add(rowActListRow);
                return rowActListRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.ActListDataTable();
            }

            private void InitClass() {
                this.Columns.Add("person_id", typeof(int));
                this.Columns.Add("Activity", typeof(int));
                this.Columns.Add("Area", typeof(int));
            }

            public DataSet1.ActListRow NewActListRow() {
                return ((DataSet1.ActListRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.ActListRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.ActListRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class CommentListDataTable : System.Data.DataTable {

            public CommentListDataTable() {
                this.TableName = "CommentList";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn person_idColumn {
                get { return this.Columns["person_id"]; }
            }

            public System.Data.DataColumn CmntColumn {
                get { return this.Columns["Cmnt"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.CommentListRow this[int index] {
                get { return ((DataSet1.CommentListRow)(this.Rows[index])); }
            }

            public void AddCommentListRow(DataSet1.CommentListRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.CommentListRow AddCommentListRow(int person_id, int Cmnt) {
                DataSet1.CommentListRow rowCommentListRow = ((DataSet1.CommentListRow)(this.NewRow()));
                rowCommentListRow.ItemArray = new object[] { person_id, Cmnt };
                this.Rows.Add(rowCommentListRow);
                return rowCommentListRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.CommentListDataTable();
            }

            private void InitClass() {
                this.Columns.Add("person_id", typeof(int));
                this.Columns.Add("Cmnt", typeof(int));
            }

            public DataSet1.CommentListRow NewCommentListRow() {
                return ((DataSet1.CommentListRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.CommentListRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.CommentListRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ConfigDataTable : System.Data.DataTable {

            public ConfigDataTable() {
                this.TableName = "Config";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn NameColumn {
                get { return this.Columns["Name"]; }
            }

            public System.Data.DataColumn ValueColumn {
                get { return this.Columns["Value"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.ConfigRow this[int index] {
                get { return ((DataSet1.ConfigRow)(this.Rows[index])); }
            }

            public void AddConfigRow(DataSet1.ConfigRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.ConfigRow AddConfigRow(string Name, string Value) {
                DataSet1.ConfigRow rowConfigRow = ((DataSet1.ConfigRow)(this.NewRow()));
                rowConfigRow.ItemArray = new object[] { Name, Value };
                this.Rows.Add(rowConfigRow);
                return rowConfigRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.ConfigDataTable();
            }

            private void InitClass() {
                this.Columns.Add("Name", typeof(string));
                this.Columns.Add("Value", typeof(string));
            }

            public DataSet1.ConfigRow NewConfigRow() {
                return ((DataSet1.ConfigRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.ConfigRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.ConfigRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FoldersDataTable : System.Data.DataTable {

            public FoldersDataTable() {
                this.TableName = "Folders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn captionColumn {
                get { return this.Columns["caption"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.FoldersRow this[int index] {
                get { return ((DataSet1.FoldersRow)(this.Rows[index])); }
            }

            public void AddFoldersRow(DataSet1.FoldersRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.FoldersRow AddFoldersRow(System.Guid id, string caption) {
                DataSet1.FoldersRow rowFoldersRow = ((DataSet1.FoldersRow)(this.NewRow()));
                rowFoldersRow.ItemArray = new object[] { id, caption };
                this.Rows.Add(rowFoldersRow);
                return rowFoldersRow;
            }

            public DataSet1.FoldersRow FindByid(System.Guid id) {
                return ((DataSet1.FoldersRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.FoldersDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(System.Guid));
                this.Columns.Add("caption", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.FoldersRow NewFoldersRow() {
                return ((DataSet1.FoldersRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.FoldersRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.FoldersRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MainViewDataTable : System.Data.DataTable {

            public MainViewDataTable() {
                this.TableName = "MainView";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn LastNameColumn {
                get { return this.Columns["LastName"]; }
            }

            public System.Data.DataColumn FirstNameColumn {
                get { return this.Columns["FirstName"]; }
            }

            public System.Data.DataColumn ParentNameColumn {
                get { return this.Columns["ParentName"]; }
            }

            public System.Data.DataColumn WorkColumn {
                get { return this.Columns["Work"]; }
            }

            public System.Data.DataColumn JobColumn {
                get { return this.Columns["Job"]; }
            }

            public System.Data.DataColumn CodeAC1Column {
                get { return this.Columns["CodeAC1"]; }
            }

            public System.Data.DataColumn LevelColumn {
                get { return this.Columns["Level"]; }
            }

            public System.Data.DataColumn NumberColumn {
                get { return this.Columns["Number"]; }
            }

            public System.Data.DataColumn NumInclColumn {
                get { return this.Columns["NumIncl"]; }
            }

            public System.Data.DataColumn CodeAC2Column {
                get { return this.Columns["CodeAC2"]; }
            }

            public System.Data.DataColumn CodeAPColumn {
                get { return this.Columns["CodeAP"]; }
            }

            public System.Data.DataColumn AttDateColumn {
                get { return this.Columns["AttDate"]; }
            }

            public System.Data.DataColumn PeriodDateColumn {
                get { return this.Columns["PeriodDate"]; }
            }

            public System.Data.DataColumn ExtendDateColumn {
                get { return this.Columns["ExtendDate"]; }
            }

            public System.Data.DataColumn AttTypeColumn {
                get { return this.Columns["AttType"]; }
            }

            public System.Data.DataColumn AttPeriodColumn {
                get { return this.Columns["AttPeriod"]; }
            }

            public System.Data.DataColumn reserve1Column {
                get { return this.Columns["reserve1"]; }
            }

            public System.Data.DataColumn reserve2Column {
                get { return this.Columns["reserve2"]; }
            }

            public System.Data.DataColumn reserve3Column {
                get { return this.Columns["reserve3"]; }
            }

            public System.Data.DataColumn dskAttTypeColumn {
                get { return this.Columns["dskAttType"]; }
            }

            public System.Data.DataColumn dskCodeAC2Column {
                get { return this.Columns["dskCodeAC2"]; }
            }

            public System.Data.DataColumn dskLevelColumn {
                get { return this.Columns["dskLevel"]; }
            }

            public System.Data.DataColumn dskCodeAPColumn {
                get { return this.Columns["dskCodeAP"]; }
            }

            public System.Data.DataColumn dskNumInclColumn {
                get { return this.Columns["dskNumIncl"]; }
            }

            public System.Data.DataColumn dskCodeACColumn {
                get { return this.Columns["dskCodeAC"]; }
            }

            public System.Data.DataColumn ReportIdColumn {
                get { return this.Columns["ReportId"]; }
            }

            public System.Data.DataColumn AttReadyColumn {
                get { return this.Columns["AttReady"]; }
            }

            public System.Data.DataColumn CommentColumn {
                get { return this.Columns["Comment"]; }
            }

            public System.Data.DataColumn TrainNumberColumn {
                get { return this.Columns["TrainNumber"]; }
            }

            public System.Data.DataColumn CodeAP1Column {
                get { return this.Columns["CodeAP1"]; }
            }

            public System.Data.DataColumn tnColumn {
                get { return this.Columns["tn"]; }
            }

            public System.Data.DataColumn tcColumn {
                get { return this.Columns["tc"]; }
            }

            public System.Data.DataColumn tlColumn {
                get { return this.Columns["tl"]; }
            }

            public System.Data.DataColumn dskReadyColumn {
                get { return this.Columns["dskReady"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.MainViewRow this[int index] {
                get { return ((DataSet1.MainViewRow)(this.Rows[index])); }
            }

            public void AddMainViewRow(DataSet1.MainViewRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.MainViewRow AddMainViewRow(int id, string LastName, string FirstName, string ParentName, string Work, string Job, int CodeAC1, int Level, string Number, int NumIncl, int CodeAC2, byte CodeAP, System.DateTime AttDate, System.DateTime PeriodDate, System.DateTime ExtendDate, int AttType, string AttPeriod, string reserve1, string reserve2, string reserve3, string dskAttType, string dskCodeAC2, string dskLevel, string dskCodeAP, string dskNumIncl, string dskCodeAC, System.Guid ReportId, int AttReady, string Comment, string TrainNumber, byte CodeAP1, string tn, int tc, int tl, string dskReady) {
                DataSet1.MainViewRow rowMainViewRow = ((DataSet1.MainViewRow)(this.NewRow()));
                rowMainViewRow.ItemArray = new object[] {
                        id, LastName, FirstName, ParentName, Work, Job, CodeAC1, Level, Number, NumIncl, CodeAC2,
                        CodeAP, AttDate, PeriodDate, ExtendDate, AttType, AttPeriod, reserve1, reserve2,
                        reserve3, dskAttType, dskCodeAC2, dskLevel, dskCodeAP, dskNumIncl, dskCodeAC, ReportId,
                        AttReady, Comment, TrainNumber, CodeAP1, tn, tc, tl, dskReady};
                this.Rows.Add(rowMainViewRow);
                return rowMainViewRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.MainViewDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("LastName", typeof(string));
                this.Columns.Add("FirstName", typeof(string));
                this.Columns.Add("ParentName", typeof(string));
                this.Columns.Add("Work", typeof(string));
                this.Columns.Add("Job", typeof(string));
                this.Columns.Add("CodeAC1", typeof(int));
                this.Columns.Add("Level", typeof(int));
                this.Columns.Add("Number", typeof(string));
                this.Columns.Add("NumIncl", typeof(int));
                this.Columns.Add("CodeAC2", typeof(int));
                this.Columns.Add("CodeAP", typeof(byte));
                this.Columns.Add("AttDate", typeof(System.DateTime));
                this.Columns.Add("PeriodDate", typeof(System.DateTime));
                this.Columns.Add("ExtendDate", typeof(System.DateTime));
                this.Columns.Add("AttType", typeof(int));
                this.Columns.Add("AttPeriod", typeof(string));
                this.Columns.Add("reserve1", typeof(string));
                this.Columns.Add("reserve2", typeof(string));
                this.Columns.Add("reserve3", typeof(string));
                this.Columns.Add("dskAttType", typeof(string));
                this.Columns.Add("dskCodeAC2", typeof(string));
                this.Columns.Add("dskLevel", typeof(string));
                this.Columns.Add("dskCodeAP", typeof(string));
                this.Columns.Add("dskNumIncl", typeof(string));
                this.Columns.Add("dskCodeAC", typeof(string));
                this.Columns.Add("ReportId", typeof(System.Guid));
                this.Columns.Add("AttReady", typeof(int));
                this.Columns.Add("Comment", typeof(string));
                this.Columns.Add("TrainNumber", typeof(string));
                this.Columns.Add("CodeAP1", typeof(byte));
                this.Columns.Add("tn", typeof(string));
                this.Columns.Add("tc", typeof(int));
                this.Columns.Add("tl", typeof(int));
                this.Columns.Add("dskReady", typeof(string));
            }

            public DataSet1.MainViewRow NewMainViewRow() {
                return ((DataSet1.MainViewRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.MainViewRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.MainViewRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MisedNumbersTableDataTable : System.Data.DataTable {

            public MisedNumbersTableDataTable() {
                this.TableName = "MisedNumbersTable";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn LevelColumn {
                get { return this.Columns["Level"]; }
            }

            public System.Data.DataColumn NumbersColumn {
                get { return this.Columns["Numbers"]; }
            }

            public System.Data.DataColumn CountColumn {
                get { return this.Columns["Count"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.MisedNumbersTableRow this[int index] {
                get { return ((DataSet1.MisedNumbersTableRow)(this.Rows[index])); }
            }

            public void AddMisedNumbersTableRow(DataSet1.MisedNumbersTableRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.MisedNumbersTableRow AddMisedNumbersTableRow(string Level, string Numbers, int Count) {
                DataSet1.MisedNumbersTableRow rowMisedNumbersTableRow = ((DataSet1.MisedNumbersTableRow)(this.NewRow()));
                rowMisedNumbersTableRow.ItemArray = new object[] { Level, Numbers, Count };
                this.Rows.Add(rowMisedNumbersTableRow);
                return rowMisedNumbersTableRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.MisedNumbersTableDataTable();
            }

            private void InitClass() {
                this.Columns.Add("Level", typeof(string));
                this.Columns.Add("Numbers", typeof(string));
                this.Columns.Add("Count", typeof(int));
            }

            public DataSet1.MisedNumbersTableRow NewMisedNumbersTableRow() {
                return ((DataSet1.MisedNumbersTableRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.MisedNumbersTableRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.MisedNumbersTableRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ReportLogDataTable : System.Data.DataTable {

            public ReportLogDataTable() {
                this.TableName = "ReportLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn ExportDateColumn {
                get { return this.Columns["ExportDate"]; }
            }

            public System.Data.DataColumn Level1CntColumn {
                get { return this.Columns["Level1Cnt"]; }
            }

            public System.Data.DataColumn Level2CntColumn {
                get { return this.Columns["Level2Cnt"]; }
            }

            public System.Data.DataColumn Level3CntColumn {
                get { return this.Columns["Level3Cnt"]; }
            }

            public System.Data.DataColumn Level4CntColumn {
                get { return this.Columns["Level4Cnt"]; }
            }

            public System.Data.DataColumn CntColumn {
                get { return this.Columns["Cnt"]; }
            }

            public System.Data.DataColumn ReportDateColumn {
                get { return this.Columns["ReportDate"]; }
            }

            public System.Data.DataColumn CaptionColumn {
                get { return this.Columns["Caption"]; }
            }

            public System.Data.DataColumn ACColumn {
                get { return this.Columns["AC"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.ReportLogRow this[int index] {
                get { return ((DataSet1.ReportLogRow)(this.Rows[index])); }
            }

            public void AddReportLogRow(DataSet1.ReportLogRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.ReportLogRow AddReportLogRow(System.Guid id, System.DateTime ExportDate, int Level1Cnt, int Level2Cnt, int Level3Cnt, int Level4Cnt, int Cnt, System.DateTime ReportDate, string Caption, int AC) {
                DataSet1.ReportLogRow rowReportLogRow = ((DataSet1.ReportLogRow)(this.NewRow()));
                rowReportLogRow.ItemArray = new object[] {
                        id, ExportDate, Level1Cnt, Level2Cnt, Level3Cnt, Level4Cnt, Cnt, ReportDate, Caption, AC};
                this.Rows.Add(rowReportLogRow);
                return rowReportLogRow;
            }

            public DataSet1.ReportLogRow FindByid(System.Guid id) {
                return ((DataSet1.ReportLogRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.ReportLogDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(System.Guid));
                this.Columns.Add("ExportDate", typeof(System.DateTime));
                this.Columns.Add("Level1Cnt", typeof(int));
                this.Columns.Add("Level2Cnt", typeof(int));
                this.Columns.Add("Level3Cnt", typeof(int));
                this.Columns.Add("Level4Cnt", typeof(int));
                this.Columns.Add("Cnt", typeof(int));
                this.Columns.Add("ReportDate", typeof(System.DateTime));
                this.Columns.Add("Caption", typeof(string));
                this.Columns.Add("AC", typeof(int));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.ReportLogRow NewReportLogRow() {
                return ((DataSet1.ReportLogRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.ReportLogRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.ReportLogRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsActivityIIDataTable : System.Data.DataTable {

            public clsActivityIIDataTable() {
                this.TableName = "clsActivityII";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskActivityIIColumn {
                get { return this.Columns["dskActivityII"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsActivityIIRow this[int index] {
                get { return ((DataSet1.clsActivityIIRow)(this.Rows[index])); }
            }

            public void AddclsActivityIIRow(DataSet1.clsActivityIIRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsActivityIIRow AddclsActivityIIRow(int id, string dskActivityII, string Text) {
                DataSet1.clsActivityIIRow rowclsActivityIIRow = ((DataSet1.clsActivityIIRow)(this.NewRow()));
                rowclsActivityIIRow.ItemArray = new object[] { id, dskActivityII, Text };
                this.Rows.Add(rowclsActivityIIRow);
                return rowclsActivityIIRow;
            }

            public DataSet1.clsActivityIIRow FindByid(int id) {
                return ((DataSet1.clsActivityIIRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsActivityIIDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskActivityII", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsActivityIIRow NewclsActivityIIRow() {
                return ((DataSet1.clsActivityIIRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsActivityIIRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsActivityIIRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsActivityIDataTable : System.Data.DataTable {

            public clsActivityIDataTable() {
                this.TableName = "clsActivityI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskActivityIColumn {
                get { return this.Columns["dskActivityI"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsActivityIRow this[int index] {
                get { return ((DataSet1.clsActivityIRow)(this.Rows[index])); }
            }

            public void AddclsActivityIRow(DataSet1.clsActivityIRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsActivityIRow AddclsActivityIRow(int id, string dskActivityI, string Text) {
                DataSet1.clsActivityIRow rowclsActivityIRow = ((DataSet1.clsActivityIRow)(this.NewRow()));
                rowclsActivityIRow.ItemArray = new object[] { id, dskActivityI, Text };
                this.Rows.Add(rowclsActivityIRow);
                return rowclsActivityIRow;
            }

            public DataSet1.clsActivityIRow FindByid(int id) {
                return ((DataSet1.clsActivityIRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsActivityIDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskActivityI", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsActivityIRow NewclsActivityIRow() {
                return ((DataSet1.clsActivityIRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsActivityIRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsActivityIRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsActivityDataTable : System.Data.DataTable {

            public clsActivityDataTable() {
                this.TableName = "clsActivity";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskActivityColumn {
                get { return this.Columns["dskActivity"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsActivityRow this[int index] {
                get { return ((DataSet1.clsActivityRow)(this.Rows[index])); }
            }

            public void AddclsActivityRow(DataSet1.clsActivityRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsActivityRow AddclsActivityRow(int id, string dskActivity, string Text) {
                DataSet1.clsActivityRow rowclsActivityRow = ((DataSet1.clsActivityRow)(this.NewRow()));
                rowclsActivityRow.ItemArray = new object[] { id, dskActivity, Text };
                this.Rows.Add(rowclsActivityRow);
                return rowclsActivityRow;
            }

            public DataSet1.clsActivityRow FindByid(int id) {
                return ((DataSet1.clsActivityRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsActivityDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskActivity", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsActivityRow NewclsActivityRow() {
                return ((DataSet1.clsActivityRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsActivityRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsActivityRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsAreaDataTable : System.Data.DataTable {

            public clsAreaDataTable() {
                this.TableName = "clsArea";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskAreaColumn {
                get { return this.Columns["dskArea"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsAreaRow this[int index] {
                get { return ((DataSet1.clsAreaRow)(this.Rows[index])); }
            }

            public void AddclsAreaRow(DataSet1.clsAreaRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsAreaRow AddclsAreaRow(int id, string dskArea, string Text) {
                DataSet1.clsAreaRow rowclsAreaRow = ((DataSet1.clsAreaRow)(this.NewRow()));
                rowclsAreaRow.ItemArray = new object[] { id, dskArea, Text };
                this.Rows.Add(rowclsAreaRow);
                return rowclsAreaRow;
            }

            public DataSet1.clsAreaRow FindByid(int id) {
                return ((DataSet1.clsAreaRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsAreaDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskArea", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsAreaRow NewclsAreaRow() {
                return ((DataSet1.clsAreaRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsAreaRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsAreaRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsAttTypeDataTable : System.Data.DataTable {

            public clsAttTypeDataTable() {
                this.TableName = "clsAttType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskAttTypeColumn {
                get { return this.Columns["dskAttType"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsAttTypeRow this[int index] {
                get { return ((DataSet1.clsAttTypeRow)(this.Rows[index])); }
            }

            public void AddclsAttTypeRow(DataSet1.clsAttTypeRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsAttTypeRow AddclsAttTypeRow(int id, string dskAttType, string Text) {
                DataSet1.clsAttTypeRow rowclsAttTypeRow = ((DataSet1.clsAttTypeRow)(this.NewRow()));
                rowclsAttTypeRow.ItemArray = new object[] { id, dskAttType, Text };
                this.Rows.Add(rowclsAttTypeRow);
                return rowclsAttTypeRow;
            }

            public DataSet1.clsAttTypeRow FindByid(int id) {
                return ((DataSet1.clsAttTypeRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsAttTypeDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskAttType", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsAttTypeRow NewclsAttTypeRow() {
                return ((DataSet1.clsAttTypeRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsAttTypeRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsAttTypeRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsCodeACDataTable : System.Data.DataTable {

            public clsCodeACDataTable() {
                this.TableName = "clsCodeAC";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskCodeACColumn {
                get { return this.Columns["dskCodeAC"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsCodeACRow this[int index] {
                get { return ((DataSet1.clsCodeACRow)(this.Rows[index])); }
            }

            public void AddclsCodeACRow(DataSet1.clsCodeACRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsCodeACRow AddclsCodeACRow(int id, string dskCodeAC, string Text) {
                DataSet1.clsCodeACRow rowclsCodeACRow = ((DataSet1.clsCodeACRow)(this.NewRow()));
                rowclsCodeACRow.ItemArray = new object[] { id, dskCodeAC, Text };
                this.Rows.Add(rowclsCodeACRow);
                return rowclsCodeACRow;
            }

            public DataSet1.clsCodeACRow FindByid(int id) {
                return ((DataSet1.clsCodeACRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsCodeACDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskCodeAC", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsCodeACRow NewclsCodeACRow() {
                return ((DataSet1.clsCodeACRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsCodeACRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsCodeACRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsCodeAPDataTable : System.Data.DataTable {

            public clsCodeAPDataTable() {
                this.TableName = "clsCodeAP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskCodeAPColumn {
                get { return this.Columns["dskCodeAP"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsCodeAPRow this[int index] {
                get { return ((DataSet1.clsCodeAPRow)(this.Rows[index])); }
            }

            public void AddclsCodeAPRow(DataSet1.clsCodeAPRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsCodeAPRow AddclsCodeAPRow(int id, string dskCodeAP, string Text) {
                DataSet1.clsCodeAPRow rowclsCodeAPRow = ((DataSet1.clsCodeAPRow)(this.NewRow()));
                rowclsCodeAPRow.ItemArray = new object[] { id, dskCodeAP, Text };
                this.Rows.Add(rowclsCodeAPRow);
                return rowclsCodeAPRow;
            }

            public DataSet1.clsCodeAPRow FindByid(int id) {
                return ((DataSet1.clsCodeAPRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsCodeAPDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskCodeAP", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsCodeAPRow NewclsCodeAPRow() {
                return ((DataSet1.clsCodeAPRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsCodeAPRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsCodeAPRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsCodeTCDataTable : System.Data.DataTable {

            public clsCodeTCDataTable() {
                this.TableName = "clsCodeTC";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn IdColumn {
                get { return this.Columns["Id"]; }
            }

            public System.Data.DataColumn CodeColumn {
                get { return this.Columns["Code"]; }
            }

            public System.Data.DataColumn DescriptionColumn {
                get { return this.Columns["Description"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsCodeTCRow this[int index] {
                get { return ((DataSet1.clsCodeTCRow)(this.Rows[index])); }
            }

            public void AddclsCodeTCRow(DataSet1.clsCodeTCRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsCodeTCRow AddclsCodeTCRow(int Id, string Code, string Description) {
                DataSet1.clsCodeTCRow rowclsCodeTCRow = ((DataSet1.clsCodeTCRow)(this.NewRow()));
                rowclsCodeTCRow.ItemArray = new object[] { Id, Code, Description };
                this.Rows.Add(rowclsCodeTCRow);
                return rowclsCodeTCRow;
            }

            public DataSet1.clsCodeTCRow FindById(int Id) {
                return ((DataSet1.clsCodeTCRow)(this.Rows.Find(new object[] { Id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsCodeTCDataTable();
            }

            private void InitClass() {
                this.Columns.Add("Id", typeof(int));
                this.Columns.Add("Code", typeof(string));
                this.Columns.Add("Description", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.IdColumn };
            }

            public DataSet1.clsCodeTCRow NewclsCodeTCRow() {
                return ((DataSet1.clsCodeTCRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsCodeTCRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsCodeTCRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsCommentDataTable : System.Data.DataTable {

            public clsCommentDataTable() {
                this.TableName = "clsComment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskCommentColumn {
                get { return this.Columns["dskComment"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsCommentRow this[int index] {
                get { return ((DataSet1.clsCommentRow)(this.Rows[index])); }
            }

            public void AddclsCommentRow(DataSet1.clsCommentRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsCommentRow AddclsCommentRow(int id, string dskComment, string Text) {
                DataSet1.clsCommentRow rowclsCommentRow = ((DataSet1.clsCommentRow)(this.NewRow()));
                rowclsCommentRow.ItemArray = new object[] { id, dskComment, Text };
                this.Rows.Add(rowclsCommentRow);
                return rowclsCommentRow;
            }

            public DataSet1.clsCommentRow FindByid(int id) {
                return ((DataSet1.clsCommentRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsCommentDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskComment", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsCommentRow NewclsCommentRow() {
                return ((DataSet1.clsCommentRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsCommentRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsCommentRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsJobDataTable : System.Data.DataTable {

            public clsJobDataTable() {
                this.TableName = "clsJob";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskJobColumn {
                get { return this.Columns["dskJob"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsJobRow this[int index] {
                get { return ((DataSet1.clsJobRow)(this.Rows[index])); }
            }

            public void AddclsJobRow(DataSet1.clsJobRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsJobRow AddclsJobRow(int id, string dskJob, string Text) {
                DataSet1.clsJobRow rowclsJobRow = ((DataSet1.clsJobRow)(this.NewRow()));
                rowclsJobRow.ItemArray = new object[] { id, dskJob, Text };
                this.Rows.Add(rowclsJobRow);
                return rowclsJobRow;
            }

            public DataSet1.clsJobRow FindByid(int id) {
                return ((DataSet1.clsJobRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsJobDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskJob", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsJobRow NewclsJobRow() {
                return ((DataSet1.clsJobRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsJobRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsJobRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsLevelDataTable : System.Data.DataTable {

            public clsLevelDataTable() {
                this.TableName = "clsLevel";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskLevelColumn {
                get { return this.Columns["dskLevel"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsLevelRow this[int index] {
                get { return ((DataSet1.clsLevelRow)(this.Rows[index])); }
            }

            public void AddclsLevelRow(DataSet1.clsLevelRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsLevelRow AddclsLevelRow(int id, string dskLevel, string Text) {
                DataSet1.clsLevelRow rowclsLevelRow = ((DataSet1.clsLevelRow)(this.NewRow()));
                rowclsLevelRow.ItemArray = new object[] { id, dskLevel, Text };
                this.Rows.Add(rowclsLevelRow);
                return rowclsLevelRow;
            }

            public DataSet1.clsLevelRow FindByid(int id) {
                return ((DataSet1.clsLevelRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsLevelDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskLevel", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsLevelRow NewclsLevelRow() {
                return ((DataSet1.clsLevelRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsLevelRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsLevelRow);
            }
        }

        [System.Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsNumInclDataTable : System.Data.DataTable, System.Collections.IEnumerable {

            public event DataSet1.clsNumInclRowChangeEventHandler at;

            public event DataSet1.clsNumInclRowChangeEventHandler ar;

            public event DataSet1.clsNumInclRowChangeEventHandler av;

            public event DataSet1.clsNumInclRowChangeEventHandler au;

            public clsNumInclDataTable() {
                this.TableName = "clsNumIncl";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskNumInclColumn {
                get { return this.Columns["dskNumIncl"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsNumInclRow this[int index] {
                get { return ((DataSet1.clsNumInclRow)(this.Rows[index])); }
            }

            public void AddclsNumInclRow(DataSet1.clsNumInclRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsNumInclRow AddclsNumInclRow(int id, string dskNumIncl, string Text) {
                DataSet1.clsNumInclRow rowclsNumInclRow = ((DataSet1.clsNumInclRow)(this.NewRow()));
                rowclsNumInclRow.ItemArray = new object[] { id, dskNumIncl, Text };
                this.Rows.Add(rowclsNumInclRow);
                return rowclsNumInclRow;
            }

            public DataSet1.clsNumInclRow FindByid(int id) {
                return ((DataSet1.clsNumInclRow)(this.Rows.Find(new object[] { id })));
            }

            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsNumInclDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskNumIncl", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsReadyForEditDataTable : System.Data.DataTable {

            public clsReadyForEditDataTable() {
                this.TableName = "clsReadyForEdit";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskReadyForEditColumn {
                get { return this.Columns["dskReadyForEdit"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsReadyForEditRow this[int index] {
                get { return ((DataSet1.clsReadyForEditRow)(this.Rows[index])); }
            }

            public void AddclsReadyForEditRow(DataSet1.clsReadyForEditRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsReadyForEditRow AddclsReadyForEditRow(int id, string dskReadyForEdit, string Text) {
                DataSet1.clsReadyForEditRow rowclsReadyForEditRow = ((DataSet1.clsReadyForEditRow)(this.NewRow()));
                rowclsReadyForEditRow.ItemArray = new object[] { id, dskReadyForEdit, Text };
                this.Rows.Add(rowclsReadyForEditRow);
                return rowclsReadyForEditRow;
            }

            public DataSet1.clsReadyForEditRow FindByid(int id) {
                return ((DataSet1.clsReadyForEditRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsReadyForEditDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskReadyForEdit", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsReadyForEditRow NewclsReadyForEditRow() {
                return ((DataSet1.clsReadyForEditRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsReadyForEditRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsReadyForEditRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsRes2DataTable : System.Data.DataTable {

            public clsRes2DataTable() {
                this.TableName = "clsRes2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskRes2Column {
                get { return this.Columns["dskRes2"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsRes2Row this[int index] {
                get { return ((DataSet1.clsRes2Row)(this.Rows[index])); }
            }

            public void AddclsRes2Row(DataSet1.clsRes2Row row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsRes2Row AddclsRes2Row(int id, string dskRes2, string Text) {
                DataSet1.clsRes2Row rowclsRes2Row = ((DataSet1.clsRes2Row)(this.NewRow()));
                rowclsRes2Row.ItemArray = new object[] { id, dskRes2, Text };
                this.Rows.Add(rowclsRes2Row);
                return rowclsRes2Row;
            }

            public DataSet1.clsRes2Row FindByid(int id) {
                return ((DataSet1.clsRes2Row)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsRes2DataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskRes2", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsRes2Row NewclsRes2Row() {
                return ((DataSet1.clsRes2Row)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsRes2Row(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsRes2Row);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clsRes3DataTable : System.Data.DataTable {

            public clsRes3DataTable() {
                this.TableName = "clsRes3";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn dskRes3Column {
                get { return this.Columns["dskRes3"]; }
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.clsRes3Row this[int index] {
                get { return ((DataSet1.clsRes3Row)(this.Rows[index])); }
            }

            public void AddclsRes3Row(DataSet1.clsRes3Row row) {
                this.Rows.Add(row);
            }

            public DataSet1.clsRes3Row AddclsRes3Row(int id, string dskRes3, string Text) {
                DataSet1.clsRes3Row rowclsRes3Row = ((DataSet1.clsRes3Row)(this.NewRow()));
                rowclsRes3Row.ItemArray = new object[] { id, dskRes3, Text };
                this.Rows.Add(rowclsRes3Row);
                return rowclsRes3Row;
            }

            public DataSet1.clsRes3Row FindByid(int id) {
                return ((DataSet1.clsRes3Row)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.clsRes3DataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("dskRes3", typeof(string));
                this.Columns.Add("Text", typeof(string));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
            }

            public DataSet1.clsRes3Row NewclsRes3Row() {
                return ((DataSet1.clsRes3Row)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.clsRes3Row(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.clsRes3Row);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtReportHeaderDataTable : System.Data.DataTable {

            public dtReportHeaderDataTable() {
                this.TableName = "dtReportHeader";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn NameColumn {
                get { return this.Columns["Name"]; }
            }

            public System.Data.DataColumn ValueColumn {
                get { return this.Columns["Value"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.dtReportHeaderRow this[int index] {
                get { return ((DataSet1.dtReportHeaderRow)(this.Rows[index])); }
            }

            public void AdddtReportHeaderRow(DataSet1.dtReportHeaderRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.dtReportHeaderRow AdddtReportHeaderRow(string Name, string Value) {
                DataSet1.dtReportHeaderRow rowdtReportHeaderRow = ((DataSet1.dtReportHeaderRow)(this.NewRow()));
                rowdtReportHeaderRow.ItemArray = new object[] { Name, Value };
                this.Rows.Add(rowdtReportHeaderRow);
                return rowdtReportHeaderRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.dtReportHeaderDataTable();
            }

            private void InitClass() {
                this.Columns.Add("Name", typeof(string));
                this.Columns.Add("Value", typeof(string));
            }

            public DataSet1.dtReportHeaderRow NewdtReportHeaderRow() {
                return ((DataSet1.dtReportHeaderRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.dtReportHeaderRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.dtReportHeaderRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class mainDataTable : System.Data.DataTable {

            public mainDataTable() {
                this.TableName = "main";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn LastNameColumn {
                get { return this.Columns["LastName"]; }
            }

            public System.Data.DataColumn FirstNameColumn {
                get { return this.Columns["FirstName"]; }
            }

            public System.Data.DataColumn ParentNameColumn {
                get { return this.Columns["ParentName"]; }
            }

            public System.Data.DataColumn WorkColumn {
                get { return this.Columns["Work"]; }
            }

            public System.Data.DataColumn JobColumn {
                get { return this.Columns["Job"]; }
            }

            public System.Data.DataColumn CodeAC1Column {
                get { return this.Columns["CodeAC1"]; }
            }

            public System.Data.DataColumn LevelColumn {
                get { return this.Columns["Level"]; }
            }

            public System.Data.DataColumn NumberColumn {
                get { return this.Columns["Number"]; }
            }

            public System.Data.DataColumn NumInclColumn {
                get { return this.Columns["NumIncl"]; }
            }

            public System.Data.DataColumn CodeAC2Column {
                get { return this.Columns["CodeAC2"]; }
            }

            public System.Data.DataColumn CodeAPColumn {
                get { return this.Columns["CodeAP"]; }
            }

            public System.Data.DataColumn AttDateColumn {
                get { return this.Columns["AttDate"]; }
            }

            public System.Data.DataColumn PeriodDateColumn {
                get { return this.Columns["PeriodDate"]; }
            }

            public System.Data.DataColumn ExtendDateColumn {
                get { return this.Columns["ExtendDate"]; }
            }

            public System.Data.DataColumn AttTypeColumn {
                get { return this.Columns["AttType"]; }
            }

            public System.Data.DataColumn AttPeriodColumn {
                get { return this.Columns["AttPeriod"]; }
            }

            public System.Data.DataColumn AttReadyColumn {
                get { return this.Columns["AttReady"]; }
            }

            public System.Data.DataColumn reserve1Column {
                get { return this.Columns["reserve1"]; }
            }

            public System.Data.DataColumn reserve2Column {
                get { return this.Columns["reserve2"]; }
            }

            public System.Data.DataColumn reserve3Column {
                get { return this.Columns["reserve3"]; }
            }

            public System.Data.DataColumn ReportIdColumn {
                get { return this.Columns["ReportId"]; }
            }

            public System.Data.DataColumn CommentColumn {
                get { return this.Columns["Comment"]; }
            }

            public System.Data.DataColumn TrainNumberColumn {
                get { return this.Columns["TrainNumber"]; }
            }

            public System.Data.DataColumn CodeAP1Column {
                get { return this.Columns["CodeAP1"]; }
            }

            public System.Data.DataColumn tnColumn {
                get { return this.Columns["tn"]; }
            }

            public System.Data.DataColumn tcColumn {
                get { return this.Columns["tc"]; }
            }

            public System.Data.DataColumn tlColumn {
                get { return this.Columns["tl"]; }
            }

            public System.Data.DataColumn IsDeletedColumn {
                get { return this.Columns["IsDeleted"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.mainRow this[int index] {
                get { return ((DataSet1.mainRow)(this.Rows[index])); }
            }

            public void AddmainRow(DataSet1.mainRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.mainRow AddmainRow(string LastName, string FirstName, string ParentName, string Work, string Job, int CodeAC1, int Level, string Number, int NumIncl, int CodeAC2, byte CodeAP, System.DateTime AttDate, System.DateTime PeriodDate, System.DateTime ExtendDate, int AttType, string AttPeriod, int AttReady, string reserve1, string reserve2, string reserve3, System.Guid ReportId, string Comment, string TrainNumber, byte CodeAP1, string tn, int tc, int tl, int IsDeleted) {
                DataSet1.mainRow rowmainRow = ((DataSet1.mainRow)(this.NewRow()));
                rowmainRow.ItemArray = new object[] {
                        null, LastName, FirstName, ParentName, Work, Job, CodeAC1, Level, Number, NumIncl,
                        CodeAC2, CodeAP, AttDate, PeriodDate, ExtendDate, AttType, AttPeriod, AttReady, reserve1,
                        reserve2, reserve3, ReportId, Comment, TrainNumber, CodeAP1, tn, tc, tl, IsDeleted};
                this.Rows.Add(rowmainRow);
                return rowmainRow;
            }

            public DataSet1.mainRow FindByid(int id) {
                return ((DataSet1.mainRow)(this.Rows.Find(new object[] { id })));
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.mainDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(int));
                this.Columns.Add("LastName", typeof(string));
                this.Columns.Add("FirstName", typeof(string));
                this.Columns.Add("ParentName", typeof(string));
                this.Columns.Add("Work", typeof(string));
                this.Columns.Add("Job", typeof(string));
                this.Columns.Add("CodeAC1", typeof(int));
                this.Columns.Add("Level", typeof(int));
                this.Columns.Add("Number", typeof(string));
                this.Columns.Add("NumIncl", typeof(int));
                this.Columns.Add("CodeAC2", typeof(int));
                this.Columns.Add("CodeAP", typeof(byte));
                this.Columns.Add("AttDate", typeof(System.DateTime));
                this.Columns.Add("PeriodDate", typeof(System.DateTime));
                this.Columns.Add("ExtendDate", typeof(System.DateTime));
                this.Columns.Add("AttType", typeof(int));
                this.Columns.Add("AttPeriod", typeof(string));
                this.Columns.Add("AttReady", typeof(int));
                this.Columns.Add("reserve1", typeof(string));
                this.Columns.Add("reserve2", typeof(string));
                this.Columns.Add("reserve3", typeof(string));
                this.Columns.Add("ReportId", typeof(System.Guid));
                this.Columns.Add("Comment", typeof(string));
                this.Columns.Add("TrainNumber", typeof(string));
                this.Columns.Add("CodeAP1", typeof(byte));
                this.Columns.Add("tn", typeof(string));
                this.Columns.Add("tc", typeof(int));
                this.Columns.Add("tl", typeof(int));
                this.Columns.Add("IsDeleted", typeof(int));
                this.PrimaryKey = new System.Data.DataColumn[] { this.idColumn };
                this.idColumn.AutoIncrement = true;
                this.idColumn.AutoIncrementSeed = -1;
                this.idColumn.AutoIncrementStep = -1;
            }

            public DataSet1.mainRow NewmainRow() {
                return ((DataSet1.mainRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.mainRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.mainRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class reportListSQLDataTable : System.Data.DataTable {

            public reportListSQLDataTable() {
                this.TableName = "reportListSQL";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn idColumn {
                get { return this.Columns["id"]; }
            }

            public System.Data.DataColumn parentIdColumn {
                get { return this.Columns["parentId"]; }
            }

            public System.Data.DataColumn captionColumn {
                get { return this.Columns["caption"]; }
            }

            public System.Data.DataColumn reportidColumn {
                get { return this.Columns["reportid"]; }
            }

            public System.Data.DataColumn IconIdColumn {
                get { return this.Columns["IconId"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.reportListSQLRow this[int index] {
                get { return ((DataSet1.reportListSQLRow)(this.Rows[index])); }
            }

            public void AddreportListSQLRow(DataSet1.reportListSQLRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.reportListSQLRow AddreportListSQLRow(string id, string parentId, string caption, System.Guid reportid, int IconId) {
                DataSet1.reportListSQLRow rowreportListSQLRow = ((DataSet1.reportListSQLRow)(this.NewRow()));
                rowreportListSQLRow.ItemArray = new object[] { id, parentId, caption, reportid, IconId };
                this.Rows.Add(rowreportListSQLRow);
                return rowreportListSQLRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.reportListSQLDataTable();
            }

            private void InitClass() {
                this.Columns.Add("id", typeof(string));
                this.Columns.Add("parentId", typeof(string));
                this.Columns.Add("caption", typeof(string));
                this.Columns.Add("reportid", typeof(System.Guid));
                this.Columns.Add("IconId", typeof(int));
            }

            public DataSet1.reportListSQLRow NewreportListSQLRow() {
                return ((DataSet1.reportListSQLRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.reportListSQLRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.reportListSQLRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class rptActDataTable : System.Data.DataTable {

            public rptActDataTable() {
                this.TableName = "rptAct";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn person_idColumn {
                get { return this.Columns["person_id"]; }
            }

            public System.Data.DataColumn dskActivityColumn {
                get { return this.Columns["dskActivity"]; }
            }

            public System.Data.DataColumn dskAreaColumn {
                get { return this.Columns["dskArea"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.rptActRow this[int index] {
                get { return ((DataSet1.rptActRow)(this.Rows[index])); }
            }

            public void AddrptActRow(DataSet1.rptActRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.rptActRow AddrptActRow(int person_id, string dskActivity, string dskArea) {
                DataSet1.rptActRow rowrptActRow = ((DataSet1.rptActRow)(this.NewRow()));
                rowrptActRow.ItemArray = new object[] { person_id, dskActivity, dskArea };
                this.Rows.Add(rowrptActRow);
                return rowrptActRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.rptActDataTable();
            }

            private void InitClass() {
                this.Columns.Add("person_id", typeof(int));
                this.Columns.Add("dskActivity", typeof(string));
                this.Columns.Add("dskArea", typeof(string));
            }

            public DataSet1.rptActRow NewrptActRow() {
                return ((DataSet1.rptActRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.rptActRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.rptActRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class rptCommentDataTable : System.Data.DataTable {

            public rptCommentDataTable() {
                this.TableName = "rptComment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn person_idColumn {
                get { return this.Columns["person_id"]; }
            }

            public System.Data.DataColumn dskCommentColumn {
                get { return this.Columns["dskComment"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.rptCommentRow this[int index] {
                get { return ((DataSet1.rptCommentRow)(this.Rows[index])); }
            }

            public void AddrptCommentRow(DataSet1.rptCommentRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.rptCommentRow AddrptCommentRow(int person_id, string dskComment) {
                DataSet1.rptCommentRow rowrptCommentRow = ((DataSet1.rptCommentRow)(this.NewRow()));
                rowrptCommentRow.ItemArray = new object[] { person_id, dskComment };
                this.Rows.Add(rowrptCommentRow);
                return rowrptCommentRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.rptCommentDataTable();
            }

            private void InitClass() {
                this.Columns.Add("person_id", typeof(int));
                this.Columns.Add("dskComment", typeof(string));
            }

            public DataSet1.rptCommentRow NewrptCommentRow() {
                return ((DataSet1.rptCommentRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.rptCommentRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.rptCommentRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class statAttTypeReportedDataTable : System.Data.DataTable {

            public statAttTypeReportedDataTable() {
                this.TableName = "statAttTypeReported";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            public System.Data.DataColumn CntColumn {
                get { return this.Columns["Cnt"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.statAttTypeReportedRow this[int index] {
                get { return ((DataSet1.statAttTypeReportedRow)(this.Rows[index])); }
            }

            public void AddstatAttTypeReportedRow(DataSet1.statAttTypeReportedRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.statAttTypeReportedRow AddstatAttTypeReportedRow(string Text, int Cnt) {
                DataSet1.statAttTypeReportedRow rowstatAttTypeReportedRow = ((DataSet1.statAttTypeReportedRow)(this.NewRow()));
                rowstatAttTypeReportedRow.ItemArray = new object[] { Text, Cnt };
                this.Rows.Add(rowstatAttTypeReportedRow);
                return rowstatAttTypeReportedRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.statAttTypeReportedDataTable();
            }

            private void InitClass() {
                this.Columns.Add("Text", typeof(string));
                this.Columns.Add("Cnt", typeof(int));
            }

            public DataSet1.statAttTypeReportedRow NewstatAttTypeReportedRow() {
                return ((DataSet1.statAttTypeReportedRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.statAttTypeReportedRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.statAttTypeReportedRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class statAttTypeDataTable : System.Data.DataTable {

            public statAttTypeDataTable() {
                this.TableName = "statAttType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            public System.Data.DataColumn CntColumn {
                get { return this.Columns["Cnt"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.statAttTypeRow this[int index] {
                get { return ((DataSet1.statAttTypeRow)(this.Rows[index])); }
            }

            public void AddstatAttTypeRow(DataSet1.statAttTypeRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.statAttTypeRow AddstatAttTypeRow(string Text, int Cnt) {
                DataSet1.statAttTypeRow rowstatAttTypeRow = ((DataSet1.statAttTypeRow)(this.NewRow()));
                rowstatAttTypeRow.ItemArray = new object[] { Text, Cnt };
                this.Rows.Add(rowstatAttTypeRow);
                return rowstatAttTypeRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.statAttTypeDataTable();
            }

            private void InitClass() {
                this.Columns.Add("Text", typeof(string));
                this.Columns.Add("Cnt", typeof(int));
            }

            public DataSet1.statAttTypeRow NewstatAttTypeRow() {
                return ((DataSet1.statAttTypeRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.statAttTypeRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.statAttTypeRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class statLevelCntReportedDataTable : System.Data.DataTable {

            public statLevelCntReportedDataTable() {
                this.TableName = "statLevelCntReported";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn Level1CntColumn {
                get { return this.Columns["Level1Cnt"]; }
            }

            public System.Data.DataColumn Level2CntColumn {
                get { return this.Columns["Level2Cnt"]; }
            }

            public System.Data.DataColumn Level3CntColumn {
                get { return this.Columns["Level3Cnt"]; }
            }

            public System.Data.DataColumn Level4CntColumn {
                get { return this.Columns["Level4Cnt"]; }
            }

            public System.Data.DataColumn CntColumn {
                get { return this.Columns["Cnt"]; }
            }

            public System.Data.DataColumn ReportNameColumn {
                get { return this.Columns["ReportName"]; }
            }

            public System.Data.DataColumn IdColumn {
                get { return this.Columns["Id"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.statLevelCntReportedRow this[int index] {
                get { return ((DataSet1.statLevelCntReportedRow)(this.Rows[index])); }
            }

            public void AddstatLevelCntReportedRow(DataSet1.statLevelCntReportedRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.statLevelCntReportedRow AddstatLevelCntReportedRow(int Level1Cnt, int Level2Cnt, int Level3Cnt, int Level4Cnt, int Cnt, string ReportName, System.Guid Id) {
                DataSet1.statLevelCntReportedRow rowstatLevelCntReportedRow = ((DataSet1.statLevelCntReportedRow)(this.NewRow()));
                rowstatLevelCntReportedRow.ItemArray = new object[] {
                        Level1Cnt, Level2Cnt, Level3Cnt, Level4Cnt, Cnt, ReportName, Id};
                this.Rows.Add(rowstatLevelCntReportedRow);
                return rowstatLevelCntReportedRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.statLevelCntReportedDataTable();
            }

            private void InitClass() {
                this.Columns.Add("Level1Cnt", typeof(int));
                this.Columns.Add("Level2Cnt", typeof(int));
                this.Columns.Add("Level3Cnt", typeof(int));
                this.Columns.Add("Level4Cnt", typeof(int));
                this.Columns.Add("Cnt", typeof(int));
                this.Columns.Add("ReportName", typeof(string));
                this.Columns.Add("Id", typeof(System.Guid)).AllowDBNull = false;
            }

            public DataSet1.statLevelCntReportedRow NewstatLevelCntReportedRow() {
                return ((DataSet1.statLevelCntReportedRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.statLevelCntReportedRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.statLevelCntReportedRow);
            }
        }

        [System.Serializable]
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class statLevelCntDataTable : System.Data.DataTable {

            public statLevelCntDataTable() {
                this.TableName = "statLevelCnt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public System.Data.DataColumn TextColumn {
                get { return this.Columns["Text"]; }
            }

            public System.Data.DataColumn CntColumn {
                get { return this.Columns["Cnt"]; }
            }

            [System.ComponentModel.Browsable(false)]
            public int Count {
                get { return this.Rows.Count; }
            }

            public DataSet1.statLevelCntRow this[int index] {
                get { return ((DataSet1.statLevelCntRow)(this.Rows[index])); }
            }

            public void AddstatLevelCntRow(DataSet1.statLevelCntRow row) {
                this.Rows.Add(row);
            }

            public DataSet1.statLevelCntRow AddstatLevelCntRow(string Text, int Cnt) {
                DataSet1.statLevelCntRow rowstatLevelCntRow = ((DataSet1.statLevelCntRow)(this.NewRow()));
                rowstatLevelCntRow.ItemArray = new object[] { Text, Cnt };
                this.Rows.Add(rowstatLevelCntRow);
                return rowstatLevelCntRow;
            }

            protected override System.Data.DataTable CreateInstance() {
                return new DataSet1.statLevelCntDataTable();
            }

            private void InitClass() {
                this.Columns.Add("Text", typeof(string));
                this.Columns.Add("Cnt", typeof(int));
            }

            public DataSet1.statLevelCntRow NewstatLevelCntRow() {
                return ((DataSet1.statLevelCntRow)(this.NewRow()));
            }

            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new DataSet1.statLevelCntRow(builder);
            }

            protected override System.Type GetRowType() {
                return typeof(DataSet1.statLevelCntRow);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ActListRow : System.Data.DataRow {

            private DataSet1.ActListDataTable tableActList;

            internal ActListRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableActList = ((DataSet1.ActListDataTable)(this.Table));
            }

            public int person_id {
                get { return ((int)(this[this.tableActList.person_idColumn])); }
                set { this[this.tableActList.person_idColumn] = value; }
            }

            public int Activity {
                get { return ((int)(this[this.tableActList.ActivityColumn])); }
                set { this[this.tableActList.ActivityColumn] = value; }
            }

            public int Area {
                get { return ((int)(this[this.tableActList.AreaColumn])); }
                set { this[this.tableActList.AreaColumn] = value; }
            }

            public bool Isperson_idNull() {
                return this.IsNull(this.tableActList.person_idColumn);
            }

            public void Setperson_idNull() {
                this[this.tableActList.person_idColumn] = System.Convert.DBNull;
            }

            public bool IsActivityNull() {
                return this.IsNull(this.tableActList.ActivityColumn);
            }

            public void SetActivityNull() {
                this[this.tableActList.ActivityColumn] = System.Convert.DBNull;
            }

            public bool IsAreaNull() {
                return this.IsNull(this.tableActList.AreaColumn);
            }

            public void SetAreaNull() {
                this[this.tableActList.AreaColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CommentListRow : System.Data.DataRow {

            private DataSet1.CommentListDataTable tableCommentList;

            internal CommentListRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableCommentList = ((DataSet1.CommentListDataTable)(this.Table));
            }

            public int person_id {
                get { return ((int)(this[this.tableCommentList.person_idColumn])); }
                set { this[this.tableCommentList.person_idColumn] = value; }
            }

            public int Cmnt {
                get { return ((int)(this[this.tableCommentList.CmntColumn])); }
                set { this[this.tableCommentList.CmntColumn] = value; }
            }

            public bool Isperson_idNull() {
                return this.IsNull(this.tableCommentList.person_idColumn);
            }

            public void Setperson_idNull() {
                this[this.tableCommentList.person_idColumn] = System.Convert.DBNull;
            }

            public bool IsCmntNull() {
                return this.IsNull(this.tableCommentList.CmntColumn);
            }

            public void SetCmntNull() {
                this[this.tableCommentList.CmntColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConfigRow : System.Data.DataRow {

            private DataSet1.ConfigDataTable tableConfig;

            internal ConfigRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableConfig = ((DataSet1.ConfigDataTable)(this.Table));
            }

            public string Name {
                get { return ((string)(this[this.tableConfig.NameColumn])); }
                set { this[this.tableConfig.NameColumn] = value; }
            }

            public string Value {
                get { return ((string)(this[this.tableConfig.ValueColumn])); }
                set { this[this.tableConfig.ValueColumn] = value; }
            }

            public bool IsNameNull() {
                return this.IsNull(this.tableConfig.NameColumn);
            }

            public void SetNameNull() {
                this[this.tableConfig.NameColumn] = System.Convert.DBNull;
            }

            public bool IsValueNull() {
                return this.IsNull(this.tableConfig.ValueColumn);
            }

            public void SetValueNull() {
                this[this.tableConfig.ValueColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FoldersRow : System.Data.DataRow {

            private DataSet1.FoldersDataTable tableFolders;

            internal FoldersRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableFolders = ((DataSet1.FoldersDataTable)(this.Table));
            }

            public System.Guid id {
                get { return ((System.Guid)(this[this.tableFolders.idColumn])); }
                set { this[this.tableFolders.idColumn] = value; }
            }

            public string caption {
                get { return ((string)(this[this.tableFolders.captionColumn])); }
                set { this[this.tableFolders.captionColumn] = value; }
            }

            public bool IscaptionNull() {
                return this.IsNull(this.tableFolders.captionColumn);
            }

            public void SetcaptionNull() {
                this[this.tableFolders.captionColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class MainViewRow : System.Data.DataRow {

            private DataSet1.MainViewDataTable tableMainView;

            internal MainViewRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableMainView = ((DataSet1.MainViewDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableMainView.idColumn])); }
                set { this[this.tableMainView.idColumn] = value; }
            }

            public string LastName {
                get { return ((string)(this[this.tableMainView.LastNameColumn])); }
                set { this[this.tableMainView.LastNameColumn] = value; }
            }

            public string FirstName {
                get { return ((string)(this[this.tableMainView.FirstNameColumn])); }
                set { this[this.tableMainView.FirstNameColumn] = value; }
            }

            public string ParentName {
                get { return ((string)(this[this.tableMainView.ParentNameColumn])); }
                set { this[this.tableMainView.ParentNameColumn] = value; }
            }

            public string Work {
                get { return ((string)(this[this.tableMainView.WorkColumn])); }
                set { this[this.tableMainView.WorkColumn] = value; }
            }

            public string Job {
                get { return ((string)(this[this.tableMainView.JobColumn])); }
                set { this[this.tableMainView.JobColumn] = value; }
            }

            public int CodeAC1 {
                get { return ((int)(this[this.tableMainView.CodeAC1Column])); }
                set { this[this.tableMainView.CodeAC1Column] = value; }
            }

            public int Level {
                get { return ((int)(this[this.tableMainView.LevelColumn])); }
                set { this[this.tableMainView.LevelColumn] = value; }
            }

            public string Number {
                get { return ((string)(this[this.tableMainView.NumberColumn])); }
                set { this[this.tableMainView.NumberColumn] = value; }
            }

            public int NumIncl {
                get { return ((int)(this[this.tableMainView.NumInclColumn])); }
                set { this[this.tableMainView.NumInclColumn] = value; }
            }

            public int CodeAC2 {
                get { return ((int)(this[this.tableMainView.CodeAC2Column])); }
                set { this[this.tableMainView.CodeAC2Column] = value; }
            }

            public byte CodeAP {
                get { return ((byte)(this[this.tableMainView.CodeAPColumn])); }
                set { this[this.tableMainView.CodeAPColumn] = value; }
            }

            public System.DateTime AttDate {
                get { return ((System.DateTime)(this[this.tableMainView.AttDateColumn])); }
                set { this[this.tableMainView.AttDateColumn] = value; }
            }

            public System.DateTime PeriodDate {
                get { return ((System.DateTime)(this[this.tableMainView.PeriodDateColumn])); }
                set { this[this.tableMainView.PeriodDateColumn] = value; }
            }

            public System.DateTime ExtendDate {
                get { return ((System.DateTime)(this[this.tableMainView.ExtendDateColumn])); }
                set { this[this.tableMainView.ExtendDateColumn] = value; }
            }

            public int AttType {
                get { return ((int)(this[this.tableMainView.AttTypeColumn])); }
                set { this[this.tableMainView.AttTypeColumn] = value; }
            }

            public string AttPeriod {
                get { return ((string)(this[this.tableMainView.AttPeriodColumn])); }
                set { this[this.tableMainView.AttPeriodColumn] = value; }
            }

            public string reserve1 {
                get { return ((string)(this[this.tableMainView.reserve1Column])); }
                set { this[this.tableMainView.reserve1Column] = value; }
            }

            public string reserve2 {
                get { return ((string)(this[this.tableMainView.reserve2Column])); }
                set { this[this.tableMainView.reserve2Column] = value; }
            }

            public string reserve3 {
                get { return ((string)(this[this.tableMainView.reserve3Column])); }
                set { this[this.tableMainView.reserve3Column] = value; }
            }

            public string dskAttType {
                get { return ((string)(this[this.tableMainView.dskAttTypeColumn])); }
                set { this[this.tableMainView.dskAttTypeColumn] = value; }
            }

            public string dskCodeAC2 {
                get { return ((string)(this[this.tableMainView.dskCodeAC2Column])); }
                set { this[this.tableMainView.dskCodeAC2Column] = value; }
            }

            public string dskLevel {
                get { return ((string)(this[this.tableMainView.dskLevelColumn])); }
                set { this[this.tableMainView.dskLevelColumn] = value; }
            }

            public string dskCodeAP {
                get { return ((string)(this[this.tableMainView.dskCodeAPColumn])); }
                set { this[this.tableMainView.dskCodeAPColumn] = value; }
            }

            public string dskNumIncl {
                get { return ((string)(this[this.tableMainView.dskNumInclColumn])); }
                set { this[this.tableMainView.dskNumInclColumn] = value; }
            }

            public string dskCodeAC {
                get { return ((string)(this[this.tableMainView.dskCodeACColumn])); }
                set { this[this.tableMainView.dskCodeACColumn] = value; }
            }

            public System.Guid ReportId {
                get { return ((System.Guid)(this[this.tableMainView.ReportIdColumn])); }
                set { this[this.tableMainView.ReportIdColumn] = value; }
            }

            public string dskReady {
                get { return ((string)(this[this.tableMainView.dskReadyColumn])); }
                set { this[this.tableMainView.dskReadyColumn] = value; }
            }

            public bool IsdskReadyNull() {
                return this.IsNull(this.tableMainView.dskReadyColumn);
            }

            public void SetdskReadyNull() {
                this[this.tableMainView.dskReadyColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MisedNumbersTableRow : System.Data.DataRow {

            private DataSet1.MisedNumbersTableDataTable tableMisedNumbersTable;

            internal MisedNumbersTableRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableMisedNumbersTable = ((DataSet1.MisedNumbersTableDataTable)(this.Table));
            }

            public string Level {
                get { return ((string)(this[this.tableMisedNumbersTable.LevelColumn])); }
                set { this[this.tableMisedNumbersTable.LevelColumn] = value; }
            }

            public string Numbers {
                get { return ((string)(this[this.tableMisedNumbersTable.NumbersColumn])); }
                set { this[this.tableMisedNumbersTable.NumbersColumn] = value; }
            }

            public int Count {
                get { return ((int)(this[this.tableMisedNumbersTable.CountColumn])); }
                set { this[this.tableMisedNumbersTable.CountColumn] = value; }
            }

            public bool IsLevelNull() {
                return this.IsNull(this.tableMisedNumbersTable.LevelColumn);
            }

            public void SetLevelNull() {
                this[this.tableMisedNumbersTable.LevelColumn] = System.Convert.DBNull;
            }

            public bool IsNumbersNull() {
                return this.IsNull(this.tableMisedNumbersTable.NumbersColumn);
            }

            public void SetNumbersNull() {
                this[this.tableMisedNumbersTable.NumbersColumn] = System.Convert.DBNull;
            }

            public bool IsCountNull() {
                return this.IsNull(this.tableMisedNumbersTable.CountColumn);
            }

            public void SetCountNull() {
                this[this.tableMisedNumbersTable.CountColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReportLogRow : System.Data.DataRow {

            private DataSet1.ReportLogDataTable tableReportLog;

            internal ReportLogRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableReportLog = ((DataSet1.ReportLogDataTable)(this.Table));
            }

            public System.Guid id {
                get { return ((System.Guid)(this[this.tableReportLog.idColumn])); }
                set { this[this.tableReportLog.idColumn] = value; }
            }

            public System.DateTime ExportDate {
                get { return ((System.DateTime)(this[this.tableReportLog.ExportDateColumn])); }
                set { this[this.tableReportLog.ExportDateColumn] = value; }
            }

            public int Level1Cnt {
                get { return ((int)(this[this.tableReportLog.Level1CntColumn])); }
                set { this[this.tableReportLog.Level1CntColumn] = value; }
            }

            public int Level2Cnt {
                get { return ((int)(this[this.tableReportLog.Level2CntColumn])); }
                set { this[this.tableReportLog.Level2CntColumn] = value; }
            }

            public int Level3Cnt {
                get { return ((int)(this[this.tableReportLog.Level3CntColumn])); }
                set { this[this.tableReportLog.Level3CntColumn] = value; }
            }

            public int Level4Cnt {
                get { return ((int)(this[this.tableReportLog.Level4CntColumn])); }
                set { this[this.tableReportLog.Level4CntColumn] = value; }
            }

            public int Cnt {
                get { return ((int)(this[this.tableReportLog.CntColumn])); }
                set { this[this.tableReportLog.CntColumn] = value; }
            }

            public System.DateTime ReportDate {
                get { return ((System.DateTime)(this[this.tableReportLog.ReportDateColumn])); }
                set { this[this.tableReportLog.ReportDateColumn] = value; }
            }

            public string Caption {
                get { return ((string)(this[this.tableReportLog.CaptionColumn])); }
                set { this[this.tableReportLog.CaptionColumn] = value; }
            }

            public int AC {
                get { return ((int)(this[this.tableReportLog.ACColumn])); }
                set { this[this.tableReportLog.ACColumn] = value; }
            }

            public bool IsExportDateNull() {
                return this.IsNull(this.tableReportLog.ExportDateColumn);
            }

            public void SetExportDateNull() {
                this[this.tableReportLog.ExportDateColumn] = System.Convert.DBNull;
            }

            public bool IsLevel1CntNull() {
                return this.IsNull(this.tableReportLog.Level1CntColumn);
            }

            public void SetLevel1CntNull() {
                this[this.tableReportLog.Level1CntColumn] = System.Convert.DBNull;
            }

            public bool IsLevel2CntNull() {
                return this.IsNull(this.tableReportLog.Level2CntColumn);
            }

            public void SetLevel2CntNull() {
                this[this.tableReportLog.Level2CntColumn] = System.Convert.DBNull;
            }

            public bool IsLevel3CntNull() {
                return this.IsNull(this.tableReportLog.Level3CntColumn);
            }

            public void SetLevel3CntNull() {
                this[this.tableReportLog.Level3CntColumn] = System.Convert.DBNull;
            }

            public bool IsLevel4CntNull() {
                return this.IsNull(this.tableReportLog.Level4CntColumn);
            }

            public void SetLevel4CntNull() {
                this[this.tableReportLog.Level4CntColumn] = System.Convert.DBNull;
            }

            public bool IsCntNull() {
                return this.IsNull(this.tableReportLog.CntColumn);
            }

            public void SetCntNull() {
                this[this.tableReportLog.CntColumn] = System.Convert.DBNull;
            }

            public bool IsReportDateNull() {
                return this.IsNull(this.tableReportLog.ReportDateColumn);
            }

            public void SetReportDateNull() {
                this[this.tableReportLog.ReportDateColumn] = System.Convert.DBNull;
            }

            public bool IsCaptionNull() {
                return this.IsNull(this.tableReportLog.CaptionColumn);
            }

            public void SetCaptionNull() {
                this[this.tableReportLog.CaptionColumn] = System.Convert.DBNull;
            }

            public bool IsACNull() {
                return this.IsNull(this.tableReportLog.ACColumn);
            }

            public void SetACNull() {
                this[this.tableReportLog.ACColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsActivityIIRow : System.Data.DataRow {

            private DataSet1.clsActivityIIDataTable tableclsActivityII;

            internal clsActivityIIRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsActivityII = ((DataSet1.clsActivityIIDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsActivityII.idColumn])); }
                set { this[this.tableclsActivityII.idColumn] = value; }
            }

            public string dskActivityII {
                get { return ((string)(this[this.tableclsActivityII.dskActivityIIColumn])); }
                set { this[this.tableclsActivityII.dskActivityIIColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsActivityII.TextColumn])); }
                set { this[this.tableclsActivityII.TextColumn] = value; }
            }

            public bool IsdskActivityIINull() {
                return this.IsNull(this.tableclsActivityII.dskActivityIIColumn);
            }

            public void SetdskActivityIINull() {
                this[this.tableclsActivityII.dskActivityIIColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsActivityII.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsActivityII.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsActivityIRow : System.Data.DataRow {

            private DataSet1.clsActivityIDataTable tableclsActivityI;

            internal clsActivityIRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsActivityI = ((DataSet1.clsActivityIDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsActivityI.idColumn])); }
                set { this[this.tableclsActivityI.idColumn] = value; }
            }

            public string dskActivityI {
                get { return ((string)(this[this.tableclsActivityI.dskActivityIColumn])); }
                set { this[this.tableclsActivityI.dskActivityIColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsActivityI.TextColumn])); }
                set { this[this.tableclsActivityI.TextColumn] = value; }
            }

            public bool IsdskActivityINull() {
                return this.IsNull(this.tableclsActivityI.dskActivityIColumn);
            }

            public void SetdskActivityINull() {
                this[this.tableclsActivityI.dskActivityIColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsActivityI.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsActivityI.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsActivityRow : System.Data.DataRow {

            private DataSet1.clsActivityDataTable tableclsActivity;

            internal clsActivityRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsActivity = ((DataSet1.clsActivityDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsActivity.idColumn])); }
                set { this[this.tableclsActivity.idColumn] = value; }
            }

            public string dskActivity {
                get { return ((string)(this[this.tableclsActivity.dskActivityColumn])); }
                set { this[this.tableclsActivity.dskActivityColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsActivity.TextColumn])); }
                set { this[this.tableclsActivity.TextColumn] = value; }
            }

            public bool IsdskActivityNull() {
                return this.IsNull(this.tableclsActivity.dskActivityColumn);
            }

            public void SetdskActivityNull() {
                this[this.tableclsActivity.dskActivityColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsActivity.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsActivity.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsAreaRow : System.Data.DataRow {

            private DataSet1.clsAreaDataTable tableclsArea;

            internal clsAreaRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsArea = ((DataSet1.clsAreaDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsArea.idColumn])); }
                set { this[this.tableclsArea.idColumn] = value; }
            }

            public string dskArea {
                get { return ((string)(this[this.tableclsArea.dskAreaColumn])); }
                set { this[this.tableclsArea.dskAreaColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsArea.TextColumn])); }
                set { this[this.tableclsArea.TextColumn] = value; }
            }

            public bool IsdskAreaNull() {
                return this.IsNull(this.tableclsArea.dskAreaColumn);
            }

            public void SetdskAreaNull() {
                this[this.tableclsArea.dskAreaColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsArea.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsArea.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsAttTypeRow : System.Data.DataRow {

            private DataSet1.clsAttTypeDataTable tableclsAttType;

            internal clsAttTypeRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsAttType = ((DataSet1.clsAttTypeDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsAttType.idColumn])); }
                set { this[this.tableclsAttType.idColumn] = value; }
            }

            public string dskAttType {
                get { return ((string)(this[this.tableclsAttType.dskAttTypeColumn])); }
                set { this[this.tableclsAttType.dskAttTypeColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsAttType.TextColumn])); }
                set { this[this.tableclsAttType.TextColumn] = value; }
            }

            public bool IsdskAttTypeNull() {
                return this.IsNull(this.tableclsAttType.dskAttTypeColumn);
            }

            public void SetdskAttTypeNull() {
                this[this.tableclsAttType.dskAttTypeColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsAttType.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsAttType.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsCodeACRow : System.Data.DataRow {

            private DataSet1.clsCodeACDataTable tableclsCodeAC;

            internal clsCodeACRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsCodeAC = ((DataSet1.clsCodeACDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsCodeAC.idColumn])); }
                set { this[this.tableclsCodeAC.idColumn] = value; }
            }

            public string dskCodeAC {
                get { return ((string)(this[this.tableclsCodeAC.dskCodeACColumn])); }
                set { this[this.tableclsCodeAC.dskCodeACColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsCodeAC.TextColumn])); }
                set { this[this.tableclsCodeAC.TextColumn] = value; }
            }

            public bool IsdskCodeACNull() {
                return this.IsNull(this.tableclsCodeAC.dskCodeACColumn);
            }

            public void SetdskCodeACNull() {
                this[this.tableclsCodeAC.dskCodeACColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsCodeAC.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsCodeAC.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsCodeAPRow : System.Data.DataRow {

            private DataSet1.clsCodeAPDataTable tableclsCodeAP;

            internal clsCodeAPRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsCodeAP = ((DataSet1.clsCodeAPDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsCodeAP.idColumn])); }
                set { this[this.tableclsCodeAP.idColumn] = value; }
            }

            public string dskCodeAP {
                get { return ((string)(this[this.tableclsCodeAP.dskCodeAPColumn])); }
                set { this[this.tableclsCodeAP.dskCodeAPColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsCodeAP.TextColumn])); }
                set { this[this.tableclsCodeAP.TextColumn] = value; }
            }

            public bool IsdskCodeAPNull() {
                return this.IsNull(this.tableclsCodeAP.dskCodeAPColumn);
            }

            public void SetdskCodeAPNull() {
                this[this.tableclsCodeAP.dskCodeAPColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsCodeAP.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsCodeAP.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsCommentRow : System.Data.DataRow {

            private DataSet1.clsCommentDataTable tableclsComment;

            internal clsCommentRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsComment = ((DataSet1.clsCommentDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsComment.idColumn])); }
                set { this[this.tableclsComment.idColumn] = value; }
            }

            public string dskComment {
                get { return ((string)(this[this.tableclsComment.dskCommentColumn])); }
                set { this[this.tableclsComment.dskCommentColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsComment.TextColumn])); }
                set { this[this.tableclsComment.TextColumn] = value; }
            }

            public bool IsdskCommentNull() {
                return this.IsNull(this.tableclsComment.dskCommentColumn);
            }

            public void SetdskCommentNull() {
                this[this.tableclsComment.dskCommentColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsComment.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsComment.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsJobRow : System.Data.DataRow {

            private DataSet1.clsJobDataTable tableclsJob;

            internal clsJobRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsJob = ((DataSet1.clsJobDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsJob.idColumn])); }
                set { this[this.tableclsJob.idColumn] = value; }
            }

            public string dskJob {
                get { return ((string)(this[this.tableclsJob.dskJobColumn])); }
                set { this[this.tableclsJob.dskJobColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsJob.TextColumn])); }
                set { this[this.tableclsJob.TextColumn] = value; }
            }

            public bool IsdskJobNull() {
                return this.IsNull(this.tableclsJob.dskJobColumn);
            }

            public void SetdskJobNull() {
                this[this.tableclsJob.dskJobColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsJob.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsJob.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsLevelRow : System.Data.DataRow {

            private DataSet1.clsLevelDataTable tableclsLevel;

            internal clsLevelRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsLevel = ((DataSet1.clsLevelDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsLevel.idColumn])); }
                set { this[this.tableclsLevel.idColumn] = value; }
            }

            public string dskLevel {
                get { return ((string)(this[this.tableclsLevel.dskLevelColumn])); }
                set { this[this.tableclsLevel.dskLevelColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsLevel.TextColumn])); }
                set { this[this.tableclsLevel.TextColumn] = value; }
            }

            public bool IsdskLevelNull() {
                return this.IsNull(this.tableclsLevel.dskLevelColumn);
            }

            public void SetdskLevelNull() {
                this[this.tableclsLevel.dskLevelColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsLevel.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsLevel.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsNumInclRow : System.Data.DataRow {

            private DataSet1.clsNumInclDataTable tableclsNumIncl;

            internal clsNumInclRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsNumIncl = ((DataSet1.clsNumInclDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsNumIncl.idColumn])); }
                set { this[this.tableclsNumIncl.idColumn] = value; }
            }

            public string dskNumIncl {
                get { return ((string)(this[this.tableclsNumIncl.dskNumInclColumn])); }
                set { this[this.tableclsNumIncl.dskNumInclColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsNumIncl.TextColumn])); }
                set { this[this.tableclsNumIncl.TextColumn] = value; }
            }

            public bool IsdskNumInclNull() {
                return this.IsNull(this.tableclsNumIncl.dskNumInclColumn);
            }

            public void SetdskNumInclNull() {
                this[this.tableclsNumIncl.dskNumInclColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsNumIncl.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsNumIncl.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsReadyForEditRow : System.Data.DataRow {

            private DataSet1.clsReadyForEditDataTable tableclsReadyForEdit;

            internal clsReadyForEditRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsReadyForEdit = ((DataSet1.clsReadyForEditDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsReadyForEdit.idColumn])); }
                set { this[this.tableclsReadyForEdit.idColumn] = value; }
            }

            public string dskReadyForEdit {
                get { return ((string)(this[this.tableclsReadyForEdit.dskReadyForEditColumn])); }
                set { this[this.tableclsReadyForEdit.dskReadyForEditColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsReadyForEdit.TextColumn])); }
                set { this[this.tableclsReadyForEdit.TextColumn] = value; }
            }

            public bool IsdskReadyForEditNull() {
                return this.IsNull(this.tableclsReadyForEdit.dskReadyForEditColumn);
            }

            public void SetdskReadyForEditNull() {
                this[this.tableclsReadyForEdit.dskReadyForEditColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsReadyForEdit.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsReadyForEdit.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsReadyRow : System.Data.DataRow {

            private DataSet1.clsReadyDataTable tableclsReady;

            internal clsReadyRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsReady = ((DataSet1.clsReadyDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsReady.idColumn])); }
                set { this[this.tableclsReady.idColumn] = value; }
            }

            public string dskReady {
                get { return ((string)(this[this.tableclsReady.dskReadyColumn])); }
                set { this[this.tableclsReady.dskReadyColumn] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsReady.TextColumn])); }
                set { this[this.tableclsReady.TextColumn] = value; }
            }

            public bool IsdskReadyNull() {
                return this.IsNull(this.tableclsReady.dskReadyColumn);
            }

            public void SetdskReadyNull() {
                this[this.tableclsReady.dskReadyColumn] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsReady.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsReady.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsRes1Row : System.Data.DataRow {

            private DataSet1.clsRes1DataTable tableclsRes1;

            internal clsRes1Row(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsRes1 = ((DataSet1.clsRes1DataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsRes1.idColumn])); }
                set { this[this.tableclsRes1.idColumn] = value; }
            }

            public string dskRes1 {
                get { return ((string)(this[this.tableclsRes1.dskRes1Column])); }
                set { this[this.tableclsRes1.dskRes1Column] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsRes1.TextColumn])); }
                set { this[this.tableclsRes1.TextColumn] = value; }
            }

            public bool IsdskRes1Null() {
                return this.IsNull(this.tableclsRes1.dskRes1Column);
            }

            public void SetdskRes1Null() {
                this[this.tableclsRes1.dskRes1Column] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsRes1.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsRes1.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsRes2Row : System.Data.DataRow {

            private DataSet1.clsRes2DataTable tableclsRes2;

            internal clsRes2Row(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsRes2 = ((DataSet1.clsRes2DataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsRes2.idColumn])); }
                set { this[this.tableclsRes2.idColumn] = value; }
            }

            public string dskRes2 {
                get { return ((string)(this[this.tableclsRes2.dskRes2Column])); }
                set { this[this.tableclsRes2.dskRes2Column] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsRes2.TextColumn])); }
                set { this[this.tableclsRes2.TextColumn] = value; }
            }

            public bool IsdskRes2Null() {
                return this.IsNull(this.tableclsRes2.dskRes2Column);
            }

            public void SetdskRes2Null() {
                this[this.tableclsRes2.dskRes2Column] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsRes2.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsRes2.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsRes3Row : System.Data.DataRow {

            private DataSet1.clsRes3DataTable tableclsRes3;

            internal clsRes3Row(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableclsRes3 = ((DataSet1.clsRes3DataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tableclsRes3.idColumn])); }
                set { this[this.tableclsRes3.idColumn] = value; }
            }

            public string dskRes3 {
                get { return ((string)(this[this.tableclsRes3.dskRes3Column])); }
                set { this[this.tableclsRes3.dskRes3Column] = value; }
            }

            public string Text {
                get { return ((string)(this[this.tableclsRes3.TextColumn])); }
                set { this[this.tableclsRes3.TextColumn] = value; }
            }

            public bool IsdskRes3Null() {
                return this.IsNull(this.tableclsRes3.dskRes3Column);
            }

            public void SetdskRes3Null() {
                this[this.tableclsRes3.dskRes3Column] = System.Convert.DBNull;
            }

            public bool IsTextNull() {
                return this.IsNull(this.tableclsRes3.TextColumn);
            }

            public void SetTextNull() {
                this[this.tableclsRes3.TextColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public partial class dtReportHeaderRow : System.Data.DataRow {

            public string Name {
                get { return ((string)(this[this.tabledtReportHeader.NameColumn])); }
                set { this[this.tabledtReportHeader.NameColumn] = value; }
            }

            public string Value {
                get { return ((string)(this[this.tabledtReportHeader.ValueColumn])); }
                set { this[this.tabledtReportHeader.ValueColumn] = value; }
            }

            public bool IsNameNull() {
                return this.IsNull(this.tabledtReportHeader.NameColumn);
            }

            public void SetNameNull() {
                this[this.tabledtReportHeader.NameColumn] = System.Convert.DBNull;
            }

            public bool IsValueNull() {
                return this.IsNull(this.tabledtReportHeader.ValueColumn);
            }

            public void SetValueNull() {
                this[this.tabledtReportHeader.ValueColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class mainRow : System.Data.DataRow {

            private DataSet1.mainDataTable tablemain;

            internal mainRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tablemain = ((DataSet1.mainDataTable)(this.Table));
            }

            public int id {
                get { return ((int)(this[this.tablemain.idColumn])); }
                set { this[this.tablemain.idColumn] = value; }
            }

            public string LastName {
                get { return ((string)(this[this.tablemain.LastNameColumn])); }
                set { this[this.tablemain.LastNameColumn] = value; }
            }

            public string FirstName {
                get { return ((string)(this[this.tablemain.FirstNameColumn])); }
                set { this[this.tablemain.FirstNameColumn] = value; }
            }

            public string ParentName {
                get { return ((string)(this[this.tablemain.ParentNameColumn])); }
                set { this[this.tablemain.ParentNameColumn] = value; }
            }

            public string Work {
                get { return ((string)(this[this.tablemain.WorkColumn])); }
                set { this[this.tablemain.WorkColumn] = value; }
            }

            public string Job {
                get { return ((string)(this[this.tablemain.JobColumn])); }
                set { this[this.tablemain.JobColumn] = value; }
            }

            public int CodeAC1 {
                get { return ((int)(this[this.tablemain.CodeAC1Column])); }
                set { this[this.tablemain.CodeAC1Column] = value; }
            }

            public int Level {
                get { return ((int)(this[this.tablemain.LevelColumn])); }
                set { this[this.tablemain.LevelColumn] = value; }
            }

            public string Number {
                get { return ((string)(this[this.tablemain.NumberColumn])); }
                set { this[this.tablemain.NumberColumn] = value; }
            }

            public int NumIncl {
                get { return ((int)(this[this.tablemain.NumInclColumn])); }
                set { this[this.tablemain.NumInclColumn] = value; }
            }

            public int CodeAC2 {
                get { return ((int)(this[this.tablemain.CodeAC2Column])); }
                set { this[this.tablemain.CodeAC2Column] = value; }
            }

            public byte CodeAP {
                get { return ((byte)(this[this.tablemain.CodeAPColumn])); }
                set { this[this.tablemain.CodeAPColumn] = value; }
            }

            public System.DateTime AttDate {
                get { return ((System.DateTime)(this[this.tablemain.AttDateColumn])); }
                set { this[this.tablemain.AttDateColumn] = value; }
            }

            public System.DateTime PeriodDate {
                get { return ((System.DateTime)(this[this.tablemain.PeriodDateColumn])); }
                set { this[this.tablemain.PeriodDateColumn] = value; }
            }

            public System.DateTime ExtendDate {
                get { return ((System.DateTime)(this[this.tablemain.ExtendDateColumn])); }
                set { this[this.tablemain.ExtendDateColumn] = value; }
            }

            public int AttType {
                get { return ((int)(this[this.tablemain.AttTypeColumn])); }
                set { this[this.tablemain.AttTypeColumn] = value; }
            }

            public string AttPeriod {
                get { return ((string)(this[this.tablemain.AttPeriodColumn])); }
                set { this[this.tablemain.AttPeriodColumn] = value; }
            }

            public int AttReady {
                get { return ((int)(this[this.tablemain.AttReadyColumn])); }
                set { this[this.tablemain.AttReadyColumn] = value; }
            }

            public string reserve1 {
                get { return ((string)(this[this.tablemain.reserve1Column])); }
                set { this[this.tablemain.reserve1Column] = value; }
            }

            public string reserve2 {
                get { return ((string)(this[this.tablemain.reserve2Column])); }
                set { this[this.tablemain.reserve2Column] = value; }
            }

            public string reserve3 {
                get { return ((string)(this[this.tablemain.reserve3Column])); }
                set { this[this.tablemain.reserve3Column] = value; }
            }

            public System.Guid ReportId {
                get { return ((System.Guid)(this[this.tablemain.ReportIdColumn])); }
                set { this[this.tablemain.ReportIdColumn] = value; }
            }

            public string Comment {
                get { return ((string)(this[this.tablemain.CommentColumn])); }
                set { this[this.tablemain.CommentColumn] = value; }
            }

            public string TrainNumber {
                get { return ((string)(this[this.tablemain.TrainNumberColumn])); }
                set { this[this.tablemain.TrainNumberColumn] = value; }
            }

            public byte CodeAP1 {
                get { return ((byte)(this[this.tablemain.CodeAP1Column])); }
                set { this[this.tablemain.CodeAP1Column] = value; }
            }

            public string tn {
                get { return ((string)(this[this.tablemain.tnColumn])); }
                set { this[this.tablemain.tnColumn] = value; }
            }

            public int tc {
                get { return ((int)(this[this.tablemain.tcColumn])); }
                set { this[this.tablemain.tcColumn] = value; }
            }

            public int tl {
                get { return ((int)(this[this.tablemain.tlColumn])); }
                set { this[this.tablemain.tlColumn] = value; }
            }

            public int IsDeleted {
                get { return ((int)(this[this.tablemain.IsDeletedColumn])); }
                set { this[this.tablemain.IsDeletedColumn] = value; }
            }

            public bool IsLastNameNull() {
                return this.IsNull(this.tablemain.LastNameColumn);
            }

            public void SetLastNameNull() {
                this[this.tablemain.LastNameColumn] = System.Convert.DBNull;
            }

            public bool IsFirstNameNull() {
                return this.IsNull(this.tablemain.FirstNameColumn);
            }

            public void SetFirstNameNull() {
                this[this.tablemain.FirstNameColumn] = System.Convert.DBNull;
            }

            public bool IsParentNameNull() {
                return this.IsNull(this.tablemain.ParentNameColumn);
            }

            public void SetParentNameNull() {
                this[this.tablemain.ParentNameColumn] = System.Convert.DBNull;
            }

            public bool IsWorkNull() {
                return this.IsNull(this.tablemain.WorkColumn);
            }

            public void SetWorkNull() {
                this[this.tablemain.WorkColumn] = System.Convert.DBNull;
            }

            public bool IsJobNull() {
                return this.IsNull(this.tablemain.JobColumn);
            }

            public void SetJobNull() {
                this[this.tablemain.JobColumn] = System.Convert.DBNull;
            }

            public bool IsCodeAC1Null() {
                return this.IsNull(this.tablemain.CodeAC1Column);
            }

            public void SetCodeAC1Null() {
                this[this.tablemain.CodeAC1Column] = System.Convert.DBNull;
            }

            public bool IsLevelNull() {
                return this.IsNull(this.tablemain.LevelColumn);
            }

            public void SetLevelNull() {
                this[this.tablemain.LevelColumn] = System.Convert.DBNull;
            }

            public bool IsNumberNull() {
                return this.IsNull(this.tablemain.NumberColumn);
            }

            public void SetNumberNull() {
                this[this.tablemain.NumberColumn] = System.Convert.DBNull;
            }

            public bool IsNumInclNull() {
                return this.IsNull(this.tablemain.NumInclColumn);
            }

            public void SetNumInclNull() {
                this[this.tablemain.NumInclColumn] = System.Convert.DBNull;
            }

            public bool IsCodeAC2Null() {
                return this.IsNull(this.tablemain.CodeAC2Column);
            }

            public void SetCodeAC2Null() {
                this[this.tablemain.CodeAC2Column] = System.Convert.DBNull;
            }

            public bool IsCodeAPNull() {
                return this.IsNull(this.tablemain.CodeAPColumn);
            }

            public void SetCodeAPNull() {
                this[this.tablemain.CodeAPColumn] = System.Convert.DBNull;
            }

            public bool IsAttDateNull() {
                return this.IsNull(this.tablemain.AttDateColumn);
            }

            public void SetAttDateNull() {
                this[this.tablemain.AttDateColumn] = System.Convert.DBNull;
            }

            public bool IsPeriodDateNull() {
                return this.IsNull(this.tablemain.PeriodDateColumn);
            }

            public void SetPeriodDateNull() {
                this[this.tablemain.PeriodDateColumn] = System.Convert.DBNull;
            }

            public bool IsExtendDateNull() {
                return this.IsNull(this.tablemain.ExtendDateColumn);
            }

            public void SetExtendDateNull() {
                this[this.tablemain.ExtendDateColumn] = System.Convert.DBNull;
            }

            public bool IsAttTypeNull() {
                return this.IsNull(this.tablemain.AttTypeColumn);
            }

            public void SetAttTypeNull() {
                this[this.tablemain.AttTypeColumn] = System.Convert.DBNull;
            }

            public bool IsAttPeriodNull() {
                return this.IsNull(this.tablemain.AttPeriodColumn);
            }

            public void SetAttPeriodNull() {
                this[this.tablemain.AttPeriodColumn] = System.Convert.DBNull;
            }

            public bool IsAttReadyNull() {
                return this.IsNull(this.tablemain.AttReadyColumn);
            }

            public void SetAttReadyNull() {
                this[this.tablemain.AttReadyColumn] = System.Convert.DBNull;
            }

            public bool Isreserve1Null() {
                return this.IsNull(this.tablemain.reserve1Column);
            }

            public void Setreserve1Null() {
                this[this.tablemain.reserve1Column] = System.Convert.DBNull;
            }

            public bool Isreserve2Null() {
                return this.IsNull(this.tablemain.reserve2Column);
            }

            public void Setreserve2Null() {
                this[this.tablemain.reserve2Column] = System.Convert.DBNull;
            }

            public bool Isreserve3Null() {
                return this.IsNull(this.tablemain.reserve3Column);
            }

            public void Setreserve3Null() {
                this[this.tablemain.reserve3Column] = System.Convert.DBNull;
            }

            public bool IsReportIdNull() {
                return this.IsNull(this.tablemain.ReportIdColumn);
            }

            public void SetReportIdNull() {
                this[this.tablemain.ReportIdColumn] = System.Convert.DBNull;
            }

            public bool IsCommentNull() {
                return this.IsNull(this.tablemain.CommentColumn);
            }

            public void SetCommentNull() {
                this[this.tablemain.CommentColumn] = System.Convert.DBNull;
            }

            public bool IsTrainNumberNull() {
                return this.IsNull(this.tablemain.TrainNumberColumn);
            }

            public void SetTrainNumberNull() {
                this[this.tablemain.TrainNumberColumn] = System.Convert.DBNull;
            }

            public bool IsCodeAP1Null() {
                return this.IsNull(this.tablemain.CodeAP1Column);
            }

            public void SetCodeAP1Null() {
                this[this.tablemain.CodeAP1Column] = System.Convert.DBNull;
            }

            public bool IstnNull() {
                return this.IsNull(this.tablemain.tnColumn);
            }

            public void SettnNull() {
                this[this.tablemain.tnColumn] = System.Convert.DBNull;
            }

            public bool IstcNull() {
                return this.IsNull(this.tablemain.tcColumn);
            }

            public void SettcNull() {
                this[this.tablemain.tcColumn] = System.Convert.DBNull;
            }

            public bool IstlNull() {
                return this.IsNull(this.tablemain.tlColumn);
            }

            public void SettlNull() {
                this[this.tablemain.tlColumn] = System.Convert.DBNull;
            }

            public bool IsIsDeletedNull() {
                return this.IsNull(this.tablemain.IsDeletedColumn);
            }

            public void SetIsDeletedNull() {
                this[this.tablemain.IsDeletedColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class reportListSQLRow : System.Data.DataRow {

            private DataSet1.reportListSQLDataTable tablereportListSQL;

            internal reportListSQLRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tablereportListSQL = ((DataSet1.reportListSQLDataTable)(this.Table));
            }

            public string id {
                get { return ((string)(this[this.tablereportListSQL.idColumn])); }
                set { this[this.tablereportListSQL.idColumn] = value; }
            }

            public string parentId {
                get { return ((string)(this[this.tablereportListSQL.parentIdColumn])); }
                set { this[this.tablereportListSQL.parentIdColumn] = value; }
            }

            public string caption {
                get { return ((string)(this[this.tablereportListSQL.captionColumn])); }
                set { this[this.tablereportListSQL.captionColumn] = value; }
            }

            public System.Guid reportid {
                get { return ((System.Guid)(this[this.tablereportListSQL.reportidColumn])); }
                set { this[this.tablereportListSQL.reportidColumn] = value; }
            }

            public int IconId {
                get { return ((int)(this[this.tablereportListSQL.IconIdColumn])); }
                set { this[this.tablereportListSQL.IconIdColumn] = value; }
            }

            public bool IsidNull() {
                return this.IsNull(this.tablereportListSQL.idColumn);
            }

            public void SetidNull() {
                this[this.tablereportListSQL.idColumn] = System.Convert.DBNull;
            }

            public bool IsparentIdNull() {
                return this.IsNull(this.tablereportListSQL.parentIdColumn);
            }

            public void SetparentIdNull() {
                this[this.tablereportListSQL.parentIdColumn] = System.Convert.DBNull;
            }

            public bool IscaptionNull() {
                return this.IsNull(this.tablereportListSQL.captionColumn);
            }

            public void SetcaptionNull() {
                this[this.tablereportListSQL.captionColumn] = System.Convert.DBNull;
            }

            public bool IsreportidNull() {
                return this.IsNull(this.tablereportListSQL.reportidColumn);
            }

            public void SetreportidNull() {
                this[this.tablereportListSQL.reportidColumn] = System.Convert.DBNull;
            }

            public bool IsIconIdNull() {
                return this.IsNull(this.tablereportListSQL.IconIdColumn);
            }

            public void SetIconIdNull() {
                this[this.tablereportListSQL.IconIdColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rptActRow : System.Data.DataRow {

            private DataSet1.rptActDataTable tablerptAct;

            internal rptActRow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tablerptAct = ((DataSet1.rptActDataTable)(this.Table));
            }

            public int person_id {
                get { return ((int)(this[this.tablerptAct.person_idColumn])); }
                set { this[this.tablerptAct.person_idColumn] = value; }
            }

            public string dskActivity {
                get { return ((string)(this[this.tablerptAct.dskActivityColumn])); }
                set { this[this.tablerptAct.dskActivityColumn] = value; }
            }

            public string dskArea {
                get { return ((string)(this[this.tablerptAct.dskAreaColumn])); }
                set { this[this.tablerptAct.dskAreaColumn] = value; }
            }

            public bool Isperson_idNull() {
                return this.IsNull(this.tablerptAct.person_idColumn);
            }

            public void Setperson_idNull() {
                this[this.tablerptAct.person_idColumn] = System.Convert.DBNull;
            }

            public bool IsdskActivityNull() {
                return this.IsNull(this.tablerptAct.dskActivityColumn);
            }

            public void SetdskActivityNull() {
                this[this.tablerptAct.dskActivityColumn] = System.Convert.DBNull;
            }

            public bool IsdskAreaNull() {
                return this.IsNull(this.tablerptAct.dskAreaColumn);
            }

            public void SetdskAreaNull() {
                this[this.tablerptAct.dskAreaColumn] = System.Convert.DBNull;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ActListRowChangeEvent : System.EventArgs {

            private ActListRow eventRow;

            private System.Data.DataRowAction eventAction;

            public ActListRowChangeEvent(ActListRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ActListRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class CommentListRowChangeEvent : System.EventArgs {

            private CommentListRow eventRow;

            private System.Data.DataRowAction eventAction;

            public CommentListRowChangeEvent(CommentListRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public CommentListRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ConfigRowChangeEvent : System.EventArgs {

            private ConfigRow eventRow;

            private System.Data.DataRowAction eventAction;

            public ConfigRowChangeEvent(ConfigRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ConfigRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class FoldersRowChangeEvent : System.EventArgs {

            private FoldersRow eventRow;

            private System.Data.DataRowAction eventAction;

            public FoldersRowChangeEvent(FoldersRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public FoldersRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class MainViewRowChangeEvent : System.EventArgs {

            private MainViewRow eventRow;

            private System.Data.DataRowAction eventAction;

            public MainViewRowChangeEvent(MainViewRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public MainViewRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        public partial class MisedNumbersTableRowChangeEvent : System.EventArgs {

            private MisedNumbersTableRow eventRow;

            private System.Data.DataRowAction eventAction;

            [System.Diagnostics.DebuggerNonUserCode]
            public MisedNumbersTableRowChangeEvent(MisedNumbersTableRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ReportLogRowChangeEvent : System.EventArgs {

            private ReportLogRow eventRow;

            private System.Data.DataRowAction eventAction;

            public ReportLogRowChangeEvent(ReportLogRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public ReportLogRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsActivityIIRowChangeEvent : System.EventArgs {

            private clsActivityIIRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsActivityIIRowChangeEvent(clsActivityIIRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsActivityIIRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsActivityIRowChangeEvent : System.EventArgs {

            private clsActivityIRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsActivityIRowChangeEvent(clsActivityIRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsActivityIRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsActivityRowChangeEvent : System.EventArgs {

            private clsActivityRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsActivityRowChangeEvent(clsActivityRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsActivityRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsAreaRowChangeEvent : System.EventArgs {

            private clsAreaRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsAreaRowChangeEvent(clsAreaRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsAreaRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsAttTypeRowChangeEvent : System.EventArgs {

            private clsAttTypeRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsAttTypeRowChangeEvent(clsAttTypeRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsAttTypeRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsCodeACRowChangeEvent : System.EventArgs {

            private clsCodeACRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsCodeACRowChangeEvent(clsCodeACRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsCodeACRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsCodeAPRowChangeEvent : System.EventArgs {

            private clsCodeAPRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsCodeAPRowChangeEvent(clsCodeAPRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsCodeAPRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsCodeTCRowChangeEvent : System.EventArgs {

            private clsCodeTCRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsCodeTCRowChangeEvent(clsCodeTCRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsCodeTCRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsCommentRowChangeEvent : System.EventArgs {

            private clsCommentRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsCommentRowChangeEvent(clsCommentRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsCommentRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsJobRowChangeEvent : System.EventArgs {

            private clsJobRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsJobRowChangeEvent(clsJobRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsJobRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsLevelRowChangeEvent : System.EventArgs {

            private clsLevelRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsLevelRowChangeEvent(clsLevelRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsLevelRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsNumInclRowChangeEvent : System.EventArgs {

            private clsNumInclRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsNumInclRowChangeEvent(clsNumInclRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsNumInclRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsReadyForEditRowChangeEvent : System.EventArgs {

            private clsReadyForEditRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsReadyForEditRowChangeEvent(clsReadyForEditRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsReadyForEditRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsReadyRowChangeEvent : System.EventArgs {

            private clsReadyRow eventRow;

            private System.Data.DataRowAction eventAction;

            public clsReadyRowChangeEvent(clsReadyRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsReadyRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsRes1RowChangeEvent : System.EventArgs {

            private clsRes1Row eventRow;

            private System.Data.DataRowAction eventAction;

            public clsRes1RowChangeEvent(clsRes1Row row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsRes1Row Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsRes2RowChangeEvent : System.EventArgs {

            private clsRes2Row eventRow;

            private System.Data.DataRowAction eventAction;

            public clsRes2RowChangeEvent(clsRes2Row row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsRes2Row Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class clsRes3RowChangeEvent : System.EventArgs {

            private clsRes3Row eventRow;

            private System.Data.DataRowAction eventAction;

            public clsRes3RowChangeEvent(clsRes3Row row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public clsRes3Row Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtReportHeaderRowChangeEvent : System.EventArgs {

            private dtReportHeaderRow eventRow;

            private System.Data.DataRowAction eventAction;

            public dtReportHeaderRowChangeEvent(dtReportHeaderRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public dtReportHeaderRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class mainRowChangeEvent : System.EventArgs {

            private mainRow eventRow;

            private System.Data.DataRowAction eventAction;

            public mainRowChangeEvent(mainRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public mainRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class reportListSQLRowChangeEvent : System.EventArgs {

            private reportListSQLRow eventRow;

            private System.Data.DataRowAction eventAction;

            public reportListSQLRowChangeEvent(reportListSQLRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public reportListSQLRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rptActRowChangeEvent : System.EventArgs {

            private rptActRow eventRow;

            private System.Data.DataRowAction eventAction;

            public rptActRowChangeEvent(rptActRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public rptActRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class rptCommentRowChangeEvent : System.EventArgs {

            private rptCommentRow eventRow;

            private System.Data.DataRowAction eventAction;

            public rptCommentRowChangeEvent(rptCommentRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public rptCommentRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class statAttTypeReportedRowChangeEvent : System.EventArgs {

            private statAttTypeReportedRow eventRow;

            private System.Data.DataRowAction eventAction;

            public statAttTypeReportedRowChangeEvent(statAttTypeReportedRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public statAttTypeReportedRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class statAttTypeRowChangeEvent : System.EventArgs {

            private statAttTypeRow eventRow;

            private System.Data.DataRowAction eventAction;

            public statAttTypeRowChangeEvent(statAttTypeRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public statAttTypeRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class statLevelCntReportedRowChangeEvent : System.EventArgs {

            private statLevelCntReportedRow eventRow;

            private System.Data.DataRowAction eventAction;

            public statLevelCntReportedRowChangeEvent(statLevelCntReportedRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public statLevelCntReportedRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class statLevelCntRowChangeEvent : System.EventArgs {

            private statLevelCntRow eventRow;

            private System.Data.DataRowAction eventAction;

            public statLevelCntRowChangeEvent(statLevelCntRow row, System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public statLevelCntRow Row {
                get { return this.eventRow; }
            }

            public System.Data.DataRowAction Action {
                get { return this.eventAction; }
            }
        }
    }
}

#pragma warning restore 1591

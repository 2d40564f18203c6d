#pragma warning disable 1591

namespace Reestr {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSet1 : global::System.Data.DataSet
    {
        public partial class MisedNumbersTableRowChangeEvent : global::System.EventArgs
        {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MisedNumbersTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void ActListRowChangeEventHandler(object sender, ActListRowChangeEvent e);
        
        public delegate void CommentListRowChangeEventHandler(object sender, CommentListRowChangeEvent e);
        
        public delegate void ConfigRowChangeEventHandler(object sender, ConfigRowChangeEvent e);
        
        public delegate void FoldersRowChangeEventHandler(object sender, FoldersRowChangeEvent e);
        
        public delegate void MainViewRowChangeEventHandler(object sender, MainViewRowChangeEvent e);
        
        public delegate void MisedNumbersTableRowChangeEventHandler(object sender, MisedNumbersTableRowChangeEvent e);
        
        public delegate void ReportLogRowChangeEventHandler(object sender, ReportLogRowChangeEvent e);
        
        public delegate void clsActivityIIRowChangeEventHandler(object sender, clsActivityIIRowChangeEvent e);
        
        public delegate void clsActivityIRowChangeEventHandler(object sender, clsActivityIRowChangeEvent e);
        
        public delegate void clsActivityRowChangeEventHandler(object sender, clsActivityRowChangeEvent e);
        
        public delegate void clsAreaRowChangeEventHandler(object sender, clsAreaRowChangeEvent e);
        
        public delegate void clsAttTypeRowChangeEventHandler(object sender, clsAttTypeRowChangeEvent e);
        
        public delegate void clsCodeACRowChangeEventHandler(object sender, clsCodeACRowChangeEvent e);
        
        public delegate void clsCodeAPRowChangeEventHandler(object sender, clsCodeAPRowChangeEvent e);
        
        public delegate void clsCodeTCRowChangeEventHandler(object sender, clsCodeTCRowChangeEvent e);
        
        public delegate void clsCommentRowChangeEventHandler(object sender, clsCommentRowChangeEvent e);
        
        public delegate void clsJobRowChangeEventHandler(object sender, clsJobRowChangeEvent e);
        
        public delegate void clsLevelRowChangeEventHandler(object sender, clsLevelRowChangeEvent e);
        
        public delegate void clsNumInclRowChangeEventHandler(object sender, clsNumInclRowChangeEvent e);
        
        public delegate void clsReadyForEditRowChangeEventHandler(object sender, clsReadyForEditRowChangeEvent e);
        
        public delegate void clsReadyRowChangeEventHandler(object sender, clsReadyRowChangeEvent e);
        
        public delegate void clsRes1RowChangeEventHandler(object sender, clsRes1RowChangeEvent e);
        
        public delegate void clsRes2RowChangeEventHandler(object sender, clsRes2RowChangeEvent e);
        
        public delegate void clsRes3RowChangeEventHandler(object sender, clsRes3RowChangeEvent e);
        
        public delegate void dtReportHeaderRowChangeEventHandler(object sender, dtReportHeaderRowChangeEvent e);
        
        public delegate void mainRowChangeEventHandler(object sender, mainRowChangeEvent e);
        
        public delegate void reportListSQLRowChangeEventHandler(object sender, reportListSQLRowChangeEvent e);
        
        public delegate void rptActRowChangeEventHandler(object sender, rptActRowChangeEvent e);
        
        public delegate void rptCommentRowChangeEventHandler(object sender, rptCommentRowChangeEvent e);
        
        public delegate void statAttTypeReportedRowChangeEventHandler(object sender, statAttTypeReportedRowChangeEvent e);
        
        public delegate void statAttTypeRowChangeEventHandler(object sender, statAttTypeRowChangeEvent e);
        
        public delegate void statLevelCntReportedRowChangeEventHandler(object sender, statLevelCntReportedRowChangeEvent e);
        
        public delegate void statLevelCntRowChangeEventHandler(object sender, statLevelCntRowChangeEvent e);
    }
}

#pragma warning restore 1591

/*
 * Brings certificate records from other sources into the local database and keeps the
 * tree-and-grid view of that data current. ImportDB reads an external OLE DB database, groups its
 * rows into one generated report per calendar quarter, and hands the rows with their activity and
 * comment lists to ImportData. ImportData runs as a BackgroundWorker DoWork handler with an
 * ImportArgs value. It logs the reports, flags duplicate certificate keys, saves the accepted
 * rows, and links the child lists to the new row ids through the key kept in reserve2. RefreshData
 * reloads the grid when the tree focus changes, and for most nodes it hands loading to fillBW,
 * which walks the node's subtree. The freezerefresh flag stops selection handlers from running
 * while a reload is under way.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.InteropServices;

using Microsoft.Win32;
using ReestrKey;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Xml.Schema;
using System.ComponentModel;
using DevExpress.XtraTreeList.Nodes;

namespace Reestr {
    public partial class Form1 : DevExpress.XtraEditors.XtraForm {

        #region Import

        /// <summary>
        /// Carries the four inputs of ImportData through the single DoWorkEventArgs.Argument
        /// object.
        /// </summary>
        struct ImportArgs
        {
            public DataSet1.MainViewDataTable tbl;
            public DataSet1.ActListDataTable actTbl;
            public DataSet1.CommentListDataTable commTbl;
            /// <summary>
            /// Maps each report id to the date used for its ReportLog entry; ImportDB uses the
            /// quarter end, and the XML import uses the current time.
            /// </summary>
            public Dictionary<Guid, DateTime> reportList;
        }

        /// <summary>
        /// Runs in four saved stages: report log entries, the duplicate flags on stored rows, the
        /// new main rows, and then the activity and comment rows. Each stage is written with its
        /// own table adapter, so a failure in a later stage leaves the earlier stages saved.
        /// </summary>
        private void ImportData(object sender, DoWorkEventArgs e)
        {
            ImportArgs arg = (ImportArgs)e.Argument;

            DataSet1.MainViewDataTable tbl = arg.tbl;
            DataSet1.ActListDataTable actTbl =  arg.actTbl;
            DataSet1.CommentListDataTable commTbl = arg.commTbl;
            Dictionary<Guid, DateTime> reportList = arg.reportList;

            Reestr.DataSet1TableAdapters.mainTableAdapter da = new Reestr.DataSet1TableAdapters.mainTableAdapter();
            Reestr.DataSet1TableAdapters.ReportLogTableAdapter taReportLog = new Reestr.DataSet1TableAdapters.ReportLogTableAdapter();

            DataSet1.ReportLogDataTable dtLog = taReportLog.GetData();
            DataSet1.FoldersDataTable dtFolders = new Reestr.DataSet1TableAdapters.FoldersTableAdapter().GetData();

            // After the loop this holds the last key enumerated, including one that was skipped.
            // It becomes the report of every incoming row that has no ReportId of its own.
            Guid curReportGuid = Guid.Empty;
            foreach (Guid guid in reportList.Keys)
            {
                curReportGuid = guid;
                // A report id already in the log or used as a folder id gets no new log row. This
                // happens when importing into an existing report from the tree.
                if (dtLog.Select("id = '" + guid.ToString() + "'").Length > 0 || dtFolders.Select("id = '" + guid.ToString() + "'").Length>0) continue;
                // The report date fills both date arguments of the new log row, and the caption
                // "импортированный" marks it as imported.
                dtLog.AddReportLogRow(guid, reportList[guid], 0, 0, 0, 0, 0, reportList[guid], "импортированный", keySettings.Instance.AC);
            }
            // The log is saved before any main row is added, so the ReportId values written below
            // already have their report.
            taReportLog.Update(dtLog);

            // Stored rows are reloaded so that the duplicate check covers the whole database, not
            // only what the grid shows.
            DataSet1.mainDataTable dt = da.GetData();
            // поиск дублирования установочных номеров
            Dictionary<string, int> ARKeys = new Dictionary<string, int>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataSet1.mainRow row = dt.Rows[i] as DataSet1.mainRow;
                // Certificate key built from fixed-width parts: CodeAC1 as 2 digits, Level as 1,
                // Number as is, AttType as 2, and NumIncl as 2 ("00" when null). For example,
                // CodeAC1=5, Level=2, Number "123", AttType=1 and a null NumIncl give
                // "0521230100". A stored row without a body code, level, number or type has no key.
                if (row.IsCodeAC1Null() || row.IsLevelNull() || row.IsNumberNull() || row.IsAttTypeNull()) continue;
                string AR = (row.CodeAC1.ToString("00") + row.Level.ToString("0") + row.Number + row.AttType.ToString("00") + (row.IsNumInclNull() ? "00" : row.NumIncl.ToString("00")));
                // The first stored row with a given key keeps it. Every later row with the same
                // key is flagged in reserve3, and flags from earlier runs are not cleared.
                if (!ARKeys.ContainsKey(AR)) ARKeys.Add(AR, row.id);
                else row.reserve3 = "Дубликат удостоверения!";
            }
            // This writes only the reserve3 flags set above, since no other column of the reloaded
            // rows is changed.
            da.Update(dt);

            // Maps the source row id to its certificate key, so that activity and comment rows can
            // find their new parent after it is saved.
            Dictionary<int, string> idCodes = new Dictionary<int, string>();
            int numDup = 0;
            int numError = 0;
            int numOK = 0;
            // Progress goes from 0 to the number of incoming rows. OperationCurrent moves only
            // when a row is accepted, so rejected rows leave the bar short of its maximum.
            OperationMax = tbl.Rows.Count;
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                DataSet1.MainViewRow ovrow = tbl.Rows[i] as DataSet1.MainViewRow;
                // The target row is added before validation, so any exception in the try block
                // must remove it again in the catch.
                DataSet1.mainRow row = dataSet1.main.Rows.Add() as DataSet1.mainRow;
                try
                {
                    // A row whose CodeAC2 differs from this installation's code is rejected as a
                    // foreign record. The exception sends it to the catch, where it is counted as
                    // an error.
                    if (ovrow.CodeAC2 != ReestrKey.keySettings.Instance.AC) throw new Exception("Чужая запись");
                    row.LastName = ovrow.LastName;
                    row.FirstName = ovrow.FirstName;
                    if (!ovrow.IsParentNameNull()) row.ParentName = ovrow.ParentName;
                    if (!ovrow.IsWorkNull()) row.Work = ovrow.Work;
                    if (!ovrow.IsJobNull()) row.Job = ovrow.Job;
                    row.AttDate = ovrow.AttDate;
                    if (!ovrow.IsAttPeriodNull()) row.AttPeriod = ovrow.AttPeriod;
                    row.AttReady = 0;
                    row.AttType = ovrow.AttType;
                    // Missing codes become 0 instead of staying null. This means the key test
                    // below never fails because of a null code.
                    row.CodeAC1 = !ovrow.IsCodeAC1Null() ? ovrow.CodeAC1 : 0;
                    row.CodeAC2 = !ovrow.IsCodeAC2Null() ? ovrow.CodeAC2 : 0;
                    row.CodeAP = !ovrow.IsCodeAPNull() ? ovrow.CodeAP : (byte)0;
                    if (!ovrow.IsExtendDateNull()) row.ExtendDate = ovrow.ExtendDate;
                    row.Level = ovrow.Level;
                    row.Number = ovrow.Number;
                    if (!ovrow.IsNumInclNull()) row.NumIncl = ovrow.NumIncl;
                    if (!ovrow.IsPeriodDateNull()) row.PeriodDate = ovrow.PeriodDate;
                    if (!ovrow.Isreserve1Null()) row.reserve1 = ovrow.reserve1;
                    // The same key format as in the loop above is stored in reserve2. After the
                    // save, it is the only link between the source id and the new database id.
                    string AR = "";
                    if (!row.IsCodeAC1Null() && !row.IsLevelNull() && !row.IsNumberNull() && !row.IsAttTypeNull())
                        AR = (row.CodeAC1.ToString("00") + row.Level.ToString("0") + row.Number + row.AttType.ToString("00") + (row.IsNumInclNull() ? "00" : row.NumIncl.ToString("00")));
                    row.reserve2 = AR;
                    if (!ovrow.Isreserve3Null()) row.reserve3 = ovrow.reserve3;
                    // A row without its own ReportId goes to the last report id from reportList.
                    if (!ovrow.IsReportIdNull()) row.ReportId = ovrow.ReportId;
                    else row.ReportId = curReportGuid;
                    // Keys are checked only against rows stored before this import. The row is
                    // still imported, but flagged and counted in numDup.
                    if (AR != "" && ARKeys.ContainsKey(AR)) { row.reserve3 = "Дубликат удостоверения!"; numDup++; }
                    // A repeated source id makes Add throw, so the row is counted as an error and
                    // removed in the catch.
                    if (AR != "") idCodes.Add(ovrow.id, AR);
                    OperationCurrent = i + 1;
                    numOK++;
                }
                catch {
                    numError++;
                    // The empty row added before the try is dropped here, so it is not saved.
                    dataSet1.main.Rows.Remove(row);
                }

            }
            // Saving lets the database assign ids to the new rows. AcceptChanges then clears their
            // Added state, so later saves do not insert them again.
            da.Update(dataSet1.main);
            dataSet1.AcceptChanges();


            // The reload brings in the ids that were just assigned, so the child rows can point at
            // them.
            dt = da.GetData();
            for (int i = 0; i < actTbl.Rows.Count; i++)
            {
                DataSet1.ActListRow ovrow = actTbl.Rows[i] as DataSet1.ActListRow;
                if (!idCodes.ContainsKey(ovrow.person_id)) continue;
                // Quotes are doubled because the key goes into a DataTable filter string, and the
                // Number part can contain any text.
                DataRow[] found = dt.Select("reserve2='" + idCodes[ovrow.person_id].Replace("'", "''") + "'");
                // When several stored rows share the key, the last match is used. Its first column
                // is taken as the parent id for the activity row.
                dataSet1.ActList.Rows.Add(new object[] { (int)found[found.Length-1].ItemArray[0], ovrow.Activity, ovrow.Area });

            }
            new Reestr.DataSet1TableAdapters.ActListTableAdapter().Update(dataSet1.ActList);

            for (int i = 0; i < commTbl.Rows.Count; i++)
            {
                DataSet1.CommentListRow ovrow = commTbl.Rows[i] as DataSet1.CommentListRow;
                if (!idCodes.ContainsKey(ovrow.person_id)) continue;
                DataRow[] found = dt.Select("reserve2='" + idCodes[ovrow.person_id].Replace("'", "''") + "'");
                dataSet1.CommentList.Rows.Add(new object[] { (int)found[found.Length - 1].ItemArray[0], ovrow.Cmnt });
            }
            new Reestr.DataSet1TableAdapters.CommentListTableAdapter().Update(dataSet1.CommentList);

            // The summary is shown only when something went wrong. Placeholders 0, 2 and 4 are the
            // duplicate, error and success counts, and 1, 3 and 5 are the matching word endings
            // from GetEnding.
            if (numDup > 0 || numError > 0)
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format((numError>0 ? "Имели ошибки и не были импортированны: {2} запис{3}\n" : "") + "{4} запис{5} импортировано\n" + (numDup > 0 ? "из них имеют конфликты с ранее введенными записями: {0} запис{1}\n" : ""), numDup, GetEnding(numDup), numError, GetEnding(numError), numOK, GetEnding(numOK)), "Подготовка отчета", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
        }

        /// <summary>
        /// Reads in three passes over one command: main rows, then ActList, then CommentList. Rows
        /// are collected in a fresh DataSet1, and the mainTableAdapter created here is used only to
        /// close its connection.
        /// </summary>
        private void ImportDB(string fileName)
        {
            OleDbConnection con = new OleDbConnection(String.Format(oldConnString,fileName));
            Reestr.DataSet1TableAdapters.mainTableAdapter da = new Reestr.DataSet1TableAdapters.mainTableAdapter();
            DataSet1 t = new DataSet1();
            try{
                OleDbCommand cmd;
                OleDbDataReader rdr;

                con.Open();
                // Only rows with this installation's CodeAC2 are read. Sorting by AttDate lets the
                // quarter grouping below move forward only and open each quarter just once.
                cmd = new OleDbCommand("Select * From main where CodeAC2 = "+keySettings.Instance.AC.ToString()+" order by AttDate", con);
                rdr = cmd.ExecuteReader();
                int numOK = 0;
                // Because quarterEnd starts at MinValue, the first row always opens a report.
                DateTime attDate, quarterEnd = DateTime.MinValue;
                Dictionary<Guid, DateTime> reportList = new Dictionary<Guid,DateTime>();
                Guid curreport = Guid.Empty;
                while (rdr.Read()){
                    try
                    {
                        // The row is added to MainView before it is filled. If a read fails
                        // partway, the partly filled row stays in the table, and the error is only
                        // shown.
                        DataSet1.MainViewRow row = t.MainView.Rows.Add() as DataSet1.MainViewRow;
                        attDate = (DateTime)rdr["AttDate"];
                        if (attDate.Date > quarterEnd)
                        {
                            // Advances quarterEnd to the last day of the calendar quarter containing attDate.
                            // For example, AttDate 10 Feb gives (2-1)%3 = 1, so 3-1 = 2 months are
                            // added, giving 10 Apr. The next line then subtracts 10 days, giving 31
                            // Mar. Each time a record's date passes the current quarter end, a new
                            // report Guid is started.
                            quarterEnd = attDate.Date.AddMonths(3 - ((attDate.Month - 1) % 3));
                            quarterEnd = quarterEnd.AddDays(-quarterEnd.Day);
                            curreport = Guid.NewGuid();
                            reportList.Add(curreport, quarterEnd);
                        }
                        row.id = (int)rdr["id"];
                        // Null text columns become empty strings and null numbers become 0. So
                        // every row read here has a key, for example a row with no NumIncl ends in
                        // "00".
                        row.LastName = rdr.IsDBNull(rdr.GetOrdinal("LastName")) ? "" : rdr["LastName"].ToString();
                        row.FirstName = rdr.IsDBNull(rdr.GetOrdinal("FirstName")) ? "" : rdr["FirstName"].ToString();
                        row.ParentName = rdr.IsDBNull(rdr.GetOrdinal("ParentName")) ? "" : rdr["ParentName"].ToString();
                        row.Work = rdr.IsDBNull(rdr.GetOrdinal("Work")) ? "" : rdr["Work"].ToString();
                        row.Job = rdr.IsDBNull(rdr.GetOrdinal("Job")) ? "" : rdr["Job"].ToString();
                        row.CodeAC1 = rdr.IsDBNull(rdr.GetOrdinal("CodeAC1")) ? 0 : (int)rdr["CodeAC1"];
                        row.Level = rdr.IsDBNull(rdr.GetOrdinal("Level")) ? 0 : (int)rdr["Level"];
                        row.Number = rdr.IsDBNull(rdr.GetOrdinal("Number")) ? "" : rdr["Number"].ToString();
                        row.NumIncl = rdr.IsDBNull(rdr.GetOrdinal("NumIncl")) ? 0 : (int)rdr["NumIncl"];
                        row.CodeAC2 = rdr.IsDBNull(rdr.GetOrdinal("CodeAC2")) ? 0 : (int)rdr["CodeAC2"];
                        row.CodeAP = rdr.IsDBNull(rdr.GetOrdinal("CodeAP")) ? (byte)0 : (byte)rdr["CodeAP"];
                        row.AttDate = (DateTime)rdr["AttDate"];
                        row.PeriodDate = (DateTime)rdr["PeriodDate"];
                        if (rdr["ExtendDate"] != DBNull.Value) row.ExtendDate = (DateTime)rdr["ExtendDate"];
                        row.AttType = rdr.IsDBNull(rdr.GetOrdinal("AttType")) ? 0 : (int)rdr["AttType"];
                        row.AttReady = 0;
                        row.AttPeriod = rdr.IsDBNull(rdr.GetOrdinal("AttPeriod")) ? "" : rdr["AttPeriod"].ToString();
                        row.ReportId = curreport;
                        string AR = "";
                        // The null checks pass for every row, because the fields above were always
                        // set.
                        if (!row.IsCodeAC1Null() && !row.IsLevelNull() && !row.IsNumberNull() && !row.IsAttTypeNull()) 
                            AR = (row.CodeAC1.ToString("00") + row.Level.ToString("0") + row.Number + row.AttType.ToString("00") + (row.IsNumInclNull() ? "00" : row.NumIncl.ToString("00")));
                        row.reserve2 = AR;
                        numOK++;
                    }
                    catch (Exception ex) {
                        MessageBox.Show(ex.Message);
                    }
                }
                rdr.Close();

                cmd.CommandText = "Select * from ActList";
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    try
                    {
                        // Rows are added by position: person_id, Activity, Area. person_id stays
                        // the source database id, and ImportData maps it through idCodes.
                        DataSet1.ActListRow row = t.ActList.Rows.Add(new object[] { (int)rdr["person_id"], (int)rdr["Activity"], (int)rdr["Area"] }) as DataSet1.ActListRow;
                        row.Activity = (int)rdr["Activity"];
                        row.Area = (int)rdr["Area"];
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                rdr.Close();

                cmd.CommandText = "Select * from CommentList";
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    try
                    {
                        // Comment rows keep the source person_id and an integer Cmnt value, in
                        // column order.
                        DataSet1.CommentListRow row = t.CommentList.Rows.Add(new object[] { (int)rdr["person_id"], (int)rdr["Cmnt"] }) as DataSet1.CommentListRow;
                        row.Cmnt = (int)rdr["Cmnt"];
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                rdr.Close();

                // Passes the collected tables, the quarterly reports and a caption to the
                // five-argument ImportData.
                ImportData(t.MainView, t.ActList, t.CommentList, reportList, "Импорт данных из БД");

                refreshTree();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con.Close();
                // Both connections are closed, whether the import succeeded or failed.
                da.Connection.Close();
            }
        }

        #endregion
        #region treeList1
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Exported records are not edited: the double-click is refused as the disabled menu item is.
            if (isDataCell && miEdit.Enabled) Edit();
        }
        #endregion
        #region gridView1

        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // RefreshData sets this flag while it reloads, so menu states are not worked out from
            // a half-filled grid.
            if (freezerefresh) return;
            RefreshActList();
            sblSelection.Visibility = gridView1.SelectedRowsCount > 1 ? BarItemVisibility.Always : BarItemVisibility.Never;
            // Deleting and editing need exactly one selected row whose focused AttReady value is
            // not 2. The cast expects the focused cell to hold an int.
            miDelete.Enabled = gridView1.SelectedRowsCount == 1 && (int)gridView1.GetFocusedRowCellValue("AttReady") != 2;
            miEdit.Enabled = gridView1.SelectedRowsCount == 1 && (int)gridView1.GetFocusedRowCellValue("AttReady") != 2;
            miCSVExport.Enabled = gridView1.SelectedRowsCount > 0;
            sblSelection.Caption = "Выбрано: " + gridView1.SelectedRowsCount;
        }


        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
        }
        #endregion

        private void miImportDB_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ofdDB.ShowDialog() != DialogResult.OK) return;
            ImportDB(ofdDB.FileName);
        }


        private void gridView1_RowCountChanged(object sender, EventArgs e)
        {
            sblRowCount.Caption = "Отобрано записей: " + gridView1.RowCount;
            // Re-running the selection handler with empty arguments updates the menus and the
            // selection label after a filter or reload changes the row count.
            gridView1_SelectionChanged(sender, new DevExpress.Data.SelectionChangedEventArgs());
        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            UseWaitCursor = true;
            RefreshData();
            UseWaitCursor = false;
        }
        #region RefreshData

        /// <summary>
        /// Report nodes are recognised by a non-empty reportid. For them, IconId sets which menu
        /// items are enabled: 1 blocks import and new records and allows cancel, values up to 1
        /// allow export outside demo mode, and 0 allows rename. Other nodes disable every report
        /// action and choose a fill by node id.
        /// </summary>
        internal void RefreshData()
        {
            if (freezerefresh) return;
            try
            {
                // With no focused node the grid is disabled. The finally block still runs, so
                // freezerefresh is reset.
                if (treeList1.FocusedNode==null)
                {
                    gridControl1.Enabled = false;
                    return;
                }
                gridControl1.SuspendLayout();
                gridControl1.Enabled = true;
                // Stays set until the finally block, so selection events raised by the reload are
                // ignored.
                freezerefresh = true;

                if (treeList1.FocusedNode["reportid"] != DBNull.Value && !string.IsNullOrEmpty(treeList1.FocusedNode["reportid"].ToString()))
                {
                    CurrentReport = new Guid(treeList1.FocusedNode["reportid"].ToString());
                    FillDataByTreeAsync(treeList1.FocusedNode);
                    // The casts need IconId to hold an int on every report node.
                    miImportFromXML.Enabled = (int)treeList1.FocusedNode["IconId"] != 1;
                    miCSVImport.Enabled = (int)treeList1.FocusedNode["IconId"] != 1;
                    miExportToXML.Enabled = (int)treeList1.FocusedNode["IconId"] <= 1 && !keySettings.Instance.isDemo;
                    miRenameReport.Enabled = (int)treeList1.FocusedNode["IconId"] == 0;
                    miCancelReport.Enabled = (int)treeList1.FocusedNode["IconId"] == 1;
                    miNew.Enabled = (int)treeList1.FocusedNode["IconId"] != 1;
                    miReportMissedNumbers.Enabled = true;
                    // A report can be deleted only directly under the new-reports node, and a
                    // folder only directly under the folders node, and only while the grid shows
                    // no rows.
                    miReportDelete.Enabled = treeList1.FocusedNode.ParentNode !=null && ((string)treeList1.FocusedNode.ParentNode.GetValue("id") == "2NewReports") && gridView1.RowCount == 0;
                    biDeleteFolder.Enabled = treeList1.FocusedNode.ParentNode != null && ((string)treeList1.FocusedNode.ParentNode.GetValue("id") == "1FullFolders") && gridView1.RowCount == 0;
                    biRenameFolder.Enabled = treeList1.FocusedNode.ParentNode != null && ((string)treeList1.FocusedNode.ParentNode.GetValue("id") == "1FullFolders");
                }
                else
                {
                    CurrentReport = null;
                    this.miImportFromXML.Enabled = false;
                    this.miCSVImport.Enabled = false;
                    this.miExportToXML.Enabled = false;
                    this.miCancelReport.Enabled = false;
                    this.miReportMissedNumbers.Enabled = false;
                    this.miNew.Enabled = false;
                    this.miReportDelete.Enabled = false;
                    this.miRenameReport.Enabled = false;
                    this.biDeleteFolder.Enabled = false;
                    this.biRenameFolder.Enabled = false;
                    // The two root ids fill synchronously through the table adapter. Any other
                    // non-report node gathers the reports of its whole subtree in the background.
                    switch ((string)treeList1.FocusedNode["id"])
                    {
                        case "FullDatabase":
                            mainViewTableAdapter.Fill(dataSet1.MainView);
                            break;
                        case "0FullReports":
                            mainViewTableAdapter.FillAllReports(dataSet1.MainView);
                            break;
                        default:
                            FillDataByTreeAsync(treeList1.FocusedNode);
                            break;
                    }
                }

                // With an empty grid, PersonId -1 tells fec that no person is selected.
                if (gridView1.RowCount > 0) gridView1.MoveFirst();
                else fec.PersonId = -1;

                // Strips the time of day from the three date columns of the rows now in MainView.
                // Rows merged later by the background fill are not touched by this loop.
                for (int r = 0; r < dataSet1.MainView.Rows.Count; r++)
                {
                    if (!dataSet1.MainView.Rows[r].IsNull("AttDate")) dataSet1.MainView.Rows[r]["AttDate"] = ((DateTime)dataSet1.MainView.Rows[r]["AttDate"]).Date;
                    if (!dataSet1.MainView.Rows[r].IsNull("PeriodDate")) dataSet1.MainView.Rows[r]["PeriodDate"] = ((DateTime)dataSet1.MainView.Rows[r]["PeriodDate"]).Date;
                    if (!dataSet1.MainView.Rows[r].IsNull("ExtendDate")) dataSet1.MainView.Rows[r]["ExtendDate"] = ((DateTime)dataSet1.MainView.Rows[r]["ExtendDate"]).Date;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Reset in finally, so an exception or early return cannot leave the grid's
                // selection handling switched off.
                freezerefresh = false;
                gridControl1.ResumeLayout();
            }
        }

        public delegate void MergeMainViewDelegate(DataSet1.MainViewDataTable mvtbl);

        /// <summary>
        /// Called from fillBW's worker thread. DataTables bound to the grid must change only on the
        /// UI thread, so the call is sent there.
        /// </summary>
        public void MergeMainView(DataSet1.MainViewDataTable mvtbl)
        {
            if (this.InvokeRequired)
            {
                MergeMainViewDelegate del = new MergeMainViewDelegate(MergeMainView);
                // Invoke blocks the worker until the UI thread runs the merge. This is why
                // FillDataByTreeAsync has to keep the message loop running while it waits.
                this.Invoke(del, mvtbl);
            }
            else dataSet1.MainView.Merge(mvtbl);
        }

        /// <summary>
        /// Only one fill runs at a time. A running fill is asked to cancel and allowed to finish
        /// before the table is cleared, so its late merges cannot mix old rows into the new result.
        /// </summary>
        private void FillDataByTreeAsync(TreeListNode curNode)
        {
            sbProgress.Visibility = BarItemVisibility.Always;
            sbProgressEditor.Stopped = false;
            // Cancellation is only a request; the worker sees it at its next node check.
            if (fillBW.IsBusy)
            {
                fillBW.CancelAsync();
                System.Threading.Thread.Sleep(100);
            }
            while (fillBW.IsBusy) Application.DoEvents();
            dataSet1.MainView.Clear();
            // The worker starts from the focused node; the curNode argument is not passed on.
            fillBW.RunWorkerAsync(treeList1.FocusedNode);
        }

        private void fillBW_DoWork(object sender, DoWorkEventArgs e)
        {
            FillDataByTree(e.Argument as TreeListNode, sender as BackgroundWorker, e);
        }

        /// <summary>
        /// Depth-first walk that merges each report node's rows as it is reached. A parent's rows
        /// therefore appear before its children's, and cancellation is checked before each child.
        /// </summary>
        private void FillDataByTree(TreeListNode curNode, BackgroundWorker worker, DoWorkEventArgs e)
        {
            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return;
            }
            try
            {
                // A node whose load fails is skipped without any message, and the walk goes on to
                // its children.
                if (curNode["reportid"] != DBNull.Value && !string.IsNullOrEmpty(curNode["reportid"].ToString())) MergeMainView(mainViewTableAdapter.GetDataByReport(curNode["reportid"]));
            }
            catch { }

            for (int i = 0; i < curNode.Nodes.Count; i++)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                FillDataByTree(curNode.Nodes[i], worker, e);
            }

        }

        #endregion
        private void treeList1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeListNode curNode = treeList1.CalcHitInfo(e.Location).Node;
                if (curNode!=null)
                {
                    // Only report nodes take focus on right-click. This reloads the grid through
                    // FocusedNodeChanged before the menu opens.
                    if (curNode["reportid"] != DBNull.Value) treeList1.FocusedNode = curNode;
                    // The folder menu is used for the folders root and its direct children. Every
                    // other node gets the report menu.
                    if ((curNode.ParentNode != null && ((string)curNode.ParentNode.GetValue("id") == "1FullFolders") || ((string)curNode["id"] == "1FullFolders")))
                    {
                        // The root itself cannot be renamed or deleted. A folder can be deleted
                        // only while the grid is empty.
                        biRenameFolder.Enabled = (string)curNode["id"] != "1FullFolders" && curNode["reportid"] != DBNull.Value;
                        biDeleteFolder.Enabled = (string)curNode["id"] != "1FullFolders" && (curNode["reportid"] != DBNull.Value && gridView1.RowCount == 0);
                        pmFolders.ShowPopup(treeList1.PointToScreen(e.Location));
                    }
                    else
                    {
                        biRenameFolder.Enabled = false;
                        biDeleteFolder.Enabled = false;
                        pmReport.ShowPopup(treeList1.PointToScreen(e.Location));

                    }
                }
            }
        }

        private void miNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            New();
        }

        private void miExportToXML_Click(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Export is allowed only for report nodes with IconId 0 or 1.
                if (treeList1.FocusedNode["reportid"] == DBNull.Value || (int)treeList1.FocusedNode["IconId"] > 1)
                {
                    MessageBox.Show("Выберите отчет в дереве данных");
                    return;
                }

                if (MessageBox.Show(string.Format("Выгрузить отчет \"{0}\"?",treeList1.FocusedNode["caption"]), "Выгрузка отчета", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                // After a successful export the tree is rebuilt, so the node is found again by its
                // id string and focused.
                if (ExportData((Guid)treeList1.FocusedNode["reportid"]))
                {
                    dataSet1.MainView.Clear();
                    string node = (string)treeList1.FocusedNode["id"];
                    refreshTree();
                    treeList1.FocusedNode = treeList1.FindNodeByFieldValue("id",node);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка при выгрузке отчета:\n" + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Throws away any dataset changes left over from the failed export.
                dataSet1.RejectChanges();
            }

        }

        private void miImportFromXML_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Import is refused on non-report nodes and on nodes with IconId 1.
            if (treeList1.FocusedNode["reportid"] == DBNull.Value || (int)treeList1.FocusedNode["IconId"] == 1)
            {
                MessageBox.Show("Выберите отчет или папку в дереве данных");
                return;
            }

            fmXMLView fm = new fmXMLView();
            if (fm.Open(true) == DialogResult.OK)
            {
                Dictionary<Guid, DateTime> reportList = new Dictionary<Guid,DateTime>();
                // The focused report id is passed as the only report. Since it usually already
                // exists in the log or as a folder, ImportData writes no log row and assigns it to
                // rows that have no ReportId.
                reportList.Add((Guid)treeList1.FocusedNode["reportid"], DateTime.Now);
                ImportData(fm.Data.MainView, fm.Data.ActList, fm.Data.CommentList, reportList, "Загрузка отчета");
            }
        }
    }
}

/*
 * Handles the main form's commands for reports and folders in the data tree (treeList1), dragging
 * registry rows and report files onto tree nodes, and two registry checks: one for missed
 * certificate numbers and one for duplicate certificates. Tree nodes are read through the "id",
 * "reportid", "caption" and "IconId" fields. Changes go to the database through typed table
 * adapters. Afterwards the tree is either edited in place or reloaded with refreshTree, and focus
 * is then restored by searching for a field value. A grid drag starts in MouseDown/MouseMove and
 * carries an int[] of record ids, which the tree's DragOver and DragDrop handlers accept and pass
 * to MoveSelectedToReport. The duplicate check runs on backgroundWorker1 while a modal fmProgress
 * dialog shows OperationCurrent out of OperationMax.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraPrinting.Preview;
using NaksCommon.Editors;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraTreeList.Nodes;
using System.Drawing.Printing;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections.Generic;
using System.Threading;
using ReestrKey;


namespace Reestr
{
    public partial class Form1 : XtraForm
    {
        #region Job

        void miReportMissedNumbers_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Only a node that carries a report id and has IconId 0 or 1 passes; folder nodes and
            // nodes with a higher IconId stop here.
            if (treeList1.FocusedNode["reportid"] == DBNull.Value || (int)treeList1.FocusedNode["IconId"] >1 )
            {
                System.Windows.Forms.MessageBox.Show("Выберите отчет в дереве данных");
                return;
            }
            Reestr.xrMisedNumbers xrMisedNumbers1 = new Reestr.xrMisedNumbers();
            // The Yes/No answer is passed to CheckMissed as isGrouping, where Yes merges
            // consecutive missed numbers into ranges. CheckMissed refills
            // dataSet1.MisedNumbersTable, and the report below binds to that table through
            // dataSet1.
            this.CheckMissed(DevExpress.XtraEditors.XtraMessageBox.Show("Группировать найденные пропуски по диапазонам?", "Поиск пропущенных номеров", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes, (Guid)treeList1.FocusedNode["reportid"]);

            // An empty result table means no gaps were found, so no preview is opened.
            if (dataSet1.MisedNumbersTable.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Пропущенных номеров не найдено", "Поиск пропущенных номеров", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            xrMisedNumbers1.DataSource = dataSet1;
            xrMisedNumbers1.SetMode(treeList1.FocusedNode["caption"].ToString(),ReestrKey.keySettings.Instance.ACName);
            xrMisedNumbers1.ShowPreviewDialog();

        }

        void miSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            fmSettings form = new fmSettings();
            form.ShowDialog();
        }
        #endregion

        #region edit report

        void miEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Edit();
        }

        void miDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeleteProgress();
        }

        void miCancelReport_ItemClick(object sender, ItemClickEventArgs e)
        {

            // Answering No leaves the report untouched.
            if (MessageBox.Show(string.Format("Отменить выгрузку отчета \"{0}\"?", treeList1.FocusedNode["caption"]), "Отмена отчета", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            Reestr.DataSet1TableAdapters.ReportLogTableAdapter daRep = new Reestr.DataSet1TableAdapters.ReportLogTableAdapter();
            daRep.CancelReport(new Guid(treeList1.FocusedNode["reportid"].ToString()));

            dataSet1.MainView.Clear();
            // The node id is saved as a string before the tree is reloaded, so the same node can
            // be found again by value and refocused.
            string nodeid = treeList1.FocusedNode["id"].ToString();
            refreshTree();
            treeList1.FocusedNode = treeList1.FindNodeByFieldValue("id", nodeid);
        }
        void miNewReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateReport();
        }

        /// <summary>
        /// Searches every descendant of node, depth first, but not node itself. It tests the "id"
        /// field with EndsWith, so a partial match at the end of an id is enough to return true.
        /// </summary>
        bool FindNode(TreeListNode node, string id)
        {
            for (int n = 0; n < node.Nodes.Count; n++)
            {
                if (node.Nodes[n].GetValue("id").ToString().EndsWith(id)) return true;
                if (FindNode(node.Nodes[n], id)) return true;

            }
            return false;
        }

        /// <summary>
        /// Creates a report row with a caption that no tree node uses yet, reloads the tree,
        /// focuses the new node and returns its id. If anything throws, the message is shown and
        /// null is returned; MoveSelectedToReport and treeList1_DragDrop depend on that result.
        /// </summary>
        Guid? CreateReport()
        {
            try
            {

                Reestr.DataSet1TableAdapters.ReportLogTableAdapter daRep =
                    new Reestr.DataSet1TableAdapters.ReportLogTableAdapter();
                Guid newid = Guid.NewGuid();
                string caption = "Новый отчет";
                int cnt = 1;
                bool flg;
                // The caption is rechecked against the whole tree after each rename. For example,
                // if "Новый отчет" and "Новый отчет 1" exist, the first pass yields "Новый отчет
                // 1", the second pass yields "Новый отчет 2", and the third pass finds no match
                // and exits.
                do
                {
                    flg = false;
                    for (int n = 0; n < treeList1.Nodes.Count; n++)
                    {
                        if (FindNode(treeList1.Nodes[n], caption))
                        {
                            flg = true;
                            break;
                        }
                    }
                    if (flg)
                        caption = "Новый отчет " + (cnt++).ToString();
                } while (flg);
                // The report is dated with today's date (no time part) and stamped with the AC
                // value from the key settings.
                daRep.Insert(newid, null, DateTime.Now.Date, 0, 0, 0, 0, 0, caption,ReestrKey.keySettings.Instance.AC);
                
                
                // freezerefresh is held true only while the tree reloads and is cleared right
                // after.
                freezerefresh = true;
                refreshTree();
                freezerefresh = false;
                treeList1.FocusedNode = treeList1.FindNodeByFieldValue("reportid", newid);
                return newid;

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            return null;
        }

        private void dpTree_VisibilityChanged(object sender, VisibilityChangedEventArgs e)
        {
            // The dock panel shows a caption only while it is hidden.
            this.dpTree.Text = this.dpTree.Visible ? "" : "Дерево данных";
        }

        private void biNewFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                // The default folder name gets a number appended with no space: "Новая папка",
                // then "Новая папка1", then "Новая папка2". The search covers captions of all tree
                // nodes, so a report with the same caption also counts as taken.
                string folderName = "Новая папка";
                int i = 1;
                while (treeList1.FindNodeByFieldValue("caption", folderName) != null)
                    folderName = "Новая папка" + (i++).ToString();
                // fmGetString.Show returns false when the user cancels; otherwise
                // fmGetString.Result holds the entered text.
                if (!NaksCommon.Editors.fmGetString.Show("Введите имя папки", "Добавление папки для новых записей", folderName))
                    return;
                // The entered name is checked again because the user can type a caption that
                // already exists.
                if (treeList1.FindNodeByFieldValue("caption", NaksCommon.Editors.fmGetString.Result) != null)
                {
                    System.Windows.Forms.MessageBox.Show("Такая папка уже существует!");
                    return;
                }

                Guid newid = Guid.NewGuid();
                Reestr.DataSet1TableAdapters.FoldersTableAdapter daFolders =
                    new Reestr.DataSet1TableAdapters.FoldersTableAdapter();
                daFolders.Insert(newid, NaksCommon.Editors.fmGetString.Result);
                freezerefresh = true;
                refreshTree();
                freezerefresh = false;
                // Folder nodes are located through their "reportid" field, the same as the rename
                // and delete handlers do.
                treeList1.FocusedNode = treeList1.FindNodeByFieldValue("reportid", newid);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void biRenameFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (NaksCommon.Editors.fmGetString.Show("Введите новое имя папки", "Переименование папки для новых записей", treeList1.FocusedNode["caption"].ToString()))
            {
                Reestr.DataSet1TableAdapters.FoldersTableAdapter daFolders =
                    new Reestr.DataSet1TableAdapters.FoldersTableAdapter();
                // The update receives the new name, the folder's Guid and the old caption. The
                // node's caption is then changed in place instead of reloading the tree.
                daFolders.Update(NaksCommon.Editors.fmGetString.Result,new Guid(treeList1.FocusedNode["reportid"].ToString()), treeList1.FocusedNode["caption"].ToString());
                treeList1.FocusedNode["caption"] = NaksCommon.Editors.fmGetString.Result;
            }

        }

        private void biDeleteFolder_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Удалить папку " + treeList1.FocusedNode["caption"] + "?", "Удаление папки", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Reestr.DataSet1TableAdapters.FoldersTableAdapter daFolders =
                    new Reestr.DataSet1TableAdapters.FoldersTableAdapter();
                // The database row is deleted by Guid and caption, and the node is removed from
                // the tree without a reload.
                daFolders.Delete(new Guid(treeList1.FocusedNode["reportid"].ToString()), treeList1.FocusedNode["caption"].ToString());
                treeList1.DeleteSelectedNodes();

            }
        }
        #endregion

        #region drag to gridcontrol

        private void gridControl1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void gridControl1_DragLeave(object sender, EventArgs e)
        {
            // AllowDrop is switched off when a drag leaves the grid and switched on again only
            // after a drag started from the grid has finished.
            this.gridControl1.AllowDrop = false;
        }

        /// <summary>
        /// A drag starts only while the left button is held, the press began on a data cell, and
        /// the pointer has moved more than 10 pixels on either axis. For example, a press at
        /// (100,50) followed by a move to (105,61) gives dy = 11, so the drag starts.
        /// </summary>
        void gridControl1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && isDataCell)
            {
                if (Math.Abs(oldX - e.X) > 10 || Math.Abs(oldY - e.Y) > 10)
                {
                    // The row under the pointer is added to the selection, so dragging from a row
                    // that was not selected still includes that row.
                    gridView1.SelectRow(gridView1.CalcHitInfo(e.Location).RowHandle);
                    int[] arr = gridView1.GetSelectedRows();
                    isDrag = true;
                    for (int n = 0; n < gridView1.SelectedRowsCount; n++)
                    {
                        // isDrag is ANDed over every selected row, so a single row with AttReady
                        // equal to 2 cancels the whole drag.
                        isDrag &= (int)gridView1.GetRowCellValue(arr[n], "AttReady") != 2;
                        // Each row handle in arr is read and then overwritten with the record's
                        // "id", so the drag payload carries database ids, not grid handles.
                        arr[n] = (int)gridView1.GetRowCellValue(arr[n], "id");
                    }
                    if (isDrag)
                    {
                        // DoDragDrop blocks until the drop completes or is cancelled.
                        gridControl1.DoDragDrop(arr, DragDropEffects.All);
                        this.gridControl1.AllowDrop = true;
                    }
                    // Clearing isDataCell means one button press starts at most one drag attempt.
                    isDataCell = false;
                }
            }

        }

        private void gridControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // The press position and whether it hit a data cell are saved for the 10-pixel
            // threshold in gridControl1_MouseMove.
            this.isDataCell = this.gridView1.CalcHitInfo(e.Location).InRowCell;
            this.oldX = e.X;
            this.oldY = e.Y;
        }

        #endregion

        #region drag to tree

        private void treeList1_DragOver(object sender, DragEventArgs e)
        {
            // DragEventArgs coordinates are in screen space, so they are converted to tree client
            // coordinates before the hit test.
            TreeListNode node = treeList1.CalcHitInfo(treeList1.PointToClient(new Point(e.X, e.Y))).Node;
            if (node == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // Only the first data format is inspected; the int[] built by the grid drag passes the
            // System.Array test below.
            string[] formats = e.Data.GetFormats();
            if (formats.Length <= 0)
                return;
            if (e.Data.GetData(DataFormats.GetFormat(formats[0]).Name) is System.Array)
            {
                // Drops are accepted on a report node (IconId 0), on the 1FullFolders node or on
                // its direct children (a root node has no parent).
                if ((int)node["IconId"] == 0 || node["id"].ToString() == "1FullFolders" || (node.ParentNode != null && node.ParentNode["id"].ToString() == "1FullFolders"))
                    e.Effect = DragDropEffects.Copy;
                else e.Effect = DragDropEffects.None;
            }
            // A file drop is accepted only for exactly one file whose name ends in "xrpt" or
            // "csv". EndsWith is case-sensitive here, so a name ending in "CSV" is not accepted.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] arrFile = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (arrFile.Length == 1 && (arrFile[0].EndsWith("xrpt") || arrFile[0].EndsWith("csv")))
                {
                    if ((int)node["IconId"] == 0 || node["id"].ToString() == "1FullFolders" || (node.ParentNode != null && node.ParentNode["id"].ToString() == "1FullFolders"))
                        e.Effect = DragDropEffects.Copy;
                    else e.Effect = DragDropEffects.None;
                }
            }
        }

        /// <summary>
        /// Moves records by id into a report. When report is null, a new report is created first;
        /// if that also fails, nothing is moved. MoveToReport's results are summed in cnt. When
        /// checkReady is true and cnt is less than the number of ids, the user is told that some
        /// records were not moved.
        /// </summary>
        void MoveSelectedToReport(Guid? report, int[] ids, bool checkReady)
        {
            if (report == null)
                report = CreateReport();
            if (report == null)
                return;
            Reestr.DataSet1TableAdapters.mainTableAdapter da = new Reestr.DataSet1TableAdapters.mainTableAdapter();
            int cnt = 0;
            for (int n = 0; n < ids.Length; n++)
                cnt += da.MoveToReport(report, ids[n], checkReady);

            if (checkReady && cnt != ids.Length)
                MessageBox.Show("Некоторые записи не были отмечены как готовые, и поэтому не были перемещены!", "Перемещение записей", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            TreeListNode node = treeList1.FindNodeByFieldValue("reportid", report);
            // Rows are removed from the grid only when the target node is not a descendant of the
            // focused node. A target under the focused node still belongs to the current view, so
            // its rows stay.
            if(ids.Length > 0 && node != null && !node.HasAsParent(treeList1.FocusedNode))
                 gridView1.DeleteSelectedRows();
            
            // When the target is already focused, its data is reloaded directly. Otherwise focus
            // moves to the target, or stays where it is if the target was not found.
            if (treeList1.FocusedNode == node)
                FillDataByTreeAsync(node);
            else 
                treeList1.FocusedNode = node ?? treeList1.FocusedNode;

        }
         /// <summary>
         /// Repeats the target test from treeList1_DragOver and then acts on the payload. An int[]
         /// of record ids is moved with MoveSelectedToReport, and a single xrpt or csv file is
         /// opened in fmXMLView and imported if the user confirms.
         /// </summary>
         void treeList1_DragDrop(object sender, DragEventArgs e)
        {

            TreeListNode node = treeList1.CalcHitInfo(treeList1.PointToClient(new Point(e.X, e.Y))).Node;
            if (node == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            string[] formats = e.Data.GetFormats();
            if (formats.Length <= 0)
                return;
            // Only an int[] payload is acted on here, although DragOver accepts any array.
            if (e.Data.GetData(DataFormats.GetFormat(formats[0]).Name) is int[])
            {
                string typeName = DataFormats.GetFormat(formats[0]).Name;
                int[] ids = (int[])e.Data.GetData(typeName);
                if ((int)node["IconId"] == 0 || node["id"].ToString() == "1FullFolders" || (node.ParentNode != null && node.ParentNode["id"].ToString() == "1FullFolders"))
                {
                    e.Effect = DragDropEffects.Copy;
                    // The ready check is applied only when the target is a report node (IconId 0).
                    MoveSelectedToReport(node["reportid"] as Guid?, ids,(int)node["IconId"]==0);
                }
                else e.Effect = DragDropEffects.None;
            }
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] arrFile = (string[])e.Data.GetData(DataFormats.FileDrop);
                if ((arrFile.Length == 1 && (arrFile[0].EndsWith("xrpt") || arrFile[0].EndsWith("csv"))) && ((int)node["IconId"] == 0 || node["id"].ToString() == "1FullFolders" || (node.ParentNode != null && node.ParentNode["id"].ToString() == "1FullFolders")))
                {
                    fmXMLView frm=new fmXMLView();
                    if (frm.Open(arrFile[0], true) == DialogResult.OK)
                    {
                        // Imported rows are assigned to the target report, stamped with the
                        // current time; a drop on the 1FullFolders node makes a new report for them.
                        Dictionary<Guid, DateTime> newRep = new Dictionary<Guid,DateTime>();
                        newRep.Add(node["reportid"] as Guid? ?? CreateReport().Value,DateTime.Now);
                        // ImportData receives the viewer's MainView, ActList and CommentList
                        // together with the map from target report to import time.
                        ImportData(frm.Data.MainView, frm.Data.ActList, frm.Data.CommentList, newRep, "Загрузка отчета");
                    }
                }
            }

        }

        /// <summary>
        /// Sets the effect to All when the data is text that parses as an integer, or when it is a
        /// single file ending in "xrpt" or "csv"; otherwise the effect is left unchanged.
        /// </summary>
        private void treeList1_DragEnter(object sender, DragEventArgs e)
        {
            int idd;
            if (e.Data.GetDataPresent(DataFormats.Text) && Int32.TryParse(e.Data.GetData(DataFormats.Text).ToString(),out idd))
                e.Effect = DragDropEffects.All;

            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] arrFile = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (arrFile.Length == 1 && (arrFile[0].EndsWith("xrpt") || arrFile[0].EndsWith("csv")))
                    e.Effect = DragDropEffects.All;
            }
        }
        #endregion

        internal void miCheckDoubles_ItemClick(object sender, ItemClickEventArgs e)
        {

            SuspendLayout();
            // The {0} and {1} placeholders are filled from OperationCurrent and OperationMax,
            // which CheckDoubles updates from the worker thread.
            OperationLabel = "Поиск повторяющихся удостоверений\nОбработано {0} из {1}";
            OperationMax = 0;
            OperationCurrent = 0;
            fp = new fmProgress();
            fp.MainForm = this;

            // CheckDoubles is attached just before the worker starts and detached after the
            // progress dialog closes, so repeated clicks do not stack handlers on
            // backgroundWorker1.
            backgroundWorker1.DoWork += new DoWorkEventHandler(CheckDoubles);
            backgroundWorker1.RunWorkerAsync();
            Thread.Sleep(500);
            // ShowDialog blocks this handler until the progress form closes; only then is the data
            // refreshed.
            fp.ShowDialog();
            backgroundWorker1.DoWork -= new DoWorkEventHandler(CheckDoubles);
            RefreshData();
            ResumeLayout();
        }


        /// <summary>
        /// Finds gaps in certificate numbers for each of levels 1 to 4, over the whole registry or
        /// over one report. Only rows whose CodeAC1 equals the key's AC, whose AttType is 4 or less
        /// and whose Number is not null are counted. Number must parse as an int, and Level indexes
        /// the four lists as Level - 1. The results go into dataSet1.MisedNumbersTable as rows of
        /// level label, number or range, and count. The shared dataSet1 is returned.
        /// </summary>
        internal DataSet CheckMissed(bool isGrouping, Guid? reportId)
        {

            Reestr.DataSet1TableAdapters.mainTableAdapter da =
                new Reestr.DataSet1TableAdapters.mainTableAdapter();
            DataSet1.mainDataTable dt = reportId == null ? da.GetData() : da.GetDataByReport(reportId);
            List<int>[] arrNumbers = new List<int>[4];
            for (int n = 0; n < 4; n++)
                arrNumbers[n] = new List<int>();
            for (int n = 0; n < dt.Rows.Count; n++)
            {
                DataSet1.mainRow row = dt.Rows[n] as DataSet1.mainRow;
                if (!row.IsCodeAC1Null() && row.CodeAC1 == ReestrKey.keySettings.Instance.AC && !row.IsAttTypeNull() && row.AttType <= 4 && !row.IsNumberNull())
                    arrNumbers[row.Level - 1].Add(int.Parse(row.Number));
            }

            DataTable MisedNumbers = dataSet1.MisedNumbersTable;
            // The table is cleared first so that results from an earlier run do not remain.
            MisedNumbers.Clear();
            for (int j = 0; j < 4; j++)
            {
                // Each level's start number from the key settings is added to its list before
                // sorting and acts as the lower bound.
                arrNumbers[j].Add(ReestrKey.keySettings.Instance.StartNumbers[j]);
                arrNumbers[j].Sort();
                int i = 0;
                // For the whole registry, i moves to the first value that is not below the start
                // number; the loop always stops because the start number is in the list. For one
                // report, i = 1 skips the first comparison, so when the start number is lowest,
                // the gap between it and the report's first number is not reported.
                if (!reportId.HasValue)

                    while (arrNumbers[j][i] < ReestrKey.keySettings.Instance.StartNumbers[j]) i++;
                else
                    i = 1;
                for (int n = i + 1; n < arrNumbers[j].Count; n++)
                {
                    // Equal neighbours give a difference of 0 and are not counted as a gap. For
                    // example, with start 100 and numbers 101, 104, 105 and 108, grouping gives
                    // "00102 - 00103" with count 2 and "00106 - 00107" with count 2. Without
                    // grouping, it gives four rows, each with count 1.
                    if (arrNumbers[j][n] - arrNumbers[j][n - 1] > 1)
                    {
                        int startNum = arrNumbers[j][n - 1] + 1;
                        int endNum = arrNumbers[j][n] - 1;
                        if (isGrouping)
                        {
                            MisedNumbers.Rows.Add(
                                (j + 1).ToString() + " уровень",
                                startNum == endNum ? startNum.ToString().PadLeft(5, '0') : startNum.ToString().PadLeft(5, '0') + " - " + endNum.ToString().PadLeft(5, '0'),
                                endNum - startNum + 1);
                        }
                        else
                        {
                            for (int k = startNum; k <= endNum; k++)
                                MisedNumbers.Rows.Add(
                                    (j + 1).ToString() + " уровень",
                                    k.ToString().PadLeft(5, '0'),
                                    1);
                        }
                    }
                }
            }
            return dataSet1;

        }

        /// <summary>
        /// Runs on the worker thread. It loads every registry row, builds a key for each one and
        /// writes a duplicate mark into reserve3 for every row whose key repeats, including the
        /// first row with that key. It then saves the marks with da.Update and shows the totals.
        /// The first occurrence of a key has reserve3 reset to "", so marks from an earlier run are
        /// cleared unless the row is found to be a duplicate again.
        /// </summary>
        private void CheckDoubles(object sender, DoWorkEventArgs e)
        {
            Reestr.DataSet1TableAdapters.mainTableAdapter da =
                new Reestr.DataSet1TableAdapters.mainTableAdapter();
            DataSet1.mainDataTable dt = da.GetData();

            Dictionary<string, DataSet1.mainRow> dic = new Dictionary<string, DataSet1.mainRow>();
            int cnt = 0;
            OperationMax = dt.Rows.Count;
            for (int n = 0; n < dt.Rows.Count; n++)
            {
                DataSet1.mainRow row = (DataSet1.mainRow)dt.Rows[n];
                // The duplicate key joins the body code, level, number, attestation type and
                // NumIncl; a null NumIncl is written as "00". Two rows with the same key are
                // duplicates. A record without a body code, level, number or type has no key.
                if (row.IsCodeAC1Null() || row.IsLevelNull() || row.IsNumberNull() || row.IsAttTypeNull()) continue;
                // For example, CodeAC1 5, Level 2, Number "00123", AttType 1 and a null NumIncl
                // give "05" + "2" + "00123" + "01" + "00" = "052001230100".
                string code = row.CodeAC1.ToString("00") + row.Level.ToString("0") + row.Number + row.AttType.ToString("00") + (row.IsNumInclNull() ? "00" : row.NumIncl.ToString("00"));
                if (!dic.ContainsKey(code))
                {
                    dic.Add(code, row);
                    row.reserve3 = "";
                }
                else
                {
                    row.reserve3 = "Дубликат удостоверения!";
                    dic[code].reserve3 = "Дубликат удостоверения!";
                    // cnt grows by one for each repeated occurrence, so three rows with the same
                    // key add 2 to the count.
                    cnt++;
                }
                // Rows skipped for lacking a key do not advance OperationCurrent; the next row
                // with a key catches it up.
                OperationCurrent = n + 1;
            }
            da.Update(dt);
            string str = cnt > 0 ? string.Format("Найдено:\nДублирующихся записей: {0} пар", cnt) : "Дублирующихся записей не найдено";
            DevExpress.XtraEditors.XtraMessageBox.Show(lfController.lf, str, "Результаты анализа", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }


        private void gridView1_MouseUp(object sender, MouseEventArgs e)
        {
            // On a right click, the row under the pointer is added to the selection, and the menu
            // items are set from the first selected row before the popup opens.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (this.gridView1.CalcHitInfo(e.Location).InRowCell)
                    gridView1.SelectRow(gridView1.CalcHitInfo(e.Location).RowHandle);
                bool isSelect = gridView1.GetSelectedRows().Length > 0;

                // The item is shown only when the first selected row has AttReady 2 or greater.
                miIsDeletedMenu.Visibility = (isSelect && (int)gridView1.GetDataRow(gridView1.GetSelectedRows()[0])["AttReady"] >=2) ?DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime : BarItemVisibility.Never;
                // The item is hidden when the first selected row already belongs to the focused
                // report. When nothing is selected, its visibility is left as it was.
                if (isSelect)
                    miGoToReport.Visibility = gridView1.GetDataRow(gridView1.GetSelectedRows()[0])["reportId"].Equals(treeList1.FocusedNode["reportid"]) ? DevExpress.XtraBars.BarItemVisibility.Never : BarItemVisibility.OnlyInRuntime;
                pmGrid.ShowPopup(gridControl1.PointToScreen(e.Location));
            }
        }


        private void gridControl1_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the button cancels any pending drag start.
            isDataCell = false;
        }

        private void gridControl1_MouseLeave(object sender, EventArgs e)
        {

        }

        private void gridControl1_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {

        }

        void miViewColumns_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.ColumnsCustomization();
            gridView1.CustomizationForm.Text = "Перетащите сюда столбцы для скрытия, или отсюда в таблицу";
            // The column chooser is at least 350 pixels wide and is placed 30 pixels below the
            // grid's top-left corner.
            gridView1.CustomizationForm.Width = gridControl1.Width > 350 ? gridControl1.Width : 350;

            Point gridPoint = PointToScreen(gridControl1.Location);
            gridPoint.Offset(0, 30);
            gridView1.CustomizationForm.Location = gridPoint;
            gridView1.CustomizationForm.FormBorderStyle = FormBorderStyle.FixedDialog;

        }
        #region FilterOptions
        private void miViewColumnsFull_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The layout file is read from the Layout folder under the startup path. If the file
            // is missing, the user is warned and the grid keeps its current layout.
            if (!System.IO.File.Exists(Application.StartupPath + "\\Layout\\gridBase.lyt.xml"))
                MessageBox.Show("Не найден файл настроек таблицы gridBase.lyt.xml", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                gridView1.RestoreLayoutFromXml(Application.StartupPath + "\\Layout\\gridBase.lyt.xml");
        }

        private void miViewColumnsShort_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!System.IO.File.Exists(Application.StartupPath + "\\Layout\\gridShort.lyt.xml"))
                MessageBox.Show("Не найден файл настроек таблицы gridShort.lyt.xml", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                gridView1.RestoreLayoutFromXml(Application.StartupPath + "\\Layout\\gridShort.lyt.xml");
        }

        void miViewFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Default;
            // The filter panel is shown again, and the filter editor opens with colLastName as its
            // starting column.
            gridView1.ShowFilterEditor(colLastName);

        }

        void miViewResetFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The active filter is disabled rather than cleared, and the filter panel is hidden.
            gridView1.ActiveFilterEnabled = false;
            gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
        }
        #endregion

        private void miStatistics_ItemClick(object sender, ItemClickEventArgs e)
        {
            fmStatistics fs = new fmStatistics();
            fs.MainForm = this;
            fs.ShowDialog();
        }

        private void barFolders_DockChanged(object sender, EventArgs e)
        {

        }


        private void miAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            AboutBox1 aboutBox = new AboutBox1();
            aboutBox.ShowDialog();
        }

        private void miRenameReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (NaksCommon.Editors.fmGetString.Show("Введите новое имя отчета", "Переименование отчета", treeList1.FocusedNode["caption"].ToString()))
            {
                Reestr.DataSet1TableAdapters.ReportLogTableAdapter da =
                    new Reestr.DataSet1TableAdapters.ReportLogTableAdapter();
                // The new caption is saved by report Guid, and the tree node's caption is changed
                // in place.
                da.Rename(NaksCommon.Editors.fmGetString.Result ,new Guid(treeList1.FocusedNode["reportid"].ToString()));
                treeList1.FocusedNode["caption"] = NaksCommon.Editors.fmGetString.Result;
            }

        }

        private void miReportDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The check looks only at rows currently loaded into dataSet1.MainView for this report
            // id; if any are found, deletion is refused.
            if (dataSet1.MainView.Select("ReportId = '" + treeList1.FocusedNode["reportid"].ToString() + "'").Length > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Удаление невозможно, отчет содержит записи!", "Удаление отчета", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Удалить отчет " + treeList1.FocusedNode["caption"] + "?", "Удаление отчета", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Reestr.DataSet1TableAdapters.ReportLogTableAdapter da =
                    new Reestr.DataSet1TableAdapters.ReportLogTableAdapter();
                // After the database row is deleted by id, the node is removed from the tree
                // without a reload.
                da.DeleteById( new Guid(treeList1.FocusedNode["reportid"].ToString()));
                treeList1.DeleteSelectedNodes();

            }

        }

    }
}

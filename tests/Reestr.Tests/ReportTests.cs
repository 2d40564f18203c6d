/*
 * Tests the report tree of Form1: how each kind of node loads records and enables menu items, and
 * how reports and folders are created, renamed, deleted and reopened. They also cover moving
 * records into reports by the add-to-report submenu or by dragging. Start builds one fixed data
 * set and opens the form. Helpers then focus nodes, answer name prompts, call the form's handlers
 * directly and wait for the background grid fill. Results are checked in the tree, the grid, the
 * bar items and the database.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using NUnit.Framework;

namespace Reestr.Tests
{
    [TestFixture, RequiresSTA]
    public class ReportTests
    {
        Harness h;
        Form1 f;
        TreeList tree;
        GridView grid;
        /// <summary>
        /// Ids of the exported report, the new report "Отчет А" and the folder "Папка", compared
        /// with ReportId in the database.
        /// </summary>
        Guid exported, report, folder;
        /// <summary>
        /// Row ids returned by Harness.Record for the record in the folder, the ready record and
        /// the not-ready record.
        /// </summary>
        int parked, ready, notReady;

        [SetUp] public void SetUp() { h = new Harness(); }
        [TearDown] public void TearDown() { h.Close(); }

        // An exported report (two records) in March 2025, a new report with a ready and a not ready record,
        // an empty new report and a folder with one record.
        void Start()
        {
            h.WriteKey(null);
            h.Dictionaries();
            // The export date puts this report under the March 2025 node of the exported reports.
            exported = h.Report("Выгруженный", new DateTime(2025, 3, 15));
            report = h.Report("Отчет А", null);
            h.Report("Пустой", null);
            folder = Guid.NewGuid();
            // A record is placed in a folder by passing the folder's id where a report id goes.
            h.Sql("INSERT INTO Folders VALUES ('" + folder + "', 'Папка')");
            parked = h.Record("Отложен", 1, "105", folder, 0);
            h.Record("Первый", 1, "101", exported, 0);
            h.Record("Второй", 2, "102", exported, 0);
            ready = h.Record("Готов", 1, "103", report, 0);
            // The last argument is the only difference from ready, and the add and drop rules tell
            // the two apart by it.
            notReady = h.Record("Неготов", 1, "104", report, 1);
            f = h.Start();
            tree = Harness.Get<TreeList>(f, "treeList1");
            grid = Harness.Get<GridView>(f, "gridView1");
        }

        TreeListNode Node(string caption) { return tree.FindNodeByFieldValue("caption", caption); }
        object At(string field) { return tree.FocusedNode[field]; }
        object Parent(TreeListNode n) { return n.ParentNode["id"]; }
        BarItem Item(string name) { return Harness.Get<BarItem>(f, name); }
        /// <summary>
        /// The cast expects COUNT(*) to arrive as a 64-bit integer.
        /// </summary>
        long Count(string sql) { return (long)h.Sql("SELECT COUNT(*) FROM " + sql); }
        object ReportOf(int id) { return h.Sql("SELECT ReportId FROM main WHERE id = " + id); }

        // Waits until the background fill of the grid has ended (its progress in the status bar hidden).
        void Wait()
        {
            // The fill hides sbProgress when it ends, so that state marks the grid as complete.
            Harness.Until(() => Item("sbProgress").Visibility == BarItemVisibility.Never);
            Harness.Pump(300);
        }

        // Focuses a node as a click in the tree does and returns the number of records loaded.
        int Focus(string caption)
        {
            // Setting FocusedNode raises the same focus change a click does, which starts the
            // fill.
            tree.FocusedNode = Node(caption);
            Wait();
            return grid.RowCount;
        }

        [Test]
        public void FocusedReportLoadsItsRecordsInTheBackground()
        {
            Start();
            tree.FocusedNode = Node("Отчет А");
            // Read at once after the focus change, while the fill is still running in the
            // background.
            Assert.AreEqual(BarItemVisibility.Always, Item("sbProgress").Visibility);
            Assert.AreEqual(2, Focus("Отчет А"));
            Assert.AreEqual("Готов", grid.GetRowCellValue(0, "LastName"));
        }

        [Test]
        public void EachNodeKindLoadsItsRecordsAndSetsTheMenu()
        {
            Start();
            // The root ids fix the order of the tree: whole database, exported reports, folders,
            // new reports.
            CollectionAssert.AreEqual(new[] { "FullDatabase", "0FullReports", "1FullFolders", "2NewReports" },
                new List<object> { tree.Nodes[0]["id"], tree.Nodes[1]["id"], tree.Nodes[2]["id"], tree.Nodes[3]["id"] });
            // The exported report hangs under a month node with this id, not directly under the
            // exported root.
            Assert.AreEqual(" 3 -  2025", Parent(Node("Выгруженный")));
            Assert.AreEqual("1FullFolders", Parent(Node("Папка")));
            Assert.AreEqual("2NewReports", Parent(Node("Пустой")));
            // The whole database counts all five records, folders included. The exported root and
            // its month count the two exported ones, and the new-reports root counts only Готов
            // and Неготов.
            Assert.AreEqual(5, Focus("Вся база данных"));
            Assert.AreEqual(2, Focus("Выгруженные отчеты"));
            Assert.AreEqual(2, Focus("Март 2025"));
            Assert.AreEqual(2, Focus("Выгруженный"));
            // An exported report can only be cancelled: renaming and new records are off.
            Assert.IsTrue(Item("miCancelReport").Enabled && !Item("miRenameReport").Enabled && !Item("miNew").Enabled);
            Assert.AreEqual(2, Focus("Новые отчеты"));
            Assert.IsFalse(Item("miCancelReport").Enabled || Item("miRenameReport").Enabled || Item("miNew").Enabled);
            Assert.AreEqual(1, Focus("Папка"));
            // A folder can be renamed and take new records, but it cannot be deleted while it
            // holds Отложен.
            Assert.IsTrue(Item("biRenameFolder").Enabled && Item("miNew").Enabled && !Item("miRenameReport").Enabled && !Item("biDeleteFolder").Enabled);
            Assert.AreEqual(0, Focus("Пустой"));
            // An empty new report can be renamed and deleted.
            Assert.IsTrue(Item("miRenameReport").Enabled && Item("miReportDelete").Enabled && !Item("miCancelReport").Enabled);
            // A date stored with a time is loaded as the date.
            h.Sql("UPDATE main SET AttDate = '2025-03-15 14:30:00' WHERE id = " + ready);
            Focus("Вся база данных");
            // The row is found by its primary key ready, and its date has no time part.
            Assert.AreEqual(new DateTime(2025, 3, 15), Harness.Get<DataSet1>(f, "dataSet1").MainView.Rows.Find(ready)["AttDate"]);
        }

        // Answers the next name prompt (fmGetString) with a text.
        void Type(string text)
        {
            // Must be registered before the click that opens the prompt. The text is typed and the
            // dialog closed with OK.
            h.Answer(d => { Harness.Get<TextBox>(d, "tbValue").Text = text; d.DialogResult = DialogResult.OK; return true; });
        }

        // Right-clicks a node and clicks an item of the popup menu that opens.
        void Popup(string node, string item)
        {
            // Bounds of the node's underlying tree node, so the click lands on the node.
            var r = Harness.Get<TreeNode>(Node(node), "Node").Bounds;
            Harness.Call(f, "treeList1_MouseClick", tree, new MouseEventArgs(MouseButtons.Right, 1, r.X + 5, r.Y + 5, 0));
            // Either the report or the folder popup opens, depending on the node, so both are
            // tried and only a visible one is used.
            foreach (string pm in new[] { "pmReport", "pmFolders" })
            {
                var menu = Harness.Get<ContextMenuStrip>(Harness.Get<PopupMenu>(f, pm), "menu");
                if (menu == null || !menu.Visible) continue;
                // Items are matched by their text, and only a matching item is clicked.
                foreach (ToolStripItem i in menu.Items) if (i.Text == item) i.PerformClick();
                menu.Close();
            }
            Harness.Pump(300);
        }

        [Test]
        public void NewReportsAreNumberedAndFocused()
        {
            Start();
            // The first new report takes the bare name.
            h.Click("miNewReport");
            Assert.AreEqual("Новый отчет", At("caption"));
            Popup("Пустой", "Новый отчет");
            // Each further new report gets the next number, from the popup as from the bar item.
            Assert.AreEqual("Новый отчет 1", At("caption"));
            h.Click("miNewReport");
            Assert.AreEqual("Новый отчет 2", At("caption"));
            Assert.AreEqual("2NewReports", Parent(tree.FocusedNode));
            // Five unexported reports: Отчет А, Пустой and the three just made.
            Assert.AreEqual(5, Count("ReportLog WHERE ExportDate IS NULL"));
        }

        [Test]
        public void RenameNewReport()
        {
            Start();
            Focus("Пустой");
            Type("Июльский");
            // The name comes from the prompt answered by Type above.
            h.Click("miRenameReport");
            Assert.AreEqual("Июльский", At("caption"));
            Assert.AreEqual(1, Count("ReportLog WHERE Caption = 'Июльский'"));
        }

        [Test]
        public void OnlyAnEmptyNewReportIsDeleted()
        {
            Start();
            Focus("Отчет А");
            Assert.IsFalse(Item("miReportDelete").Enabled);
            // A click before the report's records are in is refused by the handler's own check.
            Harness.Call(f, "miReportDelete_ItemClick", null, null);
            // The handler's own check refuses the delete with a message even when called directly.
            StringAssert.Contains("Удаление невозможно, отчет содержит записи!", h.LastShown);
            Focus("Пустой");
            h.Answer(DialogResult.Yes);
            h.Click("miReportDelete");
            // The empty report's node and its ReportLog row are both gone, and the other report
            // stays.
            Assert.IsNull(Node("Пустой"));
            Assert.AreEqual(0, Count("ReportLog WHERE Caption = 'Пустой'"));
            Assert.AreEqual(1, Count("ReportLog WHERE Caption = 'Отчет А'"));
        }

        [Test]
        public void NewFolderFromTheTreePopup()
        {
            Start();
            Type("Отложенные");
            Popup("Папка", "Новая папка");
            // The prompt is recorded with that default name.
            StringAssert.Contains("Новая папка", h.LastShown);
            Assert.AreEqual("Отложенные", At("caption"));
            Assert.AreEqual("1FullFolders", Parent(tree.FocusedNode));
            Assert.AreEqual(1, Count("Folders WHERE caption = 'Отложенные'"));
        }

        [Test]
        public void FolderNamesRenameAndDelete()
        {
            Start();
            Type("Новая папка");
            h.Click("biNewFolder");
            Type("Папка");
            h.Click("biNewFolder");
            // The second prompt proposes "Новая папка1" because "Новая папка" now exists.
            StringAssert.Contains("Новая папка1", h.Shown[1]);
            // Typing the name of the existing folder "Папка" is refused, so only two folders
            // remain.
            StringAssert.Contains("Такая папка уже существует!", h.LastShown);
            Assert.AreEqual(2, Count("Folders"));
            Focus("Новая папка");
            Type("Старое");
            h.Click("biRenameFolder");
            Assert.AreEqual("Старое", At("caption"));
            Assert.AreEqual(1, Count("Folders WHERE caption = 'Старое'"));
            h.Answer(DialogResult.Yes);
            // "Старое" is empty, so the delete allowed after Yes removes it from both the tree and
            // the Folders table.
            h.Click("biDeleteFolder");
            Assert.IsNull(Node("Старое"));
            Assert.AreEqual(1, Count("Folders"));
        }

        // Opens the submenu Add to report as a click on it does, clicks its item number click (if any) and
        // returns the items' texts.
        string AddToReport(int click)
        {
            // The bar item's first toolbar view holds the drop-down built for the submenu.
            var v = (ToolStripDropDownItem)Harness.Get<List<ToolStripItem>>(Item("miMenuAddToReport"), "views")[0];
            // Showing the drop-down fills its items, so the texts are read only after this.
            v.ShowDropDown();
            var l = new List<string>();
            foreach (ToolStripItem i in v.DropDownItems) l.Add(i.Text);
            // A negative index only lists the items.
            if (click >= 0) v.DropDownItems[click].PerformClick();
            v.HideDropDown();
            // A click moves records and refocuses the tree, so the fill is awaited before the
            // caller checks.
            Wait();
            return string.Join("|", l);
        }

        [Test]
        public void AddSelectedToAReport()
        {
            Start();
            Focus("Отчет А");
            grid.SelectRow(0);
            // Index 3 is Пустой (0 create, 1 the empty item, 2 Отчет А). Focus follows the records
            // to Пустой, which now shows one row.
            Assert.AreEqual("[Создать новый отчет]||Отчет А|Пустой", AddToReport(3));
            Assert.AreEqual("Пустой", At("caption"));
            Assert.AreEqual(1, grid.RowCount);
        }

        [Test]
        public void AddWarnsAndMovesOnlyReadyRecords()
        {
            Start();
            Focus("Отчет А");
            grid.SelectAll();
            // With a not-ready record selected, a warning is listed first, so index 2 is "[Создать
            // новый отчет]".
            Assert.AreEqual("Внимание! Не все выбранные записи могут быть добавлены в отчет!||[Создать новый отчет]||Отчет А|Пустой", AddToReport(2));
            StringAssert.Contains("Некоторые записи не были отмечены как готовые", h.LastShown);
            Assert.AreEqual("Новый отчет", At("caption"));
            // Only the ready record moves, to the new report. Неготов stays in Отчет А, and the
            // folder's record is untouched.
            Assert.AreEqual(At("reportid"), ReportOf(ready));
            Assert.AreEqual(report, ReportOf(notReady));
            Assert.AreEqual(folder, ReportOf(parked));
            Focus("Отчет А");
            grid.SelectAll();
            // With only Неготов left to select, the submenu holds just this message.
            Assert.AreEqual("Не выбрано ни оной готовой записи!", AddToReport(-1));
        }

        // Hands the ids to the tree as a drop of the grid's DoDragDrop at the node does; returns the effect.
        DragDropEffects Drop(string node, params int[] ids)
        {
            var r = Harness.Get<TreeNode>(Node(node), "Node").Bounds;
            // A screen point at the node's middle height, as DragEventArgs carries screen
            // coordinates.
            var p = tree.PointToScreen(new System.Drawing.Point(r.X + 5, r.Y + r.Height / 2));
            var e = new DragEventArgs(new DataObject(ids), 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.None);
            Harness.Call(f, "treeList1_DragOver", tree, e);
            // DragDrop is called only when DragOver accepted the drop, as it is for a real drag.
            if (e.Effect != DragDropEffects.None) Harness.Call(f, "treeList1_DragDrop", tree, e);
            Wait();
            return e.Effect;
        }

        [Test]
        public void DragRecordsOntoAReport()
        {
            Start();
            Focus("Отчет А");
            // An accepted drop reports Copy and focuses the target report.
            Assert.AreEqual(DragDropEffects.Copy, Drop("Пустой", ready));
            Assert.AreEqual("Пустой", At("caption"));
            Assert.AreEqual(1, grid.RowCount);
        }

        [Test]
        public void DropRules()
        {
            Start();
            Assert.AreEqual(DragDropEffects.None, Drop("Выгруженный", ready));
            Assert.AreEqual(DragDropEffects.None, Drop("Март 2025", ready));
            Assert.AreEqual(DragDropEffects.None, Drop("Вся база данных", ready));
            // Exported reports, month nodes and the whole database refuse drops, so the record
            // stays in Отчет А.
            Assert.AreEqual(report, ReportOf(ready));
            Drop("Пустой", ready, notReady);
            StringAssert.Contains("Некоторые записи не были отмечены как готовые", h.LastShown);
            // Dropped together with a ready record, the not-ready one is warned about and left
            // behind.
            Assert.AreEqual(report, ReportOf(notReady));
            Drop("Папка", notReady);
            // A folder accepts a not-ready record.
            Assert.AreEqual(folder, ReportOf(notReady));
            Focus("Выгруженный");
            var g = Harness.Get<DataGridView>(f, "gridControl1");
            var a = g.GetCellDisplayRectangle(1, 0, false);
            var b = g.GetCellDisplayRectangle(1, 1, false);
            // A left press on a data cell of the exported report.
            Harness.Call(f, "gridControl1_MouseDown", g, new MouseEventArgs(MouseButtons.Left, 1, a.X + 5, a.Y + 5, 0));
            Assert.IsTrue(Harness.Get<bool>(f, "isDataCell"));
            Harness.Call(f, "gridControl1_MouseMove", g, new MouseEventArgs(MouseButtons.Left, 0, b.X + 5, b.Y + 15, 0));
            // Moving to the next row does not start a drag of exported records.
            Assert.IsFalse(Harness.Get<bool>(f, "isDrag"));
            // Records dropped on the folders' root go to a new report.
            Assert.AreEqual(DragDropEffects.Copy, Drop("Папки", notReady));
            // The new report is focused and now holds the dropped record.
            Assert.AreEqual("Новый отчет", At("caption"));
            Assert.AreEqual(At("reportid"), ReportOf(notReady));
        }

        [Test]
        public void CancelExportReopensTheReport()
        {
            Start();
            Focus("Выгруженный");
            // Records of an exported report cannot be edited until the export is cancelled.
            Assert.IsFalse(Item("miEdit").Enabled);
            h.Answer(DialogResult.Yes);
            h.Click("miCancelReport");
            Wait();
            // The question names the report, and the Yes registered above answers it.
            StringAssert.Contains("Отменить выгрузку отчета \"Выгруженный\"?", h.LastShown);
            Assert.AreEqual("Выгруженный", At("caption"));
            Assert.AreEqual("2NewReports", Parent(tree.FocusedNode));
            // The month node goes with its only report.
            Assert.IsNull(Node("Март 2025"));
            Assert.AreEqual(2, grid.RowCount);
            // Cancelling resets the records' AttReady to 0 and enables editing.
            Assert.AreEqual(0, grid.GetRowCellValue(0, "AttReady"));
            Assert.IsTrue(Item("miEdit").Enabled && Item("miRenameReport").Enabled && !Item("miCancelReport").Enabled);
            // The report's ReportLog row loses its export date instead of being replaced.
            Assert.AreEqual(1, Count("ReportLog WHERE ExportDate IS NULL AND Caption = 'Выгруженный'"));
        }
    }
}

/*
 * Drives the record jobs (new, edit, delete, search, go to report, mark as deleted) through Form1.
 * Each test builds a database and key with Harness, starts the form and clicks its bar items.
 * Dialogs are answered by callbacks that must be registered before the click that opens them.
 * Those callbacks run inside the dialog's own modal loop, and every message box shown is recorded
 * for checking. After a tree node changes, the tests wait for the form's background fill before
 * reading the grid, the status bar or the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using NUnit.Framework;

namespace Reestr.Tests
{
    /// <summary>The record jobs, through Form1 and its forms.</summary>
    [TestFixture, RequiresSTA]
    public class RecordTests
    {
        Harness h;
        Form1 f;
        GridView g;
        /// <summary>
        /// Id of the report "Текущий" that Open creates, compared with the ReportId the form saves.
        /// </summary>
        Guid current;

        [SetUp] public void SetUp() { h = new Harness(); }
        [TearDown] public void TearDown() { h.Close(); }

        /// <summary>Report "Текущий" with Петров0.., exported "Выгруженный" with Сидоров; node focused.</summary>
        void Open(int records, string node, Action<ReestrKey.keySettings> key = null)
        {
            // A null callback writes the default key, and a callback edits the settings before
            // they are written.
            h.WriteKey(key);
            h.Dictionaries();
            current = h.Report("Текущий", null);
            // Numbers are "10" + i, so Петров0 gets 100 and Петров1 gets 101, which the details
            // test checks.
            for (int i = 0; i < records; i++) h.Record("Петров" + i, 1, "10" + i, current, 0);
            // Given an export date a month back, so this record's report is exported and
            // read-only.
            h.Record("Сидоров", 2, "200", h.Report("Выгруженный", DateTime.Now.AddMonths(-1)), 0);
            f = h.Start();
            g = Get<GridView>(f, "gridView1");
            Focus(node);
        }

        TreeList Tree => Get<TreeList>(f, "treeList1");
        void Focus(string caption) { Tree.FocusedNode = Tree.FindNodeByFieldValue("caption", caption); Wait(); }
        void Do(string item) { h.Click(item); Wait(); }
        /// <summary>
        /// Waits until the fill worker is idle, then pumps messages so the grid and bar handle the
        /// fill's last events.
        /// </summary>
        void Wait() { Harness.Until(() => !Get<BackgroundWorker>(f, "fillBW").IsBusy); Harness.Pump(300); }

        /// <summary>
        /// Reads a member of a form or control by its name, which lets the tests reach controls
        /// such as fillBW, fec or ec.
        /// </summary>
        static T Get<T>(object owner, string name) => Harness.Get<T>(owner, name);
        BarItem Item(string name) => Get<BarItem>(f, name);
        object Cell(int row, string field) => g.GetRowCellValue(row, field);
        string Db(string sql) => Convert.ToString(h.Sql(sql));
        fmEditControl Details => Get<fmEditControl>(f, "fec");
        static fmEditControl Ec(Form d) => Get<fmEditControl>(d, "ec");
        static void Press(Control c, string button) => Get<Button>(c, button).PerformClick();

        /// <summary>Sets or reads the EditValue of an editor of a record editor or dialog.</summary>
        static void Put(object owner, string name, object value) => EditValue(Get<object>(owner, name), value, true);
        static object Value(object owner, string name) => EditValue(Get<object>(owner, name), null, false);
        /// <summary>
        /// Uses reflection on EditValue so that text, lookup and date editors are all handled the
        /// same way. After a set it reads the value back, so Put returns nothing useful and Value
        /// gets the editor's current value.
        /// </summary>
        static object EditValue(object e, object value, bool set)
        {
            var p = e.GetType().GetProperty("EditValue");
            if (set) p.SetValue(e, value, null);
            return p.GetValue(e, null);
        }

        /// <summary>
        /// Row count caption, then selection caption and its visibility, e.g. "Отобрано записей: 3
        /// | Выбрано: 3 Always".
        /// </summary>
        string Bar() => Item("sblRowCount").Caption + " | " + Item("sblSelection").Caption + " " + Item("sblSelection").Visibility;
        const string NoMore = "Поиск: нет больше результатов";

        static void Fill(fmEditControl ec, int level, string number)
        {
            Put(ec, "teLastName", "Новиков"); Put(ec, "teFirstName", "Пётр");
            Put(ec, "luLevel", level); Put(ec, "teNumber", number);
            // Fills exactly the six fields the editor requires, which EditorRules blanks one at a
            // time.
            Put(ec, "luAttType", 1); Put(ec, "deAttDate", new DateTime(2026, 3, 10));
        }

        /// <summary>
        /// Picks an activity and an area and adds them as one pair to the record's list.
        /// </summary>
        static void AddPair(fmEditControl ec, int activity, int area) { Put(ec, "luActivity", activity); Put(ec, "luArea", area); Press(ec, "btnAddAct"); }

        /// <summary>Answers the next dialog by body run on its own loop, where the boxes it opens are answered.</summary>
        void Inside(Action<Form> body) => h.Answer(d => { d.BeginInvoke((MethodInvoker)delegate { body(d); }); return true; });

        [Test]
        public void NewRecordIsSavedInTheFocusedReportWithPairsAndComments()
        {
            Open(1, "Текущий");
            // Registered before miNew so that the dialog miNew opens finds its answer waiting.
            Inside(d =>
            {
                Fill(Ec(d), 2, "150");
                AddPair(Ec(d), 2, 3);
                Get<CheckedListBox>(Ec(d), "clbComments").SetItemChecked(0, true);
                Press(d, "btnOK");
            });
            Do("miNew");
            // One joined row proves that the report id is that of the focused report, that the
            // pair 2-3 was stored and that comment 1 (the first item) was saved.
            Assert.AreEqual(current + " 0521500100 2-3 1", Db("SELECT ReportId || ' ' || reserve2 || ' ' || Activity || '-' || Area || ' ' || Cmnt FROM main m "
                + "JOIN ActList a ON a.person_id = m.id JOIN CommentList c ON c.person_id = m.id WHERE LastName = 'Новиков'"));
            Assert.AreEqual(2, g.RowCount);
            g.FocusedRowHandle = 1;
            Harness.Pump(200);
            // Focusing the new row refills the details panel, whose pair list shows the pair by
            // its captions.
            Assert.AreEqual("Новиков Контроль / НГДО", Value(Details, "teLastName") + " " + Get<ListBox>(Details, "lbActList").Items[0]);
        }

        [Test]
        public void EditorRulesRefuseBadInputWithTheirMessages()
        {
            // One area per record, start number 200 for level 2 (index 1), level 4 taken out of
            // the key and a period row set, so every check below has a case to trip.
            Open(0, "Текущий", k => { k.MaxAreasForSpecialist = 1; k.StartNumbers[1] = 200; k.Levels.Remove(4); k.AttPeriods[1] = new[] { 12, 24, 36, 48 }; });
            var refused = new List<string>();
            object period = null;
            Inside(d =>
            {
                fmEditControl ec = Ec(d);
                Fill(ec, 2, "250");
                Put(ec, "luAttType", 2);
                period = Value(ec, "dePeriodDate");
                // The form's message is recorded, and its second line is the reason, kept for the
                // joined assertion.
                Action ok = () => { Press(d, "btnOK"); refused.Add(h.LastShown.Split('\n')[1]); };
                // Each required field is blanked alone and restored after the refusal, so exactly
                // one reason is reported each time.
                foreach (string field in new[] { "teLastName", "teFirstName", "teNumber", "luLevel", "luAttType", "deAttDate" })
                { object kept = Value(ec, field); Put(ec, field, null); ok(); Put(ec, field, kept); }
                Put(ec, "luLevel", 4); ok();
                Put(ec, "luLevel", 2); Put(ec, "teNumber", "150"); ok();
                // Number 200 passes the start number, and two pairs in areas 1 and 2 then exceed
                // the limit of one area.
                Put(ec, "teNumber", "200"); AddPair(ec, 1, 1); AddPair(ec, 1, 2); ok();
                Press(d, "btnCancel");
            });
            h.Click("miNew");
            // The period date was read after the type was set: 2026-03-10 plus 24 months, the
            // second entry of the row set in the key.
            Assert.AreEqual(new DateTime(2028, 3, 10), period);
            // Each blank-field reason reads Не заполнено поле "X". Dropping "|Не заполнено поле"
            // from the join merges the six into the single first entry.
            Assert.AreEqual("Не заполнено поле \"Фамилия\" \"Имя\" \"Номер удостоверения\" \"Уровень\" \"Вид аттестации\" \"Дата аттестации\"|"
                + "Уровень 4 не входит в ключ|Номер удостоверения 150 меньше начального номера 200 для уровня 2|Областей у записи 2, ключ допускает не более 1",
                string.Join("|", refused).Replace("|Не заполнено поле", ""));
            // Only Сидоров remains, so no refused or cancelled record was saved.
            Assert.AreEqual("1", Db("SELECT COUNT(*) FROM main"));
        }

        [Test]
        public void EditSavesTheRecordAndPreviousNextWalkTheGrid()
        {
            Open(3, "Текущий");
            g.FocusedRowHandle = 1;
            var names = new List<object>();
            Inside(d =>
            {
                // The last name is read before each press and the first name changed each time.
                // The names show that Next wraps from the last row to the first and Prev wraps
                // back.
                foreach (string button in new[] { "btnNext", "btnNext", "btnPrev", "btnOK" })
                { names.Add(Value(Ec(d), "teLastName")); Put(Ec(d), "teFirstName", "Павел"); Press(d, button); }
            });
            h.Click("miEdit");
            CollectionAssert.AreEqual(new[] { "Петров1", "Петров2", "Петров0", "Петров2" }, names);
            // Петров0 (id 1) keeps Иван, and Петров1 is absent, so edits made before Next or Prev
            // are dropped and only the record shown at OK is saved.
            Assert.AreEqual("Петров0 Иван, Петров2 Павел", Db("SELECT group_concat(LastName || ' ' || FirstName, ', ') FROM main WHERE FirstName = 'Павел' OR id = 1"));
            Assert.AreEqual(2, g.FocusedRowHandle);
            // The grid follows the editor to row 2 and updates that row in place without adding
            // one.
            Assert.AreEqual("Павел 3", Cell(2, "FirstName") + " " + g.RowCount, "the grid shows the saved record in its row");
            // Answers the dialog that the double-click below should open.
            Inside(d => { names.Add(Value(Ec(d), "teLastName")); Press(d, "btnCancel"); });
            DoubleClick(0);
            Assert.AreEqual("Петров0", names[4]);
        }

        void DoubleClick(int row)
        {
            // The grid is read as a DataGridView to find where a cell of the current column sits
            // in the given row.
            var grid = Get<DataGridView>(f, "gridControl1");
            var cell = grid.GetCellDisplayRectangle(grid.CurrentCell.ColumnIndex, row, true);
            // A left press inside the cell, then a double-click, the same order in which a real
            // click arrives.
            Harness.Call(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
            Harness.Call(grid, "OnDoubleClick", EventArgs.Empty);
            Harness.Pump(200);
        }

        [Test]
        public void ExportedRecordsCannotBeEditedOrDeleted()
        {
            Open(1, "Выгруженный");
            // The exported record's AttReady reads 2 and both items are disabled, so the clicks
            // and double-click below open nothing.
            Assert.AreEqual("2 False False", Cell(0, "AttReady") + " " + Item("miEdit").Enabled + " " + Item("miDelete").Enabled);
            h.Click("miEdit");
            h.Click("miDelete");
            DoubleClick(0);
            // No dialog or message box was shown at all.
            CollectionAssert.IsEmpty(h.Shown);
            Assert.AreEqual("2", Db("SELECT COUNT(*) FROM main"));
        }

        [Test]
        public void DeleteAsksWithTheCountAndDeletesWithTheProgressWindow()
        {
            Open(3, "Текущий");
            g.FocusedRowHandle = 1;
            // Answering No must leave all three Петров records.
            h.Answer(DialogResult.No);
            h.Click("miDelete");
            Assert.AreEqual("3", Db("SELECT COUNT(*) FROM main WHERE LastName LIKE 'Петров%'"));
            h.Answer(DialogResult.Yes);
            Do("miDelete");
            // The count of two shows the question was asked on both deletes, with the singular "1
            // запись" for one row.
            Assert.AreEqual(2, h.Shown.FindAll(s => s.Contains("Вы действительно хотите удалить 1 запись?")).Count);
            // The progress window's label is left at its last step after the delete.
            Assert.AreEqual("Удаление записей.\nОбработано 1 из 1", Get<Control>(Get<fmProgress>(f, "fp"), "lblOperation").Text);
            Assert.AreEqual("Петров0 Петров2", Db("SELECT group_concat(LastName, ' ') FROM main WHERE LastName LIKE 'Петров%'"));
            Assert.AreEqual("Отобрано записей: 2", Item("sblRowCount").Caption);
            // GetEnding picks the Russian plural ending: 1 and 21 give "ь", 2 gives "и", and 5 and
            // 11 give "ей".
            Assert.AreEqual("ь и ей ей ь", string.Join(" ", new[] { 1, 2, 5, 11, 21 }.Select(n => Harness.Call(f, "GetEnding", n))));
        }

        [Test]
        public void DetailsPanelShowsTheFocusedRecordAndFollowsTheGrid()
        {
            Open(2, "Текущий");
            var details = Details;
            // The panel below the grid is shown but not editable.
            Assert.IsTrue(details.Visible && details.ReadOnly);
            Assert.AreEqual("Петров0", Value(details, "teLastName"));
            g.FocusedRowHandle = 1;
            Harness.Pump(200);
            Assert.AreEqual("Петров1 101", Value(details, "teLastName") + " " + Value(details, "teNumber"));
            // Changing the tree node refills the grid, and the panel follows its new first row.
            Focus("Выгруженный");
            Assert.AreEqual("Сидоров 2", Value(details, "teLastName") + " " + Value(details, "luLevel"));
        }

        [Test]
        public void SelectAllAndTheStatusBarCounts()
        {
            Open(3, "Текущий");
            h.Click("miSelectAll");
            Assert.AreEqual("Отобрано записей: 3 | Выбрано: 3 Always", Bar());
            Focus("Выгруженный");
            // On the exported report the count is updated, but the selection caption is hidden.
            Assert.AreEqual("Отобрано записей: 1 | Выбрано: 1 Never", Bar());
        }

        /// <summary>Answers fmSearch with the field (its caption) and the text.</summary>
        string Search(string field, string text)
        {
            Inside(d =>
            {
                var fields = Get<DevExpress.XtraEditors.ComboBoxEdit>(d, "cbField");
                // The field is chosen by matching its caption text, not by position.
                fields.SelectedItem = fields.Properties.Items.Cast<object>().First(o => o.ToString() == field);
                Put(d, "tbText", text); Press(d, "btnOk");
            });
            // miSearch opens the dialog answered above and finds the first match.
            return Next("miSearch");
        }

        /// <summary>Clicks the item; gives the found record and the status bar's search text.</summary>
        string Next(string item = "miSearchNext") { h.Click(item); return Cell(g.FocusedRowHandle, "LastName") + " " + Item("sblSearch").Caption; }

        [Test]
        public void SearchOneColumnOrAllThenSearchNextUntilNoMoreResults()
        {
            Open(3, "Вся база данных");
            // Lowercase "петров" finds "Петров0", so matching ignores case.
            Assert.AreEqual("Петров0 Поиск [Фамилия]: петров", Search("Фамилия", "петров"));
            Assert.AreEqual("Петров1 Поиск [Фамилия]: петров", Next());
            Assert.AreEqual("Петров2 Поиск [Фамилия]: петров", Next());
            // Each found record becomes the only selected row.
            Assert.AreEqual(new[] { g.FocusedRowHandle }, g.GetSelectedRows());
            // Past the last match the focus stays put and the status bar says there are no more
            // results.
            Assert.AreEqual("Петров2 " + NoMore, Next());
            Assert.AreEqual("Сидоров Поиск [все поля]: 200", Search("все поля", "200"));
            // OK with no text is refused with a message and leaves the dialog open, so Cancel then
            // closes it.
            Inside(d => { Press(d, "btnOk"); Press(d, "btnCancel"); });
            // The cancelled search keeps the previous focus.
            Assert.AreEqual("Сидоров " + NoMore, Next("miSearch"));
            StringAssert.Contains("Введите текст для поиска", h.LastShown);
        }

        [Test]
        public void GoToReportFocusesTheRecordsReportAndSelectsIt()
        {
            // Started from the whole database so that going to the report has to change the tree
            // node.
            Open(3, "Вся база данных");
            g.FocusedRowHandle = 1;
            Do("miGoToReport");
            Assert.AreEqual("Текущий", Tree.FocusedNode["caption"]);
            Assert.AreEqual("Петров1", Cell(1, "LastName"));
            // The record keeps its row in the report and is selected there.
            CollectionAssert.Contains(g.GetSelectedRows(), 1);
        }

        [Test]
        public void MarkAsDeletedAndUnmarkOnlyExportedRecords()
        {
            Open(1, "Выгруженный");
            // On an exported report the "Отметить как" submenu is offered in the popup.
            Assert.AreEqual("OnlyInRuntime", Popup());
            Do("miSetIsDeleted");
            // Marking sets AttReady to 3 and IsDeleted to 1, and unmarking restores 2 and 0.
            Assert.AreEqual("3 1", Marks());
            Do("miUnsetIsDeleted");
            Assert.AreEqual("2 0", Marks());
            Focus("Текущий");
            Assert.AreEqual("Never", Popup());
            Do("miSetIsDeleted");
            // On a new report the submenu is hidden, and the item changes neither AttReady nor
            // IsDeleted.
            Assert.AreEqual("0 0", Marks());
        }

        string Marks() => Cell(0, "AttReady") + " " + Db("SELECT SUM(IsDeleted) FROM main");

        /// <summary>Right-clicks the first row and closes the popup; returns how "Отметить как" is shown.</summary>
        string Popup()
        {
            // Calls the grid's mouse-up handler with a right click at 30,30, which falls on the
            // first row.
            Harness.Call(f, "gridView1_MouseUp", g, new MouseEventArgs(MouseButtons.Right, 1, 30, 30, 0));
            // The popup is closed at once so that it does not stay open over the next step.
            Get<ContextMenuStrip>(Get<PopupMenu>(f, "pmGrid"), "menu").Close();
            return Item("miIsDeletedMenu").Visibility.ToString();
        }
    }
}

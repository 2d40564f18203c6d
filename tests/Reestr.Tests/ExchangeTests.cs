/*
 * Tests the registry form's data exchange end to end: report export and import, CSV export and
 * import, file drops on tree nodes, import from an older database, and the new, open, update and
 * dictionary items of the database menu. Each test seeds the database through Harness with SQL and
 * helper rows, starts Form1, and drives it through private members fetched by name. Dialogs are
 * answered ahead of the click that raises them, in the order they are expected. Results are read
 * from the last shown message, the written files and SQL queries. Start must run before Focus,
 * Records or any click, since those use the form f that it creates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ICSharpCode.SharpZipLib.BZip2;
using NUnit.Framework;

namespace Reestr.Tests
{
    [TestFixture, RequiresSTA]
    public class ExchangeTests
    {
        Harness h;
        Form1 f;
        Guid march;
        /// <summary>
        /// These properties read the form's fields on every use, so they follow f when a restart
        /// replaces the form.
        /// </summary>
        DataSet1 Data => Harness.Get<DataSet1>(f, "dataSet1");
        TreeList Tree => Harness.Get<TreeList>(f, "treeList1");
        /// <summary>
        /// Tests pass a report name such as "Март", a month label or the root "1FullFolders" as the
        /// node's "id" value.
        /// </summary>
        TreeListNode Node(string id) => Tree.FindNodeByFieldValue("id", id);

        [SetUp] public void SetUp() { h = new Harness(); }
        /// <summary>
        /// The new-database test creates files in the startup folder, outside the harness
        /// directory, so they are deleted here after every test.
        /// </summary>
        [TearDown] public void TearDown() { h.Close(); foreach (string db in Directory.GetFiles(Harness.StartupPath, "new-*.mdb")) File.Delete(db); }

        // Report "Март": Ким (activity 1, area 2, comment 1) and Пак.
        void Start(Action<ReestrKey.keySettings> key)
        {
            h.WriteKey(key);
            h.Dictionaries();
            march = h.Report("Март", null);
            // Only Ким's id is kept, because the next statement ties the ActList and CommentList
            // rows to it; Пак is left with none.
            int id = h.Record("Ким", 1, "101", march, 0);
            h.Record("Пак", 2, "102", march, 0);
            h.Sql("INSERT INTO ActList VALUES (" + id + ", 1, 2); INSERT INTO CommentList VALUES (" + id + ", 1)");
            // The rows are written before the form starts, so its first load shows them.
            f = h.Start();
        }

        TreeListNode Focus(string id)
        {
            // Passing through the first root node makes the focus change even when id's node is
            // already focused, so the form reloads the records.
            Tree.FocusedNode = Tree.Nodes[0];
            Tree.FocusedNode = Node(id);
            // The records load on the fillBW background worker; after it finishes, the pump
            // processes pending UI messages so Data is filled before the caller reads it.
            Harness.Until(() => !Harness.Get<BackgroundWorker>(f, "fillBW").IsBusy);
            Harness.Pump(200);
            return Tree.FocusedNode;
        }

        // The node's records as "[fields 1 .. fields - 1|]LastName:activities:comments[:mark],"
        string Records(string node, int fields = 1)
        {
            // For example, "Март" after Start gives "Ким:1/2:1,Пак::,". Пак has no rows, so
            // group_concat returns null, which adds nothing to the string, and neither record has
            // a reserve3 mark.
            Focus(node);
            string s = "";
            foreach (DataSet1.MainViewRow r in Data.MainView.Select("", "id"))
            {
                // With fields = 17, columns 1 to 16 of each row come first, each followed by "|".
                for (int i = 1; i < fields; i++) s += r[i] + "|";
                s += r.LastName + ":" + h.Sql("SELECT group_concat(Activity || '/' || Area) FROM ActList WHERE person_id = " + r.id) + ":" +
                    h.Sql("SELECT group_concat(Cmnt) FROM CommentList WHERE person_id = " + r.id) + (r.Isreserve3Null() ? "" : ":" + r.reserve3) + ",";
            }
            return s;
        }

        /// <summary>
        /// The folder is set on the form's own openFolder dialog before OK is answered, so the
        /// files go into the harness directory.
        /// </summary>
        void AnswerFolder() { Harness.Get<FolderBrowserDialog>(f, "openFolder").SelectedPath = h.Dir; h.Answer(DialogResult.OK); }

        void AnswerFile(string fileName) => h.Answer(d =>
        {
            // The owner field of the dialog window d leads to the file dialog, whose file-name box
            // is filled and whose open/save button is pressed, as a user would do.
            object dialog = Harness.Get<object>(d, "owner");
            ((ComboBox)Harness.Get<object>(dialog, "fileNameComboBox")).Text = fileName;
            ((Button)Harness.Get<object>(dialog, "openSaveButton")).PerformClick();
            return true;
        });

        [Test]
        public void ExportWritesTheReportFileAndMovesTheReportUnderItsMonth()
        {
            Start(null);
            Focus("Март");
            // Row handle 1 is the second row, Пак, and the next answer confirms deleting it.
            Harness.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1").FocusedRowHandle = 1;
            h.Answer(DialogResult.Yes);
            h.Click("miDelete"); // Пак: the report is exported with the records left
            string name = Path.Combine(h.Dir, "АЦ5_" + DateTime.Now.ToString("dd.MM.yyyy"));
            // An empty file already has the expected name, so the export must write the "(1)" name
            // instead of overwriting it.
            File.WriteAllText(name + ".xrpt", "");
            Thread ui = Thread.CurrentThread, shownOn = null; // the result shows on the UI thread
            // The answers, in order, confirm the export, choose the folder and close the result
            // message, recording the thread the message ran on.
            h.Answer(DialogResult.Yes);
            AnswerFolder();
            h.Answer(d => { shownOn = Thread.CurrentThread; d.DialogResult = DialogResult.OK; return true; });
            h.Click("miExportToXML");
            StringAssert.Contains("Успешно выгружено 1 запись", h.LastShown);
            Assert.AreSame(ui, shownOn);
            var ds = new DataSet1();
            ds.ReadXml(Form1.Decompress(File.ReadAllBytes(name + "(1).xrpt")));
            string header = "";
            foreach (DataSet1.dtReportHeaderRow r in ds.dtReportHeader.Rows) header += r.Name + "=" + r.Value + ";";
            // The header entries must come in this order; the export date changes from run to run,
            // so it is matched by [^;]+.
            StringAssert.IsMatch("^Ключ АЦ=5;Шифр АЦ=05;Дата выгрузки=[^;]+;Ключ отчета=" + march + ";Сертификат=" + ReestrKey.keySettings.Instance.Id +
                ";Всего выгружено=1;В т.ч. по уровню 1=1;В т.ч. по уровню 2=0;В т.ч. по уровню 3=0;В т.ч. по уровню 4=0;$", header);
            // After the export, the report sits under a month node labelled " M -  yyyy" for the
            // current month.
            Assert.AreEqual(DateTime.Now.ToString(" M -  yyyy"), Focus("Март").ParentNode["id"]);
            Assert.AreEqual(1, Data.MainView.Select("AttReady = 2").Length);
        }

        [Test]
        public void ExportIsRefusedInDemoModeWithErrorMarksAndWithoutTheKeysAC()
        {
            Start(k => k.isDemo = true);
            Focus("Март");
            Assert.IsFalse(Harness.Get<BarItem>(f, "miExportToXML").Enabled);
            f.Close();
            // The key is written again without the demo flag, and the form is restarted so that it
            // uses the new key.
            h.WriteKey(null);
            f = h.Start();
            // An error mark on Пак (id 2) stops the export before the folder dialog, which is why
            // only the confirmation is answered.
            h.Sql("UPDATE main SET reserve3 = 'Ошибка' WHERE id = 2");
            Focus("Март");
            h.Answer(DialogResult.Yes);
            h.Click("miExportToXML");
            StringAssert.Contains("1 запись имеют ошибки! \nОтчет не выгружен", h.LastShown);
            // With the marks cleared, removing AC 5 from clsCodeAC lets the export get past the
            // folder choice and reach the activation refusal.
            h.Sql("UPDATE main SET reserve3 = NULL; DELETE FROM clsCodeAC WHERE id = 5");
            Focus("Март");
            h.Answer(DialogResult.Yes);
            AnswerFolder();
            h.Click("miExportToXML");
            StringAssert.Contains("Версия не активирована для выгрузки", h.LastShown);
            // Neither refusal may leave a report file behind.
            Assert.IsEmpty(Directory.GetFiles(h.Dir, "*.xrpt"));
        }

        // A report file as ExportData writes it: records "LastName;Level;Number;CodeAC2", activity 1/3, comment 1.
        string Xrpt(params string[] records)
        {
            // For example, "Сомов;3;103;5" becomes last name Сомов, level 3, number 103 and
            // CodeAC2 5, with first name Иван, activity 1 in area 3 and comment 1.
            var ds = new DataSet1();
            ds.dtReportHeader.AdddtReportHeaderRow("Ключ АЦ", "5");
            foreach (string r in records)
            {
                string[] v = r.Split(';');
                // Ids start at 1 in each file and only link a row to its ActList and CommentList
                // rows.
                int id = ds.MainView.Rows.Count + 1;
                ds.MainView.Rows.Add(id, v[0], "Иван", null, null, null, 5, v[1], v[2], null, v[3], null, "2026-03-10", null, null, 1);
                ds.ActList.Rows.Add(id, 1, 3);
                ds.CommentList.Rows.Add(id, 1);
            }
            string file = Path.Combine(h.Dir, Guid.NewGuid() + ".xrpt");
            using (var z = new BZip2OutputStream(File.Create(file))) ds.WriteXml(z);
            return file;
        }

        [Test]
        public void ImportOfAReportFileRefusesOtherACsAndMarksDuplicates()
        {
            Start(null);
            Focus("Март");
            h.Sql("UPDATE main SET AttType = NULL WHERE LastName = 'Пак'");
            // Чужой has CodeAC2 7 and not the file's AC 5, so it is refused. The incoming Ким
            // repeats number 101 of the existing Ким, so it is imported with a duplicate mark.
            AnswerFile(Xrpt("Сомов;3;103;5", "Ким;1;101;5", "Чужой;1;104;7"));
            h.Answer(DialogResult.OK);
            h.Click("miImportFromXML");
            StringAssert.Contains("импортированны: 1 запись\n2 записи импортировано\nиз них имеют конфликты с ранее введенными записями: 1", h.LastShown);
            // The imported rows follow the existing ones, each with activity 1/3 and comment 1.
            Assert.AreEqual("Ким:1/2:1,Пак::,Сомов:1/3:1,Ким:1/3:1:Дубликат удостоверения!,", Records("Март"));
        }

        [Test]
        public void ReportAndCsvFilesDroppedOnNodesAreImportedIntoThem()
        {
            // The folder is inserted before Start, so the tree is built with a "Папка" node.
            h.Sql("INSERT INTO Folders VALUES ('" + Guid.NewGuid() + "', 'Папка')");
            Start(null);
            Action<string, string> drop = (file, node) =>
            {
                // The point is taken 5 pixels inside the node's bounds, in screen coordinates as a
                // real drag would give, and the drop handler is called directly with a file-drop
                // data object.
                Point p = Tree.PointToScreen(Harness.Get<TreeNode>(Node(node), "Node").Bounds.Location + new Size(5, 5));
                Harness.Call(f, "treeList1_DragDrop", Tree, new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, p.X, p.Y,
                    DragDropEffects.All, DragDropEffects.None));
            };
            string csv = Path.Combine(h.Dir, "a.csv");
            h.Answer(DialogResult.OK);
            drop(Xrpt("Сомов;3;103;5"), "Папка");
            // The single CSV line is written in code page 1251, the same encoding the CSV export
            // uses.
            File.WriteAllText(csv, "Орлов;Петр;;;;05;II;105;;05;;01.02.2026;;;Сварка;ГО;Первичная;Готова;2-2026;;", Encoding.GetEncoding(1251));
            h.Answer(DialogResult.OK);
            drop(csv, "Март");
            Assert.AreEqual("Сомов:1/3:1,", Records("Папка"));
            Assert.AreEqual("Ким:1/2:1,Пак::,Орлов:1/1:,", Records("Март"));
            // A file dropped on the folders' root goes to a new report.
            h.Answer(DialogResult.OK);
            drop(Xrpt("Лосев;1;106;5"), "1FullFolders");
            Assert.AreEqual("Лосев:1/3:1,", Records("Новый отчет"));
        }

        string ExportCsv()
        {
            // The name uses today's date with underscores. The empty file already holding that
            // name makes the export write name(1).csv, which is the path returned.
            string name = Path.Combine(h.Dir, "АЦ5_" + DateTime.Now.ToString("dd_MM_yyyy"));
            File.WriteAllText(name + ".csv", "");
            Focus("Март");
            h.Click("miSelectAll");
            AnswerFolder();
            h.Click("miCSVExport");
            return name + "(1).csv";
        }

        [Test]
        public void CsvExportWritesTheSelectedRecordsInCodePage1251()
        {
            Start(null);
            string csv = ExportCsv();
            // Пак has no activity, so its activity and area fields are written as quoted empty
            // strings.
            CollectionAssert.AreEqual(new[] { "Ким;Иван;;;;05;I;101;;05;;10.03.2026;;;Сварка;КО;Первичная;Готова;3-2026;Без замечаний;",
                "Пак;Иван;;;;05;II;102;;05;;10.03.2026;;;\"\";\"\";Первичная;Готова;3-2026;;" }, File.ReadAllLines(csv, Encoding.GetEncoding(1251)));
        }

        [Test]
        public void CsvImportBringsBackWhatTheCsvExportWrote()
        {
            h.Report("Апрель", null);
            Start(null);
            // Filling these columns lets the round trip cover more of the 16 compared fields.
            h.Sql("UPDATE main SET ParentName = 'Ильич', NumIncl = 1, CodeAP = 1, PeriodDate = AttDate");
            string csv = ExportCsv();
            Focus("Апрель");
            AnswerFile(csv);
            h.Answer(DialogResult.OK);
            h.Click("miCSVImport");
            // Every imported record repeats a number that is already in Март, so each one is
            // expected with the duplicate mark inserted before its comma.
            Assert.AreEqual(Records("Март", 17).Replace(",", ":Дубликат удостоверения!,"), Records("Апрель", 17));
        }

        [Test]
        public void ImportDBGroupsTheKeysACRecordsIntoAReportPerQuarter()
        {
            string old = Path.Combine(h.Dir, "old.mdb");
            // Чужой belongs to AC 7 and is skipped. The other records are grouped by the quarter
            // of PeriodDate: Аксов and Бобов into the first quarter, Волков into the second, each
            // node labelled by the quarter's last month.
            h.Sql("INSERT INTO main (id, LastName, CodeAC2, AttDate) VALUES (1, 'Аксов', 5, '2025-02-10'), (2, 'Бобов', 5, '2025-03-31'), " +
                "(3, 'Волков', 5, '2025-05-05'), (4, 'Чужой', 7, '2025-02-11'); UPDATE main SET PeriodDate = AttDate, Level = 1, AttType = 1, " +
                "Number = id; INSERT INTO ActList VALUES (1, 1, 1), (3, 2, 3); INSERT INTO CommentList VALUES (2, 1)");
            // The copy is taken while the file holds the rows; the current database is then
            // emptied, so only the import can bring them back.
            File.Copy(h.DbFile, old);
            h.Sql("DELETE FROM main; DELETE FROM ActList; DELETE FROM CommentList");
            Start(null);
            AnswerFile(old);
            h.Click("miImportDB");
            Assert.AreEqual("Аксов:1/1:,Бобов::1,", Records(" 3 -  2025"));
            Assert.AreEqual("Волков:2/3:,", Records(" 6 -  2025"));
        }

        // Without startMutex (set by Program.Main) Restart stops at its Close(), before it starts a process and exits.
        void Restart(string item)
        {
            Program.startMutex = null;
            Assert.Throws<NullReferenceException>(() => h.Click(item));
            // The form is restarted here so the test can see what the menu item left in the
            // settings.
            f.Close();
            f = h.Start();
        }

        [Test]
        public void NewDBIsMadeBesideTheProgramRefusesAnExistingFileAndOnYesIsSwitchedTo()
        {
            Start(null);
            string name = "new-" + Guid.NewGuid().ToString("N");
            // This answer types the name into fmGetString's box and accepts it; the same answer is
            // used again for the second attempt.
            Func<Form, bool> answer = d => { Harness.Get<TextBox>(d, "tbValue").Text = name; d.DialogResult = DialogResult.OK; return true; };
            h.Answer(answer);
            h.Answer(DialogResult.Yes);
            Restart("miNewDB");
            // The file is expected in the startup folder, with the path joined by a backslash.
            Assert.AreEqual(Harness.StartupPath + "\\" + name + ".mdb", Properties.Settings.Default.DBFileName);
            h.Answer(answer);
            // The second attempt with the same name finds the file that the first attempt created.
            h.Click("miNewDB");
            StringAssert.Contains("Такой файл уже существует", h.LastShown);
        }

        [Test]
        public void OpenDBMakesTheChosenFileTheDatabaseAfterTheRestart()
        {
            string other = Path.Combine(h.Dir, "other.mdb");
            h.Report("Другой", null);
            File.Copy(h.DbFile, other);
            Start(null);
            AnswerFile(other);
            h.Answer(DialogResult.OK);
            Restart("miOpenDB");
            StringAssert.Contains("требуется перезапуск программы", h.LastShown);
            // The status bar shows only the file name of the database in use.
            Assert.AreEqual("other.mdb", Harness.Get<BarStaticItem>(f, "sblDBName").Caption);
            Assert.IsNotNull(Node("Другой"));
        }

        [Test]
        public void UpdateDBAddsIsDeletedWhereMissingAndRecreatesMainView()
        {
            Start(null);
            for (int i = 0; i < 2; i++)
            {
                // The first pass drops IsDeleted together with the view; the second keeps the
                // column, so miUpdateDB must handle both cases.
                h.Sql("DROP VIEW MainView; " + (i == 0 ? "ALTER TABLE main DROP COLUMN IsDeleted; " : "") + "CREATE VIEW MainView AS SELECT * FROM main");
                h.Click("miUpdateDB");
                StringAssert.Contains("приведена в соответствие", h.LastShown);
                // COUNT skips nulls, so 0 means the column exists and no row has a value in it.
                Assert.AreEqual(0, h.Sql("SELECT COUNT(IsDeleted) FROM main"));
                StringAssert.Contains("main.IsDeleted = 1", (string)h.Sql("SELECT sql FROM sqlite_master WHERE name = 'MainView'"));
            }
        }

        [Test]
        public void ImportDictionariesReplacesThemByThoseOfAnotherDatabase()
        {
            string other = Path.Combine(h.Dir, "dicts.mdb");
            Start(null);
            // The copy keeps the dictionaries. The current database then loses them and the form
            // is restarted, so the details panel starts with an empty AC code.
            File.Copy(h.DbFile, other);
            h.Sql("DELETE FROM clsLevel; DELETE FROM clsArea; DELETE FROM clsCodeAC");
            f.Close();
            f = h.Start();
            Focus("Март");
            Control code = Harness.Get<Control>(Harness.Get<fmEditControl>(f, "fec"), "luCodeAC1");
            Assert.AreEqual("", code.Text);
            // The first dialog gets a posted click on its btnOpen, whose file dialog AnswerFile
            // answers, and is then closed. BeginInvoke's result is never null, so the answer
            // returns true.
            h.Answer(d => d.BeginInvoke((MethodInvoker)delegate { Harness.Get<Button>(d, "btnOpen").PerformClick(); d.Close(); }) != null);
            AnswerFile(other);
            h.Click("miImportDicts");
            Assert.AreEqual("I,II,III,IV", h.Sql("SELECT group_concat(dskLevel) FROM clsLevel"));
            Assert.AreEqual("ГО,КО,НГДО", h.Sql("SELECT group_concat(dskArea) FROM clsArea"));
            Assert.AreEqual("05", code.Text, "the details panel shows the imported dictionaries");
        }
    }
}

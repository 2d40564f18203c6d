/*
 * Drives the service menu of the main form under NUnit on an STA thread: each test seeds a key,
 * reports and records, starts the form, registers answers for the dialogs it expects, then clicks
 * a menu item or calls a form method and checks the shown messages, grid contents or database
 * rows. Answers are registered before the click, because the dialogs open during it. Two Rows
 * helpers flatten a grid view or a data table into one string, so a whole result is compared in
 * one assertion. Focus selects a report in the tree the way a user would.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraTreeList;
using NUnit.Framework;
using ReestrKey;

namespace Reestr.Tests
{
    /// <summary>Service menu (statistics, doubles, key), missed numbers, help and about.</summary>
    [TestFixture, RequiresSTA]
    public class ServiceTests
    {
        /// <summary>
        /// Text written to reserve3 of every record found as a duplicate; the doubles tests look
        /// both for it and for its removal.
        /// </summary>
        const string Mark = "Дубликат удостоверения!";
        Harness h;

        /// <summary>
        /// A new Harness is made for every test and closed after it, so tests share no form or
        /// data.
        /// </summary>
        [SetUp] public void SetUp() { h = new Harness(); h.Dictionaries(); }
        [TearDown] public void TearDown() { h.Close(); }

        /// <summary>
        /// Rows of a grid view as displayed: cells in column order are joined by spaces and rows by
        /// "; ", for example "Февральский 1 1 0 0 2; Мартовский 1 0 0 0 1".
        /// </summary>
        static string Rows(GridView view)
        {
            var rows = new List<string>();
            for (int r = 0; r < view.RowCount; r++)
            {
                var cells = new List<string>();
                foreach (GridColumn c in view.Columns) cells.Add(Convert.ToString(view.GetRowCellValue(r, c.FieldName)));
                rows.Add(string.Join(" ", cells.ToArray()));
            }
            return string.Join("; ", rows.ToArray());
        }

        /// <summary>
        /// Rows of a table with cells joined by "|" and rows by "; ", the shape of the CheckMissed
        /// results below, such as "1 уровень|00111|1".
        /// </summary>
        static string Rows(DataTable table)
        {
            var rows = new List<string>();
            foreach (DataRow r in table.Rows) rows.Add(string.Join("|", Array.ConvertAll(r.ItemArray, Convert.ToString)));
            return string.Join("; ", rows.ToArray());
        }

        /// <summary>
        /// Selects the tree node whose caption field matches, then pumps messages for 300 ms so the
        /// form reacts to the new focus before the next step.
        /// </summary>
        void Focus(string caption)
        {
            TreeList tree = Harness.Get<TreeList>(h.Main, "treeList1");
            tree.FocusedNode = tree.FindNodeByFieldValue("caption", caption);
            Harness.Pump(300);
        }

        [Test]
        public void StatisticsCountRecordsOverAllAndOverExportedReports()
        {
            h.WriteKey(null);
            // Two reports carry dates and one has none; the dateless one holds a record but never
            // appears in the per-report grid.
            Guid feb = h.Report("Февральский", new DateTime(2026, 2, 10)), mar = h.Report("Мартовский", new DateTime(2026, 3, 10));
            Guid fresh = h.Report("Новый", null);
            // Levels give I: А, В, Д; II: Б; III: Г, which is the second grid; Д belongs to no
            // report.
            h.Record("А", 1, "100", feb, 0); h.Record("Б", 2, "101", feb, 0); h.Record("В", 1, "102", mar, 0);
            h.Record("Г", 3, "103", fresh, 0); h.Record("Д", 1, "104", null, 0);
            // Б and Г become Дополнительная and the other three keep the type counted as
            // Первичная, so the first grid reads 3 and 2.
            h.Sql("UPDATE main SET AttType = 2 WHERE LastName IN ('Б', 'Г')");
            h.Start();
            var grids = new List<string>();
            // Reads the four statistics grids while the window is open, then closes it so the
            // click returns.
            h.Answer(f =>
            {
                foreach (string view in new[] { "gvAttType", "gvLevel", "gvAttTypeReported", "gvReports" })
                    grids.Add(Rows(Harness.Get<GridView>(f, view)));
                f.Close();
                return true;
            });
            h.Click("miStatistics");
            StringAssert.StartsWith("Статистика", h.LastShown);
            Assert.AreEqual(new[] { "Первичная 3; Дополнительная 2", "I 3; II 1; III 1", "Первичная 2; Дополнительная 1",
                "Февральский 1 1 0 0 2; Мартовский 1 0 0 0 1" }, grids);
        }

        [Test]
        public void MissedNumbersPreviewListsTheGapsOfTheFocusedReport()
        {
            h.WriteKey(null);
            Guid mar = h.Report("Мартовский", new DateTime(2026, 3, 10)), fresh = h.Report("Новый", null);
            // The focused report holds 00105 and 00109, so its gap is 00106 - 00108, three
            // numbers; 00108 in the other report does not fill it.
            h.Record("А", 1, "00105", mar, 0); h.Record("Б", 1, "00109", mar, 0); h.Record("В", 1, "00108", fresh, 0);
            h.Start();
            Focus("Мартовский");
            string[] lines = null;
            // Yes to the grouping question makes the gap one range row; the preview's text lines
            // are captured before its window is closed.
            h.Answer(DialogResult.Yes);
            h.Answer(f => { lines = ((PrintPreviewFormEx)f).Lines; f.Close(); return true; });
            h.Click("miReportMissedNumbers");
            StringAssert.Contains("Группировать найденные пропуски по диапазонам?", h.Shown[0]);
            Assert.AreEqual(new[] { "Пропущенные номера: Мартовский", "АЦ5", "Уровень\tНомера\tКоличество", "1 уровень\t00106 - 00108\t3" }, lines);

            // The dateless report holds a single number, so there is no gap whatever the grouping
            // answer.
            Focus("Новый");
            h.Answer(DialogResult.No);
            h.Click("miReportMissedNumbers");
            StringAssert.Contains("Пропущенных номеров не найдено", h.LastShown);
        }

        [Test]
        public void CheckMissedCountsFromTheStartNumbersOrTheReportsLowestNumber()
        {
            // Start numbers per level: level 1 counts from 100 and level 2 from 200.
            h.WriteKey(k => k.StartNumbers = new[] { 100, 200, 100, 100 });
            Guid report = h.Report("Отчет", null);
            // Level 1 holds 00095, 00100, 00101, 00110 and 00112; level 2 holds 00199, 00200,
            // 00203 and 00205; some are in the report and some in none.
            foreach (string n in new[] { "00095", "00100", "00101" }) h.Record("Без отчета", 1, n, null, 0);
            foreach (string n in new[] { "00199", "00200" }) h.Record("Без отчета", 2, n, null, 0);
            foreach (string n in new[] { "00110", "00112" }) h.Record("В отчете", 1, n, report, 0);
            foreach (string n in new[] { "00203", "00205" }) h.Record("В отчете", 2, n, report, 0);
            // Numbers of another AC and of an attestation type above 4 do not count.
            h.Sql("UPDATE main SET CodeAC1 = 7 WHERE id = " + h.Record("Чужой", 1, "00105", null, 0));
            h.Sql("UPDATE main SET AttType = 5 WHERE id = " + h.Record("Тип 5", 1, "00106", null, 0));
            // Level 1 from 100 has 100, 101, 110 and 112, giving 00102 - 00109 (8) and 00111,
            // while 00095 lies below the start. Level 2 from 200 gives 00201 - 00202 and 00204,
            // and 00199 is skipped.
            Form1 f = h.Start();

            // The whole register: from the start number of each level (numbers below it are skipped).
            Assert.AreEqual("1 уровень|00102 - 00109|8; 1 уровень|00111|1; 2 уровень|00201 - 00202|2; 2 уровень|00204|1",
                Rows(f.CheckMissed(true, null).Tables["MisedNumbersTable"]));
            // Without grouping, every missing number is its own row with count 1; 00105 and 00106
            // are listed although records carry them, since those records are excluded. For the
            // report, level 1 starts at its lowest 00110 and level 2 at 00203, leaving only 00111
            // and 00204.
            Assert.AreEqual("1 уровень|00102|1; 1 уровень|00103|1; 1 уровень|00104|1; 1 уровень|00105|1; 1 уровень|00106|1; " +
                "1 уровень|00107|1; 1 уровень|00108|1; 1 уровень|00109|1; 1 уровень|00111|1; 2 уровень|00201|1; 2 уровень|00202|1; 2 уровень|00204|1",
                Rows(f.CheckMissed(false, null).Tables["MisedNumbersTable"]));
            // A report: from its own lowest number.
            Assert.AreEqual("1 уровень|00111|1; 2 уровень|00204|1", Rows(f.CheckMissed(true, report).Tables["MisedNumbersTable"]));
        }

        [Test]
        public void CheckDoublesMarksARepeatedCertificateAndClearsOldMarks()
        {
            h.WriteKey(null);
            // А and Б share AC, level and number, so they form one pair; В carries an old mark but
            // has no duplicate.
            h.Record("А", 1, "00100", null, 0); h.Record("Б", 1, "00100", null, 0);
            h.Sql("UPDATE main SET reserve3 = '" + Mark + "' WHERE id = " + h.Record("В", 1, "00101", null, 0));
            h.Start();
            bool onUiThread = false;
            var ui = System.Threading.Thread.CurrentThread;
            // The worker's message box is shown on the UI thread, above the progress window, so a user can answer it.
            h.Answer(f => { onUiThread = System.Threading.Thread.CurrentThread == ui; f.DialogResult = DialogResult.OK; return true; });
            h.Click("biCheckDoubles");
            Assert.IsTrue(onUiThread);
            StringAssert.Contains("Дублирующихся записей: 1 пар", h.LastShown);
            // Both records of the pair are marked and В's old mark is cleared, giving two marks
            // and an empty third entry.
            Assert.AreEqual(Mark + "," + Mark + ",", h.Sql("SELECT group_concat(COALESCE(reserve3, ''), ',') FROM main"));
        }

        [Test]
        public void CheckDoublesKeyIsAcLevelNumberTypeAndNumIncl()
        {
            h.WriteKey(null);
            var same = new List<int>();
            // Three identical records; each record added below differs from them in one key part
            // only: level, number, AC, attestation type, NumIncl, or a null AC.
            for (int i = 0; i < 3; i++) same.Add(h.Record("Тот же", 1, "00100", null, 0));
            h.Record("Уровень", 2, "00100", null, 0);
            h.Record("Номер", 1, "00101", null, 0);
            foreach (string change in new[] { "CodeAC1 = 7", "AttType = 2", "NumIncl = 1", "CodeAC1 = NULL" })
                h.Sql("UPDATE main SET " + change + " WHERE id = " + h.Record(change, 1, "00100", null, 0));
            Form1 f = h.Start();
            // CheckDoubles is called directly with null arguments rather than through the menu
            // button.
            Harness.Call(f, "CheckDoubles", null, null);
            // Three equal certificates count as two pairs, and all three are marked.
            StringAssert.Contains("Дублирующихся записей: 2 пар", h.LastShown);
            Assert.AreEqual(string.Join(",", same), h.Sql("SELECT group_concat(id) FROM main WHERE reserve3 = '" + Mark + "'"));

            // With one of the three left, no key repeats, and the run must also remove every mark
            // it set before.
            h.Sql("DELETE FROM main WHERE id IN (" + same[1] + ", " + same[2] + ")");
            Harness.Call(f, "CheckDoubles", null, null);
            StringAssert.Contains("Дублирующихся записей не найдено", h.LastShown);
            Assert.AreEqual(0, h.Sql("SELECT count(*) FROM main WHERE reserve3 <> ''"));
        }

        [Test]
        public void RegisterKeyCancelledSaysTheKeyIsNotRegistered()
        {
            h.WriteKey(null);
            h.Start();
            // The key file dialog is cancelled, so the saved key file name stays the one written
            // for the test.
            h.Answer(DialogResult.Cancel);
            h.Click("miRegisterKey");
            StringAssert.StartsWith("Выбор файла ключа", h.Shown[0]);
            StringAssert.Contains("Ключ не зарегистрирован", h.LastShown);
            Assert.AreEqual(h.KeyFile, Properties.Settings.Default.KeyFileName);
        }

        [Test]
        public void RegisterKeySavesTheChosenFileAsKeyFileNameAndLoadsIt()
        {
            // Program.Restart (after a successful RegisterKey) would start a new process and exit: RegisterKey
            // is called as miRegisterKey calls it, and stops there.
            string other = Path.Combine(h.Dir, "ac7.key");
            // The AC7 key is written and moved aside, then a default key takes its place, so the
            // form starts on the default key until RegisterKey loads the other file.
            h.WriteKey(k => { k.AC = 7; k.ACName = "АЦ7"; });
            File.Move(h.KeyFile, other);
            h.WriteKey(null);
            Form1 f = h.Start();
            h.AnswerFile(Harness.Get<OpenFileDialog>(f, "ofdKey"), other);
            Assert.IsTrue((bool)Harness.Call(f, "RegisterKey"));
            Assert.AreEqual("АЦ7", keySettings.Instance.ACName);
            // Reload reads the saved settings back, so the check covers what was persisted and not
            // only the in-memory value.
            Properties.Settings.Default.Reload();
            Assert.AreEqual(other, Properties.Settings.Default.KeyFileName);
        }

        [Test]
        public void HelpOpensTheManualAndAboutShowsTheProgram()
        {
            h.WriteKey(null);
            h.Start();
            // The manual lies beside the program. Mono starts no viewer here: it tries to run the file itself and
            // reports it as not executable ("Access denied"; a missing manual gives "Cannot find the specified file").
            Assert.IsTrue(File.Exists(Path.Combine(Harness.StartupPath, "Руководство пользователя.pdf")));
            StringAssert.Contains("Access denied", Assert.Throws<Win32Exception>(() => h.Click("miHelp")).Message);

            h.Click("miAbout");
            // Each expected text must stand as a whole line of the about message; appending "\n"
            // to both sides lets the last line match too.
            foreach (string s in new[] { "О программе Реестр персонала", "Реестр персонала", "Версия 1.0.0.0", "Copyright ©  2026",
                "Реестр аттестованного персонала и протоколов аттестации" })
                StringAssert.Contains(s + "\n", h.LastShown + "\n");
        }
    }
}

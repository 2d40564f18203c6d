/*
 * Runs the program's start-up and main-window behaviour under NUnit on an STA thread. Each test
 * gets a fresh Harness with a default key, then uses either the form started by the harness or
 * Program.Main invoked by reflection through RunMain. The tests cover which report gets focus, the
 * key and database checks, a second running copy, the password and /reset, the settings dialog,
 * backup on exit, saved layouts, the View menu and the UI-thread exception handler. Settings are
 * the shared Properties.Settings.Default, which tests change, save or replace, so persistence is
 * checked against a freshly read Settings. Layout files and backup copies a test makes are deleted
 * in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using NUnit.Framework;
using ReestrKey;
using static Reestr.Tests.Harness;

namespace Reestr.Tests
{
	[TestFixture, RequiresSTA]
	public class StartTests
	{
		Harness h;
		/// <summary>
		/// Folder under the start-up path where layout files are written when the form closes.
		/// </summary>
		static readonly string Layout = StartupPath + "/Layout/";
		Properties.Settings Settings { get { return Properties.Settings.Default; } }

		[SetUp] public void SetUp() { h = new Harness(); h.WriteKey(null); }
		[TearDown] public void TearDown() { h.Close(); }

		// Program.Main as the system calls it; the start-up mutex and the thread's culture it takes are given back.
		static void RunMain(params string[] args)
		{
			var culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
			// Main is private, so it is reached by reflection; an exception it throws comes back
			// wrapped in TargetInvocationException.
			try { typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args }); }
			finally { if (Program.startMutex != null) Program.startMutex.Close(); System.Threading.Thread.CurrentThread.CurrentUICulture = culture; }
		}

		// The main menu's item at the path, each menu on the way opened as a user opens it.
		static ToolStripMenuItem Menu(Form f, params string[] path)
		{
			ToolStripItemCollection items = f.MainMenuStrip.Items;
			ToolStripMenuItem m = null;
			foreach (string text in path)
			{
				// First throws when no item has the text, so a renamed menu fails the test at
				// once.
				m = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
				if (m.HasDropDownItems) m.ShowDropDown();
				items = m.DropDownItems;
			}
			return m;
		}

		/// <summary>
		/// Backup copy path built from the database name without its extension plus ".bak", so
		/// reestr.mdb in folder X gives X/reestr.bak.
		/// </summary>
		static string BackupFile(string folder, string db) { return folder + "/" + Path.GetFileNameWithoutExtension(db) + ".bak"; }

		[Test]
		public void MainWindowOpensOnTheLatestExportedReport()
		{
			// All dates are relative to now: two months back, and days 2 and 1 of last month.
			DateTime month = DateTime.Now.AddMonths(-1);
			h.Report("Старый", DateTime.Now.AddMonths(-2));
			h.Report("Последний", new DateTime(month.Year, month.Month, 2));
			// Ранний is created after Последний but has the earlier date, so the focused node
			// follows the date and not the order of creation.
			h.Report("Ранний", new DateTime(month.Year, month.Month, 1));
			Form1 f = h.Start();
			Assert.IsTrue(f.MainMenuStrip.Visible);
			foreach (string bar in new[] { "bar1", "bar4", "bar5", "bar3" }) Assert.IsTrue(Get<Bar>(f, bar).Visible, bar);
			foreach (string part in new[] { "treeList1", "gridControl1", "dpDetails", "dpTree" }) Assert.IsTrue(Get<Control>(f, part).Visible, part);
			// The splash progress form must already be disposed once the main form is shown.
			Assert.IsTrue(Get<fmProgress>(f, "fp").IsDisposed, "the splash was shown and closed");
			Assert.AreEqual("АЦ5", Get<BarStaticItem>(f, "sblACName").Caption);
			StringAssert.EndsWith(".mdb", Get<BarStaticItem>(f, "sblDBName").Caption);
			Assert.AreEqual("Последний", Get<TreeList>(f, "treeList1").FocusedNode["caption"]);
		}

		[Test]
		public void KeyCheckWarnsOfDatesAndDemoAndRefusesABrokenFile()
		{
			// An end date ten days ahead makes the title end with the remaining days.
			h.WriteKey(k => k.EndDate = DateTime.Now.Date.AddDays(10));
			Form1 f = h.Start();
			StringAssert.EndsWith("ключа осталось: 10 дн.]", f.Text);
			Assert.AreEqual("FullDatabase", Get<TreeList>(f, "treeList1").FocusedNode["id"], "no report: the first root");
			// Rewrites the key, clears the shown messages and runs InitKey again, then checks its
			// result and that the first message contains the text.
			Action<Action, bool, string> check = (prepare, result, message) =>
			{
				prepare();
				h.Shown.Clear();
				Assert.AreEqual(result, Call(f, "InitKey"), message);
				StringAssert.Contains(message, h.Shown[0]);
			};
			// A start date still ahead, an expired key and a demo key only warn and return true; a
			// file that is not a key makes InitKey return false.
			check(() => h.WriteKey(k => k.StartDate = DateTime.Now.Date.AddDays(1)), true, "ключа еще не начался");
			check(() => h.WriteKey(k => k.EndDate = DateTime.Now.Date.AddDays(-1)), true, "ключа истек");
			check(() => h.WriteKey(k => k.isDemo = true), true, "демонстрационном режиме");
			check(() => File.WriteAllText(h.KeyFile, "не ключ"), false, "Ошибка в файле ключа");
		}

		[Test]
		public void NoDatabaseFileOffersToOpenOneOrCreateANewOne()
		{
			Form1 f = h.Start();
			Settings.DBFileName = h.Dir + "/none.mdb";
			// The missing-file message is answered OK and the open dialog returns the existing
			// database; InitDB still returns false but stores the chosen file name.
			h.Answer(DialogResult.OK);
			h.AnswerFile(Get<OpenFileDialog>(f, "ofdDB"), h.DbFile);
			Assert.AreEqual(false, Call(f, "InitDB"));
			StringAssert.Contains("Не найден файл БД", h.Shown[0]);
			Assert.AreEqual(h.DbFile, Settings.DBFileName);
			// Cancelling the file dialog offers a new empty database, named by the user.
			string name = Path.GetFileName(h.Dir) + "-new", created = StartupPath + "\\" + name + ".mdb";
			Settings.DBFileName = h.Dir + "/none.mdb";
			// Answers in order: the missing-file message, the open dialog cancelled, Yes to a new
			// database, and a name typed into the input box.
			h.Answer(DialogResult.OK);
			h.Answer(DialogResult.Cancel);
			h.Answer(DialogResult.Yes);
			h.Answer(d => { d.Controls.OfType<TextBox>().First().Text = name; d.DialogResult = DialogResult.OK; return true; });
			try
			{
				Assert.AreEqual(false, Call(f, "InitDB"));
				// The create question is the second-to-last of the shown messages.
				StringAssert.Contains("Создать новую пустую базу данных?", h.Shown[h.Shown.Count - 2]);
				Assert.AreEqual(created, Settings.DBFileName);
				Assert.IsTrue(File.Exists(created));
			}
			finally { File.Delete(created); }
			// At a start, the failed check ends the program there: a name that exists creates nothing, and the main window is not run.
			Settings.DBFileName = h.Dir + "/none.mdb";
			h.Answer(DialogResult.OK);
			h.Answer(DialogResult.Cancel);
			h.Answer(DialogResult.Yes);
			h.Answer(d => { d.Controls.OfType<TextBox>().First().Text = Path.GetFileNameWithoutExtension(h.DbFile); d.DialogResult = DialogResult.OK; return true; });
			lfController.lf = null;
			RunMain();
			StringAssert.Contains("Такой файл уже существует", h.LastShown);
			Assert.IsNull(lfController.lf, "the main window was not loaded");
			Assert.IsFalse(File.Exists(h.Dir + "/none.mdb"));
		}

		[Test]
		public void StartRefusesASecondCopyAndAWrongPasswordAndResetsOnRequest()
		{
			string pidFile = Path.Combine(Path.GetTempPath(), "NAKS.Reestr.StartupMutex.pid");
			// A second process runs the program from its own folder and takes the start-up mutex
			// for real.
			Process first = Process.Start(new ProcessStartInfo("mono", "reestr.exe") { WorkingDirectory = StartupPath, UseShellExecute = false });
			try
			{
				// Waits until that process has written its own id into the pid file, so RunMain
				// starts only after the other copy holds the start.
				Until(() => File.Exists(pidFile) && File.ReadAllText(pidFile) == first.Id.ToString());
				RunMain();
				// Single fails unless exactly one message, the already-running one, was shown.
				StringAssert.Contains("Приложение уже запущено", h.Shown.Single());
			}
			finally { first.Kill(); first.WaitForExit(); }
			// With a password set, a wrong one is refused and asked again; cancelling ends.
			h.Shown.Clear();
			Settings.UserPassword = "верный";
			// Only the wrong password is answered; the pattern then requires exactly three
			// messages: the prompt, the refusal and the prompt again.
			h.Answer(d => { d.Controls.OfType<TextBox>().First().Text = "неверный"; d.DialogResult = DialogResult.OK; return true; });
			RunMain();
			StringAssert.IsMatch("^Запуск программы\nВведите пароль[^|]*[|][^|]*Неправильный пароль[^|]*[|]Запуск программы[^|]*$", string.Join("|", h.Shown));
			// /RESET at a new start (the settings not read yet) resets them: no password; no key file, and cancelling
			// its dialog ends there, with no database check and no main window.
			h.Shown.Clear();
			Settings.Save();
			// Saving first keeps the current values on disk; replacing the private default
			// instance makes Main read the settings anew, as a new start does, before /reset
			// clears them.
			typeof(Properties.Settings).GetField("defaultInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new Properties.Settings());
			lfController.lf = null;
			RunMain("/reset");
			Assert.IsNull(lfController.lf, "the main window was not loaded");
			Assert.IsFalse(File.Exists(StartupPath + "/reestr.mdb"));
			Assert.AreEqual(2, h.Shown.Count, "no password asked");
			StringAssert.Contains("Не найден файл ключа", h.Shown[0]);
			Assert.AreEqual("", Settings.KeyFileName);
			// A newly made Settings reads back the saved database name, which the reset returned
			// to the DataDirectory default.
			Assert.AreEqual("|DataDirectory|\\reestr.mdb", new Properties.Settings().DBFileName);
		}

		[Test]
		public void SettingsShowTheKeysScopeLimitsAndAskSets()
		{
			h.Dictionaries();
			h.WriteKey(k =>
			{
				// The key allows areas 1 and 3, activities 2 and 99, and levels 1 and 2; activity
				// 99 has no dictionary entry.
				k.Areas = new List<int> { 1, 3 }; k.Activities = new List<int> { 2, 99 }; k.Levels = new List<int> { 1, 2 };
				// AttPeriods[1] sets the second attestation type's periods per level, which form
				// the middle value of each level row below.
				k.StartNumbers = new[] { 100, 200, 300, 400 }; k.AttPeriods[1] = new[] { 24, 12, 6, 3 };
				k.AddAskSet(1, 2, true); k.AddAskSet(3, 2, false);
			});
			h.Start();
			Form s = null;
			h.Answer(d => { s = d; d.DialogResult = DialogResult.Cancel; return true; });
			h.Click("miSettings");
			Func<string, string> checkedItems = name => string.Join(",", Get<CheckedListBox>(s, name).CheckedItems.Cast<object>());
			Assert.AreEqual("ГО,НГДО Контроль I,II", checkedItems("clbAreas") + " " + checkedItems("clbActivities") + " " + checkedItems("clbLevels"));
			keySettings key = keySettings.Instance;
			Assert.AreEqual(5, Get<LookUpEdit>(s, "luACCode").EditValue);
			Assert.AreEqual(key.StartDate + " " + key.EndDate + " " + key.Id, Get<DateEdit>(s, "dtStart").DateTime + " " + Get<DateEdit>(s, "dtEnd").DateTime + " " + Get<TextEdit>(s, "tbID").Text);
			// periods is indexed by type and then by level, so each row reads one level across the
			// three types: level 1 gives 36 24 36.
			Assert.AreEqual("36 24 36|36 12 36|36 6 36|36 3 36", string.Join("|", Enumerable.Range(0, 4).Select(level =>
				string.Join(" ", Get<TextEdit[][]>(s, "periods").Select(type => type[level].Text)))));
			// Start numbers are shown padded to five digits, so 100 reads 00100.
			Assert.AreEqual("00100 00200 00300 00400", string.Join(" ", Get<TextEdit[]>(s, "minnumbers").Select(t => t.Text)));
			GridControl grid = Get<GridControl>(s, "gcAskSet");
			Assert.AreEqual("ГО 1|НГДО 2", string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem)["area"] + " " + ((DataRowView)r.DataBoundItem)["Контроль"])));
			Assert.AreEqual(1, grid.Columns.Cast<DataGridViewColumn>().Count(c => c.Visible), "one column per activity of the key that the dictionary holds (not 99)");
		}

		[Test]
		public void SettingsApplicationTabSavesOnClose()
		{
			h.Start();
			// The copy is expected in StartupPath/Backup, the saved folder, and not in the folder
			// chosen in the dialog.
			string folder = h.Dir + "/копии", bak = BackupFile(StartupPath + "/Backup", h.DbFile);
			Directory.CreateDirectory(folder);
			Form s = null;
			// BeginInvoke runs the steps once the settings dialog's own message loop is running;
			// the lambda returns true because BeginInvoke's result is never null.
			h.Answer(d => (s = d).BeginInvoke((MethodInvoker)delegate
			{
				Get<TabControl>(d, "xtraTabControl1").SelectedIndex = 1;
				FolderBrowserDialog folderDialog = Get<FolderBrowserDialog>(d, "folderDialog");
				h.Answer(x => { folderDialog.SelectedPath = folder; x.DialogResult = DialogResult.OK; return true; });
				// The folder dialog is answered in advance, then the edit's button is clicked to
				// open it.
				Call(Get<ButtonEdit>(d, "beBackupPath"), "OnButtonClick");
				Get<CheckEdit>(d, "cbAutoBackup").Checked = true;
				Get<SpinEdit>(d, "seBackupDays").Value = 3;
				Get<Button>(d, "btnBackup").PerformClick();
				Get<CheckEdit>(d, "cbRunWithSystem").Checked = true;
				Get<CheckEdit>(d, "cbPassword").Checked = true;
				Get<TextEdit>(d, "tbPassword").Text = "пароль";
				// Cancel still closes the dialog with the application tab's values saved, as the
				// check against a freshly read Settings shows.
				Get<Button>(d, "btnCancel").PerformClick();
			}) != null);
			try
			{
				h.Click("miSettings");
				// "Backup now" copies into the saved folder, not the one just chosen.
				StringAssert.Contains("успешно выполнено", h.LastShown);
				Assert.AreEqual("Последняя копия от " + File.GetLastWriteTime(bak), Get<LabelControl>(s, "lblBackup").Text);
				CollectionAssert.AreEqual(File.ReadAllBytes(h.DbFile), File.ReadAllBytes(bak));
			}
			finally { File.Delete(bak); }
			var saved = new Properties.Settings();
			Assert.AreEqual(folder + " True 3 пароль", saved.BackupPath + " " + saved.AutoBackup + " " + saved.BackupDays + " " + saved.UserPassword);
			// Run with system writes the program path under the current user's Run key.
			Assert.AreEqual(StartupPath + "\\reestr.exe", Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Microsoft\Windows\CurrentVersion\Run", "NAKSPERSONREESTR", null));
		}

		[Test]
		public void BackupOnExitCopiesTheDatabaseWhenTheLastCopyIsOlderThanTheDays()
		{
			Settings.AutoBackup = true;
			string bak = BackupFile(StartupPath + "/Backup", h.DbFile);
			try
			{
				// The -1 pass creates the copy that later passes re-date; at age 3 the copy is
				// kept, and at age 10 it is replaced and dated today.
				foreach (int age in new[] { -1, 3, 10 }) // no copy yet, a copy within the 7 days, an older one
				{
					if (age >= 0) File.SetLastWriteTime(bak, DateTime.Now.AddDays(-age));
					// Closing the form is what triggers the backup.
					h.Start().Close();
					Assert.AreEqual(DateTime.Now.AddDays(age == 3 ? -3 : 0).Date, File.GetLastWriteTime(bak).Date, "age " + age);
				}
			}
			finally { File.Delete(bak); }
		}

		[Test]
		public void LayoutsAreSavedOnCloseAndRestoredAtTheNextStart()
		{
			Form1 f = h.Start();
			// Hides the report toolbar through the menu, as a user would.
			Menu(f, "Вид", "Панели инструментов", "Отчет").PerformClick();
			Assert.IsFalse(Get<Bar>(f, "bar4").Visible);
			Get<GridColumn>(f, "colWork").Visible = false;
			f.Size = new Size(900, 650);
			f.Close();
			try
			{
				// Closing writes one layout file each for docking, bars, grid and tree.
				foreach (string file in new[] { "dock", "bar", "grid", "tree" }) Assert.IsTrue(File.Exists(Layout + file + ".lyt"), file);
				f = h.Start();
				Assert.IsFalse(Get<Bar>(f, "bar4").Visible);
				Assert.IsFalse(Get<GridColumn>(f, "colWork").Visible);
				Assert.AreEqual(new Size(900, 650), f.Size);
				Menu(f, "Вид", "Панели инструментов", "Отчет").PerformClick();
				Assert.IsTrue(Get<Bar>(f, "bar4").Visible);
				h.Close();
			}
			finally { foreach (string file in Directory.GetFiles(Layout, "*.lyt")) File.Delete(file); }
		}

		[Test]
		public void ViewMenuSetsColumnsAndFiltersTheGrid()
		{
			h.Dictionaries();
			h.Record("Иванов", 1, "101", null, 0);
			h.Record("Петров", 1, "102", null, 0);
			Form1 f = h.Start();
			GridView grid = Get<GridView>(f, "gridView1");
			GridColumn work = Get<GridColumn>(f, "colWork");
			h.Click("miViewColumns");
			StringAssert.StartsWith("Перетащите сюда столбцы", grid.CustomizationForm.Text);
			h.Click("miViewColumnsShort");
			Assert.IsFalse(work.Visible);
			h.Click("miViewColumnsFull");
			Assert.IsTrue(work.Visible);
			// With the short-columns layout moved away, the menu item must report the missing file
			// by name; finally puts the file back even if the click throws.
			File.Move(Layout + "gridShort.lyt.xml", Layout + "gridShort.moved");
			try { h.Click("miViewColumnsShort"); }
			finally { File.Move(Layout + "gridShort.moved", Layout + "gridShort.lyt.xml"); }
			StringAssert.Contains("gridShort.lyt.xml", h.LastShown);
			// The filter editor is given a filter on Иванов and accepted, leaving one of the two
			// rows.
			h.Answer(d => { ((FilterEditorForm)d).FilterString = "[LastName] = 'Иванов'"; ((Button)d.AcceptButton).PerformClick(); return true; });
			h.Click("miViewFilter");
			Assert.AreEqual(1, grid.RowCount);
			h.Click("miViewResetFilter");
			Assert.AreEqual(2, grid.RowCount);
		}

		[Test]
		public void AnExceptionOnTheUIThreadOpensTheExceptionDialog()
		{
			Form1 f = h.Start();
			System.Threading.ThreadExceptionEventHandler handler = new Program.CustomExceptionHandler().OnThreadException;
			Application.ThreadException += handler; // as Program.Main joins it
			PaintEventHandler paint = null;
			// The handler removes itself before throwing, so the exception is raised on one paint
			// only.
			paint = delegate { f.Paint -= paint; throw new InvalidOperationException("сбой"); };
			f.Paint += paint;
			f.Invalidate();
			// Pumping messages lets the paint run and the exception reach the handler.
			Pump(500);
			Application.ThreadException -= handler;
			StringAssert.StartsWith("Ошибка\nсбой", h.LastShown);
			// The form survives: the handler shows the error and the program goes on.
			Assert.IsFalse(f.IsDisposed);
		}
	}
}

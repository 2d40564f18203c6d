using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using NUnit.Framework;
using ReestrKey;

namespace Reestr.Tests
{
    /// <summary>
    /// Starts the program's main window as Program.Main does, behind the licence check: the test writes
    /// its own key file through keySettings and a database unpacked from Defaults\empty.zdb, and points
    /// the settings at them. Modal dialogs are answered by a timer, never removed from the code.
    /// </summary>
    public class Harness
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static readonly string StartupPath = Application.StartupPath;
        public string Dir, KeyFile, DbFile;
        public Form1 Main;
        /// <summary>Text of every dialog shown (caption, message and controls' texts), in order.</summary>
        public readonly List<string> Shown = new List<string>();
        readonly Queue<Func<Form, bool>> answers = new Queue<Func<Form, bool>>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Timer timer = new Timer();

        public Harness()
        {
            Dir = Path.Combine(Path.GetTempPath(), "reestr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            KeyFile = Path.Combine(Dir, "ac.key");
            DbFile = StartupPath + "\\" + Path.GetFileName(Dir) + ".mdb";
            File.WriteAllBytes(DbFile, Form1.Decompress(File.ReadAllBytes(Path.Combine(StartupPath, "Defaults/empty.zdb"))).ToArray());
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run").Close();
            Properties.Settings.Default.Reset();
            Properties.Settings.Default.KeyFileName = KeyFile;
            Properties.Settings.Default.DBFileName = DbFile;
            timer.Interval = 100;
            timer.Tick += delegate { AnswerDialogs(); };
            timer.Start();
        }

        /// <summary>A working key of AC 5 for levels 1-4, activities 1-2, areas 1-3; change adjusts it.</summary>
        public void WriteKey(Action<keySettings> change)
        {
            keySettings k = keySettings.Instance;
            k.isDemo = false; k.Id = Guid.NewGuid(); k.AC = 5; k.ACName = "АЦ5"; k.MaxAreasForSpecialist = 0;
            k.Levels = new List<int> { 1, 2, 3, 4 }; k.Activities = new List<int> { 1, 2 }; k.Areas = new List<int> { 1, 2, 3 };
            k.StartNumbers = new[] { 100, 100, 100, 100 };
            for (int i = 0; i < 3; i++) k.AttPeriods[i] = new[] { 36, 36, 36, 36 };
            k.AskSets.Clear();
            k.StartDate = DateTime.Now.Date.AddDays(-10); k.EndDate = DateTime.Now.Date.AddYears(1);
            if (change != null) change(k);
            keySettings.Save(KeyFile);
        }

        /// <summary>Runs SQL on the test database (the dictionaries the tests rest on).</summary>
        public object Sql(string sql)
        {
            using (var c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + DbFile.Replace('\\', '/')))
            {
                c.Open();
                return new Mono.Data.Sqlite.SqliteCommand(sql, c).ExecuteScalar();
            }
        }

        public void Dictionaries()
        {
            Sql("INSERT INTO clsCodeAC VALUES (5, '05', 'АЦ5'); INSERT INTO clsCodeAC VALUES (7, '07', 'АЦ7');" +
                "INSERT INTO clsLevel VALUES (1, 'I', 'I'); INSERT INTO clsLevel VALUES (2, 'II', 'II');" +
                "INSERT INTO clsLevel VALUES (3, 'III', 'III'); INSERT INTO clsLevel VALUES (4, 'IV', 'IV');" +
                "INSERT INTO clsAttType VALUES (1, 'Первичная', 'Первичная'); INSERT INTO clsAttType VALUES (2, 'Дополнительная', 'Дополнительная');" +
                "INSERT INTO clsNumIncl VALUES (1, '01', '01'); INSERT INTO clsCodeAP VALUES (1, 'АП1', 'АП1');" +
                "INSERT INTO clsActivity VALUES (1, 'Сварка', 'Сварка'); INSERT INTO clsActivity VALUES (2, 'Контроль', 'Контроль');" +
                "INSERT INTO clsArea VALUES (1, 'ГО', 'ГО'); INSERT INTO clsArea VALUES (2, 'КО', 'КО'); INSERT INTO clsArea VALUES (3, 'НГДО', 'НГДО');" +
                "INSERT INTO clsComment VALUES (1, 'Без замечаний', 'Без замечаний');");
        }

        /// <summary>Adds a record of AC 5 in the given report through SQL and returns its id.</summary>
        public int Record(string lastName, int level, string number, Guid? report, int ready)
        {
            return Convert.ToInt32(Sql(string.Format("INSERT INTO main (LastName, FirstName, CodeAC1, CodeAC2, Level, Number, AttType, AttDate, AttReady, ReportId, IsDeleted) " +
                "VALUES ('{0}', 'Иван', 5, 5, {1}, '{2}', 1, '2026-03-10 00:00:00', {3}, {4}, 0)", lastName, level, number, ready,
                report == null ? "NULL" : "'" + report + "'") + "; SELECT last_insert_rowid()"));
        }

        public Guid Report(string caption, DateTime? exported)
        {
            Guid id = Guid.NewGuid();
            Sql(string.Format("INSERT INTO ReportLog (id, ExportDate, ReportDate, Caption, AC, Cnt) VALUES ('{0}', {1}, '{2:yyyy-MM-dd} 00:00:00', '{3}', 5, 0)",
                id, exported == null ? "NULL" : "'" + exported.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", DateTime.Now, caption));
            return id;
        }

        /// <summary>Creates and shows Form1 as Application.Run does, and waits until it has loaded.</summary>
        public Form1 Start()
        {
            Main = new Form1();
            Main.Show();
            Until(() => Get<bool>(Main, "IsLoaded") && !Get<System.ComponentModel.BackgroundWorker>(Main, "backgroundWorker1").IsBusy);
            Pump(300);
            return Main;
        }

        public void Close()
        {
            timer.Stop();
            if (Main != null && !Main.IsDisposed) { Main.Close(); Main.Dispose(); }
            foreach (Form f in new List<Form>(OpenForms())) f.Dispose();
            try { File.Delete(DbFile); Directory.Delete(Dir, true); } catch { }
        }

        /// <summary>Answers the next modal dialog: handler gets the form and returns true when done.</summary>
        public void Answer(Func<Form, bool> handler) { answers.Enqueue(handler); }

        /// <summary>Answers the next message box or dialog with a result.</summary>
        public void Answer(DialogResult result) { Answer(f => { f.DialogResult = result; return true; }); }

        /// <summary>Answers the next file dialog of the program with a file name.</summary>
        public void AnswerFile(FileDialog dialog, string fileName)
        {
            Answer(f =>
            {
                ((ComboBox)Get<object>(dialog, "fileNameComboBox")).Text = fileName;
                ((Button)Get<object>(dialog, "openSaveButton")).PerformClick();
                return true;
            });
        }

        static IEnumerable<Form> OpenForms()
        {
            var l = new List<Form>();
            foreach (Form f in Application.OpenForms) l.Add(f);
            return l;
        }

        void AnswerDialogs()
        {
            seen.RemoveWhere(x => !x.Visible); // a dialog shown again (fmEditPerson) is answered again
            foreach (Form f in OpenForms())
            {
                if (!f.Modal || !f.Visible || f is fmProgress || seen.Contains(f)) continue;
                seen.Add(f);
                Shown.Add(Text(f));
                Func<Form, bool> answer = answers.Count > 0 ? answers.Dequeue() : (x => { x.DialogResult = DialogResult.Cancel; return true; });
                Form dialog = f;
                // A dialog that a background worker opened is answered on its own thread.
                if (f.InvokeRequired) f.BeginInvoke((MethodInvoker)delegate { answer(dialog); });
                else answer(f);
            }
        }

        public static string Text(Control c)
        {
            string s = c.Text;
            FieldInfo m = c.GetType().GetField("msgbox_text", All);
            if (m != null) s += "\n" + m.GetValue(c);
            foreach (Control child in c.Controls) s += "\n" + Text(child);
            return s;
        }

        public string LastShown { get { return Shown.Count > 0 ? Shown[Shown.Count - 1] : ""; } }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(o);
                PropertyInfo p = t.GetProperty(name, All);
                if (p != null) return (T)p.GetValue(o, null);
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        /// <summary>Clicks a menu or toolbar item of the main window, as a user does.</summary>
        public void Click(string item)
        {
            Get<BarItem>(Main, item).PerformClick();
            Pump(300);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        public static void Until(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!condition())
            {
                if (DateTime.Now > end) Assert.Fail("timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}

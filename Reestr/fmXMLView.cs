/*
 * Loads a report file or a CSV file into the form's DataSet1, and can then show what was loaded in
 * two read-only grids. Both Open overloads settle the file name and FileType: the dialog overload
 * takes FileType as the caller set it, the name overload derives it from the extension. Read then
 * calls ReadCsv or ReadReport. Both readers clear dataSet1 first and clear it again on any
 * failure, so Data is either fully loaded or empty. With show false no window appears; otherwise
 * the form's dialog result says whether the user pressed the load or the cancel button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Reestr.DataSet1TableAdapters;

namespace Reestr
{
    /// <summary>
    /// Reads a report file (.xrpt, DataSet1 XML in BZip2) or a CSV file written by the CSV export into
    /// Data, and optionally shows what was read with OK and Cancel.
    /// </summary>
    public partial class fmXMLView : XtraForm
    {
        /// <summary>0 a report file, 1 a CSV file.</summary>
        public int FileType = 0;

        public fmXMLView()
        {
            InitializeComponent();
        }

        public DataSet1 Data
        {
            get { return dataSet1; }
        }

        public DialogResult Open(bool show)
        {
            ofdFile.Filter = FileType == 1 ? "Файлы CSV (*.csv)|*.csv" : "Файлы отчетов (*.xrpt)|*.xrpt";
            // A cancelled file dialog returns before any reader runs, so data loaded earlier stays
            // in dataSet1.
            if (ofdFile.ShowDialog() != DialogResult.OK)
                return DialogResult.Cancel;
            return Read(ofdFile.FileName, show);
        }

        public DialogResult Open(string fileName, bool show)
        {
            // Any name not ending in .csv, in any letter case, is read as a report. The FileType
            // set here also stays for a later call of the dialog overload.
            FileType = fileName.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? 1 : 0;
            return Read(fileName, show);
        }

        private DialogResult Read(string fileName, bool show)
        {
            // A failing reader has already shown its own error box, so Cancel is returned here
            // without another message.
            if (!(FileType == 1 ? ReadCsv(fileName) : ReadReport(fileName)))
                return DialogResult.Cancel;
            if (!show)
                return DialogResult.OK;
            // Only reports fill dtReportHeader; after a CSV load it is empty, so its grid is
            // hidden.
            gcHeader.Visible = FileType == 0;
            Text = "Просмотр: " + Path.GetFileName(fileName);
            // btnOK carries DialogResult.OK and btnCancel carries Cancel, and they are the form's
            // Accept and Cancel buttons, so Enter gives OK and Escape gives Cancel.
            return ShowDialog();
        }

        /// <summary>
        /// A report file as Form1.ExportData writes it. A file that is not BZip2, or whose XML holds
        /// no report header, is not a report.
        /// </summary>
        internal bool ReadReport(string file)
        {
            try
            {
                dataSet1.Clear();
                // IgnoreSchema loads only the tables and columns DataSet1 already defines;
                // everything else in the XML is skipped.
                dataSet1.ReadXml(Form1.Decompress(File.ReadAllBytes(file)), XmlReadMode.IgnoreSchema);
                // XML that parses but has no header row would otherwise count as a successful
                // load.
                if (dataSet1.dtReportHeader.Rows.Count == 0)
                    throw new Exception("Файл не является отчетом");
                return true;
            }
            catch (Exception ex)
            {
                // Clears any rows ReadXml added before the failure.
                dataSet1.Clear();
                XtraMessageBox.Show("Не удалось прочитать файл отчета\n" + file + "\n" + ex.Message, "Загрузка отчета", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// A CSV file as Form1's CSV export writes it (code page 1251). Each line becomes a MainView
        /// row with its own id; the dictionary texts are turned back into ids.
        /// </summary>
        internal bool ReadCsv(string file)
        {
            // Declared outside the try so the catch can report it. It is 1-based while lines are
            // read; 0 means the failure came before the first line, for example while filling the
            // dictionaries.
            int line = 0;
            try
            {
                dataSet1.Clear();
                // dataSet1.Clear() has just emptied the dictionary tables as well, so they are
                // refilled here for Find to search.
                new clsCodeACTableAdapter().Fill(dataSet1.clsCodeAC);
                new clsLevelTableAdapter().Fill(dataSet1.clsLevel);
                new clsNumInclTableAdapter().Fill(dataSet1.clsNumIncl);
                new clsCodeAPTableAdapter().Fill(dataSet1.clsCodeAP);
                new clsAttTypeTableAdapter().Fill(dataSet1.clsAttType);
                new clsActivityTableAdapter().Fill(dataSet1.clsActivity);
                new clsAreaTableAdapter().Fill(dataSet1.clsArea);
                new clsCommentTableAdapter().Fill(dataSet1.clsComment);

                foreach (string s in File.ReadAllLines(file, System.Text.Encoding.GetEncoding(1251)))
                {
                    line++;
                    // Blank lines are skipped but still counted, so reported line numbers match
                    // the file.
                    if (s.Trim() == "")
                        continue;
                    List<string> f = Split(s);
                    // One short line aborts the whole file. Fields past the twentieth are ignored.
                    if (f.Count < 20)
                        throw new Exception("Недостаточно полей в строке");

                    // Ids restart at 1 on every read because MainView was cleared, so the first
                    // row gets 1 and the second 2. ActList and CommentList rows below are linked
                    // through this id.
                    int id = dataSet1.MainView.Rows.Count + 1;
                    DataSet1.MainViewRow row = dataSet1.MainView.NewMainViewRow();
                    row.id = id;
                    row.LastName = f[0];
                    row.FirstName = f[1];
                    Set(row, "ParentName", f[2]);
                    Set(row, "Work", f[3]);
                    Set(row, "Job", f[4]);
                    Set(row, "dskCodeAC", f[5]);
                    // When the text is not in the dictionary, Find gives null and Set leaves the
                    // id column unassigned, while the text itself is still kept in dskCodeAC.
                    Set(row, "CodeAC1", Find(dataSet1.clsCodeAC, f[5]));
                    Set(row, "dskLevel", f[6]);
                    Set(row, "Level", Find(dataSet1.clsLevel, f[6]));
                    row.Number = f[7];
                    Set(row, "dskNumIncl", f[8]);
                    Set(row, "NumIncl", Find(dataSet1.clsNumIncl, f[8]));
                    Set(row, "dskCodeAC2", f[9]);
                    Set(row, "CodeAC2", Find(dataSet1.clsCodeAC, f[9]));
                    Set(row, "dskCodeAP", f[10]);
                    Set(row, "CodeAP", Find(dataSet1.clsCodeAP, f[10]));
                    // A non-empty date in any format other than dd.MM.yyyy throws, which rejects
                    // the whole file and reports this line.
                    Set(row, "AttDate", Date(f[11]));
                    Set(row, "PeriodDate", Date(f[12]));
                    Set(row, "ExtendDate", Date(f[13]));
                    Set(row, "dskAttType", f[16]);
                    Set(row, "AttType", Find(dataSet1.clsAttType, f[16]));
                    // Only the exact text Готова gives 0; anything else, including an empty field,
                    // gives 1.
                    row.AttReady = f[17] == "Готова" ? 0 : 1;
                    Set(row, "dskReady", f[17]);
                    dataSet1.MainView.Rows.Add(row);

                    // Activities joined with ';', their areas likewise, the areas of one activity with ','.
                    string[] acts = f[14].Split(';');
                    string[] areas = f[15].Split(';');
                    // Activities and area groups are paired by position, and surplus entries on
                    // the longer side are dropped. For example, A;B with x,y;z gives A–x, A–y and
                    // B–z.
                    for (int i = 0; i < acts.Length && i < areas.Length; i++)
                    {
                        object act = Find(dataSet1.clsActivity, acts[i]);
                        // An activity missing from clsActivity drops its whole area group.
                        if (act == null)
                            continue;
                        foreach (string a in areas[i].Split(','))
                        {
                            object area = Find(dataSet1.clsArea, a);
                            if (area != null)
                                dataSet1.ActList.Rows.Add(id, act, area);
                        }
                    }
                    // Comment texts not found in clsComment, or left empty, are silently dropped.
                    foreach (string c in f[19].Split(','))
                    {
                        object cmnt = Find(dataSet1.clsComment, c);
                        if (cmnt != null)
                            dataSet1.CommentList.Rows.Add(id, cmnt);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                dataSet1.Clear();
                XtraMessageBox.Show(string.Format("Не удалось прочитать файл CSV\n{0}\nСтрока {1}: {2}", file, line, ex.Message), "Загрузка CSV", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Splits a line at ';' outside quotes; the quotes themselves are dropped.
        /// </summary>
        private static List<string> Split(string s)
        {
            List<string> f = new List<string>();
            string cur = "";
            // Every quote toggles the state and is never copied, so a doubled quote inside a field
            // yields no quote character. For example, a;"b;c";d gives a, b;c and d.
            bool quoted = false;
            foreach (char c in s)
            {
                if (c == '"')
                    quoted = !quoted;
                else if (c == ';' && !quoted)
                {
                    f.Add(cur);
                    cur = "";
                }
                else
                    cur += c;
            }
            // The last field is always added, so a trailing ';' yields an empty final field and a
            // line with n separators yields n+1 fields.
            f.Add(cur);
            return f;
        }

        /// <summary>
        /// The id (column 0) of the dictionary row whose text (column 1) is the given one, or null.
        /// </summary>
        private static object Find(DataTable cls, string text)
        {
            // Both sides are trimmed before comparing. With duplicate texts the first row wins,
            // and the comparison is case-sensitive.
            text = text.Trim();
            if (text == "")
                return null;
            foreach (DataRow r in cls.Rows)
                if (r[1].ToString().Trim() == text)
                    return r[0];
            return null;
        }

        private static object Date(string s)
        {
            if (s.Trim() == "")
                return null;
            return DateTime.ParseExact(s.Trim(), "dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        private static void Set(DataRow row, string column, object value)
        {
            // Null and empty strings are both skipped, so the column keeps whatever NewMainViewRow
            // gave it.
            if (value != null && !"".Equals(value))
                row[column] = value;
        }
    }
}

/*
 * Menu handlers for the main form's record grid and report tree, plus startup helpers for the key
 * file and the database file. Selected grid rows feed the "add to report" submenu, which hands
 * record ids to MoveSelectedToReport. The search handlers share curSearch and
 * LocateRowByDisplayValue. The CSV export writes one semicolon-separated line per selected record,
 * joined with that person's activity and comment rows. The key and database helpers save chosen
 * paths in the application settings and may restart the program through Program.Restart. CreateDB
 * builds a new .mdb by decompressing a BZip2 template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System.IO;
using System.IO.Compression;
using System.Xml.XPath;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using ICSharpCode.SharpZipLib.Zip;
using ReestrKey;
using ICSharpCode.SharpZipLib.BZip2;
using System.Xml.Schema;
using System.Xml.Serialization;
using NaksCommon;
using DevExpress.XtraGrid.Columns;

namespace Reestr
{
    public partial class Form1 : XtraForm
    {
        #region структуры

        /// <summary>
        /// Pairs a report id with the name of a target file.
        /// </summary>
        private struct ExportArgs
        {
            public Guid reportId;
            public string FileName;
        }

        #endregion

        /// <summary>
        /// Rebuilds the submenu every time it opens. Old links are cleared first, so items never
        /// pile up. Selected rows whose AttReady is not 0 are counted in skip. For example, three
        /// selected rows with AttReady 0, 1 and 2 give skip = 2, so a warning label is shown above
        /// the report items.
        /// </summary>
        private void miMenuAddToReport_GetItemData(object sender, EventArgs e) {
            DataSet1.ReportLogDataTable RLTable = new DataSet1TableAdapters.ReportLogTableAdapter().GetDataNewReports();

            ((DevExpress.XtraBars.BarLinkContainerItem)this.miMenuAddToReport).ClearLinks();

            int[] rows = gridView1.GetSelectedRows();
            int skip = 0;
            for (int i = 0; i < rows.Length; i++) {
                if ((int)gridView1.GetRowCellValue(rows[i], "AttReady") != 0) skip++;
            }


            // Also true when nothing is selected, because then skip and rows.Length are both 0.
            // Only the label is shown in that case.
            if (skip == rows.Length) {
                DevExpress.XtraBars.BarStaticItem lbl = new DevExpress.XtraBars.BarStaticItem();
                lbl.Caption = "Не выбрано ни оной готовой записи!";
                miMenuAddToReport.ItemLinks.Add(lbl);
            }
            else {
                if (skip != 0) {
                    DevExpress.XtraBars.BarStaticItem lbl = new DevExpress.XtraBars.BarStaticItem();
                    lbl.Caption = "Внимание! Не все выбранные записи могут быть добавлены в отчет!";
                    miMenuAddToReport.ItemLinks.Add(lbl);
                }

                // The first button stands for a new report. Its link Data is null, and
                // bi_ItemClick passes that on as a null Guid?.
                DevExpress.XtraBars.BarButtonItem item = new DevExpress.XtraBars.BarButtonItem(this.barManager1, "[Создать новый отчет]");
                item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bi_ItemClick);
                item.GroupIndex = 0;
                miMenuAddToReport.ItemLinks.Add(item).Data = null;

                // One button per report returned by GetDataNewReports. Each link's Data holds the
                // report id, which bi_ItemClick reads back as Guid?.
                for (int i = 0; i < RLTable.Rows.Count; i++) {
                    item = new DevExpress.XtraBars.BarButtonItem(this.barManager1, ((RLTable.Rows[i] as DataSet1.ReportLogRow)).Caption);
                    item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(bi_ItemClick);
                    miMenuAddToReport.ItemLinks.Add(item).Data = (RLTable.Rows[i] as DataSet1.ReportLogRow).id;
                }

                // Without the warning label, link 1 is the first report, so a separator splits
                // "create" from the existing reports.
                if (miMenuAddToReport.ItemLinks.Count > 1) miMenuAddToReport.ItemLinks[1].BeginGroup = true;
                // With the warning label, link 1 is the create button and link 2 the first report,
                // so a second separator is added there.
                if (miMenuAddToReport.ItemLinks.Count > 2 && skip != 0) miMenuAddToReport.ItemLinks[2].BeginGroup = true;
            }
        }

        private void bi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            // Works in place: each selected row handle in the array is overwritten with that row's
            // record id before the array is handed on.
            int[] rows = gridView1.GetSelectedRows();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++) {
                // Each entry is replaced by the record id; MoveToReport leaves the records not ready.
                rows[i] = (int)gridView1.GetRowCellValue(rows[i], "id");
            }
            MoveSelectedToReport((Guid?)e.Link.Data, rows, true);
        }

        private void gridView1_Click(object sender, EventArgs e) {

        }

        private void miSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            gridView1.SelectAll();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
        }

        /// <summary>
        /// Offers every visible column except the image column. Each entry is paired with its index
        /// in gridView1.Columns, so curSearch.id maps straight back to a column. An id of -1 means
        /// all fields.
        /// </summary>
        private void miSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            List<IdValuePair> search = new List<IdValuePair>();
            for (int i = 0; i < gridView1.Columns.Count; i++) {
                if (gridView1.Columns[i] == colImage) continue;
                if (gridView1.Columns[i].Visible) search.Add(new IdValuePair(i, gridView1.Columns[i].Caption));
            }

            curSearch = fmSearch.GetSearch(search.ToArray());

            // A new search always starts from row handle 0. The status caption names the searched
            // column, or "all fields", when a match is found.
            if (curSearch != null && LocateRowByDisplayValue(gridView1, curSearch.id == -1 ? null : gridView1.Columns[curSearch.id], curSearch.value, false, 0))
                sblSearch.Caption = "Поиск [" + (curSearch.id == -1 ? "все поля" : gridView1.Columns[curSearch.id].Caption) + "]: " + curSearch.value;
            else sblSearch.Caption = "Поиск: нет больше результатов";
        }


        /// <summary>
        /// Scans data rows in order from startRowHandle and stops at the first one whose formatted
        /// display text contains value as a substring. On a hit it clears the selection, then
        /// selects and focuses that row and cell, and returns true. Example: value "ив" becomes
        /// "ИВ", which is found in "ИВАНОВ" for a cell showing "Иванов".
        /// </summary>
        public bool LocateRowByDisplayValue(GridView view, GridColumn column, string value, bool caseSensitive, int startRowHandle)
        {
            // Data row handles run from 0 to DataRowCount - 1, so group rows, which have negative
            // handles, are never visited.
            int last = view.DataRowCount;
            bool found;


            // The search value is upper-cased once, before the loop. Each cell value is
            // upper-cased the same way inside the loop.
            if (!caseSensitive) value = value.ToUpperInvariant();

            for (int i = startRowHandle; i < last; i++)
            {
                found = false;
                if (column == null) {
                    // A null column means all visible columns are checked in order. This includes
                    // the image column whenever it is visible, and the first matching column gets
                    // the focus.
                    for (int j = 0; j < view.Columns.Count; j++) {
                        if (view.Columns[j].Visible) {
                            string cellValue = view.GetRowCellDisplayText(i, view.Columns[j]);
                            if (!caseSensitive) cellValue = cellValue.ToUpperInvariant();
                            if (cellValue.Contains(value)) {
                                view.ClearSelection();
                                view.SelectRow(i);
                                view.FocusedRowHandle = i;
                                view.FocusedColumn = view.Columns[j];
                                view.SelectCell(i, view.Columns[j]);
                                found = true;
                                break;
                            }
                        }
                    }
                }
                else {
                    string cellValue = view.GetRowCellDisplayText(i, column);
                    if (!caseSensitive) cellValue = cellValue.ToUpperInvariant();

                    if (cellValue.Contains(value)) {
                        found = true;
                        view.ClearSelection();
                        view.SelectRow(i);
                        view.FocusedRowHandle = i;
                        view.FocusedColumn = column;
                        view.SelectCell(i, column);
                    }
                }
                if (found)
                    return true;
            }
            return false;
        }
        private void gridControl1_KeyDown(object sender, KeyEventArgs e) {
        }

        private void gridControl1_KeyPress(object sender, KeyPressEventArgs e) {
        }

        /// <summary>
        /// Resumes from the row after the focused one, so a second match in the same row is
        /// skipped. The search does not wrap: past the last match the caption reports that there
        /// are no more results.
        /// </summary>
        private void miSearchNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (curSearch != null && LocateRowByDisplayValue(gridView1, curSearch.id == -1 ? null : gridView1.Columns[curSearch.id], curSearch.value, false, gridView1.FocusedRowHandle + 1))
                sblSearch.Caption = "Поиск [" + (curSearch.id == -1 ? "все поля" : gridView1.Columns[curSearch.id].Caption) + "]: " + curSearch.value;
            else sblSearch.Caption = "Поиск: нет больше результатов";
        }

        /// <summary>
        /// Loads the whole rptAct and rptComment tables once, then filters them in memory by
        /// person_id for each selected row. Fields are separated by ';'. The file uses code page
        /// 1251.
        /// </summary>
        private void miCSVExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (openFolder.ShowDialog() != DialogResult.OK) return;

            int rc = 0;
            StreamWriter writer = null;

            try {
                int[] rows = gridView1.GetSelectedRows();
                
                Reestr.DataSet1TableAdapters.rptActTableAdapter aTable = new DataSet1TableAdapters.rptActTableAdapter();
                DataSet1.rptActDataTable act = aTable.GetData();
                Reestr.DataSet1TableAdapters.rptCommentTableAdapter commTable = new DataSet1TableAdapters.rptCommentTableAdapter();
                DataSet1.rptCommentDataTable comms = commTable.GetData();

                // The base name is the key's ACName plus today's date. If that file exists, "(1)",
                // "(2)" and so on are appended until a free name is found, for example base.csv,
                // then base(1).csv.
                string basepath = openFolder.SelectedPath + "\\" + keySettings.Instance.ACName + "_" + DateTime.Now.ToString("dd_MM_yyyy");
                string filename = basepath;
                int cnt = 1;
                while (File.Exists(filename + ".csv")) filename = basepath + "(" + cnt++ + ")";
                writer = new StreamWriter(filename + ".csv", false, System.Text.Encoding.GetEncoding(1251));


                for (int i = 0; i < rows.Length; i++) {
                    DataSet1.MainViewRow row = gridView1.GetDataRow(rows[i]) as DataSet1.MainViewRow;
                    DataSet1.rptActRow[] actRows = act.Select("person_id = " + row.id) as DataSet1.rptActRow[];
                    DataSet1.rptCommentRow[] commRows = comms.Select("person_id = " + row.id) as DataSet1.rptCommentRow[];

                    // Parallel lists: actv holds each distinct activity, and the same index in
                    // areav holds its distinct areas, each followed by a comma. Rows (A,1), (A,2),
                    // (B,1), (A,1) give actv [A,B] and areav ["1,2,", "1,"]. The trailing commas
                    // are trimmed below.
                    List<string> actv = new List<string>();
                    List<string> areav = new List<string>();
                    for (int j = 0; j < actRows.Length; j++) {
                        if (!actv.Contains(actRows[j].dskActivity)) {
                            actv.Add(actRows[j].dskActivity);
                            areav.Add(actRows[j].dskArea + ",");
                        }
                        else {
                            // An area is added only if "area," is not already in that activity's
                            // string, which drops repeated pairs.
                            if (!areav[actv.IndexOf(actRows[j].dskActivity)].Contains(actRows[j].dskArea + ",")) {
                                areav[actv.IndexOf(actRows[j].dskActivity)] += actRows[j].dskArea + ",";
                            }
                        }
                    }
                    for (int j = 0; j < areav.Count; j++) {
                        if (areav[j].EndsWith(",")) areav[j] = areav[j].Remove(areav[j].Length - 1);
                    }

                    string actStr = "";
                    string areaStr = "";
                    // A single activity is written bare. Zero or several activities are wrapped in
                    // quotes and joined with ';', for example "A;B" and "1,2;1". With no
                    // activities both fields become a pair of quote characters.
                    if (actv.Count == 1) {
                        actStr = actv[0]; areaStr = areav[0];
                    }
                    else {
                        actStr = "\"";
                        areaStr = "\"";

                        for (int j = 0; j < actv.Count; j++) {
                            actStr += actv[j] + ";";
                            areaStr += areav[j] + ";";
                        }
                        if (areaStr.EndsWith(";")) areaStr = areaStr.Remove(areaStr.Length - 1);
                        if (actStr.EndsWith(";")) actStr = actStr.Remove(actStr.Length - 1);
                        areaStr += "\"";
                        actStr += "\"";
                    }

                    // Comments are joined with commas and are not quoted.
                    string commStr = "";
                    for (int j = 0; j < commRows.Length; j++) {
                        commStr += commRows[j].dskComment + ",";
                    }
                    if (commStr.EndsWith(",")) commStr = commStr.Remove(commStr.Length - 1);

                    // The column order is fixed: names, work, job, codes, level, numbers, three
                    // dates, activities, areas, attestation type, readiness, month-year and
                    // comments. Any null field is written as empty.
                    string s = "";
                    s += row.IsLastNameNull() ? "" : row.LastName;
                    s += ";";
                    s += row.IsFirstNameNull() ? "" : row.FirstName;
                    s += ";";
                    s += row.IsParentNameNull() ? "" : row.ParentName;
                    s += ";";
                    s += row.IsWorkNull() ? "" : row.Work;
                    s += ";";
                    s += row.IsJobNull() ? "" : row.Job;
                    s += ";";
                    s += row.IsdskCodeACNull() ? "" : row.dskCodeAC;
                    s += ";";
                    s += row.IsdskLevelNull() ? "" : row.dskLevel;
                    s += ";";
                    s += row.IsNumberNull() ? "" : row.Number;
                    s += ";";
                    s += row.IsdskNumInclNull() ? "" : row.dskNumIncl;
                    s += ";";
                    s += row.IsdskCodeAC2Null() ? "" : row.dskCodeAC2;
                    s += ";";
                    s += row.IsdskCodeAPNull() ? "" : row.dskCodeAP;
                    s += ";";
                    s += row.IsAttDateNull() ? "" : row.AttDate.ToString("dd.MM.yyyy");
                    s += ";";
                    s += row.IsPeriodDateNull() ? "" : row.PeriodDate.ToString("dd.MM.yyyy");
                    s += ";";
                    s += row.IsExtendDateNull() ? "" : row.ExtendDate.ToString("dd.MM.yyyy");
                    s += ";";
                    s += actStr;
                    s += ";";
                    s += areaStr;
                    s += ";";
                    s += row.IsdskAttTypeNull() ? "" : row.dskAttType;
                    s += ";";
                    // Written as ready only when AttReady is 0 or 2. A null AttReady, or any other
                    // value, is written as not ready.
                    s += (!row.IsAttReadyNull() && (row.AttReady == 0 || row.AttReady == 2)) ? "Готова" : "Не готова";
                    s += ";";
                    // AttDate appears a second time as month-year with no leading zero; March, for
                    // example, gives "3-" followed by the year.
                    s += row.IsAttDateNull() ? "" : row.AttDate.ToString("M-yyyy");
                    s += ";";
                    s += commStr;
                    // Every line ends with a trailing separator after the comments field.
                    s += ";";

                    writer.WriteLine(s);
                    rc++;
                }
                writer.Close();

                MessageBox.Show(rc + " записей выгружено в файл "+filename+".csv", "экспорт в csv", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex) {
                MessageBox.Show("Ошибка при экспорте!\n" + ex.Message, "экспорт в csv", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                // The file is released also when a row fails.
                if (writer != null) writer.Close();
            }

        }

        /// <summary>
        /// Needs a focused tree node with a report id whose IconId is not 1; otherwise the user is
        /// asked to pick a report or folder. The file is opened through fmXMLView, and its parsed
        /// tables are passed to ImportData. The single dictionary entry maps the focused report id
        /// to the current time.
        /// </summary>
        private void miCSVImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (treeList1.FocusedNode["reportid"] == DBNull.Value || (int)treeList1.FocusedNode["IconId"] == 1) {
                MessageBox.Show("Выберите отчет или папку в дереве данных");
                return ;
            }

            fmXMLView xmlView = new fmXMLView();
            xmlView.FileType = 1;
            if (xmlView.Open(true) != DialogResult.OK) return;

            Dictionary<Guid, DateTime> rep = new Dictionary<Guid, DateTime>();
            rep.Add((Guid)treeList1.FocusedNode["reportid"], DateTime.Now);
            ImportData(xmlView.Data.MainView, xmlView.Data.ActList, xmlView.Data.CommentList, rep, "Загрузка отчета");
        }

        /// <summary>
        /// Loads and checks the key. A missing file leads to RegisterKey, which calls InitKey again
        /// on success, so the user can keep choosing files until one loads or they cancel. A load
        /// error returns false. A key that has not started yet or has expired only shows a warning
        /// and still returns true.
        /// </summary>
        private bool InitKey() {

            if (!File.Exists(Properties.Settings.Default.KeyFileName)) {
                MessageBox.Show("Не найден файл ключа\n" + Properties.Settings.Default.KeyFileName, "Ошибка загрузки ключа", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return RegisterKey();
            }
            try {
                keySettings.Load(Properties.Settings.Default.KeyFileName);
            }
            catch (Exception e) {
                MessageBox.Show("Ошибка в файле ключа\n" + Properties.Settings.Default.KeyFileName + "\n" + e.Message, "Ошибка загрузки ключа", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (keySettings.Instance.StartDate > DateTime.Now.Date) {
                MessageBox.Show("Срок действия ключа еще не начался\n" + Properties.Settings.Default.KeyFileName, "Ошибка загрузки ключа", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            if (keySettings.Instance.EndDate < DateTime.Now.Date) {
                MessageBox.Show("Срок действия ключа истек\n" + Properties.Settings.Default.KeyFileName, "Ошибка загрузки ключа", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

            // Both bounds are compared against today's date only. If EndDate is 12 days ahead, dd
            // = 12 and the window title gets a suffix saying 12 days remain.
            int dd = (keySettings.Instance.EndDate - DateTime.Now.Date).Days;
            if (dd< 30) this.Text += String.Format(" [до окончания срока действия ключа осталось: {0} дн.]",dd);

            if (keySettings.Instance.isDemo) MessageBox.Show("Программа работает в демонстрационном режиме\nДля перехода в рабочий режим, зарегистрируйте рабочий ключ", "Загрузка ключа", MessageBoxButtons.OK, MessageBoxIcon.Information);

            return true;
        }

        private bool InitDB() {
            // The |DataDirectory| token is replaced with the startup folder only for this
            // existence check. The message shows the raw setting.
            if (!File.Exists(Properties.Settings.Default.DBFileName.Replace("|DataDirectory|", Application.StartupPath))) {
                MessageBox.Show("Не найден файл БД\n" + Properties.Settings.Default.DBFileName, "Ошибка загрузки", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returns false even if the user then opens or creates a database. That choice
                // takes effect at the next start, through the saved setting.
                OpenDB(false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The chosen path is saved before InitKey checks it, so it stays the configured key file
        /// whatever InitKey returns.
        /// </summary>
        private bool RegisterKey() {
            ofdKey.InitialDirectory = Application.StartupPath;
            if (ofdKey.ShowDialog() == DialogResult.OK) {
                Properties.Settings.Default.KeyFileName = ofdKey.FileName;
                Properties.Settings.Default.Save();

                return InitKey(); 
            }
            else return false;
        }

        private void miRegisterKey_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Restarts only after a key is registered and loads successfully.
            if (RegisterKey()) Program.Restart(false);
            else MessageBox.Show("Ключ не зарегистрирован", "Регистрация ключа", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void miImportDicts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            fmDictionaries fm = new fmDictionaries();
            fm.ShowDialog();
            // Reloads dictionaries in fec after the dialog closes, so editors there see the
            // imported entries.
            fec.LoadDictionaries();
        }

        internal void AddMRU(DevExpress.XtraEditors.MRUEdit sender, Object text) {
            // Editors on fmEP send their entries to fec.AddMRU. Editors on any other form, or on
            // no form, send them to fmEP.AddMRU.
            if (sender.FindForm() == null || sender.FindForm() != fmEP)
                fmEP.AddMRU(sender, text);
            else fec.AddMRU(sender, text);
        }

        /// <summary>
        /// Unpacks a whole BZip2 payload into a new MemoryStream and rewinds it to position 0, so
        /// callers can read it from the start.
        /// </summary>
        public static MemoryStream Decompress(byte[] data) {

            MemoryStream fin = new MemoryStream(data);
            BZip2InputStream bs = new BZip2InputStream(fin);

            // The buffer is only a chunk size. The loop reads until Read returns 0, so output
            // longer than the buffer is still copied in full.
            byte[] decompressedBuffer = new byte[bs.Length];

            MemoryStream fout = new MemoryStream();
            int bytesRead;
            while ((bytesRead = bs.Read(decompressedBuffer, 0, decompressedBuffer.Length)) > 0) {
                fout.Write(decompressedBuffer, 0, bytesRead);
            }

            bs.Close();
            fin.Close();

            fout.Position = 0;
            return fout;
        }

        /// <summary>
        /// Asks for a name (default "reestr") and creates name.mdb in the startup folder, refusing
        /// a name that already exists. The file is made by decompressing Defaults\empty.zdb.
        /// </summary>
        private void CreateDB(bool needRestart) {
            if (!NaksCommon.Editors.fmGetString.Show("Введите имя нового файла БД", "Создание БД", "reestr")) return;
            string dbName = Application.StartupPath + "\\" + NaksCommon.Editors.fmGetString.Result + ".mdb";

            if (File.Exists(dbName)) {
                MessageBox.Show("Такой файл уже существует");
                return;
            }

            string def = Application.StartupPath + "\\Defaults\\empty.zdb";
            if (!File.Exists(def)) {
                MessageBox.Show("Не найден файл эталона (" + def + ")\nПереустановите программу", "Создание БД", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FileStream fs = new FileStream(def, FileMode.Open);
            byte[] buff = new byte[fs.Length];
            fs.Read(buff, 0, buff.Length);
            fs.Close();
            MemoryStream ms = Decompress(buff);

            FileStream fn = new FileStream(dbName, FileMode.Create);
            fn.Write(ms.ToArray(), 0, (int)ms.Length);
            fn.Close();

            // When called from the menu, the user chooses whether to switch to the new file, and a
            // yes saves the setting and restarts. When called from OpenDB, the setting is switched
            // at once without a restart.
            if (needRestart) {
                if (MessageBox.Show("Переключиться на работу с новой БД?\n(Программа будет перезапущена)", "Создание БД", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    Properties.Settings.Default.DBFileName = dbName;
                    Properties.Settings.Default.Save();
                    Program.Restart(true);
                }
            } else {
                Properties.Settings.Default.DBFileName = dbName;
                Properties.Settings.Default.Save();
            }
        }

        private void miNewDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            CreateDB(true);
        }

        /// <summary>
        /// A chosen file is saved as the database setting, and the program restarts when
        /// needRestart is set. On cancel the user may create a new database instead, but the method
        /// still returns false.
        /// </summary>
        private bool OpenDB(bool needRestart) {
            if (ofdDB.ShowDialog() == DialogResult.OK) {
                Properties.Settings.Default.DBFileName = ofdDB.FileName;
                Properties.Settings.Default.Save();
                if (needRestart) {
                    Program.Restart(false);
                }
                return true;
            }
            else {
                if (MessageBox.Show("Создать новую пустую базу данных?", "Открытие БД", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    CreateDB(false);
                }
                return false;
            }
        }

        private void miOpenDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            OpenDB(true);
        }

        private void miHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Opens the PDF user manual next to the executable with its default shell handler.
            System.Diagnostics.Process.Start(Path.GetDirectoryName(Application.ExecutablePath) + "\\Руководство пользователя.pdf");
        }

        /// <summary>
        /// Jumps from the first selected record to its report in the tree. It does nothing if that
        /// report is already focused or has no tree node. The record id is read before RefreshData,
        /// because the grid reloads.
        /// </summary>
        private void miGoToReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (gridView1.SelectedRowsCount <= 0) return;
            if (treeList1.FocusedNode != null && gridView1.GetDataRow(gridView1.GetSelectedRows()[0])["reportId"].Equals(treeList1.FocusedNode["reportid"])) return ;
            TreeListNode node = treeList1.FindNodeByFieldValue("reportid", gridView1.GetDataRow(gridView1.GetSelectedRows()[0])["reportId"]);
            if (node == null) return ;
            int id = (int)gridView1.GetDataRow(gridView1.GetSelectedRows()[0])["id"];
            treeList1.FocusedNode = node;
            RefreshData();
            // The report's records are filled in the background; they are waited for before the search.
            while (fillBW.IsBusy) Application.DoEvents();
            // Searches the reloaded MainView table for the saved id. GetRowHandle turns the table
            // index into a grid handle, which can differ once the grid is sorted or grouped.
            for (int i = 0; i < dataSet1.MainView.Rows.Count; i++)
                if ((int)dataSet1.MainView.Rows[i]["id"] == id) {
                    gridView1.SelectRow(gridView1.GetRowHandle(i));
                    break;
                }
        }

        /// <summary>
        /// Updates the database schema. ExistsIsDeleted is expected to throw when the IsDeleted
        /// column is missing, and in that case AlterMain adds it. The view is then dropped,
        /// ignoring the error if it does not exist, and rebuilt, so UpdateMainView runs on both old
        /// and new files.
        /// </summary>
        private void miUpdateDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            DataSet1TableAdapters.QueriesTableAdapter adapter = new DataSet1TableAdapters.QueriesTableAdapter();
            bool hasIsDeleted = false;
            try {
                adapter.ExistsIsDeleted();
                hasIsDeleted = true;
            }
            catch {
            }
            if (!hasIsDeleted) adapter.AlterMain();
            try {
                adapter.DropMainView();
            }
            catch {
            }
            adapter.UpdateMainView();
            MessageBox.Show("База данных приведена в соответствие с текущей версией");
        }

        /// <summary>
        /// Writes the deleted flag straight to the database by record id. Rows with AttReady below
        /// 2 are skipped without notice. Callers run RefreshData afterwards so the grid shows the
        /// change.
        /// </summary>
        private void SetIsDeletedForSelected(int isDeleted) {
            int[] rows = gridView1.GetSelectedRows();
            if (rows.Length <= 0) return;

            DataSet1TableAdapters.mainTableAdapter table = new Reestr.DataSet1TableAdapters.mainTableAdapter();

            for (int i = 0; i < rows.Length; i++) {
                DataSet1.MainViewRow row = gridView1.GetDataRow(rows[i]) as DataSet1.MainViewRow;
                if (row.AttReady >= 2)
                    table.SetIsDeleted(isDeleted, row.id);
            }
        }

        private void miSetIsDeleted_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetIsDeletedForSelected(1);
            RefreshData();
        }

        private void miUnsetIsDeleted_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            SetIsDeletedForSelected(0);
            RefreshData();
        }
    }
}

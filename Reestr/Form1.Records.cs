/*
 * Runs the main register window: start-up checks, restoring and saving the layout, and the bulk
 * delete, status change, export and import of records. Every bulk job follows one pattern. It sets
 * OperationLabel, OperationMax and OperationCurrent, then creates an fmProgress dialog and
 * attaches its own DoWork handler to the shared backgroundWorker1. It starts the worker, shows the
 * dialog modally and detaches the handler once the dialog closes.
 * backgroundWorker1_RunWorkerCompleted closes the dialog, so the caller resumes only after the
 * worker ends. currentId tracks the focused grid record and is pushed to the details panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;

using Reestr.DataSet1TableAdapters;
using DevExpress.XtraTreeList;
using System.Threading;
using ReestrKey;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.BZip2;

namespace Reestr
{
	public partial class Form1 : XtraForm
	{        private readonly rptActTableAdapter ActListAdapter = new rptActTableAdapter();
		private readonly Color[] colors = new Color[] { Color.White, Color.Pink, Color.LightGray };

        private string oldConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=False;Jet OLEDB:Database Password=<db-password>";

        public Form1()
		{
			InitializeComponent();
			// The merge of a saved record (dlgtMergeMainView) replaces its row by id.
			dataSet1.MainView.PrimaryKey = new DataColumn[] { dataSet1.MainView.idColumn };

            // If the key or the database check fails, the form is disposed and the constructor
            // returns. The connection setting and the details panel are then never created.
            Boolean b=InitKey();                                //Инициализация ключа
            if (!b) { Dispose(); return; }                      //Если ошибка, то выходим: окно не запускается

            b = InitDB();                                       //Инициализация БД
            if (!b) { Dispose(); return; }                      //Если ошибка, то выходим: окно не запускается

            // Создаем строку подключения
            Properties.Settings.Default["reestrnewConnectionString"] =
                string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=True",
                Properties.Settings.Default.DBFileName);

			// The edit control fills the dpDetails dock panel. Its VisibleChanged handler keeps it
			// in step with the grid when it reappears.
			fec = new fmEditControl();
			fec.MainForm = this;
			fec.MinimumSize = fec.Size;
			dpDetails.Controls.Add(fec);
			fec.Dock = DockStyle.Fill;
			fec.VisibleChanged += new EventHandler(fec_VisibleChanged);
			fmEP = new fmEditPerson();
        }

		private void fec_VisibleChanged(object sender, EventArgs e)
		{
			// RefreshActList pushes currentId to the control only while it is visible. A hidden
			// control can fall behind the grid, so it is caught up when it shows again.
			if (currentId != fec.PersonId)
				RefreshActList();
		}

		/// <summary>
		/// Runs as backgroundWorker1's DoWork during Form1_Load, so the start-up progress dialog is
		/// shown modally on the worker thread. Form1_Load then carries on loading on the UI thread.
		/// </summary>
		private void LoadForm(object sender, DoWorkEventArgs e)
		{
			fp = new fmProgress();
			fp.StartPosition = FormStartPosition.CenterScreen;
			fp.MainForm = this;
			fp.SetInterval(300);
			fp.SelfClose = true;
			fp.ShowDialog();
		}

		/// <summary>
		/// Reloads the report tree. Duplicate ids are made unique by appending a counter, because
		/// the tree and the month lookup in Form1_Load find nodes by id.
		/// </summary>
		private void refreshTree()
		{
			new reportListSQLTableAdapter().Fill(dataSet1.reportListSQL);
            List<String> l = new List<string>();
            for (int i = 0; i < dataSet1.reportListSQL.Rows.Count; i++)
            {
                int n=1;
                // Suffixes stack: a second "5" becomes "51". If "51" is also taken, it becomes
                // "512" (n is 2 by then).
                while (l.Contains(dataSet1.reportListSQL.Rows[i]["id"].ToString()))
                {
                    dataSet1.reportListSQL.Rows[i]["id"] = dataSet1.reportListSQL.Rows[i]["id"] + (n++).ToString();
                }
                l.Add(dataSet1.reportListSQL.Rows[i]["id"].ToString());
            }
			treeList1.RefreshDataSource();
		}

		/// <summary>
		/// Loading steps 0 to 4 are published through OperationLabel and OperationCurrent for the
		/// progress dialog running on backgroundWorker1. The handler is detached at the end so that
		/// later jobs can reuse the worker.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
            fillBW.WorkerSupportsCancellation = true;
            fillBW.DoWork += new DoWorkEventHandler(fillBW_DoWork);
            fillBW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(fillBW_RunWorkerCompleted);

			SuspendLayout();

			OperationLabel = "Загрузка программы...";
			OperationCurrent = 0;
			OperationMax = 4;
			backgroundWorker1.DoWork += new DoWorkEventHandler(LoadForm);
			backgroundWorker1.WorkerSupportsCancellation = true;
			backgroundWorker1.RunWorkerAsync();

			// Gives the worker time to open the progress dialog before the first step label is
			// set.
			Thread.Sleep(500);
			OperationLabel = "Загрузка инструментов...";
			OperationCurrent = 1;
			if (File.Exists(Application.StartupPath + @"\Layout\dock.lyt"))
				dockManager1.RestoreLayoutFromXml(Application.StartupPath + @"\Layout\dock.lyt");
			if (File.Exists(Application.StartupPath + @"\Layout\bar.lyt"))
				barManager1.RestoreLayoutFromXml(Application.StartupPath + @"\Layout\bar.lyt");
			if (File.Exists(Application.StartupPath + @"\Layout\grid.lyt"))
				gridView1.RestoreLayoutFromXml(Application.StartupPath + @"\Layout\grid.lyt");
			if (File.Exists(Application.StartupPath + @"\Layout\tree.lyt"))
				treeList1.RestoreLayoutFromXml(Application.StartupPath + @"\Layout\tree.lyt");

			OperationLabel = "Загрузка дерева данных...";
			OperationCurrent = 2;
			// The database name is the text between the last slash and the next ';'. For example,
			// "Data Source=C:\data\x.mdb;Persist..." gives "x.mdb".
			int i = mainViewTableAdapter.Connection.ConnectionString.LastIndexOfAny(new[] { '\\', '/' });
			string s = mainViewTableAdapter.Connection.ConnectionString.Remove(0, i + 1);
			sblDBName.Caption = s.Remove(s.IndexOf(';'));
			refreshTree();

			OperationLabel = "Поиск текущих данных...";
			OperationCurrent = 3;
			DateTime t = DateTime.Now;
			// Report nodes are found by an id in the " M -  yyyy" format: month 3 gives " 3 -  "
			// followed by the year. The search steps back one month at a time until a node is
			// found or the date reaches the lower bound.
			TreeListNode current = treeList1.FindNodeByFieldValue(@"id", t.ToString(" M -  yyyy"));
			while (current == null && t.Date > DateTime.MinValue.AddMonths(1))
			{
				t = t.AddMonths(-1);
				current = treeList1.FindNodeByFieldValue(@"id", t.ToString(" M -  yyyy"));
			}
			// A month node with children is replaced by its last child. If no month matched, the
			// first root node is focused.
			if (current != null && current.HasChildren)
				current = current.LastNode;
			OperationLabel = "Загрузка текущих данных...";
			OperationCurrent = 4;
			treeList1.FocusedNode = current ?? treeList1.Nodes[0];
			
            //Устанавливаем цветвость приложения в соответствии с Setting
			lfController.SetLF(this, defaultLookAndFeel1.LookAndFeel);
			sblACName.Caption = keySettings.Instance.ACName;

			IsLoaded = true;
			// Ends the start-up progress dialog now that loading is done.
			backgroundWorker1.CancelAsync();
			backgroundWorker1.DoWork -= new DoWorkEventHandler(LoadForm);
			ResumeLayout();

			dlgtMergeMainView = new MergeMainViewDelegate(MergeMainView);
            //Устанавливаем размеры основного окна
            this.Hide();
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Normal;
            this.Size = Reestr.Properties.Settings.Default.MainFormSize;
            this.Show();

            this.Activate();
        }
        #region BackGround Worker для заполнения MainView
        BackgroundWorker fillBW = new BackgroundWorker();
        bool freezerefresh = false;
        void fillBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Stops the status-bar progress shown while fillBW fills the grid.
            sbProgressEditor.Stopped = true;
            sbProgress.Visibility = BarItemVisibility.Never;
            // The node's records are in now: only an empty report or folder may be deleted.
            miReportDelete.Enabled &= gridView1.RowCount == 0;
            biDeleteFolder.Enabled &= gridView1.RowCount == 0;
        }
        #endregion

        /// <summary>
        /// Saves the same four layout files that Form1_Load restores, plus the window size.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!Directory.Exists(Application.StartupPath + @"\Layout"))
				Directory.CreateDirectory(Application.StartupPath + @"\Layout");
			dockManager1.SaveLayoutToXml(Application.StartupPath + @"\Layout\dock.lyt");
			barManager1.SaveLayoutToXml(Application.StartupPath + @"\Layout\bar.lyt");
			gridView1.SaveLayoutToXml(Application.StartupPath + @"\Layout\grid.lyt");
			treeList1.SaveLayoutToXml(Application.StartupPath + @"\Layout\tree.lyt");
			Properties.Settings.Default.MainFormSize = Size;
			Properties.Settings.Default.Save();
			if (Reestr.Properties.Settings.Default.AutoBackup)
			{
				string bkpath = Reestr.Properties.Settings.Default.BackupPath.Replace("{Program}", Application.StartupPath);
				if (!Directory.Exists(bkpath))
					Directory.CreateDirectory(bkpath);
				bkpath += "\\" + Path.GetFileNameWithoutExtension(Reestr.Properties.Settings.Default.DBFileName.Replace("|DataDirectory|", Application.StartupPath)) + ".bak";
				// The backup is refreshed only when it is missing or stale by whole dates. With
				// BackupDays 7, a copy written on day D is replaced from day D+8 on.
				if (!File.Exists(bkpath) || (File.GetLastWriteTime(bkpath).Date.AddDays(Reestr.Properties.Settings.Default.BackupDays) < DateTime.Now.Date))
				{
					if (File.Exists(bkpath))
						File.Delete(bkpath);
					File.Copy(Reestr.Properties.Settings.Default.DBFileName.Replace("|DataDirectory|", Application.StartupPath), bkpath);
					File.SetLastWriteTime(bkpath, DateTime.Now);
				}
			}
			IsLoaded = false;
		}

		public int GetNextId(bool isBack)
		{
			// Needs a focused data row with an int id. After MoveBy, an unchanged id means the
			// grid was already at its edge, so focus wraps around. Going forward from the last row
			// moves to the first.
			int id = (int)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, @"id");
			gridView1.MoveBy(isBack ? -1 : 1);
			if (id == (int)gridView1.GetRowCellValue(gridView1.FocusedRowHandle, @"id"))
			{
				if (isBack)
					gridView1.MoveLast();
				else
					gridView1.MoveFirst();
			}
			RefreshActList();
			return ((DataSet1.MainViewRow)gridView1.GetDataRow(gridView1.FocusedRowHandle)).id;
		}

		/// <summary>
		/// A group or empty focus sets currentId to -1. Edit and Delete stay enabled only for a
		/// real record whose AttReady is 0. Records with any other status cannot be changed here.
		/// </summary>
		private void RefreshActList()
		{
			if (gridView1.FocusedRowHandle < 0)
			{
				currentId = -1;
				if (fec.Visible)
					fec.PersonId = currentId;
			}
			else
			{
				DataSet1.MainViewRow r = gridView1.GetDataRow(gridView1.FocusedRowHandle) as DataSet1.MainViewRow;
				if (r == null || r.id <= 0)
				{
					miEdit.Enabled = false;
					miDelete.Enabled = false;
				}
				else
				{
					currentId = r.id;
					if (fec.Visible)
						fec.PersonId = currentId;
					miEdit.Enabled = r.AttReady == 0;
					miDelete.Enabled = r.AttReady == 0;
				}
			}
		}

		/// <summary>
		/// A PersonId of 0 is passed for a new record. The grid reloads only when the dialog
		/// returns OK.
		/// </summary>
		private void New()
		{
			fmEP.MainForm = this;
			fmEP.PersonId = 0;
			if (fmEP.ShowDialog() == DialogResult.OK)
				RefreshData();
		}

		private void Edit()
		{
			// currentId is -1 when no record row is focused, so there is nothing to edit.
			if (currentId <= 0)
				return;
			fmEP.MainForm = this;
			fmEP.PersonId = currentId;
			fmEP.ShowDialog();
			// Runs whatever the dialog result, to update menu state from the focused row.
			RefreshActList();
		}

        #region Методы без progressBar
		/// <summary>
		/// The worker deletes the selected rows from the database. Only after the modal progress
		/// dialog closes are the same rows removed from the grid. AcceptChanges then drops them
		/// from MainView without leaving pending deletions.
		/// </summary>
		private void DeleteProgress()
		{
			if (MessageBox.Show(string.Format("Вы действительно хотите удалить {0} запис{1}?",
				gridView1.SelectedRowsCount, GetEnding(gridView1.SelectedRowsCount)), "Удаление",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			OperationLabel = "Удаление записей.\nОбработано {0} из {1}";
			OperationMax = gridView1.SelectedRowsCount;
			OperationCurrent = 0;
			fp = new fmProgress();
			fp.MainForm = this;
			backgroundWorker1.DoWork += new DoWorkEventHandler(Delete);
			backgroundWorker1.RunWorkerAsync();

			// Lets the worker start before the modal dialog blocks this thread.
			Thread.Sleep(500);
			fp.ShowDialog();

			gridView1.DeleteSelectedRows();
			dataSet1.MainView.AcceptChanges();
			// Detached so that the next job's RunWorkerAsync does not also run Delete.
			backgroundWorker1.DoWork -= new DoWorkEventHandler(Delete);
		}

		private void Delete(object sender, DoWorkEventArgs e)
		{
			// Rows are deleted one by one by id. The count n is published as progress and reported
			// in the error message if a delete throws partway.
			mainTableAdapter ma = new mainTableAdapter();
			int n = 0;
			try
			{
				SuspendLayout();
				gridControl1.SuspendLayout();
				int[] selection = gridView1.GetSelectedRows();
				for (int i = 0; i < selection.Length; i++)
				{
					ma.DeleteById((int)gridView1.GetRowCellValue(selection[i], @"id"));
					n++;
					OperationCurrent = n;
				}
				ma.Update(dataSet1.main);
				e.Result = true;
			}
			catch (Exception ex)
			{
				// The message, the reload and the layout touch the form and the grid: they run on the UI thread.
				Invoke((MethodInvoker)delegate
				{
					MessageBox.Show(string.Format("Ошибка при удалении! Удалено {0} из {1} запис{2}\n{3}",
						n, gridView1.SelectedRowsCount, GetEnding(gridView1.SelectedRowsCount), ex.Message), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
					RefreshData();
				});
				e.Result = false;
			}
			finally
			{
				Invoke((MethodInvoker)delegate { gridControl1.ResumeLayout(true); ResumeLayout(true); });
			}
		}

		/// <summary>
		/// Status 0 is shown as "ready for upload" and any other value as "not ready". The chosen
		/// status is passed to the worker as its argument.
		/// </summary>
		private void SetStatus(int status)
		{
			if (MessageBox.Show(string.Format("Пометить {1} запис{2} как {0}?",
				status == 0 ? @"""готовые к выгрузке""" : @"""не готовые к выгрузке""", gridView1.SelectedRowsCount,
				GetEnding(gridView1.SelectedRowsCount)), "Смена статуса",
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			OperationLabel = "Смена статуса.\nОбработано {0} из {1}";
			OperationMax = gridView1.SelectedRowsCount;
			OperationCurrent = 0;
			fp = new fmProgress();
			fp.MainForm = this;
			backgroundWorker1.DoWork += new DoWorkEventHandler(SetStatus);
			backgroundWorker1.RunWorkerAsync(status);

			Thread.Sleep(500);
			fp.ShowDialog();
			backgroundWorker1.DoWork -= new DoWorkEventHandler(SetStatus);
		}

		private void SetStatus(object sender, DoWorkEventArgs e)
		{
			int status = (int)e.Argument;
			mainTableAdapter ma = new mainTableAdapter();
			int n = 0;
			int m = 0;
			try
			{
                int[] selection = gridView1.GetSelectedRows();
				for (int i = 0; i < selection.Length; i++)
				{
					// SetReady's return values are summed into m. The grid cell is updated on the
					// UI thread through Invoke. Because Invoke waits for the delegate to finish,
					// the captured index i still refers to the current row.
					m += ma.SetReady(status, (int)gridView1.GetRowCellValue(selection[i], @"id"));
					Invoke((MethodInvoker)delegate { gridView1.SetRowCellValue(selection[i], @"AttReady", status); });
					n++;
					OperationCurrent = n;
				}
				// If fewer records were marked than were selected (m below the selection count),
				// the message adds that the rest may already be uploaded.
				MessageBox.Show(string.Format("{1} запис{2} помечены как {0}{3}", status == 0 ? @"""готовые к выгрузке""" : @"""не готовые к выгрузке""",
					m, GetEnding(m), m < gridView1.SelectedRowsCount ? "\nВозможно, остальные записи уже выгружены" : ""), "Смена статуса");
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("Ошибка при установке статуса! Обработано записей: {0} из {1} \n{2}",
					n, gridView1.SelectedRowsCount, ex.Message), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
			}
		}
        #endregion
        
        /// <summary>
        /// Picks the Russian plural ending for "запис-". 1 and 21 give "ь", 2 to 4 and 22 give "и",
        /// and 0, 5 and 11 to 20 give "ей", since the teens are checked first.
        /// </summary>
        private string GetEnding(int cnt)
		{
			if (cnt % 100 >= 10 && cnt % 100 <= 20)
				return "ей";
			if (cnt % 10 == 1)
				return "ь";
			else if (cnt % 10 <= 4 && cnt % 10 != 0)
				return "и";
			return "ей";
		}

		/// <summary>
		/// Closing the modal progress dialog is what lets the waiting caller continue after
		/// ShowDialog.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (fp != null)
				fp.Close();
		}

		private bool ExportData(Guid reportId)
		{
            this.OperationLabel = "Экспорт XML отчета\nОбработано {0} из {1}";
			OperationMax = 0;
			OperationCurrent = 0;
			fp = new fmProgress();
			fp.MainForm = this;

            int err = 0;
            // Any MainView row with a non-empty reserve3 counts as an error, and a single error
            // cancels the whole export.
            for (int i = 0; i < dataSet1.MainView.Rows.Count; i++)
                if ((!(dataSet1.MainView.Rows[i] as DataSet1.MainViewRow).Isreserve3Null()) &&
                    (!string.IsNullOrEmpty((dataSet1.MainView.Rows[i] as DataSet1.MainViewRow).reserve3)))
                    err++;
            if (err>0)
            {
                MessageBox.Show(string.Format("{0} запис{1} имеют ошибки! \nОтчет не выгружен",err,GetEnding(err)),
                    "Подготовка отчета",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The folder defaults to the key's ReportPath, or to a Reports folder under the
            // program. An earlier choice is kept for the rest of the session.
            if (string.IsNullOrEmpty(openFolder.SelectedPath))
				openFolder.SelectedPath = string.IsNullOrEmpty(keySettings.Instance.ReportPath) ?
					Application.StartupPath + @"\Reports" : keySettings.Instance.ReportPath;
			
            string fileName = keySettings.Instance.ACName + "_" + DateTime.Now.ToString("dd.MM.yyyy") + ".xrpt";
			if (openFolder.ShowDialog() != DialogResult.OK)
				return false;
			
            backgroundWorker1.DoWork += new DoWorkEventHandler(ExportData);
			backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_ExportCompleted);
			ExportArgs ea = new ExportArgs
			{
				reportId = reportId,
				FileName = openFolder.SelectedPath + "\\" + fileName
			};
			// An existing file is never overwritten: "(1)", "(2)" and so on are added before
			// ".xrpt" until the name is free.
			for (int i = 1; File.Exists(ea.FileName); i++)
				ea.FileName = openFolder.SelectedPath + "\\" + fileName.Replace(".xrpt", "(" + i + ").xrpt");
			backgroundWorker1.RunWorkerAsync(ea);

			Thread.Sleep(500);
			fp.ShowDialog();
			backgroundWorker1.DoWork -= new DoWorkEventHandler(ExportData);
			backgroundWorker1.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(backgroundWorker1_ExportCompleted);

			// true is returned once the worker has run, whatever its result. A successful export
			// marks the tree node in backgroundWorker1_ExportCompleted.
			RefreshData();

			return true;
		}

		private void backgroundWorker1_ExportCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// A failure of the worker is shown as the caller shows its own, not rethrown by Result.
			if (e.Error != null)
				MessageBox.Show("Ошибка при выгрузке отчета:\n" + e.Error.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
			else if ((bool)e.Result)
				treeList1.FocusedNode[@"IconId"] = 1;
		}

		/// <summary>
		/// Builds a separate DataSet1 holding the header, every MainView record and its ActList
		/// rows. It writes that set as XML compressed with BZip2, then stamps the report's date in
		/// the report log.
		/// </summary>
		private void ExportData(object sender, DoWorkEventArgs e)
		{
			Guid reportId = ((ExportArgs)e.Argument).reportId;
			
            //Временный набор данных для выгрузки
            DataSet1 ds = new DataSet1();

            //Проверяем и, если таблычка с шифрами АЦ пуста, загружаем в таблычку.
            if (dataSet1.clsCodeAC.Rows.Count <= 0)
                new clsCodeACTableAdapter().Fill(dataSet1.clsCodeAC);

            //В шифрах АЦ ищем "мой" АЦ
            if (dataSet1.clsCodeAC.FindByid(keySettings.Instance.AC) == null)

                //Выходим, если нет
                {
                // Without this AC in clsCodeAC, the worker stops with a false result and no file
                // is written.
                XtraMessageBox.Show("Версия не активирована для выгрузки");
                e.Result = false;
                return;
            }

            //Очищаем таблицу реквизитов отчета. Заполняем ее заново
            dataSet1.dtReportHeader.Clear();
            // dtReportHeader is shared in dataSet1, so it is cleared and rebuilt on every export
            // before being copied into the export set.
            dataSet1.dtReportHeader.Rows.Add("Ключ АЦ", keySettings.Instance.AC);                                   //Ключ
            dataSet1.dtReportHeader.Rows.Add("Шифр АЦ", dataSet1.clsCodeAC.FindByid((keySettings.Instance.AC)).dskCodeAC);         //Шифр
            dataSet1.dtReportHeader.Rows.Add("Дата выгрузки", DateTime.Now.ToString());
            dataSet1.dtReportHeader.Rows.Add("Ключ отчета", reportId.ToString());
            dataSet1.dtReportHeader.Rows.Add("Сертификат", keySettings.Instance.Id);

            OperationMax = dataSet1.MainView.Rows.Count;
            new ActListTableAdapter().Fill(dataSet1.ActList);

            //Заполняем в таблице MainView аналогичной лицам в БД строки таблицы ActList
            for (int i = 0; i < dataSet1.MainView.Rows.Count; i++)
            {
                (ds.MainView.Rows.Add((dataSet1.MainView.Rows[i] as DataSet1.MainViewRow).ItemArray) as DataSet1.MainViewRow).SetReportIdNull();
                // Acts are linked to records by person_id. Each record's ReportId is cleared in
                // the copy, while dataSet1 itself stays unchanged.
                DataRow[] rl = dataSet1.ActList.Select("person_id = " + (dataSet1.MainView.Rows[i] as DataSet1.MainViewRow).id);
                for (int j = 0; j < rl.Length; j++)
                    ds.ActList.Rows.Add(rl[j].ItemArray);

                OperationCurrent = i + 1;
            }

            //Загружается в таблицу dtReportHeader
            int[] lvl = new int[5];
            // The header gets the total record count and then one count each for Level 1 to 4.
            dataSet1.dtReportHeader.Rows.Add(@"Всего выгружено", 
                (lvl[0] = ds.MainView.Rows.Count).ToString());
            for (int i = 1; i <= 4; i++)
            dataSet1.dtReportHeader.Rows.Add(string.Format("В т.ч. по уровню {0}",i),
                (lvl[i] = ds.MainView.Select(string.Format(@"Level = {0}",i)).Length).ToString());
            ds.dtReportHeader.Merge(dataSet1.dtReportHeader.Copy());

            MemoryStream DestinationMS = new MemoryStream();
            // Closing the BZip2 stream writes its final block. DestinationMS is read afterwards,
            // which MemoryStream.ToArray allows even after the stream is closed.
            using (BZip2OutputStream enOS = new BZip2OutputStream(DestinationMS))
            {
                MemoryStream sourceMS = new MemoryStream();
                ds.WriteXml(sourceMS);
                enOS.Write(sourceMS.ToArray(), 0, (int)sourceMS.Length);
                enOS.Close();
            }
    
            byte[] s =DestinationMS.ToArray();
            using (FileStream fs = new FileStream(((ExportArgs)e.Argument).FileName, FileMode.Create))
            {
                fs.Write(s, 0, s.Length);
            }

            // The report date is stamped only after the file has been written.
            new ReportLogTableAdapter().SetReportDate(DateTime.Now, reportId);
            XtraMessageBox.Show(string.Format("Успешно выгружено {0} запис{1}", ds.MainView.Rows.Count, GetEnding(ds.MainView.Rows.Count)),
                "Выгрузка отчета", MessageBoxButtons.OK, MessageBoxIcon.Information);

            e.Result = true;
        }

		/// <summary>
		/// Runs the import on backgroundWorker1 with the tables and the report list bundled into
		/// ImportArgs. The grid reloads after the progress dialog closes, and layout is suspended
		/// throughout.
		/// </summary>
		private void ImportData(DataSet1.MainViewDataTable tbl, DataSet1.ActListDataTable actTbl,
			DataSet1.CommentListDataTable commTbl, Dictionary<Guid, DateTime> reportList, string caption)
		{
			SuspendLayout();
			OperationLabel = caption + "\nОбработано {0} из {1}";
			OperationMax = 0;
			OperationCurrent = 0;
			fp = new fmProgress();
			fp.MainForm = this;
			backgroundWorker1.DoWork += new DoWorkEventHandler(ImportData);
            ImportArgs ea = new ImportArgs
            {
                tbl = tbl,
                actTbl = actTbl,
                commTbl = commTbl,
                reportList = reportList
            };
			backgroundWorker1.RunWorkerAsync(ea);

			Thread.Sleep(500);
			fp.ShowDialog();
			backgroundWorker1.DoWork -= new DoWorkEventHandler(ImportData);
			RefreshData();
			ResumeLayout();
		}
	}
}

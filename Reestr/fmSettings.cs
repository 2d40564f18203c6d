/*
 * Loads the lookup tables, then shows the key's parameters from ReestrKey.keySettings.Instance in
 * mostly disabled or non-selectable controls, partly built at run time, and the application
 * settings from Settings.Default and the registry Run key. The area and activity check lists, the
 * period and minimum-number editors and the ask-set grid are all built in fmSettings_Load, and the
 * grid only after the clsArea and clsActivity tables are filled. Clicking the close button writes
 * the application settings back and makes the Run value match the checkbox. The backup button and
 * the backup label both work on the same .bak path, built from BackupPath and DBFileName.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace Reestr
{
    public partial class fmSettings : Form
    {
        /// <summary>
        /// Its length sets the number of period columns and the outer size of periods, and index j
        /// is the attestation type passed to GetPeriod.
        /// </summary>
        private string[] AttTypes = { "Первичная", "Продление 1", "Продление 2" };
        /// <summary>
        /// Indexed as periods[type][level - 1]. The inner arrays are created in the headings loop
        /// of fmSettings_Load, which must run before the level loop fills them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit[][] periods = new DevExpress.XtraEditors.TextEdit[3][];
        /// <summary>
        /// One editor per level 1..4, stored at index level - 1.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit[] minnumbers = new DevExpress.XtraEditors.TextEdit[4];
        private System.Data.DataTable tblAskSet;

        public fmSettings()
        {
            InitializeComponent();
        }

        private void fmSettings_Load(object sender, EventArgs e)
        {
            clsLevelTableAdapter.Fill(dataSet1.clsLevel);
            clsActivityTableAdapter.Fill(dataSet1.clsActivity);
            // An empty string means no password is asked. Setting cbPassword.Checked raises
            // cbPassword_CheckedChanged, which enables or disables tbPassword to match.
            if (Reestr.Properties.Settings.Default.UserPassword != "")
            {
                cbPassword.Checked = true;
                tbPassword.Text = Reestr.Properties.Settings.Default.UserPassword;
            }
            else
            {
                cbPassword.Checked = false;
                tbPassword.Text = "";
            }
            beBackupPath.Text = Reestr.Properties.Settings.Default.BackupPath;
            cbAutoBackup.Checked = Reestr.Properties.Settings.Default.AutoBackup;
            seBackupDays.Value = Reestr.Properties.Settings.Default.BackupDays;
            lblBackup.Text = GetBackupDate();
            // If the Run value points anywhere other than this program's reestr.exe, for example a
            // copy in another folder, the box stays unchecked and a non-empty value is deleted.
            // This keeps the checkbox and the registry in agreement.
            Microsoft.Win32.RegistryKey rkRW = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", false);
            string autorun = rkRW.GetValue("NAKSPERSONREESTR", "").ToString();
            rkRW.Close();
            if (autorun != System.Windows.Forms.Application.StartupPath + "\\reestr.exe")
            {
                cbRunWithSystem.Checked = false;
                if (autorun != "")
                {
                    rkRW = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                    rkRW.DeleteValue("NAKSPERSONREESTR");
                    rkRW.Close();
                }
            }
            else
                cbRunWithSystem.Checked = true;

            // ClearBeforeFill is true for each adapter, so filling a table a second time replaces
            // its rows instead of appending duplicates.
            clsAreaTableAdapter.Fill(dataSet1.clsArea);
            clsActivityTableAdapter.Fill(dataSet1.clsActivity);
            clsLevelTableAdapter.Fill(dataSet1.clsLevel);

            clsCodeACTableAdapter.Fill(dataSet1.clsCodeAC);
            // FindByid returns null when the key's AC id has no row in clsCodeAC, and the lookup
            // is then left empty.
            DataSet1.clsCodeACRow acrow = dataSet1.clsCodeAC.FindByid(ReestrKey.keySettings.Instance.AC);
            if (acrow != null)
                luACCode.EditValue = ReestrKey.keySettings.Instance.AC;
            else
                luACCode.EditValue = null;

            // Items are appended in row order, so index i is the item just added.
            // SetItemChecked(i) marks it when its id (column 0) is in the key's Areas, and column
            // 1 supplies the text.
            for (int i = 0; i < dataSet1.clsArea.Rows.Count; i++)
            {
                NaksCommon.IdValuePair pair = new NaksCommon.IdValuePair((int)dataSet1.clsArea.Rows[i].ItemArray[0], dataSet1.clsArea.Rows[i].ItemArray[1].ToString());
                clbAreas.Items.Add(pair);
                if (ReestrKey.keySettings.Instance.Areas.Contains(pair.id))
                    clbAreas.SetItemChecked(i, true);
            }
            for (int i = 0; i < dataSet1.clsActivity.Rows.Count; i++)
            {
                NaksCommon.IdValuePair pair = new NaksCommon.IdValuePair((int)dataSet1.clsActivity.Rows[i].ItemArray[0], dataSet1.clsActivity.Rows[i].ItemArray[1].ToString());
                clbActivities.Items.Add(pair);
                if (ReestrKey.keySettings.Instance.Activities.Contains(pair.id))
                    clbActivities.SetItemChecked(i, true);
            }
            for (int i = 0; i < dataSet1.clsLevel.Rows.Count; i++)
            {
                NaksCommon.IdValuePair pair = new NaksCommon.IdValuePair((int)dataSet1.clsLevel.Rows[i].ItemArray[0], dataSet1.clsLevel.Rows[i].ItemArray[1].ToString());
                clbLevels.Items.Add(pair);
                if (ReestrKey.keySettings.Instance.Levels.Contains(pair.id))
                    clbLevels.SetItemChecked(i, true);
            }
            dtStart.DateTime = ReestrKey.keySettings.Instance.StartDate;
            dtEnd.DateTime = ReestrKey.keySettings.Instance.EndDate;
            tbID.Text = ReestrKey.keySettings.Instance.Id.ToString();
            // Headings go at left 75, 150 and 225, top 20. Each pass also allocates one type's
            // four-level array.
            for (int i = 0; i < AttTypes.Length; i++)
            {
                DevExpress.XtraEditors.LabelControl lb = new DevExpress.XtraEditors.LabelControl();
                gcDateLimits.Controls.Add(lb);
                lb.Left = 75 * (i+1);
                lb.Top = 20;
                lb.Text = AttTypes[i];
                periods[i] = new DevExpress.XtraEditors.TextEdit[4];
            }
            // Level i sits at top 25 * (i + 1), so level 1 is at 50 and level 4 at 125. Cell j
            // lines up under heading j, and GetPeriod gets the type index and the 1-based level.
            for (int i = 1; i <= 4; i++)
            {
                DevExpress.XtraEditors.LabelControl lb = new DevExpress.XtraEditors.LabelControl();
                gcDateLimits.Controls.Add(lb);
                lb.Left = 10;
                lb.Top = 25 * (i+1);
                lb.Text = i.ToString() + " уровень";
                for (int j = 0; j < AttTypes.Length; j++)
                {
                    DevExpress.XtraEditors.TextEdit te = new DevExpress.XtraEditors.TextEdit();
                    gcDateLimits.Controls.Add(te);
                    te.Left = 75 * (j + 1);
                    te.Top = 25 * (i + 1);
                    te.Width = 60;
                    te.Text = ReestrKey.keySettings.Instance.GetPeriod(j, i).ToString();
                    periods[j][i - 1] = te;
                }

            }
            // Level i is placed at left 70 * (i - 1) + 5, giving 5, 75, 145 and 215. StartNumbers
            // is 0-based and is padded to five digits, so 42 shows as 00042.
            for (int i = 1; i <= 4; i++)
            {
                DevExpress.XtraEditors.LabelControl lb = new DevExpress.XtraEditors.LabelControl();
                gcMinNumber.Controls.Add(lb);
                lb.Left = 70 * (i - 1) + 5;
                lb.Top = 20;
                lb.Text = i.ToString() + " уровень";
                DevExpress.XtraEditors.TextEdit te = new DevExpress.XtraEditors.TextEdit();
                gcMinNumber.Controls.Add(te);
                te.Left = 70 * (i - 1) + 5;
                te.Top = 35;
                te.Width = 50;
                te.Text = ReestrKey.keySettings.Instance.StartNumbers[i - 1].ToString().PadLeft(5, '0');
                minnumbers[i - 1] = te;
            }

            // Depends on clsActivity and clsArea being filled above.
            GetAskSet();

            seMaxAreas.Value = ReestrKey.keySettings.Instance.MaxAreasForSpecialist;       
        }

        /// <summary>
        /// Builds tblAskSet with id, area, then one int column per clsActivity row whose id is in
        /// the key's Activities. Each of these columns is named by dskActivity and keeps the
        /// activity id in ExtendedProperties["actid"]. The table gets one row per clsArea row in
        /// the key's Areas, and each cell holds GetAskSet(areaId, actid).
        /// </summary>
        private void GetAskSet()
        {
            tblAskSet = new System.Data.DataTable();
            tblAskSet.Columns.Add("id", typeof(int));
            tblAskSet.Columns.Add("area");
            for (int i = 0; i < dataSet1.clsActivity.Rows.Count; i++)
            {
                if (ReestrKey.keySettings.Instance.Activities.Contains((int)dataSet1.clsActivity.Rows[i][0]))
                {
                    System.Data.DataColumn tc = tblAskSet.Columns.Add(((DataSet1.clsActivityRow)dataSet1.clsActivity.Rows[i]).dskActivity);
                    tc.ExtendedProperties.Add("actid", (int)dataSet1.clsActivity.Rows[i][0]);
                    tc.DataType = typeof(int);
                }
            }
            // Sized as the table's columns (id, area and the key activities that have a row in
            // clsActivity), so the row-filling loops run over the table's column count.
            object[] vls = new object[tblAskSet.Columns.Count];
            // Activity cells start at 0 so Rows.Add receives an int for every activity column
            // before the values are set from the key.
            for (int i = 2; i < tblAskSet.Columns.Count; i++)
                vls[i] = 0;
            for (int i = 0; i < dataSet1.clsArea.Rows.Count; i++)
            {
                if (ReestrKey.keySettings.Instance.Areas.Contains((int)dataSet1.clsArea.Rows[i][0]))
                {
                    vls[0] = (int)dataSet1.clsArea.Rows[i][0];
                    vls[1] = dataSet1.clsArea.Rows[i][1].ToString();
                    System.Data.DataRow dbr = tblAskSet.Rows.Add(vls);
                    // AcceptChanges is called after adding and after filling, so each row ends in
                    // the Unchanged state.
                    dbr.AcceptChanges();
                    dbr.BeginEdit();
                    for (int j = 2; j < tblAskSet.Columns.Count; j++)
                        dbr[tblAskSet.Columns[j].ColumnName] = ReestrKey.keySettings.Instance.GetAskSet((int)dataSet1.clsArea.Rows[i][0], (int)tblAskSet.Columns[j].ExtendedProperties["actid"]);
                    dbr.AcceptChanges();
                }
            }
            ((DevExpress.XtraGrid.Views.Grid.GridView)this.gcAskSet.MainView).Columns.Clear();
            // The view's columns were cleared just above, so the grid builds its columns from
            // tblAskSet. Columns 0 and 1 are then hidden, because the area name is drawn in the
            // row indicator instead.
            this.gcAskSet.DataSource = tblAskSet;
            ((DevExpress.XtraGrid.Views.Grid.GridView)this.gcAskSet.MainView).Columns[0].Visible = false;
            ((DevExpress.XtraGrid.Views.Grid.GridView)this.gcAskSet.MainView).Columns[1].Visible = false;
            for (int i = 2; i < ((DevExpress.XtraGrid.Views.Grid.GridView)this.gcAskSet.MainView).Columns.Count; i++)
            {
                // Each activity column gets a three-state check box, with 0 as unchecked, 1 as
                // checked and 2 as grayed. The view is not editable, so these only display the
                // values.
                DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riff = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                riff.AllowGrayed = true;
                riff.ValueChecked = 1;
                riff.ValueGrayed = 2;
                riff.ValueUnchecked = 0;
                ((DevExpress.XtraGrid.Views.Grid.GridView)this.gcAskSet.MainView).Columns[i].ColumnEdit = riff;
            }

        }

        /// <summary>
        /// Unchecking clears the text, so btnCancel_Click saves an empty password, which
        /// fmSettings_Load reads back as "no password".
        /// </summary>
        private void cbPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPassword.Checked)
            {
                tbPassword.Enabled = true;
            }
            else
            {
                tbPassword.Enabled = false;
                tbPassword.Text = "";
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows (handle of 0 or more) get the area name from column 1. Other handles
            // keep default drawing, and an ImageIndex of -1 removes the indicator image.
            if (e.RowHandle >= 0 && gridView1.GetDataRow(e.RowHandle) != null)
            {
                e.Info.DisplayText = gridView1.GetDataRow(e.RowHandle).ItemArray[1].ToString();
                e.Info.ImageIndex = -1;
            }
        }

        /// <summary>
        /// Runs when the button is clicked, which also happens on Esc because the button is the
        /// form's CancelButton. It saves the settings and then writes or removes the Run value to
        /// match cbRunWithSystem.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Reestr.Properties.Settings.Default.BackupPath = beBackupPath.Text;
            Reestr.Properties.Settings.Default.AutoBackup = cbAutoBackup.Checked;
            // The designer limits the spin editor to 1..100, so the cast stays in range.
            Reestr.Properties.Settings.Default.BackupDays = (int)seBackupDays.Value;
            Reestr.Properties.Settings.Default.UserPassword = tbPassword.Text;
            Reestr.Properties.Settings.Default.Save();
            if (cbRunWithSystem.Checked)
            {
                Microsoft.Win32.RegistryKey rkRW = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                rkRW.SetValue("NAKSPERSONREESTR", System.Windows.Forms.Application.StartupPath + "\\reestr.exe");
                rkRW.Close();
            }
            else
            {
                Microsoft.Win32.RegistryKey rkRW = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                // Passing false means no exception is raised when the value is absent.
                rkRW.DeleteValue("NAKSPERSONREESTR", false);
                rkRW.Close();
            }
        }

        private string GetBackupDate()
        {
            // The "{Program}" token in BackupPath becomes the startup folder. The file is the
            // database name without its extension plus ".bak", so a DBFileName of
            // "|DataDirectory|\base.mdf" gives "base.bak" in the backup folder.
            string filename = Reestr.Properties.Settings.Default.BackupPath.Replace("{Program}",System.Windows.Forms.Application.StartupPath) + "\\" + System.IO.Path.GetFileNameWithoutExtension(Reestr.Properties.Settings.Default.DBFileName.Replace("|DataDirectory|", System.Windows.Forms.Application.StartupPath)) + ".bak";
            if (System.IO.File.Exists(filename))
                return string.Format("Последняя копия от {0}", System.IO.File.GetLastWriteTime(filename).ToString());
            else
                return "Не найдена резервная копия";
        }

        /// <summary>
        /// Uses the saved BackupPath setting, not the text in beBackupPath, so a path changed in
        /// the editor applies only after the settings are saved on close.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            string dir = Reestr.Properties.Settings.Default.BackupPath.Replace("{Program}", Application.StartupPath);
            if (!System.IO.Directory.Exists(dir))
                System.IO.Directory.CreateDirectory(dir);
            string dest = dir + "\\" + System.IO.Path.GetFileNameWithoutExtension(Reestr.Properties.Settings.Default.DBFileName.Replace("|DataDirectory|", System.Windows.Forms.Application.StartupPath)) + ".bak";
            // File.Copy without the overwrite flag throws if the destination exists, so the old
            // copy is deleted first.
            if (System.IO.File.Exists(dest))
                System.IO.File.Delete(dest);
            System.IO.File.Copy(Reestr.Properties.Settings.Default.DBFileName.Replace("|DataDirectory|", System.Windows.Forms.Application.StartupPath), dest);
            // A copied file keeps the source's write time, and GetBackupDate reports the write
            // time, so it is set to now.
            System.IO.File.SetLastWriteTime(dest, System.DateTime.Now);
            System.Windows.Forms.MessageBox.Show("Резервное копирование успешно выполнено", "Резервное копирование", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            lblBackup.Text = GetBackupDate();
        }

        private void beBackupPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog opens at the current text, and the text is replaced only when the user
            // confirms.
            folderDialog.SelectedPath = beBackupPath.Text;
            if (folderDialog.ShowDialog() == DialogResult.OK)
                beBackupPath.Text = folderDialog.SelectedPath;
        }

        private void cbAutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            // The interval can be edited only while automatic backup is on. Load's assignment to
            // cbAutoBackup.Checked triggers this handler when the value changes.
            seBackupDays.Properties.ReadOnly = !cbAutoBackup.Checked;
        }
    }
}

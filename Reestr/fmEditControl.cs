/*
 * Shows one record of the main table with its activity/area pairs and checked comments, and writes
 * them back to the database. LoadDictionaries fills the lookup tables and narrows them to the
 * key's lists; setting PersonId runs LoadRecord, which refills dataSet1 for that id and copies the
 * values into the editors. Save first checks ValidateRecord, then inserts or updates the single
 * main row and rebuilds the child rows under the saved id. Save treats row 0 of dataSet1.main as
 * the record to update, so it works on whatever the last load left there. The loading flag keeps
 * the change handlers quiet while editors are filled by code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ReestrKey;

namespace Reestr
{
    /// <summary>
    /// Editors of one record of main with its activity/area pairs and comments. Read-only by
    /// default (the details panel of Form1); fmEditPerson turns ReadOnly off and saves through
    /// Save().
    /// </summary>
    public partial class fmEditControl : XtraUserControl
    {
        /// <summary>
        /// One line of the pair list or of the comment list: Id is the activity or the comment,
        /// Id2 the area.
        /// </summary>
        private class ListItem
        {
            /// <summary>
            /// For comment items only Id and Text are set, so Id2 stays 0.
            /// </summary>
            public int Id;
            public int Id2;
            public string Text;
            public override string ToString() { return Text; }
        }

        /// <summary>
        /// May be null; every use checks for it. It supplies CurrentReport for new rows, takes the
        /// refreshed MainView row after an update, and mirrors MRU entries.
        /// </summary>
        public Form1 MainForm;
        /// <summary>
        /// Stays -1 until a record is loaded; after Save it holds the id of the saved row,
        /// including one just inserted.
        /// </summary>
        private int personId = -1;
        private bool readOnly = true;
        // true while a record is put into the editors, so PeriodDate is not recomputed
        private bool loading = false;
        /// <summary>
        /// Lets LoadRecord fill the dictionaries once before the first record when no caller has
        /// done so.
        /// </summary>
        private bool dictsLoaded = false;

        public fmEditControl()
        {
            InitializeComponent();
            // Locks the editors at once, since readOnly starts true.
            ApplyReadOnly();
        }

        /// <summary>
        /// Setting it loads that record of main with its ActList and CommentList rows; -1 or 0
        /// clears the editors.
        /// </summary>
        public int PersonId
        {
            get { return personId; }
            // The id is not compared with the current one, so setting the same id reloads the
            // record and overwrites any unsaved edits.
            set { LoadRecord(value); }
        }

        internal bool ReadOnly
        {
            get { return readOnly; }
            // Only locks or unlocks the editors; the level filter depends on readOnly at load
            // time, so it changes only with the next LoadRecord.
            set { readOnly = value; ApplyReadOnly(); }
        }

        /// <summary>
        /// Fills the dictionaries; fmEditPerson calls it each time it opens, the details panel
        /// once on first use.
        /// </summary>
        internal void LoadDictionaries()
        {
            // clsActivity and clsArea must be filled before AddPair builds pair texts, and
            // clsComment before the comment list below is rebuilt.
            clsCodeACTableAdapter.Fill(dataSet1.clsCodeAC);
            clsLevelTableAdapter.Fill(dataSet1.clsLevel);
            clsNumInclTableAdapter.Fill(dataSet1.clsNumIncl);
            clsCodeAPTableAdapter.Fill(dataSet1.clsCodeAP);
            clsAttTypeTableAdapter.Fill(dataSet1.clsAttType);
            clsReadyForEditTableAdapter.Fill(dataSet1.clsReadyForEdit);
            clsActivityTableAdapter.Fill(dataSet1.clsActivity);
            clsAreaTableAdapter.Fill(dataSet1.clsArea);
            clsCommentTableAdapter.Fill(dataSet1.clsComment);
            // only the key's activities and areas are offered
            clsActivityBindingSource.Filter = KeyFilter(keySettings.Instance.Activities, null);
            clsAreaBindingSource.Filter = KeyFilter(keySettings.Instance.Areas, null);
            // Cleared so repeated calls don't duplicate items; this also drops all check marks,
            // which only a later LoadRecord sets again.
            clbComments.Items.Clear();
            foreach (DataSet1.clsCommentRow c in dataSet1.clsComment.Rows)
                clbComments.Items.Add(new ListItem { Id = c.id, Text = c.IsdskCommentNull() ? "" : c.dskComment });
            dictsLoaded = true;
        }

        private void LoadRecord(int id)
        {
            // Set before any EditValue is assigned so UpdatePeriodDate and the MRU handler ignore
            // the changes made here.
            loading = true;
            if (!dictsLoaded)
                LoadDictionaries();
            personId = id;
            dataSet1.ActList.Clear();
            dataSet1.CommentList.Clear();
            dataSet1.main.Clear();
            // For an id of 0 or less the tables stay empty, r is null, all editors are blanked and
            // all comments unchecked, and a later Save inserts a new row.
            if (id > 0)
            {
                mainTableAdapter.FillById(dataSet1.main, id);
                actListTableAdapter.FillByPerson(dataSet1.ActList, id);
                commentListTableAdapter.FillByPerson(dataSet1.CommentList, id);
            }
            // Only the first row is used; a fill by id is expected to return at most one.
            DataSet1.mainRow r = dataSet1.main.Count > 0 ? dataSet1.main[0] : null;
            // the record's own level stays visible even when the key lacks it (ValidateRecord refuses it)
            clsLevelBindingSource.Filter = readOnly ? "" : KeyFilter(keySettings.Instance.Levels, Value(r, "Level"));
            teLastName.Text = (string)(Value(r, "LastName") ?? "");
            teFirstName.Text = (string)(Value(r, "FirstName") ?? "");
            teParentName.Text = (string)(Value(r, "ParentName") ?? "");
            mruWork.Text = (string)(Value(r, "Work") ?? "");
            mruJob.Text = (string)(Value(r, "Job") ?? "");
            luCodeAC1.EditValue = Value(r, "CodeAC1");
            luCodeAC2.EditValue = Value(r, "CodeAC2");
            luLevel.EditValue = Value(r, "Level");
            teNumber.Text = (string)(Value(r, "Number") ?? "");
            luNumIncl.EditValue = Value(r, "NumIncl");
            // Read through the typed property and cast to int before boxing, rather than through
            // Value, so the editor receives an int.
            luCodeAP.EditValue = r == null || r.IsCodeAPNull() ? null : (object)(int)r.CodeAP;
            luAttType.EditValue = Value(r, "AttType");
            deAttDate.EditValue = Value(r, "AttDate");
            dePeriodDate.EditValue = Value(r, "PeriodDate");
            deExtendDate.EditValue = Value(r, "ExtendDate");
            teAttPeriod.Text = (string)(Value(r, "AttPeriod") ?? "");
            luAttReady.EditValue = Value(r, "AttReady");
            teTrainNumber.Text = (string)(Value(r, "TrainNumber") ?? "");
            meComment.Text = (string)(Value(r, "Comment") ?? "");
            // Pairs are rebuilt through AddPair so their texts come from the dictionaries.
            lbActList.Items.Clear();
            foreach (DataSet1.ActListRow a in dataSet1.ActList.Rows)
                AddPair(a.Activity, a.Area);
            List<int> cmnts = new List<int>();
            foreach (DataSet1.CommentListRow c in dataSet1.CommentList.Rows)
                cmnts.Add(c.Cmnt);
            // Each dictionary comment is checked exactly when its id is in CommentList; ids
            // missing from the dictionary are not shown and are lost on the next Save, which
            // writes only checked items.
            for (int i = 0; i < clbComments.Items.Count; i++)
                clbComments.SetItemChecked(i, cmnts.Contains(((ListItem)clbComments.Items[i]).Id));
            loading = false;
        }

        /// <summary>
        /// Fills the editors of a new record: the codes of the key's AC and AttReady 0.
        /// </summary>
        internal void NewRecord(int ac)
        {
            // Only these three editors are set; the others keep what they show. Save inserts only
            // when dataSet1.main is empty, which a load with id 0 or less ensures and this method
            // does not.
            loading = true;
            luCodeAC1.EditValue = ac;
            luCodeAC2.EditValue = ac;
            luAttReady.EditValue = 0;
            loading = false;
        }

        /// <summary>
        /// Returns the message that refuses the record, or null when it may be saved.
        /// </summary>
        internal string ValidateRecord()
        {
            keySettings key = keySettings.Instance;
            // Checks run in this order and the first failure is returned, so only one message is
            // shown at a time.
            if (teLastName.Text.Trim() == "") return Required("Фамилия");
            if (teFirstName.Text.Trim() == "") return Required("Имя");
            if (teNumber.Text.Trim() == "") return Required("Номер удостоверения");
            if (luLevel.EditValue == null) return Required("Уровень");
            if (luAttType.EditValue == null) return Required("Вид аттестации");
            if (deAttDate.EditValue == null) return Required("Дата аттестации");
            int level = Convert.ToInt32(luLevel.EditValue);
            if (!key.Levels.Contains(level))
                return string.Format("Уровень {0} не входит в ключ", level);
            int number;
            // Applied only when the number parses as an integer and the level lies within
            // StartNumbers; a non-numeric number passes. Example: StartNumbers {100,500}, level 2,
            // number 450 is refused because 450 < 500.
            if (int.TryParse(teNumber.Text.Trim(), out number) && level >= 1 && level <= key.StartNumbers.Length
                && number < key.StartNumbers[level - 1])
                return string.Format("Номер удостоверения {0} меньше начального номера {1} для уровня {2}",
                    number, key.StartNumbers[level - 1], level);
            List<int> areas = new List<int>();
            // Both ids of each pair must be in the key; the message shows the whole "activity /
            // area" text.
            foreach (ListItem p in lbActList.Items)
            {
                if (!key.Activities.Contains(p.Id))
                    return string.Format("Вид деятельности \"{0}\" не входит в ключ", p.Text);
                if (!key.Areas.Contains(p.Id2))
                    return string.Format("Область \"{0}\" не входит в ключ", p.Text);
                if (!areas.Contains(p.Id2))
                    areas.Add(p.Id2);
            }
            // A limit of 0 or less means no limit. Areas count once however many activities use
            // them: pairs (1,7),(2,7),(3,9) give 2 areas, refused when the limit is 1.
            if (key.MaxAreasForSpecialist > 0 && areas.Count > key.MaxAreasForSpecialist)
                return string.Format("Областей у записи {0}, ключ допускает не более {1}",
                    areas.Count, key.MaxAreasForSpecialist);
            return null;
        }

        /// <summary>
        /// Saves main (insert or update), replaces the record's ActList and CommentList rows, sets
        /// reserve2 to the certificate key and hands an updated record's MainView row on to
        /// MainForm. Returns false, saving nothing, when ValidateRecord
        /// refuses the record.
        /// </summary>
        internal bool Save()
        {
            // The message is discarded here; callers get it from ValidateRecord themselves.
            if (ValidateRecord() != null)
                return false;
            // Insert or update is decided solely by whether the last load left a main row.
            DataSet1.mainRow r = dataSet1.main.Count > 0 ? dataSet1.main[0] : null;
            bool isNew = r == null;
            if (isNew)
            {
                r = dataSet1.main.NewmainRow();
                // ReportId is set only when MainForm exists and has a current report.
                Guid? report = MainForm != null ? MainForm.CurrentReport : null;
                if (report.HasValue)
                    r.ReportId = report.Value;
                r.IsDeleted = 0;
            }
            r.LastName = teLastName.Text.Trim();
            r.FirstName = teFirstName.Text.Trim();
            // DbValue turns null or empty text into DBNull, so optional columns get NULL rather
            // than "".
            r["ParentName"] = DbValue(teParentName.Text.Trim());
            r["Work"] = DbValue(mruWork.Text.Trim());
            r["Job"] = DbValue(mruJob.Text.Trim());
            r["CodeAC1"] = DbValue(luCodeAC1.EditValue);
            r["CodeAC2"] = DbValue(luCodeAC2.EditValue);
            // Level, AttType and AttDate are converted without null checks because ValidateRecord
            // has required them.
            r.Level = Convert.ToInt32(luLevel.EditValue);
            r.Number = teNumber.Text.Trim();
            r["NumIncl"] = DbValue(luNumIncl.EditValue);
            if (luCodeAP.EditValue == null) r.SetCodeAPNull();
            else r.CodeAP = Convert.ToByte(luCodeAP.EditValue);
            r.AttType = Convert.ToInt32(luAttType.EditValue);
            r.AttDate = Convert.ToDateTime(deAttDate.EditValue);
            r["PeriodDate"] = DbValue(dePeriodDate.EditValue);
            r["ExtendDate"] = DbValue(deExtendDate.EditValue);
            r["AttPeriod"] = DbValue(teAttPeriod.Text.Trim());
            // An empty readiness editor is stored as 0.
            r.AttReady = luAttReady.EditValue == null ? 0 : Convert.ToInt32(luAttReady.EditValue);
            r["TrainNumber"] = DbValue(teTrainNumber.Text.Trim());
            r["Comment"] = DbValue(meComment.Text.Trim());
            // the certificate key as ImportData builds it
            string AR = "";
            // Level, Number and AttType were just assigned, so in practice only a null CodeAC1
            // leaves the key empty. Example: CodeAC1 5, Level 2, Number "1234", AttType 1, NumIncl
            // null gives "05"+"2"+"1234"+"01"+"00" = "05212340100".
            if (!r.IsCodeAC1Null() && !r.IsLevelNull() && !r.IsNumberNull() && !r.IsAttTypeNull())
                AR = (r.CodeAC1.ToString("00") + r.Level.ToString("0") + r.Number + r.AttType.ToString("00") + (r.IsNumInclNull() ? "00" : r.NumIncl.ToString("00")));
            r.reserve2 = AR;
            if (isNew)
                dataSet1.main.AddmainRow(r);
            mainTableAdapter.Update(dataSet1.main);
            // The child rows below are written under the id read back from the row after Update.
            personId = r.id;

            // Child rows are replaced wholesale: all stored rows of the record are deleted, then
            // the current list is inserted.
            actListTableAdapter.DeleteByPerson(personId);
            dataSet1.ActList.Clear();
            foreach (ListItem p in lbActList.Items)
            {
                DataSet1.ActListRow a = dataSet1.ActList.NewActListRow();
                a.person_id = personId;
                a.Activity = p.Id;
                a.Area = p.Id2;
                dataSet1.ActList.Rows.Add(a);
            }
            actListTableAdapter.Update(dataSet1.ActList);

            commentListTableAdapter.DeleteByPerson(personId);
            dataSet1.CommentList.Clear();
            // Only checked comments become CommentList rows.
            for (int i = 0; i < clbComments.Items.Count; i++)
            {
                if (!clbComments.GetItemChecked(i))
                    continue;
                DataSet1.CommentListRow c = dataSet1.CommentList.NewCommentListRow();
                c.person_id = personId;
                c.Cmnt = ((ListItem)clbComments.Items[i]).Id;
                dataSet1.CommentList.Rows.Add(c);
            }
            commentListTableAdapter.Update(dataSet1.CommentList);
            // the main window's grid shows the saved record at once
            if (!isNew && MainForm != null)
                MainForm.dlgtMergeMainView(new DataSet1TableAdapters.MainViewTableAdapter().GetDataById(personId));
            return true;
        }

        /// <summary>
        /// Adds the text to the list of this editor's MRUEdit of the same field as sender.
        /// </summary>
        public void AddMRU(MRUEdit sender, object text)
        {
            // Matched by Name, so an editor from another instance maps to this control's editor of
            // the same field; any other sender is ignored. A new entry goes to the top and an
            // existing one is not repeated.
            MRUEdit mru = sender.Name == mruWork.Name ? mruWork : (sender.Name == mruJob.Name ? mruJob : null);
            if (mru != null && text != null && !mru.Properties.Items.Contains(text))
                mru.Properties.Items.Insert(0, text);
        }

        /// <summary>
        /// Skipped while loading, so filling the editors by code sends no entries to the other
        /// editor.
        /// </summary>
        private void mru_AddingMRUItem(object sender, DevExpress.XtraEditors.Controls.AddingMRUItemEventArgs e)
        {
            // the other editor (details panel or dialog) gets the same entry
            if (MainForm != null && !loading)
                MainForm.AddMRU((MRUEdit)sender, e.Item);
        }

        /// <summary>
        /// PeriodDate = AttDate + the key's period in months for AttType 1..3 and Level.
        /// </summary>
        private void UpdatePeriodDate(object sender, EventArgs e)
        {
            // Recomputes only on user edits in editing mode and only when all three inputs are
            // present.
            if (loading || readOnly || deAttDate.EditValue == null || luAttType.EditValue == null || luLevel.EditValue == null)
                return;
            int[][] periods = keySettings.Instance.AttPeriods;
            int t = Convert.ToInt32(luAttType.EditValue);
            int level = Convert.ToInt32(luLevel.EditValue);
            // AttType picks a row of AttPeriods and Level a position in it, both counted from 1;
            // values outside these bounds leave PeriodDate unchanged.
            if (t < 1 || t > periods.Length || level < 1 || level > periods[t - 1].Length)
                return;
            int months = keySettings.Instance.GetPeriod(t - 1, level);
            // A period of 0 or less leaves PeriodDate as it was; 36 months, for instance, sets it
            // three years after AttDate.
            if (months > 0)
                dePeriodDate.EditValue = Convert.ToDateTime(deAttDate.EditValue).AddMonths(months);
        }

        private void btnAddAct_Click(object sender, EventArgs e)
        {
            // Both an activity and an area must be picked; an exact duplicate pair is ignored,
            // while the same activity with another area is allowed.
            if (luActivity.EditValue == null || luArea.EditValue == null)
                return;
            int act = Convert.ToInt32(luActivity.EditValue);
            int area = Convert.ToInt32(luArea.EditValue);
            foreach (ListItem p in lbActList.Items)
                if (p.Id == act && p.Id2 == area)
                    return;
            AddPair(act, area);
        }

        private void btnDelAct_Click(object sender, EventArgs e)
        {
            // Does nothing when no pair is selected.
            if (lbActList.SelectedIndex >= 0)
                lbActList.Items.RemoveAt(lbActList.SelectedIndex);
        }

        private void AddPair(int act, int area)
        {
            // When the dictionary lacks the row or its description is null the numeric id is shown
            // instead, e.g. "12 / 7".
            DataSet1.clsActivityRow ar = dataSet1.clsActivity.FindByid(act);
            DataSet1.clsAreaRow rr = dataSet1.clsArea.FindByid(area);
            lbActList.Items.Add(new ListItem
            {
                Id = act,
                Id2 = area,
                Text = (ar != null && !ar.IsdskActivityNull() ? ar.dskActivity : act.ToString()) + " / "
                    + (rr != null && !rr.IsdskAreaNull() ? rr.dskArea : area.ToString())
            });
        }

        private void ApplyReadOnly()
        {
            // Text-based editors, lookups included, become read-only, while the date editors, the
            // comment list, the pair pickers and their buttons are disabled entirely; lbActList
            // itself is left as it is.
            foreach (TextEdit te in new TextEdit[] { teLastName, teFirstName, teParentName, mruWork, mruJob, teNumber,
                teAttPeriod, teTrainNumber, meComment, luCodeAC1, luCodeAC2, luLevel, luNumIncl, luCodeAP, luAttType, luAttReady })
                te.Properties.ReadOnly = readOnly;
            foreach (Control c in new Control[] { deAttDate, dePeriodDate, deExtendDate, clbComments, luActivity, luArea,
                btnAddAct, btnDelAct })
                c.Enabled = !readOnly;
        }

        private static string Required(string field)
        {
            return string.Format("Не заполнено поле \"{0}\"", field);
        }

        /// <summary>
        /// id IN (the key's list, plus the record's own value when given).
        /// </summary>
        private static string KeyFilter(List<int> ids, object current)
        {
            // The record's value is appended even if already in the list; an empty result yields
            // "id IS NULL", which no row with an id satisfies.
            List<string> l = ids.ConvertAll(i => i.ToString());
            if (current != null)
                l.Add(current.ToString());
            return l.Count == 0 ? "id IS NULL" : "id IN (" + string.Join(",", l.ToArray()) + ")";
        }

        private static object Value(DataRow r, string column)
        {
            // A missing row or a DBNull column both give null; otherwise the raw column value is
            // returned.
            return r == null || r.IsNull(column) ? null : r[column];
        }

        private static object DbValue(object v)
        {
            // Null and any value whose text is empty map to DBNull; all other values pass through
            // unchanged.
            return v == null || v.ToString() == "" ? DBNull.Value : v;
        }
    }
}

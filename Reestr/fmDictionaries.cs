/*
 * Lets the user pick an .mdb file and copies its dictionary tables into the open database. The
 * click handler passes the chosen path to ImportFrom. ImportFrom fills one DataSet1 from that file
 * over its own OleDb connection, then hands each filled table to Write together with a fresh
 * adapter that is not pointed at the file, and finally builds a per-table row report. Any
 * exception from reading or writing reaches the handler, which shows it in a message box instead
 * of a report.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Reestr.DataSet1TableAdapters;

namespace Reestr
{
    /// <summary>
    /// Replaces the dictionaries (cls* tables, except clsReady and clsReadyForEdit) of the open
    /// database by those of another database file.
    /// </summary>
    public partial class fmDictionaries : XtraForm
    {
        public fmDictionaries()
        {
            InitializeComponent();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the label and the previous report as they were.
            if (ofdDB.ShowDialog() != DialogResult.OK)
                return;
            lblFile.Text = ofdDB.FileName;
            try
            {
                meResult.Text = ImportFrom(ofdDB.FileName);
            }
            catch (Exception ex)
            {
                // A failed import clears the old report so it cannot be mistaken for the result of
                // this file.
                meResult.Text = "";
                XtraMessageBox.Show("Справочники не загружены\n" + ex.Message, "Импорт справочников", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads every dictionary of the file first, so that a file without them changes nothing,
        /// then replaces the open database's ones. Returns how many rows each dictionary received.
        /// </summary>
        internal string ImportFrom(string fileName)
        {
            // Checked before any connection is built, so a missing path fails with a message that
            // names the file.
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Не найден файл БД " + fileName);
            DataSet1 ds = new DataSet1();
            // Only this connection points at the chosen file; the adapters used for writing below
            // are created without setting Connection.
            OleDbConnection src = new OleDbConnection(string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Persist Security Info=True", fileName));
            try
            {
                new clsActivityTableAdapter { Connection = src }.Fill(ds.clsActivity);
                new clsActivityITableAdapter { Connection = src }.Fill(ds.clsActivityI);
                new clsActivityIITableAdapter { Connection = src }.Fill(ds.clsActivityII);
                new clsAreaTableAdapter { Connection = src }.Fill(ds.clsArea);
                new clsAttTypeTableAdapter { Connection = src }.Fill(ds.clsAttType);
                new clsCodeACTableAdapter { Connection = src }.Fill(ds.clsCodeAC);
                new clsCodeAPTableAdapter { Connection = src }.Fill(ds.clsCodeAP);
                new clsCodeTCTableAdapter { Connection = src }.Fill(ds.clsCodeTC);
                new clsCommentTableAdapter { Connection = src }.Fill(ds.clsComment);
                new clsJobTableAdapter { Connection = src }.Fill(ds.clsJob);
                new clsLevelTableAdapter { Connection = src }.Fill(ds.clsLevel);
                new clsNumInclTableAdapter { Connection = src }.Fill(ds.clsNumIncl);
                new clsRes1TableAdapter { Connection = src }.Fill(ds.clsRes1);
                new clsRes2TableAdapter { Connection = src }.Fill(ds.clsRes2);
                new clsRes3TableAdapter { Connection = src }.Fill(ds.clsRes3);
            }
            finally
            {
                // Closed in finally so the file's connection is released even when a Fill throws,
                // and always before anything is written.
                src.Close();
            }

            // The rows read are inserted as new rows into the open database.
            Write(new clsActivityTableAdapter(), ds.clsActivity);
            Write(new clsActivityITableAdapter(), ds.clsActivityI);
            Write(new clsActivityIITableAdapter(), ds.clsActivityII);
            Write(new clsAreaTableAdapter(), ds.clsArea);
            Write(new clsAttTypeTableAdapter(), ds.clsAttType);
            Write(new clsCodeACTableAdapter(), ds.clsCodeAC);
            Write(new clsCodeAPTableAdapter(), ds.clsCodeAP);
            Write(new clsCodeTCTableAdapter(), ds.clsCodeTC);
            Write(new clsCommentTableAdapter(), ds.clsComment);
            Write(new clsJobTableAdapter(), ds.clsJob);
            Write(new clsLevelTableAdapter(), ds.clsLevel);
            Write(new clsNumInclTableAdapter(), ds.clsNumIncl);
            Write(new clsRes1TableAdapter(), ds.clsRes1);
            Write(new clsRes2TableAdapter(), ds.clsRes2);
            Write(new clsRes3TableAdapter(), ds.clsRes3);

            // Lists the same tables in the same order as the writes above. Each report line looks
            // like "clsArea: записей 12", where the count is the number of rows read from the file
            // and written.
            DataTable[] tables = { ds.clsActivity, ds.clsActivityI, ds.clsActivityII, ds.clsArea, ds.clsAttType,
                ds.clsCodeAC, ds.clsCodeAP, ds.clsCodeTC, ds.clsComment, ds.clsJob, ds.clsLevel, ds.clsNumIncl,
                ds.clsRes1, ds.clsRes2, ds.clsRes3 };
            string s = "";
            foreach (DataTable t in tables)
                s += string.Format("{0}: записей {1}\r\n", t.TableName, t.Rows.Count);
            return s;
        }

        /// <summary>
        /// The order of steps matters. Rows filled from the source come back unchanged, so without
        /// SetAdded the Update call would find nothing to insert. DeleteAll is called before
        /// Update, so the dictionary is replaced rather than appended to. An empty source table
        /// still triggers DeleteAll, and Update then inserts nothing.
        /// </summary>
        private static void Write<T>(DictionaryTableAdapter<T> adapter, T table) where T : DataTable, new()
        {
            foreach (DataRow r in table.Rows)
                r.SetAdded();
            adapter.DeleteAll();
            adapter.Update(table);
        }
    }
}

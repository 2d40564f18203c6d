using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ReestrKey;

namespace Reestr
{
    /// <summary>
    /// Dialog around an fmEditControl: a new record (PersonId 0) or the record PersonId; OK saves,
    /// Cancel saves nothing, previous/next walk the rows of MainForm's grid.
    /// </summary>
    public partial class fmEditPerson : XtraForm
    {
        public fmEditPerson()
        {
            InitializeComponent();
        }

        public Form1 MainForm
        {
            get { return ec.MainForm; }
            set { ec.MainForm = value; }
        }

        /// <summary>
        /// 0 makes a new record in MainForm.CurrentReport with the key's AC; above 0 edits that
        /// record.
        /// </summary>
        public int PersonId
        {
            get { return ec.PersonId; }
            set
            {
                ec.LoadDictionaries();
                ec.PersonId = value;
                if (value == 0)
                    ec.NewRecord(keySettings.Instance.AC);
                btnPrev.Enabled = value > 0;
                btnNext.Enabled = value > 0;
                Text = value > 0 ? "Редактирование записи" : "Новая запись";
            }
        }

        public void AddMRU(MRUEdit sender, object text)
        {
            ec.AddMRU(sender, text);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string msg = ec.ValidateRecord();
            if (msg != null)
            {
                XtraMessageBox.Show(msg, "Проверка записи", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ec.Save())
                DialogResult = DialogResult.OK;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            ec.PersonId = MainForm.GetNextId(true);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            ec.PersonId = MainForm.GetNextId(false);
        }
    }
}

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NaksCommon;

namespace Reestr
{
    /// <summary>
    /// Asks for the text to find and the column to look in ("все поля" is id -1).
    /// </summary>
    public partial class fmSearch : XtraForm
    {
        public fmSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the chosen field's id (or -1 for all fields) with the text entered, or null
        /// when the dialog is cancelled.
        /// </summary>
        public static IdValuePair GetSearch(IdValuePair[] fields)
        {
            using (fmSearch f = new fmSearch())
            {
                f.cbField.Properties.Items.Add(new IdValuePair(-1, "все поля"));
                foreach (IdValuePair field in fields)
                    f.cbField.Properties.Items.Add(field);
                f.cbField.SelectedIndex = 0;
                if (f.ShowDialog() != DialogResult.OK)
                    return null;
                return new IdValuePair(((IdValuePair)f.cbField.SelectedItem).id, f.tbText.Text);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (tbText.Text == "")
            {
                XtraMessageBox.Show("Введите текст для поиска", "Поиск", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

// Small replacement for fmGetString of NaksCommon, the maker's shared library that the program names
// (not available anywhere), written from its callers: a modal prompt for one line of text.
using System.Drawing;
using System.Windows.Forms;

namespace NaksCommon.Editors
{
    public class fmGetString : Form
    {
        public static string Result;

        private TextBox tbValue;

        private fmGetString(string prompt, string caption, string defaultValue, bool isPassword)
        {
            Label lblPrompt = new Label();
            Button btnOk = new Button();
            Button btnCancel = new Button();
            tbValue = new TextBox();

            lblPrompt.Location = new Point(12, 12);
            lblPrompt.Size = new Size(296, 16);
            lblPrompt.Text = prompt;
            tbValue.Location = new Point(12, 32);
            tbValue.Size = new Size(296, 20);
            tbValue.Text = defaultValue;
            if (isPassword)
                tbValue.UseSystemPasswordChar = true;
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(152, 64);
            btnOk.Size = new Size(75, 23);
            btnOk.Text = "OK";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(233, 64);
            btnCancel.Size = new Size(75, 23);
            btnCancel.Text = "Отмена";

            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(320, 98);
            Controls.AddRange(new Control[] { lblPrompt, tbValue, btnOk, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = caption;
        }

        public static bool Show(string prompt, string caption, string defaultValue)
        {
            return Show(prompt, caption, defaultValue, false);
        }

        public static bool Show(string prompt, string caption, string defaultValue, bool isPassword)
        {
            using (fmGetString f = new fmGetString(prompt, caption, defaultValue, isPassword))
            {
                if (f.ShowDialog() != DialogResult.OK)
                    return false;
                Result = f.tbValue.Text;
                return true;
            }
        }
    }
}

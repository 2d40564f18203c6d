// Small replacement for ExceptionForm of NaksCommon, the maker's shared library that the program names
// (not available anywhere), written from its callers: a dialog with an exception's message and details.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NaksCommon.Editors
{
    public class ExceptionForm : Form
    {
        public ExceptionForm(Exception exception)
        {
            Label lblMessage = new Label();
            TextBox tbDetails = new TextBox();
            Button btnClose = new Button();

            lblMessage.Location = new Point(12, 12);
            lblMessage.Size = new Size(456, 40);
            lblMessage.Text = exception.Message;
            tbDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tbDetails.Location = new Point(12, 56);
            tbDetails.Multiline = true;
            tbDetails.ReadOnly = true;
            tbDetails.ScrollBars = ScrollBars.Both;
            tbDetails.Size = new Size(456, 200);
            tbDetails.TabIndex = 1;
            tbDetails.Text = exception.ToString();
            tbDetails.WordWrap = false;
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(393, 266);
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 0;
            btnClose.Text = "Закрыть";

            AcceptButton = btnClose;
            CancelButton = btnClose;
            ClientSize = new Size(480, 300);
            Controls.AddRange(new Control[] { lblMessage, tbDetails, btnClose });
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ошибка";
        }
    }
}

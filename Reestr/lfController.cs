using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace Reestr
{
    /// <summary>
    /// Keeps the main form's look-and-feel for the message boxes shown later (XtraMessageBox.Show(lf, ...)).
    /// </summary>
    public static class lfController
    {
        public static UserLookAndFeel lf;

        public static void SetLF(Form form, UserLookAndFeel lookAndFeel)
        {
            lf = lookAndFeel;
        }
    }
}

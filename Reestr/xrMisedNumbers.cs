using DevExpress.XtraReports.UI;

namespace Reestr
{
    /// <summary>
    /// Missed certificate numbers of a report: one line per level and missing number or range,
    /// from DataSet1.MisedNumbersTable (filled by Form1.CheckMissed).
    /// </summary>
    public partial class xrMisedNumbers : XtraReport
    {
        public xrMisedNumbers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the report's caption and the AC's name into the report header.
        /// </summary>
        public void SetMode(string reportCaption, string acName)
        {
            lblCaption.Text = "Пропущенные номера: " + reportCaption;
            lblACName.Text = acName;
        }
    }
}

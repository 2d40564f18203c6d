using System;
using DevExpress.XtraEditors;

namespace Reestr
{
    /// <summary>
    /// Statistics of the open database: records by attestation type and by level, by attestation
    /// type over exported reports, and each exported report's counts per level.
    /// </summary>
    public partial class fmStatistics : XtraForm
    {
        public Form1 MainForm;

        public fmStatistics()
        {
            InitializeComponent();
        }

        private void fmStatistics_Load(object sender, EventArgs e)
        {
            statAttTypeTableAdapter.Fill(dataSet1.statAttType);
            statLevelCntTableAdapter.Fill(dataSet1.statLevelCnt);
            statAttTypeReportedTableAdapter.Fill(dataSet1.statAttTypeReported);
            statLevelCntReportedTableAdapter.Fill(dataSet1.statLevelCntReported);
        }
    }
}

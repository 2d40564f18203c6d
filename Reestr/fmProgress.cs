using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Reestr
{
    /// <summary>
    /// Shows the progress of Form1's background work: the timer reads only Form1's public fields
    /// OperationLabel, OperationCurrent and OperationMax, so the form may run on the worker's thread.
    /// </summary>
    public partial class fmProgress : XtraForm
    {
        public Form1 MainForm;
        public bool SelfClose;

        public fmProgress()
        {
            InitializeComponent();
        }

        public void SetInterval(int ms)
        {
            timer1.Interval = ms;
        }

        private void fmProgress_Load(object sender, EventArgs e)
        {
            timer1_Tick(sender, e);
            timer1.Start();
        }

        private void fmProgress_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            int current = MainForm.OperationCurrent;
            int max = MainForm.OperationMax;
            lblOperation.Text = string.Format(MainForm.OperationLabel ?? "", current, max);
            pbMarquee.Visible = max == 0;
            pbProgress.Visible = max != 0;
            if (max == 0)
                return;
            pbProgress.Properties.Maximum = max;
            pbProgress.Position = Math.Min(current, max);
            if (SelfClose && current >= max)
            {
                timer1.Stop();
                Close();
            }
        }
    }
}

// Stand-in for Infragistics.Win.UltraWinStatusBar.ProgressBarInfo: the progress bar of a status
// panel, kept in the panel's own ToolStripProgressBar.
using System.Windows.Forms;
using ProgressBarStyle = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle;

namespace Infragistics.Win.UltraWinStatusBar
{
    public class ProgressBarInfo
    {
        private readonly ToolStripProgressBar _bar;

        internal ProgressBarInfo(ToolStripProgressBar bar)
        {
            _bar = bar;
        }

        public int Value
        {
            get { return _bar.Value; }
            set { _bar.Value = value; }
        }

        public int Maximum
        {
            get { return _bar.Maximum; }
            set { _bar.Maximum = value; }
        }

        public ProgressBarStyle Style
        {
            get { return _bar.Style == System.Windows.Forms.ProgressBarStyle.Continuous ? ProgressBarStyle.Continuous : ProgressBarStyle.Default; }
            set { _bar.Style = value == ProgressBarStyle.Continuous ? System.Windows.Forms.ProgressBarStyle.Continuous : System.Windows.Forms.ProgressBarStyle.Blocks; }
        }
    }
}

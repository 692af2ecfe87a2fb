// Stand-in for Infragistics.Win.UltraWinStatusBar.UltraStatusPanel: a panel of the status bar that
// shows its text, or a progress bar when Style is ProgressBar.
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusPanel : KeyedSubObjectBase
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();
        internal readonly ToolStripProgressBar Bar = new ToolStripProgressBar();
        private readonly ProgressBarInfo _progressBarInfo;
        private PanelStyle _style;
        private bool _visible = true;

        public UltraStatusPanel()
        {
            Label.AutoSize = false;
            Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Bar.AutoSize = false;
            _progressBarInfo = new ProgressBarInfo(Bar);
            Style = PanelStyle.Text;
        }

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }

        public int Width
        {
            get { return Label.Width; }
            set
            {
                Label.Width = value;
                Bar.Width = value;
            }
        }

        public PanelStyle Style
        {
            get { return _style; }
            set
            {
                _style = value;
                Show();
            }
        }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                _visible = value;
                Show();
            }
        }

        public DefaultableBoolean WrapText { get; set; }

        public ProgressBarInfo ProgressBarInfo
        {
            get { return _progressBarInfo; }
        }

        private void Show()
        {
            Label.Available = _visible && _style == PanelStyle.Text;
            Bar.Available = _visible && _style == PanelStyle.ProgressBar;
        }
            public UIElementBorderStyle BorderStyle { get; set; }

        private Appearance _appearance;

        /// <summary>
        /// The panel's look; its fore colour is the text colour.
        /// </summary>
        public Appearance Appearance
        {
            get { return _appearance; }
            set
            {
                _appearance = value;
                Label.ForeColor = value == null ? System.Drawing.Color.Empty : value.ForeColor;
            }
        }
}
}

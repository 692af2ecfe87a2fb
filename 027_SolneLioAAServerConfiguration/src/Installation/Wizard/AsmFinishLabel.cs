using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.AA.Server.Configuration.Properties;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    /// <summary>
    /// One line of the finish page: an image and the text of the current state.
    /// </summary>
    public class AsmFinishLabel : UserControl
    {
        private PictureBox _PictureBox;
        private Label _Label;
        private AsmFinishLableState _State;

        public AsmFinishLabel()
        {
            InitializeComponent();
            UpdateDisplay();
        }

        [Category("Appearance")]
        public string WaitingText { get; set; }

        [Category("Appearance")]
        public string RunningText { get; set; }

        [Category("Appearance")]
        public string FinishedText { get; set; }

        [Category("Appearance")]
        public string WarningText { get; set; }

        [Category("Appearance")]
        public string ErrorText { get; set; }

        [Category("Appearance")]
        public AsmFinishLableState State
        {
            get { return _State; }
            set
            {
                _State = value;
                UpdateDisplay();
            }
        }

        /// <summary>
        /// Sets the state and repaints at once.
        /// </summary>
        public void SetState(AsmFinishLableState state)
        {
            State = state;
            Refresh();
        }

        private void UpdateDisplay()
        {
            string text;
            Image image;
            switch (_State)
            {
                case AsmFinishLableState.Running:
                    text = RunningText;
                    image = Resources.FinishRunning;
                    break;
                case AsmFinishLableState.Finished:
                    text = FinishedText;
                    image = Resources.FinishFinished;
                    break;
                case AsmFinishLableState.Warning:
                    text = WarningText;
                    image = Resources.FinishWarning;
                    break;
                case AsmFinishLableState.Error:
                    text = ErrorText;
                    image = Resources.FinishError;
                    break;
                default:
                    text = WaitingText;
                    image = null;
                    break;
            }
            _Label.Text = text;
            _PictureBox.Image = image;
        }

        private void InitializeComponent()
        {
            _PictureBox = new PictureBox();
            _Label = new Label();
            ((ISupportInitialize)_PictureBox).BeginInit();
            SuspendLayout();
            // 
            // _PictureBox
            // 
            _PictureBox.Location = new Point(3, 4);
            _PictureBox.Name = "_PictureBox";
            _PictureBox.Size = new Size(16, 16);
            _PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            _PictureBox.TabStop = false;
            // 
            // _Label
            // 
            _Label.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            _Label.Location = new Point(24, 5);
            _Label.Name = "_Label";
            _Label.Size = new Size(390, 15);
            // 
            // AsmFinishLabel
            // 
            Controls.Add(_Label);
            Controls.Add(_PictureBox);
            Name = "AsmFinishLabel";
            Size = new Size(421, 25);
            ((ISupportInitialize)_PictureBox).EndInit();
            ResumeLayout(false);
        }
    }
}

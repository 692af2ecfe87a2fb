// Stand-in for Infragistics.Win.Misc.UltraGroupBox: a group box around other controls.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox, System.ComponentModel.ISupportInitialize
    {
        private Appearance _appearance = new Appearance();

        public Appearance Appearance
        {
            get { return _appearance; }
            set
            {
                _appearance = value;
                if (value.BackColor != Color.Empty)
                {
                    BackColor = value.BackColor;
                }
            }
        }

        public GroupBoxBorderStyle BorderStyle { get; set; }

        public GroupBoxCaptionAlignment CaptionAlignment { get; set; }

        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        private readonly Margins _contentPadding = new Margins();

        /// <summary>
        /// The space kept between the border and the contents; applied at each layout.
        /// </summary>
        public Margins ContentPadding
        {
            get { return _contentPadding; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            Padding = new Padding(_contentPadding.Left, _contentPadding.Top, _contentPadding.Right, _contentPadding.Bottom);
            base.OnLayout(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public Appearance ContentAreaAppearance { get; set; }

        public bool UseAppStyling { get; set; } = true;

        public GroupBoxViewStyle ViewStyle { get; set; }
    }
}

// Stand-in for Infragistics.Win.UltraWinEditors.UltraPictureBox: a box that shows an image.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraPictureBox : PictureBox
    {
        public new object Image
        {
            get { return base.Image; }
            set { base.Image = value as Image; }
        }

        public bool UseAppStyling { get; set; }

        public Color BorderShadowColor { get; set; }

        public new UIElementBorderStyle BorderStyle { get; set; }

        public Appearance Appearance { get; set; }
}
}

// Stand-in for Infragistics.Win.Appearance: the look of a node, item, row or cell. Image holds an
// Image or an index into the owner's image list.
using System.Drawing;

namespace Infragistics.Win
{
    public class Appearance
    {
        public object Image { get; set; }

        public Color ForeColor { get; set; }
    

        public Color BackColor { get; set; }

        public Color BackColor2 { get; set; }

        public Color BackColorDisabled { get; set; }

        public Color BorderColor { get; set; }

        public GradientStyle BackGradientStyle { get; set; }

        public string TextHAlignAsString { get; set; }

        public string TextVAlignAsString { get; set; }

        private FontData _fontData;

        public FontData FontData
        {
            get { return _fontData ?? (_fontData = new FontData()); }
        }
        public TextTrimming TextTrimming { get; set; }

        public GradientAlignment BackGradientAlignment { get; set; }

        public HAlign ImageHAlign { get; set; }

        public void ResetForeColor()
        {
            ForeColor = Color.Empty;
        }

        public void ResetImage()
        {
            Image = null;
        }
}
}

// Stand-in for Infragistics.UltraChart.Resources.Appearance.TitleAppearance: a chart title.
using System.Drawing;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class TitleAppearance
    {
        public string Text { get; set; } = "";
        public StringAlignment HorizontalAlign { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        public bool FontSizeBestFit { get; set; }
        public Font Font { get; set; } = new Font("tahoma", 8f);
    }
}

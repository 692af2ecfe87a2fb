// Stand-in for Infragistics.UltraChart.Resources.Appearance.BorderAppearance: a chart's border.
using System.Drawing;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class BorderAppearance
    {
        public int Thickness { get; set; }
        public Color Color { get; set; } = Color.Black;
        public int CornerRadius { get; set; }
    }
}

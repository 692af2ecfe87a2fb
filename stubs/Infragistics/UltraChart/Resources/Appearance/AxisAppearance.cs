// Stand-in for Infragistics.UltraChart.Resources.Appearance.AxisAppearance: one chart axis.
using System.Drawing;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisAppearance
    {
        public GridlinesAppearance MajorGridLines { get; } = new GridlinesAppearance();
        public GridlinesAppearance MinorGridLines { get; } = new GridlinesAppearance();
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
        /// <summary>Pixels the axis takes beside the plot area.</summary>
        public int Extent { get; set; }
        public bool Visible { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public int LineThickness { get; set; } = 1;
    }
}

// Stand-in for Infragistics.UltraChart.Resources.Appearance.PaintElement: how a primitive is filled.
using System.Drawing;

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public Color Fill { get; set; } = Color.Transparent;
    }
}

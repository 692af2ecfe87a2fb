// Stand-in for Infragistics.UltraChart.Resources.Appearance.AxisLabelAppearance: labels of an axis.
namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisLabelAppearance
    {
        public bool Visible { get; set; } = true;
    }
}

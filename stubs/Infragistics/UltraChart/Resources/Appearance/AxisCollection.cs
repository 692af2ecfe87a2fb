// Stand-in for the Infragistics chart's axes: X and Y, and the secondary X2 and Y2.
namespace Infragistics.UltraChart.Resources.Appearance
{
    public class AxisCollection
    {
        public AxisAppearance X { get; } = new AxisAppearance();
        public AxisAppearance Y { get; } = new AxisAppearance();
        public AxisAppearance X2 { get; } = new AxisAppearance();
        public AxisAppearance Y2 { get; } = new AxisAppearance();
    }
}

// Stand-in for Infragistics.UltraChart.Resources.Appearance.Transform3DAppearance: the view angle of a 3-D chart.
namespace Infragistics.UltraChart.Resources.Appearance
{
    public class Transform3DAppearance
    {
        public float XRotation { get; set; }
        public float YRotation { get; set; }
        public float ZRotation { get; set; }
    }
}

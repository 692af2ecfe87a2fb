// Stand-in for Infragistics.UltraChart.Resources.Appearance.GridlinesAppearance: grid lines of an axis.
namespace Infragistics.UltraChart.Resources.Appearance
{
    public class GridlinesAppearance
    {
        public bool Visible { get; set; }
    }
}

// Stand-in for Infragistics.UltraChart.Core.ChartCore: the chart engine a layer belongs to.
namespace Infragistics.UltraChart.Core
{
    public class ChartCore
    {
    }
}

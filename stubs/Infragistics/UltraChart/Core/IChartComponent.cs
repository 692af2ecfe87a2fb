// Stand-in for Infragistics.UltraChart.Core.IChartComponent: the chart that owns a layer.
namespace Infragistics.UltraChart.Core
{
    public interface IChartComponent
    {
    }
}

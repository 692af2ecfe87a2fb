// Stand-in for Infragistics.UltraChart.Data.IChartData: the data a chart shows.
namespace Infragistics.UltraChart.Data
{
    public interface IChartData
    {
    }
}

// Stand-in for Infragistics.UltraChart.Shared.Styles.ChartType: how a chart draws its data.
namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType
    {
        ColumnChart = 0,
        AreaChart = 2,
        LineChart = 3
    }
}

// Stand-in for Infragistics.UltraChart.Shared.Styles.AxisRangeType: automatic or fixed axis range.
namespace Infragistics.UltraChart.Shared.Styles
{
    public enum AxisRangeType
    {
        Automatic = 0,
        Custom = 1
    }
}

// Stand-in for Infragistics.Win.UltraWinTabControl.ViewStyle: the drawing style of a tab control.
namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle
    {
        Default
    }
}

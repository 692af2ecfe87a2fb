// Stand-in for Infragistics.Win.UltraWinTabControl.ViewStyle: the drawing style of a tab control.
namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle
    {
        Default,
        Standard,
        Office2003,
        VisualStudio2005,
        Office2007
    }
}

// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabControlStyle: the look of the tabs.
namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle
    {
        Default = 0,
        ButtonsOnly = 5
    }
}

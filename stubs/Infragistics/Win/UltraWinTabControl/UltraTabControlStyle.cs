// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabControlStyle: the look of the tabs.
namespace Infragistics.Win.UltraWinTabControl
{
    public enum UltraTabControlStyle
    {
        Default = 0,
        Office2003 = 1,
        Flat = 2,
        Wizard = 3,
        Excel = 4,
        ButtonsOnly = 5,
        PropertyPage = 6
    }
}

// Stand-in for Infragistics.Win.UltraWinTabs.TabOrientation: the edge and end where tabs stand.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation
    {
        Default
    }
}

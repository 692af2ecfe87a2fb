// Stand-in for Infragistics.Win.UltraWinTabs.TextOrientation: how tab captions are turned.
namespace Infragistics.Win.UltraWinTabs
{
    public enum TextOrientation
    {
        Default
    }
}

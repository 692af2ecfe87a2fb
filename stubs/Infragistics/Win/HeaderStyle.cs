// Stand-in for Infragistics.Win.HeaderStyle: how headers are drawn.
namespace Infragistics.Win
{
    public enum HeaderStyle
    {
        Default = 0,
        WindowsXPCommand = 2,
        XPThemed = 3
    }
}

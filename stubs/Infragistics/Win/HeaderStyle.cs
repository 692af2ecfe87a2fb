// Stand-in for Infragistics.Win.HeaderStyle: how headers are drawn.
namespace Infragistics.Win
{
    public enum HeaderStyle
    {
        Default = 0,
        Standard = 1,
        WindowsXPCommand = 2,
        XPThemed = 3,
        WindowsVista = 4
    }
}

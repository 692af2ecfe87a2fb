// Stand-in for Infragistics.Win.HAlign: a horizontal alignment.
namespace Infragistics.Win
{
    public enum HAlign
    {
        Default = 0,
        Left = 1
    }
}

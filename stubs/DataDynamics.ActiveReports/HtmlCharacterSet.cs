// Stand-in for the ActiveReports HTML character set option.
namespace DataDynamics.ActiveReports.Export.Html
{
    public enum HtmlCharacterSet
    {
        UTF8,
        UTF16,
        Ascii
    }
}

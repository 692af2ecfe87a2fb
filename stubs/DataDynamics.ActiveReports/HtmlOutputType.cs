// Stand-in for the ActiveReports HTML output type option.
namespace DataDynamics.ActiveReports.Export.Html
{
    public enum HtmlOutputType
    {
        DynamicHtml,
        LegacyHtml
    }
}

namespace SolneLio.Support.Diagnostics.Common.DataViews
{
    /// <summary>
    /// Lists the errors met while the diagnostics were collected, with the selected error's details.
    /// </summary>
    public class SldAnalysisErrorDataView : SldDataListView
    {
    }
}

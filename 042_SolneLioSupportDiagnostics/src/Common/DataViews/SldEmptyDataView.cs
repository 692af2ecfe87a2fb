namespace SolneLio.Support.Diagnostics.Common.DataViews
{
    /// <summary>
    /// Shows nothing; used by nodes that only group their child nodes.
    /// </summary>
    public class SldEmptyDataView : SldDataViewBase
    {
    }
}

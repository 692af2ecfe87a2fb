namespace SolneLio.Support.Diagnostics.Common.DataViews
{
    /// <summary>
    /// Lists SldFileDescription items by file name, with the selected file's details.
    /// </summary>
    public class SldFileDataView : SldDataListView
    {
    }
}

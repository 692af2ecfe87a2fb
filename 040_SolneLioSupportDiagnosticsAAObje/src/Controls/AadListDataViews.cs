using SolneLio.Support.Diagnostics.Common.DataViews;

namespace SolneLio.Support.Diagnostics.AA.ObjectModel.Controls
{
    /// <summary>
    /// Lists the Active Templates by file name, with the selected template's details.
    /// </summary>
    public class AadActiveTemplateDataView : SldDataListView
    {
    }

    /// <summary>
    /// Lists the domains by name, with the selected domain's roles and controllers.
    /// </summary>
    public class AadDomainDataView : SldDataListView
    {
    }

    /// <summary>
    /// Lists the log files by name, with the selected file's details.
    /// </summary>
    public class AadLogFileDataView : SldDataListView
    {
    }
}

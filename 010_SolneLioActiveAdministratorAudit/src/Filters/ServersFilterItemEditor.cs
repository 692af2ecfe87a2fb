using System.Collections.Generic;
using SolneLio.Common.AuditReporting;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI.Filters
{
    /// <summary>
    /// Edits the servers filter: each checked server is used.
    /// </summary>
    public class ServersFilterItemEditor : ListFilterItemEditor
    {
        protected override string InvalidMessage
        {
            get { return Resources.InvalidServersEditorMessage; }
        }

        protected override void RefreshView(FilterComponent filterComponent)
        {
            AaServersFilterItem item = (AaServersFilterItem)filterComponent;
            Bind(item.AllUsed, item.IsInclusive, item.Values.ConvertAll(v => v.Name),
                i => item.Values[i].IsUsed,
                all => item.AllUsed = all,
                inclusive => item.IsInclusive = inclusive,
                (i, used) => item.Values[i].IsUsed = used);
        }
    }
}

using SolneLio.Common.AuditReporting;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI.Filters
{
    /// <summary>
    /// Edits the event ID filter: each checked event ID (with its log) is used.
    /// </summary>
    public class EventIdFilterItemEditor : ListFilterItemEditor
    {
        protected override string InvalidMessage
        {
            get { return Resources.InvalidEventIdEditorMessage; }
        }

        protected override void RefreshView(FilterComponent filterComponent)
        {
            AaEventIdFilterItem item = (AaEventIdFilterItem)filterComponent;
            Bind(item.AllUsed, item.IsInclusive, item.Values.ConvertAll(v => v.EventId + " (" + v.LogName + ")"),
                i => item.Values[i].IsUsed,
                all => item.AllUsed = all,
                inclusive => item.IsInclusive = inclusive,
                (i, used) => item.Values[i].IsUsed = used);
        }
    }
}

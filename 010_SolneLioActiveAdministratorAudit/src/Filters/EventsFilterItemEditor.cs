using SolneLio.Common.AuditReporting;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI.Filters
{
    /// <summary>
    /// Edits the events filter: each checked event definition is used.
    /// </summary>
    public class EventsFilterItemEditor : ListFilterItemEditor
    {
        protected override string InvalidMessage
        {
            get { return Resources.InvalidEventsEditorMessage; }
        }

        protected override void RefreshView(FilterComponent filterComponent)
        {
            AaEventsFilterItem item = (AaEventsFilterItem)filterComponent;
            Bind(item.AllUsed, item.IsInclusive, item.Values.ConvertAll(v => v.EventText),
                i => item.Values[i].IsUsed,
                all => item.AllUsed = all,
                inclusive => item.IsInclusive = inclusive,
                (i, used) => item.Values[i].IsUsed = used);
        }
    }
}

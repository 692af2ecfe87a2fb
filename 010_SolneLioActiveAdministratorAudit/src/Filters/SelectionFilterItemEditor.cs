using SolneLio.Common.AuditReporting;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI.Filters
{
    /// <summary>
    /// Edits a filter that selects among the names the audit database offers (event types,
    /// categories, logs): the checked names are its SelectedValues.
    /// </summary>
    public abstract class SelectionFilterItemEditor : ListFilterItemEditor
    {
        protected override void RefreshView(FilterComponent filterComponent)
        {
            // The cast throws if the component is not a selection filter item.
            AaSelectionFilterItem<string> item = (AaSelectionFilterItem<string>)filterComponent;
            Bind(item.AllUsed, item.IsInclusive, item.Values,
                i => item.SelectedValues.Contains(item.Values[i]),
                all => item.AllUsed = all,
                inclusive => item.IsInclusive = inclusive,
                (i, used) =>
                {
                    item.SelectedValues.Remove(item.Values[i]);
                    if (used)
                        item.SelectedValues.Add(item.Values[i]);
                });
        }
    }

    public class EventTypeFilterItemEditor : SelectionFilterItemEditor
    {
        protected override string InvalidMessage
        {
            get { return Resources.InvalidEventTypeEditorMessage; }
        }
    }

    public class EventCategoryFilterItemEditor : SelectionFilterItemEditor
    {
        protected override string InvalidMessage
        {
            get { return Resources.InvalidEventCategoryEditorMessage; }
        }
    }

    public class EventLogFilterItemEditor : SelectionFilterItemEditor
    {
        protected override string InvalidMessage
        {
            get { return Resources.InvalidEventLogEditorMessage; }
        }
    }
}

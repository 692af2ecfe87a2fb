using System;
using SolneLio.Common.AuditReporting;


namespace SolneLio.Active_Administrator.Auditing.UI
{

    // Used to remove filter value when the bar is removed.  Also fixes bug where if you manually removed the object for one filter that it has no way of
    // removing it from the other filter.  This is used when the ObjectType filter value is removed via the interface and is supposed to be removed from
    // the other filter also.  This enforces a unified way of validating and removing values.
    public class UnselectAffectedObjectTypeFilterValueAction
    {
        public static void Execute(AaAffectedObjectTypeFilterItem filter, String filterValue, TypedMethodInvoker<String> ShowFilterValueUnselected)
        {
            if (filter == null)
            {
                throw new ArgumentNullException("filter");
            }
            if(filterValue == null)
            {
                throw new ArgumentNullException("filterValue");
            }
            if (ShowFilterValueUnselected == null)
            {
                throw new ArgumentNullException("ShowFilterValueUnselected");
            }
                                               
            // A value is removed only if it is both a known value and currently selected;
            // otherwise SelectedValues stays unchanged.
            if (filter.Values.Contains(filterValue) && filter.SelectedValues.Contains(filterValue))
            {
                filter.SelectedValues.Remove(filterValue);
            }

            // The display callback runs every time, even when nothing was removed.
            ShowFilterValueUnselected.Invoke(filterValue);
        }
    }
}

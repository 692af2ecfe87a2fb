/*
 * Marks an affected-object-type filter item as having every type selected, then runs the supplied
 * callback so the UI shows that state.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class SetAffectedObjectTypeFilterAllSelectedAction
    {
        /// <param name="affectedObjectTypeFilter"></param>
        /// <param name="ShowFilterItemAsAllSelected"></param>
        public static void Execute(AaAffectedObjectTypeFilterItem affectedObjectTypeFilter, UntypedMethodInvoker ShowFilterItemAsAllSelected)
        {
            // A null item throws before any flag changes or the callback runs.
            if (null == affectedObjectTypeFilter)
            {
                throw new ArgumentNullException("affectedObjectTypeFilter");
            }

            // Inclusive is left as it was.
            affectedObjectTypeFilter.AllSelected = true;
            
            ShowFilterItemAsAllSelected();
        }
    }
}

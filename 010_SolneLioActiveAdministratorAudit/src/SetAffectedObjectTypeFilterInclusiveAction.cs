/*
 * Puts an affected-object-type filter item in inclusive mode, then runs the supplied callback so
 * the UI shows it.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class SetAffectedObjectTypeFilterInclusiveAction
    {
        /// <param name="affectedObjectTypeFilter"></param>
        /// <param name="ShowFilterItemAsInclusive"></param>
        public static void Execute(AaAffectedObjectTypeFilterItem affectedObjectTypeFilter, UntypedMethodInvoker ShowFilterItemAsInclusive)
        {
            // A null item throws before any flag changes or the callback runs.
            if (null == affectedObjectTypeFilter)
            {
                throw new ArgumentNullException("affectedObjectTypeFilter");
            }

            affectedObjectTypeFilter.Inclusive = true;
            // Cleared alongside Inclusive, as in the exclusive action, so only the mode flag
            // decides the filter.
            affectedObjectTypeFilter.AllSelected = false;

            ShowFilterItemAsInclusive();
        }
    }
}

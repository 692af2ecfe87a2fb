/*
 * Puts an affected-object-type filter item in exclusive mode, then runs the supplied callback so
 * the UI shows it.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class SetAffectedObjectTypeFilterExclusiveAction
    {
        /// <param name="affectedObjectTypeFilter"></param>
        /// <param name="ShowFilterItemAsExclusive"></param>
        public static void Execute(AaAffectedObjectTypeFilterItem affectedObjectTypeFilter, UntypedMethodInvoker ShowFilterItemAsExclusive)
        {
            // A null item throws before any flag changes or the callback runs.
            if (null == affectedObjectTypeFilter)
            {
                throw new ArgumentNullException("affectedObjectTypeFilter");
            }

            affectedObjectTypeFilter.Inclusive = false;
            // Clearing AllSelected too keeps the item out of the all-selected state once a mode is
            // chosen.
            affectedObjectTypeFilter.AllSelected = false;

            ShowFilterItemAsExclusive();
        }
    }
}

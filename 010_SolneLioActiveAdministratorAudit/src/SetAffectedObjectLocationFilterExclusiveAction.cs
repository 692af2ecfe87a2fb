using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class SetAffectedObjectLocationFilterExclusiveAction
    {
        #region Methods - Public

        /// <summary>
        /// Executes this action.
        /// </summary>
        public static void Execute(AaAffectedObjectLocationFilterItem affectedObjectTypeFilter, UntypedMethodInvoker ShowFilterItemAsExclusive)
        {
            if (affectedObjectTypeFilter == null)
                throw new ArgumentNullException("affectedObjectTypeFilter");

            //Change the filter to Exclusive & Not All Selected.
            affectedObjectTypeFilter.Inclusive = false;
            // Choosing exclusive drops all selected, so the picked values are the ones left out.
            affectedObjectTypeFilter.AllSelected = false;

            //Show the filter as exclusive.
            ShowFilterItemAsExclusive();
        }

        #endregion
    }
}

using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class SetAffectedObjectLocationFilterInclusiveAction
    {
        #region Methods - Public

        /// <summary>
        /// Executes this action.
        /// </summary>
        public static void Execute(AaAffectedObjectLocationFilterItem affectedObjectTypeFilter, UntypedMethodInvoker ShowFilterItemAsInclusive)
        {
            if (affectedObjectTypeFilter == null)
                throw new ArgumentNullException("affectedObjectTypeFilter");

            //Change the filter to Inclusive & Not All Selected.
            affectedObjectTypeFilter.Inclusive = true;
            // Choosing inclusive drops all selected, so the picked values decide the match.
            affectedObjectTypeFilter.AllSelected = false;

            //Show the filter as inclusive.
            ShowFilterItemAsInclusive();
        }

        #endregion
    }
}

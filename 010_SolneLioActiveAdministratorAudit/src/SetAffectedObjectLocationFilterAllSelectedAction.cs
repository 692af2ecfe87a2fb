using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// Marks the filter as all selected, so the individual selections stop applying.
    /// </summary>
    public class SetAffectedObjectLocationFilterAllSelectedAction
    {
        #region Methods - Public

        /// <summary>
        /// Executes this action.
        /// </summary>
        public static void Execute(AaAffectedObjectLocationFilterItem affectedObjectTypeFilter, UntypedMethodInvoker ShowFilterItemAsAllSelected)
        {
            if (affectedObjectTypeFilter == null)
                throw new ArgumentNullException("affectedObjectTypeFilter");

            //Change the filter to All Selected.
            affectedObjectTypeFilter.AllSelected = true;

            //Show the filter as all selected.
            ShowFilterItemAsAllSelected();
        }

        #endregion
    }
}

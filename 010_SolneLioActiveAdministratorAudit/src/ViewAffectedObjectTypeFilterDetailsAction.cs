using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class ViewAffectedObjectTypeFilterDetailsAction
    {
        #region Methods - Public

        /// <summary>
        /// Executes this action.
        /// </summary>
        public static void Execute(UntypedMethodInvoker ClearAffectedObjectFilterView, TypedMethodInvoker<AaAffectedObjectTypeFilterItem> SetAffectedObjectFilterView, AaAffectedObjectTypeFilterItem affectedObjectTypeFilter)
        {
            if (ClearAffectedObjectFilterView == null)
                throw new ArgumentNullException("ClearAffectedObjectFilterView");

            if (SetAffectedObjectFilterView == null)
                throw new ArgumentNullException("SetAffectedObjectFilterView");

            //Clear the affected object view.
            ClearAffectedObjectFilterView();

            //Reset the affected object view if needed.
            if (affectedObjectTypeFilter == null)
                return;

            SetAffectedObjectFilterView(affectedObjectTypeFilter);
        }

        #endregion
    }
}

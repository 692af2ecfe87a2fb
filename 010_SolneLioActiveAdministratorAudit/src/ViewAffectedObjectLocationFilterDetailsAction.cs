/*
 * Shows the details of an affected-object location filter. Both view callbacks are required, but
 * the filter may be null. The view is always cleared first, and the filter is set into it only
 * when one is given, so a null filter leaves the view empty.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class ViewAffectedObjectLocationFilterDetailsAction
    {
        #region Methods - Public

        /// <summary>
        /// Executes this action.
        /// </summary>
        public static void Execute(UntypedMethodInvoker ClearAffectedObjectFilterView, TypedMethodInvoker<AaAffectedObjectLocationFilterItem> SetAffectedObjectFilterView, AaAffectedObjectLocationFilterItem affectedObjectTypeFilter)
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

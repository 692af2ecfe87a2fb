/*
 * Shows a description filter's details. Both callbacks must be non-null. The view is always
 * cleared first. When the filter is null the method stops there and the view stays empty;
 * otherwise the filter is passed to the set callback.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class ViewDescriptionFilterDetailsAction
    {
        #region Methods - Public

        /// <summary>
        /// Executes this action.
        /// </summary>
        public static void Execute(UntypedMethodInvoker ClearDescriptionFilterView, TypedMethodInvoker<AaDescriptionFilterItem> SetDescriptionFilterView, AaDescriptionFilterItem descriptionFilter)
        {
            if (ClearDescriptionFilterView == null)
                throw new ArgumentNullException("ClearDescriptionFilterView");

            if (SetDescriptionFilterView == null)
                throw new ArgumentNullException("SetDescriptionFilterView");

            //Clear the description filter view.
            ClearDescriptionFilterView();

            //Reset the description filter view if needed.
            if (descriptionFilter == null)
                return;

            SetDescriptionFilterView(descriptionFilter);
        }

        #endregion
    }
}

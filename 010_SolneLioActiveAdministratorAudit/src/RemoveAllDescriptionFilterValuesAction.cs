/*
 * Clears every value from a description filter after the user confirms. All three arguments are
 * required. On a Yes answer the model's Values are emptied first, and then the view is told to
 * remove its values. Any other answer changes nothing.
 */
using System;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class RemoveAllDescriptionFilterValuesAction
    {
        public static void Execute(GetUserInformationInvoker ConfirmDescriptionFilterValueDeleteAll, UntypedMethodInvoker RemoveAllDescriptionFilterValuesFromView, AaDescriptionFilterItem descriptionFilter)
        {
            if (ConfirmDescriptionFilterValueDeleteAll == null)
                throw new ArgumentNullException("ConfirmDescriptionFilterValueDeleteAll");

            if (RemoveAllDescriptionFilterValuesFromView == null)
                throw new ArgumentNullException("RemoveAllDescriptionFilterValuesFromView");

            if (descriptionFilter == null)
                throw new ArgumentNullException("descriptionFilter");

            if (ConfirmDescriptionFilterValueDeleteAll(Resources.ConfirmDescriptionFilterValueDeleteAll) == UserResponse.Yes)
            {
                descriptionFilter.Values.Clear();
                RemoveAllDescriptionFilterValuesFromView();
            }
        }
    }
}

/*
 * Removes one value from a description filter after the user confirms. The confirmation callback,
 * the view callback and the filter are required. On Yes the value is removed from the filter's
 * Values and then from the view. Any other answer leaves both unchanged.
 */
using System;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class RemoveDescriptionFilterValueAction
    {
        public static void Execute(GetUserInformationInvoker ConfirmDescriptionFilterValueDelete, TypedMethodInvoker<string> RemoveDescriptionFilterValueFromView, AaDescriptionFilterItem descriptionFilter, string descriptionFilterValue)
        {
            if (ConfirmDescriptionFilterValueDelete == null)
                throw new ArgumentNullException("ConfirmDescriptionFilterValueDelete");

            if (RemoveDescriptionFilterValueFromView == null)
                throw new ArgumentNullException("RemovedescriptionFilterValueFromView");

            if (descriptionFilter == null)
                throw new ArgumentNullException("descriptionFilter");

            if (ConfirmDescriptionFilterValueDelete(Resources.ConfirmDescriptionFilterValueDelete) == UserResponse.Yes)
            {
                descriptionFilter.Values.Remove(descriptionFilterValue);
                RemoveDescriptionFilterValueFromView(descriptionFilterValue);
            }
        }
    }
}

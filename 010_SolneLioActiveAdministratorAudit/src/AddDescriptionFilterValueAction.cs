/*
 * Adds a user-entered value to a description filter and refuses duplicates. The prompt repeats
 * until the user cancels or enters a value not already in the filter's Values, and each duplicate
 * shows an information message first.
 */
using System;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class AddDescriptionFilterValueAction
    {
        public static void Execute(
            GetUserObjectInvoker<string> GetNewDescriptionFilterValue,
            DisplayUserInformation DisplayInformation,
            TypedMethodInvoker<string> AddDescriptionFilterValueToView,
            AaDescriptionFilterItem descriptionFilter)
        {
            if (GetNewDescriptionFilterValue == null)
                throw new ArgumentNullException("GetNewDescriptionFilterValue");

            if (DisplayInformation == null)
                throw new ArgumentNullException("DisplayInformation");

            if (descriptionFilter == null)
                throw new ArgumentNullException("descriptionFilter");

            // Passed by ref, so the value the user last entered is what the next prompt receives.
            string descriptionFilterValue = string.Empty;
            while (true)
            {
                if (GetNewDescriptionFilterValue(ref descriptionFilterValue) == UserResponse.Cancel)
                    return;

                if (!descriptionFilter.Values.Contains(descriptionFilterValue))
                    break;

                DisplayInformation(Resources.DuplicateDescriptionFilterValue);
            }

            // The filter model is updated before the view, and only once a value not already
            // present has been entered.
            descriptionFilter.Values.Add(descriptionFilterValue);
            AddDescriptionFilterValueToView(descriptionFilterValue);
        }
    }
}

/*
 * Switches a description filter to exclusive by setting Inclusive to false. A null filter throws
 * ArgumentNullException.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class SetDescriptionFilterExclusiveAction
    {
        public static void Execute(AaDescriptionFilterItem descriptionFilter)
        {
            if (descriptionFilter == null)
                throw new ArgumentNullException("descriptionFilter");

            descriptionFilter.Inclusive = false;
        }
    }
}

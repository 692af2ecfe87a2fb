/*
 * Sets FindAll to false on a description filter, undoing the find-all action. A null filter throws
 * ArgumentNullException.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class SetDescriptionFilterToFindAnyAction
    {
        public static void Execute(AaDescriptionFilterItem descriptionFilter)
        {
            if (descriptionFilter == null)
                throw new ArgumentNullException("descriptionFilter");

            descriptionFilter.FindAll = false;
        }
    }
}

/*
 * Sets FindAll to true on a description filter, the counterpart of the find-any action that sets
 * it to false. A null filter throws.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class SetDescriptionFilterToFindAllAction
    {
        #region Methods - Public

        /// <summary>
        /// Executes this action.
        /// </summary>
        public static void Execute(AaDescriptionFilterItem descriptionFilter)
        {
            if (descriptionFilter == null)
                throw new ArgumentNullException("descriptionFilter");

            descriptionFilter.FindAll = true;
        }

        #endregion
    }
}

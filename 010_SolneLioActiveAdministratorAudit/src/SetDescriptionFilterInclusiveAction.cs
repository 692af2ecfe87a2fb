/*
 * Switches a description filter to inclusive by setting Inclusive to true. It touches no view and
 * throws ArgumentNullException for a null filter.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class SetDescriptionFilterInclusiveAction
    {
        #region Methods - Public

        /// <summary>
        /// Executes this action.
        /// </summary>
        public static void Execute(AaDescriptionFilterItem descriptionFilter)
        {
            if (descriptionFilter == null)
                throw new ArgumentNullException("descriptionFilter");

            descriptionFilter.Inclusive = true;
        }

        #endregion
    }
}

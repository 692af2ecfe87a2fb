/*
 * Marks one affected-object type string as selected. It is added to the filter's SelectedValues
 * only if it is among the filter's Values and not already selected, so no duplicates arise. The
 * view callback runs regardless, including when the value was unknown.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class SelectAffectedObjectTypeFilterValueAction
    {
        #region Methods - Public

        /// <summary>
        /// Executes this action.
        /// </summary>
        public static void Execute(AaAffectedObjectTypeFilterItem filter, string filterValue, TypedMethodInvoker<string> ShowFilterValueSelected)
        {
            if (filter == null)
                throw new ArgumentNullException("filter");

            if (filterValue == null)
                throw new ArgumentNullException("filterValue");

            if (ShowFilterValueSelected == null)
                throw new ArgumentNullException("ShowFilterValueSelected");

            if (filter.Values.Contains(filterValue) && !filter.SelectedValues.Contains(filterValue))
                filter.SelectedValues.Add(filterValue);

            ShowFilterValueSelected(filterValue);
        }

        #endregion
    }
}

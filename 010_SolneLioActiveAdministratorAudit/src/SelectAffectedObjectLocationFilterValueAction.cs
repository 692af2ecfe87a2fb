/*
 * Marks one affected-object location value as selected. The filter records each selection by the
 * value's DistinguishedName. It adds the name only when the value is one of the filter's Values
 * and the name is not yet selected, so repeated selections leave a single entry. The view callback
 * is invoked in every case, even when nothing was added.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class SelectAffectedObjectLocationFilterValueAction
    {
        #region Methods - Public

        /// <summary>
        /// Executes this action.
        /// </summary>
        public static void Execute(AaAffectedObjectLocationFilterItem filter, AaAffectedObjectLocationFilterItemValue filterValue, TypedMethodInvoker<AaAffectedObjectLocationFilterItemValue> ShowFilterValueSelected)
        {
            if (filter == null)
                throw new ArgumentNullException("filter");

            if (filterValue == null)
                throw new ArgumentNullException("filterValue");

            if (ShowFilterValueSelected == null)
                throw new ArgumentNullException("ShowFilterValueSelected");

            if (filter.Values.Contains(filterValue) && !filter.SelectedValues.Contains(filterValue.DistinguishedName))
                filter.SelectedValues.Add(filterValue.DistinguishedName);

            ShowFilterValueSelected(filterValue);
        }

        #endregion
    }
}

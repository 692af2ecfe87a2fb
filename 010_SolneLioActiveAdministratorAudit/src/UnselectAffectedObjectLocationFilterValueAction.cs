/*
 * Clears the selection of one affected-object location value. The selection is tracked by
 * DistinguishedName and is removed only when the value belongs to the filter's Values and is
 * currently selected. The view callback is invoked in every case, so the view shows the value
 * unselected even if the model was unchanged.
 */
using System;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class UnselectAffectedObjectLocationFilterValueAction
    {
        #region Methods - Public

        /// <summary>
        /// Executes this action.
        /// </summary>
        public static void Execute(AaAffectedObjectLocationFilterItem filter, AaAffectedObjectLocationFilterItemValue filterValue, TypedMethodInvoker<AaAffectedObjectLocationFilterItemValue> ShowFilterValueUnselected)
        {
            if (filter == null)
                throw new ArgumentNullException("filter");

            if (filterValue == null)
                throw new ArgumentNullException("filterValue");

            if (ShowFilterValueUnselected == null)
                throw new ArgumentNullException("ShowFilterValueUnselected");

            if (filter.Values.Contains(filterValue) && filter.SelectedValues.Contains(filterValue.DistinguishedName))
                filter.SelectedValues.Remove(filterValue.DistinguishedName);

            ShowFilterValueUnselected(filterValue);
        }

        #endregion
    }
}

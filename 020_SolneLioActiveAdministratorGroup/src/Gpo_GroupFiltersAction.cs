/*
 * Base for actions on the group filters grid. It stores the grid selection given by the caller,
 * and its helpers count rows or read the first selected row's filter item; its own Execute does
 * nothing.
 */
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using Infragistics.Win.UltraWinDataSource;
using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_GroupFiltersAction : GpoAction
    {
        protected Selected _selected;

        public Gpo_GroupFiltersAction(Selected selected)
            : base()
        {
            _selected = selected;
        }

        public override void Execute()
        {
        }

        /// <summary>
        /// Counts the rows selected in the grid control at the time of the call, which can differ
        /// from the Selected object stored at construction.
        /// </summary>
        protected int GetSelectedItemCount()
        {
            Selected selected = _gpoGroupFiltersControl.ultraGridGpoGroupFilters.Selected;
            return selected.Rows.Count;
        }

        protected CWGroupPolicyObject.CWSecurityGroupFilterItem GetSelectedGroupFilterItem()
        {
            // Only the first stored row is used, so at least one row must be selected.
            UltraGridRow row = _selected.Rows[0];

            UltraDataRow data = (UltraDataRow)row.ListObject;
            // The row's list object must be an UltraDataRow whose tag is a filter item, because
            // these direct casts throw otherwise.
            CWGroupPolicyObject.CWSecurityGroupFilterItem group = (CWGroupPolicyObject.CWSecurityGroupFilterItem)data.Tag;
            return group;
        }

        protected int GetSelectedGroupFilterItemCount()
        {
            return _selected.Rows.Count;
        }
    }
}

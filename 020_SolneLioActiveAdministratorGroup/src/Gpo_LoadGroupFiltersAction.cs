/*
 * Fills the group filters grid with the security filters of the active GPO and sets the filter
 * toolbar state. The GPO is captured when the action is built. With no GPO, only the toolbar is
 * updated and any rows already in the grid stay.
 */
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using SolneLio.ActiveAdministrator.AAHelper;
using static SolneLio.ActiveAdministrator.AAHelper.CWGPOList;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_LoadGroupFiltersAction : GpoAction
    {
        private readonly CWGroupPolicyObject _gpo;

        public Gpo_LoadGroupFiltersAction()
        {
            _gpo = GetActiveGpo();
        }

        public override void Execute()
        {
            if( _gpo == null )
            {
                SetGroupFiltersControlToolBarButtonsState();
                return;
            }

            UltraDataSource dataSource = _gpoGroupFiltersControl.ultraDataSourceGpoGroupFilters;
            dataSource.Rows.Clear();
            CWGroupPolicyObject.CWSecurityGroupFilterList filters = _gpo.GetSecurityGroupFilters();
            foreach( CWGroupPolicyObject.CWSecurityGroupFilterItem filter in filters )
            {
                string[] values = { filter.m_strDisplayName, Format( filter.m_eApplyGPO ), Format( filter.m_eReadGPO ), Format( filter.m_eWriteGPO ) };  // Write will never be used, is only there legacy reasons.
                dataSource.Rows.Add( values );
                // The newly added row is the last one in the data source. Its list index then
                // finds the matching grid row, which holds even when the grid is sorted.
                UltraDataRow group = dataSource.Rows[dataSource.Rows.Count - 1];
                group.Tag = filter;
                UltraGridRow groupRow = _gpoGroupFiltersControl.ultraGridGpoGroupFilters.Rows.GetRowWithListIndex( group.Index );
                SetUserGroupIcon( groupRow, 0, filter.m_bIsGroup );
            }

            ClearSelectedAndActiveRows( _gpoGroupFiltersControl.ultraGridGpoGroupFilters );
            // The sort is reapplied after the rows are added, keeping whatever column sort the
            // grid already had.
            _gpoGroupFiltersControl.ultraGridGpoGroupFilters.DisplayLayout.Bands[0].SortedColumns.RefreshSort( false );
            SetGroupFiltersControlToolBarButtonsState();
        }

        private void SetGroupFiltersControlToolBarButtonsState()
        {
            // The account-properties tool state is set by the control itself, whether or not a GPO
            // is active.
            _gpoGroupFiltersControl.CheckAccountPropertiesToolEnabling();

            //Enabling buttons related to adding filters only
            var node = _gpoBrowserControl.treeViewMain.ActiveNode;
            // Filter-editing tools are turned off when no tree node is active or the active node
            // is at root level, and turned on for any deeper node.
            if( node == null || node.IsRootLevelNode )
            {
                _gpoGroupFiltersControl.SetModifyFiltersToolEnabling( false );
                return;
            }

            _gpoGroupFiltersControl.SetModifyFiltersToolEnabling( true );
        }

        private string Format( CWGroupPolicyObject.CWSecurityGroupFilterItem.eAllowDeny eAllowDeny )
        {
            switch( eAllowDeny )
            {
                case CWGroupPolicyObject.CWSecurityGroupFilterItem.eAllowDeny.Allow:
                    return "Allowed";
                case CWGroupPolicyObject.CWSecurityGroupFilterItem.eAllowDeny.Deny:
                    return "Denied";
                case CWGroupPolicyObject.CWSecurityGroupFilterItem.eAllowDeny.None:
                    return "None";
                default:
                    // Values other than the three named ones fall back to the enum's own name.
                    return eAllowDeny.ToString();
            }
        }
    }
}

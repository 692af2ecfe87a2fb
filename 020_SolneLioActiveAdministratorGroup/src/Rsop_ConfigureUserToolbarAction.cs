/*
 * Enables the Remove tool on the user groups toolbar only while at least one row is selected in
 * the user groups grid, using the Set extension.
 */
using Infragistics.Win.UltraWinToolbars;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class Rsop_ConfigureUserToolbarAction : RsopAction
    {
        UltraToolbarsManager m_toolbarsManager;

        public Rsop_ConfigureUserToolbarAction()
            : base()
        {
            m_toolbarsManager = _rsopUserGroupsControl.ultraToolbarsManager1;
        }

        public override void Execute()
        {
            int count = _rsopUserGroupsControl.ultraGridUserGroups.Selected.Rows.Count;
            m_toolbarsManager.Set("Remove", count > 0);
        }
    }
}

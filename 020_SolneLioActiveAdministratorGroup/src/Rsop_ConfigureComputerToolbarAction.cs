/*
 * Enables the Remove tool on the computer groups toolbar only while at least one row is selected
 * in the computer groups grid, using the Set extension.
 */
using Infragistics.Win.UltraWinToolbars;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class Rsop_ConfigureComputerToolbarAction : RsopAction
    {
        UltraToolbarsManager m_toolbarsManager;

        public Rsop_ConfigureComputerToolbarAction()
            : base()
        {
            m_toolbarsManager = _rsopComputerGroupsControl.ultraToolbarsManager1;
        }

        public override void Execute()
        {
            int count = _rsopComputerGroupsControl.ultraGridComputerGroups.Selected.Rows.Count;
            m_toolbarsManager.Set("Remove", count > 0);
        }
    }
}

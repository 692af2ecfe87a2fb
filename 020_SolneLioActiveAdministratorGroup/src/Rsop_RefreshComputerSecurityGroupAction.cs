using System;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for refreshing computer security group list
    /// </summary>
    public class Rsop_RefreshComputerSecurityGroupAction : Rsop_MoveScenarioAction
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Rsop_RefreshComputerSecurityGroupAction()
            : base()
        {
            // Clearing happens at construction; Execute then reloads from the directory.
            _rsopComputerGroupsControl.ultraDataSourceComputerGroups.Rows.Clear();
            _rsopComputerGroupsControl.ultraGridComputerGroups.Refresh();
        }

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            LoadComputerGroups();
        }
    }
}

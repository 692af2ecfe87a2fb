using System;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for refreshing user security group list
    /// </summary>
    public class Rsop_RefreshUserSecurityGroupAction : Rsop_MoveScenarioAction
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Rsop_RefreshUserSecurityGroupAction()
            : base()
        {
            // Clearing happens at construction; Execute then reloads from the directory.
            _rsopUserGroupsControl.ultraDataSourceUserGroups.Rows.Clear();
            _rsopUserGroupsControl.ultraGridUserGroups.Refresh();
        }

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            LoadUserGroups();
        }
    }
}

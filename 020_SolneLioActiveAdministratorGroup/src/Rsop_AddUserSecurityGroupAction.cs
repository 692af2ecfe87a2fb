/*
 * Adds a group chosen in the directory picker to the user what-if group list. It updates both the
 * membership object kept in the user groups control's Tag and the grid that shows it. A cancelled
 * pick leaves SelectedPath null, so nothing changes. After the row is added, the user toolbar
 * action runs so its tools match the new list.
 */
using System;
using COMMON = SolneLio.Active_Administrator.Common;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for adding a security group to the user group list
    /// </summary>
	public class Rsop_AddUserSecurityGroupAction : Rsop_MoveScenarioAction
	{
        private AAHelper.CWMemberOf _userMemberOf;

        /// <summary>
        /// Default constructor
        /// </summary>
		public Rsop_AddUserSecurityGroupAction() : base()
		{
            // Needs LoadUserGroups to have run first, since that is what stores the membership
            // object in this Tag.
            _userMemberOf = (AAHelper.CWMemberOf)_rsopUserGroupsControl.Tag;
		}

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
		public override void Execute()
		{
            Rsop_GroupPickerAction action = new Rsop_GroupPickerAction();
            action.Execute();

            if (string.IsNullOrEmpty(action.SelectedPath))
            {
                return;
            }

            _userMemberOf.AddRSoPMemberOf(action.SelectedPath, true);

            object[] user = new object[1];
            user[0] = action.SelectedName;
            Infragistics.Win.UltraWinDataSource.UltraDataSource userDataSource = _rsopWhatIfScenariosControl.rsopUserGroupsControl1.ultraDataSourceUserGroups;
            Infragistics.Win.UltraWinGrid.UltraGrid grid = _rsopUserGroupsControl.ultraGridUserGroups;
            Infragistics.Win.UltraWinGrid.UltraGridRow row = AddDataRow(user, userDataSource, null, grid);
            SetUserGroupIcon(row, 0, "group");
            // Writes the updated membership object back, so later add or remove actions see this
            // group.
            _rsopUserGroupsControl.Tag = _userMemberOf;

            Rsop_ConfigureUserToolbarAction configureAction = new Rsop_ConfigureUserToolbarAction();
            configureAction.Execute();            
		}
	}
}

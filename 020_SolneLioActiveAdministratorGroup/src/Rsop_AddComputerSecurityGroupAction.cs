/*
 * Adds a group chosen in the directory picker to the computer what-if group list. It updates both
 * the membership object kept in the computer groups control's Tag and the grid that shows it. A
 * cancelled pick leaves SelectedPath null, so nothing changes. After the row is added, the
 * computer toolbar action runs so its tools match the new list.
 */
using System;
using COMMON = SolneLio.Active_Administrator.Common;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for adding a security group to the computer group list 
    /// </summary>
	public class Rsop_AddComputerSecurityGroupAction : Rsop_MoveScenarioAction
	{
        private AAHelper.CWMemberOf _computerMemberOf;

        /// <summary>
        /// Default constructor
        /// </summary>
		public Rsop_AddComputerSecurityGroupAction() : base()
		{
            // Needs LoadComputerGroups to have run first, since that is what stores the membership
            // object in this Tag.
            _computerMemberOf = (AAHelper.CWMemberOf)_rsopComputerGroupsControl.Tag;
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

            _computerMemberOf.AddRSoPMemberOf(action.SelectedPath, true);

            object[] user = new object[1];
            user[0] = action.SelectedName;
            Infragistics.Win.UltraWinDataSource.UltraDataSource computerDataSource = _rsopWhatIfScenariosControl.rsopComputerGroupsControl1.ultraDataSourceComputerGroups;
            Infragistics.Win.UltraWinGrid.UltraGrid grid = _rsopComputerGroupsControl.ultraGridComputerGroups;
            Infragistics.Win.UltraWinGrid.UltraGridRow row = AddDataRow(user, computerDataSource, null, grid);
            SetUserGroupIcon(row, 0, "group");
            // Writes the updated membership object back, so later add or remove actions see this
            // group.
            _rsopComputerGroupsControl.Tag = _computerMemberOf;

            Rsop_ConfigureComputerToolbarAction configureAction = new Rsop_ConfigureComputerToolbarAction();
            configureAction.Execute();
		}
	}
}

/*
 * Removes every selected row from the user what-if group grid, along with the matching entry in
 * the membership object kept in the user groups control's Tag. It then writes that object back and
 * reruns the user toolbar action. Entries are removed by the data row's index, so grid rows and
 * membership entries must stay in the same order.
 */
using System;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for removing a Security group from the User group list
    /// </summary>
    public class Rsop_RemoveUserSecurityGroupAction : Rsop_MoveScenarioAction
    {
        private AAHelper.CWMemberOf _userMemberOf;

        /// <summary>
        /// Default constructor
        /// </summary>
        public Rsop_RemoveUserSecurityGroupAction()
            : base()
        {
            _userMemberOf = (AAHelper.CWMemberOf)_rsopUserGroupsControl.Tag;
        }

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            UltraDataSource userDataSource = _rsopUserGroupsControl.ultraDataSourceUserGroups;
            Selected selected = _rsopUserGroupsControl.ultraGridUserGroups.Selected;

            for (int i = selected.Rows.Count - 1; i >= 0; i--)
            {
                UltraDataRow ultraRow = selected.Rows[i].ListObject as UltraDataRow;
                // The membership entry is removed before the row, because the row's index only
                // refers to it while the row is still in its collection.
                _userMemberOf.RemoveMemberOf(ultraRow.Index);
                ultraRow.ParentCollection.Remove(ultraRow);
            }
            _rsopUserGroupsControl.Tag = _userMemberOf;
            ClearSelectedAndActiveRows(_rsopUserGroupsControl.ultraGridUserGroups);

            new Rsop_ConfigureUserToolbarAction().Execute();
        }
    }
}

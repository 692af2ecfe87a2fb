/*
 * Removes every selected row from the computer what-if group grid, along with the matching entry
 * in the membership object kept in the computer groups control's Tag. It then writes that object
 * back and reruns the computer toolbar action. Entries are removed by the data row's index, so
 * this relies on grid rows and membership entries being in the same order.
 */
using System;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for removing a Security group from the Computer group list
    /// </summary>
    public class Rsop_RemoveComputerSecurityGroupAction : Rsop_MoveScenarioAction
    {
        private AAHelper.CWMemberOf _computerMemberOf;

        /// <summary>
        /// Default constructor
        /// </summary>
        public Rsop_RemoveComputerSecurityGroupAction()
            : base()
        {
            _computerMemberOf = (AAHelper.CWMemberOf)_rsopComputerGroupsControl.Tag;
        }

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            UltraDataSource computerDataSource = _rsopComputerGroupsControl.ultraDataSourceComputerGroups;
            Selected selected = _rsopComputerGroupsControl.ultraGridComputerGroups.Selected;

            for (int i = selected.Rows.Count - 1; i >= 0; i--)
            {
                UltraDataRow ultraRow = selected.Rows[i].ListObject as UltraDataRow;
                // The membership entry is removed before the row, because the row's index only
                // refers to it while the row is still in its collection.
                _computerMemberOf.RemoveMemberOf(ultraRow.Index);
                ultraRow.ParentCollection.Remove(ultraRow);
            }
            _rsopComputerGroupsControl.Tag = _computerMemberOf;
            ClearSelectedAndActiveRows(_rsopComputerGroupsControl.ultraGridComputerGroups);

            new Rsop_ConfigureComputerToolbarAction().Execute();
        }
    }
}

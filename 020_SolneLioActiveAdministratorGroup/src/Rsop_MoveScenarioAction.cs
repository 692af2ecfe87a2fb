/*
 * Base for the what-if scenario actions, holding shared steps that enable or reset the user and
 * computer scenario controls and load group membership into the group grids. LoadUserGroups and
 * LoadComputerGroups build a membership object from the path held in the paths control's Tag and
 * fill the grid from it. They leave that object in the groups control's Tag, where the add and
 * remove group actions pick it up and write it back. Each load ends by running the matching
 * toolbar action so the tools fit the new list.
 */
using System;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// Base class inherited from RsopAction with added functionality for adding/removing security groups
    /// </summary>
    public class Rsop_MoveScenarioAction : RsopAction
    {
        #region Interface

        #region Constructor

        /// <summary>
        /// Default constructor
        /// </summary>
        public Rsop_MoveScenarioAction()
            : base()
        { }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Enable What-If Scenarios for Users
        /// </summary>
        protected void EnableUserMoveScenarios()
        {
            _rsopUserGroupsControl.Enabled=true;
            _rsopWhatIfScenariosControl.ultraCheckEditorUserMovesToOu.Enabled = true;
            // The move-to-OU text box is set read-only rather than editable, so its text cannot be
            // typed in while the scenario is enabled.
            _rsopWhatIfScenariosControl.ultraTextEditorUserMoveToOU.ReadOnly = true;
        }

        /// <summary>
        /// Enable What-If Scenarios for Computers
        /// </summary>
        protected void EnableComputerMoveScenarios()
        {
            _rsopComputerGroupsControl.Enabled = true;
            _rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToOu.Enabled = true;
            _rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToSite.Enabled = true;
            // Unlike the user side, the computer side also enables the move-to-site check box.
            _rsopWhatIfScenariosControl.ultraTextEditorComputerMoveToOU.ReadOnly = true;

        }

        /// <summary>
        /// Clear User security groups
        /// </summary>
        protected void ClearUserMoveScenarios()
        {
            // Resets the user scenario to its empty state: the check box is unchecked and
            // disabled, the OU text is cleared and disabled, the browse button is disabled and all
            // user group rows are removed.
            _rsopUserGroupsControl.Enabled = false;
            _rsopWhatIfScenariosControl.ultraCheckEditorUserMovesToOu.Checked = false;
            _rsopWhatIfScenariosControl.ultraCheckEditorUserMovesToOu.Enabled = false;
            _rsopWhatIfScenariosControl.ultraTextEditorUserMoveToOU.Text = "";
            _rsopWhatIfScenariosControl.ultraTextEditorUserMoveToOU.Enabled = false;
            _rsopWhatIfScenariosControl.ultraButtonUserMovesToOuBrowser.Enabled = false;
            _rsopUserGroupsControl.ultraDataSourceUserGroups.Rows.Clear();
        }

        /// <summary>
        /// Clear Computer security groups
        /// </summary>
        protected void ClearComputerMoveScenarios()
        {
            _rsopComputerGroupsControl.Enabled = false;
            _rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToOu.Checked = false;
            _rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToOu.Enabled = false;
            _rsopWhatIfScenariosControl.ultraTextEditorComputerMoveToOU.Text = "";
            _rsopWhatIfScenariosControl.ultraTextEditorComputerMoveToOU.Enabled = false;
            _rsopWhatIfScenariosControl.ultraButtonComputerMovesToOuBrowser.Enabled = false;
            _rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToSite.Checked = false;
            _rsopWhatIfScenariosControl.ultraCheckEditorComputerMovesToSite.Enabled = false;
            // The site combo loses both its items and its text, so a later site load starts from
            // an empty list.
            _rsopWhatIfScenariosControl.ultraComboEditorComputerMoveToSite.Items.Clear();
            _rsopWhatIfScenariosControl.ultraComboEditorComputerMoveToSite.Text = "";
            _rsopComputerGroupsControl.ultraDataSourceComputerGroups.Rows.Clear();

        }

        /// <summary>
        /// Clear all RSoP Results
        /// </summary>
        protected void ClearRsopCalculation()
        {
            _rsopCalculationControl.ultraDataSourceRsopCalculation.Rows.Clear();
        }

        /// <summary>
        /// Load User security groups
        /// </summary>
        protected void LoadUserGroups()
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = _rsopUserGroupsControl.ultraGridUserGroups;
            string userPath = (string) _rsopPathsControl.ultraTextEditorUserPath.Tag;

            // The membership object is built from the full user directory path held in the user
            // path Tag. The Everyone and Authenticated Users entries are added before
            // GetGroupMembershipList is called.
            AAHelper.CWMemberOf userMemberOf = new AAHelper.CWMemberOf(userPath, true);
            userMemberOf.AddEveryoneGroup();
            userMemberOf.AddAuthenticatedUsers();
            AAHelper.CWMemberOf.CGroupMembershipList list = userMemberOf.GetGroupMembershipList();


            Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceUserGroups = _rsopWhatIfScenariosControl.rsopUserGroupsControl1.ultraDataSourceUserGroups;
            // Clearing first means a reload replaces the grid's rows instead of appending to them.
            ultraDataSourceUserGroups.Rows.Clear();

			this.StartProgress(ultraDataSourceUserGroups.Rows.Count, "Loading User Groups...");

            for (int i = 0; i < list.Count; i++)
            {
                object[] data = new object[1];
                data[0] = list[i].m_strName;
                // Each row holds only the group name in column 0, and the entry's class string
                // picks the icon for that cell.
                Infragistics.Win.UltraWinGrid.UltraGridRow row = AddDataRow(data, ultraDataSourceUserGroups, null, grid);
                SetUserGroupIcon(row, 0, list[i].m_strClass);

                UpdateProgress();
            }
			// Selection is cleared before the toolbar action runs, so the tools are configured
			// against a grid with no selected or active row.
			ClearSelectedAndActiveRows(grid);
            // Rows are added in list order, so row indexes line up with membership entries; the
            // remove actions rely on this when they remove memberships by row index.
            _rsopUserGroupsControl.Tag = userMemberOf;

            new Rsop_ConfigureUserToolbarAction().Execute();

			this.EndProgress();
        }

        /// <summary>
        /// Load Computer security groups
        /// </summary>
        protected void LoadComputerGroups()
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = _rsopComputerGroupsControl.ultraGridComputerGroups;
            string computerPath = (string)_rsopPathsControl.ultraTextEditorComputerPath.Tag;

            // Same steps as the user load, driven by the computer path Tag and writing to the
            // computer grid and its Tag.
            AAHelper.CWMemberOf computerMemberOf = new AAHelper.CWMemberOf(computerPath, true);
            computerMemberOf.AddEveryoneGroup();
            computerMemberOf.AddAuthenticatedUsers();
            AAHelper.CWMemberOf.CGroupMembershipList list = computerMemberOf.GetGroupMembershipList();


            Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSourceComputerGroups = _rsopWhatIfScenariosControl.rsopComputerGroupsControl1.ultraDataSourceComputerGroups;
            ultraDataSourceComputerGroups.Rows.Clear();

			this.StartProgress(ultraDataSourceComputerGroups.Rows.Count, "Loading Computer Groups...");

            for (int i = 0; i < list.Count; i++)
            {
                object[] data = new object[1];
                data[0] = list[i].m_strName;
                Infragistics.Win.UltraWinGrid.UltraGridRow row = AddDataRow(data, ultraDataSourceComputerGroups, null, grid);
                SetUserGroupIcon(row, 0, list[i].m_strClass);

                UpdateProgress();
            }
			ClearSelectedAndActiveRows(grid);
            _rsopComputerGroupsControl.Tag = computerMemberOf;

            new Rsop_ConfigureComputerToolbarAction().Execute();

			this.EndProgress();
        }
        #endregion
        #endregion
    }
}

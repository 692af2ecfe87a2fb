/*
 * Enables computer move scenarios and loads computer groups; the busy cursor begun in the
 * constructor is ended by either Execute overload.
 */
using Infragistics.Win.UltraWinListView;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	public class Rsop_LoadComputerSecurityGroupsAction : Rsop_MoveScenarioAction
	{
		private string _computerPath;

		public Rsop_LoadComputerSecurityGroupsAction()
		{
			BeginCursor();
			_computerPath = (string)_rsopPathsControl.ultraTextEditorComputerPath.Tag;
		}

		public override void Execute()
		{
			EnableComputerMoveScenarios();
			LoadComputerGroups();
			// Sites are loaded after the computer groups and before the cursor is restored.
			new Rsop_LoadSitesAction().Execute();
			EndCursor();
		}

		/// <summary>
		/// Enables the scenarios and restores the cursor without loading groups or sites.
		/// </summary>
		public void Execute(bool enableComputerMovesToOuBrowsing)
		{
			EnableComputerMoveScenarios();
			EndCursor();
		}
	}
}

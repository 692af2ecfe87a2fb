/*
 * Enables user move scenarios and loads user groups; the constructor begins the busy cursor and
 * reads the user path from the path editor's Tag, and either Execute overload ends it.
 */
using Infragistics.Win.UltraWinListView;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	public class Rsop_LoadUserSecurityGroupsAction : Rsop_MoveScenarioAction
	{
		private string _userPath;

		public Rsop_LoadUserSecurityGroupsAction()
		{
			BeginCursor();
			_userPath = (string)_rsopPathsControl.ultraTextEditorUserPath.Tag;
		}

		public override void Execute()
		{
			EnableUserMoveScenarios();
			LoadUserGroups();
			EndCursor();
		}

		public void Execute(bool enableUserMovesToOuBrowsing)
		{
			EnableUserMoveScenarios();
			EndCursor();
		}
	}
}

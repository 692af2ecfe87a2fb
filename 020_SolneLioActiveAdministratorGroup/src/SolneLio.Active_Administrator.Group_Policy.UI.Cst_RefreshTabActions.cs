/*
 * Refreshing the tab reloads the GPO events through a new event-loading action.
 */
namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	class CST_RefreshTabAction : CSTAction
	{
		public override void Execute()
		{
			new CST_LoadGPOEventsAction().Execute();
		}
	}
}

/*
 * Loading logging options is an action whose Execute does nothing.
 */
namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	class CST_LoadLoggingOptionsAction : CSTAction
	{
		public CST_LoadLoggingOptionsAction()
		{
		}

		public override void Execute()
		{
		}
	}
}

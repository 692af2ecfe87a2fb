/*
 * Clears the tab's delegation-links and permissions controls first, then runs the browser refresh
 * action.
 */
namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    public class ActiveTemplates_RefreshAction : ActiveTemplatesAction
    {
        public override void Execute()
        {
            new ActiveTemplates_ClearTabAction().Execute();
            new ActiveTemplates_RefreshBrowserAction().Execute();
        }
    }
}

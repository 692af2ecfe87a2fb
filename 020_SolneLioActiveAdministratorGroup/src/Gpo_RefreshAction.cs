/*
 * Clears the GPO detail panels, then runs the browser refresh.
 */
namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_RefreshAction : GpoAction
    {
        public override void Execute()
        {
            new Gpo_ClearTabAction().Execute();
            new Gpo_RefreshBrowserAction().Execute();
        }
    }
}

/*
 * Refreshes the RSoP view by first clearing its panes and then refreshing the browser.
 */
namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Rsop_RefreshAction : RsopAction
    {
        public override void Execute()
        {
            new Rsop_ClearTabAction().Execute();
            new Rsop_RefreshBrowserAction().Execute();
        }

        public Rsop_RefreshAction() : base()
        {

        }
    }
}

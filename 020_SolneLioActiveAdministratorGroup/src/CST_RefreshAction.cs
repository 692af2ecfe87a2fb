/*
 * Refreshes the troubleshooting tab by first clearing the event list and then running the browser
 * refresh action, each as a new action object.
 */
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class CST_RefreshAction:CSTAction
    {
        private string _activeNodePath;

        public CST_RefreshAction()
        {
        }

        public override void Execute()
        {
            CST_ClearTabAction clrAction = new CST_ClearTabAction();
            clrAction.Execute();

            CST_RefreshBrowserAction rfshAction = new CST_RefreshBrowserAction();
            rfshAction.Execute();
        }
    }
}

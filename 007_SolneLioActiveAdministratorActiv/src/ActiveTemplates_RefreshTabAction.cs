/*
 * Reloads the permissions panel and then the delegation links panel for the current browser
 * selection; it does nothing when the browser list view is missing.
 */
using Infragistics.Win.UltraWinListView;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    public class ActiveTemplates_RefreshTabAction : ActiveTemplatesAction
    {
        private UltraListView _browserListView;

        public ActiveTemplates_RefreshTabAction()
        {
            _browserListView = _templateBrowserControl.ultraListViewATBrowser;
        }

        public override void Execute()
        {
            if (_browserListView == null)
            {
                return;
            }

            new ActiveTemplates_LoadPermissionsAction().Execute();
            new ActiveTemplates_LoadDelegationLinksAction().Execute();
        }
    }
}

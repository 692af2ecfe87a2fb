/*
 * Sets the delegation-links grid's toolbar and context menu from the results of
 * GetSelectedActiveTemplate and GetActiveDelegationLink. With no template, the toolbar is hidden
 * and the grid loses its menu. Otherwise the toolbar shows with the "DelegationMenu" popup, and
 * when there is no link only "Add Delegation" is left enabled.
 */
using Infragistics.Win.UltraWinToolbars;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    public class ActiveTemplates_ConfigureDelegationLinksToolbarAction : ActiveTemplatesAction
    {
        private UltraToolbarsManager _toolBarsManager;

        public ActiveTemplates_ConfigureDelegationLinksToolbarAction()
        {
            // Read once at construction, so Execute keeps using this manager even if the control's
            // manager is later replaced.
            _toolBarsManager = _templatesDelegationLinksControl.ultraToolbarsManager1;
        }

        public override void Execute()
        {
            if (_toolBarsManager == null)
            {
                return;
            }

            if (GetSelectedActiveTemplate() == null)
            {
                _toolBarsManager.Visible = false;
                _toolBarsManager.SetContextMenuUltra(_templatesDelegationLinksControl.ultraGridDelegatedLinks, null);
                return;
            }

            _toolBarsManager.Visible = true;
            _toolBarsManager.SetContextMenuUltra(_templatesDelegationLinksControl.ultraGridDelegatedLinks, "DelegationMenu");

            if (GetActiveDelegationLink() == null)
            {
                DisableToolbar(_toolBarsManager);
                EnableTool(_toolBarsManager, "Add Delegation");
            }
            else
            {
                EnableToolbar(_toolBarsManager);
            }
        }
    }
}

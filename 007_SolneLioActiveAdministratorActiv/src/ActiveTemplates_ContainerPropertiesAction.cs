/*
 * Shows the properties of the container named by the active delegation link's path, with the main
 * window as owner. Nothing happens when no delegation row is active.
 */
using Infragistics.Win.UltraWinToolbars;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    using ActiveTemplate = SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate;

    class ActiveTemplates_ContainerPropertiesAction: ActiveTemplatesAction
    {
        ActiveTemplate.ATDelegationLink _delegationLink;

        public ActiveTemplates_ContainerPropertiesAction()
        {
            _delegationLink = GetActiveDelegationLink();
        }

        public override void Execute()
        {
            if (_delegationLink == null)
            {
                return;
            }

            // A new ActiveTemplate instance is used only to reach ContainerProperties; it is not
            // the template selected in the browser.
            ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate aAHelpClass = new ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate();

            aAHelpClass.ContainerProperties(MainWindowHandle.ToInt32(),
                                            _delegationLink.ContainerPath.ToString());
        }
    }
}

/*
 * Opens the account properties for the delegation link in the active row of the delegation grid.
 * It passes the main window handle and the link's container path, account SID and account name to
 * a new helper object.
 */
using Infragistics.Win.UltraWinToolbars;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    using ActiveTemplate = SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate;

    class ActiveTemplates_AccountPropertiesAction: ActiveTemplatesAction
    {
        ActiveTemplate.ATDelegationLink _delegationLink;

        public ActiveTemplates_AccountPropertiesAction()
        {
            // The link is captured when the action is built, so Execute acts on the row that was
            // active then, even if the grid changes later.
            _delegationLink = GetActiveDelegationLink();
        }

        public override void Execute()
        {
            if (_delegationLink == null)
            {
                return;
            }

            ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates aAHelpClass = new ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates();

            aAHelpClass.DisplayATAccountProperties(MainWindowHandle.ToInt32(),
                                                   _delegationLink.ContainerPath.ToString(),
                                                   _delegationLink.AccountSID.ToString(),
                                                   _delegationLink.Account.ToString());
        }
    }
}

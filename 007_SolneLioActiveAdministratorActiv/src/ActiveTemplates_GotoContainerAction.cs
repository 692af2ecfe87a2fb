/*
 * Switches to the native permissions tab and navigates to the container named by the active
 * delegation link. It turns the container path into its chain of parent directory entries and
 * picks a domain controller of the current domain. Execute stops quietly when any of these is
 * missing.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using System.Windows.Forms;

using SolneLio.Active_Administrator.Common;
using System.DirectoryServices;



namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    using ActiveTemplate = SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate;

    class ActiveTemplates_GotoContainerAction : ActiveTemplatesAction
    {
        ActiveTemplate.ATDelegationLink _delegationLink;

        public ActiveTemplates_GotoContainerAction()
        {
            _delegationLink = GetActiveDelegationLink();
        }

        public override void Execute()
        {
            if (_delegationLink == null)
            {
                return;
            }
            // Unlike the account action, this passes the container path itself, so navigation
            // lands on the container holding the delegation rather than on the account.
            List<DirectoryEntry> parentObjectsList = GetListOfParentObjects(_delegationLink.ContainerPath);


            
            if (parentObjectsList == null)
            {
                return;
            }


            String dcName = GetDomainController();


            if (dcName == null)
            {
                return;
            }

            _frameworkManager.ChangeTab("NATIVE_PERMISSIONS_TAB");

            _navigationManager.GotoContainer(dcName, parentObjectsList, null);
            

        }

        /// <summary>
        /// Resolves one controller of the navigation manager's current domain and returns its name
        /// for GotoContainer.
        /// </summary>
        private String GetDomainController() 
        {
            System.DirectoryServices.ActiveDirectory.Domain domain = _navigationManager.CurrentDomain;

            System.DirectoryServices.ActiveDirectory.DomainController dc = _navigationManager.FindOneDomainController(domain.Name);

            return dc.Name;

        }
    }
}

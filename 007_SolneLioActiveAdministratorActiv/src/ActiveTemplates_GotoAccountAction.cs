/*
 * Switches to the native permissions tab and navigates to the account of the active delegation
 * link. It resolves the account path into its chain of parent directory entries and picks a domain
 * controller of the current domain. Execute stops quietly when there is no active link, no parent
 * list or no controller name.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win.UltraWinToolbars;

using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;

using System.DirectoryServices;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    using ActiveTemplate = SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate;

    class ActiveTemplates_GotoAccountAction : ActiveTemplatesAction
    {
        ActiveTemplate.ATDelegationLink _delegationLink;

        public ActiveTemplates_GotoAccountAction()
        {
            _delegationLink = GetActiveDelegationLink();
        }

        public override void Execute()
        {
            if (_delegationLink == null)
            {
                return;
            }
            List<DirectoryEntry> parentObjectsList = GetListOfParentObjects(_delegationLink.GetAccountPath());

            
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
        /// Asks the navigation manager for one controller in the current domain and returns its
        /// name.
        /// </summary>
        private String GetDomainController()
        {
            System.DirectoryServices.ActiveDirectory.Domain domain = _navigationManager.CurrentDomain;

            System.DirectoryServices.ActiveDirectory.DomainController dc = _navigationManager.FindOneDomainController(domain.Name);

            return dc.Name;

        }
    }
}

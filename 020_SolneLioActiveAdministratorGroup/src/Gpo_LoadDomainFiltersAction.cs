/*
 * Fills the domains-to-search combo with two fixed entries followed by every domain name returned
 * by the navigation manager, then selects the first entry.
 */
using System;
using System.Collections.Generic;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using SolneLio.Active_Administrator.Common.UI;
using System.DirectoryServices.ActiveDirectory;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_LoadDomainFiltersAction : GpoAction
    {
        private Domain _domain;

        public Gpo_LoadDomainFiltersAction()
        {
            // The items are cleared at construction, so running the action again does not
            // duplicate entries.
            _comboDomainsToSearch.ValueList.ValueListItems.Clear();
            _domain = GetSelectedDomain();
        }

        public override void Execute()
        {
            _comboDomainsToSearch.ValueList.ValueListItems.Add("All Domains");
            _comboDomainsToSearch.ValueList.ValueListItems.Add("Do Not Enumerate Group Policy Links");

            List<String> domainNames = _navigationManager.GetAllDomains(false);
            foreach (String domainName in domainNames)
            {
                _comboDomainsToSearch.ValueList.ValueListItems.Add(domainName);
            }

            // Index 0 is the first fixed entry added above, so the combo starts on it however many
            // domains were loaded.
            _comboDomainsToSearch.SelectedIndex = 0;
        }
    }
}

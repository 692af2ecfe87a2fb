/*
 * Sets the domain combo text to the domain selected when the action was built. With no selected
 * domain, the combo keeps its current text.
 */
using System.DirectoryServices.ActiveDirectory;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_SetDefaultDomainFilterAction : GpoAction
    {
        private readonly Domain _domain;

        public Gpo_SetDefaultDomainFilterAction()
        {
            _domain = GetSelectedDomain();
        }

        public override void Execute()
        {
            if( _domain == null )
            {
                return;
            }

            _comboDomainsToSearch.Text = _domain.Name;
        }
    }
}

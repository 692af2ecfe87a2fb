/*
 * Opens the properties of a directory container whose LDAP path is chosen at construction, based
 * on the tab the action was created for.
 */
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Group_Policy.UI;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GpoByContainer_ContainerPropertiesAction : GpoByContainerAction
    {
        #region Constructors and Destructor

        public GpoByContainer_ContainerPropertiesAction(TabsEnum tab)
        {
            // On the RSoP tab the path is the selected RSoP entry's link path, and on the browser
            // tab it is the active tree node's path. Any other tab, or no selected RSoP row,
            // leaves the path null.
            if (tab == TabsEnum.GPO_BY_CONTAINER_RSOP)
            {
                CWGPOContainer.CWGPOContainerRSoP rsop = GetSelectedRSOP();
                if (rsop != null)
                {
                    _ldapPathOfContainer = rsop._strLinkPath;
                }
            }
            else if (tab == TabsEnum.GPO_BY_CONTAINER_BROWSER)
            {
                _ldapPathOfContainer = GetLdapPathOfSelectedContainer(); 
            }
        }

        #endregion

        #region Fields
        CWGPOContainer.CWGPOContainerRSoP _selectedRSoP;
        string _ldapPathOfContainer;

        #endregion

        #region Public Methods

        public override void Execute()
        {
            CWGPOContainer cwGPOContainer = new CWGPOContainer();
            // IntPtr.ToInt32 throws OverflowException if the handle value does not fit in 32 bits.
            cwGPOContainer.ShowContainerProperties(_ldapPathOfContainer, _handle.ToInt32());
        }

        #endregion
    }
}

using System;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for viewing Container properties
    /// </summary>
    class Rsop_ContainerPropertiesAction : RsopAction
    {
        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            // The container shown is the item's link path, not its policy-object path.
            AAHelper.CWRSoP.CWRSoPItem item = GetSelectedRsopItem();
            if (item != null)
            {
                AAHelper.CWGPOContainer gpoContainer = new AAHelper.CWGPOContainer();
                gpoContainer.ShowContainerProperties(item.m_strLinkPath, MainWindowHandle.ToInt32());
            }
        }
    }
}

using System;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for showing GPO property sheet
    /// </summary>
    class Rsop_PropertiesAction : RsopAction
    {
        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            // With no selected item nothing happens; the property sheet is owned by the main
            // window handle.
            AAHelper.CWRSoP.CWRSoPItem item = GetSelectedRsopItem();
            if (item != null)
            {
                AAHelper.CWGPOList.CWGroupPolicyObject gpo = new AAHelper.CWGPOList.CWGroupPolicyObject(item.m_strDSPath);
                if (gpo != null)
                {
                    gpo.ShowPropertySheet(MainWindowHandle.ToInt32(), false);
                }
            }
        }
    }
}

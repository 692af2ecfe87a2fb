using System;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for GPO Registry Report
    /// </summary>
    public class Rsop_ReportGPOAffectedRegistryKeysAction : RsopAction
    {
        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            // With no selected item nothing happens; the registry report is built from the item's
            // directory path.
            AAHelper.CWRSoP.CWRSoPItem item = GetSelectedRsopItem();
            if (item != null)
            {
                AAHelper.CWGPOList.CWGroupPolicyObject gpo = new AAHelper.CWGPOList.CWGroupPolicyObject(item.m_strDSPath);
                if (gpo != null)
                {
                    gpo.ShowGPOAffectedRegistryReport();
                }
            }
        }
    }
}

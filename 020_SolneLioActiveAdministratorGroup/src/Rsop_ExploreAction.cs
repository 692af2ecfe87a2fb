using System;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action gor launching windows explorer for root directory of the GPO
    /// </summary>
    class Rsop_ExploreAction : RsopAction
    {
        #region Interface

        #region Public Methods

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            // With no selected item nothing happens; the item's directory path identifies which
            // policy object is explored.
            AAHelper.CWRSoP.CWRSoPItem item = GetSelectedRsopItem();
            if (item != null)
            {
                AAHelper.CWGPOList.CWGroupPolicyObject gpo = new AAHelper.CWGPOList.CWGroupPolicyObject(item.m_strDSPath);
                if (gpo != null)
                {
                    gpo.ExploreGPO();
                }
            }
        }

        #endregion
        #endregion
    }
}

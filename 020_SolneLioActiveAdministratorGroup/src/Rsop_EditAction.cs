using System;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for launching the GPO editor
    /// </summary>
    class Rsop_EditAction : RsopAction
    {
        #region Interface

        #region Public Methods

        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            // With no selected item nothing happens; the item's directory path picks the policy
            // object opened for editing.
            AAHelper.CWRSoP.CWRSoPItem item = GetSelectedRsopItem();
            if (item != null)
            {
                AAHelper.CWGPOList.CWGroupPolicyObject gpo = new AAHelper.CWGPOList.CWGroupPolicyObject(item.m_strDSPath);
                if (gpo != null)
                {
                    gpo.EditGPO();
                }
            }
        }

        #endregion
        #endregion
    }
}

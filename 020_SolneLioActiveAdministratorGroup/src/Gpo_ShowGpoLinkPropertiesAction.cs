/*
 * Shows the properties of the link selected in the links grid, passing the link's own directory
 * path and the inherited window handle converted to an int.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_ShowGpoLinkPropertiesAction : GpoAction
    {
        public Gpo_ShowGpoLinkPropertiesAction()
            : base()
        {
        }

        public override void Execute()
        {
            CWGroupPolicyObject.CWGPOLinkItem gpoLink = GetSelectedGpoLinkItem();
            // Nothing is shown when no link item is selected.
            if (gpoLink != null)
            {
                gpoLink.DisplayProperties(gpoLink.m_strADPath, _handle.ToInt32());
            }
        }
    }
}

/*
 * Shows account properties for the selected security group filter of the active GPO, passing the
 * selected domain controller's name and a window handle supplied by the caller.
 */
using System.DirectoryServices.ActiveDirectory;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_DoAccountPropertiesAction : GpoAction
    {
        private int _handle;
        private CWGroupPolicyObject _gpo;
        private System.DirectoryServices.ActiveDirectory.DomainController _dc;

        public Gpo_DoAccountPropertiesAction(int handle)
            : base()
        {
            _handle = handle;
            _gpo = GetActiveGpo();
            // The GPO and the domain controller are read once at construction, and Execute uses
            // these captured values.
            _dc = GetSelectedDomainController();
        }

        public override void Execute()
        {
            if (_gpo != null)
            {
                CWGroupPolicyObject.CWSecurityGroupFilterItem group = GetSelectedGroupFilterItem();
                // Nothing is shown when there is no active GPO or the filter lookup returns null.
                if (group != null)
                {
                    group.DisplayFilterAccountProperties(_dc.Name, _handle);
                }
            }
        }
    }
}

/*
 * Requests a group policy update on the stored computer node, forcing it when the force-update
 * checkbox was checked at construction time.
 */
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class CST_UpdateGroupPolicyAction : CSTAction
    {
        CWGPEventComputerNode _cwGPEventComputerNode;
        bool _forceUpdate;

        public CST_UpdateGroupPolicyAction()
        {
            _cwGPEventComputerNode = GetCWGPEventComputerNode();
            _forceUpdate = _cstVerboseLoggingCtl.ultraCheckEditorForceUpdate.Checked;
        }

        public override void Execute()
        {
            // Does nothing when no computer node had been stored on the shared manager.
            if (_cwGPEventComputerNode == null)
            {
                return;
            }

            _cwGPEventComputerNode.UpdateGP(_forceUpdate);
        }
    }
}

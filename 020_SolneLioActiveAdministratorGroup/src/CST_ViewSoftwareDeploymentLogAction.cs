/*
 * Opens the software deployment log of the computer node stored on the shared manager when the
 * action was constructed. With no stored node it does nothing.
 */
using System.Windows.Forms;

using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class CST_ViewSoftwareDeploymentLogAction : CSTAction
    {
        CWGPEventComputerNode _cwGPEventComputerNode;

        public CST_ViewSoftwareDeploymentLogAction()
        {
            _cwGPEventComputerNode = GetCWGPEventComputerNode();
        }

        public override void Execute()
        {
            if (_cwGPEventComputerNode == null)
            {
                return;
            }

            _cwGPEventComputerNode.Viewlogfile();
        }
    }
}

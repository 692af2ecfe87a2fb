/*
 * Turns verbose software deployment logging on or off for the stored computer node, confirming
 * first when turning it on.
 */
using System.Windows.Forms;

using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class CST_GenerateVerboseSoftwareLogAction : CSTAction
    {
        CWGPEventComputerNode _cwGPEventComputerNode;
        bool _isCheckboxEnabled;

        public CST_GenerateVerboseSoftwareLogAction(bool isCheckboxEnabled)
        {
            // Captured at construction, so a node selected later is not used by this instance.
            _cwGPEventComputerNode = GetCWGPEventComputerNode();
            _isCheckboxEnabled = isCheckboxEnabled;
        }

        public override void Execute()
        {
            if (_cwGPEventComputerNode == null)
            {
                return;
            }

            if (_isCheckboxEnabled)
            {
                DialogResult result = MessageBox.Show("Are you sure? Enabling Group Policy Software Deployment logging slows down the logon process and generates a log file which records the steps of the Group Policy Application Deployment component.",
                    "Active Administrator", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Declining returns without calling SetVerbosesoftware, so the node's setting
                // stays as it was. Turning logging off needs no confirmation.
                if (result != DialogResult.Yes)
                {
                    return;
                }
            }
            _cwGPEventComputerNode.SetVerbosesoftware(_isCheckboxEnabled);
        }
    }
}

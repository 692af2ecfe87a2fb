/*
 * Turns verbose group policy logging on or off for the computer node stored on the shared manager,
 * asking for confirmation before turning it on.
 */
using System.Windows.Forms;

using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class CST_GenerateVerboseLogAction : CSTAction
    {
        CWGPEventComputerNode _cwGPEventComputerNode;
        public bool IsCheckboxEnabled { get; private set; }

        public CST_GenerateVerboseLogAction(bool isCheckboxEnabled)
        {
            // The node is captured at construction, and Execute does nothing if none was stored.
            _cwGPEventComputerNode = GetCWGPEventComputerNode();
            this.IsCheckboxEnabled = isCheckboxEnabled;
        }

        public override void Execute()
        {
            if (_cwGPEventComputerNode == null)
            {
                return;
            }

            if (this.IsCheckboxEnabled)
            {
                DialogResult result = MessageBox.Show("Are you sure? Enabling Group Policy logging slows down the logon process and affects the rate at which the Application Log will grow.", 
                    "Active Administrator", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Any answer other than Yes turns logging off instead, and the public
                // IsCheckboxEnabled getter then reports false.
                if (result != DialogResult.Yes)
                {
                    this.IsCheckboxEnabled = false;
                }
            }
            _cwGPEventComputerNode.SetVerboselog(this.IsCheckboxEnabled);
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Removes an orphaned service agent (one no longer in the database) from ComputerName: stops
    /// and uninstalls the audit agent service.
    /// </summary>
    public class AsmRemoveOrphanedAgentAction : AsmAction
    {
        public AsmRemoveOrphanedAgentAction()
        {
        }

        public AsmRemoveOrphanedAgentAction(IContainer container)
            : base(container)
        {
        }

        public AsmRemoveOrphanedAgentAction(string computerName)
        {
            ComputerName = computerName;
        }

        public string ComputerName { get; set; }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            if (AsmAgentServiceUtility.IsAuditAgentAgentInstalled(ComputerName))
            {
                AsmAgentServiceUtility.StopAuditAgent(ComputerName);
                AsmAgentServiceUtility.UnInstallAuditAgent(ComputerName);
                Successful = true;
            }
            else
            {
                MessageBox.Show("The Service Agent is not installed on this computer.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Successful = false;
            }
        }
    }
}

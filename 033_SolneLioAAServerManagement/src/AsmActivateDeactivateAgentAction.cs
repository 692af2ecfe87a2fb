using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Starts (activates) or stops (deactivates) the audit agent service of each selected domain
    /// controller, as ActivationMode says, and stores the resulting status on the computer.
    /// </summary>
    public class AsmActivateDeactivateAgentAction : AsmAction
    {
        public AsmActivateDeactivateAgentAction()
        {
        }

        public AsmActivateDeactivateAgentAction(IContainer container)
            : base(container)
        {
        }

        private AsmAgentActivationMode _ActivationMode;

        public AsmAgentActivationMode ActivationMode
        {
            get { return _ActivationMode; }
            set { _ActivationMode = value; }
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            foreach (AsmComputer computer in AsmShell.CollectionMonitor.SelectedComputers)
            {
                SetStatusBarText(string.Format("{0} audit agent on {1}...", _ActivationMode, computer.AuditAgentComputerName));

                if (_ActivationMode == AsmAgentActivationMode.Activate)
                    computer.AuditAgentStatus = AsmAgentServiceUtility.StartAuditAgent(computer.AuditAgentComputerName);
                else
                    computer.AuditAgentStatus = AsmAgentServiceUtility.StopAuditAgent(computer.AuditAgentComputerName);
            }

            SetStatusBarText(string.Empty);
            Successful = true;
        }
    }
}

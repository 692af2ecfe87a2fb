using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Makes the given domain controller the active computer of the collection monitor; raised when
    /// its list item is activated.
    /// </summary>
    public class AsmActivateComputerAction : AsmAction
    {
        public AsmActivateComputerAction()
        {
        }

        public AsmActivateComputerAction(IContainer container)
            : base(container)
        {
        }

        public AsmActivateComputerAction(AsmComputer computer)
        {
            _Computer = computer;
        }

        private AsmComputer _Computer;

        public AsmComputer Computer
        {
            get { return _Computer; }
            set { _Computer = value; }
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmShell.CollectionMonitor.ActiveComputer = _Computer;
            Successful = true;
        }
    }
}

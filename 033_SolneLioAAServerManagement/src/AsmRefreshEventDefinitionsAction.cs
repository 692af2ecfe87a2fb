using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Refreshes the audit definitions tab; the main window reloads the event definitions when the
    /// action has executed.
    /// </summary>
    public class AsmRefreshEventDefinitionsAction : AsmAction
    {
        public AsmRefreshEventDefinitionsAction()
        {
        }

        public AsmRefreshEventDefinitionsAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            Successful = true;
        }
    }
}

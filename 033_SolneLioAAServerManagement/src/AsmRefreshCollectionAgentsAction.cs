using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Refreshes the collection agents tab; the main window reloads the domain controllers and
    /// agent status when the shell's refresh action has executed.
    /// </summary>
    public class AsmRefreshCollectionAgentsAction : AsmAction
    {
        public AsmRefreshCollectionAgentsAction()
        {
        }

        public AsmRefreshCollectionAgentsAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            // A refresh started from another action runs the shell's own refresh, whose subscribers
            // rebuild the list.
            if (this != AsmShell.CollectionMonitor.RefreshAction)
                AsmShell.CollectionMonitor.RefreshAction.Execute();

            Successful = true;
        }
    }
}

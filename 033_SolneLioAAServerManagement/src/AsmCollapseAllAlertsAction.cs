using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Collapses every node of the alert tree; the main window does the collapsing when the action
    /// has executed.
    /// </summary>
    public class AsmCollapseAllAlertsAction : AsmAction
    {
        public AsmCollapseAllAlertsAction()
        {
        }

        public AsmCollapseAllAlertsAction(IContainer container)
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

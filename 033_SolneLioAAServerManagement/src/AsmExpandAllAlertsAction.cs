using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Expands every node of the alert tree; the main window does the expanding when the action has
    /// executed.
    /// </summary>
    public class AsmExpandAllAlertsAction : AsmAction
    {
        public AsmExpandAllAlertsAction()
        {
        }

        public AsmExpandAllAlertsAction(IContainer container)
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

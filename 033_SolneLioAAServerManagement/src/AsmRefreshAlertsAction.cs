using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Reloads the alert conditions; the main window rebuilds the alert tree when the action has
    /// executed.
    /// </summary>
    public class AsmRefreshAlertsAction : AsmAction
    {
        public AsmRefreshAlertsAction()
        {
        }

        public AsmRefreshAlertsAction(IContainer container)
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

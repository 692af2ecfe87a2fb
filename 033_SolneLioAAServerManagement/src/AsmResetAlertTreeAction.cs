using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Resets the alert tree to its loaded shape; the main window resets the tree when the action
    /// has executed.
    /// </summary>
    public class AsmResetAlertTreeAction : AsmAction
    {
        public AsmResetAlertTreeAction()
        {
        }

        public AsmResetAlertTreeAction(IContainer container)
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

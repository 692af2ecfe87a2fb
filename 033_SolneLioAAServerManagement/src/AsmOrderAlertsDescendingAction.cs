using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Sets the sort order of the alert tree to descending; the main window reloads the tree in
    /// that order when the action has executed.
    /// </summary>
    public class AsmOrderAlertsDescendingAction : AsmAction
    {
        public AsmOrderAlertsDescendingAction()
        {
        }

        public AsmOrderAlertsDescendingAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmShell.AlertController.ActiveSortOrder = AsmSortOrder.Descending;
            Successful = true;
        }
    }
}

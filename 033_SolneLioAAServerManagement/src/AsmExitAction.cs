using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Closes the main window and so ends the application.
    /// </summary>
    public class AsmExitAction : AsmAction
    {
        public AsmExitAction()
        {
            // The window is gone once the action has run, so no wait cursor is set or reset on it.
            UseWaitCursor = false;
        }

        public AsmExitAction(IContainer container)
            : base(container)
        {
            UseWaitCursor = false;
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmShell.MainWindow.Close();
            Successful = true;
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Shows the dialog that purges the GPO backups now or on a schedule.
    /// </summary>
    public class AsmShowPurgeGPOBackupsDialogAction : AsmAction
    {
        public AsmShowPurgeGPOBackupsDialogAction()
        {
        }

        public AsmShowPurgeGPOBackupsDialogAction(IContainer container)
            : base(container)
        {
        }

        private void OnDialogLocationChanged(object sender, EventArgs e)
        {
            AsmShell.MainWindow.Invalidate(true);
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmPurgeGPOBackupsDialog dialog = new AsmPurgeGPOBackupsDialog();
            dialog.LocationChanged += OnDialogLocationChanged;
            dialog.ShowDialog();
            Successful = true;
        }
    }
}

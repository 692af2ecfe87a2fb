using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Shows the dialog that purges the Active Directory backups now or on a schedule.
    /// </summary>
    public class AsmShowPurgeADBackupsDialogAction : AsmAction
    {
        public AsmShowPurgeADBackupsDialogAction()
        {
        }

        public AsmShowPurgeADBackupsDialogAction(IContainer container)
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

            AsmPurgeADBackupsDialog dialog = new AsmPurgeADBackupsDialog();
            dialog.LocationChanged += OnDialogLocationChanged;
            dialog.ShowDialog();
            Successful = true;
        }
    }
}

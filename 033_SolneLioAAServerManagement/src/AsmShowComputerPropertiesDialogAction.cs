using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Shows the properties dialog of the selected domain controller(s).
    /// </summary>
    public class AsmShowComputerPropertiesDialogAction : AsmAction
    {
        public AsmShowComputerPropertiesDialogAction()
        {
        }

        public AsmShowComputerPropertiesDialogAction(IContainer container)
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

            if (AsmShell.CollectionMonitor.ActiveComputer == null)
                return;

            AsmComputerPropertiesDialog dialog = new AsmComputerPropertiesDialog();
            dialog.LocationChanged += OnDialogLocationChanged;
            Successful = dialog.ShowDialog() == DialogResult.OK;
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Opens the edit dialog for the active alert on the tab named by SelectedTab (GENERAL, FILTERS
    /// or EVENTS). The dialog saves the alert itself.
    /// </summary>
    public class AsmShowAlertEditDialogAction : AsmAction
    {
        public AsmShowAlertEditDialogAction()
        {
        }

        public AsmShowAlertEditDialogAction(IContainer container)
            : base(container)
        {
        }

        private string _SelectedTab;

        public string SelectedTab
        {
            get { return _SelectedTab; }
            set { _SelectedTab = value; }
        }

        private void OnDialogLocationChanged(object sender, EventArgs e)
        {
            AsmShell.MainWindow.Invalidate(true);
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmAlert alert = AsmShell.AlertController.ActiveAlert;
            if (alert == null)
                return;

            AsmAlertEditDialog dialog = new AsmAlertEditDialog(alert.Copy(), _SelectedTab);
            dialog.LocationChanged += OnDialogLocationChanged;
            Successful = dialog.ShowDialog() == DialogResult.OK;
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Shows the purge dialog that belongs to the active purge settings of the maintenance tab.
    /// </summary>
    public class AsmShowPurgeSettingsDialogAction : AsmAction
    {
        public AsmShowPurgeSettingsDialogAction()
        {
        }

        public AsmShowPurgeSettingsDialogAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            MsPurgeSettings settings = AsmShell.Maintenance.ActivePurgeSettings;
            if (settings == null)
                return;

            switch (settings.PurgeType)
            {
                case AsmPurgeType.AlertLog:
                    AsmShell.Maintenance.ShowPurgeEventsDialogAction.Execute();
                    break;
                case AsmPurgeType.GPOHistory:
                    AsmShell.Maintenance.ShowPurgeGPOBackupDialogAction.Execute();
                    break;
                case AsmPurgeType.ADBackups:
                    AsmShell.Maintenance.ShowPurgeADBackupDialogAction.Execute();
                    break;
            }

            // The settings may have changed in the dialog, so the tab shows them again.
            AsmShell.Maintenance.RefreshMaintenacneItem(MsPurgeSettings.GetSettings(settings.PurgeType));
            Successful = true;
        }
    }
}

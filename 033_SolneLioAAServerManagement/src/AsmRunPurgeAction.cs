using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Runs the scheduled purge of the active purge settings now and refreshes its item on the
    /// maintenance tab.
    /// </summary>
    public class AsmRunPurgeAction : AsmAction
    {
        public AsmRunPurgeAction()
        {
        }

        public AsmRunPurgeAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            MsPurgeSettings settings = AsmShell.Maintenance.ActivePurgeSettings;
            if (settings == null)
                return;

            settings.Run();
            AsmShell.Maintenance.RefreshMaintenacneItem(MsPurgeSettings.GetSettings(settings.PurgeType));
            Successful = true;
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Purges now the GPO backups, keeping the given number of newest backups of each GPO.
    /// </summary>
    public class AsmPurgeGPOBackupsAction : AsmAction
    {
        public AsmPurgeGPOBackupsAction()
        {
        }

        public AsmPurgeGPOBackupsAction(IContainer container)
            : base(container)
        {
        }

        public AsmPurgeGPOBackupsAction(int backupsToKeep)
        {
            _BackupsToKeep = backupsToKeep;
        }

        private int _BackupsToKeep;

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            SetStatusBarText("Purging GPO backups...");
            MsPurgeGPOBackups.PurgeGPOBackups(_BackupsToKeep, AsmPurgeMethod.Manual);
            SetStatusBarText(string.Empty);
            Successful = true;
        }
    }
}

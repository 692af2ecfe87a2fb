using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Purges now the Active Directory backups older than the given date.
    /// </summary>
    public class AsmPurgeADBackupsAction : AsmAction
    {
        public AsmPurgeADBackupsAction()
        {
        }

        public AsmPurgeADBackupsAction(IContainer container)
            : base(container)
        {
        }

        public AsmPurgeADBackupsAction(DateTime olderThan)
        {
            _OlderThan = olderThan;
        }

        private DateTime _OlderThan;

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            SetStatusBarText("Purging AD backups...");
            MsPurgeADBackups.PurgeADBackups(_OlderThan, AsmPurgeMethod.Manual);
            SetStatusBarText(string.Empty);
            Successful = true;
        }
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Clears the purge history of PurgeType.
    /// </summary>
    public class AsmClearPurgeHistoryAction : AsmAction
    {
        public AsmClearPurgeHistoryAction()
        {
        }

        public AsmClearPurgeHistoryAction(IContainer container)
            : base(container)
        {
        }

        public AsmPurgeType PurgeType { get; set; }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            MsPurgeHistory.ClearHistory(PurgeType);
            Successful = true;
        }
    }
}

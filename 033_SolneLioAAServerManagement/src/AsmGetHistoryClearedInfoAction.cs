using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Reads when and by whom the purge history of PurgeType was last cleared.
    /// </summary>
    public class AsmGetHistoryClearedInfoAction : AsmAction
    {
        public AsmGetHistoryClearedInfoAction()
        {
        }

        public AsmGetHistoryClearedInfoAction(IContainer container)
            : base(container)
        {
        }

        public AsmPurgeType PurgeType { get; set; }

        public MsClearedPurgeHistoryInfo ClearedHistoryInfo { get; set; }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            ClearedHistoryInfo = MsPurgeHistory.GetClearedInfo(PurgeType);
            Successful = true;
        }
    }
}

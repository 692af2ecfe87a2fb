using System.Collections.Generic;

namespace SolneLio.AA.Server.Management.Core.Maintenance.Purging
{
    /// <summary>
    /// Carries the purge history read or cleared. A BeforeGettingPurgeHistory handler that sets
    /// Handled supplies the list in History.
    /// </summary>
    public class MsPurgeLogHistoryEventArgs : AsmEventArgs
    {
        public MsPurgeLogHistoryEventArgs()
        {
        }

        public MsPurgeLogHistoryEventArgs(List<MsPurgeHistory> history)
        {
            this.History = history;
        }

        public List<MsPurgeHistory> History { get; set; }
    }
}

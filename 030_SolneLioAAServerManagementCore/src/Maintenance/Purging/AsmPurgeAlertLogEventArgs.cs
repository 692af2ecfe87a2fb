using System;

namespace SolneLio.AA.Server.Management.Core.Maintenance.Purging
{
    /// <summary>
    /// Carries the cut-off date of an alert log purge and the number of rows counted for it.
    /// </summary>
    public class AsmPurgeAlertLogEventArgs : AsmEventArgs
    {
        public AsmPurgeAlertLogEventArgs(DateTime olderThanDate, long rowCount)
        {
            this.OlderThanDate = olderThanDate;
            this.RowCount = rowCount;
        }

        public DateTime OlderThanDate { get; private set; }
        public long RowCount { get; private set; }
    }
}

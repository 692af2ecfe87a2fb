namespace SolneLio.AA.Server.Management.Core.Maintenance.Purging
{
    using System;

    /// <summary>
    /// Represents the return value of a purge method.
    /// </summary>
    public class MsPurgeAlertLogInfo
    {
        /// <summary>
        /// Gets sets the number of batches removed.
        /// </summary>
        public long BatchCount { get; set; }

        /// <summary>
        /// Gets sets the number of rows removed.
        /// </summary>
        public long RowCount { get; set; }

        /// <summary>
        /// Gets or sets the method of purging used.
        /// </summary>
        public AsmPurgeMethod Method { get; set; }

        /// <summary>
        /// Gets or sets the date defining the data removed.
        /// </summary>
        public DateTime OlderThanDate { get; set; }

        /// <summary>
        /// Gets or sets the purge options
        /// </summary>
        public MsPurgeLogOptions PurgeOptions { get; set; }
    }
}

namespace SolneLio.AA.Server.Management.Core.Maintenance.Purging
{
    using System;

    /// <summary>
    /// Represents the last cleared info for a history log.
    /// </summary>
    public class MsClearedPurgeHistoryInfo
    {
        /// <summary>
        /// Gets or sets the account that cleared the history log.
        /// </summary>
        public string ClearedBy { get; set; }

        /// <summary>
        /// Gets or sets the clear date.
        /// </summary>
        public DateTime? ClearedDate { get; set; }

        /// <summary>
        /// Gets whether or not the log has ever been cleared.
        /// </summary>
        public bool Never
        {
            get
            {
                // A null date is what marks a log as never cleared; ClearedBy is not consulted.
                return (this.ClearedDate == null);
            }
        }

        /// <summary>
        /// Returns a nicely formatted string representing the info.
        /// </summary>
        /// <returns>The formatted string.</returns>
        public override string ToString()
        {
            // Checking Never first guards ClearedDate.Value, which would throw on a null date.
            if (!this.Never)
            {
                return string.Format("Last cleared on:{0} by {1}"
                    , this.ClearedDate.Value.ToString()
                    , this.ClearedBy);
            }
            else
            {
                return string.Format("History log has never been cleared");
            }
        }

        /// <summary>
        /// Gets the hash code for the object.
        /// </summary>
        /// <returns>Returns an integer representing the hash value.</returns>
        public override int GetHashCode()
        {
            // This gives reference-based hashing, the same as not overriding, so two instances
            // with equal fields hash differently.
            return base.GetHashCode();
        }
    }
}

namespace SolneLio.AA.Server.Management.Core.Maintenance.Purging
{
    /// <summary>
    /// Carries the purge settings read or updated. A handler that sets Handled supplies the
    /// settings in Settings.
    /// </summary>
    public class MsScheduledPurgeSettingsEventArgs : AsmEventArgs
    {
        public MsScheduledPurgeSettingsEventArgs()
        {
        }

        public MsScheduledPurgeSettingsEventArgs(MsPurgeSettings settings)
        {
            this.Settings = settings;
        }

        public MsPurgeSettings Settings { get; set; }
    }
}

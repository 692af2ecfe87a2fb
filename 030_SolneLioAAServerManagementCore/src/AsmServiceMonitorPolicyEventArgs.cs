namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Carries the service monitoring policy being saved.
    /// </summary>
    public class AsmServiceMonitorPolicyEventArgs : AsmEventArgs
    {
        public AsmServiceMonitorPolicyEventArgs(AsmServiceMonitorPolicy policy)
        {
            this.Policy = policy;
        }

        public AsmServiceMonitorPolicy Policy { get; private set; }
    }
}

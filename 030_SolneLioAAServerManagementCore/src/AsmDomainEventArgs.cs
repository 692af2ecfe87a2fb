namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Carries the domain whose status was updated.
    /// </summary>
    public class AsmDomainEventArgs : AsmEventArgs
    {
        public AsmDomainEventArgs(AsmDomain domain)
        {
            this.Domain = domain;
        }

        public AsmDomain Domain { get; private set; }
    }
}

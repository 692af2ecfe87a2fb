namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Carries the local configuration being loaded or saved. A BeforeLoading handler that sets
    /// Handled supplies the configuration in Configuration.
    /// </summary>
    public class AsmConfigurationEventArgs : AsmEventArgs
    {
        public AsmConfigurationEventArgs()
        {
        }

        public AsmConfigurationEventArgs(AsmLocalConfiguration configuration)
        {
            this.Configuration = configuration;
        }

        public AsmLocalConfiguration Configuration { get; set; }
    }
}

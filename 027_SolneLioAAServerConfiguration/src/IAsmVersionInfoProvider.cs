namespace SolneLio.AA.Server.Configuration
{
    /// <summary>
    /// Where AsmVersionInfo gets the stored connection string, the configured version and the
    /// database version from.
    /// </summary>
    public interface IAsmVersionInfoProvider
    {
        string GetConnectionString();

        void SetConfiguredVersionInfo(AsmVersionInfo info);

        decimal GetDatabaseVersion(string connectionString);
    }
}

namespace SolneLio.AA.Server.Configuration
{
    /// <summary>
    /// The Windows services of the Active Administrator server; Extenstions maps each one to its
    /// service name, executable and texts.
    /// </summary>
    public enum AAServices
    {
        ActiveTemplateRepair,
        ADBackup,
        GPOHistory,
        Maintenance,
        Notification,

        // Names the server manager uses for the same five services.
        Reporting = Notification,
        PurgeMaintenance = Maintenance,
        CalendarReporting = GPOHistory,
        DBManager = ADBackup,
        ActiveDirectoryAgent = ActiveTemplateRepair
    }
}

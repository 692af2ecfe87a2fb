namespace SolneLio.AA.Server.Configuration
{
    /// <summary>
    /// Logging level of the audit agent, stored as its number in tblConfig (LoggingLevel, default
    /// 3 = WarningLevel). Higher numbers log more.
    /// </summary>
    public enum AAAuditAgentLoggingLevel
    {
        FatalErrorLevel = 1,
        ErrorLevel = 2,
        WarningLevel = 3,
        FoundEventDetailLevel = 4,
        FunctionLevel = 5
    }
}

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring
{
    /// <summary>
    /// This state definition is used by SmServiceContext to defing what state the service monitor serice is in.
    /// </summary>
    public enum SmServiceQueryStatus
    {
        /// <summary>
        /// Stages of a service monitor query, used by the context to track its progress.
        /// </summary>
        Ready,
        TimeGap,
        ServiceQuery,
        InFault
    }

    /// <summary>
    /// Explicit values pin these numbers, so reordering the members does not change them.
    /// </summary>
    public enum SmQueryStates
    {
        Unvailable = 0,
        Unknown = 1,
        Running = 2,
        Paused = 3,
        Stopped = 4,
    }

    /// <summary>
    /// Values follow declaration order and are different from the numbers in SmQueryStates for
    /// states with the same name.
    /// </summary>
    public enum SmServiceStatus
    {
        Unknown ,
        Unvailable,
        Running,
        Stopped,
        Paused,
        ContinuePending,
        PausePending,
        StartPending, 
        StopPending,
    }


}

/*
 * Event log source name and event IDs for the service monitor service.
 */
namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring
{
    /// <summary>
    /// These constants are used by service monitor service to desingnate events/errors.
    /// </summary>
    public static class SmConst
    {
        /// <summary>
        /// This source name string is the same as MsConst's, so both services log under one event
        /// source.
        /// </summary>
        public const string EVENT_LOG_SOURCE_NAME = "Active Administrator Maintenance Service";

        /// <summary>
        /// IDs 1002 to 1004 also appear in MsConst under that same source, so an ID alone does not
        /// show which service wrote an entry.
        /// </summary>
        public const int EVENT_ID_SEND_NOTIFICATION_ERROR = 1002;
        public const int EVENT_ID_SERVICE_NOT_FOUND_WARN = 1003;
        public const int EVENT_ID_SERVICE_AGENT_NOT_FOUND_WARN = 1004;
        public const int EVENT_ID_SERVICE_MONITOR_ERROR = 1005;
        public const int DATABASE_DOWN_ERROR = 1006;
        public const int LOAD_SM_POLICY_ERROR = 1007;
        public const int LOAD_SM_DEFAULT_POLICY_WARN = 1008;
        public const int LOAD_SM_COMPUTERS_ERROR = 1009;
        public const int LOAD_CONFIG_PARM_ERROR = 1010;
        public const int EVENT_ID_LOG_ERR = 1011;

        /// <summary>
        /// IDs 1012 to 1016 continue the sequence without gaps.
        /// </summary>
        public const int EVENT_ID_SERVICE_RESTARTED = 1012;
        public const int EVENT_ID_SERVICE_STOPPED = 1013;
        public const int EVENT_ID_SERVICE_AGENT_TIME_GAP_EXCEEDED = 1014;
        public const int EVENT_ID_SERVICE_REQUEST_FAILED = 1015; 

        public const int LOAD_SM_POLICY_LOAD_SUCC = 1016;

    }
}

/*
 * Constants for the maintenance service's event log entries and the fixed identifiers of its three
 * scheduled purge jobs, plus a delegate type for a scheduled job that takes no arguments and
 * returns nothing.
 */
namespace SolneLio.AA.Server.Management.Core.Maintenance
{
    public static class MsConst
    {
        public const string EVENT_LOG_SOURCE_NAME = "Active Administrator Maintenance Service";

        public const int EVENT_ID_LOAD_SUCC = 1000;
        public const int EVENT_ID_LOAD_ERROR = 1001;
        public const int EVENT_ID_SERVICE_ERROR = 1002;
        public const int EVENT_ID_OPEN_COMM = 2000;
        public const int EVENT_ID_FAILED_OPEN_COMM = 2001;
        /// <summary>
        /// The purge result IDs 1003 and 1004 follow the load and error IDs rather than the 2000
        /// range.
        /// </summary>
        public const int EVENT_ID_SCH_PURGED_SUCC = 1003;
        public const int EVENT_ID_SCH_PURGED_FAILED = 1004;

        public const string PURGE_LOG_SCH_ID = "767C92FA-B166-4c72-8D50-7DA75E6340FA";
        public const string PURGE_GPOHIS_SCH_ID = "C90CF5A4-C2D0-4357-B40E-977F7B7EEFF6";
        public const string PURGE_ADBACKUP_SCH_ID = "786E784A-47D9-4e3d-8F69-36B8443E9EB5";
    }

    public delegate void MsScheduledJobHandler();
}

/*
 * Constants for the notification service: its configuration file name, its event log source name
 * and the event IDs it logs under that source.
 */
namespace SolneLio.AA.Server.Management.Core.Notification
{
    public static class NsConst
    {
        public const string CONFIGURATION_FILE = "Asm.xml";
        public const string EVENT_LOG_SOURCE_NAME = "Active Administrator Notification Service";

        /// <summary>
        /// The IDs run from 1000 to 1008 with no gaps; 1000 and 1001 match the maintenance
        /// service's IDs but are logged under a different source name.
        /// </summary>
        public const int EVENT_ID_LOAD_SUCC = 1000;
        public const int EVENT_ID_LOAD_ERROR = 1001;
        public const int EVENT_ID_NOTICATION_PROC_ERR = 1002;
        public const int EVENT_ID_SEND_MAIL_ERR = 1003;
        public const int EVENT_ID_EVENT_DEF_CODE_NOT_FOUND_ERR = 1004;
        public const int EVENT_ID_LOG_ERR = 1005;
        public const int EVENT_ID_AD_VERSION_MISSING_FROM_COMP = 1006;
        public const int EVENT_ID_FAILED_TO_OPEN_COMMUNICATIONS = 1007;
        public const int EVENT_ID_OPEN_COMMUNICATIONS_SUCCSS = 1008;
    }
}

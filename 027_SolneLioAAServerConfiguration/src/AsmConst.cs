/*
 * Shared string constants for file names, Windows service names and executables, their ini files,
 * registry key paths, SQL version identifiers and read-only domain controller lookups. The
 * AAServices extension methods in Extenstions return the service name and executable constants, so
 * renaming one here changes which installed service is matched.
 */
namespace SolneLio.AA.Server.Configuration
{
    public class AsmConst
    {
       
        /// <summary>
        /// CONFIGURATION_FILE and AA_SERVER_CONFIG_FILE hold the same text that
        /// AsmVersionInfoProvider hard-codes when it reads connection settings, so a rename must
        /// change both places.
        /// </summary>
        public const string ACTIVE_TEMPLATES_FILE_NAME = "ActiveTemplates.xml";
        public const string SERVER_INSTALL_LOG_FILE = "ServerInstallLog.log";
        public const string CONFIGURATION_FILE = "Asm.xml";
        public const string AA_SERVER_CONFIG_FILE = "ActiveAdministrator.xml";
        public const string AA_SHARE_NAME = "ActiveAdministrator";

        public const string SWATREPSVC_EXE_NAME = "SWATRepSvc.exe";
        public const string SWGPOSVC_EXE_NAME = "SWGPOSvc.exe";
        public const string ADBKPSVC_EXE_NAME = "ADBkpSvc.exe";
        public const string AANOTIFICATIONSERVICE_EXE_NAME = "AANotificationService.exe";
        public const string MAINTENANCE_SERVICE_EXE_NAME = "AAMaintenanceService.exe";
        public const string AAFORESTPREP_EXE_NAME = "AAForestPrep.exe";
        public const string ADV_AUDIT_AGENT_SUPPORTED_OS_FILE_NAME = "AdvAuditingAgentSupportedOs.xml";
        /// <summary>
        /// Service names carry no extension and are compared for exact equality against installed
        /// service names.
        /// </summary>
        public const string SWATREPSVC_NAME = "SWATRepSvc";
        public const string SWGPOSVC_NAME = "SWGPOSvc";
        public const string ADBKPSVC_NAME = "ADBkpSvc";
        public const string AANOTIFICATIONSERVICE_NAME = "AANotificationService";
        public const string MAINTENANCE_NAME = "AAMaintenanceService";

        public const string SWATREPSVC_INI_FILE_NAME = "SWATRepSvc.ini";
        public const string SWGPOSVC_INI_FILE_NAME = "SWGPOSvc.ini";
        public const string ADBKPSVC_INI_FILE_NAME = "ADBkpSvc.ini";

        public const string AA_ROOT_REGISTRY_PATH = @"Software\Small Wonders Software\Active Administrator";
        /// <summary>
        /// The preferences path repeats the root path text rather than building on
        /// AA_ROOT_REGISTRY_PATH, so both must be edited together.
        /// </summary>
        public const string AA_PREFERENCE_REGISTRY_PATH = @"Software\Small Wonders Software\Active Administrator\Preferences";

        public const string AA_CONFIG_WIZ_EXE_NAME = "AAConfigWizard.exe";

        public const string SQL_VERSION_ID_2005 = "2005";
        public const string SQL_VERSION_ID_2008 = "2008";

        public const string RODC_PRIMARY_GROUP_ID = "521";
        public const string RODC_PRIMARY_GROUP_ATTRIBUTE_NAME = "PrimaryGroupID";
    }
}

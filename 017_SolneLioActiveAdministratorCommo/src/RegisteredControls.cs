/*
 * String keys identifying registered controls, written in uppercase with underscores. The first
 * block, through AuditingTab, names whole tabs; the rest name panels grouped by area such as
 * security, GPO, RSoP, health, auditing, active templates, AD restore and CST, with the start page
 * and status bar. Every value is distinct, so each key names a single control, and a new key must
 * not reuse an existing string.
 */
namespace SolneLio.Active_Administrator.Common
{
	public struct RegisteredControls
	{
		public const string TestHarness					= "TEST_HARNESS";
		public const string SecurityTabBase				= "SECURITY_TAB_BASE";
		public const string GpoTab						= "GPO_TAB";
		public const string GpoByContainerTab			= "GPO_BY_CONTAINER_TAB";
		public const string GpoRepositoryTab			= "GPO_REPOSITORY_TAB";
		public const string GpoHistoryTab				= "GPO_HISTORY_TAB";
		public const string RsopTab						= "RSOP_TAB";
        public const string ClientSideTroubleshootingTab = "CLIENT_SIDE_TROUBLESHOOTING_TAB";
        public const string NativePermissionsTab		= "NATIVE_PERMISSIONS_TAB";
        public const string ActiveTemplatesTab			= "ACTIVE_TEMPLATES_TAB";
        public const string ADRestoreTab		        = "AD_RESTORE_TAB";
        public const string AuditingTab = "AUDITING_TAB";
		/// <summary>
		/// Panel keys begin here; StartPage and StatusBar belong to no area.
		/// </summary>
		public const string StartPage					= "START_PAGE";
		public const string SecurityAdBrowser			= "SECURITY_AD_BROWSER";
		public const string SecuritySummary				= "SECURITY_SUMMARY";
		public const string SecurityContainerObjects	= "SECURITY_CONTAINER_OBJECTS";
		public const string ObjectPermissions			= "OBJECT_PERMISSIONS";
		public const string SecurityPermissions			= "SECURITY_PERMISSIONS";
		/// <summary>
		/// ACTIVE_TEMPLATE_PERMISSIONS differs from ATPermissions, ACTIVE_TEMPLATES_PERMISSIONS,
		/// only by the S after TEMPLATE; they are separate keys, so a one-letter change between
		/// them selects a different control.
		/// </summary>
		public const string ActiveTemplatePermissions	= "ACTIVE_TEMPLATE_PERMISSIONS";
		public const string GpoBrowser					= "GPO_BROWSER";
		public const string GpoSummary					= "GPO_SUMMARY";
		public const string GpoLinks					= "GPO_LINKS";
		public const string GpoGroupFilters				= "GPO_GROUP_FILTERS";
        /// <summary>
        /// GPO_HISTORY and GPO_HISTORY_TAB are separate keys, as are GPO_REPOSITORY and
        /// GPO_REPOSITORY_TAB, so each panel and its tab name different controls.
        /// </summary>
        public const string GpoHistory = "GPO_HISTORY";
		public const string GpoHistoryLocation			= "GPO_HISTORY_LOCATION";
		public const string GpoHistoryBrowser			= "GPO_HISTORY_BROWSER";
        public const string GpoRepository = "GPO_REPOSITORY";
		public const string GpoRepositoryLocation		= "GPO_REPOSITORY_LOCATION";
		public const string GpoRepositoryBrowser		= "GPO_REPOSITORY_BROWSER";
		public const string RsopBrowser					= "RSOP_BROWSER";
		public const string RsopPaths					= "RSOP_PATHS";
		public const string RsopWhatIfScenarios			= "RSOP_WHAT_IF_SCENARIOS";
		public const string RsopCalculation				= "RSOP_CALCULATION";
		public const string RsopUserGroups				= "RSOP_USER_GROUPS";
		public const string RsopComputerGroups			= "RSOP_COMPUTER_GROUPS";
		public const string RsopOptions					= "RSOP_OPTIONS";
		public const string GpoByContainerBrowser		= "GPO_BY_CONTAINER_BROWSER";
		public const string GpoByContainerLinks			= "GPO_BY_CONTAINER_LINKS";
		public const string GpoByContainerSummary		= "GPO_BY_CONTAINER_SUMMARY";
		public const string GpoByContainerRsop			= "GPO_BY_CONTAINER_RSOP";
		public const string GpoByContainerBlockInheritance = "GPO_BY_CONTAINER_BLOCK_INHERITANCE";
		public const string HealthBrowser				= "HEALTH_BROWSER";
		public const string HealthScheduler				= "HEALTH_SCHEDULER";
		public const string HealthEvents				= "HEALTH_EVENTS";
		public const string HealthSummary				= "HEALTH_SUMMARY";
		/// <summary>
		/// The Ctl suffix appears only in the member names; the values drop it, e.g.
		/// AuditingBrowserCtl is AUDITING_BROWSER.
		/// </summary>
		public const string AuditingBrowserCtl			= "AUDITING_BROWSER";
		public const string AuditingFiltersCtl			= "AUDITING_FILTERS";
		public const string AuditingResultsCtl			= "AUDITING_RESULTS";
		/// <summary>
		/// Values here begin with ACTIVE_TEMPLATES_, not with the AT of the member names, so search
		/// by value when tracing a key.
		/// </summary>
		public const string ATBrowser					= "ACTIVE_TEMPLATES_BROWSER";
		public const string ATOptions					= "ACTIVE_TEMPLATES_OPTIONS";
		public const string ATDelegation				= "ACTIVE_TEMPLATES_DELEGATION";
		public const string ATPermissions				= "ACTIVE_TEMPLATES_PERMISSIONS";
		public const string ADRestoreBrowser			= "AD_RESTORE_BROWSER";
		/// <summary>
		/// The value adds SERVER, AD_RESTORE_SERVER_LOCATION, which the member name lacks.
		/// </summary>
		public const string ADRestoreLocation			= "AD_RESTORE_SERVER_LOCATION";
		public const string ADRestoreObjects			= "AD_RESTORE_OBJECTS";
		public const string ADRestoreOptions			= "AD_RESTORE_OPTIONS";
		public const string ADRestoreSummary			= "AD_RESTORE_SUMMARY";
		public const string ADRestoreAttributes			= "AD_RESTORE_ATTRIBUTES";
		/// <summary>
		/// CST panels keep the short CST_ prefix, unlike their tab's
		/// CLIENT_SIDE_TROUBLESHOOTING_TAB.
		/// </summary>
		public const string CSTBrowserCtl				= "CST_BROWSER";
		public const string CSTEventCtl					= "CST_EVENT";
		public const string CSTVerboseLoggingCtl		= "CST_VERBOSE_LOGGING";
		public const string StatusBar					= "STATUS_BAR";
	}
}

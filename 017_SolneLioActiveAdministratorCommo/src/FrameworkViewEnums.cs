/*
 * Numbers the framework's views from SecurityNativePermissionsView = 0 through AuditingView = 9;
 * the uppercase names are aliases sharing those values, e.g. SECURITY equals SecurityTabbedView,
 * 6.
 */
namespace SolneLio.Active_Administrator.Common
{
	public enum FrameworkViewEnums : int
	{
		SecurityNativePermissionsView = 0,
		SecurityActiveTemplatesView,
		GpoManagementView,
		GpoOfflineRepositoryView,
		GpoHistoryView,
		HealthMonitoringView,
		SecurityTabbedView,
		GpoTabbedView,
		ADRestoreTabbedView,
        AuditingView,

        // Names the console uses for the views above.
        SECURITY = SecurityTabbedView,
        GROUP_POLICY = GpoTabbedView,
        RECOVERY = ADRestoreTabbedView,
        AUDITING = AuditingView
	}
}

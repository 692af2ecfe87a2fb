/*
 * Toolbar button captions, grouped by area: general commands, directory object kinds, permissions,
 * security views, GPO history and reports, scheduling, tests and active templates. Each value is
 * the caption string itself, and several member names differ from their text, so relabelling a
 * button means changing the value, not the name.
 */
using System;

namespace SolneLio.Active_Administrator.Common
{
	public struct ToolbarCaptions
	{
		public const string Execute = "Execute";
		public const string New = "New";
		public const string Edit = "Edit";
		public const string Refresh = "Refresh";
		public const string Remove = "Remove";
		public const string Delete = "Delete";
		public const string RunReport = "Run Report";
		/// <summary>
		/// Unlike the others, this caption is wrapped in angle brackets, like DummyNodeInfo's
		/// "&lt;error&gt;".
		/// </summary>
		public const string SelectReport = "<Select Report>";
		public const string ClearAll = "Clear All";
		public const string Properties = "Properties";
		public const string Find = "Find";

		/// <summary>
		/// Object-kind captions; ActiveDirectorySchemas holds class names under the same member
		/// names, e.g. Printer is printQueue there and SharedFolder is volume.
		/// </summary>
		public const string Computer = "Computer";
		public const string Contact = "Contact";
		public const string Group = "Group";
		public const string OrganizationalUnit = "Organizational Unit";
		public const string Printer = "Printer";
		public const string SharedFolder = "Shared Folder";
		public const string User = "User";
		public const string UserCopyFrom = "User (Copy From)";

		public const string Modify = "Modify";
		public const string Defaults = "Defaults";
		public const string SetToDefaultPermissions = "Set to Default Permissions";

		public const string ViewAllUsers = "View All Users";
		public const string ViewAllGroups = "View All Groups";
		public const string ViewAllOUs = "View All OUs";
		public const string ViewAllComputers = "View All Computers";
		public const string FindPermissions = "Find Permissions";
		public const string DelegateControl = "Delegate Control";
		public const string CreateActiveTemplate = "Create Active Template";
		public const string FilterInherited = "Filter Inherited";
		public const string FilterDefaults = "Filter Defaults";
		/// <summary>
		/// The member name says security group filters, but the caption is just "Modify Filters".
		/// </summary>
		public const string ModifySecurityGroupFilters = "Modify Filters";

		public const string AccountProperties = "Account Properties";
		public const string Rollback = "Rollback";
		public const string SaveComments = "Save Comments";
		public const string GPOHistoryReport = "GPO History Report";
		public const string ChangesReport = "Changes Report";
		/// <summary>
		/// GpoSettings and GpoAffectedRegistryKeys captions both start with "Selected", unlike
		/// their member names.
		/// </summary>
		public const string GpoSettings = "Selected GPO Settings";
		public const string GpoAffectedRegistryKeys = "Selected GPO Affected Registry Keys";
		public const string OfflineGPOSetting = "Offline GPO Settings";
        public const string CompareOfflineGPOToLiveGPO = "Compare Offline GPO to Live GPO";
		/// <summary>
		/// Both RSoP captions read "GPO Modeling Results", matching RsopCalculation's modeling
		/// wording.
		/// </summary>
		public const string RSoPSettings = "GPO Modeling Results - All Settings";
		public const string RSoPList = "GPO Modeling Results - GPOs Which Apply";

		public const string Schedules = "Schedules";
		public const string Notifications = "Notifications";

        public const string CollapseAll = "Collapse All";

        public const string RunTest = "Run Test";
        public const string StopTest = "Stop Test";
        public const string ShowDetails = "Show Details";

		public const string ActiveTemplateSummary = "Active Template Summary";
		public const string ActiveTemplateDelegations = "Active Template Delegations";
        public const string Rules = "Rules";
    }
}

/*
 * Progress-bar status messages for data loading, one per step, each ending in an ellipsis. As
 * const strings they are copied into each assembly that uses them at compile time, so changed text
 * only appears after those callers are rebuilt.
 */
namespace SolneLio.Active_Administrator.Common
{
	public struct ProgressBarStatus
	{
		public const string LoadingNativePermissions		= "Loading Native Permissions...";
		public const string LoadingActiveDirectory			= "Loading Active Directory...";
		public const string LoadingContainerObjects			= "Loading Container Objects...";
		public const string LoadingPartitions				= "Loading Partitions...";
		public const string LoadingActiveTemplatePermissions = "Loading Active Template Permissions...";
		/// <summary>
		/// ExpandingTree is the one step that is not a load.
		/// </summary>
		public const string ExpandingTree					= "Expanding Tree...";
		public const string LoadingOwner					= "Loading Owner...";
		public const string LoadingDelegationLinks			= "Loading Delegation Links...";
		public const string LoadingActiveTemplates			= "Loading Active Templates...";
		public const string LoadingGPOs						= "Loading GPOs...";
		public const string LoadingEvents					= "Loading Events...";
		public const string LoadingUserGroups				= "Loading User Groups...";
        public const string LoadingComputerGroups           = "Loading Computer Groups...";
        public const string LoadingGPOHistoryItems			= "Loading GPO History Items...";
	}
}

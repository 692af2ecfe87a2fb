namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// Order sets the implicit values from 0; reordering changes any value stored as a number.
	/// </summary>
	public enum ModuleEnums : int
	{
		Security,
		GroupPolicy,
        Auditing,
        BackupRestore,
        HealthMonitoring,

        // Names other parts use for the modules above.
        SECURITY_ACTIVE_TEMPLATES = Security,
        Group_Policy = GroupPolicy,
        SCHEDULING_CENTER = HealthMonitoring
	}
}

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
        HealthMonitoring
	}
}

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWRSoP
	{
		/// <summary>
		/// How a GPO of a what-if result differs from the current resultant set of policy.
		/// </summary>
		public enum DeltaTypes
		{
			eDeltaTypeNoChange,
			eDeltaTypeAdded,
			eDeltaTypeRemoved
		}
	}
}

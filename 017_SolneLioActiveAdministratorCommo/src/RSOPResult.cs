namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// Layout of the RSoP result grids.
	/// </summary>
	public static class RSOPResult
	{
		/// <summary>
		/// Column indexes: the GPO (or delta) icon sits in the name column, the apply light in
		/// the next one.
		/// </summary>
		public enum Column : int
		{
			GPOorDelta = 0,
			Apply = 1
		}
	}
}

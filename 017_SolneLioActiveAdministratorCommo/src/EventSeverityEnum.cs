namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// Values skip 1, so casting 1 to this enum gives a value with no name.
	/// </summary>
	public enum EventSeverityEnum : int
	{
		Critical = 5,
		High = 4,
		Moderate = 3,
		Low = 2,
		None = 0,

		// Names the health monitoring events use.
		Error = High,
		Normal = None
	}
}

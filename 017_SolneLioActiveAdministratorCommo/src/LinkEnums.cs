namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// Where a GPO is linked, with the values of the Windows GPLINK enumeration.
	/// </summary>
	public enum LinkEnums : int
	{
		Unknown = 0,
		LocalMachine = 1,
		Site = 2,
		Domain = 3,
		OrganizationalUnit = 4
	}
}

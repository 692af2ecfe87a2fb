/*
 * Kind of container a GPO link points at; Unknown 0 is the default.
 */
namespace SolneLio.Active_Administrator.Common
{
	public enum GpoLinkedToEnum : int
	{
		Unknown = 0,
		Machine = 1,
		Site = 2,
		Domain = 3,
		OrganizationalUnit = 4
	}
}

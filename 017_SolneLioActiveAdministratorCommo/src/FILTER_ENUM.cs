/*
 * LDAP filter strings selecting objects by objectClass; all four are private constants, readable
 * only inside this struct.
 */
namespace SolneLio.Active_Administrator.Common
{
	public struct FILTER_ENUM
	{
		#region Fields

		private const string PRINTER = "(objectClass=printQueue)";
		private const string DOMAINCONTROLLER = "(objectClass=nTDSDSA)";
		private const string SITE = "(objectClass=site)";
		private const string USER = "(objectClass=user)";

		#endregion
	}
}

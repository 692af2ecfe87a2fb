/*
 * How an ACE's origin is shown; Standard is an alias for Explicit, value 0.
 */
namespace SolneLio.Active_Administrator.Common
{
	public enum AceDisplayTypeEnum : int
	{
		Explicit = 0,
		Inherited = 1,
		Default = 2,
		Standard = Explicit
	}
}

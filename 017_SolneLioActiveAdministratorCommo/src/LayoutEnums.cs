/*
 * Layout choices; Security, the only member, is 0 and therefore the default.
 */
namespace SolneLio.Active_Administrator.Common
{
	public enum LayoutEnums : int
	{
		Security
	}
}

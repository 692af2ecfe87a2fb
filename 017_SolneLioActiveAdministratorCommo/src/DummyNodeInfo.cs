/*
 * Display text a dummy node carries, the literal "<error>".
 */
namespace SolneLio.Active_Administrator.Common
{
	public struct DummyNodeInfo
	{
		public const string DisplayText = "<error>";
	}
}

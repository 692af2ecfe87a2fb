/*
 * Test harness settings; TestMode is 1, so the default value 0 has no name.
 */
namespace SolneLio.Active_Administrator.Common
{
	public enum TestHarnessEnums : int
	{
		TestMode = 1
	}
}

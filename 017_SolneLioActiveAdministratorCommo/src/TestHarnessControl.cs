using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// The page that test-enabled actions find under RegisteredControls.TestHarness.
	/// </summary>
	public class TestHarnessControl : UserControl
	{
	}
}

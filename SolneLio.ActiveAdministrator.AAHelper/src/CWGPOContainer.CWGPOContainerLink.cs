namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOContainer
	{
		/// <summary>
		/// One entry of a container's gPLink: the GPO's display name and ADsPath and the link's
		/// enforced (no override) and disabled options; null where the GPO could not be read.
		/// </summary>
		public class CWGPOContainerLink
		{
			public string _name;
			public string _Path;
			public bool? _NoOverride;
			public bool? _Disabled;
		}
	}
}

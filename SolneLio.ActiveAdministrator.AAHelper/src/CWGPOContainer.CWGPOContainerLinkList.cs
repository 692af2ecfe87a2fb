using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOContainer
	{
		/// <summary>
		/// The gPLink entries of a container, in link order.
		/// </summary>
		public class CWGPOContainerLinkList : List<CWGPOContainerLink>
		{
		}
	}
}

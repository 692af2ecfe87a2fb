using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOContainer
	{
		/// <summary>
		/// The GPOs that reach a container, in the order they apply.
		/// </summary>
		public class CWGPOContainerRSoPList : List<CWGPOContainerRSoP>
		{
		}
	}
}

using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOHistory
	{
		/// <summary>
		/// The GPOs kept in the GPO history folder.
		/// </summary>
		public class GPOItemList : List<GPOItem>
		{
		}
	}
}

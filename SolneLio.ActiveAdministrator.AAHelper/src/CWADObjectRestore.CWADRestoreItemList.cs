using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWADObjectRestore
	{
		/// <summary>
		/// The objects chosen for a restore, in the order they were picked.
		/// </summary>
		public class CWADRestoreItemList : List<CWADRestoreItem>
		{
		}
	}
}

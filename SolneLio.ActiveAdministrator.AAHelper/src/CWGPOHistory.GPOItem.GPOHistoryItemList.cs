using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOHistory
	{
		public partial class GPOItem
		{
			/// <summary>
			/// The backups of one GPO, newest first.
			/// </summary>
			public class GPOHistoryItemList : List<GPOHistoryItem>
			{
			}
		}
	}
}

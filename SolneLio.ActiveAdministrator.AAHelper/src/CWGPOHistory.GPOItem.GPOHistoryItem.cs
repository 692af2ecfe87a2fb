namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOHistory
	{
		public partial class GPOItem
		{
			/// <summary>
			/// One backup of a GPO in the history folder.
			/// </summary>
			public partial class GPOHistoryItem
			{
			}
		}
	}
}

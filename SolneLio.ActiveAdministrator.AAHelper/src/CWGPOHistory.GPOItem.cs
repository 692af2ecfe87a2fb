namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOHistory
	{
		/// <summary>
		/// A GPO whose earlier versions are kept in the GPO history folder.
		/// </summary>
		public partial class GPOItem
		{
		}
	}
}

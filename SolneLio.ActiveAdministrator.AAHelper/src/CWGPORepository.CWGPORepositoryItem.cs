namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPORepository
	{
		/// <summary>
		/// A GPO kept in the offline GPO repository.
		/// </summary>
		public partial class CWGPORepositoryItem
		{
		}
	}
}

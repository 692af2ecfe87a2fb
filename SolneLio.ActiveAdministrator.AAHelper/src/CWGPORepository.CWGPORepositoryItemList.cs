using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPORepository
	{
		/// <summary>
		/// The GPOs of one domain in the offline repository.
		/// </summary>
		public class CWGPORepositoryItemList : List<CWGPORepositoryItem>
		{
		}
	}
}

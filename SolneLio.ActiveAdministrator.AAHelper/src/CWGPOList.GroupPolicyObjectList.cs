using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOList
	{
		/// <summary>
		/// The group policy objects of a domain.
		/// </summary>
		public partial class GroupPolicyObjectList : List<CWGroupPolicyObject>
		{
		}
	}
}

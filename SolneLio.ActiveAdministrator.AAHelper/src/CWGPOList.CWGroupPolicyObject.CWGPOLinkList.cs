using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOList
	{
		public partial class CWGroupPolicyObject
		{
			/// <summary>
			/// The containers a GPO is linked to.
			/// </summary>
			public class CWGPOLinkList : List<CWGPOLinkItem>
			{
			}
		}
	}
}

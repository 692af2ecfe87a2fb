using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOList
	{
		public partial class CWGroupPolicyObject
		{
			/// <summary>
			/// The trustees in the security filter of a GPO.
			/// </summary>
			public class CWSecurityGroupFilterList : List<CWSecurityGroupFilterItem>
			{
			}
		}
	}
}

using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPOList
	{
		public partial class CWGroupPolicyObject
		{
			/// <summary>
			/// The DNS names of the domains searched for links to a GPO.
			/// </summary>
			public class CWDomainNameList : List<string>
			{
			}
		}
	}
}

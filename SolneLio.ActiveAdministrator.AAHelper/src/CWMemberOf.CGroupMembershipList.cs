using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWMemberOf
	{
		/// <summary>
		/// The groups an account is a member of.
		/// </summary>
		public partial class CGroupMembershipList : List<CGroupMembership>
		{
		}
	}
}

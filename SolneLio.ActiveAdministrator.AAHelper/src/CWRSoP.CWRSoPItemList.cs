using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWRSoP
	{
		/// <summary>
		/// The GPOs of a resultant set of policy, in the order they apply.
		/// </summary>
		public class CWRSoPItemList : List<CWRSoPItem>
		{
		}
	}
}

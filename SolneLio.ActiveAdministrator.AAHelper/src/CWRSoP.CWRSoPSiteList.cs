using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWRSoP
	{
		/// <summary>
		/// The sites of the forest, for a what-if query of a computer.
		/// </summary>
		public class CWRSoPSiteList : List<CWRSoPSiteItem>
		{
		}
	}
}

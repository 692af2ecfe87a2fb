using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWRSoP
	{
		/// <summary>
		/// The saved what-if queries.
		/// </summary>
		public class CWRSoPQueryList : List<CWRSoPQueryItem>
		{
		}
	}
}

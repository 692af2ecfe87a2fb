using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPEventComputerNode
	{
		/// <summary>
		/// Group Policy events, newest first.
		/// </summary>
		public class CWEventList : List<CWOUEvent>
		{
		}
	}
}

using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWADObjectRestore
	{
		/// <summary>
		/// Attribute names. As a restore option an empty list means every attribute.
		/// </summary>
		public class AttributeList : List<string>
		{
		}
	}
}

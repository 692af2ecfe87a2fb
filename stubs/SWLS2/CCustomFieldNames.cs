// Stand-in for the licensing library SWLS2: the names of a licence file's custom fields.
using System.Collections;
using System.Collections.Generic;

namespace SWLS2
{
	public class CCustomFieldNames : IEnumerable
	{
		private readonly List<string> _names = new List<string>();

		public int Count()
		{
			return _names.Count;
		}

		public IEnumerator GetEnumerator()
		{
			return _names.GetEnumerator();
		}
	}
}

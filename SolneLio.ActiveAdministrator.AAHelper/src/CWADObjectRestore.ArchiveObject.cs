using System.Collections.Generic;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWADObjectRestore
	{
		/// <summary>
		/// One LDIF record of the archive. A value is a string, or a byte array for binary data.
		/// Attribute names keep the order of the archive.
		/// </summary>
		private class ArchiveObject
		{
			public string DN;
			public List<string> Names = new List<string>();
			public Dictionary<string, List<object>> Values = new Dictionary<string, List<object>>(System.StringComparer.OrdinalIgnoreCase);

			public string ObjectClass
			{
				get
				{
					List<object> classes;
					if (Values.TryGetValue("objectClass", out classes) && classes.Count > 0)
						return classes[classes.Count - 1].ToString();
					return "";
				}
			}

			public void Add(string name, object value)
			{
				if (!Values.ContainsKey(name))
				{
					Names.Add(name);
					Values[name] = new List<object>();
				}
				Values[name].Add(value);
			}
		}
	}
}

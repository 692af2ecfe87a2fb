/*
 * Reads schema class definitions once from an XML file and serves them from memory until
 * ClearCache is called. Each SchemaClass element supplies its names and schema GUID as attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolneLio.Active_Administrator.Common.Schema;

namespace SolneLio.Active_Administrator.Active_Templates
{
	/// <summary>
	/// This class reads predefined AD schema classes from the XML configuration file
	/// </summary>
	internal class PredefinedSchemaClassesSource : ISchemaClassesSource
	{
		private const string NODE_CLASS = "SchemaClass";
		private const string NODE_CLASS_DISPLAY_NAME = "DisplayName";
		private const string NODE_CLASS_LDAP_DISPLAY_NAME = "LdapDisplayName";
		private const string NODE_CLASS_ID = "SchemaGuid";

		private string m_fileName;
		private List<SchemaClass> m_cache;

		public PredefinedSchemaClassesSource(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
			{
				throw new ArgumentException("Configuration file name can not be null or empty");
			}
			m_fileName = fileName;
		}

		private void Load()
		{
			if (!Cached)
			{
				// The list is built completely before being stored, so an exception from a missing
				// attribute or a bad GUID leaves Cached false, and the next call reads the file
				// again.
				var result = new List<SchemaClass>();
				foreach (var item in XMLHelper.StreamElements(m_fileName, NODE_CLASS))
				{
					SchemaClass tmp = new SchemaClass(item.Attribute(NODE_CLASS_DISPLAY_NAME).Value, item.Attribute(NODE_CLASS_LDAP_DISPLAY_NAME).Value, item.Attribute(NODE_CLASS_DISPLAY_NAME).Value, (Guid)item.Attribute(NODE_CLASS_ID));
					result.Add(tmp);
				}
				m_cache = result;
			}
		}

		public IList<SchemaClass> GetSchemaClasses()
		{
			Load();
			// This returns the cached list itself, so changes a caller makes to it show up in
			// later calls.
			return m_cache;
		}

		public bool Cached
		{
			get { return !(m_cache == null); }
		}

		public void ClearCache()
		{
			m_cache = null;
		}
	}
}

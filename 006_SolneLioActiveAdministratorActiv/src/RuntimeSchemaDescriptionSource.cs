/*
 * Answers schema questions for one server through the ADS-based providers. Properties and possible
 * inferiors of a class are queried on each call. Extended rights are fetched once per instance and
 * then filtered by class.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.DirectoryServices;
using SolneLio.Active_Administrator.Common.ADS;
using SolneLio.Active_Administrator.Common.Schema;
using System.Linq;

namespace SolneLio.Active_Administrator.Active_Templates
{
	/// <summary>
	/// This class retrieves AD schema information using the ADS interface
	/// </summary>
	public sealed class RuntimeSchemaDescriptionSource : ISchemaDescriptionSource
	{
		private string m_serverName;
		private ReadOnlyCollection<ExtendedRight> m_rightsCache;

		private SchemaProvider m_schemaProvider = new SchemaProvider();

		public RuntimeSchemaDescriptionSource()
		{
			m_serverName = AdsKnownPaths.DefaultServerName;
		}

		public RuntimeSchemaDescriptionSource(string serverName)
		{
			m_serverName = serverName;
		}

		private void InitCacheOfExtendedRights()
		{
			// Only the first GetExtendedRights call fetches; after that the rights stay for the
			// object's lifetime.
			if (m_rightsCache == null)
			{
				ExtendedRightsProvider provider = new ExtendedRightsProvider();
				m_rightsCache = provider.GetExtendedRights();
			}

		}

		public IList<SchemaProperty> GetProperties(SchemaClass schema)
		{
			return m_schemaProvider.GetAllProperties(m_serverName, schema.LdapName);
		}

		public IList<ExtendedRight> GetExtendedRights(SchemaClass schema)
		{
			InitCacheOfExtendedRights();
			// A right is returned when the class's schema GUID is among those it applies to;
			// ToArray gives the caller a new fixed-size array each time.
			return m_rightsCache.Where(er => er.AplliesTo.Contains(schema.ID)).ToArray();
		}

		public IList<SchemaClass> GetInferiors(SchemaClass schema)
		{
			return m_schemaProvider.GetPossibleInferiors(m_serverName, schema.LdapName);
		}
	}
}

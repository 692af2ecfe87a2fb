/*
 * Supplies schema classes for one server by passing the stored server name to a SchemaProvider on
 * each GetSchemaClasses call. The parameterless constructor uses AdsKnownPaths.DefaultServerName.
 */
using System.Collections.Generic;
using SolneLio.Active_Administrator.Common.ADS;
using SolneLio.Active_Administrator.Common.Schema;

namespace SolneLio.Active_Administrator.Active_Templates
{
    /// <summary>
    /// Active Directory schema classes provider.
    /// </summary>
    internal sealed class RuntimeSchemaClassesSource : ISchemaClassesSource
    {
        public RuntimeSchemaClassesSource()
        {
            m_serverName = AdsKnownPaths.DefaultServerName;
        }

        public RuntimeSchemaClassesSource(string serverName)
        {
            m_serverName = serverName;
        }

        public IList<SchemaClass> GetSchemaClasses()
        {
            return m_schemaProvider.GetSchemas(m_serverName);
        }

        /// <summary>
        /// The field initializer runs before either constructor body, so the provider exists
        /// whichever constructor is used.
        /// </summary>
        private SchemaProvider m_schemaProvider = new SchemaProvider();
        private string m_serverName;
    }
}

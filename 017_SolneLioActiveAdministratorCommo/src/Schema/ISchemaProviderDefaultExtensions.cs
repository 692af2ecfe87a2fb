using System;
using System.Collections.ObjectModel;
using SolneLio.Active_Administrator.Common.ADS;

namespace SolneLio.Active_Administrator.Common.Schema
{
    /// <summary>
    /// Contains a subset of <see cref="ISchemaProvider"/> methods
    /// that don't accept a server name allowing for more convenient
    /// API usage in most scenarios.
    /// </summary>
    /// <remarks>
    /// In most cases a no server name == Default Domain Controller 
    /// use case is used.
    /// </remarks>
    public static class ISchemaProviderDefaultExtensions
    {
        /// <summary>
        /// Each overload passes the empty default server name, which makes the provider connect to
        /// the default domain controller.
        /// </summary>
        public static ReadOnlyCollection<SchemaClass> GetSchemas(this ISchemaProvider provider)
        {
            return provider.GetSchemas(AdsKnownPaths.DefaultServerName);
        }

        public static ReadOnlyCollection<SchemaClass> GetPossibleInferiors(this ISchemaProvider provider, string schemaName)
        {
            return provider.GetPossibleInferiors(AdsKnownPaths.DefaultServerName, schemaName);
        }

        public static ReadOnlyCollection<SchemaProperty> GetAllProperties(this ISchemaProvider provider, string schemaName)
        {
            return provider.GetAllProperties(AdsKnownPaths.DefaultServerName, schemaName);
        }

        public static string MapSchemaGuidToDisplayName(this ISchemaProvider provider, Guid schemaId)
        {
            return provider.MapSchemaGuidToDisplayName(AdsKnownPaths.DefaultServerName, schemaId);
        }
    }
}

/*
 * Declares schema lookups, each scoped to a named server: all classes, a class's possible
 * inferiors, its properties, and a schema GUID's display name.
 */
using System;
using System.Collections.ObjectModel;

namespace SolneLio.Active_Administrator.Common.Schema
{
    public interface ISchemaProvider
    {
        ReadOnlyCollection<SchemaClass> GetSchemas(string serverName);
        ReadOnlyCollection<SchemaClass> GetPossibleInferiors(string serverName,string schemaName);

        ReadOnlyCollection<SchemaProperty> GetAllProperties(string serverName, string schemaName);

        string MapSchemaGuidToDisplayName(string serverName, Guid schemaId);
    }
}

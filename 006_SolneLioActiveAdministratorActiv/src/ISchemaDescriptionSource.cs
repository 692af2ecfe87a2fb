using System.Collections.Generic;
using SolneLio.Active_Administrator.Common.ADS;
using SolneLio.Active_Administrator.Common.Schema;

namespace SolneLio.Active_Administrator.Active_Templates
{
    /// <summary>
    /// Schema description source should contain complete information about the schema in use.
    /// </summary>
    public interface ISchemaDescriptionSource
    {
        /// <summary>
        /// Retrieves a list of properties suitable for the specified schema.
        /// </summary>
        /// <param name="schema">Schema class to find and retrieve its properties.</param>
        /// <returns>The collection of properties for the given schema class.</returns>
        IList<SchemaProperty> GetProperties(SchemaClass schema);

        /// <summary>
        /// Retrieves a list of extended rights suitable for the specified schema.
        /// </summary>
        /// <param name="schema">Schema class to find and retrieve extended rights.</param>
        /// <returns>The collection of rights for the given schema class.</returns>
        IList<ExtendedRight> GetExtendedRights(SchemaClass schema);

        /// <summary>
        /// Retrieves a list of allowed inferiors suitable for the specified schema.
        /// </summary>
        /// <param name="schema">Schema class to find and retrieve its list of inferiors.</param>
        /// <returns>The collection of inferiors allowed for creation under the given schema.</returns>
        IList<SchemaClass> GetInferiors(SchemaClass schema);
    }
}

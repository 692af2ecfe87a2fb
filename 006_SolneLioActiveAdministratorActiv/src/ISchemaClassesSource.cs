/*
 * Contract for any provider that returns a list of schema classes.
 */
using System.Collections.Generic;
using SolneLio.Active_Administrator.Common.Schema;

namespace SolneLio.Active_Administrator.Active_Templates
{
    public interface ISchemaClassesSource
    {
        IList<SchemaClass> GetSchemaClasses();
    }
}

namespace SolneLio.Active_Administrator.Active_Templates
{
    /// <summary>
    /// Represents schema classes source factory contract that describes a type of entity
    /// that should be responsible for creating schema classes source implementation.
    /// </summary>
    public interface ISchemaClassesSourceFactory
    {
        /// <summary>
        /// Creates an instance of class that is responsible for schema classes retrieving.
        /// </summary>
        /// <param name="type">Class source type.</param>
        /// <returns>Schema class source of desired type.</returns>
        ISchemaClassesSource GetClassSource(SchemaClassesSourceType type);
    }
}

using System;
using System.IO;
using SolneLio.Active_Administrator.Common.ADS;

namespace SolneLio.Active_Administrator.Active_Templates
{
    /// <summary>
    /// Predefined classes source type enumeration.
    /// </summary>
    public enum SchemaClassesSourceType
    {
        /// <summary>
        /// Hard-coded source that uses self-contained class descriptions.
        /// </summary>
        Predefined,

        /// <summary>
        /// Source that obtains class description from the Directory via API calls.
        /// </summary>
        RuntimeDiscovery,

        // Names the template presenter uses: the configured (predefined) classes and those found
        // at run time.
        ActiveDirectory = Predefined,
        Exchange = RuntimeDiscovery
    }

    /// <summary>
    /// Schema classes source factory.
    /// </summary>
    public class SchemaClassesSourceFactory : ISchemaClassesSourceFactory
    {
        /// <summary>
        /// Creates an instance of class that is responsible for schema classes retrieving.
        /// </summary>
        /// <param name="type">Class source type.</param>
        /// <returns>Schema class source of desired type.</returns>
        public ISchemaClassesSource GetClassSource(SchemaClassesSourceType type)
        {
            switch (type)
            {
                case SchemaClassesSourceType.RuntimeDiscovery:
                    return new RuntimeSchemaClassesSource();
                case SchemaClassesSourceType.Predefined:
                    // The file is looked up next to the application base directory, not the
                    // current working directory.
                    string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SchemaClasses.xml");
                    return new PredefinedSchemaClassesSource(fileName);
                default:
                     // Reached only for values outside the enum, for example a cast integer.
                     throw new System.ArgumentException("Unexpected SchemaClassSourceType enumeration value:" + type);
            }
        }
    }
}

/*
 * Reads schema classes and attributes through the ActiveDirectorySchema API, then looks up
 * friendly names for them in the display specifiers container. When no friendly name is found it
 * falls back to the common name. Each public method takes a server name: empty means the default
 * connection, and null throws ArgumentNullException from AdsKnownPaths before any directory work.
 * Every lookup builds a new AdsKnownPaths, so nothing is cached between calls. Mapping a class
 * also runs one display-name search for that class, so GetSchemas searches once per class.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.DirectoryServices.ActiveDirectory;
using SolneLio.Active_Administrator.Common.ADS;
using System.DirectoryServices;

namespace SolneLio.Active_Administrator.Common.Schema
{
    /// <summary>
    /// Provides the default implementation for <see cref="ISchemaProvider"/>.
    /// </summary>
    public sealed class SchemaProvider : ISchemaProvider
    {        
        /// <summary>
        /// Select is lazy, so ToArray must run inside the using block for the mapping to happen
        /// while the schema is still open. MapAndDispose disposes each class after it is read.
        /// </summary>
        public ReadOnlyCollection<SchemaClass> GetSchemas(string serverName)
        {
            using (ActiveDirectorySchema adSchema = ActiveDirectorySchema.GetSchema(CreateContext(serverName)))
            {
                IEnumerable<SchemaClass> classes = adSchema.FindAllClasses().Cast<ActiveDirectorySchemaClass>()
                    .Select(item => MapAndDispose(item, serverName));

                return new ReadOnlyCollection<SchemaClass>(classes.ToArray());
            }
        }

        /// <summary>
        /// Looks up the class by name and maps each of its possible inferiors in the same way as
        /// GetSchemas.
        /// </summary>
        public ReadOnlyCollection<SchemaClass> GetPossibleInferiors(string serverName, string schemaName)
        {
            using (ActiveDirectorySchemaClass schemaClass =
                ActiveDirectorySchemaClass.FindByName(CreateContext(serverName), schemaName))
            {
                IEnumerable<SchemaClass> classes = schemaClass.PossibleInferiors.Cast<ActiveDirectorySchemaClass>()
                    .Select(item => MapAndDispose(item, serverName));

                return new ReadOnlyCollection<SchemaClass>(classes.ToList());                
            }
        }

        public ReadOnlyCollection<SchemaProperty> GetAllProperties(string serverName,
            string schemaName)
        {
            // A missing display specifier gives an empty map, so every property then falls back to
            // its CommonName.
            var map = TryGetAttributeDisplayNames(serverName, schemaName) ?? new Dictionary<string, string>();
            
            using (ActiveDirectorySchemaClass schemaClass =
                ActiveDirectorySchemaClass.FindByName(CreateContext(serverName), schemaName))
            {                                
                // Mandatory properties come before optional ones. Concat keeps both sequences
                // whole, so nothing is merged between them.
                var properties = schemaClass.MandatoryProperties.OfType<ActiveDirectorySchemaProperty>()
                    .Concat(schemaClass.OptionalProperties.OfType<ActiveDirectorySchemaProperty>());

                IEnumerable<SchemaProperty> schemaProperties = properties.Select(
                    adsp => MapAndDispose(adsp, map.ContainsKey(adsp.Name) ?  map[adsp.Name] : adsp.CommonName));

                return new ReadOnlyCollection<SchemaProperty>(schemaProperties.ToList());                
            }
        }

        /// <summary>
        /// Resolves the GUID to its LDAP and common names first. No match gives a null LDAP name
        /// and a null result; otherwise the display specifier name is returned, or the common name
        /// if there is none.
        /// </summary>
        public string MapSchemaGuidToDisplayName(string serverName, Guid schemaId)
        {
            string ldapName, commonName;
            TryGetSchemaNames(serverName, schemaId, out ldapName, out commonName);

            if (ldapName == null)
                return null;

            return GetSchemaDisplayName(serverName, ldapName, commonName);
        }

        #region Implementation

        /// <summary>
        /// IsDefault is true only for the empty string, and in that case the connection is made
        /// without naming a server.
        /// </summary>
        DirectoryContext CreateContext(string serverName)
        {
            AdsKnownPaths knownPaths = new AdsKnownPaths(serverName);
            
            if (knownPaths.IsDefault)
                return AdsBindingManager.Connect();
            else
                return AdsBindingManager.Connect(serverName);
        }

        /// <summary>
        /// The display name is looked up before Dispose because it reads properties of adsc.
        /// Callers must not touch the item afterwards.
        /// </summary>
        SchemaClass MapAndDispose(ActiveDirectorySchemaClass adsc, string serverName)
        {
            SchemaClass sc = new SchemaClass(adsc.CommonName, adsc.Name,
                GetSchemaDisplayName(serverName, adsc.Name, adsc.CommonName), adsc.SchemaGuid);
            
            adsc.Dispose();
            
            return sc;
        }        
        
        SchemaProperty MapAndDispose(ActiveDirectorySchemaProperty adsp, string propertydisplayName)
        {
            SchemaProperty sp = new SchemaProperty(propertydisplayName, adsp.Name, adsp.SchemaGuid);

            adsp.Dispose();

            return sp;
        }

        string GetSchemaDisplayName(string serverName, string schemaLdapDisplayName, string schemaCommonName)
        {
            string displayName = TryGetSchemaDisplayName(serverName, schemaLdapDisplayName);

            if (displayName != null)
                return displayName;

            return schemaCommonName;
        }
        
        /// <summary>
        /// Searches the direct children of the display specifiers container for a common name equal
        /// to the LDAP name plus "-Display" (for example "user" becomes "user-Display"), then reads
        /// its class display name. The fresh AdsKnownPaths means each call binds to the RootDSE
        /// again.
        /// </summary>
        string TryGetSchemaDisplayName(string serverName, string schemaLdapDisplayName)
        {            
            AdsKnownPaths knownPaths = new AdsKnownPaths(serverName);
            string displaySpecifiersPath = knownPaths.DisplaySpecifiersPath;

            using (DirectoryEntry displaySpecifiers = AdsBindingManager.Bind(displaySpecifiersPath))
            using (DirectorySearcher searcher = new DirectorySearcher(displaySpecifiers))
            {
                searcher.SearchScope = SearchScope.OneLevel;
                searcher.Filter = AdsFilter.Build(
                    AdsKnownMetadata.CommonNameProperty, schemaLdapDisplayName + "-Display");

                searcher.PropertiesToLoad.Add(AdsKnownMetadata.ClassDisplayNameProperty);

                SearchResult result = searcher.FindOne();
                return result.TryGetSingleStringProperty(AdsKnownMetadata.ClassDisplayNameProperty);
            }
        }

        /// <summary>
        /// Uses the same search as TryGetSchemaDisplayName but loads the attribute display names.
        /// It returns null only when no display specifier object is found.
        /// </summary>
        Dictionary<string, string> TryGetAttributeDisplayNames(string serverName, string schemaLdapDisplayName)
        {
            AdsKnownPaths knownPaths = new AdsKnownPaths(serverName);
            string displaySpecifiersPath = knownPaths.DisplaySpecifiersPath;

            using (DirectoryEntry displaySpecifiers = AdsBindingManager.Bind(displaySpecifiersPath))
            using (DirectorySearcher searcher = new DirectorySearcher(displaySpecifiers))
            {
                searcher.SearchScope = SearchScope.OneLevel;
                searcher.Filter = AdsFilter.Build(
                    AdsKnownMetadata.CommonNameProperty, schemaLdapDisplayName + "-Display");
                
                searcher.PropertiesToLoad.Add(AdsKnownMetadata.AttributeDisplayNamesProperty);

                SearchResult result = searcher.FindOne();
                // Each value is split at its first comma into key and display name, so
                // "telephoneNumber,Telephone Number" maps telephoneNumber to "Telephone Number". A
                // value with no comma makes Substring throw, and a repeated key makes ToDictionary
                // throw ArgumentException.
                return result == null ? null :
                    result.Properties[AdsKnownMetadata.AttributeDisplayNamesProperty]
                    .Cast<string>()
                    .ToDictionary(
                        item => item.Substring(0, item.IndexOf(',')),
                        item => item.Substring(item.IndexOf(',') + 1, item.Length - item.IndexOf(',') - 1)
                );
            }            
        }

        /// <summary>
        /// Searches the whole schema naming context for the object whose schema ID GUID equals
        /// schemaId. It opens the entry with the DirectoryEntry constructor rather than
        /// AdsBindingManager.Bind.
        /// </summary>
        void TryGetSchemaNames(string serverName, Guid schemaId, out string ldapDisplayName, out string commonName)
        {            
            AdsKnownPaths knownPaths = new AdsKnownPaths(serverName);
            string schemaNamingContextPath = knownPaths.SchemaNamingContextPath;

            using (DirectoryEntry schemaNamingContext = new DirectoryEntry(schemaNamingContextPath))
            using (DirectorySearcher searcher = new DirectorySearcher(schemaNamingContext))
            {
                searcher.SearchScope = SearchScope.Subtree;
                searcher.PropertiesToLoad.Add(AdsKnownMetadata.LdapDisplayNameProperty);
                searcher.PropertiesToLoad.Add(AdsKnownMetadata.CommonNameProperty);
                
                searcher.Filter = AdsFilter.Build(
                    AdsKnownMetadata.SchemaIdGuidProperty, schemaId);
                
                SearchResult result = searcher.FindOne();

                ldapDisplayName = result.TryGetSingleStringProperty(AdsKnownMetadata.LdapDisplayNameProperty);
                commonName = result.TryGetSingleStringProperty(AdsKnownMetadata.CommonNameProperty);
            }
        }

        #endregion
    }
}

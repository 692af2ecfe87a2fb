/*
 * Reads the extended-right objects from a server's extended rights container and turns them into
 * ExtendedRight instances, or looks up one right's display name by GUID. Both operations bind
 * through the AdsKnownPaths this provider owns, so the container DN is resolved through the
 * RootDSE once per provider and then reused. Each call opens its own entry and searcher and
 * disposes them before returning.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Collections.ObjectModel;
using System.Linq;

namespace SolneLio.Active_Administrator.Common.ADS
{
    /// <summary>
    /// Provides access to AD extended rights known at the system schema (including
    /// third-party software).
    /// </summary>
    public sealed class ExtendedRightsProvider : IExtendedRightsProvider
    {
        AdsKnownPaths m_paths;            

        public ExtendedRightsProvider(string serverName)
        {
            m_paths = new AdsKnownPaths(serverName);            
        }

        public ExtendedRightsProvider()
        {
            m_paths = new AdsKnownPaths();
        }

        public ReadOnlyCollection<ExtendedRight> GetExtendedRights()
        {
            List<ExtendedRight> rights = new List<ExtendedRight>();
            
            using (DirectoryEntry container = AdsBindingManager.Bind(m_paths.ExtendedRightsPath))
            using (DirectorySearcher searcher = new DirectorySearcher(container))
            {
                // Only direct children of the container are searched, and they are matched by
                // object class.
                searcher.SearchScope = SearchScope.OneLevel;
                searcher.Filter = AdsFilter.Build(
                    AdsKnownMetadata.ObjectClassProperty, AdsKnownMetadata.ExtendedRightsObjectClassValue);

                searcher.PropertiesToLoad.AddRange(new string[]
                {
                    AdsKnownMetadata.DisplayNameProperty,
                    AdsKnownMetadata.CommonNameProperty,
                    AdsKnownMetadata.RightsGuidProperty,
                    AdsKnownMetadata.ValidAccessesProperty,
                    AdsKnownMetadata.AppliesToProperty                                           
                });                

                // Each result is mapped while the searcher is still open. If any right carries a
                // validAccesses value that ExtendedRight rejects, the ArgumentException ends the
                // whole call and no list is returned.
                foreach (SearchResult result in searcher.FindAll())
                    rights.Add(CreateExtendedRight(result));
            }

            return new ReadOnlyCollection<ExtendedRight>(rights);
        }

        public string MapGuidToDisplayName(Guid extendedRightId)
        {
            // Guid.ToString() gives the hyphenated 36-character form, and that text is matched
            // against the rights GUID property.
            return GetExtendedRightDisplayName(extendedRightId.ToString());
        }

        ExtendedRight CreateExtendedRight(SearchResult result)
        {
            string displayName = result.TryGetSingleStringProperty(AdsKnownMetadata.DisplayNameProperty);
            string commonName = result.TryGetSingleStringProperty(AdsKnownMetadata.CommonNameProperty);
            Guid guid = new Guid(result.TryGetSingleStringProperty(AdsKnownMetadata.RightsGuidProperty));
            ActiveDirectoryRights validAccesses =
                (ActiveDirectoryRights)(result.TryGetSingleIntProperty(AdsKnownMetadata.ValidAccessesProperty).Value);

            // Select parses the applies-to strings lazily, but ExtendedRight copies them with
            // ToArray, so the parsing happens here. A value that is not GUID text throws
            // FormatException.
            return new ExtendedRight(displayName, commonName, guid, validAccesses,
                result.Properties[AdsKnownMetadata.AppliesToProperty].Cast<string>()
                .Select(item => new Guid(item)));
        }

        string GetExtendedRightDisplayName(string extendedRightId)
        {
            using (DirectoryEntry container = AdsBindingManager.Bind(m_paths.ExtendedRightsPath))
            using (DirectorySearcher searcher = new DirectorySearcher(container))
            {
                searcher.SearchScope = SearchScope.OneLevel;                
                searcher.Filter = AdsFilter.Build(AdsKnownMetadata.RightsGuidProperty, extendedRightId);                
                searcher.PropertiesToLoad.Add(AdsKnownMetadata.DisplayNameProperty);

                // FindOne returns null when no right has the GUID, and that result is passed to
                // the extension as is.
                SearchResult result = searcher.FindOne();
                return result.TryGetSingleStringProperty(AdsKnownMetadata.DisplayNameProperty);
            }            
        }
    }
}

/*
 * Builds and caches the ADSI paths and distinguished names for one server: the RootDSE, the
 * configuration and schema naming contexts, the display specifiers container and the extended
 * rights container. The RootDSE path is built from text alone. The naming context DNs are read by
 * binding to the RootDSE, and the other DNs and paths are built from them, so the first read of
 * any of these may contact the directory. Each value is built on first access and then kept in its
 * field for the life of the instance.
 */
using System;
using System.DirectoryServices;

namespace SolneLio.Active_Administrator.Common.ADS
{
    /// <summary>
    /// Encapsulates access to the paths of frequently used or important LDAP objects.
    /// </summary>
    public sealed class AdsKnownPaths
    {
        /// <summary>
        /// An empty name produces paths that carry no server part. IsDefault compares against this
        /// value, so an instance built with "" also counts as default.
        /// </summary>
        public static readonly string DefaultServerName = string.Empty;
    
        string m_serverName;
        string m_rootDsePath;
        string m_displaySpecifiersDN;
        string m_displaySpecifiersPath;
        string m_extendedRightsDN;
        string m_extendedRightsPath;
        string m_configuratioNamingContextDN;
        string m_configurationNamingContextPath;
        string m_schemaNamingContextDN;
        string m_schemaNamingContextPath;

        public AdsKnownPaths(string serverName)
        {
            // Null is rejected so that every path built later has a defined server part. Use the
            // parameterless constructor or an empty string to get the default server.
            if (serverName == null)
                throw new ArgumentNullException("ServerName must be not null", "serverName");

            m_serverName = serverName;
        }

        public AdsKnownPaths()
        {
            m_serverName = DefaultServerName;
        }

        public bool IsDefault { get { return Object.Equals(DefaultServerName, m_serverName); } }

        /// <summary>
        /// A non-empty name gets a trailing slash so it can sit between the provider prefix and a
        /// DN. For example, "dc1" gives Provider + "dc1/" + DN, while an empty name gives Provider
        /// + DN.
        /// </summary>
        string SafeServerName { get { return (!String.IsNullOrEmpty(m_serverName)) ? m_serverName + "/" : String.Empty; } }

        string ConstructRootDsePath()
        {
            return string.Format("{0}{1}{2}", AdsKnownMetadata.Provider, SafeServerName, AdsKnownMetadata.RootDSE);
        }

        public string RootDsePath
        {
            // The ?? only keeps a non-null value, so a build step that yields null runs again on
            // the next access.
            get { return m_rootDsePath ?? (m_rootDsePath = ConstructRootDsePath()); }
        }

        public string DisplaySpecifiersDN
        {
            // Depends on ConfigurationNamingContextDN, so the first read binds to the RootDSE.
            get { return m_displaySpecifiersDN ?? (m_displaySpecifiersDN = String.Format(@"CN={0},CN={1},{2}", "409" /* USA English*/, AdsKnownMetadata.DisplaySpecifiersCN, ConfigurationNamingContextDN)); }
        }

        public string DisplaySpecifiersPath
        {
            get { return m_displaySpecifiersPath ?? (m_displaySpecifiersPath = AdsKnownMetadata.Provider + SafeServerName + DisplaySpecifiersDN); }
        }

        public string ExtendedRightsDN
        {
            get { return m_extendedRightsDN ?? (m_extendedRightsDN = String.Format(@"CN={0},{1}", AdsKnownMetadata.ExtendedRightsCN, ConfigurationNamingContextDN)); }
        }

        public string ExtendedRightsPath
        {
            get { return m_extendedRightsPath ?? (m_extendedRightsPath = AdsKnownMetadata.Provider + SafeServerName + ExtendedRightsDN); }
        }

        string ConstructConfigurationNamingContextDN()
        {
            // Binds to the RootDSE, reads a single property and disposes the entry. The caching
            // property stores the result, so a later read on the same instance does not bind
            // again.
            using (DirectoryEntry rootDse = AdsBindingManager.Bind(RootDsePath))
                return rootDse.TryGetSingleStringProperty(AdsKnownMetadata.ConfigurationNamingContextProperty);
        }

        public string ConfigurationNamingContextDN
        {
            get { return m_configuratioNamingContextDN ?? (m_configuratioNamingContextDN = ConstructConfigurationNamingContextDN()); }
        }

        public string ConfigurationNamingContextPath
        {
            get { return m_configurationNamingContextPath ?? (m_configurationNamingContextPath = AdsKnownMetadata.Provider + SafeServerName + ConfigurationNamingContextDN); }
        }

        string ConstructSchemaNamingContextDN()
        {
            using (DirectoryEntry rootDse = AdsBindingManager.Bind(RootDsePath))
                return rootDse.TryGetSingleStringProperty(AdsKnownMetadata.SchemaNamingContextProperty);
        }

        public string SchemaNamingContextDN
        {
            get { return m_schemaNamingContextDN ?? (m_schemaNamingContextDN = ConstructSchemaNamingContextDN()); }
        }

        public string SchemaNamingContextPath
        {
            get { return m_schemaNamingContextPath ?? (m_schemaNamingContextPath = AdsKnownMetadata.Provider + SafeServerName + SchemaNamingContextDN); }
        }        
    }
}    

namespace SolneLio.Active_Administrator.Common.ADS
{
    /// <summary>
    /// Names of the LDAP provider, containers, object classes and attributes the ADS and schema
    /// lookups use.
    /// </summary>
    public static class AdsKnownMetadata
    {
        public const string Provider = "LDAP://";
        public const string RootDSE = "RootDSE";
        public const string DisplaySpecifiersCN = "DisplaySpecifiers";
        public const string ExtendedRightsCN = "Extended-Rights";
        public const string ExtendedRightsObjectClassValue = "controlAccessRight";

        public const string ConfigurationNamingContextProperty = "configurationNamingContext";
        public const string SchemaNamingContextProperty = "schemaNamingContext";
        public const string ObjectClassProperty = "objectClass";
        public const string CommonNameProperty = "cn";
        public const string DisplayNameProperty = "displayName";
        public const string LdapDisplayNameProperty = "lDAPDisplayName";
        public const string RightsGuidProperty = "rightsGuid";
        public const string ValidAccessesProperty = "validAccesses";
        public const string AppliesToProperty = "appliesTo";
        public const string SchemaIdGuidProperty = "schemaIDGUID";
        public const string ClassDisplayNameProperty = "classDisplayName";
        public const string AttributeDisplayNamesProperty = "attributeDisplayNames";
    }
}

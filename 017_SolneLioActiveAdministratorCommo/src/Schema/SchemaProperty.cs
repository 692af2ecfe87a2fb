/*
 * Immutable record of one schema attribute: a display name chosen by the caller, its LDAP name and
 * its schema GUID.
 */
using System;

namespace SolneLio.Active_Administrator.Common.Schema
{
    /// <summary>
    /// Encapsulates an AD schema property.
    /// </summary>
    public class SchemaProperty
    {
        public SchemaProperty(string displayName, string ldapName, Guid id)
        {
            DisplayName = displayName;
            LdapName = ldapName;
            ID = id;
        }

        public string DisplayName { get; private set; }

        public string LdapName { get; private set; }

        public Guid ID { get; private set; }
    }
}

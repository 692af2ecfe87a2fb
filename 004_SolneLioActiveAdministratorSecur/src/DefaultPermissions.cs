/*
 * Loads the default security descriptor that the schema defines for an object's class and answers
 * whether a given ACE is one of its DACL entries. The constructor finds the class in the schema by
 * ldapDisplayName, parses the stored SDDL string into a raw descriptor and keeps its DACL.
 * Contains then walks that DACL with AceComparer.
 */
using System;
using System.DirectoryServices;
using System.Windows.Forms;
using System.Security.AccessControl;

namespace SolneLio.Active_Administrator.Security
{
    public class DefaultPermissions
    {
        private RawSecurityDescriptor _defaultSecurityDescriptorRawForm;
        private DirectoryEntry _directoryEntry;
        private DirectoryEntry _schemaRoot;
        private string _schemaClassName;
        private RawAcl _rawDacl;

        public DefaultPermissions(DirectoryEntry directoryEntry, DirectoryEntry schemaRoot)
        {
            _directoryEntry = directoryEntry;
            _schemaRoot = schemaRoot;
            _schemaClassName = directoryEntry.SchemaClassName;
            InitDefaultSecurityDescriptor();
        }

        private void InitDefaultSecurityDescriptor()
        {
            try
            {
                // Matches the schema object whose ldapDisplayName equals the entry's
                // SchemaClassName, for example (ldapDisplayName=user) for a user object.
                DirectorySearcher searcher = new DirectorySearcher(_schemaRoot)
                {
                    Filter = string.Format("(ldapDisplayName={0})", _schemaClassName),
                    PropertiesToLoad = { "defaultSecurityDescriptor" }
                };

                SearchResult result = searcher.FindOne();

                if (result != null)
                {
                    // If the class has no defaultSecurityDescriptor value, indexing [0] throws,
                    // the catch shows the error, and _rawDacl stays null.
                    string securityDescriptor = result.Properties["defaultSecurityDescriptor"][0].ToString();
                    _defaultSecurityDescriptorRawForm = new RawSecurityDescriptor(securityDescriptor);
                    _rawDacl = _defaultSecurityDescriptorRawForm.DiscretionaryAcl;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        public bool Contains(GenericAce ace)
        {
            try
            {
                // With no default DACL loaded, every ACE is reported as not a default entry.
                if (_rawDacl != null)
                {
                    foreach (GenericAce genericAce in _rawDacl)
                    {
                        if (AceComparer.Equals(ace, genericAce))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
        }
    }
}

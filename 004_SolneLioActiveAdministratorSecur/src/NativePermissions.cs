/*
 * Reads a directory object's current security descriptor and builds Ace display objects for its
 * DACL. The constructor loads the schema default permissions first. It then converts the managed
 * ObjectSecurity to SDDL and parses that into a RawSecurityDescriptor. GetDisplayAceList walks the
 * raw DACL and passes each entry, with the defaults and schema class, to an Ace.
 */
using System;
using System.DirectoryServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.AccessControl;

namespace SolneLio.Active_Administrator.Security
{
    public class NativePermissions
    {
        private AceList _displayAceList;
        private ActiveDirectorySecurity _securityDescriptorManagedForm;
        private RawSecurityDescriptor _securityDescriptorRawForm;
        private DirectoryEntry _directoryEntry;
        private DirectoryEntry _schemaRoot;
        private DefaultPermissions _defaultPermissions;
         private string _schemaClassName;

        public NativePermissions(DirectoryEntry directoryEntry, DirectoryEntry schemaRoot, BackgroundWorker backgroundWorker)
        {
            _directoryEntry = directoryEntry;
            _schemaRoot = schemaRoot;
            _schemaClassName = directoryEntry.SchemaClassName;

            _defaultPermissions = new DefaultPermissions(_directoryEntry, _schemaRoot);
                        
            _displayAceList = new AceList();
            
            InitSecurityDescriptors();
        }

        private void InitSecurityDescriptors()
        {
            try
            {
                _securityDescriptorManagedForm = _directoryEntry.ObjectSecurity;

                // A null ObjectSecurity is retried once on a fresh DirectoryEntry for the same
                // path, which then replaces the stored entry.
                if (_securityDescriptorManagedForm == null)
                {
                    _directoryEntry = new DirectoryEntry(_directoryEntry.Path);
                    _securityDescriptorManagedForm = _directoryEntry.ObjectSecurity;
                }

                // Going through SDDL yields a RawAcl whose entries keep their raw GenericAce
                // types, which Ace and AceComparer test.
                string SDDL = _securityDescriptorManagedForm.GetSecurityDescriptorSddlForm(AccessControlSections.All);
                _securityDescriptorRawForm = new RawSecurityDescriptor(SDDL);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Each call appends to the same list, so a second call returns every entry twice.
        /// </summary>
        public AceList GetDisplayAceList()
        {
            if (_securityDescriptorManagedForm != null)
            {
                RawAcl rawAcl = _securityDescriptorRawForm.DiscretionaryAcl;

                foreach (GenericAce ace in rawAcl)
                {
                    // Every DACL entry, inherited or not, becomes one Ace in DACL order. The
                    // schema class comes from the current entry, which may be the replacement made
                    // in InitSecurityDescriptors.
                    Ace securityDescriptorAce = new Ace(ace, _schemaRoot, _defaultPermissions, _directoryEntry.SchemaClassName);

                    _displayAceList.Add(securityDescriptorAce);
                }
            }

            return _displayAceList;
        }
    }
}

/*
 * Reads the owner of a directory object's security descriptor and resolves it to an account name.
 * The parameterless constructor uses the entry the shared SecurityManager holds as current, and
 * the other opens a new DirectoryEntry from the given object's path. Both then take the owner as a
 * SecurityIdentifier. They pass its string form, with the domain controller name from the
 * NavigationManager, to the wrapped security helper. If the descriptor is null, the SID and
 * FriendlyName stay null.
 */
using System.DirectoryServices;
using System.Security.AccessControl;
using System.Security.Principal;

using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Security
{
    public class ADObjectOwner
    {
        private DirectoryEntry _directoryEntry;
        private SecurityManager _securityManager;
        private NavigationManager _navigationManager;
        private ActiveDirectorySecurity _managedSecurityDescriptor;
        private SecurityIdentifier _sid;
        private string _ownerFriendlyName;
        private CWSecurityHelper _wrappedSecurityHelper = new CWSecurityHelper();

        /// <summary>
        /// Null when the object's security descriptor could not be read.
        /// </summary>
        public string FriendlyName
        {
            get { return _ownerFriendlyName; }
        }

        public ADObjectOwner()
        {
            _navigationManager = NavigationManager.Instance;
            _securityManager = SecurityManager.Instance;

            GetOwner();
        }

        public ADObjectOwner(ADObject adObject)
        {
            _navigationManager = NavigationManager.Instance;
            _securityManager = SecurityManager.Instance;

            GetOwner(adObject);
        }

        private void GetOwner()
        {
            _managedSecurityDescriptor = _securityManager.CurrentDirectoryEntry.ObjectSecurity;

            if (_managedSecurityDescriptor != null)
            {
                // Asking GetOwner for SecurityIdentifier returns the owner in SID form rather than
                // as an NTAccount, so the cast holds.
                _sid = (SecurityIdentifier)_managedSecurityDescriptor.GetOwner(typeof(SecurityIdentifier));
                _ownerFriendlyName = _wrappedSecurityHelper.StringSIDToAccountName(_navigationManager.DomainController.Name, _sid.ToString(), true);
            }
        }

        private void GetOwner(ADObject adObject)
        {
            DirectoryEntry directoryEntry = new DirectoryEntry(adObject.Path);
            _managedSecurityDescriptor = directoryEntry.ObjectSecurity;

            if (_managedSecurityDescriptor != null)
            {
                _sid = (SecurityIdentifier)_managedSecurityDescriptor.GetOwner(typeof(SecurityIdentifier)); 
                _ownerFriendlyName = _wrappedSecurityHelper.StringSIDToAccountName(_navigationManager.DomainController.Name, _sid.ToString(), true);
            }
        }
    }
}

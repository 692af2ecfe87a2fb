/*
 * Holds the LDAP path of a selected object together with a flag for expanding the last node,
 * passed around as one value. The constructor sets both, they stay writable afterwards, and
 * nothing here checks the path.
 */
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Common
{
    public class RefreshOptions
    {

        private string _ldapPathOfSelectedObject;
        private bool _expandLastNode;

        public RefreshOptions(string ldapPathOfSelectedObject, bool expandLastNode) {
            _ldapPathOfSelectedObject = ldapPathOfSelectedObject;
            _expandLastNode = expandLastNode;
        }

        public bool ExpandLastNode {
            get { return _expandLastNode; }
            set { _expandLastNode = value; }
        }

        public string LdapPathOfSelectedObject {
            get { return _ldapPathOfSelectedObject; }
            set { _ldapPathOfSelectedObject = value; }
        }
    }
}

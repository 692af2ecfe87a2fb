using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Active_Templates
{
    /// <summary>
    /// An ADsPath as shown to the user: the simple display path holds the values of the
    /// distinguished name without their attribute types, e.g. "Bob,Sales,corp,com" for
    /// "LDAP://server/CN=Bob,OU=Sales,DC=corp,DC=com".
    /// </summary>
    public sealed class AdsPath
    {
        private readonly CWADsPathname m_pathname;

        public AdsPath(string path)
        {
            m_pathname = new CWADsPathname(path, true);
        }

        public string SimpleDisplayPath
        {
            get { return m_pathname.GetSimpleDisplayPath(); }
        }
    }
}

using System.Collections.Generic;
using System.Text;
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
            m_pathname = new CWADsPathname(path, false);
        }

        public string SimpleDisplayPath
        {
            get
            {
                List<string> values = new List<string>();
                StringBuilder rdn = new StringBuilder();
                string dn = m_pathname.GetX500DN();
                for (int i = 0; i <= dn.Length; i++)
                {
                    if (i == dn.Length || dn[i] == ',')
                    {
                        string part = rdn.ToString();
                        values.Add(part.Substring(part.IndexOf('=') + 1).Trim());
                        rdn.Length = 0;
                        continue;
                    }
                    if (dn[i] == '\\' && i + 1 < dn.Length)
                    {
                        rdn.Append(dn[i++]);
                    }
                    rdn.Append(dn[i]);
                }
                return string.Join(",", values);
            }
        }
    }
}

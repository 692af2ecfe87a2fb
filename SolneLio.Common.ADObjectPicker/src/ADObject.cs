using System;

namespace SolneLio.Common.ADObjectPicker
{
    /// <summary>
    /// One object chosen in the picker: its name and ADsPath.
    /// </summary>
    public class ADObject
    {
        public ADObject(string name, string path)
        {
            Name = name;
            Path = path;
        }

        public string Name { get; private set; }

        public string Path { get; private set; }

        /// <summary>
        /// "WinNT://DOMAIN/user" gives "DOMAIN\user"; "LDAP://server/CN=user,OU=x,DC=corp,DC=com"
        /// gives "corp\user" (the first domain component and the leaf name). Anything else is
        /// returned as it is.
        /// </summary>
        public static string GetDomainUserNameFromPath(string path)
        {
            if (path == null)
            {
                return null;
            }

            int providerEnd = path.IndexOf("://", StringComparison.Ordinal);
            if (providerEnd < 0)
            {
                return path;
            }

            string provider = path.Substring(0, providerEnd);
            string rest = path.Substring(providerEnd + 3);
            if (provider.Equals("WinNT", StringComparison.OrdinalIgnoreCase))
            {
                return rest.Replace("/", @"\");
            }

            // LDAP:// or GC://, with or without a server before the distinguished name
            string dn = rest.Substring(rest.IndexOf('/') + 1);
            string leaf = null;
            string domain = null;
            foreach (string rdn in dn.Split(','))
            {
                string[] pair = rdn.Trim().Split(new[] { '=' }, 2);
                if (pair.Length != 2)
                {
                    continue;
                }
                if (leaf == null)
                {
                    leaf = pair[1];
                }
                if (domain == null && pair[0].Equals("DC", StringComparison.OrdinalIgnoreCase))
                {
                    domain = pair[1];
                }
            }
            if (leaf == null || domain == null)
            {
                return path;
            }
            return domain + @"\" + leaf;
        }
    }
}

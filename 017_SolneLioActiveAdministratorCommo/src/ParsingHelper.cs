/*
 * Static string helpers for LDAP paths and distinguished names, some working by plain text slicing
 * and some through CWADsPathname or DirectoryEntry.
 */
using System;
using SolneLio.ActiveAdministrator.AAHelper;
using System.DirectoryServices;

namespace SolneLio.Active_Administrator.Common
{
    public class ParsingHelper
    {
        public static string ParseDistinguishedName(string dn)
        {
            // Keeps the text after the last '=', so CN=Users,DC=corp,DC=local gives local; with no
            // '=' Substring(-1) throws ArgumentOutOfRangeException.
            string trimmedDistinguishedName = dn.Substring(dn.LastIndexOf('='));
            return trimmedDistinguishedName.TrimStart(new char[] { '=' });
        }

        public static string ParsePartitionDN(string dn)
        {
            string[] arrayNames = dn.Split(new char[] { ',' });
            // Takes the value of the first component only, so DC=corp,DC=local gives corp.
            string name = (arrayNames[0]).Substring((arrayNames[0]).LastIndexOf('='));
            return name.TrimStart(new char[] { '=' });
        }

        public static string AddDCtoDN(string dc, string dn)
        {
            int start = dn.LastIndexOf(':') + 2;
            int end = dn.Length - start;
            string tmpName = dn.Substring(start, end);

            return "LDAP://" + dc + tmpName;
        }

        public static string GetDCfromDN(string dn)
        {
            // An empty string returns empty without parsing.
            if (dn == "") return "";
            CWADsPathname pathName = new CWADsPathname(dn, false);
            return pathName.GetServerName();
        }

        public static bool CheckDCinDN(string dn)
        {
            string dc = GetDCfromDN(dn);
                
            if (dc == null || dc == "")
            {
                return false;
            }
            else
                return true;
        }

        public static string ConvertToX500DN(string dnIn)
        {
            CWADsPathname cpath = new CWADsPathname(dnIn, false);
            return cpath.GetX500DN();
        }

        public static string GetParentContainer(string din)
        {
            try
            {
                DirectoryEntry m_myDE = new DirectoryEntry(@din);
                return m_myDE.Parent.Path;
            }
            catch
            {
                // Any failure, including an unreachable path, yields null instead of an exception.
                return null;
            }                                     
        }
    
    }
}

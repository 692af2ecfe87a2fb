/*
 * Declares directory operations addressed by LDAP path: converting between full LDAP paths and
 * GUID-based paths, resolving a principal's identity, and adding or removing access rules.
 */
using System.Collections.Generic;
using System.DirectoryServices;
using System.Security.Principal;

namespace SolneLio.Active_Administrator.Common.ADS
{
    public interface IAdsService
    {
        string GetFullLdapPathForGuidPath(string guidPath);

        string GetGuidPathForLdapPath(string ldapPath);
        IdentityReference GetIdentityOfPrincipal(string ldapPath);
        void SetAccessRules(string ldapPath, IEnumerable<ActiveDirectoryAccessRule> rules);
        void RemoveAccessRules(string ldapPath, IEnumerable<ActiveDirectoryAccessRule> rules);
    }
}

using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Security.Principal;
using SolneLio.Active_Administrator.Common.ADS;

namespace SolneLio.Active_Administrator.Active_Templates.Applied
{
    /// <summary>
    /// IAdsService over System.DirectoryServices. A GUID path binds the object by its objectGUID
    /// ("LDAP://&lt;GUID=...&gt;"), so it stays valid when the container is moved or renamed.
    /// </summary>
    public sealed class DirectoryAdsService : IAdsService
    {
        public string GetFullLdapPathForGuidPath(string guidPath)
        {
            using (DirectoryEntry entry = new DirectoryEntry(guidPath))
            {
                return "LDAP://" + entry.Properties["distinguishedName"].Value;
            }
        }

        public string GetGuidPathForLdapPath(string ldapPath)
        {
            using (DirectoryEntry entry = new DirectoryEntry(ldapPath))
            {
                return "LDAP://<GUID=" + entry.Guid.ToString("D") + ">";
            }
        }

        public IdentityReference GetIdentityOfPrincipal(string ldapPath)
        {
            using (DirectoryEntry entry = new DirectoryEntry(ldapPath))
            {
                return new SecurityIdentifier((byte[])entry.Properties["objectSid"].Value, 0);
            }
        }

        public void SetAccessRules(string ldapPath, IEnumerable<ActiveDirectoryAccessRule> rules)
        {
            ChangeAccessRules(ldapPath, rules, (security, rule) => security.AddAccessRule(rule));
        }

        public void RemoveAccessRules(string ldapPath, IEnumerable<ActiveDirectoryAccessRule> rules)
        {
            ChangeAccessRules(ldapPath, rules, (security, rule) => security.RemoveAccessRuleSpecific(rule));
        }

        private static void ChangeAccessRules(string ldapPath, IEnumerable<ActiveDirectoryAccessRule> rules,
                                              Action<ActiveDirectorySecurity, ActiveDirectoryAccessRule> change)
        {
            using (DirectoryEntry entry = new DirectoryEntry(ldapPath))
            {
                entry.Options.SecurityMasks = SecurityMasks.Dacl;
                ActiveDirectorySecurity security = entry.ObjectSecurity;
                foreach (ActiveDirectoryAccessRule rule in rules)
                {
                    change(security, rule);
                }
                entry.ObjectSecurity = security;
                entry.CommitChanges();
            }
        }
    }
}

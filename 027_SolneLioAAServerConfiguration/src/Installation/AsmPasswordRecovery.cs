/*
 * Each instance works on the domain name given to its constructor. GetSupportsPasswordRecovery
 * compares the attribute's searchFlags to 8; EnablePasswordRecovery writes 8 and
 * DisablePasswordRecovery writes 0. Each call looks up the domain and its forest again.
 * CanSupportPasswordRecovery is separate: it checks the operating system of one domain controller
 * and reports failures through a message box as well as the trace.
 */
using System;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation
{
    /// <summary>
    /// Reads the searchFlags value of the Unicode-Pwd schema attribute on the domain's PDC and
    /// writes it on the forest's schema master, using the forest root's naming context.
    /// </summary>
    public sealed class AsmPasswordRecovery
    {
        public AsmPasswordRecovery(string domainName)
        {
            DomainName = domainName;
        }

        private string DomainName { get; set; }

        public bool GetSupportsPasswordRecovery()
        {
            Domain domain = Domain.GetDomain(new DirectoryContext(DirectoryContextType.Domain, DomainName));
            string root = domain.Forest.RootDomain.Name;
            // With forest root "a.b.c" this gives "a,DC=b,DC=c", and the format below prefixes
            // "DC=" to make DC=a,DC=b,DC=c.
            root = root.Replace(".", ",DC=");
            string roleOwnerFqdn = domain.PdcRoleOwner.Name;

            // roleOwnerFqdn is a fully qualified name and only its computer name is needed
            string serverName = GetPDCNetBiosName(roleOwnerFqdn);
            root = string.Format("LDAP://{0}/CN=Unicode-Pwd,CN=Schema,CN=Configuration,DC={1}", serverName, root);

            DirectoryEntry unicodePwdAttribute = new DirectoryEntry(root);

            // The cast needs searchFlags to hold an int; a missing value throws instead of
            // returning false.
            return (int)unicodePwdAttribute.Properties["searchFlags"].Value == 8;

        }
        public void DisablePasswordRecovery()
        {
            SetValue(0);
        }
        public void EnablePasswordRecovery()
        {
            SetValue(8);

        }

        private void SetValue(int value)
        {
            Domain domain = Domain.GetDomain(new DirectoryContext(DirectoryContextType.Domain, DomainName));
            string root = domain.Forest.RootDomain.Name;
            root = root.Replace(".", ",DC=");
            string roleOwnerFqdn = domain.Forest.SchemaRoleOwner.Name;

            // roleOwnerFqdn is a fully qualified name and only its computer name is needed
            string serverName = GetPDCNetBiosName(roleOwnerFqdn);
            root = string.Format("LDAP://{0}/CN=Unicode-Pwd,CN=Schema,CN=Configuration,DC={1}", serverName, root);

            DirectoryEntry unicodePwdAttribute = new DirectoryEntry(root);

            unicodePwdAttribute.Properties["searchFlags"].Value = value;
            // Without CommitChanges the new value stays only in the local property cache.
            unicodePwdAttribute.CommitChanges();
        }

        public bool CanSupportPasswordRecovery()
        {

            try
            {
                // Locates one domain controller of the domain, so the check reflects that server
                // only.
                DomainController dc = DomainController.FindOne(new DirectoryContext(DirectoryContextType.Domain, DomainName));
                AsmOsVersion osVer = AsmOsVersion.GetWindowsVersion(dc.Name);

                // A failed WMI lookup returns Empty with MajorVersion 0, which is rejected here.
                if (osVer.MajorVersion < 5)
                {
                    return false;
                }
                // Major version 5 needs a minor version of at least 2 and a build of at least
                // 1289, so 5.2 build 3790 passes while 5.0 build 2195 fails. Major version 6 and
                // above skip this test.
                if ((osVer.MajorVersion == 5 && osVer.MinorVersion < 2) || (osVer.MajorVersion == 5 && osVer.BuildNumber < 1289))
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;

        }



        private static string GetPDCNetBiosName(string pdcFqdn)
        {
            // "dc1.a.b" gives "dc1"; a name without dots comes back unchanged.
            return pdcFqdn.Split(new char[] { '.' }).First();

        }
    }
}

using System;
using System.DirectoryServices.AccountManagement;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.Common.CoreServices;

namespace SolneLio.AA.Server.Management.Core.Utilities
{
    /// <summary>
    /// Small helpers shared by the console and the services: name and address checks, share
    /// paths, ping and the AD version of a domain controller.
    /// </summary>
    public static class AsmUtility
    {
        /// <summary>
        /// Name of the share that holds the Active Administrator data (backups, GPO history,
        /// configuration).
        /// </summary>
        private const string AA_SHARE_NAME = "ActiveAdministrator";

        /// <summary>
        /// Turns a stored priority name ("High", "normal") into a MailPriority; anything else gives
        /// Normal.
        /// </summary>
        public static MailPriority ParseMailPriority(string priority)
        {
            MailPriority result;
            if (!string.IsNullOrEmpty(priority) && Enum.TryParse<MailPriority>(priority, true, out result))
                return result;

            return MailPriority.Normal;
        }

        /// <summary>
        /// True when the computer answers an ICMP echo; a name that cannot be resolved gives false.
        /// </summary>
        public static bool PingComputer(string computerName)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    return ping.Send(computerName, 2000).Status == IPStatus.Success;
                }
            }
            catch (Exception ex)
            {
                AsmInstrumentation.TraceException(ex);
                return false;
            }
        }

        /// <summary>
        /// The version of the operating system of a domain controller as "major.minor", for example
        /// "6.0" for Windows Server 2008; empty when it cannot be read.
        /// </summary>
        public static string GetADVersion(string computerName)
        {
            AsmOsVersion version = AsmOsVersion.GetWindowsVersion(computerName);
            if (version == null || version.IsEmpty)
                return string.Empty;

            return string.Format("{0}.{1}", version.MajorVersion, version.MinorVersion);
        }

        /// <summary>
        /// The local path behind a share of a computer, for example "C:\Windows" for Admin$.
        /// </summary>
        public static string GetLocalPathFromShare(string computerName, string shareName)
        {
            CShare.CShareSortedList shares = new CComputer(computerName).GetShares();

            if (!shares.ContainsKey(shareName))
                throw new InvalidOperationException(string.Format("The share '{0}' was not found on {1}.", shareName, computerName));

            return shares[shareName].LocalPath;
        }

        /// <summary>
        /// The local path of the Active Administrator share on this computer.
        /// </summary>
        public static string GetActiveAdministratorSharePath()
        {
            return GetLocalPathFromShare(Environment.MachineName, AA_SHARE_NAME);
        }

        /// <summary>
        /// "WinNT://DOMAIN/user" gives "DOMAIN\user"; for a local account
        /// ("WinNT://DOMAIN/COMPUTER/user") the computer is the domain part.
        /// </summary>
        public static string GetDomainNameUserNameFromWinNTPath(string winNTPath)
        {
            string path = Regex.Replace(winNTPath, "^WinNT://", string.Empty, RegexOptions.IgnoreCase);
            string[] parts = path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

            if (parts.Length < 2)
                return path;

            return string.Format(@"{0}\{1}", parts[parts.Length - 2], parts[parts.Length - 1]);
        }

        /// <summary>
        /// Builds a computer's DNS name from its name and the DC= parts of its LDAP path:
        /// "SERVER1" and "LDAP://CN=SERVER1,OU=Servers,DC=corp,DC=example,DC=com" give
        /// "SERVER1.corp.example.com".
        /// </summary>
        public static string GetFQDNFromLDAPPath(string name, string ldapPath)
        {
            string computerName = Regex.Replace(name, "^CN=", string.Empty, RegexOptions.IgnoreCase);
            MatchCollection domainParts = Regex.Matches(ldapPath, @"DC=([^,/]+)", RegexOptions.IgnoreCase);

            string fqdn = computerName;
            foreach (Match part in domainParts)
            {
                fqdn = string.Format("{0}.{1}", fqdn, part.Groups[1].Value);
            }

            return fqdn;
        }

        /// <summary>
        /// True for a dotted host name of at least two labels, each of letters, digits and inner
        /// hyphens ("dc01.corp.example.com"); a single label is not a FQDN.
        /// </summary>
        public static bool ValidateFQDN(string name)
        {
            return !string.IsNullOrEmpty(name) &&
                Regex.IsMatch(name, @"^[A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?(\.[A-Za-z0-9]([A-Za-z0-9-]{0,61}[A-Za-z0-9])?)+$");
        }

        /// <summary>
        /// True for a single address of the form name@domain.tld.
        /// </summary>
        public static bool ValidateEmailAddress(string emailAddress)
        {
            return !string.IsNullOrEmpty(emailAddress) &&
                Regex.IsMatch(emailAddress, @"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,.]+$");
        }

        /// <summary>
        /// Checks the account ("DOMAIN\user") and password against the domain, or against this
        /// computer when no domain is given.
        /// </summary>
        public static bool ValidateWindowsUserAccount(string account, string password)
        {
            try
            {
                int separator = account.IndexOf('\\');
                if (separator < 0)
                {
                    using (PrincipalContext context = new PrincipalContext(ContextType.Machine))
                    {
                        return context.ValidateCredentials(account, password);
                    }
                }

                using (PrincipalContext context = new PrincipalContext(ContextType.Domain, account.Substring(0, separator)))
                {
                    return context.ValidateCredentials(account.Substring(separator + 1), password);
                }
            }
            catch (Exception ex)
            {
                AsmInstrumentation.TraceException(ex);
                return false;
            }
        }
    }
}

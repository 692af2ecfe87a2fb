/*
 * Represents an Active Directory domain by its DNS name and holds two lists of its domain
 * controllers, installed and not installed. GetDomainControllers finds controllers with an LDAP
 * search for computer objects whose primaryGroupID is 521 or 516. It returns one AsmComputer per
 * result that has a dnsHostName and flags the 521 ones as IsRODC. Equality and hashing go by
 * DomainName.
 */
using System;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Collections.Generic;

using SolneLio.AA.Server.Management.Core.Instrumentation;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Represents an active directory domain
    /// </summary>
    public class AsmDomain : AsmObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AsmDomain"/> class
        /// </summary>
        /// <param name="domainName">The DNS domain name</param>
        public AsmDomain (string domainName)
        {
            // Both controller lists start empty; nothing in this class fills them.
            DomainName = domainName;
            InstalledDomainControllers = new List<AsmComputer>();
            NotInstalledDomainControllers = new List<AsmComputer>();
        }

        #region Properties
        public string DomainName {get; set;}

        public List<AsmComputer> InstalledDomainControllers
        { 
            get; 
            set;
        }

        public List<AsmComputer> NotInstalledDomainControllers
        {
            get; 
            set;
        }
        #endregion

        #region overrides

        public override string ToString ()
        {
            return DomainName;
        }

        public override bool Equals (object obj)
        {
            AsmDomain testVal = obj as AsmDomain;
            // String == is ordinal and case-sensitive, so names differing only in case give
            // unequal domains.
            return testVal != null && testVal.DomainName == this.DomainName;
        }

        #endregion

        public override int GetHashCode()
        {
            // Uses only the DomainName hash, so two equal domains get the same hash code.
            return DomainName.GetHashCode();
        }

        /// <summary>
        /// Any failure in binding or searching is traced and swallowed. Callers then get whatever
        /// controllers were collected before the failure, possibly an empty list.
        /// </summary>
        public static List<AsmComputer> GetDomainControllers(string domainName)
        {
            List<AsmComputer> domainControllers = new List<AsmComputer>();
            try
            {
                // The search starts at the domain's root entry, and DirectorySearcher's default
                // subtree scope covers everything below it.
                using (DirectoryEntry entry = new DirectoryEntry(string.Format("LDAP://{0}", domainName)))
                using (DirectorySearcher srch = new DirectorySearcher(entry))
                {
                    // Only these two attributes are loaded, which is enough for the host name and
                    // the group test below.
                    srch.PropertiesToLoad.Add("dnsHostName");
                    srch.PropertiesToLoad.Add("primaryGroupID");
                    srch.Filter = "(&(ObjectCategory=Computer)(|(primaryGroupID=521)(primaryGroupID=516)))";
                    using (SearchResultCollection lst = srch.FindAll())
                    {
                        foreach (SearchResult result in lst)
                        {
                            // Results without a dnsHostName are skipped, so they never reach the
                            // returned list.
                            if (result.Properties["dnsHostName"] != null && result.Properties["dnsHostName"].Count > 0)
                            {
                                string dns = result.Properties["dnsHostName"][0].ToString();
                                AsmComputer auditComputer = new AsmComputer(dns, domainName);
                                // Example: a result whose primaryGroupID is 521 becomes an
                                // AsmComputer with IsRODC set true; one with 516 leaves IsRODC
                                // untouched here.
                                if (result.Properties["PrimaryGroupID"][0].ToString() == "521")
                                {
                                    auditComputer.IsRODC = true;
                                }
                                domainControllers.Add(auditComputer);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                AsmInstrumentation.TraceException(ex);
            }
            return domainControllers;
        }
    }
}

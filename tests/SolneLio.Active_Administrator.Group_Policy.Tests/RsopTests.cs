using System;
using System.Collections.Generic;
using System.IO;
using SolneLio.ActiveAdministrator.AAHelper;
using Xunit;

namespace SolneLio.Active_Administrator.Group_Policy.Tests
{
    /// <summary>
    /// RSoP what-if: the order and state of the GPOs that reach an account, deltas, past queries.
    /// </summary>
    public class RsopTests
    {
        private static CWRSoP.CWRSoPScope Scope(string dn, int linkType, bool block, string gPLink)
        {
            CWRSoP.CWRSoPScope scope = new CWRSoP.CWRSoPScope();
            scope.m_strPath = "LDAP://" + dn;
            scope.m_nGPOLink = linkType;
            scope.m_bBlockInheritance = block;
            scope.m_links = CWGPOContainer.ParseGPLink(gPLink);
            return scope;
        }

        private static string Link(string name, int options)
        {
            return "[LDAP://cn={" + name + "},cn=policies,cn=system,DC=corp,DC=com;" + options + "]";
        }

        [Fact]
        public void LinksApplyTopDownWithBlockedDisabledAndEnforcedLast()
        {
            List<CWRSoP.CWRSoPScope> scopes = new List<CWRSoP.CWRSoPScope>
            {
                Scope("CN=Site1,CN=Sites,CN=Configuration,DC=corp,DC=com", 2, false, Link("S1", 0)),
                Scope("DC=corp,DC=com", 3, false, Link("D1", 2) + Link("D2", 0)),
                Scope("OU=Sales,DC=corp,DC=com", 4, false, Link("O1", 2) + Link("O2", 0)),
                Scope("OU=East,OU=Sales,DC=corp,DC=com", 4, true, Link("E1", 1) + Link("E2", 0)),
            };

            CWRSoP.CWRSoPItemList items = CWRSoP.OrderLinks(scopes);

            string order = string.Join(" ", items.ConvertAll(i => new CWADsPathname(i.m_strDSPath, false).GetLeafName()).ToArray());
            Assert.Equal("{S1} {D2} {O2} {E1} {E2} {O1} {D1}", order);
            Assert.True(items[0].m_bIsBlocked && !items[0].m_bApply && items[0].GetGPOLink() == 2);
            Assert.True(items[2].m_bIsBlocked);
            Assert.True(items[3].m_bIsDisabled && !items[3].m_bApply && !items[3].m_bIsBlocked);
            Assert.True(items[4].m_bApply);
            Assert.True(items[6].m_bIsNoOverride && items[6].m_bApply && !items[6].m_bIsBlocked);
            Assert.Equal("OU=East,OU=Sales,DC=corp,DC=com", items[4].m_strLinkDisplayPath);
        }

        [Fact]
        public void DeltasMarkAddedAndRemovedGPOs()
        {
            CWRSoP.CWRSoPItemList whatIf = CWRSoP.OrderLinks(new[] { Scope("OU=New,DC=corp,DC=com", 4, false, Link("X", 0) + Link("Y", 0)) });
            CWRSoP.CWRSoPItemList current = CWRSoP.OrderLinks(new[] { Scope("OU=Old,DC=corp,DC=com", 4, false, Link("Y", 0) + Link("Z", 0)) });

            CWRSoP.CWRSoPItemList result = CWRSoP.MarkDeltas(whatIf, current);

            Assert.Equal(new[] { (int)CWRSoP.DeltaTypes.eDeltaTypeAdded, (int)CWRSoP.DeltaTypes.eDeltaTypeNoChange, (int)CWRSoP.DeltaTypes.eDeltaTypeRemoved }, result.ConvertAll(i => i.m_iDeltaType).ToArray());
            Assert.EndsWith("{Z},cn=policies,cn=system,DC=corp,DC=com", result[2].m_strDSPath);
        }

        [Fact]
        public void PastQueriesPersistWithANameTheDeleteActionCanCut()
        {
            string file = Path.Combine(Path.GetTempPath(), "GpTests_" + Guid.NewGuid().ToString("N"), "RSoPQueries.xml");
            Assert.Null(new CWRSoP(file).GetPastQueries());

            CWRSoP.CWRSoPQueryItem query = new CWRSoP.CWRSoPQueryItem();
            query.m_sUserPath = "LDAP://CN=Bob,OU=Sales,DC=corp,DC=com";
            query.m_sMachinePath = "LDAP://CN=PC1,OU=Sales,DC=corp,DC=com";
            query.m_sSite = "Site1";
            query.m_bSiteCheck = true;
            new CWRSoP(file).SavePastQueries(new CWRSoP.CWRSoPQueryList { query });

            CWRSoP.CWRSoPQueryList loaded = new CWRSoP(file).GetPastQueries();
            Assert.Single(loaded);
            Assert.Equal("Bob, PC1 ", loaded[0].m_sDisplayName.Remove(loaded[0].m_sDisplayName.IndexOf("(")));
            Assert.Equal("Site1", loaded[0].m_sSite);
            Assert.True(loaded[0].m_bSiteCheck);
            Directory.Delete(Path.GetDirectoryName(file), true);
        }
    }
}

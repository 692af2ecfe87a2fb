using SolneLio.ActiveAdministrator.AAHelper;
using Xunit;

namespace SolneLio.Active_Administrator.Group_Policy.Tests
{
    /// <summary>
    /// GPOs by container: a container's gPLink and gPOptions.
    /// </summary>
    public class GpoByContainerTests
    {
        private const string A = "LDAP://cn={A},cn=policies,cn=system,DC=corp,DC=com";
        private const string B = "LDAP://cn={B},cn=policies,cn=system,DC=corp,DC=com";

        [Fact]
        public void GPLinkEntriesKeepOrderAndOptions()
        {
            CWGPOContainer.CWGPOContainerLinkList links = CWGPOContainer.ParseGPLink("[" + A + ";0][" + B + ";3]");

            Assert.Equal(2, links.Count);
            Assert.Equal(A, links[0]._Path);
            Assert.Equal("{A}", links[0]._name);
            Assert.False(links[0]._Disabled.Value);
            Assert.True(links[1]._Disabled.Value);
            Assert.True(links[1]._NoOverride.Value);
            Assert.Equal("[" + A + ";0][" + B + ";3]", CWGPOContainer.FormatGPLink(links));
            Assert.True(CWGPOContainer.IsBlockInheritance("1"));
            Assert.False(CWGPOContainer.IsBlockInheritance("0"));
            Assert.False(CWGPOContainer.IsBlockInheritance(""));
        }

        [Fact]
        public void NewLinkGoesFirstAndOnlyOnce()
        {
            CWGPOContainer.CWGPOContainerLinkList links = CWGPOContainer.ParseGPLink("[" + A + ";0]");

            CWGPOContainer.AddLink(links, B);
            CWGPOContainer.AddLink(links, A.ToUpper());

            Assert.Equal("[LDAP://cn={B},cn=policies,cn=system,DC=corp,DC=com;0][" + A + ";0]", CWGPOContainer.FormatGPLink(links));
        }
    }
}

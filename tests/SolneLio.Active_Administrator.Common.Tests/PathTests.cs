using Xunit;

namespace SolneLio.Active_Administrator.Common.Tests
{
    public class PathTests
    {
        [Fact]
        public void ServerAndDistinguishedNameAreSplitFromADsPath()
        {
            string path = "LDAP://dc1.corp.example/CN=Bob,OU=Sales,DC=corp,DC=example";

            Assert.Equal("dc1.corp.example", ParsingHelper.GetDCfromDN(path));
            Assert.Equal("CN=Bob,OU=Sales,DC=corp,DC=example", ParsingHelper.ConvertToX500DN(path));
            Assert.Equal("LDAP://dc2.corp.example/CN=Bob,DC=corp", ParsingHelper.AddDCtoDN("dc2.corp.example", "LDAP://CN=Bob,DC=corp"));
        }

        [Fact]
        public void PathWithoutServerHasNoDomainController()
        {
            Assert.False(ParsingHelper.CheckDCinDN("LDAP://CN=Bob,DC=corp,DC=example"));
            Assert.Equal("OU=SALES,DC=CORP", ParsingHelper.ConvertToX500DN("OU=SALES,DC=CORP"));
        }

        [Fact]
        public void LeafNameIsFirstValueWithoutEscapes()
        {
            ADObject adObject = new ADObject(@"LDAP://dc1/CN=Smith\, Bob,OU=Sales,DC=corp", false);
            Assert.Equal("Smith, Bob", adObject.LeafName);

            Assert.Equal("Domain Controllers", new ADObject("LDAP://OU=Domain Controllers,DC=corp", false).LeafName);
        }
    }
}

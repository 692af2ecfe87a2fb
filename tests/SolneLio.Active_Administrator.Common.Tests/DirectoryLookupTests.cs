using System;
using System.DirectoryServices;
using System.Linq;
using SolneLio.Active_Administrator.Common.ADS;
using SolneLio.Active_Administrator.Common.Schema;
using Xunit;

namespace SolneLio.Active_Administrator.Common.Tests
{
    public class DirectoryLookupTests : IDisposable
    {
        const string Configuration = "CN=Configuration,DC=test,DC=example";
        const string Schema = "CN=Schema," + Configuration;
        static readonly Guid ResetPassword = new Guid("00299570-246d-11d0-a768-00aa006e0529");
        static readonly Guid UserClass = new Guid("bf967aba-0de6-11d0-a285-00aa003049e2");

        readonly LdapTestServer _directory = new LdapTestServer();

        public DirectoryLookupTests()
        {
            _directory.Add("", "objectClass", "top", "configurationNamingContext", Configuration, "schemaNamingContext", Schema);
            _directory.Add("CN=Extended-Rights," + Configuration, "objectClass", "container");
            _directory.Add("CN=User-Force-Change-Password,CN=Extended-Rights," + Configuration,
                "objectClass", "controlAccessRight", "cn", "User-Force-Change-Password", "displayName", "Reset Password",
                "rightsGuid", ResetPassword.ToString(), "validAccesses", "256", "appliesTo", UserClass.ToString());
            _directory.Add("CN=Notes,CN=Extended-Rights," + Configuration, "objectClass", "container", "cn", "Notes");
            _directory.Add("CN=User," + Schema, "objectClass", "classSchema", "cn", "User",
                "lDAPDisplayName", "user", "schemaIDGUID", UserClass.ToByteArray());
            _directory.Add("CN=user-Display,CN=409,CN=DisplaySpecifiers," + Configuration,
                "cn", "user-Display", "classDisplayName", "User Account");
        }

        public void Dispose()
        {
            _directory.Dispose();
        }

        [Fact]
        public void ExtendedRightsComeFromTheExtendedRightsContainer()
        {
            ExtendedRightsProvider provider = new ExtendedRightsProvider(_directory.Server);

            ExtendedRight right = provider.GetExtendedRights().Single();

            Assert.Equal("Reset Password", right.DisplayName);
            Assert.Equal(ResetPassword, right.ID);
            Assert.Equal(ActiveDirectoryRights.ExtendedRight, right.ValidAccesses);
            Assert.Equal(UserClass, right.AplliesTo.Single());
            Assert.Equal("Reset Password", provider.MapGuidToDisplayName(ResetPassword));
        }

        [Fact]
        public void SchemaGuidMapsToDisplaySpecifierName()
        {
            SchemaProvider provider = new SchemaProvider();

            Assert.Equal("User Account", provider.MapSchemaGuidToDisplayName(_directory.Server, UserClass));
            Assert.Null(provider.MapSchemaGuidToDisplayName(_directory.Server, Guid.NewGuid()));
        }
    }
}

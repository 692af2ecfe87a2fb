using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Security.Principal;
using SolneLio.Active_Administrator.Active_Templates.Applied;
using SolneLio.Active_Administrator.Common.ADS;
using Xunit;

namespace SolneLio.Active_Administrator.Active_Templates.Tests
{
    public class AppliedPathsRepositoryTests
    {
        [Fact]
        public void ContainerGivenWithItsServerIsRecordedUnderItsStoredPath()
        {
            Guid id = Guid.NewGuid();
            MemoryStorage storage = new MemoryStorage();
            storage.Save(new[] { new AppliedPath("LDAP://<GUID=1>", new[] { new AppliedActiveTemplate(id, new[] { "S-1-5-32-544" }) }) });
            AppliedPathsRepository repository = new AppliedPathsRepository(storage, new OneContainerAds());
            repository.Refresh();

            repository.Add(new ActiveTemplate(id), new Appliance("LDAP://dc1.corp.example/OU=Sales,DC=corp,DC=example", "S-1-5-32-548"));
            repository.Backup();

            AppliedPath stored = storage.Paths.Single();
            Assert.Equal(new[] { "S-1-5-32-544", "S-1-5-32-548" }, stored.AppliedActiveTemplates.Single().PrincipalSSdls);
        }

        private sealed class MemoryStorage : IStorage<AppliedPath>
        {
            public List<AppliedPath> Paths = new List<AppliedPath>();

            public ICollection<AppliedPath> Load() { return Paths.ToList(); }
            public void Save(ICollection<AppliedPath> container) { Paths = container.ToList(); }
        }

        /// <summary>
        /// A directory holding one container, reached with or without a server in its path.
        /// </summary>
        private sealed class OneContainerAds : IAdsService
        {
            public string GetFullLdapPathForGuidPath(string guidPath) { return "LDAP://OU=Sales,DC=corp,DC=example"; }
            public string GetGuidPathForLdapPath(string ldapPath) { return "LDAP://<GUID=1>"; }
            public IdentityReference GetIdentityOfPrincipal(string ldapPath) { throw new NotSupportedException(); }
            public void SetAccessRules(string ldapPath, IEnumerable<ActiveDirectoryAccessRule> rules) { throw new NotSupportedException(); }
            public void RemoveAccessRules(string ldapPath, IEnumerable<ActiveDirectoryAccessRule> rules) { throw new NotSupportedException(); }
        }
    }
}

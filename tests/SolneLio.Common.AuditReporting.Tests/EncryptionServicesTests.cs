using SolneLio.Common.AuditReporting;
using Xunit;

namespace SolneLio.Common.AuditReporting.Tests
{
    public class EncryptionServicesTests
    {
        [Fact]
        public void DecryptGivesBackWhatEncryptWasGiven()
        {
            string stored = EncryptionServices.Encrypt("sa-Pässw0rd");

            Assert.NotEqual("sa-Pässw0rd", stored);
            Assert.Equal("sa-Pässw0rd", EncryptionServices.Decrypt(stored));
        }
    }
}

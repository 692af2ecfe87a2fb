using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Solnelio.Common.AdmxReader;
using Xunit;

namespace Solnelio.Common.AdmxReader.Tests
{
    public class AdmxPolicyReaderTests
    {
        private const string Key = @"Software\Policies\Test\Desktop";

        // The ADMX/ADML pair made for these tests lies beside this file.
        private static AdmxPolicyReader CreateReader([CallerFilePath] string file = "")
        {
            return new AdmxPolicyReader(Path.Combine(Path.GetDirectoryName(file), "TestData", "PolicyDefinitions"), "en-US");
        }

        [Fact]
        public void FindsPolicyByRegistryKeyAndValueName()
        {
            AdmxPolicyInfo info = CreateReader().GetPolicyInfo(Key, "ScreenSaveActive", "1");

            Assert.Equal("Screen saver", info.PolicyDisplayName);
            Assert.Equal("Windows Components/Desktop", info.PolicyPath);
            Assert.True(info.IsEnabled);
            Assert.False(info.IsPresentation);
        }

        [Fact]
        public void FindsPresentationElementByItsValueName()
        {
            AdmxPolicyInfo info = CreateReader().GetPolicyInfo(Key, "ScreenSaveTimeOut", "600");

            Assert.Equal("Screen saver", info.PolicyDisplayName);
            Assert.True(info.IsPresentation);
            Assert.Equal(WpPresentationElementType.Decimal, info.PresentationType);
            Assert.Equal("Seconds:", info.PresentationDisplayName);
            Assert.Equal("600", info.Value);
        }

        [Fact]
        public void UnknownRegistryEntryGivesEmpty()
        {
            Assert.True(CreateReader().GetPolicyInfo(Key, "NoSuchValue", "1").IsEmpty);
        }

        [Fact]
        public void FailedLoadDoesNotBlockLaterCalls()
        {
            AdmxPolicyReader reader = new AdmxPolicyReader(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), "en-US");
            Assert.ThrowsAny<System.Exception>(() => reader.GetPolicyInfo(Key, "ScreenSaveActive", "1"));

            Task<System.Exception> second = Task.Run(() => Record.Exception(() => reader.GetPolicyInfo(Key, "ScreenSaveActive", "1")));

            Assert.True(second.Wait(10000));
            Assert.NotNull(second.Result);
        }
    }
}

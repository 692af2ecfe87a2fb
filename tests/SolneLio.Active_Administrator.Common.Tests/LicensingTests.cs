using Xunit;

namespace SolneLio.Active_Administrator.Common.Tests
{
    public class LicensingTests
    {
        public LicensingTests()
        {
            TestHost.Init();
        }

        [Fact]
        public void CheckWithoutLicenceFileLeavesLicenceInvalid()
        {
            AALicensing.ShowDialog = false;
            AALicensing.PerformCheck();

            Assert.False(AALicensing.IsLicenseValid);
            Assert.True(AALicensing.DemoMode);
            Assert.Equal(0, AALicensing.NumberOfLicenses);
        }
    }
}

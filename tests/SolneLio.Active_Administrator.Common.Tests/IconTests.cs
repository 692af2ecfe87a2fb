using Xunit;

namespace SolneLio.Active_Administrator.Common.Tests
{
    public class IconTests
    {
        public IconTests()
        {
            TestHost.Init();
        }

        [Fact]
        public void EachClassAndStateGetsOneCachedImage()
        {
            int user = AdIconHelper.GetAdObjectImageIndex("user", false, false);
            int disabledUser = AdIconHelper.GetAdObjectImageIndex("user", false, true);

            Assert.NotEqual(user, disabledUser);
            Assert.Equal(user, AdIconHelper.GetAdObjectImageIndex("user", false, false));
            Assert.Equal(disabledUser + 1, AdIconHelper.MasterImageList.Images.Count);
        }
    }
}

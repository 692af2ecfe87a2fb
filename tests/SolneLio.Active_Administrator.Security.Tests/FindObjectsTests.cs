using SolneLio.Active_Administrator.Security.Search;
using Xunit;

namespace SolneLio.Active_Administrator.Security.Tests
{
    public class FindObjectsTests
    {
        [Fact]
        public void SearchFilterMatchesClassAndEscapedName()
        {
            FilterBuilder filter = new FilterBuilder();
            filter.ObjectClass = "User";
            filter.NameFilter = "ann*(x)";

            Assert.Equal("(&(objectClass=user) (name=*ann\\2a\\28x\\29*))", filter.BuildFilter());

            filter.ExactMatch = true;
            Assert.Equal("(&(objectClass=user) (name=ann\\2a\\28x\\29))", filter.BuildFilter());
        }
    }
}

using SolneLio.AA.DB.Control;
using Xunit;

namespace SolneLio.AA.DB.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void UnreachableServerGivesConnectionLost()
        {
            // Nothing listens on port 1 of this machine.
            Assert.Throws<ConnectionLostException>(() =>
                new CDataAccess("Data Source=127.0.0.1,1;Initial Catalog=AA;User ID=aa;Password=aa;Connect Timeout=3;Pooling=false"));
            Assert.True(CDataAccess.ConnectionFailed);
        }
    }
}

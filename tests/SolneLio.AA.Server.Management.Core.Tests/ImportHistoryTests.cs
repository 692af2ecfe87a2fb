using Xunit;

namespace SolneLio.AA.Server.Management.Core.Tests
{
    public class ImportHistoryTests
    {
        [Fact]
        public void ItemWithXmlCharactersRoundTrips()
        {
            AsmImportHistoryItem item = new AsmImportHistoryItem { TargetServer = "SQL01", TargetDatabase = "R&D <Archive>" };

            AsmImportHistoryItem read = AsmImportHistoryItem.FromXml(AsmImportHistoryItem.ToXml(item));

            Assert.Equal("SQL01", read.TargetServer);
            Assert.Equal("R&D <Archive>", read.TargetDatabase);
        }
    }
}

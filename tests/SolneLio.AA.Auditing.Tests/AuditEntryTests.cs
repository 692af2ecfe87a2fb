using System;
using SolneLio.AA.Auditing;
using Xunit;

namespace SolneLio.AA.Auditing.Tests
{
    public class AuditEntryTests
    {
        [Fact]
        public void EntryWithoutEventCodeIsRefused()
        {
            var ex = Assert.Throws<ArgumentNullException>(() => new AuditEntry("", "text", "dump", "Data Source=."));
            Assert.Equal("eventDefinitionCode", ex.ParamName);
        }
    }
}

using System.ComponentModel;
using SolneLio.Common.Reflection;
using Xunit;

namespace SolneLio.Common.Reflection.Tests
{
    public class LookupTests
    {
        enum Format { Html, [Description("Portable Document")] Pdf }

        [Fact]
        public void EnumMembersBecomeLookupItems()
        {
            ILookupItem[] items = Lookup.ToLookup(typeof(Format));
            Assert.Equal(2, items.Length);
            Assert.Equal("Html", items[0].Display);
            Assert.Equal("Portable Document", items[1].Display);
            Assert.Equal(Format.Pdf, items[1].Value);
        }
    }
}

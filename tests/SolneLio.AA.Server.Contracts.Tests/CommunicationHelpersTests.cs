using System.Xml.Linq;
using SolneLio.AA.Server.Maintenance.Contracts;
using Xunit;

namespace SolneLio.AA.Server.Contracts.Tests
{
    public class CommunicationHelpersTests
    {
        [Fact]
        public void EnvelopeCarriesHandlerAndReplyIsRead()
        {
            XElement header = AsmCommunicationHelpers.BuildRequestHeader(AsmCommunicationHelpers.NS_RELOAD_ACTION).Root.Element("Header");
            Assert.Equal("NS.RELOAD", (string)header.Attribute("HandlerName"));
            Assert.NotEqual((string)header.Attribute("id"),
                (string)AsmCommunicationHelpers.BuildRequestHeader("NS.RELOAD").Root.Element("Header").Attribute("id"));

            XDocument failed = XDocument.Parse("<AAServer><Header Type=\"Response\" Successful=\"false\" /><Error><Message>boom</Message></Error></AAServer>");
            Assert.True(AsmCommunicationHelpers.ResponseHasErrors(failed));
            Assert.Equal("boom", AsmCommunicationHelpers.GetResponseErrorMessage(failed));

            XDocument ok = new XDocument(new XElement("AAServer", new XElement("Header", new XAttribute("Successful", true)),
                AsmCommunicationHelpers.CreateMessageResponseElement("done", 0)));
            Assert.False(AsmCommunicationHelpers.ResponseHasErrors(ok));
            Assert.Equal(string.Empty, AsmCommunicationHelpers.GetResponseErrorMessage(ok));
        }
    }
}

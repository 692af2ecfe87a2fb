using System.Xml.Linq;
using SolneLio.AA.Server.Maintenance.Contracts;
using SolneLio.AA.Server.ServiceCommunications;
using Xunit;

namespace SolneLio.AA.Server.ServiceCommunications.Tests
{
    public class RouterTests
    {
        class EchoHandler : AsmServiceHostRequestHandler
        {
            protected override XElement ExecuteCore(XDocument xmlData)
            {
                return AsmCommunicationHelpers.CreateMessageResponseElement((string)xmlData.Root.Element("Data").Element("Message"), 0);
            }
        }

        class TestRouter : AsmServiceHostRequestRouter
        {
            protected override void LoadRouterCore()
            {
                Handlers.Add("TEST.ECHO", typeof(EchoHandler));
            }
        }

        static XDocument Route(string handlerName)
        {
            AsmServiceHostRequestRouter.Initialize(typeof(TestRouter));
            XDocument rq = AsmCommunicationHelpers.BuildRequestHeader(handlerName);
            rq.Root.Add(AsmCommunicationHelpers.CreateMessageResponseElement("hello"));
            return XDocument.Parse(AsmServiceHostRequestRouter.ActiveRouter.RouteRequest(rq.ToString()));
        }

        [Fact]
        public void RequestGoesToHandlerRegisteredUnderItsName()
        {
            XDocument rs = Route("TEST.ECHO");
            Assert.False(AsmCommunicationHelpers.ResponseHasErrors(rs));
            Assert.Equal("hello", (string)rs.Root.Element("Data").Element("Message"));
        }

        [Fact]
        public void UnknownNameGivesErrorEnvelope()
        {
            XDocument rs = Route("TEST.NONE");
            Assert.True(AsmCommunicationHelpers.ResponseHasErrors(rs));
            Assert.Contains("TEST.NONE", AsmCommunicationHelpers.GetResponseErrorMessage(rs));
        }
    }
}

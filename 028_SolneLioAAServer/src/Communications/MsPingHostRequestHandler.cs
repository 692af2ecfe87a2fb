/*
 * Answers a ping request with a data response element that carries the host machine's name, so a
 * caller can check that the service responds.
 */
using System;
using System.Xml.Linq;
using SolneLio.AA.Server.ServiceCommunications;
using SolneLio.AA.Server.Maintenance.Contracts;

namespace SolneLio.AA.Server.Communications
{
    public class MsPingHostRequestHandler : AsmServiceHostRequestHandler
    {
        public MsPingHostRequestHandler()
        { }

        protected override XElement ExecuteCore(XDocument xmlData)
        {
            XElement result = AsmCommunicationHelpers.CreateDataResponseElement();
            result.Add(new XElement("ServerName", Environment.MachineName));
            return result;
        }
    }
}

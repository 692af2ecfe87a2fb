/*
 * Handles a policy reset request by reloading the active service monitoring policy and replying
 * with a fixed success message. The request body is never read, and any exception from the load
 * propagates out of ExecuteCore.
 */
using System.Xml.Linq;
using SolneLio.AA.Server.ServiceCommunications;
using SolneLio.AA.Server.Maintenance.Contracts;
using SolneLio.AA.Server.Management.Core.ServiceMonitoring;

namespace SolneLio.AA.Server.Communications
{
    public class MsResetSMPolicyRequestHandler : AsmServiceHostRequestHandler
    {
        #region constructors and destructors 

        public MsResetSMPolicyRequestHandler()
        { }

        #endregion

        protected override XElement ExecuteCore(XDocument xmlData)
        {
            SmServiceMonitorPolicyContext.LoadActivePolicy();
            return AsmCommunicationHelpers.CreateMessageResponseElement("Service Monitoring Policy Reset Successfully.");
        }
    }
}

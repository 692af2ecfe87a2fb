/*
 * Handles a reload request by asking the active maintenance service manager to reload, then
 * replies with a fixed message.
 */
using System.Xml.Linq;
using SolneLio.AA.Server.ServiceCommunications;
using SolneLio.AA.Server.Maintenance.Contracts;

namespace SolneLio.AA.Server.Communications
{
    public class MsReloadServiceRequestHandler : AsmServiceHostRequestHandler
    {
        #region constructors and destructors 

        public MsReloadServiceRequestHandler()
        { }

        #endregion

        protected override XElement ExecuteCore(XDocument xmlData)
        {
            // When no manager has initialized, the reload is skipped but the success message is
            // still returned.
            if (Maintenance.MsServiceManager.ActiveManager != null)
                Maintenance.MsServiceManager.ActiveManager.ReloadService();

            return AsmCommunicationHelpers.CreateMessageResponseElement("Maintenance Service reloaded Successfully.");
        }
    }
}

/*
 * Handles a reload request by calling Update on the active manager, if one exists. It returns the
 * same success message even when no manager exists or Update returns false.
 */
using System.Xml.Linq;
using SolneLio.AA.Server.ServiceCommunications;
using SolneLio.AA.Server.Maintenance.Contracts;

namespace SolneLio.AA.Server.NotificationService.Communications
{
    public class NsReloadServiceRequestHandler : AsmServiceHostRequestHandler
    {
        protected override XElement ExecuteCore(XDocument xmlData)
        {
            if (SolneLio.AA.Server.Notification.NsServiceManager.ActiveManager != null)
            {
                SolneLio.AA.Server.Notification.NsServiceManager.ActiveManager.Update();
            }
            return AsmCommunicationHelpers.CreateMessageResponseElement("Notification Service reloaded Successfully.");
        }
    }
}

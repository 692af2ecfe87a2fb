/*
 * Implements the notification contract by passing each incoming XML string to the active router
 * and returning the router's response unchanged.
 */
using SolneLio.AA.Server.Notification.Contracts;
using SolneLio.AA.Server.ServiceCommunications;

namespace SolneLio.AA.Server.NotificationService.Communications
{
    public class NsServiceHost : INotificationService
    {
        public string Execute(string xmlData)
        {
            return AsmServiceHostRequestRouter.ActiveRouter.RouteRequest(xmlData);
        }
    }
}

/*
 * Notification client. Because it declares no constructor, ClientBase's parameterless constructor
 * reads the endpoint from application configuration.
 */
namespace SolneLio.AA.Server.Notification.Contracts
{
    using System.ServiceModel;
    public class NsServiceClient : ClientBase<INotificationService>, INotificationService
    {
        public string Execute(string xmlData)
        {
            return Channel.Execute(xmlData);
        }
    }
}

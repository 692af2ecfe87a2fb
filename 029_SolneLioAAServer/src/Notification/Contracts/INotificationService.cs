/*
 * Declares the notification service contract: one Execute operation exchanging XML text as
 * strings, under its own WCF namespace.
 */
namespace SolneLio.AA.Server.Notification.Contracts
{
    using System.ServiceModel;

    [ServiceContract(Namespace = "http://SolneLio.AA.NotificationService", Name = "AANotificationService")]
    public interface INotificationService
    {
        [OperationContract]
        string Execute(string xmlData);
    }
}

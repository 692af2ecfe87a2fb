/*
 * Maintenance client that forwards each Execute string unchanged to the WCF channel opened by
 * ClientBase.
 */
namespace SolneLio.AA.Server.Maintenance.Contracts
{
    using System.ServiceModel;

    public class MsServiceClient : ClientBase<IMaintenanceService>, IMaintenanceService
    {
        public string Execute(string xmlData)
        {
            return Channel.Execute(xmlData);
        }
    }
}

/*
 * Declares the maintenance service contract: a single Execute operation that takes and returns XML
 * text as plain strings.
 */
namespace SolneLio.AA.Server.Maintenance.Contracts
{
    using System.ServiceModel;

    [ServiceContract(Namespace = "http://SolneLio.AA.MaintService", Name = "AAMaintenanceService")]
    public interface IMaintenanceService
    {
        [OperationContract]
        string Execute(string xmlData);
    }
}

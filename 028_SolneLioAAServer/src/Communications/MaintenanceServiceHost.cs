/*
 * Implements the maintenance service contract by passing each raw XML request string to the
 * process-wide active router and returning its reply.
 */
using System.ServiceModel;
using SolneLio.AA.Server.Maintenance.Contracts;
using SolneLio.AA.Server.ServiceCommunications;

namespace SolneLio.AA.Server.Communications
{
    public class MaintenanceServiceHost : IMaintenanceService
    {
        public string Execute(string xmlData)
        {
            return AsmServiceHostRequestRouter.ActiveRouter.RouteRequest(xmlData);
        }
    }
}

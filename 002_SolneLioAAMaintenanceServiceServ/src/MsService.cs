using System.ServiceProcess;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Maintenance;

namespace SolneLio.AA.MaintenanceService.Service
{
    /// <summary>
    /// The maintenance service. Start returns at once when the database does not answer yet; the
    /// manager then retries every 30 seconds while the WCF host already answers requests.
    /// </summary>
    public class MsService : ServiceBase
    {
        private MsServiceManager _Manager;

        public MsService()
        {
            this.ServiceName = AsmConst.MAINTENANCE_NAME;
        }

        protected override void OnStart(string[] args)
        {
            _Manager = new MsServiceManager();
            _Manager.Start();
            _Manager.OpenCommunications();
        }

        protected override void OnStop()
        {
            _Manager.ShutdownScheduler();
            _Manager.CloseCommunications();
        }
    }
}

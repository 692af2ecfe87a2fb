using System.ServiceProcess;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Notification;

namespace SolneLio.AA.Server.NotificationService.Service
{
    /// <summary>
    /// The notification service. Start returns at once when the database does not answer yet; the
    /// manager then retries every 30 seconds while the WCF host already answers requests.
    /// </summary>
    public class NsService : ServiceBase
    {
        private NsServiceManager _Manager;

        public NsService()
        {
            this.ServiceName = AsmConst.AANOTIFICATIONSERVICE_NAME;
        }

        protected override void OnStart(string[] args)
        {
            _Manager = new NsServiceManager();
            _Manager.Start();
            _Manager.OpenCommunications();
        }

        protected override void OnStop()
        {
            _Manager.Stop();
            _Manager.CloseCommunications();
        }
    }
}

/*
 * Fills the base router's Handlers table with the four request names this service accepts, each
 * paired with its handler type. OpenCommunications passes this router type to
 * AsmServiceHostRequestRouter.Initialize before the host opens.
 */
using SolneLio.AA.Server.ServiceCommunications;

namespace SolneLio.AA.Server.Communications
{
    public class MsServiceHostRequestRouter : AsmServiceHostRequestRouter
    {
        #region Constructors and Detructors

        public MsServiceHostRequestRouter()
        { }

        #endregion

        protected override void LoadRouterCore()
        {
            Handlers.Add("MS.PING", typeof(MsPingHostRequestHandler));
            Handlers.Add("MS.RESETSMPOLICY", typeof(MsResetSMPolicyRequestHandler));
            Handlers.Add("MS.RELOADSERVICE", typeof(MsReloadServiceRequestHandler));
            Handlers.Add("MS.RESETSCHEDULE", typeof(MsResetScheduleHandler));
            
        }
    }
}

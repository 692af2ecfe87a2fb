/*
 * Registers NsReloadServiceRequestHandler under the "NS.RELOAD" request name when the base router
 * loads its handlers.
 */
using SolneLio.AA.Server.ServiceCommunications;

namespace SolneLio.AA.Server.NotificationService.Communications
{
    public class NsHostRequestRouter : AsmServiceHostRequestRouter
    {
        protected override void LoadRouterCore()
        {
            AsmServiceHostRequestRouter.Handlers.Add("NS.RELOAD", typeof(NsReloadServiceRequestHandler));
        }
    }
}

using System;
using System.Net.Sockets;
using System.ServiceModel;
using System.Xml.Linq;
using SolneLio.AA.Server.Maintenance.Contracts;
using SolneLio.AA.Server.Management.Core.Utilities;
using SolneLio.AA.Server.Notification;
using SolneLio.AA.Server.Notification.Contracts;
using SolneLio.AA.Server.NotificationService.Service;
using Xunit;

namespace AANotificationService.Tests
{
    public class NotificationServiceTests
    {
        // Starts and stops the service as the service control manager does.
        class ControlledService : NsService
        {
            public void Begin() { OnStart(new string[0]); }
            public void End() { OnStop(); }
        }

        [Fact]
        public void ServiceWithoutDatabaseAnswersReloadAndStopsListeningOnStop()
        {
            ControlledService service = new ControlledService();
            service.Begin();
            try
            {
                // The console's reload call throws when the reply reports a failure.
                AsmCommunicationsUtility.ReloadNotificationService();
                // No database here: the manager is still waiting to initialize.
                Assert.Null(NsServiceManager.ActiveManager);
            }
            finally
            {
                service.End();
            }

            // Nobody listens any more (Mono reports the refused connection as a SocketException).
            Exception ex = Record.Exception(() => AsmCommunicationsUtility.ReloadNotificationService());
            Assert.True(ex is CommunicationException || ex is SocketException, ex == null ? "no exception" : ex.ToString());
        }

        [Fact]
        public void RequestTheServiceDoesNotHandleComesBackAsError()
        {
            ControlledService service = new ControlledService();
            service.Begin();
            NsServiceClient client = new NsServiceClient();
            try
            {
                XDocument rs = XDocument.Parse(client.Execute(AsmCommunicationHelpers.BuildRequestHeader(AsmCommunicationHelpers.MS_PING_ACTION).ToString()));
                Assert.True(AsmCommunicationHelpers.ResponseHasErrors(rs));
                Assert.Contains("MS.PING", AsmCommunicationHelpers.GetResponseErrorMessage(rs));
            }
            finally
            {
                client.Abort();
                service.End();
            }
        }
    }
}

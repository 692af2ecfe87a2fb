using System;
using System.Net.Sockets;
using System.ServiceModel;
using System.Xml.Linq;
using SolneLio.AA.MaintenanceService.Service;
using SolneLio.AA.Server.Maintenance;
using SolneLio.AA.Server.Maintenance.Contracts;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance;
using SolneLio.AA.Server.Management.Core.Utilities;
using Xunit;

namespace AAMaintenanceService.Tests
{
    // The host listens on the port of App.config, so the tests of this class run one after another.
    public class MaintenanceServiceTests
    {
        // Starts and stops the service as the service control manager does.
        class ControlledService : MsService
        {
            public void Begin() { OnStart(new string[0]); }
            public void End() { OnStop(); }
        }

        static XDocument Send(XDocument request)
        {
            MsServiceClient client = new MsServiceClient();
            try
            {
                return XDocument.Parse(client.Execute(request.ToString()));
            }
            finally
            {
                client.Abort();
            }
        }

        [Fact]
        public void ServiceWithoutDatabaseAnswersPingAndStopsListeningOnStop()
        {
            ControlledService service = new ControlledService();
            service.Begin();
            try
            {
                XDocument rs = Send(AsmCommunicationHelpers.BuildRequestHeader(AsmCommunicationHelpers.MS_PING_ACTION));
                Assert.False(AsmCommunicationHelpers.ResponseHasErrors(rs));
                Assert.Equal(Environment.MachineName, (string)rs.Root.Element("Data").Element("ServerName"));
                // No database here: the manager is still waiting to initialize.
                Assert.Null(MsServiceManager.ActiveManager);
            }
            finally
            {
                service.End();
            }

            // Nobody listens any more (Mono reports the refused connection as a SocketException).
            Exception ex = Record.Exception(() => Send(AsmCommunicationHelpers.BuildRequestHeader(AsmCommunicationHelpers.MS_PING_ACTION)));
            Assert.True(ex is CommunicationException || ex is SocketException, ex == null ? "no exception" : ex.ToString());
        }

        [Fact]
        public void ConsoleScheduleChangeReachesTheJobAndBadRequestComesBackAsError()
        {
            MsServiceManager manager = new MsServiceManager();
            manager.OpenCommunications();
            MsScheduler.Initialize();
            Guid id = Guid.NewGuid();
            MsScheduleJob job = new MsScheduleJob(id, new AsmSchedule { Mode = AsmScheduleMode.Daily, StartTime = DateTime.Now.AddHours(1) }, () => { }, "test");
            try
            {
                MsScheduler.Current.AddJob(job);
                AsmSchedule weekly = new AsmSchedule { Mode = AsmScheduleMode.Weekly, Tuesday = true, StartTime = DateTime.Now.AddHours(1) };

                AsmCommunicationsUtility.ResetMaintenanceSchedule(id, weekly, "test", true);

                Assert.True(job.Enabled);
                Assert.Equal(AsmScheduleMode.Weekly, job.Scheduled.Mode);
                Assert.True(job.Scheduled.Tuesday);
                Assert.False(job.Scheduled.Monday);

                // A request without its Schedule element fails in the handler.
                XDocument bad = AsmCommunicationHelpers.BuildRequestHeader(AsmCommunicationHelpers.MS_RESET_SCHEDULE_ACTION);
                bad.Root.Add(new XElement("Data", new XElement("Enabled", false)));
                XDocument rs = Send(bad);
                Assert.True(AsmCommunicationHelpers.ResponseHasErrors(rs));
                Assert.NotEmpty(AsmCommunicationHelpers.GetResponseErrorMessage(rs));
                Assert.True(job.Enabled);
            }
            finally
            {
                manager.ShutdownScheduler();
                manager.CloseCommunications();
            }
        }
    }
}

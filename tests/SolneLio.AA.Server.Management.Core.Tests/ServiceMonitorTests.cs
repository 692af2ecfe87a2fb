using System;
using SolneLio.AA.Server.Management.Core.ServiceMonitoring;
using SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine;
using Xunit;

namespace SolneLio.AA.Server.Management.Core.Tests
{
    public class ServiceMonitorTests
    {
        [Fact]
        public void ContextStartsUnknownAndMovesToTheStateItIsSetTo()
        {
            SmGPOHistoryServiceContext context = new SmGPOHistoryServiceContext();
            Assert.IsType<SmServiceUnknownState>(context.ActiveState);

            context.SetQueryState(SmQueryStates.Stopped);

            Assert.Equal(SmQueryStates.Stopped, context.CurrentQueryState);
            Assert.IsType<SmServiceStoppedState>(context.ActiveState);
        }

        [Fact]
        public void StateTheContextLacksIsRefusedAndTheStateKept()
        {
            SmAdvancedAuditAgentContext context = new SmAdvancedAuditAgentContext("dc01");
            context.SetQueryState(SmQueryStates.Running);

            Assert.Throws<InvalidOperationException>(() => context.SetQueryState(SmQueryStates.Paused));
            Assert.IsType<SmServiceRunningState>(context.ActiveState);
        }
    }
}

/*
 * Monitors one local Windows service on this machine through a state machine. The constructor
 * registers a state object for each of five query states, each bound to the service name and this
 * context, and starts in Unknown. The active policy decides whether it is watched.
 */
using System;
using SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring
{
	public class SmATRepairConfigServiceContext : SmServiceContext
	{
		const string SERVCIE_NAME = "SWATRepSvc";

		public SmATRepairConfigServiceContext()
		{
			ComputerName = Environment.MachineName;

			States.Add(SmQueryStates.Paused, new SmServicePausedState(SERVCIE_NAME, this));
			States.Add(SmQueryStates.Running, new SmServiceRunningState(SERVCIE_NAME, this));
			States.Add(SmQueryStates.Stopped, new SmServiceStoppedState(SERVCIE_NAME, this));
			States.Add(SmQueryStates.Unknown, new SmServiceUnknownState(SERVCIE_NAME, this));
			States.Add(SmQueryStates.Unvailable, new SmServiceUnvailableState(SERVCIE_NAME, this));

			// Unknown is also the default of CurrentQueryState, so both agree until SetQueryState
			// runs, and the first Query executes the unknown state.
			ActiveState = States[SmQueryStates.Unknown];
		}

		public override bool IsServiceMonitored
		{
			get { return SmServiceMonitorPolicyContext.ActivePolicy.MonitorActiveTemplatesService; }
		}
	}
}

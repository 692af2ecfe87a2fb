/*
 * Monitors a local backup service on this machine. The constructor registers one state object for
 * each of five query states, all bound to the service name, and begins in Unknown. Whether it is
 * watched depends on the policy flag read on each access.
 */
using System;
using SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine;

namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring
{
	public class SmObjectLevelBackupSeviceContext : SmServiceContext
	{
		const string SERVCIE_NAME = "ADBkpSvc";

		public SmObjectLevelBackupSeviceContext()
		{
			ComputerName = Environment.MachineName;

			States.Add(SmQueryStates.Paused, new SmServicePausedState(SERVCIE_NAME, this));
			States.Add(SmQueryStates.Running, new SmServiceRunningState(SERVCIE_NAME, this));
			States.Add(SmQueryStates.Stopped, new SmServiceStoppedState(SERVCIE_NAME, this));
			States.Add(SmQueryStates.Unknown, new SmServiceUnknownState(SERVCIE_NAME, this));
			States.Add(SmQueryStates.Unvailable, new SmServiceUnvailableState(SERVCIE_NAME, this));

			// Both ActiveState and CurrentQueryState begin at Unknown, so Query first runs the
			// unknown state.
			ActiveState = States[SmQueryStates.Unknown];
		}

		public override bool IsServiceMonitored
		{
			get { return SmServiceMonitorPolicyContext.ActivePolicy.MonitorObjectLevelBackupService; }
		}
	}
}
